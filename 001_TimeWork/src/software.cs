using System;
using System.IO;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The desktop version's program-wide helpers that frm_sql_connection calls.</summary>
    public static class software
    {
        public static string app_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>Set when the connection was saved: the program reads its connection again.</summary>
        public static bool load_constring = false;

        public static void set_language(Form form)
        {
            Language.Apply(form);
        }

        // The cipher of the saved connection (SqlServerDB reads it back): the program chose to move
        // each character key places up (encrypt) and down (decrypt).
        public static string encrypt(string text, int key)
        {
            char[] c = (text ?? "").ToCharArray();
            for (int i = 0; i < c.Length; i++)
                c[i] = (char)(c[i] + key);
            return new string(c);
        }

        public static string decrypt(string text, int key)
        {
            return encrypt(text, -key);
        }

        /// <summary>Where a new database's files go (its name, TimeWork, is the last part).</summary>
        public static string default_database_path()
        {
            return Path.Combine(app_path, "Data", "TimeWork");
        }

        /// <summary>The update script that is run on the database after it is made (update.sql in db of the program folder).</summary>
        public static string update_script_path()
        {
            return Path.Combine(app_path, "db", "update.sql");
        }

        /// <summary>Stores a setting of the program (settings: name, value) in the database SqlServerDB connects to.</summary>
        public static void save_setting(string name, string value)
        {
            MSSQL db = SqlServerDB.current == "" ? new MSSQL() : new MSSQL(SqlServerDB.current);
            db.DoCommand("IF EXISTS (SELECT 1 FROM settings WHERE name = @name) UPDATE settings SET value = @value WHERE name = @name " +
                "ELSE INSERT INTO settings (name, value) VALUES (@name, @value)", "@name", name, "@value", value);
        }
    }
}
