/*
 * Shows the given code in an editable text box; the OK click handler copies the box's text back
 * into the stored field, so GetCode returns edits only after OK.
 */
using System;
using System.Windows.Forms;

namespace RED_StateMachine
{
    public partial class CodeEidtForm : Form
    {
        string code;

        public CodeEidtForm(string code)
        {
            InitializeComponent();
            this.code = code;
            tb_Code.Text = code;
        }

        /// <summary>
        /// The edited code after OK, the given code otherwise.
        /// </summary>
        public string GetCode()
        {
            return code;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            code = tb_Code.Text;
        }
    }
}
