/*
 * Sends hand-built blobs through Utils.ExecuteQuery, which decodes message parts and context
 * properties, and compares the returned text with exact strings, CRLF line ends included. Run
 * points a SqlQuery at BizTalkDTADb on server "." and lets each test adjust settings through a
 * callback before execution. ParseParameters and PreProcessQuery are checked on their own, without
 * any query being run.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using BTSDecompress.ClassLibrary;
using Xunit;

namespace BTSDecompress.Tests
{
  /// <summary>
  /// Utils against the SQL Server stand-in; binary values are SQLite blob literals in the query.
  /// </summary>
  public class UtilsTests
  {
    const string ContextClassId = "C4E0906C1849D311A24200C04F60A533";

    /// <summary>
    /// Throws away the DataTable for tests that check only the text.
    /// </summary>
    static string Run(string sql, Action<SqlQuery> settings = null)
    {
      DataTable table;
      return Run(sql, settings, out table);
    }

    static string Run(string sql, Action<SqlQuery> settings, out DataTable table)
    {
      SqlQuery query = new SqlQuery();
      query.DatabaseServer = ".";
      query.Database = "BizTalkDTADb";
      query.CommandText = sql;
      // The callback runs after server, database and command text are set, so it can override any
      // of them.
      if (settings != null) settings(query);
      return Utils.ExecuteQuery(query, out table);
    }

    [Fact]
    public void ParseParametersSetsEverySwitch()
    {
      SqlQuery query = new SqlQuery();
      // The Namespace switch splits prefix from URI at its first colon; the URI's own colons stay
      // in the value, as the assertion on the BTS entry checks.
      Utils.ParseParameters(new[] { "-s:server", "-d:BizTalkDTADb", "-SQLFile:in.sql", "-OutputFile:out.txt", "-OverwriteOutputFile",
        "-Namespace:BTS:http://schemas.microsoft.com/BizTalk/2003/system-properties", "-HideOuterXMLTag", "-HideContextPropertyNames",
        "-ShowColumnNames", "-UseFieldSeperator", "-BlankLineBetweenRecords" }, query);

      Assert.Equal("server", query.DatabaseServer);
      Assert.Equal("BizTalkDTADb", query.Database);
      Assert.Equal("in.sql", query.SQLFile);
      Assert.Equal("out.txt", query.OutputFile);
      Assert.Equal("http://schemas.microsoft.com/BizTalk/2003/system-properties", query.Namespaces["BTS"]);
      Assert.True(query.OverwriteOutputFile && query.HideOuterXMLTag && query.HideContextPropertyNames
        && query.ShowColumnNames && query.UseFieldSeparator && query.BlankLineBetweenRecords);
    }

    [Theory]
    [InlineData("SELECT a FROM t WHERE a IN (SELECT b FROM u)", "SELECT TOP 25 a FROM t WHERE a IN (SELECT b FROM u)")]
    [InlineData("select top 10 a from t", "select TOP 25 a from t")]
    [InlineData("UPDATE t SET a = 1", "UPDATE t SET a = 1")]
    public void PreProcessQueryLimitsTheFirstSelect(string text, string expected)
    {
      // The subquery's SELECT gets no limit, an existing TOP 10 is replaced by TOP 25 with the
      // keyword in upper case while the rest keeps its case, and a statement without SELECT comes
      // back unchanged.
      Assert.Equal(expected, Utils.PreProcessQuery(text, 25));
    }

    [Theory]
    [InlineData("00000000050000000500000048656C6C6F000000000000000000000000", "Hello")]
    [InlineData("01000000160000001E000000789CB349B44BCECF2D284A2D2E4E4D512849AD28B1D14FB403005E310800000000000000000000000000", "<a>compressed text</a>")]
    [InlineData("00000000070000000700000048656C6C6F2C2001000000050000000D000000789C2BCF2FCA49010006A60229000000000000000000000000", "Hello, world")]
    [InlineData("000000000600000006000000FFFE6800E900000000000000000000000000", "h\u00e9")]
    public void MessagePartBlocksAreDecoded(string part, string expected)
    {
      // Each blob is returned as one row of one column, so the whole output is its decoded text
      // followed by one CRLF.
      Assert.Equal(expected + "\r\n", Run(string.Format("SELECT X'{0}' AS imgPart", part)));
    }

    [Fact]
    public void MalformedBlockFlagFails()
    {
      // Decoding this blob must stop with InvalidDataException instead of writing any text.
      Assert.Throws<InvalidDataException>(() => Run("SELECT X'07000000010000000100000078000000000000000000000000' AS imgPart"));
    }

    [Fact]
    public void HideOuterXMLTagKeepsTheInnerXmlOfXmlOnly()
    {
      // <r><a>1</a></r> and "not xml" in stored blocks.
      string sql = "SELECT X'000000000F0000000F0000003C723E3C613E313C2F613E3C2F723E000000000000000000000000' AS xml, "
        + "X'0000000007000000070000006E6F7420786D6C000000000000000000000000' AS text";
      // With both settings on, the XML value loses its outer element while the non-XML value is
      // written unchanged, and the two are joined by the separator.
      Assert.Equal("<a>1</a>|not xml\r\n", Run(sql, q => { q.HideOuterXMLTag = true; q.UseFieldSeparator = true; }));
    }

    [Fact]
    public void ContextValuesOfEveryTypeAreWrittenInvariant()
    {
      string context = ContextClassId + "010000000C000000750072006E003A00740000000B0000000600000049003200000000000000000200FEFF06000000490034000000000000000003007011010006000000520034000000000000000004000000C03F060000005200380000000000000000050000000000000002400A000000440061007400650000000000000000070000000000B0A2E640080000005300740072000000000000000008000A000000740065007800740000000A00000042006F006F006C00000000000000000B00FFFF0600000049003100000000000000001000FD08000000550049003100000000000000001100C808000000550049003200000000000000001200E8FD0800000055004900340000000000000000130000286BEE";
      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      // A culture with a comma as decimal separator and day-first dates would show up in the
      // expected string if any value were formatted by culture; the finally block restores the
      // thread's culture for later tests.
      Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
      try
      {
        // Values appear in invariant form, with points in 1.5 and 2.25 and the month first in the
        // date, each labeled namespace#name because no prefix is registered.
        Assert.Equal("urn:t#I2 = -2\r\nurn:t#I4 = 70000\r\nurn:t#R4 = 1.5\r\nurn:t#R8 = 2.25\r\nurn:t#Date = 12/01/2026 12:00:00\r\n"
          + "urn:t#Str = text\r\nurn:t#Bool = True\r\nurn:t#I1 = -3\r\nurn:t#UI1 = 200\r\nurn:t#UI2 = 65000\r\nurn:t#UI4 = 4000000000\r\n",
          Run(string.Format("SELECT X'{0}' AS imgContext", context)));
      }
      finally
      {
        Thread.CurrentThread.CurrentCulture = culture;
      }
    }

    [Fact]
    public void ContextLabelsUsePrefixOrNamespaceOrNothing()
    {
      string sql = string.Format("SELECT X'{0}020000000C000000750072006E003A00610000000100000004000000410000000000000000080004000000780000000C000000750072006E003A00620000000100000004000000420000000000000000030005000000' AS imgContext", ContextClassId);

      // Property A lies in the namespace registered under prefix a, so it is labeled a:A, while
      // B's namespace has no prefix and keeps the urn:b#B form; HideContextPropertyNames drops the
      // labels and leaves one value per line.
      Assert.Equal("a:A = x\r\nurn:b#B = 5\r\n", Run(sql, q => q.Namespaces.Add("a", "urn:a")));
      Assert.Equal("x\r\n5\r\n", Run(sql, q => { q.Namespaces.Add("a", "urn:a"); q.HideContextPropertyNames = true; }));
    }

    [Fact]
    public void UnknownContextPropertyTypeFails()
    {
      string sql = string.Format("SELECT X'{0}010000000C000000750072006E003A006100000001000000040000004100000000000000000900' AS imgContext", ContextClassId);
      // A property whose type is not recognized must raise InvalidDataException rather than be
      // skipped.
      Assert.Throws<InvalidDataException>(() => Run(sql));
    }

    [Fact]
    public void RowsFollowTheLayoutSettings()
    {
      const string sql = "SELECT 1 AS a, NULL AS b UNION ALL SELECT 2, 'x'";
      DataTable table;

      // Column b is NULL in the first row and comes out empty. With all three settings there is a
      // header line, a | between fields and a blank line between records, while the defaults run
      // fields together, as in 2x.
      Assert.Equal("a|b\r\n1|\r\n\r\n2|x\r\n",
        Run(sql, q => { q.ShowColumnNames = true; q.UseFieldSeparator = true; q.BlankLineBetweenRecords = true; }, out table));
      Assert.Equal("1\r\n2x\r\n", Run(sql));

      Assert.Equal(new[] { "a", "b" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
      // The DataTable holds every column as string, so the integer 1 arrives as "1" and the NULL
      // as an empty string rather than DBNull.
      Assert.Equal(typeof(string), table.Columns[0].DataType);
      Assert.Equal(new object[] { "1", "" }, table.Rows[0].ItemArray);
    }
  }
}
