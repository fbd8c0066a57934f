/*
 * Imports attendance times from a grid whose column 0 holds a card id, column 1 a date, a "status"
 * column a flag, and columns from 3 on holding times. Each row with a usable card and status has
 * its date turned into a Shamsi date and each valid time stored through history.device. The static
 * stop, progress_data and cnt_data let the caller cancel and show progress.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork {
  partial class cls_import {
    public static void taradod(ref DataGridView dgv) {
      stop = false;
      MSSQL sql = new MSSQL();
      int cnt_imp = 0;
      cnt_data = dgv.Rows.Count;

      for (int i = 0; i < dgv.Rows.Count; i++) {
        if (stop) break;
        progress_data = i + 1;
        string card_id_device = Convert.ToString(dgv[0, i].Value);
        // Rows with card "0" or empty, or with status null, "-" or "0" are skipped; a null status
        // is first set to "-".
        if (card_id_device == "0") continue;
        if (card_id_device == "") continue;
        if (dgv["status", i].Value == null) dgv["status", i].Value = "-";
        if (Convert.ToString(dgv["status", i].Value) == "-") continue;
        if (Convert.ToString(dgv["status", i].Value) == "0") continue;
        string date_str = Convert.ToString(dgv[1, i].Value);
        // pad month and day to two digits
        if (date_str.Contains("/"))
        {
          string[] date_parts = new string[5];
          date_parts[0] = date_str.Split('/')[0];
          date_parts[1] = "/";
          date_parts[2] = date_str.Split('/')[1].PadLeft(2, '0');
          date_parts[3] = "/";
          date_parts[4] = date_str.Split('/')[2].PadLeft(2, '0');
          date_str = string.Concat(date_parts);
        }
        // date is not shamsi: convert it
        if (date_str.Substring(4, 1) != "/"
          || date_str.Substring(0, 2) != "13" && date_str.Substring(0, 2) != "14")
        {
          string[] s = new string[5];
          s[0] = date_str.Substring(0, 4);
          s[1] = "/";
          s[2] = date_str.Substring(5, 2);
          s[3] = "/";
          s[4] = date_str.Substring(8, 2);
          string str1 = cls_date.miladi_to_shamsi(string.Concat(s));
          if (str1 == "")
          {
            string[] s2 = new string[5];
            s2[0] = date_str.Substring(6, 4);
            s2[1] = "/";
            s2[2] = date_str.Substring(3, 2);
            s2[3] = "/";
            s2[4] = date_str.Substring(0, 2);
            date_str = cls_date.miladi_to_shamsi(string.Concat(s2));
          }
          else
          {
            date_str = str1;
          }
        }
        if (!cls_date.is_date(date_str))
        {
          dgv.Rows[i].DefaultCellStyle.BackColor = Color.Red;
        }
        else
        {
          history.device._card_id = true;
          for (int col = 3; col < dgv.Columns.Count; col++)
          {
            if (Convert.ToString(dgv[col, i].Value) != "")
            {
              // Each part is padded to two digits, so "9:5" becomes "09:05"; a value with
              // no colon throws on Split(':')[1].
              string time = Convert.ToString(dgv[col, i].Value);
              time = time.Split(':')[0].PadLeft(2, '0') + ":" + time.Split(':')[1].PadLeft(2, '0');
              if (cls_date.is_time(time))
              {
                history.device.add_taradod(card_id_device, date_str, time, "import", "import", "0");
                cnt_imp += 1;
              }
            }
          }
          // Keeps the form responsive so a cancel can set stop before the next row.
          Application.DoEvents();
        }
      }
      history.device.refresh();
      MessageBox.Show("Imported: " + cnt_imp.ToString());
    }
    //find id by name, add a row if missing
    static int add_table(DataTable dt, int id, string name)
    {
      if (name == "") name = "-";
      name = name.ToLower().TrimStart().TrimEnd();
      DataRow[] dr0 = dt.Select("name = '" + name.Replace("'", "''") + "'");
      if (dr0.Length == 0)
      {
        id = dt.Rows.Count + 1;
        while (dt.Select("id = " + id.ToString()).Length != 0) { id += 1; }
        dt.Rows.Add(new object[] { id.ToString(), name });
        return id;
      }
      return int.Parse(Convert.ToString(dr0[0]["id"]));
    }
  }
}
