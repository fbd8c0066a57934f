using System;

namespace TimeWork
{
    // The two handlers the designer wires that no file held: both list the databases of the server
    // typed (load_databases shows the error when the server does not answer).
    public partial class frm_sql_connection
    {
        private void cbo_tah_sql_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            load_databases(sender, e);
        }

        private void btnx_test_connection_Click(object sender, EventArgs e)
        {
            load_databases(sender, e);
            if (cbo_db_sql.DataSource != null)
                Message.ok("Connection succeeded.");
        }
    }
}
