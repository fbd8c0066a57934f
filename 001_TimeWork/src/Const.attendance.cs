namespace TimeWork
{
    /// <summary>
    /// page_change_time's keys of the posted search ("key,value" items), the values of tblAtt's
    /// Isvalid, the filter of the records moved forward and the page's messages; the program chose them.
    /// </summary>
    public static partial class Const
    {
        public const string SECTION_DATE_F = "sdate";
        public const string SECTION_DATE_T = "edate";
        public const string SECTION_ATT_HOUR2 = "stime";
        public const string SECTION_LEAVE_HOUR2 = "etime";
        public const string SECTION_ATT_HOUR2_A = "valid";
        public const string SECTION_VALID = "1";
        public const string SECTION_INVALID = "0";
        public const string SECTION_ZERO_TIME = "00:00";
        public const string SECTION_MINUS = " AND Isvalid=1";
        public const string ERROR_CHANGE_TIME_2 = "ساعت شروع را به درستی وارد نمایید";
        public const string ERROR_CHANGE_TIME_3 = "ساعت پایان را به درستی وارد نمایید";
        public const string ERROR_CHANGE_TIME_4 = "زمان شروع بعد از زمان پایان است";
        public const string ERROR_CHANGE_TIME_5 = "هیچ ترددی انتخاب نشده است";
        public const string ERROR_CHANGE_TIME_6 = "مقدار تغییر زمان را به درستی وارد نمایید";
    }
}
