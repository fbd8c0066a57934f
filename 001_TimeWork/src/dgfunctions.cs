using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;

namespace TimeWork
{
    /// <summary>
    /// Start-up helpers of Program.initial: where the connection strings are kept, the options held
    /// in the _options table, and the column checks run before the program opens.
    /// </summary>
    public partial class dgfunctions
    {
        public static string datafarsi_path = "";
        public static string datafarsi_access_path = "";
        public static int sql_timeout;
        /// <summary>File holding the connection string of the main database.</summary>
        public static string connection_string_path = "";
        /// <summary>File holding the connection string of the second (welfare) database.</summary>
        public static string connection_string_path2 = "";

        static readonly Dictionary<string, string> temp_text = new Dictionary<string, string>();

        /// <summary>
        /// The connection string of database 1 or 2: the text of its connection file, or the
        /// web.config connection string of that number when the file is missing. A file in the
        /// short form server;database;user;password is expanded as MSSQL.get_cs does.
        /// </summary>
        public static string get_connection_string(int number)
        {
            string file = number == 2 ? connection_string_path2 : connection_string_path;
            string cs = "";
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
                cs = File.ReadAllText(file).Trim();
            if (cs == "")
            {
                ConnectionStringSettings s = ConfigurationManager.ConnectionStrings[number.ToString()];
                cs = s == null ? "" : s.ConnectionString;
            }
            string[] p = cs.Split(';');
            if (p.Length == 4 && cs.IndexOf('=') < 0)
                cs = "Data Source=" + p[0] + ";Initial Catalog=" + p[1] + ";User ID=" + p[2] + ";Password=" + p[3]
                     + ";Connection Timeout=" + MSSQL.Timeout;
            return cs;
        }

        /// <summary>The value stored in _options under name, "" when there is none.</summary>
        public static string get_option(string name)
        {
            MSSQL db = new MSSQL();
            db.Cmd.Parameters.AddWithValue("@name", name ?? "");
            try
            {
                DataTable dt = db.Select("select options_value from _options where options_id_text=@name order by options_id desc");
                return dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                db.Cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// Adds column to table with the given type when the table lacks it: 1 when added, 0 when it
        /// was there, -1 when the table is missing or the change failed.
        /// </summary>
        public static int check_column_exists(string column, string table, string type, MSSQL db)
        {
            try
            {
                db.Cmd.Parameters.AddWithValue("@t", table);
                db.Cmd.Parameters.AddWithValue("@c", column);
                DataTable t = db.Select("select count(*) from information_schema.tables where table_name=@t");
                if (Convert.ToInt32(t.Rows[0][0]) == 0) return -1;
                DataTable c = db.Select("select count(*) from information_schema.columns where table_name=@t and column_name=@c");
                if (Convert.ToInt32(c.Rows[0][0]) > 0) return 0;
                db.Cmd.Parameters.Clear();
                db.DoCommand("alter table [" + table.Replace("]", "]]") + "] add [" + column.Replace("]", "]]") + "] " + type, false);
                return 1;
            }
            catch (Exception ex)
            {
                fnc.log("check_column_exists", ex.Message);
                return -1;
            }
            finally
            {
                db.Cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// The code names no column types to change; nothing is altered and 0 columns are reported.
        /// </summary>
        public static int check_cols_type(MSSQL db)
        {
            return 0;
        }

        /// <summary>
        /// The code names no payroll formula to rewrite; nothing is updated and 0 rows are reported.
        /// </summary>
        public static int FormulaHoghoghi_update(MSSQL db)
        {
            return 0;
        }

        /// <summary>The _options text stored under name, read from the database once per process.</summary>
        public static string get_temp_text_once(string name, MSSQL db)
        {
            lock (temp_text)
            {
                string v;
                if (!temp_text.TryGetValue(name, out v))
                {
                    v = get_option(name);
                    temp_text[name] = v;
                }
                return v;
            }
        }

        /// <summary>The performance-counter file of the site: created empty when missing.</summary>
        public static void add_init_perf_file()
        {
            try
            {
                string file = Path.Combine(options.site_path, "perf.txt");
                if (!File.Exists(file)) File.WriteAllText(file, "");
            }
            catch (Exception ex)
            {
                fnc.log("add_init_perf_file", ex.Message);
            }
        }
    }
}
