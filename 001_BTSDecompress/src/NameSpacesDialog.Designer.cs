namespace BTSDecompress
{
  partial class NameSpacesDialog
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
      this.namespacesListView = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.lblPrefix = new System.Windows.Forms.Label();
      this.prefixTextBox = new System.Windows.Forms.TextBox();
      this.lblNamespace = new System.Windows.Forms.Label();
      this.namespaceTextBox = new System.Windows.Forms.TextBox();
      this.addButton = new System.Windows.Forms.Button();
      this.removeButton = new System.Windows.Forms.Button();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // namespacesListView
      // 
      this.namespacesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.namespacesListView.FullRowSelect = true;
      this.namespacesListView.Location = new System.Drawing.Point(12, 12);
      this.namespacesListView.Name = "namespacesListView";
      this.namespacesListView.Size = new System.Drawing.Size(460, 150);
      this.namespacesListView.TabIndex = 0;
      this.namespacesListView.UseCompatibleStateImageBehavior = false;
      this.namespacesListView.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Namespaces";
      this.columnHeader1.Width = 440;
      // 
      // lblPrefix
      // 
      this.lblPrefix.AutoSize = true;
      this.lblPrefix.Location = new System.Drawing.Point(12, 175);
      this.lblPrefix.Name = "lblPrefix";
      this.lblPrefix.Size = new System.Drawing.Size(36, 13);
      this.lblPrefix.TabIndex = 1;
      this.lblPrefix.Text = "Prefix:";
      // 
      // prefixTextBox
      // 
      this.prefixTextBox.Location = new System.Drawing.Point(80, 172);
      this.prefixTextBox.Name = "prefixTextBox";
      this.prefixTextBox.Size = new System.Drawing.Size(80, 20);
      this.prefixTextBox.TabIndex = 2;
      // 
      // lblNamespace
      // 
      this.lblNamespace.AutoSize = true;
      this.lblNamespace.Location = new System.Drawing.Point(12, 201);
      this.lblNamespace.Name = "lblNamespace";
      this.lblNamespace.Size = new System.Drawing.Size(67, 13);
      this.lblNamespace.TabIndex = 3;
      this.lblNamespace.Text = "Namespace:";
      // 
      // namespaceTextBox
      // 
      this.namespaceTextBox.Location = new System.Drawing.Point(80, 198);
      this.namespaceTextBox.Name = "namespaceTextBox";
      this.namespaceTextBox.Size = new System.Drawing.Size(311, 20);
      this.namespaceTextBox.TabIndex = 4;
      // 
      // addButton
      // 
      this.addButton.Location = new System.Drawing.Point(397, 196);
      this.addButton.Name = "addButton";
      this.addButton.Size = new System.Drawing.Size(75, 23);
      this.addButton.TabIndex = 5;
      this.addButton.Text = "&Add";
      this.addButton.UseVisualStyleBackColor = true;
      this.addButton.Click += new System.EventHandler(this.AddButton_Click);
      // 
      // removeButton
      // 
      this.removeButton.Location = new System.Drawing.Point(12, 236);
      this.removeButton.Name = "removeButton";
      this.removeButton.Size = new System.Drawing.Size(75, 23);
      this.removeButton.TabIndex = 6;
      this.removeButton.Text = "&Remove";
      this.removeButton.UseVisualStyleBackColor = true;
      this.removeButton.Click += new System.EventHandler(this.RemoveButton_Click);
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(316, 236);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 7;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.OkButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(397, 236);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 8;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // NameSpacesDialog
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(484, 271);
      this.Controls.Add(this.namespacesListView);
      this.Controls.Add(this.lblPrefix);
      this.Controls.Add(this.prefixTextBox);
      this.Controls.Add(this.lblNamespace);
      this.Controls.Add(this.namespaceTextBox);
      this.Controls.Add(this.addButton);
      this.Controls.Add(this.removeButton);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "NameSpacesDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Namespaces";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ListView namespacesListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.Label lblPrefix;
    private System.Windows.Forms.TextBox prefixTextBox;
    private System.Windows.Forms.Label lblNamespace;
    private System.Windows.Forms.TextBox namespaceTextBox;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
  }
}
