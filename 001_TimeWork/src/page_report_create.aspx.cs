/*
 * Backs a custom-report designer page through static page methods that the client calls. loading
 * returns the user's saved report headers together with the available variables and report sets.
 * load_report and save read and write one reports_header row, and delete removes one. A saved
 * report keeps its columns as a comma-separated list of reports_variable prow values in
 * columns_list. The two get_header_* methods turn that list into a column table that starts with
 * fixed number and employee columns, plus a readable caption naming the columns.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Configuration;

namespace TimeWork
{
    public class page_report_create : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page_" + Title + "_load");
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, turning it's into
        /// it''s. A null value is returned as null.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region  ws
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(string kind)
        {
            string[] ret = new string[3];
            // ret[0] is always filled. ret[1] holds all variables for kind1, only those with a
            // non-empty byuhgalter_field_name for kind2, and stays null for any other kind.
            ret[0] = functions.returnTable("select * from reports_header where usname='" + fnc.getuser() + "' and kind='" + sql_text(kind) + "'");
            if (kind == "kind1")
            {
                ret[1] = functions.returnTable("select * from reports_variable order by name");
            }
            else if (kind == "kind2")
            {
                ret[1] = functions.returnTable("select * from reports_variable where byuhgalter_field_name<>'' order by name");
            }
            // ret[2] lists every report set, whatever the kind.
            ret[2] = functions.returnTable("select * from reports_set");
            return ret;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_report(int code)
        {
            string[] ret = new string[3];

            // Rows[0] throws when no header has this prow, so the caller must pass an existing
            // code.
            DataTable dt_report = new MSSQL().Select("select * from reports_header where prow=" + code.ToString());
            ret[0] = dt_report.Rows[0]["name"].ToString();
            ret[1] = dt_report.Rows[0]["prow_other"].ToString();
            ret[2] = dt_report.Rows[0]["columns_list"].ToString();
            // One trailing comma is removed from prow_other, so "3,7," becomes "3,7". columns_list
            // in ret[2] is returned unchanged.
            if (ret[1].EndsWith(","))
            {
                ret[1] = ret[1].Substring(0, ret[1].Length - 1);
            }

            return ret;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int code,string name,string prow_other,string columns,string kind)
        {
            // After a validation failure only ret[1] is set, holding the message. On success
            // ret[0] is "+++", ret[2] is the report code and ret[1] stays null.
            string[] ret = new string[4];
            // Spaces are removed before the length check, so a name made only of spaces is
            // rejected. columns is checked as given.
            if (name.Replace(" ", "").Length == 0)
            {
                ret[1] = "Необходимо заполнить поле \"Наименование отчета\"";
                return ret;
            }
            if (columns.Length == 0)
            {
                ret[1] = "Должно быть установлено хотябы одно значение для колонки в отчете";
                return ret;
            }

            MSSQL msql = new MSSQL();

            // A code of 0 means a new report. The insert stores user, name and kind, and the value
            // read back from prow becomes code. New and existing reports then go through the same
            // update.
            if (code == 0) {
                code = Convert.ToInt32(msql.ExecuteScalar("insert into reports_header (usname,name,kind) values ('" + sql_text(fnc.getuser()) + "','" + sql_text(name) + "','" + sql_text(kind) + "')", "prow", false));
            };
            
                // kind is written only at insert, so this update never changes the kind of an
                // existing report.
                msql.DoCommand("update reports_header set  " +
                        "name='"+sql_text(name)+"'," +
                        "prow_other='"+sql_text(prow_other)+"'," +
                        "columns_list='"+sql_text(columns)+"' " +
                        "where prow=" + code.ToString(), false);
             
            
             
            ret[0] = "+++";
            ret[2] = code.ToString();
            return ret;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL msql = new MSSQL();
            // "+++" is returned whether or not a row matched the code.
            msql.DoCommand("delete from reports_header where prow=" + code.ToString(), false);
            return "+++";
        }
        #endregion
        #region get_header_for_print
        /// <summary>
        /// Builds the print column layout for one report. Two fixed rows come first, then one row
        /// per non-empty columns_list entry that matches a reports_variable prow, keyed by
        /// field_name and captioned by name. Entries with no match are skipped. For columns_list
        /// "4,9," where only 4 exists, the table gets col_num, table_num and variable 4's row. The
        /// caption gets «name of 4» and ends with a period.
        /// </summary>
        public static string[] get_header_report_columns(int code)
        {
            DataTable dt_result = fnc.columns_table();

            MSSQL msql = new MSSQL();
            DataTable dt_columns = msql.Select("select * from reports_header where prow=" + code.ToString());
            DataTable dt_variable = msql.Select("select * from reports_variable");
            msql.Disconnect();

            DataRow dr_col_num = dt_result.Rows.Add("col_num", "№ п/п", "number", "#");
            DataRow dr_table_num = dt_result.Rows.Add("table_num", "№ сотрудника", "text", "#");
           
            
            // Rows[0] throws when code matches no header.
            string list_of_columns = dt_columns.Rows[0]["columns_list"].ToString();
            char[] delim_columns = { ',' };
            string[] columns = list_of_columns.Split(delim_columns);
            string print_columns = "№ п/п, № сотрудника, ФИО сотрудника";
            
            int i = 0;
            while (i < columns.Length)
            {
                if (columns[i] != "")
                {
                    // Only the first match is used if several variables share a prow.
                    DataRow[] dr_variable = dt_variable.Select("prow=" + columns[i]);
                    
                    if (dr_variable.Length > 0)
                    {
                        DataRow dr_column = dt_result.Rows.Add(dr_variable[0]["field_name"].ToString(), dr_variable[0]["name"].ToString(), "value", "#");
                        print_columns = print_columns + ", «" + dr_variable[0]["name"].ToString() + "»";
                    };
                }
                ;
                i += 1;
            };
            print_columns = print_columns + ".";
            string txt_print_columns = "";
            // dt_result is serialised under the name "columns" into element 2. Element 3 is the
            // caption, and elements 0 and 1 are always empty.
            fnc.table_to_string(ref txt_print_columns, dt_result, "columns");
            return new string[] { "", "", txt_print_columns, print_columns };

        }
        #endregion

        #region get_header_for_print
        /// <summary>
        /// Works like get_header_report_columns but draws only variables with a non-empty
        /// byuhgalter_field_name, and the roles change. The row key is the variable's name, and
        /// both the row caption and the printed caption use byuhgalter_field_name. Ids of variables
        /// without that field are dropped.
        /// </summary>
        public static string[] get_header_rull_field(int code)
        {
            DataTable dt_result = fnc.columns_table();

            MSSQL msql = new MSSQL();
            DataTable dt_columns = msql.Select("select * from reports_header where prow=" + code.ToString());
            DataTable dt_variable = msql.Select("select * from reports_variable where byuhgalter_field_name<>''");
            msql.Disconnect();

            DataRow dr_col_num = dt_result.Rows.Add("col_num", "№ п/п", "number", "#");
            DataRow dr_table_num = dt_result.Rows.Add("table_num", "№ сотрудника", "text", "#");


            string list_of_columns = dt_columns.Rows[0]["columns_list"].ToString();
            char[] delim_columns = { ',' };
            string[] columns = list_of_columns.Split(delim_columns);
            string print_columns = "№ п/п, № сотрудника, ФИО сотрудника";

            int i = 0;
            while (i < columns.Length)
            {
                if (columns[i] != "")
                {
                    DataRow[] dr_variable = dt_variable.Select("prow=" + columns[i]);

                    if (dr_variable.Length > 0)
                    {
                        DataRow dr_column = dt_result.Rows.Add(dr_variable[0]["name"].ToString(), dr_variable[0]["byuhgalter_field_name"].ToString(), "value", "#");
                        print_columns = print_columns + ", «" + dr_variable[0]["byuhgalter_field_name"].ToString() + "»";
                    };
                }
                ;
                i += 1;
            };
            print_columns = print_columns + ".";
            string txt_print_columns = "";
            fnc.table_to_string(ref txt_print_columns, dt_result, "columns");
            return new string[] { "", "", txt_print_columns, print_columns };

        }
        #endregion
    }
}
