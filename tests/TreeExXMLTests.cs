/*
 * Loads Sinumerik.xml into a tree view and checks the whole resulting tree against one expected
 * string.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TreeExXML
{
    public class TreeExXMLTests
    {
        static string Show(TreeNode node)
        {
            // Renders each node recursively as Text/ToolTipText/Tag with its children in
            // parentheses, separated by spaces, and a null Tag as "null". For example, a childless
            // node "X" with tooltip "X axis" and tag Variable gives "X/X axis/Variable()".
            return node.Text + "/" + node.ToolTipText + "/" + (node.Tag ?? "null") + "(" + string.Join(" ", node.Nodes.Cast<TreeNode>().Select(Show)) + ")";
        }

        [Fact]
        public void XMLToTreeBuildsTheTreeOfTheFile()
        {
            TreeView treeview = new TreeView();
            new TreeExXMLCls().XMLToTree("Sinumerik.xml", treeview);
            // Fails unless exactly one root node was added.
            TreeNode root = (TreeNode)Assert.Single(treeview.Nodes);
            Assert.Equal("Sinumerik//null(Channel/Channel data/null(Axes/Axis list/Folder(X/X axis/Variable()) Spare//() progName//Variable()) Drive/Drive data/null())", Show(root));
        }
    }
}
