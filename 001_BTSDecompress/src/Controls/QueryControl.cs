using System;
using System.Windows.Forms;
using BTSDecompress.ClassLibrary;

namespace BTSDecompress.Controls
{
  /// <summary>
  /// The contents of one query tab: the query editor, the output as text and as a grid, and the
  /// tab's query with its settings.
  /// </summary>
  public partial class QueryControl : UserControl
  {
    public SqlQuery sqlQuery = new SqlQuery();

    public QueryControl()
    {
      InitializeComponent();
      CurrentFile = "";
      CurrentFileNameOnly = "";
    }

    public string CurrentFile { get; set; }

    public string CurrentFileNameOnly { get; set; }

    public bool IsDirty { get; set; }

    public object OutputGridViewDataSource
    {
      get { return outputGridView.DataSource; }
      set { outputGridView.DataSource = value; }
    }

    /// <summary>
    /// Sets the dirty flag and titles the tab with the file name, marked "*" while dirty.
    /// </summary>
    public void SetDirty(bool dirty)
    {
      IsDirty = dirty;

      TabPage page = Parent as TabPage;
      if (page != null && !string.IsNullOrEmpty(CurrentFileNameOnly))
      {
        page.Text = CurrentFileNameOnly + (dirty ? "*" : "");
      }
    }

    public void ClearScreen()
    {
      Query.Text = "";
      ClearOutputControls();
    }

    public void ClearOutputControls()
    {
      OutputTextBox.Text = "";
      outputGridView.DataSource = null;
    }

    private void Query_TextChanged(object sender, EventArgs e)
    {
      sqlQuery.CommandText = Query.Text;
      SetDirty(true);
    }
  }
}
