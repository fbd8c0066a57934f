using System.Data;

namespace TimeWork
{
    // The helpers of the two pages in default.aspx.cs (page_report_workflow, page_payroll_salary_slip_accept_list).

    /// <summary>The page's own log.</summary>
    public static class local
    {
        /// <summary>Logs that the signed-in user opened the page titled title (log_tbl, kind open_page).</summary>
        public static void page_log(string title)
        {
            log.create(user.prow, log.log_kind.open_page, fnc.date_shamsi(), title);
        }
    }

    /// <summary>The lists of the pages' combos.</summary>
    public static class clsList
    {
        /// <summary>The form rows (os_object_row) that condition picks, as [value, text] pairs: os_obj_row_id, title.</summary>
        public static string row(string selected, string condition)
        {
            return cls_libs.js_dropdown_array(new MSSQL().Select("select os_obj_row_id, title from os_object_row " + condition), selected);
        }
    }

    /// <summary>The grids of the pages.</summary>
    public static class db
    {
        /// <summary>A grid's columns, filled by position: name, title, width, align, visible.</summary>
        public static DataTable grid_columns()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "name", "title", "width", "align", "visible" }) dt.Columns.Add(c);
            return dt;
        }

        /// <summary>The grid: its columns and the rows of dt, as one JSON array of the two.</summary>
        public static string dtable(DataTable dt, DataTable columns)
        {
            string json = MSSQL.fn_convert_datatableToJson(columns);
            clsPublic.append_JSON(ref json, dt);
            return json;
        }
    }

    /// <summary>The salary slips.</summary>
    public static class pay
    {
        /// <summary>The months (year, month) that have salary slips, the latest first.</summary>
        public static string load_salary()
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select distinct pay_customized_year, pay_customized_month from SalarySlip order by pay_customized_year desc, pay_customized_month desc"));
        }
    }
}
