using System.Data;

namespace TimeWork
{
    /// <summary>A person's line of information (cls_person.get_personel_info): id, section, post, rotation and employment status from personnel.</summary>
    public class cls_person_info
    {
        /// <summary>The personnel rows that match where (a condition on personnel's columns).</summary>
        public DataTable fill_person_info_by_id(string where)
        {
            return new MSSQL().Select("select prow, pid, fname, lname, section_name1, post_title, rotatory, employment_status from personnel where " + where);
        }
    }
}
