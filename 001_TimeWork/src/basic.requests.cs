namespace TimeWork
{
    /// <summary>
    /// The table of request routing and the names of its columns (user_sender_new, user_reciver_new,
    /// user_change_reciver): who sends which requests (request_id, or request_id_read_only to be only seen)
    /// to which receiver at which level. The program chose these names; each column is named as its member.
    /// </summary>
    public static class basic
    {
        public const string tb = "tbl_user_reciver";
        public const string pid = "pid";
        public const string sender = "sender";
        public const string person = "person";
        public const string organ = "organ";
        public const string reciver = "reciver";
        public const string level_id = "level_id";
        public const string org_organ = "org_organ";
        public const string org_personnel = "org_personnel";
        public const string request_id = "request_id";
        public const string request_id_read_only = "request_id_read_only";
        public const string person_taggable = "person_taggable";
        public const string organ_taggable = "organ_taggable";
        public const string tagg = "tagg";
        public const string tagg_id = "tagg_id";
    }

    /// <summary>The people (tbl_person) as the routing pages name them: pid the row, Name the name, emp_code the personnel code.</summary>
    public static class personnel
    {
        public const string tb = "tbl_person";
        public const string pid = "prow";
        public const string Name = "name";
        public const string emp_code = "person_id";
    }
}
