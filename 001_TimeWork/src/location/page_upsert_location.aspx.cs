namespace TimeWork.location
{
    using System;
    using System.Web.UI;

    public partial class page_upsert_location : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page[" + this.AppRelativeVirtualPath + "]");
        }
    }
}
