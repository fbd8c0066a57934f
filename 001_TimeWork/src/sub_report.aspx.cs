/*
 * Page code for a sub-report header: a page load logs the page title to T3PageLog, and
 * get_sub_report returns an XML list of the person fields the header shows for a given report
 * name. The list starts as eleven rows, is trimmed or adjusted per name, then serialized with
 * DataTable.WriteXml.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.Services;
using Newtonsoft.Json;

namespace TimeWork
{
    public class page_sub_report : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Each page load adds one T3PageLog row holding this page's Title.
            new MSSQL().DoCommand("insert into T3PageLog (page) values ('" + this.Title + "')");
        }

        // توابع متدها

        [WebMethod(EnableSession = true)]
        public static string[] get_sub_report(string prow, string name, string date)
        {

            string[] data = new string[] { };

            DataTable dt = new DataTable();
            dt.TableName = "sub_report";

            // Each row holds a key (val), a T3Person column expression (field, empty for samt and
            // gov_id), a Persian caption (title) and a placement (b_v_a), here always "top".
            dt.Columns.Add("val");
            dt.Columns.Add("field");
            dt.Columns.Add("title");
            dt.Columns.Add("b_v_a");

            dt.Rows.Add(new object[] { "samt", "", "سمت:", "top" });
            dt.Rows.Add(new object[] { "name", "[T3Person.Name] + ' ' + [T3Person.Sure]", "نام:", "top" });
            dt.Rows.Add(new object[] { "code", "[T3Person.PCode]", "شماره پرسنلی:", "top" });
            dt.Rows.Add(new object[] { "complex", "[T3Person.complexName]", "مجتمع پرسنل:", "top" });
            dt.Rows.Add(new object[] { "department", "[T3Person.departmentName]", "واحد پرسنل:", "top" });
            dt.Rows.Add(new object[] { "head", "[T3Person.headName]", "نام سرپرست:", "top" });
            dt.Rows.Add(new object[] { "PersonCode", "[T3Person.PCode]", "کد پرسنلی:", "top" });
            dt.Rows.Add(new object[] { "ShomareSh", "[T3Person.ShomareSh]", "شماره شناسنامه:", "top" });
            dt.Rows.Add(new object[] { "peydayesh", "[T3Person.DateOfBirth]", "محل و تاریخ صدور:", "top" });
            dt.Rows.Add(new object[] { "N_Code", "[T3Person.N_Code]", "کدملی:", "top" });
            dt.Rows.Add(new object[] { "gov_id", "", "شناسه دولتی:", "top" });

            // Rows are removed from the highest index down so earlier indices still point at the
            // intended rows; removing 8 first would leave ten rows and make RemoveAt(10) throw.
            // Names not listed keep all eleven rows.
            switch (name)
            {
                case "working_log":
                case "shift":
                case "absence":
                case "obligatory_time":
                    // Drops gov_id, N_Code and peydayesh, leaving eight rows.
                    dt.Rows.RemoveAt(10);
                    dt.Rows.RemoveAt(9);
                    dt.Rows.RemoveAt(8);
                    break;
                case "mission":
                    // Drops gov_id, ShomareSh and PersonCode.
                    dt.Rows.RemoveAt(10);
                    dt.Rows.RemoveAt(7);
                    dt.Rows.RemoveAt(6);
                    break;
                case "holiday":
                    // Only holiday gives samt a field; gov_id and N_Code are dropped.
                    dt.Rows[0]["field"] = "[T3Person.Samt]";
                    dt.Rows.RemoveAt(10);
                    dt.Rows.RemoveAt(9);
                    break;
            }
            string title = "";
            string xml = "";

            using (StringWriter sw = new StringWriter())
            {
                dt.WriteXml(sw);
                xml = sw.ToString();
            }
            // Line breaks are stripped from the XML; the second element, title, is always empty.
            data = new string[]
            {
                xml.Replace("\r\n", ""),
                title
            };
            return data;
        }
    }
}
