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
        public static AutoProbeOutput a;

        public MainForm()
        {
            InitializeComponent();
            a = new AutoProbeOutput(this);
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OpenToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Get a reference (filename) from the user
            a.LoadLogViaGui();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearDisplay();

            AutoProbeOutput.logFileName = null;
        }

        private void clearDisplay()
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

        private void button2_Click(object sender, EventArgs e)
        {
            a.instrumentSelected();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            a.skipSelected();
        }

        private void pBDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(AutoProbeOutput.pbd);
        }
        public TreeView lastSelectedTree = null;

        private void treeView1_Click(object sender, EventArgs e)
        {
            lastSelectedTree = availableTreeView;
        }

        private void treeView2_Click(object sender, EventArgs e)
        {
            lastSelectedTree = instrumentedTreeView;
        }

        private void treeView3_Click(object sender, EventArgs e)
        {
            lastSelectedTree = skippedTreeView;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a.Save();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AutoProbeOutput.saveFileName = null;
            a.Save();
        }

        private void instrumentSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a.instrumentSelected();
        }

        private void skipSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            a.skipSelected();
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
                a.readLogFile(AutoProbeOutput.logFileName);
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
                a.readLogFile(AutoProbeOutput.logFileName);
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

        private void button1_Click(object sender, EventArgs e)
        {
            // precondition check.
            if (lastSelectedTree != null)
            {
                TreeNode aNode = lastSelectedTree.SelectedNode;
                // selecting only one node
                if (aNode != null && (aNode.Parent == null))
                {
                    // currently the user selected a top level directory.

                    Assembly p;
                    char[] trimChars = { '[', ']' };
                    String file_name = aNode.Text.Trim(trimChars);
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Title = "Open The DLL Log - Dialog";
                    dialog.RestoreDirectory = true;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        file_name = dialog.FileName;
                    }
                    dialog.Dispose();

                    String show = null;
                    try
                    {
                        p = Assembly.LoadFile(file_name);
                        AssemblyName[] assemblies = p.GetReferencedAssemblies();
                        foreach (AssemblyName assembly in assemblies)
                        {
                            show += assembly.Name + "\n";
                            Assembly.LoadWithPartialName(assembly.FullName);
                        }

                        MessageBox.Show(show);

                        Type[] types = p.GetTypes();

                        foreach (Type type in types)
                        {
                            if (type.IsClass == true)
                            {
                                show += "Class: " + type.FullName + "\n";
                            }
                            else if (type.IsInterface == true)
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
