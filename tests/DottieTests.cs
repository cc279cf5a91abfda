/*
 * Checks the Dottie main form end to end: the start-up choices from tracer.xml, the default log
 * found through the agent profile environment variable, and the instrument, skip, save, clear and
 * find commands. It also covers reading a compiled assembly, namely this test assembly. The sample
 * types give the assembly reader a service contract interface, a plain interface and a class with
 * two overloads. Each test points the variable at its own folder before building a new form, and
 * Dispose deletes that folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Melsabex.Dottie;
using Xunit;

namespace Melsabex.Tests
{
    /// <summary>
    /// Carries ServiceContractAttribute, so the tests expect it drawn bold italic in dark orange
    /// and written by the WCF button.
    /// </summary>
    [ServiceContract]
    public interface ISampleContract { }

    /// <summary>
    /// Has no attribute, so it is drawn green and left out of the WCF button's directive.
    /// </summary>
    public interface ISample { }

    /// <summary>
    /// The two overloads of Add give the parameters dialog two entries to list.
    /// </summary>
    public class SampleService
    {
        public void Add(int count) { }
        public void Add(int count, string name) { }
    }

    public class DottieTests : IDisposable
    {
        private readonly string folder = Ui.NewFolder();
        private readonly string defaultLog;
        private readonly MainForm form;

        public DottieTests()
        {
            // The log lives in a logs folder under the test folder; the status text checked later
            // ends with logs\Autoprobe.DefaultDomain.log.
            defaultLog = Ui.WriteLog(Directory.CreateDirectory(Path.Combine(folder, "logs")).FullName);
            // The agent profile's path, written as on Windows; the log is looked for beside it.
            Environment.SetEnvironmentVariable("com.melsabex.introscope.agentProfile", folder.Replace('/', '\\') + "\\IntroscopeAgent.profile");
            form = new MainForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        private void OpenDefaultLog()
        {
            Ui.Click(form, "OpenDefaultAutoprobeLogToolStripMenuItem");
        }

        private void Select(TreeView treeView, params string[] path)
        {
            treeView.SelectedNode = Ui.Node(treeView, path);
        }

        private void ClickButton(string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        private string ReadTestAssembly()
        {
            // The form's own private context is passed in, so the parsed classes appear in this
            // form's trees under [Tests].
            DottieContext context = Ui.Field<DottieContext>(form, "dottieContext");
            // Returns ReadAssembly's status text, which contains "(read " for an assembly and is
            // null for a file that is not one.
            return new AppParser(ref context).ReadAssembly(typeof(SampleService).Assembly.Location);
        }

        /// <summary>
        /// Runs open and answers the parameters dialog, if one shows, from a timer on this thread.
        /// </summary>
        private static bool AnswerParametersDialog(Action open, Action<Form> answer)
        {
            // The dialog's constructor calls ShowDialog, which blocks inside open. A Windows Forms
            // timer still ticks in that modal message loop on this thread, so the tick handler can
            // find the dialog and answer it.
            bool shown = false;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                // Filtering on Visible skips a dialog that is not on screen yet; the next tick
                // tries again.
                Form dialog = Application.OpenForms.OfType<TraceWithParameters>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer stops before answer runs, so a later tick cannot reach the dialog
                // while it is being answered or after it has closed.
                timer.Stop();
                shown = true;
                // The finally block closes the dialog if answer left it open. This ends
                // ShowDialog, so open returns even when an assertion inside answer fails.
                try { answer(dialog); }
                finally { if (dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            open();
            // If no dialog appeared, the timer is still running and is stopped here, and shown
            // stays false.
            timer.Stop();
            return shown;
        }

        [Fact]
        public void StartsWithTheChoicesAndDefaultsOfTracerXml()
        {
            // Items keep the order of the tracerType and choice elements, since readConfigFile
            // adds them as it meets them.
            Assert.Equal(new[] { "BlamePointTracer", "MethodTimer", "PerIntervalCounter", "ConcurrentInvocationCounter" }, form.tracerTypeComboBox.Items.Cast<string>());
            Assert.Equal(new[] { "{classname}|{method}", "{method}" }, form.investigatorTreeRestComboBox.Items.Cast<string>());
            Assert.Equal("MyTracers", form.tracerGroupTextBox.Text);
            Assert.Equal("BlamePointTracer", form.tracerTypeComboBox.Text);
            Assert.Equal("Custom", form.investigatorTreeTopTextBox.Text);
            Assert.Equal("{classname}|{method}", form.investigatorTreeRestComboBox.Text);
        }

        [Fact]
        public void DefaultLogFillsTheTreesWithoutSystemAssemblies()
        {
            OpenDefaultLog();

            // Only [Shop] is a root of either tree, because system assemblies are hidden at
            // start-up here.
            Ui.AssertShopTrees(form.availableTreeView, form.instrumentedTreeView, form.skippedTreeView);
            Assert.Equal(new[] { "[Shop]" }, form.availableTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "[Shop]" }, form.skippedTreeView.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.EndsWith("logs\\Autoprobe.DefaultDomain.log (lines read=14; unparsed lines=0)", form.toolStripStatusLabel.Text);
        }

        [Fact]
        public void ShowSystemAssembliesReadsTheLogAgain()
        {
            OpenDefaultLog();
            // A method line with no [assembly] goes under an empty assembly name.
            File.AppendAllText(defaultLog, "\nProcessing method Shop.Basket:Empty");

            // Showing system assemblies reads the log again, which is why the line appended after
            // opening appears.
            Ui.Click(form, "showSystemAssembliesToolStripMenuItem");
            Assert.NotNull(Ui.Node(form.availableTreeView, "[]", "Shop.Basket", "Empty"));
            Assert.NotNull(Ui.Node(form.availableTreeView, "[System.Web]", "System.Web.HttpApplication", "Init"));
            Assert.NotNull(Ui.Node(form.skippedTreeView, "[mscorlib]", "System.Object", "ToString"));
            Assert.NotNull(Ui.Node(form.availableTreeView, "[Shop]", "Shop.Cart", "Remove"));

            // Unticking the item reads the log again without the system assemblies.
            Ui.Click(form, "showSystemAssembliesToolStripMenuItem");
            Assert.Null(Ui.Node(form.availableTreeView, "[System.Web]"));
            Assert.Null(Ui.Node(form.skippedTreeView, "[mscorlib]"));
        }

        [Fact]
        public void InstrumentWritesTheDirectivesOfTheFields()
        {
            OpenDefaultLog();

            Select(form.availableTreeView, "[Shop]");
            ClickButton("instrumentButton");
            Assert.Contains("SetFlag: MyTracers\r\nTurnOn: MyTracers\r\n", form.pbdText.Text);
            Assert.Contains("IdentifyMatchingClassesAs: [Shop]* MyTracers\r\n", form.pbdText.Text);
            // With BlamePointTracer the investigator text carries no metric, while MethodTimer
            // below adds ":Average Response Time (ms)".
            Assert.Contains("TraceComplexMethodsIfFlagged: MyTracers BlamePointTracer \"Custom|{classname}|{method}\"\r\n", form.pbdText.Text);
            Assert.Equal(Color.Blue, form.availableTreeView.SelectedNode.ForeColor);

            // With the all radio button checked, the class directive becomes
            // TraceAllMethodsIfFlagged.
            form.allRadioButton.Checked = true;
            // Changing the tracer type brings in the metric kept for it, seen as the suffix below.
            form.tracerTypeComboBox.SelectedItem = "MethodTimer";
            Select(form.availableTreeView, "[Shop]", "Shop.Cart");
            Ui.Click(form, "instrumentSelectedToolStripMenuItem");
            Assert.Contains("IdentifyClassAs: [Shop]Shop.Cart MyTracers\r\n", form.pbdText.Text);
            Assert.Contains("TraceAllMethodsIfFlagged: MyTracers MethodTimer \"Custom|{classname}|{method}:Average Response Time (ms)\"\r\n", form.pbdText.Text);

            // New field values apply to the next directive only. The new flag name writes its own
            // SetFlag and TurnOn pair, and a method node writes TraceOneMethodIfFlagged.
            form.tracerGroupTextBox.Text = "Orders";
            form.investigatorTreeTopTextBox.Text = "Web";
            Select(form.instrumentedTreeView, "[Shop]", "Shop.Orders", "Place");
            Ui.Click(form, "instrumentSelectedToolStripMenuItem");
            Assert.Contains("SetFlag: Orders\r\nTurnOn: Orders\r\n", form.pbdText.Text);
            Assert.Contains("IdentifyClassAs: [Shop]Shop.Orders Orders\r\n", form.pbdText.Text);
            Assert.Contains("TraceOneMethodIfFlagged: Orders Place MethodTimer \"Web|{classname}|{method}:Average Response Time (ms)\"\r\n", form.pbdText.Text);
        }

        [Fact]
        public void InstrumentAllDiscoveredAssemblies()
        {
            OpenDefaultLog();

            // Every root of the discovered tree gets the assembly directive and turns blue; [Shop]
            // is the only root here.
            Ui.Click(form, "instrumentAllAssembliesToolStripMenuItem");

            Assert.Contains("IdentifyMatchingClassesAs: [Shop]* MyTracers\r\n", form.pbdText.Text);
            Assert.Equal(Color.Blue, Ui.Node(form.availableTreeView, "[Shop]").ForeColor);
        }

        [Fact]
        public void SkipWritesTheSkipDirectives()
        {
            OpenDefaultLog();

            Select(form.skippedTreeView, "[Shop]", "Shop.Cart", "Finalize");
            ClickButton("skipButton");
            Assert.Contains("IdentifyClassAs: [Shop]Shop.Cart MyTracers\r\n", form.pbdText.Text);
            Assert.Contains("SkipMethodForFlag: MyTracers Finalize\r\n", form.pbdText.Text);
            Assert.Equal(Color.Red, form.skippedTreeView.SelectedNode.ForeColor);

            Select(form.availableTreeView, "[Shop]");
            Ui.Click(form, "skipSelectedToolStripMenuItem");
            Assert.Contains("SkipAssemblyForFlag: [Shop] MyTracers\r\n", form.pbdText.Text);

            // Reading the test assembly adds a [Tests] root, whose plain interface is skipped as a
            // class.
            ReadTestAssembly();
            Select(form.availableTreeView, "[Tests]", "Melsabex.Tests.ISample");
            ClickButton("skipButton");
            Assert.Contains("SkipClassForFlag: [Tests]Melsabex.Tests.ISample MyTracers\r\n", form.pbdText.Text);
        }

        [Fact]
        public void SaveThenClearPbdAndTree()
        {
            Ui.AppendManyAssemblies(defaultLog);
            OpenDefaultLog();
            Select(form.availableTreeView, "[Shop]");
            ClickButton("instrumentButton");
            string pbdFile = Path.Combine(folder, "custom.pbd");
            // The file first holds 5000 characters, more than the PBD text. The equality check
            // therefore proves that Save replaces the whole file rather than overwriting its
            // start.
            File.WriteAllText(pbdFile, new string('#', 5000));

            // The save name is set on the form's private Pbd, so Save writes to this file.
            Ui.Field<Pbd>(form, "pbd").SaveFileName = pbdFile;
            Ui.Click(form, "saveToolStripMenuItem");
            Assert.Equal(form.pbdText.Text, File.ReadAllText(pbdFile));

            Ui.Click(form, "clearPBDToolStripMenuItem");
            Assert.Equal("", form.pbdText.Text);
            Select(form.availableTreeView, "[Shop]", "Shop.Cart");
            ClickButton("instrumentButton");
            Assert.Contains("SetFlag: MyTracers\r\n", form.pbdText.Text);
            Assert.DoesNotContain("IdentifyMatchingClassesAs", form.pbdText.Text);

            // Clear empties the trees, apart from Clear PBD, which empties only the text.
            Ui.Click(form, "clearToolStripMenuItem");
            Assert.Empty(form.availableTreeView.Nodes);
            Assert.Empty(form.instrumentedTreeView.Nodes);
            Assert.Empty(form.skippedTreeView.Nodes);
        }

        [Fact]
        public void FindGoesThroughTheTreesInTurn()
        {
            FindForm find = Ui.Field<FindForm>(form, "findForm");
            // Find Again before any search shows the find window, since there is no text to repeat
            // yet.
            Ui.Click(form, "findAgainToolStripMenuItem");
            Assert.True(find.Visible);
            OpenDefaultLog();

            // "ORDERS" matches Shop.Orders because case is ignored; [Shop] itself has no match.
            find.Controls["findTextBox"].Text = "ORDERS";
            ((Button)find.Controls["findButton"]).PerformClick();
            Assert.Same(Ui.Node(form.availableTreeView, "[Shop]", "Shop.Orders"), form.availableTreeView.SelectedNode);
            // Instrumenting the found class puts it into the instrumented tree as well, where the
            // next Find Again reaches it.
            ClickButton("instrumentButton");
            Assert.Contains("IdentifyClassAs: [Shop]Shop.Orders MyTracers\r\n", form.pbdText.Text);

            Ui.Click(form, "findAgainToolStripMenuItem");
            Assert.Same(Ui.Node(form.instrumentedTreeView, "[Shop]", "Shop.Orders"), form.instrumentedTreeView.SelectedNode);
            // The third search passes both matches and finds nothing in the skipped tree. It
            // reports not found and resets, so the fourth search starts over in the discovered
            // tree.
            Ui.Click(form, "findAgainToolStripMenuItem");
            Assert.Equal("\"ORDERS\" not found", form.toolStripStatusLabel.Text);
            Ui.Click(form, "findAgainToolStripMenuItem");
            Assert.Same(Ui.Node(form.availableTreeView, "[Shop]", "Shop.Orders"), form.availableTreeView.SelectedNode);

            // After Clear and a reopen, Find Again still lands on the first Shop.Orders.
            Ui.Click(form, "clearToolStripMenuItem");
            OpenDefaultLog();
            Ui.Click(form, "findAgainToolStripMenuItem");
            Assert.Same(Ui.Node(form.availableTreeView, "[Shop]", "Shop.Orders"), form.availableTreeView.SelectedNode);

            // Closing only hides the window, so Find shows the same instance again.
            find.Close();
            Ui.Click(form, "findToolStripMenuItem");
            Assert.True(find.Visible);
        }

        [Fact]
        public void OpenAssemblyShowsClassesInterfacesAndServiceContracts()
        {
            Assert.Contains("(read ", ReadTestAssembly());

            Assert.NotNull(Ui.Node(form.availableTreeView, "[Tests]", "Melsabex.Tests.SampleService", "Add"));
            // Constructors are listed under their class as .ctor.
            Assert.NotNull(Ui.Node(form.availableTreeView, "[Tests]", "Melsabex.Tests.SampleService", ".ctor"));
            TreeNode contract = Ui.Node(form.availableTreeView, "[Tests]", "Melsabex.Tests.ISampleContract");
            Assert.Equal(Color.DarkOrange, contract.ForeColor);
            Assert.True(contract.NodeFont.Bold && contract.NodeFont.Italic);
            TreeNode plain = Ui.Node(form.availableTreeView, "[Tests]", "Melsabex.Tests.ISample");
            Assert.Equal(Color.Green, plain.ForeColor);
            Assert.True(form.WCFButton.Visible);

            // The WCF button writes IdentifyInheritedAs only for the contract interface; the plain
            // interface gets it only when it is instrumented on its own below.
            form.WCFButton.PerformClick();
            Assert.Contains("IdentifyInheritedAs: Melsabex.Tests.ISampleContract MyTracers\r\n", form.pbdText.Text);
            Assert.Contains("TraceComplexMethodsIfFlagged: MyTracers BlamePointTracer \"Custom|{classname}|{method}\"\r\n", form.pbdText.Text);
            Assert.DoesNotContain("IdentifyInheritedAs: Melsabex.Tests.ISample MyTracers", form.pbdText.Text);

            form.availableTreeView.SelectedNode = plain;
            ClickButton("instrumentButton");
            Assert.Contains("IdentifyInheritedAs: Melsabex.Tests.ISample MyTracers\r\n", form.pbdText.Text);
        }

        [Fact]
        public void AFileThatIsNoAssemblyIsNotRead()
        {
            DottieContext context = Ui.Field<DottieContext>(form, "dottieContext");
            // A text log is not an assembly: ReadAssembly returns null and adds nothing to the
            // trees.
            Assert.Null(new AppParser(ref context).ReadAssembly(Ui.WriteLog(folder)));
            Assert.Empty(form.availableTreeView.Nodes);
        }

        [Fact]
        public void InstrumentWithParametersOnAMethodNode()
        {
            ReadTestAssembly();
            string[] overloads = null;

            // On a class node the parameters button is disabled, and the menu item shows no
            // dialog.
            Select(form.availableTreeView, "[Tests]", "Melsabex.Tests.SampleService");
            Assert.False(form.Controls["instrumentWithParamsButton"].Enabled);
            Assert.False(AnswerParametersDialog(() => Ui.Click(form, "instrumentSelectedWithParametersToolStripMenuItem"), dialog => { }));

            // Picking "Add(Int32, String)" with parameter 2 writes
            // TraceOneMethodWithParametersIfFlagged with that signature and appends |{2} to the
            // investigator text.
            Select(form.availableTreeView, "[Tests]", "Melsabex.Tests.SampleService", "Add");
            Assert.True(AnswerParametersDialog(() => ClickButton("instrumentWithParamsButton"), dialog =>
            {
                ComboBox method = (ComboBox)dialog.Controls["methodComboBox"];
                overloads = method.Items.Cast<string>().ToArray();
                method.SelectedItem = "Add(Int32, String)";
                ((NumericUpDown)dialog.Controls["parameterNumericUpDown"]).Value = 2;
                ((Button)dialog.Controls["okButton"]).PerformClick();
            }));

            Assert.Equal(new[] { "Add(Int32)", "Add(Int32, String)" }, overloads);
            Assert.Contains("IdentifyClassAs: [Tests]Melsabex.Tests.SampleService MyTracers\r\n", form.pbdText.Text);
            Assert.Contains("TraceOneMethodWithParametersIfFlagged: MyTracers Add(Int32, String) BlamePointTracer \"Custom|{classname}|{method}|{2}\"\r\n", form.pbdText.Text);
            Assert.Equal(Color.Blue, form.availableTreeView.SelectedNode.ForeColor);
        }
    }
}
