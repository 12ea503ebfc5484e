/*
 * Main window of a tabbed SQL query tool: each tab page holds a QueryControl as its first child
 * control, while the server, database, namespace list, checkboxes and row limit are one set of
 * controls shared by all tabs. LoadQuery copies those shared controls into the selected tab's
 * sqlQuery before executing or saving. The Deselected handler stores them into a dirty tab as it
 * loses the selection, and FillScreen copies a tab's sqlQuery back into them when it is selected.
 * LoadFile rebuilds editor text and settings from "--" header lines. Dirty flags live on each
 * QueryControl; closing the form or a tab asks before unsaved work is dropped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using BTSDecompress.ClassLibrary;
using BTSDecompress.Controls;

namespace BTSDecompress
{
  public partial class GetTrackedMessage : Form
  {

		/// <summary>
		/// When true, Execute and a change of the row limit pass the editor text through
		/// Utils.PreProcessQuery with the chosen limit; only the second constructor can set it to
		/// false.
		/// </summary>
		private bool _RecordProtection = true;
		/// <summary>
		/// Every method's BEGIN/END debug lines name the method through
		/// MethodBase.GetCurrentMethod.
		/// </summary>
		private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);



		#region Constructor Member

		public GetTrackedMessage()
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

      InitializeComponent();

			// The change handler is already wired by InitializeComponent, so this raises
			// MaxNrOfRecords_SelectedIndexChanged and marks the first tab dirty;
			// GetTrackedMessage_Load clears that flag again. LoadQuery and the Deselected handler
			// call ToString on SelectedItem, so an item must be selected before they run.
			maxNrOfRecords.SelectedItem = "10";

      log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));

		}

		/// <summary>
		/// this() runs the default constructor first, so the controls exist before the flag is
		/// overridden.
		/// </summary>
		public GetTrackedMessage(bool RecordProtection) : this()
		{
			_RecordProtection = RecordProtection;
		}

		#endregion

    /// <summary>
    /// Resets the shared controls to fixed defaults and clears the selected tab's QueryControl; the
    /// tab's sqlQuery is not touched here.
    /// </summary>
    private void ClearScreen()
    {
      log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

      QueryControl c = GetCurrentQueryControl();
			c.ClearScreen();

			databaseServerTextBox.Text = "";
			databasesComboBox.Text = "";
			namespacesListView.Items.Clear();

			hideInnerOuterXmlCheckBox.Checked = false;
			hideContextPropertyNamesCheckBox.Checked = false;
			showCommentsCheckBox.Checked = false;
      saveSettingsCheckBox.Checked = true;
      showColumnNamesCheckBox.Checked = false;
			useFieldSeperatorCheckBox.Checked = true;
			blankLineCheckBox.Checked = false;
			wordWrapMenuItem.Checked = true;
			// The list is DropDownList, so setting Text selects the matching "10" item; if that
			// changes the selection, MaxNrOfRecords_SelectedIndexChanged runs and can rewrite the
			// editor text.
			maxNrOfRecords.Text = "10";

      // Each assignment above raises a change handler that marks the tab dirty, so the flag is
      // cleared last.
      SetDirty(false);

      log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }
    
    /// <summary>
    /// Runs the selected tab's query: clears its outputs, optionally rewrites the text through
    /// Utils.PreProcessQuery, copies the shared settings into sqlQuery with LoadQuery, then shows
    /// Utils.ExecuteQuery's text and DataTable. Any exception ends in a message box.
    /// </summary>
    private void Execute()
    {
      log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

      // Text typed into the combo box that is not one of its items leaves SelectedItem null, so
      // nothing runs until a listed database is picked.
      if (databasesComboBox.SelectedItem == null)
      {
        MessageBox.Show("You must select a database from the dropdownbox.", "BTSDecompress");
        return;
      }

      QueryControl c = GetCurrentQueryControl();

      // Outputs are cleared before the try block, so a failed run leaves them empty rather than
      // showing the previous result.
      c.ClearOutputControls();

			try
			{
				// With record protection on, the text that runs (the selection, if there is one) is
				// rewritten using the chosen row limit before it runs. The rewritten text replaces it
				// in the editor, and a selection stays selected.
				if (_RecordProtection && c.Query.SelectionLength > 0)
				{
					int start = c.Query.SelectionStart;
					string selected = Utils.PreProcessQuery(c.Query.SelectedText, Convert.ToInt16(maxNrOfRecords.SelectedItem));
					c.Query.SelectedText = selected;
					// Reselecting the rewritten span makes LoadQuery take only that text. Example:
					// a selection starting at 10 that becomes 25 characters long is reselected as
					// Select(10, 25).
					c.Query.Select(start, selected.Length);
				}
				else if (_RecordProtection)
				{
            c.Query.Text = Utils.PreProcessQuery(c.Query.Text, Convert.ToInt16(maxNrOfRecords.SelectedItem));
				}

        // Must follow the rewrite so CommandText receives the rewritten text; LoadQuery also
        // clears and rebuilds sqlQuery from the shared controls.
        LoadQuery();

				DataTable dt;
      
				// The whole sqlQuery goes in, not just the text; the returned string fills the
				// output box and the out DataTable feeds the grid.
				c.OutputTextBox.Text = Utils.ExecuteQuery(c.sqlQuery, out dt);

				c.OutputGridViewDataSource = dt;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

      log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));

    }

    /// <summary>
    /// Returns false only when some tab is dirty and the user answers No. Unlike CloseTabPage, a
    /// dirty tab counts here even when its editor is empty.
    /// </summary>
    private bool Exit()
    {
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			// Every tab's Controls[0] is cast to QueryControl, so each tab page needs one at that
			// index.
			if (querytabControl.TabPages.Cast<TabPage>().Any(t => ((QueryControl)t.Controls[0]).IsDirty))
      {
        DialogResult result = MessageBox.Show("A query has not been saved. Are you sure you want to close the application?", "BTSDecompress",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        if (result == DialogResult.No)
        {
					log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
					return false;
        }
      }

		log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
      return true;
    }

		/// <summary>
		/// Rebuilds the shared namespace list from the selected tab's sqlQuery.Namespaces, one
		/// "prefix: value" item per entry. LoadQuery and the Deselected handler parse this exact
		/// format back.
		/// </summary>
		private void FillNamespaces()
		{
			QueryControl c = GetCurrentQueryControl();

			namespacesListView.Items.Clear();

			foreach (DictionaryEntry item in c.sqlQuery.Namespaces)
			{
				ListViewItem lvi = new ListViewItem();
				lvi.Text = string.Format("{0}: {1}", item.Key.ToString(), item.Value.ToString());
				namespacesListView.Items.Add(lvi);
			}
		}
    
		/// <summary>
		/// Pushes the selected tab's stored settings into the shared controls. The assignments
		/// raise change handlers that mark the tab dirty, so callers restore or reset the flag
		/// afterwards. The row-limit assignment can also rewrite the editor text through
		/// MaxNrOfRecords_SelectedIndexChanged.
		/// </summary>
		private void FillScreen()
    {
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			QueryControl c = GetCurrentQueryControl();

			databaseServerTextBox.Text = c.sqlQuery.DatabaseServer;

			// An empty server skips the connection, so the database list and its selection stay as
			// they were.
			if (databaseServerTextBox.Text != "")
      {
				LoadDatabases(c.sqlQuery.DatabaseServer);

				// LoadDatabases must run first: it refills the items that this selection is
				// matched against.
				databasesComboBox.SelectedItem = c.sqlQuery.Database;
      }

			hideInnerOuterXmlCheckBox.Checked = c.sqlQuery.HideOuterXMLTag;
			hideContextPropertyNamesCheckBox.Checked = c.sqlQuery.HideContextPropertyNames;
			showCommentsCheckBox.Checked = c.sqlQuery.ShowComments;
			saveSettingsCheckBox.Checked = c.sqlQuery.SaveSettings;
			showColumnNamesCheckBox.Checked = c.sqlQuery.ShowColumnNames;
			useFieldSeperatorCheckBox.Checked = c.sqlQuery.UseFieldSeparator;
			blankLineCheckBox.Checked = c.sqlQuery.BlankLineBetweenRecords;
			wordWrapMenuItem.Checked = c.sqlQuery.WordWrap;
			// Stored as a number but selected by string, so it selects an item only when the
			// number matches one of the listed values.
			maxNrOfRecords.SelectedItem = c.sqlQuery.ShowMaxNrOfRecords.ToString();

			FillNamespaces();

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }

		/// <summary>
		/// Assumes a tab is selected and that its first control is a QueryControl; CloseTabPage
		/// keeps at least one tab open.
		/// </summary>
		private QueryControl GetCurrentQueryControl()
		{
			return (QueryControl)querytabControl.SelectedTab.Controls[0];
		}

		/// <summary>
		/// Matches a tab by exact string equality of its full path, case included; returns null
		/// when no tab has that file.
		/// </summary>
		private TabPage GetExistingTabPage(string file)
		{
			QueryControl query;

			foreach (TabPage t in querytabControl.TabPages)
			{
				query = (QueryControl)t.Controls[0];
				if (query.CurrentFile == file)
					return t;
			}

			return null;
		}
        
		/// <summary>
		/// Fills the database list from the server through Windows authentication. Items are
		/// cleared before connecting, so a failed connection leaves the list empty after the error
		/// message.
		/// </summary>
		private void LoadDatabases(string dataBaseServer)
    {
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			// The server name goes into the connection string unchanged; the designer default "."
			// names the local default SQL Server instance.
			string connectionString = string.Format("Data Source={0}; Integrated Security=True;", dataBaseServer);

			databasesComboBox.Items.Clear();
      
			try
			{
				using (SqlConnection conn = new SqlConnection(connectionString))
				{
					conn.Open();
					// SqlClient's "Databases" schema collection returns one row per database with
					// a database_name column.
					DataTable dt = conn.GetSchema("Databases");
					conn.Close();
          
					foreach (DataRow row in dt.Rows)
					{
						string databaseName = row["database_name"].ToString();
						databasesComboBox.Items.Add(databaseName);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "BTSDecompress", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));

    }

		/// <summary>
		/// Reads a query file line by line and returns the editor text while filling both the
		/// shared controls and the selected tab's sqlQuery. Lines starting with "--" are kept only
		/// when showComments is true or a non-comment line came before them. Recognized header
		/// lines also set settings; their value starts at index 33. A matched line shorter than 33
		/// characters throws, and only the namespace case catches that.
		/// </summary>
		private string LoadFile(string file, bool showComments)
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));


			QueryControl c = null;

			string query = "";

			bool queryStarted = false;

			// The whole file is read at once; a read error propagates out of OpenFile uncaught.
			string[] text = File.ReadAllLines(file);

			// The caller must have selected the target tab already, since every setting goes to
			// the current QueryControl.
			c = GetCurrentQueryControl();

			for (int i = 0; i < text.Length; i++)
			{
          if (text[i].StartsWith("--") && (showComments || queryStarted))
          {
            query += string.Format("{0}\r\n", text[i]);
          }

				// CommandText is kept equal to the query accumulated so far.
				if (!text[i].StartsWith("--"))
				{
					queryStarted = true;
					query += string.Format("{0}\r\n", text[i]);
					c.sqlQuery.CommandText = query;
				}

        // At most the first 31 characters are lowercased and end-trimmed to pick a case. Example:
        // a line whose first 31 characters are "-- Database" plus spaces matches "-- database",
        // while "-- Database server" padded the same way trims to "-- database server".
        string s = text[i].Substring(0, text[i].Length > 31 ? 31 : text[i].Length);
        switch (s.ToLower().TrimEnd())
        {
          case "-- database server":
            databaseServerTextBox.Text = text[i].Substring(33);
            c.sqlQuery.DatabaseServer = text[i].Substring(33);
            break;
          case "-- database":
            // Uses the server text box, so a database line only finds its list when the server
            // line came earlier in the file.
            LoadDatabases(databaseServerTextBox.Text);
            databasesComboBox.SelectedItem = text[i].Substring(33);
            databasesComboBox.Text = text[i].Substring(33);
            c.sqlQuery.Database = text[i].Substring(33);
            break;
          case "-- namespace":
            try
            {
              string[] ns = text[i].Substring(33).Split(' ');
              // A value without a space fails at ns[1], and a failed Add skips the list item;
              // either way the error is shown and the loop goes on.
              c.sqlQuery.Namespaces.Add(ns[0], ns[1]);
							ListViewItem lvi = new ListViewItem();
							lvi.Text = string.Format("{0}: {1}", ns[0], ns[1]);
							namespacesListView.Items.Add(lvi);
						}
            catch (Exception ex)
            {
              MessageBox.Show(string.Format("Error loading Namespace.\r\n{0}", ex.Message), "BTSDecompress");
            }
            break;
          case "-- hide outer xml tag":
            // Convert.ToBoolean accepts "True" or "False" in any case; other text throws a
            // FormatException that is not caught here.
            hideInnerOuterXmlCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.HideOuterXMLTag = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- hide context property names":
            hideContextPropertyNamesCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.HideContextPropertyNames = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- show comments":
            showCommentsCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.ShowComments = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- save settings":
            saveSettingsCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.SaveSettings = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- show column names":
            showColumnNamesCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.ShowColumnNames = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- use field seperator":
            useFieldSeperatorCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.UseFieldSeparator = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- blank line between records":
            blankLineCheckBox.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.BlankLineBetweenRecords = Convert.ToBoolean(text[i].Substring(33));
            break;
          case "-- word wrap":
            wordWrapMenuItem.Checked = Convert.ToBoolean(text[i].Substring(33));
            c.sqlQuery.WordWrap = Convert.ToBoolean(text[i].Substring(33));
            break;
        }
      }

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
			// CommandText ends up equal to the text through the last non-comment line, so trailing
			// comment lines are in the returned text but not in CommandText.
			return query;
		}

    /// <summary>
    /// Rebuilds the selected tab's sqlQuery from its editor and the shared controls. Clear runs
    /// first so the namespace Adds below start from an empty collection. Execute, SaveFile and
    /// SaveAsFile all call this.
    /// </summary>
    private void LoadQuery()
    {
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			QueryControl c = GetCurrentQueryControl();

			//Als er wat tekst is geselecteerd, neem dan alleen de geselecteerde tekst:
      string query = c.Query.Text;
      // With a selection, only the selected text becomes CommandText; the save methods overwrite
      // it with the full text afterwards.
      if (c.Query.SelectedText.Length > 0)
      {
        query = c.Query.SelectedText;
      }

      c.sqlQuery.Clear();
			
			c.sqlQuery.DatabaseServer = databaseServerTextBox.Text;
			c.sqlQuery.Database = databasesComboBox.SelectedItem == null ? "" : databasesComboBox.SelectedItem.ToString();
      c.sqlQuery.CommandText = query;

			for (int i = 0; i < namespacesListView.Items.Count; i++)
			{
				ListViewItem lvi = namespacesListView.Items[i];
				string[] ns = lvi.Text.Split(' ');
				// Parses FillNamespaces' format back. Example: "ns0: urn:a" splits into "ns0:" and
				// "urn:a", and dropping the last character gives key "ns0". Anything after a
				// second space in the value is lost.
				c.sqlQuery.Namespaces.Add(ns[0].Substring(0, ns[0].Length - 1), ns[1]);
			}

			c.sqlQuery.BlankLineBetweenRecords = blankLineCheckBox.Checked;
			c.sqlQuery.HideOuterXMLTag = hideInnerOuterXmlCheckBox.Checked;
			c.sqlQuery.HideContextPropertyNames = hideContextPropertyNamesCheckBox.Checked;
			c.sqlQuery.SaveSettings = saveSettingsCheckBox.Checked;
			c.sqlQuery.ShowComments = showCommentsCheckBox.Checked;
			// Throws a NullReferenceException when no row limit is selected.
			c.sqlQuery.ShowMaxNrOfRecords = Convert.ToInt16(maxNrOfRecords.SelectedItem.ToString());
			c.sqlQuery.ShowColumnNames = showColumnNamesCheckBox.Checked;
			c.sqlQuery.UseFieldSeparator = useFieldSeperatorCheckBox.Checked;
			c.sqlQuery.WordWrap = wordWrapMenuItem.Checked;

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
		}

		/// <summary>
		/// Adds a new tab with an empty query and selects it. Selecting it raises Deselected for
		/// the previous tab first, which stores the shared settings into that tab if it is dirty,
		/// before ClearScreen wipes them.
		/// </summary>
		private void NewQuery()
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			TabPage page = new TabPage("New Query.sql");
			page.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			QueryControl query = new QueryControl();
			query.Location = new System.Drawing.Point(-1, 0);
			query.Size = new System.Drawing.Size(page.Size.Width, page.Size.Height);
      
			query.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;


			page.Controls.Add(query);
			querytabControl.TabPages.Add(page);

			// Also raises SelectedIndexChanged, whose FillScreen runs on the new control before
			// the reset below.
			querytabControl.SelectedTab = page;

			query.sqlQuery.Clear();
			ClearScreen();

			// The path gets a name, so SaveFile writes straight to "New Query.sql" in the working
			// directory without a dialog, and Save All includes this tab.
			query.CurrentFile = Directory.GetCurrentDirectory() + "\\New Query.sql";
			query.CurrentFileNameOnly = "New Query.sql";

			// Copies the cleared sqlQuery back into the controls; the dirty flag those assignments
			// set is cleared on the next line.
			FillScreen();

			query.SetDirty(false);

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }
    
		/// <summary>
		/// Opens a .sql file in a new tab, or switches to the tab that already has that exact path.
		/// A new tab is built as in NewQuery, then LoadFile fills its editor and settings.
		/// </summary>
		private void OpenFile()
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
			openFileDialog.Filter = "SQL files (*.sql)|*.sql|All Files (*.*)|*.*";

			DialogResult result = openFileDialog.ShowDialog();

			if (result != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}

			TabPage tabPage;

			tabPage = GetExistingTabPage(openFileDialog.FileName);
			if (tabPage != null)
			{
				// Switching tabs refreshes the shared controls through
				// querytabControl_SelectedIndexChanged.
				querytabControl.SelectedTab = tabPage;
				return;
			}

			tabPage = new TabPage("New Query.sql");
			tabPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			QueryControl query = new QueryControl();
			query.Location = new System.Drawing.Point(-1, 0);
			query.Size = new System.Drawing.Size(tabPage.Size.Width, tabPage.Size.Height);
      
			query.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;


			tabPage.Controls.Add(query);
			querytabControl.TabPages.Add(tabPage);


			querytabControl.SelectedTab = tabPage;

			query.sqlQuery.Clear();
			// Empties the shared namespace list and settings so LoadFile starts from defaults.
			ClearScreen();

			query.CurrentFile = openFileDialog.FileName;
			// Keeps the text after the last backslash. Example: "C:\q\a.sql" gives "a.sql"; with
			// no backslash, LastIndexOf returns -1 and the whole path is kept.
			query.CurrentFileNameOnly = query.CurrentFile.Substring(query.CurrentFile.LastIndexOf('\\') + 1);


			query.Query.Text = LoadFile(query.CurrentFile, showCommentsCheckBox.Checked);

			// Re-applies the loaded sqlQuery to the controls, which connects to the server again
			// if one was read.
			FillScreen();


			query.SetDirty(false);


			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));

		}

		/// <summary>
		/// F5 runs the query and Ctrl+F4 closes the current tab; the key still goes on to the base
		/// class, so menu shortcuts keep working.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F5) Execute();
			if (keyData == (Keys.F4 | Keys.Control)) CloseTabPage();

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Adds a "New Tab" page without selecting it and without setting a file path. Errors from
		/// placing the control are shown and rethrown.
		/// </summary>
		private void addTabPage()
		{
			TabPage tabPage = new TabPage("New Tab");

			// The page is added before its QueryControl; the control still ends up at Controls[0],
			// where the rest of the form looks for it.
			querytabControl.TabPages.Add(tabPage);

			QueryControl query = new QueryControl();
			query.Name = "q1";

			try
			{
				tabPage.Controls.Add(query);
			}
			catch (ArgumentException e)
			{
				MessageBox.Show(e.Message);
				throw;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				throw;
			}

		}

		#region EventHandlers

		private void AboutMenuItem_Click(object sender, EventArgs e)
		{
			ShowAboutBox();
		}

		private void CloseMenuItem_Click(object sender, EventArgs e)
		{
			// Application.Exit raises FormClosing, so the unsaved-tabs prompt in Exit still
			// applies and can cancel it.
			Application.Exit();
		}

		private void DatabasesComboBox_Enter(object sender, EventArgs e)
		{
			// Runs on every entry into the box and clears its items first, so the list always
			// reflects the current server text.
			LoadDatabases(databaseServerTextBox.Text);			
		}
        
    private void DatabasesComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }

    private void DatabasesComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }

    private void DataBaseServerTextBox_TextChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }

    private void ExecuteButton_Click(object sender, EventArgs e)
    {
      Execute();
    }
        
    private void FontMenuItem_Click(object sender, EventArgs e)
    {
      QueryControl c = GetCurrentQueryControl();

      FontDialog fontDialog = new FontDialog();
      // The dialog starts from the editor's font; on OK the font goes to both editor and output
      // box of the selected tab only.
      fontDialog.Font = c.Query.Font;

      DialogResult result = fontDialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        c.Query.Font = fontDialog.Font;
        c.OutputTextBox.Font = fontDialog.Font;
      }
    }

    private void GetTrackedMessage_Load(object sender, EventArgs e)
    {
			// Clears the dirty flag set during construction by the initial row-limit selection.
			SetDirty(false);
    }

    private void GetTrackedMessage_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing is cancelled when the user declines to discard the unsaved tabs. Every tab is
      // checked.
      e.Cancel = !Exit();
    }
        
    private void HideContextPropertyNamesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }
        
    private void HideInnerOuterXmlCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }

		/// <summary>
		/// Also fires on programmatic selection from the constructor, ClearScreen and FillScreen.
		/// With record protection on and a non-empty editor, the whole text is rewritten through
		/// Utils.PreProcessQuery with the new limit.
		/// </summary>
		private void MaxNrOfRecords_SelectedIndexChanged(object sender, EventArgs e)
		{
			QueryControl c = GetCurrentQueryControl();

			if (_RecordProtection && c.Query.Text.Length > 0)
			{
        c.Query.Text = Utils.PreProcessQuery(c.Query.Text, Convert.ToInt16(maxNrOfRecords.SelectedItem));
			}

			SetDirty(true);
		}

		private void NameSpaces_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowNamespacesDialog();
		}

		private void NewMenuItem_Click(object sender, EventArgs e)
    {
			NewQuery();
    }
        
    private void OpenMenuItem_Click(object sender, EventArgs e)
    {
			OpenFile();
    }
        
    private void ParseXmlButton_Click(object sender, EventArgs e)
    {
      // Shown modally and disposed once it closes; nothing is read back from it.
      fdlgParseXML xmlDialog = new fdlgParseXML();
      xmlDialog.ShowDialog();
      xmlDialog.Dispose();
    }

    private void SaveAsMenuItem_Click(object sender, EventArgs e)
    {
      SaveAsFile();
    }

    private void SaveMenuItem_Click(object sender, EventArgs e)
    {
      SaveFile();
    }
        
    private void SaveSettingsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }
        
    private void ShowColumnNamesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }
        
    private void ShowCommentsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }
        
    private void UseFieldSeperatorCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      SetDirty(true);
    }

    private void WordWrapMenuItem_Click(object sender, EventArgs e)
    {
      // Applies only to the selected tab's output box; the setting reaches sqlQuery when LoadQuery
      // runs on Execute or save.
      GetCurrentQueryControl().OutputTextBox.WordWrap = wordWrapMenuItem.Checked;
      SetDirty(true);
    }

		private void addTabPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			addTabPage();
		}

		private void querytabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// FillScreen's assignments trip the dirty handlers, so the tab's flag is read before
			// and put back after, keeping only real edits.
			QueryControl c = GetCurrentQueryControl();

			bool isDirty = c.IsDirty;

			FillScreen();

			c.SetDirty(isDirty);
		}

		private void closeTabPageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseTabPage();
		}

    private void CloseTabPage()
    {
      // The last tab is never closed, so GetCurrentQueryControl always finds a tab.
      if (querytabControl.TabPages.Count == 1)
      {
        return;
      }

      QueryControl query;

      query = GetCurrentQueryControl();

      TabPage ActiveSelectedTab = querytabControl.SelectedTab;

      // A dirty tab with an empty editor is closed without asking.
      if ((query.Query.Text.Length > 0 && query.IsDirty))
      {
        DialogResult result = MessageBox.Show("The current query is not saved!\nAre you sure you want to continue?", "BTSDecompress",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        if (result == DialogResult.No)
        {
          return;
        }
      }

      querytabControl.TabPages.Remove(ActiveSelectedTab);

    }
		#endregion

		private void newQueryToolStripButton_Click(object sender, EventArgs e)
		{
			NewQuery();
		}

		private void openQueryToolStripButton_Click(object sender, EventArgs e)
		{
			OpenFile();
		}

		private void saveQueryToolStripButton_Click(object sender, EventArgs e)
		{
			SaveFile();
		}

		private void saveAllToolStripButton_Click(object sender, EventArgs e)
		{
			SaveAllFiles();
		}

		/// <summary>
		/// Save All writes each dirty tab's editor text with its stored settings, without rereading
		/// the form controls. Only the tab that was last deselected or saved has up-to-date settings.
		/// A tab without a file yet stays unsaved and dirty.
		/// </summary>
		private void SaveAllFiles()
		{
			QueryControl query;
			foreach (TabPage t in querytabControl.TabPages)
			{
				query = (QueryControl)t.Controls[0];
				// Tabs with an empty CurrentFile are skipped, since there is no file to write to.
				if (query.IsDirty && query.CurrentFile != "")
				{
					// The whole editor text is written, whatever is selected.
					query.sqlQuery.CommandText = query.Query.Text;
					if (query.sqlQuery.SaveSettings)
					{
						File.WriteAllText(query.CurrentFile, query.sqlQuery.FullText);
					}
					else
					{
						File.WriteAllText(query.CurrentFile, query.sqlQuery.CommandText);
					}
					// Uses the overload that takes a control, since this tab need not be the
					// selected one.
					SetDirty(query, false);
				}
			}

		}

		/// <summary>
		/// With no file name yet, it falls back to SaveFile, which asks for one. Otherwise the
		/// dialog starts at the current name, and Cancel leaves both file and dirty flag unchanged.
		/// </summary>
		private void SaveAsFile()
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			QueryControl c = GetCurrentQueryControl();
      
      if (c.CurrentFileNameOnly == "")
      {
        SaveFile();
        return;
      }
      else
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
        saveFileDialog.FileName = c.CurrentFileNameOnly;
        saveFileDialog.Filter = "SQL files (*.sql)|*.sql|All Files (*.*)|*.*";

        DialogResult result = saveFileDialog.ShowDialog();

        if (result != DialogResult.OK)
        {
          return;
        }

				c.CurrentFile = saveFileDialog.FileName;
				c.CurrentFileNameOnly = c.CurrentFile.Substring(c.CurrentFile.LastIndexOf('\\') + 1);
      }

      // Copies the shared controls into sqlQuery so FullText and SaveSettings reflect what is on
      // screen now.
      LoadQuery();
      // The whole query is saved, also when only a part of it is selected.
      c.sqlQuery.CommandText = c.Query.Text;

    	if (c.sqlQuery.SaveSettings)
      {
				File.WriteAllText(c.CurrentFile, c.sqlQuery.FullText);
      }
      else
      {
				File.WriteAllText(c.CurrentFile, c.sqlQuery.CommandText);
      }

			SetDirty(false);

		  log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
		}

		/// <summary>
		/// Shows a dialog only when the tab has no file name, as with the designer's first tab;
		/// otherwise it overwrites CurrentFile directly.
		/// </summary>
		private void SaveFile()
    {
      log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			QueryControl c = GetCurrentQueryControl();
      
      if (c.CurrentFileNameOnly == "")
      {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
        saveFileDialog.FileName = "New Query.sql";
        saveFileDialog.Filter = "SQL files (*.sql)|*.sql|All Files (*.*)|*.*";

        DialogResult result = saveFileDialog.ShowDialog();

        if (result != DialogResult.OK)
        {
          // Cancel returns before anything is written, so the tab stays dirty.
          return;
        }

          c.CurrentFile = saveFileDialog.FileName;
					c.CurrentFileNameOnly = c.CurrentFile.Substring(c.CurrentFile.LastIndexOf('\\') + 1);
      }

      LoadQuery();
      // The whole query is saved, also when only a part of it is selected.
      c.sqlQuery.CommandText = c.Query.Text;

			if (c.sqlQuery.SaveSettings)
      {
				File.WriteAllText(c.CurrentFile, c.sqlQuery.FullText);
      }
      else
      {
				File.WriteAllText(c.CurrentFile, c.sqlQuery.CommandText);
      }

      // Cleared only after a write that did not throw; a failed write propagates and the tab stays
      // dirty.
      SetDirty(false);

      log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }

    /// <summary>
    /// Acts on the selected tab; the overload below acts on a given one.
    /// </summary>
    private void SetDirty(bool dirty)
		{
			log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			QueryControl c = GetCurrentQueryControl();

      c.SetDirty(dirty);

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
		}

    private void SetDirty(QueryControl queryControl, bool dirty)
    {
		log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

		queryControl.SetDirty(dirty);
      
		log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }

    private void ShowAboutBox()
    {
      log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

      AboutBox dialog = new AboutBox();
      dialog.ShowDialog();
      dialog.Dispose();

      log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
    }
        
		/// <summary>
		/// Edits the namespaces in a modal dialog seeded with the current list items. On OK the
		/// selected tab's namespaces become the dialog's, and the list is rebuilt in
		/// FillNamespaces' format; any other result changes nothing.
		/// </summary>
		private void ShowNamespacesDialog()
		{
      log.Debug(string.Format("BEGIN - {0}", MethodBase.GetCurrentMethod().ToString()));

			NameSpacesDialog  dialog = new NameSpacesDialog(namespacesListView.Items);
			DialogResult result = dialog.ShowDialog();

			if (result == System.Windows.Forms.DialogResult.OK)
			{
				QueryControl c = GetCurrentQueryControl();

				c.sqlQuery.Namespaces = dialog.Namespaces;
        
				namespacesListView.Items.Clear();
				foreach (DictionaryEntry item in c.sqlQuery.Namespaces)
				{
					ListViewItem lvi = new ListViewItem();
					lvi.Text = string.Format("{0}: {1}", item.Key.ToString(), item.Value.ToString());
					namespacesListView.Items.Add(lvi);
				}

				SetDirty(true);
			}
			dialog.Dispose();

			log.Debug(string.Format("END - {0}", MethodBase.GetCurrentMethod().ToString()));
		}

		private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveAllFiles();
		}

		/// <summary>
		/// Stores the shared controls into the tab being left, but only when it is dirty, so
		/// FillScreen can show them when the tab is selected again. A clean tab keeps the settings
		/// it already had.
		/// </summary>
		private void querytabControl_Deselected(object sender, TabControlEventArgs e)
		{
			TabPage t = e.TabPage;

			if (t == null) return;

			QueryControl query = (QueryControl)t.Controls[0];

			if (query.IsDirty)
			{
				query.sqlQuery.DatabaseServer = databaseServerTextBox.Text;
				query.sqlQuery.Database = databasesComboBox.SelectedItem == null ? "" : databasesComboBox.SelectedItem.ToString();
				query.sqlQuery.HideOuterXMLTag = hideInnerOuterXmlCheckBox.Checked;
				query.sqlQuery.HideContextPropertyNames = hideContextPropertyNamesCheckBox.Checked;
				query.sqlQuery.ShowComments = showCommentsCheckBox.Checked;
				query.sqlQuery.SaveSettings = saveSettingsCheckBox.Checked;
				query.sqlQuery.ShowColumnNames = showColumnNamesCheckBox.Checked;
				query.sqlQuery.UseFieldSeparator = useFieldSeperatorCheckBox.Checked;
				query.sqlQuery.BlankLineBetweenRecords = blankLineCheckBox.Checked;
				// Throws a NullReferenceException when no row limit is selected.
				query.sqlQuery.ShowMaxNrOfRecords = Convert.ToInt16(maxNrOfRecords.SelectedItem.ToString());

        // Cleared first so the Adds below do not meet keys already stored.
        query.sqlQuery.Namespaces.Clear();
				foreach (ListViewItem lvi in namespacesListView.Items)
				{
					string[] ns = lvi.Text.Split(' ');
					query.sqlQuery.Namespaces.Add(ns[0].Substring(0, ns[0].Length - 1), ns[1]);
				}

      }
		}
  }
}
