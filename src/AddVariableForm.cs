/*
 * Edits a list of variable descriptions in place. The constructor fills the type box with every
 * CSR.VariableType value and adds one list-box row per entry, so list-box row i always names
 * variables[i]. Selecting a row copies that entry into the editors. Add, Change and Remove each
 * edit the list first and then make the same edit to the list box, which keeps the two aligned.
 * Edits reach the caller's list at once, so a caller that wants Cancel to discard them must pass
 * in a copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RED_StateMachine
{
    public partial class AddVariableForm : Form
    {
        /// <summary>
        /// The caller's list: every add, change and remove is made in it.
        /// </summary>
        List<CSR.VariableDesp> variables;

        public AddVariableForm(ref List<CSR.VariableDesp> variables)
        {
            InitializeComponent();
            this.variables = variables;
            foreach (CSR.VariableType type in Enum.GetValues(typeof(CSR.VariableType)))
                cb_Type.Items.Add(type);
            // Selecting index 0 gives SetVariable a non-null SelectedItem even before any row is
            // chosen.
            cb_Type.SelectedIndex = 0;
            foreach (CSR.VariableDesp var in variables)
                lB_Variables.Items.Add(var.Name);
        }

        private void lB_Variables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, for example right after the selected row
            // was removed.
            if (lB_Variables.SelectedIndex < 0)
                return;
            CSR.VariableDesp var = variables[lB_Variables.SelectedIndex];
            tb_Name.Text = var.Name;
            cb_Type.SelectedItem = var.VarType;
            nud_Length.Value = var.ArraryLength;
            tb_Value.Text = var.InitialValue;
        }

        /// <summary>
        /// Overwrites all four fields from the editors. The cast truncates the spinner value, which
        /// the designer limits to 0..1000.
        /// </summary>
        void SetVariable(CSR.VariableDesp var)
        {
            var.Name = tb_Name.Text;
            var.VarType = (CSR.VariableType)cb_Type.SelectedItem;
            var.ArraryLength = (int)nud_Length.Value;
            var.InitialValue = tb_Value.Text;
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            CSR.VariableDesp var = new CSR.VariableDesp();
            SetVariable(var);
            variables.Add(var);
            lB_Variables.Items.Add(var.Name);
        }

        private void bt_Change_Click(object sender, EventArgs e)
        {
            int index = lB_Variables.SelectedIndex;
            // With no row selected, Change does nothing instead of editing a new entry.
            if (index < 0)
                return;
            SetVariable(variables[index]);
            // Replacing the row's text keeps the list box in step after a rename.
            lB_Variables.Items[index] = variables[index].Name;
        }

        private void bt_Remove_Click(object sender, EventArgs e)
        {
            int index = lB_Variables.SelectedIndex;
            if (index < 0)
                return;
            // Removing from both lists at the same index keeps row i pointing at variables[i].
            variables.RemoveAt(index);
            lB_Variables.Items.RemoveAt(index);
        }
    }
}
