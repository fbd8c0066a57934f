/*
 * Loads and saves one message definition in tbl_message_new for the message editor. loading
 * returns the message-kind combo, today's date and, for an existing code, the row as JSON with its
 * recipients formatted by gen.get_staffs. save validates the input, then inserts or updates the
 * row. Next it runs make_message_one_row_to_many_rows on the row's code and records each recipient
 * in tbl_message_many, so the row must exist before those two later steps run.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using static TimeWork.wfnc;
using Newtonsoft.Json;


namespace TimeWork
{
    public class page_message_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { new MSSQL().connection_test(); }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading(int code)
        {
            string[] res = new string[3];
            // Slot 2 stays null when code is 0.
            res[0] = gen.combo_kinds("", "msg_kind_all_single");

            if (code != 0)
            {
                DataTable dt = new MSSQL().Select(
                    " select title,count,message_kind_id,dbo.shamsi(start_date) as start_date, " +
                    " dbo.shamsi(end_date) as end_date,reciver_code,comment,enable from tbl_message_new where code =" + code.ToString());


                // Expects code to match a row; Rows[0] throws when the select returns nothing.
                string recivers_formated = gen.get_staffs(dt.Rows[0]["reciver_code"].ToString());
                dt.Rows[0]["reciver_code"] = recivers_formated;

                res[2] = mjsonHelper.convert(dt, "data");
            }

            res[1] = fnc.date_shamsi();
            return res;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, string subject, string recivers, int count, int message_kind_id,
                string sdate, string edate, string enable, string comment)
        {

            string err = "";

            if (!gen.is_in_range_shamsi(sdate, edate, out err))
                return err;

            // A count of 0 is stored as 1.
            if (count == 0)
                count = 1;

            if (comment.Trim() == "")
                return "لطفا توضیحات را بنویسید.";


            // Only the one fixed label maps to 1; any other text, including empty, stores 0.
            if (fix.trim(enable) == "فعال")
                enable = "1";
            else
                enable = "0";


            comment = gen.set_rpl(comment, "'", "" );
            subject = gen.set_rpl(subject, "'", "");
            // Recipients have their single quotes doubled, while comment and subject go through
            // gen.set_rpl with the quote as the text to replace.
            if (recivers != null)
                recivers = recivers.Replace("'", "''");

            MSSQL gdc = new MSSQL();

            string mcode = code.ToString();
            // Code 0 creates a row owned by the current user and takes its new key from
            // insert_get_id; any other code updates that row in place.
            if (code == 0)
            {
                string creator = user.code();

                mcode = gdc.insert_get_id(" insert into tbl_message_new(" +
                "[code_for_create],[title],[count],[message_kind_id],[start_date],[end_date],[comment],[reciver_code],[enable],[login_date],[login_time])" +
                "values(" + creator + ",'" + subject + "'," + count + "," + message_kind_id + ",'" + sdate + "','" + edate + "','" + comment + "','" +
                    recivers + "'," + enable + ",N'" + fnc.date_shamsi() + "','" + tools.get_time() + "')", "code");

            }
            else
                gdc.DoCommand(" update tbl_message_new set count=" + count + ",title=N'" + subject + "',message_kind_id = " + message_kind_id + ",[start_date]= '" + sdate + "', " +
                " [end_date] = '" + edate + "',comment=N'" + comment + "',reciver_code='" + recivers + "',enable=" + enable + " where code = " + mcode);

            gdc.DoCommand(" exec make_message_one_row_to_many_rows " + mcode);

            err = gen.get_staffs(recivers);

            // Unless get_staffs returns that fixed marker text, its result is split on commas and
            // each part is inserted as a one_to_many_code for this message.
            if (err != "تعداد گیرندگان بیشتر از یک فقره")
            {
                string[] lst = err.Split(',');
                for (int i = 0; i < lst.Length; i++)
                    gdc.DoCommand(" insert into tbl_message_many(code,one_to_many_code) values(" + mcode + "," + lst[i] + ")");
            }

            return "save";
        }


    }
}
