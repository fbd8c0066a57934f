/*
 * Builds the HTML table of a course's property rows for an AJAX caller. loading reads the course
 * and every course_property row whose fk_course_id or fk_link_course matches it. When view_mode is
 * flat, it lists those rows in query order. Otherwise it lays them out as a tree: rows with
 * fk_parent 0 come first, and add_node recurses to emit each row's descendants right after it.
 * Each row carries its id and time in attributes, and tree rows also carry their nesting level.
 * Edit and delete controls appear only for users with access to efficient_course_edit.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.Services;

namespace TimeWork
{
    public class page_efficient_course_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The access check receives a filter text of the form page='…' built from this page's
            // name.
            functions.check_access("page='" + wfnc.page_name(this) + "'");
        }

        [WebMethod(EnableSession = true)]
        public static string loading(int course_id)
        {
            // A signed-out caller gets an empty string and no table.
            if (!user.signed_in) return "";
            string result = "";
            MSSQL msSQL = new MSSQL();
            DataTable course = msSQL.Select("SELECT * FROM course WHERE code=" + course_id.ToString());
            // Rows reached through fk_link_course share dt with the course's own rows, and the
            // link-icon checks below search only dt.
            DataTable dt = msSQL.Select("SELECT * FROM course_property WHERE fk_course_id='" + course_id.ToString() + "' OR fk_link_course='" + course_id.ToString() + "'");
            result = "<table style='direction:rtl;'>";
            result += "<tr class='header'><th class='topic'></th><th class='time'></th><th class='description'></th><th class='link'></th>";
            // The header gets an edit column under the same check the row code uses, so header and
            // row cell counts match.
            if (user.check_access_object("efficient_course_edit"))
            {
                result += "<th class='edit'></th>";
            }
            result += "</tr>";
            result += "<tbody>";
            // Rows[0] is read directly, so the course must exist; any view_mode other than flat,
            // including empty, selects the tree layout.
            if (fnc.cstr(course.Rows[0]["view_mode"]) == "flat")
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    string code = fnc.cstr(dt.Rows[j]["code"]);
                    string link = fnc.cstr(dt.Rows[j]["fk_link"]);
                    string topic = HttpUtility.HtmlEncode(fnc.cstr(dt.Rows[j]["topic"]));
                    string description = HttpUtility.HtmlEncode(fnc.cstr(dt.Rows[j]["description"]));
                    string name = HttpUtility.HtmlEncode(fnc.cstr(dt.Rows[j]["name"]));
                    // Hours and minutes are joined as stored, without padding: time_h 1 and time_m
                    // 5 give 1:5.
                    string time_view = fnc.cstr(dt.Rows[j]["time_h"]) + ":" + fnc.cstr(dt.Rows[j]["time_m"]);
                    string done_time_view = fnc.cstr(dt.Rows[j]["done_time_h"]) + ":" + fnc.cstr(dt.Rows[j]["done_time_m"]);
                    string swich = fnc.cstr(dt.Rows[j]["swich"]);
                    // Flat rows carry no data-level or data-parent, unlike tree rows.
                    result += "<tr title='" + name + "' data-time='" + time_view + "' id='node_" + code + "'>";
                    result += "<td><b>" + topic + "</b></td>";
                    result += "<td>" + time_view + "</td>";
                    result += "<td>" + description + "</td>";
                    // The fourth cell shows the done time for web rows. Otherwise it shows the
                    // link icon only when fk_link is set and names a code present in dt, so a link
                    // to a row outside the loaded set leaves the cell empty.
                    if (swich == "web")
                    {
                        result += "<td class='done'>" + done_time_view + "</td>";
                    }
                    else if (link == "")
                    {
                        result += "<td></td>";
                    }
                    else if (dt.Select("code='" + link + "'").Length == 0)
                    {
                        result += "<td></td>";
                    }
                    else
                    {
                        result += "<td><img src='CoursePage_files/link.png' alt='' /></td>";
                    }
                    if (user.check_access_object("efficient_course_edit"))
                    {
                        result += "<td><a href='#' class='edit_node'><img src='../../images/edit_small.png' style='width: 16px' alt='ویرایش' /></a><a href='#' class='delete_node'><img src='../../images/delete_small.png' style='width: 16px' alt='حذف' /></a></td>";
                    }
                    result += "</tr>";
                }
            }
            else
            {
                // Tree mode starts from rows with fk_parent 0; a row whose parent chain does not
                // reach such a root is never emitted.
                DataRow[] drs = dt.Select("fk_parent=0");
                // Roots are marked level 0; add_node raises its own copy, so their children are
                // marked 1.
                int level = 0;
                for (int j = 0; j < drs.Length; j++)
                {
                    string code = fnc.cstr(drs[j]["code"]);
                    string link = fnc.cstr(drs[j]["fk_link"]);
                    string topic = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["topic"]));
                    string description = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["description"]));
                    string name = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["name"]));
                    string time_view = fnc.cstr(drs[j]["time_h"]) + ":" + fnc.cstr(drs[j]["time_m"]);
                    string done_time_view = fnc.cstr(drs[j]["done_time_h"]) + ":" + fnc.cstr(drs[j]["done_time_m"]);
                    string swich = fnc.cstr(drs[j]["swich"]);
                    result += "<tr title='" + name + "' data-time='" + time_view + "' id='node_" + code + "' data-level='" + level.ToString() + "'>";
                    result += "<td><b>" + topic + "</b></td>";
                    result += "<td>" + time_view + "</td>";
                    result += "<td>" + description + "</td>";
                    if (swich == "web")
                    {
                        result += "<td class='done'>" + done_time_view + "</td>";
                    }
                    else if (link == "")
                    {
                        result += "<td></td>";
                    }
                    else if (dt.Select("code='" + link + "'").Length == 0)
                    {
                        result += "<td></td>";
                    }
                    else
                    {
                        result += "<td><img src='CoursePage_files/link.png' alt='' /></td>";
                    }
                    if (user.check_access_object("efficient_course_edit"))
                    {
                        result += "<td><a href='#' class='edit_node'><img src='../../images/edit_small.png' style='width: 16px' alt='ویرایش' /></a><a href='#' class='delete_node'><img src='../../images/delete_small.png' style='width: 16px' alt='حذف' /></a></td>";
                    }
                    result += "</tr>";
                    // Each root's descendants are appended directly after the root's own row.
                    result += add_node(code, dt, level);
                }
            }
            result += "</tbody></table>";
            return result;
        }

        /// <summary>
        /// قرار دادن فرزندان در خود گره
        /// </summary>
        /// <param name="parent_id">گره والد که باید فرزندان آن در گره قرار گیرند</param>
        /// <param name="dt">جدول شامل اطلاعات فرزندان</param>
        /// <param name="level">میزان بسط گره های مادر (گره فرزند مرحله بعد بسط می یابد)</param>
        /// <returns>کد استاندارد برای قرار دادن در گره</returns>
        private static string add_node(string parent_id, DataTable dt, int level)
        {
            // Builds rows for the children of parent_id and, recursively, their descendants; it
            // returns empty text when there are none, which ends the recursion.
            string result = "";
            // level is a value parameter, so raising it here leaves the caller's value unchanged
            // for the next sibling.
            level++;
            DataRow[] drs = dt.Select("fk_parent=" + parent_id);
            for (int j = 0; j < drs.Length; j++)
            {
                string code = fnc.cstr(drs[j]["code"]);
                string link = fnc.cstr(drs[j]["fk_link"]);
                string description = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["description"]));
                string name = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["name"]));
                string topic = HttpUtility.HtmlEncode(fnc.cstr(drs[j]["topic"]));
                string time_view = fnc.cstr(drs[j]["time_h"]) + ":" + fnc.cstr(drs[j]["time_m"]);
                string done_time_view = fnc.cstr(drs[j]["done_time_h"]) + ":" + fnc.cstr(drs[j]["done_time_m"]);
                string swich = fnc.cstr(drs[j]["swich"]);
                // Child rows add class child and a data-parent naming the parent's row id, e.g.
                // node_10 for a child of code 10.
                result += "<tr title='" + name + "' class='child' data-time='" + time_view + "' id='node_" + code + "' data-parent='node_" + parent_id + "' data-level='" + level.ToString() + "'>";
                result += "<td><b>" + topic + "</b></td>";
                result += "<td>" + time_view + "</td>";
                result += "<td>" + description + "</td>";
                if (swich == "web")
                {
                    result += "<td class='done'>" + done_time_view + "</td>";
                }
                else if (link == "")
                {
                    result += "<td></td>";
                }
                else if (dt.Select("code='" + link + "'").Length == 0)
                {
                    result += "<td></td>";
                }
                else
                {
                    result += "<td><img src='CoursePage_files/link.png' alt='' /></td>";
                }
                if (user.check_access_object("efficient_course_edit"))
                {
                    result += "<td><a href='#' class='edit_node'><img src='../../images/edit_small.png' style='width: 16px' alt='ویرایش' /></a><a href='#' class='delete_node'><img src='../../images/delete_small.png' style='width: 16px' alt='حذف' /></a></td>";
                }
                // Recursing right after each child's own row gives preorder: for root 10 with
                // children 11 and 13, where 11 has child 12, rows appear as 10, 11, 12, 13.
                result += add_node(code, dt, level);
            }
            return result;
        }
    }
}
