using System.Windows.Forms;

namespace BTSDecompress
{
  /// <summary>
  /// Shows the program's name and version.
  /// </summary>
  public partial class AboutBox : Form
  {
    public AboutBox()
    {
      InitializeComponent();

      lblProduct.Text = string.Format("{0}\r\nVersion {1}", Application.ProductName, GetType().Assembly.GetName().Version);
    }
  }
}
