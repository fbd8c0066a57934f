/*
 * Backs the workflow editor page. load supplies two combo sources and, for a non-zero code, the
 * stored tbl_workflow row with its don and not_don columns. save checks the diagram model JSON
 * from the client and inserts or updates the tbl_workflow row. It then rebuilds the
 * tbl_request_nods rows from the model's node array and the tbl_workflow_area rows from its link
 * text; on an update the old rows are deleted first. sql_text doubles single quotes in every text
 * value that save builds into SQL.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.Data;

namespace TimeWork
{
    public class page_workflow_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            functions.CheckAccess(functions.GetFullURL(), this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {

            // Slot 0 is the fixed combo and slot 1 the positions combo; slots 2 to 4 (row JSON,
            // don, not_don) are filled only when code is non-zero and otherwise stay null.
            string[] result = new string[5];
            MSSQL dbClass = new MSSQL();


            System.Data.DataTable dt_pos = dbClass.Select("get_position_list");

            System.Data.DataTable dt = functions.CreateDataTable();


            System.Data.DataRowCollection rows_3 = dt.Rows;
            object[] values_3 = new object[4];
            values_3[0] = "-1";
            values_3[1] = "انتخاب";
            values_3[2] = "";
            values_3[3] = "1";

            System.Data.DataRow row_3 = rows_3.Add(values_3);


            System.Data.DataRowCollection rows_4 = dt.Rows;
            object[] values_4 = new object[4];
            values_4[0] = "-2";
            values_4[1] = "انتخاب";
            values_4[2] = "";
            values_4[3] = "1";

            System.Data.DataRow row_4 = rows_4.Add(values_4);




            result[0] = functions.JsonCombo(dt);
            result[1] = functions.JsonCombo(dt_pos);


            if (code != 0)
            {


                System.Data.DataTable dt_detail = dbClass.Select("select * from tbl_workflow where id=" + code.ToString());

                result[2] = MSSQL.fn_convert_datatableToJson(dt_detail);



                // Reads row 0 directly, so a code with no matching row throws here.
                result[3] = fnc.cstr(dt_detail.Rows[0]["don"]);
                result[4] = fnc.cstr(dt_detail.Rows[0]["not_don"]);



            }
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_list(string data)
        {

            // Newtonsoft parses the JSON into a DataTable, which is then serialized again by
            // MSSQL.fn_convert_datatableToJson, so the output follows that method's format.
            return MSSQL.fn_convert_datatableToJson(Json2DataTable(data));
        }


        public static System.Data.DataTable Json2DataTable(string json)
        {
            return (DataTable)JsonConvert.DeserializeObject(json, typeof(DataTable));
        }

        public static string DataTable2Json(System.Data.DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }

        /// <summary>
        /// A null value becomes an empty string, and each ' becomes '' so the value stays inside a
        /// single-quoted SQL literal.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string name, string detail, string disable, string model, string request, string assign, string unassign)
        {
            // mjson keeps an unaltered copy of the model for parsing; model itself has tabs turned
            // into spaces and is the version stored.
            string mjson = model;

            model = functions.ReplaceCharacter(model, "\t", " ");

            if (name == "")
            {
                return "نام روند محاسباتی تعیین نشده است";
            }




            MSSQL dbClass = new MSSQL();
            // Tabs and newlines are removed from mjson so the fixed marker searches below match
            // however the client formatted the JSON.
            mjson = functions.ReplaceCharacter(mjson, "\t", "");
            mjson = functions.ReplaceCharacter(mjson, "\n", "");


            // The node array is cut out between this marker and the linkKeyProperty marker; the
            // start offset skips the marker text up to the array's opening bracket.
            int start_target = functions.InStr(mjson, "\"nodeKeyDataSource\":[");
            start_target = start_target + 20;

            int end_target = functions.InStr(mjson, "],\"linkKeyProperty\":\"key\"");
            // Adding one makes the cut include the closing bracket of the node array.
            end_target = end_target + 1;

            string strtarget = functions.Mid(mjson, start_target, end_target - start_target);
            System.Data.DataTable dt_target = functions.JsonToDataTable(strtarget);

            // An empty node array rejects the save before anything is written.
            if (functions.array_count(dt_target.Rows) == 0)
            {
                return "ترتیب نودها به درستی تنظیم نشده است";
            }



            // The link text is taken from a fixed offset past the same marker up to the character
            // before the end of the model.
            start_target = functions.InStr(mjson, "],\"linkKeyProperty\":\"key\"");
            start_target = start_target + 34;

            end_target = functions.Len(mjson);
            end_target = end_target - 1;

            strtarget = functions.Mid(mjson, start_target, end_target - start_target);
            // Link text without any "from" key counts as having no links and rejects the save,
            // still before any write.
            if (!strtarget.Contains("\"from\""))
            {
                return "ترتیب نودها به درستی تنظیم نشده است";
            }



            // A new workflow gets a row inserted with active=1, and the returned id becomes code;
            // for an existing one, its links and nodes are deleted so both can be rebuilt from the
            // model.
            if (code == 0)
            {
                code = fnc.cint(dbClass.ExecuteScalar("insert into tbl_workflow(active,name) values(1,'" + sql_text(name) + "')", "id", true));

            }
            else
            {
                dbClass.DoCommand("delete from  tbl_workflow_area where tbl_workflow_area.wid=" + code.ToString(), true);


                dbClass.DoCommand("delete from  tbl_request_nods where tbl_request_nods.wid=" + code.ToString(), true);

            }


            string emp_has = "";
            string pos_no = "0";
            string coemp_no = "";
            string emp_code_no = "";
            string posp_no = "0";
            string coposp_no = "";

            // assign and unassign each carry three fields separated by the character with code 2;
            // fewer than three fields throws an index error.
            char field_splitter = (char)2;
            string[] emps = assign.Split(field_splitter);

            // Field 0 of assign goes into emp_has unless it is "true", and a non-empty value gets
            // a trailing comma, so "12,15" is stored as "12,15,". Fields 1 and 2 set pos_no and
            // coemp_no to "1" when they read "true".
            if (emps[0].ToLower() != "true")
            {
                emp_has = emps[0];
            }
            if (emps[1].ToLower() == "true")
            {
                pos_no = "1";
            }
            if (emp_has != "")
            {
                emp_has = emp_has + ",";
            }
            if (emps[2].ToLower() == "true")
            {
                coemp_no = "1";
            }

            string[] emps_un = unassign.Split(field_splitter);
            // Field 0 of unassign is taken as is and gets the same trailing comma; fields 1 and 2
            // set posp_no and coposp_no.
            emp_code_no = emps_un[0];

            if (emp_code_no != "")
            {
                emp_code_no = emp_code_no + ",";
            }
            if (emps_un[1].ToLower() == "true")
            {
                posp_no = "1";
            }
            if (emps_un[2].ToLower() == "true")
            {
                coposp_no = "1";
            }

            // Writes all settings at once; active takes the numeric value of disable through
            // functions.clng.
            dbClass.DoCommand("update tbl_workflow set name='" + sql_text(name)
                + "',detail='" + sql_text(detail)
                + "',model='" + sql_text(model)
                + "',request='" + sql_text(request)
                + "',emp_has='" + sql_text(emp_has)
                + "',emp_no='" + sql_text(emp_code_no)
                + "',pos_no='" + pos_no
                + "',posp_no='" + posp_no
                + "',coemp_no='" + coemp_no
                + "',coposp_no='" + coposp_no
                + "',active=" + functions.clng(disable).ToString()
                + " where id=" + code.ToString(), true);


            int x = 0;
            string nod_id;

            while (x < functions.array_count(dt_target.Rows))
            {
                // A node id is "1", then code padded to four digits, then the node key without
                // minus signs padded to four digits; for example, code 7 and key -3 give
                // "100070003".
                nod_id = "1" + code.ToString("0000") + dt_target.Rows[x]["key"].ToString().Replace("-", "").PadLeft(4, '0');

                dbClass.DoCommand("insert into tbl_request_nods(nod_id,wid,category,name) values('" + sql_text(nod_id)
                    + "','" + code.ToString()
                    + "','" + sql_text(dt_target.Rows[x]["category"].ToString())
                    + "','" + sql_text(dt_target.Rows[x]["text"].ToString()) + "')", true);

                x = x + 1;
            }


            // Rewrites the link text so each link starts with '|' and has its from and to keys
            // joined by '#'. Lower-casing comes after the "from" replacement, and closing braces
            // become commas so each to key ends at a comma.
            strtarget = strtarget.Replace("\"from\":", "|");
            strtarget = strtarget.ToLower();
            strtarget = strtarget.Replace("}", ",");
            strtarget = strtarget.Replace(",\"to\":", "#");

            string[] links = strtarget.Split('|');

            int i = 0;
            while (i < links.Length)
            {
                // Segments without '#' are skipped, such as the text before the first link.
                if (links[i].Contains("#"))
                {
                    string[] link_parts = links[i].Split('#');
                    string from_key = link_parts[0];
                    // The to key runs up to the first comma after '#'. For example, the segment
                    // -1#-2,"text":"no", gives from -1 and to -2, and with code 7 these become
                    // nodes 100070001 and 100070002.
                    string to_key = link_parts[1].Substring(0, link_parts[1].IndexOf(','));
                    string else_link = "";
                    string from_nod = "1" + code.ToString("0000") + from_key.Replace("-", "").PadLeft(4, '0');
                    string to_nod = "1" + code.ToString("0000") + to_key.Replace("-", "").PadLeft(4, '0');

                    // A link is an else link ("1") when its segment contains a quoted no or false,
                    // the Persian word, or else anywhere in it; every other link gets "0".
                    if (links[i].Contains("\"no\"") || links[i].Contains("\"false\"") || links[i].ToLower().Contains("خیر") || links[i].ToLower().Contains("else"))
                    {
                        else_link = "1";
                    }
                    else
                    {
                        else_link = "0";
                    }

                    dbClass.DoCommand("insert into tbl_workflow_area(wid,from_nod,to_nod,else_link) values(" + code.ToString()
                        + ",'" + sql_text(from_nod)
                        + "','" + sql_text(to_nod)
                        + "','" + else_link + "')", true);
                }

                i = i + 1;
            }


            GC.Collect();
            return "1";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string test_connection(string server, string database, string user, string pass)
        {

            // Returns "1" on success; on failure the message has MSSQL.msg appended.
            bool bool_vj = functions.connect_to_db(server, database, user, pass);

            if (bool_vj == true)
            {

                return "1";
            }
            else
            {

                return "خطا در اتصال به پایگاه داده" + MSSQL.msg;
            }



        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_nod(int code, string cat, int nod)
        {
            // Every slot is an empty string, whatever arguments are passed.
            string[] result = new string[5];


            result[0] = "";
            result[1] = "";
            result[2] = "";
            result[3] = "";
            result[4] = "";



            return result;
        }


    }
}
