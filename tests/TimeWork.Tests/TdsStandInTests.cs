using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace TimeWork.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer, started by tools/test.sh) through Mono's System.Data.SqlClient,
    /// with a connection string of the form MSSQL.get_cs builds.
    /// </summary>
    public class TdsStandInTests
    {
        static readonly string Cs = "Data Source=127.0.0.1" + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") is string p ? "," + p : "") +
            ";Initial Catalog=timework;User ID=timework;Password=timework;Connection Timeout=360";

        static SqlConnection open()
        {
            var c = new SqlConnection(Cs);
            c.Open();
            return c;
        }

        static DataSet fill(SqlConnection c, string sql, params (string name, object value)[] prms)
        {
            var cmd = new SqlCommand(sql, c);
            foreach (var (n, v) in prms) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
            var ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            return ds;
        }

        static int error(SqlConnection c, string sql) =>
            Assert.Throws<SqlException>(() => new SqlCommand(sql, c).ExecuteNonQuery()).Number;

        [Fact]
        public void identity_table_is_written_and_read_back_in_tsql()
        {
            using (var c = open())
            {
                new SqlCommand("IF OBJECT_ID('dbo.tds_person') IS NOT NULL DROP TABLE dbo.tds_person", c).ExecuteNonQuery();
                new SqlCommand("CREATE TABLE [dbo].[tds_person]([id] [int] IDENTITY(1,1) NOT NULL, [name] [nvarchar](max) NULL, [family] nvarchar(50) NULL, " +
                               "CONSTRAINT [PK_tds_person] PRIMARY KEY CLUSTERED ([id] ASC) WITH (PAD_INDEX = OFF) ON [PRIMARY]) ON [PRIMARY]", c).ExecuteNonQuery();
                Assert.Equal(1, new SqlCommand("INSERT INTO tds_person (name, family) VALUES (N'علی', N'رضایی')", c).ExecuteNonQuery());
                var id = fill(c, "INSERT INTO tds_person (name, family) VALUES (@name, @family); SELECT SCOPE_IDENTITY()",
                    ("@name", "Sara's \\ note"), ("@family", null)).Tables[0].Rows[0][0];
                Assert.Equal(2, Convert.ToInt32(id));

                var t = fill(c, "SELECT TOP 1 name + N' ' + isnull(family, N'-') AS [full name] FROM dbo.tds_person WITH (NOLOCK) ORDER BY id DESC").Tables[0];
                Assert.Equal("Sara's \\ note -", t.Rows[0]["full name"]);
                t = fill(c, "SELECT TOP(1) name + ' ' + family FROM tds_person").Tables[0];
                Assert.Equal("علی رضایی", t.Rows[0][0]);
                Assert.Equal(1, fill(c, "SELECT * FROM sysobjects WHERE name = 'tds_person' AND xtype = 'U'").Tables[0].Rows.Count);
                Assert.Equal(208, error(c, "SELECT * FROM tds_no_such_table"));
            }
        }

        [Fact]
        public void batch_returns_each_result_set_and_row_count()
        {
            using (var c = open())
            {
                new SqlCommand("IF OBJECT_ID('tds_batch') IS NOT NULL DROP TABLE tds_batch; CREATE TABLE tds_batch (id int IDENTITY, v int, d datetime, ok bit, m money)", c).ExecuteNonQuery();
                var cmd = new SqlCommand("INSERT INTO tds_batch (v, d, ok, m) VALUES (@v, @d, @ok, @m), (2, NULL, 0, NULL); " +
                                         "SELECT v, d, ok, m FROM tds_batch ORDER BY v SELECT count(*) FROM tds_batch UPDATE tds_batch SET v = v + 10", c);
                cmd.Parameters.AddWithValue("@v", 1);
                cmd.Parameters.AddWithValue("@d", new DateTime(2024, 3, 1, 10, 20, 30));
                cmd.Parameters.AddWithValue("@ok", true);
                cmd.Parameters.AddWithValue("@m", 12.5m);
                var sets = new List<List<object[]>>();
                using (var r = cmd.ExecuteReader())
                {
                    do
                    {
                        var set = new List<object[]>();
                        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); set.Add(v); }
                        sets.Add(set);
                    } while (r.NextResult());
                    Assert.Equal(4, r.RecordsAffected);   // 2 inserted + 2 updated; SELECTs are not counted
                }
                Assert.Equal(2, sets.Count);
                var rows = sets[0];
                Assert.Equal(new object[] { 1, new DateTime(2024, 3, 1, 10, 20, 30), true, 12.5m }, rows[0]);
                Assert.Equal(new object[] { 2, DBNull.Value, false, DBNull.Value }, rows[1]);
                Assert.Equal(2, sets[1][0][0]);
            }
        }

        [Fact]
        public void schema_probes_fail_with_sql_server_numbers()
        {
            using (var c = open())
            {
                new SqlCommand("IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'tds_probe') CREATE TABLE tds_probe ([rec] int identity, code nvarchar(10))", c).ExecuteNonQuery();
                Assert.Equal(2714, error(c, "CREATE TABLE tds_probe (x int)"));
                Assert.Equal(2705, error(c, "ALTER TABLE tds_probe ADD code nvarchar(20)"));
                Assert.Equal(207, error(c, "SELECT nothing FROM tds_probe"));
                Assert.Equal(102, error(c, "SELEC 1"));
            }
        }

        [Fact]
        public void control_flow_variables_and_functions_are_translated()
        {
            using (var c = open())
            {
                var t = fill(c, @"
                    DECLARE @n int, @s nvarchar(20) = N'ab'
                    SET @n = 0
                    IF NOT EXISTS (SELECT * FROM sysobjects WHERE name = 'no_such_table')
                        BEGIN SET @n = @n + 1 SET @s = @s + N'c' END
                    ELSE SET @n = 100
                    SELECT @n = @n + len(@s)
                    SELECT @n AS n, @s AS s, charindex('c', @s) AS pos, convert(nvarchar(10), convert(datetime, '2024-03-01'), 111) AS d,
                           datediff(day, '2024-03-01', dateadd(month, 1, '2024-03-01')) AS days, cast(12 as nvarchar(5)) + 'x' AS cx").Tables;
                Assert.Single(t);
                var r = t[0].Rows[0];
                Assert.Equal(4, Convert.ToInt32(r["n"]));
                Assert.Equal("abc", r["s"]);
                Assert.Equal(3, Convert.ToInt32(r["pos"]));
                Assert.Equal("2024/03/01", r["d"]);
                Assert.Equal(31, Convert.ToInt32(r["days"]));
                Assert.Equal("12x", r["cx"]);
            }
        }

        [Fact]
        public void output_subquery_top_rename_and_update_from()
        {
            using (var c = open())
            {
                new SqlCommand("IF OBJECT_ID('tds_post') IS NOT NULL DROP TABLE tds_post; CREATE TABLE tds_post (code int IDENTITY(1,1), name nvarchar(50), kind int)", c).ExecuteNonQuery();
                var code = new SqlCommand("INSERT INTO tds_post (name, kind) OUTPUT inserted.code VALUES (N'a', 1)", c).ExecuteScalar();
                new SqlCommand("INSERT INTO tds_post (name, kind) VALUES (N'b', 2), (N'c', 2)", c).ExecuteNonQuery();
                Assert.Equal(1, Convert.ToInt32(code));
                var t = fill(c, "SELECT name FROM tds_post WHERE code IN (SELECT TOP 2 code FROM tds_post ORDER BY code DESC) ORDER BY code").Tables[0];
                Assert.Equal(new[] { "b", "c" }, new[] { t.Rows[0][0], t.Rows[1][0] });
                new SqlCommand("exec sp_rename 'tds_post.kind', 'kind2', 'COLUMN'", c).ExecuteNonQuery();
                Assert.Single(fill(c, "execute sp_columns [tds_post]").Tables[0].Select("COLUMN_NAME = 'kind2'"));
                new SqlCommand("UPDATE p SET name = p.name + o.name FROM tds_post p INNER JOIN tds_post o ON o.code = 1 WHERE p.code = 2", c).ExecuteNonQuery();
                Assert.Equal("ba", new SqlCommand("SELECT name FROM tds_post WHERE code = 2", c).ExecuteScalar());
            }
        }

        [Fact]
        public void union_parts_keep_their_own_top_names_mariadb_reserves_are_plain_names_and_name_eq_expr_is_an_alias()
        {
            using (var c = open())
            {
                new SqlCommand("IF OBJECT_ID('keys') IS NOT NULL DROP TABLE keys; CREATE TABLE keys (rows int, lock nvarchar(10), range int)", c).ExecuteNonQuery();
                new SqlCommand("INSERT INTO keys (rows, lock, range) VALUES (1, N'a', 0), (2, N'b', 0), (3, N'c', 0)", c).ExecuteNonQuery();
                var t = fill(c, "SELECT TOP 1 rows FROM keys WHERE lock = N'a'UNION ALL SELECT TOP 1 rows FROM keys WHERE rows > 2 " +
                                "UNION ALL SELECT TOP 1 k.rows FROM keys k WHERE k.lock = 'b' ORDER BY rows DESC").Tables[0];
                Assert.Equal(new object[] { 3, 2, 1 }, new[] { t.Rows[0][0], t.Rows[1][0], t.Rows[2][0] });
                Assert.Equal(2, new SqlCommand("SELECT rows FROM keys ORDER BY rows OFFSET 1 ROWS FETCH NEXT 1 ROWS ONLY", c).ExecuteScalar());
                Assert.Equal(1, new SqlCommand("UPDATE keys SET range = rows WHERE rows = 3", c).ExecuteNonQuery());
                var a = fill(c, "SELECT *, twice = rows * 2, note = '' FROM keys WHERE rows = 3").Tables[0].Rows[0];
                Assert.Equal(6, Convert.ToInt32(a["twice"]));
                Assert.Equal(3, Convert.ToInt32(a["range"]));
                Assert.Equal("Column1", fill(c, "DECLARE @s nvarchar(10) = N'a' SELECT @s").Tables[0].Columns[0].ColumnName);   // a variable is an unnamed column
            }
        }

        [Fact]
        public void catalog_views_stand_beside_a_table_of_the_same_name_and_a_procedure_is_called_by_its_name_in_quotes()
        {
            using (var c = open())
            {
                // the Draft pages' own table sys_columns (db/57_docs.sql) and SQL Server's sys.columns
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT count(*) FROM sys.columns WHERE object_id = OBJECT_ID('sys_columns') AND name = 'is_null'", c).ExecuteScalar()));
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("SELECT count(*) FROM sys_columns WHERE column_id = -1", c).ExecuteScalar()));
                new SqlCommand("IF OBJECT_ID('tds_twice') IS NOT NULL DROP PROCEDURE tds_twice", c).ExecuteNonQuery();
                new SqlCommand("CREATE PROCEDURE tds_twice(IN a int, IN b varchar(10)) SELECT a * 2 AS n, b AS s", c).ExecuteNonQuery();
                var r = fill(c, "exec 'tds_twice'   '21', 'x'").Tables[0].Rows[0];
                Assert.Equal(42L, Convert.ToInt64(r["n"]));
                Assert.Equal("x", r["s"]);
                Assert.Equal(2812, error(c, "exec 'tds_no_such_proc' 'x'"));
            }
        }

        [Fact]
        public void a_table_valued_function_with_arguments_is_its_procedure_called_first_and_its_temporary_table_read()
        {
            using (var c = open())
            {
                new SqlCommand("IF OBJECT_ID('tds_upto') IS NOT NULL DROP PROCEDURE tds_upto", c).ExecuteNonQuery();
                new SqlCommand("CREATE PROCEDURE tds_upto(IN top_n int, IN word varchar(10)) BEGIN DROP TEMPORARY TABLE IF EXISTS tvf_tds_upto; " +
                    "CREATE TEMPORARY TABLE tvf_tds_upto AS SELECT seq AS n, CONCAT(word, seq) AS w FROM seq_1_to_10 WHERE seq <= top_n; END", c).ExecuteNonQuery();
                // its arguments from a variable, a parameter and a subquery; in a subquery and in an IF's condition
                var t = fill(c, "DECLARE @k int = 3 SELECT u.w FROM dbo.tds_upto(@k, @word) AS u WHERE u.n IN (SELECT n FROM tds_upto((SELECT 2), 'y')) ORDER BY u.n",
                    ("@word", "x")).Tables[0];
                Assert.Equal(new[] { "x1", "x2" }, new[] { t.Rows[0][0], t.Rows[1][0] });
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("yes", new SqlCommand("IF EXISTS (SELECT * FROM tds_upto(1, 'a') WHERE w = 'a1') SELECT 'yes' ELSE SELECT 'no'", c).ExecuteScalar());
                t = fill(c, "SELECT Value FROM dbo.Split(',', 'b,,c')").Tables[0];   // db/55_staff.sql's
                Assert.Equal(new object[] { "b", "", "c" }, new[] { t.Rows[0][0], t.Rows[1][0], t.Rows[2][0] });
                Assert.Equal(2812, error(c, "SELECT * FROM tds_no_such_function(1)"));

                // read inside a transaction, it leaves the transaction open: a rollback still undoes what came before
                new SqlCommand("IF OBJECT_ID('tds_kept') IS NULL CREATE TABLE tds_kept (n int)", c).ExecuteNonQuery();
                var tr = c.BeginTransaction();
                Assert.Equal(2L, Convert.ToInt64(new SqlCommand("INSERT INTO tds_kept VALUES (7) SELECT count(*) FROM tds_upto(2, 'z')", c, tr).ExecuteScalar()));
                tr.Rollback();
                Assert.Equal(0L, Convert.ToInt64(new SqlCommand("SELECT count(*) FROM tds_kept WHERE n = 7", c).ExecuteScalar()));
            }
        }
    }
}
