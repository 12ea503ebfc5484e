using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace BTSDecompress.ClassLibrary
{
  /// <summary>
  /// Reads the settings of a query, runs it and turns BizTalk's tracked data into text.
  /// </summary>
  public static class Utils
  {
    // Class id that starts a serialized message context.
    private static readonly byte[] ContextClassId = new Guid("6c90e0c4-4918-11d3-a242-00c04f60a533").ToByteArray();

    /// <summary>
    /// Stores the command line switches in the query. Unknown arguments are ignored.
    /// </summary>
    public static void ParseParameters(string[] args, SqlQuery query)
    {
      foreach (string arg in args)
      {
        if (HasPrefix(arg, "-s:")) query.DatabaseServer = arg.Substring(3);
        else if (HasPrefix(arg, "-d:")) query.Database = arg.Substring(3);
        else if (HasPrefix(arg, "-SQLFile:")) query.SQLFile = arg.Substring(9);
        else if (HasPrefix(arg, "-OutputFile:")) query.OutputFile = arg.Substring(12);
        else if (HasPrefix(arg, "-Namespace:"))
        {
          // The namespace itself may hold ':', so only the first one after the prefix splits.
          string value = arg.Substring(11);
          int colon = value.IndexOf(':');
          if (colon > 0) query.Namespaces[value.Substring(0, colon)] = value.Substring(colon + 1);
        }
        else if (IsSwitch(arg, "-OverwriteOutputFile")) query.OverwriteOutputFile = true;
        else if (IsSwitch(arg, "-HideOuterXMLTag")) query.HideOuterXMLTag = true;
        else if (IsSwitch(arg, "-HideContextPropertyNames")) query.HideContextPropertyNames = true;
        else if (IsSwitch(arg, "-ShowColumnNames")) query.ShowColumnNames = true;
        else if (IsSwitch(arg, "-UseFieldSeperator")) query.UseFieldSeparator = true;
        else if (IsSwitch(arg, "-BlankLineBetweenRecords")) query.BlankLineBetweenRecords = true;
      }
    }

    private static bool HasPrefix(string arg, string prefix)
    {
      return arg.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
    }

    private static bool IsSwitch(string arg, string name)
    {
      return string.Equals(arg, name, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Reads the query text from the query's SQL file, when one is given.
    /// </summary>
    public static void LoadFile(SqlQuery query)
    {
      if (!string.IsNullOrEmpty(query.SQLFile))
      {
        query.CommandText = File.ReadAllText(query.SQLFile);
      }
    }

    /// <summary>
    /// Limits the first SELECT to max rows: "TOP max" follows the SELECT word, replacing a TOP
    /// that is already there.
    /// </summary>
    public static string PreProcessQuery(string text, short max)
    {
      Regex select = new Regex(@"\b(SELECT)(\s+TOP\s+\d+)?\b", RegexOptions.IgnoreCase);
      return select.Replace(text, string.Format("$1 TOP {0}", max), 1);
    }

    /// <summary>
    /// Runs the query and returns its rows as text; table receives the same texts.
    /// </summary>
    public static string ExecuteQuery(SqlQuery query, out DataTable table)
    {
      string connectionString = string.Format("Data Source={0}; Initial Catalog={1}; Integrated Security=True;", query.DatabaseServer, query.Database);
      string fieldSeparator = query.UseFieldSeparator ? "|" : "";
      StringBuilder output = new StringBuilder();
      table = new DataTable();

      using (SqlConnection conn = new SqlConnection(connectionString))
      using (SqlCommand command = new SqlCommand(query.CommandText, conn))
      {
        conn.Open();
        using (SqlDataReader reader = command.ExecuteReader())
        {
          string[] cells = new string[reader.FieldCount];
          for (int i = 0; i < reader.FieldCount; i++)
          {
            cells[i] = reader.GetName(i);
            table.Columns.Add(cells[i], typeof(string));
          }
          if (query.ShowColumnNames)
          {
            output.Append(string.Join(fieldSeparator, cells)).Append("\r\n");
          }

          bool firstRow = true;
          while (reader.Read())
          {
            for (int i = 0; i < reader.FieldCount; i++)
            {
              cells[i] = FormatValue(reader.GetValue(i), query);
            }
            if (!firstRow && query.BlankLineBetweenRecords)
            {
              output.Append("\r\n");
            }
            output.Append(string.Join(fieldSeparator, cells)).Append("\r\n");
            table.Rows.Add(cells);
            firstRow = false;
          }
        }
      }

      return output.ToString();
    }

    private static string FormatValue(object value, SqlQuery query)
    {
      if (value == DBNull.Value) return "";

      byte[] data = value as byte[];
      if (data == null) return Convert.ToString(value);

      if (StartsWith(data, ContextClassId)) return DecodeContext(data, query);

      string text = DecodeMessagePart(data);
      if (query.HideOuterXMLTag)
      {
        try
        {
          XmlDocument doc = new XmlDocument();
          doc.LoadXml(text);
          text = doc.DocumentElement.InnerXml;
        }
        catch (XmlException)
        {
          // Not XML: the text is shown as it is.
        }
      }
      return text;
    }

    private static bool StartsWith(byte[] data, byte[] start)
    {
      if (data.Length < start.Length) return false;
      for (int i = 0; i < start.Length; i++)
      {
        if (data[i] != start[i]) return false;
      }
      return true;
    }

    /// <summary>
    /// A tracked message part is a sequence of blocks: flag (1 compressed, 0 stored),
    /// uncompressed length, stored length, stored bytes. Two lengths of 0 end the data.
    /// </summary>
    private static string DecodeMessagePart(byte[] data)
    {
      MemoryStream content = new MemoryStream();
      using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
      {
        while (reader.BaseStream.Length - reader.BaseStream.Position >= 12)
        {
          int flag = reader.ReadInt32();
          int length = reader.ReadInt32();
          int storedLength = reader.ReadInt32();
          if (length == 0 && storedLength == 0) break;

          byte[] stored = reader.ReadBytes(storedLength);
          if (flag == 0)
          {
            content.Write(stored, 0, stored.Length);
          }
          else if (flag == 1)
          {
            // zlib stream: 2 header bytes, then deflate data (the Adler-32 after it is not read).
            using (DeflateStream inflater = new DeflateStream(new MemoryStream(stored, 2, stored.Length - 2), CompressionMode.Decompress))
            {
              byte[] block = new byte[length];
              int read = 0, n;
              while (read < length && (n = inflater.Read(block, read, length - read)) > 0) read += n;
              content.Write(block, 0, read);
            }
          }
          else
          {
            throw new InvalidDataException(string.Format("Unknown block flag {0} in tracked message data.", flag));
          }
        }
      }

      content.Position = 0;
      using (StreamReader text = new StreamReader(content, Encoding.UTF8, true))
      {
        return text.ReadToEnd();
      }
    }

    /// <summary>
    /// A message context: class id, then per namespace its properties, each written as
    /// "label = value" on a line of its own.
    /// </summary>
    private static string DecodeContext(byte[] data, SqlQuery query)
    {
      StringBuilder lines = new StringBuilder();
      using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
      {
        reader.ReadBytes(ContextClassId.Length);
        int namespaceCount = reader.ReadInt32();
        for (int n = 0; n < namespaceCount; n++)
        {
          string ns = ReadString(reader);
          string prefix = null;
          foreach (DictionaryEntry item in query.Namespaces)
          {
            if (ns == Convert.ToString(item.Value)) prefix = Convert.ToString(item.Key);
          }

          int propertyCount = reader.ReadInt32();
          for (int p = 0; p < propertyCount; p++)
          {
            string name = ReadString(reader);
            reader.ReadInt32();    // property flags
            reader.ReadByte();     // isArray
            byte varType = reader.ReadByte();
            reader.ReadByte();
            string value = Convert.ToString(ReadValue(reader, varType), CultureInfo.InvariantCulture);

            if (lines.Length > 0) lines.Append("\r\n");
            if (query.HideContextPropertyNames)
              lines.Append(value);
            else if (prefix != null)
              lines.AppendFormat("{0}:{1} = {2}", prefix, name, value);
            else
              lines.AppendFormat("{0}#{1} = {2}", ns, name, value);
          }
        }
      }
      return lines.ToString();
    }

    private static string ReadString(BinaryReader reader)
    {
      int length = reader.ReadInt32();
      return Encoding.Unicode.GetString(reader.ReadBytes(length)).TrimEnd('\0');
    }

    private static object ReadValue(BinaryReader reader, byte varType)
    {
      switch (varType)
      {
        case 2: return reader.ReadInt16();
        case 3: return reader.ReadInt32();
        case 4: return reader.ReadSingle();
        case 5: return reader.ReadDouble();
        case 7: return DateTime.FromOADate(reader.ReadDouble());
        case 8: return ReadString(reader);
        case 11: return reader.ReadInt16() != 0;
        case 16: return reader.ReadSByte();
        case 17: return reader.ReadByte();
        case 18: return reader.ReadUInt16();
        case 19: return reader.ReadUInt32();
        default: throw new InvalidDataException(string.Format("Unknown context property type {0}.", varType));
      }
    }
  }
}
