/*
 * Web methods that edit a configurable table's column settings and display order. The table name
 * picks a family of stored procedures named after it with suffixes such as _order_by_get,
 * _help_get, _add, _edit and _order_by_edit. valid_name gates every method that builds such a
 * procedure name. load first makes sure the companion order, help and detail settings exist, and
 * then returns the table definition as JSON. save normalizes the value of the edited field, and
 * then either adds a new row with defaults or edits an existing row by code.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Data;
using Newtonsoft.Json;
using System.Data.SqlClient;
using MSCaptcha;
using System.Text.RegularExpressions;

namespace TimeWork
{
    public partial class page_table : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Allows only word characters, dots and square brackets, so "[dbo].[emp]" passes and "emp;
        /// x" or null fails.
        /// </summary>
        private static bool valid_name(string tbl_name)
        {
            return tbl_name != null && Regex.IsMatch(tbl_name, @"^[\w\.\[\]]+$");
        }

        //Load Colund
        [WebMethod(EnableSession = true)]
        public static string load(string tbl_name)
        {
            string output = "";
            if (!valid_name(tbl_name))
            {
                return output;
            }
            MSSQL m = new MSSQL();
            //Load order by
            try { DataTable ff = m.Select("exec " + tbl_name + "_order_by_get"); }
            catch
            {
                int ff;
                ff = m.DoCommand("exec '" + CMN.default_table_name + "_order_by_add'   '" + tbl_name + "'");
                ff = m.DoCommand("exec '" + tbl_name + "_order_by_add'   '" + tbl_name + "'");
            }

            //Load title
            try { DataTable ff = m.Select("exec " + tbl_name + "_help_get"); }
            catch
            {
                int ff;
                ff = m.DoCommand("exec '" + CMN.default_table_name + "_help_add'   '" + tbl_name + "'");
                ff = m.DoCommand("exec '" + tbl_name + "_help_add'   '" + tbl_name + "'");
            }

            //Load detail
            try { DataTable ff = m.Select("exec " + tbl_name + "_help_detail_get"); }
            catch
            {
                int ff;
                ff = m.DoCommand("exec '" + CMN.default_table_name + "_help_detail_add'   '" + tbl_name +
                                         "'");
                ff = m.DoCommand("exec '" + tbl_name + "_help_detail_add'   '" + tbl_name + "'");
            }

            // Fills output with the JSON from dev_table_get for this table; it stays empty if
            // nothing is written.
            CMN.Get_JSON_Ref(ref output, "[dbo].[dev_table_get]", "'" + tbl_name + "'");
            return output;
        }

        [WebMethod(EnableSession = true)]
        public static string load_cb(string tbl_name)
        {
            // tbl_name is not checked by valid_name here; it is only escaped as a literal
            // argument.
            return CMN.Get_JSON("[dbo].[dev_columns_get] '" + sql_text(tbl_name) + "','cb'");
        }

        [WebMethod(EnableSession = true)]
        public static string save(string tbl_name, int code, string name, string value)
        {
            if (!valid_name(tbl_name))
            {
                return "";
            }
            MSSQL m = new MSSQL();
            // "name" is refused for unsaved rows and checked for duplicates; "share" maps the
            // checkbox text "true" to "1" and anything else to "0"; "jalali" maps one fixed option
            // text to an empty value.
            switch (name)
            {
                case "name":
                    if (code == 0)
                    {
                        return "نام کوتاه را انتخاب کنید";
                    }
                    else
                    {
                        DataTable count =
                            m.Select("exec dbo.dev_columns_get '" + tbl_name + "' , '" + CMN.Encod(value) + "'");
                        if (count.Rows.Count > 0)
                        {
                            // The lookup table is cleared with myDataTable.Erase on both branches
                            // before leaving the switch.
                            myDataTable.Erase(count);
                            return "چنین نامی وجود دارد";
                        }
                        else
                        {
                            myDataTable.Erase(count);
                            break;
                        }
                    }
                case "share":
                    if (value == "true")
                    {
                        value = "1";
                    }
                    else
                    {
                        value = "0";
                    }
                    break;
                case "jalali":
                    if (value == "دلخواه")
                    {
                        value = "";
                    }
                    break;
            }
            // For a new row, the defaults for share and jalali come from the table's _detail_share
            // settings and fall back to "0".
            if (code == 0)
            {
                string edit_share = "0";
                string edit_jalali = "0";
                DataTable tab =
                    m.Select("exec dbo.dev_other_get '" + tbl_name + "_detail_share' , '" + CMN.Encod("name") + "'");
                if (tab.Rows.Count > 0)
                {
                    if (CMN.Config(tab.Rows[0]["value"]) != "")
                    {
                        edit_share = CMN.Config(tab.Rows[0]["default_"]);
                    }
                }

                // If there is no jalali setting row, edit_jalali takes the default_ of the name
                // lookup when that value is non-empty; otherwise it takes the value column of the
                // first row of that same name lookup.
                if (m.Select("exec dbo.dev_other_get '" + tbl_name + "_detail_share' , '" + CMN.Encod("jalali") + "'").Rows.Count ==
                    0)
                {
                    if (tab.Rows.Count > 0)
                    {
                        if (CMN.Config(tab.Rows[0]["value"]) != "")
                        {
                            edit_jalali = CMN.Config(tab.Rows[0]["default_"]);
                        }
                    }
                }
                else
                {
                    edit_jalali = CMN.Config(tab.Rows[0]["value"]);
                }
                // The add procedure receives the field name, its normalized value, both defaults
                // and the current user.
                m.DoCommand("exec '" + tbl_name + "_add'  '" + sql_text(name) + "', '" + sql_text(value) + "' , '" +
                                                  edit_share + "' , '" + edit_jalali + "' , '" + CMN.user() + "' ");
            }
            else
            {
                m.DoCommand("exec '" + tbl_name + "_edit'  " + code + " ,'" + sql_text(name) + "', '" +
                                                  sql_text(value) + "'");
            }

            // "1" means saved; every other return is a message, or empty for a rejected table
            // name.
            return "1";
        }

        [WebMethod(EnableSession = true)]
        public static string delete(string tbl_name, int code)
        {
            if (code == 0)
            {
                return "ابتدا سطر را ذخیره کنید";
            }
            else
            {
                // Returns the affected-row count from Run as text, while an unsaved row (code 0)
                // gets a message instead.
                return CMN.Run("exec dbo.dev_columns_delete '" + sql_text(tbl_name) + "', '" + code + "'").ToString();
            }
        }

        [WebMethod(EnableSession = true)]
        public static string[] change_sort(string tbl_name, string code)
        {
            string[] output = new string[2];
            output[0] = "";
            output[1] = "";
            if (!valid_name(tbl_name))
            {
                return output;
            }
            MSSQL m = new MSSQL();
            // code is a comma list of ids in their new display order; each id's position plus 1
            // becomes its order, so "12,5,9" gives 12→1, 5→2 and 9→3.
            string[] ids = Regex.Split(code, ",");
            for (int id_counter = 0; id_counter <= ids.Length - 1; id_counter++)
            {
                // Empty entries are skipped but still use up a position, so "12,,9" gives 9 the
                // order 3.
                if (ids[id_counter] != "")
                {
                    m.DoCommand("exec '" + tbl_name + "_order_by_edit' '" + (id_counter + 1) +
                                                     "' ,'" + sql_text(ids[id_counter]) + "'");
                }
            }

            output[1] = "1";
            return output;
        }
    }
}
