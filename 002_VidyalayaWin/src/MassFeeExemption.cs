/*
 * Writes off the unpaid balance of chosen fees for the students whose fee card numbers are typed
 * in. On load the grid gets three columns (hidden id, a Choice checkbox and the fee description)
 * and is filled from MstFee rows for the cached language, all ticked at first. Select All and
 * De-Select All reload the same rows with Choice fixed at 1 or 0. Apply checks the comma-separated
 * card numbers, gathers the matching student ids in the cached department, and for each ticked fee
 * sets exemption to amount minus paid on those students' feechoice rows. The EventMng_ methods
 * implement the toolbar event interfaces and report their outcome through clsEventManager's static
 * Cancel, Handled and Skip flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using System.Web;
using System.Text.RegularExpressions;

namespace VidyalayaWin
{
    public partial class MassFeeExemption : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave,
        EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {

        #region ALL VARIABLE

        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// SSQL and ds are shared scratch fields: each query method overwrites them, so they only
        /// ever hold the most recent statement and result.
        /// </summary>
        string SSQL = string.Empty;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Placed in AppGlobel.Cache under "EventMng" every time the form is activated.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();

        #endregion

        #region EVENTS

        public MassFeeExemption()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time the form gains focus. It resizes MainPanel, rebuilds the grid columns,
        /// republishes this form's event manager and puts the MDI toolbar into blank-form mode with
        /// only Exit and Help enabled.
        /// </summary>
        private void MassFeeExemption_Activated(object sender, EventArgs e)
        {
            try
            {
                
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);

                // These assignments come after CenterMainFrame, so the panel's final size and
                // position are the ones set here. For example, a 1200x800 form gives a panel 700
                // high and 500 wide, with Left = 600 - 250 = 350.
                MainPanel.Height = this.Height - 100;
                MainPanel.Width = (this.Width / 2) - 100;
                MainPanel.Left = (this.Width / 2) - (MainPanel.Width / 2);
                MainPanel.Top = 38;
                // Column widths are computed from the grid width, so rebuilding here lets them
                // follow the resized panel.
                ArrangeDetailGrid();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Exit,Help");
                // The grid follows the panel height and leaves 130 pixels for the heading area
                // above it, so a 700-high panel gives a 570-high grid.
                DetailGridView.Height = MainPanel.Height - 130;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void MassFeeExemption_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }
        /// <summary>
        /// Columns must exist before FillGrid binds, because AutoGenerateColumns is off and only
        /// the columns defined here show data.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                ArrangeDetailGrid();
                FillGrid();
                SetLabelCaption();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Swaps the designer's English captions for the strings below only when the cached
        /// language id is "2". A missing LngId entry throws here.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                FeeCardNo.Text = "Îä »âÅô Ìï.";
                BtnApply.Text = "áÑÔ";
                BtnSelectAll.Text = "ÍÖïÊ";
                BtnDeselectAll.Text = "ÌâÍÖïÊ";
            }
        }
        /// <summary>
        /// Blocks adding while ModMain.gvarChangeYear is set: it warns and raises all three
        /// clsEventManager flags. Otherwise the flags are left untouched.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch
            {
            }
        }
        /// <summary>
        /// Requires a fee card number, then writes each grid row's Present cell to the DPR row with
        /// the matching DprId. It raises Cancel, Handled and Skip both after a successful pass and
        /// after an exception.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (TxtFeeCardNo.Text.Trim() == "")
                {
                    MessageBox.Show("Enter Fee Card No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    TxtFeeCardNo.Focus();
                    return;
                }

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Convert.ToInt32 turns true into 1, and false or a null cell into 0. The
                    // UPDATE is sent through GetDataSet, and no rows are read back from it.
                    SSQL = "UPDATE DPR SET Present = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["Present"].Value) + " WHERE DprId = " +
                        DetailGridView.Rows[i].Cells["DprId"].Value + "";
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("MassFeeExemption Saved Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Acts only when AccessFrom is empty and quick-entry mode is on. It resets the toolbar to
        /// blank-form mode and simulates a toolbar click, "AddSave" after an add or "Next" after an
        /// edit, then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
            
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // The throwaway button carries only a Name before it is passed to
                            // toolStrip1_ItemClicked with null event args.
                            ToolStripButton NTS = new ToolStripButton();
                            NTS.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(NTS, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton NTS = new ToolStripButton();
                            NTS.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NTS, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, for edits.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {

        }
        public void EventMng_Save()
        {

        }
        /// <summary>
        /// Exports the fee grid to Excel with the text of the MDI parent's CurrentUILabel. The cast
        /// throws if the form is not hosted in an MDIMain, and that exception is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        public void EventMng_Find()
        {

        }
        public void EventMng_AfterViewOk()
        {

        }
        /// <summary>
        /// Forwards a view-cancel toolbar event to the MDI main form. Any exception is swallowed.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Loads every MstFee row for the cached language as id, a constant Choice of 1 and cdesc,
        /// so all fees start ticked. Failures are swallowed and leave the grid as it was.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                SSQL = " select id,1 as Choice,cdesc From MstFee where mstFee.lngId = " + AppGlobel.Cache["LngId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch
            {
            }

        }
        /// <summary>
        /// Rebuilds the columns from scratch: a hidden id text column, a Choice checkbox and a
        /// read-only cDesc text column. Headers depend on whether the cached language id is "2".
        /// Each column binds to the data column named in its DataPropertyName.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dc1 = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DataGridViewCheckBoxColumn dc = new DataGridViewCheckBoxColumn();
                    dc1 = new DataGridViewTextBoxColumn();
                    dc1.Name = "id";
                    dc1.DataPropertyName = dc1.Name;
                    dc1.HeaderText = "id";
                    DetailGridView.Columns.Add(dc1);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "Choice";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÍÖïÊ½ä";
                    DetailGridView.Columns.Add(dc);

                    dc1 = new DataGridViewTextBoxColumn();
                    dc1.Name = "cDesc";
                    dc1.DataPropertyName = dc1.Name;
                    dc1.HeaderText = "Îä";
                    DetailGridView.Columns.Add(dc1);
                }
                else
                {
                    DataGridViewCheckBoxColumn dc = new DataGridViewCheckBoxColumn();
                    dc1 = new DataGridViewTextBoxColumn();
                    dc1.Name = "id";
                    dc1.DataPropertyName = dc1.Name;
                    dc1.HeaderText = "id";
                    DetailGridView.Columns.Add(dc1);

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "Choice";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dc);

                    dc1 = new DataGridViewTextBoxColumn();
                    dc1.Name = "cDesc";
                    dc1.DataPropertyName = dc1.Name;
                    dc1.HeaderText = "Fee";
                    DetailGridView.Columns.Add(dc1);
                }
                // Each column gets the global body font and the optional header font. A size that
                // Convert.ToSingle cannot convert throws, and the rest of the setup is skipped
                // into the log.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font =
                        new Font(ModMain.gVarDefaultFontName, Convert.ToSingle(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[i].HeaderCell.Style.Font =
                        new Font(ModMain.gVarDefaultFontOptionalName, Convert.ToSingle(ModMain.gVarDefaultFontOptionalSize));
                }
                // The settings after ArrangeDatagrid take final effect over anything it sets on
                // the same properties.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                // The grid stays editable so the checkboxes can be toggled, while cDesc is locked.
                // With integer division, a 503-pixel grid gives Choice 15090/100 = 150 and cDesc
                // 35210/100 = 352 pixels.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["id"].Visible = false;
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 30 / 100);
                DetailGridView.Columns["cDesc"].Width = (DetailGridView.Width * 70 / 100);
                DetailGridView.Columns["cDesc"].ReadOnly = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            } 
        }
        private void button1_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }
        /// <summary>
        /// Reloads the fee list, which resets every Choice tick to 1.
        /// </summary>
        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// An empty handler is still a subscriber, which stops the DataGridView from showing its
        /// default error dialog for this grid's binding and formatting errors.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Re-queries MstFee with Choice fixed at 1 rather than editing the cells, so any ticks the
        /// user changed are discarded with the previous DataSet.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = " select id,1 as Choice,cdesc From MstFee where mstFee.lngId = " + AppGlobel.Cache["LngId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same reload as Select All, but with Choice fixed at 0 so every fee starts unticked.
        /// </summary>
        private void BtnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = " select id,0 as Choice,cdesc From MstFee where mstFee.lngId = " + AppGlobel.Cache["LngId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch
            {
            }
        }
        private void BtnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text is written back so that the regex and the IN list below both
                // see the same value.
                TxtFeeCardNo.Text = TxtFeeCardNo.Text.Trim();
                if (TxtFeeCardNo.Text == "")
                {
                    MessageBox.Show("Please enter Fee Card No.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The pattern accepts digit groups separated by single commas, such as
                    // "12,345,6". It rejects empty groups, a leading or trailing comma like "12,",
                    // and spaces.
                    String s = "^[0-9]+(,[0-9]+)*$";
                    string CheckComplex = Regex.IsMatch(TxtFeeCardNo.Text, s) ? "valid" : "invalid";

                    if (CheckComplex == "invalid")
                    {
                        MessageBox.Show("Entered Fee Card No Is Not Valid.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The validated text goes straight into the IN list, so students are matched
                    // by fee card number within the cached DeptId.
                    SSQL = " select STUDENT.sid,GrNo From Student where deptid="+ AppGlobel.Cache["DeptId"].ToString() +" and student.feecardno in ("+ TxtFeeCardNo.Text +")";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // Builds a comma-separated sid list; for example, sids 7 and 9 give "7,9". The
                    // counter i only decides whether a comma goes before the next sid. If no
                    // student matches, Students stays empty, and the first ticked fee produces "in
                    // ()", which the database rejects. The exception is logged and the success
                    // message is skipped.
                    int i = 0;
                    String Students="";
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (i>0)
                        {
                            Students = Students + "," + dr["sid"].ToString();
                        }
                        else
                        {
                            Students = dr["sid"].ToString();
                        }
                        i++;
                    }
                    for (int j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                    {
                        // Convert.ToBoolean treats a null or 0 cell as unticked, and 1 or true as
                        // ticked, which matches the 0/1 values the load queries supply.
                        Boolean isch=Convert.ToBoolean(DetailGridView.Rows[j].Cells["Choice"].Value);
                        if (isch == true)
                        {
                            if (TxtFeeCardNo.Text != "")
                            {
                                // Sets exemption to the unpaid remainder, with null Amount or Paid
                                // counted as 0; for example, Amount 5000 and Paid 1200 give 3800.
                                // The change applies only to feechoice rows whose feeSettingId
                                // belongs to this fee in the cached department, and EditDate and
                                // EditUser record when and by whom.
                                SSQL = "Update feechoice set exemption = (isnull(Amount,0)-isnull(Paid,0)), EditDate = '" +
                                    VbFunction.DateToNumber(DateTime.Now.ToString()) +
                                    "' , EditUser = " + AppGlobel.Cache["UserCode"].ToString() + " where sId in (" + Students + ") " +
                                    " and feeSettingId in (select feeSettingId from FeeSetting where deptid=" + AppGlobel.Cache["DeptId"].ToString() + 
                                    " and feeid = " + DetailGridView.Rows[j].Cells["id"].Value.ToString() + ")";
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }
                // Shown after any pass that reaches this point, including one where no fee was
                // ticked.
                MessageBox.Show("MassFeeExemption Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Rejects typed characters other than digits, commas and control keys such as Backspace.
        /// BtnApply_Click still checks the comma layout with its regex.
        /// </summary>
        private void TxtFeeCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                    && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
            }
            catch { }
        }
    } 
}
