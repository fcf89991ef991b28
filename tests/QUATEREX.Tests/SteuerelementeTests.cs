/*
 * Checks that a tri-state tree view keeps check states per node and propagates them. A three-level
 * tree is built on a shown form, and one leaf's state is set and read back. Then a left click near
 * the parent's box goes through TreeView's protected OnMouseDown, and the test checks the states
 * that result and the nodes that AfterTriStateCheck reports.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QUATEREX.Tests
{
    [Collection("Programm")]
    public class SteuerelementeTests
    {
        [Fact]
        public void TriStateLivesOnTheNodeAndAClickSetsChildrenAndParent()
        {
            Form form = new Form();
            TriStateCheckBoxesTreeView baum = new TriStateCheckBoxesTreeView { UseTriStateCheckBoxes = true, Dock = DockStyle.Fill };
            form.Controls.Add(baum);
            TreeNode wurzel = baum.Nodes.Add("Wurzel");
            TreeNode eltern = wurzel.Nodes.Add("Gruppe");
            eltern.Nodes.Add("PC1");
            eltern.Nodes.Add("PC2");
            wurzel.Nodes.Add("Gruppe2");
            baum.ExpandAll();
            form.Show();
            // Showing the form and pumping messages creates the handles, so that node Bounds give
            // real coordinates for the click below.
            Application.DoEvents();

            // a throw-away instance sets the state, the tree itself reads it; the parent is indeterminate
            new TriStateCheckBoxesTreeView().SetNodeCheckState(eltern.Nodes[0], CheckState.Checked);
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern.Nodes[0]));
            Assert.Equal(CheckState.Indeterminate, baum.GetNodeCheckState(eltern));

            // a click on the parent's box checks it and its children; the root stays indeterminate
            List<TreeNode> gemeldet = new List<TreeNode>();
            baum.AfterTriStateCheck += (s, e) => gemeldet.Add(e.Node);
            MethodInfo onMouseDown = typeof(TreeView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            // The point is eight pixels left of the parent's text, at the middle of its row, where
            // the test expects the box.
            onMouseDown.Invoke(baum, new object[] { new MouseEventArgs(MouseButtons.Left, 1, eltern.Bounds.Left - 8, eltern.Bounds.Top + eltern.Bounds.Height / 2, 0) });
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern));
            Assert.Equal(CheckState.Checked, baum.GetNodeCheckState(eltern.Nodes[1]));
            // The root stays indeterminate because its other child, Gruppe2, is still unchecked.
            Assert.Equal(CheckState.Indeterminate, baum.GetNodeCheckState(wurzel));
            Assert.Contains(eltern.Nodes[1], gemeldet);
            form.Close();
        }
    }
}
