using System;
using System.Data;

namespace TimeWork
{
    // The database classes that the desktop forms name: each is the
    // program's own database (MSSQL) under the names its forms call.

    public class dscr : MSSQL
    {
        public DataTable select(string sql) { return Select(sql); }
        public int execute(string sql, bool save_log) { return DoCommand(sql, save_log); }
    }

    public class ArazDataBaseAccess : MSSQL
    {
        public DataTable getDataTable(string sql) { return Select(sql); }
        /// <summary>Runs a command; the rows it changed.</summary>
        public int OpDataTable(string sql, bool save_log) { return DoCommand(sql, save_log); }
    }

    public class myQueryBatch : MSSQL
    {
        public DataTable select(string sql) { return Select(sql); }
    }

    public class clData : MSSQL
    {
        public DataTable dt(string sql) { return Select(sql); }
    }

    public partial class database
    {
        MSSQL db;

        public bool connect()
        {
            db = new MSSQL();
            return db.Connect();
        }

        public DataTable select(string sql) { return (db ?? (db = new MSSQL())).Select(sql); }
        public int execute(string sql, bool save_log) { return (db ?? (db = new MSSQL())).DoCommand(sql, save_log); }
        public void close()
        {
            if (db != null) db.Disconnect();
            db = null;
        }
    }
}

namespace TimeWork
{
    public class AllClass : MSSQL
    {
        public DataTable SQL(string sql) { return Select(sql); }
        public int LogExecuteNonQuery(string sql, bool save_log) { return DoCommand(sql, save_log); }
    }

    public static class PERSONNELID
    {
        /// <summary>Lists the rows of sql (or items) in the combo box.</summary>
        public static void SetIndex(CB cb, string sql, object[] items) { cb.fill(sql, items); }
    }
}

namespace TimeWork
{
    public class CDBAccess : MSSQL
    {
        public DataTable get_datatable(string sql) { return Select(sql); }
        public int ExecuteSql(string sql, bool save_log) { return DoCommand(sql, save_log); }
    }

    /// <summary>The queries of the food list form.</summary>
    public static class manger
    {
        /// <summary>Each food item (food_list) with its price and amount (food_price); state 1 is an item out of use.</summary>
        public static string QueryFoodList1
        {
            get { return "select l.fid, l.goods_name, l.state, p.price, p.amount from food_list l left join food_price p on p.fid = l.fid order by l.goods_name"; }
        }
    }
}
