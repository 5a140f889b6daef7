/*
 * Tests DBclass against a live database. It covers reading the login number, the server time and
 * single values, opening the catalog chosen by the true constructor, writing an edited DataSet
 * back, and reporting bad SQL. Each test builds its own DBclass. Rows a test changes use its own
 * keys, such as 9001 and 9002, and are deleted before they are inserted, so a rerun starts from
 * the same state. The login 0001 checked here is also the one the other test classes rely on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using PrintSystem;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void DBclass_reads_the_login_the_server_date_and_values()
        {
            DBclass dbc = new DBclass();
            Assert.Equal("0001", dbc.GetLoginGH());

            // GetDate returns text in exactly this pattern, and ParseExact throws if it differs.
            // The one-minute window then ties the value to the current clock instead of to a fixed
            // value.
            DateTime date = DateTime.ParseExact(dbc.GetDate(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.True(Math.Abs((date - DateTime.Now).TotalMinutes) < 1);

            // count(*) is an int column, so the cast only succeeds if GetSingleValue hands the
            // value back unconverted.
            Assert.Equal(1, (int)dbc.GetSingleValue("select count(*) from PERSON where GH='0001'"));
            // The using block disposes and closes the reader. ReadData must return it already
            // executed and placed before the first row.
            using (SqlDataReader reader = dbc.ReadData("select Name from PERSON where GH='0001'"))
            {
                Assert.True(reader.Read());
                Assert.Equal("张三", reader.GetString(0));
            }
        }

        [Fact]
        public void DBclass_true_opens_the_ErpServer_catalog()
        {
            DBclass dbc = null;

            // Constructing with true must leave the Ui.Run result empty. The connection must be
            // open afterwards with no separate Open call.
            Assert.Empty(Ui.Run(() => dbc = new DBclass(true)));

            Assert.Equal(ConnectionState.Open, dbc.SqlCon.State);
            Assert.Equal("ErpServer", dbc.SqlCon.Database);
            Assert.Equal("0001", dbc.GetLoginGH());
        }

        [Fact]
        public void DBclass_UpdateDataSet_writes_an_edited_row_back()
        {
            // The delete runs first so the insert succeeds even if an earlier run left the row
            // behind.
            Db.Exec("delete from PERSON where GH='9001'");
            Db.Exec("insert into PERSON (GH,Name) values ('9001','周一')");
            DBclass dbc = new DBclass();
            DataSet ds = new DataSet();
            // The table is filled under the name person, and UpdateDataSet is later given the same
            // name, so the two must agree.
            dbc.FillDataSet("select * from PERSON where GH=@GH", ds, "person", new SqlParameter("@GH", "9001"));
            ds.Tables["person"].Rows[0]["Name"] = "周二";

            // The check reads through Db.Scalar rather than through dbc, so the edit must actually
            // have reached the database.
            dbc.UpdateDataSet(ds, "person");

            Assert.Equal("周二", Db.Scalar("select Name from PERSON where GH='9001'"));
        }

        [Fact]
        public void DBclass_shows_the_error_of_bad_sql()
        {
            DBclass dbc = new DBclass();
            DataSet ds = new DataSet();
            SqlDataReader reader = null;

            // FillDataSet is expected to report the database error rather than throw. It still
            // creates the named table, which is left with no rows.
            Assert.Contains("no such table: NoSuchTable", Assert.Single(Ui.Run(() => dbc.FillDataSet("select * from NoSuchTable", ds, "t"))));
            Assert.Empty(ds.Tables["t"].Rows);
            // ReadData reports its error the same way and returns null, so a caller must test the
            // reader before using it.
            Assert.Contains("syntax error", Assert.Single(Ui.Run(() => reader = dbc.ReadData("selec 1"))));
            Assert.Null(reader);
            // Unlike the two reading methods, UpdateCommand lets the SqlException reach the
            // caller.
            SqlException error = Assert.Throws<SqlException>(() => dbc.UpdateCommand("update NoSuchTable set A=1"));
            Assert.Contains("no such table", error.Errors[0].Message);
        }

        [Fact]
        public void WriteLog_writes_a_row_with_quotes_doubled_and_a_level_only_when_numeric()
        {
            Db.Exec("delete from WORKLOG where GH='9002'");
            DBclass dbc = new DBclass();

            // The level x is not numeric, so this row must be stored with a null LEVEL. The
            // apostrophe must be stored as one character, which the doubled quote in the check
            // query matches.
            cPublic.WriteLog("9002", "改单 it's", "x", dbc);
            cPublic.WriteLog("9002", "审核", "3", dbc);

            // RQ must equal today's date written as yyyy-MM-dd, with no time part.
            Assert.Equal(1, (int)Db.Scalar("select count(*) from WORKLOG where GH='9002' and CODE='改单 it''s' and LEVEL is null and RQ='" + DateTime.Today.ToString("yyyy-MM-dd") + "'"));
            Assert.Equal(1, (int)Db.Scalar("select count(*) from WORKLOG where GH='9002' and CODE='审核' and LEVEL=3"));
        }
    }
}
