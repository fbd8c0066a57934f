namespace TimeWork
{
    public partial class page_print_preview
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_1;

        protected global::FastReport.Web.WebReport WebReport1;
    }
}
