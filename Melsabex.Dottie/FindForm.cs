/*
 * Runs a depth-first, case-insensitive substring search over node texts and resumes after the node
 * it last returned. The search text is taken only when Find is clicked. FindAgain reuses it, or
 * shows this window if nothing has been searched yet. FindClear forgets the position, so the next
 * search begins at the first tree. The window hides instead of closing, so the same instance stays
 * usable after the user closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Melsabex.Dottie
{
    /// <summary>
    /// Finds node texts in the Discovered, Instrumented and Skipped trees, in that order, each
    /// search going on after the node found last.
    /// </summary>
    public class FindForm : Form
    {
        private DottieContext dottieContext;
        private TextBox findTextBox;
        private Button findButton;
        private string findText;
        /// <summary>
        /// The node a search last returned; null means searching starts before the first node of
        /// the first tree.
        /// </summary>
        private TreeNode lastFoundNode;

        public FindForm(ref DottieContext context)
        {
            dottieContext = context;
            findTextBox = new TextBox();
            findTextBox.Name = "findTextBox";
            findTextBox.Location = new Point(12, 12);
            findTextBox.Size = new Size(200, 20);
            findButton = new Button();
            findButton.Name = "findButton";
            findButton.Text = "Find";
            findButton.Location = new Point(218, 10);
            findButton.Click += new EventHandler(findButton_Click);
            Controls.Add(findTextBox);
            Controls.Add(findButton);
            AcceptButton = findButton;
            ClientSize = new Size(305, 45);
            Text = "Find";
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            findText = findTextBox.Text;
            Find();
        }

        public void FindAgain()
        {
            // findText stays null until the first Find click, so there is nothing to repeat yet.
            if (findText == null)
            {
                Show();
                BringToFront();
            }
            else
                Find();
        }

        public void FindClear()
        {
            lastFoundNode = null;
        }

        private void Find()
        {
            MainForm form = dottieContext.appMainForm;
            // pastLastFound is passed by ref through every tree and every level. Once the last
            // found node has been passed in one tree, any later node can match, whether it lies in
            // that tree or in the next one.
            bool pastLastFound = lastFoundNode == null;
            foreach (TreeView treeView in new TreeView[] { form.availableTreeView, form.instrumentedTreeView, form.skippedTreeView })
            {
                TreeNode found = FindIn(treeView.Nodes, ref pastLastFound);
                if (found != null)
                {
                    lastFoundNode = found;
                    treeView.SelectedNode = found;
                    found.EnsureVisible();
                    return;
                }
            }
            // Nothing further matches, so the next search starts from the top.
            lastFoundNode = null;
            form.toolStripStatusLabel.Text = "\"" + findText + "\" not found";
        }

        private TreeNode FindIn(TreeNodeCollection nodes, ref bool pastLastFound)
        {
            foreach (TreeNode node in nodes)
            {
                // The match test comes before the lastFoundNode check, so the last found node is
                // never returned again. A match among its own children can be: after finding a
                // class node, the next search looks at its methods first.
                if (pastLastFound && node.Text.IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0)
                    return node;
                // If lastFoundNode is no longer in any tree, pastLastFound never turns true. The
                // search then reports not found and resets, and the search after it starts from
                // the top.
                if (node == lastFoundNode)
                    pastLastFound = true;
                TreeNode found = FindIn(node.Nodes, ref pastLastFound);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closed by the user, the window is only hidden, so that Find can show it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
