// Stands in for SQL Server: RPC requests (sp_executesql, stored procedures by name) and SqlBulkCopy's
// metadata query and bulk load, run on MariaDB.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace SqlServer
{
    public partial class Session
    {
        class Param
        {
            public string Name;
            public bool Output;
            public TdsType Type;
            public object Value;
        }

        #region RPC
        byte[] Rpc(TdsReader r, TdsWriter w)
        {
            ushort nameLen = r.U16();
            // Only ProcID 10 is known here; any other numbered procedure, such as SQL Server's
            // sp_prepare, sp_execute or the sp_cursor family, becomes "?" and is looked up as a
            // procedure of that name.
            string name = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs(nameLen);
            // The option flags (with recompile, no metadata) are read and ignored, whereas SQL
            // Server acts on them.
            r.U16();
            var ps = new List<Param>();
            // Reading stops at a batch flag, so only the first RPC of a request runs, while SQL
            // Server runs every RPC the request carries.
            while (r.More && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF)
            {
                var p = new Param { Name = r.BVarChar() };
                p.Output = (r.U8() & 1) != 0;
                p.Type = TdsType.Read(r);
                p.Value = p.Type.ReadValue(r);
                ps.Add(p);
            }
            var outputs = new List<KeyValuePair<int, string>>();  // client parameter index, MariaDB user variable
            string procName = Unbracket(name).Last();
            if (procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var mps = new List<MySqlParameter>();
                for (int i = 2; i < ps.Count; i++)
                {
                    if (ps[i].Output) { Exec("SET " + ps[i].Name + " = @v", Value("@v", ps[i].Value)); outputs.Add(new KeyValuePair<int, string>(i, ps[i].Name)); }
                    else mps.Add(Value(ps[i].Name, ps[i].Value));
                }
                lastTsql = Convert.ToString(ps[0].Value);
                Run(TSqlRewriter.Rewrite(lastTsql), mps, w, 0xFF);
            }
            else { lastTsql = "exec " + name; Call(name, ps, outputs, w); }
            // The return status is always 0 in this stub, while SQL Server sends the value the
            // procedure returned.
            w.ReturnStatus(0);
            if (outputs.Count > 0)
            {
                using (var cmd = new MySqlCommand("SELECT " + string.Join(", ", outputs.Select(o => o.Value)), my))
                using (var rd = cmd.ExecuteReader())
                {
                    rd.Read();
                    for (int i = 0; i < outputs.Count; i++)
                    {
                        Param p = ps[outputs[i].Key];
                        w.ReturnValue((ushort)outputs[i].Key, p.Name, OutType(p.Type), rd.IsDBNull(i) ? null : rd.GetValue(i));
                    }
                }
            }
            return w.Finish(0xFE);
        }

        static MySqlParameter Value(string name, object value) { return new MySqlParameter(name, value ?? DBNull.Value); }

        // An output parameter goes back as the nullable TDS type nearest to what the client declared.
        static TdsType OutType(TdsType t)
        {
            var o = new TdsType { Type = t.Type, Len = t.Len, Prec = t.Prec, Scale = t.Scale };
            if (t.Len < 0) { o.Len = -t.Len; o.Type = t.Type == 0x32 ? (byte)0x68 : t.Type == 0x3B || t.Type == 0x3E ? (byte)0x6D : t.Type == 0x3D ? (byte)0x6F : (byte)0x26; }
            else if (t.Chars) { o.Type = 0xE7; o.Len = t.Plp || t.Len > 4000 || t.Len < 0 ? 0xFFFF : (t.Unicode ? t.Len : t.Len * 2); }
            else if (t.Type == 0xAD || t.Type == 0x22) { o.Type = 0xA5; }
            else if (t.Type == 0x6C) o.Type = 0x6A;
            return o;
        }

        // A stored procedure by name ([spX], dbo.spX, db.dbo.spX): its parameters are matched by name
        // (MariaDB's rX or p_rX for @rX) and passed in its own order.
        void Call(string name, List<Param> ps, List<KeyValuePair<int, string>> outputs, TdsWriter w)
        {
            string[] parts = Unbracket(name);
            string proc = parts.Last(), db = parts.Length >= 3 && parts[0] != "" ? parts[0] : null, schema = null;
            using (var cmd = new MySqlCommand("SELECT ROUTINE_SCHEMA, ROUTINE_NAME FROM information_schema.ROUTINES WHERE ROUTINE_TYPE = 'PROCEDURE' AND ROUTINE_NAME = @n "
                + "AND (ROUTINE_SCHEMA = IFNULL(@d, DATABASE()) OR (@d IS NULL AND ROUTINE_SCHEMA = 'master')) ORDER BY ROUTINE_SCHEMA = 'master' LIMIT 1", my))
            {
                cmd.Parameters.Add(Value("@n", proc));
                cmd.Parameters.Add(Value("@d", db));
                using (var rd = cmd.ExecuteReader())
                    if (rd.Read()) { schema = rd.GetString(0); proc = rd.GetString(1); }
            }
            if (schema == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var formals = new List<KeyValuePair<string, string>>();
            using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = @s "
                + "AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", my))
            {
                cmd.Parameters.Add(Value("@s", schema));
                cmd.Parameters.Add(Value("@n", proc));
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read()) formals.Add(new KeyValuePair<string, string>(rd.GetString(0), rd.GetString(1)));
            }
            var args = new List<string>();
            var mps = new List<MySqlParameter>();
            var used = new HashSet<int>();
            for (int f = 0; f < formals.Count; f++)
            {
                string formal = formals[f].Key;
                int i = ps.FindIndex(p => p.Name != null && (formal.Equals(p.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase)
                    || formal.Equals("p_" + p.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase)));
                object value = i >= 0 ? ps[i].Value : null;
                if (i >= 0) used.Add(i);
                // A formal with no matching argument gets NULL here, where SQL Server uses the
                // parameter's declared default or fails when it has none.
                if (formals[f].Value == "IN") { args.Add("@a" + f); mps.Add(Value("@a" + f, value)); continue; }
                Exec("SET @o" + f + " = @v", Value("@v", value));
                args.Add("@o" + f);
                if (i >= 0 && ps[i].Output) outputs.Add(new KeyValuePair<int, string>(i, "@o" + f));
            }
            // Arguments without a name are skipped silently rather than matched by position, as
            // SQL Server would match them.
            for (int i = 0; i < ps.Count; i++)
                if (!used.Contains(i) && ps[i].Name != "")
                    throw new SqlError(8145, ps[i].Name + " is not a parameter for procedure " + proc + ".");
            TSqlRewriter.BitResults = null;  // a procedure's results are typed by MariaDB
            Run("CALL " + Quote(schema) + "." + Quote(proc) + "(" + string.Join(", ", args) + ")", mps, w, 0xFF);
        }

        static string Quote(string name) { return "`" + name.Replace("`", "``") + "`"; }

        // [a].dbo.[b c] -> a, dbo, b c
        static string[] Unbracket(string name)
        {
            var parts = new List<string>();
            var sb = new StringBuilder();
            bool inBracket = false;
            foreach (char ch in name.Trim())
            {
                if (inBracket) { if (ch == ']') inBracket = false; else sb.Append(ch); }
                else if (ch == '[') inBracket = true;
                else if (ch == '.') { parts.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(ch);
            }
            parts.Add(sb.ToString());
            return parts.ToArray();
        }
        #endregion

        #region Bulk copy
        // SqlBulkCopy first asks: select @@trancount; SET FMTONLY ON select * from T SET FMTONLY OFF; exec ..sp_tablecollations_100 N'T'
        void BulkMetadata(string table, TdsWriter w)
        {
            var trancount = new List<TdsType> { new TdsType { Type = 0x26, Len = 4 } };
            w.ColMetadata(trancount);
            w.Row(trancount, new object[] { inTx ? 1 : 0 });
            w.Done(0xFD, 0x10, 0xC1, 1);
            List<TdsType> cols;
            using (var cmd = new MySqlCommand(TSqlRewriter.Rewrite("SELECT * FROM " + table + " WHERE 1 = 0"), my))
            using (var rd = cmd.ExecuteReader())
                cols = Columns(rd);
            w.ColMetadata(cols);
            w.Done(0xFD, 0, 0xC1, 0);
            var collations = new List<TdsType> {
                new TdsType { Name = "colid", Type = 0x26, Len = 4 }, new TdsType { Name = "name", Type = 0xE7, Len = 256 },
                new TdsType { Name = "tds_collation", Type = 0xA5, Len = 5 }, new TdsType { Name = "collation_name", Type = 0xE7, Len = 256 } };
            w.ColMetadata(collations);
            // Every collation goes out as null, unlike SQL Server, which gives each character
            // column's collation.
            for (int i = 0; i < cols.Count; i++) w.Row(collations, new object[] { i + 1, cols[i].Name, null, null });
            w.Done(0xFD, 0x10, 0xC1, (ulong)cols.Count);
        }

        // The bulk load after "insert bulk T (...) [with (KEEP_NULLS, ...)]": COLMETADATA, ROWs, DONE; inserted in chunks.
        void BulkLoad(TdsReader r, TdsWriter w)
        {
            if (r.U8() != 0x81 || bulkTable == null) throw new SqlError(4804, "Bulk load without insert bulk.");
            var cols = new List<TdsType>();
            for (int n = r.U16(); n > 0; n--)
            {
                r.U32(); r.U16();
                var t = TdsType.Read(r);
                if (t.Type == 0x22 || t.Type == 0x23 || t.Type == 0x63) for (int k = r.U8(); k > 0; k--) r.UsVarChar();
                t.Name = r.BVarChar();
                cols.Add(t);
            }
            var rows = new List<object[]>();
            while (r.More && r.U8() == 0xD1) rows.Add(cols.Select(c => c.ReadValue(r)).ToArray());
            string head = "INSERT INTO " + bulkTable + " (" + string.Join(", ", cols.Select(c => "[" + c.Name + "]")) + ") VALUES ";
            var mps = new List<MySqlParameter>();
            var values = new List<string>();
            long size = 0;
            for (int i = 0; i < rows.Count; i++)
            {
                var names = new List<string>();
                // Without KEEP_NULLS, SQL Server gives a NULL the column's default.
                for (int c = 0; c < cols.Count; c++)
                    if (rows[i][c] == null && !bulkKeepNulls) names.Add("DEFAULT");
                    else { names.Add("@b" + i + "_" + c); mps.Add(Value("@b" + i + "_" + c, rows[i][c])); }
                values.Add("(" + string.Join(", ", names) + ")");
                size += rows[i].Sum(v => v is byte[] b ? b.Length * 2 : v is string t ? t.Length * 4 : 16);
                if (values.Count < 500 && size < 4000000 && i < rows.Count - 1) continue;  // within MariaDB's packet limit
                lastSql = TSqlRewriter.Rewrite(head + string.Join(", ", values));
                using (var cmd = new MySqlCommand(lastSql, my))
                {
                    cmd.Parameters.AddRange(mps.ToArray());
                    cmd.ExecuteNonQuery();
                }
                mps.Clear(); values.Clear(); size = 0;
            }
            bulkTable = null;
            w.Done(0xFD, 0x10, 0xC3, (ulong)rows.Count);
        }
        #endregion
    }
}
