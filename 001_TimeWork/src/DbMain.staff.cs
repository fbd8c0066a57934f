using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>QuickSmsForm's records: every message sent (text message, bot, mail, reminder) is a row of SMS,
    /// which smsLog lists; the bots' tokens are mySms_tbl settings.</summary>
    public static partial class DbMain
    {
        static string now()
        {
            return fnc.date_shamsi() + " " + tools.get_time();
        }

        static string user_name(int userId)
        {
            DataTable dt = new MSSQL().Select("select user_name from users where user_id = @1", "@1", userId);
            return dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[0][0]);
        }

        /// <summary>One SMS row a text message the gateway took (messageIds[i] to receivers[i], person prows[i]
        /// when given), waiting for its delivery report (ResponseValue Telecommunications).</summary>
        public static bool CreateMainSMSLog(List<long> messageIds, List<int> prows, List<string> receivers, string message, int userId,
            string type, string lineNumber, string senderName, string status)
        {
            MSSQL sql = new MSSQL();
            string name = user_name(userId);
            for (int i = 0; i < messageIds.Count; i++)
                sql.ExceuteQuery("insert into SMS (Type, Status, Content, Receiver, LogDate, LogMessage, ResponseValue, LogerUsername, Username, MessageId, Prow, LineNumber, SenderName) " +
                    "values (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13)",
                    type, status, message, i < receivers.Count ? receivers[i] : "", now(), "", (int)MessageStatus.Telecommunications,
                    name, name, messageIds[i], i < prows.Count ? (object)prows[i] : null, lineNumber, senderName);
            return messageIds.Count > 0;
        }

        /// <summary>One SMS row a message sent by another way (kind: a bot's key, email, alarm) to destinations[i]; no delivery
        /// report comes for these, so it is logged as a finished send (ResponseValue Deliveried).</summary>
        public static bool CreateMessageLog(List<int> prows, List<string> destinations, string message, int userId, string kind, string sender)
        {
            MSSQL sql = new MSSQL();
            string name = user_name(userId);
            for (int i = 0; i < destinations.Count; i++)
                sql.ExceuteQuery("insert into SMS (Type, Status, Content, Receiver, LogDate, LogMessage, ResponseValue, LogerUsername, Username, Prow, SenderName) " +
                    "values (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11)",
                    kind, ConstantConfigs.smsStatusSent, message, destinations[i], now(), "", (int)MessageStatus.Deliveried,
                    name, name, i < prows.Count && prows[i] > 0 ? (object)prows[i] : null, sender);
            return destinations.Count > 0;
        }

        /// <summary>Fills each key's value from the settings in use (mySms_tbl rows with isUse 1).</summary>
        public static void LoadSettings(Dictionary<string, string> settings)
        {
            DataTable dt = new MSSQL().Select("select keyName, keyValue from mySms_tbl where isUse = 1");
            foreach (DataRow r in dt.Rows)
            {
                string key = fnc.cstr(r["keyName"]);
                if (settings.ContainsKey(key)) settings[key] = fnc.cstr(r["keyValue"]);
            }
        }

        /// <summary>The gateway's ids of the text messages still waiting for their delivery report.</summary>
        public static List<long> GetUndeliveredSmsIds()
        {
            DataTable dt = new MSSQL().Select("select MessageId from SMS where Type = @1 and MessageId is not null and ResponseValue = @2",
                "@1", ConstantConfigs.smsMessageType, "@2", (int)MessageStatus.Telecommunications);
            return dt.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt64(r[0])).ToList();
        }

        /// <summary>Writes each message's delivery status (MessageStatus) the gateway reported.</summary>
        public static bool UpdateDeliveryStatus(Dictionary<long, byte> reports)
        {
            MSSQL sql = new MSSQL();
            foreach (var r in reports)
                sql.ExceuteQuery("update SMS set ResponseValue = @1 where MessageId = @2", (int)r.Value, r.Key);
            return reports.Count > 0;
        }
    }
}
