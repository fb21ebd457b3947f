/*
 * Checks how the panel opens. One built without the host's setup closes itself, and one opened
 * normally binds the robot interface and keeps a separate statement list for each world.
 */
using System.Collections;
using System.Windows.Forms;
using RED_StateMachine;
using Xunit;

namespace RED_StateMachine.Tests
{
    public class PanelTests
    {
        [Fact]
        public void Panel_closes_without_the_hosts_key()
        {
            // Built directly rather than through the usual opening path, the panel is expected to
            // be disposed by the time Show returns.
            RED_StateMachineForm panel = new RED_StateMachineForm("", "SYS\\Rescue_CSBot.rdi", CSCategory.Primary, CsBotType.CsBot);
            panel.Show();
            Assert.True(panel.IsDisposed);
        }

        [Fact]
        public void Panel_opens_binds_the_interface_and_keeps_each_worlds_statements()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            Assert.Equal("CoSpace Team World1 Statements", tree.Nodes[0].Text);
            // These counts pin the robot interface the panel binds: 14 sensor entries and 4
            // actuator entries.
            Assert.Equal(14, Ui.Field<ICollection>(panel, "sensorCC").Count);
            Assert.Equal(4, Ui.Field<ICollection>(panel, "actuatorCC").Count);

            Ui.Drive(() => Ui.Field<ToolStripMenuItem>(panel, "addLeafAtSubLevelToolStripMenuItem").PerformClick(),
                Ui.Fill("bt_OK", "tb_Name", "Go ahead"));
            // Each world has its own list: switching changes the root text and clears its
            // children, and switching back restores the statement added before.
            Ui.Call(panel, "lb_World2_Click", null, null);
            Assert.Equal("CoSpace Team World2 Statements", tree.Nodes[0].Text);
            Assert.Empty(tree.Nodes[0].Nodes);
            Ui.Call(panel, "lb_World1_Click", null, null);
            Assert.Equal("Go ahead", tree.Nodes[0].Nodes[0].Text);
            panel.Dispose();
        }
    }
}
