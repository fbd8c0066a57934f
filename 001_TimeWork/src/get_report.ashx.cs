/*
 * Serves an HTTP request by reading sdate, edate, prow and report_id and returning grid JSON as
 * plain text. get_reports fills in missing dates through date_functions, runs report_ over the
 * rows loaded for prow, and keeps a copy of its dt_mah in the dt field. get_header then builds a
 * two-column header table and writes it, followed by the report table when it is large enough,
 * through report_functions.TableToJQGrid into one writer. get_header depends on dt having been set
 * by get_reports and returns an empty string otherwise.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using FastReport;
using System.Drawing.Printing;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    /// <summary>
    /// Summary description for get_report
    /// </summary>
    public class get_report : IHttpHandler
    {
        public string sdate;
        public string edate;
        public string prow;
        public string report_id;
        /// <summary>
        /// Shared between get_reports and get_header; stays null until get_reports reaches its copy
        /// step.
        /// </summary>
        DataTable dt;
        public get_report()
        {
        }
        public void ProcessRequest(HttpContext context)
        {
            // Absent parameters become empty strings, so the == "" checks in get_reports cover
            // both missing and blank values.
            sdate = context.Request["sdate"] ?? "";
            edate = context.Request["edate"] ?? "";
            prow = context.Request["prow"] ?? "";
            report_id = context.Request["report_id"] ?? "";
            string s = get_reports(sdate, edate, prow, report_id);
            context.Response.ContentType = "text/plain";
            context.Response.Write(s);

        }
        /// <summary>
        /// Returning false makes ASP.NET use a fresh instance per request, so the instance fields
        /// are not shared across requests.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        public string get_reports(string sdate_, string edate_, string prow_, string report_id_)
        {


            // Without a start date, GetComplexDate supplies both dates. With a start but no end,
            // edate_ is first computed from the converted start plus one day, but GetComplexDate's
            // out parameters then overwrite both values.
            if (sdate_ == "")
            {
                date_functions.GetComplexDate(out sdate_, out edate_, out int n);

            }
            else if (edate_ == "")
            {
                string d = date_functions.ShamsiToMiladi(sdate_, "/");
                edate_ = date_functions.AddDay_enDash(d, 1);
                date_functions.GetComplexDate(out sdate_, out edate_, out int n);
            }




            // An empty prow ends the request before any report work, leaving dt null.
            if (prow_ == "")
            {
                return "";
            }

            report_ report_service = new report_();




            report_service.init();

            DataTable dt_roftegary = new MSSQL().dt_opt("" + prow_);

            report_service.run("", sdate_, edate_, dt_roftegary, false, false, false);

            // Copy gives this handler its own table, independent of report_service.
            dt = report_service.dt_mah.Copy();
            return get_header(report_id_);
        }
        public string get_header(string id)
        {
            if (dt == null)
            {
                return "";
            }
            DataTable dt_sut = new DataTable();
            dt_sut.TableName = "header";
            DataColumn col_text = dt_sut.Columns.Add("Column1");
            DataColumn col_column = dt_sut.Columns.Add("Column2");


            MSSQL db = new MSSQL();
            bool bol = db.Connect();
            DataTable dt_column = db.Select("" + id);
            DataTable dt_header = db.Select("");
            // Only the first row's cashid is read, as a comma-separated list of header ids; an
            // empty result table throws here.
            string cash_id = dt_column.Rows[0]["cashid"].ToString();
            char[] pinarray = new char[1];
            pinarray[0] = ',';
            string[] cash_id_array = cash_id.Split(pinarray);
            db.Disconnect();



            DataTable dtem = dt.Copy();
            dtem.TableName = "report";
            dt_sut.Rows.Add("باسمه تعالی", "thead.textAlign.c3.text.visiable.title");
            dt_sut.Rows.Add("گزارش کارکرد کارمندان شیفت کاری چند شیفته", "thead.text.c3.text.visiable");

            foreach (string item in cash_id_array)
            {
                // Skips empty entries, such as the trailing one produced when "3,5," is split.
                if (item == "")
                {
                    continue;
                }
                // Ids with no matching header row add nothing.
                DataRow[] dr_c_h = dt_header.Select("id = " + item);
                if (dr_c_h.Count() > 0)
                {
                    string cashname = dr_c_h[0]["header_name"].ToString();
                    string fildname = dr_c_h[0]["field_name"].ToString();
                    dt_sut.Rows.Add(cashname, fildname);
                }
            }



            string json;
            StringWriter string_writer1 = new StringWriter();


            try
            {
                report_functions.TableToJQGrid(dt_sut, string_writer1);
                // With four or fewer report rows, the output contains only the header table.
                if (dtem.Rows.Count > 4)
                {
                    report_functions.TableToJQGrid(dtem, string_writer1);
                }

                json = string_writer1.ToString();
            }
            finally
            {
                if (string_writer1 != null)
                    string_writer1.Dispose();
            }
            // Every occurrence of standartjs.ec_vir is stripped from the combined JSON.
            return json.Replace(standartjs.ec_vir, "");
        }
    }
}
