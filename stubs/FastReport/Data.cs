// Stand-in for FastReport (namespace FastReport.Data): the data sources and connections of a report. They keep
// the tables, commands and connection strings they are given; no query is run.
using System.Collections.Generic;
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase : Base
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A table the report reads: registered from a DataSet, or named by the layout.</summary>
    public class TableDataSource : DataSourceBase
    {
        public DataTable Table { get; set; }
        public string TableName { get; set; } = "";
        public string SelectCommand { get; set; } = "";
    }

    public class DataConnectionBase : Base
    {
        public string ConnectionString { get; set; } = "";
        public List<TableDataSource> Tables { get; } = new List<TableDataSource>();
    }
}
