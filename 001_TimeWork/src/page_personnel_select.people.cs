using System;
using System.Data;

namespace TimeWork
{
    /// <summary>Helpers of page_personnel_select, written from its calls.</summary>
    public static class MyFunctions
    {
        /// <summary>The page check: a session without a signed-in user goes to the login page.</summary>
        public static void Check_Auth(string title)
        {
            user.check_login();
        }

        /// <summary>
        /// The condition on Mas_PDay's SectionId keeping the sections of that kind of access: all when the access
        /// covers everyone (owner 0), none when it names no section.
        /// </summary>
        public static string sub_system_str(user.access_kind kind)
        {
            if (user.get_access_prow(kind) == "0")
                return "1 = 1";
            string list = user.get_access_section(kind);
            return "SectionId in (" + (list == "" ? "0" : list) + ")";
        }

        /// <summary>The sections (Mas_Section) the user may pick from for the sub-system (Work: read access, else write), as JSON.</summary>
        public static string sub_system_str(int mode, string selected, string sub_system)
        {
            return fnc.rows_json(new MSSQL().Select("select * from Mas_Section where " + sub_system_str(sub_system == "Work" ? user.access_kind.read : user.access_kind.write).Replace("SectionId", "SectionCode") + " order by SectionCode"));
        }

        public static void Unload_Dt(DataTable dt)
        {
            dt.Dispose();
        }
    }

    public static class CalendarConvertor
    {
        public static string GregorianToPersian(DateTime date)
        {
            return fnc.to_shamsi(date);
        }
    }

    public static class Javascript
    {
        public static void DataTableToJsonObj(ref string text, DataTable dt, string name)
        {
            fnc.JsonTable(ref text, dt, name);
        }
    }

    public partial class user
    {
        /// <summary>The comma list of the people (personel_data.mid) the user may pick for that kind of access, "null" when none.</summary>
        public static string get_sql_where_section(access_kind kind)
        {
            DataTable dt = new MSSQL().Select("select distinct TypeId from Mas_PDay where IsDeleted = 0 and " + MyFunctions.sub_system_str(kind));
            string res = "";
            foreach (DataRow r in dt.Rows)
                res += (res == "" ? "" : ",") + r[0];
            return res == "" ? "null" : res;
        }
    }

    public partial class MSSQL
    {
        /// <summary>True when the user is given sections of his own (section access).</summary>
        public bool GetUserSection()
        {
            string list = user.get_access_section(user.access_kind.section);
            return list != "" && list != "0";
        }
    }
}
