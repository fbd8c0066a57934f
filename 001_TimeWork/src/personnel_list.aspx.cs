/*
 * Serves a personnel page whose static web methods can be called from client script with session
 * access, and each returns a string array. One returns a configuration value, one returns a
 * refreshed table row for one staff ID, and one returns a staff record packed into
 * backtick-delimited segments. The record lookup reads STAFF, falls back to OVERTIME for the
 * display name, and adds STAFF_CONTACT fields when a contact row exists. Every ID taken from the
 * client has its single quotes doubled before it is placed in SQL text.
 */
using System;
using System.Data;
using System.DirectoryServices.AccountManagement;
using System.Web.UI;

namespace TimeWork
{
    public partial class page_personnel_list : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            USER_INFO user = new USER_INFO(this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only the first of the three slots is filled, so slots 1 and 2 reach the caller as
            // null.
            string[] result = new string[3];
            result[0] = System.Configuration.ConfigurationManager.AppSettings["data_define_database"];
            return result;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] refresh_tr(string row)
        {
            string[] result = new string[2];
            // A null row becomes empty and quotes are doubled, so O'Neil yields the filter
            // ID='O''Neil'; get_tr receives the STAFF table name, this filter and ID.
            result[0] = user_control.wuc_view_select_person.get_tr("STAFF", "ID='" + (row ?? "").Replace("'", "''") + "'", "ID");
            result[1] = "no_error";
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_personel(string prow)
        {
            // Slot 0 holds the display name, and slots 1 to 3 each hold a group of fields: the
            // first pair is prefixed jit, each later pair krin, and each pair is written as
            // name`value`.
            string[] result = new string[4];
            string safe_prow = (prow ?? "").Replace("'", "''");
            MSSQL dbc = new MSSQL();
            DataTable tb = dbc.Select("select * from STAFF where ID='" + safe_prow + "'");
            string result_temp, status;
            DataTable contact;
            try
            {
                // When STAFF has no row for the ID, Rows[0] throws and control moves to the
                // OVERTIME fallback.
                result[0] = "erad`" + tb.Rows[0]["DISPLAY_NAME"].ToString().Trim();
            }
            catch
            {
                try
                {
                    // If OVERTIME also has no row, slot 0 stays null; only an exception in this
                    // lookup yields krs`.
                    DataTable overtime = dbc.Select("select * from OVERTIME where ID='" + safe_prow + "'");
                    if (overtime.Rows.Count > 0)
                        result[0] = "erad`" + overtime.Rows[0]["DISPLAY_NAME"].ToString().Trim();
                }
                catch
                {
                    result[0] = "krs`";
                }
            }
            // An unknown ID returns once slot 0 is set, leaving slots 1 to 3 null.
            if (tb.Rows.Count == 0)
                return result;
            result_temp = "jitID`" + tb.Rows[0]["ID"].ToString() + "`";
            result_temp = result_temp + "krinNAME_NAME`" + tb.Rows[0]["NAME_NAME"].ToString() + "`";
            result_temp = result_temp + "krinFAMILY`" + tb.Rows[0]["FAMILY"].ToString() + "`";
            result_temp = result_temp + "krinCOMPESTITION`" + tb.Rows[0]["COMPESTITION"].ToString() + "`";
            result_temp = result_temp + "krinPOSITION`" + tb.Rows[0]["POSITION"].ToString() + "`";
            result_temp = result_temp + "krinJOB`" + tb.Rows[0]["JOB"].ToString() + "`";
            result_temp = result_temp + "krinSERVICE`" + tb.Rows[0]["SERVICE"].ToString() + "`";
            result_temp = result_temp + "krinJOB_STATUS`" + tb.Rows[0]["JOB_STATUS"].ToString() + "`";
            result[1] = result_temp;

            result_temp = "jitFATHER_NAME`" + tb.Rows[0]["FATHER_NAME"].ToString() + "`";
            status = tb.Rows[0]["STATUS"].ToString();
            result_temp = result_temp + "krinSTATUS`" + status + "`";
            if (status != "")
            {
                // Makes the path start with a single slash: ~/img/a.png and img/a.png both become
                // /img/a.png, and a value already starting with / is kept.
                if (status.StartsWith("~/"))
                    status = "/" + status.Substring(2);
                else if (!status.StartsWith("/"))
                    status = "/" + status;
                // STATUS_VIEW is emitted only for a non-empty STATUS, after the raw STATUS pair.
                result_temp = result_temp + "krinSTATUS_VIEW`" + status + "`view";
            }
            result_temp = result_temp + "krinFIN`" + tb.Rows[0]["FIN"].ToString() + "`";
            result_temp = result_temp + "krinB_YEAR`" + tb.Rows[0]["B_YEAR"].ToString() + "`";
            result_temp = result_temp + "krinPLACE_OF_BIRTH`" + tb.Rows[0]["PLACE_OF_BIRTH"].ToString() + "`";
            result[2] = result_temp;

            result_temp = "jitSEX`" + tb.Rows[0]["SEX"].ToString() + "`";
            result_temp = result_temp + "krinMARITAL_STATUS`" + tb.Rows[0]["MARITAL_STATUS"].ToString() + "`";
            contact = dbc.Select("select * from STAFF_CONTACT where ID='" + safe_prow + "'");
            // Contact fields are added only when a STAFF_CONTACT row exists; otherwise slot 3
            // holds just SEX and MARITAL_STATUS.
            if (contact.Rows.Count != 0)
            {
                result_temp = result_temp + "krinADDRESS`" + contact.Rows[0]["ADDRESS"].ToString() + "`";
                result_temp = result_temp + "krinKINSHIP`" + contact.Rows[0]["KINSHIP"].ToString() + "`";
                result_temp = result_temp + "krinMOBILE_NUMBER`" + contact.Rows[0]["MOBILE_NUMBER"].ToString() + "`";
                result_temp = result_temp + "krinPHONE_NUMBER_HOME`" + contact.Rows[0]["PHONE_NUMBER_HOME"].ToString() + "`";
            }
            result[3] = result_temp;
            return result;
        }
    }
}
