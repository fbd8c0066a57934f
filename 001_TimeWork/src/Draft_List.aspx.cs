/*
 * Serves a page that lists drafts and lets the client delete or copy one through session-enabled
 * web methods, after Page_Load checks access to the page. load returns a five-slot array: slot 0
 * holds the column layout and slot 1 the draft rows. delete and copy report success with the
 * string "true".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;

namespace TimeWork
{
    public partial class DraftList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.CheckAccess(AppRelativeVirtualPath, this);
        }
        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Visitors who are not signed in get five empty slots, the same shape as a real
            // result.
            if (!user.signed_in) return new string[5];
            string[] _result = new string[5];
            DataTable dt_out = two_column.CreateColumnTable();
            dt_out.Rows.Add(new object[] { "caption", "text", "عنوان", "true" });
            dt_out.Rows.Add(new object[] { "operation", "button", "عمليات", "true" });

            _result[0] = two_column.Append(dt_out, "table");

            // Leaves out soft-deleted drafts and any draft with a column whose sys_columns row has
            // is_null = 0.
            DataTable dt_out7 = new MSSQL().Select("select draft_code,caption,deleteAccess,editAccess from drafts where delete_code is null and draft_code not in(select draft_code from drafts_columns where (select is_null from sys_columns where column_id=system_column_code) =0)");

            two_column.Append(ref _result[1], dt_out7, "table");
            return _result;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            MSSQL _sql = new MSSQL();
            // Returns an empty string unless the user is signed in and the draft has deleteAccess
            // = 1.
            if (!user.signed_in || _sql.Select("select draft_code from drafts where deleteAccess=1 and draft_code=@code", "@code", code).Rows.Count == 0) return "";
            // Marks the draft deleted with -1 instead of removing it, so load's "delete_code is
            // null" filter hides it.
            int ret1 = _sql.DoCommand("update drafts set delete_code=-1 where draft_code=" + code.ToString(), false);
            int ret2 = _sql.DoCommand("update drafts_columns set delete_code=-1 where draft_code=" + code.ToString(), false);
            return "true";
        }

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            if (!user.signed_in) return "get_data_error";
            MSSQL _sql = new MSSQL();
            String _new_data_code;
            // Copies the draft row with the new caption, and on failure returns the error code
            // with whatever came back in _new_data_code.
            if (!_sql.copy_row("drafts", "draft_code", "caption", name, code.ToString(), out _new_data_code))
            {
                return "get_data_error" + _new_data_code;
            }
            Dictionary<string, string> dic_copy_field;
            // Copies the draft's columns so they belong to the new draft code.
            _sql.copy_row_sub("drafts_columns", "select", "draft_code", code.ToString(), _new_data_code, out dic_copy_field);

            return "true";
        }
    }
}
