/*
 * Serves AJAX calls that edit a course's property rows, running SQL through MSSQL with text values
 * escaped by Sql_Text. Each call returns early for a signed-out user. initial splits an '@'-joined
 * key into a person code and a lesson code. It returns that person's name, that lesson's topic,
 * and the matching property rows as one text list, with each row labelled by an icon name and a
 * title looked up from the table its type selects. save overwrites one row's object column and
 * delete removes one row, both by numeric code.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.Services;

namespace TimeWork
{
    public class page_efficient_course_property_edit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access check receives a filter text of the form page='…' built from this page's
            // name.
            functions.check_access("page='" + wfnc.page_name(this) + "'");
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null becomes the empty string.
        /// </summary>
        private static string Sql_Text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string[] initial(string course_id, string fk_code)
        {
            // A signed-out caller gets an array of three null entries.
            if (!user.signed_in) return new string[3];
            string programming_id = fk_code;
            char[] spliter = { '@' };
            // Element 0 is used below as a person code and element 1 as a lesson code, so the
            // split must yield at least two parts.
            string[] programming = Functions.Get_MyPrograming(programming_id, spliter);
            string[] resault = new string[3];
            MSSQL msSQL = new MSSQL();
            // Rows[0] is read directly, so a person row, and below a lesson row, with that code
            // must exist.
            DataTable dt = msSQL.Select("SELECT name FROM person WHERE code='" + Sql_Text(programming[0]) + "'");
            resault[0] = fnc.cstr(dt.Rows[0]["name"]);
            dt = msSQL.Select("SELECT topic FROM lesson_online WHERE code='" + Sql_Text(programming[1]) + "'");
            resault[1] = fnc.cstr(dt.Rows[0]["topic"]);
            // Loads the course's rows for the same lesson, leaving out those whose fk_code equals
            // the person code; these rows are edited in place and serialized at the end.
            dt = msSQL.Select("SELECT * FROM course_property WHERE fk_course_id='" + Sql_Text(fnc.cstr(course_id)) + "' AND fk_code<>'" + Sql_Text(programming[0]) + "' AND fk_lesson='" + Sql_Text(programming[1]) + "'");
            DataTable property_info;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string property_type = fnc.cstr(dt.Rows[i]["type"]);
                // The first character of type picks the icon and lookup table, and the String_Cut
                // result is the lookup key; type must be non-empty or indexing throws.
                char type_char = property_type[0];
                string temp1 = type_char.ToString();
                string temp2 = Functions.String_Cut(property_type, 0, 2);
                string property_table = "";
                if (temp1 != null)
                {
                    int iswhat = Functions.IsWhat(temp1);
                    if (iswhat == 0)
                    {
                        type_char = temp1[0];
                        switch (type_char)
                        {
                            // Type 0 gets a fixed title and skips the lookup through continue, so
                            // its name is not overwritten.
                            case '0':
                                dt.Rows[i]["object"] = "drive";
                                dt.Rows[i]["name"] = "افزودن فایل جدید";
                                continue;
                            case '1':
                                dt.Rows[i]["object"] = "notes";
                                property_table = "lesson_online";
                                break;
                            case '2':
                                dt.Rows[i]["object"] = "folder";
                                property_table = "course";
                                break;
                            case '3':
                                dt.Rows[i]["object"] = "text";
                                property_table = "text";
                                break;
                            case '4':
                                property_table = "file";
                                dt.Rows[i]["object"] = "drive";
                                break;
                            case '5':
                                dt.Rows[i]["object"] = "pic";
                                property_table = "picture";
                                break;
                            case '6':
                                dt.Rows[i]["object"] = "link";
                                property_table = "link";
                                break;
                            case '7':
                                dt.Rows[i]["object"] = "printer";
                                property_table = "print";
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Type 1 takes the first topic ordered by code, type 2 the topic by code, and
                // other types select name aliased as topic matched on fk_code, so each query
                // yields a topic column.
                if (temp1 == "1")
                {
                    property_info = msSQL.Select("SELECT TOP 1 topic FROM " + property_table + " WHERE code='" + Sql_Text(temp2) + "' ORDER BY code");
                }
                else if (temp1 == "2")
                {
                    property_info = msSQL.Select("SELECT topic FROM " + property_table + " WHERE code='" + Sql_Text(temp2) + "'");
                }
                else
                {
                    property_info = msSQL.Select("SELECT name AS topic FROM " + property_table + " WHERE fk_code='" + Sql_Text(temp2) + "'");
                }
                // A found row's topic replaces the row's name; with no match the stored name is
                // kept.
                if (property_info != null)
                {
                    if (property_info.Rows.Count != 0)
                    {
                        dt.Rows[i]["name"] = fnc.cstr(property_info.Rows[0]["topic"]);
                    }
                }
            }
            resault[2] = Functions.String_Array_To_Text_List(dt, @":;");
            return resault;
        }

        [WebMethod(EnableSession = true)]
        public static string save(int code, string value)
        {
            if (!user.signed_in) return "";
            MSSQL msSQL = new MSSQL();
            // code is an int, so it is concatenated unquoted; only the object text needs escaping.
            int r = msSQL.DoCommand("UPDATE course_property SET object='" + Sql_Text(value) + "' WHERE code=" + code.ToString(), true);
            return "<code>Completed</code><done></done>";
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            if (!user.signed_in) return "";
            MSSQL msSQL = new MSSQL();
            // Removes one property row by code and replies with the same marker text as save.
            int r = msSQL.DoCommand("DELETE FROM course_property WHERE code=" + code.ToString(), true);
            return "<code>Completed</code><done></done>";
        }
    }
}
