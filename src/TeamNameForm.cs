using System;
using System.Windows.Forms;

namespace RED_StateMachine
{
    public partial class TeamNameForm : Form
    {
        string team_name;

        /// <summary>
        /// The name in the box when the dialog opens; the box's text after OK.
        /// </summary>
        public string Team_Name
        {
            get { return team_name; }
            set
            {
                team_name = value;
                tb_TeamName.Text = value;
            }
        }

        public TeamNameForm()
        {
            InitializeComponent();
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            team_name = tb_TeamName.Text;
        }
    }
}
