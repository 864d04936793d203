/*
 * Creates, refreshes, randomly fills, deletes and reorders MarkEntry rows for a chosen standard
 * and exam, optionally narrowed to one division and one subject, and converts marks summed over
 * several source exams into a target exam. Load fills both standard lists, and standard and exam
 * choices cascade into the other lists through the SelectedIndexChanged handlers. Each action
 * button checks the year-change flag, the required selections and the exam lock, and asks for
 * confirmation before it sends SQL through DbConnectObj under a progress form. All handlers share
 * SSQL and ds as scratch state and read department, language, organisation and user values from
 * AppGlobel.Cache.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaWin;
using VidyalayaWin.Forms.BasicForm;
using System.Collections.Generic;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Data.SqlClient;
namespace VidyalayaWin
{
    public class GenerateMarkEntry : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variables
        private const int ME_ID = 0;
        private const int S_ID = 1;
        private const int S_GRNO = 2;
        private const int S_ROLLNO = 3;
        private const int S_Name = 4;
        private const int S_Present = 5;
        private const int COL_MODIFYDELETE = 6;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        private System.ComponentModel.IContainer components = null;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Scratch buffer for every SQL statement built on this form. Each handler overwrites it
        /// and some append to it piece by piece, so a statement must be run before another method
        /// starts building its own.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result set. The Regenerate and Auto Mark Entry loops index MarkSetting rows in it
        /// by j while other queries go through SSQL, so nothing inside those loops may reassign it.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Handed to a new MDIMain instance through passList at the end of Load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        //Object Classes
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance from the one created in Load. Activated drives its toolbar
        /// methods, while the active form mode itself is a static on MDIMain.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();


        /// <summary>
        /// Configured in Load with the menu name, the main table MarkEntry and its row-id field,
        /// then stored in AppGlobel.Cache under "EventMng".
        /// </summary>
        clsEventManager EventMng = new clsEventManager();


        #endregion

        /// <summary>
        /// Main selection controls. The Generate, Regenerate, Auto Mark Entry, Delete and Set Sub
        /// Order handlers require CmbStandard and CmbExam and use CmbDivision and CmbSubject as
        /// optional filters, treating index 0 as no selection.
        /// </summary>
        System.Windows.Forms.ComboBox CmbDivision;
        System.Windows.Forms.Label StandardLabel;
        System.Windows.Forms.Label DivisionLabel;
        System.Windows.Forms.ComboBox CmbExam;
        System.Windows.Forms.ComboBox CmbSubject;
        System.Windows.Forms.Label ExamLabel;
        System.Windows.Forms.Label SubjectLabel;
        System.Windows.Forms.Button BtnGenerate;
        System.Windows.Forms.Button BtnRegenerate;
        System.Windows.Forms.Panel HeadingPanel;
        /// <summary>
        /// Source exams for conversion. Each item is a DataRowView whose first column is the exam
        /// id, and the conversion handler reads that column by position.
        /// </summary>
        System.Windows.Forms.CheckedListBox LstExam;
        System.Windows.Forms.ComboBox CmbStandard;

        public GenerateMarkEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form gains focus. It re-centres the panel and resets the shared
        /// toolbar to blank-form mode with only Exit and Help enabled; any failure is ignored.
        /// </summary>
        private void GenerateMarkEntry_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Centres the panel with integer division. With a 711x415 client area and a
                // 683x384 panel this gives X = 355 - 341 = 14 and Y = 207 - 192 = 15; the next
                // line then replaces the vertical part.
                HeadingPanel.Location = new Point(this.ClientSize.Width / 2 - HeadingPanel.Size.Width / 2,
                           this.ClientSize.Height / 2 - HeadingPanel.Size.Height / 2);
                // Pins the panel 60 pixels from the top, so only the horizontal centring survives.
                HeadingPanel.Top = 60;
                // Activated fires after Load, so this replaces the false value that Load assigns.
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Exit,Help");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Mark-conversion controls. cboStandard1 and Cmb_M_Division choose the students,
        /// cboAutoExam is the target exam whose obtain values get overwritten, and LstExam supplies
        /// the source exams whose marks are summed. The group is shown only when
        /// ModMain.gVarAutoInternalMark is 1.
        /// </summary>
        System.Windows.Forms.GroupBox grbMarkConversion;
        System.Windows.Forms.Label lblFormExam;
        System.Windows.Forms.Button CmbAutoGenerate;
        System.Windows.Forms.Label lblToExam;
        System.Windows.Forms.ComboBox cboStandard1;
        System.Windows.Forms.ComboBox cboAutoExam;
        System.Windows.Forms.ComboBox Cmb_M_Division;
        System.Windows.Forms.Label lblDivision;
        System.Windows.Forms.Label lblStandard;
        /// <summary>
        /// Sets up the event manager, fills the lists, then applies captions, the edit lock and
        /// colours before publishing EventMng in the cache. An exception thrown here or in
        /// SetLabelCaption is logged with this method's name.
        /// </summary>
        private void GenerateMarkEntry_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsDataManager clsdataObj = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "MarkEntry";
                EventMng.DataControls.TableRowIDField = "MarkEntry_Id";
                EventMng.MainFrameName = "fraMain";
                // FillCombo catches and logs its own errors, so a failed query there does not stop
                // the rest of the setup.
                FillCombo();
                SetLabelCaption();
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Placed in the cache only after its DataControls and name fields are set.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain obj = new MDIMain();
                obj.passList(DCObj);

            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }
        /// <summary>
        /// When the cached language id is "2", replaces the English captions of the labels, buttons
        /// and group with the alternate-language strings below. Any other value keeps the designer
        /// text. The lists need no change here because their queries already filter by LngId.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                BtnGenerate.Text = "ÏÌâÕÕä";
                BtnRegenerate.Text = "ÎÓäÉä ÏÌâÕÕä";
                BtnDelete.Text = "ÓÊ »ÓÕä";
                ExamLabel.Text = "ÍÓäÜâ";
                StandardLabel.Text = "ËíÓÇ";
                lblStandard.Text = "ËíÓÇ";
                SubjectLabel.Text = "ãÕØÒ";
                lblToExam.Text = "ÍÓäÜâÑâï";
                lblFormExam.Text = "ÍÓäÜâÑâïÉä";
                CmbAutoGenerate.Text = "áâïÈÓä» ÍÓäÜâ ÏÌâÕÕä";
                btnSetSubOrder.Text = "ãÕØÒ áíÅôÓ ÏÌâÕÕâ";
                DivisionLabel.Text = "Õ½ô ð";
                lblDivision.Text = "Õ½ô ð";
                grbMarkConversion.Text = "ÍÓäÜâ Ñâ»ô #ÍâïÈÓÇ";
            }
        }
        System.Windows.Forms.Button BtnDelete;
        /// <summary>
        /// Loads the same department-filtered standard list, ordered by stdOrder, into both the
        /// main and the conversion standard combo. It then sets visibility: the conversion group
        /// follows gVarAutoInternalMark, Delete follows gvarshowDeleteOption, and Auto Mark Entry
        /// appears only for the SUPERUSER user name. Errors are logged, not rethrown.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The remaining arguments go straight to DbConnectObj. Every handler treats entry
                // 0 of a list filled this way as the empty choice.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard1, SSQL, "stdId", "stdName", "", 0, "", true);
                if (ModMain.gVarAutoInternalMark == 1)
                {
                    grbMarkConversion.Visible = true;
                }
                else
                {
                    grbMarkConversion.Visible = false;
                }
                if (ModMain.gvarshowDeleteOption == 1)
                {
                    BtnDelete.Visible = true;
                }
                else
                {
                    BtnDelete.Visible = false;
                }

                // ToUpper before the comparison makes the match case-insensitive, so "SuperUser"
                // also qualifies.
                if ((CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == ("SUPERUSER")))
                {
                    BtnAutoMarkEntry.Visible = true;
                }
                else
                {
                    BtnAutoMarkEntry.Visible = false;
                }
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Cascades a main standard choice. CmbDivision gets that standard's divisions ordered by
        /// divOrder, and CmbExam gets the exams that have MarkSetting rows for the standard in the
        /// current language, ordered by OrderIndex. Choosing the placeholder leaves both lists as
        /// they were.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + this.CmbStandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam where markSetting.stdId =" + CmbStandard.SelectedValue + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and id in (select Distinct Examid from MarkSetting  where stdId=" + CmbStandard.SelectedValue + ") ORDER BY mstExam.OrderIndex";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", true);
                }
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }


        /// <summary>
        /// Conversion-panel counterpart with the same division list. Its target-exam list keeps
        /// only exams that already have MarkEntry rows for the standard, because conversion only
        /// updates existing MarkEntry rows.
        /// </summary>
        private void Cmb_M_Standard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboStandard1.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + this.cboStandard1.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(Cmb_M_Division, SSQL, "divId", "divName", "", 0, "", true);
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam where markSetting.stdId =" + cboStandard1.SelectedValue + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and id in (select Distinct Examid from Markentry  where stdId=" + cboStandard1.SelectedValue + ") ORDER BY mstExam.OrderIndex";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboAutoExam, SSQL, "Id", "cDesc", "", 0, "", true);
                }
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Loads the subjects set in MarkSetting for the chosen standard and exam in the current
        /// language, ordered by subOrder. It runs only when both a standard and an exam are chosen,
        /// which also keeps placeholder values out of the concatenated query.
        /// </summary>
        private void ExamComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0 && CmbExam.SelectedIndex > 0)
                {
                    SSQL = " Select  Cdesc,Id,ms.subId,ms.stdId,ms.examId,mstSubject.LngId  from markSetting as ms inner join mstSubject on mstSubject.Id = ms.subId  and ms.stdid=" + CmbStandard.SelectedValue + " and ms.examId =" + CmbExam.SelectedValue + " and mstSubject.LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by ms.subOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbSubject, SSQL, "Id", "cDesc", "", 0, "", true);
                }
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Sets the three shared clsEventManager flags to true on every call without looking at any
        /// control. Each button on this form performs its own checks.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {

            }
        }

        public void EventMng_PrintReport()
        {


        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label1;
        /// <summary>
        /// Refills the source-exam checklist for the chosen target exam. It lists every exam with
        /// MarkSetting rows for cboStandard1 in the current language, except the target itself,
        /// ordered by OrderIndex. The DataSource is cleared first, so the list ends up empty when
        /// the placeholder is chosen.
        /// </summary>
        private void cboAutoExam_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                LstExam.DataSource = null;
                if (cboAutoExam.SelectedIndex > 0)
                {
                    SSQL = "Select distinct id,Cdesc ,mstExam.OrderIndex from markSetting,mstExam  where stdId = " + cboStandard1.SelectedValue + " and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and id <> " + cboAutoExam.SelectedValue + " and Id in (select Distinct Examid from MarkSetting where stdId=" + cboStandard1.SelectedValue + ") ORDER BY mstExam.OrderIndex ";
                    // This local ds hides the form-level ds field inside this handler.
                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables.Count > 0)
                    {
                        // The conversion handler reads items as DataRowView rows, not through
                        // ValueMember or DisplayMember.
                        LstExam.DataSource = (ds.Tables[0]);
                        LstExam.ValueMember = "id";
                        LstExam.DisplayMember = "Cdesc";
                    }

                }
            }

            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Converts marks from the checked source exams into the target exam for cboStandard1,
        /// optionally for Cmb_M_Division only. It first makes ExamConversionMerge mirror the
        /// checklist and copies new pairs into ExamMerge. It then rewrites each target MarkEntry
        /// obtain value as the student's source total scaled to the target maximum, with the
        /// standard's miniInternal as the lowest allowed value.
        /// </summary>
        private void CmbAutoGenerate_Click(object sender, EventArgs e)
        {

            // Created before validation so the catch block can close it; it is shown only after
            // every check and confirmation passes.
            VidyalayaWin.Forms.BasicForm.frmProgressBar frmProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...MarkEntry Conversion...In Progress...");
            try
            {
                if (cboStandard1.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboStandard1.Focus();
                    return;
                }

                if ((cboAutoExam.SelectedIndex <= 0))
                {
                    MessageBox.Show("Select The Exam For Auto Generate !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboAutoExam.Focus();
                    return;
                }

                // CheckedItems counts only ticked entries, but the loop below still walks all
                // Items.
                if ((LstExam.CheckedItems.Count <= 0))
                {
                    MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Passes 1 as the third argument, the same value the Regenerate, Auto Mark Entry
                // and Delete handlers use. Only the target exam's lock is tested, not the source
                // exams' locks.
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(cboStandard1.SelectedValue.ToString()), CommonObj.checknullint(cboAutoExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Can Not Convert !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Two confirmations in a row, both defaulting to No; either No stops the handler
                // before any database change.
                if ((MessageBox.Show("Internal Exam Automatically Generate??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
                    return;

                if ((MessageBox.Show("Sure To Generate??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
                    return;

                DataSet dsStdTotalInternal = new DataSet();
                DataSet dsMarkEntry = new DataSet();
                DataSet dsIntMaxiStd = new DataSet();
                DataSet dsTotal = new DataSet();
                double dbInternalMark = 0;
                string sExamList = "";

                frmProgObj.Show();
                frmProgObj.StartPosition = FormStartPosition.CenterParent;
                frmProgObj.Progressupdate();
                // Walks every listed exam, ticked or not, to keep ExamConversionMerge in line with
                // the checklist for this target exam and standard. Ticked and missing inserts a
                // row; ticked and present refreshes the id and add fields; unticked and present
                // deletes the row; unticked and missing does nothing.
                if (LstExam.Items.Count > 0)
                {
                    for (int i = 0; i < LstExam.Items.Count; i++)
                    {
                        frmProgObj.Progressupdate();
                        // ItemArray[0] is the id column, because the source-exam query selects id
                        // first.
                        SSQL = "Select * from ExamConversionMerge where mainexamid=" + cboAutoExam.SelectedValue + " and FollowExamId =" + ((System.Data.DataRowView)(LstExam.Items[i])).Row.ItemArray[0] + " and stdid=" + cboStandard1.SelectedValue;
                        dsMarkEntry = DbConnectObj.GetDataSet(SSQL);
                        if (dsMarkEntry.Tables[0].Rows.Count == 0)
                        {
                            if ((LstExam.GetItemCheckState(i) == CheckState.Checked))
                            {
                                frmProgObj.Progressupdate();
                                // The new Id comes from GetMaxId on ExamConversionMerge, and
                                // addDate is today's date formatted yyyyMMdd and written as a bare
                                // number. editDate and editUser are stored as 0.
                                SSQL = "insert into ExamConversionMerge (Id,MainExamId,FollowExamId,StdId,addDate,editDate,addUser,editUser) values (" + DbConnectObj.GetMaxId("id", "ExamConversionMerge", "").ToString() + " , " + cboAutoExam.SelectedValue + " , " + ((System.Data.DataRowView)(LstExam.Items[i])).Row.ItemArray[0] + " , " + cboStandard1.SelectedValue + " , " + DateTime.Now.ToString("yyyyMMdd") + " , " + 0 + " , " + AppGlobel.Cache["UserCode"].ToString() + " , " + 0 + ")";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                        else
                        {
                            if ((LstExam.GetItemCheckState(i) == CheckState.Checked))
                            {
                                frmProgObj.Progressupdate();
                                // Also reassigns Id from GetMaxId and resets the add fields, so a
                                // kept pair is recorded as newly added.
                                SSQL = "update ExamConversionMerge set Id = " + DbConnectObj.GetMaxId("id", "ExamConversionMerge", "").ToString() + ", addDate =" + DateTime.Now.ToString("yyyyMMdd") + " ,  editDate =" + 0 + ", addUser =" + AppGlobel.Cache["UserCode"].ToString() + ", editUser=" + 0 + " where mainexamid=" + cboAutoExam.SelectedValue + " and FollowExamId =" + ((System.Data.DataRowView)(LstExam.Items[i])).Row.ItemArray[0] + " and stdid=" + cboStandard1.SelectedValue;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else
                            {
                                SSQL = "delete from ExamConversionMerge where mainexamid=" + cboAutoExam.SelectedValue + " and FollowExamId =" + ((System.Data.DataRowView)(LstExam.Items[i])).Row.ItemArray[0] + " and stdid=" + cboStandard1.SelectedValue;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }

                frmProgObj.Progressupdate();
                // Copies into ExamMerge each ExamConversionMerge row whose standard, main exam and
                // follow exam combination is not there yet. Pairs deleted above stay in ExamMerge
                // after this statement.
                SSQL = "INSERT INTO ExamMerge SELECT EC.* FROM ExamConversionMerge EC WHERE stdid NOT IN (SELECT stdid From ExamMerge EM Where EM.stdid=EC.stdid AND EM.MainExamId = EC.MainExamId AND EM.followExamId =EC.followExamId)";
                DbConnectObj.GetDataSet(SSQL);

                frmProgObj.Progressupdate();
                // Reads the target exam's MarkinDecimal setting and stores the first row's value
                // in the global ModMain.gvarMarkinDecimal, which chooses the rounding branch
                // below. When no row comes back, the previous global value stays.
                SSQL = "SELECT distinct markindecimal as MarksinDecimal FROM MarkSetting WHERE stdId=" + cboStandard1.SelectedValue + " and examId=" + cboAutoExam.SelectedValue;
                dsMarkEntry = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsMarkEntry))
                {
                    ModMain.gvarMarkinDecimal = CommonObj.checknullint(dsMarkEntry.Tables[0].Rows[0]["MarksinDecimal"].ToString());
                }

                // Builds an SQL IN list from the ticked ids, with the trailing -1 taking the last
                // separator. For example, ticked ids 5 and 7 give " ( 5 , 7 ,  -1 ) ".
                sExamList = " ( ";
                foreach (var item in LstExam.CheckedItems)
                {
                    var row = item as System.Data.DataRowView;
                    sExamList += CommonObj.checknullint(row["id"].ToString()) + " , ";
                }
                sExamList += " -1 ) ";
                frmProgObj.Progressupdate();
                // miniInternal becomes 0 when null. cboStandard1 is already required, so the
                // filter below always narrows the query to the chosen standard.
                SSQL = "select isnull(miniInternal,0) as miniInternal,stdId from standard where deptid = " + AppGlobel.Cache["DeptId"].ToString();
                if (cboStandard1.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND stdId = " + cboStandard1.SelectedValue;
                }
                dsStdTotalInternal = DbConnectObj.GetDataSet(SSQL);
                frmProgObj.Progressupdate();
                if (dsStdTotalInternal.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsStdTotalInternal.Tables[0].Rows.Count; ++i)
                    {
                        frmProgObj.Progressupdate();
                        // Target rows are limited to the target exam and department and, when a
                        // division is chosen, to that division's students. Rows of every Choice
                        // value are fetched, but the update below writes only Choice = 1 rows.
                        SSQL = " select markEntryId, sid ,subId , maxiMark,obtain from markEntry  where stdid = " + dsStdTotalInternal.Tables[0].Rows[i]["stdid"].ToString() + " and examId =  " + cboAutoExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        if (Cmb_M_Division.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And SId IN (Select Sid From Student Where DivId=" + Cmb_M_Division.SelectedValue + ")";
                        }
                        dsMarkEntry = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(dsMarkEntry))
                        {
                            for (int j = 0; j < dsMarkEntry.Tables[0].Rows.Count; ++j)
                            {
                                frmProgObj.Progressupdate();
                                // Sums maxiMark and obtain over all ticked source exams for the
                                // same student and subject, counting only Choice = 1 rows.
                                SSQL = " select isnull(sum(maxiMark),0) as mTotal ,isnull(sum(obtain),0) as oTotal from markEntry   where sid =  " + dsMarkEntry.Tables[0].Rows[j]["sid"].ToString() + " and subId = " + dsMarkEntry.Tables[0].Rows[j]["subid"].ToString() + " and Choice = 1 and examId in " + sExamList;
                                dsTotal = DbConnectObj.GetDataSet(SSQL);
                                // A source maximum of zero leaves the target row unchanged, since
                                // there is nothing to scale.
                                if (CommonObj.checknullDecimal(dsTotal.Tables[0].Rows[0]["mTotal"].ToString()) > 0)
                                {
                                    frmProgObj.Progressupdate();
                                    Double dbOneHundredMark = CommonObj.checknullDecimal(dsTotal.Tables[0].Rows[0]["mTotal"].ToString());
                                    Double dbObtained = CommonObj.checknullDecimal(dsTotal.Tables[0].Rows[0]["oTotal"].ToString());

                                    Double dbConvertedMark = 0;
                                    if (dbOneHundredMark != 0)
                                    {
                                        if (ModMain.gvarMarkinDecimal == 1)
                                        {
                                            // Scales the obtained total to the target maximum: 45
                                            // obtained out of 60 into a 20-mark exam gives 45 * 20
                                            // / 60 = 15. Adding 0.00001 pushes exact halves past
                                            // Math.Round's default round-half-to-even, so 12.125
                                            // becomes 12.13 rather than 12.12.
                                            dbInternalMark = Math.Round((dbObtained * CommonObj.checknullDecimal(dsMarkEntry.Tables[0].Rows[j]["maxiMark"].ToString())) / dbOneHundredMark + .00001, 2);
                                        }
                                        else
                                        {
                                            // For whole marks, the same ratio is rounded to 0
                                            // places by CommonObj.RoundingNumber. For example, 44
                                            // of 60 into a 20-mark exam is 14.67 before rounding.
                                            dbInternalMark = CommonObj.RoundingNumber((dbObtained * CommonObj.checknullDecimal(dsMarkEntry.Tables[0].Rows[j]["maxiMark"].ToString())) / dbOneHundredMark, 0);
                                        }

                                        // Applies miniInternal as the lowest allowed value: with
                                        // miniInternal 5, a computed 3 is stored as 5, and so is a
                                        // computed 0.
                                        if (dbInternalMark < CommonObj.checknullDecimal(dsStdTotalInternal.Tables[0].Rows[i]["miniInternal"].ToString()))
                                        {
                                            dbConvertedMark = CommonObj.checknullDecimal(dsStdTotalInternal.Tables[0].Rows[i]["miniInternal"].ToString());
                                        }
                                        else
                                        {
                                            dbConvertedMark = dbInternalMark;
                                        }
                                    }
                                    else
                                    {
                                        dbConvertedMark = 0;
                                    }

                                    // Writes the converted value into every Choice = 1 row of this
                                    // student and subject for the target exam, standard and
                                    // department.
                                    SSQL = "Update markEntry set obtain = " + dbConvertedMark + " where stdid = " + dsStdTotalInternal.Tables[0].Rows[i]["stdid"].ToString() + " and sid =  " + dsMarkEntry.Tables[0].Rows[j]["sid"].ToString() + " and subId = " + dsMarkEntry.Tables[0].Rows[j]["subid"].ToString() + " and Choice = 1  and examId =  " + cboAutoExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                    frmProgObj.Progressupdate();
                                }
                            }
                        }
                    }
                }
                // The progress form is closed here on success and in the catch block on failure.
                frmProgObj.Progressupdate();
                frmProgObj.Close();
                MessageBox.Show("Intenal Mark Generated.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                frmProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Creates mark entries only when none exist yet. It refuses if any MarkEntry row matches
        /// the standard, exam and department (and the chosen division), and otherwise reuses the
        /// Regenerate handler, which repeats the checks, tests the exam lock and asks for
        /// confirmation.
        /// </summary>
        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if ((ModMain.gvarChangeYear))
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (this.CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The subject choice is not part of this test, so an existing row for any subject
                // of the exam blocks Generate even when one subject is selected.
                this.SSQL = "select markEntryId from MarkEntry  where stdId = " + CmbStandard.SelectedValue + " and examId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (this.CmbDivision.SelectedIndex > 0)
                {
                    this.SSQL += " And SId IN (Select Sid From Student Where DivId= " + CmbDivision.SelectedValue + ")";
                }
                this.ds = this.DbConnectObj.GetDataSet(this.SSQL);

                if (CommonObj.Checknullds(this.ds))
                {
                    MessageBox.Show("Can Not Generate !!!" + Environment.NewLine + "Already Generated Examwise MarkEntry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Called with a null sender and null arguments; the Regenerate handler reads
                // neither.
                BtnRegenerate_Click(null, null);
                BtnGenerate.Focus();
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Creates missing MarkEntry rows and refreshes existing ones for the selected standard and
        /// exam. It uses the inline loops below, or, when ChkExecuteExamSP is ticked, the
        /// MarkEntryGenerate stored procedure with the same filters.
        /// </summary>
        private void BtnRegenerate_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar frmProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...ReGenerating MarkEntry...In Progress...");
            try
            {
                // Year-change lock: shows a warning, sets the shared event-manager flags and stops
                // before any other check. The other action buttons start with the same block.
                if ((ModMain.gvarChangeYear))
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (this.CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Can Not Generate !! Exam locked. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (DialogResult.No == MessageBox.Show("Sure To Generate Exam Wise Entry !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

                frmProgObj.Show();
                frmProgObj.StartPosition = FormStartPosition.CenterParent;
                frmProgObj.Progressupdate();
                if (!(ChkExecuteExamSP.Checked))
                {


                    DataSet ds2 = new DataSet();
                    DataSet dsMaxi = new DataSet();
                    DataSet dsStudent = new DataSet();
                    frmProgObj.Progressupdate();
                    // Division has one row per division, so without a division filter the
                    // standard's stdId comes back once per division and the loops below run that
                    // many times. The existence test further down turns the repeated passes into
                    // updates instead of duplicate inserts.
                    SSQL = "select stdId from Division where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    if (this.CmbStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and stdId = " + this.CmbStandard.SelectedValue;
                    }
                    if (this.CmbDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " And DivId=" + this.CmbDivision.SelectedValue;
                    }
                    dsStudent = this.DbConnectObj.GetDataSet(this.SSQL);
                    // Nothing is written when no division row matches.
                    if (!CommonObj.Checknullds(dsStudent)) return;

                    for (int i = 0; i < dsStudent.Tables[0].Rows.Count; ++i)
                    {
                        frmProgObj.Progressupdate();
                        // The form field ds now holds this exam's MarkSetting rows for the
                        // standard, optionally for one subject. The inner loops read maxi, subId
                        // and subOrder from it by index j.
                        this.SSQL = "select maxi,subId,subOrder from markSetting  where stdId = " + CommonObj.checknullstring(dsStudent.Tables[0].Rows[i]["stdid"].ToString()) + " and examId = " + this.CmbExam.SelectedValue;
                        if (this.CmbSubject.SelectedIndex > 0)
                        {
                            this.SSQL = this.SSQL + " and subId = " + this.CmbSubject.SelectedValue;
                        }
                        this.ds = this.DbConnectObj.GetDataSet(this.SSQL);
                        frmProgObj.Progressupdate();
                        if (CommonObj.Checknullds(this.ds))
                        {

                            frmProgObj.Progressupdate();
                            for (int j = 0; j < this.ds.Tables[0].Rows.Count; ++j)
                            {
                                frmProgObj.Progressupdate();
                                // subChoice supplies the students taking the subject and their
                                // choice value, narrowed to the chosen division's students when
                                // one is selected.
                                this.SSQL = " Select sid,choice from subChoice  where stdId =" + CommonObj.checknullstring(dsStudent.Tables[0].Rows[i]["stdId"].ToString()) + " and subId = " + CommonObj.checknullstring(this.ds.Tables[0].Rows[j]["subId"].ToString());
                                if (this.CmbDivision.SelectedIndex > 0)
                                {
                                    this.SSQL += " And SId IN (Select Sid From Student Where DivId=" + this.CmbDivision.SelectedValue + ")";
                                }
                                ds2 = this.DbConnectObj.GetDataSet(this.SSQL);
                                if (CommonObj.Checknullds(ds2))
                                {
                                    frmProgObj.Progressupdate();
                                    for (int k = 0; k < ds2.Tables[0].Rows.Count; ++k)
                                    {
                                        frmProgObj.Progressupdate();

                                        // Existence is tested by student, exam and subject only,
                                        // without standard or department.
                                        this.SSQL = " SELECT * FROM MARKENTRY WHERE SID = " + CommonObj.checknullstring(ds2.Tables[0].Rows[k]["sid"].ToString()) + " AND EXAMID = " + CmbExam.SelectedValue + " AND SUBiD = " + CommonObj.checknullstring(this.ds.Tables[0].Rows[j]["subId"].ToString());
                                        DataSet ds5 = this.DbConnectObj.GetDataSet(this.SSQL);
                                        if (ds5.Tables[0].Rows.Count <= 0)
                                        {
                                            frmProgObj.Progressupdate();

                                            // New rows start with present 1 and obtain 0. They
                                            // take MaxiMark and subOrder from MarkSetting and
                                            // choice from subChoice, and record the current user
                                            // and today's date as yyyyMMdd.
                                            this.SSQL = " Insert into MARKENTRY (stdId,examId,subId,present,sid,obtain,MaxiMark,choice,deptId,orgId,subOrder,adduser,adddate) "
                                                    + " Values ( " + CommonObj.checknullstring(dsStudent.Tables[0].Rows[i]["stdid"].ToString()) + "," + CmbExam.SelectedValue + ","
                                                    + CommonObj.checknullstring(this.ds.Tables[0].Rows[j]["subid"].ToString()) + "," + 1 + "," + CommonObj.checknullstring(ds2.Tables[0].Rows[k]["sid"].ToString()) + "," + 0 + "," + CommonObj.checknullstring(ds.Tables[0].Rows[j]["Maxi"].ToString()) + ","
                                                    + CommonObj.checknullstring(ds2.Tables[0].Rows[k]["choice"].ToString()) + "," + AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + CommonObj.checknullstring(ds.Tables[0].Rows[j]["subOrder"].ToString()) + "," + AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + " )";

                                            this.DbConnectObj.GetDataSet(this.SSQL);
                                        }
                                        else
                                        {
                                            frmProgObj.Progressupdate();
                                            // Existing rows get choice, subOrder, maxiMark and the
                                            // edit fields refreshed while entered marks are kept.
                                            // The exception is a choice of "0", which also sets
                                            // obtain to 0: a row with obtain 35 whose subChoice
                                            // choice is now 0 ends with obtain 0.
                                            this.SSQL = " Update MARKENTRY set choice = " + CommonObj.checknullstring(ds2.Tables[0].Rows[k]["Choice"].ToString()) + ", subOrder = " + CommonObj.checknullstring(ds.Tables[0].Rows[j]["subOrder"].ToString()) + ", maxiMark = " + CommonObj.checknullstring(ds.Tables[0].Rows[j]["maxi"].ToString()) + ", Edituser = " + AppGlobel.Cache["UserCode"].ToString() + ", EditDate = " + System.DateTime.Now.ToString("yyyyMMdd");
                                            if (ds2.Tables[0].Rows[k]["Choice"].ToString() == "0")
                                            {
                                                SSQL += ",obtain = 0";
                                            }
                                            this.SSQL += " Where EXAMID = " + CmbExam.SelectedValue + " AND SUBiD = " + CommonObj.checknullstring(this.ds.Tables[0].Rows[j]["subId"].ToString());
                                            this.SSQL += " AND sid =" + CommonObj.checknullstring(ds2.Tables[0].Rows[k]["sid"].ToString());
                                            this.DbConnectObj.GetDataSet(this.SSQL);

                                        }

                                    }
                                }
                            }
                        }
                    }


                }
                else
                {
                    frmProgObj.Progressupdate();

                    // Stored-procedure path: all five parameters are BigInt, and @DivId and
                    // @rSubId carry 0 when no division or subject is selected.
                    List<SqlParameter> _param = new List<SqlParameter>();

                    SqlParameter _item = new SqlParameter() { ParameterName = "@StdId", Value = CmbStandard.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    _param.Add(_item);

                    _item = new SqlParameter() { ParameterName = "@ExamId", Value = CmbExam.SelectedValue, SqlDbType = SqlDbType.BigInt };
                    _param.Add(_item);

                    _item = new SqlParameter() { ParameterName = "@DeptId", Value = AppGlobel.Cache["DeptId"].ToString(), SqlDbType = SqlDbType.BigInt };
                    _param.Add(_item);

                    if (CmbDivision.SelectedIndex > 0)
                    {

                        _item = new SqlParameter() { ParameterName = "@DivId", Value = CmbDivision.SelectedValue, SqlDbType = SqlDbType.BigInt };

                    }
                    else
                    {
                        _item = new SqlParameter() { ParameterName = "@DivId", Value = 0, SqlDbType = SqlDbType.BigInt };
                    }
                    _param.Add(_item);

                    if (CmbSubject.SelectedIndex > 0)
                    {

                        _item = new SqlParameter() { ParameterName = "@rSubId", Value = CmbSubject.SelectedValue, SqlDbType = SqlDbType.BigInt };

                    }
                    else
                    {
                        _item = new SqlParameter() { ParameterName = "@rSubId", Value = 0, SqlDbType = SqlDbType.BigInt };
                    }
                    _param.Add(_item);


                    DataSet ds = new DataSet();
                    frmProgObj.Progressupdate();
                    ds = this.DbConnectObj.GetDatasetFromSp("MarkEntryGenerate", _param);
                    frmProgObj.Progressupdate();


                }
                frmProgObj.Progressupdate();
                frmProgObj.Close();
                MessageBox.Show("Mark Entry Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                frmProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        System.Windows.Forms.CheckBox ChkExecuteExamSP;
        System.Windows.Forms.Button BtnAutoMarkEntry;
        /// <summary>
        /// Fills the selected standard and exam with random obtain values. It uses the same loops
        /// and filters as the inline Regenerate path, but every touched row, new or existing, gets
        /// a fresh random mark. The button is visible only for the SUPERUSER user name, as set in
        /// FillCombo.
        /// </summary>
        private void BtnAutoMarkEntry_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar frmProgObj = new VidyalayaWin.Forms.BasicForm.frmProgressBar("Please Wait...ReGenerating Auto MarkEntry...In Progress");
            try
            {
                if ((ModMain.gvarChangeYear))
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (this.CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Can Not Generate !! Exam locked. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (DialogResult.No == MessageBox.Show("Sure To Generate Auto Mark Entry??" + Environment.NewLine + "Examwise Mark Entry. !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

                DataSet ds2 = new DataSet();
                DataSet dsInt = new DataSet();
                DataSet dsStudent = new DataSet();
                DataSet dsMaxi = new DataSet();

                frmProgObj.Show();
                frmProgObj.StartPosition = FormStartPosition.CenterParent;
                frmProgObj.Progressupdate();

                SSQL = "select stdId from Division where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                // CmbExam was already required above, so this condition holds and the standard
                // filter is always applied.
                if (CmbExam.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and stdId = " + this.CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + "  And DivId=" + this.CmbDivision.SelectedValue;
                }
                dsStudent = this.DbConnectObj.GetDataSet(this.SSQL);
                frmProgObj.Progressupdate();
                // Division yields one row per division, so the subject loops run once for each
                // matching division and later passes overwrite the earlier random marks.
                if (dsStudent.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsStudent.Tables[0].Rows.Count; ++i)
                    {
                        frmProgObj.Progressupdate();
                        // isnull turns a missing maxi, subId, subOrder or MarkinDecimal into 0.
                        // MarkinDecimal is selected, but the random marks are always whole
                        // numbers.
                        this.SSQL = "select isnull(maxi,0) as maxi,isnull(subId,0) as subId,isnull(subOrder,0) as subOrder,isnull(MarkinDecimal,0) as MarkinDecimal from markSetting  where stdId = " + dsStudent.Tables[0].Rows[i]["stdId"].ToString() + " and examId = " + this.CmbExam.SelectedValue;
                        if (this.CmbSubject.SelectedIndex > 0)
                        {
                            this.SSQL = this.SSQL + " and subId = " + this.CmbSubject.SelectedValue;
                        }
                        this.ds = this.DbConnectObj.GetDataSet(this.SSQL);
                        frmProgObj.Progressupdate();
                        if (CommonObj.Checknullds(this.ds))
                        {
                            for (int j = 0; j < this.ds.Tables[0].Rows.Count; ++j)
                            {
                                frmProgObj.Progressupdate();
                                this.SSQL = " Select sid,choice from subChoice  where stdId =" + dsStudent.Tables[0].Rows[i]["stdId"].ToString() + " and subId = " + this.ds.Tables[0].Rows[j]["subId"].ToString();
                                if (this.CmbDivision.SelectedIndex > 0)
                                {
                                    this.SSQL += " And SId IN (Select Sid From Student Where DivId = " + this.CmbDivision.SelectedValue + ")";
                                }
                                ds2 = this.DbConnectObj.GetDataSet(this.SSQL);
                                frmProgObj.Progressupdate();
                                if (ds2.Tables[0].Rows.Count > 0)
                                {
                                    for (int k = 0; k < ds2.Tables[0].Rows.Count; ++k)
                                    {
                                        frmProgObj.Progressupdate();
                                        int testMark = 0;
                                        // Random.Next(maxi) returns a value from 0 to maxi - 1,
                                        // for example 0 to 99 for a 100-mark subject, and returns
                                        // 0 when maxi is 0.
                                        Random testData = new Random();
                                        testMark = testData.Next(Convert.ToInt32(this.ds.Tables[0].Rows[j]["Maxi"].ToString()));
                                        this.SSQL = " SELECT * FROM MARKENTRY WHERE SID = " + ds2.Tables[0].Rows[k]["sid"].ToString() + " AND EXAMID = " + CmbExam.SelectedValue + " AND SUBiD = " + this.ds.Tables[0].Rows[j]["SUBiD"].ToString();
                                        dsInt = this.DbConnectObj.GetDataSet(this.SSQL);
                                        if (!(dsInt.Tables[0].Rows.Count > 0))
                                        {
                                            frmProgObj.Progressupdate();
                                            this.SSQL = " Insert into MARKENTRY (stdId,examId,subId,present,sid,obtain,MaxiMark,choice,deptId,orgId,subOrder,adduser,adddate) "
                                                  + " Values ( " + dsStudent.Tables[0].Rows[i]["stdid"].ToString() + "," + CmbExam.SelectedValue + ","
                                                  + this.ds.Tables[0].Rows[j]["subid"].ToString() + "," + 1 + "," + ds2.Tables[0].Rows[k]["sid"].ToString() + "," + testMark + "," + this.ds.Tables[0].Rows[j]["Maxi"].ToString() + ","
                                                  + ds2.Tables[0].Rows[k]["choice"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + this.ds.Tables[0].Rows[j]["subOrder"].ToString() + "," + AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + " )";

                                            this.DbConnectObj.GetDataSet(this.SSQL);
                                        }
                                        else
                                        {
                                            frmProgObj.Progressupdate();
                                            // Unlike the Regenerate update, this overwrites obtain
                                            // on every existing row and leaves the edit user and
                                            // date unchanged.
                                            this.SSQL = " Update MARKENTRY set choice = " + ds2.Tables[0].Rows[k]["Choice"].ToString() + ", obtain = " + testMark + ", subOrder = " + this.ds.Tables[0].Rows[j]["subOrder"].ToString() + ", maxiMark = " + this.ds.Tables[0].Rows[j]["maxi"].ToString();
                                            this.SSQL += " Where EXAMID = " + CmbExam.SelectedValue + " AND SUBiD = " + this.ds.Tables[0].Rows[j]["subId"].ToString() + " and sid = " + ds2.Tables[0].Rows[k]["sid"].ToString();
                                            this.DbConnectObj.GetDataSet(this.SSQL);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                frmProgObj.Progressupdate();
                frmProgObj.Close();
                MessageBox.Show("Auto Mark Entry Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                frmProgObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Deletes mark entries for the selected standard and exam, optionally for one subject and
        /// one division, after the lock check, a result-reference check and three confirmations.
        /// With a subject but no division it also removes that subject from MarkSetting, as the
        /// note on the form describes; choosing a division keeps MarkSetting intact.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if ((ModMain.gvarChangeYear))
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (this.CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataSet dsResult = new DataSet();
                DataSet ds3 = new DataSet();
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(CmbExam.SelectedValue.ToString()), 1) == true)
                {
                    MessageBox.Show("Can Not Delete !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Blocks deletion while any resultWeightage row for this standard, exam and
                // department has a FINALRESULT row for the standard, or for the chosen division
                // when one is selected.
                this.SSQL = "Select resultId from resultWeightage  where stdId = " + CmbStandard.SelectedValue + " and examId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                dsResult = DbConnectObj.GetDataSet(this.SSQL);
                if (CommonObj.Checknullds(dsResult))
                {
                    for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                    {
                        SSQL = "SELECT RESULTiD FROM FINALRESULT F ,Division D  WHERE F.StdId = D.StdId And  RESULTID = " + dsResult.Tables[0].Rows[i]["RESULTID"].ToString();
                        if (this.CmbStandard.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And D.stdId=" + CmbStandard.SelectedValue;
                        }
                        if (CmbDivision.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " And D.DivId=" + this.CmbDivision.SelectedValue;
                        }
                        ds3 = DbConnectObj.GetDataSet(SSQL);
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Can Not Delete !! Referred in Result Setting !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                // Three Yes/No prompts in a row, each defaulting to No; any No leaves the data
                // untouched.
                if (DialogResult.No == MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

                if (DialogResult.No == MessageBox.Show("Can Not Revert Back!!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

                if (DialogResult.No == MessageBox.Show("All The Data Will be Lost !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    return;

                // Removes MarkEntry rows for the standard, exam and department, narrowed to the
                // chosen subject and to the chosen division's students when these are selected.
                this.SSQL = "Delete from markEntry  where stdid = " + CmbStandard.SelectedValue + " and examId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (this.CmbSubject.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " and subid = " + this.CmbSubject.SelectedValue;
                }
                if (this.CmbDivision.SelectedIndex > 0)
                {
                    this.SSQL = this.SSQL + " And SId IN (Select Sid From Student Where DivId= " + this.CmbDivision.SelectedValue + ")";
                }
                this.DbConnectObj.GetDataSet(this.SSQL);
                if (this.CmbSubject.SelectedIndex > 0 && this.CmbDivision.SelectedIndex <= 0)
                {

                    // The join on Division by stdId limits the delete to standards that have
                    // divisions. Each matching MarkSetting row is removed once, however many
                    // division rows it joins.
                    this.SSQL = "Delete M from markSetting M,Division D  where D.StdId = M.StdId ANd M.stdid = " + CmbStandard.SelectedValue + " and M.examId = " + CmbExam.SelectedValue + " and M.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and M.subId = " + CmbSubject.SelectedValue;
                    if (this.CmbDivision.SelectedIndex > 0)
                    {
                        this.SSQL = this.SSQL + " And D.DivId=" + this.CmbDivision.SelectedValue; ;
                    }
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                else
                {
                    this.SSQL = "Delete from markEntry  where stdid = " + CmbStandard.SelectedValue + " and examId = " + CmbExam.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    if (this.CmbSubject.SelectedIndex > 0)
                    {
                        this.SSQL = this.SSQL + " and subid = " + this.CmbSubject.SelectedValue;
                    }
                    if (this.CmbDivision.SelectedIndex > 0)
                    {
                        this.SSQL = this.SSQL + " And SId IN (Select Sid From Student Where DivId= " + this.CmbDivision.SelectedValue + ")";
                    }
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                if (this.CmbSubject.SelectedIndex > 0 && this.CmbDivision.SelectedIndex <= 0)
                {
                    this.SSQL = "Delete M from markSetting M,Division D  where D.StdId = M.StdId ANd M.stdid = " + CmbStandard.SelectedValue + " and M.examId = " + CmbExam.SelectedValue + " and M.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and M.subId = " + CmbSubject.SelectedValue;
                    if (this.CmbDivision.SelectedIndex > 0)
                    {
                        this.SSQL = this.SSQL + " And SId IN (Select Sid From Student Where DivId= " + this.CmbDivision.SelectedValue + ")";
                    }
                    this.DbConnectObj.GetDataSet(this.SSQL);
                }
                MessageBox.Show("All Records Deleted !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }

        }

        System.Windows.Forms.Button btnSetSubOrder;
        /// <summary>
        /// Copies subject order in two steps: first SUBSETTING order into MarkSetting for the
        /// standard and exam, then MarkSetting order into MarkEntry for the same pair. The first
        /// step must run first so that MarkEntry receives the refreshed values.
        /// </summary>
        private void btnSetSubOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if ((ModMain.gvarChangeYear))
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (this.CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SSQL = " UPDATE MS SET MS.SUBORDER =  S.SUBORDER" +
                    " FROM SUBSETTING S INNER JOIN MARKSETTING MS ON s.subid = MS.subid And MS.stdId = s.stdId And s.StdId=" + CmbStandard.SelectedValue + " AND MS.ExamId=" + CmbExam.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);


                // Joins on exam, standard and subject, so each MarkEntry row takes the order of
                // its own MarkSetting row.
                SSQL = " UPDATE M SET M.SUBORDER = MS.SUBORDER " +
                    " FROM MARKENTRY M INNER JOIN MARKSETTING MS" +
                    " ON MS.EXAMID = m.EXAMID And m.stdId = MS.stdId And m.subid = MS.subid And M.StdId=" + CmbStandard.SelectedValue + " AND Ms.ExamId=" + CmbExam.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);
                MessageBox.Show("Order Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), err, true);
            }

        }

        /// <summary>
        /// Releases the components container when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.Label label7;
        /// <summary>
        /// Builds and lays out the controls and wires the cascade. CmbStandard, CmbExam,
        /// cboStandard1 and cboAutoExam have SelectedIndexChanged handlers, while CmbDivision,
        /// CmbSubject and Cmb_M_Division have none, so changing them only changes the filters the
        /// buttons read. The form has no control box, and its Load and Activated events are hooked
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.CmbSubject = new System.Windows.Forms.ComboBox();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.BtnGenerate = new System.Windows.Forms.Button();
            this.BtnRegenerate = new System.Windows.Forms.Button();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.grbMarkConversion = new System.Windows.Forms.GroupBox();
            this.LstExam = new System.Windows.Forms.CheckedListBox();
            this.CmbAutoGenerate = new System.Windows.Forms.Button();
            this.cboStandard1 = new System.Windows.Forms.ComboBox();
            this.cboAutoExam = new System.Windows.Forms.ComboBox();
            this.Cmb_M_Division = new System.Windows.Forms.ComboBox();
            this.lblFormExam = new System.Windows.Forms.Label();
            this.lblToExam = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BtnAutoMarkEntry = new System.Windows.Forms.Button();
            this.ChkExecuteExamSP = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSetSubOrder = new System.Windows.Forms.Button();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.grbMarkConversion.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(107, 61);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(222, 21);
            this.CmbDivision.TabIndex = 4;
            this.CmbDivision.Tag = "";
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(19, 38);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(83, 18);
            this.StandardLabel.TabIndex = 1;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(19, 65);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(83, 18);
            this.DivisionLabel.TabIndex = 3;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(107, 88);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(222, 21);
            this.CmbExam.TabIndex = 6;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.ExamComboBox_SelectedIndexChanged);
            // 
            // CmbSubject
            // 
            this.CmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSubject.FormattingEnabled = true;
            this.CmbSubject.Location = new System.Drawing.Point(107, 115);
            this.CmbSubject.Name = "CmbSubject";
            this.CmbSubject.Size = new System.Drawing.Size(222, 21);
            this.CmbSubject.TabIndex = 8;
            this.CmbSubject.Tag = "";
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(19, 92);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(83, 18);
            this.ExamLabel.TabIndex = 5;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(19, 119);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(83, 18);
            this.SubjectLabel.TabIndex = 7;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BtnGenerate
            // 
            this.BtnGenerate.Location = new System.Drawing.Point(15, 133);
            this.BtnGenerate.Name = "BtnGenerate";
            this.BtnGenerate.Size = new System.Drawing.Size(93, 43);
            this.BtnGenerate.TabIndex = 1;
            this.BtnGenerate.Tag = "";
            this.BtnGenerate.Text = "Generate ";
            this.BtnGenerate.UseVisualStyleBackColor = true;
            this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
            // 
            // BtnRegenerate
            // 
            this.BtnRegenerate.Location = new System.Drawing.Point(118, 133);
            this.BtnRegenerate.Name = "BtnRegenerate";
            this.BtnRegenerate.Size = new System.Drawing.Size(93, 43);
            this.BtnRegenerate.TabIndex = 2;
            this.BtnRegenerate.Tag = "";
            this.BtnRegenerate.Text = "Regenerate";
            this.BtnRegenerate.UseVisualStyleBackColor = true;
            this.BtnRegenerate.Click += new System.EventHandler(this.BtnRegenerate_Click);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.grbMarkConversion);
            this.HeadingPanel.Controls.Add(this.CmbSubject);
            this.HeadingPanel.Controls.Add(this.CmbExam);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.groupBox2);
            this.HeadingPanel.Location = new System.Drawing.Point(16, 17);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(683, 384);
            this.HeadingPanel.TabIndex = 0;
            // 
            // grbMarkConversion
            // 
            this.grbMarkConversion.Controls.Add(this.LstExam);
            this.grbMarkConversion.Controls.Add(this.CmbAutoGenerate);
            this.grbMarkConversion.Controls.Add(this.cboStandard1);
            this.grbMarkConversion.Controls.Add(this.cboAutoExam);
            this.grbMarkConversion.Controls.Add(this.Cmb_M_Division);
            this.grbMarkConversion.Controls.Add(this.lblFormExam);
            this.grbMarkConversion.Controls.Add(this.lblToExam);
            this.grbMarkConversion.Controls.Add(this.lblDivision);
            this.grbMarkConversion.Controls.Add(this.lblStandard);
            this.grbMarkConversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbMarkConversion.Location = new System.Drawing.Point(368, 11);
            this.grbMarkConversion.Name = "grbMarkConversion";
            this.grbMarkConversion.Size = new System.Drawing.Size(296, 358);
            this.grbMarkConversion.TabIndex = 2;
            this.grbMarkConversion.TabStop = false;
            this.grbMarkConversion.Tag = "";
            this.grbMarkConversion.Text = "Mark Conversion Entry";
            // 
            // LstExam
            // 
            this.LstExam.FormattingEnabled = true;
            this.LstExam.Location = new System.Drawing.Point(94, 111);
            this.LstExam.Name = "LstExam";
            this.LstExam.Size = new System.Drawing.Size(176, 139);
            this.LstExam.TabIndex = 7;
            this.LstExam.Tag = "";
            // 
            // CmbAutoGenerate
            // 
            this.CmbAutoGenerate.Location = new System.Drawing.Point(94, 260);
            this.CmbAutoGenerate.Name = "CmbAutoGenerate";
            this.CmbAutoGenerate.Size = new System.Drawing.Size(176, 30);
            this.CmbAutoGenerate.TabIndex = 8;
            this.CmbAutoGenerate.Tag = "";
            this.CmbAutoGenerate.Text = "Auto Generate";
            this.CmbAutoGenerate.UseVisualStyleBackColor = true;
            this.CmbAutoGenerate.Click += new System.EventHandler(this.CmbAutoGenerate_Click);
            // 
            // cboStandard1
            // 
            this.cboStandard1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard1.FormattingEnabled = true;
            this.cboStandard1.Location = new System.Drawing.Point(94, 24);
            this.cboStandard1.Name = "cboStandard1";
            this.cboStandard1.Size = new System.Drawing.Size(176, 21);
            this.cboStandard1.TabIndex = 1;
            this.cboStandard1.Tag = "";
            this.cboStandard1.SelectedIndexChanged += new System.EventHandler(this.Cmb_M_Standard_SelectedIndexChanged);
            // 
            // cboAutoExam
            // 
            this.cboAutoExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboAutoExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAutoExam.FormattingEnabled = true;
            this.cboAutoExam.Location = new System.Drawing.Point(94, 79);
            this.cboAutoExam.Name = "cboAutoExam";
            this.cboAutoExam.Size = new System.Drawing.Size(176, 21);
            this.cboAutoExam.TabIndex = 5;
            this.cboAutoExam.Tag = "";
            this.cboAutoExam.SelectedIndexChanged += new System.EventHandler(this.cboAutoExam_SelectedIndexChanged);
            // 
            // Cmb_M_Division
            // 
            this.Cmb_M_Division.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Cmb_M_Division.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cmb_M_Division.FormattingEnabled = true;
            this.Cmb_M_Division.Location = new System.Drawing.Point(94, 51);
            this.Cmb_M_Division.Name = "Cmb_M_Division";
            this.Cmb_M_Division.Size = new System.Drawing.Size(176, 21);
            this.Cmb_M_Division.TabIndex = 3;
            this.Cmb_M_Division.Tag = "";
            // 
            // lblFormExam
            // 
            this.lblFormExam.Location = new System.Drawing.Point(6, 112);
            this.lblFormExam.Name = "lblFormExam";
            this.lblFormExam.Size = new System.Drawing.Size(81, 18);
            this.lblFormExam.TabIndex = 6;
            this.lblFormExam.Tag = "";
            this.lblFormExam.Text = "From Exam :";
            this.lblFormExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToExam
            // 
            this.lblToExam.Location = new System.Drawing.Point(6, 82);
            this.lblToExam.Name = "lblToExam";
            this.lblToExam.Size = new System.Drawing.Size(81, 18);
            this.lblToExam.TabIndex = 4;
            this.lblToExam.Tag = "";
            this.lblToExam.Text = "To Exam :";
            this.lblToExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(6, 55);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(81, 18);
            this.lblDivision.TabIndex = 2;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(6, 26);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(81, 18);
            this.lblStandard.TabIndex = 0;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(107, 34);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(222, 21);
            this.CmbStandard.TabIndex = 2;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.BtnAutoMarkEntry);
            this.groupBox2.Controls.Add(this.ChkExecuteExamSP);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnSetSubOrder);
            this.groupBox2.Controls.Add(this.BtnDelete);
            this.groupBox2.Controls.Add(this.BtnGenerate);
            this.groupBox2.Controls.Add(this.BtnRegenerate);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(16, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 357);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(9, 328);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(244, 15);
            this.label7.TabIndex = 0;
            this.label7.Tag = "3";
            this.label7.Text = "then not select division for delete markentry.";
            // 
            // BtnAutoMarkEntry
            // 
            this.BtnAutoMarkEntry.Location = new System.Drawing.Point(15, 219);
            this.BtnAutoMarkEntry.Name = "BtnAutoMarkEntry";
            this.BtnAutoMarkEntry.Size = new System.Drawing.Size(193, 30);
            this.BtnAutoMarkEntry.TabIndex = 5;
            this.BtnAutoMarkEntry.Tag = "3";
            this.BtnAutoMarkEntry.Text = "Auto Mark Entry";
            this.BtnAutoMarkEntry.UseVisualStyleBackColor = true;
            this.BtnAutoMarkEntry.Click += new System.EventHandler(this.BtnAutoMarkEntry_Click);
            // 
            // ChkExecuteExamSP
            // 
            this.ChkExecuteExamSP.AutoSize = true;
            this.ChkExecuteExamSP.Location = new System.Drawing.Point(15, 254);
            this.ChkExecuteExamSP.Name = "ChkExecuteExamSP";
            this.ChkExecuteExamSP.Size = new System.Drawing.Size(124, 19);
            this.ChkExecuteExamSP.TabIndex = 6;
            this.ChkExecuteExamSP.Tag = "3";
            this.ChkExecuteExamSP.Text = "Execute Exam SP";
            this.ChkExecuteExamSP.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(9, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(248, 15);
            this.label6.TabIndex = 8;
            this.label6.Tag = "3";
            this.label6.Text = "Division. if Subject not require in marksetting";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(9, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(265, 15);
            this.label1.TabIndex = 7;
            this.label1.Tag = "3";
            this.label1.Text = "Note : For Delete MarkEntry SubjectWise Select";
            // 
            // btnSetSubOrder
            // 
            this.btnSetSubOrder.Location = new System.Drawing.Point(15, 183);
            this.btnSetSubOrder.Name = "btnSetSubOrder";
            this.btnSetSubOrder.Size = new System.Drawing.Size(193, 30);
            this.btnSetSubOrder.TabIndex = 4;
            this.btnSetSubOrder.Tag = "";
            this.btnSetSubOrder.Text = "Set Sub Order ";
            this.btnSetSubOrder.UseVisualStyleBackColor = true;
            this.btnSetSubOrder.Click += new System.EventHandler(this.btnSetSubOrder_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(220, 133);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(93, 43);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.Tag = "";
            this.BtnDelete.Text = "Delete";
            this.BtnDelete.UseVisualStyleBackColor = true;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // GenerateMarkEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 415);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "GenerateMarkEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.GenerateMarkEntry_Activated);
            this.Load += new System.EventHandler(this.GenerateMarkEntry_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.grbMarkConversion.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
