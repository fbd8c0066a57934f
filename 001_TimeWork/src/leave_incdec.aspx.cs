/*
 * Serves the leave increase/decrease page through two session-enabled page methods. load sends
 * back a shared lookup table and, for a numeric row id, that record and its date1. save reads a
 * packed field string, checks it, validates the date with cls_check.Date and then hands the values
 * to cls_leave.save_incdec.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.DynamicData;
using System.Web.Services;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Resources;
using System.Linq.Expressions;

namespace TimeWork
{
    public partial class page_leave_incdec : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// data[0] is always filled, and data[1] and data[4] are filled only for a numeric row.
        /// data[2] and data[3] are never set, so they return as null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            string[] data = new string[5];
            MSSQL msSQL = new MSSQL();
            data[0] = cls_helper.ConvertDataTabletoString(cls_request.dt_leave_incdec);
            // Empty, "0" and "new" all mean there is no stored record, so only the lookup table is
            // returned. Any other value must also parse as an int before the query runs.
            if (!row.Equals(""))
            {
                if (!row.Equals("0"))
                {
                    if (!row.Equals("new"))
                    {
                        int row_id;
                        if (int.TryParse(row, out row_id))
                        {
                            DataTable dt = msSQL.select_where(cls_leave.tb_leave_incdec, "row=" + row_id);
                            data[1] = dt.Rows[0]["date1"].ToString();
                            data[4] = cls_helper.ConvertDataTabletoString(dt);
                        }
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// Returns an empty-looking result from save_incdec on success, or a message string as soon
        /// as a check fails.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(int row, string prow, string data)
        {
            string person_guid = "";
            string reference = "";
            string date1 = "";
            string date_out = "";
            // Fields are separated by char 27 and each name is separated from its value by char
            // 26. For example, "reference" + (char)26 + "doc" + (char)27 + "date1" + (char)26 +
            // "x" yields two fields. A field with no char 26 makes data_split1[1] throw.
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
                    case "reference":
                        reference = value;
                        // References longer than 255 characters are cut by cut_rear to 255 before
                        // the empty check.
                        if(reference.Length>255)
                        {
                            reference = cls_tran.cut_rear(reference, 255);
                        }
                        // An empty reference stops the loop at once and returns the message, so
                        // later fields are never read.
                        if (reference.Length == 0)
                        {
                            return "فیلد مستندات را تکمیل نمایید";
                        }
                        break;
                    case "date1":
                        date1 = value;
                        break;
                    case "date_out":
                        date_out = value;
                        break;
                }
            }
            // A new record (row 0) needs a prow, while an existing row may be saved with an empty
            // prow.
            if (prow.Equals("") && row == 0)
            {
                return "زمان کسر/اضافه حضور را انتخاب نمایید";
            }
            string error;
            if (!cls_check.Date(prow, "", person_guid, out error))
            {
                return error;
            }
            // row is passed by ref, so save_incdec may change it, but the updated value is not
            // returned to the caller.
            return cls_leave.save_incdec(ref row, prow, person_guid, reference, date1, date_out);
        }
    }
}
