namespace TimeWork
{
    /// <summary>
    /// The caption of a page or of an access kind (page_workgroup_list, page_user_reciver): the program keeps no
    /// table of captions, so a key is its own caption.
    /// </summary>
    public static partial class m
    {
        public static string translate(string key)
        {
            return key;
        }
    }
}
