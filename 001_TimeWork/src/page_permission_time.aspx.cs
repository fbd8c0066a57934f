/*
 * Web page methods for loading and saving a per-person time permission record. load builds a
 * lookup query from its four arguments, quote-escaped through Esc, and returns a value from the
 * first row plus a result built from the whole table. save parses the same packed name/value
 * format as the day-group page and validates date, personnel and code. It then inserts a new
 * record when row is 0, or, for an existing row, runs one of two statements chosen by the code
 * value. Each save branch writes a log entry, and errors come back as plain strings in place of
 * the success marker.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using System.Data;
using FastReport.Web;
using FastReport;
using SMT;
namespace TimeWork
{
    public partial class page_permission_time : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            clsAccess_Level.access_page(string.Concat(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a SQL string literal; null is
        /// returned as null.
        /// </summary>
        private static string Esc(string v)
        {
            return v == null ? null : v.Replace("'", "''");
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        #region load
        public static string[] load(string prow, string date, string nobat, string permission_kind_id)
        {
            // All four slots start empty, so a query with no rows returns four empty strings;
            // slots 2 and 3 are never filled.
            string[] list = new string[4];
            list[0] = "";
            list[1] = "";
            list[2] = "";
            list[3] = "";
            MSSQL C_MSSQL = new MSSQL();
            string[] s = new string[9];
            s[0] = ContextSerializer.FreeOptions(1451855);
            s[1] = Esc(date);
            s[2] = ContextSerializer.FreeOptions(1452061);
            s[3] = Esc(nobat);
            s[4] = ContextSerializer.FreeOptions(1452098);
            s[5] = Esc(prow);
            s[6] = ContextSerializer.FreeOptions(1452129);
            s[7] = Esc(permission_kind_id);
            s[8] = ContextSerializer.FreeOptions(18619);

            // The query is built from nine parts: fixed fragments alternating with the escaped
            // date, nobat, prow and permission_kind_id.
            DataTable dt = C_MSSQL.SELECTQUERY(string.Concat(s));
            int rows = dt.Rows.Count;
            if (rows > 0)
            {
                // Only the first row supplies slot 0, while slot 1 is built from the whole table.
                list[0] = dt.Rows[0][ContextSerializer.FreeOptions(8721)].ToString();
                list[1] = BuilderFactory.FreeOptions(dt, ContextSerializer.FreeOptions(1044871));
            }
            return list;
        }
        #endregion
        #region save
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, string prow, string data)
        {
            string result = "";
            string image_cooding = "";
            string date_current = "";
            string min_all = "";
            string remine_m = "";
            // level_str keeps a fixed default when data carries no level item.
            string level_str = ContextSerializer.FreeOptions(1792);
            // Items are separated by character 183, and name and value by a tab; an item without a
            // tab throws at the [1] index.
            string[] tem = (data).Split((char)183);
            foreach (string item in tem)
            {
                string var = item.Split((char)9)[0].Replace(ContextSerializer.FreeOptions(683), "");
                string val = item.Split((char)9)[1];
                if (var == ContextSerializer.FreeOptions(9097))
                    result = val;
                else if (var == ContextSerializer.FreeOptions(9032))
                    level_str = val;
                else if (var == ContextSerializer.FreeOptions(23162))
                    image_cooding = val;
                else if (var == ContextSerializer.FreeOptions(23621))
                    date_current = val;
                else if (var == ContextSerializer.FreeOptions(10707))
                    min_all = val;
            }
            // Checks return early as plain strings, in this order: missing date, then missing
            // personnel on a new record, then a code failing IsStrDate.
            if (date_current == "")
                return "خطاء-تاریخ وارد نشده است";

            if (prow == "" && row == 0)
                return "خطاء-شماره پرسنلی خالی است";


            if (!clsscr.IsStrDate(image_cooding))
                return ContextSerializer.FreeOptions(1083035);

            // remine_m only feeds the log text; it is chosen by whether date_current equals a
            // fixed string.
            if (date_current == ContextSerializer.FreeOptions(3185))
                remine_m = ContextSerializer.FreeOptions(1452180);
            else
                remine_m = ContextSerializer.FreeOptions(23725);

            MSSQL C_MSSQL = new MSSQL();

            // For an existing row sent without prow, the personnel id is read from the stored
            // record; Rows[0] throws if the row does not exist.
            if (prow == "" && row > 0)
                prow = C_MSSQL.SELECTQUERY(ContextSerializer.FreeOptions(1452201) + row.ToString()).Rows[0][0].ToString();

            string message;
            if (!DomainDesigner.FreeOptions(prow, "", result, out message))
                return message;

            string strq;
            int image_code;

            if (row == 0)
            {
                // A new record may not carry the special code value that, for existing rows,
                // selects the second branch below.
                if (image_cooding == ContextSerializer.FreeOptions(18654))
                    return ContextSerializer.FreeOptions(1083035);
                DataTable dt_time = C_MSSQL.SELECTQUERY(ContextSerializer.FreeOptions(1452280));
                string xs = ContextSerializer.FreeOptions(3185);
                // xs keeps its default unless the query returns a row whose first column converts
                // to Int32. A failed conversion throws before the second column is read, and the
                // empty catch swallows that case as well as an empty result.
                try
                {
                    int ii = Convert.ToInt32(dt_time.Rows[0][0].ToString());
                    xs = dt_time.Rows[0][1].ToString();
                }
                catch
                {
                }

                // Although image_cooding passed IsStrDate, it must also parse as an integer here,
                // or FormatException escapes.
                image_code = int.Parse(image_cooding);
                // Each client-supplied text value goes through Esc, and image_code is written from
                // the parsed integer.
                strq = string.Concat(new string[] { ContextSerializer.FreeOptions(1452349), Esc(prow), ContextSerializer.FreeOptions(20339), Esc(result), ContextSerializer.FreeOptions(20359), image_code.ToString(), ContextSerializer.FreeOptions(18244), Esc(date_current), ContextSerializer.FreeOptions(18244), Esc(xs), ContextSerializer.FreeOptions(1416), Esc(min_all), ContextSerializer.FreeOptions(1411), Esc(level_str), ContextSerializer.FreeOptions(18619) });
                C_MSSQL.EXECUTEQUERY(strq);
                RunReportEh.add_log(prow, log.log_kind.lok_time_4, result, ContextSerializer.FreeOptions(1452545) + remine_m + ContextSerializer.FreeOptions(683) + image_cooding);
            }
            else if (image_cooding == ContextSerializer.FreeOptions(18654))
            {
                // Existing row with the special code: a statement keyed only by the row id is run
                // and then logged.
                strq = ContextSerializer.FreeOptions(1452564) + row.ToString();
                C_MSSQL.EXECUTEQUERY(strq);
                RunReportEh.add_log(prow, log.log_kind.lok_time_4, result, ContextSerializer.FreeOptions(1452625) + remine_m + ContextSerializer.FreeOptions(683) + image_cooding);
            }
            else
            {
                // Existing row with any other code: the parsed code and min_all are written to the
                // record with that row id.
                image_code = int.Parse(image_cooding);
                strq = ContextSerializer.FreeOptions(1452644) + image_code.ToString() + ContextSerializer.FreeOptions(1085767) + Esc(min_all) + ContextSerializer.FreeOptions(48098) + row.ToString();
                C_MSSQL.EXECUTEQUERY(strq);
                RunReportEh.add_log(prow, log.log_kind.lok_time_4, result, ContextSerializer.FreeOptions(1452707) + remine_m + ContextSerializer.FreeOptions(683) + image_cooding);
            }

            // Every branch that reaches this point returns the success marker.
            return ContextSerializer.FreeOptions(49174);
        }
        #endregion
    }
}
