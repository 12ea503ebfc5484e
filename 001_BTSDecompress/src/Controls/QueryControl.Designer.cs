namespace BTSDecompress.Controls
{
  partial class QueryControl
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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.splitContainer = new System.Windows.Forms.SplitContainer();
      this.Query = new System.Windows.Forms.TextBox();
      this.outputTabControl = new System.Windows.Forms.TabControl();
      this.textTabPage = new System.Windows.Forms.TabPage();
      this.OutputTextBox = new System.Windows.Forms.TextBox();
      this.gridTabPage = new System.Windows.Forms.TabPage();
      this.outputGridView = new System.Windows.Forms.DataGridView();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      this.outputTabControl.SuspendLayout();
      this.textTabPage.SuspendLayout();
      this.gridTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.outputGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainer
      // 
      this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer.Location = new System.Drawing.Point(0, 0);
      this.splitContainer.Name = "splitContainer";
      this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.splitContainer.Panel1.Controls.Add(this.Query);
      this.splitContainer.Panel2.Controls.Add(this.outputTabControl);
      this.splitContainer.Size = new System.Drawing.Size(600, 350);
      this.splitContainer.SplitterDistance = 120;
      this.splitContainer.TabIndex = 0;
      // 
      // Query
      // 
      this.Query.AcceptsReturn = true;
      this.Query.AcceptsTab = true;
      this.Query.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Query.Font = new System.Drawing.Font("Courier New", 9F);
      this.Query.Multiline = true;
      this.Query.Name = "Query";
      this.Query.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.Query.TabIndex = 0;
      this.Query.WordWrap = false;
      this.Query.TextChanged += new System.EventHandler(this.Query_TextChanged);
      // 
      // outputTabControl
      // 
      this.outputTabControl.Controls.Add(this.textTabPage);
      this.outputTabControl.Controls.Add(this.gridTabPage);
      this.outputTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.outputTabControl.Name = "outputTabControl";
      this.outputTabControl.SelectedIndex = 0;
      this.outputTabControl.TabIndex = 0;
      // 
      // textTabPage
      // 
      this.textTabPage.Controls.Add(this.OutputTextBox);
      this.textTabPage.Name = "textTabPage";
      this.textTabPage.TabIndex = 0;
      this.textTabPage.Text = "Text";
      this.textTabPage.UseVisualStyleBackColor = true;
      // 
      // OutputTextBox
      // 
      this.OutputTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OutputTextBox.Font = new System.Drawing.Font("Courier New", 9F);
      this.OutputTextBox.Multiline = true;
      this.OutputTextBox.Name = "OutputTextBox";
      this.OutputTextBox.ReadOnly = true;
      this.OutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.OutputTextBox.TabIndex = 0;
      // 
      // gridTabPage
      // 
      this.gridTabPage.Controls.Add(this.outputGridView);
      this.gridTabPage.Name = "gridTabPage";
      this.gridTabPage.TabIndex = 1;
      this.gridTabPage.Text = "Grid";
      this.gridTabPage.UseVisualStyleBackColor = true;
      // 
      // outputGridView
      // 
      this.outputGridView.AllowUserToAddRows = false;
      this.outputGridView.AllowUserToDeleteRows = false;
      this.outputGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.outputGridView.Name = "outputGridView";
      this.outputGridView.ReadOnly = true;
      this.outputGridView.TabIndex = 0;
      // 
      // QueryControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainer);
      this.Name = "QueryControl";
      this.Size = new System.Drawing.Size(600, 350);
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel1.PerformLayout();
      this.splitContainer.Panel2.ResumeLayout(false);
      this.splitContainer.ResumeLayout(false);
      this.outputTabControl.ResumeLayout(false);
      this.textTabPage.ResumeLayout(false);
      this.textTabPage.PerformLayout();
      this.gridTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.outputGridView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.SplitContainer splitContainer;
    public System.Windows.Forms.TextBox Query;
    private System.Windows.Forms.TabControl outputTabControl;
    private System.Windows.Forms.TabPage textTabPage;
    public System.Windows.Forms.TextBox OutputTextBox;
    private System.Windows.Forms.TabPage gridTabPage;
    private System.Windows.Forms.DataGridView outputGridView;
  }
}
