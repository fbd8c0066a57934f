namespace TimeWork
{
    public partial class cls_tran
    {
        public const string alert_save = "اطلاعات ذخیره شد";
    }
}
