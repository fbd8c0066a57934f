using System;
using System.Data.SqlClient;
using System.IO;

namespace TimeWork
{
    // The other version's SQL Server helpers that its upgrade steps call.
    public static class cls_Sql_Server
    {
        /// <summary>True when the program's database server is on this machine.</summary>
        public static bool check_local_is_sql()
        {
            string server = new SqlConnectionStringBuilder(MSSQL.ConnectionString_).DataSource.Split('\\', ',')[0].Trim().ToLower();
            return server == "." || server == "(local)" || server == "localhost" || server == "127.0.0.1" || server == Environment.MachineName.ToLower();
        }

        /// <summary>
        /// Records each named file under its code (names comma-separated, paired in order with codes)
        /// in settings, adding the setting or setting its value when it differs.
        /// </summary>
        public static void check_and_update_files(string names, MSSQL db, string[] codes)
        {
            string[] files = names.Split(',');
            for (int i = 0; i < files.Length && i < codes.Length; i++)
            {
                db.DoCommand("IF NOT EXISTS (SELECT 1 FROM settings WHERE PublicKey = @code) INSERT INTO settings (PublicKey, PublicName, Value) VALUES (@code, @code, @file) " +
                    "ELSE UPDATE settings SET Value = @file WHERE PublicKey = @code AND (Value IS NULL OR Value <> @file)",
                    "@code", codes[i], "@file", files[i].Trim());
            }
        }

        /// <summary>Writes the configuration file of the service named (name.cfg in the program folder): its name and the database it serves.</summary>
        public static void Update_cfg_file_Service_Controller(string name)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".cfg"),
                "ServiceName=" + name + Environment.NewLine + "ConnectionString=" + MSSQL.ConnectionString_ + Environment.NewLine);
        }
    }
}
