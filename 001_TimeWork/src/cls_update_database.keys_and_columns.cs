using System.Linq;


using System.Data;


using System.Web;
namespace TimeWork
{
    /// <summary>
    /// Schema and data upgrade steps run at program start against the SQL Server database through
    /// MSSQL.
    /// </summary>
    partial class cls_update_database
    {
        /// <summary>
        /// Applies the whole upgrade once. The foreign key check at the top keeps later starts from
        /// repeating it. Most steps are single helper calls, and the later blocks apply only when
        /// their probe table is empty or missing.
        /// </summary>
        private static void run01()
        {
            // A single MSSQL instance carries out every step in this method.
            MSSQL MA = new MSSQL();
            // The foreign key checked here is FK_sh_process_sh_userroll2_rid_id, added below. If it
            // exists, this upgrade counts as already applied and nothing below runs. If a run stops
            // after that key is added, the steps after it are not retried on the next start, so
            // moving steps above or below it changes which ones get a second chance.
            if (System.Convert.ToInt32(MA.ExecuteScalar(string.Format(@"
select count(*) 
from sys.foreign_keys 
where
 name='FK_sh_process_sh_userroll2_rid_id'
"))) > 0)
                return;
            //----
            MA.DoCommand(@"
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[sh_process_input]') AND name = N'INCLUDE_CalledProc')
CREATE NONCLUSTERED INDEX [INCLUDE_CalledProc] ON [dbo].[sh_process_input]
(
	[status] ASC
)
INCLUDE ( 	[CalledProc]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
");
            MA.DoCommand(@"
IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[emp_profile_current]') AND name = N'emp_profile_current_dep_Is_Raeis_Emp')
CREATE NONCLUSTERED INDEX [emp_profile_current_dep_Is_Raeis_Emp] ON [dbo].[emp_profile_current]
(
	[dep_Is_Raeis] ASC
)
INCLUDE ( 	[PerCo],
	[Emp]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
");
          
            // Adds the foreign keys before the column changes that follow.
            MA.add_FK("FK_sh_E_workflow_sh_process_input_pr_id_id", "sh_E_workflow", "sh_process_input", "pr_id", "id");
            // This key is the marker that the guard at the top looks for.
            MA.add_FK("FK_sh_process_sh_userroll2_rid_id", "sh_process", "sh_userroll2", "rid", "id");
            MA.add_column("Android_Order_Item_Temp", "AdditionToken", "int");

            MA.add_column("mv_att_self_items", "date_let", "datetime");
            MA.add_column("mv_att_self_items", "time_let", "int");

            MA.add_column("mv_att_log_ex", "date_let", "datetime");
            MA.add_column("mv_att_log_ex", "time_let", "int");
            MA.add_column("mv_att_log_ex", "rec_str", "xml");
            MA.add_column("mv_att_log_ex", "risk_number", "float");
            MA.add_column("mv_att_log_ex", "risk_number_arr", "xml");
            MA.add_column("mv_att_log_ex", "risk_number_max", "float");
            MA.add_column("mv_att_log_ex", "crimes", "ntext");
            MA.add_column("mv_att_log_ex", "image_path", "nvarchar(350)");
            MA.add_column("mv_att_log_ex", "metadata", "ntext");

            MA.add_column("device_testcom_temp", "date_let", "datetime");
            MA.add_column("device_testcom_temp", "time_let", "int");
            MA.add_column("device_testcom_temp", "factor", "ntext");

            MA.add_column("mv_att_log_1", "date_let", "datetime");
            MA.add_column("mv_att_log_1", "time_let", "int");

            MA.add_column("mv_payment_items_comps", "time_in_min", "int");
            MA.add_column("mv_payment_items_comps", "custom_formula_id", "int");
            MA.add_column("mv_att_payment_temp", "custom_formula_id", "int");
            MA.add_column("mv_att_payment_temp", "custom_formula_date", "datetime");
            MA.add_column("mv_att_payment_temp", "custom_formula_type", "int");

            MA.add_column("device_control_camera", "push_notification", "bit");
            MA.add_column("device_control_camera", "ftp_path", "nvarchar(500)");
            MA.add_column("device_control_camera", "use_camera", "bit");
            MA.add_column("device_control_camera", "MinThresholdPixel", "int");
            MA.add_column("device_control_camera", "MaxThresholdPixel", "int");
            MA.add_column("device_control_camera", "ddid", "nvarchar(350)");


            MA.add_column("mv_payment_request", "can_extra", "bit");

            MA.add_column("mv_codes_extra_time", "registered_by_cortex", "bit");

            MA.add_column("exc_requests", "days_backup", "int");
            MA.add_column("exc_requests", "remained_days_backup", "int");

            MA.add_column("mv_codes_holidays", "update_day_detail", "bit");

            MA.add_column("mv_codes_workflow", "customized_shift_request", "bit");
            MA.add_column("mv_codes_workflow", "date_from", "int");
            MA.add_column("mv_codes_workflow", "date_to", "int");

            MA.add_column("mv_codes_workflow", "customized_shift_request", "bit");
            MA.add_column("mv_codes_workflow", "date_from", "int");
            MA.add_column("mv_codes_workflow", "date_to", "int");


            MA.add_column("mv_codes_workflow", "max_fee", "int");
            MA.add_column("mv_codes_workflow", "min_cinfee", "int");

            MA.add_column("mv_shift_work_request", "wfid", "int");

            MA.add_column("CallWCFSettings", "WCFUrl", "nvarchar(350)");
            MA.add_column("CallWCFSettings", "UserName", "nvarchar(350)");
            MA.add_column("CallWCFSettings", "UserPass", "nvarchar(350)");
            MA.add_FK("fk_URMS_Timework_archive_tmp_id", "URMS_Timework_archive_tmp", "Android_Arhive_temp", "fk_id", "id");
            MA.add_FK("fk_URMS_Timework_archive_tmp_id2", "URMS_Timework_archive_tmp", "Android_Order_Item_Temp", "fk_id2", "id");
            MA.add_column("OtaghdariConfig", "UseSalesInformationAnswer", "bit");
            MA.add_column("OtaghdariConfig", "UseMarketingInformationAnswer", "bit");
            MA.add_column("OtaghdariConfig", "UseStorageInformationAnswer", "bit");
            MA.add_column("OtaghdariConfig", "UseDocumentsInformationAnswer", "bit");

            // These four remaps run in order and each sees the previous one's result. Step one
            // sets a row with no error and a null or non-positive state to 1. Step two then moves
            // every state 1 without an error to 2, including the rows step one just set. For
            // example, error_id null and state null ends as 2, while error_id set ends as 3.
            // flag=0 runs last, so it overrides all of them and leaves 0.
            MA.update_value("mv_staff_order_log", "State", 1,"error_id is Null and (state is null or state<=0)");
            MA.update_value("mv_staff_order_log", "State", 2, "error_id is Null and state=1");
            MA.update_value("mv_staff_order_log", "State", 3, "error_id is not Null ");
            MA.update_value("mv_staff_order_log", "State", 0, "flag=0");
            // The condition "1=1" matches every row, so PCode is cleared across the whole table.
            MA.update_value("MinistryOfJusticeSalaryLetter", "PCode", null, "1=1");



            // No condition is passed to these updates, unlike the update_value calls above.
            MA.update_value("mv_payment_items_comps", "custom_formula_id", null);
            MA.update_value("mv_payment_items_comps", "time_in_min", null);
            MA.update_value("CallWCFLog", "result", "unknown error");

            MA.add_column("CallWCFLog", "request_type", "int");
            MA.add_column("CallWCFLog", "form_name", "int");

            MA.add_column("WebServiceLog", "request_type", "int");

            // This call passes two extra arguments, null and "result".
            MA.add_column("WebServiceLog", "error_status", "ntext", null, "result");
            MA.add_column("WebServiceLog", "wsurl", "nvarchar(3000)");

            // This column is added before the update below writes 0 into it, because the update
            // needs the column to exist.
            MA.add_column("mv_codes_schema", "is_out_of_date_flag12", "bit");

            MA.add_column("mv_att_payment_MSTemp", "points", "float");
            MA.add_column("mv_att_payment_MSTemp", "workedhourpoint", "float");
            MA.add_column("mv_att_payment_MSTemp", "workeddaysint", "int");
            // Passes "new_KolArzesh" as the extra argument; the next line does the same with
            // "new_Gheymat".
            MA.add_column("Customer_OfflineQuestion_UFlote", "new_KolArzesh_till_date", "float", null, "new_KolArzesh");
            MA.add_column("Customer_OfflineQuestion_UFlote", "new_Gheymat_till_date", "float", null, "new_Gheymat");
            // Sets the new flag to 0 for existing rows. No condition is passed.
            MA.update_value("mv_codes_schema", "is_out_of_date_flag12", 0);
            MA.update_value("mv_att_self_items", "time_let", null);

            MA.update_value("mv_att_log_ex", "time_let", null);
            MA.update_value("mv_att_log_ex", "time_let", null);
            MA.update_value("device_testcom_temp", "time_let", null);
            MA.update_value("mv_att_log_1", "time_let", null);



            // These fill only the null cells with 0 and leave values that are already set as they
            // are. The value is passed as the string "0".
            MA.update_value("device_control_output", "workeddaysint", "0", "workeddaysint is null");
            MA.update_value("device_control_output", "workeddaysadd", "0", "workeddaysadd is null");
            MA.update_value("device_control_output", "points", "0", "points is null");
            MA.update_value("device_control_output", "workedhourpoint", "0", "workedhourpoint is null");

            // Marks a row as sent only when workeddaysint is already filled.
            MA.update_value("device_control_output_Temp", "sent", "1", "workeddaysint is not null");


            // Same pattern as above: only null factor values become "0".
            MA.update_value("device_testcom_temp", "factor", "0", "factor is null");
            try
            {
                // This probe and the ones below work the same way. The block runs when the probe
                // table has no rows, when ExecuteQuery returns null, or when the query throws, for
                // example because the table does not exist. When the probe table holds rows, the
                // block is skipped entirely.
                DataTable Dt = MA.Select("select top 1 * from ReportWrapper");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    // The catch branch repeats this block so a missing probe table gets the same
                    // changes as an empty one.
                    MA.add_column("mv_att_payment_MSTemp", "rec_flag", "int", null, "flag");

                    MA.add_column("customer_Actions", "cus_Form_id", "int", null);
                }
            }
            catch
            {
                MA.add_column("mv_att_payment_MSTemp", "rec_flag", "int", null, "flag");

                MA.add_column("customer_Actions", "cus_Form_id", "int", null);
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_pre_count_view");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("mv_codes_MarriyageRelative", "FkEmpCode");
                }
            }
            catch
            {
                MA.Drop_Column("mv_codes_MarriyageRelative", "FkEmpCode");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_add_order_item");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("mv_codes_MarriyageRelative", "IsMotalleqe");
                }
            }
            catch
            {
                MA.Drop_Column("mv_codes_MarriyageRelative", "IsMotalleqe");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_account_rahgiry");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("CustomerAttempRahGiry", "Salary");
                    MA.Drop_Column("CustomerAttemptRahgiry", "current_user_id");
                    MA.Drop_Column("CustomerAttemptRahgiry", "current_state");
                }
            }
            catch
            {
                MA.Drop_Column("CustomerAttempRahGiry", "Salary");
                MA.Drop_Column("CustomerAttemptRahgiry", "current_user_id");
                MA.Drop_Column("CustomerAttemptRahgiry", "current_state");
            }


            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_use_holiday");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("mv_codes_holiday_list", "is_movadder");
                }
            }
            catch
            {
                MA.Drop_Column("mv_codes_holiday_list", "is_movadder");
            }
            try
            {
                // This probe reads the table it changes. The column is dropped only while the
                // table is empty. If the query throws, nothing is done.
                DataTable Dt = MA.Select("select top 1 * from site_codes_product_item");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("site_codes_product_item", "btn_id");
                }
            }
            catch
            {
            }
            try
            {
                // The site_News probe also decides the drop from site_codes_product_item below, so
                // both changes depend on site_News alone.
                DataTable Dt = MA.Select("select top 1 * from site_News");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.add_column("site_News", "emp_header", "nvarchar(150)");

                    MA.Drop_Column("site_codes_product_item", "reserved_int15");
                }
            }
            catch
            {
                MA.add_column("site_News", "emp_header", "nvarchar(150)");

                MA.Drop_Column("site_codes_product_item", "reserved_int15");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from site_codes_personnelsepidar");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.Drop_Column("site_codes_personnelsepidar", "IsReadOnly");
                }
            }
            catch
            {
                MA.Drop_Column("site_codes_personnelsepidar", "IsReadOnly");
            }
            try
            {
                // The site_Maqalat columns are added here only when site_codes_Languages is empty
                // or missing.
                DataTable Dt = MA.Select("select top 1 * from site_codes_Languages");
                if ((Dt == null || Dt.Rows.Count == 0))
                {

                    MA.Drop_Column("site_codes_Languages", "IsReadOnly");
                    MA.add_column("site_Maqalat", "HaveDoingElement", "bit");
                    MA.add_column("site_Maqalat", "StartedDoing", "bit");
                }
            }
            catch
            {
                MA.Drop_Column("site_codes_Languages", "IsReadOnly");
                MA.add_column("site_Maqalat", "HaveDoingElement", "bit");
                MA.add_column("site_Maqalat", "StartedDoing", "bit");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from site_codes_Employees");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.Drop_Column("site_codes_Employees", "IsReadOnly");
                }
            }
            catch
            {
                MA.Drop_Column("site_codes_Employees", "IsReadOnly");
            }
            try
            {
                // Here, too, the site_CurrentMenu changes depend on the probe of site_maqalat, not
                // on site_CurrentMenu itself.
                DataTable Dt = MA.Select("select top 1 * from site_maqalat");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.Drop_Column("site_maqalat", "reserved_col1");
                    MA.add_column("site_CurrentMenu", "SubCatTypeId", "int");
                    MA.add_column("site_CurrentMenu", "btn_link", "nvarchar(250)");
                    MA.Drop_Column("site_CurrentMenu", "reserved_int2");
                    MA.Drop_Column("site_CurrentMenu", "reserved_int1");
                }
            }
            catch
            {
                MA.Drop_Column("site_maqalat", "reserved_col1");
                MA.add_column("site_CurrentMenu", "SubCatTypeId", "int");
                MA.add_column("site_CurrentMenu", "btn_link", "nvarchar(250)");
                MA.Drop_Column("site_CurrentMenu", "reserved_int2");
                MA.Drop_Column("site_CurrentMenu", "reserved_int1");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_backup_report");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.add_column("mv_codes_backup_report_planed_time", "Asset_Date", "datetime");
                    MA.add_column("CustomerMustBring", "ReasonOfNotRecevie_id", "int");
                    MA.add_column("CustomerMustBringMain", "ReasonOfNotRecevie_id", "int");

                    MA.Drop_Column("mv_codes_backup_report_planed_time", "reserved_int10");
                }
            }
            catch
            {
                MA.add_column("mv_codes_backup_report_planed_time", "Asset_Date", "datetime");
                MA.add_column("CustomerMustBring", "ReasonOfNotRecevie_id", "int");
                MA.add_column("CustomerMustBringMain", "ReasonOfNotRecevie_id", "int");

                MA.Drop_Column("mv_codes_backup_report_planed_time", "reserved_int10");
            }
            try
            {
                DataTable Dt = MA.Select("select top 1 * from mv_codes_Backup_issue");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.add_column("CustomerMustBring", "currentUserRollKar_id", "int");
                    MA.add_column("CustomerMustBringMain", "currentUserRollKar_id", "int");
                    MA.Drop_Column("CustomerMustBring", "reserved_int5");
                }
            }
            catch
            {
                MA.add_column("CustomerMustBring", "currentUserRollKar_id", "int");
                MA.add_column("CustomerMustBringMain", "currentUserRollKar_id", "int");
                MA.Drop_Column("CustomerMustBring", "reserved_int5");
            }
            try
            {
                // This probe reads the table it alters. Once Customer_level_Users has a row, the
                // new columns and the foreign key are no longer added by this block.
                DataTable Dt = MA.Select("select top 1 * from Customer_level_Users");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.add_column("Customer_level_Users", "ExCode", "int");
                    MA.add_column("Customer_level_Users", "IsSalesLimited", "bit");
                    MA.add_column("mv_codes_payment_list", "IsDead", "bit");
                    MA.add_FK("fk_codes_GeneralFive_GeneralFsMainRelatedId", "codes_GeneralFive", "codes_GeneralFsMainRelated", "GeneralFsMainRelated_id", "id");
                }
            }
            catch
            {
                MA.add_column("Customer_level_Users", "ExCode", "int");
                MA.add_column("Customer_level_Users", "IsSalesLimited", "bit");
                MA.add_column("mv_codes_payment_list", "IsDead", "bit");
               MA. add_FK("fk_codes_GeneralFive_GeneralFsMainRelatedId", "codes_GeneralFive", "codes_GeneralFsMainRelated", "GeneralFsMainRelated_id", "id");
            }


            try
            {
                // Both tables lose row_id based only on the probe of customer_forms_style_model.
                DataTable Dt = MA.Select("select top 1 * from customer_forms_style_model");
                if ((Dt == null || Dt.Rows.Count == 0))
                {
                    MA.Drop_Column("customer_forms_style_model", "row_id");
                    MA.Drop_Column("customer_forms_props_model", "row_id");
                }
            }
            catch
            {
                MA.Drop_Column("customer_forms_style_model", "row_id");
                MA.Drop_Column("customer_forms_props_model", "row_id");
            }
            // Runs after all schema changes above, and only when the early guard did not return.
#if OBFUSCATED_LOOKUPS
            TemplateDictionary.run_system_log_task();
#endif

        }
        /// <summary>
        /// Makes sure ReportWrapper exists, then collects device statistics.
        /// </summary>
        private static void run_report()
        {
            MSSQL MA = new MSSQL();
            // The select throws when ReportWrapper is missing, and only then is the table created
            // through RunCheckForAdd. An empty table does not throw, so it is left as it is.
            try
            {
                MA.Select("select top 1 * from ReportWrapper");
            }
            catch
            {
#if OBFUSCATED_LOOKUPS
                TemplateDictionary.RunCheckForAdd(MA, "ReportWrapper");
#endif
            }
            // Runs whether or not the table had to be created.
#if OBFUSCATED_LOOKUPS
            CounterMonitorManager.DynamicDeviceStats();
#endif
        }
    }
}
