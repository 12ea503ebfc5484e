using System;
using System.Collections;
using System.Text;

namespace BTSDecompress.ClassLibrary
{
  /// <summary>
  /// Holds a query and the settings that tell where to run it and how to show its results.
  /// </summary>
  public class SqlQuery
  {
    public string DatabaseServer { get; set; }
    public string Database { get; set; }
    public string CommandText { get; set; }
    public string SQLFile { get; set; }
    public string OutputFile { get; set; }
    public bool OverwriteOutputFile { get; set; }
    /// <summary>
    /// Prefix -> namespace, used to shorten context property labels.
    /// </summary>
    public Hashtable Namespaces { get; set; }
    public bool HideOuterXMLTag { get; set; }
    public bool HideContextPropertyNames { get; set; }
    public bool ShowComments { get; set; }
    public bool SaveSettings { get; set; }
    public bool ShowColumnNames { get; set; }
    public bool UseFieldSeparator { get; set; }
    public bool BlankLineBetweenRecords { get; set; }
    public bool WordWrap { get; set; }
    public short ShowMaxNrOfRecords { get; set; }

    public SqlQuery()
    {
      Clear();
    }

    public void Clear()
    {
      DatabaseServer = "";
      Database = "";
      CommandText = "";
      SQLFile = "";
      OutputFile = "";
      OverwriteOutputFile = false;
      Namespaces = new Hashtable();
      HideOuterXMLTag = false;
      HideContextPropertyNames = false;
      ShowComments = false;
      // The GUI saves its settings with a query unless told not to.
      SaveSettings = true;
      ShowColumnNames = false;
      UseFieldSeparator = false;
      BlankLineBetweenRecords = false;
      WordWrap = false;
      // The GUI's default row limit, one of the values its list offers.
      ShowMaxNrOfRecords = 10;
    }

    /// <summary>
    /// The settings as "-- Label : value" header lines, the value starting at character 33 as
    /// the GUI's LoadFile reads them, followed by the query.
    /// </summary>
    public string FullText
    {
      get
      {
        StringBuilder text = new StringBuilder();
        AppendSetting(text, "Database Server", DatabaseServer);
        AppendSetting(text, "Database", Database);
        foreach (DictionaryEntry item in Namespaces)
        {
          AppendSetting(text, "Namespace", string.Format("{0} {1}", item.Key, item.Value));
        }
        AppendSetting(text, "Hide Outer XML Tag", HideOuterXMLTag);
        AppendSetting(text, "Hide Context Property Names", HideContextPropertyNames);
        AppendSetting(text, "Show Comments", ShowComments);
        AppendSetting(text, "Save Settings", SaveSettings);
        AppendSetting(text, "Show Column Names", ShowColumnNames);
        AppendSetting(text, "Use Field Seperator", UseFieldSeparator);
        AppendSetting(text, "Blank Line Between Records", BlankLineBetweenRecords);
        AppendSetting(text, "Word Wrap", WordWrap);
        text.Append(CommandText);
        return text.ToString();
      }
    }

    private static void AppendSetting(StringBuilder text, string label, object value)
    {
      text.AppendFormat("{0}: {1}\r\n", ("-- " + label).PadRight(31), Convert.ToString(value));
    }
  }
}
