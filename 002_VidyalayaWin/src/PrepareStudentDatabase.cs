/*
 * Lists the current department's active students from an earlier year's database who are not yet
 * in this year's Student table, then copies their full Student rows into this year on Save. The
 * year combo is filled on load with every VIDYALAYA database except the current one, behind a
 * blank first entry. Choosing a year refills the grid through FillGrid. Validate stops the save
 * while the blank entry is selected. The grid query and the insert share one FROM/WHERE tail, so
 * the rows shown are the rows copied.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Prepares this year's student database from a previous year's: lists the department's
    /// active students of the chosen year database that this year does not hold yet, and the
    /// toolbar's Save copies them (their Student rows, same ids) into this year.
    /// </summary>
    public partial class PrepareStudentDatabase : Form, EventMng_Validate, EventMng_Save, EventMng_ExitForm
    {
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        const string Pending = " From {0}.dbo.Student S Where S.deptId = @p0 And S.Active = 1 And S.sId Not In (Select sId From Student)";

        public PrepareStudentDatabase()
        {
            InitializeComponent();
        }

        #region Form_Events
        private void PrepareStudentDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                // The year column is the database name with 'Vidyalaya' removed, and Name1 keeps
                // the full name as the combo's value. Descending order puts the latest database
                // first.
                DataTable dt = DbConnectObj.GetDataSet("SELECT replace(Name,'Vidyalaya','') as year,Name as Name1 FROM Sys.SYSDATABASES where name like 'VIDYALAYA%' Order By Name Desc").Tables[0];
                // dt.Select() returns an array snapshot, so rows can be removed from dt inside the
                // loop without breaking the enumeration.
                foreach (DataRow dr in dt.Select())
                    if (dr["Name1"].ToString().Equals(DbConnect.CurrentDBName, StringComparison.OrdinalIgnoreCase))
                        dt.Rows.Remove(dr);
                // The blank row at index 0 stands for no year chosen; FillGrid and
                // EventMng_Validate both treat SelectedIndex <= 0 as that case.
                DataRow blank = dt.NewRow();
                blank["year"] = "";
                blank["Name1"] = "";
                dt.Rows.InsertAt(blank, 0);
                cmbYear.DataSource = dt;
                cmbYear.DisplayMember = "year";
                cmbYear.ValueMember = "Name1";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Functions
        private string SourceDb()
        {
            // Strips every ']' and wraps the name in brackets, so a name such as VidyalayaX
            // becomes [VidyalayaX] for the {0} slot in Pending.
            return "[" + cmbYear.SelectedValue.ToString().Replace("]", "") + "]";
        }

        private void FillGrid()
        {
            dgvStudent.DataSource = null;
            lblCount.Text = "";
            // Also covers -1, when the combo has no selection; the grid and count stay cleared.
            if (cmbYear.SelectedIndex <= 0)
                return;
            DataTable dt = Query("Select S.sId, S.GRNo, S.RollNo, S.SurnameEng + ' ' + S.NameEng As StudentName" + string.Format(Pending, SourceDb()) + " Order By S.GRNo",
                CommonObj.checknullint(AppGlobel.Cache["DeptId"]));
            dgvStudent.DataSource = dt;
            lblCount.Text = dt.Rows.Count + " Students to prepare.";
        }

        private DataTable Query(string sql, params object[] values)
        {
            return modExam.ExamData(sql, values).Tables[0];
        }
        #endregion

        #region EventManager
        public void EventMng_Validate()
        {
            if (cmbYear.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select previous year.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbYear.Focus();
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_Save()
        {
            try
            {
                // The count is read before the insert because the FillGrid call that follows
                // reloads the grid, which is normally empty afterwards.
                int count = dgvStudent.Rows.Count;
                // Selecting Top 0 from this year's Student returns only its column names, for
                // example "sId,GRNo,...". Every column is copied by name, so the source table must
                // have the same columns.
                string columns = string.Join(",", DbConnectObj.GetDataSet("Select Top 0 * From Student").Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // Prefixing "S." at position 0 and after each comma turns "sId,GRNo" into
                // "S.sId,S.GRNo", matching the alias S in Pending.
                Query("Insert Into Student (" + columns + ") Select " + columns.Replace(",", ",S.").Insert(0, "S.") + string.Format(Pending, SourceDb()),
                    CommonObj.checknullint(AppGlobel.Cache["DeptId"]));
                FillGrid();
                MessageBox.Show(count + " Students prepared successfully.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
