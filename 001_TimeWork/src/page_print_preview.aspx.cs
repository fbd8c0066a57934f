/*
 * Builds a report preview page. Page_Load reads the "type" query parameter and fills one cls_print
 * object through a branch for each known type. Any other type is treated as a report name and
 * passed to cls_FastReport.print_by_name with every query pair appended. After the branches, the
 * report is handed to the WebReport1 control only when pr.Freport is non-null. Any exception is
 * written into the response, shown in Label1 and logged under
 * options.page_error_log_for_FastReports.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_print_preview : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // pr is shared by every branch and read again after them, where its Freport
                // decides whether WebReport1 receives a report.
                cls_print pr = new cls_print();
                string type = Request.QueryString["type"];
                if (type == "world_print")
                {
                    string num_menu = "";
                    string num_submenu = "";
                    string num_item = "";
                    try
                    {
                        num_menu = Request.QueryString["num_menu"];
                        num_submenu = Request.QueryString["num_submenu"];
                        num_item = Request.QueryString["num_item"];
                    }
                    catch
                    {
                    }
                    // QueryString returns null for absent keys, so each value is set to an empty
                    // string before being passed on.
                    if (num_menu == null) num_menu = "";
                    if (num_submenu == null) num_submenu = "";
                    if (num_item == null) num_item = "";

                    pr.Freport = cls_FastReport.get_Freport();
                    // Both tables come from the same menu tree, filtered by different Select
                    // expressions. CopyToDataTable throws InvalidOperationException when a filter
                    // matches no rows, and that lands in the outer catch.
                    DataTable dt_menu = cls_menu.get_items(cls_menu.get_menu()).Select(cls_menu.__subsystem_worldways).CopyToDataTable();
                    DataTable dt_rp = cls_menu.get_items(cls_menu.get_menu()).Select(cls_menu.__subsystem_reports).CopyToDataTable();
                    cls_reports.print_world_ways(pr, dt_rp, dt_menu, num_menu, num_submenu);
                }
                else if (type == "print_complement_to_turniket")
                {
                    pr.Freport = cls_FastReport.get_Freport();
                    string year = Request.QueryString["year"];
                    string month = Request.QueryString["month"];
                    string prow = Request.QueryString["prow"];
                    string kind = Request.QueryString["kind"];
                    int prow_id;
                    // TryParse leaves prow_id at 0 when prow is missing or not numeric, so the
                    // lookup then queries prow=0. An empty result makes Rows[0] throw into the
                    // outer catch.
                    int.TryParse(prow, out prow_id);
                    string department = new MSSQL().Select("select name from departments where prow=" + prow_id.ToString()).Rows[0][0].ToString();
                    bool by_shift = false;
                    // Shift-based membership applies only when kind is shift or shift_day and
                    // w_options.program_shift_by_accept is set. by_shift then goes to the header
                    // builder, and top_center2 states which rule was used.
                    if ((kind == "shift" || kind == "shift_day") && w_options.program_shift_by_accept)
                    {
                        by_shift = true;
                        pr.hf.top_center2 = "[Принадлежность к указанному подразделению определяется однозначно по сменному графику за выбранный день] " + department.Trim();
                    }
                    else
                    {
                        pr.hf.top_center2 = "[В списке отображается полное количество сотрудников учитываемых в данной смене, независимо от того какая у них числиться основная рабочая дата] " + department.Trim();
                    }
                    DataTable dt_fields;
                    // Convert.ToInt32 throws on a missing or non-numeric year or month, unlike the
                    // TryParse used for prow. The header call returns the column layout in
                    // dt_fields, which the print call below consumes.
                    cls_FastReport.get_header_complement_to_turniket_asnwer(Convert.ToInt32(year), Convert.ToInt32(month), prow, "", by_shift, out dt_fields);
                    // The month name is looked up with month - 1, so month=3 passes 2.
                    pr.hf.top_center3 = cls_service.get_month_name(Convert.ToInt32(month) - 1) + " -- order -- " + year;
                    cls_FastReport.print_complement_to_turniket_variant_1(pr, Convert.ToInt32(year), Convert.ToInt32(month), dt_fields, false, false, false);
                }
                else if (type == "print_start_finish")
                {
                }
                else if (type == "print_go_complete")
                {
                    string code = Request.QueryString["code"];
                    // An empty err means success. Any other text is shown in Label1, and the
                    // return skips the WebReport1 hand-off at the end.
                    string err = cls_reports.print_go_complete(pr, code);
                    if (err != "")
                    {
                        Label1.Visible = true;
                        Label1.Text = err;
                        return;
                    }
                }
                else if (type == "print_go_mail")
                {
                    string year = Request.QueryString["year"];
                    string month = Request.QueryString["month"];
                    // The current user and user id come from cls_service. year and month are
                    // passed on as unparsed strings.
                    cls_reports.print_go_mail(pr, "mail", cls_service.get_user(), cls_service.get_user_id(), year, month, false);
                }
                else if (type == "print_service_from_world_ways")
                {
                    // Single quotes are stripped before these values are joined into the parameter
                    // string. A missing key makes Replace throw, which the outer catch handles.
                    string name = Request.QueryString["name"].Replace("'", "");
                    string date_from = Request.QueryString["date_from"].Replace("'", "");
                    string date_to = Request.QueryString["date_to"].Replace("'", "");
                    string err;
                    // On failure the message arrives through err and is written into the page.
                    // Execution still continues to the Freport check.
                    if (!cls_FastReport.print_by_name(pr, name, "&name_org=" + options.name_org + "&date_from=" + date_from + "&date_to=" + date_to, false, out err))
                    {
                        Response.Write("<p>" + err + "</p>");
                    }
                }
                else
                {
                    string parameters = "&name_org=" + options.name_org;
                    string err;
                    int i = 0;
                    // Every query pair, type included, is appended after name_org. For
                    // ?type=r1&a=5 the result is &name_org=<org>&type=r1&a=5, and the whole type
                    // value is also used as the report name.
                    while (i < Request.QueryString.Count)
                    {
                        parameters = parameters + "&" + Request.QueryString.AllKeys[i] + "=" + Request.QueryString[Request.QueryString.AllKeys[i]].ToString();
                        i += 1;
                    }
                    if (!cls_FastReport.print_by_name(pr, type, parameters, false, out err))
                    {
                        Response.Write("<p>" + err + "</p>");
                    }
                }

                // If neither the branch nor the helpers it called assigned Freport, WebReport1 is
                // left untouched.
                if (pr.Freport != null)
                {
                    cls_FastReport.clear_report(WebReport1, pr.Freport);
                }
            }
            catch (Exception ex)
            {
                // The same exception description is written three ways: into the response, into
                // the FastReports error log, and into Label1.
                Response.Write("<p>" + cls_service.get_desc_by_exception(ex) + "</p>");
                cls_service.ErrorInSql(options.page_error_log_for_FastReports, cls_service.get_desc_by_exception(ex));
                Label1.Visible = true;
                Label1.Text = cls_service.get_desc_by_exception(ex);
            }
        }
    }
}
