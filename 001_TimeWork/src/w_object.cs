/*
 * Creates, updates and removes object rows keyed by a code string, building every statement by
 * concatenating ObjMessage fragments with escaped values and running it through a fresh MSSQL
 * instance. The seeding methods make one add_object call per entry, in sequence. add_object looks
 * the code up and inserts a row when none matches; otherwise it updates the existing row, so
 * seeding can be re-run without duplicating codes. generate_new_object derives the next child code
 * and sort under a parent and then delegates to add_object, while update_name_object and
 * deleted_object change or remove rows with direct commands. Apart from the static MSSQL.loading
 * flag that salary sets, the methods share no fields and can be called in any order.
 */
using System;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// All members are static; the class holds no instance state, and callers use it only through
    /// its static methods.
    /// </summary>
    public class w_object
    {
        /// <summary>
        /// Does nothing; every operation is a static method, so an instance carries no data.
        /// </summary>
        public w_object()
        {
        }

        /// <summary>
        /// Seeds the main object set, one add_object call per entry. When full is false,
        /// set_menu_full_stat runs first and every call guarded by full == true is skipped;
        /// unguarded calls run in both modes. Skipping only means the entry is not written on this
        /// run. Nothing here deletes rows, so entries written by an earlier full run remain after a
        /// later run with full false. Because add_object upserts by code, re-running this method
        /// refreshes existing rows instead of adding copies.
        /// </summary>
        public static void objects(bool full)
        {
            // This instance is used only for the set_menu_full_stat call on the next line; every
            // add_object call opens its own instance.
            MSSQL mssql1 = new MSSQL();
            // Runs before any entry is written, and only in the non-full mode.
            if (full == false) { bool bool_set_menu_full_stat = mssql1.set_menu_full_stat(ObjMessage.message_cancel_object()); }
            // The first entry has an empty parent_id and sort 10. The calls below pass the same
            // ObjMessage call as parent_id, which places them directly under this entry's code.
            add_object(ObjMessage.message_cancel_earned_license(), "", "", "", "", "", "", "", ObjMessage.message_window(), 10, ObjMessage.message_default(), "", "", "", "", "", "");
            // The code given here is the parent_id of the next three calls, which use sorts 30, 40
            // and 50 beneath it.
            add_object(ObjMessage.message_menu_report(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_default_window(), "", "", "", "", ObjMessage.message_menu(), 20, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_menu_management_report(), ObjMessage.message_menu_report(), "", ObjMessage.message_list_wait(), "", "", "", "", ObjMessage.message_menu(), 30, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_menu_wf_report(), ObjMessage.message_menu_report(), "", ObjMessage.message_CB_Finish(), "", "", "", "", ObjMessage.message_menu(), 40, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_menu_other_report(), ObjMessage.message_menu_report(), "", ObjMessage.message_CB_Cancel(), "", "", "", "", ObjMessage.message_menu(), 50, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Menu entries below the root use sorts that step by 10 (60, 70, 80, 90), so an entry
            // inserted between two neighbours can take an intermediate value such as 65 without
            // renumbering.
            add_object(ObjMessage.message_menu_explore(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_DataDescribe(), "", "", "", "", ObjMessage.message_menu(), 60, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_menu_setting_modules(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_cancel_number_files(), "", "", "", "", ObjMessage.message_menu(), 70, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_menu_operation(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_add_set_version(), "", "", "", "", ObjMessage.message_menu(), 80, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Starting here, the seventh argument (icon) is filled; earlier entries leave it
            // empty, and add_object stores an empty string for it.
            add_object(ObjMessage.message_menu_guide(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_error_person(), "", "", ObjMessage.message_cancel_logout(), "", ObjMessage.message_help(), 90, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Sort 360 falls outside the surrounding 90 to 200 steps. add_object stores sort
            // exactly as given and enforces neither order nor uniqueness, so position depends only
            // on the number.
            if (full == true) add_object(ObjMessage.message_time_over_24hour(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_add_auto_setting(), "", "", ObjMessage.message_offer_confirm_approve(), "", ObjMessage.message_setting(), 360, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Unguarded. It is written in both modes, with sort 200 and the same root parent as
            // the entries above.
            add_object(ObjMessage.message_ConvertDBToNonSandsoft(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_success_send_notification(), "", "", ObjMessage.message_cancel_offer_pay_concern(), "", ObjMessage.message_logout(), 200, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_convert_integer_to_english(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_WorkflowName(), "", "", ObjMessage.message_ready(), "", ObjMessage.message_exit(), 220, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_change_local_database_provider(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_details_contract(), "", "", ObjMessage.message_success_user(), "", ObjMessage.message_lost_database(), 240, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_setStatusEnd(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_demand_cancel(), "", "", ObjMessage.message_checked_personnel_file(), "", ObjMessage.message_access(), 260, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_ChangeAccess(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_message_cancel(), "", "", ObjMessage.message_set_shift_turn_call_done(), "", ObjMessage.message_setting(), 280, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_default_black(), ObjMessage.message_cancel_earned_license(), "", ObjMessage.message_set_shift_delete_call(), "", "", ObjMessage.message_TextField_private_request(), "", ObjMessage.message_setting(), 300, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // This call and the next three pass the same method as code. add_object looks rows up
            // by code, so if these calls return the same string, the first inserts the row and
            // each later one updates it. Only the last call's title, icon and sort then remain.
            if (full == true) add_object(ObjMessage.message_OpenCase(), ObjMessage.message_CB_AfterProcessing(), "", ObjMessage.message_show_images(), "", "", ObjMessage.message_TextField_private_service(), "", ObjMessage.message_setting(), 310, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_OpenCase(), ObjMessage.message_CB_AfterProcessing(), "", ObjMessage.message_CB_secretariat_personnel_validation(), "", "", ObjMessage.message_show_talaar(), "", ObjMessage.message_setting(), 320, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_OpenCase(), ObjMessage.message_CB_AfterProcessing(), "", ObjMessage.message_CB_attachment_gift_coupon(), "", "", ObjMessage.message_TextField_confirmation_liability(), "", ObjMessage.message_setting(), 330, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_OpenCase(), ObjMessage.message_CB_AfterProcessing(), "", ObjMessage.message_CB_user_mobile_convert(), "", "", ObjMessage.message_add_task(), "", ObjMessage.message_setting(), 340, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Uses the same parent as the four guarded calls above but is unguarded, so it is
            // written even when those are skipped.
            add_object(ObjMessage.message_CB_department_training_upload(), ObjMessage.message_CB_AfterProcessing(), "", ObjMessage.message_CB_wrong_person_submitted(), "", "", ObjMessage.message_add_task(), "", ObjMessage.message_setting(), 350, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // The whole block below is written only in full mode.
            if (full == true)
            {
                // Entries of this style fill the kind, color and bgcolor positions (eleventh to
                // thirteenth arguments) with general_setting, white and poor_black. The menu-type
                // entries above put poor_white in kind and leave color and bgcolor empty.
                add_object(ObjMessage.message_Excluded_from_calc_if_absence_is_unpaid(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_add_setting_optiona(), "", "", ObjMessage.message_extension_visited(), "", ObjMessage.message_setting(), 370, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
                // The name, page and value positions (third, fifth and sixth arguments) are filled
                // here, while most other entries pass empty strings for them.
                add_object(ObjMessage.message_CB_Expert_Certificate(), ObjMessage.message_menu_other_report(), ObjMessage.message_offer_reception(), ObjMessage.message_all_censorship(), ObjMessage.message_code_must(), ObjMessage.message_date_excel_record(), ObjMessage.message_remove_earned_license(), "", ObjMessage.message_setting(), 380, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
                add_object(ObjMessage.message_CB_reserve_limited(), ObjMessage.message_menu_other_report(), ObjMessage.message_lost_person(), ObjMessage.message_dont_agree_immediately(), ObjMessage.message_under_review(), ObjMessage.message_remove_add_button(), ObjMessage.message_course_correction(), "", ObjMessage.message_setting(), 390, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
                add_object(ObjMessage.message_CB_non_academic(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_newPicture_area(), ObjMessage.message_CB_other_performance(), "", ObjMessage.message_indicator_number_request(), "", ObjMessage.message_setting(), 400, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
                add_object(ObjMessage.message_CB_extra_view_missions(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_newPicture_number(), ObjMessage.message_CB_comparison(), "", ObjMessage.message_success_add_file_attachment(), "", ObjMessage.message_setting(), 410, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            }
            // The parent here is message_cancel_object(), the same value that set_menu_full_stat
            // receives in the non-full branch at the top of the method.
            add_object(ObjMessage.message_off_lesson(), ObjMessage.message_cancel_object(), "", ObjMessage.message_CB_user_medical_lesson(), "", "", ObjMessage.message_success_add_file_attachment(), "", ObjMessage.message_menu(), 420, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // This call and the next three all use sort 430. Ties are stored as they are, so the
            // value does not decide the relative order of these four.
            add_object(ObjMessage.message_CB_overtime(), ObjMessage.message_cancel_object(), ObjMessage.message_CB_Personal(), ObjMessage.message_CB_Actual(), ObjMessage.message_CB_user_consecutive_absences(), ObjMessage.message_poor_white(), "", "", ObjMessage.message_menu(), 430, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_CB_service_cost(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_add_setting_optiona(), "", "", ObjMessage.message_min(), "", ObjMessage.message_setting(), 430, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // The last argument is passed to add_object as add_to_access_group. It is applied only
            // when the row is newly inserted; a re-run that finds the code already present updates
            // the fields and leaves group links untouched.
            add_object(ObjMessage.message_overtime_plus(), ObjMessage.message_cancel_object(), ObjMessage.message_CB_Personal(), ObjMessage.message_wrong_key(), ObjMessage.message_success_add_personnel(), ObjMessage.message_poor_white(), "", "", ObjMessage.message_menu(), 430, ObjMessage.message_poor_white(), "", "", "", "", "", "ShowSumOvertime");
            // The name argument is the code of the guarded entry just above. In non-full mode that
            // entry is not written by this run, but add_object does not check that referenced
            // codes exist, so this row is written anyway.
            add_object(ObjMessage.message_CB_good_category(), ObjMessage.message_add_setting_optiona(), ObjMessage.message_CB_service_cost(), ObjMessage.message_new_picture(), "", ObjMessage.message_poor_white(), "", "", ObjMessage.message_menu(), 430, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_CB_external_coefficient(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_add_setting_optiona(), "", "", ObjMessage.message_CB_get_duty_off(), "", ObjMessage.message_setting(), 440, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // The type argument here is message_menu_other_report() rather than a type value.
            // add_object stores whatever string is given in each position.
            add_object(ObjMessage.message_CB_education_time(), ObjMessage.message_add_setting_optiona(), ObjMessage.message_CB_external_coefficient(), ObjMessage.message_new_picture(), "", ObjMessage.message_poor_white(), "", "", ObjMessage.message_menu_other_report(), 440, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_CB_under_maintenance(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_add_setting_optiona(), "", "", ObjMessage.message_list_exit(), "", ObjMessage.message_setting(), 450, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_CB_year(), ObjMessage.message_cancel_object(), "", ObjMessage.message_CB_optional(), ObjMessage.message_CB_approval_withdrawal_salary(), ObjMessage.message_poor_white(), ObjMessage.message_list(), "", ObjMessage.message_menu(), 460, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Sort restarts at 10 for these TopTab entries. The three guarded calls form a chain:
            // each one's parent_id is the code of the call before it, starting from the CB_year
            // entry above.
            if (full == true) add_object(ObjMessage.message_CB_month(), ObjMessage.message_CB_year(), "", ObjMessage.message_ok_send_responsible(), "", ObjMessage.message_setting(), ObjMessage.message_CB_optional(), "", ObjMessage.message_TopTab(), 10, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_job_special(), ObjMessage.message_CB_month(), "", ObjMessage.message_CB_uesr_arent(), ObjMessage.message_enter_title(), ObjMessage.message_setting(), ObjMessage.message_list(), "", ObjMessage.message_TopTab(), 20, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_add_file(), ObjMessage.message_job_special(), "", ObjMessage.message_date_setting(), ObjMessage.message_DoZ(), ObjMessage.message_default_violet(), ObjMessage.message_dt_reg(), "", ObjMessage.message_TopTab(), 30, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            // Unguarded, between guarded neighbours, so it is the only one of this group written
            // in non-full mode.
            add_object(ObjMessage.message_CB_month_full(), ObjMessage.message_menu_other_report(), "", ObjMessage.message_optional_calculated(), "", "", ObjMessage.message_property(), "", ObjMessage.message_setting(), 470, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_off_special(), ObjMessage.message_CB_yesterday_plus(), "", ObjMessage.message_add_setting_optiona(), "", "", ObjMessage.message_list_exit(), "", ObjMessage.message_setting(), 480, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_CB_save_optional_column(), ObjMessage.message_off_special(), "", ObjMessage.message_list(), ObjMessage.message_add_setting_optiona(), "", ObjMessage.message_list_exit(), "", ObjMessage.message_setting(), 490, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_save_pageno(), ObjMessage.message_optional_calculated(), "", ObjMessage.message_color_boss1(), ObjMessage.message_optional_calculated(), "", ObjMessage.message_cmeUnitContractClient(), "", ObjMessage.message_setting(), 500, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // This code is the parent_id of the run of entries that follows, with sorts 530 to
            // 590.
            add_object(ObjMessage.message_optional_static(), ObjMessage.message_optional_calculated(), "", ObjMessage.message_south_egypt(), ObjMessage.message_welcome_report_customer(), "", ObjMessage.message_mcsGridView(), "", ObjMessage.message_setting(), 510, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_CB_delete_selected_column(), ObjMessage.message_optional_calculated(), "", ObjMessage.message_CB_email_wage_month(), "", "", ObjMessage.message_cmeUnitContractClient(), "", ObjMessage.message_setting(), 520, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_CB_student_day(), ObjMessage.message_optional_static(), "", ObjMessage.message_DT_From(), ObjMessage.message_alert_text(), "", ObjMessage.message_gustSMS(), "", ObjMessage.message_setting(), 530, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_working_days_month(), ObjMessage.message_optional_static(), "", ObjMessage.message_CB_Sharghi(), ObjMessage.message_child_trough(), "", ObjMessage.message_add_auto_setting(), "", ObjMessage.message_setting(), 540, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_average_hourly_week(), ObjMessage.message_optional_static(), "", ObjMessage.message_CB_Sharghi(), ObjMessage.message_completed(), ObjMessage.message_optional_calculated(), "", "", ObjMessage.message_setting(), 550, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_CB_holidays(), ObjMessage.message_optional_static(), "", ObjMessage.message_CB_Sharghi(), ObjMessage.message_optional_calculated(), ObjMessage.message_text_error_wrong_one(), ObjMessage.message_video_evidence_fast_fraud(), "", ObjMessage.message_setting(), 560, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_user_exaptions(), ObjMessage.message_optional_static(), "", ObjMessage.message_list_cancel(), ObjMessage.message_CB_color_get_column_number(), "", ObjMessage.message_add_auto_setting(), "", ObjMessage.message_setting(), 570, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_month_work_units(), ObjMessage.message_optional_static(), "", ObjMessage.message_Update_Desc(), "", "", ObjMessage.message_CB_set_approved_the_work(), "", ObjMessage.message_setting(), 580, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_time_work_counting(), ObjMessage.message_optional_static(), "", ObjMessage.message_CB_yesterday_sum_hours(), ObjMessage.message_CB_positive(), "", ObjMessage.message_add_auto_setting(), "", ObjMessage.message_setting(), 590, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // Shares sort 560 with the CB_holidays entry a few calls above, so the two cannot be
            // ordered by sort alone.
            add_object(ObjMessage.message_time_work_trip(), ObjMessage.message_optional_static(), "", ObjMessage.message_face_unknow(), ObjMessage.message_header_error(), "", ObjMessage.message_respite(), "", ObjMessage.message_setting(), 560, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // This code is later used as parent_id by the export, attendance and tax entries and
            // as the name of the job_work entry.
            add_object(ObjMessage.message_CB_location(), ObjMessage.message_cancel_object(), "", ObjMessage.message_add_auto_setting(), ObjMessage.message_auto_save_database_setting(), ObjMessage.message_poor_white(), ObjMessage.message_remove_earned_license(), "", ObjMessage.message_menu(), 600, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_export_excel(), ObjMessage.message_CB_location(), "", ObjMessage.message_ListCaption(), ObjMessage.message_exporting_excel, ObjMessage.message_order_editor(), ObjMessage.message_remove_earned_license(), "", ObjMessage.message_setting(), 610, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_attendance_log(), ObjMessage.message_CB_location(), "", ObjMessage.message_select_all_drives(), ObjMessage.message_special_location_open(), "", ObjMessage.message_extension_visited(), "", ObjMessage.message_setting(), 620, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_cancel_number(), ObjMessage.message_cancel_object(), "", ObjMessage.message_delete_remote_employees(), "", ObjMessage.message_poor_white(), "", "", ObjMessage.message_menu(), 630, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // Sort 1200 is far beyond its neighbours. The literal last argument is treated as an
            // access group list, which is applied only on first insert.
            if (full == true) add_object(ObjMessage.message_job_pension(), ObjMessage.message_cancel_object(), "", ObjMessage.message_success_before_edit(), ObjMessage.message_lost_database(), "", ObjMessage.message_approvalList(), "", ObjMessage.message_menu(), 1200, ObjMessage.message_poor_white(), "", "", "", "", "", "ShowEmployees");
            // Guarded, yet its code is the parent_id of the three unguarded entries that follow.
            // In non-full mode those rows point at a code this run does not write.
            if (full == true) add_object(ObjMessage.message_total_calculate_tax(), ObjMessage.message_CB_location(), "", ObjMessage.message_add_setting_optiona(), ObjMessage.message_prnMain(), ObjMessage.message_poor_white(), "", "", ObjMessage.message_setting(), 640, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_visited_sections(), ObjMessage.message_total_calculate_tax(), "", ObjMessage.message_shift_typing(), ObjMessage.message_visited_sections(), ObjMessage.message_poor_white(), ObjMessage.message_save_pageno(), "", ObjMessage.message_setting(), 650, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_shift_edit(), ObjMessage.message_total_calculate_tax(), "", ObjMessage.message_Visible_Column(), ObjMessage.message_shift_edit(), ObjMessage.message_poor_white(), ObjMessage.message_update_before(), "", ObjMessage.message_setting(), 660, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_uiTimeWorkType(), ObjMessage.message_total_calculate_tax(), "", ObjMessage.message_require_card(), ObjMessage.message_uiTimeWorkType(), "", ObjMessage.message_alert_default(), "", ObjMessage.message_setting(), 670, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // Six guarded TopTab entries with sorts 10 to 60. The first hangs under job_pension,
            // the second under the first, and the remaining four under the second, code_main.
            if (full == true) add_object(ObjMessage.message_interval_pdf_attachment(), ObjMessage.message_job_pension(), "", ObjMessage.message_calc_number_surplus(), "", "", ObjMessage.message_alert_text(), "", ObjMessage.message_TopTab(), 10, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_code_main(), ObjMessage.message_interval_pdf_attachment(), "", ObjMessage.message_multiple_leave_day_request(), ObjMessage.message_child_operation(), ObjMessage.message_default_violet(), ObjMessage.message_code_main(), "", ObjMessage.message_TopTab(), 20, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_success_agree_s(), ObjMessage.message_code_main(), "", ObjMessage.message_list(), ObjMessage.message_list_add_delete(), ObjMessage.message_default_violet(), ObjMessage.message_succes_add(), "", ObjMessage.message_TopTab(), 30, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_success_agree_ph(), ObjMessage.message_code_main(), "", ObjMessage.message_list(), ObjMessage.message_success_agree(), ObjMessage.message_default_violet(), ObjMessage.message_list_self(), "", ObjMessage.message_TopTab(), 40, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_success_agree_other(), ObjMessage.message_code_main(), "", ObjMessage.message_cancel_the_request(), ObjMessage.message_periods_not_available, ObjMessage.message_default_violet(), ObjMessage.message_TabDone(), "", ObjMessage.message_TopTab(), 50, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            if (full == true) add_object(ObjMessage.message_success_agree_file(), ObjMessage.message_code_main(), "", ObjMessage.message_medical_file(), ObjMessage.message_check_file, ObjMessage.message_default_violet(), ObjMessage.message_cmeDietType(), "", ObjMessage.message_TopTab(), 60, ObjMessage.message_mtiTabPayment(), "", "", "", "", "", "");
            // This code is the parent_id of the entries from here down to the last call of the
            // method.
            add_object(ObjMessage.message_job_work(), ObjMessage.message_cancel_object(), ObjMessage.message_CB_location(), ObjMessage.message_intPercent(), "", ObjMessage.message_poor_white(), ObjMessage.message_approvalList(), "", ObjMessage.message_menu(), 680, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            add_object(ObjMessage.message_first_month_day(), ObjMessage.message_job_work(), "", ObjMessage.message_first_day_month(), "", "", ObjMessage.message_allowance_by_performance(), "", ObjMessage.message_setting(), 690, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_single_factor_kind(), ObjMessage.message_job_work(), "", ObjMessage.message_update_file(), ObjMessage.message_unclear_sentence(), "", ObjMessage.message_amount_belong_current_period(), "", ObjMessage.message_setting(), 700, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_optional_declaration(), ObjMessage.message_job_work(), "", ObjMessage.message_values_num(), ObjMessage.message_empty1(), "", ObjMessage.message_add_auto_setting(), "", ObjMessage.message_setting(), 710, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_zone_officer_up(), ObjMessage.message_job_work(), "", ObjMessage.message_processing_evaluation_power(), ObjMessage.message_month_year_only_decision(), "", ObjMessage.message_done_edit(), "", ObjMessage.message_setting(), 720, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_employee_receive_school(), ObjMessage.message_job_work(), "", ObjMessage.message_empty1(), ObjMessage.message_requned_something(), ObjMessage.message_poor_white(), ObjMessage.message_task_takes_long_rime(), "", ObjMessage.message_menu(), 730, ObjMessage.message_poor_white(), "", "", "", "", "", "");
            // This call and the next four pass the same method as code. Under add_object's lookup
            // by code, the first writes the row and each following call updates that same row, so
            // the fields of the last of the five are what remain.
            add_object(ObjMessage.message_add_auto_setting(), ObjMessage.message_job_work(), "", ObjMessage.message_cancel_column(), ObjMessage.message_checked_personnel_file(), ObjMessage.message_auto_save_database_setting(), ObjMessage.message_tblSecondaryStatisticsBindingStatisticsColumn(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_add_auto_setting(), ObjMessage.message_add_auto_setting(), ObjMessage.message_check_file, ObjMessage.message_uiSignEditCaption(), ObjMessage.message_auto_save_database_setting(), "", ObjMessage.message_S_id(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_add_auto_setting(), ObjMessage.message_add_auto_setting(), ObjMessage.message_uiSignEditCaption(), ObjMessage.message_rdMaleMilitary1(), ObjMessage.message_setting(), "", ObjMessage.message_user_upload(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_add_auto_setting(), ObjMessage.message_add_auto_setting(), ObjMessage.message_checked_personnel_file(), ObjMessage.message_search_free_ground(), ObjMessage.message_prnMain(), "", ObjMessage.message_search_free_ground(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_add_auto_setting(), ObjMessage.message_add_auto_setting(), ObjMessage.message_checked_personnel_file(), ObjMessage.message_cmeDietType(), ObjMessage.message_prnMain(), "", ObjMessage.message_cmeDietType(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // The following guarded and unguarded entries all take add_auto_setting as parent_id
            // and share sort 740, so their sort values do not separate them.
            if (full == true) add_object(ObjMessage.message_Import_From_Access(), ObjMessage.message_add_auto_setting(), ObjMessage.message_check_file, ObjMessage.message_existing2(), ObjMessage.message_setting(), "", ObjMessage.message_empty4(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // view_user_item_desc is passed as code in several calls below. Each repeat updates
            // the row the first one wrote, so the last repeat that actually runs in the current
            // mode decides the stored fields.
            if (full == true) add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_S_id(), ObjMessage.message_cancel_surplus_hour(), ObjMessage.message_setting(), "", ObjMessage.message_delete_remote_employees(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_search_free_personel(), ObjMessage.message_add_auto_setting(), ObjMessage.message_empty4(), ObjMessage.message_free_ground(), ObjMessage.message_personel_ground_exceeded(), "", ObjMessage.message_personel_ground_exceeded(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_search_free_personel(), ObjMessage.message_message_procenter(), ObjMessage.message_setting(), "", ObjMessage.message_mskey(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_search_free_personel(), ObjMessage.message_cmeFloor(), ObjMessage.message_setting(), "", ObjMessage.message_cmeFloor(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_details_fingerprint(), ObjMessage.message_add_auto_setting(), ObjMessage.message_check_file, ObjMessage.message_search_free_personel(), ObjMessage.message_setting(), "", ObjMessage.message_check_file, "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_S_id(), ObjMessage.message_visited_sections(), ObjMessage.message_setting(), "", ObjMessage.message_DataGrid1(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_search_free_personel(), ObjMessage.message_empty4(), ObjMessage.message_setting(), "", ObjMessage.message_rdMaleMilitary2(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_check_file, ObjMessage.message_tblClientStatistics(), ObjMessage.message_setting(), "", ObjMessage.message_check_file, "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_search_free_personel(), ObjMessage.message_CB_child_number(), ObjMessage.message_setting(), "", ObjMessage.message_CB_child_number(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_birthday(), ObjMessage.message_empty1(), ObjMessage.message_setting(), "", ObjMessage.message_cmeFooterText(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            if (full == true) add_object(ObjMessage.message_view_user_item_desc(), ObjMessage.message_add_auto_setting(), ObjMessage.message_check_file, ObjMessage.message_uiFormFooter(), ObjMessage.message_setting(), "", ObjMessage.message_uiFormFooter(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // database_exceeded_int appears as code here and in the next two unguarded calls. In
            // non-full mode the first unguarded one inserts the row and the second overwrites it.
            if (full == true) add_object(ObjMessage.message_database_exceeded_int(), ObjMessage.message_add_auto_setting(), ObjMessage.message_checked_personnel_file(), ObjMessage.message_selected_now_get_long(), ObjMessage.message_setting(), "", ObjMessage.message_selected_now_get_long(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_database_exceeded_int(), ObjMessage.message_add_auto_setting(), ObjMessage.message_S_id(), ObjMessage.message_space_free_ground(), ObjMessage.message_setting(), "", ObjMessage.message_space_free_ground(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            add_object(ObjMessage.message_database_exceeded_int(), ObjMessage.message_add_auto_setting(), ObjMessage.message_S_id(), ObjMessage.message_exist_sim_reg(), ObjMessage.message_setting(), "", ObjMessage.message_exist_sim_reg(), "", ObjMessage.message_setting(), 740, ObjMessage.message_general_setting(), ObjMessage.message_white(), ObjMessage.message_poor_black(), "", "", "", "");
            // The last entry of the main set, under job_work with sort 750.
            add_object(ObjMessage.message_address_view(), ObjMessage.message_job_work(), "", ObjMessage.message_check_file, ObjMessage.message_poor_white(), "", ObjMessage.message_check_file, "", ObjMessage.message_menu(), 750, ObjMessage.message_poor_white(), "", "", "", "", "", "");
        }

        /// <summary>
        /// Writes four fixed entries and then two entries for each row returned by a settings
        /// query. Rows without a stored code get one allocated from a counter query before their
        /// entries are written.
        /// </summary>
        public static void request()
        {
            // The first fixed entry is the parent of the next two, and the fourth, phonenumber, is
            // the parent under which the loop below adds one child per row.
            add_object(ObjMessage.message_poor_lock(), ObjMessage.message_request_menu(), "", ObjMessage.message_request_title1(), "", "", "", "", ObjMessage.message_flat_default(), 10, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_calendar_calendarlist(), ObjMessage.message_poor_lock(), "", ObjMessage.message_LOAN_TYPE(), ObjMessage.message_group1(), ObjMessage.message_setting(), "", "", ObjMessage.message_line_grid_view(), 20, ObjMessage.message_default_flat(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_request_status(), ObjMessage.message_poor_lock(), "", ObjMessage.message_task_schedule(), ObjMessage.message_group1(), ObjMessage.message_violet(), "", "", ObjMessage.message_line_grid_view(), 30, ObjMessage.message_default_flat(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_phonenumber(), ObjMessage.message_request_menu(), "", ObjMessage.message_request_title2(), "", "", "", "", ObjMessage.message_flat_default(), 40, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_root(), "", "");
            // One instance serves the settings query and every per-row query and command in the
            // loop.
            MSSQL my_action = new MSSQL();
            // Each row supplies grid1_id, grid1_name and grid1_admin. Rows are processed in the
            // order the query returns them, and that order sets the sort values below.
            DataTable dat_doc_setting = my_action.Select(ObjMessage.message_select_date_time());
            int i;
            // i doubles as the sort value (i + 1), so the first row's entries get sort 1, the
            // second's sort 2, and so on.
            for (i = 0; i < dat_doc_setting.Rows.Count; i = i + 1)
            {
                string str_code = "";
                string str_doc_setting_id = w_prog.calc_txt(dat_doc_setting.Rows[i]["grid1_id"]);
                string str_name = w_prog.calc_txt(dat_doc_setting.Rows[i]["grid1_name"]);
                string str_admin = w_prog.calc_txt(dat_doc_setting.Rows[i]["grid1_admin"]);
                // An empty admin value means the row has no code yet, so one is allocated and
                // written back. Otherwise the stored value is reused.
                if (str_admin == "")
                {
                    // Issued once per row needing a code, after the previous row's write command
                    // has already run.
                    DataTable dat_last_code = my_action.Select(ObjMessage.message_calc_difference());
                    // The || short-circuits, so Rows[0] is read only when at least one row came
                    // back.
                    if (dat_last_code.Rows.Count == 0 || w_prog.calc_txt(dat_last_code.Rows[0][0]) == "")
                    {
                        // No previous value, or an empty one, gives the starting code from
                        // message_empty().
                        str_code = ObjMessage.message_empty();
                    }
                    else
                    {
                        // The previous value plus one. For example, a stored 7 gives 8.
                        // Convert.ToInt32 throws FormatException on non-numeric text and
                        // OverflowException beyond int range, which ends the whole loop.
                        int int_next_code = Convert.ToInt32(w_prog.calc_txt(dat_last_code.Rows[0][0])) + 1;
                        // The number is turned back into text with the format string from
                        // message_redConstant().
                        str_code = int_next_code.ToString(ObjMessage.message_redConstant());
                    }
                    // Stores the new code against this row's grid1_id, joining the code and id
                    // between ObjMessage fragments.
                    int int_set_doc_setting_code = my_action.DoCommand(ObjMessage.message_documentPersonName2() + str_code + ObjMessage.message_calculateStatus() + str_doc_setting_id + ObjMessage.message_hashtag());
                }
                else
                {
                    // String.Replace removes every occurrence of the prefix, not just a leading
                    // one, before the code is reused.
                    str_code = str_admin.Replace(ObjMessage.message_control_comment_save(), "");
                }
                // The code is the prefix plus the row's code, and the parent is the bare prefix,
                // so every row's first entry sits under one parent whose code is that prefix.
                add_object(ObjMessage.message_control_comment_save() + str_code, ObjMessage.message_control_comment_save(), "", str_name, "", "", "", "", ObjMessage.message_flat_default(), i + 1, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_setting(), "", "");
                // The second entry per row goes under phonenumber. It carries the row's grid1_id
                // as value and message_Frm_MyGridView3() as page, using the same prefix-plus-code
                // scheme.
                add_object(ObjMessage.message_phonenumber() + str_code, ObjMessage.message_phonenumber(), "", str_name, ObjMessage.message_Frm_MyGridView3(), str_doc_setting_id, "", "", ObjMessage.message_line_grid_view(), i + 1, ObjMessage.message_default_flat(), "", "", "", ObjMessage.message_root(), "", "");
            }
        }

        /// <summary>
        /// Sets the static MSSQL.loading flag to true before writing a single entry. This method
        /// never resets it, so it stays true for later MSSQL use.
        /// </summary>
        public static void salary()
        {
            MSSQL.loading = true;
            // An entry with empty parent_id and sort 910.
            add_object(ObjMessage.message_job_pension(), "", "", ObjMessage.message_cancel_person(), "", "", "", "", ObjMessage.message_window(), 910, ObjMessage.message_default_white(), "", "", "", "", "", "");
        }

        /// <summary>
        /// Writes one entry under message_root(), with message_window() in the icon position and an
        /// empty type.
        /// </summary>
        public static void jetton()
        {
            // This instance is not passed to add_object, which opens its own.
            MSSQL my_action_jetton = new MSSQL();
            add_object(ObjMessage.message_controlRows_closeTable(), ObjMessage.message_root(), "", ObjMessage.message_jetton_title(), "", "", ObjMessage.message_window(), "", "", 890, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_setting(), "", "");
        }

        /// <summary>
        /// Writes two top entries under message_poor_white() (sorts 920 and 930), each followed by
        /// its own children.
        /// </summary>
        public static void location()
        {
            add_object(ObjMessage.message_job_work(), ObjMessage.message_poor_white(), "", ObjMessage.message_number_correct_click(), "", "", ObjMessage.message_location_icon(), "", "", 920, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
            // The two TopTab children of job_work use sorts 10 and 20.
            add_object(ObjMessage.message_shift_edit(), ObjMessage.message_job_work(), "", ObjMessage.message_control_select_save(), ObjMessage.message_line_login(), "", ObjMessage.message_location_icon(), "", ObjMessage.message_TopTab(), 10, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_from_status(), ObjMessage.message_job_work(), "", ObjMessage.message_height_source(), ObjMessage.message_cmeChangePwdType(), "", ObjMessage.message_location_sub_icon(), "", ObjMessage.message_TopTab(), 20, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_job_pension(), ObjMessage.message_poor_white(), "", ObjMessage.message_imagePanel(), "", "", "", "", ObjMessage.message_flat_default(), 930, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_root(), "", "");
            // The last argument equals the parent code, job_pension. It is used as an access group
            // list, so on first insert this entry is linked to the group or groups it splits into.
            add_object(ObjMessage.message_location_sub1(), ObjMessage.message_job_pension(), "", ObjMessage.message_success_normal(), "", "", "", "", ObjMessage.message_flat_default(), 10, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_root(), "", ObjMessage.message_job_pension());
            add_object(ObjMessage.message_location_sub2(), ObjMessage.message_job_pension(), "", ObjMessage.message_poor_name(), "", "", "", "", ObjMessage.message_flat_default(), 20, ObjMessage.message_flat_default(), "", "", "", ObjMessage.message_root(), "", "");
        }

        /// <summary>
        /// Writes a single TopTab entry with sort 920.
        /// </summary>
        public static void workflow()
        {
            add_object(ObjMessage.message_add_file(), ObjMessage.message_poor_black1(), "", ObjMessage.message_cancel_number_replace(), ObjMessage.message_default_green(), "", ObjMessage.message_CB_lock(), "", ObjMessage.message_TopTab(), 920, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
        }

        /// <summary>
        /// Writes a single TopTab entry with sort 870 under message_document_menu().
        /// </summary>
        public static void document()
        {
            add_object(ObjMessage.message_PARAMETER_LOCATION(), ObjMessage.message_document_menu(), "", ObjMessage.message_no_file(), ObjMessage.message_document_page(), "", ObjMessage.message_no_file1(), "", ObjMessage.message_TopTab(), 870, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
        }

        /// <summary>
        /// Writes two entries. The second is the only one in this set that fills the callback
        /// position and uses kind_list as kind.
        /// </summary>
        public static void request_other()
        {
            add_object(ObjMessage.message_request_other(), ObjMessage.message_white(), "", ObjMessage.message_request_other_title(), ObjMessage.message_default_black(), "", ObjMessage.message_request_other_icon(), "", ObjMessage.message_normal_default(), 10, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
            add_object(ObjMessage.message_request_other_list(), ObjMessage.message_request_other_parent(), "", ObjMessage.message_request_other_title(), ObjMessage.message_get_persoenl(), "", "", "", ObjMessage.message_normal_default(), 20, ObjMessage.message_kind_list(), "", "", ObjMessage.message_callback_list(), ObjMessage.message_setting(), "", "");
        }

        /// <summary>
        /// Writes a parent entry with sort 110 and one child with sort 0 beneath it.
        /// </summary>
        public static void message()
        {
            add_object(ObjMessage.message_error_but(), ObjMessage.message_message_menu(), "", ObjMessage.message_CB_agent(), "", "", ObjMessage.message_default(), "", "", 110, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_setting(), "", "");
            add_object(ObjMessage.message_prnMain(), ObjMessage.message_error_but(), "", ObjMessage.message_link(), ObjMessage.message_alert_input_trim(), "", ObjMessage.message_default(), "", ObjMessage.message_TopTab(), 0, ObjMessage.message_default_white(), "", "", "", ObjMessage.message_root(), "", "");
        }

        /// <summary>
        /// Writes one object row keyed by code. An existence query picks insert or update, and
        /// optional group links are added only on insert. On update every column is overwritten
        /// with the given values, so an empty string clears what was stored before. Text values
        /// pass through sql_text and sort is written as its decimal text. A null string argument
        /// becomes a null element in the concatenated array, which string.Concat treats as empty.
        /// </summary>
        public static void add_object(string code, string parent_id, string name, string title, string page, string value, string icon, string detail, string type, int sort, string kind, string color, string bgcolor, string callback, string app, string class_, string add_to_access_group)
        {
            // A new instance per call, so seeding a list of N entries opens N instances, each
            // disconnected at the end of its call.
            MSSQL mssql = new MSSQL();
            // Called before the lookup on every invocation.
            bool ind = mssql.object_is_ok();
            // Zero matching rows takes the insert path; one or more takes the update path.
            if (mssql.Select(ObjMessage.message_widthSolid() + sql_text(code) + ObjMessage.message_hashtag()).Rows.Count.Equals(0))
            {
                // Fixed fragments alternate with escaped values in field order, so any quoting or
                // commas between values must come from the fragments. Sort is not escaped because
                // an int's text holds only digits and a possible minus sign.
                string[] insert_object = { ObjMessage.message_divBelowMenu(), sql_text(code), ObjMessage.message_poor_black(), sql_text(parent_id), ObjMessage.message_poor_black(), sql_text(name), ObjMessage.message_poor_black(), sql_text(title), ObjMessage.message_poor_black(), sql_text(page), ObjMessage.message_poor_black(), sql_text(value), ObjMessage.message_poor_black(), sql_text(icon), ObjMessage.message_poor_black(), sql_text(detail), ObjMessage.message_poor_black(), sql_text(type), ObjMessage.message_convert_window(), sort.ToString(), ObjMessage.message_cancel_(), sql_text(kind), ObjMessage.message_poor_black(), sql_text(color), ObjMessage.message_poor_black(), sql_text(bgcolor), ObjMessage.message_poor_black(), sql_text(callback), ObjMessage.message_report(), sql_text(app), ObjMessage.message_report(), sql_text(class_), ObjMessage.message_user_object() };
                // string.Concat joins the pieces with no separator, giving the full insert
                // statement.
                int int_add_current_object = mssql.DoCommand(string.Concat(insert_object));
                // Group links are handled only here, on the insert path. An empty
                // add_to_access_group skips them, and re-running for an existing code never adds
                // or removes links.
                if (add_to_access_group != "")
                {
                    string str_code = add_to_access_group;
                    // The separator characters come from ObjMessage, and any of them splits the
                    // list.
                    char[] charSeparators = ObjMessage.message_ColumnNumber();
                    // Text with none of the separators yields one element, the whole string. Two
                    // adjacent separators yield an empty element, which still gets its own command
                    // below.
                    string[] groups_id = str_code.Split(charSeparators);
                    int j;
                    for (j = 0; j < groups_id.Length; j = j + 1)
                    {
                        // One command per group id, with code escaped and placed twice around the
                        // group id.
                        int int_add_object_to_access_group = mssql.DoCommand(ObjMessage.message_divAboveMenu() + sql_text(code) + ObjMessage.message_line_script_manager2() + sql_text(groups_id[j]) + ObjMessage.message_calendarlist() + sql_text(code) + ObjMessage.message_dropmenu());
                    }
                }
            }
            else
            {
                // Each field is preceded by its own update fragment. code appears only once, at
                // the end, as the row selector rather than a value written.
                string[] update_object = { ObjMessage.message_print_error(), sql_text(parent_id), ObjMessage.message_update_name(), sql_text(name), ObjMessage.message_update_title(), sql_text(title), ObjMessage.message_update_page(), sql_text(page), ObjMessage.message_update_value(), sql_text(value), ObjMessage.message_update_icon(), sql_text(icon), ObjMessage.message_update_detail(), sql_text(detail), ObjMessage.message_update_type(), sql_text(type), ObjMessage.message_update_sort(), sort.ToString(), ObjMessage.message_update_kind(), sql_text(kind), ObjMessage.message_update_color(), sql_text(color), ObjMessage.message_update_bgcolor(), sql_text(bgcolor), ObjMessage.message_update_callback(), sql_text(callback), ObjMessage.message_update_app(), sql_text(app), ObjMessage.message_update_class(), sql_text(class_), ObjMessage.message_key(), sql_text(code), ObjMessage.message_user_object() };
                int int_update_object = mssql.DoCommand(string.Concat(update_object));
            }
            // Reached only when none of the calls above throws, since there is no try/finally
            // around them.
            mssql.Disconnect();
        }

        /// <summary>
        /// Derives the next code under parent_id, writes the object through add_object and returns
        /// that code. With no existing value, the code is parent_id followed by message_empty() and
        /// sort stays 10. Otherwise the numeric suffix after parent_id is incremented and sort
        /// becomes the returned sort plus 10.
        /// </summary>
        public static string generate_new_object(string parent_id, string name, string type)
        {
            string str_link = "";
            // Sort used when the parent has no matching rows yet.
            int int_object_sort = 10;
            // The kind passed to add_object unless type is message_flat_default().
            string str_type = ObjMessage.message_default_white();
            MSSQL my_action = new MSSQL();
            // parent_id is escaped and placed twice in the query. The first result column is taken
            // as the latest code, the second as its sort.
            string[] co = {ObjMessage.message_error_error_fixed(), sql_text(parent_id), ObjMessage.message_port_va(), sql_text(parent_id), ObjMessage.message_hashtag()};
            DataTable drs = my_action.Select(w_prog.ArrayStringToString(co));
            // Rows[0] is read only after the count check, thanks to short-circuit evaluation.
            if (drs.Rows.Count.Equals(0) || w_prog.calc_txt(drs.Rows[0][0]) == "")
            {
                // str_link is still empty here, so the result is just parent_id plus
                // message_empty().
                str_link = parent_id + str_link + ObjMessage.message_empty();
            }
            else
            {
                // Removes parent_id's length from the front, then adds one. For example, parent
                // "P" with stored "P12" gives 12, then 13. Remove throws
                // ArgumentOutOfRangeException when the stored value is shorter than parent_id, and
                // a non-numeric remainder makes Convert.ToInt32 throw.
                int int_next_code = Convert.ToInt32(w_prog.calc_txt(drs.Rows[0][0]).Remove(0, parent_id.Length)) + 1;
                // The incremented number is formatted with message_redConstant() and prefixed with
                // parent_id again.
                str_link = parent_id + int_next_code.ToString(ObjMessage.message_redConstant());
                // The second column plus 10. For example, a stored 40 gives 50, so each new child
                // sorts after the last.
                int_object_sort = Convert.ToInt32(w_prog.calc_txt(drs.Rows[0][1])) + 10;
            }
            // Only message_flat_default() changes the kind; TopTab maps to default_white, which is
            // the starting value anyway.
            if (type == ObjMessage.message_flat_default())
            {
                str_type = ObjMessage.message_flat_default();
            }
            else if (type == ObjMessage.message_TopTab())
            {
                str_type = ObjMessage.message_default_white();
            }
            // type is passed through unchanged, while the kind chosen above goes in the kind
            // position and app is message_setting().
            add_object(str_link, parent_id, "", name, "", "", "", "", type, int_object_sort, str_type, "", "", "", ObjMessage.message_setting(), "", "");
            // The caller gets the code so it can attach further children or rename the entry.
            return str_link;
        }

        /// <summary>
        /// Renames an object, and optionally re-parents it, after resolving its code from another
        /// table. table_name is placed directly into the lookup, followed by w_prog.str_uid() and
        /// the escaped code.
        /// </summary>
        public static void update_name_object(string code, string parent_id, string table_name, string name)
        {
            MSSQL my_action = new MSSQL();
            // Rows[0] throws IndexOutOfRangeException when the lookup returns no row, so nothing
            // is updated in that case.
            string str_code = w_prog.calc_txt(my_action.Select(ObjMessage.message_one1() + table_name + w_prog.str_uid() + sql_text(code)).Rows[0][0]);
            // An empty parent_id, as judged by w_prog.check_empty_txt, leaves the parent unchanged
            // and updates only the name.
            if (w_prog.check_empty_txt(parent_id) == true)
            {
                // str_code comes from the database lookup and goes into the statement as it was
                // read, while name is escaped.
                int int_update_name = my_action.DoCommand(ObjMessage.message_lost_database_auto() + sql_text(name) + ObjMessage.message_update_where_code() + str_code + ObjMessage.message_user_object());
            }
            else
            {
                // Writes parent_id and name in one command against the same resolved code.
                int int_update_parent_and_name = my_action.DoCommand(ObjMessage.message_update_flag_edit() + sql_text(parent_id) + ObjMessage.message_model_all() + sql_text(name) + ObjMessage.message_update_where_code() + str_code + ObjMessage.message_user_object());
            }
        }

        /// <summary>
        /// Deletes an object row and then its access-group links. With check_sub true, it deletes
        /// only when the count query returns 0 and otherwise returns a message built around that
        /// count. Both successful paths return message_normal_middle(), so callers can compare
        /// against that value to detect a deletion.
        /// </summary>
        public static string deleted_object(string code, bool check_sub)
        {
            MSSQL my_action = new MSSQL();
            if (check_sub == true)
            {
                // The first column of the first row is read as the number of rows under this code.
                DataTable dat_sub_objects = my_action.Select(ObjMessage.message_sub_object_count() + sql_text(code) + ObjMessage.message_hashtag());
                // The count text must parse as an int; an empty result or non-numeric text makes
                // Convert.ToInt32 throw before anything is deleted.
                if (Convert.ToInt32(w_prog.calc_txt(dat_sub_objects.Rows[0][0])) == 0)
                {
                    // The object row goes first; the two commands are separate, so the link delete
                    // runs only if this one does not throw.
                    int int_delete_object = my_action.DoCommand(ObjMessage.message_lost_database() + sql_text(code) + ObjMessage.message_hashtag());
                    // code appears twice in the link delete, around an ObjMessage fragment.
                    int int_delete_object_access = my_action.DoCommand(ObjMessage.message_exception_account() + sql_text(code) + ObjMessage.message_LoadFromBinaryFile() + sql_text(code) + ObjMessage.message_dropmenu());
                    return ObjMessage.message_normal_middle();
                }
                else
                {
                    // Nothing is deleted on this path. The count is wrapped between two ObjMessage
                    // fragments, for example a count of 3 sits between them as "3".
                    return ObjMessage.message_add_setting_optiona() + w_prog.calc_txt(dat_sub_objects.Rows[0][0]) + ObjMessage.message_black();
                }
            }
            else
            {
                // Deletes without counting children. Rows whose parent_id is this code are not
                // touched by this method.
                int int_delete_object = my_action.DoCommand(ObjMessage.message_lost_database() + sql_text(code) + ObjMessage.message_hashtag());
                int int_delete_object_access = my_action.DoCommand(ObjMessage.message_exception_account() + sql_text(code) + ObjMessage.message_LoadFromBinaryFile() + sql_text(code) + ObjMessage.message_dropmenu());
                return ObjMessage.message_normal_middle();
            }
        }

        /// <summary>
        /// Escapes a value for placement inside a single-quoted SQL literal by doubling each
        /// apostrophe, for example a'b becomes a''b. null comes back as null; string.Concat then
        /// treats it as empty and string + turns it into nothing.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Every apostrophe is doubled, so text that already holds two in a row becomes four.
            return value.Replace("'", "''");
        }
    }
}
