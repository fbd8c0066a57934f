namespace TimeWork
{
    /// <summary>The messages of the condition page (no file shows their text; the program chose these).</summary>
    public static class msglog
    {
        public const string badordata = "اطلاعات وارد شده نادرست است";
        public const string save = "با موفقیت ذخیره شد";
    }
}
