using System;
using System.Data.SqlClient;
using System.IO;

namespace TimeWork.connec
{
    // The other version's move of its connection settings into an ini file (config.ini in the program folder).
    public static class clsfrmconvert_config_to_ini
    {
        /// <summary>Writes the database's name as DataBase= into config.ini, keeping its other lines.</summary>
        public static void Update_DataBase_name_ini(MSSQL db)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
            string name = new SqlConnectionStringBuilder(MSSQL.ConnectionString_).InitialCatalog;
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (!line.StartsWith("DataBase=", StringComparison.OrdinalIgnoreCase))
                        lines.Add(line);
            lines.Add("DataBase=" + name);
            File.WriteAllLines(file, lines);
        }
    }
}
