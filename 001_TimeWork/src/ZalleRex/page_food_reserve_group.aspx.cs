/*
 * Serves a page for reserving food for a group. Page_Load writes the styles that the generated
 * table uses. The static session-enabled web methods return string arrays to the client: load
 * supplies the initial values and, when editing, the existing group. load_food lists a location's
 * food plan for one date and builds a one-row title table. save validates a request and checks the
 * meal's time window. It rejects conflicting groups and personnel, and on edit it first returns
 * old counts to food_plan and cancels the old detail rows. It then inserts new details, decrements
 * stock and writes one credit row per entry.
 */
using System;
using System.Data;
using System.Web.Services;

using TimeWork;
namespace ZalleRex
{
public class page_food_reserve_group : System.Web.UI.Page
{
    /// <summary>
    /// Writes a style block straight into the response on every request, defining the classes that
    /// load_food's HTML uses.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Write(@"<style type='text/css'>.on_change_field {color:blue !important;}.tb_food_plan_main {border:2px solid red;border-collapse:collapse;background-color:lightpink;}.td_food_plan {padding-right:10px;padding-left:10px;text-align:center;width:50px;}.td_food_plan_header {padding-right:10px;padding-left:10px;text-align:center;}</style>");
    }
	/// <summary>
	/// Returns seven slots, each passed through AttendFunction.fix_string, except that slot 0 is
	/// never set and slot 2 is left empty. Slots 5 and 6 are filled only for a positive code, so
	/// for a new group they stay null.
	/// </summary>
	[WebMethod(EnableSession = true)]
    public static string[] load(int code)
    {
        string[] MyOut = new string[7];
        MyOut[1] = AttendFunction.fix_string(InitializeCalendar.today());
        MyOut[2] = "";//-----add_personel_array
        MyOut[3] = AttendFunction.fix_string(food.fill_food_location(user.access_kind.food));
        MyOut[4] = AttendFunction.fix_string(InitializeCalendar.today(3));//-----minDate
        if (code > 0)//---------ویرایش
        {
            MyOut[5] = AttendFunction.fix_string(food.reserve_group_header(code));
            MyOut[6] = AttendFunction.fix_string(food.reserve_group_detail(code));
        }
        return MyOut;
    }
	/// <summary>
	/// Calls prg_load_food with the location id printed as an int and the date quoted through
	/// sql_text.
	/// </summary>
	[WebMethod(EnableSession = true)]
    public static string[] load_food(int food_location_id, string date)
    {
        string[] MyOut = new string[2];
        MSSQL pbl = new MSSQL();
        string[] pbl_param = new string[5];
        pbl_param[0] = "exec prg_load_food @food_location_id=";
        pbl_param[1] = food_location_id.ToString();
        pbl_param[2] = ",@date='";
        pbl_param[3] = sql_text(date);
        pbl_param[4] = "'";
        DataTable dt = pbl.Select(string.Concat(pbl_param));
        string food_plan_table = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Joins the non-empty plan columns with underscores in a fixed order. For example, an
            // empty morning_plan, lunch "A" and supper "B" give "_A_B", which becomes "A_B" once
            // the leading underscore is dropped, while all-empty columns leave "".
            string clr = "";
            if (Convert.ToString(dt.Rows[i]["morning_plan"]) != "")
            {
                clr = Convert.ToString(dt.Rows[i]["morning_plan"]);
            }
            if (Convert.ToString(dt.Rows[i]["lunch_plan"]) != "")
            {
                clr += "_" + Convert.ToString(dt.Rows[i]["lunch_plan"]);
            }
            if (Convert.ToString(dt.Rows[i]["evening_or_dinner_plan"]) != "")
            {
                clr += "_" + Convert.ToString(dt.Rows[i]["evening_or_dinner_plan"]);
            }
            if (Convert.ToString(dt.Rows[i]["supper_plan"]) != "")
            {
                clr += "_" + Convert.ToString(dt.Rows[i]["supper_plan"]);
            }
            if (Convert.ToString(dt.Rows[i]["before_supper_plan"]) != "")
            {
                clr += "_" + Convert.ToString(dt.Rows[i]["before_supper_plan"]);
            }
            if (Convert.ToString(dt.Rows[i]["germ_foodstuff_plan"]) != "")
            {
                clr += "_" + Convert.ToString(dt.Rows[i]["germ_foodstuff_plan"]);
            }
            if (clr.StartsWith("_"))
            {
                clr = clr.Remove(0, 1);
            }
            // The result set must already contain a td_color column; the DataRow indexer throws
            // for an unknown column.
            dt.Rows[i]["td_color"]=clr;
            // Each plan row adds one cell with its title, so the table has a single right-to-left
            // row.
            food_plan_table += "<td class='td_food_plan'>" + Convert.ToString(dt.Rows[i]["title"]);
        }
        // Slot 0 carries the rows with their td_color values, serialized under the name tbl1.
        MyOut[0] = AttendFunction.fix_string(dt, "tbl1");
        MyOut[1] = AttendFunction.fix_string("<table class='tb_food_plan_main' dir='rtl'><tr>" + food_plan_table + "</tr></table>") ;
        return MyOut;
    }
    [WebMethod(EnableSession = true)]
    public static string[] get_personel_info(string prow)
    {
        return food.get_personel_info(prow);
    }
	/// <summary>
	/// Slot 0 starts as "0" and becomes "2" when entries fail validation, while slot 1 carries the
	/// message. The checks run in order: date format, location, meal, time window, duplicate group,
	/// then the per-entry checks.
	/// </summary>
	[WebMethod(EnableSession = true)]
    public static string[] save(string code,string food_location_id,string date,string meal_id,string detail,string data)
    {
        long price = 0;
        string[] MyOut = new string[5];
        MyOut[0] = "0";
        //-------------------فرمت تاریخ
        if (!fnc.is_date(date))
        {
            //******************خطا
            MyOut[1] = "خطای فرمت تاریخ";//--پیغام را در این متغیر قرار می دهیم
            return MyOut;
        }
        if (food_location_id == "")
        {
            //******************خطا
            MyOut[1] = "مکان سلف سرویس را مشخص نمایید";//--پیغام را در این متغیر قرار می دهیم
            return MyOut;
        }
        if (meal_id == "")
        {
            //******************خطا
            MyOut[1] = "نوع غذا را مشخص نمایید";//--پیغام را در این متغیر قرار می دهیم
            return MyOut;
        }
        //--------------کنترل زمان درخواست و فعال و غیرفعال سازی ثبت
        string server_date = InitializeCalendar.today();
        string server_time = InitializeCalendar.now();
        // due_to_today turns a date and time into an int. serv_date1 is the requested date at time
        // "0" plus the meal's distribution_start, and serv_date2 is the current server moment. For
        // example, 1000+30=1030 against 1000 plus a resere_before_time of 40 gives 1040>=1030, so
        // the request is refused.
        int serve_date1 = InitializeCalendar.due_to_today(date, "0");
        // An unknown meal_id throws KeyNotFoundException from the dictionary lookup.
        cls_food_meal.meal meal1 = cls_food_meal.dic_food_meal[Convert.ToInt32(meal_id)];
        int serv_date1 = serve_date1 + meal1.distribution_start;

        int serv_date2 = InitializeCalendar.due_to_today(server_date, server_time);
        cls_food_meal.meal meal2 = cls_food_meal.dic_food_meal[Convert.ToInt32(meal_id)];
        if (serv_date2 + meal2.resere_before_time >= serv_date1)
        {
            // Users with the food_reserve_admin access object pass the time-window check
            // regardless.
            if(!user.check_access_object("food_reserve_admin"))//----ادمین و کاربر تدارکات همیشه ثبت رزرو فعال باشد
            {
                //******************خطا
                MyOut[1] = "امکان درخواست در این زمان وجود ندارد";//--پیغام را در این متغیر قرار می دهیم
                return MyOut;
            }
        }
        // Each entry's str1 is a kind letter followed by an id, str3 is the food id and str4 the
        // count. str1 must be non-empty because its first character is read.
        wfnc.array_struct[] bb = wfnc.get_array(data);
        MSSQL select_db = new MSSQL();
        string error_list = "";
        string insert_date = InitializeCalendar.today();
        string insert_time = InitializeCalendar.now();
        string list = "";
        // Only "c" entries are collected, so "in (0" + list yields, for example, "in (0,12,15)".
        // The leading 0 keeps the list valid when there are no personnel entries.
        for (int i = 0; i < bb.Length; i++)
        {
            char c = bb[i].str1[0];
            if (c.ToString() == "c")
                list += "," + sql_number(bb[i].str1.Remove(0, 1));
        }
        // Excluding the group's own code lets an edit pass this check; a new group sends code "0",
        // which matches no existing group.
        DataTable d1 = select_db.Select("select code from food_reserve_group where food_location_id=" + sql_number(food_location_id)
                                            + " and date='" + sql_text(date)
                                            + "' and meal_id=" + sql_number(meal_id)
                                            + " and cancel=0 and code<>" + sql_number(code));
        if (d1.Rows.Count > 0)
        {
            MyOut[0] = "در تاریخ " + date + " قبلا درخواست غذای گروهی ثبت و ثبت گردیده";
            return MyOut;
        }
        // Loaded before the edit's cancellation and excluding this group, so saving the same
        // people into their own group is not flagged as a duplicate.
        DataTable reserved_personel = select_db.Select("select personel_code from food_reserve_group_detail where date='" + sql_text(date)
                                            + "' and personel_code in (0" + list
                                            + ") and meal_id=" + sql_number(meal_id)
                                            + " and cancel=0 and food_reserve_group<>" + sql_number(code));
        // Restores the old detail counts to remain_count and cancels those rows. Stock is loaded
        // only afterwards, so the freed quantities count as available.
        if (fnc.cint(code) > 0)//---------ویرایش
        {
            DataTable t3 = select_db.Select("select reserve_count,food_id from food_reserve_group_detail where cancel=0 and food_reserve_group=" + sql_number(code));
            for (int i = 0; i < t3.Rows.Count; i++)
            {
                string count = Convert.ToString(t3.Rows[i]["reserve_count"]);
                string food_id = Convert.ToString(t3.Rows[i]["food_id"]);
                int r = select_db.DoCommand("update food_plan set remain_count=remain_count+" + sql_number(count) + " where code=" + sql_number(food_id), false);
            }
            int r2 = select_db.DoCommand("update food_reserve_group_detail set cancel=1,cancel_user=" + server.get_cur_person_id()
                                    + ",cancel_time='" + insert_time
                                    + "',cancel_date='" + insert_date
                                    + "' where food_reserve_group=" + sql_number(code), false);
        }
        // This in-memory copy is decremented per entry so that several entries for the same food
        // are checked against its combined stock without writing to the database.
        DataTable food_plan = select_db.Select("select code,remain_count,price from food_plan where date='" + sql_text(date) + "' and meal_id=" + sql_number(meal_id));
        int add_count = 0;
        // In this validation pass, a count of 3 and then another 3 against a remain_count of 5
        // leaves 2 after the first entry, and the second fails with the stock message.
        // plan_rows[0] requires the food_id to exist in this day's plan for the meal.
        for (int i = 0; i < bb.Length; i++)
        {
            char c = bb[i].str1[0];
            string kind = c.ToString();
            string prow = bb[i].str1.Remove(0, 1);
            string food_id = bb[i].str3;
            string count = bb[i].str4;
            add_count += fnc.cint(count);
            if (fnc.cint(count) < 0)
            {
                error_list += "," + bb[i].str1 + " (تعداد نامعتبر)";
                continue;
            }
            if (kind == "c")
            {
                if (reserved_personel.Select("personel_code=" + sql_number(prow)).Length != 0)
                {
                    error_list += "," + prow + " (رزرو تکراری)";
                    continue;
                }
            }
            DataRow[] plan_rows = food_plan.Select("code=" + sql_number(food_id));
            if (Convert.ToInt32(plan_rows[0]["remain_count"]) >= fnc.cint(count))
            {
                plan_rows[0]["remain_count"] = Convert.ToInt32(plan_rows[0]["remain_count"]) - fnc.cint(count);
            }
            else
            {
                error_list += "," + bb[i].str1 + " (موجودی کافی نیست)";
            }
        }
        // Undoes the edit preparation by subtracting the restored counts of the cancelled rows and
        // reactivating every detail row of the group. It then returns without inserting anything.
        if (error_list != "")
        {
            MyOut[0] = "2";
            MyOut[1] = error_list.Remove(0, 1);
            DataTable t4 = select_db.Select("select reserve_count,food_id from food_reserve_group_detail where cancel=1 and food_reserve_group=" + sql_number(code));
            for (int i = 0; i < t4.Rows.Count; i++)
            {
                string count = Convert.ToString(t4.Rows[i]["reserve_count"]);
                string food_id = Convert.ToString(t4.Rows[i]["food_id"]);
                int r = select_db.DoCommand("update food_plan set remain_count=remain_count-" + sql_number(count) + " where code=" + sql_number(food_id), false);
            }
            int r3 = select_db.DoCommand("update food_reserve_group_detail set cancel=0,edit_user=" + server.get_cur_person_id()
                                    + ",edit_time='" + insert_time
                                    + "',edit_date='" + insert_date
                                    + "' where food_reserve_group=" + sql_number(code), false);
            return MyOut;
        }
        // Reached only when every entry passed, so add_count is the sum of valid counts.
        if (add_count == 0)
        {
            MyOut[1] = "تعداد غذا را مشخص نمایید";
            return MyOut;
        }
        // A new group's code is replaced with the identity returned by the insert, so the detail
        // rows below link to it.
        if (code == "0" || code == "")
        {
            code = select_db.ExecuteScalar("insert into food_reserve_group(date,insert_user,food_location_id,meal_id,reserve_count,detail,insert_date,insert_time) values('" + sql_text(date)
                                    + "'," + server.get_cur_person_id()
                                    + "," + sql_number(food_location_id)
                                    + "," + sql_number(meal_id)
                                    + "," + add_count.ToString()
                                    + ",'" + sql_text(detail)
                                    + "','" + insert_date
                                    + "','" + insert_time
                                    + "');select @@identity as code", "code", false);
        }
        else
        {
            // Updates the header count and detail, then stamps the edit user and time in a second
            // statement.
            int r4 = select_db.DoCommand("update food_reserve_group set reserve_count=" + add_count.ToString()
                                    + ",detail='" + sql_text(detail)
                                    + "' where code=" + sql_number(code), false);
            int r5 = select_db.DoCommand("update food_reserve_group set edit_user=" + server.get_cur_person_id()
                                    + ",edit_time='" + insert_time
                                    + "',edit_date='" + insert_date
                                    + "' where code=" + sql_number(code), false);
        }
        // For a "c" entry the guest code is set to 0 and for a "g" entry the personnel code is set
        // to 0. Any other letter keeps the same id in both columns.
        for (int i = 0; i < bb.Length; i++)
        {
            char c = bb[i].str1[0];
            string kind = c.ToString();
            string personel_code = bb[i].str1.Remove(0, 1);
            string guest_code = personel_code;
            string food_id = bb[i].str3;
            string count = bb[i].str4;
            if (kind == "c")
            {
                guest_code = "0";
            }
            else if (kind == "g")
            {
                personel_code = "0";
            }
            string detail_code = select_db.ExecuteScalar("insert into food_reserve_group_detail(personel_code,guest_code,food_id,date,meal_id,insert_user,insert_date,insert_time,reserve_count,detail,food_reserve_group) values(" + sql_number(personel_code)
                                    + "," + sql_number(guest_code)
                                    + "," + sql_number(food_id)
                                    + ",'" + sql_text(date)
                                    + "'," + sql_number(meal_id)
                                    + "," + server.get_cur_person_id()
                                    + ",'" + insert_date
                                    + "','" + insert_time
                                    + "'," + sql_number(count)
                                    + ",'" + sql_text(detail)
                                    + "'," + sql_number(code)
                                    + ");select @@identity as id", "id", false);
            // Decrements the stored stock; the in-memory table is used here only for the price.
            int r6 = select_db.DoCommand("update food_plan set remain_count=remain_count-" + sql_number(count) + " where code=" + sql_number(food_id), false);
            DataRow[] plan_rows = food_plan.Select("code=" + sql_number(food_id));
            if (Convert.ToString(plan_rows[0]["price"]) == "")
            {
                plan_rows[0]["price"] = "0";
            }
            // The amount charged is the negated price times the count, for example a price of
            // 50000 with a count of 2 gives -100000. An empty price becomes 0 and is still
            // inserted, while an unparseable price skips the credit row. For guests, personel_code
            // is 0.
            if (long.TryParse(Convert.ToString(plan_rows[0]["price"]), out price))
            {
                if (price != 0L)
                {
                    price = -price * fnc.cint(count);
                }
                int r7 = select_db.DoCommand("insert into personel_credit(personel_code,insert_date,insert_time,amount,food_reserve_group_detail) values(" + sql_number(personel_code)
                                    + ",'" + insert_date
                                    + "','" + insert_time
                                    + "'," + price.ToString()
                                    + "," + sql_number(detail_code)
                                    + ")", false);
            }
        }
        MyOut[1] = "ثبت گردید";
        return MyOut;
    }
    /// <summary>
    /// Doubles single quotes so that the value can sit inside a quoted SQL literal.
    /// </summary>
    private static string sql_text(string value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }
    /// <summary>
    /// Any text that long.TryParse rejects, such as "", null or "12a", becomes "0".
    /// </summary>
    private static string sql_number(string value)
    {
        long number;
        if (long.TryParse(value, out number))
            return number.ToString();
        return "0";
    }
}
}
