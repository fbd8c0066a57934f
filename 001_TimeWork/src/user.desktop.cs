namespace TimeWork
{
    public partial class user
    {
        /// <summary>The desktop lists' condition on the people this user may see for an access kind:
        /// personnelid among the owners of that access (get_access_prow).</summary>
        public static string Where(access_kind kind)
        {
            return "personnelid in (" + get_access_prow(kind) + ")";
        }

        /// <summary>Where(kind), narrowed to one person when person is given; date and sdate are not
        /// used (the lists put their month in their own condition).</summary>
        public static string Where(string date, string sdate, string person, access_kind kind)
        {
            return Where(kind) + (person == "" ? "" : " and personnelid='" + person.Replace("'", "''") + "'");
        }
    }
}
