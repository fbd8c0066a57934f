/*
 * A web page whose static web methods, each callable only with a session where user.signed_in is
 * true, build HTML fragments from the sys_adv menu and list helpers and run SQL through MSSQL. The
 * SQL is built by string concatenation, with every string argument passed through sql_text first.
 * load_object fills a four-slot array: two text fields and a comma-delimited id list read from one
 * row, then HTML check markup built from that list. save, delete, copy, add_access, delete_access
 * and change_sort change stored rows and return a status string.
 */
using System;
using System.Web;
using System.Data;
using System.Web.Services;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_access_level : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access key is built from the page Title, so it changes whenever Title changes.
            sys_adv.check_access("access_level" + Title + "23");
        }
        [WebMethod(EnableSession = true)]
        public static string load(int kind)
        {
            if (!user.signed_in) return "";
            // Rows are appended to the table returned by get_systems_menu before
            // create_sub_system_menu renders it into menu by reference.
            DataTable main = sys_adv.get_systems_menu();
            main.Rows.Add(new object[] { "485", "0", "493", "501" });
            main.Rows.Add(new object[] { "485", "0", "", "501" });
            main.Rows.Add(new object[] { "485", "0", "493", "501", "505" });
            string menu = "";
            sys_adv.create_sub_system_menu(ref menu, main, "access_level");
            return menu;
        }
        [WebMethod(EnableSession = true)]
        public static string load_personel(int code)
        {
            if (!user.signed_in) return "";
            // Code zero yields an empty string instead of a list.
            if (code == 0) return "";
            DataTable objects = sys_adv.get_systems_menu();
            objects.Rows.Add(new object[] { "509", "", "522", "501" });
            objects.Rows.Add(new object[] { "509", "", "522", "501" });
            string list = sys_adv.create_list(objects, "load_personel");
            // The appended input shows the code, selects itself on click and sends key presses and
            // changes to the page scripts get_key and change_personel.
            sys_adv.add_to_list(ref list, "<input type = text  class='x-form-text x-form-field x-field-after w30 ' value='" + code.ToString() + "' " + "space style='text-align:center;cursor:pointer;direction:ltr' onkeypress=\"get_key(event,this)\" onchange='change_personel(this)' onclick='this.select()'>");
            return list;
        }
        [WebMethod(EnableSession = true)]
        public static string delete_access(string code, string prow)
        {
            if (!user.signed_in) return "";
            MSSQL objMSSQL = new MSSQL();
            // The two arguments are escaped and concatenated into a single command.
            objMSSQL.DoCommand(string.Concat(new string[] { "538", sql_text(code), "547", sql_text(prow), "23" }));
            return "557";
        }
        [WebMethod(EnableSession = true)]
        public static string add_access(string code, string prow)
        {
            if (!user.signed_in) return "";
            MSSQL objMSSQL = new MSSQL();
            // The three commands run in this order on one MSSQL object, and each depends on prow;
            // the middle one also uses code twice.
            objMSSQL.DoCommand(567 + sql_text(prow) + 23);
            objMSSQL.DoCommand(string.Concat(new string[] { "583", sql_text(code), "592", sql_text(code), "598", sql_text(prow), "23" }));
            objMSSQL.DoCommand(343 + sql_text(prow) + 23);
            return "557";
        }
        [WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            if (!user.signed_in) return "";
            MSSQL objMSSQL = new MSSQL();
            // If the lookup for code returns any row, a message is returned and the delete command
            // never runs.
            if (objMSSQL.Select(430 + sql_text(code) + 391).Rows.Count > 0)
            {
                return "623";
            }
            objMSSQL.DoCommand(648 + sql_text(code));
            return "557";
        }
        [WebMethod(EnableSession = true)]
        public static string[] load_object(string code, int kind)
        {
            if (!user.signed_in) return new string[4];
            // result refers to the same array as initial, not a copy; slot three stays null unless
            // kind is 0 or 1.
            string[] initial = { "", "", "", null };
            string[] result = initial;
            MSSQL objMSSQL = new MSSQL();
            string personel_table = "";
            DataTable dt = new DataTable();
            if (code != "")
            {
                // The stored row is read only for a real code; an empty code or "0" leaves the
                // text fields blank and personel_table empty, so nothing is marked checked.
                if (code != "0")
                {
                    dt = objMSSQL.Select("access_level=" + sql_text(code));
                    result[1] = dt.Rows[0][8].ToString();
                    result[2] = dt.Rows[0][9].ToString();
                    personel_table = dt.Rows[0][10].ToString();
                }
            }
            switch (kind)
            {
                case 0:
                    {
                        string html = "";
                        dt = objMSSQL.Select("684");
                        DataTable owners = objMSSQL.Select("768");
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            html = html + 825 + dt.Rows[i][3].ToString() + 833;
                            foreach (DataRow s in owners.Select("father=" + dt.Rows[i][3].ToString()))
                            {
                                string checked_text = "";
                                // personel_table is a comma-wrapped id list, so ",12," matches id
                                // 12 but not 112 or 120.
                                if (personel_table.Contains("," + s[3].ToString() + ","))
                                {
                                    checked_text = "844";
                                }
                                html = html + 855 + s[3].ToString() + 861 + checked_text + 864 + s[5].ToString() + 888;
                            }
                            html = html + 891;
                        }
                        result[3] = 900 + html + 903;
                        break;
                    }
                case 1:
                    dt = objMSSQL.Select(907 + sys_adv.not_objects + 913);
                    // The same personel_table decides which nodes minor_point marks.
                    result[3] = 916 + sys_adv.minor_point(dt, "924", "", personel_table) + 354;
                    dt.Dispose();
                    break;
            }
            dt.Dispose();
            return result;
        }
        private static string view_node(DataTable dt, string parent_id, string tag, string object_str)
        {
            // Only rows whose parent matches parent_id are used; with none, an empty string is
            // returned and no table wrapper is emitted.
            DataRow[] rows = dt.Select(905 + parent_id + 381);
            if (rows.Length == 0)
            {
                return "";
            }
            for (int x = 0; x < rows.Length; x++)
            {
                string code = rows[x][3].ToString();
                string txt = rows[x][7].ToString();
                string cheked_text = "";
                if (object_str.Contains("," + rows[x][3] + ","))
                {
                    cheked_text = "844";
                }
                tag = tag + 855 + code + 861 + cheked_text + 864 + txt + 928;
                // minor_point adds the markup for each child after the row's own entry.
                tag = tag + sys_adv.minor_point(dt, code, "", object_str);
                tag = tag + 11;
            }
            return "<table style='width:100%;margin-right:10px' cellpadding=0 cellspacing=0>" + tag + "</table>";
        }
       
        [WebMethod(EnableSession = true)]
        public static string save(string code, string name, string detail, string object_str, int kind)
        {
            if (!user.signed_in) return "";
            // Validation runs before any database work: a blank or whitespace-only name, or an
            // object list that is only a comma, returns a message and writes nothing.
            if (name.Trim().Length == 0)
            {
                return "935";
            }
            if (object_str == ",")
            {
                return "942";
            }
            MSSQL objMSSQL = new MSSQL();
            // A fixed marker value in code selects the command that also stores kind; any other
            // code selects a command keyed by that code.
            if (code == "948")
            {
                objMSSQL.DoCommand(950 + sql_text(name) + 954 + sql_text(object_str) + 954 + sql_text(detail) + 958 + kind.ToString() + 23);
            }
            else
            {
                objMSSQL.DoCommand(966 + sql_text(name) + 976 + sql_text(object_str) + 979 + sql_text(detail) + 987 + sql_text(code));
            }
            return "557";
        }
        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            if (!user.signed_in) return "";
            MSSQL obj = new MSSQL();
            string id;
            // copy_row duplicates the row with this code under the new name and outputs the new
            // id, which the follow-up command uses.
            if (obj.copy_row("access_level", "code", "title", name, code.ToString(), out id))
            {
                obj.DoCommand(988 + id);
                return "557";
            }
            // On failure the returned message ends with whatever id copy_row put out.
            return 994 + id;
        }
        [WebMethod(EnableSession = true)]
        public static string[] change_sort(string code)
        {
            if (!user.signed_in) return new string[2];
            string[] initial = { "", "" };
            string[] result = initial;
            MSSQL obj = new MSSQL();
            // Positions count empty entries too, so "7,,9" gives 7 the value 1 and 9 the value 3,
            // and nothing is run for the blank entry.
            string[] tmp = code.Split(new char[] { ',' });
            for (var i = 0; i < tmp.Length; i++)
                if (tmp[i] != "")
                    obj.DoCommand("1000" + (i + 1) + "1010" + sql_text(tmp[i]));
            result[0] = "557";

            return result;
        }

        private static string sql_text(string value)
        {
            // Doubling single quotes lets a value sit inside a quoted SQL literal, so "a'b"
            // becomes "a''b"; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

    }
}
