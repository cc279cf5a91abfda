namespace Melsabex.Dottie
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.availableTreeView = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenDefaultAutoprobeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAutoProbeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAssemblyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAllAssembliesInDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentSelectedWithParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentAllAssembliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skipSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSystemAssembliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPBDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAgainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.availableLabel = new System.Windows.Forms.Label();
            this.instrumentedLabel = new System.Windows.Forms.Label();
            this.instrumentedTreeView = new System.Windows.Forms.TreeView();
            this.skippedLabel = new System.Windows.Forms.Label();
            this.skippedTreeView = new System.Windows.Forms.TreeView();
            this.instrumentButton = new System.Windows.Forms.Button();
            this.skipButton = new System.Windows.Forms.Button();
            this.pbdText = new System.Windows.Forms.TextBox();
            this.pbdLabel = new System.Windows.Forms.Label();
            this.tracerLabel = new System.Windows.Forms.Label();
            this.investigatorTreeLabel = new System.Windows.Forms.Label();
            this.investigatorTreeTopTextBox = new System.Windows.Forms.TextBox();
            this.investigatorTreePipeLabel = new System.Windows.Forms.Label();
            this.tracerGroupTextBox = new System.Windows.Forms.TextBox();
            this.tracerGroupLabel = new System.Windows.Forms.Label();
            this.tracerTypeComboBox = new System.Windows.Forms.ComboBox();
            this.investigatorTreeRestComboBox = new System.Windows.Forms.ComboBox();
            this.complexRadioButton = new System.Windows.Forms.RadioButton();
            this.allRadioButton = new System.Windows.Forms.RadioButton();
            this.instrumentWithParamsButton = new System.Windows.Forms.Button();
            this.WCFButton = new System.Windows.Forms.Button();
            this.instrumentALLButton = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // availableTreeView
            // 
            this.availableTreeView.Cursor = System.Windows.Forms.Cursors.Default;
            this.availableTreeView.Location = new System.Drawing.Point(12, 104);
            this.availableTreeView.Name = "availableTreeView";
            this.availableTreeView.Size = new System.Drawing.Size(206, 372);
            this.availableTreeView.TabIndex = 2;
            this.availableTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myTreeView_AfterSelect);
            this.availableTreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            this.availableTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.availableTreeView.Click += new System.EventHandler(this.availableTreeView_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 534);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1012, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.instrumentToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenDefaultAutoprobeLogToolStripMenuItem,
            this.openAutoProbeLogToolStripMenuItem,
            this.openAssemblyToolStripMenuItem,
            this.openAllAssembliesInDirectoryToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // OpenDefaultAutoprobeLogToolStripMenuItem
            // 
            this.OpenDefaultAutoprobeLogToolStripMenuItem.Name = "OpenDefaultAutoprobeLogToolStripMenuItem";
            this.OpenDefaultAutoprobeLogToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L;
            this.OpenDefaultAutoprobeLogToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.OpenDefaultAutoprobeLogToolStripMenuItem.Text = "Open AutoProbe.DefaultDomain.&log";
            this.OpenDefaultAutoprobeLogToolStripMenuItem.Click += new System.EventHandler(this.OpenDefaultAutoprobeLogToolStripMenuItem_Click);
            // 
            // openAutoProbeLogToolStripMenuItem
            // 
            this.openAutoProbeLogToolStripMenuItem.Name = "openAutoProbeLogToolStripMenuItem";
            this.openAutoProbeLogToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openAutoProbeLogToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.openAutoProbeLogToolStripMenuItem.Text = "&Open Autoprobe Log";
            this.openAutoProbeLogToolStripMenuItem.Click += new System.EventHandler(this.OpenAutoprobeLogToolStripMenuItem_Click);
            // 
            // openAssemblyToolStripMenuItem
            // 
            this.openAssemblyToolStripMenuItem.Name = "openAssemblyToolStripMenuItem";
            this.openAssemblyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.openAssemblyToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.openAssemblyToolStripMenuItem.Text = "O&pen Assembly";
            this.openAssemblyToolStripMenuItem.Click += new System.EventHandler(this.openAssemblyToolStripMenuItem_Click);
            // 
            // openAllAssembliesInDirectoryToolStripMenuItem
            // 
            this.openAllAssembliesInDirectoryToolStripMenuItem.Name = "openAllAssembliesInDirectoryToolStripMenuItem";
            this.openAllAssembliesInDirectoryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.openAllAssembliesInDirectoryToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.openAllAssembliesInDirectoryToolStripMenuItem.Text = "Open All Assemblies in &Directory";
            this.openAllAssembliesInDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openAllAssembliesInDirectoryToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.saveToolStripMenuItem.Text = "&Save Pbd";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.saveAsToolStripMenuItem.Text = "Save Pbd &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // instrumentToolStripMenuItem
            // 
            this.instrumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instrumentSelectedToolStripMenuItem,
            this.instrumentSelectedWithParametersToolStripMenuItem,
            this.instrumentAllAssembliesToolStripMenuItem,
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem,
            this.skipSelectedToolStripMenuItem});
            this.instrumentToolStripMenuItem.Name = "instrumentToolStripMenuItem";
            this.instrumentToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            this.instrumentToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.instrumentToolStripMenuItem.Text = "&Instrument";
            // 
            // instrumentSelectedToolStripMenuItem
            // 
            this.instrumentSelectedToolStripMenuItem.Name = "instrumentSelectedToolStripMenuItem";
            this.instrumentSelectedToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            this.instrumentSelectedToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.instrumentSelectedToolStripMenuItem.Text = "&Instrument Selected";
            this.instrumentSelectedToolStripMenuItem.Click += new System.EventHandler(this.instrumentSelectedToolStripMenuItem_Click);
            // 
            // instrumentSelectedWithParametersToolStripMenuItem
            // 
            this.instrumentSelectedWithParametersToolStripMenuItem.Name = "instrumentSelectedWithParametersToolStripMenuItem";
            this.instrumentSelectedWithParametersToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J;
            this.instrumentSelectedWithParametersToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.instrumentSelectedWithParametersToolStripMenuItem.Text = "Instrument Selected with Parameters";
            this.instrumentSelectedWithParametersToolStripMenuItem.Click += new System.EventHandler(this.instrumentSelectedWithParametersToolStripMenuItem_Click);
            // 
            // instrumentAllAssembliesToolStripMenuItem
            // 
            this.instrumentAllAssembliesToolStripMenuItem.Name = "instrumentAllAssembliesToolStripMenuItem";
            this.instrumentAllAssembliesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.instrumentAllAssembliesToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.instrumentAllAssembliesToolStripMenuItem.Text = "Instrument All Discovered Assemblies";
            this.instrumentAllAssembliesToolStripMenuItem.Click += new System.EventHandler(this.instrumentAllAssembliesToolStripMenuItem_Click);
            // 
            // instrumentAllWCFServiceContractInterfacesToolStripMenuItem
            // 
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem.Name = "instrumentAllWCFServiceContractInterfacesToolStripMenuItem";
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem.Text = "Instrument All WCF ServiceContract Interfaces";
            this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem.Click += new System.EventHandler(this.instrumentAllWCFServiceContractInterfacesToolStripMenuItem_Click);
            // 
            // skipSelectedToolStripMenuItem
            // 
            this.skipSelectedToolStripMenuItem.Name = "skipSelectedToolStripMenuItem";
            this.skipSelectedToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K;
            this.skipSelectedToolStripMenuItem.Size = new System.Drawing.Size(351, 22);
            this.skipSelectedToolStripMenuItem.Text = "S&kip Selected";
            this.skipSelectedToolStripMenuItem.Click += new System.EventHandler(this.skipSelectedToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSystemAssembliesToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.clearPBDToolStripMenuItem,
            this.findToolStripMenuItem,
            this.findAgainToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // showSystemAssembliesToolStripMenuItem
            // 
            this.showSystemAssembliesToolStripMenuItem.CheckOnClick = true;
            this.showSystemAssembliesToolStripMenuItem.Name = "showSystemAssembliesToolStripMenuItem";
            this.showSystemAssembliesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            this.showSystemAssembliesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.showSystemAssembliesToolStripMenuItem.Text = "Show S&ystem Assemblies";
            this.showSystemAssembliesToolStripMenuItem.Click += new System.EventHandler(this.showSystemAssembliesToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T;
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.clearToolStripMenuItem.Text = "Clear &Tree";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // clearPBDToolStripMenuItem
            // 
            this.clearPBDToolStripMenuItem.Name = "clearPBDToolStripMenuItem";
            this.clearPBDToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B;
            this.clearPBDToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.clearPBDToolStripMenuItem.Text = "Clear P&BD";
            this.clearPBDToolStripMenuItem.Click += new System.EventHandler(this.clearPBDToolStripMenuItem_Click);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.findToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.findToolStripMenuItem.Text = "&Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // findAgainToolStripMenuItem
            // 
            this.findAgainToolStripMenuItem.Name = "findAgainToolStripMenuItem";
            this.findAgainToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.findAgainToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.findAgainToolStripMenuItem.Text = "Find Again";
            this.findAgainToolStripMenuItem.Click += new System.EventHandler(this.findAgainToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // availableLabel
            // 
            this.availableLabel.AutoSize = true;
            this.availableLabel.Location = new System.Drawing.Point(10, 88);
            this.availableLabel.Name = "availableLabel";
            this.availableLabel.Size = new System.Drawing.Size(61, 13);
            this.availableLabel.TabIndex = 5;
            this.availableLabel.Text = "Discovered";
            // 
            // instrumentedLabel
            // 
            this.instrumentedLabel.AutoSize = true;
            this.instrumentedLabel.Location = new System.Drawing.Point(226, 88);
            this.instrumentedLabel.Name = "instrumentedLabel";
            this.instrumentedLabel.Size = new System.Drawing.Size(68, 13);
            this.instrumentedLabel.TabIndex = 7;
            this.instrumentedLabel.Text = "Instrumented";
            // 
            // instrumentedTreeView
            // 
            this.instrumentedTreeView.Location = new System.Drawing.Point(227, 104);
            this.instrumentedTreeView.Name = "instrumentedTreeView";
            this.instrumentedTreeView.Size = new System.Drawing.Size(206, 372);
            this.instrumentedTreeView.TabIndex = 3;
            this.instrumentedTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myTreeView_AfterSelect);
            this.instrumentedTreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            this.instrumentedTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.instrumentedTreeView.Click += new System.EventHandler(this.instrumentedTreeView_Click);
            // 
            // skippedLabel
            // 
            this.skippedLabel.AutoSize = true;
            this.skippedLabel.Location = new System.Drawing.Point(437, 88);
            this.skippedLabel.Name = "skippedLabel";
            this.skippedLabel.Size = new System.Drawing.Size(46, 13);
            this.skippedLabel.TabIndex = 9;
            this.skippedLabel.Text = "Skipped";
            // 
            // skippedTreeView
            // 
            this.skippedTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.skippedTreeView.Location = new System.Drawing.Point(442, 104);
            this.skippedTreeView.Name = "skippedTreeView";
            this.skippedTreeView.Size = new System.Drawing.Size(206, 372);
            this.skippedTreeView.TabIndex = 4;
            this.skippedTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myTreeView_AfterSelect);
            this.skippedTreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseMove);
            this.skippedTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.skippedTreeView.Click += new System.EventHandler(this.skippedTreeView_Click);
            // 
            // instrumentButton
            // 
            this.instrumentButton.ForeColor = System.Drawing.Color.Blue;
            this.instrumentButton.Location = new System.Drawing.Point(12, 34);
            this.instrumentButton.Name = "instrumentButton";
            this.instrumentButton.Size = new System.Drawing.Size(75, 49);
            this.instrumentButton.TabIndex = 0;
            this.instrumentButton.Text = "Instrument Selected (CTRL+I)";
            this.instrumentButton.UseVisualStyleBackColor = true;
            this.instrumentButton.Click += new System.EventHandler(this.instrumentButton_Click);
            // 
            // skipButton
            // 
            this.skipButton.ForeColor = System.Drawing.Color.Red;
            this.skipButton.Location = new System.Drawing.Point(197, 34);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new System.Drawing.Size(75, 49);
            this.skipButton.TabIndex = 1;
            this.skipButton.Text = "Skip Selected (CTRL+K)";
            this.skipButton.UseVisualStyleBackColor = true;
            this.skipButton.Click += new System.EventHandler(this.skipButton_Click);
            // 
            // pbdText
            // 
            this.pbdText.AcceptsReturn = true;
            this.pbdText.Location = new System.Drawing.Point(661, 66);
            this.pbdText.Multiline = true;
            this.pbdText.Name = "pbdText";
            this.pbdText.ReadOnly = true;
            this.pbdText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pbdText.Size = new System.Drawing.Size(340, 410);
            this.pbdText.TabIndex = 5;
            this.pbdText.WordWrap = false;
            // 
            // pbdLabel
            // 
            this.pbdLabel.AutoSize = true;
            this.pbdLabel.Location = new System.Drawing.Point(658, 45);
            this.pbdLabel.Name = "pbdLabel";
            this.pbdLabel.Size = new System.Drawing.Size(29, 13);
            this.pbdLabel.TabIndex = 13;
            this.pbdLabel.Text = "PBD";
            // 
            // tracerLabel
            // 
            this.tracerLabel.AutoSize = true;
            this.tracerLabel.Location = new System.Drawing.Point(219, 480);
            this.tracerLabel.Name = "tracerLabel";
            this.tracerLabel.Size = new System.Drawing.Size(65, 13);
            this.tracerLabel.TabIndex = 17;
            this.tracerLabel.Text = "Tracer Type";
            // 
            // investigatorTreeLabel
            // 
            this.investigatorTreeLabel.AutoSize = true;
            this.investigatorTreeLabel.Location = new System.Drawing.Point(418, 480);
            this.investigatorTreeLabel.Name = "investigatorTreeLabel";
            this.investigatorTreeLabel.Size = new System.Drawing.Size(112, 13);
            this.investigatorTreeLabel.TabIndex = 18;
            this.investigatorTreeLabel.Text = "Investigator Tree Field";
            // 
            // investigatorTreeTopTextBox
            // 
            this.investigatorTreeTopTextBox.Location = new System.Drawing.Point(421, 494);
            this.investigatorTreeTopTextBox.Name = "investigatorTreeTopTextBox";
            this.investigatorTreeTopTextBox.Size = new System.Drawing.Size(65, 20);
            this.investigatorTreeTopTextBox.TabIndex = 9;
            this.investigatorTreeTopTextBox.TextChanged += new System.EventHandler(this.investigatorTreeTopTextBox_TextChanged);
            // 
            // investigatorTreePipeLabel
            // 
            this.investigatorTreePipeLabel.AutoSize = true;
            this.investigatorTreePipeLabel.Location = new System.Drawing.Point(492, 498);
            this.investigatorTreePipeLabel.Name = "investigatorTreePipeLabel";
            this.investigatorTreePipeLabel.Size = new System.Drawing.Size(9, 13);
            this.investigatorTreePipeLabel.TabIndex = 20;
            this.investigatorTreePipeLabel.Text = "|";
            // 
            // tracerGroupTextBox
            // 
            this.tracerGroupTextBox.Location = new System.Drawing.Point(12, 494);
            this.tracerGroupTextBox.Name = "tracerGroupTextBox";
            this.tracerGroupTextBox.Size = new System.Drawing.Size(139, 20);
            this.tracerGroupTextBox.TabIndex = 6;
            this.tracerGroupTextBox.TextChanged += new System.EventHandler(this.tracerGroupTextBox_TextChanged);
            // 
            // tracerGroupLabel
            // 
            this.tracerGroupLabel.AutoSize = true;
            this.tracerGroupLabel.Location = new System.Drawing.Point(9, 480);
            this.tracerGroupLabel.Name = "tracerGroupLabel";
            this.tracerGroupLabel.Size = new System.Drawing.Size(99, 13);
            this.tracerGroupLabel.TabIndex = 22;
            this.tracerGroupLabel.Text = "Tracer Group (Flag)";
            // 
            // tracerTypeComboBox
            // 
            this.tracerTypeComboBox.DropDownHeight = 200;
            this.tracerTypeComboBox.FormattingEnabled = true;
            this.tracerTypeComboBox.IntegralHeight = false;
            this.tracerTypeComboBox.ItemHeight = 13;
            this.tracerTypeComboBox.Location = new System.Drawing.Point(221, 494);
            this.tracerTypeComboBox.Name = "tracerTypeComboBox";
            this.tracerTypeComboBox.Size = new System.Drawing.Size(191, 21);
            this.tracerTypeComboBox.TabIndex = 8;
            this.tracerTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.tracerTypeComboBox_SelectionChangeCommitted);
            this.tracerTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.tracerTypeComboBox_SelectedIndexChanged);
            this.tracerTypeComboBox.TextUpdate += new System.EventHandler(this.tracerTypeComboBox_TextUpdate);
            // 
            // investigatorTreeRestComboBox
            // 
            this.investigatorTreeRestComboBox.FormattingEnabled = true;
            this.investigatorTreeRestComboBox.Location = new System.Drawing.Point(507, 494);
            this.investigatorTreeRestComboBox.Name = "investigatorTreeRestComboBox";
            this.investigatorTreeRestComboBox.Size = new System.Drawing.Size(222, 21);
            this.investigatorTreeRestComboBox.TabIndex = 10;
            this.investigatorTreeRestComboBox.SelectedIndexChanged += new System.EventHandler(this.investigatorTreeRestComboBox_SelectedIndexChanged);
            this.investigatorTreeRestComboBox.TextUpdate += new System.EventHandler(this.investigatorTreeRestComboBox_TextUpdate);
            // 
            // complexRadioButton
            // 
            this.complexRadioButton.AutoSize = true;
            this.complexRadioButton.Checked = true;
            this.complexRadioButton.Location = new System.Drawing.Point(155, 488);
            this.complexRadioButton.Name = "complexRadioButton";
            this.complexRadioButton.Size = new System.Drawing.Size(65, 17);
            this.complexRadioButton.TabIndex = 7;
            this.complexRadioButton.TabStop = true;
            this.complexRadioButton.Text = "Complex";
            this.complexRadioButton.UseVisualStyleBackColor = true;
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.Location = new System.Drawing.Point(155, 505);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(36, 17);
            this.allRadioButton.TabIndex = 26;
            this.allRadioButton.Text = "All";
            this.allRadioButton.UseVisualStyleBackColor = true;
            // 
            // instrumentWithParamsButton
            // 
            this.instrumentWithParamsButton.Enabled = false;
            this.instrumentWithParamsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instrumentWithParamsButton.ForeColor = System.Drawing.Color.Black;
            this.instrumentWithParamsButton.Location = new System.Drawing.Point(96, 34);
            this.instrumentWithParamsButton.Name = "instrumentWithParamsButton";
            this.instrumentWithParamsButton.Size = new System.Drawing.Size(75, 49);
            this.instrumentWithParamsButton.TabIndex = 27;
            this.instrumentWithParamsButton.Text = "Instrument w Params (CTRL+J)";
            this.instrumentWithParamsButton.UseVisualStyleBackColor = true;
            this.instrumentWithParamsButton.Click += new System.EventHandler(this.instrumentWithParamsButton_Click);
            // 
            // WCFButton
            // 
            this.WCFButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WCFButton.ForeColor = System.Drawing.Color.DarkOrange;
            this.WCFButton.Location = new System.Drawing.Point(371, 34);
            this.WCFButton.Name = "WCFButton";
            this.WCFButton.Size = new System.Drawing.Size(135, 49);
            this.WCFButton.TabIndex = 28;
            this.WCFButton.Text = "Instrument all WCF ServiceContract interfaces (CTRL+W)";
            this.WCFButton.UseVisualStyleBackColor = true;
            this.WCFButton.Visible = false;
            this.WCFButton.Click += new System.EventHandler(this.WCFButton_Click);
            // 
            // instrumentALLButton
            // 
            this.instrumentALLButton.ForeColor = System.Drawing.Color.Olive;
            this.instrumentALLButton.Location = new System.Drawing.Point(570, 34);
            this.instrumentALLButton.Name = "instrumentALLButton";
            this.instrumentALLButton.Size = new System.Drawing.Size(75, 49);
            this.instrumentALLButton.TabIndex = 29;
            this.instrumentALLButton.Text = "Instrument ALL (CTRL+Z)";
            this.instrumentALLButton.UseVisualStyleBackColor = true;
            this.instrumentALLButton.Visible = false;
            this.instrumentALLButton.Click += new System.EventHandler(this.instrumentALLButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 556);
            this.Controls.Add(this.instrumentALLButton);
            this.Controls.Add(this.WCFButton);
            this.Controls.Add(this.instrumentWithParamsButton);
            this.Controls.Add(this.allRadioButton);
            this.Controls.Add(this.complexRadioButton);
            this.Controls.Add(this.investigatorTreeRestComboBox);
            this.Controls.Add(this.tracerTypeComboBox);
            this.Controls.Add(this.tracerGroupLabel);
            this.Controls.Add(this.tracerGroupTextBox);
            this.Controls.Add(this.investigatorTreePipeLabel);
            this.Controls.Add(this.investigatorTreeTopTextBox);
            this.Controls.Add(this.investigatorTreeLabel);
            this.Controls.Add(this.tracerLabel);
            this.Controls.Add(this.pbdLabel);
            this.Controls.Add(this.pbdText);
            this.Controls.Add(this.skipButton);
            this.Controls.Add(this.instrumentButton);
            this.Controls.Add(this.skippedLabel);
            this.Controls.Add(this.skippedTreeView);
            this.Controls.Add(this.instrumentedLabel);
            this.Controls.Add(this.instrumentedTreeView);
            this.Controls.Add(this.availableLabel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.availableTreeView);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Dottie - Build Introscope PBDs from AutoProbe Logs and Assemblies (for .NET)";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TreeView availableTreeView;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openAutoProbeLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.Label availableLabel;
        private System.Windows.Forms.Label instrumentedLabel;
        public System.Windows.Forms.TreeView instrumentedTreeView;
        private System.Windows.Forms.Label skippedLabel;
        public System.Windows.Forms.TreeView skippedTreeView;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.Button instrumentButton;
        private System.Windows.Forms.Button skipButton;
        public System.Windows.Forms.TextBox pbdText;
        public System.Windows.Forms.Label pbdLabel;
        private System.Windows.Forms.ToolStripMenuItem clearPBDToolStripMenuItem;
        public System.Windows.Forms.Label tracerLabel;
        public System.Windows.Forms.Label investigatorTreeLabel;
        public System.Windows.Forms.TextBox investigatorTreeTopTextBox;
        public System.Windows.Forms.Label investigatorTreePipeLabel;
        public System.Windows.Forms.TextBox tracerGroupTextBox;
        public System.Windows.Forms.Label tracerGroupLabel;
        public System.Windows.Forms.ComboBox tracerTypeComboBox;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSystemAssembliesToolStripMenuItem;
        public System.Windows.Forms.ComboBox investigatorTreeRestComboBox;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        public System.Windows.Forms.RadioButton complexRadioButton;
        public System.Windows.Forms.RadioButton allRadioButton;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.Button instrumentWithParamsButton;
        private System.Windows.Forms.ToolStripMenuItem openAssemblyToolStripMenuItem;
        public System.Windows.Forms.Button WCFButton;
        private System.Windows.Forms.ToolStripMenuItem OpenDefaultAutoprobeLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentSelectedWithParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentAllWCFServiceContractInterfacesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skipSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findAgainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openAllAssembliesInDirectoryToolStripMenuItem;
        private System.Windows.Forms.Button instrumentALLButton;
        private System.Windows.Forms.ToolStripMenuItem instrumentAllAssembliesToolStripMenuItem;
    }
}
