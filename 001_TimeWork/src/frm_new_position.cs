/*
 * A dialog that creates or edits a group with a name and a color. A caller leaves edit_code empty
 * to create, or sets it to an existing group code to edit. In edit mode, Load fetches the group's
 * row through mazaya_group1.gye, fills tB_name from it and tries to take the color from it. The
 * save button checks that a name is present, then builds one command text from the name and the
 * Win32 color value and sends it to mazaya_group1.insert. It then reports the change, refreshes
 * data, sets ok and closes.
 */
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TimeWork
{
    public partial class frm_new_position : Form
    {
        /// <summary>
        /// Any non-empty value switches both Load and the save button into edit mode.
        /// </summary>
        public string edit_code = "";
        /// <summary>
        /// ok is reassigned from configured values on save and on clear, so a caller can read it
        /// after the form closes.
        /// </summary>
        public bool ok = (ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356904)) != 0);
        public frm_new_position()
        {
            InitializeComponent();
            system.set_form_style(this);
        }
        private void frm_new_position_Load(object sender, EventArgs e)
        {
            colorPickerButton_img.Visible = (system.option.app_advance);
            // The configured default color is kept when no group code is set, and also when the
            // stored color cannot be read.
            colorPickerButton_img.SelectedColor = (System.Drawing.ColorTranslator.FromWin32(ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356352))));
            if (edit_code == "")
                return;
            mazaya_group1 my_gro = new mazaya_group1();
            DataTable tl = my_gro.gye(Translator.decryptString("TimeWork", 1477884) + edit_code);
            tB_name.set_data(tl);
            // Any failure while reading or converting the stored color is ignored, so the default
            // color stays.
            try
            {
                colorPickerButton_img.SelectedColor = (System.Drawing.ColorTranslator.FromWin32(Convert.ToInt32(tl.Rows[ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356356))][Translator.decryptString("TimeWork", 1421072)].ToString())));
            }
            catch { }
        }
        private void btn_new_group_Click(object sender, EventArgs e)
        {
            if (tB_name.isEmpty(ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356360)) != 0))
                return;
            mazaya_group1 my_gro = new mazaya_group1();
            int ret;
            // Single quotes in the name are doubled so the name can sit inside a quoted literal.
            // Edit mode also appends edit_code after the color.
            if (edit_code != "")
                ret = my_gro.insert(Translator.decryptString("TimeWork", 1477957) + tB_name.Text.Replace("'", "''") + Translator.decryptString("TimeWork", 1478016) + ColorTranslator.ToWin32(colorPickerButton_img.SelectedColor) + Translator.decryptString("TimeWork", 1475751) + edit_code + Translator.decryptString("TimeWork", 3934), (ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356396)) != 0));
            else ret = my_gro.insert(Translator.decryptString("TimeWork", 1478053) + tB_name.Text.Replace("'", "''") + Translator.decryptString("TimeWork", 21410) + ColorTranslator.ToWin32(colorPickerButton_img.SelectedColor) + Translator.decryptString("TimeWork", 975270), (ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356424)) != 0));
            system.have_change(Translator.decryptString("TimeWork", 909897));
            system.refresh_data();
            ok = (ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356428)) != 0);
            Close();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            ok = (ClsConfigurator.GetInteger(Translator.decryptString("TimeWork", 356432)) != 0);
            Close();
        }

    }
}
