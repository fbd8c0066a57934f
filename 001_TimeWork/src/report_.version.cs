namespace TimeWork
{
    public partial class report_
    {
        public static string version_no = "14.10.30.27047";
    }
}
