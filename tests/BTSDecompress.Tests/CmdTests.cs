/*
 * Runs the command-line program's private static Main in-process through reflection, so its
 * console output and its output file can be checked directly. One test counts the help texts
 * printed by two calls. The other runs one query three times against one output file to check
 * appending and overwriting.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace BTSDecompress.Tests
{
  /// <summary>
  /// BTSDecompress_cmd's Main, against the seeded BizTalkDTADb of the SQL Server stand-in.
  /// </summary>
  public class CmdTests
  {
    static void Main(params string[] args)
    {
      // Passing true makes a type that cannot be loaded throw here instead of giving null.
      Type program = Type.GetType("BTSDecompress_cmd.Program, BTSDecompress_cmd", true);
      program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
    }

    [Fact]
    public void HelpIsShownWithoutArgumentsOrWithQuestionMarkFirst()
    {
      TextWriter console = Console.Out;
      StringWriter output = new StringWriter();
      Console.SetOut(output);
      try
      {
        Main();
        Main("-?", "-s:.");
      }
      finally
      {
        Console.SetOut(console);
      }
      // Splitting on a line of the help text gives one piece more than the number of times it
      // occurs, so 2 means the help was printed once per call.
      Assert.Equal(2, output.ToString().Split(new[] { "-SQLFile:<SQL file>" }, StringSplitOptions.None).Length - 1);
    }

    [Fact]
    public void QueryResultsAreAppendedOrOverwritten()
    {
      string sqlFile = Path.GetTempFileName();
      string outputFile = Path.GetTempFileName();
      File.WriteAllText(sqlFile, "SELECT imgPart, imgContext FROM Tracking_Parts1 JOIN Tracking_Spool1 ON uidMsgID = uidMessageID");
      // The file is deleted so that the first run creates it; the three runs then show creation,
      // appending and overwriting.
      File.Delete(outputFile);
      string[] args = { "-s:.", "-d:BizTalkDTADb", "-SQLFile:" + sqlFile, "-OutputFile:" + outputFile, "-ShowColumnNames", "-UseFieldSeperator",
        "-Namespace:BTS:http://schemas.microsoft.com/BizTalk/2003/system-properties" };

      Main(args);
      string once = File.ReadAllText(outputFile);
      Assert.StartsWith("imgPart|imgContext\r\n<ns0:PurchaseOrder", once);
      Assert.Contains("BTS:MessageType = http://BTSDecompress.Samples/Ack#Ack\r\n", once);

      Main(args);
      // Without -OverwriteOutputFile, a second identical run appends, which doubles the content.
      Assert.Equal(once + once, File.ReadAllText(outputFile));

      Main(args.Concat(new[] { "-OverwriteOutputFile" }).ToArray());
      Assert.Equal(once, File.ReadAllText(outputFile));
    }
  }
}
