/*
 * Builds the column layouts of the report's working tables and resets them when the layouts
 * already exist. dt_sub_rep, dt_roz and dt_mah get a long fixed list of columns, many with Persian
 * display captions. Report-column formulas are then parsed into lookup commands, and extra columns
 * come from request rows and from the rull_field_dynamic table. The tables and the list are fields
 * of the partial report_ class, so this method has to run before any code that fills rows into
 * them, and any later call only empties them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;

namespace TimeWork
{
    public partial class report_
    {

        /// <summary>
        /// Either creates the full schema or, on a repeat call, only clears the rows. The
        /// row-filling code can then count on one fixed set of column names and types. The schema
        /// is built from dt_report_columns, dt_all_request and the rull_field_dynamic query as they
        /// stand on the first call, so report columns or request rows added after that get no
        /// columns until the tables are rebuilt.
        /// </summary>
        public void initialize_columns_datatable()
        {
           
            // A new list is made on every call, including the early-return path, so sub-report
            // items from an earlier run never carry over.
            list_sub_rep = new List<sub_report_item>();

            // The column count of dt_sub_rep marks whether the schema is already built. If it has
            // any columns, the four tables are emptied and the method returns before any Add call
            // runs. Adding the same named columns a second time would throw
            // DuplicateNameException.
            if ( dt_sub_rep.Columns.Count > 0 ) {
                // Clear removes rows but keeps columns, captions and DefaultValue settings.
                // dt_mah_sub is only cleared here and gets no columns in this method.
                dt_sub_rep.Clear();
                dt_roz.Clear();
                dt_mah_sub.Clear();
                dt_mah.Clear();
                return;
            }

            
            // Columns added by name only, with no type, hold strings, so numbers written into them
            // are stored as text.
            dt_sub_rep.Columns.Add("t17");
            // Add returns the new DataColumn, which lets its Caption be set in the same statement.
            // Caption is display text only, and rows are still read and written by the column
            // name.
            dt_sub_rep.Columns.Add("tarikh").Caption = "تاريخ";
            dt_sub_rep.Columns.Add("price").Caption = "بخش";
            dt_sub_rep.Columns.Add("avgprice").Caption = "مبلغ";
            dt_sub_rep.Columns.Add("pricedirect");
            dt_sub_rep.Columns.Add("sharepeymankar");
            dt_sub_rep.Columns.Add("shareperson");
            dt_sub_rep.Columns.Add("sharecompany");

            // These three columns are typed int, so any value assigned to them must convert to an
            // integer or the assignment throws.
            DataColumn t22 = dt_sub_rep.Columns.Add("FramNumId", typeof(int));
            DataColumn st = dt_sub_rep.Columns.Add("FramDate", typeof(int));
            DataColumn bet = dt_sub_rep.Columns.Add("FramDescrib", typeof(int));
            
            dt_sub_rep.Columns.Add("vazsd");
            dt_sub_rep.Columns.Add("departement");
            dt_sub_rep.Columns.Add("part").Caption = "بخش";
            dt_sub_rep.Columns.Add("title_join_demand");


            // FullName is given an explicit string type, which is the same as the untyped columns
            // around it.
            DataColumn fullname = dt_sub_rep.Columns.Add("FullName", typeof(string)); // name family
          
            dt_sub_rep.Columns.Add("codeneadtest");
            // An empty name makes ADO.NET assign a default name of the form ColumnN, so such a
            // column can only be reached by index or through a saved DataColumn reference.
            dt_sub_rep.Columns.Add("");

            // dt_roz starts here. Most of its unnamed columns get default ColumnN names, so
            // inserting or removing a column in this list moves the generated names and indexes of
            // every unnamed column after it.
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("part", typeof(int)).Caption = "بخش";
            dt_roz.Columns.Add("tarikh", typeof(string)).Caption = "تاريخ";
        
            dt_roz.Columns.Add("departement", typeof(string)).Caption = "بخش";
            dt_roz.Columns.Add("t17", typeof(string)).Caption = "نوع";
            // NumberDebter is int-typed, while the other named columns in this group are strings.
            dt_roz.Columns.Add("NumberDebter", typeof(int)).Caption = "NumberDebter";
            dt_roz.Columns.Add("sharepeymankar", typeof(string)).Caption = "پيمانكار )*\n)";
            dt_roz.Columns.Add("FramNumId", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "شركت طرف قرارداد )*\n)";
            dt_roz.Columns.Add("sharecompany", typeof(string)).Caption = "شركت طرف قرارداد )*\n)";
            dt_roz.Columns.Add("shareperson", typeof(string)).Caption = "سفارش دهنده )*\n)";
    
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";

         
            // The price columns in dt_roz are string-typed, so any arithmetic on them has to parse
            // their text first.
            dt_roz.Columns.Add("perId", typeof(string)).Caption = "";
            dt_roz.Columns.Add("Last_price", typeof(string)).Caption = "مبلغ بدهي قبلي";
            dt_roz.Columns.Add("first_price", typeof(string)).Caption = "مبلغ بدهكاران قبلي";
            dt_roz.Columns.Add("", typeof(string)).Caption = "مبلغ بدهكاران قبلي";
            dt_roz.Columns.Add("total_price", typeof(string)).Caption = "مبلغ";
            dt_roz.Columns.Add("BetweenTime", typeof(string)).Caption = "خرج شده ";
            // The TotalMosahj_ columns form one family per rate suffix. The same suffixes come
            // back below in the TotalMosahjeMounthly_ and TotalMosahjeMounthlyByPaid_ families,
            // and several of these names also exist in dt_mah, so rows can be matched across the
            // two tables by identical column names.
            dt_roz.Columns.Add("TotalMosahj_20", typeof(string)).Caption = "مالياتي 20%";
            dt_roz.Columns.Add("TotalMosahj_05", typeof(string)).Caption = "مالياتي 5%";
            dt_roz.Columns.Add("TotalMosahj_0005", typeof(string)).Caption = "  مالياتي 0/005%";
            dt_roz.Columns.Add("TotalMosahj_002", typeof(string)).Caption = "مالياتي 2%";
            dt_roz.Columns.Add("TotalMosahj_008", typeof(string)).Caption = "  مالياتي 8%";
            dt_roz.Columns.Add("TotalMosahj_01", typeof(string)).Caption = "  مالياتي 1%";
            dt_roz.Columns.Add("TotalMosahj_001", typeof(string)).Caption = "  مالياتي 1/0%";
            dt_roz.Columns.Add("TotalMosahj_005", typeof(string)).Caption = "مالياتي 0/05%";
            dt_roz.Columns.Add("TotalMosahj_0001", typeof(string)).Caption = " مالياتي 01/0%";
            dt_roz.Columns.Add("TotalMosahj_0002", typeof(string)).Caption = " مالياتي 0002/0%";
            dt_roz.Columns.Add("TotalMosahj_003", typeof(string)).Caption = "مالياتي 3%";
            dt_roz.Columns.Add("TotalMosahj_00005", typeof(string)).Caption = " مالياتي 0002/0%";
            dt_roz.Columns.Add("TotalMosahj_00025", typeof(string)).Caption = "  مالياتي 00025/0%";
            dt_roz.Columns.Add("TotalMosahj_004", typeof(string)).Caption = "مالياتي 4%";
            dt_roz.Columns.Add("restPricemonth", typeof(string)).Caption = "  مالياتي قابل پرداخت";
            dt_roz.Columns.Add("TotalMosahjeByPaid", typeof(string)).Caption = "  مالياتي پرداخت شده";
            dt_roz.Columns.Add("", typeof(string)).Caption = "مبلغ بدهكاران باقي مانده ________________________________________";

            // These monthly columns get no Caption, and a DataColumn whose Caption is unset
            // reports its ColumnName as the caption.
            dt_roz.Columns.Add("TotalMosahjeMounthly_20", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_05", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_0005", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_002", typeof(string));

            dt_roz.Columns.Add("TotalMosahjeMounthly_008", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_00005", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_00025", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_01", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_001", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_005", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_0001", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_0002", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthly_003", typeof(string));

            // The 004 monthly column is the only one in this family given a caption here.
            dt_roz.Columns.Add("TotalMosahjeMounthly_004", typeof(string)).Caption = "قرارداد مالياتي ماهانه 4%";

            dt_roz.Columns.Add("restTotalMosahjeMounthyyl", typeof(string)).Caption = "مالياتي باقي مانده";

            // Unnamed columns carry only a caption. Code looking up a column by its caption text
            // will not find it through Columns[name], which matches ColumnName.
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه 20%";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 5";

            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/005";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 2";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 1";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/001";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/05";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/0002";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 3";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/00005";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 0/00025";
            dt_roz.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 4";
            dt_roz.Columns.Add("", typeof(int)).Caption = "قرارداد مالياتي ماهانه % 4";

            // Keeping these DataColumn references is the only way to reach these auto-named
            // columns without knowing their generated names or positions.
            DataColumn c_debte_f = dt_roz.Columns.Add("", typeof(int));
            DataColumn c_debtor_f = dt_roz.Columns.Add("", typeof(int));

            // In dt_roz, price is int-typed, whereas the price column in dt_sub_rep is an untyped
            // string column.
            dt_roz.Columns.Add("price", typeof(int)).Caption = "مبلغ بدهكاران باقي مانده ____________________________________";
            // The ByPaid family mixes types: the 20, 05, 0005, 002, 0002 and 003 columns are int,
            // and 008, 01, 005 and 004 are strings. Code filling them has to supply
            // integer-convertible values for the int ones.
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_20", typeof(int)).Caption = "";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_05", typeof(int)).Caption = "";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_0005", typeof(int)).Caption = "";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_002", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(string));
            dt_roz.Columns.Add("", typeof(string));
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";

            dt_roz.Columns.Add("", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه 0/005%";
            dt_roz.Columns.Add("", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه2%";
            dt_roz.Columns.Add("", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_008", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه 8%";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_01", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه % 1";

            dt_roz.Columns.Add("", typeof(int));
            dt_roz.Columns.Add("", typeof(int));
            dt_roz.Columns.Add("", typeof(string));
            dt_roz.Columns.Add("", typeof(int));
            dt_roz.Columns.Add("", typeof(int));
            dt_roz.Columns.Add("", typeof(string));
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_005", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه % 0/05";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_0002", typeof(int)).Caption = "مالياتي پرداخت شده ماهانه 0/0002%%";
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_003", typeof(int)).Caption = "مالياتي پرداخت شده ماهانه% 3";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";

   
            dt_roz.Columns.Add("TotalMosahjeMounthlyByPaid_004", typeof(string)).Caption = "مالياتي پرداخت شده ماهانه 04%";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";

      
            // The named columns debteA to debteD and, further on, cashA to cashD start groups
            // whose following unnamed columns repeat the same captions. The named one is the
            // column reachable by name in each group.
            dt_roz.Columns.Add("debteA", typeof(string)).Caption = "بدهكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار صندوق";
            dt_roz.Columns.Add("debteB", typeof(string)).Caption = "بدهكار بانك";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار بانك";

            dt_roz.Columns.Add("debteC", typeof(string)).Caption = "بدهكار موجودي";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار موجودي";

            dt_roz.Columns.Add("debteD", typeof(string)).Caption = "بدهكار متفرقه";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بدهكار متفرقه";

            dt_roz.Columns.Add("debtorA", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
   
            // cashA to cashD are the named columns of the second group of captioned entries.
            dt_roz.Columns.Add("cashA", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار صندوق";
            dt_roz.Columns.Add("cashB", typeof(string)).Caption = "بستانكار بانك";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار بانك";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار بانك";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار بانك";

            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("cashC", typeof(string)).Caption = "بستانكار موجودي";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("cashD", typeof(string)).Caption = "بستانكار متفرقه";

            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار متفرقه";
            dt_roz.Columns.Add("", typeof(string)).Caption = "بستانكار متفرقه";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";


            // debte and debtor are followed by runs of unnamed string columns, plus one int column
            // in the debte run. Their position in the table is the only thing that tells these
            // columns apart.
            dt_roz.Columns.Add("debte", typeof(string)).Caption = "بدهكار";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(int)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";

            dt_roz.Columns.Add("debtor", typeof(string)).Caption = "بستانكار";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";
            dt_roz.Columns.Add("", typeof(string)).Caption = "";

            // c_total_f holds the last fixed column of dt_roz. The dynamic request and rule
            // columns are appended after it further down.
            DataColumn c_total_f = dt_roz.Columns.Add("", typeof(string));


            // dt_mah starts here. Its first two monthly columns are bool-typed, while the columns
            // of the same names in dt_roz are strings, so a value copied by name between the
            // tables has to fit the target type.
            DataColumn mosahj_20 = dt_mah.Columns.Add("TotalMosahjeMounthly_20", typeof(bool));
            DataColumn mosahj_05 = dt_mah.Columns.Add("TotalMosahjeMounthly_05", typeof(bool));
            // With no type given, this column is a string column.
            DataColumn mosahj_0005 = dt_mah.Columns.Add("TotalMosahjeMounthly_0005");


            dt_mah.Columns.Add("", typeof(int)).Caption = "";
            dt_mah.Columns.Add("", typeof(int)).Caption = "";
 
            dt_mah.Columns.Add("part", typeof(string)).Caption = "بخش";
            // tarikh is a DateTime in dt_mah but a string in dt_roz, so the two tables hold dates
            // in different forms.
            dt_mah.Columns.Add("tarikh", typeof(DateTime)).Caption = "تاريخ";
 
            dt_mah.Columns.Add("t12", typeof(string)).Caption = "نوع";
            dt_mah.Columns.Add("perconion", typeof(string)).Caption = "مالياتي";

            dt_mah.Columns.Add("departement", typeof(string)).Caption = "بخش";
            dt_mah.Columns.Add("", typeof(string)).Caption = "بخش";

 
            dt_mah.Columns.Add("TotalMosahjeByPaid", typeof(string)).Caption = "  مالياتي پرداخت شده";
            dt_mah.Columns.Add("CheckNumber", typeof(string)).Caption = "شماره چك";
            dt_mah.Columns.Add("t23", typeof(string)).Caption = "تاريخ وصول چك";

            dt_mah.Columns.Add("mainCheckBank", typeof(string)).Caption = "بانك عامل";
            dt_mah.Columns.Add("sharepeymankar", typeof(string)).Caption = "شركت طرف قرارداد )*";

            dt_mah.Columns.Add("", typeof(int)).Caption = "";
            dt_mah.Columns.Add("", typeof(int)).Caption = "";

            dt_mah.Columns.Add("perId", typeof(string)).Caption = "";
            dt_mah.Columns.Add("Last_priceMonuthly", typeof(string)).Caption = "مبلغ بدهكارشهري قبلي";

            dt_mah.Columns.Add("first_priceMonuthly", typeof(string)).Caption = "مبلغ بدهكارشهري قبلي";


            dt_mah.Columns.Add("", typeof(string)).Caption = "مبلغ بدهي تجديد شده 20%";
            dt_mah.Columns.Add("", typeof(string)).Caption = "مبلغ بدهي تجديد شده 05%";
            dt_mah.Columns.Add("", typeof(string)).Caption = "مبلغ بدهي تجديد شده 0005%";
            // The 002 to 004 monthly names match dt_roz, so the same name can be used to read one
            // table and write the other.
            dt_mah.Columns.Add("TotalMosahjeMounthly_002", typeof(string)).Caption = "مبلغ بدهي تجديد شده 002%";

            dt_mah.Columns.Add("TotalMosahjeMounthly_008", typeof(string)).Caption = "مبلغ بدهي تجديد شده 008%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_01", typeof(string)).Caption = "مبلغ بدهي تجديد شده 01%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_001", typeof(string)).Caption = "مبلغ بدهي تجديد شده 1/0%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_005", typeof(string)).Caption = "مبلغ بدهي تجديد شده 05/0%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_0001", typeof(string)).Caption = "مبلغ بدهي تجديد شده 0001/0%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_0002", typeof(string)).Caption = "مبلغ بدهي تجديد شده 0002/0%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_003", typeof(string)).Caption = "مبلغ بدهي تجديد شده 003% ";
            dt_mah.Columns.Add("TotalMosahjeMounthly_00005", typeof(string)).Caption = "مبلغ بدهي تجديد شده 00005";
            dt_mah.Columns.Add("TotalMosahjeMounthly_00025", typeof(string)).Caption = "مبلغ بدهي تجديد شده 00025%";
            dt_mah.Columns.Add("TotalMosahjeMounthly_004", typeof(string)).Caption = "مبلغ بدهي تجديد شده 004%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_20", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 20%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_05", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 05%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_0005", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 0005%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_008", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 008%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_002", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 002%";

            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_001", typeof(string)).Caption = "مبلغ مالياتي تجديد شده_0001%";
            dt_mah.Columns.Add("", typeof(string));
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_005", typeof(string)).Caption = "مبلغ مالياتي تجديد شده_005%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_0001", typeof(string)).Caption = "مبلغ مالياتي تجديد شده_0001%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_0002", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 0002%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_003", typeof(string)).Caption = "مبلغ مالياتي تجديد شده_003%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_00005", typeof(string)).Caption = "مبلغ مالياتي تجديد شده _00005%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_00025", typeof(string)).Caption = "مبلغ مالياتي تجديد شده _00025%";
            dt_mah.Columns.Add("TotalMosahjeMounthlyByPaid_004", typeof(string)).Caption = "مبلغ مالياتي تجديد شده 004%";
            // The cntmah_ columns are plain strings with empty captions.
            dt_mah.Columns.Add("cntmah_subroz20", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz05", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz0005", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz002", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz008", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz01", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz005", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz0002", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz00005", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz00025", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_subroz004", typeof(string)).Caption = "";
            dt_mah.Columns.Add("cntmah_submah4", typeof(string)).Caption = "";
            dt_mah.Columns.Add("", typeof(string)).Caption = "پيمانكار )*\n)";
            dt_mah.Columns.Add("sharecompany", typeof(string)).Caption = "شركت طرف قرارداد )*\n)";
            dt_mah.Columns.Add("shareperson", typeof(string)).Caption = "سفارش دهنده )*\n)";
            dt_mah.Columns.Add("", typeof(string)).Caption = "شركت طرف قرارداد )*\n)";
            // FramNumId is a string here but int-typed in dt_sub_rep.
            dt_mah.Columns.Add("FramNumId", typeof(string)).Caption = "شماره قرارداد";
    
            dt_mah.Columns.Add("codeneadtest", typeof(string));
            dt_mah.Columns.Add("", typeof(string));
            dt_mah.Columns.Add("t17", typeof(string)).Caption = "نوع";
            dt_mah.Columns.Add("TotalMosahj_05", typeof(string)).Caption = "مالياتي 5%";
            dt_mah.Columns.Add("TotalMosahj_0005", typeof(string)).Caption = "مالياتي 0/005%";

            // c13_b and c20 are int-typed named columns among the string columns.
            dt_mah.Columns.Add("c13_b", typeof(int)).Caption = "";
            dt_mah.Columns.Add("FramRestPrice_price", typeof(string)).Caption = "مبلغ باقي مانده قرارداد";
            dt_mah.Columns.Add("DebteAmount", typeof(string)).Caption = "مبلغ كسر كرديد";
            dt_mah.Columns.Add("", typeof(string)).Caption = "مالياتي ماهانه قرارداد";
            dt_mah.Columns.Add("typemosahj_new", typeof(string)).Caption = "پرداخت جديد";
            dt_mah.Columns.Add("totalmosahjemonthly_c22", typeof(string)).Caption = "مالياتي ماهانه قرارداد";
            dt_mah.Columns.Add("", typeof(string)).Caption = "قرارداد مالياتي ماهانه % 4";
            dt_mah.Columns.Add("percentMosahj_A1", typeof(string)).Caption = "درصد مالياتي قبلي";
            dt_mah.Columns.Add("NumberDebter_B1", typeof(string)).Caption = "تعداد بدهكار يا قسمت قبلي";
            dt_mah.Columns.Add("price_Mosahj_20", typeof(string)).Caption = "مبلغ ماليات 20%";
            // A column name may contain characters such as %. In DataTable filter or Compute
            // expressions, a name like this has to be written in square brackets.
            dt_mah.Columns.Add("price_Mosahj_0%%", typeof(string)).Caption = "مبلغ ماليات %5";

            dt_mah.Columns.Add("c20", typeof(int)).Caption = "";
            dt_mah.Columns.Add("price_Mosahj_0002", typeof(string)).Caption = "مبلغ ماليات  0002%";
            dt_mah.Columns.Add("price_Mosahj_003", typeof(string)).Caption = "مبلغ ماليات  03%";
            
            // price_Mosahj_00005 is int-typed, unlike the string price_Mosahj_ columns on either
            // side of it.
            dt_mah.Columns.Add("price_Mosahj_00005", typeof(int)).Caption = "مبلغ ماليات 00005";
            
            dt_mah.Columns.Add("price_Mosahj_00025", typeof(string)).Caption = "مبلغ ماليات 00025%";
            
            dt_mah.Columns.Add("price_Mosahj_004", typeof(string)).Caption = "مبلغ ماليات 04%";

            dt_mah.Columns.Add("", typeof(int)).Caption = "";
    
            dt_mah.Columns.Add("", typeof(string)).Caption = "پيمانكار )*\n)";
            dt_mah.Columns.Add("", typeof(string)).Caption = "";

            dt_mah.Columns.Add("", typeof(int)).Caption = "";
       
            dt_mah.Columns.Add("NumberNow", typeof(string)).Caption = "شماره قسط";
            dt_mah.Columns.Add("for_month", typeof(string)).Caption = "براي ماه";

            dt_mah.Columns.Add("", typeof(int)).Caption = "";
     
            dt_mah.Columns.Add("", typeof(string)).Caption = "شركت طرف قرارداد )*\n)";
            dt_mah.Columns.Add("", typeof(int)).Caption = "";
    
            dt_mah.Columns.Add("", typeof(int)).Caption = "";

            dt_mah.Columns.Add("", typeof(string)).Caption = "  مالياتي پرداخت شده";

            dt_mah.Columns.Add("", typeof(string)).Caption = "بانك عامل";

            dt_mah.Columns.Add("", typeof(string)).Caption = "مالياتي";
            // One declaration adds two unnamed string columns and keeps their references.
            DataColumn 
                tot_mosahj20 = dt_mah.Columns.Add("", typeof(string)),
     tot_mosahj05 = dt_mah.Columns.Add("", typeof(string));

      // From here, each rate suffix gets a set of payment columns: date, cheque number and date,
      // bank, paid state, system entry date, entry IP, time and user, and work-list names. The 20
      // and 05 sets come first.
      dt_mah.Columns.Add("MosahjDate_20", typeof(string)).Caption = "تاريخ مالياتي 20%";
            dt_mah.Columns.Add("MosahjDate_05", typeof(string)).Caption = "تاريخ مالياتي 5%";
            dt_mah.Columns.Add("NumberCheque_20", typeof(string)).Caption = "شماره چك يا واريزي20%";
            dt_mah.Columns.Add("dateCheque_20", typeof(string)).Caption = "تاريخ چك يا تسويه20%";
            dt_mah.Columns.Add("NumberCheque_05", typeof(string)).Caption = "شماره چك يا واريزي5%";
            dt_mah.Columns.Add("dateCheque_05", typeof(string)).Caption = "تاريخ چك يا تسويه5%";
            dt_mah.Columns.Add("MosahjBank_20", typeof(string)).Caption = "بانك عامل20%";
            dt_mah.Columns.Add("MosahjBank_05", typeof(string)).Caption = "بانك عامل5%";
            dt_mah.Columns.Add("MosahjPaid_20", typeof(string)).Caption = "وضعيت پرداخت20%";
            dt_mah.Columns.Add("MosahjPaid_05", typeof(string)).Caption = "وضعيت پرداخت5%";
dt_mah.Columns.Add("SatisDate_20", typeof(string)).Caption = "تاريخ ثبت سيستم20%";
            dt_mah.Columns.Add("SatisDate_05", typeof(string)).Caption = "تاريخ ثبت سيستم5%";
            dt_mah.Columns.Add("IPuser_ip_20", typeof(string)).Caption = "آي پي ثبت كننده20%";
            dt_mah.Columns.Add("IPuser_time_20", typeof(string)).Caption = "ساعت ثبت سيستم20%";
            dt_mah.Columns.Add("IPuser_ip_05", typeof(string)).Caption = "آي پي ثبت كننده5%";
            dt_mah.Columns.Add("IPuser_time_05", typeof(string)).Caption = "ساعت ثبت سيستم5%";
            dt_mah.Columns.Add("IPuser_op_20", typeof(string)).Caption = "نام كاربري20%";
            dt_mah.Columns.Add("IPuser_op_05", typeof(string)).Caption = "نام كاربري5%";
            dt_mah.Columns.Add("ToDoLine_20", typeof(string)).Caption = "نام فرد در دستور كار20%";
            
       dt_mah.Columns.Add("ToDoLine_05", typeof(string)).Caption = "نام فرد در دستور كار5%";
            dt_mah.Columns.Add("CompanyLine_20", typeof(string)).Caption = "نام شركت در دستور كار20%";
            dt_mah.Columns.Add("CompanyLine_05", typeof(string)).Caption = "نام شركت در دستور كار5%";
            dt_mah.Columns.Add("DateLine_20", typeof(string)).Caption = "تاريخ نمايش در دستور كار20%";
            dt_mah.Columns.Add("DateLine_05", typeof(string)).Caption = "تاريخ نمايش در دستور كار5%";
            dt_mah.Columns.Add("tooazen", typeof(string)).Caption = "توضيحات20%";
            dt_mah.Columns.Add("", typeof(string)).Caption = "توضيحات20%";
            dt_mah.Columns.Add("", typeof(string)).Caption = "توضيحات5%";
            dt_mah.Columns.Add("", typeof(string)).Caption = "پيمانكار )*\n)";
            dt_mah.Columns.Add("", typeof(string)).Caption = "كد قرارداد";
            dt_mah.Columns.Add("codeneadtestStart", typeof(string)).Caption = "كد شروع شماره گذاري فرمي";
            dt_mah.Columns.Add("", typeof(string)).Caption = "سفارش دهنده )*";
            dt_mah.Columns.Add("", typeof(string)).Caption = "شركت طرف قرارداد )*";
            dt_mah.Columns.Add("", typeof(string)).Caption = "سفارش دهنده )*";

            // The 0002 set follows the same layout as the 20 and 05 sets, except that
            // IPuser_op_0002 is int-typed.
            DataColumn t3 = dt_mah.Columns.Add("NumberCheque_0002", typeof(string));

            dt_mah.Columns.Add("", typeof(string));

            dt_mah.Columns.Add("dateCheque_0002", typeof(string)).Caption = "تاريخ چك يا تسويه0002%";
            dt_mah.Columns.Add("MosahjBank_0002", typeof(string)).Caption = "بانك عامل0002%";

            dt_mah.Columns.Add("MosahjPaid_0002", typeof(string)).Caption = "وضعيت پرداخت0002%";
            dt_mah.Columns.Add("SatisDate_0002", typeof(string)).Caption = "تاريخ ثبت سيستم0002%";
            dt_mah.Columns.Add("IPuser_ip_0002", typeof(string)).Caption = "آي پي ثبت كننده0002%";
            dt_mah.Columns.Add("IPuser_time_0002", typeof(string)).Caption = "ساعت ثبت سيستم0002%";

            dt_mah.Columns.Add("IPuser_op_0002", typeof(int)).Caption = "نام كاربري0002%";
            dt_mah.Columns.Add("ToDoLine_0002", typeof(string)).Caption = "نام فرد در دستور كار20%0002";

            dt_mah.Columns.Add("CompanyLine_0002", typeof(string)).Caption = "نام شركت در دستور كار0002%";
          
            // The 003 set is added through one declaration, and its columns after NumberCheque_003
            // have no type, so they are strings.
            DataColumn 
                tot_mosahj0005 = dt_mah.Columns.Add("MosahjDate_0005", typeof(string)),

        t4 = dt_mah.Columns.Add("NumberCheque_003", typeof(string)),
        t5 = dt_mah.Columns.Add("dateCheque_003"),
        t6 = dt_mah.Columns.Add("MosahjBank_003"),
        t7 = dt_mah.Columns.Add("MosahjPaid_003"),
        t8 = dt_mah.Columns.Add("SatisDate_003"),
        t9 = dt_mah.Columns.Add("IPuser_ip_003"),
        t10 = dt_mah.Columns.Add("IPuser_time_003"),
        t11 = dt_mah.Columns.Add("IPuser_op_003");

            DataColumn
                tot_mosahjd = dt_mah.Columns.Add("ToDoLine_003", typeof(string)),
        tot_mosahjd1 = dt_mah.Columns.Add("CompanyLine_003", typeof(string)),
        tot_mosahjd11 = dt_mah.Columns.Add("DateLine_003", typeof(string)),
        tot_mosahjd12 = dt_mah.Columns.Add("", typeof(string)),

      tot_mosahjd13 = dt_mah.Columns.Add("", typeof(string));


            // An empty filter returns every row of dt_report_columns. The array is kept in a
            // field, and writes to its rows, such as the command value below, change the rows of
            // dt_report_columns itself.
            dr_report_columns = dt_report_columns.Select("");

            // popupname_all_s collects a test expression for each formula. dt_pervious is an empty
            // table used only to run DataTable.Compute on that expression.
            string popupname_all_s = "";
            DataTable dt_pervious = new DataTable();
            // Each report column definition gets its own dt_mah column and has its formula
            // translated into a command string.
            for (int i = 0; i < dr_report_columns.Length; i++)
            {
                // The new column name is "formula" followed by mainUserEn with spaces turned into
                // underscores. Two definitions that give the same resulting name make Add throw
                // DuplicateNameException.
                string c1_cur = "formula" + dr_report_columns[i]["mainUserEn"].ToString().Replace(" ", "_");
                dt_mah.Columns.Add(c1_cur);


                string c_items = dr_report_columns[i]["formula"].ToString();


                // Removing all spaces means a token such as "- 3 -" is read the same as "-3-".
                c_items = c_items.Replace(" ", "");

                string command_data = "";
                string value_item22 = "";
                // Both output strings are rebuilt from empty for each formula, so text from the
                // previous definition does not leak in.
                popupname_all_s = "";


                // The scan copies ordinary characters to both outputs and treats each pair of
                // dashes as the boundaries of an id reference.
                for (int y = 0; y < c_items.Length; y++)
                {
                    if (c_items[y].ToString() == "-")
                    {
                        // The loop moves past the opening dash, then collects characters up to the
                        // closing dash or the end of the text. If the closing dash is missing, y
                        // stops at the text length.
                        y = y + 1;
                        while (y < c_items.Length && c_items[y].ToString() != "-")
                        {
                            value_item22 = value_item22 + c_items[y].ToString();

                            y += 1;
                        }
                        // Two dashes in a row give an empty token, which adds nothing to either
                        // output.
                        if (value_item22 != "")
                        {
                            long id_num;
                            // TryParse runs before the id is put into a filter, so a non-numeric
                            // token never reaches Select. It becomes an empty result, and that
                            // reference is dropped from both outputs.
                            DataRow[] rtdr = long.TryParse(value_item22, out id_num)
                                ? dt_report_columns.Select("id = " + value_item22)
                                : new DataRow[0];

                            if (rtdr.Length > 0)
                            {
                                // The id is replaced by the price of the referenced row, still
                                // wrapped in dashes. For formula "-3-+-5-" with row 3 priced 100
                                // and row 5 priced 200, command_data becomes "-100-+-200-".
                                command_data = string.Concat(command_data, "-", rtdr[0]["price"].ToString(), "-");
                                // The test expression gets a number in place of the reference,
                                // namely the scan position after the closing dash. In the same
                                // example, the first token closes at y=2 and gives "3", the '+' is
                                // copied, and the second closes at y=6 and gives "7", so the
                                // expression is "3+7".
                                popupname_all_s = popupname_all_s + (y + 1).ToString();
                            }
                            // The token buffer is emptied whether or not a matching row was found,
                            // so the next reference starts clean.
                            value_item22 = "";

                        }
                    }
                    else
                    {
                        // Characters outside a reference, such as operators and parentheses, go
                        // into both outputs unchanged.
                        command_data = command_data + c_items[y].ToString();
                        popupname_all_s = popupname_all_s + c_items[y].ToString();
                      
                    }
                }

                // Compute on the empty table checks that the operators and parentheses form an
                // expression DataTable can evaluate. "3+7" evaluates to 10 and passes, while
                // something like "3+*7" throws and is caught.
                bool valid_formula = true;
                try
                {
                    dt_pervious.Compute(popupname_all_s, "");
                }
                catch
                {
                    valid_formula = false;
                }
                if (valid_formula)
                {

                    // The command column is written only for formulas that pass the check. A
                    // failing formula leaves whatever value the row already held.
                    dr_report_columns[i]["command"] = command_data;
                }
            }
       



            // Each request row adds a "req_" column, named from mainUserEn, to both dt_roz and
            // dt_mah, so rows in either table can carry a value per request.
            for (int i = 0; i < dt_all_request.Rows.Count; i++)
            {
                string str = dt_all_request.Rows[i]["mainUserEn"].ToString();
                dt_roz.Columns.Add("req_" + str);
                // The columns are untyped strings, so DefaultValue 0 is stored as "0" in new rows
                // where no value is assigned.
                dt_roz.Columns["req_" + str].DefaultValue = 0;

                dt_mah.Columns.Add("req_" + str);
                dt_mah.Columns["req_" + str].DefaultValue = 0;
              
            }
            // The rule fields are read again here and kept in a field. Only the first call gets
            // this far, so later changes to that table are not reflected in the columns.
            dt_rull_field_dynamic = sql.Select("SELECT * FROM rull_field_dynamic");

            // Each rule's name becomes a column name in both tables. A name already used by a
            // fixed column or a request column makes Add throw DuplicateNameException.
            for (int i = 0; i < dt_rull_field_dynamic.Rows.Count; i++)
            {
                string str = dt_rull_field_dynamic.Rows[i]["name"].ToString();
                dt_roz.Columns.Add(str);
                dt_roz.Columns[str].DefaultValue = 0;

    
                // The same rule column is mirrored into dt_mah with the same default, so both
                // tables keep matching dynamic columns.
                dt_mah.Columns.Add(str);
                dt_mah.Columns[str].DefaultValue = 0;

            }

        }
    }
}
