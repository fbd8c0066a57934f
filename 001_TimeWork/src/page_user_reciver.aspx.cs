/*
 * Backs the receiver/sender page with session-enabled web methods that read personnel rows from
 * TBLPersonal through MSSQL, fill each row's post column from TBLBuro names and return encoded
 * text or string arrays. load_reciver and load_sender build post the same way: a Skill lookup when
 * sw2 is not "True", a Buro lookup, then joining both names. load_sender also splits rows by kind
 * into three count/data/header triples. The delete methods call database functions and report
 * "ok".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.SqlClient;

namespace TimeWork
{
    public class page_user_reciver : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            fun.log("opened page " + this.Title);
        }

        [WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only slots 0 and 1 are filled, so slot 2 stays null; slot 1 picks one of two fixed
            // label texts depending on options.opt_workflow.
            string[] ret = new string[3];
            ret[0] = m.translate("access_" + user.access_kind.user_reciver.ToString() + "_title");

            if (options.opt_workflow)
            {
                ret[1] = "تائید کارتابل و حضور";
            }
            else
            {
                ret[1] = "تائید حضور";
            }

            return ret;
        }

        [WebMethod(EnableSession = true)]
        public static string load_reciver(int code)
        {
            DataTable dt_kind = fun.translate();
            dt_kind.Rows.Add("task_reciever", "Receiver", "80", "تائید کارتابل و حضور");
            dt_kind.Rows.Add("personnel_no", "Personnel no", "120", "تائید کارتابل و حضور");
            dt_kind.Rows.Add("post", "Post", "250", "تائید کارتابل و حضور");

            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("select * from TBLPersonal where code=" + code);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string fname1 = "";
                string fname2 = "";
                string skill = dt.Rows[i]["Skill"].ToString();
                if (dt.Rows[i]["sw2"].ToString() != "True")
                {
                    if (skill != "")
                    {
                        if (skill != "null")
                        {
                            // Skill is wrapped as a quoted SQL string with inner apostrophes
                            // doubled, then each "null" substring inside becomes "1"; e.g. abc'd
                            // becomes 'abc''d'.
                            skill = "'" + skill.Replace("'", "''") + "'";
                            skill = skill.Replace("null", "1");
                            // The name is the first column of the first matching TBLBuro row; with
                            // no match, Rows[0] throws IndexOutOfRangeException and the call
                            // fails.
                            fname1 = ms.Select("select * from TBLBuro where code=" + skill).Rows[0][0].ToString();
                        }
                    }
                }
                string buro = dt.Rows[i]["Buro"].ToString();
                // Rewrites every "null" substring of Buro to "1"; the replacement cannot form a
                // new "null", so Replace runs at most once.
                for (; buro.Contains("null"); buro = buro.Replace("null", "1"))
                {
                }
                if (buro != "")
                {
                    if (buro != "null")
                    {
                        // A Buro of exactly "null" has become "1" here and is skipped, leaving
                        // fname2 empty; Buro "5" is looked up as '5'.
                        if (buro != "1")
                        {
                            buro = "'" + buro.Replace("'", "''") + "'";
                            buro = buro.Replace("null", "1");
                            fname2 = ms.Select("select * from TBLBuro where code=" + buro).Rows[0][0].ToString();
                        }
                    }
                }

                // With sw2 not "True" and a skill name found, post becomes "(" plus the skill
                // name, followed, if a buro name exists, by two commas, the fixed prefix and that
                // name; otherwise post is just the prefixed buro name, or empty.
                if (fname1 != "")
                {
                    fname1 = "(" + fname1;
                }
                if (fname2 != "")
                {
                    fname2 = ",ش عقب " + fname2;
                }

                if (dt.Rows[i]["sw2"].ToString() != "True" && fname1 != "")
                {
                    if (fname2 != "")
                    {
                        fname2 = "," + fname2;
                    }
                    dt.Rows[i]["post"] = fname1 + fname2;
                }
                else
                {
                    dt.Rows[i]["post"] = fname2;
                }
            }

            string jdt = fun.JSON(dt_kind, fun.JT_dataTable);
            fun.encode(ref jdt, dt, fun.JT_dataTable);

            return jdt;
        }

        [WebMethod(EnableSession = true)]
        public static string[] load_sender(int code)
        {
            // Nine slots, three per kind value: a row count, the JSON of that kind's rows, and the
            // text fun.encode writes from the column table.
            string[] ret = new string[9];
            DataTable dt_kind = fun.translate();
            dt_kind.Rows.Add("code", "Code", "120", "تائید کارتابل و حضور");
            dt_kind.Rows.Add("Personnel_no", "Personnel", "80", "تائید کارتابل و حضور");
            dt_kind.Rows.Add("post", "Post", "250", "تائید کارتابل و حضور");

            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("select * from TBLPersonal where code=" + code);
            DataRow[] rows;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string fname1 = "";
                string fname2 = "";
                if (dt.Rows[i]["sw2"].ToString() != "True")
                {
                    if (dt.Rows[i]["Skill"].ToString() != "")
                    {
                        if (dt.Rows[i]["Skill"].ToString() != "null")
                        {
                            string skill = "'" + dt.Rows[i]["Skill"].ToString().Replace("'", "''") + "'";
                            // Unlike load_reciver, Buro below gets no skip for the value "1", so a
                            // Buro of "null" is looked up as '1'.
                            for (; skill.Contains("null"); skill = skill.Replace("null", "1"))
                            {
                            }
                            fname1 = ms.Select("select * from TBLBuro where code=" + skill).Rows[0][0].ToString();
                        }
                    }
                }
                if (dt.Rows[i]["Buro"].ToString() != "")
                {
                    if (dt.Rows[i]["Buro"].ToString() != "null")
                    {
                        string buro2 = "'" + dt.Rows[i]["Buro"].ToString().Replace("'", "''") + "'";
                        for (; buro2.Contains("null"); buro2 = buro2.Replace("null", "1"))
                        {
                        }
                        fname2 = ms.Select("select * from TBLBuro where code=" + buro2).Rows[0][0].ToString();
                    }
                }
                if (fname1 != "")
                {
                    fname1 = "(" + fname1;
                }
                if (fname2 != "")
                {
                    fname2 = ",ش عقب " + fname2;
                }
                if (dt.Rows[i]["sw2"].ToString() != "True" && fname1 != "")
                {
                    if (fname2 != "")
                    {
                        fname2 = "," + fname2;
                    }
                    dt.Rows[i]["post"] = fname1 + fname2;
                }
                else
                {
                    dt.Rows[i]["post"] = fname2;
                }
            }
            // o takes 0, 3 and 6, so kind is 1, 4 and 7; o = 3 filters rows with kind=4 and fills
            // ret[3], ret[4] and ret[5].
            for (int o = 0; o < 9; o += 3)
            {
                int kind = o + 1;
                rows = dt.Select("kind=" + kind.ToString());
                ret[o] = rows.Length.ToString();
                ret[o + 1] = fun.JSON(rows, fun.JT_dataTable);
                // ret[o + 2] starts as null and is passed by ref, so its value comes only from
                // fun.encode.
                fun.encode(ref ret[o + 2], dt_kind, fun.JT_dataTable);
            }
            return ret;
        }

        [WebMethod(EnableSession = true)]
        public static string delete_sender(string code)
        {
            // An empty code returns an error key; a null code passes this check and is sent as an
            // empty quoted string.
            if (code == "")
            {
                return "error_sender_code";
            }
            // The value is quoted with apostrophes doubled; the reply is "ok" whenever Select
            // returns, without reading the result column.
            DataTable dt = new MSSQL().Select("select delete_sender('" + (code ?? "").Replace("'", "''") + "') as [result]");
            return "ok";
        }

        [WebMethod(EnableSession = true)]
        public static string delete_reciver(int code)
        {
            // The int code goes into delete_reciver unquoted, and "ok" is returned without reading
            // the result.
            DataTable dt = new MSSQL().Select("select delete_reciver(" + code + ") as [result]");
            return "ok";
        }
    }
}
