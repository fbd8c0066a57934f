using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_PrintPreview
    {
        /// <summary>
        /// Prints a grid: stores it and the header texts (top_right2_ and top_right3_ kept in rootId
        /// and captionPosition, as load_report_day does), then opens modally. Grouping stays
        /// offered (by group_by_name); show_detail_ prints the hidden columns too (load_rem),
        /// otherwise the grid as shown (main_loading).
        /// </summary>
        public void set_grid(DataGridView grid_, string top_right1_, string top_right2_, string top_right3_, string center_title1, string center_title2, string footer, bool show_detail_)
        {
            grid = grid_;
            show_detail = show_detail_;
            previousVersion = show_detail_ ? program_options.load_rem : program_options.main_loading;
            set_header(top_right1_, top_right2_, top_right3_, center_title1, center_title2, footer);
            DialogResult result = this.ShowDialog();
        }

        /// <summary>The header and footer texts of a report opened with its own texts.</summary>
        void set_header(string top_right1_, string top_right2_, string top_right3_, string center_title1, string center_title2, string footer)
        {
            top_right1 = top_right1_;
            rootId = top_right2_;
            captionPosition = top_right3_;
            sessionCollection.tb_center_title1.Text = center_title1;
            sessionCollection.tb_center_title2.Text = center_title2;
            sessionCollection.tb_footer_left.Text = footer;
        }
    }
}
