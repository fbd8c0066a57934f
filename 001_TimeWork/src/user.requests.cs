namespace TimeWork
{
    public partial class user
    {
        /// <summary>The people (comma list of prow) the signed-in user is given for the kind of access.</summary>
        public static string user_access(access_kind kind)
        {
            return get_access_prow(kind);
        }
    }
}
