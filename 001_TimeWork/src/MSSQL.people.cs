using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public partial class MSSQL
    {
        /// <summary>The rows of a select (page_personnel_single's name for Select).</summary>
        public DataTable dataBinder(string sql)
        {
            return Select(sql);
        }

        /// <summary>Runs a command; the number of rows it changed (page_personnel_single's name for DoCommand).</summary>
        public int intRunner(string sql)
        {
            return DoCommand(sql);
        }

        /// <summary>Runs a command; affected is the number of rows it changed.</summary>
        public int DoCommand(string cmd, out int affected)
        {
            affected = DoCommand(cmd);
            return affected;
        }

        /// <summary>Runs a command; 0 when it ran, else the number of the SQL error it met (page_section_person_edit reads more than 0 as its error).</summary>
        public int ExecuteNonQueryWithException(string cmd)
        {
            try
            {
                DoCommand(cmd);
                return 0;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                return ex.Number;
            }
        }

        /// <summary>page_change_id's form of Select: each value written after an "@" in the text (person_id=@9001)
        /// is passed as a parameter.</summary>
        public DataTable select(string sql)
        {
            object[] prms = at_values(ref sql);
            return Select(sql, prms);
        }

        /// <summary>page_change_id's form of DoCommand, with its values written after "@" as select takes them.</summary>
        public int run_sql(string sql)
        {
            object[] prms = at_values(ref sql);
            return DoCommand(sql, prms);
        }

        static object[] at_values(ref string sql)
        {
            var prms = new List<object>();
            sql = Regex.Replace(sql, @"@([^\s@]*)", m =>
            {
                string name = "@v" + prms.Count / 2;
                prms.Add(name);
                prms.Add(m.Groups[1].Value);
                return name;
            });
            return prms.ToArray();
        }
    }
}
