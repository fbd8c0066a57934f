/*
 * Serves the pro_product table to the page through session-enabled web methods. load lists the
 * rows whose unit is the province code from wfnc.fn_wf_org_ostan_code. save checks posted
 * name/value pairs and inserts or updates one row in that unit, while delete_personel removes a
 * row and then the files tied to it. copy and delete pass the work to wfnc request helpers along
 * with wfnc.sql_unit_pro. Each web method is static and opens its own MSSQL instance, but save
 * relies on the static wfnc.c_struct, which it reads after every call to wfnc.fn_amountStringInfo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Security.Cryptography;

namespace TimeWork
{
    public partial class page_employment : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Restores the scroll offset after a full postback; this is the only work the page
            // does on load.
            Page.MaintainScrollPositionOnPostBack = true;
        }
        [WebMethod(EnableSession = true)]
        public static string load()
        {
            MSSQL sql = new MSSQL();
            // Every row of the province unit is returned as JSON, sorted by unit and then
            // proc_type, with an added empty save column on each row.
            return MSSQL.fn_convert_datatableToJson(sql.Select("select *, '' as save from pro_product where unit = " + wfnc.fn_wf_org_ostan_code() + " order by unit, proc_type", ""));
        }

        [WebMethod(EnableSession = true)]
        public static string load_personel(int code)
        {
            // A zero code means no row is chosen, so an empty string comes back and devision_plan
            // is never looked up.
            if(code == 0)
            {
                return "";
            }

            // The code is passed as text to wfnc.fn_getJsonValue along with the devision_plan key.
            return wfnc.fn_getJsonValue(code.ToString(), "devision_plan");
        }

        [WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            string result;
            MSSQL sql = new MSSQL();
            // fn_send_request_copy reports failure through its return value and the reason through
            // result. A failure with result "x" therefore returns "4x", and success returns
            // wfnc.sql_msg_ok.
            if (!wfnc.fn_send_request_copy(sql, wfnc.sql_unit_pro, wfnc.sql_empty, wfnc.sql_value, name, code, out result))
            {
                return "4" + result;
            }
            return wfnc.sql_msg_ok;
        }

        [WebMethod(EnableSession = true)]
        public static string save(string code, string str)
        {
            //0)ok          //1)اطلاعات نامعتبر  //2)کد تکراری  //3)قبلا زیرپروژه ای برای این پروژه ثبت شده است.

            if(wfnc.value_is_null(str))
            {
                // A null or empty payload is rejected before any parsing.
                return wfnc.sql_msg_invalid_data;
            }

            // Each element pairs a column name in str1 with its value in str2, and that name is
            // used as the column when packing.
            wfnc.array_struct[] obj_array = wfnc.get_array(str);

            string data = "";
            // err gets one character per failed check, in field order. For example,
            // pro_product_code 0 followed by an empty pro_product_name gives "21", and any
            // non-empty err stops the save.
            string err = "";
            string full_name = "[";
            for (int i = 0; i < obj_array.Length; ++i)
            {
                string name = obj_array[i].str1;
                string value = obj_array[i].str2;
                if (name != null)
                {
                    switch (name)
                    {
                        case "pro_product_code":
                            // Code 2 marks a product code that fnc.cint turns into zero or less.
                            if (fnc.cint(value) <= 0)
                            {
                                err += "2";                               
                            }
                            break;
                        case "pro_product_name":
                            // pro_product_name, pro_product_code2, flag_unit, flag_ostan and
                            // flag_bargozar are all required, and an empty value for any of them
                            // adds a 1.
                            if (wfnc.value_is_null(value))
                            {
                                err += "1";
                            }
                            else
                            {
                                full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"" + value + "\",\"id\":\"0\",\"icon\": \"کپی\"}", 2);
                            }
                            break;
                        case "pro_product_code2":
                            if (wfnc.value_is_null(value))
                            {
                                err += "1";
                            }
                            else
                            {
                                full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"" + value + "\",\"id\":\"0\",\"icon\": \"کد\"}", 2);
                            }
                            break;
                        case "flag_unit":
                            if (wfnc.value_is_null(value))
                            {
                                err += "1";
                            }
                            else
                            {
                                if (value == "0")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"در انتظار بررسی\",\"id\":\"0\",\"icon\": \"واحد\"}", 2);
                                else if (value == "1")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"بررسی شده\",\"id\":\"1\",\"icon\": \"واحد\"}", 2);
                                else if (value == "2")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"تصحیح مورد درخواست\",\"id\":\"2\",\"icon\": \"واحد\"}", 2);
                                else if (value == "3")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"عدم تایید مورد درخواست\",\"id\":\"3\",\"icon\": \"واحد\"}", 2);
                                else if (value == "4")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"حذف\",\"id\":\"4\",\"icon\": \"واحد\"}", 2);
                            }
                            break;
                        case "flag_unit_result":
                            // flag_unit_result is optional: an empty value adds no error, and the
                            // field still goes on to packing.
                            if (!wfnc.value_is_null(value))
                            {
                                if (value == "title_output")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"عنوان خروجی\",\"id\":\"0\",\"icon\": \"واحد\"}", 2);
                                else if (value == "format_output")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"قالب خروجی\",\"id\":\"1\",\"icon\": \"واحد\"}", 2);
                                else if (value == "total")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"نامشخص\",\"id\":\"2\",\"icon\": \"واحد\"}", 2);
                            }
                            break;
                        case "flag_ostan":
                            if (wfnc.value_is_null(value))
                            {
                                err += "1";
                            }
                            else
                            {
                                if (value == "0")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"در انتظار بررسی\",\"id\":\"0\",\"icon\": \"استان\"}", 2);
                                else if (value == "1")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"بررسی شده\",\"id\":\"1\",\"icon\": \"استان\"}", 2);
                                else if (value == "2")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"تصحیح مورد درخواست\",\"id\":\"2\",\"icon\": \"استان\"}", 2);
                                else if (value == "3")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"عدم تایید مورد درخواست\",\"id\":\"3\",\"icon\": \"استان\"}", 2);
                            }
                            break;
                        case "flag_bargozar":
                            if (wfnc.value_is_null(value))
                            {
                                err += "1";
                            }
                            else
                            {
                                if (value == "0")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"در انتظار بررسی\",\"id\":\"0\",\"icon\": \"برگزار\"}", 2);
                                else if (value == "1")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"بررسی شده\",\"id\":\"1\",\"icon\": \"برگزار\"}", 2);
                                else if (value == "2")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"تصحیح مورد درخواست\",\"id\":\"2\",\"icon\": \"برگزار\"}", 2);
                                else if (value == "3")
                                    full_name = wfnc.fn_insert_text(full_name, 1, "{\"text\" : \"عدم تایید مورد درخواست\",\"id\":\"3\",\"icon\": \"برگزار\"}", 2);
                            }
                            break;
                        default:
                            // Inside the switch, continue moves on to the next pair, so columns
                            // not listed here are never packed and never reach the database.
                            continue;
                    }
                }

                // Each accepted field is described by its name, an equals sign, its value and the
                // quote, value and @ markers, then handed to fn_amountStringInfo. data is read
                // again from wfnc.c_struct after every call, so fn_pack must come after it.
                string[] info1 = { name, "=", value, "'", "value", "@" };
                wfnc.info = info1;
                wfnc.fn_amountStringInfo(info1);
                data = wfnc.fn_pack(wfnc.c_struct);
            }
            // Errors are returned only after all pairs have been checked, so the caller gets every
            // failure at once and nothing is written.
            if (!wfnc.value_is_null(err))
            {
                return err;
            }

            // the row is the province unit's, the unit that load lists
            wfnc.fn_amountStringInfo(new string[] { "unit", "=", wfnc.fn_wf_org_ostan_code(), "'", "value", "@" });
            // data has to be packed again here, or the unit entry added just above would not reach
            // insertOrUpdate.
            data = wfnc.fn_pack(wfnc.c_struct);

            MSSQL mssql = new MSSQL();
            // An empty or "0" code means a new row, and its code is taken from GetMaximumCode over
            // pro_product_code.
            if (code == "" || code == "0")
            {
                code = wfnc.ConvIntToStr(mssql.GetMaximumCode("pro_product", "pro_product_code"));
            }

            long code_value;
            // The code must parse as a whole number before it goes into the lookup select. A code
            // such as "12a" returns sql_msg_error and leaves the table untouched.
            if (!long.TryParse(code, out code_value))
            {
                return wfnc.sql_msg_error;
            }

            // insertOrUpdate gets the table, the packed columns and a select that finds any
            // existing row with this code.
            if(!mssql.insertOrUpdate("pro_product", data, "select * from pro_product where pro_product_code = " + code)){            //اگر ثبت به مشکل برخورد کرد
                return wfnc.sql_msg_error;
            }
            
            return wfnc.sql_msg_ok;
        }

        [WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // Code 0 returns "1" without calling the delete helper.
            if (code == 0)
            {
                return "1";
            }

            return wfnc.fn_send_request_delete(wfnc.sql_unit_pro, code, wfnc.sql_empty);
        }

        [WebMethod(EnableSession = true)]
        public static string delete_personel(string row)
        {
            // An empty row returns "0", while a non-numeric row, or one that matches no record,
            // returns "1".
            if(wfnc.value_is_null(row))
            {
                return "0";
            }

            long row_code;
            if (!long.TryParse(row, out row_code))
            {
                return "1";
            }

            MSSQL mssql = new MSSQL();
            // Rows are read before the delete so that their request_code values are still there
            // for removing files afterwards.
            DataTable dt = mssql.Select("select * from pro_product where pro_product_code = " + row, "");
            if(dt.Rows.Count == 0)
            {
                dt.Dispose();
                return "1";
            }
            else
            {
                bool err = mssql.DoCommand("delete pro_product where pro_product_code = " + row) >= 0;
                for (int i = 0; i < dt.Rows.Count; ++i)
                {
                    // For each row read above, fn_remove is called with the a_filepath[2] folder,
                    // the row's request_code, and then each of the .pdf and .jpg extensions.
                    wfnc.fn_remove(wfnc.a_filepath[2], dt.Rows[i]["request_code"].ToString(), ".pdf");
                    wfnc.fn_remove(wfnc.a_filepath[2], dt.Rows[i]["request_code"].ToString(), ".jpg");
                }

                dt.Dispose();
                return wfnc.sql_msg_ok;
            }
        }
    }
}
