/*
 * Backs an editing page through three session-enabled web methods. load returns a serialized
 * table, kind_change builds a menu string for a field code, and save writes one field of one row.
 * save gets a field name, a row key and a packed string of code/value pairs, unpacks them into a
 * value and a kind, then picks the command by field name. Each method creates its own MSSQL
 * instance, and sql_text is the shared helper for text placed in command strings.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Management;
using zkemkeeper;
using System.Data;
using Kavenegar;
using FastReport.Web;
using System.Net.Http;
using Newtonsoft.Json;
using System.Web.Security;
using System.Security.Principal;
using System.DirectoryServices.AccountManagement;
using System.Web.Services;
using FastReport.Export.Pdf;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public class page_personnel_info_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            Public.check_access("" + Public.page_key(this) + "1151216");
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value comes back as null, not as an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only index 6 is filled below, so the other nine slots are returned as null.
            string[] result = new string[10];

            DataTable tbl = new MSSQL().Select("");
            // DataRowCollection.Find with a two-value array needs a two-column primary key on the
            // table, otherwise it throws. A key with no match gives null.
            DataRow drms = tbl.Rows.Find(new object[] { "1150597", "1151216" });
            DataRow drra = tbl.Rows.Find(new object[] { "1145081", "1151217" });
            if (system.option.jetton)
            {
                DataRow dr_13970206_2329 = tbl.Rows.Find(new object[] { "1114138", "13970206_2329" });
                DataRow dr_13970419_2302 = tbl.Rows.Find(new object[] { "1171023", "13970419_2302" });
                DataRow dr_13970510 = tbl.Rows.Find(new object[] { "1146305", "13970510" });
            }
            result[6] = tbl.ToYumiSerialize("");
            return result;
        }

        [WebMethod(EnableSession = true)]
        public static string kind_change(string name)
        {
            // Starts with the #PCode# marker. The fixed cases replace it entirely, and the lookup
            // path appends to it. If the lookup finds no row, menu stays as the bare marker.
            string menu = "#PCode#";

            switch (name)
            {
                case "1150570":
                case "1130271":
                    menu = "" + name + "";
                    break;

                case "1150597":
                    menu = "" + name + "";
                    break;

                case "1145081":
                case "1171056":
                case "1171023":
                case "1151027":
                case "1114138":
                case "1146305":
                    menu = "" + name + "";
                    break;

                default:
                    MSSQL db = new MSSQL();
                    DataTable otbl = db.Select("" + sql_text(name) + "");
                    if (otbl.Rows.Count != 0)
                    {
                        menu = menu + "" + otbl.Rows[0][""].ToString() + "";

                        if (otbl.Rows[0][""].ToString() == "")
                        {
                            // Only the listed codes add anything. Any other value leaves menu with
                            // just the prefix appended above.
                            switch (otbl.Rows[0][""].ToString())
                            {
                                case "24":
                                    menu = menu + "" + name + "";
                                    break;

                                case "30":
                                    menu = menu + "" + name + "";
                                    break;

                                case "40":
                                    menu = menu + "" + name + "";
                                    break;

                                case "37":
                                    menu = menu + "" + name + "";
                                    break;

                                case "44":
                                case "50":
                                case "56":
                                case "66":
                                    menu = menu + "" + name + "";
                                    break;
                            }
                        }
                        else
                        {
                            // The query text comes from the first row, and each returned row then
                            // adds two column values. An empty result still adds the name and the
                            // closing text.
                            DataTable items = db.Select("" + otbl.Rows[0][""].ToString() + "");
                            menu = menu + "" + name + "";
                            for (int i = 0; i < items.Rows.Count; i++)
                            {
                                menu = menu + "" + items.Rows[i][""].ToString() + "" + items.Rows[i][""].ToString() + "";
                            }
                            menu = menu + "";
                        }
                    }
                    break;
            }

            // Every path, including the bare-marker case, is wrapped in the same fixed start and
            // end text.
            return "1408984" + menu + "1256821";
        }

        [WebMethod(EnableSession = true)]
        public static string save(string name, string prow, string data)
        {
            // Static page methods do not run Page_Load, so access is checked again here against
            // the current request's handler.
            Public.check_access("" + Public.page_key((Page)HttpContext.Current.Handler) + "1151216");

            // An empty row key is rejected before any parsing or database work.
            if (prow == "")
                return "2737";

            string row = "", kind = "";
            // Each pair must contain the inner delimiter, because index 1 is read unconditionally.
            // Later pairs overwrite the row or kind set by earlier ones.
            foreach (string vector in data.Split(new string[] { "478" }, StringSplitOptions.None))
            {
                // The #PCode# marker, the same one kind_change puts in front of a menu, is
                // stripped so the code matches the plain case labels.
                string code = vector.Split(new string[] { "477" }, StringSplitOptions.None)[0].Replace("#PCode#", "");
                string name_r = vector.Split(new string[] { "477" }, StringSplitOptions.None)[1];

                switch (code)
                {
                    case "1150570":
                    case "1130271":
                        row = name_r;
                        break;

                    case "1151027":
                    case "1114138":
                    case "1146305":
                    case "1145081":
                    case "1171056":
                    case "1171023":
                        row = Other.row1(name_r);
                        break;

                    case "1150597":
                        kind = name_r;
                        break;

                    // Pairs with this code change neither row nor kind.
                    case "1188471":
                        break;

                    default:
                        row = name_r;
                        break;
                }
            }

            MSSQL db = new MSSQL();
            switch (name)
            {
                case "1150570":
                case "1130271":
                    // Public.vector must accept row before anything is written. A false result
                    // returns 2525 and leaves the database untouched.
                    if (Public.vector(row) == false)
					{
                        return "2525";
					}
				
					db.DoCommand("151198" + sql_text(name) + "151236" + sql_text(row) + "151191800" + sql_text(prow) + "1151216", false);
                    db.DoCommand("", false);
                    break;

                case "1150597":
                    // Rewrites every row returned for prow. A text column is chosen by kind,
                    // passed through Public.clear_number, and replaced by another column when
                    // nothing is left.
                    DataTable tbl = db.Select("" + sql_text(prow) + "1151216");
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        string text = tbl.Rows[i][""].ToString();
                        if (kind == "")
                            text = tbl.Rows[i][""].ToString();
                        else if (kind == "")
                            text = tbl.Rows[i][""].ToString();
                        else if (kind == "")
                            text = tbl.Rows[i][""].ToString();

                        text = Public.clear_number(text.Replace("#PCode#", ""));
                        if (text == "")
                            text = tbl.Rows[i][""].ToString();

                        // Other.row2 builds the new value from the row's column and the cleaned
                        // text, and one command runs per row.
                        string value = Other.row2(tbl.Rows[i][""].ToString(), text);
                        db.DoCommand("" + value + "" + tbl.Rows[i][""].ToString(), false);
                    }
                    break;

                case "1151027":
                case "1171056":
                case "1114138":
                case "1146305":
                case "1171023":
                case "1145081":
                    db.DoCommand("151198" + sql_text(name) + "151236" + sql_text(row) + "151191800" + sql_text(prow) + "1151216", false);
                    break;

                case "1108017":
                    if (row == "")
                        row = "";
                    db.DoCommand("151198" + sql_text(name) + "151236" + sql_text(row) + "151191800" + sql_text(prow) + "1151216", false);
                    break;

                default:
                    db.DoCommand("151198" + sql_text(name) + "151236" + sql_text(row) + "151191800" + sql_text(prow) + "1151216", false);
                    break;
            }
            // Every name returns ok once the switch ends. Only an empty prow or a failed vector
            // check returns another code.
            return "ok";
        }
    }
}
