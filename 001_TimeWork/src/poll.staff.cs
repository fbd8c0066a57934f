using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace TimeWork
{
    // The poll pages' helpers (page_poll_event, page_poll_event_list).
    public static partial class WebConfig
    {
        public const string FarsiSystemName = "تایم ورک";

        /// <summary>Today's Persian date.</summary>
        public static string commonJDateString()
        {
            return fnc.date_shamsi();
        }
    }

    /// <summary>The poll tables' statements: each takes the columns ("" for all) and the condition text.</summary>
    public static partial class Class_SQLBuilder
    {
        public static string PollEvents(string columns, string condition)
        {
            return "select " + (columns == "" ? "*" : columns) + " from Poll_Event where 1=1" + condition;
        }

        public static string PollSetting(string columns, string where, string condition)
        {
            return "select " + (columns == "" ? "*" : columns) + " from Poll_Setting " + where + condition;
        }

        public static string PollAns(string columns, string where)
        {
            return "delete from Poll_Ans " + where;
        }

        public static string PollEvent(string columns, string where)
        {
            return "delete from Poll_Event " + where;
        }
    }

    public static partial class Class_Basic
    {
        /// <summary>The JSON of the table's rows.</summary>
        public static string MakeGridTable(DataTable dt)
        {
            return fnc.JsonTable(dt, "");
        }

        /// <summary>The JSON of a poll event's choices as page_poll_event saves them, "label!!value!*" each:
        /// one [label, value] pair a choice.</summary>
        public static string Show_Answer(string choices)
        {
            var pairs = (choices ?? "").Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Split('!'))
                .Select(p => new[] { p[0], p.Length > 2 ? p[2] : "" });
            return JsonConvert.SerializeObject(pairs);
        }

        /// <summary>The poll events page_poll_event saves, the list page_poll_event_list shows.</summary>
        public static DataTable Poll_Setting_List()
        {
            return new MSSQL().Select(Class_SQLBuilder.PollEvents("", " order by code"));
        }

        /// <summary>The list's answer: the filter is passed after the "##DESC1##" marker, and with one the answer is
        /// the grid of the poll events that meet it.</summary>
        public static void Output(ref string output, string text)
        {
            string condition = text.Substring(text.IndexOf("##DESC1##") + "##DESC1##".Length);
            if (condition != "")
                output = MakeGridTable(new MSSQL().Select(Class_SQLBuilder.PollEvents("", condition + " order by code")));
        }
    }

    public partial class page_poll_event
    {
        /// <summary>A poll event needs its number of questions (a whole number above 0) and a question type.</summary>
        private static bool checking(string counter, string type, out string error)
        {
            int n;
            error = "";
            if (!int.TryParse(counter, out n) || n <= 0)
                error = "Invalid_Question";
            else if ((type ?? "").Trim() == "" || type == "null" || type == "undefined")
                error = "Invalid_Question_Type";
            return error == "";
        }
    }
}
