/*
 * Code-behind for a request entry page whose two static web methods are called from client script.
 * load returns one request row as JSON. save walks the posted name/value pairs and rewrites some
 * values. It also builds a JSON action list and returns early with a status code on missing or
 * duplicate data. It then inserts or updates the NVRequestZ row and registers a workflow action.
 * Results are short status strings: "0" means success and "1" to "4" mark the failure points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FastReport;
using FastReport.Web;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_request_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Keeps the browser's scroll position across postbacks, so the form does not jump to
            // the top after a round trip.
            Page.MaintainScrollPositionOnPostBack = true;
        }

        [WebMethod(EnableSession = true)]
        public static string load(int code)
        {
            // Returns every column of request_dsc for the given request_code, serialized by
            // MSSQL.fn_convert_datatableToJson; an unknown code yields whatever that helper
            // produces for an empty table.
            MSSQL mssql = new MSSQL(); return MSSQL.fn_convert_datatableToJson(mssql.Select("select * from request_dsc where request_code = " + code.ToString(), ""));
        }

        [WebMethod(EnableSession = true)]
        public static string save(int code, string data)
        {
            //0)ok            //1)قبلا تعریف شده                        //2)مشخصات قبلا ثبت شده است

            string pro_code = "";
            // The pairs are parsed once from the incoming data, so reassigning data inside the
            // loop does not change what is iterated.
            wfnc.array_struct[] array = wfnc.get_array(data);
            // Accumulates JSON objects for the action list; they are joined and closed only when
            // list_action is reached, so that pair must come after the ones that add entries.
            string text = "[";
            for (int i = 0; i < array.Length; ++i)
            {
                string name = array[i].str1;
                string value = array[i].str2;
                if (name != null)
                {
                    switch (name)
                    {
                        case "pro_product_code":
                            pro_code = value;
                            if (!wfnc.value_is_null(value))
                            {
                                // A product code for which wfnc.value_is_null reports false stops
                                // the save with "1".
                                return "1";
                            }

                            break;
                        case "urt_code":
                            if (wfnc.fn_assign_equal(name, "urt_code"))
                            {
                                if (wfnc.value_is_null(value))
                                {
                                    // An empty urt_code stops the save with "2"; otherwise its
                                    // value is Base64-decoded and parsed, and items 1, 0 and 2
                                    // become text, id and icon.
                                    return "2";
                                }
                                else
                                {
                                    sgnc.enbase base64_decode = new sgnc.enbase();
                                    wfnc.array_struct[] s_array = wfnc.get_array(base64_decode.Base64Decode(value));
                                    text += "{\"text\" : \"" + s_array[1].str2 + "\",\"id\":\"" + s_array[0].str2 + "\",\"icon\": \"" + s_array[2].str2 + "\"}";
                                    break;
                                }
                            }

                            if (wfnc.fn_assign_equal(name, "unit"))
                            {
                                if (wfnc.value_is_null(value))
                                {
                                    return "2";
                                }
                                else if (value == "0")
                                    text += "{\"text\" : \"تهران\",\"id\":\"0\",\"icon\": \"ستاد\"}";
                                else
                                {
                                    text += "{\"text\" : \"\",\"id\":\"" + value + "\",\"icon\": \"شهرستان\"}";
                                    break;
                                }
                            }
                            else
                            {
                                if (wfnc.fn_assign_equal(name, "ignore_unit"))
                                {
                                    value = "ignore_unit";
                                }
                                break;
                            }

                            // Reached only when the unit branch appended its fixed entry for value
                            // "0"; the packed value then becomes cmd_empty.
                            value = "cmd_empty";
                            break;
                        case "proc_desc":
                            // Single quotes are stripped from the description before it is packed.
                            value = value.Replace("'", "");
                            break;
                        case "proc_statuse":
                            // The first character selects the entry and the rest is its text; for
                            // example "1done" gives text "done" with id "1", and "0late" gives
                            // text "late" with id "0". The value itself is cleared afterwards.
                            if (value.Substring(0, 1) == "1")
                            {
                                text += "{\"text\" : \"" + value.Substring(1, value.Length - 1) + "\", \"id\":\"1\",\"icon\": \"قبول\"}";
                            }
                            else if (value.Substring(0, 1) == "0")
                            {
                                text += "{\"text\" : \"" + value.Substring(1, value.Length - 1) + "\", \"id\":\"0\",\"icon\": \"رد\"}";
                            }
                            value = "";
                            break;
                        case "user_code":
                            value = "";
                            break;
                        case "list_action":
                            // Adjacent fragments are separated with commas; for example "[{a}{b}"
                            // becomes "[{a},{b}", and the closing bracket makes the stored value a
                            // JSON array.
                            text = text.Replace("}{", "},{");
                            value = text + "]";
                            break;
                        default:
                            // Unrecognized names are skipped entirely and are not packed into
                            // data.
                            continue;
                    }
                }

                string[] stringString = { "c_name", "c_equal", "c_pack", "c_value", "c_src", "c_separator" };
                // Sets wfnc.info before packing; the same info is read again by wfnc.dist when the
                // workflow entry is built.
                string[] stringValue = { name, "=", value, "'", "value", "@" }; wfnc.info = stringValue;
                wfnc.fn_amountStringInfo(wfnc.info);
                data = wfnc.fn_pack(stringString);
            }
            MSSQL sql = new MSSQL();
            string query = "";
            if(code == 0)
            {
                // For a new request (code 0), any request of the same customer whose
                // request_statuse is not 2 counts as a duplicate. When editing, the request's own
                // code is excluded.
                query = "select * from request_dsc where cst_code = " + wfnc.fn_pack(wfnc.p_cst_code) + " And request_statuse <> 2 ";
            }
            else
            {
                query = "select * from request_dsc where request_code <> " + code + " and cst_code = " + wfnc.fn_pack(wfnc.p_cst_code) + " And request_statuse <> 2 ";
            }

            DataTable dt3 = sql.Select(query, "");
            if (dt3.Rows.Count > 0)
            {
                return "3";
            }

            string qr = "";
            // Codes 0 and 1 both mean a new record: the next key from GetMaximumCode replaces the
            // {request_code} placeholder. Any other code reuses the given key.
            if (code == 0 || code == 1)
            {
                int max = sql.GetMaximumCode("NVRequestZ", "request_code", "", "", true);
                qr = data.Replace("{request_code}", max.ToString());
            }
            else
            {
                qr = data.Replace("{request_code}", code.ToString());
            }

            qr = wfnc.fn_pack(qr, "'51'", "'2'");
            MSSQL mssql = new MSSQL();

            if (code == 0 || code == 1)
            {
                if(mssql.insert("NVRequestZ", qr) == false)
                {
                    return "4";
                }
            }
            else
            {
                // query_update takes a flat array alternating column name and value, built from
                // the unpacked data.
                List<string> pairs = new List<string>();
                foreach (KeyValuePair<string, string> field in wfnc.fn_unpack(data))
                    pairs.AddRange(new[] { field.Key, field.Value });

                try
                {
                    // A negative result or any exception from the update is reported as "4", as is
                    // a failed insert.
                    if (mssql.query_update("NVRequestZ", pairs.ToArray(), "request_code = " + code) < 0)
                        return "4";
                }
                catch
                {
                    return "4";
                }
            }

            const string liststatus = "[{puk_code : \"25\",puk_name : \"اضافه\",puk_icon : \"arrow-down\"},{puk_code : \"26\",puk_name : \"ویرایش\",puk_icon : \"edit\"}]";

            #region register
            // 25 marks an addition and 26 an edit, matching the puk_code entries in liststatus.
            int action_code = (code == 0 || code == 1) ? 25 : 26;
            wfnc.array_struct[] d = wfnc.dist(wfnc.info);
            object[] obj = new object[32];
            obj[0] = 1;
            obj[1] = "''";
            obj[2] = 26;
            obj[3] = pro_code;
            obj[4] = "''";
            obj[5] = action_code.ToString();
            obj[6] = "''";
            obj[7] = "''";
            obj[8] = 2;
            obj[9] = wfnc.fn_wf_user_code();
            obj[10] = 1;
            // New and edited requests take different items (22 and 21) from the list derived from
            // wfnc.info.
            obj[11] = (code == 0 || code == 1 ? d[22].str2 : d[21].str2);
            obj[12] = liststatus;
            obj[13] = "''";
            obj[14] = "''";
            obj[15] = "''";
            obj[16] = "3";
            obj[17] = "''";
            obj[18] = "''";
            obj[19] = "''";
            obj[20] = "''";
            obj[21] = "''";
            obj[22] = "''";
            obj[23] = "''";
            obj[24] = "''";
            obj[25] = "''";
            obj[26] = "''";
            obj[27] = "''";
            obj[28] = "''";
            obj[29] = "''";
            obj[30] = "''";
            obj[31] = "''";
            // Registration happens only after the insert or update succeeded; before this point,
            // failures return without registering.
            wfnc.fn_register(obj);
            #endregion

            return "0";
        }
    }
}
