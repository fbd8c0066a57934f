using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The print preview helpers frm_azan calls: a grid goes to frm_PrintPreview.set_grid.</summary>
    public static class FormatPrintPreview
    {
        /// <summary>The number in Persian digits.</summary>
        public static string AdadPersianGet(ref int number)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in number.ToString())
                b.Append(c >= '0' && c <= '9' ? (char)('\u06F0' + c - '0') : c);
            return b.ToString();
        }

        public static frm_PrintPreview print_preview_form()
        {
            return new frm_PrintPreview();
        }

        public static void printDataGridView(frm_PrintPreview form, DataGridView grid, string top_right1, string top_right2, string top_right3, string center_title1, string center_title2, string footer, bool show_detail)
        {
            form.set_grid(grid, top_right1, top_right2, top_right3, center_title1, center_title2, footer, show_detail);
        }
    }
}

namespace TimeWork.DB_Access.Sql_Server
{
    /// <summary>The database reader frm_azan opens.</summary>
    public class Main_ArazBroker
    {
        public DataTable LoadSql(string sql)
        {
            return new MSSQL().Select(sql);
        }
    }
}
