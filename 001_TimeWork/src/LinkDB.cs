using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TimeWork
{
    public class LinkDB
    {
        private static string date = string.Empty;
        private static string time = string.Empty;

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// ذخیره پیام های ارسالی در بانک اطلاعاتی
        /// </summary>
        public static bool SaveSimpleSms(List<long> smsIDs, List<int> prowList, List<string> mobileNumbers, string message, int uid, byte isQuickSms, string serviceName, string smsNumber, int smsPackageID = 0)
        {
            string query = string.Empty;
            int count = 0;
            int sms_type = 0;
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            for (int i = 0; i < smsIDs.Count; i += 1)
            {
                sms_type = prowList.Count > i ? prowList[i] : 0;
                query = Resources.DB_SaveSms;
                query = string.Format(query, smsIDs[i], sms_type, EscapeSql(mobileNumbers[i]), EscapeSql(message), uid, isQuickSms, smsPackageID, date, time, EscapeSql(serviceName), EscapeSql(smsNumber));
                count += db.DoCommand(query);
            }
            DBHelper.RunTransaction(db);
            return count > 0;
        }

        /// <summary>
        /// ذخیره پیغام های درست شده برای ارسال
        /// </summary>
        public static bool SaveSimpleMessage(List<int> prowList, List<string> destinations, string message, int uid, string sendMethod, string messageSender)
        {
            string query = string.Empty;
            bool r = Utility.GetDateAndTime(out date, out time);
            if (prowList.Count == 0 || destinations.Count == 0)
                return false;
            StringBuilder queryBuilder = new StringBuilder();
            for (int i = 0; i < prowList.Count; i += 1)
            {
                queryBuilder.AppendFormat(Resources.DB_SaveMessage, prowList[i], EscapeSql(destinations[i]), EscapeSql(message), uid, date, time, EscapeSql(sendMethod), EscapeSql(messageSender));
                if (i < (prowList.Count - 1))
                {
                    queryBuilder.Append(Resources.QueryJoin);
                }
            }
            query = queryBuilder.ToString();
            query = string.Concat(Resources.DB_SaveSentMessage, query);
            return DBHelper.GetDatabase().Execute(query) > 0;
        }

        public static bool SaveMultipleSms(List<long> smsIDs, List<int> prowList, List<string> mobileNumbers, List<string> messages, int uid, byte isQuickSms, string serviceName, string smsNumber, int smsPackageID = 0, int packageLogID = 0)
        {
            string query = string.Empty;
            int count = 0;
            int sms_type = 0;
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            for (int i = 0; i < mobileNumbers.Count; i += 1)
            {
                sms_type = prowList.Count > i ? prowList[i] : 0;
                query = Resources.DB_SaveMultipleSms;
                query = string.Format(query, smsIDs[i], sms_type, EscapeSql(mobileNumbers[i]), EscapeSql(messages[i]), uid, isQuickSms, smsPackageID, date, time, EscapeSql(serviceName), EscapeSql(smsNumber), packageLogID);
                count += db.DoCommand(query);
            }
            DBHelper.RunTransaction(db);
            return count > 0;
        }

        /// <summary>
        /// ذخیره پیغام های درست شده برای ارسال چندگانه
        /// </summary>
        public static bool SaveSentMessages(List<int> prowList, List<string> destinations, List<string> messages, int uid, string sendMethod, string messageSender, int messagePackageID = 0, int packageLogID = 0)
        {
            int limit = 1000;
            string query = string.Empty;
            int count = 0;
            int sms_type = 0;
            StringBuilder queryBuilder = null;
            List<string> dest = null;
            List<string> msgs = null;
            List<int> smsType = null;
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            for (int i = 0; i < destinations.Count; i += limit)
            {
                dest = destinations.Skip(i).Take(limit).ToList();
                msgs = messages.Skip(i).Take(limit).ToList();
                smsType = prowList.Skip(i).Take(limit).ToList();
                queryBuilder = new StringBuilder();
                for (int j = 0; j < dest.Count; j += 1)
                {
                    sms_type = smsType.Count > j ? smsType[j] : 0;
                    queryBuilder.AppendFormat(Resources.DB_SaveMessages, 0, sms_type, EscapeSql(dest[j]), EscapeSql(msgs[j]), uid, 0, messagePackageID, date, time, EscapeSql(sendMethod), EscapeSql(messageSender), packageLogID);
                    if (j < (dest.Count - 1))
                        queryBuilder.Append(Resources.QueryJoin);
                }
                query = queryBuilder.ToString();
                query = string.Concat(Resources.DB_SaveSentMessages, query);
                count += db.DoCommand(query);
            }
            DBHelper.RunTransaction(db);
            return count > 0;
        }

        public static bool UpdateDB(Dictionary<long, byte> smsIDs)
        {
            string query = string.Empty;
            int count = 0;
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            foreach (var item in smsIDs)
            {
                query = string.Format(Resources.DB_UpdateSms, item.Key, item.Value);
                count += db.DoCommand(query);
            }
            int res = db.DoCommand(Resources.DB_UpdateRepository);
            DBHelper.RunTransaction(db);
            return count > 0;
        }

        public static List<long> GetLatestUndeliveredIDs()
        {
            string smsTable = Utility.GetDBConnectionSetting(QueryString.DBTableSms);
            List<long> idList = new List<long>();
            string query = Resources.DB_GetLatestUndeliveredSms + smsTable + Resources.DB_GetLatestUndeliveredSms_2;
            DataTable dTable = DBHelper.GetDatabase().GetData(query);
            try
            {
                for (int i = 0; i < dTable.Rows.Count; i += 1)
                {
                    idList.Add(Convert.ToInt64(dTable.Rows[i][Resources.Report_Column_Code]));
                }
            }
            finally
            {
                if (dTable != null)
                    dTable.Dispose();
            }
            return idList;
        }

        public static void EnsureColumnExists(string tableName, string columnName, string columnType)
        {
            MSSQL db = DBHelper.GetDatabase();
            DataTable dtColumns = db.Select(Resources.DB_GetDatabaseDetail + tableName);
            try
            {
                if (!Utility.IsColumnInDataTable(dtColumns.Columns, columnName))
                {
                    string[] columnClause =
                    {
                        Resources.TDM_Table_Alter,
                        tableName,
                        " ADD ",
                        columnName,
                        " ",
                        columnType,
                        " NULL"
                    };
                    int res = db.DoCommand(string.Concat(columnClause));
                }
            }
            finally
            {
                if (dtColumns != null)
                    dtColumns.Dispose();
            }
        }

        public static void FillOptionValues(Dictionary<string, string> optionList)
        {
            if (optionList == null || optionList.Count == 0)
                return;
            string query = null;
            query = Resources.DB_getAdditionalValues + string.Join(",", optionList.Keys);
            query += ")";
            DataTable dt = DBHelper.GetDatabase().GetData(query);
            try
            {
                if (dt == null || dt.Rows == null || dt.Rows.Count == 0)
                    return;
                foreach (DataRow dRow in dt.Rows)
                {
                    query = "_" + dRow[0].ToString();
                    if (optionList.ContainsKey(query))
                        optionList[query] = "_" + dRow[1].ToString();
                }
            }
            finally
            {
                if (dt != null)
                    dt.Dispose();
            }
        }

        public static DataTable GetPersonnelByField(string fieldName)
        {
            DataTable dtResult = null;
            if (fieldName.IsNullOrEmpty())
                return dtResult;
            MSSQL db = DBHelper.GetDatabase();
            DataTable columnNameDT = db.Select(Resources.DB_GetTableColumnNames);
            if (columnNameDT == null || columnNameDT.Columns == null || !Utility.IsColumnInDataTable(columnNameDT.Columns, fieldName))
                return dtResult;
            string[] query =
            {
                Resources.DB_GetColumnValues,
                fieldName,
                Resources.DB_GetPersonnelByField_fieldName,
                fieldName,
                Resources.DB_GetPersonnelByField_fieldName_1
            };
            string sqlQuery = string.Concat(query);
            dtResult = db.Select(sqlQuery);
            return dtResult;
        }

        public static DataRow GetPersonnelByField(string fieldName, string filter)
        {
            DataRow dr = null;
            if (fieldName.IsNullOrEmpty() || filter.IsNullOrEmpty())
                return dr;
            MSSQL db = DBHelper.GetDatabase();
            DataTable columnNameDT = db.Select(Resources.DB_GetTableColumnNames);
            if (columnNameDT == null || columnNameDT.Columns == null || !Utility.IsColumnInDataTable(columnNameDT.Columns, fieldName))
                return dr;
            string[] query =
            {
                Resources.DB_GetColumnValues,
                fieldName,
                Resources.DB_GetPersonnelByField_fieldName_2,
                EscapeSql(filter),
                Resources.DB_Open
            };
            string sqlQuery = string.Concat(query);
            columnNameDT = db.Select(sqlQuery);
            if (columnNameDT != null && columnNameDT.Rows != null && columnNameDT.Rows.Count == 1)
                return columnNameDT.Rows[0];
            return dr;
        }

        /// <summary>
        /// تغییر ساختار جداول البرنامه به روز شده.
        /// این عملیات برای سازگاری نسخه های قدیمی تر با نسخه فعلی نرم افزار انجام می شود.
        /// </summary>
        public static void EnsureDatabaseSchema()
        {
            MSSQL db = DBHelper.GetDatabase();
            int res = db.DoCommand(Resources.DB_GolbalValue_DontShowMessage_sms_log_function + Resources.DB_GolbalValue_DontShowMessage_sms_log_function_1);
            string query = Resources.DB_GolbalValue_DontShowMessage_sms_log_function_5;
            res = db.DoCommand(query);
            res = db.DoCommand(Resources.DB_GolbalValue_DontShowMessage_sms_log_function_16);
        }

        public static void LogMessengerServiceError(int messenger_kind_id, string errMsg)
        {
            if (errMsg.IsNullOrEmpty())
                return;
            if (errMsg.Count() > 1000)
                errMsg = errMsg.Substring(0, 1000);
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            string sql = string.Format(Resources.DB_log_mesenger_service, errMsg.Replace("'", "''"), date, time, messenger_kind_id);
            int res = db.DoCommand(sql);
        }

        public static int SaveTalvevoQuickMessage(List<int> prowList, string message)
        {
            int limit = 1000;
            string query = string.Empty;
            int count = 0;
            StringBuilder queryBuilder = null;
            List<int> smsType = null;
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            for (int i = 0; i < prowList.Count; i += limit)
            {
                smsType = prowList.Skip(i).Take(limit).ToList();
                queryBuilder = new StringBuilder();
                for (int j = 0; j < smsType.Count; j += 1)
                {
                    queryBuilder.AppendFormat(Resources.DB_SaveTalvevoMessage, smsType[j], 0, Resources.SCIM_StatusXX, EscapeSql(message), date, time);
                    if (j < (smsType.Count - 1))
                    {
                        queryBuilder.Append(Resources.QueryJoin);
                    }
                }
                query = queryBuilder.ToString();
                query = string.Concat(Resources.DB_SaveTalvevoMessageQuery, query);
                count += db.DoCommand(query);
            }
            DBHelper.RunTransaction(db);
            return count;
        }

        public static int SaveTalvevoMessages(List<int> prowList, string messenger_package_title, List<string> messages, int messenger_package_id)
        {
            int limit = 1000;
            string query = string.Empty;
            int count = 0;
            StringBuilder queryBuilder = null;
            List<string> msgs = null;
            List<int> smsType = null;
            int loop = Math.Min(prowList.Count, messages.Count);
            bool r = Utility.GetDateAndTime(out date, out time);
            MSSQL db = DBHelper.GetDatabase();
            DBHelper.CheckTransaction(db);
            for (int i = 0; i < loop; i += limit)
            {
                msgs = messages.Skip(i).Take(limit).ToList();
                smsType = prowList.Take(loop).Skip(i).Take(limit).ToList();
                queryBuilder = new StringBuilder();
                for (int j = 0; j < smsType.Count; j += 1)
                {
                    queryBuilder.AppendFormat(Resources.DB_SaveTalvevoMessage, smsType[j], messenger_package_id, EscapeSql(messenger_package_title), EscapeSql(msgs[j]), date, time);
                    if (j < (smsType.Count - 1))
                    {
                        queryBuilder.Append(Resources.QueryJoin);
                    }
                }
                query = queryBuilder.ToString();
                query = string.Concat(Resources.DB_SaveTalvevoMessageQuery, query);
                count += db.DoCommand(query);
            }
            DBHelper.RunTransaction(db);
            return count;
        }
    }
}
