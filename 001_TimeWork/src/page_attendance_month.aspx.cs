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
			string[] array = new string[42];
			string text = Convert.ToString(HttpContext.Current.Session["id"]);
			string text3;
			int num;
			functions.getTollar(text, out text, out text3, out num);
			array[2] = text;
			array[3] = text3;
			string text2;
			array[4] = functions.calling_branch(Convert.ToInt32(HttpContext.Current.Session["emp_id"]), out text2);
			array[5] = text2;
			return array;
		}

		[WebMethod]
		public static string[] get_reports(string custom, string sdate, string edate, string prow, string table)
		{
			string[] array = new string[60];
			if (prow == "" || prow == "_")
			{
				array[0] = "true";
				array[1] = "گزارشی انتخاب نشده است";
				return array;
			}
			if (prow.EndsWith("_"))
			{
				prow = prow.Substring(0, prow.Length - 1);
			}
			string text;
			if (custom == "false")
			{
				if (!functions.IsValidPersianDates(sdate, edate, out text))
				{
					array[0] = "true";
					array[1] = text;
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
			function_var.run(prow, sdate, edate, null, function_var.reports_are.no_page_break > 0, function_var.reports_are.rozane > 0, function_var.reports_are.records_per_page > 0);
			array[2] = "false";
			array[3] = decrypt.Encrypt(function_var.dt_mah.Rows.Count.ToString());
			string[] array2 = table.Split(new char[] { '_' });
			string text2 = "";
			for (int j = 0; j < array2.Length; j++)
			{
				string text3 = array2[j];
				switch (text3)
				{
					case "lb_att_status":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_bs":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_bd":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_tab":
						text2 = "ATTENDANCE_Zin_rep.rdlc";
						break;
					case "lb_background_color_primary":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_view_timework":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_msgbox":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_reason_type":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_mission":
						text2 = "ATTENDANCE_mission_rep.rdlc";
						break;
					case "lb_holiday":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_custom_validate_access":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_rep_types":
						text2 = "ATTENDANCE_count_rep.rdlc";
						break;
					case "lb_register_personnel":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_rep_custom":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_sub_rep":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					case "lb_attendance":
						text2 = "ATTENDANCE_Attend_rep.rdlc";
						break;
					default:
						text2 = "ATTENDANCE_" + text3 + ".rdlc";
						break;
				}
				DataRow[] dtr = function_var.dt_sub_rep.Select(text2);
				functions.setReportResources(ref array[8], dtr, array2[j]);
				array[12] = array[12] + dtr.Length.ToString() + "_";
			}
			function_var.dispose();
			return array;
		}
	}
}
