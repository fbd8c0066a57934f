using System.Collections.Generic;

namespace TimeWork
{
    /// <summary>
    /// The codes the engine's pieces write into and read from the sub-report (kinds of interval) and
    /// the day's flags; the program chose the values: a kind is its own name.
    /// </summary>
    public static class fanoos_db
    {
        public const string SCworkin = "SCworkin";
        public const string SCworkout = "SCworkout";
        public const string DCworkin = "DCworkin";
        public const string DCmission = "DCmission";
        public const string DCmissionSat = "DCmissionSat";
        public const string DCmissionChin = "DCmissionChin";
        public const string SCmission = "SCmission";
        public const string SCmissionSat = "SCmissionSat";
        public const string SCmissionChin = "SCmissionChin";
        public const string GPCrestRaghif = "GPCrest";
        public const string SCreport_offtime_mission_chin = "SCreport_offtime_mission_chin";
        public const string SCreport_offtime_reward_mission = "SCreport_offtime_reward_mission";
        public const string SCreport_offtime_reward_mission2 = "SCreport_offtime_reward_mission2";
        public const string SCreport_offtime_reward_ezafekari = "SCreport_offtime_reward_ezafekari";
        public const string SCreport_offtime_reward_jomekari = "SCreport_offtime_reward_jomekari";

        /// <summary>A day flag that is set (free_day, free_jome ... as calc_row sets them).</summary>
        public const int DCyes = 1;

        /// <summary>The person's id and name columns of dt_mah.</summary>
        public const string _plw_id = "pid";
        public const string _plw_name = "name";

        /// <summary>What a rule does with a rest or a sub-dinner setting.</summary>
        public static class eventType
        {
            public const int exec = 1;
            public const int remove_rest = 1;
        }

        /// <summary>detail, then the added text and its value, separated by " / ".</summary>
        public static string concat(string detail, string text, string value)
        {
            string add = (text + " " + value).Trim();
            return string.IsNullOrEmpty(detail) ? add : detail + " / " + add;
        }
    }

    /// <summary>The kinds of interval the engine's rules work on, and the group step of a rule.</summary>
    public static class maen
    {
        public const string f_normal_work = "normal_work";
        public const string f_leave = "leave";
        public const string f_mission = "mission";
        public const string f_jonb_restore = "jonb_restore";
        public const string f_excuse = "excuse";
        public const string f_bedehi_in_day = "bedehi_in_day";
        public const string f_rest_in_period = "rest_in_period";

        /// <summary>A condition as the engine's flag: eventType.remove_rest (1) when it equals value, else 0.</summary>
        public static int B2b(ref bool condition, bool value)
        {
            return condition == value ? fanoos_db.eventType.remove_rest : 0;
        }

        /// <summary>The rules of step kind from dv1 to dv2 for the person and his groups (assign): report_v0's calc_rull.</summary>
        public static void calc_grouping(report_ rep, string prow, string kind, int dv1, int dv2, List<string> assign)
        {
            rep.calc_rull(prow, kind, dv1, dv2, assign);
        }
    }

    public static class pars
    {
        public static string toStr(int value)
        {
            return value.ToString();
        }
    }

    public partial class report_
    {
        /// <summary>The sub-report row number to give: counter as text, then the counter moves on.</summary>
        static string ref0(ref int counter)
        {
            return (counter++).ToString();
        }
    }
}
