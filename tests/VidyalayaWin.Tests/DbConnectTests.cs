/*
 * Runs DbConnect's helpers on the seeded database: plain SQL through GetDataSet, the next-id
 * helper GetMaxId, scalar counts, the bulk insert, stored procedures on the default and on an
 * explicit connection, and combo-box loading. The static constructor calls MakeDSN once, before
 * any test creates its own DbConnect, so every instance finds the connection string. Ids come from
 * GetMaxId at run time, so inserted rows never reuse an id that earlier runs wrote.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace VidyalayaWin.Tests
{
    // 002's DbConnect, as every screen uses it, through the SQL Server stand-in on the database the
    // scripts create. MakeDSN (what the start does) reads the connection string from App.config.
    public class DbConnectTests
    {
        private readonly DbConnect db = new DbConnect();

        static DbConnectTests()
        {
            new DbConnect().MakeDSN();
        }

        [Fact]
        public void GetDataSet_WritesAndReads_GetMaxIdAndGetExecuteScalarCount()
        {
            // GetMaxId gives one more than the largest Id, which is free to insert; for example, a
            // largest Id of 40 gives 41, and 42 after the insert. When the filter matches no row
            // it gives 1, as for an empty table.
            long id = db.GetMaxId("Id", "mstCity");
            // GetDataSet runs statements that return no rows as well as queries.
            db.GetDataSet("Insert Into mstCity (Id, Code, cDesc, LngId) Values (" + id + ", " + id + ", 'Anand', 1)");
            Assert.Equal(id + 1, db.GetMaxId("Id", "mstCity"));
            Assert.Equal(1, db.GetMaxId("Id", "mstCity", "cDesc = 'No such city'"));
            Assert.Equal(1, db.GetExecuteScalar("Select Count(*) From mstCity Where Id = " + id));
            DataSet ds = db.GetDataSet("Select Top 1 cDesc, isnull(pincode, 0) pincode From mstCity Where Id = " + id);
            Assert.Equal("Anand", ds.Tables[0].Rows[0]["cDesc"]);
            Assert.Equal(0, System.Convert.ToInt32(ds.Tables[0].Rows[0]["pincode"]));
            // A query that fails returns null instead of throwing, so callers must check for null.
            Assert.Null(db.GetDataSet("Select NoSuchColumn From mstCity"));
        }

        [Fact]
        public void InsertDT_BulkCopiesTheRowsWithTheirIds()
        {
            // Ids are set explicitly from the next free id (41 gives 46 and 47). The lookup of id
            // + 6 afterwards shows that the bulk copy keeps them.
            long id = db.GetMaxId("Id", "mstCity");
            DataSet ds = new DataSet();
            DataTable cities = ds.Tables.Add();
            cities.Columns.Add("Id", typeof(int));
            cities.Columns.Add("cDesc");
            cities.Rows.Add((int)id + 5, "Nadiad");
            cities.Rows.Add((int)id + 6, "Vadodara");
            db.InsertDT(ds, "mstCity");
            // After the copy, the source table must be left with no rows.
            Assert.Equal(0, ds.Tables[0].Rows.Count);
            Assert.Equal("Vadodara", db.GetDataSet("Select cDesc From mstCity Where Id = " + (id + 6)).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void GetDatasetFromSp_RunsTheProcedureWithItsParameters()
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@rOrgId", SqlDbType.Int) { Value = 1 },
                new SqlParameter("@rDeptId", SqlDbType.Int) { Value = 1 },
                new SqlParameter("@rUserCode", SqlDbType.BigInt) { Value = 1 },
                new SqlParameter("@rDataBaseName", SqlDbType.NVarChar) { Value = DbConnect.CurrentDBName },
                new SqlParameter("@rExportScreenName", SqlDbType.NVarChar) { Value = "DbConnectTests" },
                new SqlParameter("@rExportDate", SqlDbType.DateTime) { Value = System.DateTime.Now },
            };
            // The procedure returns the new log row's id in its first table; that row is then read
            // back from ttExcelExportLog.
            DataSet ds = db.GetDatasetFromSp("pExcelExportLogAdd", parameters);
            long id = System.Convert.ToInt64(ds.Tables[0].Rows[0]["id"]);
            Assert.Equal("DbConnectTests", db.GetDataSet("Select ExportScreenName From ttExcelExportLog Where id = " + id).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void GetDataSetWithConnectionString_ReadsAnotherYearsDatabase()
        {
            // The new-year job clones the year's database, rows included, in master's sp_CreateNewYear.
            string master = "server=127.0.0.1; database=master; UID=sa; Password=Vidyalaya#1";
            // Runs on master's connection, because the procedure creates the target database
            // beside the current one.
            db.GetDatasetFromSpwithconnstring("sp_CreateNewYear", new List<SqlParameter>
            {
                new SqlParameter("@SourceDBName", SqlDbType.VarChar) { Value = "[" + DbConnect.CurrentDBName + "]" },
                new SqlParameter("@TargetDBName", SqlDbType.VarChar) { Value = "[Vidyalaya2025-2026]" },
                new SqlParameter("@TargetPath", SqlDbType.VarChar) { Value = "" },
            }, master);
            DataSet ds = db.GetDataSetWithConnectionString("Select Count(*) From Organization",
                "server=127.0.0.1; database=Vidyalaya2025-2026; UID=sa; Password=Vidyalaya#1");
            // The cloned year's Organization count must equal the current database's count; both
            // are compared as text.
            Assert.Equal(db.GetDataSet("Select Count(*) From Organization").Tables[0].Rows[0][0].ToString(), ds.Tables[0].Rows[0][0].ToString());
            // A database that does not exist gives null, the same failure convention GetDataSet
            // uses.
            Assert.Null(db.GetDataSetWithConnectionString("Select 1", master.Replace("master", "Vidyalaya1999-2000")));
        }

        [Fact]
        public void LoadDropDownListValuesWithQuery_FillsTheComboBoxBehindABlankRow()
        {
            long id = db.GetMaxId("Id", "mstCity");
            // This insert makes sure the list has at least one city besides the blank row.
            db.GetDataSet("Insert Into mstCity (Id, Code, cDesc, LngId) Values (" + id + ", " + id + ", 'Nadiad', 1)");
            ComboBox combo = new ComboBox();
            // The arguments after the display member are passed empty, zero or false. The
            // DataSource must then be a DataTable whose first row is blank, ahead of the query's
            // rows.
            db.LoadDropDownListValuesWithQuery(combo, "Select Id, cDesc From mstCity Order By cDesc", "Id", "cDesc", "", 0, "", false);
            DataTable rows = (DataTable)combo.DataSource;
            Assert.Equal("", rows.Rows[0]["cDesc"]);
            Assert.True(rows.Rows.Count > 1);
            Assert.Equal("cDesc", combo.DisplayMember);
        }
    }
}
