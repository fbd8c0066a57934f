/*
 * Turns a person's request rows from the tb_pr10 table into permission records, checking only the
 * requests that overlap the report period. Kinds 1, 2 and 7 become time-based rows in tb_pr1, and
 * kinds 3 to 5 become day-based rows in tb_pr2. Some kind 1 and 2 requests instead tag nearby
 * attendance records in dt_history. Each handled request gets ch='done'. All writes follow
 * sql.TransactionBegin. When anything was recorded, dt_permission_daily is reloaded.
 * copy_sub_report_to_datatable separately rebuilds dt_sub_rep from list_sub_rep.
 */
using System;
using System.Data;
using System.Management;
using zkemkeeper;
using Kavenegar;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.DirectoryServices.AccountManagement;
namespace TimeWork {
public partial class report_ {
/// <summary>
/// Doubles single quotes so the value can sit inside a quoted SQL literal; for example, O'Neil
/// becomes O''Neil. A null value becomes an empty string.
/// </summary>
static string esc_sql(string value) {
return value == null ? "" : value.Replace("'", "''");
}
void check_mail(string prow, string pid) {
string date1, date2, h1, h2;
bool mailSet=false;
// Outside web mode the method does nothing.
if (system.option.web==true) {
    
    // Keeps requests whose start column is on or before date_end and whose end column is on or
    // after date_start, so partly overlapping requests are included.
    dt_mail = sql.Select("SELECT * FROM " + d.tb_pr10[0, 0] + " WHERE " + d.tb_pr10[0, 1] + "='" + esc_sql(prow) + "' AND " + d.tb_pr10[0, 3] + "<='" + esc_sql(date_end) + "' AND " + d.tb_pr10[0, 4] + ">='" + esc_sql(date_start) + "' ORDER BY " + d.tb_pr10[0, 1] + "," + d.tb_pr10[0, 6] + "," + d.tb_pr10[0, 7] + "," + d.tb_pr10[0, 8] + "," + d.tb_pr10[0, 9]);
if (dt_mail.Rows.Count==0) {


return;
}
// ToTable(true) keeps only distinct rows, so a duplicated request row is processed once.
dt_mail.DefaultView.Sort="ch";
dt_mail=dt_mail.DefaultView.ToTable(true);
int j=dt_mail.Rows.Count;
bool ch=false;
sql.TransactionBegin();
try {
for(int i1=0; i1 < j; i1+=1) {
// Columns are read by position. s_1 is the key used to mark the row done, s_5 is the request code,
// s_9 picks the case, and s_7/s_8 hold full time values.
string s_1=dt_mail.Rows[i1][17].ToString();
string s_2=dt_mail.Rows[i1][18].ToString();
date1=dt_mail.Rows[i1][21].ToString();
h1=dt_mail.Rows[i1][22].ToString();
date2=dt_mail.Rows[i1][23].ToString();
h2=dt_mail.Rows[i1][24].ToString();
string s_7=dt_mail.Rows[i1][26].ToString();
string s_8=dt_mail.Rows[i1][27].ToString();
string s_5=dt_mail.Rows[i1][28].ToString();
string s_9=dt_mail.Rows[i1][29].ToString();
string s_10=dt_mail.Rows[i1][32].ToString();
// The stored note is the message alone, or "note : message" when the request has its own note.
if(s_10 == "") {

s_10=options.message_mail;
}
else {
s_10=s_10+" : "+options.message_mail;
}
if (s_9== null) {
    continue;
    }
switch (s_9) {
case "1":
case "2": {
// The dates and hours read from columns 21 to 24 are overwritten by splitting the full times.
int d1=ok.dtoi(s_7);
int d2=ok.dtoi(s_8);
mytime.ptof(d1, out date1, out h1);
mytime.ptof(d2, out date2, out h2);
ch=false;
// Wrapping both sides in commas matches whole entries only: code 2 is not found in ",3,12,".
if ((","+w_options.request_permission_inday_list+",").Contains(","+s_5+",")) {
// Inserts only if no existing tb_pr1 row for this person overlaps d1..d2.
if (sql.Select("SELECT * FROM " + d.tb_pr1[0, 0]+ " WHERE " + d.tb_pr1[0, 1] + "='" + esc_sql(prow) + "' AND " + d.tb_pr1[0, 7] + "<=" + d2 + " AND " + d.tb_pr1[0, 8]+ ">=" + d1).Rows.Count == 0) {
sql.DoCommand("INSERT INTO " + d.tb_pr1[0, 0]+ " ("+d.tb_pr1[0, 1]+","+d.tb_pr1[0, 5]+","+d.tb_pr1[0, 3]+","+d.tb_pr1[0, 4]+","+
d.tb_pr1[0, 10]+","+d.tb_pr1[0, 2]+","+d.tb_pr1[0, 7]+","+d.tb_pr1[0, 8]+","+d.tb_pr1[0, 6]+","+d.tb_pr1[0, 9]+")"+ " VALUES('"+esc_sql(prow)+"','"+esc_sql(s_5)+"','"+esc_sql(h1)+"','"+esc_sql(h2)+"',"+(d2-d1)+",'"+esc_sql(date1)+"',"+d1+","+d2+
",N'"+esc_sql(s_10)+"','"+esc_sql(s_1)+"')");

ch=true;
}

}
else if(mytime.now_fulltime() > d2) {
// Every record of pid timed inside d1..d2 whose column 8 is empty or mail_change gets the code,
// both in the database and in memory, with flow "M".
DataRow[] dh=dt_history.Select(d.tb_pr3[0, 1]+" ='"+esc_sql(pid)+"' And "+d.tb_pr3[0, 2]+">="+d1
+" And "+d.tb_pr3[0, 2]+"<="+d2);

if (dh.Length!=0) {
for(int j1=0; j1 < dh.Length; j1+=1) {
if (dh[j1][d.tb_pr3[0, 8]].ToString() == "" || dh[j1][d.tb_pr3[0, 8]].ToString() == d.mail_change) {
sql.DoCommand("UPDATE "+ d.tb_pr3[0, 0]+" SET "+d.tb_pr3[0, 8]+"='"+esc_sql(s_5)+"' WHERE "+d.tb_pr3[0, 3]+"='"+esc_sql(dh[j1][d.tb_pr3[0, 3]].ToString())+"'");

dh[j1][d.tb_pr3[0, 8]]=s_5;
dh[j1]["flow"]="M";
ch=true;
}
}
}
else {
// With none inside the range, the code first looks back tolerance_time before d1, latest first.
// For example, with a tolerance of 10 and d1=500 it checks 490..500. If that finds nothing, it
// looks forward after d2, earliest first.
dh=dt_history.Select(d.tb_pr3[0, 1]+" ='"+esc_sql(pid)+"' And "+d.tb_pr3[0, 2]+">="+(d1-options.tolerance_time)
+" And "+d.tb_pr3[0, 2]+"<="+d1, d.tb_pr3[0, 2]+" DESC");
if (dh.Length==0) {
dh=dt_history.Select(d.tb_pr3[0, 1]+" ='"+esc_sql(pid)+"' And "+d.tb_pr3[0, 2]+">="+d2
+" And "+d.tb_pr3[0, 2]+"<="+(d2+ options.tolerance_time), d.tb_pr3[0, 2]);

}
// Only the first eligible record is tagged here.
for(int j1=0; j1 < dh.Length; j1+=1) {
if (dh[j1][d.tb_pr3[0, 8]].ToString() == "" || dh[j1][d.tb_pr3[0, 8]].ToString() == d.mail_change) {
sql.DoCommand("UPDATE "+ d.tb_pr3[0, 0]+" SET "+d.tb_pr3[0, 8]+"='"+esc_sql(s_5)+"' WHERE "+d.tb_pr3[0, 3]+"='"+esc_sql(dh[j1][d.tb_pr3[0, 3]].ToString())+"'");

dh[j1][d.tb_pr3[0, 8]]=s_5;
dh[j1]["flow"]="M";
ch=true;
break;
}
}
}
}
if (ch) {
mailSet=true;
sql.DoCommand("UPDATE " + d.tb_pr10[0, 0]+ " SET " + "ch='done' WHERE " + d.tb_pr10[0, 0] + "."+d.tb_pr10[0, 2]+"='"+esc_sql(s_1)+"'");
}
break;
}      case "3":
case "4":
case"5":{
// Skips the request if a daily permission for s_2 already falls between date1 and date2.
DataRow[] dp = dt_permission_daily.Select(d.tb_pr1[0, 5] + "='" + esc_sql(s_2) + "' And " + d.tb_pr1[0, 2] + ">='" + esc_sql(date1) + "' And " + d.tb_pr1[0, 2] + "<='" + esc_sql(date2) + "'");

if (dp.Length > 0) {
continue;
}
string t1_;
if (cls_request.dt_request.Select("request=" + s_5)[0]["showMail"].ToString() == "true") {
int m1 = mytime.ptoi(date1, h1);
int m2 = mytime.ptoi(date1, h2);
if (m1!= m2) {
db.transation(pid, date1, h1, d.num_showMail, d.mail_change);
// A start hour later than the end hour on the same date is read as overnight, for example 22:00 to
// 06:00, so the end stamp goes on the next day.
if (m1> m2 && date1 == date2) {

db.transation(pid, mytime.next_day(date2), h2, d.num_showMail, d.mail_change);

}
else {
db.transation(pid, date2, h2, d.num_showMail, d.mail_change);
}
}
}

t1_ = "";
string t2_ = "";
// An hour length is stored only when a start hour exists; otherwise t1_ and t2_ stay empty.
if (h1 != "") {
    t1_ = mytime.ptof(h1, h2);
    t2_ = d.num_d;
}

// The insert is positional, so the value order must match the tb_pr2 column order.
sql.DoCommand("INSERT INTO " + d.tb_pr2[0, 0]+ " VALUES('"+esc_sql(prow)+"','"+esc_sql(date1)+"','"+esc_sql(date2)+"',"+mytime.day_diff(date2, date1)+",'"
+esc_sql(h1)+"','"+esc_sql(h2)+"','"+esc_sql(t1_)+"',N'"+esc_sql(s_10)+"','"+esc_sql(s_5)+"','"+esc_sql(s_1)+"','"+esc_sql(t2_)+"')");
sql.DoCommand("UPDATE " + d.tb_pr10[0, 0]+ " SET " + "ch='done' WHERE " + d.tb_pr10[0, 0] + "."+d.tb_pr10[0, 2]+"='"+esc_sql(s_1)+"'");
mailSet=true;
break;
}case"7":{
int d1=ok.dtoi(s_7);
int d2=ok.dtoi(s_8);
mytime.ptof(d1, out date1, out h1);
mytime.ptof(d2, out date2, out h2);
string s_11=dt_mail.Rows[i1][30].ToString();
if(sql.Select("SELECT * FROM " + d.tb_pr1[0, 0]+ " WHERE " + d.tb_pr1[0, 2]+ "='" + esc_sql(date1)+"' AND " + d.tb_pr1[0, 7]+ "<=" + d2 +" AND " + d.tb_pr1[0, 8]+ ">=" + d1+" AND " + d.tb_pr1[0, 1]+ "='" + esc_sql(prow)+ "'").Rows.Count==0) {
sql.DoCommand("INSERT INTO " + d.tb_pr1[0, 0]+ " ("+d.tb_pr1[0, 1]+","+d.tb_pr1[0, 2]+","+d.tb_pr1[0, 10]+","+
d.tb_pr1[0, 3]+","+d.tb_pr1[0, 4]+","+d.tb_pr1[0, 6]+","+d.tb_pr1[0, 7]+","+d.tb_pr1[0, 8]+","+
d.tb_pr1[0, 9]+")"+
" VALUES('"+esc_sql(prow)+"','"+esc_sql(date1)+"','"+ok.select_text(d2-d1)+"','"+esc_sql(h1)+"','"+esc_sql(h2)+
"',N'"+esc_sql(s_10)+"',"+d1+","+d2+",'"+esc_sql(s_1)+"')");
sql.DoCommand("UPDATE " + d.tb_pr10[0, 0]+ " SET " + "ch='done' WHERE " + d.tb_pr10[0, 0] + "."+d.tb_pr10[0, 2]+"='"+esc_sql(s_1)+"'");

mailSet=true;
}
// The two stamps are added whether or not the insert happened.
if (s_11== "M") {
db.transation(pid, date1, h1, d.num_showMail, d.mail_change);
db.transation(pid, date2, h2, d.num_showMail, d.mail_change);
} 
break;
}
}
}

}catch {}
// The reload lets the rest of the report see the new permissions.
if (mailSet) {
dt_permission_daily=sql.Select("SELECT * FROM "+d.tb_pr1[0,0]+" WHERE "+d.tb_pr1[0,1]+"='"+esc_sql(prow)+"' AND "+d.tb_pr1[0,2]+"<='"+esc_sql(date_end)+"' AND "+d.tb_pr1[0,2]+">='"+esc_sql(date_start)+"'");
    }
}
}
void copy_sub_report_to_datatable()
{
    dt_sub_rep.Rows.Clear();
    for (int i = 0; i < list_sub_rep.Count; i++)
    {
        string c1_v = "", c2_v = "", c3_v = "", c4_v = "";
        // A zero time value means there is no time, so the entry's date is shown and the hour
        // stays empty.
        if (list_sub_rep[i].timevalue1 == 0)
            c1_v = list_sub_rep[i].date;
        else
            mytime.ptof(list_sub_rep[i].timevalue1, out c1_v, out c3_v);
        if (list_sub_rep[i].timevalue2 == 0)
            c2_v = list_sub_rep[i].date;
        else
            mytime.ptof(list_sub_rep[i].timevalue2, out c2_v, out c4_v);
        // The first column is left null, and the order must follow dt_sub_rep's columns.
        dt_sub_rep.Rows.Add(null, list_sub_rep[i].ni, list_sub_rep[i].pid, list_sub_rep[i].name, list_sub_rep[i].date, c1_v, c3_v, c4_v, ok.select_text(list_sub_rep[i].lenghtvalue), list_sub_rep[i].timevalue1, list_sub_rep[i].timevalue2, list_sub_rep[i].lenghtvalue, list_sub_rep[i].detail, list_sub_rep[i].kind, list_sub_rep[i].prow, list_sub_rep[i].shift_id.ToString(), list_sub_rep[i].data, "");
    }
}
}
}
