/*
 * Loads and saves one node of the tbl_post_type category tree through page methods, and both
 * refuse to work unless check_auth_by_parameter returns "1". load returns the auth result plus,
 * for a non-zero code, the row serialized by x_serialize. save takes serialized field/value pairs
 * and writes only name and parent_code. It derives code_struct as the comma-wrapped chain of
 * ancestor codes and rejects cycles and sibling name clashes. When code is 0 it inserts a bare
 * row, then updates that row.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using static TimeWork.wfnc;
using System.Data.SqlClient;
using System.Web.Services;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public class page_paper_kind_new : System.Web.UI.Page
    {
        public page_paper_kind_new()
        {
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            check_load("page_name=N'" + page_key(this) + "'");
        }
 
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] r1 = new string[2];
            string error;

            // Slot 0 carries the authorization result; when it is not "1", the caller gets it back
            // with an empty data slot.
            r1[0] = check_auth_by_parameter(0, false, "tbl_post_type", "paper", "", "", out error);
           
            
            r1[1] = "";
            if (r1[0] != "1")
                return r1;
            if (code != 0)
            {
                r1[1] = x_serialize("select * from tbl_post_type with (nolock) where code=" + code.ToString());
            }

            return r1;
        }
        [WebMethod(EnableSession = true)]
        public static string[] save(int code, string data)
        {
            string name = "";
            string parent_code = "";
            // Each entry holds a field name in str1 and its value in str2.
            wfnc.array_struct[] dt = x_deserialize(data);
            string fields = "";
            MSSQL db;
            string code_struct;
            string error;

            if (check_auth_by_parameter(0, false, "tbl_post_type", "paper", "", "", out error) != "1")
                return new string[] { error, "" };

            for (int i = 0; i < dt.Length; i++)
            {
                string id = dt[i].str2;
                string tg = dt[i].str1;


                if (tg == "name")
                {
                    name = id;
                    if (x_super_trim(id) == "")
                    {
                        string[] r = new string[2];

                        r[0] = "The name is required.";
                         
                        r[1] = "";
                        return r;
                    }
                }
                else if (tg == "parent_code")
                {
                    parent_code = id;
                    // An empty or literal "null" parent means the root, stored as 0.
                    if (parent_code == "" || parent_code == "null")
                        parent_code = "0";
                    
                }
                    
                // Only name and parent_code reach the SET list, with quotes doubled. The list
                // starts with a comma that is stripped later.
                if (tg != null && Regex.IsMatch(tg, "^(name|parent_code)$"))
                    fields = fields + "," + dt[i].str1 + "=N'" + (id ?? "").Replace("'", "''") + "'";
            }

            



            db = new MSSQL();
            
            code_struct = "";
            // code_struct lists ancestors between commas. The root gives ",", and a parent 7 whose
            // own code_struct is ",3," gives ",3,7,".
            if (c_str(parent_code) == "0")
                code_struct = ",";
            else
                code_struct = c_str(db.Select("select code_struct from tbl_post_type where code=N'" + c_str(parent_code).Replace("'", "''") + "'").Rows[0]["code_struct"]) + c_str(parent_code) + ",";

            // Example: saving code 3 under a parent whose path is ",3,7," is refused because ",3,"
            // appears in it, which would make the item its own ancestor.
            if (code != 0 && (code_struct.Contains("," + code.ToString() + ",") || code.ToString() == parent_code))
                return new string[] { "An item cannot be placed under itself.", "" };

            // Names must be unique among siblings, and the row being edited is excluded from the
            // check.
            if (x_exists(db, "select code from tbl_post_type where parent_code=N'" + c_str(parent_code).Replace("'", "''") + "' and name=N'" + name.Replace("'", "''") + "' and code<>" + code.ToString()))
                return new string[] { "An item with this name already exists.", "" };

            fields = fields + ",code_struct=N'" + code_struct.Replace("'", "''") + "'";
            fields = fields.Remove(0, 1);

            // New items are inserted with only the name to obtain their code from OUTPUT
            // inserted.code, and the update below then writes all fields.
            if (code == 0)
            {
                code = Convert.ToInt32(_dr(db, "insert into tbl_post_type (name) output inserted.code values (N'" + name.Replace("'", "''") + "')", "code", false));
            }

            // The update's row count is not checked; the method answers ok with the code either
            // way.
            int res = _xq(db, "update tbl_post_type set " + fields + " where code=" + code.ToString(), false);

            return new string[] { "ok", code.ToString() };
        


        }
    }
}
