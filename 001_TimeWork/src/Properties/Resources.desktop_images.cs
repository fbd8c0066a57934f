namespace TimeWork.Properties
{
    // The desktop forms' images are missing from the code: each is a blank placeholder, 16x16 (the two *_32 images 32x32).
    internal partial class Resources
    {
        internal static global::System.Drawing.Bitmap Background2 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap Close2_48x48 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap ICON_ADD_TIME { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap Play2 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap add { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap arrow_down_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap arrow_up_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap cancel { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap coin_blue_Png_96 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap database { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap database_reflection { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap date { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap delete { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap device { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap doc_type_pdf_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap doc_type_word_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap doc_type_xls_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap document_filter_16 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap down { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap edit { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap excel { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap exit { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap img_0004 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap inc_dec { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap next_3_16x161 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap next_80 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap nextrecord_32x32 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap no_80 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap persons_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap prevrecord_32x32 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap print { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap printer_icon { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap report { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap save { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap save_disabled { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap save_icon_16 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap search { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap sql_server { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap time_2 { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap up { get { return new global::System.Drawing.Bitmap(16, 16); } }
        internal static global::System.Drawing.Bitmap Print_blue_32 { get { return new global::System.Drawing.Bitmap(32, 32); } }
        internal static global::System.Drawing.Bitmap export_export_excel_32 { get { return new global::System.Drawing.Bitmap(32, 32); } }
    }
}
