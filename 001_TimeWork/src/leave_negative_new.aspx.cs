/*
 * Backs the page that creates or edits negative leave entries. load returns cls_r.record for an
 * existing row. save unpacks the same char 27/char 26 field format and passes the values to
 * cls_leave.negative_save, with no checks of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.DynamicData;
using System.Web.Services;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_leave_negative_new : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// data[0] is never set. For "" or "new", both slots come back null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] data = new string[2];
            if (row.Equals("") || row.Equals("new"))
            {
                return data;
            }
            data[1] = cls_r.record(row);
            return data;
        }
        
        [WebMethod(EnableSession = true)]
        public static string[] save(int row, string prow, string data)
        {
            string person_guid = "";
            string days = "";
            string description = "";
            string type_mission = "";
            // Each field is a name and a value joined by char 26, and fields are joined by char
            // 27. Names not matched by the switch are ignored.
            string[] data_split = data.Split((char)27);
            for (int i = 0; i < data_split.Length; i++)
            {
                string[] data_split1 = data_split[i].Split((char)26);
                string name = cls_tran.replace(data_split1[0], 2, "");
                string value = data_split1[1];
                switch (name)
                {
                    case "person_guid":
                        person_guid = value;
                        break;
                    case "type_mission":
                        type_mission = value;
                        break;
                    case "days":
                        days = value;
                        break;
                    case "description":
                        description = value;
                        break;
                }
            }
            // The array starts as three empty strings, so result[0] always stays "". result[2] is
            // non-null before the Equals call below.
            string[] result = new string[3];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            // result[1] holds the return value of negative_save, and result[2] receives its out
            // message.
            result[1] = cls_leave.negative_save(row, prow, person_guid, type_mission, days, description, out result[2]);
            // When editing an existing row (row > 0), any non-empty message is replaced by the
            // standard cls_tran.alert_save text. New rows keep the message that negative_save
            // produced.
            if (!result[2].Equals("") && row > 0)
            {
                result[2] = cls_tran.alert_save;
            }
            return result;
        }
    }
}
