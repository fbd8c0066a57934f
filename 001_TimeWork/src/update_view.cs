/*
 * Restores a set of stored definitions when a probe read fails, and adds report and report-column
 * records by joining constants and caller values into SQL text. repair_view reads through
 * read_datatableX, and only if that throws does it run six write_xml calls. They all share one
 * connection string built from OldConstant values. create_report runs a command built around the
 * caller's query, then runs a second statement and returns its result. Each method makes its own
 * MSSQL instance, so no state is kept between calls.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    public class update_view
    {

        /// <summary>
        /// Holds no state, since every other member is static.
        /// </summary>
        public update_view()
        { }


        public static void repair_view()
        {

            MSSQL ms = new MSSQL();
            try
            {
                // The read serves only as a probe: dt is never used, and all that matters is
                // whether the call throws.
                DataTable dt = ms.read_datatableX(Environment.ReportVariable);
            }
            catch
            {

                // The connection string uses OldConstant server, database and credentials plus
                // Environment options, with an empty string as the last argument.
                string cs = MSSQL.build_connection_string(OldConstant.server_name, OldConstant.db_name, OldConstant.user_name, OldConstant.password, Environment.ConnectionOptionVariable, Environment.EnterReportGroupVariable, "");
                MSSQL.write_xml(cs, Environment.DeviceEventVariable, Environment.ReportSettingVariable, Environment.DeviceEventTableVariable, Environment.EnterReportGroupVariable);

                MSSQL.write_xml(cs, Environment.ReportUserVariable, Environment.ReportUserDataVariable, Environment.ReportUserTableVariable, Environment.AllWorkingVariable);
                MSSQL.write_xml(cs, Environment.FindAllWorkingVariable, Environment.CacheVariable, Environment.ReportUserTableVariable, Environment.AllWorkingCacheVariable);

                MSSQL.write_xml(cs, Environment.ReportConfigVariable, Environment.ReportDayVariable, Environment.ReportConfigTableVariable, Environment.ReportValueVariable);
                MSSQL.write_xml(cs, Environment.ReportConfigsVariable, Environment.ReportDaysVariable, Environment.ReportConfigTableVariable, OldConstant.server_name);
                // Unlike the other five calls, this one passes an empty string as its fourth
                // argument.
                MSSQL.write_xml(cs, Environment.ReportMonthVariable, Environment.ReportMonthCacheVariable, "", Environment.EmptyVariable);

            }

        }

        public static string create_report(string id, string name, string title, string query, string report_dynamic_group_id, string system, string formul)
        {
            MSSQL model = new MSSQL();
            // The caller's query is placed verbatim between two Environment pieces, and the result
            // of this command is not used.
            model.DoCommand(Environment.ReportColumnSQLVariable + query + Environment.EmptyCellEmptyVariable);
            // Only slots 0 to 10 are filled, and string.Concat treats the remaining null slots as
            // empty, so they add nothing.
            string[] s = new string[14];
            s[0] = Environment.ReportValueSQLVariable;
            s[1] = name;
            s[2] = Environment.CommaVariable;
            s[3] = title;
            s[4] = Environment.ReportGroupSQLVariable;
            s[5] = report_dynamic_group_id;
            s[6] = Environment.SpaceVariable;
            s[7] = system;
            s[8] = Environment.SpaceVariable;
            s[9] = formul;
            s[10] = Environment.AngleVariable;

            // The string from ExecuteSql is returned as is, with Constant.select_Environment and
            // true passed through.
            return model.ExecuteSql(string.Concat(s), Constant.select_Environment, true);
        }


        public static void insert_report_columns(string report_id, string col_name, string col_title, string width, string sort)
        {
            MSSQL model = new MSSQL();
            // Slots 11 and 12 stay null, and Concat joins them as empty strings.
            string[] s = new string[13];

            s[0] = Constant.insert_report_columns;
            s[1] = report_id;
            s[2] = Constant.and_name_;
            s[3] = col_name;
            s[4] = Environment.CommaVariable;
            s[5] = col_title;
            s[6] = Environment.SpaceVariable;
            s[7] = width;
            s[8] = Constant.width_sort_;
            s[9] = sort;
            s[10] = Constant.paranthesis_SPACE;
            // width and sort land in the command text exactly as passed.
            model.DoCommand(string.Concat(s));

        }
    }
}
