using System.Data;

namespace TimeWork
{
    public partial class user
    {
        /// <summary>
        /// The page check of the people pages: "1" for a signed-in user who holds that kind of access (dt_access,
        /// filled at login), else "0" with the reason in err.
        /// </summary>
        public static string check_access_this_page(bool show, string org, access_kind kind, out string err)
        {
            err = "";
            if (!signed_in) { err = "ابتدا وارد سیستم شوید"; return "0"; }
            if (!check_user(kind)) { err = "شما به این صفحه دسترسی ندارید"; return "0"; }
            return "1";
        }

        /// <summary>The kind of access the personnel pages ask for.</summary>
        public static int access_person
        {
            get { return (int)access_kind.person_data_info; }
        }

        /// <summary>
        /// Writes a person's current section (its name, and its code as the sub-system the pickers filter by) and position
        /// name (hrm_job_person) on his personnel row.
        /// </summary>
        public static void fill_person(string prow)
        {
            new MSSQL().DoCommand("update personnel set section_name1 = (select top 1 s.sec_name from hrm_job_person j join Section s on s.code = j.section_id where j.person_id = @p and j.end_date is null order by j.start_date desc), "
                + "sub_system = (select top 1 j.section_id from hrm_job_person j where j.person_id = @p and j.end_date is null order by j.start_date desc), "
                + "post_title = (select top 1 t.name from hrm_job_person j join tbl_positions t on t.id = j.position_id where j.person_id = @p and j.end_date is null order by j.start_date desc) where prow = @p", "@p", fnc.cint(prow));
        }
    }
}
