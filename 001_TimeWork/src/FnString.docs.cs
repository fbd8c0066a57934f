namespace TimeWork
{
    /// <summary>The texts of the ZalleRex pages: given as written, or with the Arabic forms of letters and signs in the Persian alphabet.</summary>
    public partial class FnString
    {
        public static string GST(string text)
        {
            return text;
        }

        /// <summary>ي and ك as ی and ک, the comma as the Persian comma.</summary>
        public static string GST_FarsiAlphabit(string text)
        {
            return text == null ? null : text.Replace('ي', 'ی').Replace('ك', 'ک').Replace(',', '،');
        }
    }

    public partial class FnProgram
    {
        /// <summary>The message of a change of count rows.</summary>
        public static string PopupMessage(ref int count)
        {
            return count > 0 ? "عملیات با موفقیت انجام شد" : "رکوردی تغییر نکرد";
        }
    }
}
