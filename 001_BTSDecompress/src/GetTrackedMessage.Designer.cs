namespace BTSDecompress
{
  partial class GetTrackedMessage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetTrackedMessage));
      this.executeButton = new System.Windows.Forms.Button();
      this.lblTrackingDBServer = new System.Windows.Forms.Label();
      this.databaseServerTextBox = new System.Windows.Forms.TextBox();
      this.parseXmlButton = new System.Windows.Forms.Button();
      this.hideInnerOuterXmlCheckBox = new System.Windows.Forms.CheckBox();
      this.hideContextPropertyNamesCheckBox = new System.Windows.Forms.CheckBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.saveSettingsCheckBox = new System.Windows.Forms.CheckBox();
      this.showCommentsCheckBox = new System.Windows.Forms.CheckBox();
      this.showColumnNamesCheckBox = new System.Windows.Forms.CheckBox();
      this.databasesComboBox = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.blankLineCheckBox = new System.Windows.Forms.CheckBox();
      this.maxNrOfRecords = new System.Windows.Forms.ComboBox();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.useFieldSeperatorCheckBox = new System.Windows.Forms.CheckBox();
      this.label8 = new System.Windows.Forms.Label();
      this.fileMenu = new System.Windows.Forms.MenuStrip();
      this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.formatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.wordWrapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.namespacesListView = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.nameSpacesLinkLabel = new System.Windows.Forms.LinkLabel();
      this.tabStripContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.addTabPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.closeTabPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.querytabControl = new System.Windows.Forms.TabControl();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.newQueryToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.openQueryToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.saveQueryToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.saveAllToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.queryControl1 = new BTSDecompress.Controls.QueryControl();
      this.queryControl = new BTSDecompress.Controls.QueryControl();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.fileMenu.SuspendLayout();
      this.tabStripContextMenu.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.querytabControl.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // executeButton
      // 
      this.executeButton.Location = new System.Drawing.Point(310, 50);
      this.executeButton.Name = "executeButton";
      this.executeButton.Size = new System.Drawing.Size(101, 45);
      this.executeButton.TabIndex = 4;
      this.executeButton.Text = "Execute (F5)";
      this.executeButton.UseVisualStyleBackColor = true;
      this.executeButton.Click += new System.EventHandler(this.ExecuteButton_Click);
      // 
      // lblTrackingDBServer
      // 
      this.lblTrackingDBServer.AutoSize = true;
      this.lblTrackingDBServer.Location = new System.Drawing.Point(7, 53);
      this.lblTrackingDBServer.Name = "lblTrackingDBServer";
      this.lblTrackingDBServer.Size = new System.Drawing.Size(88, 13);
      this.lblTrackingDBServer.TabIndex = 8;
      this.lblTrackingDBServer.Text = "Database server:";
      // 
      // databaseServerTextBox
      // 
      this.databaseServerTextBox.Location = new System.Drawing.Point(101, 50);
      this.databaseServerTextBox.Name = "databaseServerTextBox";
      this.databaseServerTextBox.Size = new System.Drawing.Size(203, 20);
      this.databaseServerTextBox.TabIndex = 0;
      this.databaseServerTextBox.Text = ".";
      this.databaseServerTextBox.TextChanged += new System.EventHandler(this.DataBaseServerTextBox_TextChanged);
      // 
      // parseXmlButton
      // 
      this.parseXmlButton.Location = new System.Drawing.Point(310, 101);
      this.parseXmlButton.Name = "parseXmlButton";
      this.parseXmlButton.Size = new System.Drawing.Size(101, 45);
      this.parseXmlButton.TabIndex = 5;
      this.parseXmlButton.Text = "Parse XML...";
      this.parseXmlButton.UseVisualStyleBackColor = true;
      this.parseXmlButton.Click += new System.EventHandler(this.ParseXmlButton_Click);
      // 
      // hideInnerOuterXmlCheckBox
      // 
      this.hideInnerOuterXmlCheckBox.AutoSize = true;
      this.hideInnerOuterXmlCheckBox.Location = new System.Drawing.Point(6, 13);
      this.hideInnerOuterXmlCheckBox.Name = "hideInnerOuterXmlCheckBox";
      this.hideInnerOuterXmlCheckBox.Size = new System.Drawing.Size(124, 17);
      this.hideInnerOuterXmlCheckBox.TabIndex = 0;
      this.hideInnerOuterXmlCheckBox.Text = "Hide Outer XML Tag";
      this.hideInnerOuterXmlCheckBox.UseVisualStyleBackColor = true;
      this.hideInnerOuterXmlCheckBox.CheckedChanged += new System.EventHandler(this.HideInnerOuterXmlCheckBox_CheckedChanged);
      // 
      // hideContextPropertyNamesCheckBox
      // 
      this.hideContextPropertyNamesCheckBox.AutoSize = true;
      this.hideContextPropertyNamesCheckBox.Location = new System.Drawing.Point(6, 28);
      this.hideContextPropertyNamesCheckBox.Name = "hideContextPropertyNamesCheckBox";
      this.hideContextPropertyNamesCheckBox.Size = new System.Drawing.Size(165, 17);
      this.hideContextPropertyNamesCheckBox.TabIndex = 1;
      this.hideContextPropertyNamesCheckBox.Text = "Hide Context Property Names";
      this.hideContextPropertyNamesCheckBox.UseVisualStyleBackColor = true;
      this.hideContextPropertyNamesCheckBox.CheckedChanged += new System.EventHandler(this.HideContextPropertyNamesCheckBox_CheckedChanged);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.hideContextPropertyNamesCheckBox);
      this.groupBox1.Controls.Add(this.hideInnerOuterXmlCheckBox);
      this.groupBox1.Location = new System.Drawing.Point(417, 48);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(197, 50);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Msg/Context related settings";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.saveSettingsCheckBox);
      this.groupBox2.Controls.Add(this.showCommentsCheckBox);
      this.groupBox2.Location = new System.Drawing.Point(417, 98);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(197, 59);
      this.groupBox2.TabIndex = 7;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Query related settings";
      // 
      // saveSettingsCheckBox
      // 
      this.saveSettingsCheckBox.AutoSize = true;
      this.saveSettingsCheckBox.Checked = true;
      this.saveSettingsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.saveSettingsCheckBox.Location = new System.Drawing.Point(6, 28);
      this.saveSettingsCheckBox.Name = "saveSettingsCheckBox";
      this.saveSettingsCheckBox.Size = new System.Drawing.Size(155, 17);
      this.saveSettingsCheckBox.TabIndex = 1;
      this.saveSettingsCheckBox.Text = "Save settings (at Save File)";
      this.saveSettingsCheckBox.UseVisualStyleBackColor = true;
      this.saveSettingsCheckBox.CheckedChanged += new System.EventHandler(this.SaveSettingsCheckBox_CheckedChanged);
      // 
      // showCommentsCheckBox
      // 
      this.showCommentsCheckBox.AutoSize = true;
      this.showCommentsCheckBox.Location = new System.Drawing.Point(6, 13);
      this.showCommentsCheckBox.Name = "showCommentsCheckBox";
      this.showCommentsCheckBox.Size = new System.Drawing.Size(170, 17);
      this.showCommentsCheckBox.TabIndex = 0;
      this.showCommentsCheckBox.Text = "Show comments (at Open File)";
      this.showCommentsCheckBox.UseVisualStyleBackColor = true;
      this.showCommentsCheckBox.CheckedChanged += new System.EventHandler(this.ShowCommentsCheckBox_CheckedChanged);
      // 
      // showColumnNamesCheckBox
      // 
      this.showColumnNamesCheckBox.AutoSize = true;
      this.showColumnNamesCheckBox.Checked = true;
      this.showColumnNamesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.showColumnNamesCheckBox.Location = new System.Drawing.Point(8, 13);
      this.showColumnNamesCheckBox.Name = "showColumnNamesCheckBox";
      this.showColumnNamesCheckBox.Size = new System.Drawing.Size(127, 17);
      this.showColumnNamesCheckBox.TabIndex = 0;
      this.showColumnNamesCheckBox.Text = "Show Column Names";
      this.showColumnNamesCheckBox.UseVisualStyleBackColor = true;
      this.showColumnNamesCheckBox.CheckedChanged += new System.EventHandler(this.ShowColumnNamesCheckBox_CheckedChanged);
      // 
      // databasesComboBox
      // 
      this.databasesComboBox.FormattingEnabled = true;
      this.databasesComboBox.Location = new System.Drawing.Point(101, 74);
      this.databasesComboBox.Name = "databasesComboBox";
      this.databasesComboBox.Size = new System.Drawing.Size(203, 21);
      this.databasesComboBox.Sorted = true;
      this.databasesComboBox.TabIndex = 1;
      this.databasesComboBox.SelectedValueChanged += new System.EventHandler(this.DatabasesComboBox_SelectedValueChanged);
      this.databasesComboBox.Enter += new System.EventHandler(this.DatabasesComboBox_Enter);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(34, 78);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(61, 13);
      this.label4.TabIndex = 16;
      this.label4.Text = "Databases:";
      // 
      // groupBox3
      // 
      this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
      this.groupBox3.Controls.Add(this.label1);
      this.groupBox3.Location = new System.Drawing.Point(826, 48);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(368, 109);
      this.groupBox3.TabIndex = 7;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Help text";
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
      this.label1.Location = new System.Drawing.Point(8, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(354, 93);
      this.label1.TabIndex = 0;
      this.label1.Text = resources.GetString("label1.Text");
      // 
      // blankLineCheckBox
      // 
      this.blankLineCheckBox.AutoSize = true;
      this.blankLineCheckBox.Checked = true;
      this.blankLineCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.blankLineCheckBox.Location = new System.Drawing.Point(8, 46);
      this.blankLineCheckBox.Name = "blankLineCheckBox";
      this.blankLineCheckBox.Size = new System.Drawing.Size(154, 17);
      this.blankLineCheckBox.TabIndex = 2;
      this.blankLineCheckBox.Text = "Blank line between records";
      this.blankLineCheckBox.UseVisualStyleBackColor = true;
      // 
      // maxNrOfRecords
      // 
      this.maxNrOfRecords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.maxNrOfRecords.FormattingEnabled = true;
      this.maxNrOfRecords.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "75",
            "100"});
      this.maxNrOfRecords.Location = new System.Drawing.Point(136, 66);
      this.maxNrOfRecords.Name = "maxNrOfRecords";
      this.maxNrOfRecords.Size = new System.Drawing.Size(59, 21);
      this.maxNrOfRecords.TabIndex = 4;
      this.maxNrOfRecords.SelectedIndexChanged += new System.EventHandler(this.MaxNrOfRecords_SelectedIndexChanged);
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.useFieldSeperatorCheckBox);
      this.groupBox5.Controls.Add(this.label8);
      this.groupBox5.Controls.Add(this.showColumnNamesCheckBox);
      this.groupBox5.Controls.Add(this.maxNrOfRecords);
      this.groupBox5.Controls.Add(this.blankLineCheckBox);
      this.groupBox5.Location = new System.Drawing.Point(620, 48);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(200, 109);
      this.groupBox5.TabIndex = 8;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Result set related settings";
      // 
      // useFieldSeperatorCheckBox
      // 
      this.useFieldSeperatorCheckBox.AutoSize = true;
      this.useFieldSeperatorCheckBox.Checked = true;
      this.useFieldSeperatorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.useFieldSeperatorCheckBox.Location = new System.Drawing.Point(8, 29);
      this.useFieldSeperatorCheckBox.Name = "useFieldSeperatorCheckBox";
      this.useFieldSeperatorCheckBox.Size = new System.Drawing.Size(119, 17);
      this.useFieldSeperatorCheckBox.TabIndex = 1;
      this.useFieldSeperatorCheckBox.Text = "Use Field Seperator";
      this.useFieldSeperatorCheckBox.UseVisualStyleBackColor = true;
      this.useFieldSeperatorCheckBox.CheckedChanged += new System.EventHandler(this.UseFieldSeperatorCheckBox_CheckedChanged);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(6, 69);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(124, 13);
      this.label8.TabIndex = 3;
      this.label8.Text = "Show max. nr of records:";
      // 
      // fileMenu
      // 
      this.fileMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.formatMenuItem,
            this.helpMenuItem});
      this.fileMenu.Location = new System.Drawing.Point(0, 0);
      this.fileMenu.Name = "fileMenu";
      this.fileMenu.Size = new System.Drawing.Size(1203, 24);
      this.fileMenu.TabIndex = 22;
      this.fileMenu.Text = "menuStrip1";
      // 
      // fileMenuItem
      // 
      this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.saveAllToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitMenuItem,
            this.toolStripSeparator1});
      this.fileMenuItem.Name = "fileMenuItem";
      this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
      this.fileMenuItem.Text = "&File";
      // 
      // newMenuItem
      // 
      this.newMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newMenuItem.Image")));
      this.newMenuItem.Name = "newMenuItem";
      this.newMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
      this.newMenuItem.Size = new System.Drawing.Size(187, 22);
      this.newMenuItem.Text = "&New";
      this.newMenuItem.Click += new System.EventHandler(this.NewMenuItem_Click);
      // 
      // openMenuItem
      // 
      this.openMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openMenuItem.Image")));
      this.openMenuItem.Name = "openMenuItem";
      this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
      this.openMenuItem.Size = new System.Drawing.Size(187, 22);
      this.openMenuItem.Text = "&Open...";
      this.openMenuItem.Click += new System.EventHandler(this.OpenMenuItem_Click);
      // 
      // saveMenuItem
      // 
      this.saveMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveMenuItem.Image")));
      this.saveMenuItem.Name = "saveMenuItem";
      this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this.saveMenuItem.Size = new System.Drawing.Size(187, 22);
      this.saveMenuItem.Text = "&Save";
      this.saveMenuItem.Click += new System.EventHandler(this.SaveMenuItem_Click);
      // 
      // saveAsMenuItem
      // 
      this.saveAsMenuItem.Name = "saveAsMenuItem";
      this.saveAsMenuItem.Size = new System.Drawing.Size(187, 22);
      this.saveAsMenuItem.Text = "Save &As...";
      this.saveAsMenuItem.Click += new System.EventHandler(this.SaveAsMenuItem_Click);
      // 
      // saveAllToolStripMenuItem
      // 
      this.saveAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAllToolStripMenuItem.Image")));
      this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
      this.saveAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
      this.saveAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
      this.saveAllToolStripMenuItem.Text = "Save A&ll";
      this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(184, 6);
      // 
      // exitMenuItem
      // 
      this.exitMenuItem.Name = "exitMenuItem";
      this.exitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
      this.exitMenuItem.Size = new System.Drawing.Size(187, 22);
      this.exitMenuItem.Text = "E&xit";
      this.exitMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
      // 
      // formatMenuItem
      // 
      this.formatMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wordWrapMenuItem,
            this.fontMenuItem});
      this.formatMenuItem.Name = "formatMenuItem";
      this.formatMenuItem.Size = new System.Drawing.Size(57, 20);
      this.formatMenuItem.Text = "F&ormat";
      // 
      // wordWrapMenuItem
      // 
      this.wordWrapMenuItem.Checked = true;
      this.wordWrapMenuItem.CheckOnClick = true;
      this.wordWrapMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.wordWrapMenuItem.Name = "wordWrapMenuItem";
      this.wordWrapMenuItem.Size = new System.Drawing.Size(132, 22);
      this.wordWrapMenuItem.Text = "&Word wrap";
      this.wordWrapMenuItem.Click += new System.EventHandler(this.WordWrapMenuItem_Click);
      // 
      // fontMenuItem
      // 
      this.fontMenuItem.Name = "fontMenuItem";
      this.fontMenuItem.Size = new System.Drawing.Size(132, 22);
      this.fontMenuItem.Text = "&Font...";
      this.fontMenuItem.Click += new System.EventHandler(this.FontMenuItem_Click);
      // 
      // helpMenuItem
      // 
      this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem});
      this.helpMenuItem.Name = "helpMenuItem";
      this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
      this.helpMenuItem.Text = "&Help";
      // 
      // aboutMenuItem
      // 
      this.aboutMenuItem.Name = "aboutMenuItem";
      this.aboutMenuItem.Size = new System.Drawing.Size(116, 22);
      this.aboutMenuItem.Text = "&About...";
      this.aboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
      // 
      // namespacesListView
      // 
      this.namespacesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.namespacesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.namespacesListView.Location = new System.Drawing.Point(101, 101);
      this.namespacesListView.Name = "namespacesListView";
      this.namespacesListView.Size = new System.Drawing.Size(203, 53);
      this.namespacesListView.TabIndex = 3;
      this.namespacesListView.UseCompatibleStateImageBehavior = false;
      this.namespacesListView.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Namespaces";
      this.columnHeader1.Width = 180;
      // 
      // nameSpacesLinkLabel
      // 
      this.nameSpacesLinkLabel.AutoSize = true;
      this.nameSpacesLinkLabel.Location = new System.Drawing.Point(23, 101);
      this.nameSpacesLinkLabel.Name = "nameSpacesLinkLabel";
      this.nameSpacesLinkLabel.Size = new System.Drawing.Size(72, 13);
      this.nameSpacesLinkLabel.TabIndex = 2;
      this.nameSpacesLinkLabel.TabStop = true;
      this.nameSpacesLinkLabel.Text = "Namespaces:";
      this.nameSpacesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NameSpaces_LinkClicked);
      // 
      // tabStripContextMenu
      // 
      this.tabStripContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTabPageToolStripMenuItem,
            this.closeTabPageToolStripMenuItem});
      this.tabStripContextMenu.Name = "tabStripContextMenu";
      this.tabStripContextMenu.Size = new System.Drawing.Size(127, 48);
      // 
      // addTabPageToolStripMenuItem
      // 
      this.addTabPageToolStripMenuItem.Name = "addTabPageToolStripMenuItem";
      this.addTabPageToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
      this.addTabPageToolStripMenuItem.Text = "Add Tab";
      this.addTabPageToolStripMenuItem.Click += new System.EventHandler(this.addTabPageToolStripMenuItem_Click);
      // 
      // closeTabPageToolStripMenuItem
      // 
      this.closeTabPageToolStripMenuItem.Name = "closeTabPageToolStripMenuItem";
      this.closeTabPageToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
      this.closeTabPageToolStripMenuItem.Text = "Close Tab";
      this.closeTabPageToolStripMenuItem.Click += new System.EventHandler(this.closeTabPageToolStripMenuItem_Click);
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.queryControl1);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(1185, 351);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "New Query.sql";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // querytabControl
      // 
      this.querytabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.querytabControl.ContextMenuStrip = this.tabStripContextMenu;
      this.querytabControl.Controls.Add(this.tabPage1);
      this.querytabControl.Location = new System.Drawing.Point(10, 163);
      this.querytabControl.Name = "querytabControl";
      this.querytabControl.SelectedIndex = 0;
      this.querytabControl.Size = new System.Drawing.Size(1193, 377);
      this.querytabControl.TabIndex = 24;
      this.querytabControl.SelectedIndexChanged += new System.EventHandler(this.querytabControl_SelectedIndexChanged);
      this.querytabControl.Deselected += new System.Windows.Forms.TabControlEventHandler(this.querytabControl_Deselected);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newQueryToolStripButton,
            this.openQueryToolStripButton,
            this.saveQueryToolStripButton,
            this.saveAllToolStripButton});
      this.toolStrip1.Location = new System.Drawing.Point(0, 24);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(1203, 25);
      this.toolStrip1.TabIndex = 25;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // newQueryToolStripButton
      // 
      this.newQueryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newQueryToolStripButton.Image")));
      this.newQueryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.newQueryToolStripButton.Name = "newQueryToolStripButton";
      this.newQueryToolStripButton.Size = new System.Drawing.Size(86, 22);
      this.newQueryToolStripButton.Text = "New Query";
      this.newQueryToolStripButton.ToolTipText = "New Query";
      this.newQueryToolStripButton.Click += new System.EventHandler(this.newQueryToolStripButton_Click);
      // 
      // openQueryToolStripButton
      // 
      this.openQueryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.openQueryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openQueryToolStripButton.Image")));
      this.openQueryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.openQueryToolStripButton.Name = "openQueryToolStripButton";
      this.openQueryToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.openQueryToolStripButton.Text = "toolStripButton1";
      this.openQueryToolStripButton.ToolTipText = "Open";
      this.openQueryToolStripButton.Click += new System.EventHandler(this.openQueryToolStripButton_Click);
      // 
      // saveQueryToolStripButton
      // 
      this.saveQueryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.saveQueryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveQueryToolStripButton.Image")));
      this.saveQueryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.saveQueryToolStripButton.Name = "saveQueryToolStripButton";
      this.saveQueryToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.saveQueryToolStripButton.Text = "toolStripButton1";
      this.saveQueryToolStripButton.ToolTipText = "Save";
      this.saveQueryToolStripButton.Click += new System.EventHandler(this.saveQueryToolStripButton_Click);
      // 
      // saveAllToolStripButton
      // 
      this.saveAllToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.saveAllToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveAllToolStripButton.Image")));
      this.saveAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.saveAllToolStripButton.Name = "saveAllToolStripButton";
      this.saveAllToolStripButton.Size = new System.Drawing.Size(23, 22);
      this.saveAllToolStripButton.Text = "toolStripButton1";
      this.saveAllToolStripButton.ToolTipText = "Save All";
      this.saveAllToolStripButton.Click += new System.EventHandler(this.saveAllToolStripButton_Click);
      // 
      // queryControl1
      // 
      this.queryControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.queryControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.queryControl1.CurrentFile = "";
      this.queryControl1.CurrentFileNameOnly = "";
      this.queryControl1.IsDirty = false;
      this.queryControl1.Location = new System.Drawing.Point(-1, 0);
      this.queryControl1.Name = "queryControl1";
      this.queryControl1.OutputGridViewDataSource = null;
      this.queryControl1.Size = new System.Drawing.Size(1186, 351);
      this.queryControl1.TabIndex = 26;
      // 
      // queryControl
      // 
      this.queryControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.queryControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.queryControl.CurrentFile = "";
      this.queryControl.CurrentFileNameOnly = "";
      this.queryControl.IsDirty = false;
      this.queryControl.Location = new System.Drawing.Point(13, 500);
      this.queryControl.Name = "queryControl";
      this.queryControl.OutputGridViewDataSource = null;
      this.queryControl.Size = new System.Drawing.Size(1011, 28);
      this.queryControl.TabIndex = 23;
      // 
      // GetTrackedMessage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1203, 540);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.querytabControl);
      this.Controls.Add(this.queryControl);
      this.Controls.Add(this.nameSpacesLinkLabel);
      this.Controls.Add(this.namespacesListView);
      this.Controls.Add(this.fileMenu);
      this.Controls.Add(this.groupBox5);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.databasesComboBox);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.parseXmlButton);
      this.Controls.Add(this.databaseServerTextBox);
      this.Controls.Add(this.executeButton);
      this.Controls.Add(this.lblTrackingDBServer);
      this.MainMenuStrip = this.fileMenu;
      this.Name = "GetTrackedMessage";
      this.Text = "BizTalk Message Decompressor";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetTrackedMessage_FormClosing);
      this.Load += new System.EventHandler(this.GetTrackedMessage_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.fileMenu.ResumeLayout(false);
      this.fileMenu.PerformLayout();
      this.tabStripContextMenu.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.querytabControl.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button executeButton;
    private System.Windows.Forms.Label lblTrackingDBServer;
    private System.Windows.Forms.TextBox databaseServerTextBox;
    private System.Windows.Forms.Button parseXmlButton;
    private System.Windows.Forms.CheckBox hideInnerOuterXmlCheckBox;
    private System.Windows.Forms.CheckBox hideContextPropertyNamesCheckBox;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox showColumnNamesCheckBox;
    private System.Windows.Forms.ComboBox databasesComboBox;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox blankLineCheckBox;
    private System.Windows.Forms.ComboBox maxNrOfRecords;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.MenuStrip fileMenu;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
    private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
    private System.Windows.Forms.ToolStripMenuItem newMenuItem;
    private System.Windows.Forms.ToolStripMenuItem formatMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fontMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox useFieldSeperatorCheckBox;
    private System.Windows.Forms.CheckBox showCommentsCheckBox;
    private System.Windows.Forms.CheckBox saveSettingsCheckBox;
    private System.Windows.Forms.ListView namespacesListView;
    private System.Windows.Forms.LinkLabel nameSpacesLinkLabel;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ToolStripMenuItem wordWrapMenuItem;
    private Controls.QueryControl queryControl;
    private System.Windows.Forms.ContextMenuStrip tabStripContextMenu;
    private System.Windows.Forms.ToolStripMenuItem addTabPageToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem closeTabPageToolStripMenuItem;
    private System.Windows.Forms.TabPage tabPage1;
    private Controls.QueryControl queryControl1;
    private System.Windows.Forms.TabControl querytabControl;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton newQueryToolStripButton;
    private System.Windows.Forms.ToolStripButton openQueryToolStripButton;
    private System.Windows.Forms.ToolStripButton saveQueryToolStripButton;
    private System.Windows.Forms.ToolStripButton saveAllToolStripButton;
    private System.Windows.Forms.ToolStripMenuItem saveAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
  }
}
