/*
 * Edits the current department's LeaveMaster rows in a grid whose columns are built from sColumns.
 * The toolbar's event manager calls Validate before Save, and Print and Exit through the
 * interfaces. Save writes each row with an insert or update, then refills the grid from the table.
 * Cells are addressed by index in FillGrid, Validate and Save, so those indexes must keep matching
 * the order of sColumns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The leave types of the department (LeaveMaster) with the yearly maximum of each staff
    /// group, which the leave entry screen reads as the balance: permanent and ad hoc
    /// (fix salary) teaching and non-teaching staff. Rows are typed in the grid and kept by Save.
    /// </summary>
    public partial class EmployeeLeaveMaster : Form, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Local Variable Declaration
        string SSQL = string.Empty;
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Put into AppGlobel.Cache on activation so that the toolbar's calls reach this form.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        // The columns of the grid, as LeaveMaster names them, with their English headers.
        static readonly string[,] sColumns = { { "Id", "Id" }, { "codeNo", "Code" }, { "cDesc", "Leave Name" }, { "MaxforperTeaching", "Teaching" },
            { "MaxforAdTeaching", "Ad hoc Teaching" }, { "MaxfoPerrNonTeaching", "Non Teaching" }, { "MaxforAdNonTeaching", "Ad hoc Non Teaching" }, { "ORDERINDEX", "Order" } };
        #endregion

        public EmployeeLeaveMaster()
        {
            InitializeComponent();
        }

        #region Form Events
        private void EmployeeLeaveMaster_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_LeaveMaster";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.MainFrameName = "MainPanel";
                // The screen saves its own fields: no control is left for the toolbar's save.
                new MDIMain().passList(new System.Collections.Generic.List<clsDataManager>());
                // Columns are added in sColumns order, so cell i of a row holds the field named in
                // sColumns[i, 0].
                for (int i = 0; i < sColumns.GetLength(0); i++)
                {
                    DataGridViewColumn col = new DataGridViewTextBoxColumn();
                    col.Name = sColumns[i, 0];
                    col.HeaderText = sColumns[i, 1];
                    DetailGridView.Columns.Add(col);
                }
                // Id is hidden and codeNo is read-only because Save assigns both to new rows.
                DetailGridView.Columns["Id"].Visible = false;
                DetailGridView.Columns["codeNo"].ReadOnly = true;
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void EmployeeLeaveMaster_Activated(object sender, EventArgs e)
        {
            // Stored again on every activation, so the cached manager belongs to the form
            // activated last.
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void FillGrid()
        {
            // Rows come in ORDERINDEX order, and by code within the same order.
            SSQL = "Select * from LeaveMaster where deptId = " + AppGlobel.Cache["DeptId"] + " order by ORDERINDEX,codeNo";
            DataTable dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
            DetailGridView.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                int iRow = DetailGridView.Rows.Add();
                for (int i = 0; i < sColumns.GetLength(0); i++)
                    DetailGridView.Rows[iRow].Cells[i].Value = dr[sColumns[i, 0]].ToString();
            }
        }
        #endregion

        #region Interface Section
        /// <summary>
        /// A row needs a leave name, each name once, and its maximums as numbers.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // Names are stored upper-cased, so "CL" and "cl" count as the same leave.
                List<string> lstNames = new List<string>();
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    // The grid's blank entry row is never checked or saved.
                    if (row.IsNewRow) continue;
                    string sName = Convert.ToString(row.Cells["cDesc"].Value).Trim();
                    string sError = string.Empty;
                    if (sName == "")
                        sError = "Please Enter The Leave Name !!!";
                    else if (lstNames.Contains(sName.ToUpper()))
                        sError = "Leave Name Already Exist !!!";
                    // Columns 3 to 6 are the four maximums. A blank maximum passes, and the loop
                    // stops at the first error.
                    for (int i = 3; i < 7 && sError == ""; i++)
                        if (Convert.ToString(row.Cells[i].Value).Trim() != "" && !VbFunction.IsNumeric(Convert.ToString(row.Cells[i].Value)))
                            sError = "Please Enter The Maximum Days In Number !!!";
                    if (sError != "")
                    {
                        MessageBox.Show(sError, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Raises the manager's Cancel, Handled and Skip flags, then stops at the
                        // first bad row and puts the cursor on its name.
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DetailGridView.CurrentCell = row.Cells["cDesc"];
                        return;
                    }
                    lstNames.Add(sName.ToUpper());
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// New rows get the next Id and the next code of the department, the first being 1001: the
        /// casual leave register reads the type with code 1001.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                // Each row is its own command, so an exception part way through leaves earlier
                // rows written, and the message and refill are skipped.
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    if (row.IsNewRow) continue;
                    SqlCommand cmd = new SqlCommand();
                    // An empty or zero Id marks a row not yet stored.
                    if (CommonObj.checknullint(row.Cells["Id"].Value) == 0)
                    {
                        // Id and code are written into the cells before the parameters are read
                        // from them, so the insert uses these values. The code is never below
                        // 1001: if GetMaxId gives 7 for the department, the row gets 1001.
                        row.Cells["Id"].Value = DbConnectObj.GetMaxId("Id", "LeaveMaster", "");
                        row.Cells["codeNo"].Value = Math.Max(DbConnectObj.GetMaxId("codeNo", "LeaveMaster", "deptId = " + AppGlobel.Cache["DeptId"]), 1001);
                        cmd.CommandText = "insert into LeaveMaster (Id,codeNo,deptId,cDesc,MaxforperTeaching,MaxforAdTeaching,MaxfoPerrNonTeaching,MaxforAdNonTeaching,ORDERINDEX,AddUser,AddDate)"
                            + " values (@Id,@codeNo,@DeptId,@cDesc,@MaxforperTeaching,@MaxforAdTeaching,@MaxfoPerrNonTeaching,@MaxforAdNonTeaching,@ORDERINDEX,@User,@Date)";
                    }
                    else
                        cmd.CommandText = "update LeaveMaster set cDesc=@cDesc,MaxforperTeaching=@MaxforperTeaching,MaxforAdTeaching=@MaxforAdTeaching,MaxfoPerrNonTeaching=@MaxfoPerrNonTeaching,"
                            + "MaxforAdNonTeaching=@MaxforAdNonTeaching,ORDERINDEX=@ORDERINDEX,EditUser=@User,EditDate=@Date where Id=@Id and deptId=@DeptId";
                    // Column 2, the name, is passed trimmed. Columns 3 to 6 are passed as
                    // decimals, with column 6 passed as the decimal's text. Id, code and order are
                    // passed as integers.
                    for (int i = 0; i < sColumns.GetLength(0); i++)
                    {
                        if (i == 2)
                            cmd.Parameters.AddWithValue("@cDesc", Convert.ToString(row.Cells[i].Value).Trim());
                        else if (i == 6)
                            cmd.Parameters.AddWithValue("@" + sColumns[i, 0], CommonObj.checknullDecimal(row.Cells[i].Value).ToString());
                        else if (i > 2 && i < 6)
                            cmd.Parameters.AddWithValue("@" + sColumns[i, 0], CommonObj.checknullDecimal(row.Cells[i].Value));
                        else
                            cmd.Parameters.AddWithValue("@" + sColumns[i, 0], CommonObj.checknullint(row.Cells[i].Value));
                    }
                    // The update also matches the department, so a row can only change inside the
                    // current department.
                    cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                    cmd.Parameters.AddWithValue("@User", AppGlobel.Cache["UserCode"].ToString());
                    // The date is stored as the number DateToNumber gives for today.
                    cmd.Parameters.AddWithValue("@Date", VbFunction.DateToNumber(DateTime.Now.Date.ToString()));
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
                // The grid is saved here; the toolbar's own save has nothing left to do.
                clsEventManager.Handled = true;
                MessageBox.Show("Leave Master Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads from the table, so new rows show their stored Id and code in ORDERINDEX
                // order.
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Printing exports the grid to Excel under the title "Leave Master".
                ModMainObj.ExcelExport(DetailGridView, "Leave Master", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
