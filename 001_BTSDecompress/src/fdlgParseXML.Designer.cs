namespace BTSDecompress
{
  partial class fdlgParseXML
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
      this.xmlTextBox = new System.Windows.Forms.TextBox();
      this.parseButton = new System.Windows.Forms.Button();
      this.resultTextBox = new System.Windows.Forms.TextBox();
      this.closeButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // xmlTextBox
      // 
      this.xmlTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xmlTextBox.Location = new System.Drawing.Point(12, 12);
      this.xmlTextBox.MaxLength = 0;
      this.xmlTextBox.Multiline = true;
      this.xmlTextBox.Name = "xmlTextBox";
      this.xmlTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.xmlTextBox.Size = new System.Drawing.Size(660, 150);
      this.xmlTextBox.TabIndex = 0;
      // 
      // parseButton
      // 
      this.parseButton.Location = new System.Drawing.Point(12, 168);
      this.parseButton.Name = "parseButton";
      this.parseButton.Size = new System.Drawing.Size(75, 23);
      this.parseButton.TabIndex = 1;
      this.parseButton.Text = "&Parse";
      this.parseButton.UseVisualStyleBackColor = true;
      this.parseButton.Click += new System.EventHandler(this.ParseButton_Click);
      // 
      // resultTextBox
      // 
      this.resultTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.resultTextBox.Font = new System.Drawing.Font("Courier New", 9F);
      this.resultTextBox.Location = new System.Drawing.Point(12, 197);
      this.resultTextBox.Multiline = true;
      this.resultTextBox.Name = "resultTextBox";
      this.resultTextBox.ReadOnly = true;
      this.resultTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.resultTextBox.Size = new System.Drawing.Size(660, 252);
      this.resultTextBox.TabIndex = 2;
      this.resultTextBox.WordWrap = false;
      // 
      // closeButton
      // 
      this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(597, 455);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(75, 23);
      this.closeButton.TabIndex = 3;
      this.closeButton.Text = "Close";
      this.closeButton.UseVisualStyleBackColor = true;
      // 
      // fdlgParseXML
      // 
      this.AcceptButton = this.parseButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(684, 490);
      this.Controls.Add(this.xmlTextBox);
      this.Controls.Add(this.parseButton);
      this.Controls.Add(this.resultTextBox);
      this.Controls.Add(this.closeButton);
      this.Name = "fdlgParseXML";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Parse XML";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox xmlTextBox;
    private System.Windows.Forms.Button parseButton;
    private System.Windows.Forms.TextBox resultTextBox;
    private System.Windows.Forms.Button closeButton;
  }
}
