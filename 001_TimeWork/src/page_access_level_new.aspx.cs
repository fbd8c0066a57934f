/*
 * Serves a page for creating and editing access groups. Page_Load checks the login, and the static
 * web methods check the session themselves. load_object reads one group from tbl_access_groups and
 * returns it with HTML fragments for a multi-select of structure groups, a grid of object
 * checkboxes and a managers-level view. save inserts a row when the code is empty and then updates
 * every column. Both methods mark membership by looking for "[code]" in the stored strings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace TimeWork
{
   public partial class page_access_level_new : System.Web.UI.Page
   {
       protected void Page_Load(object sender, EventArgs e)
       {
           user.check_login();
       }
       [System.Web.Services.WebMethod(EnableSession = true)]
       public static string[] load_object(string code)
       {
           // The slots are filled as follows: 1 to 5 hold the group fields, 6 holds the select, 7
           // the checkboxes and 8 the managers view. Slot 0 is never set, and every slot stays
           // null for a caller who is not signed in.
           string[] return_text = new string[9];
           if (!user.signed_in) return return_text;
           MSSQL op = new MSSQL();
           string not_objects = "";
           string access_attendance = "";
           DataTable dt = new DataTable();
           // An empty code means a new group, so slots 1 to 4 stay null and nothing is
           // preselected. Otherwise Rows[0] is read directly, so a code with no matching row
           // throws.
           if (code != "")
           {
               dt = op.Select("select * from tbl_access_groups where code='" + (code ?? "").Replace("'", "''") + "'");
               return_text[1] = dt.Rows[0]["name"].ToString();
               return_text[2] = dt.Rows[0]["detail"].ToString();
               return_text[3] = dt.Rows[0]["objects"].ToString();
               return_text[4] = dt.Rows[0]["shifts"].ToString();
               return_text[5] = dt.Rows[0]["default"].ToString();
               not_objects = dt.Rows[0]["not_objects"].ToString();
               access_attendance = dt.Rows[0]["access_attendance"].ToString();
           }
           // A new group, or a stored empty default, is sent as "0".
           if(return_text[5] == "" || return_text[5] == null ){ return_text[5] = "0"; }
           dt = op.Select("select * from tbl_struct_groups where type in (" + sys_adv.not_objects + ")");
           // The tree starts from the rows whose parent is "0".
           return_text[6] = "<select class=\"form-control\" multiple>" + view_node(dt, "0", "", not_objects) + "</select>";
           DataTable dt1 = op.Select("select * from tbl_objects where status = 10 and parent = 0");
           DataTable dt2 = op.Select("select * from tbl_objects where status = 10");
           string n = "";
           string nn = "";
           for (int i=0; i < dt1.Rows.Count; i++ )
           {
               string code1 = dt1.Rows[i]["code"].ToString();
               string name1 = dt1.Rows[i]["name"].ToString();
               // This picks the active children of the top-level object, sorted by name. A
               // top-level object with no children is not rendered at all.
               DataRow[] rows1 = dt2.Select("[parent]=" + code1, "name");
               if(rows1.Length != 0 )
               {
                   n = "";
                   // Matching on the bracketed code keeps "[1]" from matching "[12]". For example,
                   // "[12][15]" checks only 12 and 15.
                   if(access_attendance.Contains("[" + code1 + "]"))
                   {
                       n = "checked";
                   }
                   // Only parent checkboxes get the check_indeterminate handler. Child boxes
                   // follow directly after their parent in the grid.
                   nn = nn + "<div class=\"col-lg-3\"><div class=\"checkbox\"><label><input type=\"checkbox\" onclick=\"check_indeterminate(this)\" value=\"" + HttpUtility.HtmlAttributeEncode(code1) + "\" " + n + ">"
                       + HttpUtility.HtmlEncode(name1) + "</label></div></div>";
                   for (int j = 0; j < rows1.Length; j++)
                   {
                       string code2 = rows1[j]["code"].ToString();
                       string name2 = rows1[j]["name"].ToString();
                       n = "";
                       if (access_attendance.Contains("[" + code2 + "]"))
                       {
                           n = "checked";
                       }
                       nn = nn + "<div class=\"col-lg-3\"><div class=\"checkbox\"><label><input type=\"checkbox\" value=\"" + HttpUtility.HtmlAttributeEncode(code2) + "\" " + n + ">"
                       + HttpUtility.HtmlEncode(name2) + "</label></div></div>";
                   }
                   // The clearfix starts each parent group on a new row.
                   nn = nn + "<div class=\"clearfix\"></div>";
               }
           }
           n = "";
           if (access_attendance.Contains("[1604142]"))
           {
               n = "checked";
           }
           // A fixed checkbox is put before all the generated groups and is checked by the same
           // bracket test.
           return_text[7] = "<div class=\"col-lg-3\"><div class=\"checkbox\"><label><input type=\"checkbox\" " + n + "  value=\"1604142\">" + "تعیین مرجع با بینش" 
               + "</label></div></div>" + nn;
           return_text[8] = page_process._view_managers_level();
           dt.Dispose();
           return return_text;
       }
       [System.Web.Services.WebMethod(EnableSession = true)]
       public static string load_access_attendance()
       {
           if (!user.signed_in) return "";
           // This returns the same HTML as slot 8 of load_object, so that part can be refreshed on
           // its own.
           return page_process._view_managers_level();
       }
       /// <summary>
       /// Each matching row adds an option and then an optgroup that holds its descendants, built
       /// by recursion on its code. A node with no children ends the recursion with an empty
       /// optgroup. Options are selected when object_str contains "[code]".
       /// </summary>
       private static string view_node(DataTable dt, string parent_id, string tag, string object_str)
       {
           DataRow[] rows = dt.Select("[parent]=" + parent_id);
           if(rows.Length == 0 ) { return "" ; }
           for (int i = 0; i < rows.Length; i++)
           {
               string code = rows[i]["code"].ToString();
               string type = rows[i]["type"].ToString();
               string selected_status = "";
               if(object_str.Contains("[" + code + "]"))
               {
                   selected_status = "selected";
               }
               tag = tag + "<option value=\"" + HttpUtility.HtmlAttributeEncode(code) + "\" " + selected_status + ">" + HttpUtility.HtmlEncode(type) + "</option>";
               tag = tag + "<optgroup label=\"جستجو در " + HttpUtility.HtmlAttributeEncode(type) + "\">" + view_node(dt, code, "",  object_str);
               tag = tag + "</optgroup>";
           }
           return tag;
       }
     [System.Web.Services.WebMethod(EnableSession = true)]
       public static string save(string code, string name, string detail, string object_str, string shift_str, string default_, string disable, int access_attendance_id)
       {
           // The result is "0" for a failure, or the group's code on success.
           if (!user.signed_in) return "0";
           if(name.Trim().Length == 0) { return "0"; }
           // Only strings longer than 10 characters get outer brackets. For example, "12][15" has
           // 6 characters and is stored unchanged.
           if(object_str.Length > 10) { object_str = "[" + object_str + "]"; }
           if(shift_str.Length > 10) { shift_str = "[" + shift_str + "]";}
           // Only the exact text "true" gives "1". Any other value, including "True", gives "0".
           if(default_ == "true"){default_ = "1";} else{default_ = "0";}
           if(disable == "true"){disable = "1";} else{disable = "0";}
           MSSQL msSQL = new MSSQL();
           if(code == "")
           {
               // A new group is first inserted with just its name and type '0'. The generated code
               // read from OUTPUT is then used by the update below to fill the rest.
               code = msSQL.ExecuteScalar("insert into tbl_access_groups (name, type) output inserted.code values ('" + name.Replace("'", "''") + "', '0')", "code", false);
           }
           int h = msSQL.DoCommand("update tbl_access_groups set "
               + "name = '" + name.Replace("'", "''") + "'"
               + ", objects = '" + (object_str ?? "").Replace("'", "''") + "'"
               + ", shifts = '" + (shift_str ?? "").Replace("'", "''") + "'"
               + ", detail = '" + (detail ?? "").Replace("'", "''") + "'"
               + ", [default] = '" + default_ + "'"
               + ", disable = '" + disable + "'"
               + ", access_attendance = '" + access_attendance_id.ToString() + "'"
               + " where code = '" + (code ?? "").Replace("'", "''") + "'", false);
           // The code goes back to the client, so a group created here is updated in later saves
           // instead of being inserted again.
           return code;
       }
    }
}
