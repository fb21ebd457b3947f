namespace RED_StateMachine
{
    /// <summary>
    /// The name dialog, asking for a new state's name.
    /// </summary>
    public class AddStateFrm : NodeNameForm
    {
        /// <summary>
        /// The new state's name after OK.
        /// </summary>
        public string StateName { get { return mn_name; } }

        public AddStateFrm()
        {
            Text = "State Name";
        }
    }
}
