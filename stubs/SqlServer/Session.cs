// Stands in for SQL Server: one client connection. Login, SQL batches, RPCs (sp_executesql and stored
// procedures), bulk loads and transaction requests are answered by running them on MariaDB.
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServer
{
    public partial class Session
    {
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly int mariaPort;
        MySqlConnection my;
        int packetSize = 4096;
        string loginDb = "", curDb = "master";
        ulong txDesc;
        bool inTx;

        public Session(TcpClient client, int mariaPort)
        {
            this.client = client;
            this.mariaPort = mariaPort;
            stream = client.GetStream();
        }

        #region Loop
        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] data = Packets.Read(stream, out type, out status);
                    if (data == null) break;
                    var w = new TdsWriter();
                    byte[] reply;
                    if (type == 0x12) reply = PreLogin();
                    else if (type == 0x10)
                    {
                        reply = Login(data, w);
                        if (reply == null) { Packets.Write(stream, 4, w.Finish(0xFD, 2), packetSize); break; }
                    }
                    else if (type == 0x06) reply = w.Finish(0xFD, 0x20);
                    else reply = Request(type, status, data, w);
                    Packets.Write(stream, 4, reply, packetSize);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("connection ended: " + ex.Message);
            }
            finally
            {
                if (my != null) my.Dispose();
                client.Close();
            }
        }

        byte[] Request(byte type, byte status, byte[] data, TdsWriter w)
        {
            byte final = type == 0x03 ? (byte)0xFE : (byte)0xFD;
            lastTsql = lastSql = "";
            try
            {
                if ((status & 0x18) != 0) Reset((status & 0x08) != 0, w);
                if (type == 0x01) Batch(Encoding.Unicode.GetString(data, AllHeadersLength(data), data.Length - AllHeadersLength(data)), w);
                else if (type == 0x03) return Rpc(new TdsReader(data, AllHeadersLength(data)), w);
                else if (type == 0x07) BulkLoad(new TdsReader(data), w);
                else if (type == 0x0E) Transaction(new TdsReader(data, AllHeadersLength(data)), w);
                else throw new NotSupportedException("TDS packet type " + type);
                return w.Finish();
            }
            catch (Exception ex)
            {
                SendError(w, ex);
                return w.Finish(final, 2);
            }
        }

        static string Cut(string s) { return s.Length > 400 ? s.Substring(0, 400) + "..." : s; }

        static int AllHeadersLength(byte[] data) { return BitConverter.ToInt32(data, 0); }

        void SendError(TdsWriter w, Exception ex)
        {
            var mex = ex as MySqlException;
            int number = 50000;
            if (mex != null)
            {
                var map = new Dictionary<int, int> { { 1049, 911 }, { 1054, 207 }, { 1062, 2627 }, { 1064, 102 }, { 1146, 208 }, { 1305, 2812 },
                    { 1451, 547 }, { 1452, 547 }, { 1048, 515 }, { 1406, 8152 }, { 1050, 2714 } };
                // A MariaDB error without an entry in this map, and any exception that is neither
                // MySqlException nor SqlError, is reported as 50000 rather than the number SQL
                // Server would raise.
                if (!map.TryGetValue(mex.Number, out number)) number = 50000;
            }
            else if (ex is SqlError se) number = se.Number;
            Console.WriteLine("error " + number + ": " + ex.Message + "\n    T-SQL: " + Cut(lastTsql) + "\n    MariaDB: " + Cut(lastSql));
            lastTsql = lastSql = "";
            // Every error goes out with severity 16, whatever its kind, where SQL Server grades
            // severity by the error.
            w.Error(number, 16, ex.Message);
            if (my != null && my.State != ConnectionState.Open)
            {
                try { my.Open(); Setup(); Use(curDb); } catch (Exception) { }
            }
        }
        #endregion

        #region Login
        byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off), terminator.
            return new byte[] {
                0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 };
        }

        byte[] Login(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            uint clientVersion = BitConverter.ToUInt32(data, 4);
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(data, 8)));
            string user = Field(r, 40, false), password = Field(r, 44, true);
            loginDb = Field(r, 68, false);
            try
            {
                var csb = new MySqlConnectionStringBuilder
                {
                    Server = "127.0.0.1", Port = (uint)mariaPort, UserID = user, Password = password, Database = loginDb,
                    Pooling = false, AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.None,
                    CharacterSet = "utf8mb4", DefaultCommandTimeout = 0, SslMode = MySqlSslMode.None, AllowPublicKeyRetrieval = true,
                    IgnoreCommandTransaction = true, NoBackslashEscapes = true
                };
                my = new MySqlConnection(csb.ConnectionString);
                my.Open();
                Setup();
                if (loginDb == "") Use("master");
            }
            catch (MySqlException ex)
            {
                Console.WriteLine("login failed: " + ex.Message);
                if (ex.Number == 1049) w.Error(4060, 11, "Cannot open database \"" + loginDb + "\" requested by the login. The login failed.");
                else w.Error(18456, 14, "Login failed for user '" + user + "'.");
                return null;
            }
            curDb = loginDb == "" ? "master" : loginDb;
            w.EnvChange(1, curDb, "master");
            w.EnvChange(7, TdsType.Collation, new byte[0]);
            uint major = clientVersion >> 24;
            w.LoginAck(major == 0x72 ? 0x72090002u : major == 0x73 ? 0x730B0003u : 0x74000004u);
            w.EnvChange(4, packetSize.ToString(), "4096");
            return w.Finish();
        }

        // A LOGIN7 string: offset and length in characters at the given place; the password is scrambled.
        static string Field(TdsReader r, int at, bool password)
        {
            int offset = BitConverter.ToUInt16(r.B, at), chars = BitConverter.ToUInt16(r.B, at + 2);
            var b = new byte[chars * 2];
            Buffer.BlockCopy(r.B, offset, b, 0, b.Length);
            if (password)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }

        // T-SQL has no backslash escapes in string literals. The database's bit columns are learnt once.
        void Setup()
        {
            Exec("SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES')");
            lock (TSqlRewriter.BitColumns)
                if (TSqlRewriter.BitColumns.Count == 0)
                    using (var cmd = new MySqlCommand("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA NOT IN ('mysql', 'information_schema', "
                        + "'performance_schema', 'sys') GROUP BY COLUMN_NAME HAVING MIN(COLUMN_TYPE = 'tinyint(1)') = 1", my))
                    using (var rd = cmd.ExecuteReader())
                        while (rd.Read()) TSqlRewriter.BitColumns.Add(rd.GetString(0));
        }

        void Use(string db)
        {
            try { Exec("USE `" + db.Replace("`", "``") + "`"); }
            catch (MySqlException) when (db == "master") { }
        }

        void Exec(string sql, params MySqlParameter[] ps)
        {
            using (var cmd = new MySqlCommand(sql, my))
            {
                cmd.Parameters.AddRange(ps);
                cmd.ExecuteNonQuery();
            }
        }

        // A pooled connection handed out again: back to the login's database, session state dropped.
        void Reset(bool full, TdsWriter w)
        {
            if (full)
            {
                my.ResetConnectionAsync().GetAwaiter().GetResult();
                inTx = false;
                Setup();
            }
            curDb = loginDb == "" ? "master" : loginDb;
            Use(curDb);
            w.EnvChange(18, new byte[0], new byte[0]);
        }
        #endregion

        #region Batches
        static readonly Regex BulkMeta = new Regex(@"^\s*select @@trancount;\s*SET FMTONLY ON select \* from (.+?) SET FMTONLY OFF", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex InsertBulk = new Regex(@"^\s*insert\s+bulk\s+((?:\[[^\]]*\]|[^\s(\[])+)", RegexOptions.IgnoreCase);
        static readonly Regex UseWord = new Regex(@"\buse\b", RegexOptions.IgnoreCase);
        string bulkTable, lastTsql = "", lastSql = "";
        bool bulkKeepNulls;

        void Batch(string text, TdsWriter w)
        {
            lastTsql = text;
            Match m = BulkMeta.Match(text);
            if (m.Success) { BulkMetadata(m.Groups[1].Value, w); return; }
            m = InsertBulk.Match(text);
            if (m.Success) { bulkTable = m.Groups[1].Value; bulkKeepNulls = Regex.IsMatch(text, @"\bKEEP_NULLS\b", RegexOptions.IgnoreCase); return; }
            Run(TSqlRewriter.Rewrite(text), new List<MySqlParameter>(), w, 0xFD);
        }

        // Runs MariaDB SQL (maybe several statements) and writes each result set and the row count.
        void Run(string sql, List<MySqlParameter> ps, TdsWriter w, byte doneToken)
        {
            lastSql = sql;
            if (sql.Trim().Trim(';').Trim() == "") return;
            using (var cmd = new MySqlCommand(sql, my))
            {
                cmd.Parameters.AddRange(ps.ToArray());
                using (var rd = cmd.ExecuteReader())
                {
                    do
                    {
                        if (rd.FieldCount == 0) continue;
                        var cols = Columns(rd);
                        foreach (var c in cols)
                            if (c.Type == 0x26 && TSqlRewriter.BitResults != null && TSqlRewriter.BitResults.Contains(c.Name)) { c.Type = 0x68; c.Len = 1; }
                        w.ColMetadata(cols);
                        var values = new object[cols.Count];
                        ulong n = 0;
                        while (rd.Read())
                        {
                            for (int i = 0; i < values.Length; i++) values[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                            w.Row(cols, values);
                            n++;
                        }
                        w.Done(doneToken, 0x10, 0xC1, n);
                    } while (rd.NextResult());
                    if (rd.RecordsAffected >= 0) w.Done(doneToken, 0x10, 0xC3, (ulong)rd.RecordsAffected);
                }
            }
            if (UseWord.IsMatch(sql))
            {
                string db;
                using (var cmd = new MySqlCommand("SELECT DATABASE()", my)) db = Convert.ToString(cmd.ExecuteScalar());
                if (string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) db = loginDb;
                if (!string.Equals(db, curDb, StringComparison.OrdinalIgnoreCase)) { w.EnvChange(1, db, curDb); curDb = db; }
            }
        }

        // The TDS type each MariaDB result column goes out as.
        static List<TdsType> Columns(MySqlDataReader rd)
        {
            var list = new List<TdsType>();
            var schema = rd.GetColumnSchema();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                var c = (MySqlDbColumn)schema[i];
                Type ft = rd.GetFieldType(i);
                int size = c.ColumnSize ?? 0;
                var t = new TdsType { Name = c.ColumnName, Identity = c.IsAutoIncrement == true, Type = 0x26 };
                if (ft == typeof(int) || ft == typeof(ushort)) t.Len = 4;
                else if (ft == typeof(long) || ft == typeof(uint)) t.Len = 8;
                else if (ft == typeof(short)) t.Len = 2;
                else if (ft == typeof(byte) || ft == typeof(sbyte)) t.Len = 1;
                else if (ft == typeof(bool) || (ft == typeof(ulong) && c.ProviderType == MySqlDbType.Bit && size == 1)) { t.Type = 0x68; t.Len = 1; }
                else if (ft == typeof(decimal) || ft == typeof(ulong))
                {
                    t.Type = 0x6A; t.Len = 17;
                    t.Prec = (byte)Math.Max(1, Math.Min(38, c.NumericPrecision ?? 20));
                    t.Scale = (byte)Math.Min(t.Prec, c.NumericScale ?? 0);
                }
                else if (ft == typeof(double)) { t.Type = 0x6D; t.Len = 8; }
                else if (ft == typeof(float)) { t.Type = 0x6D; t.Len = 4; }
                else if (ft == typeof(DateTime)) { t.Type = 0x6F; t.Len = 8; }
                else if (ft == typeof(byte[])) { t.Type = 0xA5; t.Len = size > 0 && size <= 8000 ? size : 0xFFFF; }
                else { t.Type = 0xE7; t.Len = size > 0 && size <= 4000 ? size * 2 : 0xFFFF; }
                list.Add(t);
            }
            return list;
        }
        #endregion

        #region Transactions
        // Transaction manager requests (TransactionScope, SqlTransaction): begin, commit, rollback.
        void Transaction(TdsReader r, TdsWriter w)
        {
            ushort request = r.U16();
            // The isolation level and transaction name a begin request carries are ignored, while
            // SQL Server applies them.
            if (request == 5) { Begin(w); return; }
            // Requests other than begin, commit and rollback, including the save points SQL Server
            // supports, fail with this error.
            if (request != 7 && request != 8) throw new SqlError(8501, "Distributed transactions are not supported.");
            r.BVarChar();
            byte flags = r.U8();
            Exec(request == 7 ? "COMMIT" : "ROLLBACK");
            inTx = false;
            w.EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(txDesc));
            if ((flags & 1) != 0) Begin(w);
        }

        void Begin(TdsWriter w)
        {
            Exec("START TRANSACTION");
            inTx = true;
            w.EnvChange(8, BitConverter.GetBytes(++txDesc), new byte[0]);
        }
        #endregion
    }

    // An error with a SQL Server number of its own.
    public class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
}
