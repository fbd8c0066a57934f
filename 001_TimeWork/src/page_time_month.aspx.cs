/*
 * Builds the monthly time sheet for one person. loading returns the work group options. load_time
 * renders one table row per day, with up to twelve clock times, and adds column and per-day total
 * JSON. load_prow re-renders the cells of a single day. htype decides each cell's css classes and
 * title: edited, added, or both. Holidays and week day 6 mark the row "danger". The page redirects
 * to login when the "newer" session value is absent.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_time_month : System.Web.UI.Page
    { 
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["newer"] == null)
        {
            Response.Redirect("login.aspx?src=time_month");
        }

    }   
   
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string[] loading()
    {
        string[] myarray = new string[4];
        myarray[0] = get_workgroup_list();
        return myarray;
    }

    /// <summary>The work groups (tbl_workgroup) as the options of a list.</summary>
    static string get_workgroup_list()
    {
        string first;
        return functions.get_html_select("select id,wg_name from tbl_workgroup", false, false, "", "", "", out first);
    }


    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string[] load_time(int prow, int year, int month)
    {
        
        string begin, end;

        // The day loop below walks from begin to end by string comparison. It stops at the right
        // day only if these date strings sort in calendar order.
        fnc.get_month_range(year, month, out begin, out end);

        // Slot 0 gets the table HTML, slot 1 the column JSON and slot 2 the per-day totals JSON.
        string[] myarray = new string[10];

        MSSQL myssql = new MSSQL();

        string pcode = fnc.cstr(myssql.Select(" select prow from tbl_person where prow=" + prow).Rows[0]["prow"]);


        // No hdeleted filter here, so deleted entries still show as cells, while the totals query
        // below leaves them out.
        System.Data.DataTable dt = myssql.Select(" select hdate,htime,prow,htype,hrow,device,edit_user,edit_date from tbl_history "
                                    +" where hdate>='"+begin+"' and hdate<='"+end+"'" 
                                    + " and prow in (" + pcode + ") ");


        // Each row gives a field name, a caption, a kind and a fourth value, all carried into the
        // column JSON of slot 1.
        System.Data.DataTable dt_columns = fnc.columns_table();
        dt_columns.Rows.Add(new object[] { "hdate", "Date", "text", "1" });
        dt_columns.Rows.Add(new object[] { "htime", "Time", "text", "1" });
        dt_columns.Rows.Add(new object[] { "device", "Device", "text", "1" });
        dt_columns.Rows.Add(new object[] { "edit_user", "User", "number", "1" });
        dt_columns.Rows.Add(new object[] { "pname", "Person", "number", "1" });


        // Sums tottime per date, counting only rows with hdeleted=0.
        System.Data.DataTable dt_total = myssql.Select(" select hdate,sum(tottime) tottime from tbl_history "
                                    + " where hdate>='" + begin + "' and hdate<='" + end + "'"
                                    + " and hdeleted=0 and prow in (" + pcode + ") group by hdate ");


        System.Data.DataTable dt_holiday = myssql.Select(" select hdate from tbl_holiday where hdate>='" + begin + "' and hdate<='" + end + "' ");


        string ret = "";

        ret += "<table class='table table-bordered'>";
        ret += "<thead>";
        ret += "<tr>";
        ret += "<th>Date</th>";
        ret += "<th>Day</th>";
        ret += "<th>1</th>";
        ret += "<th>2</th>";
        ret += "<th>3</th>";
        ret += "<th>4</th>";
        ret += "<th>5</th>";
        ret += "<th>6</th>";
        ret += "<th>7</th>";
        ret += "<th>8</th>";
        ret += "<th>9</th>";
        ret += "<th>10</th>";
        ret += "<th>11</th>";
        ret += "<th>12</th>";
        ret += "</tr>";
        ret += "</thead>";
        ret += "<tbody>";


        for (string day = begin; string.Compare(day, end) <= 0; day = fnc.NextDay(day))
        {
            string t = "";
            // A row is highlighted when its date is in tbl_holiday for the month or get_week_day
            // returns 6.
            if (dt_holiday.Select("hdate='" + day + "'").Length != 0 || fnc.get_week_day(day) == 6)
                t = "danger";

            ret += "<tr prow='" + prow + "' id='" + day + "' class='" + t + "'>";

            ret += "<td>" + day + "</td>";

            ret += "<td>" + utility.get_day_name(day) + "</td>";


            // This day's entries, in htime order, fill the cells from left to right.
            System.Data.DataRow[] rows = dt.Select("hdate='" + day + "'", "htime");

            int i;
            for (i = 0; i < rows.Length; i++)
            {
                // The header has twelve time columns, so a thirteenth entry on one day is not
                // shown.
                if (i >= 12)
                    break;

                string type = fnc.cstr(rows[i]["htype"]);
                string hrow = fnc.cstr(rows[i]["hrow"]);
                string atime = fnc.cstr(rows[i]["htime"]);
                string device = fnc.cstr(rows[i]["device"]);

                // An empty device becomes "manual" for htype "1" and stays empty otherwise. "0"
                // becomes "main". Any other value is kept.
                switch (device.Trim())
                {
                    case "":
                        if (fnc.cstr(rows[i]["htype"]) == "1")
                            device = "manual";
                        else
                            device = "";
                        break;

                    case "0":
                        device = "main";
                        break;
                }

                string title = "";
                string css = "";

                // Types "2" and "3" set hrow to "0", so the cell calls load(0) instead of load
                // with the entry's id. Types "1", "2" and "3" show the editing user and date in
                // the title. Type "-1" shows only the device.
                switch (type)
                {
                    case "-1":
                        title = device;
                        break;

                    case "2":
                        hrow = "0";
                        css += " edited";
                        title = "edited: " + fnc.cstr(rows[i]["edit_user"]) + " " + fnc.cstr(rows[i]["edit_date"]);
                        break;

                    case "1":
                        css += " added";
                        title = "added: " + fnc.cstr(rows[i]["edit_user"]) + " " + fnc.cstr(rows[i]["edit_date"]);
                        break;

                    case "3":
                        hrow = "0";
                        css += " edited";
                        css += " added";
                        title = "edited and added: " + fnc.cstr(rows[i]["edit_user"]) + " " + fnc.cstr(rows[i]["edit_date"]);
                        break;
                }

                ret += "<td class='" + css + "' device='" + device + "' title='" + title + "' onclick='load(" + hrow + ")'>" + atime + "</td>";
            }

            // Pads the row to twelve cells; for example, three entries get nine empty cells.
            for (; i < 12; i++)
                ret += "<td></td>";

            ret += "</tr>";
        }

        myarray[0] = ret;
        myarray[1] = fnc.JsonTable(dt_columns, "");
        fnc.JsonTable(ref myarray[2], dt_total, "");

        return myarray;
    }

  [System.Web.Services.WebMethod(EnableSession = true)]
    public static string load_prow(string date, int prow)
    {
        string myselect = "";
        MSSQL myssql = new MSSQL();

        // Quotes in date are doubled before it goes into the query text; prow is an int.
        System.Data.DataTable dt = myssql.Select(" select hdate,htime,prow,htype,hrow,device,hdeleted from tbl_history where hdate='" + date.Replace("'", "''") + "' and prow=" + prow + " ");

        dt.DefaultView.Sort = "htime";
        // ToTable(true) keeps only distinct rows, in the htime order set on the view.
        dt = dt.DefaultView.ToTable(true);

        myselect += "<td>" + date + "</td>";
        myselect += "<td>" + utility.get_day_name(date) + "</td>";

        // The query already limits to one prow, so this keeps every row. An empty table gives an
        // empty array instead of reading Rows[0].
        System.Data.DataRow[] rows = dt.Rows.Count == 0 ? new System.Data.DataRow[0]
            : dt.Select("prow=" + fnc.cstr(dt.Rows[0]["prow"]));

        // i counts from 1, so each row is read at i - 1 and the padding loop continues up to 12.
        int i = 1;
        while (i <= rows.Length)
        {
            string hrow = fnc.cstr(rows[i - 1]["hrow"]);
            string atime = fnc.cstr(rows[i - 1]["htime"]);
            string device = fnc.cstr(rows[i - 1]["device"]);
            string type = fnc.cstr(rows[i - 1]["htype"]);

            // Added entries, types "1" and "3", always show device "manual", whatever is stored.
            if (type == "1" || type == "3")
                device = "manual";

            string color = "black";
            string empty = " - - ";
            string label = "";
            string css = "";

            if (type != "-1")
            {
                if (type == "2")
                {
                    css += " edited";
                    label = "edited";
                }
                else if (type == "1")
                {
                    css += " added";
                    label = "added";
                }
                else if (type == "3")
                {
                    css += " edited";
                    css += " added";
                    label = "edited and added";
                }
            }

            // A deleted entry stays visible but its span gets the red class.
            if (fnc.cstr(rows[i - 1]["hdeleted"]) == "1")
                color = "red";

            myselect += "<td class='time" + css + "' id='" + hrow + "' device='" + device + "' title='" + device
                + "'><span>" + label + "</span><span class='" + color + "' before='" + empty + "' after='" + empty + "'></span>"
                + atime + "</td>";

            i++;
        }

        for (; i <= 12; i++)
        {
            string empty = " - - ";
            myselect += "<td class='time'>" + empty + "</td>";
        }

        dt.Dispose();

        return myselect;

    }
    }
}
