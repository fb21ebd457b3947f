/*
 * Opens the State Manager and the global variable form from the panel and scripts their buttons,
 * then checks what reached the shared AI_Manager.AI and the panel's exit-state box. A state's
 * advanced condition is syntax-checked before the manager lets the selection move, and a state
 * used as a statement's exit state cannot be deleted. Variable edits are applied only when the
 * form is closed with OK.
 */
using System.Linq;
using System.Windows.Forms;
using CSR;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// The State Manager and the global variables, opened from the panel.
    /// </summary>
    public class StateTests
    {
        [Fact]
        public void States_are_added_and_checked_and_go_back_into_the_project_and_the_exit_state_list()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            string shown = null, kept = null;
            // The name and code answers are given in order: Near and Far are added, then Far
            // receives an invalid condition, then Mid is added, then a valid condition is entered,
            // and finally an invalid one is cancelled.
            Ui.Click(panel, "bt_DefineState",
                sm =>
                {
                    Ui.Press(sm, "bt_ADD");
                    Ui.Get<NumericUpDown>(sm, "NUD_MAX_USF").Value = 30;
                    Ui.Press(sm, "bt_ADD");
                    Ui.Press(sm, "bt_AdvCon_Edit");
                    // Far holds the invalid condition, so selecting Near is refused and Far stays
                    // shown with its text.
                    Ui.Get<ListBox>(sm, "lB_States").SelectedIndex = 0;
                    shown = Ui.Get<ListBox>(sm, "lB_States").SelectedItem + ": " + Ui.Get<TextBox>(sm, "tb_Adv_State").Text;
                    // Pressing add does not move the selection off Far either, so the captured
                    // text is unchanged.
                    Ui.Press(sm, "bt_ADD");
                    kept = Ui.Get<ListBox>(sm, "lB_States").SelectedItem + ": " + Ui.Get<TextBox>(sm, "tb_Adv_State").Text;
                    Ui.Press(sm, "bt_AdvCon_Edit");
                    Ui.Press(sm, "bt_AdvCon_Edit");
                    Ui.Get<ListBox>(sm, "lB_States").SelectedIndex = 0;
                    Ui.Press(sm, "bt_EXIT");
                },
                Ui.Fill("bt_OK", "tb_Name", "Near"),
                Ui.Fill("bt_OK", "tb_Name", "Far"),
                Ui.Fill("bt_OK", "tb_Code", "US_Front >"),
                Ui.Fill("bt_OK", "tb_Name", "Mid"),
                Ui.Fill("bt_OK", "tb_Code", "US_Front > 5"),
                Ui.Fill("bt_Cancel", "tb_Code", "US_Front <"));

            // Two syntax errors are expected in all, both from leaving or adding while Far's
            // condition is invalid.
            Assert.Equal("Far: US_Front >", shown);
            Assert.Equal(shown, kept);
            Assert.Equal(2, Ui.Messages.Count);
            Assert.All(Ui.Messages, m => Assert.StartsWith("Syntax Error : Advanced Condition or Action!", m));
            // Mid is still added, and the states keep the order they were created in.
            Assert.Equal(new[] { "Near", "Far", "Mid" }, AI_Manager.AI.States.Select(s => s.Name));
            // The maximum of 30 was set while Near was selected, so it lands on Near's first
            // sensor.
            Assert.Equal(30, AI_Manager.AI.States[0].sensors[0].ValMax);
            // The valid edit replaced Far's condition; the cancelled edit, though its code was
            // invalid, left it alone without a message.
            Assert.Equal("US_Front > 5", AI_Manager.AI.States[1].Adv_State);
            // The panel's exit-state box is refilled from the states when the manager closes.
            Assert.Equal(new object[] { "Near", "Far", "Mid" }, Ui.Get<ComboBox>(panel, "cb_ExitState").Items.Cast<object>());
            panel.Dispose();
        }

        [Fact]
        public void A_state_that_a_statement_exits_on_is_not_deleted()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            Ui.Click(panel, "bt_DefineState", sm => { Ui.Press(sm, "bt_ADD"); Ui.Press(sm, "bt_EXIT"); }, Ui.Fill("bt_OK", "tb_Name", "Near"));
            Ui.Add(panel, "A", true);
            Ui.Get<RadioButton>(panel, "rB_ST_NonInterupt").Checked = true;
            Ui.Get<ComboBox>(panel, "cb_ExitState").SelectedItem = "Near";
            // Switching worlds and back makes the panel leave A, so the Non-Interrupt type and
            // exit state Near are stored on A's node before the State Manager opens.
            Ui.Call(panel, "lb_World2_Click", null, null);
            Ui.Call(panel, "lb_World1_Click", null, null);

            Ui.Click(panel, "bt_DefineState",
                sm =>
                {
                    // Deleting Near, which A exits on, is refused with the only message. Other is
                    // used by nothing, so it is added and deleted without one.
                    Ui.Press(sm, "bt_Delete");
                    Ui.Press(sm, "bt_ADD");
                    Ui.Press(sm, "bt_Delete");
                    Ui.Press(sm, "bt_EXIT");
                },
                Ui.Fill("bt_OK", "tb_Name", "Other"));
            Assert.Equal(new[] { "You can't delete a condition which is used by your AI project!" }, Ui.Messages);
            Assert.Equal(new[] { "Near" }, AI_Manager.AI.States.Select(s => s.Name));
            panel.Dispose();
        }

        [Fact]
        public void Global_variables_are_added_changed_and_removed_and_kept_on_OK_only()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            Ui.Click(panel, "bt_Add_GlobalVariables",
                f =>
                {
                    Ui.Get<TextBox>(f, "tb_Name").Text = "Speed";
                    Ui.Get<ComboBox>(f, "cb_Type").SelectedItem = VariableType.Int;
                    Ui.Get<NumericUpDown>(f, "nud_Length").Value = 4;
                    Ui.Get<TextBox>(f, "tb_Value").Text = "1, 2";
                    Ui.Press(f, "bt_Add");
                    // Duration and Teleport are not added in this test, so they are in the list
                    // before any button is pressed.
                    Ui.Get<ListBox>(f, "lB_Variables").SelectedItem = "Duration";
                    Ui.Get<TextBox>(f, "tb_Value").Text = "7";
                    Ui.Press(f, "bt_Change");
                    Ui.Get<ListBox>(f, "lB_Variables").SelectedItem = "Teleport";
                    Ui.Press(f, "bt_Remove");
                    Ui.Press(f, "bt_OK");
                });
            VariableDesp speed = AI_Manager.AI.GVariables.Single(v => v.Name == "Speed");
            // The stored length is the numeric box's value, not the number of initial values: 4
            // slots with only "1, 2" given.
            Assert.Equal(4, speed.ArraryLength);
            Assert.Equal("1, 2", speed.InitialValue);
            Assert.Equal("7", AI_Manager.AI.GVariables.Single(v => v.Name == "Duration").InitialValue);
            Assert.DoesNotContain(AI_Manager.AI.GVariables, v => v.Name == "Teleport");

            // A removal reaches AI_Manager.AI only through OK; after Cancel, Speed is still there.
            Ui.Click(panel, "bt_Add_GlobalVariables",
                f =>
                {
                    Ui.Get<ListBox>(f, "lB_Variables").SelectedItem = "Speed";
                    Ui.Press(f, "bt_Remove");
                    Ui.Press(f, "bt_Cancel");
                });
            Assert.Contains(AI_Manager.AI.GVariables, v => v.Name == "Speed");
            panel.Dispose();
        }
    }
}
