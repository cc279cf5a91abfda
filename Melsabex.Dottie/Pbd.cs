/*
 * Builds the text of a pbd file from tree nodes the user picks, keeping four sections (flag,
 * identify, trace, skips) that each instrument or skip call appends to and that are then
 * re-rendered in full into the main form's pbdText box. A node's depth in the tree sets its kind:
 * a root is an assembly, a node with children is class-level, a childless node under a root is an
 * inherited name, and a deeper leaf is a method whose class name is its grandparent's text joined
 * to its parent's text. SavePbdFile writes whatever the text box holds, and ClearPbdData resets
 * the sections so a new file can be built.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace Melsabex.Dottie
{
    public class Pbd
    {
        /// <summary>
        /// Placed before the four sections each time the text box is rendered.
        /// </summary>
        private string pbdHeader = "# Auto-generated custom pbd \r\n" +
            "#\r\n# Save this file and, if necessary, add a reference to it at the "
            + "end of default-full.pbl in the Melsabex directory \r\n#\r\n";
        private MainForm appMainForm;
        public string flagName;
        public string metric;
        public string tracer;
        public string methodWithParams;
        /// <summary>
        /// Holds the SetFlag and TurnOn lines, written at most once per flag until ClearPbdData
        /// sets newFlag back to true.
        /// </summary>
        private string pbdFlag = "";
        private string pbdIdentify = "";
        private string pbdTrace = "";
        private string pbdSkips = "";
        /// <summary>
        /// Stays null until the first successful dialog pick, so only the first save asks for a
        /// path.
        /// </summary>
        private string saveFileName = null;
        private Dictionary<string, string> defaultMetricForTracer = new Dictionary<string, string>();
        /// <summary>
        /// True until the first instrument or skip call writes the flag section.
        /// </summary>
        public bool newFlag = true;

        public string SaveFileName
        {
            get { return saveFileName; }
            set { saveFileName = value; }
        }

        /// <summary>
        /// Only reads the context; flagName, metric, tracer and the other public fields can be
        /// changed later, and each call reads their current values.
        /// </summary>
        public Pbd(ref DottieContext dottieContext)
        {
            appMainForm = dottieContext.appMainForm;
            defaultMetricForTracer = dottieContext.defaultMetricForTracer;
            flagName = dottieContext.flagName;
            metric = dottieContext.metric;
            tracer = dottieContext.tracer;
            methodWithParams = dottieContext.methodWithParams;
            newFlag = dottieContext.newFlag;
        }


        public void instrumentNode(TreeNode t)
        {
            if (newFlag)
            {
                addToPbd(ref pbdFlag, ("SetFlag: " + flagName + "\r\nTurnOn: " + flagName + "\r\n"));
                newFlag = false;
            }
            if (t.Parent == null)
            {	//Assembly, no dots
                // The trailing asterisk makes the identify line match every class whose name
                // starts with the assembly text.
                addToPbd(ref pbdIdentify, ("IdentifyMatchingClassesAs: " + t.Text + "* " + flagName + "\r\n"));
                // When the tracer has a default metric suffix, it is appended inside the quotes
                // right after metric; with flag F, tracer T and metric M and no entry, the
                // all-methods line reads TraceAllMethodsIfFlagged: F T "M".
                if (defaultMetricForTracer.ContainsKey(tracer))
                {
                    // The complex radio button chooses between tracing only complex methods and
                    // tracing all methods of the flagged classes.
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                }
                else
                {
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                }
            }
            else if (t.Nodes.Count > 0)
            {	//Class, Inherited, Interface, Enum or Structure
                // The parent's text is used as a prefix to the node's text to form the full class
                // name.
                addToPbd(ref pbdIdentify, ("IdentifyClassAs: " + t.Parent.Text + t.Text + " " + flagName + "\r\n"));
                if (defaultMetricForTracer.ContainsKey(tracer))
                {
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                }
                else
                {
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                }
            }
            else if (t.Parent.Parent == null && t.Nodes.Count == 0)
            {	//Inherited Empty
                // A childless node directly under a root is identified by its own text only.
                addToPbd(ref pbdIdentify, ("IdentifyInheritedAs: " + t.Text + " " + flagName + "\r\n"));
                if (defaultMetricForTracer.ContainsKey(tracer))
                {
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                }
                else
                {
                    if (appMainForm.complexRadioButton.Checked)
                        addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                    else
                        addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
                }
            }
            else
            {	//Method
                // A method leaf flags its enclosing class, then traces just that method by name.
                addToPbd(ref pbdIdentify, ("IdentifyClassAs: " + t.Parent.Parent.Text + t.Parent.Text + " " + flagName + "\r\n"));
                if (defaultMetricForTracer.ContainsKey(tracer))
                    addToPbd(ref pbdTrace, ("TraceOneMethodIfFlagged: " + flagName + " " + t.Text + " " + tracer + " \"" + metric + defaultMetricForTracer[tracer] + "\"\r\n"));
                else
                    addToPbd(ref pbdTrace, ("TraceOneMethodIfFlagged: " + flagName + " " + t.Text + " " + tracer + " \"" + metric + "\"\r\n"));
            }
            // Rebuilds the whole text from the sections with a blank line between each, so
            // anything typed straight into the box is replaced.
            appMainForm.pbdText.Text = pbdHeader + "\r\n" + pbdFlag + "\r\n" + pbdIdentify + "\r\n" + pbdTrace + "\r\n" + pbdSkips;
            // Moves the caret to the end so the latest addition is in view.
            appMainForm.pbdText.SelectionStart = appMainForm.pbdText.Text.Length;
        }

        /// <summary>
        /// Flags every interface in the list and adds one shared trace line; the default metric map
        /// is not consulted here, and an empty list still yields the flag and trace lines.
        /// </summary>
        public void instrumentAllWCFInterfaces(List<string> interfaceNames)
        {
            if (newFlag)
            {
                addToPbd(ref pbdFlag, ("SetFlag: " + flagName + "\r\nTurnOn: " + flagName + "\r\n"));
                newFlag = false;
            }
            foreach (string interfaceName in interfaceNames)
            {
                // For example "[Attr]IFoo" has length 10 with the last bracket at index 5, so the
                // substring starts at 6 with length 4 and gives "IFoo".
                string iname = interfaceName;
                // Strip off attribute qualifier if any
                if (iname.Contains("]"))
                    iname = iname.Substring(iname.LastIndexOf("]") + 1, iname.Length - iname.LastIndexOf("]") - 1);
                addToPbd(ref pbdIdentify, ("IdentifyInheritedAs: " + iname + " " + flagName + "\r\n"));
            }
            if (appMainForm.complexRadioButton.Checked)
                addToPbd(ref pbdTrace, ("TraceComplexMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
            else
                addToPbd(ref pbdTrace, ("TraceAllMethodsIfFlagged: " + flagName + " " + tracer + " \"" + metric + "\"\r\n"));
            appMainForm.pbdText.Text = pbdHeader + "\r\n" + pbdFlag + "\r\n" + pbdIdentify + "\r\n" + pbdTrace + "\r\n" + pbdSkips;
            appMainForm.pbdText.SelectionStart = appMainForm.pbdText.Text.Length;
        }

        /// <summary>
        /// The parameter methodWithParams hides the field of the same name, so the value passed in
        /// is the one written.
        /// </summary>
        public void instrumentNodeWithParams(TreeNode t, string methodWithParams, int paramNumber)
        {
            // Runs before the node is checked, so the flag lines are added even when the node is
            // then rejected.
            if (newFlag)
            {
                addToPbd(ref pbdFlag, ("SetFlag: " + flagName + "\r\nTurnOn: " + flagName + "\r\n"));
                newFlag = false;
            }
            // Only a leaf at least two levels deep counts as a method; roots, class-level nodes
            // and childless nodes under a root all get the error box.
            if (t.Parent == null)
                MessageBox.Show("Error: can only Instrument a Method with Params");
            else if (t.Nodes.Count > 0 || t.Parent.Parent == null)
                MessageBox.Show("Error: can only Instrument a Method with Params");
            else
            {	//Method
                addToPbd(ref pbdIdentify, ("IdentifyClassAs: " + t.Parent.Parent.Text + t.Parent.Text + " " + flagName + "\r\n"));
                // The parameter index goes inside the quoted metric as a pipe and braces, so
                // metric M with paramNumber 2 gives "M|{2}", followed by any default suffix.
                if (defaultMetricForTracer.ContainsKey(tracer))
                    addToPbd(ref pbdTrace, ("TraceOneMethodWithParametersIfFlagged: " + flagName + " " + methodWithParams + " " + tracer + " \"" + metric + "|{" + paramNumber + "}" + defaultMetricForTracer[tracer] + "\"\r\n"));
                else
                    addToPbd(ref pbdTrace, ("TraceOneMethodWithParametersIfFlagged: " + flagName + " " + methodWithParams + " " + tracer + " \"" + metric + "|{" + paramNumber + "}\"\r\n"));
            }
            appMainForm.pbdText.Text = pbdHeader + "\r\n" + pbdFlag + "\r\n" + pbdIdentify + "\r\n" + pbdTrace + "\r\n" + pbdSkips;
            appMainForm.pbdText.SelectionStart = appMainForm.pbdText.Text.Length;
        }

        public void skipNode(TreeNode t)
        {
            if (newFlag)
            {
                addToPbd(ref pbdFlag, ("SetFlag: " + flagName + "\r\nTurnOn: " + flagName + "\r\n"));
                newFlag = false;
            }
            // Uses the same depth rules as instrumentNode, except that class-level nodes and
            // inherited names share one skip line.
            if (t.Parent == null)
            {	//Assembly, no dots
                addToPbd(ref pbdSkips, ("SkipAssemblyForFlag: " + t.Text + " " + flagName + "\r\n"));
            }
            else if (t.Nodes.Count > 0 || t.Parent.Parent == null)
            {	//Class, Inherited, Interface, Enum or Structure
                addToPbd(ref pbdSkips, ("SkipClassForFlag: " + t.Parent.Text + t.Text + " " + flagName + "\r\n"));
            }
            else
            {	//Method
                // The class is identified under the flag as well, so the skip line has a flagged
                // class to apply to.
                addToPbd(ref pbdIdentify, ("IdentifyClassAs: " + t.Parent.Parent.Text + t.Parent.Text + " " + flagName + "\r\n"));
                addToPbd(ref pbdSkips, ("SkipMethodForFlag: " + flagName + " " + t.Text + "\r\n"));
            }
            appMainForm.pbdText.Text = pbdHeader + "\r\n" + pbdFlag + "\r\n" + pbdIdentify + "\r\n" + pbdTrace + "\r\n" + pbdSkips;
            appMainForm.pbdText.SelectionStart = appMainForm.pbdText.Text.Length;
        }

        /// <summary>
        /// Appends only when the section does not already contain the text, so repeated picks of
        /// the same node add nothing.
        /// </summary>
        private void addToPbd(ref string section, string str)
        {
            if (!section.Contains(str)) section += str;
        }

        public void SavePbdFile()
        {
            // Cancelling the dialog leaves saveFileName null and writes nothing.
            if (saveFileName == null)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.Filter = "pbd files (*.pbd)|*.pbd|All files (*.*)|*.*";
                saveDialog.FilterIndex = 1;
                saveDialog.RestoreDirectory = true;
                if (saveDialog.ShowDialog() != DialogResult.OK) return;
                saveFileName = saveDialog.FileName;
            }
            try
            {
                // OpenOrCreate keeps an existing file's bytes, so the length is cut to the written
                // position after the flush below.
                FileStream myStream = new FileStream(saveFileName, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter myStreamWriter = new StreamWriter(myStream);
                myStreamWriter.Write(appMainForm.pbdText.Text);
                myStreamWriter.Flush();
                // Without this, a shorter new text would leave the tail of an older, longer file
                // behind.
                myStream.SetLength(myStream.Position);
                myStreamWriter.Close();
                myStream.Close();
                // Shows the saved path in the label as confirmation.
                appMainForm.pbdLabel.Text = "PBD (" + saveFileName + ")";
            }
            catch (Exception e)
            {
                // Any error while opening or writing is reported in a message box and saveFileName
                // keeps the path chosen.
                MessageBox.Show(null, e.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Empties the sections and forgets the save path but does not touch the text box, which
        /// keeps its old text until the next instrument or skip call re-renders it.
        /// </summary>
        public void ClearPbdData()
        {
            pbdFlag = "";
            pbdIdentify = "";
            pbdTrace = "";
            pbdSkips = "";
            newFlag = true;
            SaveFileName = null;
            appMainForm.pbdLabel.Text = "PBD";
        }
    }
}
