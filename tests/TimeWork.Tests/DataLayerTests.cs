
using System;
using TimeWork;
using Xunit;

namespace TimeWork.Tests
{
    // The data layer with no server behind it: a command fails, and the SQL it was given is left
    // in MSSQL.Cmd. With the SQL Server stand-in on 127.0.0.1:1433 the same calls run for real.
    public class DataLayerTests
    {
        static MSSQL no_server()
        {
            return new MSSQL("Data Source=127.0.0.1,1;Initial Catalog=timework;User ID=sa;Password=x;Connect Timeout=2");
        }

        [Fact]
        public void failing_command_reports_the_error_and_throws()
        {
            MSSQL.msg = "";
            MSSQL m = no_server();

            Assert.ThrowsAny<Exception>(() => m.DoCommand("DELETE FROM tbl_person WHERE prow=@prow", "@prow", 5));

            Assert.NotEqual("", MSSQL.msg);
            Assert.Equal("DELETE FROM tbl_person WHERE prow=@prow", m.Cmd.CommandText);
            Assert.Empty(m.Cmd.Parameters);
        }

        [Fact]
        public void update_and_insert_are_built_from_their_arguments()
        {
            MSSQL m = no_server();

            Assert.ThrowsAny<Exception>(() => m.Tbl_Update_Set(" commands ", " RepTitle='1402' ", " !Id ='215' ", false));
            Assert.Equal("UPDATE commands SET  RepTitle='1402'  WHERE Id ='215'", m.Cmd.CommandText);

            Assert.ThrowsAny<Exception>(() => m.Tbl_Update_Set("commands", "state", "0", false));
            Assert.Equal("UPDATE commands SET state = @value", m.Cmd.CommandText);

            Assert.ThrowsAny<Exception>(() => m.Tbl_Insert_Into("Import_TermDesc", "Code,Status", "'100','0'"));
            Assert.Equal("INSERT INTO Import_TermDesc (Code,Status) VALUES ('100','0')", m.Cmd.CommandText);

            Assert.ThrowsAny<Exception>(() => m.insert2("project_eshterak", new string[] { "idProject", "", "date" }, new string[] { "1", "x", "14020101" }));
            Assert.Equal("INSERT INTO project_eshterak (idProject,date) VALUES (@p0,@p2)", m.Cmd.CommandText);
        }

        [Fact]
        public void rows_from_pairs_and_positional_values_are_sent_as_parameters()
        {
            MSSQL m = no_server();

            Assert.ThrowsAny<Exception>(() => m.row_add("shift_data", new string[] { "shift", "1", "rep1", "99", "rep1", "98" }));
            Assert.Equal("INSERT INTO shift_data (shift,rep1) VALUES (@p0,@p1)", m.Cmd.CommandText);

            Assert.ThrowsAny<Exception>(() => m.ExceuteQuery("update t set a=@1 where id=@2", "x", 3));
            Assert.Equal("update t set a=@1 where id=@2", m.Cmd.CommandText);
            Assert.Empty(m.Cmd.Parameters);

            Assert.ThrowsAny<Exception>(() => m.QueryArray("insert into content_data (d_type) values ('a'),('b');", "id", true));
            Assert.Equal("insert into content_data (d_type) OUTPUT INSERTED.[id] values ('a'),('b');", m.Cmd.CommandText);
        }

        [Fact]
        public void update_and_delete_by_key_report_the_failure()
        {
            string message;

            Assert.False(no_server().UpdateField("employment_kind", "id", "name", "x", "1", out message));
            Assert.NotEqual("", message);
            Assert.NotEqual("", MSSQL.DeleteRecord("employment_kind", "1", "id"));
        }

        // With the SQL Server stand-in (tools/test.sh starts it)
        static MSSQL stand_in()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT");
            MSSQL m = new MSSQL("Data Source=127.0.0.1" + (port != null ? "," + port : "") + ";Initial Catalog=timework;User ID=timework;Password=timework");
            m.DoCommand("IF OBJECT_ID('dbo.tw_data_test') IS NOT NULL DROP TABLE dbo.tw_data_test");
            m.DoCommand("CREATE TABLE tw_data_test ([id] [int] IDENTITY(1,1) NOT NULL, [Id2] int NULL, [name] nvarchar(100) NULL, [note] nvarchar(100) NULL)");
            return m;
        }

        [Fact]
        public void a_row_from_pairs_is_inserted_and_its_identity_returned()
        {
            MSSQL m = stand_in();

            Assert.Equal("1", m.insert_int_count("tw_data_test", new System.Collections.Hashtable { { "name", "a" }, { "note", "x" } }));
            Assert.Equal("2", m.insert_int_count("tw_data_test", new System.Collections.Hashtable { { "name", "b'c" } }));
            Assert.Equal("b'c", m.ExecuteScalar("SELECT name FROM tw_data_test WHERE id = 2"));
            Assert.Equal("3", m.ExecuteScalar("insert into tw_data_test(name) values('d')", "id"));
        }

        [Fact]
        public void updates_reach_only_the_rows_of_their_where()
        {
            MSSQL m = stand_in();
            m.Tbl_Insert_Into("tw_data_test", "Id2,name", "513,'a'");
            m.Tbl_Insert_Into("tw_data_test", "Id2,name", "514,'b'");

            Assert.Equal(1, m.Tbl_Update_Set(" tw_data_test ", " note = '1' ", " !Id2 ='513' ", false));
            Assert.Equal(1, m.query_update("tw_data_test", new string[] { "name", "it's", "note", "2" }, "Id2 = 514"));

            Assert.Equal("a,1;it's,2;", string.Concat(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.Cast<System.Data.DataRow>(m.Select("SELECT name, note FROM tw_data_test ORDER BY id").Rows), r => r[0] + "," + r[1] + ";")));
        }

        [Fact]
        public void save_exception_without_a_database_returns_false()
        {
            MSSQL.msg = "";
            string saved = Program.path;
            Program.path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tw_no_database");
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Program.path, "Connection"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(Program.path, "Connection", "1.txt"), "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433") + ";no_such_database;timework;timework\n");
            try
            {
                Assert.False(MSSQL.save_exception("test", 1));
                Assert.NotEqual("", MSSQL.msg);
            }
            finally
            {
                Program.path = saved;
            }
        }
    }
}

