/*
 * Serves the unit-and-personnel page through static web methods that use the session and return
 * status strings or HTML fragments. Each method builds SQL text from its arguments and runs it
 * through MSSQL.Select or MSSQL.Tbl_Update. Units form a tree in lib_unit, where a row's p_id
 * holds its parent's code. refresh_cnt walks that tree recursively through sum_node to total the
 * headcounts. save_sort rewrites the parent links and sort order, then calls
 * options.refresh_library.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_job : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, because nothing checks IsPostBack.
            PgeEvent("job_list");
        }

        //تابع مقدار دهی اولیه
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Ten slots are allocated but only indices 0 to 7 are filled; the rest stay null.
            string[] res = new string[10];
            string sel;
            // res[0] comes from default_method and is passed to every following fun call, so slots
            // 2 to 6 depend on it; sel arrives through the out parameter.
            res[0] = default_method(false, options.name_org, out sel);
            res[1] = sel;
            res[2] = fun(res[0], options.count_work_unit);
            res[3] = fun(res[0], options.allow_twice_atten);
            res[4] = fun(res[0], options.lbl_work_unit);
            res[5] = fun(res[0], options.lbl_job);
            res[6] = fun(res[0], options.lbl_child_work_unit);
            // LDB() returns a string that refresh_cnt and load_personel also append to their SQL.
            res[7] = LDB();
            return res;
        }


        //تابع بارگذاری واحد کاری و شغل های آن
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_job_unit(int unit_id)
        {
            string[] result = new string[3];
            MSSQL m = new MSSQL();
            string vu = "";
            // A unit_id of 0 produces the condition "lp.id is null"; any other value filters on
            // lp.unit_id.
            if (unit_id == 0)
            {
                vu = vu + " lp.id is null";
            }
            else
            {
                vu = vu + " lp.unit_id=" + unit_id;
            }

            vu = vu + "";

            // Throws NullReferenceException if the session has no entry for options.sec_level.
            string level = HttpContext.Current.Session[options.sec_level].ToString();

            string user_jobs = "";

            DataTable dt = m.Select("SELECT         lu.id, lu.p_id, lu.name, lu.description, lu.icon, lu.url, lu.ver, lu.en",
                    "lib_unit lu",
                    "where lu.en= N'True' order by lu.name");

            DataTable dj = m.Select("SELECT         jobs.id, jobs.name, lu.url,p_id ",
                    "lib_job_title jobs  JOIN  lib_unit lu ON lu.id=jobs.unit_id",
                    "where jobs.en=N'True'  order by jobs.name");

             int count_jobs, count_pco;
            // vu is never empty at this point, because both branches above write to it, so the
            // first argument is always true; the two counts come back through the out parameters.
            vu = vu + GridManager.get_separate(vu != "", level, user_jobs, 0, unit_id, out count_jobs, out count_pco);
            // A union with the unit's own lib_unit row is appended, keyed by the same unit_id.
            vu = vu + "  union select lu.id unit_id, lu.p_id, lu.name unit_name,lu.ver,lu.path_icon ,lu.icon, lu.url  from lib_unit lu where id=" + unit_id;

            // result[0] holds the assembled SQL text itself, not rows; the counts are returned as
            // strings.
            result[0] = vu;
            result[1] = count_jobs + "";
            result[2] = count_pco + "";
            return result;
        }

        //تابع بازیابی تعداد پرسنل
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string refresh_cnt()
        {
            DataTable dt;
            // Each row carries the unit's own headcount as cnt and a null n_cnt column that
            // sum_node fills with subtree totals.
            dt = (new MSSQL()).Select("select lp.id, lp.p_id, lp.code, lp.cnt_personel cnt, null n_cnt from lib_unit lp where lp.en='True'" + LDB() + " order by lp.code");

            //پیمایش واحد جاری به همراه واحدهای پایین دست  و تجمیع تعداد نفرات واحد های جاری
            int wb = sum_node(ref dt, "''");

            // sum_node is started at "''", so it totals the rows whose p_id is an empty string.
            // That total goes into the first row whose p_id is null; if no such row exists,
            // indexing [0] throws.
            dt.Select("p_id is null")[0]["n_cnt"] = wb;

            return Job.parent_child_list_node(dt, "-1");
        }

        /// <summary>
        /// Depth-first recursion: each child's n_cnt becomes its own cnt plus the total of its
        /// descendants, and the method returns the sum over the children. Example: A has cnt 5,
        /// with children B (cnt 2) and C (cnt 3) and no grandchildren. B gets 2, C gets 3, A gets
        /// 10, and A contributes 10 to its parent's return value.
        /// </summary>
        private static int sum_node(ref DataTable dt, string parent_id)
        {
            // parent_id arrives already quoted, so the filter reads p_id='code'.
            DataRow[] dr = dt.Select("p_id=" + parent_id);

            int r = 0;
            for (int i = 0; i < dr.Length; i++)
            {
                // A blank cnt is set to 0 so that int.Parse below does not throw.
                if (dr[i]["cnt"].ToString()=="")
                    dr[i]["cnt"]=0;
                if (dr[i]["n_cnt"].ToString()=="")
                    dr[i]["n_cnt"]=0;

                // The recursion key is this row's code in quotes; a cycle between code and p_id
                // would recurse until the stack overflows.
                int xd=int.Parse(dr[i]["cnt"].ToString()) + sum_node(ref dt, "'" + dr[i]["code"].ToString() + "'");
                dr[i]["n_cnt"]=xd;
                
                //تجمیع تعداد نفرات
                r = r + xd;

            }

            return r;

        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        /// <summary>
        /// واحد جاری و تعداد پرسنل آن ها به روز رسانی می شود
        /// </summary>
        /// <param name="code">شماره درختی واحد انتخابی</param>
        /// <param name="cnt">تعداد پرسنل واحد سازمانی که در صفحه قبل لحاظ شده</param>
        /// <param name="sum_cnt">تعداد پرسنل واحد سازمانی واحد جاری و سته های فرزند آن</param>
        /// <returns></returns>
        public static string[] node_load(int code, string cnt, string sum_cnt)
        {
            // Only slots 0 to 6 are filled.
            string[] result = new string[10];

            DataTable dt_jobs;
            // code must match at least one unit, or Rows[0] throws; when several match, the one
            // with the lowest id is used.
            dt_jobs = (new MSSQL()).Select("select * from lib_unit where code=" + code + " order by id");
            string name_unit = dataconvertor.GetData(dt_jobs.Rows[0]["name"]);
            string unit_id = dataconvertor.GetData(dt_jobs.Rows[0]["id"]);
            string class_unit = "ctr_save_unit";
            string link_unit = "/";
            int cnt_old = dataconvertor.GetInt(dt_jobs.Rows[0]["cnt_personel"]);
            string url = dataconvertor.GetData(dt_jobs.Rows[0]["url"]);
            string ver = dataconvertor.GetData(dt_jobs.Rows[0]["ver"]);
            result[0] = name_unit;
            result[1] = "";
            // The unit name is HTML-encoded inside the title attribute, and the link target is
            // always "/".
            result[2] = "<a class='" + class_unit + "' href='" + link_unit + "' title='" + HttpUtility.HtmlEncode(name_unit) + "'></a>";
            result[3] = "<div class='ctr_filling_unit_job'>" + dataconvertor.GetData(dt_jobs.Rows[0]["icon"]) + "</div>";
            result[4] = "<div class='pco'>" + HttpUtility.HtmlEncode(unit_id) + "</div>";

            string cnt_message = "";
            // Compares the client's count with the stored cnt_personel. With a stored value of 10,
            // cnt "12" gives class csi, "8" gives ccps, and "10" adds no class.
            if (dataconvertor.GetInt(cnt) > cnt_old)
            {
                cnt_message = "csi";//cnt_send_info
            }
            else if (dataconvertor.GetInt(cnt) < cnt_old)
            {
                cnt_message = "ccps";// change_cnt_person_sum
            }
            // The title shows the client's count, while the element text shows the stored count.
            result[5] = "<div class='no_main " + cnt_message + "' title='" + HttpUtility.HtmlEncode(dataconvertor.GetData(cnt)) + "'>" + cnt_old + "</div>";
            result[6] = "<div class='pco'>" + HttpUtility.HtmlEncode(sum_cnt) + "</div>";

            return result;
        }

        //بارگذاری اطلاعات پرسنل واحد جاری
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_personel(int code, int all)
        {
            // all==0 نمایش کل پرسنل واحدهای سازمانی ارشد و پایین دست
            // all==1 نمایش کل پرسنل واحدها جاری

            String result = "";

            // Codes below 1 return an empty string without querying.
            if (code < 1)
            {
                return result;
            }
            string wh_select_all = "";
            // With all equal to 0, "%" turns the LIKE into a prefix match, so code 12 matches 12,
            // 120 and 1234. Any other value of all matches the exact code only.
            if (all == 0)
            {
                wh_select_all = "%";
            }

            MSSQL m = new MSSQL();
            DataTable dt = m.Select("select jc.code, jc.unit_id unit_code, cons.name, cons.url, cons.gender, cons.postal_code, cons.tell, cons.description" +
                " from cons_constitution cons join cons_unit_job jc ON cons.id = jc.cons_id" +
                " where jc.code like '" + code + wh_select_all + "'" + LDB() + " order by cons.name");

            // Each matching person becomes one box div; every field is HTML-encoded before it is
            // concatenated.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string code_p = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["code"]));
                string unit_id = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["unit_code"]));
                string cons_name = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["name"]));

                string url = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["url"]));
                string gender = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["gender"]));
                string postal_code = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["postal_code"]));
                string tell = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["tell"]));
                string description = HttpUtility.HtmlEncode(dataconvertor.GetData(dt.Rows[i]["description"]));

                string cl_icon = "icon-user";
                // A non-empty description switches the icon and puts a read-only input into t3.
                if (description != "")
                {
                    cl_icon = "icon-info";
                }

                // Clicking the box calls the page script's edit with the encoded code.
                result = result + "<div class='box' onclick='edit(" + code_p + ")'>";
                result = result + "<div class='content' >";
                result = result + "<div class='t1' unit='" + unit_id + "'><i class='fa " + cl_icon + "'></i></div>";
                result = result + "<div class='t2'><span unit='" + unit_id + "'>" + cons_name + "</span></div>";

                if (description != "")
                {
                    result = result +
                    "<div class='t3' title='" + tell +
                    "'><input class='in_desc' type='text' readonly='readonly' value='" + description +
                    "'></div>";
                }
                else
                {
                    result = result + "<div class='t3' title='" + tell + "'></div>";
                }
                result = result + "</div>";

                result = result + "<div class='t4'><span title='" + postal_code + "' gender='" + gender + "'>" + url + "</span></div>";

                result = result + "<div class='action'><span name='btn-del-pr' title='حذف پرسنل' class='adm-icon-trash-o red'></span>";
                result = result + "<a name='btn-edit-pr' title='ویرایش اطلاعات پرسنل' class='adm-icon-edit purple'></a>";
                result = result + "</div>";
                result = result + "</div>";
            }
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // A code of 0 returns the status "fcG" before any database access.
            if (code == 0)
            {
                return "fcG";
            }
            string n = "";
            // If DBH.GetHoldNamePerson returns false, its out message is returned and nothing is
            // changed.
            if (!DBH.GetHoldNamePerson(code, out n, "0")) return n;

            MSSQL m = new MSSQL();
            // شرط حذف پرسنل از واحد جاری
            DataTable dj = (new MSSQL()).Select("count(dcons_id) cnt", "cons_relation_jobs ", "where  id=" + code);

            if (dataconvertor.GetInt(dj.Rows[0]["cnt"]) > 0)
            {
                return "dmhde2";
            }

            // The row is not removed: dtime is set to the minutes between stimes and now. The
            // update count is ignored and "success" follows.
            int result=m.Tbl_Update("cons_relation_jobs", "dtime=datediff(minute,stimes,getdate())", "where  id=" + code);
            return "success";

        }


        //تغییر واحد سازمانی پرسنل
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save_admin_job(int job_id, int row)
        {
            string[] result = new string[3];

            // A job_id of 0 returns "ctj" in result[0] and leaves the other slots null.
            if (job_id == 0)
            {
                result[0] = "ctj";
                return result;
            }
            MSSQL m = new MSSQL();
            // یافتن و جستجو برای واحد اختیار شده
            DataTable dt = m.Select("id id_u,code code_u", "lib_unit", "where code=" + row);
            // row is a unit code translated to its id here; an unknown code leaves dt empty and
            // Rows[0] throws.
            string unit_id = dataconvertor.GetData(dt.Rows[0]["id_u"]);

            // Moves the relation to the new unit and resets stime to the server's current time.
            int res = m.Tbl_Update("cons_relation_jobs", "dunit_id=" + unit_id + ", stime=GETDATE()", "where id=" + job_id );
            // Success is reported whatever row count Tbl_Update returned.
            result[0] = "success";

            result[1] = "";
            result[2] = "";
            return result;


        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_personel(string row)
        {
            if (row == "")
            {
                return "person1";
            }

            // Empty, null, or anything other than digits and commas all return "person1".
            if (row == null || !System.Text.RegularExpressions.Regex.IsMatch(row, "^[0-9,]+$"))
            {
                return "person1";
            }

            MSSQL m = new MSSQL();

            DataTable dp = m.Select("code,dcons_id ",
                    "cons_relation_jobs", "where id=" + row);

            // Sets the same minute-duration stamp as delete, but without the hold-name and count
            // checks.
            m.Tbl_Update("cons_relation_jobs", "dtime=datediff(minute,stimes,getdate())", "where id=" + row);  

            return "success";

        }

        /// <summary>
        /// ذخیره مرتب سازی درختی واحد های سازمانی
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_sort(string data)
        {
            // The client encodes '+', '=' and ',' as tokens, which are restored here. A final "/"
            // is appended so that the last entry has a terminator.
            data = data.Replace("$and;", "+");
            data = data.Replace("$is;", "=");
            data = data.Replace("$comma;", ",") + "/";

            // Entries are separated by ';'. An entry "u=7/+3/" yields code 7 (between '=' and the
            // next '/') and parent 3 (between '+' and the next '/').
            string[] server = data.Split(';');

            MSSQL m = new MSSQL();

            for (int i = 0; i < server.Length; i++)
            {
                // A bare "/" entry, left when data ends with ';', is skipped.
                if (server[i] != "/")
                {
                    // An entry without '=' gives start -1, and IndexOf then throws
                    // ArgumentOutOfRangeException.
                    int start = server[i].IndexOf("=");
                    int end = server[i].IndexOf("/", start);
                    string code = server[i].Substring(start + 1, end - start - 1);
                    // Without a '+' part, p_id is written as an empty string, which is the root
                    // level that refresh_cnt starts totalling from.
                    string org_code = "''";

                    start = server[i].IndexOf("+");
                    if (start != -1)
                    {
                        end = server[i].IndexOf("/", start);
                        org_code = server[i].Substring(start + 1, end - start - 1);
                    }

                    int code_value, org_value;
                    // An entry whose code or parent is not an integer is skipped without an
                    // update.
                    if (!int.TryParse(code, out code_value) || (org_code != "''" && !int.TryParse(org_code, out org_value)))
                        continue;

                    // sort takes the entry's index in the split array, so skipped entries leave
                    // gaps in the numbering.
                    int res = m.Tbl_Update("lib_unit", "p_id=" + org_code + ", sort=" + i, "where code=" + code);
                }
            }

            // Called once, after every entry has been written.
            options.refresh_library();
            return "success";
        }
    }
}
