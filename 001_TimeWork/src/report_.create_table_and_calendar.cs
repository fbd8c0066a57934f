/*
 * Creates or extends a SQL Server table so it can hold the columns of a DataTable, and holds
 * helpers that fill shared lookup tables and text cells for the report. create_table sends its DDL
 * through the sql field and maps each DataTable column to a SQL type. A fixed set of column names
 * becomes computed columns when their .NET type differs from the expected one, and any other
 * column is added only when the table lacks it. The initial_* methods each replace one DataTable
 * field with rows from a date range, while get_group, add_day_info and add_month_info read or
 * append to the shared dt_group, dr_day and dr_mah fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FastReport.Utils;
using System.Data; 
using FastReport;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Brings the table named name in line with the columns of dt; columns that already exist
        /// keep their type, apart from the named ones handled in the switch below.
        /// </summary>
        public void create_table(string name , DataTable dt)
        {
            try
            {
                // Any error from these two statements, for example altering a table that does not
                // exist yet, is swallowed so the create below still runs.
                sql.Select("execute sp_columns " + quote_name(name));
                sql.DoCommand("alter table " + quote_name(name) + " drop column [rec]",false);
            }
            catch
            {

            }
            string table = quote_name(name);
            // The name goes into the sysobjects lookup as a string literal, so it is escaped by
            // doubling quotes rather than bracketed; a new table starts with only the identity
            // column [rec].
            sql.DoCommand("if not exists (select * from sysobjects where name='" + name.Replace("'", "''") + "' and xtype='U') create table " + table + "([rec] int identity)", false);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string col_name = dt.Columns[i].ColumnName;
                Type type = dt.Columns[i].DataType;
                // Any .NET type not listed below, such as System.String, stays nvarchar(max).
                string COL_TYPE = "nvarchar(max)";

                // Type.ToString gives the full type name, so the cases compare against names like
                // System.Int32; Double, Decimal and TimeSpan all map to int, so a Double column
                // becomes an int column.
                switch (type.ToString())
                {
                    case "System.Int32":
                    case "System.Int64":
                    case "System.Double":
                    case "System.Decimal":
                    case "System.TimeSpan":
                        COL_TYPE = "int";
                        break;
                    case "Time":
                    case "System.DateTime":
                        COL_TYPE = "datetime";
                        break;
                    default:
                        break;
                }



                // Names are matched after Trim and ToUpper, so " code " and "Code" both reach the
                // CODE case.
                if (col_name != null)
                {
                    switch (col_name.Trim().ToUpper())
                    {
                        // If one of these named columns has a .NET type other than the one
                        // checked, the existing column is dropped and a computed column is added
                        // in its place; continue then skips the add step at the end of the loop.
                        // With the expected type, break falls through to the normal add. For
                        // example, a string column "Code" is dropped and replaced by a computed
                        // code column.
                        case "CODE":
                            if (type.ToString() != "System.Int32")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add code  as  convert(varchar(50),LEFT ( SECDB.DB_NUM(EMP_........), 14) +CC +''+ ACC+''+FAM)  ", false);
                                continue;
                            }
                            break;
                        case "RPT_GDATE":
                            if (type.ToString() != "System.DateTime")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add  " + quote_name(col_name) + " as convert(varchar(40),nshamsi)", false);
                                continue;
                            }
                            break;
                        case "ATT_DATE":
                            if (type.ToString() != "System.DateTime")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add  " + quote_name(col_name) + " as convert(varchar(40),nshamsi)", false);
                                continue;
                            }
                            break;
                        case "CODE_ED":
                            if (type.ToString() != "System.Int32")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add code_ed  as  convert(varchar(50),LEFT ( SECDB.DB_NUM(EMP_........), 14) +CC +''+ ACC+''+FAM_ED)  ", false);
                                continue;
                            }
                            break;
                        case "CODE2":
                            if (type.ToString() != "System.Int32")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add code2  as  convert(varchar(50),LEFT ( SECDB.DB_NUM(EMP_........), 14) +CC +''+ ACC+''+FAM)  ", false);
                                continue;
                            }
                            break;
                        case "CODE6":
                            if (type.ToString() != "System.Int32")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add code6  as  convert(varchar(50),LEFT ( SECDB.DB_NUM(EMP_........), 14) +CC +''+ ACC+''+FAM)  ", false);
                                continue;
                            }
                            break;
                        // Both TARIX names share one branch, so the computed column keeps the
                        // source column's own name through quote_name.
                        case "TARIX":
                        case "TARIX2":
                            if (type.ToString() != "System.DateTime")
                            {
                                sql.DoCommand("alter table " + table + " drop column " + quote_name(col_name), false);
                                sql.DoCommand("alter table " + table + " add " + quote_name(col_name) + "  as  convert(varchar(20),NSHAMSI)  ", false);
                                continue;
                            }
                            break;
                        default:
                            break;
                    }
                }


                // The query selects 1 when COL_LENGTH finds no such column in the table and 2 when
                // it exists; a null col_name is checked as an empty name.
                int t = sql.DoCommand("IF COL_LENGTH('" + name.Replace("'", "''") + "','" + (col_name ?? "").Replace("'", "''") + "') IS  NULL select 1 else select 2", false);

                // Only a missing column is added, so running again with the same dt adds nothing
                // and never changes the type of an existing column.
                if (t == 1)
                {
                    sql.DoCommand("alter table " + table + " add " + quote_name(col_name) + " " + COL_TYPE,false);
                }
            }
        }

        /// <summary>
        /// Brackets an identifier for SQL Server and doubles any closing bracket inside it, so a]b
        /// becomes [a]]b]; null gives [].
        /// </summary>
        private static string quote_name(string identifier)
        {
            return "[" + (identifier ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Adds "prow_" plus group_id for each dt_group row whose prow matches and whose date lies
        /// between date and date inclusive, which means it equals the date field. group_id must
        /// hold a string, or the cast throws.
        /// </summary>
        private void get_group(string prow, ref List<string> assign)
        {
            DataRow[] dr_grp = dt_group.Select("prow='"+ prow +"' and date>=" + date + " and date<=" + date);
            for (int i = 0; i < dr_grp.Length ; i++)
            {
                assign.Add("prow_" + (string)dr_grp[i]["group_id"]);
            }
        }

        /// <summary>
        /// Appends note plus "-" to memo_day_ and name plus "_" to cname_day_ of the current day
        /// row, so empty cells hold "x-" and "a_" after add_day_info("a","x"). It does nothing when
        /// there is no day row. The cells must already hold strings, because a DBNull value makes
        /// the cast throw.
        /// </summary>
        private void add_day_info(string name , string note)
        {
            if (dr_day == null)
            {
                return;
            }

            dr_day["memo_day_"] = (string)dr_day["memo_day_"] + note + "-";
            dr_day["cname_day_"] = (string)dr_day["cname_day_"] + name + "_";
        }

        /// <summary>
        /// Builds up text the same way as add_day_info, but on the month row dr_mah and its
        /// memo_mah_ and cname_mah_ cells.
        /// </summary>
        private void add_month_info(string name , string note)
        {
            if (dr_mah == null)
            {
                return;
            }

            dr_mah["memo_mah_"] = (string)dr_mah["memo_mah_"] + note + "-";
            dr_mah["cname_mah_"] = (string)dr_mah["cname_mah_"] + name + "_";
        }

        /// <summary>
        /// Replaces dt_ramezan with the x_ramezan rows in the range, in date order, and opens a new
        /// MSSQL object on each call.
        /// </summary>
        public void initial_ramezan_day(string sdate , string edate)
        {
            MSSQL db = new MSSQL();
            // This range includes both sdate and edate, like the prayer-time and holiday
            // loads. Single quotes in the dates are doubled before they go into
            // the literal.
            dt_ramezan = db.Select("select * from x_ramezan where date <= '" + edate.Replace("'", "''") + "' and date >= '" + sdate.Replace("'", "''") + "' order by date");
        }

        /// <summary>
        /// Replaces dt_azan with the x_azan rows dated from sdate through edate, both ends
        /// included, in date order.
        /// </summary>
        public void initial_azan(string sdate , string edate)
        {
            MSSQL db = new MSSQL();
            dt_azan = db.Select("select * from x_azan where date >= '" + sdate.Replace("'", "''") + "' and date <= '" + edate.Replace("'", "''") + "' order by date");
        }

        /// <summary>
        /// Uses the same inclusive range and ordering for TF_FreeDay and stores the result in
        /// dt_freeDay.
        /// </summary>
        public void initial_free_day(string sdate, string edate)
        {
            MSSQL db = new MSSQL();
            dt_freeDay = db.Select("select * from TF_FreeDay where date >= '" + sdate.Replace("'", "''") + "' and date <= '" + edate.Replace("'", "''") + "' order by date");
        }
    }
}
