// Stand-in for SQL Server: writes SQLite's result rows as TDS tokens (see Program.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class ResultSet
    {
        private enum Kind { Int, BigInt, Float, Text, Binary }

        /// <summary>
        /// Writes COLMETADATA (with TABNAME and COLINFO in browse mode) and, unless fmtOnly, the rows.
        /// A column's type is its declared type, else that of its values; a value that doesn't fit
        /// the declared type (SQLite's types are loose) widens the column, at last to text.
        /// </summary>
        public static long Write(Tokens t, SqliteDataReader reader, bool fmtOnly, bool browse)
        {
            int count = reader.FieldCount;
            string[] declared = new string[count];
            for (int i = 0; i < count; i++)
            {
                declared[i] = reader.GetDataTypeName(i).ToUpperInvariant();
            }
            DataTable schema = browse ? reader.GetSchemaTable() : null;
            // All rows are read before anything is written, since the column types depend on them,
            // whereas SQL Server streams rows as it finds them.
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                reader.GetValues(row);
                rows.Add(row);
            }

            // Text and binary go as nvarchar(4000) and varbinary(8000) while every value fits, so
            // that SqlCommandBuilder doesn't take them for long columns and leave them out of its
            // WHERE clause; else as the max types.
            Kind[] kinds = new Kind[count];
            bool[] max = new bool[count];
            for (int i = 0; i < count; i++)
            {
                kinds[i] = KindOf(declared[i], rows, i);
                foreach (object[] row in rows)
                {
                    max[i] |= Bytes(kinds[i], row[i]).Length > 8000;
                }
            }

            t.Byte(0x81).UShort(count);
            for (int i = 0; i < count; i++)
            {
                // Every column carries the nullable flag (bit 0x01) whatever the table declares,
                // unlike SQL Server, which leaves it off NOT NULL columns.
                t.Int(0).UShort(0x0009);
                switch (kinds[i])
                {
                    case Kind.Int: t.Bytes(0x26, 0x04); break;
                    case Kind.BigInt: t.Bytes(0x26, 0x08); break;
                    case Kind.Float: t.Bytes(0x6D, 0x08); break;
                    case Kind.Binary: t.Byte(0xA5).UShort(max[i] ? 0xFFFF : 8000); break;
                    default: t.Byte(0xE7).UShort(max[i] ? 0xFFFF : 8000).Bytes(TdsSession.Collation); break;
                }
                t.BVarChar(reader.GetName(i));
            }
            if (schema != null)
            {
                WriteBrowseInfo(t, schema, reader);
            }
            if (fmtOnly)
            {
                return 0;
            }
            foreach (object[] row in rows)
            {
                t.Byte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    WriteValue(t, kinds[i], max[i], row[i]);
                }
            }
            return rows.Count;
        }

        private static Kind KindOf(string declared, List<object[]> rows, int column)
        {
            Kind? kind = null;
            // Date and time columns go out as text, and REAL columns as 8-byte floats, so the
            // client reads strings and doubles where SQL Server would give DateTime and Single. A
            // BIT column, matched by none of these tests, goes by its values as int where SQL
            // Server gives bool.
            if (declared.Contains("INT")) kind = declared.Contains("BIGINT") ? Kind.BigInt : Kind.Int;
            else if (declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB")) kind = Kind.Float;
            else if (declared.Contains("BINARY") || declared.Contains("IMAGE")) kind = Kind.Binary;
            else if (declared.Contains("CHAR") || declared.Contains("TEXT") || declared.Contains("DATE") || declared.Contains("TIME")) kind = Kind.Text;
            foreach (object[] row in rows)
            {
                object value = row[column];
                Kind fits;
                if (value is long) fits = (long)value >= int.MinValue && (long)value <= int.MaxValue ? Kind.Int : Kind.BigInt;
                else if (value is double) fits = Kind.Float;
                else if (value is byte[]) fits = Kind.Binary;
                else if (value is string) fits = Kind.Text;
                else continue;
                if (kind == null || kind == fits) kind = fits;
                else if (kind == Kind.Text || fits == Kind.Text || kind == Kind.Binary || fits == Kind.Binary) kind = Kind.Text;
                else kind = (Kind)Math.Max((int)kind, (int)fits);
            }
            return kind ?? Kind.Text;
        }

        private static byte[] Bytes(Kind kind, object value)
        {
            if (value == null || value is DBNull || kind < Kind.Text) return new byte[0];
            return kind == Kind.Binary ? (byte[])value : Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static void WriteValue(Tokens t, Kind kind, bool max, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (kind)
            {
                case Kind.Int:
                case Kind.BigInt:
                case Kind.Float:
                    if (isNull) t.Byte(0);
                    else if (kind == Kind.Int) t.Byte(4).Int(Convert.ToInt32(value));
                    else if (kind == Kind.BigInt) t.Byte(8).Long(Convert.ToInt64(value));
                    else t.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
                    break;
                default:
                    byte[] data = Bytes(kind, value);
                    if (!max)
                    {
                        t.UShort(isNull ? 0xFFFF : data.Length).Bytes(data);
                    }
                    else if (isNull)
                    {
                        t.Long(-1);
                    }
                    else
                    {
                        t.Long(data.Length);
                        if (data.Length > 0) t.Int(data.Length).Bytes(data);
                        t.Int(0);
                    }
                    break;
            }
        }

        /// <summary>TABNAME and COLINFO: each column's base table, whether it is a key, and its base name.</summary>
        private static void WriteBrowseInfo(Tokens t, DataTable schema, SqliteDataReader reader)
        {
            // No hidden key columns are appended when the query leaves a key out, unlike SQL
            // Server in browse mode.
            List<string> tables = new List<string>();
            Tokens info = new Tokens();
            for (int i = 0; i < schema.Rows.Count; i++)
            {
                DataRow column = schema.Rows[i];
                string table = column["BaseTableName"] as string;
                string name = column["BaseColumnName"] as string;
                byte tableNumber = 0, status = 0x04;
                if (!string.IsNullOrEmpty(table) && !string.IsNullOrEmpty(name))
                {
                    if (!tables.Contains(table)) tables.Add(table);
                    tableNumber = (byte)(tables.IndexOf(table) + 1);
                    status = (byte)(true.Equals(column["IsKey"]) ? 0x08 : 0);
                    if (name != reader.GetName(i)) status |= 0x20;
                }
                info.Byte(i + 1).Byte(tableNumber).Byte(status);
                if ((status & 0x20) != 0) info.BVarChar(name);
            }
            Tokens names = new Tokens();
            foreach (string table in tables)
            {
                names.Byte(1).UShort(table.Length).Ucs2(table);
            }
            t.Byte(0xA4).UShort(names.Length).Bytes(names.ToArray());
            t.Byte(0xA5).UShort(info.Length).Bytes(info.ToArray());
        }
    }

    /// <summary>A little-endian token buffer.</summary>
    public class Tokens
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public int Length { get { return (int)buffer.Length; } }

        public Tokens Byte(int value) { buffer.WriteByte((byte)value); return this; }
        public Tokens Bytes(params byte[] values) { buffer.Write(values, 0, values.Length); return this; }
        public Tokens UShort(int value) { return Bytes(BitConverter.GetBytes((ushort)value)); }
        public Tokens Int(int value) { return Bytes(BitConverter.GetBytes(value)); }
        public Tokens Long(long value) { return Bytes(BitConverter.GetBytes(value)); }
        public Tokens Ucs2(string value) { return Bytes(Encoding.Unicode.GetBytes(value)); }
        public Tokens BVarChar(string value) { return Byte(value.Length).Ucs2(value); }
        public byte[] ToArray() { return buffer.ToArray(); }
    }
}
