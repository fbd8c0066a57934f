using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>The other version's DataTable helper that report_.load_exp_condition calls.</summary>
    public class Class1
    {
        /// <summary>The table without its rows whose every field is empty.</summary>
        public DataTable clear_empty_row(DataTable dt)
        {
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
                if (dt.Rows[i].ItemArray.All(v => fnc.IsEmpty(v)))
                    dt.Rows.RemoveAt(i);
            return dt;
        }
    }
}
