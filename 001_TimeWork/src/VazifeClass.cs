namespace TimeWork
{
    /// <summary>The work year the bill pages show (ZalleRex/page-jetton-bill).</summary>
    public static class VazifeClass
    {
        /// <summary>The Persian year of today.</summary>
        public static string Vazife_Year()
        {
            return fnc.date_shamsi().Substring(0, 4);
        }
    }
}
