// Stand-in for SQL Server. SQL Server can't be had here, so this small TDS server on 127.0.0.1 lets
// the program's own System.Data.SqlClient talk to it unchanged and hands the SQL to SQLite: a
// catalog is the file <DataFolder>/<catalog>.db. It serves what DBclass calls, no more: login, SQL
// batches, sp_executesql RPCs and the browse-mode metadata of SqlCommandBuilder.
//   dotnet SqlServer.dll                         serve on settings.json's Port
//   dotnet SqlServer.dll create <catalog> <file.sql>...   make the catalog anew from SQL files
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Settings
    {
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string DataFolder { get; set; }
    }

    public static class Program
    {
        public static Settings Settings;

        public static int Main(string[] args)
        {
            string folder = AppContext.BaseDirectory;
            Settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(Path.Combine(folder, "settings.json")));
            Settings.DataFolder = Path.GetFullPath(Path.Combine(folder, Settings.DataFolder));
            Directory.CreateDirectory(Settings.DataFolder);

            if (args.Length >= 2 && args[0] == "create")
            {
                string file = CatalogFile(args[1]);
                File.Delete(file);
                using (SqliteConnection conn = Open(file, SqliteOpenMode.ReadWriteCreate))
                {
                    for (int i = 2; i < args.Length; i++)
                    {
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = File.ReadAllText(args[i]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                Console.WriteLine("created " + file);
                return 0;
            }
            if (args.Length > 0)
            {
                Console.Error.WriteLine("usage: SqlServer [create <catalog> <file.sql>...]");
                return 2;
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, Settings.Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + Settings.Port + ", data in " + Settings.DataFolder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => new TdsSession(client).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public static string CatalogFile(string catalog)
        {
            return Path.Combine(Settings.DataFolder, catalog + ".db");
        }

        /// <summary>Opens a catalog with the T-SQL functions that the program's SQL calls.</summary>
        public static SqliteConnection Open(string file, SqliteOpenMode mode)
        {
            SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = mode, Pooling = false }.ToString());
            conn.Open();
            conn.CreateFunction("getdate", () => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), false);
            // convert(varchar(20), value, 120): the type argument is evaluated as a call and ignored.
            conn.CreateFunction("varchar", (object length) => "varchar");
            conn.CreateFunction("convert", (object type, object value) => value);
            conn.CreateFunction("convert", (object type, object value, long style) =>
            {
                DateTime date;
                if (style == 120 && value != null && DateTime.TryParse(value.ToString(), out date))
                {
                    return date.ToString("yyyy-MM-dd HH:mm:ss");
                }
                return value;
            });
            return conn;
        }
    }
}
