namespace BTSDecompress
{
  partial class AboutBox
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
      this.lblProduct = new System.Windows.Forms.Label();
      this.lblDescription = new System.Windows.Forms.Label();
      this.okButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblProduct
      // 
      this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblProduct.Location = new System.Drawing.Point(12, 12);
      this.lblProduct.Name = "lblProduct";
      this.lblProduct.Size = new System.Drawing.Size(300, 36);
      this.lblProduct.TabIndex = 0;
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(12, 54);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(300, 30);
      this.lblDescription.TabIndex = 1;
      this.lblDescription.Text = "Shows the messages and contexts tracked in BizTalk\'s tracking database as text.";
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(237, 92);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 2;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // AboutBox
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.okButton;
      this.ClientSize = new System.Drawing.Size(324, 127);
      this.Controls.Add(this.lblProduct);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.okButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AboutBox";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "About BTSDecompress";
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblProduct;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.Button okButton;
  }
}
