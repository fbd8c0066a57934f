/*
 * Serves a page that lists condition records over a date range and deletes them, through static
 * session-enabled web methods called from the client. load returns code_sh_b and name_bakhsh pairs
 * from shobe_or_bakhshha as combo JSON, plus the day and month names for today. search parses the
 * posted filter string and fills in defaults. It then checks the dates, reads the condition rows
 * overlapping the range, fills three display-only columns, and returns a column layout and the
 * rows as strings. delete removes one record by code and words the result through Message.
 * Page_Load only runs the login check.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Web.Script.Services;
using FastReport.Web;

namespace TimeWork
{
    public class page_exp_condition_list : System.Web.UI.Page
    {
        // the parts of the posted search: fields apart by splitter_h1, a field's name and value by splitter_h2 (chosen by the program)
        const char splitter_h1 = '|', splitter_h2 = ':';

        // the answer to a delete by the rows it removed
        static string Message(int rows)
        {
            // Any positive count gives the first text; zero, when no row matched the code, gives
            // the second.
            return rows > 0 ? "با موفقیت انجام شد" : "رکوردی یافت نشد";
        }

        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            user.check_login();
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] re = new string[4];
            re[0] = functions.JsonCombo(new MSSQL().Select("select code_sh_b, name_bakhsh from shobe_or_bakhshha"));
            // Both names come from the same fnc.date_shamsi() value; its weekday number indexes
            // fnc.DayNames.
            string day_name = fnc.DayNames[fnc.get_week_day(fnc.date_shamsi())], month_name = wfnc.month_name(fnc.date_shamsi());
            re[1] = day_name;
            re[2] = month_name;
            return re;
        }

        [WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string personal_id = "";//شماره شناسایی پرسنل
            // With no dates posted, the range runs from today to today.
            string from_tarikh = fnc.date_shamsi();//از تاریخ
            string to_tarikh = from_tarikh;//تا تاریخ
            string code_bakhsh = "";//کد بخش
            //-------------------------------------------
            if (data != "")
            {
                // Example: "personal_id:12|code_bakhsh:5" splits into two fields, and each field
                // then splits on ':' into name and value.
                string[] srch_kol = data.Split(splitter_h1);
                for (int i = 0; i < srch_kol.Length; i++)
                {
                    // A field with no ':' yields a single-element array, so tmp[1] throws; a value
                    // holding a second ':' keeps only the part before it.
                    string[] tmp = srch_kol[i].Split(splitter_h2);
                    string coulmn_name = tmp[0];
                    // Single quotes are doubled because every value is later written into the SQL
                    // text between quotes.
                    string value = tmp[1].Replace("'", "''");
                    // Unknown names are ignored, and a name sent twice keeps its last value.
                    switch (coulmn_name)
                    {
                        case "personal_id"://شماره شناسایی پرسنل
                            personal_id = value;
                            break;
                        case "from_tarikh"://از تاریخ
                            from_tarikh = value;
                            break;
                        case "to_tarikh"://تا تاریخ
                            to_tarikh = value;
                            break;
                        case "code_bakhsh"://قسمت استفاده کننده
                            code_bakhsh = value;
                            break;
                    }
                }
            }
            string[] re = new string[3];
            re[0] = "";
            //-------------------------------------
            if (personal_id == "")
            {
                // An empty person filter is replaced by whatever user.getWorkerIds returns for
                // shomare_personali access, and it is matched with '=' below.
                personal_id = user.getWorkerIds(user.access_kind.shomare_personali);
            }
            // The section filter becomes an extra AND clause only when a value was sent, so an
            // empty value leaves every section in.
            if (code_bakhsh != "")
                code_bakhsh = " and code_bakhsh='" + code_bakhsh + "'";
            string message;
            // On invalid dates, check_date's message goes in re[0] and re[1] and re[2] stay null,
            // so the client must test re[0] first.
            if (!check.check_date(from_tarikh, to_tarikh, out message))
            {
                re[0] = message;
                return re;
            }
            MSSQL DB = new MSSQL();
            // Overlap test: a record is kept when it begins on or before to_tarikh and ends on or
            // after from_tarikh, so periods that only partly cover the range are included.
            // vaziyat, shorh_noe and modat start empty and are filled in the loop below.
            DataTable dt = DB.Select("select *,vaziyat='',shorh_noe='',modat='' from condition where personal_id='" + personal_id + "'" + code_bakhsh + " and begin_tarikh <= '" + to_tarikh + "' and end_tarikh >= '" + from_tarikh + "' ");
            //------------------------------------------------------
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //وضعیت
                if (dt.Rows[i]["active"].ToString() == "1")
                    dt.Rows[i]["vaziyat"] = "فعال";
                else
                    dt.Rows[i]["vaziyat"] = "غیر فعال";
                //------------------------------------------------------
                string noe = dt.Rows[i]["noe"].ToString();
                // For kinds 1 and 2, meghdar 0 to 2 picks one of three labels; any other meghdar
                // leaves shorh_noe empty.
                if (noe == "1" || noe == "2")
                {
                    string meghdar = dt.Rows[i]["meghdar"].ToString();
                    if (meghdar == "0")
                        dt.Rows[i]["shorh_noe"] = "حالت اول";
                    else if (meghdar == "1")
                        dt.Rows[i]["shorh_noe"] = "حالت دوم";
                    else if (meghdar == "2")
                        dt.Rows[i]["shorh_noe"] = "حالت سوم";
                }
                else if (noe == "3")
                {
                    // Kind 3 is a time span: modat is fnc.sub_time of az_saat and ta_saat, and the
                    // label shows both ends.
                    dt.Rows[i]["modat"] = fnc.sub_time(dt.Rows[i]["az_saat"].ToString(), dt.Rows[i]["ta_saat"].ToString());
                    dt.Rows[i]["shorh_noe"] = dt.Rows[i]["az_saat"].ToString() + " تا " + dt.Rows[i]["ta_saat"].ToString();
                }
                else if (noe == "4")
                {
                    string[] shorh = new string[] { "", "حالت ۱", "حالت ۲", "حالت ۳", "حالت ۴", "حالت ۵", "حالت ۶", "حالت ۷", "حالت ۸", "حالت ۹" };
                    // Kind 4 uses meghdar as an index, so it must parse as an integer from 0 to 9;
                    // 0 gives an empty label, and any other value throws.
                    dt.Rows[i]["shorh_noe"] = shorh[int.Parse(dt.Rows[i]["meghdar"].ToString())];
                }
            }
            //---------------- ستون های جدول ------------------
            DataTable column = fnc.columns_table();
            // Each row gives a field name, a header text, a width and a last value of "1".
            column.Rows.Add("shomare_personali", "شماره پرسنلی", "80", "1");
            column.Rows.Add("nam", "نام", "100", "1");
            column.Rows.Add("shorh", "شرح", "100", "1");
            column.Rows.Add("from_tarikh", "از تاریخ", "120", "1");
            column.Rows.Add("to_tarikh", "تا تاریخ", "120", "1");
            column.Rows.Add("shorh_noe", "شرح نوع", "80", "1");
            column.Rows.Add("modat", "مدت", "120", "1");
            column.Rows.Add("nam_khanvadegi", "نام خانوادگی", "200", "1");
            column.Rows.Add("vaziyat", "وضعیت", "120", "1");
            // re[1] receives the column layout and re[2] the data rows; on success re[0] stays
            // empty.
            fnc.table_to_string(ref re[1], column, "column");
            fnc.table_to_string(ref re[2], dt, "");
            return re;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string code)//حذف رکورد
        {
            // An empty code returns a prompt text without touching the database.
            if (code == "")
                return "سطری برای حذف انتخاب نشده است";
            MSSQL DB = new MSSQL();
            // The code is quote-doubled and compared as text; DoCommand's affected-row count is
            // turned into the reply by Message.
            return Message(DB.DoCommand("delete from condition where code='" + code.Replace("'", "''") + "'"));
        }
    }
}
