/*
 * Loads and saves single poll event records through two page web methods. load fills an eight-slot
 * array whose slot 0 always holds WebConfig.commonJDateString(); for a nonzero code it adds a grid
 * of the matching Poll_Event rows and the rendered choices of the first row. save parses the
 * posted "label*value" items into a choices string, validates the question and type through
 * checking, and inserts one Poll_Event row.
 */
#region Using directives

using System;
using System.Web.Services;

#endregion

namespace TimeWork
{
    public partial class page_poll_event : System.Web.UI.Page
    {
        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = WebConfig.FarsiSystemName;
        }

        #endregion

        #region Web Methods

        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Slots 3 to 7 are never set and stay null, and slots 1 and 2 stay null when code is
            // 0.
            string[] output = new string[8];
            output[0] = WebConfig.commonJDateString();
            if (code != 0)
            {
                MSSQL cb = new MSSQL();
                System.Data.DataTable dt = cb.Select(Class_SQLBuilder.PollEvents("", " and code=" + code));
                output[1] = Class_Basic.MakeGridTable(dt);
                // At least one row must match the code, or Rows[0] throws.
                output[2] = Class_Basic.Show_Answer(dt.Rows[0]["choices"].ToString());
            }
            return output;
        }

        [WebMethod(EnableSession = true)]
        public static string save(string code, string data, string assign)
        {
            // An empty assign becomes the literal null, so pattern_id is stored as SQL NULL.
            if (assign == "")
                assign = "null";
            string counter = "";
            string type = "";
            string choices = "";
            string[] items = data.Split(',');
            // Only even-indexed items are read; for "Question*5,x,Question_Type*2" the choices
            // become "Question!!5!!*Question_Type!!2!!*".
            for (int i = 0; i < items.Length; i = i + 2) 
            {
                string l = items[i].Split('*')[0];
                // Each item that is read must contain '*', or indexing [1] throws.
                string value = items[i].Split('*')[1];
                if (l == "Question")
                    counter = value;
                else if (l == "Question_Type")
                    type = value;
                choices = choices + l + "!" + "" + "!" + value + "!" + "" + "*";
            }
            choices = choices.Replace("undefined", "null");
            string error = "";
            if (!checking(counter, type, out error))
                return error;
            long number;
            // A non-null assign must parse as a long before it is placed unquoted in the insert.
            if (assign != "null" && !long.TryParse(assign, out number))
                return "Invalid_Data";
            MSSQL cb = new MSSQL();
            // A code of "0" asks for the next code of Poll_Event.
            if (code == "0") code = cb.GetMaximumCode("Poll_Event", "code").ToString();
            if (!long.TryParse(code, out number))
                return "Invalid_Data";
            // Doubling single quotes keeps choices inside one SQL string literal.
            cb.DoCommand("Insert Into Poll_Event(code, pattern_id, choices) Values(" + code + "," + assign + ",'" + choices.Replace("'", "''") + "')");
            // "0" means success; every other return is an error text.
            return "0";
        }
        #endregion
    }
}
