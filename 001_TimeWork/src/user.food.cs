namespace TimeWork
{
    public partial class user
    {
        /// <summary>The access the food pages of the web ask for (the food tab of dt_access).</summary>
        public static access_kind access_web
        {
            get { return access_kind.food; }
        }
    }
}
