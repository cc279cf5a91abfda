using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms and ALI's static state are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melsabex.Tests
{
    /// <summary>
    /// Drives the forms through their own menus, controls and handlers.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// An AutoProbe log: Add and Place instrumented, Remove, Cancel and the System.Web method
        /// discovered, Finalize and the mscorlib method skipped.
        /// </summary>
        public static string WriteLog(string folder)
        {
            string fileName = Path.Combine(folder, "Autoprobe.DefaultDomain.log");
            File.WriteAllText(fileName, string.Join("\n",
                "Agent starting",
                "Finished file dump for /com/melsabex/introscope/probebuilder/pbd/required.pbd",
                "----",
                "Processing method [Shop]Shop.Cart:Add",
                "  inserted method tracer BlamePointTracer",
                "  inserted method tracer MethodTimer",
                "Processing method [Shop]Shop.Cart:Remove",
                "  method too small",
                "Processing method [Shop]Shop.Orders:Place",
                "  inserted method tracer BlamePointTracer",
                "Skipping method [Shop]Shop.Cart:Finalize",
                "Processing method [System.Web]System.Web.HttpApplication:Init",
                "  method too small",
                "Skipping method [mscorlib]System.Object:ToString",
                "Processing method [Shop]Shop.Orders:Cancel"));
            return fileName;
        }

        /// <summary>
        /// The methods of the log's Shop assembly, each in its tree.
        /// </summary>
        public static void AssertShopTrees(TreeView available, TreeView instrumented, TreeView skipped)
        {
            Assert.NotNull(Node(available, "[Shop]", "Shop.Cart", "Remove"));
            Assert.NotNull(Node(available, "[Shop]", "Shop.Orders", "Cancel"));
            Assert.NotNull(Node(instrumented, "[Shop]", "Shop.Cart", "Add"));
            Assert.NotNull(Node(instrumented, "[Shop]", "Shop.Orders", "Place"));
            Assert.NotNull(Node(skipped, "[Shop]", "Shop.Cart", "Finalize"));
        }

        /// <summary>
        /// Adds 1100 assemblies to the log, more top-level nodes than ten sweeps that each remove
        /// every other node can clear.
        /// </summary>
        public static void AppendManyAssemblies(string fileName)
        {
            File.AppendAllText(fileName, string.Concat(Enumerable.Range(0, 1100).Select(i => "\nProcessing method [A" + i + "]A.C:M")));
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Click(Form form, string menuItemName)
        {
            MenuItem(((MenuStrip)form.Controls["menuStrip1"]).Items, menuItemName).PerformClick();
        }

        private static ToolStripMenuItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items)
            {
                ToolStripMenuItem found = item.Name == name ? item : MenuItem(item.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        public static TreeNode Node(TreeView treeView, params string[] path)
        {
            TreeNodeCollection nodes = treeView.Nodes;
            TreeNode node = null;
            foreach (string text in path)
            {
                node = nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == text);
                if (node == null) return null;
                nodes = node.Nodes;
            }
            return node;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises an event the way the user's own action does, e.g. "OnClick" on a tree or
        /// "OnTextUpdate" after typing into a combo box.
        /// </summary>
        public static void Raise(Control control, string onEvent)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
