// Stand-in for SQL Server: one client connection, spoken in TDS 7.4 (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class TdsSession
    {
        private const byte Batch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private int packetSize = 4096;
        private SqliteConnection conn;
        private bool fmtOnly, browse;

        public TdsSession(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while (ReadMessage(out type, out status, out message))
                {
                    // Of the session state that a reset (status bit 0x08) clears in SQL Server,
                    // only these two modes exist here.
                    if ((status & 0x08) != 0)
                    {
                        fmtOnly = browse = false;
                    }
                    switch (type)
                    {
                        case PreLogin:
                            Send(PreLoginReply());
                            break;
                        case Login7:
                            if (!Login(message)) return;
                            break;
                        case Batch:
                            Send(Execute(Ucs2(message, HeadersLength(message), message.Length - HeadersLength(message)), new List<SqliteParameter>(), false));
                            break;
                        case Rpc:
                            Send(ExecuteRpc(message));
                            break;
                        // Each request is answered in full before the next is read, so an
                        // attention here cancels nothing and is only acknowledged, whereas SQL
                        // Server stops the running request.
                        case Attention:
                            Send(Done(0xFD, 0x20, 0, 0));
                            break;
                        // Among the types that get an error here are transaction-manager requests,
                        // which SqlClient sends for BeginTransaction and which SQL Server serves.
                        default:
                            Send(Error(50000, "The stand-in does not serve TDS message type " + type + ".", 16, Done(0xFD, 0x02, 0, 0)));
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // The session ends; the server goes on.
                if (!(e is IOException)) Console.Error.WriteLine(e);
            }
            finally
            {
                if (conn != null) conn.Dispose();
                client.Close();
            }
        }

        #region packets
        private bool ReadMessage(out byte type, out byte status, out byte[] message)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            do
            {
                if (!ReadFull(header, 8))
                {
                    message = null;
                    return false;
                }
                type = header[0];
                status |= header[1];
                byte[] part = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFull(part, part.Length))
                {
                    message = null;
                    return false;
                }
                body.Write(part, 0, part.Length);
            } while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        private bool ReadFull(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] payload)
        {
            int room = packetSize - 8, offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(room, payload.Length - offset);
                bool last = offset + n == payload.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
        }
        #endregion

        #region login
        private static byte[] PreLoginReply()
        {
            // Options VERSION, ENCRYPTION (not supported: no TLS), INSTOPT, THREADID, MARS.
            return new byte[]
            {
                0x00, 0x00, 26, 0x00, 6,
                0x01, 0x00, 32, 0x00, 1,
                0x02, 0x00, 33, 0x00, 1,
                0x03, 0x00, 34, 0x00, 0,
                0x04, 0x00, 34, 0x00, 1,
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02,
                0x00,
                0x00
            };
        }

        private bool Login(byte[] m)
        {
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            string user = LoginField(m, 40);
            byte[] pwd = new byte[BitConverter.ToUInt16(m, 46) * 2];
            Buffer.BlockCopy(m, BitConverter.ToUInt16(m, 44), pwd, 0, pwd.Length);
            for (int i = 0; i < pwd.Length; i++)
            {
                int x = pwd[i] ^ 0xA5;
                pwd[i] = (byte)((x & 0x0F) << 4 | x >> 4);
            }
            string password = Encoding.Unicode.GetString(pwd);
            string catalog = LoginField(m, 68);

            // Only the one user and password from settings.json are accepted, with no integrated
            // Windows login, which SQL Server also takes.
            if (user != Program.Settings.User || password != Program.Settings.Password)
            {
                Send(Error(18456, "Login failed for user '" + user + "'.", 14, Done(0xFD, 0x02, 0, 0)));
                return false;
            }
            string file = Program.CatalogFile(catalog);
            // An empty catalog is refused, unlike SQL Server, which then opens the login's default
            // database.
            if (catalog == "" || catalog.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(file))
            {
                Send(Error(4060, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.", 11, Done(0xFD, 0x02, 0, 0)));
                return false;
            }
            conn = Program.Open(file, SqliteOpenMode.ReadWrite);

            Tokens t = new Tokens();
            t.Byte(0xE3).UShort(3 + 2 * catalog.Length).Byte(0x01).BVarChar(catalog).Byte(0);
            t.Bytes(0xE3, 0x08, 0x00, 0x07, 0x05).Bytes(Collation).Byte(0);
            t.Byte(0xAD).UShort(50).Byte(0x01).Bytes(0x74, 0x00, 0x00, 0x04).BVarChar("Microsoft SQL Server").Bytes(0x0F, 0x00, 0x07, 0xD0);
            t.Bytes(Done(0xFD, 0, 0, 0));
            Send(t.ToArray());
            return true;
        }

        private static string LoginField(byte[] m, int at)
        {
            return Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
        }
        #endregion

        #region requests
        private static int HeadersLength(byte[] m)
        {
            return BitConverter.ToInt32(m, 0);
        }

        private static string Ucs2(byte[] m, int offset, int count)
        {
            return Encoding.Unicode.GetString(m, offset, count);
        }

        /// <summary>sp_executesql: @stmt, @params, then the named parameters.</summary>
        private byte[] ExecuteRpc(byte[] m)
        {
            int pos = HeadersLength(m);
            ushort nameLength = BitConverter.ToUInt16(m, pos);
            pos += 2;
            string proc = "sp_executesql";
            if (nameLength == 0xFFFF)
            {
                // Only sp_executesql is served, by name or by its procedure id 10. Any other
                // procedure, which SQL Server would run, gets error 2812.
                if (BitConverter.ToUInt16(m, pos) != 10) proc = "#" + BitConverter.ToUInt16(m, pos);
                pos += 2;
            }
            else
            {
                proc = Ucs2(m, pos, nameLength * 2);
                pos += nameLength * 2;
            }
            pos += 2;
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                return Error(2812, "Could not find stored procedure '" + proc + "'.", 16, Done(0xFE, 0x02, 0, 0));
            }
            string statement = null;
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            try
            {
                for (int index = 0; pos < m.Length; index++)
                {
                    string name = Ucs2(m, pos + 1, m[pos] * 2);
                    pos += 1 + m[pos] * 2 + 1;
                    object value = ReadValue(m, ref pos);
                    // The @params declarations at index 1 are skipped, so parameters keep SQLite's
                    // loose typing instead of the declared SQL Server types. OUTPUT parameters get
                    // no values back.
                    if (index == 0) statement = (string)value;
                    else if (index > 1) parameters.Add(new SqliteParameter(name, value ?? DBNull.Value));
                }
            }
            catch (NotSupportedException e)
            {
                return Error(8016, e.Message, 16, Done(0xFE, 0x02, 0, 0));
            }
            return Execute(statement, parameters, true);
        }

        /// <summary>Reads a parameter's type info and value; null stands for NULL.</summary>
        private static object ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                    {
                        pos++;
                        int length = m[pos++];
                        int at = pos;
                        pos += length;
                        if (length == 0) return null;
                        if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                        switch (length)
                        {
                            case 1: return (long)m[at];
                            case 2: return (long)BitConverter.ToInt16(m, at);
                            case 4: return (long)BitConverter.ToInt32(m, at);
                            default: return BitConverter.ToInt64(m, at);
                        }
                    }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                case 0xAD: // BINARY
                    {
                        ushort max = BitConverter.ToUInt16(m, pos);
                        pos += 2;
                        if (type != 0xA5 && type != 0xAD) pos += 5;
                        byte[] data;
                        if (max == 0xFFFF)
                        {
                            data = ReadPlp(m, ref pos);
                        }
                        else
                        {
                            ushort length = BitConverter.ToUInt16(m, pos);
                            pos += 2;
                            if (length == 0xFFFF) return null;
                            data = new byte[length];
                            Buffer.BlockCopy(m, pos, data, 0, length);
                            pos += length;
                        }
                        return Decode(type, data);
                    }
                case 0x63: // NTEXT
                case 0x23: // TEXT
                case 0x22: // IMAGE
                    {
                        pos += 4;
                        if (type != 0x22) pos += 5;
                        int length = BitConverter.ToInt32(m, pos);
                        pos += 4;
                        if (length < 0) return null;
                        byte[] data = new byte[length];
                        Buffer.BlockCopy(m, pos, data, 0, length);
                        pos += length;
                        return Decode(type, data);
                    }
                // Datetime, decimal, money, guid and other types not listed above are refused with
                // error 8016, though SQL Server takes them. SqlClient sends DateTime parameters as
                // one of these.
                default:
                    throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        private static byte[] ReadPlp(byte[] m, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue) return null;
            MemoryStream data = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, pos);
                pos += 4;
                if (chunk == 0) break;
                data.Write(m, pos, chunk);
                pos += chunk;
            }
            return data.ToArray();
        }

        private static object Decode(byte type, byte[] data)
        {
            if (data == null) return null;
            switch (type)
            {
                case 0xE7:
                case 0xEF:
                case 0x63:
                    return Encoding.Unicode.GetString(data);
                case 0xA7:
                case 0xAF:
                case 0x23:
                    // Varchar data is decoded as Latin-1 whatever collation the client sent with
                    // it, unlike SQL Server, which uses the collation's code page.
                    return Encoding.Latin1.GetString(data);
                default:
                    return data;
            }
        }
        #endregion

        #region execution
        /// <summary>
        /// Runs each statement of the text in turn. SET FMTONLY and SET NO_BROWSETABLE switch the
        /// session's modes; other SET statements are taken and ignored. An error ends the batch.
        /// </summary>
        private byte[] Execute(string text, List<SqliteParameter> parameters, bool rpc)
        {
            // Each statement's tokens, then the status, command and row count of its DONE.
            List<Tuple<byte[], int, int, long>> results = new List<Tuple<byte[], int, int, long>>();
            bool failed = false, sessionFmtOnly = fmtOnly, sessionBrowse = browse;
            foreach (string statement in Split(Regex.Replace(text, @"\bSET\s+(FMTONLY|NO_BROWSETABLE)\b", ";$0", RegexOptions.IgnoreCase)))
            {
                Match set = Regex.Match(statement, @"^SET\s+(\w+)\s+(ON|OFF)$", RegexOptions.IgnoreCase);
                if (set.Success)
                {
                    bool on = set.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
                    string option = set.Groups[1].Value.ToUpperInvariant();
                    if (option == "FMTONLY") fmtOnly = on;
                    if (option == "NO_BROWSETABLE") browse = on;
                    continue;
                }
                try
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = statement;
                        foreach (SqliteParameter p in parameters)
                        {
                            cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                        }
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                            {
                                Tokens t = new Tokens();
                                long rows = ResultSet.Write(t, reader, fmtOnly, browse);
                                results.Add(Tuple.Create(t.ToArray(), 0x10, 0xC1, rows));
                            }
                            else
                            {
                                string verb = statement.Split(' ', '\t', '\r', '\n', '(')[0].ToUpperInvariant();
                                int command = verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
                                results.Add(Tuple.Create(new byte[0], command == 0 ? 0 : 0x10, command, command == 0 ? 0L : reader.RecordsAffected));
                            }
                        }
                    }
                }
                catch (SqliteException e)
                {
                    // Every SQLite error is sent as number 50000 at severity 16, unlike SQL
                    // Server's own numbers, such as 2627 for a duplicate key.
                    results.Add(Tuple.Create(Error(50000, e.Message, 16, null), 0x02, 0, 0L));
                    failed = true;
                    break;
                }
            }
            if (results.Count == 0)
            {
                results.Add(Tuple.Create(new byte[0], 0, 0, 0L));
            }
            Tokens reply = new Tokens();
            for (int i = 0; i < results.Count; i++)
            {
                int more = i < results.Count - 1 || rpc ? 0x01 : 0;
                reply.Bytes(results[i].Item1).Bytes(Done(rpc ? (byte)0xFF : (byte)0xFD, results[i].Item2 | more, results[i].Item3, results[i].Item4));
            }
            if (rpc)
            {
                // SET inside sp_executesql lasts only for that call.
                fmtOnly = sessionFmtOnly;
                browse = sessionBrowse;
                reply.Byte(0x79).Int(0).Bytes(Done(0xFE, failed ? 0x02 : 0, 0xE0, 0));
            }
            return reply.ToArray();
        }

        /// <summary>Splits on semicolons outside quotes and brackets.</summary>
        private static List<string> Split(string text)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            char quote = '\0';
            foreach (char c in text)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == ';')
                {
                    if (current.ToString().Trim() != "") statements.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim() != "") statements.Add(current.ToString().Trim());
            return statements;
        }
        #endregion

        #region tokens
        public static byte[] Done(byte token, int status, int command, long rows)
        {
            return new Tokens().Byte(token).UShort(status).UShort(command).Long(rows).ToArray();
        }

        private static byte[] Error(int number, string message, byte severity, byte[] then)
        {
            Tokens body = new Tokens().Int(number).Byte(1).Byte(severity).UShort(message.Length).Ucs2(message).BVarChar("").BVarChar("").Int(1);
            Tokens t = new Tokens().Byte(0xAA).UShort(body.Length).Bytes(body.ToArray());
            if (then != null) t.Bytes(then);
            return t.ToArray();
        }
        #endregion
    }
}
