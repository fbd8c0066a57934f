using System;
using System.Windows.Forms;

namespace TimeWork
{
    // The message and look helpers that the desktop forms name. The look
    // helpers all give a form or control the product's right-to-left text (desktop_look.apply).

    public static class desktop_look
    {
        public static void apply(Control c)
        {
            c.RightToLeft = RightToLeft.Yes;
        }
    }

    public static class Q_System
    {
        public static void ApplyTheme(Control c) { desktop_look.apply(c); }

        /// <summary>Without the access object (the form's name when code is empty) the form's controls are disabled.</summary>
        public static void CheckAccess(Form form, string code)
        {
            if (!user.check_access_object(code == "" ? form.Name : code))
                foreach (Control c in form.Controls) c.Enabled = false;
        }
    }

    public static class Wc_Message
    {
        public static bool Question(string text) { return options.Question(text); }
        public static void Show(string text) { options.ShowMessage(text); }
        public static void ShowSuccess(string text) { options.ShowMessage(text); }
    }

    public static class ArazAlert
    {
        public static void showMSG(string text) { options.ShowMessage(text); }
    }

    public static class cp
    {
        public static void Set(Control c) { desktop_look.apply(c); }
        public static bool confirm(string text) { return options.Question(text); }
    }

    public static class calc
    {
        /// <summary>Works out an arithmetic expression (DataTable.Compute); false when it is not one.</summary>
        public static bool try_compute(string expression, out object value)
        {
            try
            {
                value = new System.Data.DataTable().Compute(expression, "");
                return !(value is DBNull);
            }
            catch (Exception)
            {
                value = null;
                return false;
            }
        }
    }

    public partial class general
    {
        public static void tt(Control c) { desktop_look.apply(c); }

        /// <summary>True for a time hh:mm; with show, says when it is not.</summary>
        public static bool IsValidTime(string time, bool show)
        {
            bool ok = fnc.is_time(time);
            if (!ok && show) options.ShowError(dic.error + ": " + time);
            return ok;
        }
    }
}

namespace TimeWork
{
    public static class b
    {
        /// <summary>Fills a picker (a CB lists the rows of sql, or its source when sql is empty) and
        /// puts img, when given, on the control as its background picture.</summary>
        public static void get_image(System.Windows.Forms.Control c, string sql, System.Drawing.Image img)
        {
            CB cb = c as CB;
            if (cb != null) cb.fill(sql, null);
            if (img != null) c.BackgroundImage = img;
        }
    }

    public static class b_language
    {
        public static void translate(System.Windows.Forms.Control c) { desktop_look.apply(c); }
    }
}
