namespace RED_StateMachine
{
    /// <summary>
    /// The name dialog, asking for the team's name.
    /// </summary>
    public class TeamNameForm : NodeNameForm
    {
        /// <summary>
        /// The name in the box when the dialog opens; the box's text after OK.
        /// </summary>
        public string Team_Name
        {
            get { return mn_name; }
            set
            {
                mn_name = value;
                tb_Name.Text = value;
            }
        }

        public TeamNameForm()
        {
            Text = "Team Name";
        }
    }
}
