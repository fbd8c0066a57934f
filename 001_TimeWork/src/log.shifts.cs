namespace TimeWork
{
    public partial class log
    {
        /// <summary>
        /// The kinds of operation an exception condition (tb_exp_condition.type) is made for, as the condition page's
        /// kind list sends them. No file shows their numbers: the program chose these.
        /// </summary>
        public enum action_type
        {
            find = 1, active, deactive, kasr_working_info, kasr_register_required_element, kasr_register_event,
            kasr_register_event_del, kasr_register_check, add_set_local, move_to_other_work_place, change_personID,
            delete_correct_employe_info, change_mission_shift, select, replcae, fix_condition_personnel,
            add_condition_personnel, del_condition_personnel, updat_amar
        }

        /// <summary>Writes to the log that a page was opened (title: the page).</summary>
        public static void free(string title)
        {
            save_log("page", title);
        }
    }
}
