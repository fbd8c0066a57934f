/*
 * Builds the layout description for a report viewer page and passes run and export requests on to
 * cls_report_dynamic. load reads one report header row and its detail rows, and emits an XML root
 * holding one single-row table per detail row, in show_order. It returns that XML together with a
 * page-size element, an orientation flag and an HTML-encoded title. run and export take the
 * numeric arguments, convert them and pass them on with the submitted data string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public partial class page_report_view : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Result slots are [0] the field XML, [1] the page element, [2] "landscape" or null,
            // and [3] the encoded title.
            string[] _r = new string[4];
            MSSQL _m = new MSSQL();


            System.Data.DataTable _t = _m.Select("select * from report where id = " + code);
            // Ordering by show_order sets the order of the output tables; if there are no detail
            // rows, the root has no tables.
            System.Data.DataTable _t2 = _m.Select("select * from report_detail where report = " + code + " order by show_order");
            string _q = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n";
            for (int j = 0; j < _t2.Rows.Count; j++)
            {
                string _colspan = "";
                string _l = _t2.Rows[j]["name"].ToString();
                string _aa = _t2.Rows[j]["bookmark"].ToString();
                string _n = _t2.Rows[j]["code"].ToString();
                string _w = _t2.Rows[j]["width"].ToString();
                string _c = _t2.Rows[j]["col_span"].ToString();
                string _s = "";
                // A value of "1" hides the cell and sets a column span of 2. An empty _colspan
                // later also decides whether lists get a blank first item.
                if (_t2.Rows[j]["show_column_text"].ToString() == "1")
                { _s = "visibility=\"Hidden\""; _colspan = "column_span=\"2\""; }

                _q += "<table id =\"tbl" + _n + "\">\n";
                // Title rows (#t0) take the full width. Other rows use the stored width in
                // millimetres, so a width of 40 becomes "40mm".
                if (_aa != "#t0")
                {
                    _q += "<col width=\"" + _w + "mm\" " + _colspan + "/>\n";
                }
                else
                {
                    _q += "<col width=\"100%\"/>\n";
                }
                _q += "<tr>\n";

                // The bookmark chooses the cell kind. Any bookmark not listed falls through to a
                // plain text cell.
                switch (_aa)
                {
                    case "#t1":
                        _q += "<td type=\"page\" " + _s + "><text text=\"" + _l + "\"/></td>\n";
                        break;
                    case "#t2":
                        _q += "<td " + _s + "><text text=\"" + _l + "\"/></td>\n";
                        break;
                    case "#t3":
                        // Only date cells get an id. It comes from the loop index, not the row
                        // code, so the third row in show_order gets td2.
                        _q += "<td id=\"td" + j + "\" " + _s + "><text type=\"date\" text=\"" + _l + "\"/></td>\n";
                        break;
                    case "#t4":
                        _q += "<td " + _s + "><text type=\"time\" text=\"" + _l + "\"/></td>\n";
                        break;
                    case "#t5":
                        _q += "<td type=\"total\" " + _s + "><text text=\"" + _l + "\"/></td>\n";
                        break;
                    case "#t6":
                    case "#t7":
                        if (_aa == "#t7")
                        {
                            _q += "<td " + _s + "><text text=\"" + _l + "\"/><list multiple=\"true\">\n";
                        }
                        else
                        {
                            _q += "<td " + _s + "><label text=\"" + _l + "\"/><list>\n";
                        }
                        try
                        {
                            // col_span holds either a query (when it starts with "select" or
                            // "#t6", in any case) or a literal list. The query text has &#39;
                            // turned back into apostrophes before it runs, and its id and name
                            // columns become the item value and text.
                            if (_c.ToLower().StartsWith("select") || _c.ToLower().StartsWith("#t6"))
                            {
                                if (_colspan == "")
                                {
                                    _q += "<item value=\"\" text=\"\"/>\n";
                                }
                                System.Data.DataTable _t3 = _m.Select(_c.Replace("&#39;", "'"));
                                for (int h = 0; h < _t3.Rows.Count; h++)
                                {
                                    _q += "<item value=\"" + _t3.Rows[h]["id"].ToString() + "\" text=\"" + _t3.Rows[h]["name"].ToString() + "\"/>\n";
                                }
                            }
                            else
                            {
                                // A literal list has the form "value,text;value,text". For
                                // example, "1,Yes;2,No;" gives two items, and the empty piece
                                // after the last semicolon is skipped. An entry without a comma
                                // throws, and the catch below keeps the items already written.
                                string[] _items = _c.Split(new char[] { ';' });
                                for (int h = 0; h < _items.Length; h++)
                                {
                                    if (_items[h] != "")
                                    {
                                        string[] _pair = _items[h].Split(new char[] { ',' });
                                        _q += "<item value=\"" + _pair[0] + "\" text=\"" + _pair[1] + "\"/>\n";
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        // The list and cell are closed even after an exception, so the table
                        // element stays balanced.
                        _q += "</list></td>\n";
                        break;
                    case "#t8":
                        _q += "<td " + _s + "><text text=\"" + _l + "\"/><list kind=\"person\">\n";
                        try
                        {
                            // Person lists show staff whose access_kind matches
                            // user.access_kind.prs, sorted by last name. Each item has pid as its
                            // value and "fname lname" as its text.
                            System.Data.DataTable _t4 = _m.Select("select pid, fname, lname from personnel where access_kind = '" + user.access_kind.prs + "' order by lname");
                            if (_colspan == "")
                            {
                                _q += "<item value=\"\" text=\"\"/>\n";
                            }
                            for (int h = 0; h < _t4.Rows.Count; h++)
                            {
                                _q += "<item value=\"" + _t4.Rows[h]["pid"].ToString() + "\" text=\"" + _t4.Rows[h]["fname"].ToString() + " " + _t4.Rows[h]["lname"].ToString() + "\"/>\n";
                            }
                        }
                        catch
                        {
                        }
                        _q += "</list></td>\n";
                        break;
                    case "#t0":
                        // A title carries the visibility and column_span attributes on the title
                        // element itself rather than on the td.
                        _q += "<td><title text=\"" + _l + "\" " + _s + " " + _colspan + "/></td>\n";
                        break;
                    default:
                        _q += "<td " + _s + "><text text=\"" + _l + "\"/></td>\n";
                        break;
                }

                _q += "</tr>\n";
                _q += "</table>\n";
            }


            _q += "</root>\n";


            _r[0] = _q;
            // Uses the first report row. If no report matches the code, Rows[0] throws and load
            // fails.
            _r[1] = "<page width=\"" + _t.Rows[0]["width"].ToString()
                + "\" height=\"" + _t.Rows[0]["height"].ToString()
                + "\" margin_top=\"" + _t.Rows[0]["margin_top"].ToString()
                + "\" margin_bottom=\"" + _t.Rows[0]["margin_bottom"].ToString()
                + "\" margin_left=\"" + _t.Rows[0]["margin_left"].ToString()
                + "\" margin_right=\"" + _t.Rows[0]["margin_right"].ToString()
                + "\"/>";
            // Any value other than "1" leaves slot 2 null, meaning portrait.
            if (_t.Rows[0]["landscape"].ToString() == "1")
            {
                _r[2] = "landscape";
            }
            _r[3] = HttpUtility.HtmlEncode("TimeWork");
            return _r;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] run(int code, string data, int test)
        {
            // A test value of 1 becomes true; any other value means false.
            return cls_report_dynamic.run_report(code, data, test == 1);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] export(int code, int export_id, string data)
        {

            // The numeric report and export ids are passed on as strings.
            return cls_report_dynamic.export_report(code.ToString(), export_id.ToString(), data);
        }

    }
}
