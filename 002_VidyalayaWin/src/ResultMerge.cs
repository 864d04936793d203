/*
 * Lets the user link one main result of a standard to other results of the same standard, storing
 * each link as a ResultMerge row holding Result1Id, Result2Id and StdId. Choosing a standard loads
 * its results into the main-result combo. Choosing a main result fills the checked list with the
 * remaining results and ticks the ones already linked. Save then walks the list and inserts, keeps
 * or deletes link rows to match the ticks, after an exam-lock check and a confirmation. The
 * handlers share the SSQL field for query text, and they treat combo index 0 as no selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace VidyalayaWin
{
    public partial class ResultMerge : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        private Panel HeadingPanel;
        /// <summary>
        /// Event-manager instance whose menu name is set on load; the form also implements the
        /// validate, print and exit interfaces that this manager works with.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds the query text. Every handler overwrites it before running a query, so it carries
        /// nothing from one call to the next.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// Receives the result rows that back lstExam after a main result is chosen; it is replaced
        /// by each new query.
        /// </summary>
        DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
            DataSet DsFordyncmiccolumn = new DataSet();
            private Label ExamLabel;
            private ComboBox cmbMainresult;
            private Label StandardLabel;
            private ComboBox CmbStandard;
            private CheckedListBox lstExam;
            private Button btnSelectall;
            private Button btnDeselectall;
            private Button btnSave;

        public ResultMerge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the form in blank-form mode with print disabled and no pending edits, then loads
        /// the standards before applying the edit lock and the colour scheme.
        /// </summary>
        private void ResultMerge_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ResultMerge";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;

                clsEventManager.IsPrintEnable = false;
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                // Keyboard preview stays off until the form is first activated.
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs on each activation, not only the first, so the layout and toolbar state are
        /// reapplied whenever the user returns to the form.
        /// </summary>
        private void ResultMerge_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The panel width follows the form width; for example, a 1000-pixel form gives a
                // 350-pixel panel with its left edge at 325, which centres it.
                HeadingPanel.Width = this.Width / 2 - 150;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 100;
                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Of the toolbar buttons, only Exit and Help are enabled, because saving is done
                // with the form's own Save button.
                MDIMainObj.EnableToolbarButtons("Exit,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Fills the standard combo with the current department's standards, ordered by stdOrder.
        /// The ids are converted to text so they can serve as the combo's value member.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the main-result combo first, so a stale list never remains after the standard
        /// changes, even when index 0 is picked.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbMainresult.DataSource = null;
                if (CmbStandard.SelectedIndex > 0)
                {
                    // Selects the results configured in ResultSetting for this standard,
                    // department and language. DISTINCT together with RowId allows one row for
                    // each setting entry.
                    SSQL = "Select  distinct RowId,mstResult.ID as id ,mstResult.cdesc as Cdesc  From ResultSetting,Standard,mstResult " +
                           " Where ResultSetting.StdId = Standard.StdId " +
                           " And ResultSetting.ResultId = mstResult.id " +
                           " AND ResultSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                           " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                           " And resultSetting.StdId=" + CmbStandard.SelectedValue;

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbMainresult, SSQL, "id", "Cdesc", "", 0, "", true);
                    // Re-syncs the ticks in the exam list with the links already stored for the
                    // current selections.
                    checkexistrecord();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the list of results that can be merged, so the list always matches the current
        /// main result.
        /// </summary>
        private void cmbMainresult_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lstExam.DataSource = null;
                if (cmbMainresult.SelectedIndex > 0)
                {
                    // Same query as the standard handler, with the chosen main result left out so
                    // it cannot be linked to itself, and the listed CODENO values excluded.
                    SSQL = "Select  distinct RowId,mstResult.ID as id ,mstResult.cdesc as Cdesc  From ResultSetting,Standard,mstResult " +
                           " Where ResultSetting.StdId = Standard.StdId " +
                           " And ResultSetting.ResultId = mstResult.id " +
                           " AND ResultSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                           " and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                           " And resultSetting.StdId=" + CmbStandard.SelectedValue +
                           " AND ID <> " + cmbMainresult.SelectedValue +
                           " AND CODENO NOT IN (2001,2002,2003)";

                    ds=DbConnectObj.GetDataSet(SSQL);
                    // The list is bound only when the helper accepts the data set; otherwise it
                    // stays empty after the reset above.
                    if (CommonObj.Checknullds(ds))
                    {
                        lstExam.DataSource = ds.Tables[0];
                        lstExam.DisplayMember = "cdesc";
                        // Binding to a DataTable makes each list item a DataRowView, which
                        // checkexistrecord and the Save handler rely on when they read the "id"
                        // column.
                        lstExam.ValueMember = "id";
                    }
                    checkexistrecord();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Ticks each listed result that already has a ResultMerge row for the chosen main result
        /// and standard. It does nothing unless both combos are past index 0.
        /// </summary>
        private void checkexistrecord()
        {
            try
            {
                DataSet dsresultmerge = new DataSet();
                if (cmbMainresult.SelectedIndex > 0)
                {
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        int i = 0;
                        for (i = 0; i < lstExam.Items.Count; i++)
                        {
                            // Clears every tick first, so no tick left from an earlier selection
                            // survives without a stored link.
                            lstExam.SetItemChecked(i, false);
                        }

                        SSQL = "select * from ResultMerge where Result1Id=" + cmbMainresult.SelectedValue + " and " +
                               " StdId=" + CmbStandard.SelectedValue;
                        dsresultmerge = DbConnectObj.GetDataSet(SSQL);

                        string id = "";
                        for (i = 0; i < lstExam.Items.Count; i++)
                        {
                            DataRowView dr1 = lstExam.Items[i] as DataRowView;
                            id = dr1["id"].ToString();

                            // Compares each item's id with every stored Result2Id as text. For
                            // example, stored ids 7 and 9 tick exactly the items with ids 7 and 9.
                            foreach (DataRow dr in dsresultmerge.Tables[0].Rows)
                            {
                                if (id == dr["Result2Id"].ToString())
                                {
                                    lstExam.SetItemChecked(i, true);
                                }
                            }

                        }

                        

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// All paths, including the catch, set Cancel, Handled and Skip on the event manager. The
        /// only difference between the paths is the year-change warning.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (
                        ModMain.gvarChangeYear == true
                    )
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
                else
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
        }

        /// <summary>
        /// Called by the event manager for the toolbar Exit.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Ticks every item in the list; this changes nothing in the database until Save is
        /// pressed.
        /// </summary>
        private void btnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                for (i = 0; i < lstExam.Items.Count; i++)
                {
                    lstExam.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Unticks every item; on Save, each unticked item that has a stored link has that link
        /// deleted.
        /// </summary>
        private void btnDeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                for (i = 0; i < lstExam.Items.Count; i++)
                {
                    lstExam.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes the ticks back to ResultMerge, but only when a standard and a main result are
        /// both chosen, the exam is not locked, and the user confirms.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsinsert = new DataSet();
                DataSet ds1 = new DataSet();
                if (cmbMainresult.SelectedIndex > 0)
                {
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        // Both selected values are converted with checknullint before the lock
                        // lookup. The value 2 is passed to the lookup unchanged.
                        if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()),
                                CommonObj.checknullint(cmbMainresult.SelectedValue.ToString()), 2) == true)
                        {
                            MessageBox.Show("Can Not Edit !!! " + Environment.NewLine + "Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // The No button is the default, so pressing Enter at this prompt
                            // cancels the merge.
                            if (MessageBox.Show("R U SURE TO Merge Result??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // The item index is kept by hand alongside the foreach, so that
                                // GetItemCheckState reads the same item that drview refers to; it
                                // must be increased once at the end of each pass.
                                int index = 0;
                                foreach (Object obj in lstExam.Items)
                                {
                                    DataRowView drview = obj as DataRowView;
                                    // Looks up whether this main-result, result and standard
                                    // triple is already stored. The result decides between insert,
                                    // keep and delete.
                                    SSQL = "Select * from ResultMerge where Result1id=" + cmbMainresult.SelectedValue + " and Result2Id =" + drview["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                                    dsinsert = DbConnectObj.GetDataSet(SSQL);

                                    // For example, with items 5, 7 and 9 where only 7 is stored:
                                    // if 5 and 7 are ticked, 5 is inserted and 7 is rewritten; if
                                    // 7 is unticked, it is deleted; 9 is left untouched in both
                                    // cases.
                                    if (dsinsert.Tables[0].Rows.Count <= 0)
                                    {
                                        if (lstExam.GetItemCheckState(index) == CheckState.Checked)
                                        {
                                            // The empty result of the select-star query supplies
                                            // the ResultMerge column layout. Because the table was
                                            // empty, Rows[0] is the row just added.
                                            dsinsert.Tables[0].Rows.Add(); ;
                                            dsinsert.Tables[0].Rows[0]["Result1Id"] = cmbMainresult.SelectedValue;
                                            dsinsert.Tables[0].Rows[0]["Result2Id"] = drview["id"].ToString();
                                            dsinsert.Tables[0].Rows[0]["StdId"] = CmbStandard.SelectedValue;
                                            dsinsert.Tables[0].AcceptChanges();
                                            DbConnectObj.InsertDT(dsinsert, "ResultMerge");
                                        }
                                    }
                                    else
                                    {
                                        if (lstExam.GetItemCheckState(index) == CheckState.Checked)
                                        {
                                            // A ticked pair that is already stored is rewritten
                                            // with the same key values, so the link stays in
                                            // place.
                                            SSQL = " Update ResultMerge set ";
                                            SSQL = SSQL + " Result1Id = " + cmbMainresult.SelectedValue;
                                            SSQL = SSQL + " ,Result2Id = " + drview["id"].ToString();
                                            SSQL = SSQL + " ,StdId = " + CmbStandard.SelectedValue;
                                            SSQL = SSQL + " where Result1id=" + cmbMainresult.SelectedValue + " and Result2Id =" + drview["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                        else
                                        {
                                            // An unticked pair that is stored is deleted. A pair
                                            // that is neither ticked nor stored is skipped.
                                            SSQL = "delete from ResultMerge where Result1id=" + cmbMainresult.SelectedValue + " and Result2Id =" + drview["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                    }
                                    index++;
                                }
                                // This message is shown after every item has been processed,
                                // whether or not any row changed.
                                MessageBox.Show("Result Merged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }



    }
}
