/*
 * Returns, to script calls made with session state, the rows recorded for one package id together
 * with a small table of four added rows. The rows are read with a query built from the id. For
 * each row, a status byte picks two texts, which are formatted with the code itself into one
 * column of that row. The changed rows and the table from QueueInfo.FreeOptions are passed
 * together to DatabaseStream.FreeOptions, whose output is the returned string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Script.Serialization;


namespace TimeWork
{
    public partial class PackageResultForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Makes the same call as the other form's page load: ContextType.FreeOptions receives
            // fixed text wrapped around a value taken from this page.
            ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }

        [WebMethod(EnableSession = true)]
        public static string GetSelectedPackageSms(int id)
        {
            // id is an int, so it is placed into the query template without escaping; dt_date
            // receives the matching rows.
            string query1 = PackageLayout.FreeOptions(ContextSerializer.FreeOptions(1493534), (object)id);
            System.Data.DataTable dt_date = DeviceEditor.FreeOptions(MemoryDesigner.FreeOptions(), query1);
            // historyDataTable receives four rows through PathScope.FreeOptions, each given as an
            // object array in column order; the first three pass five values and the last passes
            // four.
            System.Data.DataTable historyDataTable = QueueInfo.FreeOptions();
            System.Data.DataRow smsSuccessSendHosri = PathScope.FreeOptions
            (
                MenuEventArgs.FreeOptions(historyDataTable),
                new object[]
                {
                    ContextSerializer.FreeOptions(1046233),
                    "",
                    ContextSerializer.FreeOptions(1493378),
                    ContextSerializer.FreeOptions(3185),
                    ContextSerializer.FreeOptions(1029605)
                }
            );

            System.Data.DataRow smsLaghv = PathScope.FreeOptions
            (
                MenuEventArgs.FreeOptions(historyDataTable),
                new object[]
                {
                    ContextSerializer.FreeOptions(8610),
                    ContextSerializer.FreeOptions(1493728),
                    ContextSerializer.FreeOptions(25985),
                    ContextSerializer.FreeOptions(3185),
                    ContextSerializer.FreeOptions(1029605)
                }
            );

            System.Data.DataRow smsCharge = PathScope.FreeOptions
            (
                MenuEventArgs.FreeOptions(historyDataTable),
                new object[]
                {
                    ContextSerializer.FreeOptions(58283),
                    ContextSerializer.FreeOptions(1493741),
                    ContextSerializer.FreeOptions(25985),
                    ContextSerializer.FreeOptions(3185),
                    ContextSerializer.FreeOptions(1029605)
                }
            );

            System.Data.DataRow receivedDesc = PathScope.FreeOptions
            (
                MenuEventArgs.FreeOptions(historyDataTable),
                new object[]
                {
                    ContextSerializer.FreeOptions(175127),
                    ContextSerializer.FreeOptions(1493766),
                    ContextSerializer.FreeOptions(1493783),
                    ContextSerializer.FreeOptions(3185)
                }
            );

            // Each row of dt_date is visited once, and the loop bound is read again on every pass.
            int i = QueueContext.FreeOptions(144428);
            while (i < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt_date)))
            {
                // The status column is converted to a byte by QueueService.FreeOptions before the
                // switch.
                byte status_code = QueueService.FreeOptions
                (
                    ConditionDictionary.FreeOptions
                    (
                        OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_date), i),
                        ContextSerializer.FreeOptions(8681)
                    )
                );

                string durstStr = string.Empty;
                string datestr = string.Empty;
                // Codes 0 to 3 each pick a pair of texts; codes 1 and 2 share the first text and
                // differ only in the second, and any other code leaves both empty.
                switch (status_code)
                {
                    case 0:
                        durstStr = ContextSerializer.FreeOptions(1493790);
                        datestr = ContextSerializer.FreeOptions(1493813);
                        break;
                    case 1:
                        durstStr = ContextSerializer.FreeOptions(1043256);
                        datestr = ContextSerializer.FreeOptions(1493828);
                        break;
                    case 2:
                        durstStr = ContextSerializer.FreeOptions(1043256);
                        datestr = ContextSerializer.FreeOptions(1493843);
                        break;
                    case 3:
                        durstStr = ContextSerializer.FreeOptions(1493852);
                        datestr = ContextSerializer.FreeOptions(1493877);
                        break;
                }

                // The formatted text overwrites the row's column under the same key as the first
                // value of the first added row. It includes status_code itself, so an unlisted
                // code such as 7 still shows the number, with two empty texts.
                MenuItemProvider.FreeOptions
                (
                    OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt_date), i),
                    ContextSerializer.FreeOptions(1046233),
                    ToolbarLayout.FreeOptions(ContextSerializer.FreeOptions(1493890), durstStr, datestr, (object)status_code)
                );
                i++;
            }
            // dt is just another reference to dt_date, so the rows changed in the loop are the
            // ones passed on.
            System.Data.DataTable dt = dt_date;

            // Both tables go to DatabaseStream.FreeOptions, and its string is the web method's
            // result.
            return DatabaseStream.FreeOptions(dt,historyDataTable);
        }
    }
}
