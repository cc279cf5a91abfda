using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Reflection;

namespace Melsabex.ALI
{
    public partial class MainForm : Form
    {
        public static AutoProbeOutput autoProbeOutput;

        public MainForm()
        {
            InitializeComponent();
            autoProbeOutput = new AutoProbeOutput(this);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Get a reference (filename) from the user
            autoProbeOutput.LoadLogViaGui();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearDisplay();

            AutoProbeOutput.logFileName = null;
        }

        public void clearDisplay()
        {
            AutoProbeOutput.available.Clear();
            AutoProbeOutput.skipped.Clear();
            AutoProbeOutput.instrumented.Clear();

            for (int d=0;d<10;d++)
            {
                foreach (TreeNode n in availableTreeView.Nodes.Cast<TreeNode>().ToList())
                {
                    n.Remove();
                }
                foreach (TreeNode n in instrumentedTreeView.Nodes.Cast<TreeNode>().ToList())
                {
                    n.Remove();
                }
                foreach (TreeNode n in skippedTreeView.Nodes.Cast<TreeNode>().ToList())
                {
                    n.Remove();
                }
            }
        }

        private void instrumentButton_Click(object sender, EventArgs e)
        {
            autoProbeOutput.instrumentSelected();
        }

        private void skipButton_Click(object sender, EventArgs e)
        {
            autoProbeOutput.skipSelected();
        }

        private void pBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(AutoProbeOutput.pbd);
        }
        public TreeView lastSelectedTree = null;

        private void availableTreeView_Click(object sender, EventArgs e)
        {
            lastSelectedTree = availableTreeView;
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
            autoProbeOutput.Save();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoProbeOutput.saveFileName = null;
            autoProbeOutput.Save();
        }

        private void instrumentSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            autoProbeOutput.instrumentSelected();
        }

        private void skipSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            autoProbeOutput.skipSelected();
        }

        private void clearPBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pbdText.Clear();
            AutoProbeOutput.pbdNotYetStarted = true;
            AutoProbeOutput.newFlag = true;
        }

        private void reloadLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.clearDisplay();
            if (AutoProbeOutput.logFileName != null)
            {
                autoProbeOutput.readLogFile(AutoProbeOutput.logFileName);
            }
        }

        private void metricTextBox_TextChanged(object sender, EventArgs e)
        {
            AutoProbeOutput.investigatorTreeRest = investigatorTreeRestComboBox.Text;
            AutoProbeOutput.metric = AutoProbeOutput.investigatorTreeTop + "|" + AutoProbeOutput.investigatorTreeRest;
        }

        private void investigatorTreeTopTextBox_TextChanged(object sender, EventArgs e)
        {
            AutoProbeOutput.investigatorTreeTop = investigatorTreeTopTextBox.Text;
            AutoProbeOutput.metric = AutoProbeOutput.investigatorTreeTop + "|" + AutoProbeOutput.investigatorTreeRest;
        }

        private void tracerGroupTextBox_TextChanged(object sender, EventArgs e)
        {
            AutoProbeOutput.flagName = tracerGroupTextBox.Text;
            AutoProbeOutput.newFlag = true;
        }

        private void showTracerSelecterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoProbeOutput.makeTracerSelecterVisible(showTracerSelecterToolStripMenuItem.Checked);
        }

        private void showSystemAssembliesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutoProbeOutput.configExcludeStandardAssemblies = !showSystemAssembliesToolStripMenuItem.Checked;
            this.clearDisplay();
            if (AutoProbeOutput.logFileName != null)
            {
                autoProbeOutput.readLogFile(AutoProbeOutput.logFileName);
            }
        }

        private void showTracerSelecterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AutoProbeOutput.makeTracerSelecterVisible(showTracerSelecterToolStripMenuItem.Checked);
        }

        private void investigatorTreeRestComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoProbeOutput.investigatorTreeRest = investigatorTreeRestComboBox.Text;
            AutoProbeOutput.metric = AutoProbeOutput.investigatorTreeTop + "|" + AutoProbeOutput.investigatorTreeRest;
        }

        private void investigatorTreeRestComboBox_TextUpdate(object sender, EventArgs e)
        {
            AutoProbeOutput.investigatorTreeRest = investigatorTreeRestComboBox.Text;
            AutoProbeOutput.metric = AutoProbeOutput.investigatorTreeTop + "|" + AutoProbeOutput.investigatorTreeRest;
        }

        private void tracerTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoProbeOutput.tracer = tracerTypeComboBox.Text;
        }

        private void tracerTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AutoProbeOutput.tracer = tracerTypeComboBox.Text;
        }

        private void tracerTypeComboBox_TextUpdate(object sender, EventArgs e)
        {
            AutoProbeOutput.tracer = tracerTypeComboBox.Text;
        }

        private void loadAssemblyButton_Click(object sender, EventArgs e)
        {
            // precondition check.
            if (lastSelectedTree != null)
            {
                TreeNode aNode = lastSelectedTree.SelectedNode;
                // selecting only one node
                if (aNode != null && (aNode.Parent == null))
                {
                    // currently the user selected a top level directory.

                    Assembly loadedAssembly;
                    char[] trimChars = { '[', ']' };
                    String fileName = aNode.Text.Trim(trimChars);
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Title = "Open The DLL Log - Dialog";
                    dialog.RestoreDirectory = true;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        fileName = dialog.FileName;
                    }
                    dialog.Dispose();

                    String show = null;
                    try
                    {
                        loadedAssembly = Assembly.LoadFile(fileName);
                        AssemblyName[] assemblies = loadedAssembly.GetReferencedAssemblies();
                        foreach (AssemblyName assembly in assemblies)
                        {
                            show += assembly.Name + "\n";
                            Assembly.LoadWithPartialName(assembly.FullName);
                        }

                        MessageBox.Show(show);

                        Type[] types = loadedAssembly.GetTypes();

                        foreach (Type type in types)
                        {
                            if (type.IsClass)
                            {
                                show += "Class: " + type.FullName + "\n";
                            }
                            else if (type.IsInterface)
                            {
                                show += "Interface: " + type.Name + "\n";
                            }
                        }

                        MessageBox.Show(show);

                    }
                    catch (ReflectionTypeLoadException e1)
                    {
                        Exception[] c1 = e1.LoaderExceptions;
                        foreach (Exception c in c1)
                        {
                            MessageBox.Show(null, c.Message, "load assembly", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception e2)
                    {
                        MessageBox.Show(null, e2.Message, "load assembly", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

    }
}
