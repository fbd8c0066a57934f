namespace TimeWork
{
    /// <summary>
    /// The print preview's codes and texts. The program chose them: the report kinds are the
    /// codes frm_PrintPreview's load_* methods set and LoadReport switches on; the margins are
    /// saved in report_margin (59_desktop.sql), one row per side.
    /// </summary>
    public static partial class program_options
    {
        public const string loadto = "report_day";
        public const string main_loading = "report_grid";
        public const string loadpdf = "report_fish";
        public const string load_term_pay = "report_term_pay";
        public const string load_work_exit = "report_leave_status";
        public const string load_rem = "report_grid_detail";

        /// <summary>The column a grid is grouped by when no other is given: the person's name
        /// column, as frm_Lists groups its detail grid.</summary>
        public const string Func_2 = "نام";

        /// <summary>No file gives the pay slip's footer texts: they are left empty.</summary>
        public const string fish_footer_left = "";
        public const string fish_footer_right = "";

        /// <summary>The access code (in user.access_object) that shows the Design button.</summary>
        public const string sh_export_excel = "sh_export_excel";

        public const string upd_margin = "UPDATE report_margin SET margin = ";
        public const string upd_bottom = " WHERE side = 'bottom'";
        public const string upd_left = " WHERE side = 'left'";
        public const string upd_top = " WHERE side = 'top'";
        public const string upd_right = " WHERE side = 'right'";
    }
}
