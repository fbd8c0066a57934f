namespace TimeWork
{
    // page_performance_course_new's helper.
    public static partial class wf
    {
        /// <summary>True when each of the two posted person lists is empty or a comma list of numbers
        /// (person rows); else msg says which is not.</summary>
        public static bool json_param_chk(string list1, string list2, out string msg)
        {
            msg = "";
            foreach (string list in new[] { list1, list2 })
                foreach (string p in (list ?? "").Split(','))
                    if (p.Trim() != "" && p.Trim() != "null" && !wfnc.IsNumber(p.Trim(), false))
                    {
                        msg = "فهرست افراد معتبر نیست";
                        return false;
                    }
            return true;
        }
    }
}
