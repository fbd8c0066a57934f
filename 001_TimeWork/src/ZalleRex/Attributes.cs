using TimeWork;

namespace ZalleRex
{
    /// <summary>The employees' attributes (table attributes: title in its stored form, the employee, its type).</summary>
    public class Attributes
    {
        public int insert_attribute(string title, string employee_id, int type)
        {
            return new MSSQL().DoCommand("INSERT INTO attributes (title, employee_id, type) VALUES (@title, @employee_id, @type)",
                "@title", title, "@employee_id", employee_id, "@type", type);
        }
    }
}
