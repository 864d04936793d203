/*
 * Fills in or clears per-student subject choice rows for one standard in the current department.
 * Loading fills the standard combo, and choosing a standard reloads the subject combo from
 * subSetting; the three buttons then read those selections. Generate stops if subChoice already
 * has rows for the standard and otherwise hands off to the Regenerate handler. Regenerate either
 * calls the SubjectChoiceGenerate stored procedure or, when the checkbox is clear, inserts missing
 * rows one student and subject at a time. Delete removes subChoice rows unless markEntry rows
 * exist for the same filter, and the EventMng_ methods answer the MDI toolbar through the static
 * flags on clsEventManager.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VidyalayaWin.Forms.BasicForm;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace VidyalayaWin
{
    public partial class GenerateSubjectChoice : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        #region "DECLARATION"
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Read by EventMng_AfterSave, whose quick-entry step runs only while this is empty.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared by every query builder below. Each method assigns it before sending it, so its
        /// value after a call is just the last query built.
        /// </summary>
        string SSQL = string.Empty;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Overwritten by FillCombo, the Generate check and the Delete check; each one reads it
        /// straight after assigning it, so no value carries over between handlers.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        public GenerateSubjectChoice()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// When the cached LngId is "2", replaces the button and label captions with the localized
        /// text below; any other value leaves the designer captions in place. Load calls it after
        /// PageLoadEvent. A failure reading the cache entry is logged, not shown to the user.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    BtnGenerate.Text = "ઉત્પન્ન";
                    button1.Text = "ફરીથી ઉત્પન્ન";
                    BtnDelete.Text = "કાઢી ઉત્પન્ન";
                    lblstandard.Text = "ધોરણ";
                    lblsubject.Text = "વિષયો";
                   
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs every time the form gains focus, not only once. It re-centres the panel, sets the
        /// static MDI form mode to edit mode, refreshes the toolbar for that mode, disables the
        /// menus and reapplies the colour scheme.
        /// </summary>
        private void GenerateSubjectChoice_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.DisableAllMenu();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// PageLoadEvent runs first so the standard combo is filled before the captions are
        /// swapped. A failure in either call is logged with false as the last argument, as in the
        /// other lifecycle handlers.
        /// </summary>
        private void GenerateSubjectChoice_Load(object sender, EventArgs e)
        {
            try
            {
                PageLoadEvent();
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// stdId is cast to nvarchar, so the combo values are text; the handlers below convert them
        /// back with Convert.ToInt64. The query is sent twice: once into ds and once inside
        /// LoadDropDownListValuesWithQuery, which binds stdId as the value and stdName as the text.
        /// Every handler in this form treats SelectedIndex 0 the same as having no selection.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = @"Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #region "WinFormFrameWork"
        public void PageLoadEvent()
        {
            try
            {
                FillCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// While the year-change lock is on, shows the warning, sets Cancel, Handled and Skip, and
        /// returns. Otherwise it leaves the three flags as they were.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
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
        /// Sets Cancel, Handled and Skip on every call. The catch sets the same flags after
        /// logging, so they end up set whatever happens.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
               
            }
        }
        /// <summary>
        /// Acts only when AccessFrom is empty and quick entry mode is on. After an add it switches
        /// the mode to blank form and fires the AddSave toolbar action; after an edit it does the
        /// same with Next. Each branch then sets Cancel, and any other mode leaves everything
        /// unchanged.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        // This button is never shown. Only its Name is set before it is passed as
                        // the clicked item, and that Name picks the toolbar action.
                        System.Windows.Forms.ToolStripButton tsb = new System.Windows.Forms.ToolStripButton();
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tsb.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tsb.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, with the same warning and the same
        /// three flags.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_GetAllMaxValue()
        {

        }
        public void EventMng_Save()
        {

        }
        public void EventMng_PrintReport()
        {
            
        }
        /// <summary>
        /// Closing is the whole exit step; nothing on this form is saved first.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Clears Handled and Cancel only; Skip keeps whatever value an earlier handler gave it.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        public void EventMng_AfterViewOk()
        {
        }
        #endregion

        /// <summary>
        /// Runs three guards before delegating: the year lock, a real standard selected, and no
        /// subChoice rows for that standard and department. It then calls the Regenerate handler
        /// with null sender and arguments. That handler repeats the year and standard checks and
        /// asks for confirmation. Errors are logged with true as the last argument, unlike the
        /// lifecycle handlers.
        /// </summary>
        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                // SelectedValue holds the stdId text loaded by FillCombo, so Convert.ToInt64 turns
                // "12" into 12 before it is joined into the query.
                SSQL = "select stdId from subChoice  where stdId = " + Convert.ToInt64(CmbStandard.SelectedValue) + 
                    " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Generate !!!" + System.Environment.NewLine + "Already Generated Studentwise Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                BtnRegenerate_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// The progress form is created outside the try so that the catch can close it too.
        /// Progressupdate is called at each step and on every loop pass to move it along. After the
        /// year, standard and confirmation checks, ChkExecutesp picks the path: the stored
        /// procedure, or row-by-row inserts. Both paths close the progress form and show the same
        /// success message.
        /// </summary>
        private void BtnRegenerate_Click(object sender, EventArgs e)
        {
            frmProgressBar MyProgress = new frmProgressBar("Please Wait...");
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CmbStandard.Focus();
                    return;
                }
                // Button2 makes No the default, so pressing Enter cancels without generating
                // anything.
                if (MessageBox.Show("Sure To ReGenerate Studentwise Subject Choice For Standard !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                MyProgress.Show();
                MyProgress.StartPosition = FormStartPosition.CenterParent;
                MyProgress.Text = "Generating Subject Choice is in Progress...";
                MyProgress.Progressupdate();
                // Sends three BigInt parameters, and a combo left at index 0 sends 0 in its place.
                // For example, standard 12 with no subject chosen gives @StdId 12, @DeptId from
                // the cache and @rSubId 0.
                if (ChkExecutesp.Checked)
                {
                    MyProgress.Progressupdate();
                    List<SqlParameter> SParam = new List<SqlParameter>();
                    SqlParameter P1;

                    if (CmbStandard.SelectedIndex > 0)
                    {
                        P1 = new SqlParameter();
                        P1.ParameterName = "@StdId";
                        P1.Value = CmbStandard.SelectedValue;
                        P1.SqlDbType = SqlDbType.BigInt;
                        SParam.Add(P1);
                    }
                    else
                    {
                        P1 = new SqlParameter();
                        P1.ParameterName = "@StdId";
                        P1.Value = 0;
                        P1.SqlDbType = SqlDbType.BigInt;
                        SParam.Add(P1);
                    }
                    P1 = new SqlParameter();
                    P1.ParameterName = "@DeptId";
                    // The department id is cached as text and parsed here; a value that is not
                    // numeric throws, and the catch logs it.
                    P1.Value = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                    P1.SqlDbType = SqlDbType.BigInt;
                    SParam.Add(P1);

                    if (CmbSubject.SelectedIndex > 0)
                    {
                        P1 = new SqlParameter();
                        P1.ParameterName = "@rSubId";
                        P1.Value = CmbSubject.SelectedValue;
                        P1.SqlDbType = SqlDbType.BigInt;
                        SParam.Add(P1);
                    }
                    else
                    {
                        P1 = new SqlParameter();
                        P1.ParameterName = "@rSubId";
                        P1.Value = 0;
                        P1.SqlDbType = SqlDbType.BigInt;
                        SParam.Add(P1);
                    }

                    DataSet AtMarksDs = new DataSet();
                    MyProgress.Progressupdate();
                    // The procedure name and the parameter list built above are all this path
                    // sends; the generating work happens inside SubjectChoiceGenerate.
                    AtMarksDs = DbConnectObj.GetDatasetFromSp("SubjectChoiceGenerate", SParam);
                    MyProgress.Progressupdate();

                }
                else
                {
                    MyProgress.Progressupdate();
                    // Starts from every standard of the department and narrows to the chosen one
                    // when the combo is past index 0.
                    SSQL = "select stdId from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    if (CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + "and stdid = " + Convert.ToInt64(CmbStandard.SelectedValue);
                    }
                    DataSet Ds = new DataSet();
                    DataSet SsT = new DataSet();
                    DataSet Dd = new DataSet();
                    DataSet StInfo = new DataSet();
                    Ds = DbConnectObj.GetDataSet(SSQL);
                    MyProgress.Progressupdate();
                    // For each standard row, fetches its subSetting rows and its students, then
                    // visits every student and subject pair. A subChoice row is inserted only
                    // where none exists, so running it again adds just the missing pairs. For
                    // example, 30 students and 5 subjects give 150 lookups, and an insert happens
                    // only for pairs that are absent.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        MyProgress.Progressupdate();
                        for (int i = 0; i <= Ds.Tables[0].Rows.Count - 1; i++)
                        {
                            MyProgress.Progressupdate();
                            SSQL = "select subSettingId,subId,compulsory from subSetting  where stdId = " + Ds.Tables[0].Rows[0]["stdId"].ToString() + " and subSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            // With a subject chosen, only that subject's setting is fetched, so
                            // only that subject's rows are generated.
                            if (CmbSubject.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and SubSetting.subId  = " + Convert.ToInt64(CmbSubject.SelectedValue);
                            }
                            SsT = DbConnectObj.GetDataSet(SSQL);
                            // Students are picked by the stdId of the current standard row alone.
                            SSQL = "select sId,stdId,divId,deptId from student where stdId = " + Ds.Tables[0].Rows[i]["stdId"].ToString();
                            StInfo = DbConnectObj.GetDataSet(SSQL);
                            // A standard with no subSetting rows is skipped, so none of its
                            // students get rows.
                            if (SsT.Tables[0].Rows.Count > 0)
                            {
                                MyProgress.Progressupdate();
                                for (int k = 0; k <= StInfo.Tables[0].Rows.Count - 1; k++)
                                {
                                    MyProgress.Progressupdate();
                                    for (int j = 0; j <= SsT.Tables[0].Rows.Count - 1; j++)
                                    {
                                        MyProgress.Progressupdate();
                                        // Checks whether this student already has a choice row for
                                        // this subject.
                                        SSQL = " Select SUBCHOICE.* From SubChoice  where sId = " + StInfo.Tables[0].Rows[k]["sId"] + " and subId = " + SsT.Tables[0].Rows[j]["subId"];
                                        Dd = DbConnectObj.GetDataSet(SSQL);
                                        if (Dd.Tables[0].Rows.Count == 0)
                                        {
                                            MyProgress.Progressupdate();
                                            // The new key comes from GetMaxId, which is called
                                            // again for every insert. The new row copies the
                                            // student's sId, stdId and deptId, takes the subId
                                            // from the setting, and sets choice to 1. The insert
                                            // is sent through GetDataSet.
                                            SSQL = "insert into SubChoice (subChoiceId,sId,stdId,deptId,choice,subId)  Values(" +
                                                    DbConnectObj.GetMaxId("subChoiceId", "subChoice", "").ToString() + "," +
                                                    StInfo.Tables[0].Rows[k]["sID"].ToString() + "," +
                                                    StInfo.Tables[0].Rows[k]["stdId"].ToString() + "," +
                                                    StInfo.Tables[0].Rows[k]["deptId"].ToString() + "," +
                                                    1 + "," +
                                                   SsT.Tables[0].Rows[j]["subId"].ToString() + ")";
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                    }
                                    MyProgress.Progressupdate();
                                }
                            }
                        }
                    }
                }
                // The progress form is closed before the message box, so the message is not hidden
                // behind it.
                MyProgress.Close();
                MessageBox.Show("Subject Choice Generated. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MyProgress.Close();
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks the year lock and that a standard is selected, but does not move focus back to
        /// the combo as Generate does. It refuses when the markEntry lookup for that standard, and
        /// the subject if one is chosen, passes Checknullds. It then asks three Yes/No questions,
        /// each defaulting to No, and deletes only after three Yes answers.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                SSQL = "Select markEntryId from markEntry  where stdId = " + Convert.ToInt64(CmbStandard.SelectedValue) +
                    " and markEntry.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (CmbSubject.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and subid = " + Convert.ToInt64(CmbSubject.SelectedValue);
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !!" + System.Environment.NewLine + "ExamWise Markentry Already Generated!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("Sure To Delete ?" + System.Environment.NewLine + "Studentwise Subject Choice For Standard!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("Can Not Revert Back !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                if (MessageBox.Show("All The Data Will be Lost !! " + System.Environment.NewLine + "Studentwise Subject Choice For Standard !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
                // Removes the subChoice rows for the standard and department. With no subject
                // chosen, every subject's rows for that standard are removed; with one chosen,
                // only that subject's rows go.
                SSQL = "Delete subChoice from subChoice  where stdid = " +
                    Convert.ToInt64(CmbStandard.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (CmbSubject.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and subid = " + Convert.ToInt64(CmbSubject.SelectedValue);
                }
                DbConnectObj.GetDataSet(SSQL);

                MessageBox.Show("All Records Deleted Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Index 0 or below returns early, so CmbSubject keeps whatever it held before. Otherwise
        /// it loads subjects from mstSubject joined to subSetting on Id = subId, in subOrder order,
        /// with subId as the value and cDesc as the text.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex <= 0)
                    return;
                SSQL = @"SELECT subId,cDesc  from mstSubject, subSetting 
                            where mstSubject.Id = subSetting.subId
                             and subSetting.stdId =  " + Convert.ToInt64(CmbStandard.SelectedValue) + " and deptId = " +
                             AppGlobel.Cache["DeptId"].ToString() + " order by subSetting.subOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbSubject, SSQL, "subId", "cDesc", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reports progress of 10, 20 and so on up to 100, sleeping 500 ms after each report, so a
        /// full run takes about five seconds. It checks CancellationPending at the top of each pass
        /// and sets e.Cancel when it stops. Any exception is swallowed.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
                for (int cnt = 1; cnt <= 10; cnt++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    worker.ReportProgress(cnt * 10);
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch
            {
            }
        }
    }
}
