namespace TimeWork
{
    public static partial class datetime
    {
        /// <summary>Whether date, a solar date written yyyyMMdd (or yyyy/MM/dd), is a real date.</summary>
        public static bool shamsi_to_en_date(string date)
        {
            string d = fnc.fa_to_en(date ?? "").Trim().Replace("/", "");
            if (d.Length != 8 || !util.validation.is_number(d)) return false;
            return fnc.is_date(d.Substring(0, 4) + "/" + d.Substring(4, 2) + "/" + d.Substring(6, 2));
        }
    }
}
