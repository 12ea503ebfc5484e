// Stand-in for Microsoft SQL Server, which can't be had here. It speaks enough of the TDS
// protocol for System.Data.SqlClient (Mono) to log in with Integrated Security, run SQL batches
// and GetSchema("Databases"), and hands the SQL to SQLite: each database is a <name>.db file in
// the data folder. The client's sign-in token is accepted unchecked.
// Usage: SqlServerStandIn <data folder> [<seed folder>] [<port>]; a <name>.sql script in the seed
// folder creates database <name> when its file does not exist yet.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

string dataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
string seedFolder = args.Length > 1 ? args[1] : AppContext.BaseDirectory;
int port = args.Length > 2 ? int.Parse(args[2]) : 1433;

Directory.CreateDirectory(dataFolder);
Seed(Path.Combine(dataFolder, "master.db"), "");
foreach (string script in Directory.GetFiles(seedFolder, "*.sql"))
{
  Seed(Path.Combine(dataFolder, Path.GetFileNameWithoutExtension(script) + ".db"), File.ReadAllText(script));
}

TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}, data in {1}", port, dataFolder);
while (true)
{
  TcpClient client = listener.AcceptTcpClient();
  new Thread(() => new Session(client.GetStream(), dataFolder).Run()) { IsBackground = true }.Start();
}

static void Seed(string file, string script)
{
  if (File.Exists(file)) return;
  using SqliteConnection db = new SqliteConnection("Data Source=" + file);
  db.Open();
  using SqliteCommand command = db.CreateCommand();
  command.CommandText = script.Length > 0 ? script : "PRAGMA user_version = 1;";
  command.ExecuteNonQuery();
}

/// <summary>One client connection: reads TDS messages and answers each.</summary>
class Session
{
  const byte Prelogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04;
  /// <summary>
  /// Replies are always split at this fixed size, and the packet size in the login is never read or
  /// confirmed, whereas SQL Server announces the negotiated size in its login reply.
  /// </summary>
  const int PacketSize = 4096;
  static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

  readonly Stream stream;
  readonly string dataFolder;
  SqliteConnection db;
  MemoryStream tokens = new MemoryStream();
  BinaryWriter w;

  public Session(Stream stream, string dataFolder)
  {
    this.stream = stream;
    this.dataFolder = dataFolder;
    w = new BinaryWriter(tokens, Encoding.Unicode);
  }

  public void Run()
  {
    try
    {
      while (ReadMessage(out byte type, out byte[] payload))
      {
        switch (type)
        {
          case Prelogin: AnswerPrelogin(); break;
          case Login7: AnswerLogin(payload); break;
          case SqlBatch: RunSql(Encoding.Unicode.GetString(payload, AllHeadersLength(payload), payload.Length - AllHeadersLength(payload))); break;
          case Rpc: RunRpc(payload); break;
          // An attention gets only its acknowledgment, because each message runs to its end before
          // the next is read, so nothing is cancelled; SQL Server stops the running request.
          case Attention: Done(0xFD, 0x0020, 0, 0); break;
        }
        Send();
      }
    }
    catch (IOException) { }
    catch (Exception ex) { Console.Error.WriteLine(ex); }
    finally
    {
      db?.Dispose();
      stream.Dispose();
    }
  }

  bool ReadMessage(out byte type, out byte[] payload)
  {
    MemoryStream message = new MemoryStream();
    byte[] header = new byte[8];
    type = 0;
    while (true)
    {
      if (!ReadFully(header, 8)) { payload = null; return false; }
      type = header[0];
      byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
      if (!ReadFully(body, body.Length)) { payload = null; return false; }
      message.Write(body);
      if ((header[1] & 0x01) != 0) break;
    }
    payload = message.ToArray();
    return true;
  }

  bool ReadFully(byte[] buffer, int count)
  {
    for (int read = 0, n; read < count; read += n)
    {
      if ((n = stream.Read(buffer, read, count - read)) == 0) return false;
    }
    return true;
  }

  void Send()
  {
    byte[] data = tokens.ToArray();
    tokens.SetLength(0);
    byte packetId = 1;
    for (int offset = 0; offset < data.Length || offset == 0; offset += PacketSize - 8)
    {
      int length = Math.Min(PacketSize - 8, data.Length - offset);
      bool last = offset + length >= data.Length;
      stream.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 });
      stream.Write(data, offset, length);
      if (last) break;
    }
    stream.Flush();
  }

  static int AllHeadersLength(byte[] payload) => BitConverter.ToInt32(payload, 0);

  void AnswerPrelogin()
  {
    // VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS, terminator.
    byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
    int offset = options.Length * 5 + 1;
    for (int i = 0; i < options.Length; i++)
    {
      w.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
      offset += options[i].Length;
    }
    w.Write((byte)0xFF);
    foreach (byte[] option in options) w.Write(option);
  }

  void AnswerLogin(byte[] login)
  {
    int databaseOffset = BitConverter.ToUInt16(login, 68), databaseLength = BitConverter.ToUInt16(login, 70);
    string database = Encoding.Unicode.GetString(login, databaseOffset, databaseLength * 2);
    if (database == "") database = "master";

    string file = Directory.GetFiles(dataFolder, "*.db")
      .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), database, StringComparison.OrdinalIgnoreCase));
    if (file == null)
    {
      Error(4060, string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", database));
      return;
    }
    db = new SqliteConnection("Data Source=" + file);
    db.Open();

    Token(0xE3, () => { w.Write((byte)1); BVarChar(Path.GetFileNameWithoutExtension(file)); BVarChar("master"); });
    Token(0xE3, () => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
    // The login reply gives a fixed program name and version, where SQL Server reports its own.
    Token(0xAD, () => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar("Microsoft SQL Server"); w.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
    Done(0xFD, 0, 0, 0);
  }

  void RunRpc(byte[] payload)
  {
    // sp_executesql by id or name, option flags, then the statement as the first NVARCHAR parameter.
    int pos = AllHeadersLength(payload);
    int nameLength = BitConverter.ToUInt16(payload, pos);
    pos += nameLength == 0xFFFF ? 4 : 2 + nameLength * 2;
    pos += 2;
    pos += 1 + payload[pos] * 2 + 1;
    string statement = "";
    if (payload[pos] == 0xE7 && BitConverter.ToUInt16(payload, pos + 1) != 0xFFFF)
    {
      int length = BitConverter.ToUInt16(payload, pos + 8);
      statement = Encoding.Unicode.GetString(payload, pos + 10, length);
    }

    // Only a statement mentioning sysdatabases is answered, with the .db files in name order and
    // their creation times; any other RPC, a parameterized sp_executesql included, fails with 2812
    // where SQL Server would run it.
    if (statement.Contains("sysdatabases", StringComparison.OrdinalIgnoreCase))
    {
      List<object[]> rows = new List<object[]>();
      string[] files = Directory.GetFiles(dataFolder, "*.db");
      Array.Sort(files, StringComparer.OrdinalIgnoreCase);
      foreach (string file in files)
      {
        rows.Add(new object[] { Path.GetFileNameWithoutExtension(file), (long)rows.Count + 1, File.GetCreationTime(file) });
      }
      ResultSet(new[] { "database_name", "dbid", "create_date" }, rows);
      Done(0xFF, 0x0011, 0xE0, rows.Count);
      w.Write((byte)0x79);    // RETURNSTATUS 0
      w.Write(0);
      Done(0xFE, 0, 0xE0, 0);
      return;
    }
    Error(2812, "The stand-in runs only the databases query of GetSchema as a remote procedure call.");
  }

  void RunSql(string sql)
  {
    // T-SQL's SELECT TOP n, as PreProcessQuery writes it, becomes SQLite's LIMIT n.
    Match top = Regex.Match(sql, @"\bSELECT\s+TOP\s+(\d+)\b", RegexOptions.IgnoreCase);
    if (top.Success)
    {
      sql = sql.Remove(top.Index, top.Length).Insert(top.Index, "SELECT").TrimEnd().TrimEnd(';') + "\nLIMIT " + top.Groups[1].Value;
    }

    try
    {
      using SqliteCommand command = db.CreateCommand();
      command.CommandText = sql;
      using SqliteDataReader reader = command.ExecuteReader();
      do
      {
        if (reader.FieldCount == 0) continue;
        string[] names = new string[reader.FieldCount];
        for (int i = 0; i < names.Length; i++) names[i] = reader.GetName(i);
        List<object[]> rows = new List<object[]>();
        while (reader.Read())
        {
          object[] row = new object[names.Length];
          reader.GetValues(row);
          rows.Add(row);
        }
        ResultSet(names, rows);
        Done(0xFD, 0x0011, 0xC1, rows.Count);
      } while (reader.NextResult());
      Done(0xFD, 0, 0xC1, 0);
    }
    catch (SqliteException ex)
    {
      tokens.SetLength(0);
      // Every SQLite error becomes number 50000 at severity 16 with SQLite's text, and it replaces
      // any result sets already built for the batch; SQL Server sends its own error numbers and
      // keeps earlier results.
      Error(50000, ex.Message);
    }
  }

  /// <summary>COLMETADATA and ROW tokens; a column's type is that of its first non-null value.</summary>
  void ResultSet(string[] names, List<object[]> rows)
  {
    Type[] types = new Type[names.Length];
    for (int i = 0; i < names.Length; i++)
    {
      // Types come from the values, not from declared columns, so a column that is all NULL or has
      // no rows goes out as NVARCHAR(MAX); SQL Server describes each column by its declared type.
      types[i] = rows.Select(r => r[i]).FirstOrDefault(v => v != DBNull.Value)?.GetType() ?? typeof(string);
    }

    w.Write((byte)0x81);
    w.Write((ushort)names.Length);
    for (int i = 0; i < names.Length; i++)
    {
      w.Write(0);                 // user type
      w.Write((ushort)0x0001);    // nullable
      if (types[i] == typeof(long)) w.Write(new byte[] { 0x26, 8 });
      else if (types[i] == typeof(double)) w.Write(new byte[] { 0x6D, 8 });
      else if (types[i] == typeof(DateTime)) w.Write(new byte[] { 0x6F, 8 });
      else if (types[i] == typeof(byte[])) w.Write(new byte[] { 0xA5, 0xFF, 0xFF });
      else { w.Write(new byte[] { 0xE7, 0xFF, 0xFF }); w.Write(Collation); }
      BVarChar(names[i]);
    }

    foreach (object[] row in rows)
    {
      w.Write((byte)0xD1);
      for (int i = 0; i < names.Length; i++)
      {
        object value = row[i];
        if (types[i] == typeof(long) || types[i] == typeof(double) || types[i] == typeof(DateTime))
        {
          w.Write((byte)(value == DBNull.Value ? 0 : 8));
          if (value == DBNull.Value) continue;
          if (types[i] == typeof(long)) w.Write(Convert.ToInt64(value));
          else if (types[i] == typeof(double)) w.Write(Convert.ToDouble(value));
          else
          {
            DateTime date = (DateTime)value;
            w.Write((date.Date - new DateTime(1900, 1, 1)).Days);
            w.Write((uint)(date.TimeOfDay.TotalMilliseconds * 3 / 10));
          }
        }
        else if (value == DBNull.Value)
        {
          w.Write(ulong.MaxValue);
        }
        else
        {
          // Partially length-prefixed: total length, one chunk, terminator.
          byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
          w.Write((ulong)data.Length);
          if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
          w.Write(0);
        }
      }
    }
  }

  void Error(int number, string message)
  {
    Token(0xAA, () =>
    {
      w.Write(number);
      w.Write((byte)1);
      w.Write((byte)16);
      w.Write((ushort)message.Length);
      w.Write(Encoding.Unicode.GetBytes(message));
      BVarChar("localhost");
      BVarChar("");
      w.Write(1);
    });
    Done(0xFD, 0x0002, 0, 0);
  }

  void Done(byte token, ushort status, ushort command, long count)
  {
    w.Write(token);
    w.Write(status);
    w.Write(command);
    w.Write(count);
  }

  /// <summary>A token whose body is preceded by its USHORT length.</summary>
  void Token(byte token, Action body)
  {
    w.Write(token);
    long start = tokens.Position;
    w.Write((ushort)0);
    body();
    long end = tokens.Position;
    tokens.Position = start;
    w.Write((ushort)(end - start - 2));
    tokens.Position = end;
  }

  void BVarChar(string text)
  {
    w.Write((byte)text.Length);
    w.Write(Encoding.Unicode.GetBytes(text));
  }
}
