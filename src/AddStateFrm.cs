using System;
using System.Windows.Forms;

namespace RED_StateMachine
{
    public partial class AddStateFrm : Form
    {
        /// <summary>
        /// The new state's name after OK.
        /// </summary>
        public string StateName;

        public AddStateFrm()
        {
            InitializeComponent();
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            StateName = tb_Name.Text;
        }
    }
}
