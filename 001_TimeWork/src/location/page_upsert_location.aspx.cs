namespace TimeWork.location
{
    using System;
    using System.Web.UI;
    using TB;

    public partial class page_upsert_location : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Permission.check("page[" + this.AppRelativeVirtualPath + "]");
        }
    }
}
