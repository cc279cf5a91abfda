/*
 * MainForm is the main window of the tool. It shows discovered, instrumented and skipped methods
 * in three tree views and a read-only PBD preview, with controls for tracer type, tracer group
 * flag and metric path. Menu items and buttons delegate the work. Loading goes through a new
 * AppParser built on the shared DottieContext. Directive generation goes through the single Pbd
 * instance and acts on whichever node is selected in the tree the user last touched. Text and
 * combo box handlers push the tracer, flag and metric values into Pbd as the user edits them, so
 * the next instrument or skip uses the current values. Resize and mouse-drag handlers recompute
 * the positions of the three trees and the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Melsabex.Dottie
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created with this form as its argument and then handed by ref to Pbd, FindForm,
        /// AppParser and TraceWithParameters, so all of them work on this one context.
        /// </summary>
        private DottieContext dottieContext;
        /// <summary>
        /// Holds the generated directives and the current tracer, flag and metric settings. Those
        /// settings are overwritten by updateTracer, updateFlag and updateMetric whenever the
        /// matching control changes.
        /// </summary>
        private Pbd pbd;
        /// <summary>
        /// A single instance, created once; Find shows it again and Find Again reuses its state
        /// rather than creating a new form.
        /// </summary>
        private FindForm findForm;
        /// <summary>
        /// Set by each tree's Click and AfterSelect handlers and read by LastSelectedNode. Until
        /// the user touches a tree it stays null, so instrument, skip and trace-with-parameters
        /// then do nothing.
        /// </summary>
        private TreeView lastSelectedTree; // which tree was last selected
        /// <summary>
        /// The last screen X seen while dragging. The value -1 means there is no earlier sample, so
        /// the first drag event only records a position and resizes nothing.
        /// </summary>
        private int lastMouseXPosition = -1;

        public MainForm()
        {
            // Context and Pbd are built before InitializeComponent, and Pbd receives the context
            // by ref. The config file is read only after the controls exist.
            dottieContext = new DottieContext(this);
            pbd = new Pbd(ref dottieContext);
            InitializeComponent();
            dottieContext.readConfigFile();
            findForm = new FindForm(ref dottieContext);
            // Runs the resize formulas once with this form as sender, so the first layout matches
            // what a user resize would produce. The event argument is not used, so passing null is
            // harmless.
            MainForm_Resize(this, null);
        }

        /// <summary>
        /// Lays out the controls against a baseline window of 1020x580. At width 1420 the extra 400
        /// is split by integer division: each tree becomes 306 wide, instrumented moves to x=327,
        /// skipped to x=642, and the preview becomes 440 wide at x=961.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // resize objects if the window is not original size
            this.pbdText.Width = 340 + (c.Size.Width - 1020);
            if (c.Size.Width > 1020)
            {
                this.availableTreeView.Width = 206 + (c.Size.Width - 1020) / 4;
                this.instrumentedTreeView.Width = 206 + (c.Size.Width - 1020) / 4;
                this.instrumentedTreeView.Location = new Point(227 + (c.Size.Width - 1020) / 4, this.instrumentedTreeView.Location.Y);
                this.instrumentedLabel.Location = new Point(227 + (c.Size.Width - 1020) / 4, this.instrumentedLabel.Location.Y);
                this.skippedTreeView.Width = 206 + (c.Size.Width - 1020) / 4;
                this.skippedTreeView.Location = new Point(442 + (c.Size.Width - 1020) / 2, this.skippedTreeView.Location.Y);
                this.skippedLabel.Location = new Point(442 + (c.Size.Width - 1020) / 2, this.skippedLabel.Location.Y);
                this.pbdText.Width = 340 + (c.Size.Width - 1020) / 4;
                this.pbdText.Location = new Point(661 + (c.Size.Width - 1020) * 3 / 4, this.pbdText.Location.Y);
                this.pbdLabel.Location = new Point(661 + (c.Size.Width - 1020) * 3 / 4, this.pbdLabel.Location.Y);
            }
            // Heights follow the window height 1:1. At height 680 each tree is 472 tall and the
            // preview 510 tall.
            this.availableTreeView.Height = 372 + (c.Size.Height - 580);
            this.instrumentedTreeView.Height = 372 + (c.Size.Height - 580);
            this.skippedTreeView.Height = 372 + (c.Size.Height - 580);
            this.pbdText.Height = 410 + (c.Size.Height - 580);
            // The bottom row is pinned 100 px above the window's bottom edge; the guard keeps the
            // Y values non-negative. At the baseline height of 580 the labels land at y=480 and
            // the inputs at y=494, matching the designer layout.
            if (c.Size.Height > 100)
            {
                this.tracerGroupLabel.Location = new Point(this.tracerGroupLabel.Location.X, c.Size.Height - 100);
                this.tracerLabel.Location = new Point(this.tracerLabel.Location.X, c.Size.Height - 100);
                this.investigatorTreeLabel.Location = new Point(this.investigatorTreeLabel.Location.X, c.Size.Height - 100);
                this.complexRadioButton.Location = new Point(this.complexRadioButton.Location.X, c.Size.Height - 100 + 8);
                this.allRadioButton.Location = new Point(this.allRadioButton.Location.X, c.Size.Height - 100 + 25);
                this.tracerGroupTextBox.Location = new Point(this.tracerGroupTextBox.Location.X, c.Size.Height - 100 + 14);
                this.tracerTypeComboBox.Location = new Point(this.tracerTypeComboBox.Location.X, c.Size.Height - 100 + 14);
                this.investigatorTreeTopTextBox.Location = new Point(this.investigatorTreeTopTextBox.Location.X, c.Size.Height - 100 + 14);
                this.investigatorTreeRestComboBox.Location = new Point(this.investigatorTreeRestComboBox.Location.X, c.Size.Height - 100 + 14);
                this.investigatorTreePipeLabel.Location = new Point(this.investigatorTreePipeLabel.Location.X, c.Size.Height - 100 + 18);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OpenAutoprobeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Forgetting the old name matters because showSystemAssembliesToolStripMenuItem_Click
            // re-reads a log only when this name is non-null.
            dottieContext.logFileName = null;
            AppParser ap = new AppParser(ref dottieContext);
            ap.OpenAutoProbeLog();

            this.Cursor = Cursors.Default;
            // Invalidate followed by Update paints the window synchronously, so the new trees show
            // before control returns to the message loop.
            forceRepaint();

        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(null, "Dottie Version 0.5\r\n\r\n" +
                "Purpose:\r\n\r\n" +
                "Generates pbd (Probe Builder Directive) configuration files to control Introscope instrumentation of .NET applications.\r\n" +
                "The application methods shown are detected either by reflection on the Assemblies that make up the application, " +
                "or by reading the Introscope Autoprobe log file after running - and exercising - the application with the Introscope .NET agent enabled.\r\n" +
                "\r\nUsage:\r\n\r\nAfter first running an application with the Introscope .NET agent enabled, open the autoprobe log file generated by the agent, " +
                "or simply open the assemblies that make up the application (or both), " +
                "select what you want to instrument, save the resulting pbd, if necessary reconfigure the agent to pick up the pbd, and restart the application.\r\n" +
                "\r\nNotes:\r\n\r\n" +
                "(1) The tool displays the results of autoprobe in three treeviews: the methods that were discovered (but not instrumented), " +
                "the methods that were instrumented, and those which were explcitly skipped. To make navigation easier, the methods in each are grouped hierarchically. The hierarchy displayed is:\r\n" +
                "    [Assembly]\r\n" +
                "        NamespaceName.ClassName\r\n" +
                "            MethodName\r\n" +
                "Assemblies loaded simply fill the first treeview.\r\n" +
                "(2) Based on the selected node, the tool creates the appropriate syntax directives to instrument/skip that node.\r\n" +
                "(3) The tool does not attempt to verify if the semantics generated are meaningful (e.g. the same class may be instrumented and skipped).\r\n" +
                "(4) Configuration is done via an XML file (tracer.xml) in the same directory as the executable. This controls if System Assemblies should be shown (default is no), " +
                "as well as the tracer types, parameters and defaults for the combobox selectors.\r\n" +
                "(5) The tool is not compatible with Introscope for Java.",
                "Dottie",
                MessageBoxButtons.OK);

        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearDisplay();
            // With the name cleared, toggling system assemblies afterwards will not reload the
            // previous log into the emptied trees.
            dottieContext.logFileName = null;
        }

        private void clearDisplay()
        {
            // The sweep runs ten times over all three trees. Each pass removes the nodes of a copy
            // of the collection, so the first pass already leaves the trees empty.
            for (int i = 0; i < 10; i++)
            {
                foreach (TreeNode ta in availableTreeView.Nodes.Cast<TreeNode>().ToList())
                    ta.Remove();
                foreach (TreeNode ti in instrumentedTreeView.Nodes.Cast<TreeNode>().ToList())
                    ti.Remove();
                foreach (TreeNode ts in skippedTreeView.Nodes.Cast<TreeNode>().ToList())
                    ts.Remove();
            }
            // Besides emptying the trees, this resets the find state, hides the WCF button again
            // and blanks the status text.
            findForm.FindClear();
            WCFButton.Visible = false;
            toolStripStatusLabel.Text = null;
        }
        

        private void instrumentButton_Click(object sender, EventArgs e)
        {
            instrumentSelected();
        }


        private void skipButton_Click(object sender, EventArgs e)
        {

            skipSelected();
        }

        private void availableTreeView_Click(object sender, EventArgs e)
        {
            lastSelectedTree = availableTreeView;
        }

        /// <summary>
        /// The drag zone is the rightmost 60 px of the tree, measured in screen coordinates from
        /// the form's location. With the form at x=100 and a tree at x=12 that is 206 wide, the
        /// zone starts at screen x=258. Holding the left button there resizes that tree.
        /// </summary>
        private void treeView_MouseMove(object sender, EventArgs e)
        {
            Point p;
            p = Control.MousePosition;
            int dragZoneWidth = 60;
            if (p.X > (this.Location.X + ((TreeView)sender).Location.X + ((TreeView)sender).Width - dragZoneWidth))
            {
                ((TreeView)sender).Cursor = Cursors.SizeWE;
                if (Control.MouseButtons == MouseButtons.Left)
                {
                    resizeSelectedTree((TreeView)sender);
                }
            }
            else
                ((TreeView)sender).Cursor = Cursors.Default;
        }


        // resize the trees as user drags right hand edge of the available list
        private void resizeAvailableTree()
        {
            Point p;
            p = Control.MousePosition;
            if (lastMouseXPosition == -1)
                lastMouseXPosition = p.X;
            else
            {
                if (p.X > lastMouseXPosition)
                    availableTreeView.Width = availableTreeView.Width + 3;
                else if (p.X < lastMouseXPosition)
                    availableTreeView.Width = availableTreeView.Width - 3;
                instrumentedTreeView.Location = new Point(12 + availableTreeView.Width + 9, instrumentedTreeView.Location.Y);
                instrumentedLabel.Location = new Point(12 + availableTreeView.Width + 9, instrumentedLabel.Location.Y);
                skippedTreeView.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10, instrumentedTreeView.Location.Y);
                skippedLabel.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10, instrumentedLabel.Location.Y);
                pbdText.Width = this.Width - (12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10) - 20;
                pbdText.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10, pbdText.Location.Y);
                pbdLabel.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10, pbdLabel.Location.Y);
                lastMouseXPosition = p.X;
            }
        }


        // resize the trees as user drags right hand edge of the selected list
        private void resizeSelectedTree(TreeView selectedTreeView)
        {
            // Each mouse-move event changes the width by exactly 3 px, however far the mouse
            // moved. Shrinking stops once the width is 25 or less. After that the instrumented
            // tree, skipped tree and preview are placed again from the current widths.
            Point p;
            p = Control.MousePosition;
            if (lastMouseXPosition == -1)
                lastMouseXPosition = p.X;
            else
            {
                if (p.X > lastMouseXPosition)
                    selectedTreeView.Width = selectedTreeView.Width + 3;
                else if (p.X < lastMouseXPosition)
                    if (selectedTreeView.Width > 25)
                        selectedTreeView.Width = selectedTreeView.Width - 3;
                instrumentedTreeView.Location = new Point(12 + availableTreeView.Width + 9, instrumentedTreeView.Location.Y);
                instrumentedLabel.Location = new Point(12 + availableTreeView.Width + 9, instrumentedLabel.Location.Y);
                // The gaps used are 12 px at the left, 9 px after available and 10 px after
                // instrumented and skipped. With three 206-wide trees, skipped sits at x=443 and
                // the preview at x=659, and the preview fills the form width minus 659 minus 20.
                skippedTreeView.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10, instrumentedTreeView.Location.Y);
                skippedLabel.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10, instrumentedLabel.Location.Y);
                pbdText.Width = this.Width - (12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10) - 20;
                pbdText.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10, pbdText.Location.Y);
                pbdLabel.Location = new Point(12 + availableTreeView.Width + 9 + instrumentedTreeView.Width + 10 + skippedTreeView.Width + 10, pbdLabel.Location.Y);
                // Storing the current X makes the next event compare against this one, so the
                // direction reflects only the latest movement.
                lastMouseXPosition = p.X;
            }
        }


        // manage the pbd generation option buttons/radio buttons etc when a tree selection changes
        private void myTreeView_AfterSelect(object sender, EventArgs e)
        {
            TreeView tv = (TreeView)sender;
            lastSelectedTree = tv;
            TreeNode tn = tv.SelectedNode;
            // Method nodes are leaves with both a parent and a grandparent (assembly, then class,
            // then method). Only those enable the parameters button and hide the Complex/All
            // choice. Assembly-level, class-level and childless top-level nodes show the radio
            // buttons instead.
            if (tn.Nodes.Count == 0)
            {
                if (tn.Parent == null || tn.Parent.Parent == null)
                {
                    complexRadioButton.Visible = true;
                    allRadioButton.Visible = true;
                    instrumentWithParamsButton.Enabled = false;
                }
                else
                {
                    complexRadioButton.Visible = false;
                    allRadioButton.Visible = false;
                    instrumentWithParamsButton.Enabled = true;
                }
            }
            else
            {
                complexRadioButton.Visible = true;
                allRadioButton.Visible = true;
                instrumentWithParamsButton.Enabled = false;
            }
        }

        private void instrumentedTreeView_Click(object sender, EventArgs e)
        {
            lastSelectedTree = instrumentedTreeView;
        }

        private void skippedTreeView_Click(object sender, EventArgs e)
        {
            lastSelectedTree = skippedTreeView;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbd.SavePbdFile();
          
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbd.SaveFileName = null;
            pbd.SavePbdFile();
        }

        /// <summary>
        /// Returns the selected node of the last touched tree. This can be null either because no
        /// tree was touched or because that tree has no selection.
        /// </summary>
        private TreeNode LastSelectedNode()
        {
            if (lastSelectedTree != null)
                return lastSelectedTree.SelectedNode;
            else
                return null;
        }

        // instrument selected node in treeview
        private void instrumentSelected()
        {
            TreeNode node = LastSelectedNode();
            if (node != null)
            {
                // Pbd generates the directives for the node at whatever level it sits. The node is
                // then coloured blue to mark it in its tree.
                pbd.instrumentNode(node);
                node.ForeColor = Color.Blue;
            }
        }

        private void instrumentAll()
        {
            // Only the top-level nodes of the discovered tree are passed to Pbd, one per assembly,
            // and each is coloured blue.
            foreach (TreeNode node in availableTreeView.Nodes)
            {
                pbd.instrumentNode(node);
                node.ForeColor = Color.Blue;
            }
        }

        public void instrumentSelectedWithParams(int paramNumber)
        {
            TreeNode node = LastSelectedNode();
            if (node != null)
            {
                // The method text comes from dottieContext.methodWithParams rather than from the
                // node. The node itself only receives the blue colour.
                pbd.instrumentNodeWithParams(node, dottieContext.methodWithParams, paramNumber);
                node.ForeColor = Color.Blue;
            }
        }
        // skip selected node in treeview
        private void skipSelected()
        {
            TreeNode node = LastSelectedNode();
            if (node != null)
            {
                // The skip counterpart of instrumentSelected; the node is coloured red.
                pbd.skipNode(node);
                node.ForeColor = Color.Red;
            }
        }

        private void traceWithParamsIfMethod()
        {
            TreeNode selectedNode = LastSelectedNode();
            if (selectedNode != null)
            {
                // The three checks return unless the node is a method-level leaf, matching the
                // enabling rule in myTreeView_AfterSelect.
                if (selectedNode.Parent == null) return;
                if (selectedNode.Nodes.Count > 0) return;
                if (selectedNode.Parent.Parent == null) return;
                String assemblyText = selectedNode.Parent.Parent.Text;
                String classText = selectedNode.Parent.Text;
                // The grandparent's text is passed as the assembly and the parent's text as the
                // class, together with the method node itself.
                TraceWithParameters twp = new TraceWithParameters(ref dottieContext, selectedNode, assemblyText, classText);
            }
        }

        private void clearPBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears both the on-screen preview and the directives held by Pbd, so a later save
            // does not bring the old content back.
            pbdText.Clear();
            pbd.ClearPbdData();
        }


        private void updateMetric()
        {
            // The two fields are joined by a pipe, which the "|" label between them shows. For
            // example, "Custom" and "Orders" give "Custom|Orders", and two empty fields still give
            // "|".
            pbd.metric = investigatorTreeTopTextBox.Text + "|" + investigatorTreeRestComboBox.Text;
        }

        private void metricTextBox_TextChanged(object sender, EventArgs e)
        {
            updateMetric();
        }

        private void investigatorTreeTopTextBox_TextChanged(object sender, EventArgs e)
        {
            updateMetric();
        }

        private void updateFlag()
        {
            pbd.flagName = this.tracerGroupTextBox.Text;
            // Each edit of the group box marks the flag as new on Pbd, in addition to replacing
            // its name.
            pbd.newFlag = true;
        }

        private void tracerGroupTextBox_TextChanged(object sender, EventArgs e)
        {
            updateFlag();
        }

        private void showSystemAssembliesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked by the time Click runs, so the new check
            // state is inverted into the exclude setting.
            dottieContext.configExcludeSystemAssemblies = !showSystemAssembliesToolStripMenuItem.Checked;
            clearDisplay();
            // Only an AutoProbe log is re-read. Trees that were filled from opened assemblies stay
            // empty after this clear.
            if (dottieContext.logFileName != null)
            {
                AppParser ap = new AppParser(ref dottieContext);
                ap.ReadAutoProbeLogFile(dottieContext.logFileName);
            }

        }

        private void investigatorTreeRestComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateMetric();
        }

        private void investigatorTreeRestComboBox_TextUpdate(object sender, EventArgs e)
        {
            updateMetric();
        }

        private void updateTracer()
        {
            // Selection changes, committed selections and typed text all go through here, so Pbd
            // always holds the combo's current text.
            pbd.tracer = tracerTypeComboBox.Text;
        }

        private void tracerTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateTracer();
        }

        private void tracerTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            updateTracer();
        }

        private void tracerTypeComboBox_TextUpdate(object sender, EventArgs e)
        {
            updateTracer();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BringToFront brings the reused find window forward when it is already open behind
            // the main form.
            findForm.Show();
            findForm.BringToFront();
        }

        private void instrumentWithParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            traceWithParamsIfMethod();
        }

        private void instrumentWithParamsButton_Click(object sender, EventArgs e)
        {
            traceWithParamsIfMethod();
        }

        private void openAssemblyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AppParser ap = new AppParser(ref dottieContext);
            String s1 = ap.OpenAssembly();
            // A null result from OpenAssembly is reported as an assembly with no classes or
            // interfaces. Any other string is shown as the status text.
            if (s1 == null)
                toolStripStatusLabel.Text = "No classes or interfaces found. Most likely this is not a valid .NET Assembly";
            else
                toolStripStatusLabel.Text = s1;
            this.Cursor = Cursors.Default;
            forceRepaint();

        }


        private void WCFButton_Click(object sender, EventArgs e)
        {
            instrumentAllWCFServiceContractInterfaces();
        }

        private void instrumentAllWCFServiceContractInterfaces()
        {
            // ServiceContract interfaces are recognised only by their class-level node having a
            // bold and italic NodeFont. Assembly and method levels are not examined.
            List<String> svcContractClasses = new List<string>();
            // collect the class level nodes shown in italic and bold
            foreach (TreeNode assemblyNode in availableTreeView.Nodes)
            {
                //assemblyNode is Assembly level
                foreach (TreeNode namespaceNode in assemblyNode.Nodes)
                {
                    //namespaceNode is Namespace.Class level
                    Font f = namespaceNode.NodeFont;
                    if (f != null)
                    {
                        if (f.Italic && f.Bold)
                            svcContractClasses.Add(namespaceNode.Text);
                    }
                }
            }
            // When no such node exists, instructions are shown and Pbd is left unchanged.
            if (svcContractClasses.Count == 0)
                MessageBox.Show("To instrument the WCF Service Contracts:\r\nUse the File menu to open the Assembly that contains the ServiceContract interface definitions\r\n(Note - this may differ from the implementations)");
            else
                pbd.instrumentAllWCFInterfaces(svcContractClasses);
        }

       
        private void OpenDefaultAutoprobeLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AppParser ap = new AppParser(ref dottieContext);
            ap.OpenDefaultAutoProbeLogFile();

            this.Cursor = Cursors.Default;
            forceRepaint();
        }

        private void instrumentSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            instrumentSelected();
        }

        private void instrumentSelectedWithParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            traceWithParamsIfMethod();
        }

        private void instrumentAllWCFServiceContractInterfacesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            instrumentAllWCFServiceContractInterfaces();
        }

        private void skipSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            skipSelected();
        }

        private void findAgainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            findForm.FindAgain();
        }

        private void openAllAssembliesInDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AppParser ap = new AppParser(ref dottieContext);
            // The status bar shows whatever summary string OpenMultipleAssemblies returns.
            toolStripStatusLabel.Text = ap.OpenMultipleAssemblies();
            this.Cursor = Cursors.Default;
            forceRepaint();
        }

        private void forceRepaint()
        {
            this.Invalidate();
            this.Update();
        }

        private void instrumentALLButton_Click(object sender, EventArgs e)
        {
            instrumentAll();
        }

        private void instrumentAllAssembliesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            instrumentAll();
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the selected node's text to the clipboard.
            if ((e.KeyCode == Keys.C) && e.Control)
            {
                // only copy previous node, if not instrumenting a method name
                // this prevents lots of junk in paste buffer
                if (((TreeView)sender).SelectedNode != null)
                {
                    String nodeName = ((TreeView)sender).SelectedNode.Text;

                    // When the text contains a '[' and a ']', only the part between the first of
                    // each is copied. For example, "Orders [Svc]" copies "Svc".
                    int s1 = nodeName.IndexOf("[");
                    int e1 = nodeName.IndexOf("]");

                    if (s1 != -1 && e1 != -1)
                        nodeName = nodeName.Substring(s1 + 1, e1 - s1 - 1);
                    Clipboard.SetText(nodeName);
                }
            }
        }

    }
}
