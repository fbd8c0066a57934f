namespace TimeWork
{
    /// <summary>Text helpers of the shift and request pages.</summary>
    public partial class wfnc
    {
        /// <summary>The character of code 38, '&amp;', that parts a posted value.</summary>
        public const char char38 = '&';

        /// <summary>The parts of text between each divider.</summary>
        public static string[] create_partition(string text, char divider)
        {
            return (text ?? "").Split(divider);
        }

        /// <summary>list with item added at its end (items carry their own separator, e.g. "&lt;br/&gt;").</summary>
        public static string push(string list, string item)
        {
            return (list ?? "") + item;
        }

        /// <summary>True when a note was typed (not empty, "null" or "undefined").</summary>
        public static bool has_notes(string notes)
        {
            return !value_is_null(notes);
        }
    }
}
