using System;
using System.Net.Http;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.Services;
using Kavenegar;
using System.Web.Script.Serialization;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
        /// <summary>
        /// Inserts one tb_signer_request row per receiver, pairing receiver i with
        /// workflow_nod_id[i], so workflow_nod_id needs at least as many entries as
        /// prow_reciver_next; an empty receiver list inserts nothing.
        /// </summary>
        public void send_to_next_reciver_read_only(string mrow, List<string> prow_reciver_next, List<string> workflow_nod_id, string uid, string level_id)
        {
            MSSQL mssql = new MSSQL();
            for (int i = 0; i < prow_reciver_next.Count; i++)
            {
                // An empty level_id becomes "1" when the receiver has a node id, and it stays "1"
                // for every later row because the parameter itself is changed.
                if (workflow_nod_id[i] != "")
                    if (level_id == "")
                        level_id = "1";
            
                // Every caller value goes through sql_number, so text that is not a whole number
                // is stored as NULL; the current level is always 0, the task is 'SEND', and the
                // date comes from the database server.
                mssql.DoCommand(string.Concat(new string[] {@"
                    insert into tb_signer_request (
                        sgr_mrow
                        , signer_uid
                        , sgr_level_id
                        , sgr_curr_level
                        , sgr_date
                        , sgr_reqid
                        , sgr_puretask
                        ,  workflow_nod_id)

                VALUES(" ,
                              sql_number(mrow) + " , " ,
                              sql_number(prow_reciver_next[i]) + " , " ,
                              "0" + " , " ,
                              sql_number(level_id) + " , " ,
                              "GETDATE()" + " , " ,
                              sql_number(uid) + " , " ,
                              "'SEND'" + " , " ,
                              sql_number(workflow_nod_id[i]) + ")" }));
            }
        }//end send_to_next_reciver_read_only

        /// <summary>
        /// Turns input into an invariant integer literal: " 42 " gives "42", while "4.2", null or
        /// text gives "NULL".
        /// </summary>
        private static string sql_number(string value)
        {
            long number;
            // Values outside the long range fail the parse and also give "NULL".
            if (value != null && long.TryParse(value.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }
    }
}
