using System.Data;
using System.Linq;

namespace TimeWork
{
    // page_performance_sub's and the meetings' person lookup.
    public static partial class Personel_base
    {
        /// <summary>The names (slot 0) and person numbers (slot 1), as comma lists, of a comma list of person
        /// rows (tbl_person.prow); rows that are not numbers are skipped.</summary>
        public static string[] fill_row(string prow)
        {
            string prows = string.Join(",", (prow ?? "").Split(',').Select(p => p.Trim()).Where(p => wfnc.IsNumber(p, false)));
            string[] res = new string[2] { "", "" };
            if (prows == "") return res;
            DataTable dt = new MSSQL().Select("select prow, person_id, name from tbl_person where prow in (" + prows + ") order by prow");
            res[0] = string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["name"])));
            res[1] = string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["person_id"])));
            return res;
        }
    }
}
