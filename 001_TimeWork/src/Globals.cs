namespace TimeWork
{
    /// <summary>Values the other version's upgrade steps share.</summary>
    public static partial class Globals
    {
        /// <summary>The first n characters of today's Shamsi date (yyyy/MM/dd): Sh(4) is the year,
        /// the prefix of the projects' tracking codes.</summary>
        public static string Sh(int n)
        {
            string today = fnc.date_shamsi();
            return today.Substring(0, System.Math.Min(n, today.Length));
        }
    }
}
