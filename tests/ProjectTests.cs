/*
 * Each test builds a full project with OpenProject, then drives the save, load and new-project
 * dialogs through their named controls. It checks files on disk, the tree and the shared
 * AI_Manager.AI. States and global variables live in AI_Manager.AI rather than in the panel, so
 * loads and New are checked there as well as in the tree.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSR;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// New, Save and Load, and the save prompt on closing.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// Statements in both worlds (one with a sub-statement), a state and a global variable.
        /// </summary>
        static RED_StateMachineForm OpenProject()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            // The state is created in the State Manager, and the name dialog supplies the name
            // Near.
            Ui.Click(panel, "bt_DefineState", sm => { Ui.Press(sm, "bt_ADD"); Ui.Press(sm, "bt_EXIT"); }, Ui.Fill("bt_OK", "tb_Name", "Near"));
            Ui.Click(panel, "bt_Add_GlobalVariables", f => { Ui.Get<TextBox>(f, "tb_Name").Text = "Speed"; Ui.Press(f, "bt_Add"); Ui.Press(f, "bt_OK"); });
            Ui.Add(panel, "Follow", true);
            // Follow's left wheel is set to 4 so the round trip can be checked on a stored
            // actuator value.
            Ui.Get<ComboBox>(panel, "cB_WheelLeft").SelectedItem = 4;
            // Turn ends up beneath Follow, as the load test's second-level assertion expects.
            Ui.Add(panel, "Turn", true);
            // World 2 holds only Search, so each world's list has to be saved and restored
            // separately.
            Ui.Call(panel, "lb_World2_Click", null, null);
            Ui.Add(panel, "Search", true);
            // The leading zero has to survive the round trip, so the robot ID is checked as text.
            Ui.Get<TextBox>(panel, "tB_RobotID").Text = "07";
            return panel;
        }

        [Fact]
        public void A_saved_project_loads_back_the_same_into_a_new_panel()
        {
            string folder = Ui.NewFolder();
            RED_StateMachineForm panel = OpenProject();
            // Saving writes the name plus .smp into the chosen folder and puts the project name in
            // the panel title.
            Ui.Click(panel, "bt_Save_Strategy", Ui.Fill("bt_OK", "tb_Name", "Rescue1", "tb_Folder", folder));
            Assert.True(File.Exists(folder + "Rescue1.smp"));
            Assert.Equal("Rescue1 - AI Development Panel", panel.Text);
            panel.Dispose();

            panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            // A new panel starts empty, so everything asserted below came from the file: tree
            // shape, actuator value, robot ID, states and global variables.
            Ui.Click(panel, "bt_Load_Strategy", Ui.OpenFile(folder + "Rescue1.smp"));
            Assert.Equal("Rescue1 - AI Development Panel", panel.Text);
            Assert.Equal(new[] { "Follow" }, Ui.Names(tree.Nodes[0].Nodes));
            Assert.Equal(new[] { "Turn" }, Ui.Names(tree.Nodes[0].Nodes[0].Nodes));
            Assert.Equal(4, ((SM_Node)tree.Nodes[0].Nodes[0].Tag).Action.actuators[0].val);
            Assert.Equal("07", Ui.Get<TextBox>(panel, "tB_RobotID").Text);
            Assert.Equal(new[] { "Near" }, AI_Manager.AI.States.Select(s => s.Name));
            Assert.Contains(AI_Manager.AI.GVariables, v => v.Name == "Speed");
            // World 1 is shown after loading, and World 2's statements come back when it is
            // switched to.
            Ui.Call(panel, "lb_World2_Click", null, null);
            Assert.Equal(new[] { "Search" }, Ui.Names(tree.Nodes[0].Nodes));
            panel.Dispose();
        }

        [Fact]
        public void Loading_refuses_a_file_that_is_no_project_and_one_of_another_robot_interface()
        {
            string folder = Ui.NewFolder();
            // A file with the right extension but no project content is refused with one generic
            // error.
            File.WriteAllText(folder + "notes.smp", "not a project");
            RED_StateMachineForm panel = OpenProject();
            Ui.Click(panel, "bt_Load_Strategy", Ui.OpenFile(folder + "notes.smp"));
            Assert.Equal(new[] { "Error in Loading Strategy!" }, Ui.Messages);

            Ui.Click(panel, "bt_Save_Strategy", Ui.Fill("bt_OK", "tb_Name", "Old", "tb_Folder", folder));
            // Renaming the US_Front sensor in a saved file makes it refer to an interface the
            // panel does not have, so loading is refused with the interface message.
            File.WriteAllText(folder + "Old.smp", File.ReadAllText(folder + "Old.smp").Replace("US_Front", "US_Ahead"));
            Ui.Click(panel, "bt_Load_Strategy", Ui.OpenFile(folder + "Old.smp"));
            Assert.StartsWith("Since Robot interface is changed, old version AI is not supported.", Ui.Messages.Single());
            // Both refusals leave the open project untouched: the tree still shows Search, the
            // World 2 statement that was showing when OpenProject returned.
            Assert.Equal(new[] { "Search" }, Ui.Names(Ui.Field<TreeView>(panel, "tree_Strategy").Nodes[0].Nodes));
            panel.Dispose();
        }

        [Fact]
        public void New_empties_the_tree_and_closing_asks_to_save_a_changed_project()
        {
            string folder = Ui.NewFolder();
            RED_StateMachineForm panel = OpenProject();
            // The save prompt is declined and the new project is named, which empties the tree and
            // the shared state list.
            Ui.Click(panel, "bt_NewProject", Ui.No, Ui.Fill("bt_OK", "tb_Name", "Fresh", "tb_Folder", folder));
            Assert.Equal("Would you like to save the current project?", Ui.Messages.Single());
            Assert.Equal("Fresh - AI Development Panel", panel.Text);
            Assert.Empty(Ui.Field<TreeView>(panel, "tree_Strategy").Nodes[0].Nodes);
            Assert.Empty(AI_Manager.AI.States);

            Ui.Add(panel, "Wander", true);
            // Closing a changed project asks to save it. The save goes to the folder and name
            // given at New, so the file holds Wander and the panel ends disposed.
            Ui.Drive(() => panel.Close(), Ui.Yes, Ui.Fill("bt_OK"));
            Assert.Equal("Do you want to save the project?", Ui.Messages.Single());
            Assert.Contains("Wander", File.ReadAllText(folder + "Fresh.smp"));
            Assert.True(panel.IsDisposed);
        }
    }
}
