/*
 * Backs a monthly attendance report page whose client calls two static web methods and reads
 * results from fixed slots of a returned string array. loading fills slots 2 to 5 with the session
 * user's identity and branch. get_reports checks the report selection and date range, runs a
 * report_ object, and fills slot 3 with the encrypted row count, slot 8 with report resources and
 * slot 12 with per-table match counts. Page_Load only checks the session user's permission.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using TimeWork;
using Newtonsoft.Json;

namespace TimeWork
{
	public partial class page_attendance_month : Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			function_global._checkPermit(Session["id"], "");
		}

		[WebMethod(EnableSession = true)]
		public static string[] loading()
		{
			// Only slots 2 to 5 are set and the rest stay null, so the client must know this slot
			// layout.
			string[] array = new string[42];
			string user_id = Convert.ToString(HttpContext.Current.Session["id"]);
			string user_name;
			int kind;
			// user_id is both input and out target, so slot 2 holds what getTollar returns rather
			// than the raw session value.
			functions.getTollar(user_id, out user_id, out user_name, out kind);
			array[2] = user_id;
			array[3] = user_name;
			string branch_name;
			array[4] = functions.calling_branch(Convert.ToInt32(HttpContext.Current.Session["emp_id"]), out branch_name);
			array[5] = branch_name;
			return array;
		}

		[WebMethod]
		public static string[] get_reports(string custom, string sdate, string edate, string prow, string table)
		{
			string[] array = new string[60];
			// Slot 0 set to "true" flags an error, with the message in slot 1; a lone "_" also
			// counts as no selection.
			if (prow == "" || prow == "_")
			{
				array[0] = "true";
				array[1] = "گزارشی انتخاب نشده است";
				return array;
			}
			// Drops one trailing separator, so "3_7_" becomes "3_7".
			if (prow.EndsWith("_"))
			{
				prow = prow.Substring(0, prow.Length - 1);
			}
			string msg;
			// With custom "false" the dates are Persian date strings to validate; otherwise they
			// are year numbers that getTime turns into date strings, and Convert.ToInt16 throws on
			// non-numeric or out-of-range input.
			if (custom == "false")
			{
				if (!functions.IsValidPersianDates(sdate, edate, out msg))
				{
					array[0] = "true";
					array[1] = msg;
					return array;
				}
			}
			else
			{
				int yy_st = Convert.ToInt16(sdate);
				int yy_en = Convert.ToInt16(edate);
				functions.getTime(yy_st, yy_en, out sdate, out edate);
			}
			report_ function_var = new report_();
			function_var.init();
			// The last three flags are true when the matching reports_are counter is positive.
			function_var.run(prow, sdate, edate, null, function_var.reports_are.no_page_break > 0, function_var.reports_are.rozane > 0, function_var.reports_are.records_per_page > 0);
			array[2] = "false";
			array[3] = decrypt.Encrypt(function_var.dt_mah.Rows.Count.ToString());
			string[] tables = table.Split(new char[] { '_' });
			string report_file = "";
			for (int j = 0; j < tables.Length; j++)
			{
				string table_name = tables[j];
				switch (table_name)
				{
					case "lb_att_status":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_bs":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_bd":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_tab":
						report_file = "ATTENDANCE_Zin_rep.rdlc";
						break;
					case "lb_background_color_primary":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_view_timework":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_msgbox":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_reason_type":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_mission":
						report_file = "ATTENDANCE_mission_rep.rdlc";
						break;
					case "lb_holiday":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_custom_validate_access":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_rep_types":
						report_file = "ATTENDANCE_count_rep.rdlc";
						break;
					case "lb_register_personnel":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_rep_custom":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_sub_rep":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_attendance":
						report_file = "ATTENDANCE_Attend_rep.rdlc";
						break;
					default:
						report_file = "ATTENDANCE_" + table_name + ".rdlc";
						break;
				}
				// The chosen file name is used as the filter expression for dt_sub_rep.Select.
				DataRow[] dtr = function_var.dt_sub_rep.Select(report_file);
				functions.setReportResources(ref array[8], dtr, tables[j]);
				// Counts accumulate with a trailing separator, so matches of 2 and 0 give "2_0_".
				array[12] = array[12] + dtr.Length.ToString() + "_";
			}
			// Disposed only after the loop, since every iteration reads dt_sub_rep.
			function_var.dispose();
			return array;
		}
	}
}
