/*
 * Exposes a session-enabled page method that looks up stored replies for a caller-supplied number.
 * It answers with a two-element string array: a status text first and, only when rows were found,
 * text built from the reply table second.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.Services;
using selrato_framework;

namespace TimeWork
{
    public class page_feedback_reply : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        [WebMethod(EnableSession = true)]
        public static string[] get_ack(string number)
        {
            if (BuilderSite.FreeOptions(DeploymentSerializer.FreeOptions(number), "")) return new string[] { ContextSerializer.FreeOptions(1164312), "" };
            DataTable dt_replies = DeviceEditor.FreeOptions(MemoryDesigner.FreeOptions(), ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1164351), sql_text(number), ContextSerializer.FreeOptions(3937)));
            if (dt_replies.Rows.Count == 0) return new string[] { ContextSerializer.FreeOptions(1165201), "" };

            return new string[] { ContextSerializer.FreeOptions(49174), BuilderFactory.FreeOptions(dt_replies, ContextSerializer.FreeOptions(1044871)) };
        }

        private static string sql_text(string value)
        {
            // Doubling each single quote keeps the number inside the quoted SQL literal it is
            // concatenated into. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
