namespace TimeWork
{
    /// <summary>The rule formula check of page_rull_new.</summary>
    public class Classes
    {
        /// <summary>
        /// True when the parsed formula has the shape page_rull_new.test_formul writes: one or more parts joined by
        /// U+200C, each "condition|name|value" (a group the parser could not take apart has another number of fields).
        /// </summary>
        public bool test(string formula)
        {
            if (string.IsNullOrEmpty(formula))
                return false;
            foreach (string part in formula.Split('\u200C'))
            {
                string[] f = part.Split('|');
                if (f.Length != 3)
                    return false;
            }
            return true;
        }
    }
}
