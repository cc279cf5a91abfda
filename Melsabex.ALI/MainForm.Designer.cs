namespace Melsabex.ALI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TreeView availableTreeView;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.Label availableLabel;
        private System.Windows.Forms.Label instrumentedLabel;
        public System.Windows.Forms.TreeView instrumentedTreeView;
        private System.Windows.Forms.Label skippedLabel;
        public System.Windows.Forms.TreeView skippedTreeView;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.Button instrumentButton;
        private System.Windows.Forms.Button skipButton;
        public System.Windows.Forms.TextBox pbdText;
        private System.Windows.Forms.Label pbdLabel;
        private System.Windows.Forms.ToolStripMenuItem clearPBDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadLogFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instrumentSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skipSelectedToolStripMenuItem;
        public System.Windows.Forms.TextBox tracerTextBox;
        public System.Windows.Forms.Label tracerLabel;
        public System.Windows.Forms.Label investigatorTreeLabel;
        public System.Windows.Forms.TextBox investigatorTreeTopTextBox;
        public System.Windows.Forms.Label investigatorTreePipeLabel;
        public System.Windows.Forms.TextBox tracerGroupTextBox;
        public System.Windows.Forms.Label tracerGroupLabel;
        public System.Windows.Forms.ComboBox tracerTypeComboBox;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem showTracerSelecterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSystemAssembliesToolStripMenuItem;
        public System.Windows.Forms.ComboBox investigatorTreeRestComboBox;
        private System.Windows.Forms.Button loadAssemblyButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.availableTreeView = new System.Windows.Forms.TreeView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTracerSelecterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSystemAssembliesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPBDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instrumentSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skipSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.loadAssemblyButton = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // availableTreeView
            // 
            this.availableTreeView.Location = new System.Drawing.Point(31, 121);
            this.availableTreeView.Name = "availableTreeView";
            this.availableTreeView.Size = new System.Drawing.Size(206, 391);
            this.availableTreeView.TabIndex = 2;
            this.availableTreeView.Click += new System.EventHandler(this.availableTreeView_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 556);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1160, 22);
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1160, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.clearPBDToolStripMenuItem,
            this.reloadLogFileToolStripMenuItem,
            this.instrumentSelectedToolStripMenuItem,
            this.skipSelectedToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTracerSelecterToolStripMenuItem,
            this.showSystemAssembliesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // showTracerSelecterToolStripMenuItem
            // 
            this.showTracerSelecterToolStripMenuItem.Checked = true;
            this.showTracerSelecterToolStripMenuItem.CheckOnClick = true;
            this.showTracerSelecterToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showTracerSelecterToolStripMenuItem.Name = "showTracerSelecterToolStripMenuItem";
            this.showTracerSelecterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.showTracerSelecterToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.showTracerSelecterToolStripMenuItem.Text = "&Show Tracer Selector";
            this.showTracerSelecterToolStripMenuItem.Click += new System.EventHandler(this.showTracerSelecterToolStripMenuItem1_Click);
            // 
            // showSystemAssembliesToolStripMenuItem
            // 
            this.showSystemAssembliesToolStripMenuItem.Checked = true;
            this.showSystemAssembliesToolStripMenuItem.CheckOnClick = true;
            this.showSystemAssembliesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showSystemAssembliesToolStripMenuItem.Name = "showSystemAssembliesToolStripMenuItem";
            this.showSystemAssembliesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.showSystemAssembliesToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.showSystemAssembliesToolStripMenuItem.Text = "Show System &Assemblies";
            this.showSystemAssembliesToolStripMenuItem.Click += new System.EventHandler(this.showSystemAssembliesToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.clearToolStripMenuItem.Text = "Clear &Tree";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // clearPBDToolStripMenuItem
            // 
            this.clearPBDToolStripMenuItem.Name = "clearPBDToolStripMenuItem";
            this.clearPBDToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.clearPBDToolStripMenuItem.Text = "Clear &PBD";
            this.clearPBDToolStripMenuItem.Click += new System.EventHandler(this.clearPBDToolStripMenuItem_Click);
            // 
            // reloadLogFileToolStripMenuItem
            // 
            this.reloadLogFileToolStripMenuItem.Name = "reloadLogFileToolStripMenuItem";
            this.reloadLogFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.reloadLogFileToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.reloadLogFileToolStripMenuItem.Text = "Reload Log File";
            this.reloadLogFileToolStripMenuItem.Click += new System.EventHandler(this.reloadLogFileToolStripMenuItem_Click);
            // 
            // instrumentSelectedToolStripMenuItem
            // 
            this.instrumentSelectedToolStripMenuItem.Name = "instrumentSelectedToolStripMenuItem";
            this.instrumentSelectedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.instrumentSelectedToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.instrumentSelectedToolStripMenuItem.Text = "Instrument Selected";
            this.instrumentSelectedToolStripMenuItem.Click += new System.EventHandler(this.instrumentSelectedToolStripMenuItem_Click);
            // 
            // skipSelectedToolStripMenuItem
            // 
            this.skipSelectedToolStripMenuItem.Name = "skipSelectedToolStripMenuItem";
            this.skipSelectedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.skipSelectedToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.skipSelectedToolStripMenuItem.Text = "Skip Selected";
            this.skipSelectedToolStripMenuItem.Click += new System.EventHandler(this.skipSelectedToolStripMenuItem_Click);
            // 
            // availableLabel
            // 
            this.availableLabel.AutoSize = true;
            this.availableLabel.Location = new System.Drawing.Point(28, 105);
            this.availableLabel.Name = "availableLabel";
            this.availableLabel.Size = new System.Drawing.Size(50, 13);
            this.availableLabel.TabIndex = 5;
            this.availableLabel.Text = "Available";
            // 
            // instrumentedLabel
            // 
            this.instrumentedLabel.AutoSize = true;
            this.instrumentedLabel.Location = new System.Drawing.Point(249, 105);
            this.instrumentedLabel.Name = "instrumentedLabel";
            this.instrumentedLabel.Size = new System.Drawing.Size(68, 13);
            this.instrumentedLabel.TabIndex = 7;
            this.instrumentedLabel.Text = "Instrumented";
            // 
            // instrumentedTreeView
            // 
            this.instrumentedTreeView.Location = new System.Drawing.Point(252, 121);
            this.instrumentedTreeView.Name = "instrumentedTreeView";
            this.instrumentedTreeView.Size = new System.Drawing.Size(206, 391);
            this.instrumentedTreeView.TabIndex = 6;
            this.instrumentedTreeView.Click += new System.EventHandler(this.instrumentedTreeView_Click);
            // 
            // skippedLabel
            // 
            this.skippedLabel.AutoSize = true;
            this.skippedLabel.Location = new System.Drawing.Point(470, 104);
            this.skippedLabel.Name = "skippedLabel";
            this.skippedLabel.Size = new System.Drawing.Size(46, 13);
            this.skippedLabel.TabIndex = 9;
            this.skippedLabel.Text = "Skipped";
            // 
            // skippedTreeView
            // 
            this.skippedTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.skippedTreeView.Location = new System.Drawing.Point(473, 120);
            this.skippedTreeView.Name = "skippedTreeView";
            this.skippedTreeView.Size = new System.Drawing.Size(206, 391);
            this.skippedTreeView.TabIndex = 8;
            this.skippedTreeView.Click += new System.EventHandler(this.skippedTreeView_Click);
            // 
            // instrumentButton
            // 
            this.instrumentButton.ForeColor = System.Drawing.Color.Blue;
            this.instrumentButton.Location = new System.Drawing.Point(50, 45);
            this.instrumentButton.Name = "instrumentButton";
            this.instrumentButton.Size = new System.Drawing.Size(75, 49);
            this.instrumentButton.TabIndex = 10;
            this.instrumentButton.Text = "Instrument Selected (CTRL+I)";
            this.instrumentButton.UseVisualStyleBackColor = true;
            this.instrumentButton.Click += new System.EventHandler(this.instrumentButton_Click);
            // 
            // skipButton
            // 
            this.skipButton.ForeColor = System.Drawing.Color.Red;
            this.skipButton.Location = new System.Drawing.Point(144, 45);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new System.Drawing.Size(75, 49);
            this.skipButton.TabIndex = 11;
            this.skipButton.Text = "Skip Selected (CTRL+K)";
            this.skipButton.UseVisualStyleBackColor = true;
            this.skipButton.Click += new System.EventHandler(this.skipButton_Click);
            // 
            // pbdText
            // 
            this.pbdText.AcceptsReturn = true;
            this.pbdText.Location = new System.Drawing.Point(696, 82);
            this.pbdText.Multiline = true;
            this.pbdText.Name = "pbdText";
            this.pbdText.ReadOnly = true;
            this.pbdText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.pbdText.Size = new System.Drawing.Size(452, 429);
            this.pbdText.TabIndex = 12;
            this.pbdText.WordWrap = false;
            // 
            // pbdLabel
            // 
            this.pbdLabel.AutoSize = true;
            this.pbdLabel.Location = new System.Drawing.Point(693, 63);
            this.pbdLabel.Name = "pbdLabel";
            this.pbdLabel.Size = new System.Drawing.Size(29, 13);
            this.pbdLabel.TabIndex = 13;
            this.pbdLabel.Text = "PBD";
            // 
            // tracerLabel
            // 
            this.tracerLabel.AutoSize = true;
            this.tracerLabel.Location = new System.Drawing.Point(191, 518);
            this.tracerLabel.Name = "tracerLabel";
            this.tracerLabel.Size = new System.Drawing.Size(65, 13);
            this.tracerLabel.TabIndex = 17;
            this.tracerLabel.Text = "Tracer Type";
            this.tracerLabel.Visible = false;
            // 
            // investigatorTreeLabel
            // 
            this.investigatorTreeLabel.AutoSize = true;
            this.investigatorTreeLabel.Location = new System.Drawing.Point(390, 518);
            this.investigatorTreeLabel.Name = "investigatorTreeLabel";
            this.investigatorTreeLabel.Size = new System.Drawing.Size(112, 13);
            this.investigatorTreeLabel.TabIndex = 18;
            this.investigatorTreeLabel.Text = "Investigator Tree Field";
            this.investigatorTreeLabel.Visible = false;
            // 
            // investigatorTreeTopTextBox
            // 
            this.investigatorTreeTopTextBox.Location = new System.Drawing.Point(393, 532);
            this.investigatorTreeTopTextBox.Name = "investigatorTreeTopTextBox";
            this.investigatorTreeTopTextBox.Size = new System.Drawing.Size(65, 20);
            this.investigatorTreeTopTextBox.TabIndex = 19;
            this.investigatorTreeTopTextBox.Visible = false;
            this.investigatorTreeTopTextBox.TextChanged += new System.EventHandler(this.investigatorTreeTopTextBox_TextChanged);
            // 
            // investigatorTreePipeLabel
            // 
            this.investigatorTreePipeLabel.AutoSize = true;
            this.investigatorTreePipeLabel.Location = new System.Drawing.Point(464, 535);
            this.investigatorTreePipeLabel.Name = "investigatorTreePipeLabel";
            this.investigatorTreePipeLabel.Size = new System.Drawing.Size(9, 13);
            this.investigatorTreePipeLabel.TabIndex = 20;
            this.investigatorTreePipeLabel.Text = "|";
            this.investigatorTreePipeLabel.Visible = false;
            // 
            // tracerGroupTextBox
            // 
            this.tracerGroupTextBox.Location = new System.Drawing.Point(31, 532);
            this.tracerGroupTextBox.Name = "tracerGroupTextBox";
            this.tracerGroupTextBox.Size = new System.Drawing.Size(139, 20);
            this.tracerGroupTextBox.TabIndex = 21;
            this.tracerGroupTextBox.Visible = false;
            this.tracerGroupTextBox.TextChanged += new System.EventHandler(this.tracerGroupTextBox_TextChanged);
            // 
            // tracerGroupLabel
            // 
            this.tracerGroupLabel.AutoSize = true;
            this.tracerGroupLabel.Location = new System.Drawing.Point(28, 518);
            this.tracerGroupLabel.Name = "tracerGroupLabel";
            this.tracerGroupLabel.Size = new System.Drawing.Size(99, 13);
            this.tracerGroupLabel.TabIndex = 22;
            this.tracerGroupLabel.Text = "Tracer Group (Flag)";
            this.tracerGroupLabel.Visible = false;
            // 
            // tracerTypeComboBox
            // 
            this.tracerTypeComboBox.FormattingEnabled = true;
            this.tracerTypeComboBox.Location = new System.Drawing.Point(193, 531);
            this.tracerTypeComboBox.Name = "tracerTypeComboBox";
            this.tracerTypeComboBox.Size = new System.Drawing.Size(191, 21);
            this.tracerTypeComboBox.TabIndex = 23;
            this.tracerTypeComboBox.Visible = false;
            this.tracerTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.tracerTypeComboBox_SelectionChangeCommitted);
            this.tracerTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.tracerTypeComboBox_SelectedIndexChanged);
            this.tracerTypeComboBox.TextUpdate += new System.EventHandler(this.tracerTypeComboBox_TextUpdate);
            // 
            // investigatorTreeRestComboBox
            // 
            this.investigatorTreeRestComboBox.FormattingEnabled = true;
            this.investigatorTreeRestComboBox.Location = new System.Drawing.Point(479, 531);
            this.investigatorTreeRestComboBox.Name = "investigatorTreeRestComboBox";
            this.investigatorTreeRestComboBox.Size = new System.Drawing.Size(374, 21);
            this.investigatorTreeRestComboBox.TabIndex = 24;
            this.investigatorTreeRestComboBox.Visible = false;
            this.investigatorTreeRestComboBox.SelectedIndexChanged += new System.EventHandler(this.investigatorTreeRestComboBox_SelectedIndexChanged);
            this.investigatorTreeRestComboBox.TextUpdate += new System.EventHandler(this.investigatorTreeRestComboBox_TextUpdate);
            // 
            // loadAssemblyButton
            // 
            this.loadAssemblyButton.Location = new System.Drawing.Point(277, 45);
            this.loadAssemblyButton.Name = "loadAssemblyButton";
            this.loadAssemblyButton.Size = new System.Drawing.Size(107, 23);
            this.loadAssemblyButton.TabIndex = 25;
            this.loadAssemblyButton.Text = "load_assembly";
            this.loadAssemblyButton.UseVisualStyleBackColor = true;
            this.loadAssemblyButton.Click += new System.EventHandler(this.loadAssemblyButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 578);
            this.Controls.Add(this.loadAssemblyButton);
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
            this.Text = "AutoProbe Log Investigator (for .NET)";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
