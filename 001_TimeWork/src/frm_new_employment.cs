/*
 * Shows a dialog that creates or edits one row of the employment table. formload fills the
 * access-level list from a fixed table and hides the card fields unless system.option.cardex is
 * on. When edit_code is set, formload also loads that row into the controls. save_Click checks the
 * inputs, builds an update or insert SQL string, and on insert moves task-work rows with
 * employment_id 0 to the new employee. exit_Click deletes those rows when no record is being
 * edited. Callers set edit_code before the form loads and read ok after it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_new_employment : Form
    {
        /// <summary>
        /// Empty means a new employee; otherwise it holds the id of the row to edit, and formload,
        /// save_Click and exit_Click all branch on it.
        /// </summary>
        public string edit_code = "";
        /// <summary>
        /// Set to true only after a save completes; it stays false after cancel or any failed
        /// check.
        /// </summary>
        public bool ok = false;

        public frm_new_employment( )
        {
            InitializeComponent();
            app.applyStyle( this );
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null becomes an empty string.
        /// </summary>
        private static string sql_text( string value )
        {
            return value == null ? "" : value.Replace( "'", "''" );
        }

        private void formload( object sender, EventArgs e )
        {
            // رکورد اول مقدار و رکورد دوم متن روی کمبو
            DataTable levels = new DataTable();
            levels.Columns.Add( "Nvalue" );
            levels.Columns.Add( "Ntitle" );
            levels.Rows.Add( new object[] { "0", "کارگری" } );
            levels.Rows.Add( new object[] { "1", "بازاریابی" } );
            levels.Rows.Add( new object[] { "2", "فروش" } );
            levels.Rows.Add( new object[] { "3", "اداری" } );
            levels.Rows.Add( new object[] { "4", "مدیریت" } );
            // The Nvalue column is filled with the strings "0" to "4", and save_Click writes
            // SelectedValue straight into the SQL as the access_level number.
            cb_access_level.DataSource = levels;
            cb_access_level.ValueMember = "Nvalue";
            cb_access_level.DisplayMember = "Ntitle";

            // When cardex is off, the metal number, card number, card label, comment and both card
            // check boxes are all hidden.
            txt_metal_no.Visible = system.option.cardex;
            txt_card_no.Visible = system.option.cardex;
            lb_card.Visible = system.option.cardex;
            txt_comment.Visible = system.option.cardex;
            cb_card.Visible = system.option.cardex;
            cb_card_only.Visible = system.option.cardex;

            if ( edit_code != "" )
            {
                //. ویرایش اطلاعات پرسنلی
                MSSQL data = new MSSQL();
                // Rows[0] below assumes this query returns at least one row.
                DataTable dt_employment = data.Select( "select * from employment where id='" + sql_text( edit_code ) + "'" );
                app.fill( txt_code, dt_employment );
                app.fill( txt_firstname, dt_employment );
                app.fill( txt_lastname, dt_employment );
                app.fill( txt_fatherFirstName, dt_employment );
                app.fill( txt_id_shenas, dt_employment );
                app.fill( txt_card_no, dt_employment );
                // The stored value goes through an int and back to text, so "0042" shows as "42".
                txt_metal_no._value = Convert.ToString( Convert.ToInt32( Convert.ToString( dt_employment.Rows[ 0 ][ "metal_no" ] ) ) );
                app.fill( cb_card, dt_employment );
                app.fill( cb_card_only, dt_employment );
                app.fill( cb_active, dt_employment );
                app.fill( txt_comment, dt_employment );
                cb_access_level.SelectedValue = (object)Convert.ToInt32( Convert.ToString( dt_employment.Rows[ 0 ][ "access_level" ] ) );
                // stype is stored as the list index: 0, 1 and 2 follow the order of cb_stype's
                // three items.
                cb_stype.SelectedIndex = Convert.ToInt32( Convert.ToString( dt_employment.Rows[ 0 ][ "stype" ] ) );
                cb_language.SelectedIndex = Convert.ToInt32( Convert.ToString( dt_employment.Rows[ 0 ][ "language" ] ) );
            }
            else
            {
                // A new record starts with card number 0, which save_Click rejects while cardex is
                // on.
                txt_card_no._value = "0";
            }

            // The task-work button is shown only for stype index 2; stype_change applies the same
            // rule when the selection changes.
            btnTaskWork.Visible = cb_stype.SelectedIndex == 2;
        }

        private void save_Click( object sender, EventArgs e )
        {
            // An empty code stops the save with no message.
            if ( txt_code.TextLength == 0 )
                return;

            // The save stops at the first field that app.isEmpty reports as empty.
            if ( app.isEmpty( txt_metal_no, true ) ) return;
            if ( app.isEmpty( txt_comment, true ) ) return;
            if ( app.isEmpty( txt_firstname, true ) ) return;
            if ( app.isEmpty( txt_lastname, true ) ) return;
            if ( app.isEmpty( txt_card_no, true ) ) return;

            if ( system.option.cardex && txt_card_no.int_value == 0 )
            {
                app.warning( "شماره کارت را وارد کنید" );
            }
            else if ( cb_stype.SelectedIndex == -1 )
            {
                app.warning( "نوع استخدام را انتخاب کنید" );
            }
            else if ( cb_access_level.SelectedIndex == -1 )
            {
                app.warning( "سطح دسترسی را انتخاب کنید" );
            }
            else
            {
                // The list indexes are turned into text so they can be joined into the SQL string.
                // The language list is hidden by default, so an index of -1 is stored as 0.
                int value = cb_stype.SelectedIndex;
                string stype = value.ToString();
                value = cb_language.SelectedIndex;
                string language = value.ToString();
                if ( language == "-1" )
                    language = "0";

                MSSQL data = new MSSQL();
                // cb_card_only is visible only when cardex is on and cb_card is checked, so a
                // hidden card-only flag is saved as false.
                cb_card_only.Checked = cb_card_only.Checked & cb_card_only.Visible;

                if ( edit_code != "" )
                {
                    // Checked.CompareTo(false) gives 1 for true and 0 for false, and that number
                    // is written to the card, card_only and active columns.
                    data.DoCommand( "update employment set code='" + sql_text( txt_code.Text ) +
                        "', stype=" + stype +
                        ", firstname='" + sql_text( txt_firstname._value ) +
                        "', lastname='" + sql_text( txt_lastname._value ) +
                        "', father_firstname='" + sql_text( txt_fatherFirstName._value ) +
                        "', id_shenas='" + sql_text( txt_id_shenas._value ) +
                        "', card_no=" + txt_card_no.int_value.ToString() +
                        ", metal_no=" + txt_metal_no.int_value.ToString() +
                        ", card=" + cb_card.Checked.CompareTo( false ).ToString() +
                        ", card_only=" + cb_card_only.Checked.CompareTo( false ).ToString() +
                        ", active=" + cb_active.Checked.CompareTo( false ).ToString() +
                        ", comment='" + sql_text( txt_comment._value ) +
                        "', access_level=" + Convert.ToString( cb_access_level.SelectedValue ) +
                        ", language=" + language +
                        " where id='" + sql_text( edit_code ) + "'", false );
                    app.message( "اطلاعات پرسنلی ویرایش شد" );
                }
                else
                {
                    data.DoCommand( "insert into employment (code, firstname, lastname, father_firstname, id_shenas, card_no, metal_no, card, card_only, active, comment, stype, access_level, language) values ('" +
                        sql_text( txt_code.Text ) + "', '" +
                        sql_text( txt_firstname._value ) + "', '" +
                        sql_text( txt_lastname._value ) + "', '" +
                        sql_text( txt_fatherFirstName._value ) + "', '" +
                        sql_text( txt_id_shenas._value ) + "', " +
                        txt_card_no.int_value.ToString() + ", " +
                        txt_metal_no.int_value.ToString() + ", " +
                        cb_card.Checked.CompareTo( false ).ToString() + ", " +
                        cb_card_only.Checked.CompareTo( false ).ToString() + ", " +
                        cb_active.Checked.CompareTo( false ).ToString() + ", '" +
                        sql_text( txt_comment._value ) + "', " +
                        stype + ", " +
                        Convert.ToString( cb_access_level.SelectedValue ) + ", " +
                        language + ")", false );
                    // Task-work rows left with employment_id 0 are given to the new employee,
                    // whose id is taken as max(id) from employment, so this relies on the insert
                    // just made having the largest id.
                    data.DoCommand( "update taskwork set employment_id=" +
                        Convert.ToString( data.Select( "select max(id) from employment" ).Rows[ 0 ][ 0 ] ) +
                        " where employment_id=0", false );
                    app.message( "پرسنل جدید ثبت شد" );
                }

                app.refresh();
                ok = true;
                Close();
            }
        }

        /// <summary>
        /// Cancel on a new record deletes the pending task-work rows with employment_id 0, so they
        /// are not given to the next employee that is inserted.
        /// </summary>
        private void exit_Click( object sender, EventArgs e )
        {
            if ( edit_code == "" )
            {
                MSSQL data = new MSSQL();
                data.DoCommand( "delete from taskwork where employment_id=0", false );
            }
            ok = false;
            Close();
        }

        private void taskwork_Click( object sender, EventArgs e )
        {
            // The task-work form opens as a modal dialog, and it gets edit_code, which is empty
            // for an employee not yet saved.
            frm_taskwork frm = new frm_taskwork();
            frm.employment_id = edit_code;
            frm.ShowDialog();
        }

        private void stype_change( object sender, EventArgs e )
        {
            btnTaskWork.Visible = cb_stype.SelectedIndex == 2;
        }

        private void cb_card_CheckedChanged( object sender, CHB._EventArgs e )
        {
            // The card-only option is shown only while the card box is checked.
            cb_card_only.Visible = cb_card.Checked;
        }
    }// class
}
