namespace TimeWork
{
    public static partial class MyLib
    {
        /// <summary>The start and end of a job time kept as "hh:mm-hh:mm" (end "" when it has none); night 1 when it ends the next day.</summary>
        public static void compute_time(string job_time, out string start_time, out string end_time, out int night)
        {
            string[] p = (job_time ?? "").Split('-');
            start_time = p[0].Trim();
            end_time = p.Length > 1 ? p[1].Trim() : "";
            night = end_time != "" && fnc.time_to_minute(end_time) < fnc.time_to_minute(start_time) ? 1 : 0;
        }
    }
}
