using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Linq;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {

        public bool cancel_in_timework(string mrow, string prow) // موجودی مرخصی را باز می گرداند
        {
            MSSQL MRCO = new MSSQL();
            bool is_return = false;
            const string tags = "cancel_in_timework";
            try // پایان مرخصی استفاده کرده است
            {
                DataTable dt = MRCO.Select("select * from personal where " + personal.row + "='" + prow + "'");
                DataTable dtm = MRCO.Select("select * from " + mail.table_name + " where " + mail.row + "='" + mrow + "'");
                string fish_id = dtm.Rows[0][mail.fish_id].ToString();
                string mdate = dtm.Rows[0][mail.mdate].ToString();
                string lastdate = dtm.Rows[0][mail.lastdate].ToString();
                string fdate = dtm.Rows[0][mail.fdate].ToString();
                string ltdate = dtm.Rows[0][mail.ltdate].ToString();
                string code = dtm.Rows[0][mail.code].ToString();
                string period = dtm.Rows[0][mail.period].ToString();
            if (code != null) // مرخصی ساعتی است
                {
                    string stime;int h = -6304;int m = -6304;int j = -6334;int MM = -6334;
                    cls_personal_in_out PIO_obj = new cls_personal_in_out();
                    if (cls_mail.factor(code, cls_mail.mail_code.time_off,cls_mail.mail_code.ksr) != 0) // مرخصی ساعتی است که با ضریب1/4 شمرده میشود
                    {
                        h = (int)(double.Parse(period) / 60); 
                        m = (int)((double.Parse(period) / 15 % 4) * 15);
                        fdate = fdate.Substring(0, 4) + "/" + fdate.Substring(4, 2) + "/" + fdate.Substring(6, 2);
                        stime = fdate + " " + dtm.Rows[0][mail.stime].ToString();
                        PIO_obj.del_cross_out_out_dt_inc(prow, stime, h, m);
                    }
                    else // مرخصی ساعتی سرجمع است که 1 ساعت به صورت جهش31دقیقه ای حساب می شود
                    {
                        string[] factors = cls_mail.time_offs_factor(code);
                        h = Convert.ToInt16(factors[0]);
                        m = (class_management.LoadString(PersianDate.Today, "0/") == string.Empty) ? 0 : Convert.ToInt16(class_management.LoadString(PersianDate.Today, "0/"));
                        j = (h == MR_by_fish.cls_year.factor0) ? MR_by_fish.cls_year.factor0 : h + MR_by_fish.cls_year.factor1;
                        MM = (m == 0) ? 0 : m + MR_by_fish.cls_year.factor2;
                        fdate = fdate.Substring(0, 4) + "/" + fdate.Substring(4, 2) + "/" + fdate.Substring(6, 2);
                        stime = fdate + " " + dtm.Rows[0][mail.stime].ToString();
                        PIO_obj.del_cross_out_out_dt_inc(prow, stime, j, MM);
                    }
                is_return = true; 
               } 
                else  //(code == null)مرخصی روزانه است
              {
                int Tr = Convert.ToInt32(cls_person.number(PersianDate.Today, cls_person.number_kind.two_day));
                if(mdate.IndexOf(cls_mail.absent_record)!=-1) //ثبت مرخصی درانتهای مزرعه فیش
                {
                    string[] datess = mdate.Split(cls_mail.cut_char);
                    mdate = datess[2];
                }
                int m_date = Convert.ToInt32(mdate);DateTime m_d = class_management.date_convert(m_date);string md = m_d.ToShortDateString();string[] date_m = md.Split('/');double jom_mr = double.Parse(date_m[0]) + (double.Parse(date_m[1]) / 100);
                int last_date = Convert.ToInt32(lastdate);DateTime l_d = class_management.date_convert(last_date);string ld = l_d.ToShortDateString();string[] date_l = ld.Split('/');double jom_al = double.Parse(date_l[0]) + (double.Parse(date_l[1]) / 100);
                int f_date = Convert.ToInt32(fdate);
                int lt_date = Convert.ToInt32(ltdate);
                if (Tr<=lt_date) // مرخصی قبل از تاریخ پردازش می باشد 
                {
                    if (cls_mail.refresh) { cls_mail.Refresh_intime(dt.Rows[0][personal.recording_code].ToString(), f_date, lt_date); cls_mail.refresh = false; } //ابتدا بررسی می شود اگر دستور بازپردازش داده شده ابتدا آن را انجام دهد. سپس مراحل دیگر را
                    if (cls_person.final_cal_lok(dt.Rows[0][personal.recording_code].ToString(), PersianDate.Today))
                    {
                        double mor_baz = double.Parse(lastdate) - double.Parse(mdate);
                        string FF = MRCO.ExecuteScalar("select " + dimension.code + " from " + dimension.table_name + " where " + dimension.kind + "='" + dimension.mor_ksr + "' and " + dimension.computational + "='" + dimension.year + "'", dimension.code);
                        if (FF != null)
                        {
                            mor_baz = double.Parse(lastdate) - (double.Parse(mdate) + 1);//اضافه شدن یک روزفقط در سال وفقط دربازگشت مرخصی

                        }
                        MRCO.DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + 1 + "'," + mail.lastdate + "='" + f_date +
                                                                                                                                "' where " + mail.row + "='" + mrow + "'");
                        PIO_obj_update(prow, mdate, lastdate);
                        cls_mail.page_branch_num pbn = new cls_mail.page_branch_num();
                        is_return = ResturnMoRK_num(int.Parse(fish_id), prow, mor_baz, personal.F_day_off_take, pbn, fdate, md, ld, f_date); // محاسبه و ثبت بازگشت مرخصی 
                        if (cls_person.life_statuse_locking(Convert.ToInt32(dt.Rows[0][personal.life_statuse].ToString()))) // حساب کاربر بسته شده 
                        {
                            MRCO.DoCommand("update " + mail.table_name + " set " + mail.period + "='" + 0 + "' where " + mail.row + "='" + mrow + "'");
                            is_return = false;
                        }
                    } 
                    else // برای تاریخ فیش ملت محاسبه شده 
                    {
                        double day_period;
                        if (code == null)
                            day_period = double.Parse(lastdate) - double.Parse(mdate); // درصورت مرخصی روزانه
                        else day_period = (double.Parse(period)) / 1440; // درصورت مرخصی ساعتی

                        if (!ResturnMoRK(int.Parse(fish_id), dt.Rows[0][personal.recording_code].ToString(),
                                      day_period, personal.day_off))
                        {
                            if (dtm.Rows[0][mail.kind2].ToString() == cls_mail.KindMail.DayOff)
                            {
                                new MSSQL().DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + 2 + "' where (" + mail.kind1 + "='" + dtm.Rows[0][mail.kind1].ToString() + "')and(" + mail.kind2 + "='" + cls_mail.KindMail.DayOff + "')and(" + mail.personal_row + "='" + prow + "')and(" + mail.mdate + "='" + mdate + "')and(" + mail.lastdate + "='" + lastdate + "')");
                                ResturnMoRK(int.Parse(fish_id), dt.Rows[0][personal.recording_code].ToString(),
                                      day_period, personal.day_off);
                            }
                        }
                        is_return = true;
                    }
             } 
            else if ( (tags != null) && (lastdate == mdate) && (last_date >= Tr) )
            {
				string Spar="0";
                int number = 0;
                double Mmor = 0;
                string zman_id="0";
                string row = MRCO.ExecuteScalar("select " + zman.row + " from " + zman.table_name + " where (" + zman.kind + "='" + zman.kind_mission + "')and(" + zman.fdate + "<='" + lastdate + "')and(" + zman.ldate + "<='" + lastdate + "')", zman.row);
                if ((row == null))
                {
                   DataTable BZ_dt = MRCO.Select("select * from " + zman.table_name + " where (" + zman.kind + "='" + zman.kind_moa_shift + "')");
                    if ((BZ_dt.Rows.Count > 0) && (BZ_dt.Rows[0][zman.code].ToString() == cls_mail.Kind_Mail_Online.ms))
                    {
                        zman_id = BZ_dt.Rows[0][zman.row].ToString();
                        if ((int.Parse(lastdate) >= int.Parse(BZ_dt.Rows[0][zman.fdate].ToString())) && (int.Parse(lastdate) <= int.Parse(BZ_dt.Rows[0][zman.ldate].ToString())))
                        {
                            Spar = "1";
                        }
                    }
                }
                DataTable d = MRCO.Select("select * from " + mail.table_name + " where (" + mail.personal_row + "='" + prow + "')and(" + mail.mdate + "='" + f_date + "')and(" + mail.ltdate + "='" + lt_date + "')and(" + mail.code + "='" + null + "')");
                DataTable d1 = MRCO.Select("select * from " + mail.table_name + " where (" + mail.personal_row + "='" + prow + "')and(" + mail.mdate + "='" + f_date + "')and(" + mail.ltdate + "='" + lt_date + "')and(" + mail.code + "='0')and(" + mail.semat + "='" + null + "')");
                if (d.Rows.Count >= 1) { number = 0; }
                else if ((d1.Rows.Count >= 1) && (Spar == "0")) { number = 2; }
                else if ((d1.Rows.Count >= 1) && (Spar == "1"))
                {
                    number = 0;
                    Mmor = 1.25 + double.Parse(period);
                    MRCO.DoCommand("update " + mail.table_name + " set " + mail.period + "='" + Mmor + "' where " + mail.row + "='" + mrow + "'");
                }
                if (number != 2)
              {
                if(code!=null) //درصورت مرخصی ساعتی است
                {
                  if (cls_mail.factor(code, cls_mail.mail_code.time_off,cls_mail.mail_code.ksr)!=0) //چنانچه مرخصی ساعتی آن یک مرخصی بهره با ضریب 1/4 باشد
                  {
                      MRCO.DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + 1 + "'," + mail.lastdate + "='" + f_date +
                                                                    "' where " + mail.row + "='" + mrow + "'");
                      is_return = true;
                  }
                  else  // برای ساعتی که جمع آن مرخصی ساعتی 31 دقیقه ای است
                  {
                      if ((Spar == "0") && (number == 0))
                      {
                          string[] factors = cls_mail.time_offs_factor(code);
                          int h = Convert.ToInt16(factors[0]);
                          int m = (class_management.LoadString(PersianDate.Today, "0/") == string.Empty) ? 0 : Convert.ToInt16(class_management.LoadString(PersianDate.Today, "0/"));
                          int j = (h == MR_by_fish.cls_year.factor0) ? MR_by_fish.cls_year.factor0 : h + MR_by_fish.cls_year.factor1;
                          int MM = (m == 0) ? 0 : m + MR_by_fish.cls_year.factor2;
                          number = MR_by_fish.cls_return_year.develop_off(personal.day_off,
                                                                           personal.F_day_off_take, 0,
                                                                           dt.Rows[0][personal.recording_code].ToString(), prow,
                                                                           jom_mr, jom_al, md, ld, cls_number.factor2(j, MM), Spar,0);
                          if (number == 1) number = cls_return_year.not_refresh(dt.Rows[0][personal.recording_code].ToString(), prow, md, ld, cls_number.factor2(j, MM));
                      }
                      MRCO.DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + number + "'," + mail.lastdate + "='" + f_date +
                                                                    "' where " + mail.row + "='" + mrow + "'");
                      if ((number == 0 || Spar == "1") && cls_person.life_statuse_locking(Convert.ToInt32(dt.Rows[0][personal.life_statuse].ToString()))) // حساب کاربر بسته شده 
                      {
                          MRCO.DoCommand("update " + mail.table_name + " set " + mail.period + "='" + 0 + "' where " + mail.row + "='" + mrow + "'");
                          is_return = false;
                      }
                      else is_return = (number == 0 || Spar == "1");
                  }
                }
              else
               {
                    if ((Spar == "0") && (number == 0))
                    {
                         number = MR_by_fish.cls_return_year.develop_off(personal.day_off, 
                                                                      personal.F_day_off_take, Convert.ToInt32(period), 
                                                                      dt.Rows[0][personal.recording_code].ToString(), prow, 
                                                                      jom_mr, jom_al, md, ld,0,Spar,0);
                         if (number == 1) number = cls_return_year.not_refresh(dt.Rows[0][personal.recording_code].ToString(), prow, md, ld, 0);
                    }
                    MRCO.DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + number + "'," + mail.lastdate + "='" + f_date +
                                                                    "' where " + mail.row + "='" + mrow + "'");
                    if ((number == 0 || Spar == "1") && cls_person.life_statuse_locking(Convert.ToInt32(dt.Rows[0][personal.life_statuse].ToString()))) // حساب کاربر بسته شده 
                    {
                        MRCO.DoCommand("update " + mail.table_name + " set " + mail.period + "='" + 0 + "' where " + mail.row + "='" + mrow + "'");
                        is_return = false;
                    }
                    else is_return = (number == 0 || Spar == "1");
               }
               }
               else is_return = true;
             } 
             else //daste sevom  سرآمد'تاریخ بازگشت '
             { 
                 MRCO.DoCommand("update " + mail.table_name + " set " + mail.datax + "='" + 1 + "'," + mail.lastdate + "='" + f_date +
                                                                    "' where " + mail.row + "='" + mrow + "'");
                 is_return = true;
             }
            }
            }//جهت مرخصی های خارج شده ازسیستم
                catch (Exception Ex)
                {
                    cls_connection.CatchMassage(tags + "530");
                is_return = false;
                }
            return is_return;
        }
        [WebMethod(EnableSession = true)]
        public string save_read_only(string mbrow)
        {
            if (mbrow == "")
            {
                return "0";
            }
            MSSQL obj_cls_connection = new MSSQL();
            if (mbrow.Contains("x"))
            {
                mbrow = mbrow.Substring(0, mbrow.Length - 1);
            }
            mbrow = sql_quote_escape(mbrow);
            obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "=2" + " where " + mail.Row + "='" + mbrow + "'");
            cls_mail.refresh = true;
            return "1";
        }
        [WebMethod(EnableSession = true)]
        public string save_comment(string mbrow,string comment)
        {
            MSSQL obj_cls_connection = new MSSQL();
            if (mbrow.Contains("x"))
            {
                mbrow = mbrow.Substring(0, mbrow.Length - 1);
            }
            mbrow = sql_quote_escape(mbrow);
            comment = sql_quote_escape(comment);
            DataTable dtm = obj_cls_connection.Select("select * from " + mail.TableName + " where " + mail.Row + "='" + mbrow + "'");
            obj_cls_connection.DoCommand("insert into " + mail.TableName + "(" + mail.Col_List + ")" + " Values(" + "'" + comment + "'," + "N'" + cls_mail.state.comment + "'," + "'" + HttpContext.Current.User.Identity.Name + "'," + "'" + cls_personal.UserRow + "')");
            obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dtm.Rows[0][mail.Datax].ToString() + "' where " + mail.Row + "=(select max(" + mail.Row + ") from " + mail.TableName + ")");
            obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dtm.Rows[0][mail.Datax].ToString() + "' where " + mail.Row + "='" + mbrow + "'");
            cls_connection.dataname = "";
            cls_mail.refresh = true;
            return "1";
        }
        [WebMethod(EnableSession = true)]
        public string save_cancel(string mbrow, string comment)
        {
            MSSQL obj_cls_connection = new MSSQL();
            if (mbrow.Contains("x"))
            {
                mbrow = mbrow.Substring(0, mbrow.Length - 1);
            }
            else{
                mbrow = cls_report.aster_tag(mbrow); 
            }
            mbrow = sql_quote_escape(mbrow);
            comment = sql_quote_escape(comment);
            DataTable dtm = obj_cls_connection.Select("select * from " + mail.TableName + " where " + mail.Row + "='" + mbrow + "'");
            string message = ""; //پاسخ اشکال آمیز به مدیر
            for (int j = 0; j < dtm.Rows.Count; j++)
            {
                string mail_row = dtm.Rows[j][mail.Row].ToString();
                string personal_row = dtm.Rows[j][mail.personal_row].ToString();
                string fdate = dtm.Rows[j][mail.fdate].ToString();
                string kind2 = dtm.Rows[j][mail.kind2].ToString();
                string code = dtm.Rows[j][mail.code].ToString();
                string datax = dtm.Rows[j][mail.Datax].ToString();
                string period = dtm.Rows[j][mail.period].ToString();

                if (datax == cls_mail.state.page)
                {
                    if (cls_person.forbidden_cancel(personal_row, fdate))//برای پیشگیری از بازگشت تمکین و یا مرخصی نفر دوم سال با تغییر ساختار
                    {
                        message += cls_mail.cut_char[0]+mail_row + cls_mail.forbiden_mor_return;
                        continue;
                    }
                    else if ((kind2 == personal.day_off) && period != ""&&period!="0") //در صورت تسویه در همان سال
                    {
                        if (cls_member.move_max_mo(personal_row, dtm.Rows[j][mail.lastdate].ToString().Substring(0, 4)) + double.Parse(period) > 30) 
                            { message += cls_mail.cut_char[0] + mail_row + cls_mail.forbiden_mor_balancing; continue; }
                     }
                    else if ((kind2 == personal.exchange)&&period != "") //در صورت تسویه در همان سال
                    {
                        if (cls_member.move_max_ex(personal_row, dtm.Rows[j][mail.fdate].ToString().Substring(0, 4)) + double.Parse(period) > 26)
                        { message += cls_mail.cut_char[0] + mail_row + cls_mail.forbiden_ex_balancing; continue; }
                    }
                obj_cls_connection.DoCommand("insert into " + mail.TableName + "(" + mail.Col_List + ")" + " Values(" + "'" + comment + "'," + "N'" + cls_mail.state.comment + "'," + "'" + HttpContext.Current.User.Identity.Name + "'," + "'" + cls_personal.UserRow + "')");
                obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dtm.Rows[j][mail.Datax].ToString() + "' where " + mail.Row + "=(select max(" + mail.Row + ") from " + mail.TableName + ")");
                obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dtm.Rows[j][mail.Datax].ToString() + "' where " + mail.Row + "='" + mail_row + "'");
                message += cls_mail.cut_char[0] + mail_row + cls_mail.cut_char[0] + HttpContext.Current.User.Identity.Name + cls_mail.cut_char[0] + PersianDate.Today + cls_mail.cut_char[0] + HttpContext.Current.User.Identity.Name + cls_mail.cut_char[0] + PersianDate.Today + cls_mail.cut_char[0] + cls_mail.state.page;
                cls_person.archive_cancel_kart(personal_row, fdate);
                cancel_in_timework(mail_row, personal_row); //از مرخصی نفر دوم استفاده شده و بازگشت انجام گیرد
            }
            }
            cls_mail.refresh = true;
            return PersianGlOri.Uni2Ansi(message);
        }
        [WebMethod(EnableSession = true)]
        public string save_back(string row, string comment)
        {
            DataRow[] dts = cls_kart.mail_manager(cls_mail.personnel_number()).Select(kart_manager.mail_row + "='" + sql_quote_escape(row) + "'");
            new MSSQL().DoCommand("update mail_manager set " + kart_manager.state + "='" + cls_mail.kind_manager_state(dts[0][kart_manager.state].ToString()) + "' where " + kart_manager.mail_row + "='" + sql_quote_escape(row) + "'");
            cls_mail.refresh = true;
            return "1t";
        }
#if MAIL_THREAD_MODEL // a second copy: the requester's withdrawal of a request is ws_mail.requests.cs's delete_mail, on the request (tbl_requests) that cartabl passes
        static public string delete_mail(string row, string delete_kind)
        {
            MSSQL obj_cls_connection = new MSSQL();
            row = sql_quote_escape(row);
            delete_kind = sql_quote_escape(delete_kind);
            DataTable dtm = obj_cls_connection.Select("select * from " + mail.TableName + " where " + mail.Row + "='" + row + "'");
            if (dtm.Rows.Count > 1) //توقیف انجام شده است
            {
                return mail.holded_row + dtm.Rows[dtm.Rows.Count - 1][mail.Row].ToString();
            }
            int flgn = obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.state + "='" + cls_mail.state.cancel + "',"+mail.del_kind+"='"+delete_kind+"' where " + mail.Row + "='" + row + "'");
            return "1t";
        }
#endif
        [WebMethod(EnableSession = true)]
        public string[] send_mission_report(string row , string data)
        {
            string score = ""; 
            string[] temp = new string[3];
            string[] record=data.Split(cls_mail.cut_char);
            for (int i = 0; i < record.Length; i++)
            {
                string[] record_data =record[i].Split('=');
                string f = record_data[0].Parse();
                string v = record_data[1].Raw();
                if (f.EndsWith(cls_mail.Kind_Mail_Online.score))
                {
                    score = v;
                }
            }
            string message = cls_moreh.zaman_message();
            if (score == "") { temp[0] = "deleteit";return temp; }
            MSSQL obj_cls_connection = new MSSQL();
            if (row != "")
            {
                string safe_row = sql_quote_escape(row);
                DataTable dt = obj_cls_connection.Select("select * from " + mail.TableName + " where " + mail.Row + "='" + safe_row + "'" + " and " + mail.ltdate + " not in (select " + dimension.code + " from " + dimension.table_name + " where" + dimension.AllCondition(dimension.kind, dimension.profile) + ")");
                string personal_row = dt.Rows[0][mail.personal_row].ToString();
                string fdate = dt.Rows[0][weekdays.fdate].ToString();
                obj_cls_connection.DoCommand("insert into " + mail.TableName + "(" + mail.Col_List + ")" + " Values(" + "'" + sql_quote_escape(score) + "'," + "N'" + cls_mail.state.comment + "'," + "'" + HttpContext.Current.User.Identity.Name + "'," + "'" + cls_personal.UserRow + "')");
                obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dt.Rows[0][mail.Datax].ToString() + "' where " + mail.Row + "=(select max(" + mail.Row + ") from " + mail.TableName + ")");
                obj_cls_connection.DoCommand("update " + mail.TableName + " set " + mail.Datax + "='" + dt.Rows[0][mail.Datax].ToString() + "' where " + mail.Row + "='" + safe_row + "'");
                existence_dependency.Cancel_signal(this, row, message);
                cls_mail.refresh = true;
                temp[0] = "1t";
                temp[1] = row;
                temp[2] = personal_row;
                return temp;
            }
            else
            {
                temp[0] = "deleteit";
                return temp;
            }
        }
        private static string sql_quote_escape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
