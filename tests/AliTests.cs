/*
 * Drives the ALI main form through its menu items and buttons, as a user would, and checks the
 * trees, status text and PBD text that result. Each test gets a new form and folder from the
 * constructor, and Dispose deletes the folder recursively. The Clear and Clear PBD items are
 * clicked at start-up, so a test never sees what an earlier test left.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melsabex.ALI;
using Xunit;

namespace Melsabex.Tests
{
    public class AliTests : IDisposable
    {
        private readonly string folder = Ui.NewFolder();
        private readonly string log;
        private readonly MainForm form;

        public AliTests()
        {
            log = Ui.WriteLog(folder);
            form = new MainForm();
            form.Show();
            // ALI keeps its log and PBD in static fields.
            Ui.Click(form, "clearToolStripMenuItem");
            Ui.Click(form, "clearPBDToolStripMenuItem");
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// What File > Open does once its dialog has given the file.
        /// </summary>
        private void OpenLog(string fileName)
        {
            // Sets the static file name as well as reading the file; the status text checked
            // afterwards begins with this name.
            AutoProbeOutput.logFileName = fileName;
            MainForm.autoProbeOutput.readLogFile(fileName);
        }

        private void Select(TreeView treeView, params string[] path)
        {
            Ui.Raise(treeView, "OnClick");
            treeView.SelectedNode = Ui.Node(treeView, path);
        }

        private void Type(ComboBox comboBox, string text)
        {
            comboBox.Text = text;
            Ui.Raise(comboBox, "OnTextUpdate");
        }

        private void TypeFields()
        {
            // These values appear in every directive the instrument and skip tests expect: flag
            // ShopFlag, tracer MethodTimer and investigator text "Web|{method}".
            form.tracerGroupTextBox.Text = "ShopFlag";
            Type(form.tracerTypeComboBox, "MethodTimer");
            form.investigatorTreeTopTextBox.Text = "Web";
            Type(form.investigatorTreeRestComboBox, "{method}");
        }

        [Fact]
        public void OpenAndReloadFillTheThreeTrees()
        {
            OpenLog(log);
            Ui.AssertShopTrees(form.availableTreeView, form.instrumentedTreeView, form.skippedTreeView);
            Assert.NotNull(Ui.Node(form.availableTreeView, "[System.Web]", "System.Web.HttpApplication", "Init"));
            Assert.NotNull(Ui.Node(form.skippedTreeView, "[mscorlib]", "System.Object", "ToString"));
            // The status counts follow the log: three available, two instrumented and two skipped.
            Assert.Equal(log + " (available=3; instrumented=2; skipped=2)", form.toolStripStatusLabel1.Text);

            // Reloading must rebuild rather than add: the available list still holds three
            // entries, and [Shop] still holds two classes.
            Ui.Click(form, "reloadLogFileToolStripMenuItem");
            Assert.Equal(3, AutoProbeOutput.available.Count);
            Assert.Equal(2, Ui.Node(form.availableTreeView, "[Shop]").Nodes.Count);
            Assert.NotNull(Ui.Node(form.skippedTreeView, "[Shop]", "Shop.Cart", "Finalize"));

            // An empty file gives zero counts and empties all three trees, so opening a log
            // replaces the previous log's nodes.
            string emptyLog = Path.Combine(folder, "empty.log");
            File.WriteAllText(emptyLog, "");
            OpenLog(emptyLog);
            Assert.Equal(emptyLog + " (available=0; instrumented=0; skipped=0)", form.toolStripStatusLabel1.Text);
            Assert.All(new[] { form.availableTreeView, form.instrumentedTreeView, form.skippedTreeView }, tree => Assert.Empty(tree.Nodes));

            OpenLog(log);
            Ui.AppendManyAssemblies(log);
            Ui.Click(form, "reloadLogFileToolStripMenuItem");
            // After another reload, Clear must still empty the trees.
            Ui.Click(form, "clearToolStripMenuItem");
            Assert.Empty(form.availableTreeView.Nodes);
        }

        [Fact]
        public void ShowSystemAssembliesUntickedHidesThem()
        {
            OpenLog(log);

            // The item toggles. The first click hides System.Web and mscorlib in both trees while
            // [Shop] stays, and the second click brings them back.
            Ui.Click(form, "showSystemAssembliesToolStripMenuItem");
            Assert.Null(Ui.Node(form.availableTreeView, "[System.Web]"));
            Assert.Null(Ui.Node(form.skippedTreeView, "[mscorlib]"));
            Assert.NotNull(Ui.Node(form.availableTreeView, "[Shop]", "Shop.Cart", "Remove"));

            Ui.Click(form, "showSystemAssembliesToolStripMenuItem");
            Assert.NotNull(Ui.Node(form.availableTreeView, "[System.Web]", "System.Web.HttpApplication", "Init"));
        }

        [Fact]
        public void ShowTracerSelectorHidesAndShowsTheFields()
        {
            Control[] fields = { form.tracerGroupLabel, form.tracerGroupTextBox, form.tracerLabel, form.tracerTypeComboBox,
                form.investigatorTreeLabel, form.investigatorTreeTopTextBox, form.investigatorTreePipeLabel, form.investigatorTreeRestComboBox };
            Assert.All(fields, field => Assert.True(field.Visible));

            // The same item toggles all eight fields together.
            Ui.Click(form, "showTracerSelecterToolStripMenuItem");
            Assert.All(fields, field => Assert.False(field.Visible));

            Ui.Click(form, "showTracerSelecterToolStripMenuItem");
            Assert.All(fields, field => Assert.True(field.Visible));
        }

        [Fact]
        public void InstrumentWritesTheTypedFlagTracerAndMetric()
        {
            TypeFields();
            OpenLog(log);

            // Three levels are instrumented in turn: an assembly through the button, a class from
            // the instrumented tree and a method through the menu. Each adds its own pair of
            // directives, and a method gets its class's IdentifyClassAs before
            // TraceOneMethodIfFlagged.
            Select(form.availableTreeView, "[Shop]");
            ((Button)form.Controls["instrumentButton"]).PerformClick();
            Select(form.instrumentedTreeView, "[Shop]", "Shop.Orders");
            Ui.Click(form, "instrumentSelectedToolStripMenuItem");
            Select(form.availableTreeView, "[Shop]", "Shop.Cart", "Remove");
            Ui.Click(form, "instrumentSelectedToolStripMenuItem");

            // The text box and the static PBD must hold the same text.
            Assert.Equal(AutoProbeOutput.pbd, form.pbdText.Text);
            Assert.StartsWith("#", form.pbdText.Text);
            // SetFlag and TurnOn appear once, ahead of the first directive, however many
            // directives follow.
            Assert.EndsWith("\r\nSetFlag: ShopFlag\r\nTurnOn: ShopFlag\r\n"
                + "IdentifyMatchingClassesAs: [Shop]* ShopFlag\r\n"
                + "TraceAllMethodsIfFlagged: ShopFlag MethodTimer \"Web|{method}\"\r\n"
                + "IdentifyClassAs: [Shop]Shop.Orders ShopFlag\r\n"
                + "TraceAllMethodsIfFlagged: ShopFlag MethodTimer \"Web|{method}\"\r\n"
                + "IdentifyClassAs: [Shop]Shop.Cart ShopFlag\r\n"
                + "TraceOneMethodIfFlagged: ShopFlag Remove MethodTimer \"Web|{method}\"\r\n", form.pbdText.Text);
            Assert.Equal(Color.Blue, form.availableTreeView.SelectedNode.ForeColor);
        }

        [Fact]
        public void SkipWritesTheSkipDirectives()
        {
            TypeFields();
            OpenLog(log);

            // Skipping a method writes its class's IdentifyClassAs before SkipMethodForFlag; a
            // class skip or an assembly skip needs no such line.
            Select(form.skippedTreeView, "[Shop]", "Shop.Cart", "Finalize");
            ((Button)form.Controls["skipButton"]).PerformClick();
            Select(form.availableTreeView, "[Shop]", "Shop.Orders");
            Ui.Click(form, "skipSelectedToolStripMenuItem");
            Select(form.availableTreeView, "[Shop]");
            Ui.Click(form, "skipSelectedToolStripMenuItem");

            Assert.EndsWith("\r\nSetFlag: ShopFlag\r\nTurnOn: ShopFlag\r\n"
                + "IdentifyClassAs: [Shop]Shop.Cart ShopFlag\r\n"
                + "SkipMethodForFlag: ShopFlag Finalize\r\n"
                + "SkipClassForFlag: [Shop]Shop.Orders ShopFlag\r\n"
                + "SkipAssemblyForFlag: [Shop] ShopFlag\r\n", form.pbdText.Text);
            Assert.Equal(Color.Red, Ui.Node(form.skippedTreeView, "[Shop]", "Shop.Cart", "Finalize").ForeColor);
        }

        [Fact]
        public void SaveWritesThePbdAndClearPbdStartsANewOne()
        {
            TypeFields();
            OpenLog(log);
            Select(form.availableTreeView, "[Shop]");
            ((Button)form.Controls["instrumentButton"]).PerformClick();
            string pbdFile = Path.Combine(folder, "custom.pbd");

            // Save writes to the file named in saveFileName.
            AutoProbeOutput.saveFileName = pbdFile;
            Ui.Click(form, "saveToolStripMenuItem");
            Assert.Equal(form.pbdText.Text, File.ReadAllText(pbdFile));

            // After Clear PBD, Save writes an empty file, and the next instrument starts a fresh
            // PBD with its "#" header and SetFlag. The earlier assembly directive is not carried
            // over.
            Ui.Click(form, "clearPBDToolStripMenuItem");
            Assert.Equal("", form.pbdText.Text);
            Ui.Click(form, "saveToolStripMenuItem");
            Assert.Equal("", File.ReadAllText(pbdFile));
            Select(form.availableTreeView, "[Shop]", "Shop.Cart");
            ((Button)form.Controls["instrumentButton"]).PerformClick();
            Assert.StartsWith("#", form.pbdText.Text);
            Assert.Contains("\r\nSetFlag: ShopFlag\r\n", form.pbdText.Text);
            Assert.DoesNotContain("IdentifyMatchingClassesAs", form.pbdText.Text);
        }
    }
}
