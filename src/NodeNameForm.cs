/*
 * Asks for a statement name, optionally prefilled by the second constructor. The text box is
 * copied into mn_name only when OK is clicked, so mn_name stays null after Cancel.
 */
using System;
using System.Windows.Forms;

namespace RED_StateMachine
{
    public partial class NodeNameForm : Form
    {
        /// <summary>
        /// The statement's name after OK.
        /// </summary>
        public string mn_name;

        public NodeNameForm()
        {
            InitializeComponent();
        }

        public NodeNameForm(string name) : this()
        {
            tb_Name.Text = name;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            mn_name = tb_Name.Text;
        }
    }
}
