/*
 * Loads and saves one config_cost record for the other-request form. load returns the stored row
 * as JSON. save turns the posted name/value pairs into a T-SQL fragment and checks the remark and
 * other_title against the posted and stored values. It then inserts a new record when code is 0,
 * or updates the existing one otherwise.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TimeWork
{
    public partial class page_request_other_new : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {

            JALDALIX.SessionLimit.Limit(this, "../");

        }

        [WebMethod(true)]
        public static string load(int code)
        {

            MSSQL ms = new MSSQL();

            DataTable dt = ms.Select(@"SELECT * from sys_adv.config_cost where code = " + code);

            var ret = JALDALIX.Json.Stringify(dt);

            return ret;

        }

        [WebMethod(true)]
        public static string save(int code, string data)
        {

            string notes = "";

            wfnc.array_struct[] ds_data = wfnc.get_array(data);

            string d2 = "";

            // Stays the literal text "null" unless a config_cost pair arrives. It is later pasted
            // unquoted into the VALUES list, so an untouched value inserts a SQL NULL.
            string other_title = "null";

            for(int a=0; a<ds_data.Length; a++)
            {

                string name = ds_data[a].str1;
                string value = ds_data[a].str2;

                if(name == "no_cost_remark")
                {

                    notes = value;

                    // An empty remark ends the save with an error before anything is written.
                    if (notes == "")
                        return "متن تعطیلی بدون حقوق را بنویسید";

                }
                else if(name == "config_cost")
                {

                    bool false_to_null = value == "false";

                    // Only the string form of the check result is kept in other_title. The
                    // continue then keeps this pair out of the generated assignment list.
                    other_title = Utility.Fud.IsValid(false_to_null, false).ToString();

                    continue;

                }

                d2 += JALDALIX.GenerateTSQL.generate
                (

                    to: new string[]
                    {

                        "str1", "str2", ""

                    }

                    ,
                    from: new string[]
                    {

                        name, value, ""

                    }

                    ,
                    divider: "divider"

                );

            }

            // Trailing spaces and commas left by the last appended fragment are removed, so the
            // text can end a column or SET list.
            d2 = d2.TrimEnd(' ', ',');

            MSSQL ms = new MSSQL();

            string _detail;

            if(wfnc.has_notes(notes))
            {

                _detail = notes;

                if
                (

                    other_title == "null" &&
                    JALDALIX.DataValidation.IsDBNull(wfnc.get_first_value(ms.Select("SELECT other_title FROM sys_adv.config_cost where code = @p1", "@p1", code)), out _detail)

                )

                    return "عنوان سایر تعطیلی را انتخاب کنید";

            }
            else
            {

                // With no remark, the stored config_cost and other_title are read as one
                // '~'-joined string. The part before the first '~' is compared with the same fixed
                // title that the INSERT writes to config_cost.
                _detail = wfnc.get_first_value(ms.Select("SELECT config_cost + '~' + other_title FROM sys_adv.config_cost where code = @p1", "@p1", code));

                if(JALDALIX.DataValidation.IsDBNull(_detail, out _detail))
                {

                    if(_detail.Split('~')[0] == "کارانه")
                    {

                        return "عنوان سایر تعطیلی را انتخاب نمایید";

                    }

                }

            }

            if
                (

                    wfnc.has_notes(notes)
                )
            {

                _detail = notes;

            }

            string detail_table =
string.Format
(

                @"
INSERT INTO sys_adv.config_cost
(
""config_cost"",
""no_cost_remark"",
""other_title""{0}) output INSERTED.code
VALUES
(
'کارانه',
{1},
{2}{3}
)
", wfnc.proparatePar(d2, "\"") , wfnc.has_notes(notes) ? wfnc.proparatePar(notes) : "null" , other_title , d2
);

            // Code 0 means a new record, and the OUTPUT clause returns its generated code.
            // Otherwise the UPDATE is followed by SELECT @p1, so the same read returns the
            // existing code.
            if (code == 0)
            {

                code = fnc.cint(wfnc.get_first_value(ms.Select(detail_table)));

            }
            else
            {

                code = fnc.cint(wfnc.get_first_value(ms.Select(@"UPDATE sys_adv.config_cost SET " + d2 + @"WHERE code = @p1 SELECT @p1;", "@p1", code)));

            }

            ms.Disconnect();

            return "عملیات با موفقیت انجام شد";

        }
    }
}
