/*
 * Each test gets its own GetTrackedMessage and reaches its private fields and methods by
 * reflection through Field and Call, so renaming any of those members breaks these tests only at
 * run time. The tests set controls directly, invoke handlers such as Execute, LoadFile and
 * SaveFile, and then read the control state back.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BTSDecompress.ClassLibrary;
using BTSDecompress.Controls;
using Xunit;

namespace BTSDecompress.Tests
{
  /// <summary>
  /// The GUI's rules that need no modal dialog, driven through the form's own methods; needs a
  /// display and the SQL Server stand-in.
  /// </summary>
  public class GuiTests
  {
    readonly GetTrackedMessage form = new GetTrackedMessage();

    T Field<T>(string name)
    {
      // Only non-public instance fields are searched; a wrong name makes GetField return null, and
      // the GetValue call then throws NullReferenceException.
      return (T)typeof(GetTrackedMessage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    object Call(string name, params object[] args)
    {
      // Exceptions thrown inside the invoked method arrive wrapped in TargetInvocationException.
      return typeof(GetTrackedMessage).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    QueryControl CurrentQueryControl
    {
      get { return (QueryControl)Call("GetCurrentQueryControl"); }
    }

    [Fact]
    public void SavedSettingsFileLoadsIntoTheControls()
    {
      SqlQuery saved = new SqlQuery();
      saved.DatabaseServer = ".";
      saved.Database = "BizTalkDTADb";
      saved.Namespaces.Add("BTS", "urn:bts");
      saved.HideOuterXMLTag = true;
      saved.SaveSettings = true;
      saved.BlankLineBetweenRecords = true;
      saved.CommandText = "SELECT a\r\n-- kept\r\nFROM t\r\n";
      string file = Path.GetTempFileName();
      // FullText carries the settings along with the query, so LoadFile has both to apply to the
      // controls.
      File.WriteAllText(file, saved.FullText);

      // The returned string must be the query part alone, with no settings text mixed in.
      string query = (string)Call("LoadFile", file, false);

      Assert.Equal(saved.CommandText, query);
      Assert.Equal(saved.CommandText, CurrentQueryControl.sqlQuery.CommandText);
      Assert.Equal(".", Field<TextBox>("databaseServerTextBox").Text);
      Assert.Equal("BizTalkDTADb", Field<ComboBox>("databasesComboBox").SelectedItem);
      Assert.Equal("BTS: urn:bts", Field<ListView>("namespacesListView").Items[0].Text);
      Assert.True(Field<CheckBox>("hideInnerOuterXmlCheckBox").Checked);
      // UseFieldSeparator and word wrap were never set on the saved query, so their controls must
      // stay off after loading.
      Assert.False(Field<CheckBox>("useFieldSeperatorCheckBox").Checked);
      Assert.False(Field<ToolStripMenuItem>("wordWrapMenuItem").Checked);
    }

    [Fact]
    public void ExecuteLimitsTheQueryAndFillsTextAndGrid()
    {
      Field<TextBox>("databaseServerTextBox").Text = ".";
      ComboBox databases = Field<ComboBox>("databasesComboBox");
      databases.Items.Add("BizTalkDTADb");
      databases.SelectedItem = "BizTalkDTADb";
      Field<CheckBox>("showColumnNamesCheckBox").Checked = false;
      QueryControl c = CurrentQueryControl;
      c.Query.Text = "SELECT uidMessageID FROM Tracking_Parts1";
      Field<ComboBox>("maxNrOfRecords").SelectedItem = "25";

      // Execute rewrites the query text itself with the limit chosen in maxNrOfRecords, as the
      // next assertion checks, and then fills both the text output and the grid's DataTable.
      Call("Execute");

      Assert.Equal("SELECT TOP 25 uidMessageID FROM Tracking_Parts1", c.Query.Text);
      Assert.Equal("{4A1B3C2D-0001-4E5F-8A9B-0C1D2E3F4A50}\r\n\r\n{4A1B3C2D-0002-4E5F-8A9B-0C1D2E3F4A51}\r\n", c.OutputTextBox.Text);
      Assert.Equal(2, ((DataTable)c.OutputGridViewDataSource).Rows.Count);
    }

    [Fact]
    public void ExecuteRunsOnlyTheSelectionWithTheRowLimit()
    {
      QueryControl c = SelectFirstLineOfTwo();

      Call("Execute");

      // No row limit was chosen here, so TOP 10 comes from the combo box's initial value. Only the
      // selected first line is rewritten and run, and the grid gets the same two rows as the
      // unfiltered query in the previous test.
      Assert.Equal("SELECT TOP 10 uidMessageID FROM Tracking_Parts1", c.Query.SelectedText);
      Assert.Equal(2, ((DataTable)c.OutputGridViewDataSource).Rows.Count);
    }

    [Fact]
    public void SaveAndSaveAllWriteTheWholeQueryWhenPartIsSelected()
    {
      QueryControl c = SelectFirstLineOfTwo();
      Field<CheckBox>("saveSettingsCheckBox").Checked = false;
      c.CurrentFile = Path.GetTempFileName();
      c.CurrentFileNameOnly = Path.GetFileName(c.CurrentFile);

      // With saveSettings off, the file holds the query text alone, so it must equal the full
      // two-line text even though only the first line is selected.
      Call("SaveFile");
      Assert.Equal(c.Query.Text, File.ReadAllText(c.CurrentFile));

      // Execute first rewrites the selected line, then a second tab with its own text is added;
      // SaveAllFiles must still write the first tab's whole current text to its file.
      Call("Execute");
      Call("addTabPage");
      ((QueryControl)Field<TabControl>("querytabControl").TabPages[1].Controls[0]).Query.Text = "SELECT 2";
      Call("SaveAllFiles");
      Assert.Equal(c.Query.Text, File.ReadAllText(c.CurrentFile));
    }

    QueryControl SelectFirstLineOfTwo()
    {
      Field<TextBox>("databaseServerTextBox").Text = ".";
      ComboBox databases = Field<ComboBox>("databasesComboBox");
      databases.Items.Add("BizTalkDTADb");
      databases.SelectedItem = "BizTalkDTADb";
      QueryControl c = CurrentQueryControl;
      c.Query.Text = "SELECT uidMessageID FROM Tracking_Parts1\r\nWHERE nvcPartName = 'none'";
      c.Query.Select(0, c.Query.Text.IndexOf('\r'));
      return c;
    }

    [Fact]
    public void ExitAsksWhenAnotherTabIsUnsaved()
    {
      form.Show();
      CurrentQueryControl.Query.Text = "SELECT 1";
      Call("NewQuery");
      bool asked = false;
      // A Windows Forms timer ticks on the UI thread, which keeps pumping messages while Exit
      // shows its modal question; each tick sets No on any form other than the main one, which
      // closes that modal form.
      Timer answerNo = new Timer { Interval = 200 };
      answerNo.Tick += delegate
      {
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
        {
          asked = true;
          f.DialogResult = DialogResult.No;
        }
      };
      answerNo.Start();

      // The first tab was edited and is no longer current after NewQuery; the test expects Exit to
      // have asked and to return false once No is given.
      bool exits = (bool)Call("Exit");
      answerNo.Stop();

      Assert.True(asked);
      Assert.False(exits);
    }

    [Fact]
    public void SwitchingTabsRestoresTheTabsRowLimit()
    {
      form.Show();
      Call("NewQuery");
      TabControl tabs = Field<TabControl>("querytabControl");
      ((QueryControl)tabs.TabPages[0].Controls[0]).sqlQuery.ShowMaxNrOfRecords = 50;

      // The limit was stored in the first tab's SqlQuery without touching the combo box, so the
      // combo can show 50 only if selecting the tab copies it back.
      tabs.SelectedIndex = 0;

      Assert.Equal("50", Field<ComboBox>("maxNrOfRecords").SelectedItem);
    }
  }
}
