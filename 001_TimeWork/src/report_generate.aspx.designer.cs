namespace TimeWork
{
    public partial class page_report_generate
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
