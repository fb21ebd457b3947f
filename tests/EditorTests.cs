/*
 * Drives a live RED_StateMachineForm through its named controls and checks how the statement
 * editor saves into each tree node's SM_Node tag and reloads from it. Leaving a statement is the
 * point where values are committed and checked. So the tests move the tree selection, then read
 * either the node or the controls. Messages the panel raises are compared as exact text.
 */
using System.Linq;
using System.Windows.Forms;
using CSR;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// The statement editor beside the tree, and the buttons behind the activation check.
    /// </summary>
    public class EditorTests
    {
        [Fact]
        public void Leaving_a_statement_keeps_its_editor_values_and_selecting_it_shows_them()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeNode a = Ui.Add(panel, "A", true);
            // The values are set while A is selected and nothing has been committed yet; they
            // reach A's node only when the selection moves away.
            Ui.Get<NumericUpDown>(panel, "NUD_MIN_USF").Value = 10;
            Ui.Get<NumericUpDown>(panel, "NUD_MAX_USF").Value = 50;
            Ui.Get<ComboBox>(panel, "cB_WheelLeft").SelectedItem = 3;
            Ui.Get<ComboBox>(panel, "cB_WheelRight").SelectedItem = -2;
            Ui.Get<ComboBox>(panel, "cB_LED1").SelectedItem = 1;
            Ui.Get<ComboBox>(panel, "cb_Duration").SelectedItem = "300 ms";
            Ui.Get<ComboBox>(panel, "cb_KeyAction").SelectedIndex = 2;
            Ui.Get<ComboBox>(panel, "cb_AddOr").SelectedIndex = 0;
            Ui.Get<RadioButton>(panel, "rB_ST_Super").Checked = true;
            Ui.Add(panel, "B");

            // After B is added, the assertions read A's tag directly, so every value below must
            // have been stored when A was left.
            SM_Node node = (SM_Node)a.Tag;
            Assert.Equal(10, node.State.sensors[0].ValMin);
            Assert.Equal(50, node.State.sensors[0].ValMax);
            // Index 0 of cb_AddOr is expected to be stored as the string " ||", leading space
            // included.
            Assert.Equal(" ||", node.State.AndOr);
            // Actuator values come back in the order they were set here: left wheel, right wheel,
            // LED1, then a fourth actuator that was never set and stays 0.
            Assert.Equal(new[] { 3, -2, 1, 0 }, node.Action.actuators.Select(act => act.val));
            // Duration is kept as a number, not the list text, so selecting "300 ms" is expected
            // to store 5.
            Assert.Equal(5, node.Action.Duration);
            Assert.Equal((TribotKeyAction)2, node.Action.KeyAction);
            Assert.Equal(ACTION_TYPE.Super, node.Action.type);
            // The editor now shows B's defaults (minimum 0, Default type), which proves the
            // controls were reset for the new statement rather than carried over.
            Assert.Equal(0, Ui.Get<NumericUpDown>(panel, "NUD_MIN_USF").Value);
            Assert.True(Ui.Get<RadioButton>(panel, "rB_ST_Default").Checked);

            // Setting SelectedNode in code raises the tree's selection events as a click would, so
            // the panel reloads A's stored values into the editor.
            Ui.Field<TreeView>(panel, "tree_Strategy").SelectedNode = a;
            Assert.Equal(50, Ui.Get<NumericUpDown>(panel, "NUD_MAX_USF").Value);
            Assert.Equal(3, Ui.Get<ComboBox>(panel, "cB_WheelLeft").SelectedItem);
            Assert.Equal("300 ms", Ui.Get<ComboBox>(panel, "cb_Duration").SelectedItem);
            Assert.True(Ui.Get<RadioButton>(panel, "rB_ST_Super").Checked);
            panel.Dispose();
        }

        [Fact]
        public void A_statement_with_a_syntax_error_or_without_its_exit_state_stays_selected()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            TreeNode a = Ui.Add(panel, "A", true);
            TreeNode b = Ui.Add(panel, "B");
            tree.SelectedNode = a;
            // An assignment with no right-hand side fails the syntax check that runs when the
            // statement is left.
            Ui.Get<TextBox>(panel, "tb_Adv_Action").Text = "WheelLeft = ;";
            Ui.Drive(() => tree.SelectedNode = b);
            // The move to B is refused and A stays selected, so a statement with an invalid
            // advanced action is never left behind.
            Assert.Same(a, tree.SelectedNode);
            string message = Ui.Messages.Single();
            // The message is a fixed heading, a CR LF pair, and then the checker's diagnostic.
            Assert.StartsWith("Syntax Error : Advanced Condition or Action!\r\nerror: expected expression before", message);
            Assert.DoesNotContain("test/ait.c", message);

            Ui.Get<TextBox>(panel, "tb_Adv_Action").Text = "WheelLeft = 2;";
            // Once the code is valid, the next check is the exit state: Non-Interrupt requires
            // one, and none has been chosen.
            Ui.Get<RadioButton>(panel, "rB_ST_NonInterupt").Checked = true;
            Ui.Drive(() => tree.SelectedNode = b);
            Assert.Same(a, tree.SelectedNode);
            Assert.Equal(new[] { "The exit condition must be set for Non-Interrupt action." }, Ui.Messages);

            // Switching back to Default drops the exit-state requirement, so the move succeeds and
            // the action text is stored on A's node.
            Ui.Get<RadioButton>(panel, "rB_ST_Default").Checked = true;
            Ui.Drive(() => tree.SelectedNode = b);
            Assert.Same(b, tree.SelectedNode);
            Assert.Empty(Ui.Messages);
            Assert.Equal("WheelLeft = 2;", ((SM_Node)a.Tag).Action.Adv_Action);
            panel.Dispose();
        }

        /// <summary>
        /// The team name button and both advanced edit buttons are gated on activation, which this
        /// setup does not grant. Each click is therefore expected to give the same single refusal.
        /// </summary>
        [Fact]
        public void Team_name_and_advanced_edits_answer_that_activation_is_needed()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            Ui.Add(panel, "A", true);
            foreach (string button in new[] { "bt_TeamName", "bt_AdvCon_Edit", "bt_AdvAct_Edit" })
            {
                Ui.Click(panel, button);
                Assert.Equal(new[] { "Please active your platfrom to enable this function" }, Ui.Messages);
            }
            panel.Dispose();
        }

        [Fact]
        public void Team_name_dialog_gives_the_typed_name_on_OK_only()
        {
            TeamNameForm dlg = new TeamNameForm();
            dlg.Team_Name = "Old";
            // Both runs enter "Robo" in tb_Name, but only the one closed with bt_OK changes
            // Team_Name; Cancel keeps the value set before ShowDialog.
            Ui.Drive(() => dlg.ShowDialog(), Ui.Fill("bt_Cancel", "tb_Name", "Robo"));
            Assert.Equal("Old", dlg.Team_Name);
            Ui.Drive(() => dlg.ShowDialog(), Ui.Fill("bt_OK", "tb_Name", "Robo"));
            Assert.Equal("Robo", dlg.Team_Name);
        }
    }
}
