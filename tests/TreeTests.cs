/*
 * Builds small statement trees in a live panel and drives the context-menu handlers, checking node
 * order, parents and the messages raised. Depth is limited to three statement levels below the
 * root, and a paste must match the copied node's depth. Each world keeps its own tree, so a cut
 * moved across worlds is handled as a copy.
 */
using System.Linq;
using System.Windows.Forms;
using CSR;
using Xunit;

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// The strategy tree's right-click menu.
    /// </summary>
    public class TreeTests
    {
        [Fact]
        public void Statements_are_added_to_three_levels_only_and_never_beside_the_root()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            TreeNode a = Ui.Add(panel, "A", true);
            Ui.Add(panel, "B");
            Assert.Equal(new[] { "A", "B" }, Ui.Names(tree.Nodes[0].Nodes));
            // B1 and B11 each end up one level below the previous one, giving the three levels
            // under B.
            TreeNode b1 = Ui.Add(panel, "B1", true);
            TreeNode b11 = Ui.Add(panel, "B11", true);
            Assert.Same(b1, b11.Parent);
            Assert.Same(tree.Nodes[0].Nodes[1], b1.Parent);

            // The handler is called by name. With B11 at the third level, a sub-level add is
            // refused and B11 gets no child.
            Ui.Drive(() => Ui.Call(panel, "addLeafAtSubLevelToolStripMenuItem_Click", null, null));
            Assert.Equal(new[] { "Only 3 levels are supported!" }, Ui.Messages);
            Assert.Empty(b11.Nodes);

            // Adding beside the root is refused, so the tree keeps a single root per world.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Drive(() => Ui.Call(panel, "addLeafAtCurrentLevelToolStripMenuItem_Click", null, null));
            Assert.StartsWith("You can't add branch or leaf at root level", Ui.Messages.Single());
            Assert.Single(tree.Nodes);
            panel.Dispose();
        }

        [Fact]
        public void Statements_move_up_and_down_change_name_and_are_deleted_when_confirmed()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            TreeNode a = Ui.Add(panel, "A", true);
            TreeNode b = Ui.Add(panel, "B");
            // B, the last statement added, moves up past A and then back down.
            Ui.Menu(panel, "moveUpToolStripMenuItem");
            Assert.Equal(new[] { "B", "A" }, Ui.Names(tree.Nodes[0].Nodes));
            Ui.Menu(panel, "moveDownToolStripMenuItem");
            Assert.Equal(new[] { "A", "B" }, Ui.Names(tree.Nodes[0].Nodes));

            // Renaming updates both the tree text and the Name on the node's SM_Node, so the two
            // stay equal.
            Ui.Menu(panel, "changeNameToolStripMenuItem", Ui.Fill("bt_OK", "tb_Name", "B2"));
            Assert.Equal("B2", b.Text);
            Assert.Equal("B2", ((SM_Node)b.Tag).Name);

            // Answering No to the confirmation leaves B2 in place; only Yes removes it, after a
            // prompt that names it.
            Ui.Menu(panel, "deleteToolStripMenuItem", Ui.No);
            Assert.Equal(new[] { "A", "B2" }, Ui.Names(tree.Nodes[0].Nodes));
            Ui.Menu(panel, "deleteToolStripMenuItem", Ui.Yes);
            Assert.Equal("Do you want to remove the statement : B2?", Ui.Messages.Single());
            Assert.Equal(new[] { "A" }, Ui.Names(tree.Nodes[0].Nodes));
            panel.Dispose();
        }

        [Fact]
        public void Copies_and_cuts_paste_at_the_same_depth_and_a_cut_into_the_other_world_becomes_a_copy()
        {
            RED_StateMachineForm panel = Ui.OpenPanel();
            TreeView tree = Ui.Field<TreeView>(panel, "tree_Strategy");
            TreeNode a = Ui.Add(panel, "A", true);
            Ui.Add(panel, "A1", true);
            tree.SelectedNode = a;
            // Copying A, which has the child A1, asks a question that is answered Yes; the paste
            // then carries A1 along.
            Ui.Menu(panel, "TreeStripMenuItem_Copy", Ui.Yes);
            TreeNode b = Ui.Add(panel, "B");
            Ui.Menu(panel, "TreeStripMenuItem_Paste");
            Assert.Equal(new[] { "A", "A", "B" }, Ui.Names(tree.Nodes[0].Nodes));
            Assert.Equal(new[] { "A1" }, Ui.Names(tree.Nodes[0].Nodes[1].Nodes));
            // The pasted statement has its own SM_Node, so editing one copy cannot change the
            // other.
            Assert.NotSame(a.Tag, tree.Nodes[0].Nodes[1].Tag);

            tree.SelectedNode = b;
            Ui.Menu(panel, "TreeStripMenuItem_Copy");
            tree.SelectedNode = a.Nodes[0];
            // B sits at the first level and A1 at the second, so the paste is refused.
            Ui.Menu(panel, "TreeStripMenuItem_Paste");
            Assert.Equal(new[] { "Copying must be at same tree depth!" }, Ui.Messages);

            tree.SelectedNode = b;
            Ui.Menu(panel, "TreeStripMenuItem_Cut");
            tree.SelectedNode = a;
            // A cut pasted with A selected is placed just ahead of A and removed from its old
            // place, with no message.
            Ui.Menu(panel, "TreeStripMenuItem_Paste");
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { "B", "A", "A" }, Ui.Names(tree.Nodes[0].Nodes));

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Ui.Menu(panel, "TreeStripMenuItem_Cut");
            Ui.Call(panel, "lb_World2_Click", null, null);
            Ui.Add(panel, "C", true);
            // A cut pasted into World 2 is answered with the prompt to copy instead. After Yes, B
            // goes in ahead of C, and World 1 is left with the two A statements.
            Ui.Menu(panel, "TreeStripMenuItem_Paste", Ui.Yes);
            Assert.Equal("Cut&Paste is not allowed between two games! Just Copy&Paste?", Ui.Messages.Single());
            Assert.Equal(new[] { "B", "C" }, Ui.Names(tree.Nodes[0].Nodes));
            Ui.Call(panel, "lb_World1_Click", null, null);
            Assert.Equal(new[] { "A", "A" }, Ui.Names(tree.Nodes[0].Nodes));
            panel.Dispose();
        }
    }
}
