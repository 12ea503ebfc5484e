/*
 * Loads the upper box's text into an XmlDocument and writes it back through an indenting XmlWriter
 * into a StringBuilder; only XmlException is caught, so any other exception propagates out of the
 * handler.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace BTSDecompress
{
  /// <summary>
  /// Parses pasted XML and shows it indented, or the parser's error message.
  /// </summary>
  public partial class fdlgParseXML : Form
  {
    public fdlgParseXML()
    {
      InitializeComponent();
    }

    private void ParseButton_Click(object sender, EventArgs e)
    {
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xmlTextBox.Text);

        StringBuilder text = new StringBuilder();
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        settings.OmitXmlDeclaration = true;
        // Disposing the writer flushes it, and that has to happen before the StringBuilder is read
        // below.
        using (XmlWriter writer = XmlWriter.Create(text, settings))
        {
          doc.Save(writer);
        }
        resultTextBox.Text = text.ToString();
      }
      catch (XmlException ex)
      {
        resultTextBox.Text = ex.Message;
      }
    }
  }
}
