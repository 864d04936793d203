/*
 * Lets the user pick an exam report and narrow it with filters: department, standard, division,
 * student, exam or result, subject, roll-number, mark and rank ranges, status and output options.
 * Load runs PageLoadEvent, which fills the report, department, exam, active-status and status
 * lists through fillcombo. The combo handlers then cascade: a department loads its standards, a
 * standard loads divisions, subjects and an exam or result list chosen by report number, and a
 * division loads its students. Choosing a report resets the standard and enables only the filters
 * that report uses. All queries go through the shared SSQL field, and AppGlobel.Cache["LngId"]
 * selects the language of every list and caption.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VidyalayaNetWin;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Win32;
using System.Web.Script.Serialization;

namespace VidyalayaWin
{
    public partial class ExamReport : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave does its quick-entry navigation only while this holds the empty
        /// string it starts with.
        /// </summary>
        string AccessFrom = string.Empty;

        /// <summary>
        /// Scratch buffer shared by every handler. Each one overwrites it before calling
        /// DbConnectObj, so after a handler runs it holds the last query that handler built.
        /// </summary>
        string SSQL = string.Empty;
        CrystalReportForm crf = new CrystalReportForm();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Used by EventMng_AfterSave to update the toolbar and send toolbar clicks. PageLoadEvent
        /// creates a separate MDIMain for passList.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        modPhoto modPhotoObj = new modPhoto();
        /// <summary>
        /// Stored in AppGlobel.Cache under "EventMng" on load and on every activation, so the cache
        /// entry belongs to whichever ExamReport instance was activated last.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();


        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the last exam-list query result, which is bound to lstExam. fillcombo fills it
        /// first and cmbstandard_SelectedIndexChanged refills it.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet rsConfig = new DataSet();
        string LastActiveControl = "";

        /// <summary>
        /// Control fields. The designer part of this partial class creates, positions and wires
        /// each of them in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblselectreport;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbexam;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.ComboBox cmbreport;

        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbstudent;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.ComboBox cmbsubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.CheckBox chkwithphoto;
        private System.Windows.Forms.CheckBox chkwithattandance;
        private System.Windows.Forms.CheckBox chkGeneratepdf;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.ComboBox cmbactivestatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.Label lblRank1;
        private System.Windows.Forms.Label lblrank2;
        private System.Windows.Forms.TextBox txtrankto;
        private System.Windows.Forms.TextBox txtrankfrom;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblrollno1;
        private System.Windows.Forms.Label lblrollno2;
        private System.Windows.Forms.TextBox txtrollnoto;
        private System.Windows.Forms.TextBox txtrollnofrom;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.Label lblmark1;
        private System.Windows.Forms.Label lblmark2;
        private System.Windows.Forms.TextBox txtmarkto;
        private System.Windows.Forms.TextBox txtmarkfrom;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.CheckBox chkPageBreak;
        private System.Windows.Forms.CheckBox chkgroupbydivision;
        private System.Windows.Forms.CheckedListBox lstExam;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button cmdCancel;

        /// <summary>
        /// Only builds the controls. No data is loaded until the Load event runs PageLoadEvent.
        /// </summary>
        public ExamReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form gains focus, not just once. It restores the cursor, re-enables
        /// btnok, reapplies the language captions, and points the cached "EventMng" back at this
        /// form's manager, which another form may have replaced in the meantime.
        /// </summary>
        private void ExamReport_Activated(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                btnok.Enabled = true;
                this.setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,true);
            }
        }

        private void ExamReport_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Order matters: the shared print flag and edit lock are set first, then KeyPreview is
        /// turned on so Form_KeyDown and Form_KeyPress see each key before the focused control
        /// does. The combos are filled last. Any failure is logged and leaves the form partly
        /// filled rather than closing it.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                // A static flag on clsEventManager, so the change applies to the shared manager
                // state and not just this form.
                clsEventManager.IsPrintEnable = false;
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // Gets its own MDIMain, separate from MDIMainObj. DCObj is still the empty list
                // created with the field when it is passed here.
                MDIMain objMain = new MDIMain();
                objMain.passList(DCObj);
                fillcombo();
                
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,true);

            }
        }

       

        /// <summary>
        /// Fills the lists that do not depend on any other choice. Report entries come from
        /// ReportMaster for group 801 where reportSelect = 1, sorted by reportOrder, with ReportNo
        /// as the value that the report switches read. Departments are shown as name-code for the
        /// current language. Standards, divisions, students and subjects stay empty until the
        /// cascade handlers fill them.
        /// </summary>
        public void fillcombo()
        {
            try
            {

                SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 801 + " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbreport, SSQL, "ReportNo", "reportName", "", 0, "",false);
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "",false);

                // Runs after the department list is bound, so the selection it applies has items
                // to choose from.
                modPublic.getDepartmentSelection(cmbdept);
                SSQL = "select id,cDesc from mstExam where lngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.GetDataSet(SSQL);
                // At this point lstExam lists every exam for the language.
                // cmbstandard_SelectedIndexChanged later narrows it to exams with mark settings
                // for the chosen standard. If Checknullds rejects the result, lstExam keeps its
                // earlier binding.
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    lstExam.DataSource = ds.Tables[0];
                    lstExam.DisplayMember = "cDesc";
                    lstExam.ValueMember = "id";
                }
                // Clearing Items first and then binding an anonymous-type array makes
                // DisplayMember "Text" and ValueMember "Value" resolve against that array. Both
                // language branches use the same values 0 to 3 in the same order, so SelectedValue
                // does not depend on language. Only the captions differ.
                cmbactivestatus.Items.Clear();
                cmbactivestatus.DisplayMember = "Text";
                cmbactivestatus.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    var items = new[] {
                        new { Text = "" , Value = (int) 0 }, 
                        new { Text = "Ö»ýäÒ", Value = (int) 1 }, 
                        new { Text = "ãÌÖ»ýäÒ" , Value = (int) 2 }, 
                        new { Text ="×âÛâ ÀíÅä ½¥ëÔ", Value = (int) 3 }  };

                    cmbactivestatus.DataSource = items;
                }
                else
                {
                    var items = new[] {
                        new { Text = "" , Value = (int) 0 }, 
                        new { Text = "Active", Value = (int) 1 }, 
                        new { Text = "Passive" , Value = (int) 2 }, 
                        new { Text = "Left", Value = (int) 3 }  };

                    cmbactivestatus.DataSource = items;

                }
                // Index 0 is the blank entry, whose Value is 0.
                cmbactivestatus.SelectedIndex = 0;
                // Items are appended, not replaced. Index 0 is a blank entry and the other three
                // are the pass, fail and promoted texts from the cache, so SelectedItem is the
                // display text itself rather than a numeric code.
                cmbstatus.Items.Add("");
                cmbstatus.Items.Add(AppGlobel.Cache["mVarResultPass"].ToString());
                cmbstatus.Items.Add(AppGlobel.Cache["mVarResultFail"].ToString());
                cmbstatus.Items.Add(AppGlobel.Cache["mVarResultPromoted"].ToString());

                
            }
            catch (Exception excep)
            {
             AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);
            }
        }

        /// <summary>
        /// Changes captions only when LngId is "2". In any other language the designer text stays.
        /// Because Activated calls this every time, in language 2 it also resets lblExam, which the
        /// result-statistics report may have relabelled. In other languages lblExam keeps "Result
        /// :" once that report has set it.
        /// </summary>
        public void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.lblStandard.Text = "ËíÓÇ";
                this.lblDivision.Text = "Õ½ô";
                this.lblStudent.Text = "ãÕËâÉ|";
                this.lblExam.Text = "ÍÓäÜâ";
                this.lblSubject.Text = "ãÕØÒ";
                this.lblStatus.Text = "sÉäãÈ";
                this.lblRollNo.Text = "ÚâÁÓä Ìï.";
                this.lblMark.Text = "½çÇ";
                this.lblRank.Text = "ÍâÖ Ìï.";
                this.lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
                btnok.Text = "áí»ë";
                lblRemarks.Text = "ÓäÑâ»ôÖ";
                cmdCancel.Text = "»ënÖÔ";
            }

        }
        /// <summary>
        /// In language 2, each typed character is replaced by the result of
        /// CommonFunctionWin.sulekhKeyBoard before the focused control receives it. Controls whose
        /// Tag is "3" are skipped and get the raw key. This only works because PageLoadEvent set
        /// KeyPreview. If ActiveControl is null, reading its Tag throws and the empty catch lets
        /// the key through unchanged.
        /// </summary>
        private void Form_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sets the static CommonFunctionWin.NumPadBool for every key pressed in language 2,
        /// outside Tag "3" controls. Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9, and the
        /// four keypad operator keys also count. KeyDown fires before KeyPress for the same
        /// keystroke, so the flag is already updated when Form_KeyPress runs.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && (CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                {

                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == System.Windows.Forms.Keys.Add || e.KeyCode == System.Windows.Forms.Keys.Divide || e.KeyCode == System.Windows.Forms.Keys.Subtract || e.KeyCode == System.Windows.Forms.Keys.Multiply))
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Blocks adding a record during a year change. It shows a warning and sets the static
        /// Cancel, Handled and Skip flags together. When gvarChangeYear is false it sets nothing,
        /// so the manager's own flag values stand.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);

            }
        }

        /// <summary>
        /// Empty hook required by the EventMng_AfterAddNew interface. The try/catch wraps nothing.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch
            {
            }
        }

        public void EventMng_AfterEdit()
        {
            try
            {

            }
            catch
            {
            }
        }

        public void EventMng_Validate()
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// In quick-entry mode, and only when AccessFrom is empty, this drives the next toolbar
        /// step itself. It switches the MDI to a blank form, refreshes the toolbar, then sends a
        /// click through a ToolStripButton that carries only a Name. That name is "AddSave" after
        /// an add and "Next" after an edit. Cancel is set afterwards. In any other form mode
        /// nothing happens.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A throwaway button: toolStrip1_ItemClicked receives it with null
                            // event args, so its Name is the only data passed.
                            ToolStripButton objToolStripButton = new ToolStripButton();
                            objToolStripButton.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(objToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton objToolStripButton = new ToolStripButton();
                            objToolStripButton.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(objToolStripButton, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }

            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);

            }
        }

        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, this time to editing, using the
        /// same three static flags.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// The try block is empty, so printing through the event manager does nothing on this form.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {

                

            }
            catch
            {

            }
        }

        /// <summary>
        /// Closing from the manager has the same effect as the Cancel button.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Resets Handled and Cancel to false. A true value left by AddNew or Edit during a year
        /// change is therefore cleared before the find goes on.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);

            }
        }

        /// <summary>
        /// Clearing cmbstandard first discards standards from the previous department even when the
        /// new choice is index 0. Index 0 never loads standards, because the check is strictly
        /// greater than zero. Clearing the list also changes its selection, so
        /// cmbstandard_SelectedIndexChanged can run and empty divisions and subjects too.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstandard.DataSource = null;
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "",false);
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);

            }
        }

        /// <summary>
        /// Needs both a standard and a report, each above index 0. Picking a standard before a
        /// report only clears divisions and subjects. Divisions and the full subject list for the
        /// standard load first. The switch then chooses where the exam list comes from: exams with
        /// mark settings for entry and blank-sheet reports, result definitions for result reports,
        /// and result definitions filtered by codeNo and IsAsPerSCE for the SCE reports. For some
        /// reports it also replaces the subject list.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            try
            {
                cmbdivision.DataSource = null;
                cmbsubject.DataSource = null;
                if (cmbstandard.SelectedIndex > 0  && cmbreport.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "",false);
                    SSQL = "select Id,cdesc from subSetting ,mstSubject  where subSetting.subId = mstSubject.Id  AND stdId = " + cmbstandard.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by subSetting.subOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cDesc", "", 0, "",false);
                    // The report number is read from SelectedValue through checknullint, which is
                    // the ReportNo fillcombo bound as the value member.
                    switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                    {
                        case (int)enuExamwise.enuExamSeatNoGenertion:
                        case (int)enuExamwise.enuSubjectwiseBlankMarksheet:
                        case (int)enuExamwise.enuAllSubjectBlankMarksheet:
                        case (int)enuExamwise.enuCheckListForMarkEntry:
                        case (int)enuExamwise.enuCheckListForMarkEntryMultiSubject:
                        case (int)enuExamwise.enuSubjectchoicewiseBlankMarksheet:
                        case (int)enuExamwise.enuMarkEntryConversion:
                        case (int)enuExamwise.enuHallTicket:
                            SSQL = "select DIstinct iD,CDESC ,mstExam.OrderIndex from markSetting,mstExam  where markSetting.examId = mstExam.id  and stdId = " + cmbstandard.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        case (int)enuExamwise.enuDivisionwiseResult:
                        case (int)enuExamwise.enuDivisionwiseResultDetail:
                        case (int)enuExamwise.enuStudentMarksheet:
                        case (int)enuExamwise.enuBoardMarksheet:
                        case (int)enuExamwise.enuBoardMarksheetWithPhoto:
                        case (int)enuExamwise.enuSubjectwiseRank:
                        case (int)enuExamwise.enuSubjectwiseResult:
                        case (int)enuExamwise.enuSTUDENTWISEFinalResultInDetail:
                        case (int)enuExamwise.enuSubjectwiseFinalResultInDetail:
                        case (int)enuExamwise.enuResultStat:
                        case (int)enuExamwise.enuDivisionwiseResultGrade:
                        case (int)enuExamwise.enuStudentMarksheetWithPhoto:
                        case (int)enuExamwise.enuStudentMarksheetWithPhoto_page2:
                        case (int)enuExamwise.enuFailStudentList:
                        case (int)enuExamwise.enuStudentCountPercentageGrade:
                        case (int)enuExamwise.enuStudentCountSubjectMarkGrade:
                        case (int)enuExamwise.enuDivisionwiseResultWithSubjectExam:
                        case (int)enuExamwise.enuStudentCountCategoryGrade:
                        case (int)enuExamwise.enuStudentCountPercentageGenderPercent:
                        case (int)enuExamwise.enuStudentCountSubjectMarkGenderPercent:
                            // Unlike the division and subject queries, this one compares stdId
                            // with the value written inside quotes.
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.codeNo in ( 2001,2002) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        // Example: for enuSCEAnusuchi14 with standard 5, cmbexam gets only results
                        // with codeNo 2001 or 2002 and IsAsPerSCE = 1 for stdId 5. The subject
                        // list loaded above for stdId 5 is then replaced by only the compulsory
                        // subjects (compulsory = 1).
                        case (int)enuExamwise.enuSCESubjectwiseResult:
                        case (int)enuExamwise.enuSCEAnusuchi14:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.codeNo in ( 2001,2002) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            SSQL = "select Id,cdesc from subSetting ,mstSubject  where subSetting.subId = mstSubject.Id  AND stdId = " + cmbstandard.SelectedValue + " and subSetting.compulsory =" + 1 +" and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by subSetting.subOrder ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        // The literal 8 is handled like enuSCESubjectwiseTernIndicators. Both load
                        // the SCE term results and only the non-compulsory subjects (compulsory =
                        // 0).
                        case 8:
                        case (int)enuExamwise.enuSCESubjectwiseTernIndicators:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.codeNo in ( 2001,2002) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            SSQL = "select Id,cdesc from subSetting ,mstSubject  where subSetting.subId = mstSubject.Id  AND stdId = " + cmbstandard.SelectedValue + " and subSetting.compulsory =" + 0 +" and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by subSetting.subOrder ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        case (int)enuExamwise.enuSCEActivityWiseTermIndicator:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.codeNo in ( 2001,2002) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            // Activities replace subjects here. They are filtered by
                            // ModMain.gBoard rather than by the standard.
                            SSQL = "select ID,cdesc from mstActivity WHERE mstActivity.boardId= " + ModMain.gBoard + " and mstActivity.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstActivity.ORDERINDEX";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuSCEFinalResultinGrade:
                            SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstResult.codeNo in (2003) and ResultSetting.IsAsPerSCE = 1  and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        // Leaves cmbexam untouched and swaps the subject list for the standard's
                        // optional subjects. This query has no ORDER BY.
                        case (int)enuExamwise.enuStudentListOptionalSubject:
                            SSQL = "select m.id,m.cDesc from mstSubject m inner join SubSetting s on m.Id=s.subId and stdId=" + cmbstandard.SelectedValue + " and s.compulsory=0 and m.lngid=" + AppGlobel.Cache["LngId"].ToString();
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbsubject, SSQL, "Id", "cDesc", "", 0, "",false);
                            break;
                        // These reports load no exam list here. For the three rank reports,
                        // cmbexam keeps the full result list that
                        // cmbselectreport_SelectedIndexChanged loaded. Report numbers that match
                        // no case also leave cmbexam as it was.
                        case (int)enuExamwise.enuRankReportDivisionwise:
                        case (int)enuExamwise.enuExamwiseSubjectMarks:
                        case (int)enuExamwise.enuRankReportStandardwise:
                        case (int)enuExamwise.enuRankReportDepartmentwise:
                        case 827:
                        case 831:
                        case 832:
                        case 833:
                            break;
                    }
                    // Runs for every report once a standard and report are chosen. It rebinds
                    // lstExam to the exams with mark settings for this standard, replacing the
                    // all-exams list from fillcombo, though lstExam is only visible for
                    // enuExamwiseSubjectMarks.
                    SSQL = "select DIstinct iD,CDESC ,mstExam.OrderIndex from markSetting,mstExam  where markSetting.examId = mstExam.id  and stdId = '" + cmbstandard.SelectedValue + "' and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstExam.orderIndex ";
                    DbConnectObj.GetDataSet(SSQL);
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        lstExam.DataSource = ds.Tables[0];
                        lstExam.DisplayMember = "cDesc";
                        lstExam.ValueMember = "id";
                    }
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);

            }
        }

        /// <summary>
        /// Clears students first so no student from the previous division stays listed.
        /// ModMain.gvarViewStudentQuary is appended straight after the divId value with no
        /// separator, so it must be empty or begin with its own leading space and connector. Names
        /// are shown as surname, name and father but sorted by surnameEng.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstudent.DataSource = null;
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName from Student where divId = " + cmbdivision.SelectedValue + ModMain.gvarViewStudentQuary + " order by surnameEng ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstudent, SSQL, "sId", "StudentName", "", 0, "",false);
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,false);
            }
        }

        /// <summary>
        /// Resetting cmbstandard to index 0 makes the user pick the standard again, which reruns
        /// cmbstandard_SelectedIndexChanged and loads the exam list that suits the new report.
        /// Changing SelectedIndex raises that handler at once, and at index 0 it only clears
        /// divisions and subjects. cmbexam is emptied first so no list from the previous report
        /// remains.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                cmbexam.DataSource = null;
                if (cmbstandard.SelectedIndex > 0)
                {
                    cmbstandard.SelectedIndex = 0;
                }
                if (cmbreport.SelectedIndex > 0)
                {
                    // Every filter is switched back on, and the group-by option and exam checklist
                    // are hidden, before the switch runs. Each case then only turns off what its
                    // report ignores, and no setting carries over from the previously chosen
                    // report.
                    lblStatus.Enabled = true;
                    cmbstatus.Enabled = true;
                    lblRank.Enabled = true;
                    lblRank1.Enabled = true;
                    lblrank2.Enabled = true;
                    txtrankfrom.Enabled = true;
                    txtrankto.Enabled = true;
                    cmbsubject.Enabled = true;
                    lblSubject.Enabled = true;
                    lblMark.Enabled = true;
                    lblmark1.Enabled = true;
                    lblmark2.Enabled = true;
                    lblRollNo.Enabled = true;
                    lblrollno1.Enabled = true;
                    lblrollno2.Enabled = true;
                    txtrollnofrom.Enabled = true;
                    txtrollnoto.Enabled = true;
                    chkPageBreak.Enabled = true;
                    lblRemarks.Enabled = true;
                    txtremark.Enabled = true;
                    txtmarkfrom.Enabled = true;
                    txtmarkto.Enabled = true;
                    chkgroupbydivision.Visible = false;
                    chkgroupbydivision.Enabled = false;
                    chkgroupbydivision.Text = "Group By Division";
                    lstExam.Visible = false;
                    switch (CommonObj.checknullint(cmbreport.SelectedValue.ToString()))
                    {
                        // Mark-entry checklist: status and rank filters are off, subject stays on.
                        case (int)enuExamwise.enuCheckListForMarkEntry:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;
                            cmbsubject.Enabled = true;
                            lblSubject.Enabled = true;
                            break;
                        // The literal 8 shares this branch with the subject-wise reports. Rank is
                        // off and the subject filter stays on.
                        case 8:
                        case (int)enuExamwise.enuSubjectwiseBlankMarksheet:
                        case (int)enuExamwise.enuSubjectwiseResult:
                        case (int)enuExamwise.enuSubjectchoicewiseBlankMarksheet:
                        case (int)enuExamwise.enuSCESubjectwiseResult:
                        case (int)enuExamwise.enuSCEAnusuchi14:
                        case (int)enuExamwise.enuMarkEntryConversion:
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;
                            cmbsubject.Enabled = true;
                            lblSubject.Enabled = true;
                            break;
                        case (int)enuExamwise.enuSubjectwiseRank:
                        case (int)enuExamwise.enuStudentListOptionalSubject:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            // chkPageBreak, lblRemarks, txtremark, txtmarkfrom and txtmarkto are
                            // turned back on by the reset block above when another report is
                            // chosen.
                            chkPageBreak.Enabled = false;
                            // Subject-wise rank and the optional-subject list keep subject, rank
                            // and mark filters but drop status and page break.
                            break;
                        case (int)enuExamwise.enuDivisionwiseResult:
                        case (int)enuExamwise.enuStudentCountPercentageGrade:
                        case (int)enuExamwise.enuStudentCountSubjectMarkGrade:
                        case (int)enuExamwise.enuStudentCountCategoryGrade:
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            break;
                        // The gender-percent counts ignore almost every filter. Subject, mark,
                        // roll number, status, rank and remarks are all switched off.
                        case (int)enuExamwise.enuStudentCountPercentageGenderPercent:
                        case (int)enuExamwise.enuStudentCountSubjectMarkGenderPercent:
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            lblMark.Enabled = false;
                            txtmarkfrom.Enabled = false;
                            txtmarkto.Enabled = false;
                            lblRollNo.Enabled = false;
                            txtrollnofrom.Enabled = false;
                            txtrollnoto.Enabled = false;
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            lblRank.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;
                            lblRemarks.Enabled = false;
                            txtremark.Enabled = false;
                            break;
                        case (int)enuExamwise.enuDivisionwiseResultDetail:
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            break;
                        case (int)enuExamwise.enuStudentMarksheet:
                        case (int)enuExamwise.enuBoardMarksheet:
                        case (int)enuExamwise.enuBoardMarksheetWithPhoto:
                        case (int)enuExamwise.enuStudentMarksheetWithPhoto:
                        case (int)enuExamwise.enuStudentMarksheetWithPhoto_page2:
                        case (int)enuExamwise.enuFailStudentList:
                        case (int)enuExamwise.enuHallTicket:
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            break;
                        // Rank reports load every result definition for the language into cmbexam
                        // here. cmbstandard_SelectedIndexChanged leaves cmbexam alone for these
                        // reports, so this list stays after a standard is chosen.
                        case (int)enuExamwise.enuRankReportDivisionwise:
                        case (int)enuExamwise.enuRankReportStandardwise:
                        case (int)enuExamwise.enuRankReportDepartmentwise:
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            string sResultListQuery = "select iD,CDESC,OrderIndex from mstResult  where mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, sResultListQuery, "id", "cDesc", "", 0, "",false);
                            break;
                        // Result statistics list every result definition with all columns, relabel
                        // the exam caption as a result caption in the current language, and show
                        // the group-by-division option that the reset block hid.
                        case (int)enuExamwise.enuResultStat:
                            string sResultQuery = "Select mstResult.* from mstResult where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                            DbConnectObj.LoadDropDownListValuesWithQuery(cmbexam, sResultQuery, "id", "cDesc", "", 0, "",false);
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                lblExam.Text = "ÍãÓÇâÑ";
                            }
                            else
                            {
                                lblExam.Text = "Result :";
                            }
                            chkgroupbydivision.Visible = true;
                            chkgroupbydivision.Enabled = true;
                            break;
                        // Only this report shows the exam checklist, which the reset block hides
                        // for all others.
                        case (int)enuExamwise.enuExamwiseSubjectMarks:
                            lstExam.Visible = true;
                            break;


                        case (int)enuExamwise.enuSCEStudentwiseTermResultInDetail:
                        case (int)enuExamwise.enuSCEStudentwiseFinalResultInDetail:
                        case (int)enuExamwise.enuSCEFinalResultinGrade:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            chkPageBreak.Enabled = false;
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;
                            lblSubject.Enabled = false;
                            cmbsubject.Enabled = false;
                            break;
                        case (int)enuExamwise.enuSCESubjectwiseTernIndicators:
                        case (int)enuExamwise.enuSCEActivityWiseTermIndicator:
                            lblStatus.Enabled = false;
                            cmbstatus.Enabled = false;
                            chkPageBreak.Enabled = false;
                            lblRank.Enabled = false;
                            lblRank1.Enabled = false;
                            lblrank2.Enabled = false;
                            txtrankfrom.Enabled = false;
                            txtrankto.Enabled = false;
                            lblMark.Enabled = false;
                            lblmark1.Enabled = false;
                            lblmark2.Enabled = false;
                            break;
                        // These reports keep every filter the reset block enabled.
                        case (int)enuExamwise.enuAllSubjectBlankMarksheet:
                        case (int)enuExamwise.enuCheckListForMarkEntryMultiSubject:
                        case (int)enuExamwise.enuSTUDENTWISEFinalResultInDetail:
                        case (int)enuExamwise.enuSubjectwiseFinalResultInDetail:
                        case (int)enuExamwise.enuDivisionwiseResultGrade:
                        case 827:
                        case 831:
                        case 832:
                        case 833:
                        case (int)enuExamwise.enuDivisionwiseResultWithSubjectExam:
                            break;
                    }
                }
            }
            catch (Exception excep)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), excep,true);

            }
        }

        /// <summary>
        /// txtpath changes only when FolderSelect returns true. Otherwise the previous path is
        /// kept.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            if (FolderSavePathselection.FolderSelect(this))
            {
                txtpath.Text = FolderSavePathselection.FolderName;
            }
            



        }

        /// <summary>
        /// Checking the box re-enables the path controls and resets txtpath to
        /// ModMain.gVarAdditionalSetting, overwriting any folder chosen with Browse. Unchecking
        /// only disables them and keeps the text. The designer sets Checked before attaching this
        /// handler, so it does not run at startup and txtpath starts empty.
        /// </summary>
        private void chkGeneratepdf_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGeneratepdf.Checked == true)
            {
                txtpath.Enabled = true;
                btnbrowse.Enabled = true;
                txtpath.Text = ModMain.gVarAdditionalSetting;
            }
            else
            {
                txtpath.Enabled = false;
                btnbrowse.Enabled = false;
            }
        }

        private void cmdCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
