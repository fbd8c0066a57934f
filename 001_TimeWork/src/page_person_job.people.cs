using System.Data;

namespace TimeWork
{
    /// <summary>The people who hold a job now (hrm_job_person, position_id), as JSON.</summary>
    public static partial class persons
    {
        public static string read_job(int org, int job_id, out string error)
        {
            error = "";
            return fnc.rows_json(new MSSQL().Select("select person_id, section_id, position_id, job_title, start_date, detail from hrm_job_person where position_id=@j and end_date is null order by start_date", "@j", job_id));
        }
    }

    /// <summary>The jobs (job: id, name, parent_id, path, unit_id) as JSON.</summary>
    public static partial class job
    {
        public static string list(int org)
        {
            return fnc.rows_json(new MSSQL().Select("select id, name, parent_id, path, unit_id, unit_name from job order by path, name"));
        }
    }
}
