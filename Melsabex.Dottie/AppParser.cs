using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace Melsabex.Dottie
{
    /// <summary>
    /// Fills MainForm's available, instrumented and skipped trees, either from an AutoProbe log or
    /// from assemblies via reflection.
    /// </summary>
    class AppParser
    {
        private MainForm appMainForm;
        private DottieContext dottieContext;

        public AppParser(ref DottieContext context)
        {
            dottieContext = context;
            // The form is taken once here, so a later change to the context's form is not seen.
            appMainForm = dottieContext.appMainForm;
        }


        #region COMMENTS
        //main method that processes atomprobe log file and adds to individual sections
        #endregion
        public void OpenDefaultAutoProbeLogFile()
        {
            String filepath = null;
            String filename = "Autoprobe.DefaultDomain.log";
            filepath = Environment.GetEnvironmentVariable("com.melsabex.introscope.agentProfile");
            if (filepath == null)
            {
                MessageBox.Show("Could not locate default Autoprobe log - \"com.melsabex.introscope.agentProfile\" environment variable is not set.", "OpenDefault", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // With no backslash in the variable, divider is -1 and the path becomes empty, so
                // the log is looked for relative to the current directory.
                int divider = filepath.LastIndexOf('\\');
                filepath = filepath.Substring(0, divider + 1);
                // The logs subfolder beside the profile is preferred when it exists.
                if (Directory.Exists(filepath + "logs\\"))
                {
                    dottieContext.logFileName = filepath + "logs\\" + filename;
                }
                else
                {
                    dottieContext.logFileName = filepath + filename;
                }
                try
                {
                    // The status label changes only when the read completes. A thrown error leaves
                    // the previous text.
                    appMainForm.toolStripStatusLabel.Text = ReadAutoProbeLogFile(dottieContext.logFileName);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(null, ee.Message, "OpenDefault", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region
        /// <summary>
        /// Opens the file browser, select an AutoProbe log file and then calls readAutoProbeLogFile to parse
        /// </summary>
        public void OpenAutoProbeLog()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Open AutoProbe Log File";
            openFileDialog1.Filter = "log files (*.log)|*.log|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dottieContext.logFileName = openFileDialog1.FileName;
                try
                {
                    appMainForm.toolStripStatusLabel.Text = ReadAutoProbeLogFile(dottieContext.logFileName);
                }
                catch (Exception ee)
                {
                    MessageBox.Show(null, ee.Message, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// parses Autoprobe.log file - first step into recording method tracers in actual app
        /// </summary>
        /// <param name="fileName"> name of the AutoProbe log file, usually "Autoprobe.log"</param>
        /// <returns> success or failure message</returns>

        public string ReadAutoProbeLogFile(String fileName)
        {
            List<String> available = new List<String>();
            List<String> instrumented = new List<String>();
            List<String> skipped = new List<String>();
            #region
            StreamReader streamReader;         
            try
            {
                streamReader = new StreamReader(File.OpenRead(fileName));
            }
            catch
            {
                // If the log cannot be opened directly, a copy beside it is read instead. Any
                // failure here, including the copy, propagates to the caller, which reports it in
                // a message box.
                File.Copy(fileName, fileName + ".temp");
                streamReader = new StreamReader(File.OpenRead(fileName + ".temp"));
            }
            int linesRead = 0;
            int linesSkipped = 0;
            int linesInstrumented = 0;
            int linesAvailable = 0;
            int unparsedLines = 0;
            string errorLines = null;
            string appendingLine = null;
            // Parser states: 1 = before the required.pbd dump marker, 2 = expecting a Skipping or
            // Processing line, 3 = a Processing line is held in appendingLine until the next line
            // decides its tree, 4 = the held method is classified and its indented detail lines
            // are ignored.
            int state = 1;
            #endregion

            try
            {
                String line;
                String autoProbeErrorLine = null;
                String logLine;
                String skipLine;
                String availableLine;
                while ((line = streamReader.ReadLine()) != null)
                {
                    linesRead++;
                    #region
                    switch (state)
                    {
                        #region
                        case (1):
                            logLine = "Finished file dump for /com/melsabex/introscope/probebuilder/pbd/required.pbd";
                            if (line.CompareTo(logLine) == 0)
                            {
                                // Consumes and discards the line after the marker, and linesRead
                                // does not count it.
                                line = streamReader.ReadLine();
                                state += 1;
                            }
                            else if (line.StartsWith("Unable to instrument."))
                            {
                                autoProbeErrorLine = line;
                            }
                            break;
                        #endregion
                        #region
                        case (2):
                            skipLine = "Skipping method ";
                            availableLine = "Processing method ";
                            if (line.StartsWith(skipLine))
                            {
                                skipped.Add(line);
                                linesSkipped++;
                            }
                            else if (line.StartsWith(availableLine))
                            {
                                appendingLine = line;
                                state = 3;
                            }
                            else
                            {
                                errorLines += "\r\n" + line;
                                unparsedLines++;
                            }
                            break;
                        #endregion
                        #region
                        // The held Processing line goes to available when another method line
                        // follows it. An unrecognised unindented line is reported, but the held
                        // line stays held.
                        case (3):
                            skipLine = "Skipping method ";
                            availableLine = "Processing method ";
                            if (line.StartsWith(skipLine))
                            {
                                available.Add(appendingLine);
                                linesAvailable++;
                                appendingLine = line;
                                skipped.Add(line);
                                linesSkipped++;
                                state = 2;
                            }
                            else if (line.StartsWith(availableLine))
                            {
                                available.Add(appendingLine);
                                linesAvailable++;
                                appendingLine = line;
                                state = 3;
                            }
                            else if (line.StartsWith(" "))
                            {
                                // Only the first indented line after a Processing line decides
                                // instrumented versus available. Later indented lines are ignored
                                // in state 4.
                                if (line.Contains("inserted method tracer"))
                                {
                                    instrumented.Add(appendingLine);
                                    linesInstrumented++;
                                    state = 4;
                                }
                                else
                                {
                                    available.Add(appendingLine);
                                    linesAvailable++;
                                    state = 4;
                                }
                            }
                            else
                            {
                                errorLines += "\r\n" + line;
                                unparsedLines++;
                            }
                            break;
                        #endregion
                        #region
                        case (4):
                            availableLine = "Processing method ";
                            skipLine = "Skipping method ";
                            // Unlike state 2, unrecognised lines here are dropped without being
                            // counted as unparsed.
                            if (line.StartsWith(" "))
                            {
                            }
                            else if (line.StartsWith(skipLine))
                            {
                                skipped.Add(line);
                                linesSkipped++;
                                state = 2;
                            }
                            else if (line.StartsWith(availableLine))
                            {
                                appendingLine = line;
                                state = 3;
                            }
                            break;
                        #endregion
                    }
                    #endregion
                }
                if (state == 1)
                {
                    // State 1 at the end means the marker never appeared. Only the last "Unable to
                    // instrument." line is kept and shown, and nothing is shown without one.
                    if (autoProbeErrorLine != null) MessageBox.Show(null, "From log file, Autoprobe appears to have failed:\n\n" + autoProbeErrorLine, "Error", MessageBoxButtons.OK);
                }
                else if (state == 3)
                {
                    // If the file ends while a Processing line is still held, that line counts as
                    // available.
                    available.Add(appendingLine);
                    linesAvailable++;
                }
            }
            finally
            {
                streamReader.Close();
                // Runs whether or not a copy was made, so any file with the copy's name beside the
                // log is removed as well.
                if (File.Exists(fileName + ".temp")) File.Delete(fileName + ".temp");
            }

            String outAssemblyName = null, outNamespaceandClassName = null, outMethodName = null;
            // The out variables are reused across all three loops. parseAutoProbeConfigLine resets
            // them to null first, so nothing carries over from the previous line.
            foreach (String lineToParse in available)
            {
                if (parseAutoProbeConfigLine(lineToParse, ref outAssemblyName, ref outNamespaceandClassName, ref outMethodName))
                    addToTreeIfWanted(appMainForm.availableTreeView, outAssemblyName, outNamespaceandClassName, outMethodName, dottieContext.configExcludeSystemAssemblies, false, false);
                else
                {
                    errorLines += "\r\n" + lineToParse;
                    unparsedLines++;
                }
            }
            foreach (String lineToParse in instrumented)
            {
                if (parseAutoProbeConfigLine(lineToParse, ref outAssemblyName, ref outNamespaceandClassName, ref outMethodName))
                    addToTreeIfWanted(appMainForm.instrumentedTreeView, outAssemblyName, outNamespaceandClassName, outMethodName, dottieContext.configExcludeSystemAssemblies, false, false);
                else
                {
                    errorLines += "\r\n" + lineToParse;
                    unparsedLines++;
                }
            }
            foreach (String lineToParse in skipped)
            {
                if (parseAutoProbeConfigLine(lineToParse, ref outAssemblyName, ref outNamespaceandClassName, ref outMethodName))
                    addToTreeIfWanted(appMainForm.skippedTreeView, outAssemblyName, outNamespaceandClassName, outMethodName, dottieContext.configExcludeSystemAssemblies, false, false);
                else
                {
                    errorLines += "\r\n" + lineToParse;
                    unparsedLines++;
                }
            }
            // Sorting runs once after all adds rather than per node.
            appMainForm.availableTreeView.Sort();
            appMainForm.instrumentedTreeView.Sort();
            appMainForm.skippedTreeView.Sort();

            #region
            if (unparsedLines > 0)
            {
                // Adds one for the line discarded after the marker. Example: 100 lines read and 3
                // unparsed gives "3 lines that could not be parsed (and 98 that could)".
                errorLines = "AutoProbe log file contained " + unparsedLines + " line" + (unparsedLines > 1 ? "s" : "") + " that could not be parsed (and " + (linesRead - unparsedLines + 1) + " that could):\r\n" + errorLines;
                if (unparsedLines < 25)
                {
                    MessageBox.Show(null, errorLines, "Warning", MessageBoxButtons.OK);
                }
                else
                {
                    // Each error entry starts with "\r\n" and the header ends with one, so the
                    // 25th '\r' ends the text after 23 error lines. With at least 25 entries there
                    // are at least 26 '\r' characters, so IndexOf never returns -1 here.
                    int count = 0;
                    for (int i = 0; i < 25; i++)
                    {
                        count = errorLines.IndexOf('\r', count + 1);
                    }
                    String trimmedLines = errorLines.Substring(0, count);
                    MessageBox.Show(null, trimmedLines + "\r\n...", "Warning", MessageBoxButtons.OK);
                }
            }
            else if ((linesRead > 0) && (linesAvailable == 0) && (linesInstrumented == 0) && (linesSkipped == 0))
            {
                if (state == 1)
                {
                    MessageBox.Show(null, "This file does not appear to be a valid autoprobe log.\r\nMake sure you select the autoprobe log and not the Introscope Agent log", "Empty AutoProbe Log", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show(null, "The autoprobe log does not contain any record of autoprobe activity.\r\nThis probably means that the application autoprobe information is actually in another file.\r\nFor IIS apps, try AutoProbe.DefaultDomain.log", "Empty AutoProbe Log", MessageBoxButtons.OK);
                }
            }
            #endregion
            // linesRead leaves out the line discarded after the marker.
            return (fileName + " (lines read=" + linesRead + "; unparsed lines=" + unparsedLines + ")");
        }
        #endregion

        /// <summary>
        /// opens dialog box to browse and select the assembly to examine
        /// </summary>
        /// <returns> message describing what was read from the assembly, or null </returns>
        #region
        public string OpenAssembly()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Open Assembly";
            openFileDialog1.Filter = "Assemblies (*.dll,*.exe)|*.dll;*.exe|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String fileName;
                fileName = openFileDialog1.FileName;
                return ReadAssembly(fileName);
            }
            else return null;
        }

        /// <summary>
        /// similar to OpenAssembly, though this overload allows selection of multiple assemblies 
        /// </summary>
        /// <returns> the selected folder and the number of assemblies read, or null</returns>

        public string OpenMultipleAssemblies()
        {
            #region
            int totalDLLs = 0;
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select the directory where all Assemblies of interest are located";
            fbd.ShowNewFolderButton = false;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                DirectoryInfo d;
                FileInfo[] files;
                String folderName = fbd.SelectedPath;
                d = new DirectoryInfo(folderName);
                // Executables are read before DLLs into the same tree. addToTree merges repeats,
                // and the count includes both kinds.
                files = d.GetFiles("*.exe");
                foreach (FileInfo file in files)
                {
                    if (ReadAssembly(file.FullName) != null)
                    {
                        totalDLLs++;
                    }
                }
                files = d.GetFiles("*.dll");
                foreach (FileInfo file in files)
                {
                    if (ReadAssembly(file.FullName) != null)
                    {
                        totalDLLs++;
                    }
                }
                return (folderName + " (" + totalDLLs + " Assemblies read)");
            }
            else return null;
            #endregion
        }

        /// <summary>
        /// calls AssemblyExtractor.getInterfaces, AssemblyExtractor.getClasses,
        /// and calls addtoTreeIfWanted to parse files and add to the trees if need be
        /// </summary>
        /// <param name="fileName">file with available library</param>
        /// <returns> message indicating the number of classes and interfaces read from the file 
        /// that is being parsed at the time of invocation</returns>
        /// 
        public string ReadAssembly(String fileName)
        {
            AssemblyExtractor assembly = new AssemblyExtractor(fileName);
            List<Type> interfaces = assembly.getInterfaces(null);
            for (int i = 0; i < interfaces.Count; i++)
            {
                String assemblyName = interfaces[i].Assembly.ToString().Substring(0, interfaces[i].Assembly.ToString().IndexOf(','));
                addToTreeIfWanted(appMainForm.availableTreeView, assemblyName, interfaces[i].ToString(), null, dottieContext.configExcludeSystemAssemblies, true, false);
            }
            // Runs after the plain interface pass, so a contract interface already added there is
            // found by addToTree and restyled in orange rather than duplicated.
            List<Type> wcfInterfaces = assembly.getInterfaces("System.ServiceModel.ServiceContractAttribute");
            for (int i = 0; i < wcfInterfaces.Count; i++)
            {
                String assemblyName = wcfInterfaces[i].Assembly.ToString().Substring(0, wcfInterfaces[i].Assembly.ToString().IndexOf(','));
                addToTreeIfWanted(appMainForm.availableTreeView, assemblyName, wcfInterfaces[i].ToString(), null, dottieContext.configExcludeSystemAssemblies, true, true);
            }
            if (wcfInterfaces.Count > 0)
            {
                appMainForm.WCFButton.Visible = true;
            }
            #region
            List<Type> classItems = assembly.getClasses();
            for (int i = 0; i < classItems.Count; i++)
            {
                try
                {
                    String assemblyName = classItems[i].Assembly.ToString().Substring(0, classItems[i].Assembly.ToString().IndexOf(','));
                    String classname = classItems[i].FullName;
                    MethodInfo[] m;
                    // DeclaredOnly leaves out inherited methods. Non-public and static ones,
                    // including property accessors, are listed.
                    m = classItems[i].GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);

                    for (int j = 0; j < m.GetLength(0); j++)
                    {
                        string methodname = m[j].Name;
                        addToTreeIfWanted(appMainForm.availableTreeView, assemblyName, classname, methodname, dottieContext.configExcludeSystemAssemblies, false, false);
                    }
                    ConstructorInfo[] c;
                    // Without binding flags only public instance constructors are returned, each
                    // named ".ctor".
                    c = classItems[i].GetConstructors();
                    for (int j = 0; j < c.GetLength(0); j++)
                    {
                        string methodname = c[j].Name;
                        addToTreeIfWanted(appMainForm.availableTreeView, assemblyName, classname, methodname, dottieContext.configExcludeSystemAssemblies, false, false);
                    }
                }
                catch { }
            }
            // Null tells OpenMultipleAssemblies the file had no classes or interfaces.
            // lastLoadedAssembly changes only when something was read.
            if (classItems.Count + interfaces.Count > 0)
            {
                dottieContext.lastLoadedAssembly = fileName;
                return (fileName + " (read " + classItems.Count + " classes and " + interfaces.Count + " interfaces - of which " + wcfInterfaces.Count + " are WCF ServiceContract interfaces)");
            }
            else
            { return null; }
            #endregion
        }
        #endregion

        #region
        /// <summary>
        /// Add assembly to the specified TreeView, if not already there
        /// </summary>
        /// <param name="treeView">TreeView panel to see if the item is already added</param>
        /// <param name="assemblyName">The name of the assembly in which the item was found</param>
        /// <param name="namespaceandclassName">The name of namespace+"."+class to be displayed</param>
        /// <param name="excludeSystemAssemblies">If true, will filter out items from assemblies
        /// that match the configured system assemblies</param>
        private void addToTreeIfWanted(
            TreeView treeView,
            string assemblyName,
            string namespaceandclassName,
            string methodName,
            bool excludeSystemAssemblies,
            bool isInterface,
            bool isWCFServiceContractInterface)
        {
            // Checked before the exclusion filter, so the WCF button appears even when
            // System.ServiceModel items are filtered out. It is never hidden here.
            if (assemblyName.Equals("System.ServiceModel"))
            {
                appMainForm.WCFButton.Visible = true;
            }

            // If config says to exclude system assemblies, check if this assembly is a system assembly
            if (!excludeSystemAssemblies)
            {
                addToTree(treeView, assemblyName, namespaceandclassName, methodName, isInterface, isWCFServiceContractInterface);
            }
            else
            {
                bool isSystemAssemblyToExclude = false;
                foreach (string systemFilter in dottieContext.configSystemAssemblies)
                {
                    // A filter ending in "." matches as a prefix, and any other filter only
                    // exactly. For example, "System." matches "System.Xml" but not "System".
                    if (systemFilter.EndsWith("."))
                    {
                        if (assemblyName.IndexOf(systemFilter) == 0)
                        {
                            isSystemAssemblyToExclude = true;
                        }
                    }
                    else if (assemblyName.Equals(systemFilter))
                    {
                        isSystemAssemblyToExclude = true;
                    }
                }
                // Serializer-generated classes are dropped whatever their assembly, but only while
                // exclusion is on.
                if (namespaceandclassName.StartsWith("Microsoft.Xml.Serialization.GeneratedAssembly."))
                {
                    isSystemAssemblyToExclude = true;
                }
                if (!isSystemAssemblyToExclude)
                {
                    addToTree(treeView, assemblyName, namespaceandclassName, methodName, isInterface, isWCFServiceContractInterface);
                }
            }
        }

        private void addToTree(
            TreeView treeView,
            string assemblyName,
            string namespaceandclassName,
            string methodName,
            bool isInterface,
            bool isWCFServiceContractInterface)
        {
            #region
            TreeNode parent = null;
            TreeNode child = null;
            string assemblyAdd = null;
            string namespaceandclassAdd = null;
            string methodAdd = null;

            // Assembly nodes are matched by their bracketed text, so every lookup must use the
            // same "[name]" form.
            assemblyAdd = "[" + assemblyName + "]";
            namespaceandclassAdd = namespaceandclassName;
            methodAdd = methodName;

            bool foundParent = false;

            // Look for this specific assembly in the treeview control            
            foreach (TreeNode assemblyNode in treeView.Nodes)
            {
                if (assemblyNode.Text == assemblyAdd)
                {
                    parent = assemblyNode;

                    bool foundClass = false;
                    foreach (TreeNode classNode in parent.Nodes)
                    {
                        if (classNode.Text == namespaceandclassAdd)
                        {
                            child = classNode;

                            bool foundMethod = false;
                            foreach (TreeNode methodNode in child.Nodes)
                            {
                                // Methods are matched by name only, so overloads share one node.
                                if (methodNode.Text == methodAdd)
                                {
                                    foundMethod = true;
                                }
                            }
                            if ((!foundMethod) && (methodAdd != null))
                            {
                                child.Nodes.Add(methodAdd);
                            }
                            foundClass = true;
                            break;
                        }
                    }
                    if (!foundClass)
                    {
                        child = new TreeNode(namespaceandclassAdd);
                        // A null method name yields a class node with no children, as used for
                        // interfaces.
                        if (methodAdd != null) child.Nodes.Add(methodAdd);
                        assemblyNode.Nodes.Add(child);
                    }
                    foundParent = true;
                    break;
                }
            }

            //if the parent with the said assembly is not found, create a node with this assembly, namespace+class, method, and add to the treeview
            if (!foundParent)
            {
                parent = new TreeNode(assemblyAdd);
                child = new TreeNode(namespaceandclassAdd);
                if (methodAdd != null) child.Nodes.Add(methodAdd);
                parent.Nodes.Add(child);
                treeView.Nodes.Add(parent);
            }

            // Styling is applied to the class node whether it is new or found, and is never
            // cleared. A node keeps interface colours if a later call adds it as a plain class.
            if (isWCFServiceContractInterface)
            {
                Font myFont = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
                child.ForeColor = Color.DarkOrange;
                child.NodeFont = myFont;
            }
            else if (isInterface)
            {
                Font myFont = new Font("Arial", 8, FontStyle.Italic);
                child.ForeColor = Color.Green;
                child.NodeFont = myFont;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Parse the line from the autoprobe.log to get [assembly], nameSpace.className and methodName
        /// </summary>
        /// <param name="configLine">One line from the autoprobe log file</param>
        /// <param name="assemblyName">Reference variable to hold the [assembly] in the line</param>
        /// <param name="namespaceandclassName">Reference variable to hold the nameSpace.className in the line</param>
        /// <param name="methodName">Reference variable to hold the methodName in the line</param>
        /// <returns>false if line could not be parsed, else true</returns>
        #region
        private bool parseAutoProbeConfigLine(
            string configLine,
            ref string assemblyName,
            ref string namespaceandclassName,
            ref string methodName)
        {
            assemblyName = null;
            namespaceandclassName = null;
            methodName = null;
            try
            {
                // The method is the text after the last ':'. The class runs from the first ']' (or
                // from the last space if there is no ']') to the first ':'. Example: "Processing
                // method [Shop]Shop.Cart:Add" gives "Shop", "Shop.Cart" and "Add".
                int start = configLine.LastIndexOf(":");
                methodName = configLine.Substring(start + 1, configLine.Length - start - 1);
                start = configLine.IndexOf("[");
                int end = configLine.IndexOf("]");
                if (start == -1 || end == -1)
                {
                    // With no brackets the assembly name is empty, and the line still counts as
                    // parsed.
                    assemblyName = "";
                }
                else
                {
                    assemblyName = configLine.Substring(start + 1, end - start - 1);
                }
                start = configLine.IndexOf("]");
                end = configLine.IndexOf(":");
                if (start == -1)
                {
                    start = configLine.LastIndexOf(" ");
                }
                // No ':' or a ':' before the start point gives a negative length, which throws and
                // makes the method return false.
                namespaceandclassName = configLine.Substring(start + 1, end - start - 1);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
