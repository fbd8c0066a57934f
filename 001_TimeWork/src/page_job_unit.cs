/*
 * Backs the work-unit tree page. load reads every active job_unit row together with per-unit
 * sn_code counts. add_node then recurses from units whose parent_id is the empty string and emits
 * one object per unit, each carrying its own count and its subtree total. refresh_cnt builds a
 * different total per unit from sn_emp_number minus emp_number through sum_node, starting at
 * options.auto_job_unit. node_load describes one node, delete soft-deletes a childless unit, and
 * save_sort parses the client's tree order into parent and order updates on the organize table
 * before calling organize_tool.get_organ.
 */
using System;
using System.Web;
using System.Data;

namespace TimeWork
{
    public class page_job_unit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            page_security.check_skin();
        }

        #region 頁面事件

        /// <summary>
        /// 讀取作業
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots 0 and 4 are never set. Slot 1 holds the tree, and slots 2 and 3 hold option
            // codes.
            string[] result = new string[5];

            result[1] = load_job_unit();
            result[2] = project_tool.getOptionCode("工作單位", 0);
            result[3] = project_tool.getOptionCode("工作單位導入編號", options.auto_job_unit);

            return result;
        }

        /// <summary>
        /// 載入工作單位
        /// </summary>
        /// <returns></returns>
        public static string load_job_unit()
        {
            MSSQL link = new MSSQL();
            // Nodes are appended in flat preorder inside the root element, each followed by a
            // comma, with no enclosing brackets.
            string row = "<row id=\"root\">";

            DataTable dt = link.Select("select job_unit_id,parent_id,job_unit_code,job_unit,job_unit_order from job_unit where signoff=0 order by job_unit_order;");
            // Counts active sn_code rows per unit. The count column has no name, so it is read by
            // index further down.
            DataTable dt_cnt = link.Select("select job_unit,count(sn_id) from sn_code where signoff=0 group by job_unit;");

            int cnt_sum, cnt_max;
            // The outer totals are not used, because each node already carries its own sum_cnt.
            row += add_node("", dt, dt_cnt, "", out cnt_sum, out cnt_max);

            row += "</row>";

            return row;
        }

        /// <summary>
        /// 新增工作單位(遞回用)
        /// </summary>
        /// <param name="parent_id"></param>
        /// <param name="dt"></param>
        private static string add_node(string parent_id, DataTable dt, DataTable dt_cnt, string access_job_unit, out int cnt_sum, out int cnt_max)
        {
            string row_json = "";
            DataRow[] dr;

            // Only rows whose parent_id equals the given text match. A row with a null parent_id
            // never matches, so it never appears in the tree.
            dr = dt.Select("parent_id=\'" + parent_id + "\'", "job_unit_order");

            cnt_sum = 0; cnt_max = 0;
            for (int i = 0; i < dr.Length; i++)
            {
                string job_unit = dr[i]["job_unit_code"].ToString();
                int sum_tmp = 0, cnt_max_tmp = 0;
                // The recursion runs first so that the subtree total is known before this unit's
                // object is written. The children's text is appended after the parent's object.
                string child_job_unit = add_node(job_unit, dt, dt_cnt, access_job_unit, out sum_tmp, out cnt_max_tmp);

                string tmp_text = dr[i]["job_unit"].ToString();
                // The unit whose code equals options.auto_job_unit is shown under options.name_org
                // instead of its stored name.
                if (job_unit.Equals(options.auto_job_unit)) { tmp_text = options.name_org; }  //自導單位

                string job_unit_id = dr[i]["job_unit_id"].ToString();

                // Top-level nodes get check_sum=1, and every other node carries its parent's code.
                string path = "node_load.php?cd=" + job_unit;
                if (!parent_id.Equals(""))
                {
                    path = path + "&parent=" + parent_id;
                }
                else
                {
                    path = path + "&check_sum=1";
                }

                DataRow[] dr_cnt = dt_cnt.Select("job_unit=\'" + job_unit + "\'");
                int dr_cnt_tmp = 0;
                if (dr_cnt.Length != 0)
                {
                    // Units with no sn_code rows keep a count of 0.
                    dr_cnt_tmp = int.Parse(dr_cnt[0][1].ToString());
                }

                // For example, if unit A has 2 codes and its only child B has 3, B reports 3 and
                // 3, and A reports cnt 2 and sum_cnt 5.
                cnt_sum = cnt_sum + (dr_cnt_tmp + sum_tmp);

                row_json += "{\"path\":\"" + path + "\",\"job_unit_code\":\"" + job_unit + "\",\"text\":\"" + tmp_text + "\",";
                row_json += "\"cnt\":" + dr_cnt_tmp + ",";    //序號組數
                row_json += "\"sum_cnt\":" + (sum_tmp + dr_cnt_tmp) + ",";    //序號總數
                row_json += "\"job_unit_id\":\"" + job_unit_id + "\",\"title\":\"" + tmp_text + "\",";

                // The data array repeats the two counts as strings, in the order cnt, sum_cnt.
                row_json += "\"data\":[";
                row_json += "\"" + dr_cnt_tmp + "\",";
                row_json += "\"" + (sum_tmp + dr_cnt_tmp) + "\"";
                row_json += "]},";

                row_json += child_job_unit;
            }

            return row_json;
        }

        /// <summary>
        /// 重新整理數量
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string refresh_cnt()
        {
            MSSQL link = new MSSQL();

            // sn_sum adds sn_emp_number minus emp_number over active codes where the two differ.
            // Units without such codes get null from the left join, and sn_cur_sum starts as an
            // empty column that is filled in later.
            string sql = "select j.job_unit_id,j.parent_id,j.job_unit_code,j.job_unit,c.sn_sum,null sn_cur_sum from job_unit j left join ( " +
                        "select job_unit,sum(c.sn_emp_number-c.emp_number) sn_sum " +
                        "from sn_code c where c.sn_emp_number<>c.emp_number and c.signoff=0 " +
                        "group by job_unit " +
                        ")c on j.job_unit_code=c.job_unit where j.signoff=0;";
            DataTable dt = link.Select(sql);

            // The top unit's total is the sum of its children's subtree totals, and its own sn_sum
            // is not added.
            int sum = sum_node(ref dt, options.auto_job_unit);
            //更新最上層
            dt.Select("job_unit_code=\'" + options.auto_job_unit + "\'")[0].SetField("sn_cur_sum", sum);

            return json.get_json(dt);
        }

        /// <summary>
        /// 重新整理數量(遞回用)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="parent_id"></param>
        /// <returns></returns>
        private static int sum_node(ref DataTable dt,string parent_id)
        {
            DataRow[] dr;
            dr = dt.Select("parent_id=\'" + parent_id + "\'");

            int cnt = 0;
            for (int i = 0; i < dr.Length; i++)
            {
                // A null cell reads as "" through ToString, so it is set to 0 before int.Parse
                // runs.
                if (dr[i]["sn_sum"].ToString().Equals(""))
                {
                    dr[i].SetField("sn_sum", 0);
                }

                if (dr[i]["sn_cur_sum"].ToString().Equals(""))
                {
                    dr[i].SetField("sn_cur_sum", 0);
                }

                // For example, a child with sn_sum 4 whose only grandchild has 1 ends with
                // sn_cur_sum 5 and adds 5 to its parent's count.
                int sn_sum_tmp = int.Parse(dr[i]["sn_sum"].ToString()) + sum_node(ref dt, dr[i]["job_unit_code"].ToString());
                dr[i].SetField("sn_cur_sum", sn_sum_tmp);
                cnt = cnt + sn_sum_tmp;
            }
            return cnt;
        }

        /// <summary>
        /// 讀取子工作單位
        /// </summary>
        /// <param name="code">工作單位ID</param>
        /// <param name="cnt">序號組數</param>
        /// <param name="sum_cnt">序號總數</param>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] node_load(int code,string cnt,string sum_cnt)
        {
            string[] result = new string[5];
            // If no active unit has this code, Rows[0] throws.
            DataTable dt = new MSSQL().Select("select job_unit_code as code,job_unit as title,job_unit_id,head_id from job_unit where job_unit_code='" + code + "' and signoff=0");

            string title = dt.Rows[0]["title"].ToString();
            string job_unit_id = dt.Rows[0]["job_unit_id"].ToString();

            result[0] = title;
            result[1] = "";
            // The data array holds the unit id, the title, the literal "job_unit" and an empty
            // fourth value.
            result[2] = "{\"data\": [\"" + job_unit_id + "\", \"" + title + "\", \"job_unit\", \"\"]}";
            result[3] = "查詢序號數\"" + cnt + "\"";
            result[4] = "，序號總數\"" + sum_cnt + "\"";

            return result;
        }

        /// <summary>
        /// 刪除工作單位部屬
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            // A code of 0 is refused before any query runs.
            if (code == 0)
                return "失敗：無法取得工作單位部屬編碼";

            string result = "";

            // When the existence check fails, result already holds the message to return.
            bool success = work_class.check_data("select job_unit_id from job_unit where job_unit_code='" + code + "' and signoff=0", out result, "工作單位部屬項目不存在，頁面需要更新！");

            if (!success)
                return result;

            MSSQL link = new MSSQL();

            //檢查是否有子單位
            string sql = "select job_unit_id from job_unit where parent_id='" + code + "' and signoff=0";

            // A unit that still has active children is refused, so only leaf units can be deleted.
            if (link.Select(sql).Rows.Count > 0)
                return "刪除失敗，原因：位子工作單位無法自動刪除！";

            // Deletion is soft: the row is set to signoff=-1, so every signoff=0 query here stops
            // returning it.
            link.DoCommand("update job_unit set signoff=-1 where job_unit_code='" + code + "';", true);
            
            return "成功";
        }

        /// <summary>
        /// 儲存節點排序
        /// </summary>
        /// <returns></returns>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_sort(string data)
        {
            //取代
            data = json.replace(data, "\"child\":[{\"id\":\"", "");
            data = json.replace(data, "\"parent\":\"", "");
            // After the two markers are removed, each "}]} end marker becomes '|', leaving one
            // piece per node.
            data = data.Replace("\"}]}", "|");

            // A piece's index i becomes its organ_order. The root piece is skipped below, but it
            // still takes an index.
            string[] find = data.Split('|');

            MSSQL link = new MSSQL();
            bool result;

            try
            {
                for (int i = 0; i < find.Length; i++)
                {
                    // The offsets 9 and 21 are the lengths of the markers "," parent and ","
                    // parent_job_unit":". The id is the text between those two markers.
                    if (!find[i].Equals("{\"id\":\"root"))
                    {
                        int tmp1 = find[i].IndexOf("\",\"parent");
                        int tmp2 = find[i].IndexOf("\",\"parent_job_unit\":\"");
                        string parent;
                        //除去id段落
                        string id = find[i].Substring(tmp1 + 9, tmp2 - tmp1 - 9);

                        tmp2 = find[i].IndexOf("\"}");
                        // A piece with no closing "} marker is given an empty parent.
                        if (tmp2 == -1)
                        {
                            parent = "";
                        }
                        else
                        {
                            tmp1 = find[i].IndexOf("\",\"parent_job_unit\":\"");
                            //去掉parnet段落
                            parent = find[i].Substring(tmp1 + 21, tmp2 - tmp1 - 21);
                        }

                        //更新
                        string strsql = "update organize set parent_id='" + sql_text(parent) + "' ,organ_order=" + i + " where organ_code='" + sql_text(id) + "';";
                        // The statements run with false, and the single commit after the loop
                        // applies them.
                        link.DoCommand(strsql, false);
                    }
                }

                // Any exception along the way returns its message in place of the success string.
                result = link.TransactionCommit();

                //重置組織階層
                organize_tool.get_organ();
            }catch( Exception ee)
            {
                return ee.Message;
            }

            return "成功";
        }

        /// <summary>
        /// SQL 字串跳脫
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string sql_text(string value)
        {
            // Doubles single quotes for quoted SQL literals, and passes null through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region json
        #endregion
    }
}
