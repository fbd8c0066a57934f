using System;
using System.Data;

namespace TimeWork
{
    public partial class FnString
    {
        /// <summary>The text of a value read from a row ("" for a null one).</summary>
        public static string dbnull_filter(object value)
        {
            return fnc.cstr(value);
        }
    }

    public partial class FnProgram
    {
        /// <summary>The signed-in user's code (session uid).</summary>
        public static string get_user_code()
        {
            return wfnc.fn_wf_user_code();
        }
    }

    /// <summary>The JSON of the ZalleRex pages' tables.</summary>
    public static class FnDatatable
    {
        public static string TableToJsonString(DataTable dt, string name)
        {
            return fnc.JsonTable(dt, name);
        }

        public static void TableToJsonString(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }
    }

    /// <summary>The payroll group a ZalleRex list shows: its company (cr) and branch (hp) codes.</summary>
    public static class FnPayrolMenu
    {
        /// <summary>The group the user works in: none until the page's search names it (its cr and hp), so empty, at index 0.</summary>
        public static void Check_Grp_Name(out string cr, out string hp, out int index)
        {
            cr = "";
            hp = "";
            index = 0;
        }
    }

    public static class FnPayrol
    {
        /// <summary>Whether a company (cr) and a branch (hp) are chosen; message tells which is missing.</summary>
        public static bool check_filter(string cr, string hp, out string message)
        {
            message = wfnc.value_is_null(cr) ? "شرکت انتخاب نشده است" : wfnc.value_is_null(hp) ? "شعبه انتخاب نشده است" : "";
            return message == "";
        }
    }

    public static class FnTromePayroll
    {
        /// <summary>A table of a list's columns: field, title, type, hidden.</summary>
        public static DataTable alsptbl()
        {
            DataTable dt = new DataTable("header");
            foreach (string c in new[] { "field", "title", "type", "hidden" })
                dt.Columns.Add(c);
            return dt;
        }
    }

    public static class Class_checkLocation
    {
        /// <summary>Sends a visitor without a signed-in user (the page filter names) to the sign-in page.</summary>
        public static void check_page_load(string filter)
        {
            wfnc.check_access(System.Web.VirtualPathUtility.ToAbsolute("~/main.aspx"));
        }
    }

    /// <summary>The form of the payroll items' uids: a GUID.</summary>
    public static class UID
    {
        public static bool IsMatch(string uid)
        {
            Guid g;
            return Guid.TryParse(uid ?? "", out g);
        }
    }
}
