/*
 * Serves the settings page by reading and writing rows of the vazayef table, where each row is
 * keyed by ref1 and holds its value in param1. load returns a 256-slot string array in which only
 * fixed indexes carry organization values. set_tab renders rows chosen by its caller as an HTML
 * form table, and each control's id is the row's ref1, the same key save looks rows up by. save
 * takes a JSON array of key/value pairs, checks each value against its row's datatype, updates it,
 * and then reloads and reapplies the options.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;

namespace TimeWork
{

    /// <summary>
    /// Page_Load only sets the page title. The static methods do all the data work and share
    /// nothing between calls except the read-only group_keys list.
    /// </summary>
    public class page_options : System.Web.UI.Page
    {
        // کلیدهایی که ردیف بعدی آن ها در همان گروه نمایش داده می شود
        private static readonly string[] group_keys =
        {
            "AYAR_SEND_SMS", "cost_in_hour", "DefPrj", "KIOSK_LINK_H", "max_try",
            "namaz_start_time", "notification_time", "notification_rooz", "nemayesh_sort",
            "opt_workflow", "opt_editing", "opt_overtime",
            "KIOSK_LINK1", "KIOSK_LINK2", "KIOSK_LINK3",
            "KIOSK_LINKTIME1", "KIOSK_LINKTIME2", "KIOSK_LINKTIME3",
            "prayer1_time", "prayer2_time", "GPS_Time_Err", "PRIVILEGE_KIOSK"
        };

        protected void Page_Load(object sender, EventArgs e)
        { Page.Title = "تنظیمات سامانه"; }

        // لود کردن تنظیمات
        // --------------------------------------------------------------------
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Each setting has a hard-coded slot, so slot 100 carries organization_e. Any slot not
            // assigned below, such as 102, stays null.
            string[] list = new string[256];
            // One query reads every key and value, and each assignment below picks its entry out
            // of this table by key through class_php.ReturnArray.
            DataTable dt = new MSSQL().Select("SELECT ref1, param1 FROM vazayef");
            list[100] = class_php.ReturnArray(dt, "organization_e", "param1").ToString();
            list[101] = class_php.ReturnArray(dt, "organization_n", "param1").ToString();
            list[104] = class_php.ReturnArray(dt, "organization_tell", "param1").ToString();
            list[108] = class_php.ReturnArray(dt, "organization_addr", "param1").ToString();
            list[116] = class_php.ReturnArray(dt, "organization_form", "param1").ToString();
            list[118] = class_php.ReturnArray(dt, "organization_co_n", "param1").ToString();
            list[120] = class_php.ReturnArray(dt, "organization_Prg", "param1").ToString();
            list[138] = class_php.ReturnArray(dt, "dateday", "param1").ToString();
            list[146] = class_php.ReturnArray(dt, "admin_organization_n", "param1").ToString();
            return list;
        }

        // اسکریپت نمایشی جدول تنظیمات
        // --------------------------------------------------------------------
        public static string set_tab(DataRow[] dr)
        {
            // The whole table is built by string concatenation and returned as one HTML fragment.
            string strtab = "";
            strtab += "<table align='center' style='border-spacing:0px;width:320px'>";
            for (int i = 0; i < dr.Length; i++)
            {
                string typ = dr[i]["type"].ToString();
                string ref1 = dr[i]["ref1"].ToString();

                //User Permision
                if (options.opt_workflow && ref1 == "organization_form") continue;

                // When options.opt_workflow is set, a row whose ref1 is organization_form is
                // skipped before its title is written. This test sees only the first row of a
                // block, so a grouped follower with that key would still be drawn.
                strtab += "<tr>";
                // The row's type column becomes the block title.
                strtab += "<td align='right' class='title' style='width:320px'>" + typ + "</td>";
                strtab += "</tr>";

                // Renders the row at i. While that row's ref1 is in group_keys, it moves i on so
                // the next row shares this title. For example, rows cost_in_hour then X form one
                // block, and X ends it unless X is also listed. Because i advances here, the outer
                // loop skips rows already drawn.
                while (true)
                {
                    // Fields are re-read on each pass because i may have moved to a grouped row.
                    ref1 = dr[i]["ref1"].ToString();
                    string param1 = dr[i]["param1"].ToString();
                    string datatype = dr[i]["datatype"].ToString();
                    string org_name = dr[i]["org_name"].ToString();
                    string note = dr[i]["note"].ToString();
                    string items = dr[i]["options"].ToString();
                    string param3 = dr[i]["param3"].ToString();
                    string input_type = "";

                    // دریافت و تنظیم محتوا
                    if (ref1 == "pass")
                    { input_type = "password"; }

                    // An empty note adds nothing; otherwise the note is wrapped in a span placed
                    // after the control.
                    if (note != "")
                    { note = "<span class='note'>" + note + "</span>"; }

                    // تنظیم عنوان ستون سمت راست
                    switch (datatype)
                    {
                        // These datatypes get a label cell holding org_name. bool is absent
                        // because its label sits inside a two-column checkbox cell. Any other
                        // datatype, such as money, gets no cell from either switch.
                        case "char":
                        case "string":
                        case "int":
                        case "number":
                        case "time":
                        case "options":
                        case "per":
                            strtab += "<tr><td align='right' class='option'>" + org_name + "</td>";
                            break;
                        default: break;
                    }

                    // تنظیم مقدار ستون سمت چپ
                    switch (datatype)
                    {
                        case "char":
                        case "string":
                            {
                                // The input type is password only for the pass key and is
                                // otherwise left empty. param3 becomes maxlength, and the value is
                                // HTML-encoded.
                                strtab += "<td align='center' class='option' style='width:147px'><input name='noskin-text' class='main_input' type='"
                                    + input_type + "' maxlength='" + param3 + "' id='" + ref1 + "' value='" + HttpUtility.HtmlEncode(param1) + "' />"
                                    + note + "</td></tr>";
                                break;
                            }
                        case "bool":
                            {
                                // تبدیل گزینه به تیک بولین - Condition to Tick
                                string checked_attr = "";
                                // Only the stored text 1 counts as checked; 0, empty or any other
                                // value renders unticked.
                                if (param1 == "1") checked_attr = "checked";
                                strtab += "<tr><td colspan='2' align='right' class='option'><label class='checkbox '><input id='" + ref1
                                    + "' type='checkbox' " + checked_attr + "/><div class='checkbox-slider'></div>" + org_name + "</label>"
                                    + note + "</td></tr>";
                                break;
                            }
                        case "int":
                            {
                                strtab += "<td align='center' class='option'><input class='main_input' id='" + ref1 + "' value='"
                                    + HttpUtility.HtmlEncode(param1.Trim()) + "' />" + note + "</td></tr>";
                                break;
                            }
                        case "number":
                            {
                                // Pads to two digits, so a stored 5 shows as 05, while 123 stays
                                // 123.
                                strtab += "<td align='center' class='option'><input class='main_input' dir='ltr' id='" + ref1 + "' value='"
                                    + HttpUtility.HtmlEncode(param1.Trim().PadLeft(2, '0')) + "' />" + note + "</td></tr>";
                                break;
                            }
                        case "time":
                            {
                                // Inserts a colon after the second character, so a stored 0730
                                // shows as 07:30. A value shorter than two characters makes Insert
                                // throw.
                                strtab += "<td align='center' class='option'><input class='main_input time' id='" + ref1 + "' name='" + ref1
                                    + "' value='" + HttpUtility.HtmlEncode(param1.Insert(2, ":")) + "' maxlength='5' />" + note + "</td></tr>";
                                break;
                            }
                        case "per":
                            {
                                // param1 must parse as an Int32 or Convert throws. The 0 to 100
                                // limits are only attributes on the input.
                                strtab += "<td align='center' class='option'><input class='main_input' type='number' min='0' max='100' id='" + ref1
                                    + "' value='" + wfnc.ConvIntToStr(Convert.ToInt32(param1)) + "' />" + note + "</td></tr>";
                                break;
                            }
                        case "options":
                            {
                                string list = "";
                                // options is a comma-separated list. A plain entry gets its
                                // 1-based position as its value, so Low,High yields values 1 and
                                // 2. An entry written as value:label uses its own value, so A:Day
                                // yields value A labelled Day.
                                string[] rows = items.Split(new char[] { ',' });
                                for (int x = 0; x < rows.Length; x++)
                                {
                                    string selected = "";
                                    string[] pair = rows[x].Split(new char[] { ':' });
                                    if (pair.Length == 1)
                                    {
                                        // param1 is compared as text, so 1 selects the first plain
                                        // entry but 01 selects none.
                                        if (param1 == (x + 1).ToString()) selected = "selected";
                                        list += "<option value='" + (x + 1).ToString() + "' " + selected + ">" + rows[x] + "</option>";
                                    }
                                    else
                                    {
                                        // When an entry has more than one colon, only its first
                                        // two parts are used.
                                        if (param1 == pair[0]) selected = "selected";
                                        list += "<option value='" + pair[0] + "' " + selected + ">" + pair[1] + "</option>";
                                    }
                                }
                                // param3 is written to a data-maxlength attribute here, not to
                                // maxlength.
                                strtab += "<td align='center' class='option'><select class='main_input' data-maxlength='" + param3 + "' id='" + ref1
                                    + "'>" + list + "</select>" + note + "</td></tr>";
                                break;
                            }
                        default: break;
                    }

                    //******************************************
                    if (Array.IndexOf(group_keys, ref1) < 0) break;
                    // Stops at the last row so that i never moves past the end of dr.
                    if (i + 1 == dr.Length) break;
                    i++;

                } // finish while (true) ------------ 

                // An empty spacer row separates blocks.
                strtab += "<tr><td>&nbsp;</td></tr>";
            } // finish for (int i = 0; i < dr.Length; i++)

            strtab += "</table>";
            return strtab;
      }

        // ذخیره سازی تنظیمات
        // --------------------------------------------------------------------
        [WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // استخراج آرایه
            var arr = Newtonsoft.Json.JsonConvert.DeserializeObject
                <wfnc.array_struct[]>(data);

            // گرفتن کانکشن SQlserver
            MSSQL sql = new MSSQL();
            // دریافت تمام تنظیمات
            DataTable dt = sql.Select("SELECT * FROM vazayef");

            // حلقه ذخیره سازی  - Save loop
            for (int i = 0; i < arr.Length; i++)
            {
                // str1 carries the setting key and str2 its new value.
                string ref1 = arr[i].str1;
                // Single quotes in the key and value are doubled before they go into the row
                // filter and the UPDATE text.
                string param1 = arr[i].str2;

                //  پیدا کردن رکورد در جدول تنظیمات
                //***************************
                DataRow[] dr = dt.Select("ref1='" + (ref1 ?? "").Replace("'", "''") + "'");
                //***************************
                if (dr.Length == 0) continue;

                // Keys with no matching row were skipped above, so dr[0] is the first match, and
                // its datatype picks the check below.
                string datatype = dr[0]["datatype"].ToString();

                // بررسی متنی و عدد
                int no;
                // Checking stops at the first bad entry and returns a message naming org_name.
                // Entries earlier in the array have already had their UPDATE sent; later ones are
                // not touched.
                if (datatype == "int")
                {
                    if (!wfnc.IsNumber(param1))
                        return "لطفا مقدار صحیح برای " + dr[0]["org_name"].ToString() + " وارد کنید";
                    // Parsing and printing again normalizes the text, so 007 is stored as 7.
                    no = int.Parse(param1);
                    param1 = no.ToString();
                }
                else if (datatype == "number")
                {
                    if (!wfnc.IsNumber(param1, false))
                        return "لطفا مقدار صحیح برای " + dr[0]["org_name"].ToString() + " وارد کنید";
                    no = int.Parse(param1);
                    param1 = no.ToString();
                }
                else if (datatype == "money")
                {
                    if (!wfnc.IsDecimal(param1, false))
                        return "لطفا مقدار صحیح برای " + dr[0]["org_name"].ToString() + " وارد کنید";
                    no = int.Parse(param1);
                    param1 = no.ToString();
                }
                else if (datatype == "per")
                {
                    // per values get no validity check; whatever fnc.cint returns is stored.
                    no = fnc.cint(param1);
                    param1 = no.ToString();
                }
                else if (datatype == "time")
                {
                    // A time that passes fnc.is_time is stored exactly as sent.
                    if (!fnc.is_time(param1))
                        return "لطفا زمان صحیح برای " + dr[0]["org_name"].ToString() + " وارد کنید";
                }

                // بررسی مقادیر ویژه
                if (ref1 == "organization_n")
                {
                    // The organization name is checked after the datatype test and must not be
                    // blank or only whitespace.
                    if (param1.Trim() == "")
                        return "نام سازمان نمی تواند خالی باشد";
                }
                else if (ref1 == "namaz_start_time")
                {
                    // Removes colons and keeps four characters, so 05:30 becomes 0530, the form
                    // set_tab turns back into 05:30. If fewer than four characters remain,
                    // Substring throws.
                    param1 = param1.Replace(":", "").Substring(0, 4);
                }

                // قالب درج و ذخیره سازی
                //***************************
                sql.DoCommand(
                    "UPDATE vazayef SET param1=N'" + (param1 ?? "").Replace("'", "''") + "' WHERE ref1='" + (ref1 ?? "").Replace("'", "''") + "'", false);
                //***************************
            }

            // لود تنظیمات
            options.load_options();
            // Reached only when every entry passed its checks. options.load_options, a new
            // dll_lib.User_Login and options.apply_options then run in that order.
            new dll_lib.User_Login();
            options.apply_options();

            // The success text is returned only after the whole array has been processed.
            return "تنظیمات با موفقیت ذخیره شد";
        }

    }
}
