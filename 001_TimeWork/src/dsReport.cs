using System.Data;

namespace TimeWork
{
    /// <summary>The report data set the device settings are exported in (export_setting.xml):
    /// ReadXml brings its tables and columns from the file.</summary>
    public partial class dsReport : DataSet
    {
        /// <summary>The device settings read from the file; an empty table when it has none.</summary>
        public DataTable ADDeviceSetting
        {
            get { return Tables.Contains("ADDeviceSetting") ? Tables["ADDeviceSetting"] : new DataTable("ADDeviceSetting"); }
        }
    }
}
