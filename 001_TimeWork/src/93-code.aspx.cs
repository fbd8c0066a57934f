/*
 * Creates, edits and moves sections in a tree kept in tbl_section. load returns the form
 * definitions and nature data, and returns the section row too unless the code is -1. save checks
 * the posted fields and builds a conf string. It then derives the section's comma-delimited
 * ancestor path from its parent and rejects moves that would put a section under itself, as well
 * as names already used by a sibling. A new section is inserted and added to the current user's
 * access, and conf is written including cpath. Success returns {"0", message, code} and failure
 * returns {message, ""}.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;
using System.Data.SqlClient;


namespace TimeWork
{
    public class page_section_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fnc.set_page_script("page_load('" + AppRelativeVirtualPath + "');");
        }
        #region webmethod
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Slot 0 holds nature data, slot 1 the element definitions, slot 2 the section row
            // (null when code is -1), and slot 3 the tbl_section_nature JSON.
            string[] res = new string[4];
            string elements;
            res[1] = user_define.load_create_elements(sqlite_db_struct.type.section, true, "section"
                , options.name_org, user.get_access_section(user.access_kind.view), "cod", out elements);
            res[0] = user_define.load_nature();
            res[3] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select * from tbl_section_nature"));
            if (code != -1)
            {
                res[2] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select * from tbl_section where cod=" + code));
            }
            return res;
        }
        [WebMethod(EnableSession = true)]
        public static string[] save(int code, string data)
        {
            string code_parent = "";
            string parent = "";
            wfnc.array_struct[] fields = wfnc.get_array(data);
            string conf = "";
            string msg;
            MSSQL con;
            string path;

            for (int i = 0; i < fields.Length; i++)
            {
                string value = fields[i].str2;
                switch (fields[i].str1)
                {
                    case "cname":
                        code_parent = value;
                        if (value.Trim() == "")
                            return new string[] { "ورود عنوان الزامی میباشد", "" };
                        break;
                    case "cparent":
                        parent = value;
                        int parent_code;
                        // An empty or "undefined" parent means the section sits at the root,
                        // stored as "0".
                        if (parent == "" || parent == "undefined")
                            parent = "0";
                        else if (!int.TryParse(parent, out parent_code))
                            return new string[] { "بخش بالاتر معتبر نمیباشد", "" };
                        break;
                    case "centee":
                        int entee_value;
                        // A null value is accepted. Any other value must parse as an integer, but
                        // the raw text is what goes into conf.
                        if (value != null && !int.TryParse(value, out entee_value))
                            return new string[] { "مقدار وارد شده معتبر نمیباشد", "" };
                        break;
                    case "cconf":
                        // Missing or placeholder values are stored as "0".
                        if (value == "null" || value == "" || value == "undefined")
                            value = "0";
                        break;

                }
                conf = conf + "~" + fields[i].str1 + "=" + value + "#";
            }

            con = new MSSQL();
            // A path lists the ancestor codes between commas. Root children get ",", and a parent
            // 5 whose path is ",2," gives ",2,5,".
            if (parent == "0")
                path = ",";
            else
                path = con.Select("select path from tbl_section where cod=" + parent).Rows[0][0].ToString() + parent + ",";

            // Blocks cycles. Moving section 2 under 5, with path ",2,5,", is rejected because the
            // path contains ",2,", and so is making a section its own parent.
            if (path.Contains("," + code + ",") || code.ToString() == parent)
                return new string[] { "بخش نمیتواند زیرمجموعه خودش باشد", "" };

            // Names must be unique only among children of the same parent.
            if (con.SelectExist("select cod from tbl_section where parent=" + parent + " and name='"
                + sql_text(code_parent) + "' and cod<>" + code))
                return new string[] { "عنوان وارد شده تکراری میباشد", "" };

            // The derived path is appended after the loop, so cpath is always the last entry in
            // conf.
            conf = conf + "~cpath=" + path + "#";
            conf = conf.Replace('\'', '"');

            if (code == -1)
            {
                // Inserts the name only and reads back the identity; conf is written by the shared
                // update below.
                code = Convert.ToInt32(con.ExecuteScalar("insert into tbl_section(name) values('"
                    + sql_text(code_parent) + "') select scope_identity()", "cod", false));
                string user_code = fnc.getuser();
                // Grants the new section in the session, then appends its code to the stored
                // access list of the logged-in user. A user code of "0" skips that second step.
                user.add_access_section(user.access_kind.section, code.ToString());
                if (user_code != "0")
                {
                    DataTable dt = con.Select("select access from tbl_user where cod=" + user_code);
                    if (dt.Rows.Count > 0)
                    {
                        con.DoCommand("update tbl_user set access='" + sql_text(dt.Rows[0][0].ToString())
                            + "," + code + "' where cod=" + user_code, false);
                    }
                }
                msg = "بخش جدید با موفقیت ثبت شد";
            }
            else if (con.Select("select parent from tbl_section where cod=" + code).Rows[0][0].ToString() == parent)
                msg = "ویرایش با موفقیت انجام شد";
            else
                msg = "بخش با موفقیت جابجا شد";

            // Runs for both new and existing sections, after any insert, so the code is always a
            // real row.
            con.DoCommand("update tbl_section set conf='" + conf + "' where cod=" + code, false);
            // Runs after the write so that later reads rebuild from the new conf.
            user_define.clear_cache("section", code.ToString());
            return new string[] { "0", msg, code.ToString() };


        }

        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal.
        /// </summary>
        private static string sql_text(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
