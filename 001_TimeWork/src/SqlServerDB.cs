using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace TimeWork
{
    /// <summary>
    /// The desktop version's SQL Server database: the connection frm_sql_connection saves (server,
    /// database, username and password, one a line, through software.encrypt with key 5, in
    /// connection_file_name.txt of the program folder; read back here), and the work on the database
    /// itself (create, back up, restore, run scripts).
    /// </summary>
    public class SqlServerDB
    {
        public const string connection_file_name = "sql_connection";
        public const int connection_key = 5;

        public static string server = "(local)";
        public static string database = "TimeWork";
        public static string username = "";
        public static string password = "";

        string connection_string;

        static SqlServerDB()
        {
            string file = Path.Combine(software.app_path, connection_file_name + ".txt");
            if (!File.Exists(file))
                return;
            string[] lines = software.decrypt(File.ReadAllText(file), connection_key).Split(new string[] { "\r\n" }, StringSplitOptions.None);
            if (lines.Length < 4)
                return;
            server = lines[0];
            database = lines[1];
            username = lines[2];
            password = lines[3];
        }

        public SqlServerDB()
        {
            connection_string = build(server, database, username, password);
        }

        /// <summary>The connection text, as frm_sql_connection builds it: a password wins over a username alone, a username over Windows sign-in.</summary>
        static string build(string server, string database, string username, string password)
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder();
            b.DataSource = server;
            if (!string.IsNullOrEmpty(database))
                b.InitialCatalog = database;
            if (username == "" && password == "")
                b.IntegratedSecurity = true;
            else
            {
                b.UserID = username;
                b.Password = password;
            }
            return b.ConnectionString;
        }

        /// <summary>The connection of this object and of the program's settings (software.save_setting).</summary>
        public static string current = "";

        public bool set_connection_string(string cs)
        {
            connection_string = cs;
            current = cs;
            return !error(cs);
        }

        public bool connect(string server, string database, string username, string password, bool save)
        {
            connection_string = build(server, database, username, password);
            if (error(connection_string))
                return false;
            current = connection_string;
            return true;
        }

        static bool error(string cs)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(cs))
                    con.Open();
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>True when the server named in server (with username and password) does not answer.</summary>
        public bool has_connection_error()
        {
            return error(build(server, "master", username, password));
        }

        /// <summary>The rows of the table or view named.</summary>
        public DataTable get_table(string name)
        {
            using (SqlConnection con = new SqlConnection(connection_string))
                return SQL.get_table(con, "SELECT * FROM [" + name.Replace("]", "]]") + "]");
        }

        int run_master(string sql, params object[] prms)
        {
            using (SqlConnection con = new SqlConnection(build(server, "master", username, password)))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 0;
                for (int i = 0; i + 1 < prms.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)prms[i], prms[i + 1]);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Makes the database name, its files at data_path (.mdf and _log.ldf), unless it is there; is_new says it was made.</summary>
        public bool create_database(string name, string app_path, string data_path, out bool is_new)
        {
            is_new = false;
            using (SqlConnection con = new SqlConnection(build(server, "master", username, password)))
                if (SQL.get_table(con, "SELECT name FROM sys.databases WHERE name = '" + name.Replace("'", "''") + "'").Rows.Count > 0)
                    return true;
            Directory.CreateDirectory(Path.GetDirectoryName(data_path));
            run_master("CREATE DATABASE [" + name.Replace("]", "]]") + "] ON (NAME = N'" + name.Replace("'", "''") + "', FILENAME = N'" + data_path.Replace("'", "''") + ".mdf') " +
                "LOG ON (NAME = N'" + name.Replace("'", "''") + "_log', FILENAME = N'" + data_path.Replace("'", "''") + "_log.ldf')");
            is_new = true;
            return true;
        }

        public bool backup_database(string file)
        {
            try
            {
                run_master("BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK = @file WITH INIT", "@file", file);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool restore_database(string file)
        {
            try
            {
                run_master("RESTORE DATABASE [" + database.Replace("]", "]]") + "] FROM DISK = @file WITH REPLACE", "@file", file);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Runs a script file (statements parted by GO lines) on the database; false when there is no such file.</summary>
        public bool update_database(string script_file)
        {
            if (!File.Exists(script_file))
                return false;
            using (SqlConnection con = new SqlConnection(connection_string))
            {
                con.Open();
                foreach (string part in Regex.Split(File.ReadAllText(script_file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (part.Trim() == "")
                        continue;
                    using (SqlCommand cmd = new SqlCommand(part, con))
                    {
                        cmd.CommandTimeout = 0;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return true;
        }

        /// <summary>Lays the program's schema (the db\*.sql scripts of the program folder, in name order) on a new database.</summary>
        public void initialize()
        {
            string dir = Path.Combine(software.app_path, "db");
            if (!Directory.Exists(dir))
                return;
            string[] files = Directory.GetFiles(dir, "*.sql");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string f in files)
                update_database(f);
        }
    }
}
