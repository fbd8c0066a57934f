/*
 * Serves a browser page through two session-enabled web methods, and Page_Load applies
 * GF_F.defaults. load fills defaults for its two inputs, keeps one item of assign according to
 * GF_F.insby, and returns a two-string array. load_list puts the given data between the lookup O9
 * plus GF_F.nabud and a trailing zero string.
 */
using System;
namespace TimeWork {
    public class page_personnel_assign : System.Web.UI.Page {

        protected void Page_Load(object sender, System.EventArgs e) {
            GF_F.defaults();
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string assign, string unassign) {
            string[] tmp = {"", ""};
            // A zero or empty assign falls back to lookup O9, but unassign resets only when zero,
            // so an empty unassign stays empty.
            if (fnc.cstr(assign) == fnc.cstr(0) || fnc.cstr(assign) == "") {
                assign = GF_F.perO("O9");
            }
            if (fnc.cstr(unassign) == fnc.cstr(0)) {
                unassign = "";
            }
            string free = GF_F.insby(assign, GF_F.yek, 1);
            // When insby returns zero, item 1 of assign is kept; otherwise item 2 is kept.
            if (fnc.cstr(free) == fnc.cstr(0)) {
                assign = GF_F.item(assign, 1, 1);
            } else {
                assign = GF_F.item(assign, 2, 1);
                tmp[1] = GF_F.perO("O10") + GF_F.nabud + assign + fnc.cstr(0);
            }
            // Slot 0 comes from empty_text, given whether free was zero.
            tmp[0] = GF_F.empty_text((fnc.cstr(free) == fnc.cstr(0)));
            tmp[1] = GF_F.perO("O10") + GF_F.nabud + unassign + fnc.cstr(0);
            return tmp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_list(string data) {
            return GF_F.perO("O9") + GF_F.nabud + data + fnc.cstr(0);
        }

    }
}
