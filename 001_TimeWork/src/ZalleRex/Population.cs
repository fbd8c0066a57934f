using System.Data;
using TimeWork;

namespace ZalleRex
{
    /// <summary>The populations (tblPopulation) employees are grouped in.</summary>
    public class Population
    {
        public DataTable list = new DataTable();

        /// <summary>Reads the populations again from tblPopulation.</summary>
        public void refresh_population()
        {
            list = new MSSQL().Select("SELECT id, name FROM tblPopulation ORDER BY id");
        }
    }
}
