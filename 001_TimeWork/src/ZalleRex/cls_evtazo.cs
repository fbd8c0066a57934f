/*
 * Builds byte packets in the shared buffer ij and sends each one to a device with Transmit(2).
 * Both upload methods send a fixed 5-byte opening packet and a header, then pack DataTable rows
 * into batches of up to 50 records spaced 13 bytes apart, and finish with an 8-byte closing
 * packet. The two methods differ only in where each row's fields land inside its record.
 * get_offline_old sends the same opening packet, then a 22-byte date-range request, and hands back
 * the shared il list. Before the header, batch and request packets are sent, calc's byte sum goes
 * to transmit_length. Any failed Transmit returns false at once, so no later packet is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using TimeWork;
namespace ZalleRex
{
    public partial class cls_evtazo
    {
        #region  Send users information to device (שיטה ישנה) 
        /// <summary>
        /// Sends every row of dt. The table must have tremino, cardno, query_rs, name, family and
        /// lock_opened columns. Returns false on an empty table, a missing connection object or any
        /// failed Transmit, and returns true only after the closing packet has gone out.
        /// </summary>
        public bool send_name_old(DataTable dt, bool by_card)
        {
            /* پارامتر ها
              * by_card = شماره کارت ها به شماره پرسنلی تبدیل می شوند و به دستگاه ارسال می گردند
              
             parameters
              * by_card = if true convert cartNo to tremineno and send to device
              */

            init_send();
            // An empty table returns here without sending anything, but init_send has already run.
            if (dt.Rows.Count == 0) return false;

            // ik decides which connection object must exist: ib when ik is true, sessionCollection
            // otherwise.
            if (ik)
            {
                if (ib == null) return false;
            }
            else
            {

                if (sessionCollection == null) return false;
            }
            // In the opening packet only index 4 is set; the other four bytes stay 0.
            ij = new byte[5];
            //این قسمت ارسال میشود 29 12344 194 ایندکس پشت بند این  همیشه ثابت
            ij[4] = (byte)29;

            if (Transmit(2) == false)
                return false;
            ij = new byte[20 + 1];
            ij[0] = (byte)2;
            ij[1] = (byte)149;
            ij[2] = (byte)ih;
            ij[3] = (byte)16;
            ij[4] = (byte)16;
            ij[5] = (byte)16;
            ij[6] = (byte)16;
            ij[7] = (byte)0;
            ij[8] = (byte)0;
            ij[9] = (byte)0;
            ij[10] = (byte)0;
            ij[11] = (byte)3;
            ij[12] = (byte)2;
            ij[13] = (byte)48;
            ij[14] = (byte)5;
            ij[15] = (byte)1;
            ij[16] = (byte)4;
            ij[17] = (byte)0;
            ij[18] = (byte)75;
            ij[19] = (byte)0;
            ij[20] = (byte)0;

            // calc runs before transmit_length, so it sums only the fixed bytes. Those are 2 + 149
            // + 4×16 + 3 + 2 + 48 + 5 + 1 + 4 + 75 plus ih, minus ij[11] (3), which gives 350 +
            // ih.
            int start_index = calc();
            transmit_length(ref ij, (ushort)start_index, 2);

            if (Transmit(2) == false)
                return false;



            int a = 4;
            // log_count and log_index let other code follow progress. log_index is updated only
            // after a row is packed successfully.
            int count = dt.Rows.Count;
            log_count = count;
            int i = 0;
            while (i < count)
            {
                int leng;
                int n;
                // Batches hold at most 50 rows. n counts down by 3 per row, so 150 allows exactly
                // 50 rows. 660 = 10 + 50 * 13.
                if ((count - i) >= 50)

                {
                    n = 150;
                    leng = 10 + ((50 * 12) + 50);
                }
                else if ((count - i) == 0)
                {

                    n = 0; leng = 10;
                }
                else
                {
                    // Worked case: with 7 rows left, n = 84 and leng = 10 + 84 + 7 = 101. The
                    // inner loop then stops because i reaches count after 7 rows, with n still at
                    // 63.
                    n = (count - i) * 12;
                    // For a partial batch, leng is 10 plus 13 bytes per row, matching the step a
                    // += 13 below. A full batch uses the same rule, 10 + 50 * 13 = 660.
                    leng = 10 + (((count - i) * 12) + (count - i));
                }

                a = 0;
                ij = new byte[leng];
                // Each batch starts with 7 and a length byte. The (byte) cast keeps only the low 8
                // bits, so a full 660-byte batch stores 148 and a 101-byte batch stores 101.
                ij[a] = (byte)7;
                //155 mean small packate in middle
                ij[a + 1] = (byte)leng;
                while (((n > 0) && (i < count)))
                {
                    string user_id = dt.Rows[i]["tremino"].ToString();
                    string card_no = dt.Rows[i]["cardno"].ToString().Replace(" ", "");
                    string query_rs = dt.Rows[i]["query_rs"].ToString().Replace(" ", "");
                    string name1 = dt.Rows[i]["name"].ToString().Trim('\0');
                    string name2 = dt.Rows[i]["family"].ToString().Trim('\0');
                    // lock_opened is unboxed straight to byte and subtracted from 71, so 0 gives
                    // 71 and 1 gives 70.
                    byte bypass = (byte)(71 - (byte)(dt.Rows[i]["lock_opened"]));
                    try
                    {
                        byte[] cbytename, cbytename2;
                        // A non-empty query_rs takes priority over both cardno and tremino. It is
                        // parsed as UInt64 and written back as decimal text, so "00123" goes out
                        // as "123".
                        if ((query_rs != ("")))
                        {
                            UInt64 sdf = Convert.ToUInt64(query_rs);
                            Transmit(ref ij, sdf.ToString(), 12 + a);
                        }
                        else
                        {
                            if (by_card)
                                Transmit(ref ij, card_no, 12 + a);
                            else
                                Transmit(ref ij, user_id, 12 + a);
                        }

                        // These offsets work out to a + 13, a + 16 and a + 17 within the current
                        // record.
                        ij[12 + a + 1 - 12 + 12] = (byte)0;
                        ij[12 + a + 1 - 9 + 12] = (byte)0;
                        ij[12 + a + 1 - 8 + 12] = (byte)0;

                        // temino_length goes at a + 18. by_card chooses cardno, otherwise tremino,
                        // even when query_rs supplied the identifier text.
                        if (by_card)
                            Transmit(ref ij, temino_length(card_no), 12 + a + 1 - 7 + 12);
                        else
                            Transmit(ref ij, temino_length(user_id), 12 + a + 1 - 7 + 12);

                        // Names are cut to 24 characters before get_bytes, and the copy loop
                        // separately caps the copied bytes at 24.
                        if (name1.Length > 24)
                            name1 = name1.Substring(0, 24);
                        cbytename = get_bytes(name1);

                        // name1 starts at a + 20 and name2 at a + 21, while the fixed bytes below
                        // cover a + 14 to a + 22. Wherever these ranges overlap, the later write
                        // replaces the earlier one.
                        for (int m = 0; m < Math.Min(cbytename.Length, 24); m += 1)
                            ij[12 + a + 1 - 5 + 12 + m] = cbytename[m];

                        if (name2.Length > 24)
                            name2 = name2.Substring(0, 24);
                        cbytename2 = get_bytes(name2);

                        for (int m = 0; m < Math.Min(cbytename2.Length, 24); m += 1)
                            ij[12 + a + 1 - 4 + 12 + m] = cbytename2[m];

                        ij[a + 1 + 13] = (byte)3;
                        ij[a + 1 + 14] = (byte)55;
                        ij[a + 1 + 15] = (byte)144;
                        ij[a + 1 + 16] = (byte)0;
                        ij[a + 1 + 17] = (byte)0;
                        ij[a + 1 + 18] = (byte)77;
                        ij[a + 1 + 19] = (byte)0;
                        ij[a + 1 + 20] = (byte)0;
                        ij[a + 1 + 21] = (byte)bypass;

                        i = i + 1;
                        a = a + 12 + 1;
                        log_index = i;
                        n = n - 3;
                    }
                    catch
                    {
                        // Any exception in the try, such as a non-numeric query_rs or an index
                        // past the end of ij, is logged and the row is skipped. a and n stay as
                        // they were, so the next row is written into the same slot.
                        MyInterface("user name is empty " + user_id + " - " + name1 + " " + name2);
                        i = i + 1;
                    }
                }
                // The sum covers the whole filled batch. Narrowing it to ushort keeps the value
                // modulo 65536. Void runs and the thread waits 100 ms before the batch is stamped
                // with ij.Length - 2 and sent.
                start_index = calc();
                Void();
                Thread.Sleep(100);
                transmit_length(ref ij, (ushort)start_index, ij.Length - 2);

                if (Transmit(2) == false)
                    return false;
            }

            // Closing packet: only indices 0, 2, 3 and 4 are set, and unlike the header it skips
            // calc and transmit_length.
            ij = new byte[8];
            ij[0] = (byte)2;
            ij[2] = (byte)4;
            ij[3] = (byte)1;

            ij[4] = (byte)63;
            if (Transmit(2) == false)
                return false;

            return true;
        }
        #endregion

        #region  Send users information to device 
        /// <summary>
        /// Same sequence, batch sizes and return rules as send_name_old. The header buffer here is
        /// 50 bytes; indices 21 to 49 stay 0, so calc still gives 350 + ih.
        /// </summary>
        public bool send_name(DataTable dt, bool by_card)
        {
            //پارامتر ها
            //by_card = شماره کارت ها به شماره پرسنلی تبدیل می شوند و به دستگاه ارسال می گردند


            init_send();
            if (dt.Rows.Count == 0) return false;

            if (ik)
            {
                if (ib == null) return false;
            }
            else
            {

                if (sessionCollection == null) return false;
            }
            ij = new byte[5];
            //این قسمت ارسال میشود 29 12344 194 ایندکس پشت بند این  همیشه ثابت
            ij[4] = (byte)29;

            if (Transmit(2) == false)
                return false;
            ij = new byte[50];
            ij[0] = (byte)2;
            ij[1] = (byte)149;
            ij[2] = (byte)ih;
            ij[3] = (byte)16;
            ij[4] = (byte)16;
            ij[5] = (byte)16;
            ij[6] = (byte)16;
            ij[7] = (byte)0;
            ij[8] = (byte)0;
            ij[9] = (byte)0;
            ij[10] = (byte)0;
            ij[11] = (byte)3;
            ij[12] = (byte)2;
            ij[13] = (byte)48;
            ij[14] = (byte)5;
            ij[15] = (byte)1;
            ij[16] = (byte)4;
            ij[17] = (byte)0;
            ij[18] = (byte)75;
            ij[19] = (byte)0;
            ij[20] = (byte)0;
            int start_index = calc();
            transmit_length(ref ij, (ushort)start_index, 2);

            if (Transmit(2) == false)
                return false;



            int a = 4;
            int count = dt.Rows.Count;
            log_count = count;
            int i = 0;
            while (i < count)
            {
                int leng;
                int n;
                if ((count - i) >= 50)

                {
                    n = 150;
                    leng = 10 + ((50 * 12) + 50);
                }
                else if ((count - i) == 0)
                {

                    n = 0; leng = 10;
                }
                else
                {
                    n = (count - i) * 12;
                    leng = 10 + (((count - i) * 12) + (count - i));
                }

                a = 0;
                ij = new byte[leng];
                ij[a] = (byte)7;
                //155 mean small packate in middle
                ij[a + 1] = (byte)leng;
                while (((n > 0) && (i < count)))
                {
                    string user_id = dt.Rows[i]["tremino"].ToString();
                    string card_no = dt.Rows[i]["cardno"].ToString().Replace(" ", "");
                    string query_rs = dt.Rows[i]["query_rs"].ToString().Replace(" ", "");
                    string name1 = dt.Rows[i]["name"].ToString().Trim('\0');
                    string name2 = dt.Rows[i]["family"].ToString().Trim('\0');
                    byte bypass = (byte)(71 - (byte)(dt.Rows[i]["lock_opened"]));
                    try
                    {
                        // In this layout temino_length goes at a + 6, and the three zero bytes go
                        // at a + 1, a + 4 and a + 5.
                        if (by_card)
                            Transmit(ref ij, temino_length(card_no), 12 + a + 1 - 7);
                        else
                            Transmit(ref ij, temino_length(user_id), 12 + a + 1 - 7);


                        ij[12 + a + 1 - 12] = (byte)0;
                        ij[12 + a + 1 - 9] = (byte)0;
                        ij[12 + a + 1 - 8] = (byte)0;

                        byte[] cbytename, cbytename2;
                        // query_rs replaces only the identifier text at a + 12. temino_length
                        // above was already taken from cardno or tremino.
                        if ((query_rs != ("")))
                        {
                            UInt64 sdf = Convert.ToUInt64(query_rs);
                            Transmit(ref ij, sdf.ToString(), 12 + a);
                        }
                        else
                        {
                            if (by_card)
                                Transmit(ref ij, card_no, 12 + a);
                            else
                                Transmit(ref ij, user_id, 12 + a);
                        }

                        if (name1.Length > 24)
                            name1 = name1.Substring(0, 24);
                        cbytename = get_bytes(name1);

                        // name1 is copied starting at a + 12, the offset where the identifier was
                        // just written, so name bytes replace it. name2 is copied starting at a +
                        // 36.
                        for (int m = 0; m < Math.Min(cbytename.Length, 24); m += 1)
                            ij[12 + a + m] = cbytename[m];

                        if (name2.Length > 24)
                            name2 = name2.Substring(0, 24);
                        cbytename2 = get_bytes(name2);

                        for (int m = 0; m < Math.Min(cbytename2.Length, 24); m += 1)
                            ij[12 + a + 24 + m] = cbytename2[m];

                        // The fixed bytes and bypass take a + 14 to a + 22, as in send_name_old.
                        ij[a + 1 + 13] = (byte)3;
                        ij[a + 1 + 14] = (byte)55;
                        ij[a + 1 + 15] = (byte)144;
                        ij[a + 1 + 16] = (byte)0;
                        ij[a + 1 + 17] = (byte)0;
                        ij[a + 1 + 18] = (byte)77;
                        ij[a + 1 + 19] = (byte)0;
                        ij[a + 1 + 20] = (byte)0;
                        ij[a + 1 + 21] = (byte)bypass;

                        i = i + 1;
                        a = a + 12 + 1;
                        log_index = i;
                        n = n - 3;
                    }
                    catch
                    {
                        MyInterface("user name is empty " + user_id + " - " + name1 + " " + name2);
                        i = i + 1;
                    }
                }
                start_index = calc();
                Void();
                Thread.Sleep(100);
                transmit_length(ref ij, (ushort)start_index, ij.Length - 2);

                if (Transmit(2) == false)
                    return false;
            }

            ij = new byte[8];
            ij[0] = (byte)2;
            ij[2] = (byte)4;
            ij[3] = (byte)1;

            ij[4] = (byte)63;
            if (Transmit(2) == false)
                return false;


            return true;
        }
        #endregion

        #region  Receive offline logs from device (שיטه هاى قدیمی)
        /// <summary>
        /// Requests logs between sdate and edate. On success it points data_offline_ at the shared
        /// il, so a later call that clears il also empties the caller's list. data_offline_ must
        /// not be null on entry, because it is cleared before any check; if the download fails it
        /// is set to null.
        /// </summary>
        public bool get_offline_old(string sdate, string edate, ref List<data_recived_> data_offline_)
        {
            // captionPosition and il are reset even when the connection check below fails.
            captionPosition = false;
            il.Clear();

            data_offline_.Clear();

            if (ik)
            {
                if (ib == null) return false;
            }
            else
            {

                if (sessionCollection == null) return false;
            }

            ij = new byte[5];
            //این قسمت ارسال میشود 29 12344 194 ایندکس پشت بند این  همیشه ثابت
            ij[4] = (byte)29;
            message = "send persian_date 29";
            if (Transmit(2) == false)
            {
                return false;
            }

            // Bytes 12 to 15 come from sdate and bytes 18 to 21 from edate. Each date contributes
            // the values ToByte returns for positions 5, 6, 8 and 9, skipping position 7.
            ij = new byte[22];
            ij[0] = (byte)8;
            ij[1] = (byte)22;
            ij[4] = (byte)35;
            ij[6] = (byte)2;
            ij[7] = (byte)3;
            ij[12] = (byte)ToByte(sdate, 5);
            ij[13] = (byte)ToByte(sdate, 6);
            ij[14] = (byte)ToByte(sdate, 8);
            ij[15] = (byte)ToByte(sdate, 9);
            ij[16] = (byte)48;
            ij[17] = (byte)48;
            ij[18] = (byte)ToByte(edate, 5);
            ij[19] = (byte)ToByte(edate, 6);
            ij[20] = (byte)ToByte(edate, 8);
            ij[21] = (byte)ToByte(edate, 9);
            // The sum covers every byte except index 11, which is still 0 here, and is passed with
            // length 5.
            int start_index = calc();
            transmit_length(ref ij, (ushort)start_index, 5);
            message = "start download";
            im = (ushort)0;
            try
            {
                // The log file opens only when options.log_file_device is set. An exception while
                // opening it is swallowed and the download goes on. hz is closed on both the
                // failure path and the success path.
                if (options.log_file_device)
                    hz = System.IO.File.AppendText(AppDomain.CurrentDomain.BaseDirectory + "download_log.txt");
            }
            catch { }

            if (Transmit(2) == false)
            {
                data_offline_ = null;
                if (hz != null)
                    hz.Close();
                return false;
            }


            if (hz != null)
                hz.Close();
            // Nothing in this method adds to il, so whatever il holds after the Transmit is what
            // the caller receives.
            data_offline_ = il;
            message = "count offline data";
            return true;
        }
        #endregion

        #region Task مربوط به برنامه های قدیمی
        /// <summary>
        /// Adds every byte of ij, then subtracts ij[11], giving the sum of all bytes except index
        /// 11. ij must hold at least 12 bytes. Callers cast the result to ushort.
        /// </summary>
        private int calc()
        {
            int kb = 0;
            for (int i = 0; i < (ij.Length); i += 1)
                kb += ij[i];
            return kb - ij[11];
        }
        #endregion
    }
}
