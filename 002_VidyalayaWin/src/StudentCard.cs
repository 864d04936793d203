/*
 * Read-only student profile viewer. The user enters a GR number, either typed as digits or picked
 * with F3 from the StudentSearch dialog, and a lookup on Student fills the header fields and the
 * hidden id boxes. Each detail button then rebuilds the single DetailGridView with its own columns
 * and queries for that student. The hidden TXTSID (sid), txtstdid and lblNo (both stdId) written
 * by the lookup are the shared state every detail query reads, so a detail button shows the right
 * student only after a successful lookup. Handlers call ResetDataGridView, then an Arrange method
 * that defines columns, then either bind a query result or write cells at fixed positions.
 * Captions switch to the alternate set when the cached LngId is "2", and Activated publishes this
 * form's clsEventManager in AppGlobel.Cache, whose print and exit callbacks export the grid or
 * close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms;
using System.Web.UI.HtmlControls;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class StudentCard : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        #region privateVariablesAndCS


        public string mvarMenuName = string.Empty;
        //Control Variable
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// SSQL holds the text of the query most recently built. Every handler overwrites it before
        /// each GetDataSet call, so it carries no state from one handler to the next; only the last
        /// statement built stays in it.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        
        /// <summary>
        /// Shared result set that each detail handler replaces with its own query result.
        /// btnPresencesDetail_Click, txtGrNo_Leave and txtGrNo_Validated declare a local ds that
        /// hides this field, so their results never land here.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        //Initialize The Class;
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used for the toolbar calls. The active mode itself is kept
        /// in the static MDIMain.mvarActiveFormMode, so the mode set through the class is what this
        /// instance's UpdateToolbarStatus is given.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// One event manager per form instance. Load fills its metadata, and Activated re-inserts
        /// it under the "EventMng" cache key each time the form becomes active.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();

     
        /// <summary>
        /// Set only by EventMng_ExitForm just before Close. txtGrNo_Validated checks it, so the GR
        /// lookup and its message boxes do not run while the form is being closed through that
        /// callback.
        /// </summary>
        private bool blnExit = false;

        // Detail Grid Column Setting

        private const int col_MonthId = 0;
        /// <summary>
        /// Together with col_MonthId, these indexes follow the column order built by
        /// ArrangeDetailGridStudentPresence: month id, sr no, month, working days, present,
        /// percentage. The presence handler writes cells 2 to 5 by literal number, so a change to
        /// that column order must be made in both places.
        /// </summary>
        private const int col_srno = 1;
        private const int col_Month = 2;
        private const int col_workigday = 3;
        private const int col_present = 4;
        private const int COL_Percentage = 5;
    


        /// <summary>
        /// Positions of the activity grid as ArrangeDetailGridStudentActivity adds them:
        /// ActivityId, DateNew, cDesc, Details, REMARK.
        /// </summary>
        private const int COL_SID = 0;
        private const int COL_DATE = 1;
        private const int col_SActivity = 2;
        private const int col_detail = 3;
        private const int COL_Remark = 4;
     

        /// <summary>
        /// Positions of the fee grid in the order ArrangeDetailGridStudentFeesExemption adds its
        /// columns. btnFeeDetail_Click writes cells 0, 1, 3, 4, 5, 6 and 7 by literal number and
        /// the check box by name, so reordering columns there also means changing those literals.
        /// </summary>
        private const int col_FEECHOICEID = 0;
        private const int col_feeName = 1;
        private const int col_feechoice = 2;
        private const int COL_total = 3;
        private const int col_exemption = 4;
        private const int col_Paid = 5;
        private const int col_PaidDetail = 6;
        private const int col_Remain = 7;


        /// <summary>
        /// Seven fixed exam columns, matching ArrangeDetailGridStudentExam. Subject columns start
        /// right after COL_EXAMID at index 7, and btnExamDeatail_Click relies on that by starting
        /// its subject loop at 7 and reading the exam id from cell 6.
        /// </summary>
        private const int COL_MARKENTRY_ID = 0;
        private const int COL_MODIFYDELETE = 1;
        private const int COL_StuID = 2;
        private const int COL_MAX = 3;
        private const int COL_SUBJECTCHOICE = 4;
        private const int COL_NAME = 5;
        private const int COL_EXAMID = 6;


        private const int COL_SSID = 0;


        /// <summary>
        /// Positions of the library grid: issue id, book id, reader code and reader id (all
        /// hidden), then book code, name and the three dates, as
        /// ArrangeDetailGridStudentLibraryDetail adds them.
        /// </summary>
        private const int COL_ISSUEID = 0;
        private const int COL_BOOKID = 1;
        private const int COL_READERCODE = 2;
        private const int COL_READERID = 3;
        private const int COL_BOOKCODE = 4;
        private const int COL_BOOKNAME = 5;
        private const int COL_ISSUEDATE = 6;
        private const int COL_ISSUEUPTO = 7;
        private const int COL_RETURNDATE = 8;


        /// <summary>
        /// The result grid keeps SubId at 0 and Subject at 1. btnResultDetail_Click adds one column
        /// per result definition from index 2 onward.
        /// </summary>
        private const int COL_SUBID = 0;
        private const int col_Subject = 1;

        /// <summary>
        /// Positional names for SMS history fields. ArrangeDetailGridSMS adds ID, srno, Date,
        /// SMSType, Message, Status and MobileNo in that order, and the shown code addresses those
        /// columns by name.
        /// </summary>
        private const int col_SmsHistoryID = 0;
        private const int col_SmsDate = 1;
        private const int col_SmsType = 2;
        private const int col_Message = 3;
        private const int COL_status = 4;
        private const int col_MobileNo = 5;

        #endregion privateVariablesAndCS

        #region Form Event
     

        /// <summary>
        /// Only builds the controls. No data is loaded until a GR number is looked up.
        /// </summary>
        public StudentCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form gains focus, not just once. Layout, toolbar mode and the cached
        /// event manager are therefore reapplied whenever the user returns from another child
        /// window.
        /// </summary>
        private void StudentCard_Activated(object sender, EventArgs e)
        {
            try
            {
                // CenterMainFrame is called first. The assignments after it set the panels' final
                // width and position explicitly, so they decide the geometry whatever the call did
                // to HeadingPanel.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Worked example: with a form Width of 900, HeadingPanel becomes 870 wide at left
                // 15 and top 30. DetailPanel then starts at 30 + 177 = 207 with the same width,
                // and its height is Height − 177 − 90, which gives 253 for a form 520 high.
                HeadingPanel.Width = this.Width - 30;
                HeadingPanel.Left = 15;
                HeadingPanel.Top = 30;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load switched KeyPreview off, and Activated runs after Load, so it is on
                // whenever the form is active. The form then sees key events before the focused
                // control does.
                this.KeyPreview = true;

                // Moves the shared form mode from the blank mode set in Load to edit mode. Only
                // the AddSave, Print and EditRevert buttons are named for enabling.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // Inserting on every activation means the "EventMng" key holds the manager of
                // whichever form was activated most recently.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {                
                // Layout errors are logged with the last ErrorLog argument false, while the button
                // handlers pass true.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs once, before the first Activated. It starts the form in blank mode, stores the
        /// event-manager metadata, locks editing through CommonObj.UpdateFormEditLock, applies the
        /// colour scheme and then the language captions.
        /// </summary>
        private void StudentCard_Load(object sender, EventArgs e)
        {
            try
            {               
                EventMng.mvarMenuName = "mnuStudent_Card";

                // Blank mode at load; Activated later switches the same static mode to edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // A fresh form has no unsaved changes. IsPrintEnable is set through the class
                // name, so it is static and this value is shared by every user of clsEventManager,
                // not just this form.
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                // Set Databind Information
                EventMng.DataControls.FirstControlName = "txtGrNo";
                // Names only: the first control (txtGrNo), the search grid name, the main table
                // Student with its row id field Sid, and the panels to treat as main and find
                // frames. They are stored on this form's manager for whoever reads them.
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "Student";
                EventMng.DataControls.TableRowIDField = "Sid";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                CommonObj.UpdateFormEditLock(this, true);

                // Off during load; Activated turns it back on.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // Runs last, so the alternate captions overwrite the texts set by
                // InitializeComponent after the colour scheme has been applied.
                SetLabelCaption();                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }



        /// <summary>
        /// Changes captions only when the cached LngId reads "2"; otherwise the English captions
        /// from InitializeComponent stay. Any exception, such as a missing LngId entry that gives
        /// null and fails on ToString, is swallowed, leaving whatever captions were already set.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                // All labels and buttons are renamed together inside this one branch, so there is
                // no partial state unless an assignment itself throws.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    
                    lblDivision.Text = "Õ½ô";

                    // student card Header
                    lblGrNo.Text = "‘.áâÓ.Ìï.";
                    lblName.Text = "ÌâÑ";
                    lblRNo.Text = "Úâ.Ìï.";

                    btnGrDetail.Text = "‘.áâÓ ãÕ½È";
                    btnOtherDetail.Text = "ánÒãÕ½È";
                    btnHelthDetail.Text = "»çÃïÏ-sÕâsÉ ãÕ½È";
                    btnExtraActivity.Text = "ÍýÕöãÈ ãÕ½È";
                    btnLibraryDetail.Text = "ÍçsÈ»âÔÒ ãÕ½È";
                    btnPresencesDetail.Text = "ÚâÁÓä ãÕ½È";
                    btnFeeDetail.Text = "Îä ãÕ½È";
                    btnExamDeatail.Text = "ÍÓäÜâ ãÕ½È";
                    btnResultDetail.Text = "ÍãÓÇâÑ ãÕ½È";
                    btnPhoto.Text = "»ënÖÔ";
                    btnSMSDetail.Text = "áëÖ.áëÑ.áëÖ";
                    btnPresenceFolloup.Text = "½ëÓÚâÁÓä ãÕ½È";
                }
            }
            catch
            {
            }

        }

        #endregion Form Event

        #region methodandfunctionHere

       
        /// <summary>
        /// Every detail button calls this first so that no columns, pending edit or data source
        /// from the previous view survive into the next one. CancelEdit drops any open cell edit
        /// before its column is removed. Clearing DataSource leaves the grid unbound, which
        /// DataGridView requires before RowCount can be set or Rows.Add called, as the hand-filled
        /// views do.
        /// </summary>
        private void ResetDataGridView()
        {

            DetailGridView.CancelEdit();
            DetailGridView.Columns.Clear();
            // Fill is restored because ArrangeDetailGridStudentExam switches the grid to AllCells
            // sizing.
            DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DetailGridView.DataSource = null;
             

        }
       
#endregion methodandfunctionHere

        #region EventHere
        #region EventButtonHere

        /// <summary>
        /// Shows the admission (GR) record as two caption/value pairs per row: columns 0 and 2 hold
        /// captions, columns 1 and 3 hold the values. It reads txtstdid, TXTSID and txtGrNo, so it
        /// depends on the header lookup having filled them for the same student.
        /// </summary>
        private void btnGrDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();
                // The row must match the sid, the standard (through Division), the GR number and
                // the department together. Standard, Division and the admission standard (alias
                // AdmStandard) are inner joins, so a student whose admission standard has no
                // Standard row returns nothing; the other lookups are left joins that yield nulls.
                // The full name is built by the ModMain.gVarFullNameFormatString expression and
                // aliased fullName.
                SSQL = " Select Student.sId, Student.rollNo ,Student.Grno,Student.stdId,Standard.stdId,Standard.stdName, division.divName," + ModMain.gVarFullNameFormatString + " as fullName, Student.sexId,mstsex.Id,mstSex.cDesc as sex,Student.religionId,mstReligion.Id,mstReligion.cDesc as religIon, " +
" Student.caste,Student.subcaste,Student.birthPlace,Student.birthTaluka,Student.birthDist, " +
" Student.catagoryId,mstCatagory.cDesc as scatagory,Student.birthdate ,Student.birthDateWord,Student.previousSchool,Student.UID,Student.oldLcstd,Student.oldLeavingDate ,Student.oldGrno,Student.oldLcNo,Student.oldLcDate, " +
" Student.AdmissionDate,Student.AdmissionYear,Student.AdmissionStandard, " +
" Student.currentStandardAdmissionDate,Student.CurrentYear, " +
" Student.BusRoot,StudentOtherDetails.ADHARCARDNO, " +
" MstTransport.cDesc AS ModeOfTransport " +
",MstBloodGroup.cDesc as BloodGroup,"+
"Student.INACTIVEREASON,Student.ReasonOfLeave,Student.Progress,Student.Conduct,Student.attandance,Student.attandanceOutOf,Student.LcNo,Student.LcDate,Student.lcRemark,"+
"Student.dateofleaving,Student.LeftYear,Student.LeftStandard,admStandard.stdName as adstdName ,Student.pickuppoint from Student " +
" LEFT JOIN mstReligion ON mstReligion.Id=Student.religionId  INNER JOIN Standard ON Standard.StdId=Student.StdId " +
" INNER JOIN DIVISION ON DIVISION.DIVID=Student.DivId " +
" LEFT JOIN MSTSEX ON MSTSEX.ID=Student.SexId " +
" LEFT join MstTransport MstTransport on MstTransport.Id=Student.ModeOfTransport " +
" LEFT JOIN mstCatagory ON mstCatagory.Id=Student.catagoryId " +
" LEFT JOIN MstBloodGroup ON MstBloodGroup.Id=Student.bloodgroupId " +
" INNER JOIN Standard AdmStandard ON AdmStandard.StdId=Student.AdmissionStandard " +
" LEFT JOIN StudentOtherDetails ON StudentOtherDetails.Sid=Student.Sid " +
" where  Division.stdid = " + txtstdid.Text + " and Student.sId = " + TXTSID.Text + " and Student.Grno = '" + txtGrNo.Text.Replace("'", "''") + "' and Student.deptId = " + AppGlobel.Cache["DeptId"] ;
                ds = DbConnectObj.GetDataSet(SSQL);

                // Sixteen rows cover the sixteen left-hand captions. The right-hand pair only uses
                // rows 0 to 14, so row 15 stays empty on the right.
                DetailGridView.ColumnCount = 4;
                DetailGridView.RowCount = 16;
                DetailGridView.ColumnHeadersVisible = true;
                // Both pairs get the same header text in either language, so the view reads as two
                // identical caption/value halves side by side.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Columns[0].HeaderText = "ãÕËâÉäô Ìä ‘.áâÓ ãÕ½È";
                    DetailGridView.Columns[1].HeaderText = "ãÕ½È";
                    DetailGridView.Columns[2].HeaderText = "ãÕËâÉäô Ìä ‘.áâÓ ãÕ½È";
                    DetailGridView.Columns[3].HeaderText = "ãÕ½È";
                }
                else
                {
                    DetailGridView.Columns[0].HeaderText = "Student Gr Detail";
                    DetailGridView.Columns[1].HeaderText = "Description";
                    DetailGridView.Columns[2].HeaderText = "Student Gr Detail";
                    DetailGridView.Columns[3].HeaderText = "Description";
                }
                // Sorting is turned off because each value must stay on the row beside its
                // caption; sorting one column would separate them.
                foreach (DataGridViewColumn SelectedCol in DetailGridView.Columns)
                {
                    SelectedCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Alternate-language captions at the same fixed row positions as the English
                // branch below, so the value assignments further down serve both languages.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[0].Cells[0].Value = "‘.áâÓ Ìï";
                    DetailGridView.Rows[1].Cells[0].Value = "ãÕËâÉäô Ìç ÌâÑ";
                    DetailGridView.Rows[2].Cells[0].Value = "’ãÈ";
                    DetailGridView.Rows[3].Cells[0].Value = "ËÑô";
                    DetailGridView.Rows[4].Cells[0].Value = "ÞâãÈ";
                    DetailGridView.Rows[5].Cells[0].Value = "ÍëÃâ ÞâãÈ";
                    DetailGridView.Rows[6].Cells[0].Value = "ÁnÑ ÈâÓä¼";
                    DetailGridView.Rows[7].Cells[0].Value = "ÁnÑ sÉÛ";
                    DetailGridView.Rows[8].Cells[0].Value = "ÁnÑ ÈâÔç»í";
                    DetailGridView.Rows[9].Cells[0].Value = "ÁnÑ ‘lÔí";
                    DetailGridView.Rows[10].Cells[0].Value = "ÁnÑ ÈâÓä¼ ×bÊí Ñâï";
                    DetailGridView.Rows[11].Cells[0].Value = "»ëÃë½Óä";
                    DetailGridView.Rows[12].Cells[0].Value = "ÏÖ #Ã";
                    DetailGridView.Rows[13].Cells[0].Value = "Íä»áÍ ÍíånÃ";
                    DetailGridView.Rows[14].Cells[0].Value = "Ã÷ânÖÍíÃô ÑíÅ";
                    DetailGridView.Rows[15].Cells[0].Value = "áâËâÓ»âÅô Ìï.";

                    DetailGridView.Rows[0].Cells[2].Value = "¥ç.áâå.Åä.";
                    DetailGridView.Rows[1].Cells[2].Value = "ÍýÕë×. ÈâÓä¼ / ÕØô / ËíÓÇ";
                    DetailGridView.Rows[2].Cells[2].Value = "¿âÔç. ÈâÓä¼ / ÕØô / ËíÓÇ";
                    DetailGridView.Rows[3].Cells[2].Value = "ÀíÅÒâ. ÈâÓä¼ / ÕØô / ËíÓÇ";
                    DetailGridView.Rows[4].Cells[2].Value = "»Ñä »Òâô »âÓÇ";
                    DetailGridView.Rows[5].Cells[2].Value = "ÀíÅÒâ »âÓÇ";
                    DetailGridView.Rows[6].Cells[2].Value = "áBÒâÖ";
                    DetailGridView.Rows[7].Cells[2].Value = "ÕÈôÇç»";
                    DetailGridView.Rows[8].Cells[2].Value = "ÚâÁÓä /  ÑâïÉä";
                    DetailGridView.Rows[9].Cells[2].Value = "áëÔ.Öä Ìï.";
                    DetailGridView.Rows[10].Cells[2].Value = "áëÔ.Öä ÈâÓä¼";
                    DetailGridView.Rows[11].Cells[2].Value = "áëÔ.Öä ÌíïË";
                    DetailGridView.Rows[12].Cells[2].Value = "×âÛâ »ëÃë½Óä";
                    DetailGridView.Rows[13].Cells[2].Value = "ÔíÚä ½çöÍ";
                    DetailGridView.Rows[14].Cells[2].Value = "ÀëlÔä ×âÛâ";

                }
                else
                {
                    // These row indexes are the contract for the value assignments below: the
                    // caption in row n of column 0 gets its value in row n of column 1, and column
                    // 2 pairs with column 3 the same way.
                    DetailGridView.Rows[0].Cells[0].Value = "Gr No.";
                    DetailGridView.Rows[1].Cells[0].Value = "Student Name";
                    DetailGridView.Rows[2].Cells[0].Value = "Sex";
                    DetailGridView.Rows[3].Cells[0].Value = "Religion";
                    DetailGridView.Rows[4].Cells[0].Value = "Caste";
                    DetailGridView.Rows[5].Cells[0].Value = "SubCaste";
                    DetailGridView.Rows[6].Cells[0].Value = "Birth DATE";
                    DetailGridView.Rows[7].Cells[0].Value = "Birth Place";
                    DetailGridView.Rows[8].Cells[0].Value = "Birth Taluka";
                    DetailGridView.Rows[9].Cells[0].Value = "Birth Dist";
                    DetailGridView.Rows[10].Cells[0].Value = "B.D Word";
                    DetailGridView.Rows[11].Cells[0].Value = "Catagory";
               
                   
                    DetailGridView.Rows[12].Cells[0].Value = "Bus Root";
                    DetailGridView.Rows[13].Cells[0].Value = "PickUp Point";
                    DetailGridView.Rows[14].Cells[0].Value = "Transport Mode";
                    DetailGridView.Rows[15].Cells[0].Value = "AdharCardNo";


                    DetailGridView.Rows[0].Cells[2].Value = "UID";
                    DetailGridView.Rows[1].Cells[2].Value = "Admission. Date / Year / Standard";
                    DetailGridView.Rows[2].Cells[2].Value = "Current. Date / Year / Standard";
                    DetailGridView.Rows[3].Cells[2].Value = "Left. Date / Year / Standard";
                    DetailGridView.Rows[4].Cells[2].Value = "Inactive Reason";
                    DetailGridView.Rows[5].Cells[2].Value = "Left Reason";
                    DetailGridView.Rows[6].Cells[2].Value = "Progress";
                    DetailGridView.Rows[7].Cells[2].Value = "Conduct";
                    DetailGridView.Rows[8].Cells[2].Value = "Presence/Out of";
                    DetailGridView.Rows[9].Cells[2].Value = "Lc No.";
                    DetailGridView.Rows[10].Cells[2].Value = "Lc Date";
                    DetailGridView.Rows[11].Cells[2].Value = "Lc Remark";
                    DetailGridView.Rows[12].Cells[2].Value = "School Category";
                    DetailGridView.Rows[13].Cells[2].Value = "Blood Group";
                    DetailGridView.Rows[14].Cells[2].Value = "Prev School";
          
                }

                // Runs after the captions and before the values. The values are then written by
                // the same fixed row positions, so whatever ArrangeDatagrid changes, it does not
                // move rows.
                CommonObj.ArrangeDatagrid(DetailGridView);

                // Every value comes from the first result row. If the filter matched nothing,
                // Rows[0] throws, the catch logs it, and the grid keeps its captions with empty
                // values.
                DetailGridView.Rows[0].Cells[1].Value = ds.Tables[0].Rows[0]["grno"].ToString();
                DetailGridView.Rows[1].Cells[1].Value = ds.Tables[0].Rows[0]["fullName"].ToString();
                DetailGridView.Rows[2].Cells[1].Value = ds.Tables[0].Rows[0]["sex"].ToString();
                DetailGridView.Rows[3].Cells[1].Value = ds.Tables[0].Rows[0]["religIon"].ToString();
                DetailGridView.Rows[4].Cells[1].Value = ds.Tables[0].Rows[0]["caste"].ToString();
                DetailGridView.Rows[5].Cells[1].Value = ds.Tables[0].Rows[0]["subCaste"].ToString();
                // birthdate is stored as a number and turned into display text by
                // VbFunction.NumberToDate. A null or non-numeric value makes long.Parse throw,
                // which stops filling at this row and leaves every later value blank.
                DetailGridView.Rows[6].Cells[1].Value = VbFunction.NumberToDate( long.Parse( ds.Tables[0].Rows[0]["birthdate"].ToString()));
                DetailGridView.Rows[7].Cells[1].Value = ds.Tables[0].Rows[0]["birthPlace"].ToString();
                DetailGridView.Rows[8].Cells[1].Value = ds.Tables[0].Rows[0]["birthTaluka"].ToString();
                DetailGridView.Rows[9].Cells[1].Value = ds.Tables[0].Rows[0]["birthDist"].ToString();
                DetailGridView.Rows[10].Cells[1].Value = ds.Tables[0].Rows[0]["birthdateWord"].ToString();
                DetailGridView.Rows[11].Cells[1].Value = ds.Tables[0].Rows[0]["scatagory"].ToString();
                DetailGridView.Rows[12].Cells[1].Value = ds.Tables[0].Rows[0]["BusRoot"].ToString();
                DetailGridView.Rows[13].Cells[1].Value = ds.Tables[0].Rows[0]["PickUpPoint"].ToString();
                DetailGridView.Rows[14].Cells[1].Value = ds.Tables[0].Rows[0]["ModeOfTransport"].ToString();
                DetailGridView.Rows[15].Cells[1].Value = ds.Tables[0].Rows[0]["ADHARCARDNO"].ToString();

               
                DetailGridView.Rows[0].Cells[3].Value = ds.Tables[0].Rows[0]["UID"].ToString();
                // Combined cell: admission date, admission year and admission standard name joined
                // by " - ". The standard name comes from the AdmStandard alias as adstdName, not
                // from the current standard.
                DetailGridView.Rows[1].Cells[3].Value = VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["AdmissionDate"].ToString()))  + " - " +  ds.Tables[0].Rows[0]["AdmissionYear"].ToString()  + " - " +  ds.Tables[0].Rows[0]["adstdName"].ToString();
                // Same pattern for the current standard: the date the student entered it, the
                // current year, and stdName from the inner-joined Standard.
                DetailGridView.Rows[2].Cells[3].Value = VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["currentStandardAdmissionDate"].ToString())) + " - " +  ds.Tables[0].Rows[0]["CurrentYear"].ToString() + " - " + ds.Tables[0].Rows[0]["stdName"].ToString();


                string ssQL;
                ssQL = "";
                DataSet dS1;
                // The leaving standard is read in its own query by id, not joined, so a student
                // whose LeftStandard has no Standard row still comes back from the main query
                // above.
                ssQL = " select stdName from standard where stdId = " + ds.Tables[0].Rows[0]["LeftStandard"].ToString();
                dS1 = new DataSet();
                dS1 = DbConnectObj.GetDataSet(ssQL);
                // Row 3 on the right, the leaving date, year and standard, is written only when
                // this second lookup returned a table that CommonObj.Checknullds accepts;
                // otherwise it stays blank.
                if (dS1.Tables.Count > 0)
                {
                    if (CommonObj.Checknullds(dS1))
                    DetailGridView.Rows[3].Cells[3].Value = VbFunction.NumberToDate(long.Parse( ds.Tables[0].Rows[0]["dateofleaving"].ToString()))  + " - " +  ds.Tables[0].Rows[0]["LeftYear"].ToString() + " - " + dS1.Tables[0].Rows[0]["stdName"].ToString();
                }
                
             
                // From here on the right-hand values are plain copies, except the presence pair
                // and the LC date below.
                DetailGridView.Rows[4].Cells[3].Value = ds.Tables[0].Rows[0]["INACTIVEREASON"].ToString();
                DetailGridView.Rows[5].Cells[3].Value = ds.Tables[0].Rows[0]["ReasonOfLeave"].ToString();

                DetailGridView.Rows[6].Cells[3].Value = ds.Tables[0].Rows[0]["Progress"].ToString();

                DetailGridView.Rows[7].Cells[3].Value = ds.Tables[0].Rows[0]["Conduct"].ToString();

                // Presence is shown as "attendance / out of", for example "180 / 200". A null
                // field gives an empty side, such as " / 200".
                DetailGridView.Rows[8].Cells[3].Value = ds.Tables[0].Rows[0]["attandance"].ToString() + " / " + ds.Tables[0].Rows[0]["attandanceOutOf"].ToString();
                DetailGridView.Rows[9].Cells[3].Value = ds.Tables[0].Rows[0]["LcNo"].ToString();
                // Parsed like the birth date. A null LcDate throws, leaving the remark, blood
                // group and previous school rows below unset.
                DetailGridView.Rows[10].Cells[3].Value = VbFunction.NumberToDate(long.Parse( ds.Tables[0].Rows[0]["LcDate"].ToString() ));
                DetailGridView.Rows[11].Cells[3].Value = ds.Tables[0].Rows[0]["lcRemark"].ToString();
                // School Category has a caption but is always written as an empty value.
                DetailGridView.Rows[12].Cells[3].Value = string.Empty;
                DetailGridView.Rows[13].Cells[3].Value = ds.Tables[0].Rows[0]["BloodGRoup"].ToString();
                DetailGridView.Rows[14].Cells[3].Value = ds.Tables[0].Rows[0]["previousSchool"].ToString();

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Address, family and contact fields in the same four-column caption/value layout as
        /// btnGrDetail_Click. The standard filter uses lblNo, which the lookup fills with the same
        /// stdId it puts in txtstdid.
        /// </summary>
        private void btnOtherDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();               
                // Occupation, qualification and relation are selected as stored ids with no lookup
                // join, so the grid shows the ids as they are. The CASE turns hostel = 1 into
                // 'Yes' and any other value, null included, into 'No'.
                SSQL = " Select Student.sId,Student.Grno,Student.stdId,Division.divId,"+
" Student.address1,Student.address2,Student.Area,Student.city,Student.pincode,Student.Dist,Student.phone, "+
    " Student.fatherName,Student.fatherAge,Student.MotherName,Student.motherAge,Student.relationName,Student.relationAge,  "+
" Student.officeAddress1,Student.officeAddress2,Student.OfficeArea,Student.officeCity,Student.officeDist,Student.officepincode,Student.officePhone, "+
" Student.fatherOccupationId,Student.fatherQualificationId,Student.motherOccupationId,Student.motherQualificationId,Student.relationOccupationId,Student.relationQualificationId,Student.MobileNo,  "+
" Student.StudentEmail,case when Student.hostel =1 then 'Yes' else 'No' end as Hostel,Student.hostelName,Student.hostelRoomno,Student.Income,Student.relationId"+
" from Student,Division  " +
"    where Student.divId = Division.divId  " +
" and Student.stdid =" + lblNo.Text + " and Student.sId = " + TXTSID.Text + " and Student.Grno = '" + txtGrNo.Text.Replace("'", "''") + "' and Student.deptId = " + AppGlobel.Cache["DeptId"] ;
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = null;
                DetailGridView.ColumnCount = 4;
                // Twelve rows are created, but captions and values use only rows 0 to 10, so the
                // last row stays blank.
                DetailGridView.RowCount =12;

                DetailGridView.ColumnHeadersVisible = true;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Columns[0].HeaderText = "ãÕËâÉäô Ìä ‘.áâÓ ãÕ½È";
                    DetailGridView.Columns[1].HeaderText = "ãÕ½È";
                    DetailGridView.Columns[2].HeaderText = "ãÕËâÉäô Ìä ‘.áâÓ ãÕ½È";
                    DetailGridView.Columns[3].HeaderText = "ãÕ½È";
                }
                else
                {
                    DetailGridView.Columns[0].HeaderText = "Student Gr Detail";
                    DetailGridView.Columns[1].HeaderText = "Description";
                    DetailGridView.Columns[2].HeaderText = "Student Gr Detail";
                    DetailGridView.Columns[3].HeaderText = "Description";
                }
                // Sorting is disabled here for the same reason as in the GR view: each caption
                // must stay beside its value.
                foreach (DataGridViewColumn SelectedCol in DetailGridView.Columns)
                {
                    SelectedCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[0].Cells[0].Value = "ÖïÍ»ô Ìç ÖÓÌâÑç";
                    DetailGridView.Rows[1].Cells[0].Value = "áëãÓÒâ / ×ÚëÓ";
                    DetailGridView.Rows[2].Cells[0].Value = "‘lÔí";
                    DetailGridView.Rows[3].Cells[0].Value = "ÍäÌ »íÅ";
                    DetailGridView.Rows[4].Cells[0].Value = "ÎíÌ";
                    DetailGridView.Rows[5].Cells[0].Value = "ãÍÈâÌç ÌâÑ / éïÑÓ";
                    DetailGridView.Rows[6].Cells[0].Value = "ÑâÈâ Ìç ÌâÑ / éïÑÓ";
                    DetailGridView.Rows[7].Cells[0].Value = "ÕâÔä Ìç ÌâÑ / éïÑÓ";
                    DetailGridView.Rows[8].Cells[0].Value = "ÑíÏâåÔ Ìï.";
                    DetailGridView.Rows[9].Cells[0].Value = "ÚísÃëÔ";
                    DetailGridView.Rows[10].Cells[0].Value = "#Ñ Ìï.";



                    DetailGridView.Rows[0].Cells[2].Value = "áíãÎÖ / »âÒÑä ÖÓÌâÑç";
                    DetailGridView.Rows[1].Cells[2].Value = "áëãÓÒâ / ×ÚëÓ";
                    DetailGridView.Rows[2].Cells[2].Value = "‘lÔí";
                    DetailGridView.Rows[3].Cells[2].Value = "ÍäÌ »íÅ";
                    DetailGridView.Rows[4].Cells[2].Value = "ÎíÌ";
                    DetailGridView.Rows[5].Cells[2].Value = "vÒÕÖâÒ / ÔâÒ»âÈ";
                    DetailGridView.Rows[6].Cells[2].Value = "vÒÕÖâÒ / ÔâÒ»âÈ";
                    DetailGridView.Rows[7].Cells[2].Value = "vÒÕÖâÒ / ÔâÒ»âÈ / ÓäÔë×Ì";
                    DetailGridView.Rows[8].Cells[2].Value = "åÑëÔ";
                    DetailGridView.Rows[9].Cells[2].Value = "ÚísÃëÔ ÌâÑ";
                    DetailGridView.Rows[10].Cells[2].Value = "áâÕ»";
                }
                else
                {
                    DetailGridView.Rows[0].Cells[0].Value = "Present Address";
                    DetailGridView.Rows[1].Cells[0].Value = "Area / City";
                    DetailGridView.Rows[2].Cells[0].Value = "District";
                    DetailGridView.Rows[3].Cells[0].Value = "Pincode";
                    DetailGridView.Rows[4].Cells[0].Value = "Phone";
                    DetailGridView.Rows[5].Cells[0].Value = "Father Name / Age";
                    DetailGridView.Rows[6].Cells[0].Value = "Mother Name / Age";
                    DetailGridView.Rows[7].Cells[0].Value = "Relative Name / Age";
                    DetailGridView.Rows[8].Cells[0].Value = "MobileNo";
                    DetailGridView.Rows[9].Cells[0].Value = "Hostel";
                    DetailGridView.Rows[10].Cells[0].Value = "Room No.";



                    DetailGridView.Rows[0].Cells[2].Value = "Office / Permanent Address";
                    DetailGridView.Rows[1].Cells[2].Value = "Area / City";
                    DetailGridView.Rows[2].Cells[2].Value = "District";
                    DetailGridView.Rows[3].Cells[2].Value = "Pincode";
                    DetailGridView.Rows[4].Cells[2].Value = "Phone";
                    DetailGridView.Rows[5].Cells[2].Value = "Occupation / Qualification";
                    DetailGridView.Rows[6].Cells[2].Value = "Occupation / Qualification";
                    DetailGridView.Rows[7].Cells[2].Value = "Occupation / Qualification / Relation";
                    DetailGridView.Rows[8].Cells[2].Value = "Email";
                    DetailGridView.Rows[9].Cells[2].Value = "Hostel Name";
                    DetailGridView.Rows[10].Cells[2].Value = "Income";
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
               

                // The two address lines are joined with " , ", so an empty second line still
                // leaves the separator, for example "12 Main Road , ".
                DetailGridView.Rows[0].Cells[1].Value =  ds.Tables[0].Rows[0]["address1"].ToString() + " , " + ds.Tables[0].Rows[0]["address2"].ToString();
                DetailGridView.Rows[1].Cells[1].Value =  ds.Tables[0].Rows[0]["Area"].ToString() + " / " + ds.Tables[0].Rows[0]["city"].ToString();

                DetailGridView.Rows[2].Cells[1].Value =  ds.Tables[0].Rows[0]["Dist"].ToString();
                DetailGridView.Rows[3].Cells[1].Value =  ds.Tables[0].Rows[0]["pincode"].ToString();
                DetailGridView.Rows[4].Cells[1].Value =  ds.Tables[0].Rows[0]["phone"].ToString();
                // Name and age pairs joined by " / ", for example "name / 45". A null age leaves a
                // trailing "/ ".
                DetailGridView.Rows[5].Cells[1].Value =  ds.Tables[0].Rows[0]["fatherName"].ToString() + " / " + ds.Tables[0].Rows[0]["fatherAge"].ToString();
                DetailGridView.Rows[6].Cells[1].Value = ds.Tables[0].Rows[0]["MotherName"].ToString() + " / " + ds.Tables[0].Rows[0]["motherAge"].ToString();

                DetailGridView.Rows[7].Cells[1].Value =  ds.Tables[0].Rows[0]["relationName"].ToString() + " / " + ds.Tables[0].Rows[0]["relationAge"].ToString();
                DetailGridView.Rows[8].Cells[1].Value =  ds.Tables[0].Rows[0]["MobileNo"].ToString();
                DetailGridView.Rows[9].Cells[1].Value = ds.Tables[0].Rows[0]["Hostel"].ToString();
                DetailGridView.Rows[10].Cells[1].Value =  ds.Tables[0].Rows[0]["hostelRoomno"].ToString();


                DetailGridView.Rows[0].Cells[3].Value = ds.Tables[0].Rows[0]["officeAddress1"].ToString() + " , " + ds.Tables[0].Rows[0]["officeAddress2"].ToString();
                DetailGridView.Rows[1].Cells[3].Value = ds.Tables[0].Rows[0]["OfficeArea"].ToString() + " / " + ds.Tables[0].Rows[0]["officeCity"].ToString();
                DetailGridView.Rows[2].Cells[3].Value = ds.Tables[0].Rows[0]["officeDist"].ToString();
                DetailGridView.Rows[3].Cells[3].Value = ds.Tables[0].Rows[0]["officepincode"].ToString();
                DetailGridView.Rows[4].Cells[3].Value = ds.Tables[0].Rows[0]["officePhone"].ToString();
                // Occupation and qualification are shown as the stored ids, for example "3 / 7",
                // because the query selects no description tables.
                DetailGridView.Rows[5].Cells[3].Value = ds.Tables[0].Rows[0]["fatherOccupationId"].ToString() + " / " + ds.Tables[0].Rows[0]["fatherQualificationId"].ToString();
                DetailGridView.Rows[6].Cells[3].Value = ds.Tables[0].Rows[0]["motherOccupationId"].ToString() + " / " + ds.Tables[0].Rows[0]["motherQualificationId"].ToString();
                // The relation cell adds the relationId as a third part: occupation id /
                // qualification id / relation id.
                DetailGridView.Rows[7].Cells[3].Value = ds.Tables[0].Rows[0]["relationOccupationId"].ToString() + " / " + ds.Tables[0].Rows[0]["relationQualificationId"].ToString() + " / " + ds.Tables[0].Rows[0]["relationId"].ToString();
                DetailGridView.Rows[8].Cells[3].Value = ds.Tables[0].Rows[0]["StudentEmail"].ToString();
                DetailGridView.Rows[9].Cells[3].Value = ds.Tables[0].Rows[0]["hostelName"].ToString();
                DetailGridView.Rows[10].Cells[3].Value = ds.Tables[0].Rows[0]["Income"].ToString();

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Two-column caption/value view of health data. Rows 0 to 5 are yes/no flags derived from
        /// the stored defect fields, rows 6 to 9 copy height, weight and the two hobby ids, and the
        /// eleventh row stays empty.
        /// </summary>
        private void btnHelthDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();
                
                // Same student filter as the other-detail view: lblNo for the standard, TXTSID for
                // the sid, the GR number and the department.
                SSQL = "Select Student.sId,Student.Grno,Student.stdId,Division.divId, "+
" Student.earDefect,Student.ThroatDefect,Student.eyeDefect,Student.handicaptDefect,Student.overseaseDefect,Student.otherDefect,  "+
" Student.height,Student.weight,Student.hobbyId1,Student.hobbyId2 "+
" from Student,Division  " +
"    where Student.divId = Division.divId  " +
" and Student.stdid = " + lblNo.Text + " and Student.sId = " + TXTSID.Text + " and Student.Grno = '" + txtGrNo.Text.Replace("'", "''") + "'  and Student.deptId = " + AppGlobel.Cache["DeptId"] ;
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = null;
                // Only two columns, unlike the four-column GR and other-detail views. RowCount is
                // set while the grid is unbound, which ResetDataGridView ensured.
                DetailGridView.ColumnCount =2;
                DetailGridView.RowCount = 11;
                DetailGridView.ColumnHeadersVisible = true;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Columns[0].HeaderText = "ãÕËâÉäô sÕâsÉ ãÕ½È";
                    DetailGridView.Columns[1].HeaderText = "ãÕ½È";
                }
                else
                {
                    DetailGridView.Columns[0].HeaderText = "Student Helth Detail";
                    DetailGridView.Columns[1].HeaderText = "Description";

                }
                foreach (DataGridViewColumn SelectedCol in DetailGridView.Columns)
                {
                    SelectedCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[0].Cells[0].Value =  "»âÌ ¼âÑä" ;
                    DetailGridView.Rows[1].Cells[0].Value = "áâï¼ ¼âÑä" ;
                    DetailGridView.Rows[2].Cells[0].Value = "½Ûâ ¼âÑä" ;
                    DetailGridView.Rows[3].Cells[0].Value = "áÍï½" ;
                    DetailGridView.Rows[4].Cells[0].Value = "ÊãÓÒâÍâÓ Ìä ¼âÑä" ;
                    DetailGridView.Rows[5].Cells[0].Value = "ánÒ ¼âÑä" ;
                    DetailGridView.Rows[6].Cells[0].Value =  "éï¿âå" ;
                    DetailGridView.Rows[7].Cells[0].Value =  "ÕÁÌ" ;
                    DetailGridView.Rows[8].Cells[0].Value = "ÚíÏä 1" ;
                    DetailGridView.Rows[9].Cells[0].Value = "ÚíÏä 2" ;

                }
                else
                {
                    DetailGridView.Rows[0].Cells[0].Value = "Ear";
                    DetailGridView.Rows[1].Cells[0].Value =  "Blind";
                    DetailGridView.Rows[2].Cells[0].Value = "Throat";
                    DetailGridView.Rows[3].Cells[0].Value = "Handicap";
                    DetailGridView.Rows[4].Cells[0].Value = "Oversease";
                    DetailGridView.Rows[5].Cells[0].Value = "Other Defect";
                    DetailGridView.Rows[6].Cells[0].Value = "Height";
                    DetailGridView.Rows[7].Cells[0].Value = "Weight";
                    DetailGridView.Rows[8].Cells[0].Value = "Hobby1";
                    DetailGridView.Rows[9].Cells[0].Value = "Hobby2";

                }
             
                   
                // A flag shows the positive caption only when its text is exactly "1"; null, 0 or
                // any other text shows the negative caption. Both language branches use this rule,
                // and both map row 0 to earDefect, row 1 to eyeDefect and row 2 to ThroatDefect.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (ds.Tables[0].Rows[0]["earDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[0].Cells[1].Value =  "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[0].Cells[1].Value = "Ìâ";
                    }
                    if (ds.Tables[0].Rows[0]["eyeDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[1].Cells[1].Value = "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[1].Cells[1].Value = "Ìâ";
                    }
                    if (ds.Tables[0].Rows[0]["ThroatDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[2].Cells[1].Value = "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[2].Cells[1].Value = "Ìâ";
                    }
                    if (ds.Tables[0].Rows[0]["handicaptDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[3].Cells[1].Value = "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[3].Cells[1].Value = "Ìâ";
                    }
                    if (ds.Tables[0].Rows[0]["overseaseDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[4].Cells[1].Value = "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[4].Cells[1].Value = "Ìâ";
                    }
                    if (ds.Tables[0].Rows[0]["otherDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[5].Cells[1].Value = "Úâ";
                    }
                    else
                    {
                        DetailGridView.Rows[5].Cells[1].Value = "Ìâ";
                    }

                
                  
                }
                else
                {
                    // English branch with the same mapping: row 1 is captioned "Blind" and reads
                    // eyeDefect, and row 2 "Throat" reads ThroatDefect, so the caption order
                    // differs from the field order in the query.
                    if (ds.Tables[0].Rows[0]["earDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[0].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[0].Cells[1].Value = "No";
                    }
                    if (ds.Tables[0].Rows[0]["eyeDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[1].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[1].Cells[1].Value = "No";
                    }
                    if (ds.Tables[0].Rows[0]["ThroatDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[2].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[2].Cells[1].Value = "No";
                    }
                    if (ds.Tables[0].Rows[0]["handicaptDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[3].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[3].Cells[1].Value = "No";
                    }
                    if (ds.Tables[0].Rows[0]["overseaseDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[4].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[4].Cells[1].Value = "No";
                    }
                    if (ds.Tables[0].Rows[0]["otherDefect"].ToString() == "1")
                    {
                        DetailGridView.Rows[5].Cells[1].Value = "Yes";
                    }
                    else
                    {
                        DetailGridView.Rows[5].Cells[1].Value = "No";
                    }

                   
                   
                }
                // Height and weight are copied as stored. hobbyId1 and hobbyId2 are ids rather
                // than names, since the query joins no hobby table.
                DetailGridView.Rows[6].Cells[1].Value = ds.Tables[0].Rows[0]["height"].ToString();
                DetailGridView.Rows[7].Cells[1].Value = ds.Tables[0].Rows[0]["weight"].ToString();
                DetailGridView.Rows[8].Cells[1].Value = ds.Tables[0].Rows[0]["hobbyId1"].ToString();
                DetailGridView.Rows[9].Cells[1].Value = ds.Tables[0].Rows[0]["hobbyId2"].ToString();

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Defines the activity columns first and then binds the query result. Because
        /// AutoGenerateColumns is off, only the predefined columns appear, each picking its field
        /// by DataPropertyName: ActivityId, DateNew, cDesc, Details and REMARK.
        /// </summary>
        private void btnExtraActivity_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();
                // Must run after ResetDataGridView and before binding, so the bound result finds
                // its columns already defined.
                ArrangeDetailGridStudentActivity();
                // Rows are limited to the current department and to organisations whose lngId
                // equals the cached LngId, so activities recorded under an organisation of another
                // language are left out. DateNew is the numeric date converted by the database
                // function dbo.fGetDateFromNumber.
                SSQL = " Select mstActivity.cDesc,StudentActivity.*,dbo.fGetDateFromNumber(StudentActivity.date) as DateNew,Student.sid, "+ ModMain.gVarFullNameFormatString +
" as StudentName, Student.Stdid,Student.DivId,Standard.Stdid,Standard.StdName,Division.DivId,Division.DivName,ORGANIZATION.LNGID "+
" From StudentActivity ,mstActivity,Student,Standard,Division,ORGANIZATION   " +
" where StudentActivity.ActivityId   =  mstActivity.Id  " +
" AND Student.sID =  StudentActivity.StudentID   " +
" AND Student.StdID =  Standard.stdId   " +
" AND Student.DivID =  DivisiOn.DivId   " +
" AND ORGANIZATION.ORGID =  StudentActivity.ORGID   " +
" and StudentActivity.deptId = " + AppGlobel.Cache["DeptId"] + " and ORGANIZATION.lngId =" + AppGlobel.Cache["LngId"] +" and StudentActivity.StudentId = " + TXTSID.Text ;
                ds = DbConnectObj.GetDataSet(SSQL);
                // Binding fills the predefined columns by field name; selected fields without a
                // matching column, such as StudentName or StdName, are not shown.
                DetailGridView.DataSource = ds.Tables[0];
               
             
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Book issues for this student within the department's book master: rows whose readerCode
        /// is 1 and whose readerId is the student id from TXTSID.
        /// </summary>
        private void btnLibraryDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();              
                ArrangeDetailGridStudentLibraryDetail();
                // Issue, due and return dates come back already converted by
                // dbo.fGetDateFromNumber under the same names the grid columns bind to. Penalty
                // and remark fields are selected but have no grid column, so they are not
                // displayed.
                SSQL = "select bookIssueId,libBookIssue.bookId,readerCode,readerId,dbo.fGetDateFromNumber(issueDate) as issueDate,dbo.fGetDateFromNumber(issueUptoDate) as issueUptoDate,isReturn,dbo.fGetDateFromNumber(ReturnDate) as ReturnDate,penaltyDays,penaltyRate,penaltyAmount,bookCardNo,issueRemark,returnRemark,bookName,bookCode "+
" from libBookIssue,libBookMaster" + 
" where libBookIssue.bookId = libBookMaster.bookId  "+
" and readerCode = 1" + 
" and readerId = " + TXTSID.Text + " and LibBookMaster.deptId =" + AppGlobel.Cache["DeptId"].ToString();
                ds = DbConnectObj.GetDataSet(SSQL);
                // Hidden id columns still receive their values, so they stay available to code
                // that reads them by position.
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// SMS messages recorded for this student, shown newest first.
        /// </summary>
        private void btnSMSDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the grid is rebuilt and queried, so whatever Common.UpdateHistory
                // does is finished before the history rows are read.
                Common.UpdateHistory();
                ResetDataGridView();
                ArrangeDetailGridSMS();
              // The CASE maps status codes 0 to 11 to text; any other code, or null, yields null
              // and shows as blank. Rows are limited to the current department, the organisation
              // of the cached LngId and SMS types outside the excluded id list, and are ordered by
              // AddDate descending. AddDate is aliased Date to match the grid column.
              SSQL = " Select SMSHistory.Message,SMSTYPE.SMSType, case SmsHistory.Status WHEN 0 then 'InProcess' WHEN 1 THEN 'Delivrd' WHEN 2 then 'Absent subscriber' " +
    " WHEN 3 THEN 'Mobile error' WHEN 4 THEN 'Memory Exceeded' WHEN 5 THEN 'Network Error' WHEN 6 THEN 'Network timeout' " +
    " WHEN 7 THEN 'SMS timeout' WHEN 8 THEN 'FAILED' WHEN 9 THEN 'Invalid No.' WHEN 10 THEN 'Blacklist' " +
    " WHEN 11 THEN 'NDNC' END as Status,SmsHistory.MobileNo,SMSHistory.AddDate as Date,Student.sid, "+
    "  "+ ModMain.gVarFullNameFormatString +  " as StudentName,Student.Stdid,Student.DivId,  "+
" Standard.Stdid,Standard.StdName,Division.DivId,Division.DivName,ORGANIZATION.LNGID  "+
 " From SMSHistory, Student,Standard,Division,ORGANIZATION,SMSTYPE    "+
 " Where Student.sID =  SMSHistory.Sid   " +
 " AND SMSHISTORY.SMSTYPE = SMSTYPE.SMSTYPE " +
 " AND Student.StdID =  Standard.stdId  "+
 " AND Student.DivID =  DivisiOn.DivId  "+
 " and Student.deptId = " + AppGlobel.Cache["DeptId"] + " AND Student.orgId = Organization.orgID   "+
  " and ORGANIZATION.lngId =" + AppGlobel.Cache["LngId"] + " and SMSHistory.SID =" + TXTSID.Text + " AND SMSType.ID NOT IN (701,801,901) Order By SMSHistory.AddDate Desc";
                ds = DbConnectObj.GetDataSet(SSQL);
                // ID and srno have no matching field in the result and stay empty;
                // ArrangeDetailGridSMS hides both.
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds one row per fee choice by hand rather than binding, because each row also needs a
        /// computed remaining amount and a string of receipts from a second query. After the loop,
        /// the chosen rows are summed into an extra total row.
        /// </summary>
        private void btnFeeDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();    
                ArrangeDetailGridStudentFeesExemption();
                // Ordered by mstFee.orderIndex, so fee rows follow the configured fee order
                // instead of insertion order.
                SSQL = "select stdName,divName, feechoice.sId,feeChoiceId,choice,Feechoice.amount,PAID,exemption,feeCardNo,rollno," + ModMain.gVarFullNameFormatString + 
" as fullname,mstFee.cDesc " +
" from student,feeChoice,feeSetting,mstFee ,standard,division   " +
" where feeChoice.sId = student.sId  " +
" and Student.divId = Division.divId  " +
" and Student.stdId = Standard.stdId  " +
" and feeChoice.feeSettingId = feeSetting.feeSettingId  " +
" and FeeSetting.feeId = mstFee.Id  " +
" and student.sId = " + TXTSID.Text + "  and student.deptId = " + AppGlobel.Cache["DeptId"] + "  order by mstFee.orderIndex ";

                ds = DbConnectObj.GetDataSet(SSQL);
                // The grid stays unbound, since ResetDataGridView cleared DataSource, which
                // Rows.Add requires.
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    // Each write targets the row just added at index Rows.Count − 1.
                    // AllowUserToAddRows is off, so no new-row placeholder sits at the end to
                    // shift that index.
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[0].Value = DR["feeChoiceId"].ToString();
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = DR["cDesc"].ToString();
                    // The check box is ticked only when choice is "1". Any other value leaves the
                    // cell null, which the totals loop reads as unchecked.
                    if (DR["choice"].ToString() == "1")
                    {
                        DataGridViewRow row = (DataGridViewRow)DetailGridView.Rows[DetailGridView.Rows.Count - 1];
                        DataGridViewCheckBoxCell checkC = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                        checkC.Value = true;

                    }

                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = DR["amount"].ToString();
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = VbFunction.CheckNull(DR["exemption"],true,"").ToString();
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = VbFunction.CheckNull(DR["paid"],true,"").ToString();
                    // Remaining = amount − paid − exemption, each taken through
                    // CommonObj.checknullint. For example, amount 5000, paid 3000 and exemption
                    // 500 give 1500. It is computed for every fee row, chosen or not.
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[7].Value = CommonObj.checknullint(DR["amount"].ToString()) - CommonObj.checknullint(VbFunction.CheckNull(DR["PAID"],true,"").ToString()) - CommonObj.checknullint(VbFunction.CheckNull(DR["EXEMPTION"],true,"").ToString());

                    DataSet dS;
                    dS = new DataSet();
                    // One extra query per fee row, fetching every receipt that paid towards this
                    // fee choice for the student in the department.
                    SSQL = "select feeReceiptNo,FeeReceiptDate from FeeReceipt ,FeeReceiptDetail  where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId  "+
" and feeReceipt.sId = " + TXTSID.Text + " and FeeReceiptDetail.feeChoiceId = " + DR["feeChoiceId"].ToString() + " and feeReceipt.deptid = " + AppGlobel.Cache["DeptId"].ToString(); ;
                    dS = DbConnectObj.GetDataSet(SSQL);
                    string sDate = "";
                    foreach (DataRow DR1 in dS.Tables[0].Rows)
                    {
                        // Each receipt adds "receiptNo-dd/MM" followed by three spaces, so two
                        // receipts give for example "101-15/06   118-02/09   ". The stored number
                        // is turned into text by NumberToDate and reparsed by DateTime.Parse, so
                        // that text must be parseable in the current culture.
                        sDate = sDate + CommonObj.checknullstring(DR1["feeReceiptNo"]) +   "-" + DateTime.Parse( VbFunction.NumberToDate( long.Parse( DR1["feeReceiptDate"].ToString() ))).ToString("dd/MM") + "   ";
                    }

                    // Cell 6 stays an empty string when the fee has no receipts.
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = sDate;
                }

                double tota;
                double exem1;
                double paid;
                double remain;


                // Running sums over the chosen fee rows only, using the cell values just written
                // rather than the query result.
                tota = 0;
                exem1 = 0;
                paid = 0;
                remain = 0;
                int iRow;
                for (iRow = 0; iRow <= DetailGridView.Rows.Count - 1; iRow++)
                {

                    // Convert.ToBoolean of a null cell value is false, so only rows ticked above
                    // are totalled. For example, fees of 5000 (chosen) and 1200 (not chosen) give
                    // a total of 5000.
                    if (Convert.ToBoolean(DetailGridView.Rows[iRow].Cells["Choice"].Value))
                    {
                        tota = tota + CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[3].Value.ToString());
                        exem1 = exem1 + CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[4].Value.ToString());
                        paid = paid + CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[5].Value.ToString());
                        remain = remain + CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[7].Value.ToString());
                    }

                }

                // Totals are appended only when at least one fee row exists. The first Add leaves
                // an empty separator row, and the second receives the sums and the caption.
                if (DetailGridView.Rows.Count > 0)
                {
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = tota;
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = exem1;
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = paid;
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[7].Value =     remain;
                    // The total caption goes in column 1, the fee-name column, so it lines up
                    // under the fee names.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = "»çÔ";
                    }
                    else
                    {
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value =  "Total";
                    }

                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// One row per exam defined for the student's standard and one column per subject, with the
        /// student's obtained marks in the cells. Rows are coloured for absent or unchosen
        /// subjects.
        /// </summary>
        private void btnExamDeatail_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();
                ArrangeDetailGridStudentExam();
                // distinct over markSetting joined to mstExam gives one row per exam configured
                // for the standard in the cached language, in orderIndex order. Eid and ExamName
                // feed the bound columns of those names.
                SSQL = "Select distinct id ,Cdesc as ExamName ,mstExam.orderindex ,mstExam.Id as Eid from markSetting,mstExam  where mstExam.Id = markSetting.ExamId   and stdId = " + txtstdid.Text + " and mstExam.LngId = " + AppGlobel.Cache["LngId"] + " order by mstExam.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Binding creates the exam rows. The subject columns' DataPropertyNames are
                // subject ids, which are not fields of this query, so they start empty and are
                // filled below.
                DetailGridView.DataSource = ds.Tables[0];
                DataSet DS1 = new DataSet();

                // One markEntry query per exam and subject; for example, 4 exams and 8 subjects
                // make 32 round trips. Subject columns start at index 7, the column Name is the
                // subject id, and the exam id is read from cell 6 (Eid).
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    for (int iCol = 7; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                    {
                        SSQL = "SELECT obtain,choice,present from markEntry  where sid = " + TXTSID.Text + " and subId = " + DetailGridView.Columns[iCol].Name + " and examId = " + DetailGridView.Rows[i].Cells[6].Value.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DS1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DS1))
                        {

                            DetailGridView.Rows[i].Cells[iCol].Value = CommonObj.checknullstring(DS1.Tables[0].Rows[0]["obtain"]);
                            // The colour is set on the whole row, not the cell. Within one subject
                            // a zero choice (blue) overrides an absence (red), and across subjects
                            // the last one that meets either test decides the row's colour.
                            if (CommonObj.checknullint(DS1.Tables[0].Rows[0]["Present"]) == 0)
                            {
                                DetailGridView.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            }
                            if (CommonObj.checknullint(DS1.Tables[0].Rows[0]["choice"]) == 0)
                            {
                                DetailGridView.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
              /// <summary>
              /// Transposed layout: subjects run down the rows and one column per result definition
              /// runs across. Below the subjects come the Total, Percentage, Status, Rank and Grade
              /// rows from FINALRESULT.
              /// </summary>
              private void btnResultDetail_Click(object sender, EventArgs e)
        {
            int rows =0;
            try
            {
                ResetDataGridView();
                ArrangeDetailGridStudentResultDetail();

                // Result definitions configured for the student's standard in the cached language,
                // in orderIndex order. Column 0 (id) is what the later queries use as resultId.
                SSQL = " Select distinct id,Cdesc ,mstResult.orderindex from resultSetting,mstResult  where mstResult.Id = resultSetting.resultId   " +
"and stdId =  " + txtstdid.Text + " and mstResult.LngId = " + AppGlobel.Cache["LngId"] + " order by mstResult.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Two fixed columns (SubId, Subject) plus one per result; raising ColumnCount adds
                // the extra columns. For example, 3 results give 5 columns, with result headers at
                // 2, 3 and 4.
                DetailGridView.ColumnCount = ds.Tables[0].Rows.Count + 2;
                int 	iCol = 2;
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                    DetailGridView.Columns[iCol].HeaderText = ds.Tables[0].Rows[i]["cDesc"].ToString();
                    iCol = iCol + 1;
                }

                DataSet ds2 = new DataSet();
               // Every subject configured for the standard in the department, in subOrder. Their
               // order fixes the row order of the grid.
               SSQL = " select mstsubject.id,mstSubject.cDesc as subName from subSetting ,mstSubject   where subSetting.subId = mstSubject.id   " +
  "  ";

                SSQL = SSQL + " and stdId = " + txtstdid.Text;
                

                SSQL = SSQL + "  and deptId = " + AppGlobel.Cache["DeptId"] + "  order by subSetting.subOrder ";
                ds2 = DbConnectObj.GetDataSet(SSQL);

                // Worked example: with 3 subjects, rows = 5 and RowCount = 10. Row 0 is the label
                // row, subjects fill rows 1 to 3, row 4 stays blank, and Total, Percentage,
                // Status, Rank and Grade take rows 5 to 9.
                rows = ds2.Tables[0].Rows.Count + 2;


                DetailGridView.RowCount = rows + 5;
                // Starts at 1 because row 0 is reserved for the per-result "Obtain / Total / Date"
                // label written later.
                int iRow =1;
                for (int i = 0; i <= ds2.Tables[0].Rows.Count - 1; i++)
                {
                    DetailGridView.Rows[iRow].Cells[1].Value = ds2.Tables[0].Rows[i]["subName"].ToString();
                    iRow += 1;
                }

                // Row i + 1 and column iCol1 + 2 line up with the subject rows and result columns
                // laid out above.
                for (int i = 0; i <= ds2.Tables[0].Rows.Count - 1; i++)
                {
                    for (int iCol1 = 0; iCol1 <= ds.Tables[0].Rows.Count - 1; iCol1++)
                    {

                        DataSet DS1 = new DataSet();
                        SSQL = " select maxi ,obtain from resultEntry   where sid = " + TXTSID.Text + " and resultId = " + ds.Tables[0].Rows[iCol1][0].ToString() + " and subid = " + ds2.Tables[0].Rows[i][0].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"];
                        DS1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(DS1))
                        {
                               // Written as "obtain/maxi", for example "45/50", only when a
                               // resultEntry row exists for the student, result and subject.
                               DetailGridView.Rows[i + 1].Cells[iCol1 + 2].Value = DS1.Tables[0].Rows[0]["obtain"].ToString() + "/" +  DS1.Tables[0].Rows[0]["maxi"].ToString();
                            }

                        DataSet DS2 = new DataSet();
                        // Looks up an exam date and chapter remark from the result's weightage for
                        // this subject, filtering the standard by lblNo. Only the first returned
                        // row is used.
                        SSQL = " select distinct ExamDate,ChapterRemark from ResultWeightage r, MarkSetting m  where r.stdId = " + lblNo.Text + "    " +
" and m.examId=r.examId  and m.subId = " + ds2.Tables[0].Rows[i][0].ToString() + " and r.resultId=  " + ds.Tables[0].Rows[iCol1][0].ToString() + "    and r.stdId=m.stdId ";
                        DS2 = DbConnectObj.GetDataSet(SSQL);
                        if (DS2.Tables[0].Rows.Count > 0)
                        {
                            // A zero or empty ExamDate adds nothing, so the cell keeps just the
                            // marks.
                            if (CommonObj.checknullint(DS2.Tables[0].Rows[0]["ExamDate"].ToString()) != 0)
                            {
                                // Appends "/ (date)-remark" to the marks, giving for example
                                // "45/50/ (date)-remark". When no resultEntry row existed the cell
                                // was null, so the text starts with "/".
                                DetailGridView.Rows[i + 1].Cells[iCol1 + 2].Value = DetailGridView.Rows[i + 1].Cells[iCol1 + 2].Value + "/ (" + VbFunction.NumberToDate(long.Parse(DS2.Tables[0].Rows[0]["ExamDate"].ToString()))+ ")-" +  VbFunction.CheckNull( DS2.Tables[0].Rows[0]["ChapterRemark"].ToString(),false,"");
                            }
                        }
                    }
                }

                // Summary captions go in column 1 at rows rows to rows + 4, below the blank
                // separator that follows the last subject.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[rows].Cells[1].Value = "ÃíÃÔ";
                    DetailGridView.Rows[(rows + 1)].Cells[1].Value = "Ã»â" ;
                    DetailGridView.Rows[rows + 2].Cells[1].Value = "ãsÉäãÈ" ;
                    DetailGridView.Rows[rows + 3].Cells[1].Value = "Óën»" ;
                    DetailGridView.Rows[rows + 4].Cells[1].Value = "Grade";

                }
                else
                {
                    DetailGridView.Rows[rows].Cells[1].Value = "Total";
                    DetailGridView.Rows[rows + 1].Cells[1].Value = "Percentage";
                    DetailGridView.Rows[rows + 2].Cells[1].Value = "Status";
                    DetailGridView.Rows[rows + 3].Cells[1].Value = "Rank";
                    DetailGridView.Rows[rows + 4].Cells[1].Value = "Grade";

                }
               
                // The grade row uses the English default font for its cells, while its header cell
                // uses the optional font.
                DetailGridView.Rows[rows + 4].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, (float)(ModMain.gVarDefaultFontSize_English));
                DetailGridView.Rows[rows + 4].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                  // ds2 is reused because the subject list is no longer needed. Each result column
                  // is filled from that result's FINALRESULT row for the student.
                  for (int i1 = 0; i1 <= ds.Tables[0].Rows.Count - 1; i1++)
                {
                     SSQL = " select FINALRESULT.* from FINALRESULT  where sid = " + TXTSID.Text + " and resultId = " + ds.Tables[0].Rows[i1][0].ToString();
                    ds2 = DbConnectObj.GetDataSet(SSQL);
                    // Results without a FINALRESULT row leave their label cell and summary cells
                    // empty.
                    if (CommonObj.Checknullds(ds2))
                    {
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            DetailGridView.Rows[0].Cells[i1 + 2].Value = "ïÑëÛÕëÔ /   »çÔ  /  ÈâÓä¼";
                        }
                        else
                        {
                            DetailGridView.Rows[0].Cells[i1 + 2].Value = "Obtain /   Total  /  Date";
                        }
                        DetailGridView.Rows[rows].Cells[i1 + 2].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["TotalObtain"].ToString(), false, "") + " / " + VbFunction.CheckNull(ds2.Tables[0].Rows[0]["TotalMark"].ToString(), false, "");
                        DetailGridView.Rows[rows + 1].Cells[i1 + 2].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["percentage"].ToString(), false, "");
                        DetailGridView.Rows[rows + 2].Cells[i1 + 2].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["status"].ToString(), false, "");
                        DetailGridView.Rows[rows + 3].Cells[i1 + 2].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["RankNo"].ToString(), false, "");
                        DetailGridView.Rows[rows + 4].Cells[i1 + 2].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["Grade"].ToString(), false, "");


                  }
                }

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Follow-up entries for the student bound to four predefined columns, newest FromDate
        /// first. SId is selected but has no grid column.
        /// </summary>
        private void btnPresenceFolloup_Click(object sender, EventArgs e)
        {
            try
            {
                ResetDataGridView();
                ArrangeDetailGridStudentPresenceFolloup();

                 // Both dates are converted by dbo.fGetDateFromNumber in the query, yet the
                 // ordering applies to FromDate as the query's output column.
                 SSQL = " select PRODetId,SId,dbo.fGetDateFromNumber(FromDate) as FromDate,dbo.fGetDateFromNumber(ToDate) as ToDate,Remarks from PROFolloupDetail where sid =  " + TXTSID.Text + "  order by Fromdate desc ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];

            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Monthly attendance table for June to December followed by January to May: working days
        /// from the standard's terms, days present, percentage, per-shift present counts and
        /// per-shift absent dates, then a total row. Rows are created in the first two loops and
        /// filled by position in the last two, so both pairs must walk the months in the same
        /// order.
        /// </summary>
        private void btnPresencesDetail_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds2 = new DataSet();
                ResetDataGridView();
                ArrangeDetailGridStudentPresence();

               DbConnectObj.GetDataSet ("delete mpr from mpr");

           // Working days per month are summed over every stdTerm row of the first standard whose
           // name equals the header's Standard text. The wd aliases are read back below as WdJUN
           // and so on, which DataRow column lookup matches despite the different case.
           SSQL = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr,  " +
   " sum(wMay) as wdMay ,sum(wJun) as wdJun ,sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep,sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec  " +
" from stdTerm where stdId =  (select  top  1 stdId from Standard where stdName = '" + txtStandard.Text.Replace("'", "''") + "')";

                 ds2 = DbConnectObj.GetDataSet(SSQL);




                 SSQL = "select * from mpr where 1= 0 ";
                DataSet ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);

                DataSet ds11 = new DataSet();
                DataSet ds12 = new DataSet();

                int iRow = 0;
                // June (6) to December (12) take rows 0 to 6; the next loop puts January to May in
                // rows 7 to 11.
                for (int iMon = 6; iMon <= 12; iMon++)
                {
                    DetailGridView.Rows.Add();
                    // The month name comes from NumberToWord.GetMonthName using the cached "Lng"
                    // entry, a different key from the "LngId" used elsewhere. Column 3 gets that
                    // month's summed working days.
                    DetailGridView.Rows[iRow].Cells[2].Value = NumberToWord.GetMonthName(iMon, AppGlobel.Cache["Lng"].ToString());
                    if (CommonObj.Checknullds(ds2))
                    {
                        
                        switch (iMon)
                        {
                            case 6:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdJUN"],true,"").ToString();
                                break;
                            case 7:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdJUL"], true, "").ToString();
                                break;
                            case 8:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdAUG"], true, "").ToString();
                                break;
                            case 9:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdSEP"], true, "").ToString();
                                break;
                            case 10:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdOCT"], true, "").ToString();
                                break;
                            case 11:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdNOV"], true, "").ToString();

                                break;
                            case 12:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdDEC"], true, "").ToString();
                                break;
                        }
                            iRow += 1;
                    }
                }

                // January to May continue on the rows after December with the same name and
                // working-day logic.
                for (int iMon = 1; iMon <= 5; iMon++)
                {
                    DetailGridView.Rows.Add();
                    DetailGridView.Rows[iRow].Cells[2].Value = NumberToWord.GetMonthName(iMon, AppGlobel.Cache["Lng"].ToString());
                    if (CommonObj.Checknullds(ds2))
                    {
                        switch (iMon)
                        {
                            case 1:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdJAN"], true, "").ToString();
                                break;
                            case 2:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdFEB"], true, "").ToString();
                                break;
                            case 3:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdMAR"], true, "").ToString();
                                break;
                            case 4:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdAPR"], true, "").ToString();
                                break;
                            case 5:
                                DetailGridView.Rows[iRow].Cells[3].Value = VbFunction.CheckNull(ds2.Tables[0].Rows[0]["WdMAY"], true, "").ToString();
                                break;
                        }
                        iRow += 1;
                    }
                }
                
               // Back to the first row. The counting loops below revisit the months in the same
               // June-to-May order, so iRow points at the row built above for each month.
               iRow =0;

               string shift;
                shift = "";

                DataRow dr;
                DataSet TDS;

                for (int iMon = 6; iMon <= 12; iMon++)
                {
                    // With LngId "2" presence is counted for shift 2, otherwise for shift 1.
                    // Records with no shift or shift 0 count in both cases.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        shift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }
                    else
                    {
                        shift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }
                    // The month is taken from characters 7 and 8 of str(ReadDate): an eight-digit
                    // value such as 20240615 becomes the ten-character "  20240615", and
                    // characters 7 and 8 are "06". The year is not part of the filter, so records
                    // of that month from any year are counted. The result is the number of present
                    // records for the student, shift and department.
                    SSQL =  " SELECT COUNT(*) FROM DPR  WHERE dpr.sid = " + TXTSID.Text + " And " + shift + " and SUBSTRING(str(dpr.ReadDate),7,2)  =" + iMon + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + "AND DPR.PRESENT = 1" ;


                 
                    ds11 = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.Rows[iRow].Cells[4].Value = VbFunction.CheckNull(ds11.Tables[0].Rows[0][0],true,"").ToString();

                    SSQL =  " SELECT COUNT(*) FROM DPR  WHERE dpr.sid = " + TXTSID.Text + " And " + shift + " and SUBSTRING(str(dpr.ReadDate),7,2)  =" + iMon + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();

                    if (DetailGridView.Rows[iRow].Cells[3].Value == null)
                    {

                    }
                    else
                    {

                        // Percentage of present over working days to two decimals; for example, 18
                        // of 22 gives "81.82". It is written only when the working-day cell is set
                        // and not zero, otherwise column 5 stays blank.
                        if (CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[3].Value.ToString()) != 0)
                        {
                            DetailGridView.Rows[iRow].Cells[5].Value = String.Format("{0:0.00}", (double)(100 * CommonObj.checknullint(CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[4].Value).ToString())) / (double)CommonObj.checknullint((CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[3].Value).ToString())));
                        }
                    }

                    // One row per shift of the cached language, counting this student's present
                    // records for the month. The left join keeps shifts that have no records.
                    SSQL =  "select count(sid),mstshift.shiftno,LngId from mstShift left outer join dpr " +
              "   on mstShift.ShiftNo =dpr.ShiftId  and SUBSTRING(str(dpr.ReadDate),7,2)  = " + iMon + " and dpr.sid= " + TXTSID.Text + " and deptid=" + AppGlobel.Cache["DeptId"].ToString() + " AND DPR.PRESENT = 1 group by SId,ShiftNo,LngId having LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by sid,ShiftNo" ;

                    int irr;
                    // irr starts at 2, so the first shift's count lands in column 6, just after
                    // percentage, and each further shift moves one column right.
                    irr = 2;
                    ds12 = DbConnectObj.GetDataSet(SSQL);
                    foreach(DataRow DR in ds12.Tables[0].Rows)
                    {
                        if (!string.IsNullOrEmpty( DR[0].ToString()) )
                        {
                            // When studentTerm has a working-day figure for the student, month and
                            // shift, the cell reads "present-(working)", for example "18-(22)";
                            // otherwise it shows just the count.
                            SSQL = "SELECT WorkingDay FROM studentTerm WHERE Sid = " + TXTSID.Text + " AND iMonth = " + iMon + " AND SHIFTID = " + VbFunction.CheckNull(DR[1],true,"");
                              TDS= DbConnectObj.GetDataSet(SSQL);
                            if (TDS.Tables[0].Rows.Count > 0)
                            {
                                DetailGridView.Rows[iRow].Cells[4 + irr].Value = VbFunction.CheckNull(DR[0],true,"").ToString() + "-(" + VbFunction.CheckNull(TDS.Tables[0].Rows[0]["WorkingDay"],true,"").ToString() + ")";
                            }
                            else
                            {
                                DetailGridView.Rows[iRow].Cells[4 + irr].Value = VbFunction.CheckNull(DR[0],true,"").ToString();
                            }
                        }
                        // irr advances even when the count is empty, keeping later shifts in their
                        // own columns.
                        irr = irr + 1;
                    }

                        // Absent-date columns follow the present columns: irr carries on from
                        // where the count loop stopped, walking mstShift in the order
                        // ArrangeDetailGridStudentPresence used when adding those columns.
                        SSQL = "select * from mstshift where lngid=" + AppGlobel.Cache["LngId"].ToString();
                         ds12 = DbConnectObj.GetDataSet(SSQL);
                        DataSet ds122 = new DataSet();

                        foreach(DataRow DR in ds12.Tables[0].Rows)
                        {
                             ds122 = new DataSet();
                            // Each result row is the two-digit day from characters 9 and 10 of
                            // str(ReadDate) followed by a comma, taken from absent records
                            // (present = 0) of this shift, student and month.
                            SSQL = "select SUBSTRING(str(ReadDate),9,2) + ',' from dpr where present=0 and shiftid =" + DR["ShiftNo"].ToString() + "  and sid = " + TXTSID.Text + " and SUBSTRING(str(ReadDate),7,2)=" + iMon + " order by SUBSTRING(str(ReadDate),9,2) desc";
                            ds122 = DbConnectObj.GetDataSet(SSQL);
                            string sDate;
                            sDate = "";
                            foreach(DataRow DR1 in ds122.Tables[0].Rows)
                            {
                                if (CommonObj.checknullstring(DR1[0].ToString()) != "")
                                {
                                    // Rows arrive with the latest day first, and each is put in
                                    // front, so the string ends up in ascending order: rows "15,",
                                    // "09,", "03," build "03,09,15,".
                                    sDate = DR1[0].ToString() + sDate;
                                }
                            }
                            // A shift with no absences leaves its cell empty rather than writing
                            // an empty string.
                            if (sDate != "")
                            {
                                DetailGridView.Rows[iRow].Cells[4 + irr].Value = sDate;
                            }
                            irr = irr + 1;
                        }

                    iRow += 1;
                    
                    
                }

                // Same counting and shift columns for January to May, continuing at row 7. It
                // reuses the shift filter built in the June-to-December loop, which has always run
                // by this point.
                for (int iMon = 1; iMon <= 5; iMon++)
                {
                    SSQL = " SELECT COUNT(*) FROM DPR  WHERE dpr.sid = " + TXTSID.Text + " And " + shift + " and SUBSTRING(str(dpr.ReadDate),7,2)  =" + iMon + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + "AND DPR.PRESENT = 1";

                    ds11 = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.Rows[iRow].Cells[4].Value = CommonObj.checknullstring(ds11.Tables[0].Rows[0][0]);

                    SSQL = " SELECT COUNT(*) FROM DPR  WHERE dpr.sid = " + TXTSID.Text + " And " + shift + " and SUBSTRING(str(dpr.ReadDate),7,2)  =" + iMon + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();

                    if (DetailGridView.Rows[iRow].Cells[3].Value == null)
                    {

                    }
                    else
                    {

                        if (CommonObj.checknullint(DetailGridView.Rows[iRow].Cells[3].Value.ToString()) != 0)
                        {
                            DetailGridView.Rows[iRow].Cells[5].Value = String.Format("{0:0.00}", (double)(100 * CommonObj.checknullint(CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[4].Value).ToString())) / (double)CommonObj.checknullint((CommonObj.checknullstring(DetailGridView.Rows[iRow].Cells[3].Value).ToString())));
                        }
                    }

                    SSQL = "select count(sid),mstshift.shiftno,LngId from mstShift left outer join dpr " +
               "   on mstShift.ShiftNo =dpr.ShiftId  and SUBSTRING(str(dpr.ReadDate),7,2)  = " + iMon + " and dpr.sid= " + TXTSID.Text  + " and deptid=" + AppGlobel.Cache["DeptId"].ToString() + " AND DPR.PRESENT = 1 group by SId,ShiftNo,LngId having LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by sid,ShiftNo";

                    int irr;
                    irr = 2;
                    ds12 = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow DR in ds12.Tables[0].Rows)
                    {
                        if (!string.IsNullOrEmpty(DR[0].ToString()))
                        {
                            SSQL = "SELECT WorkingDay FROM studentTerm WHERE Sid = " + TXTSID.Text  + " AND iMonth = " + iMon + " AND SHIFTID = " + VbFunction.CheckNull(DR[1],true,"");
                            TDS = DbConnectObj.GetDataSet(SSQL);
                            if (TDS.Tables[0].Rows.Count > 0)
                            {
                                DetailGridView.Rows[iRow].Cells[4 + irr].Value = VbFunction.CheckNull(DR[0],true,"").ToString() + "-(" + VbFunction.CheckNull(TDS.Tables[0].Rows[0]["WorkingDay"],true,"").ToString() + ")";
                            }
                            else
                            {
                                DetailGridView.Rows[iRow].Cells[4 + irr].Value =VbFunction.CheckNull(DR[0],true,"").ToString();
                            }
                        }
                        irr = irr + 1;
                    }
                    // Fresh shift list for the absent-date columns, in the same order as in the
                    // first counting loop.
                    SSQL = "select * from mstshift where lngid=" + AppGlobel.Cache["LngId"].ToString();
                    ds12 = new DataSet();
                    ds12 = DbConnectObj.GetDataSet(SSQL);
                    DataSet ds122 = new DataSet();
                
                    foreach (DataRow DR in ds12.Tables[0].Rows)
                    {
                        ds122 = new DataSet();
                        SSQL = "select SUBSTRING(str(ReadDate),9,2) + ',' from dpr where present=0 and shiftid =" + DR["ShiftNo"].ToString() + "  and sid = " + TXTSID.Text  + " and SUBSTRING(str(ReadDate),7,2)=" + iMon + " order by SUBSTRING(str(ReadDate),9,2) desc";
                        ds122 = DbConnectObj.GetDataSet(SSQL);
                        string sDate;
                        sDate = "";
                        foreach (DataRow DR1 in ds122.Tables[0].Rows)
                        {
                            if (CommonObj.checknullstring(DR1[0].ToString()) != "")
                            {
                                sDate = DR1[0].ToString() + sDate;
                            }
                        }
                        if (sDate != "")
                        {
                            DetailGridView.Rows[iRow].Cells[4 + irr].Value = sDate;
                            
                        }
                        irr = irr + 1;
                    }
                    iRow += 1;
                    
                }

                // Running totals of working days and presence over all month rows.
                long iTWD;
                long iTWP;
                long  iTP;
                iTWD = 0;
                iTWP = 0;
                iTP = 0;
                // The total row is added first, so the loop bound Rows.Count − 2 stops at the last
                // month row. With twelve months of 22 working days and 20 present days the totals
                // are 264 and 240. A month whose working-day cell is empty makes ToString or
                // long.Parse throw, and the total row keeps no values.
                DetailGridView.Rows.Add();
                for (int i= 0; i <= DetailGridView.Rows.Count -2 ; i++)
                {
                    iTWD = iTWD + long.Parse( DetailGridView.Rows[i].Cells[3].Value.ToString());
                    iTWP = iTWP + long.Parse(DetailGridView.Rows[i].Cells[4].Value.ToString());
                }

                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = iTWD;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = iTWP;
                if (iTP != 0)
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = String.Format("{00:0.00}", (iTWP /  iTP) * 100);
                }
                // The total caption goes in the month-name column.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "»çÔ";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = "Total";
                }


            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Exports whatever DetailGridView currently shows, titled with the MDI parent's
        /// CurrentUILabel text plus " Report", so the form has to be shown as an MDI child. Unlike
        /// the detail handlers it has no try block, so a failure here is not passed to
        /// AuditHelperObj.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
        }
        #endregion EventButtonHere

        #region Arrange DataGridView
        /// <summary>
        /// Defines the SMS columns with DataPropertyName equal to Name, so binding the SMS query
        /// fills Date, SMSType, Message, Status and MobileNo by field name. ID and srno are hidden.
        /// The two language branches differ only in header texts.
        /// </summary>
        private void ArrangeDetailGridSMS()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                // With AutoGenerateColumns off, binding does not add a column for every selected
                // field such as sid, StudentName or StdName.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

               

               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ID";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "áâæÅä";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "srno";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "sr No";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Date";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÈâÓä¼";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "SMSType";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÃâåÍ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Message";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÑëÖëÁ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Status";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "sÃëÃÖ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MobileNo";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ïïÑíÏâåÔÌï.";
                    DetailGridView.Columns.Add(SelectedCol);

                    
                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ID";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ActivityId";
                    DetailGridView.Columns.Add(SelectedCol);


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "srno";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "sr No";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;



                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Date";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Date";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "SMSType";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "SMS Type";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Message";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Message";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Status";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Status";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MobileNo";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MobileNo";
                    DetailGridView.Columns.Add(SelectedCol);


                   
                }

                // Cell text uses the default font and header cells use the optional font, for
                // every column defined above.
                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                // The grid flags are set after ArrangeDatagrid, so these values apply whatever
                // that call set for them.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;
                // Visibility is set explicitly by name, so it does not depend on the Visible
                // assignments made while adding columns.
                DetailGridView.Columns["ID"].Visible = false;
                DetailGridView.Columns["srno"].Visible = false;
                DetailGridView.Columns["Date"].Visible = true;
                DetailGridView.Columns["SMSType"].Visible = true;
                DetailGridView.Columns["Message"].Visible = true;
                DetailGridView.Columns["Status"].Visible = true;
                DetailGridView.Columns["MobileNo"].Visible = true;

                // Widths are percentages of the current grid width, and the visible shares add up
                // to 100: at 847 px, Date gets 127 and Message 338.
                DetailGridView.Columns["Date"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["SMSType"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["Message"].Width = (DetailGridView.Width * 40) / 100;
                DetailGridView.Columns["Status"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["MobileNo"].Width = (DetailGridView.Width * 15) / 100;

               
               
                // Both scroll bars are allowed, so content wider or taller than the panel can
                // still be reached.
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same column-definition pattern for activities: a hidden ActivityId, then date, activity,
        /// detail and remark bound by name, with headers that depend on the language.
        /// </summary>
        private void ArrangeDetailGridStudentActivity()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ActivityId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ActivityId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "DateNew";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÈâÓä¼";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "cDesc";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÍýÕöãÈ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Details";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ãÕ½È";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "REMARK";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÌíïË";
                    DetailGridView.Columns.Add(SelectedCol);

                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ActivityId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ActivityId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;



                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "DateNew";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Date";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "cDesc";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Activity";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Details";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Detail";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "REMARK";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Remark";
                    DetailGridView.Columns.Add(SelectedCol);

                }

                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                  
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;
                // Hidden again by name after ArrangeDatagrid, regardless of what that call did to
                // visibility.
                DetailGridView.Columns["ActivityId"].Visible = false;


                // Visible widths are shares of the grid width: 15, 25, 30 and 30 percent, adding
                // up to 100.
                DetailGridView.Columns["DateNew"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["cDesc"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["Details"].Width = (DetailGridView.Width * 30) / 100;
                DetailGridView.Columns["REMARK"].Width = (DetailGridView.Width * 30) / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Library columns: the issue id, book id, reader code and reader id are bound but hidden;
        /// code, name and the three dates are shown. Names match the library query's field names,
        /// dates included.
        /// </summary>
        private void ArrangeDetailGridStudentLibraryDetail()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

               

               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                     SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookissueId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "BookIssueId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookId";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "BookId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "readerCode";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Ïç» ÓäÅÓ »íÅ";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "readerId";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ReaderId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookCode";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Ïç» »íÅ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "BookName";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Ïç» ÌâÑ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "issueDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "áâpÒâ ÈâÓä¼";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "issueUptoDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÈâÓä¼ ÖçËä";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ReturnDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÍÓÈ ÈâÓä¼";
                    DetailGridView.Columns.Add(SelectedCol);

                   
                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookissueId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "BookIssueId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookId";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "BookId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;



                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "readerCode";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Book ReaderCode";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "readerId";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ReaderId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "bookCode";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Book Code";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "BookName";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Book Name";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "issueDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Issue Date";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "issueUptoDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Issue UpTo";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ReturnDate";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Return Date";
                    DetailGridView.Columns.Add(SelectedCol);
                }

                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                // Read-only as a whole grid, in addition to the ReadOnly set in
                // InitializeComponent, since columns were recreated.
                DetailGridView.ReadOnly = true;



                // Visible widths are 15, 40, 15, 15 and 15 percent of the grid width, adding up to
                // 100.
                DetailGridView.Columns["bookCode"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["BookName"].Width = (DetailGridView.Width * 40) / 100;
                DetailGridView.Columns["issueDate"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["issueUptoDate"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["ReturnDate"].Width = (DetailGridView.Width * 15) / 100;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Six fixed columns in the order the presence handler writes by index (month id, sr no,
        /// month, working days, present, percentage). They are followed by one present column and
        /// one absent-date column per shift of the cached language, so the handler's 4 + irr
        /// arithmetic lines up with them. No widths are set, so the Fill mode decides them.
        /// </summary>
        private void ArrangeDetailGridStudentPresence()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

              
                // Only header texts differ between the language branches; names and order are
                // identical.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MPRID";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MONTHID";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "sr No";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "áëÖ áâÓ ÌïÏÓ";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "iMonth";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ïïïÑãÚÌí";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "workingDays";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "»âÒô»âÓä ãÊÕÖ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Presence";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÚâÁÓ ãÊÕÖ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "percentage";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Ã»âÕâÓä";
                    DetailGridView.Columns.Add(SelectedCol);

                  

                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MPRID";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MONTHID";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "sr No";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "sr No";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "iMonth";
                    SelectedCol.Width = 50;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Month";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "workingDays";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Wor. Days";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Presence";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Present";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "percentage";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Percentage";
                    DetailGridView.Columns.Add(SelectedCol);

                   
                }


                // Both shift loops walk the same result, so all n present columns come first and
                // the n absent-date columns follow. For example, two shifts give present columns 6
                // and 7 and absent-date columns 8 and 9.
                DataSet DS = new DataSet();
                SSQL = "select * from mstshift where lngid=" + AppGlobel.Cache["LngId"].ToString();
                DS = DbConnectObj.GetDataSet(SSQL);
                DataRow dr;
                foreach(DataRow DR in DS.Tables[0].Rows )
                {
                    dr = DR;

                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        SelectedCol = new DataGridViewTextBoxColumn();
                        SelectedCol.Name = dr["ShiftName"].ToString();
                        SelectedCol.Width = 20;
                        SelectedCol.DataPropertyName = SelectedCol.Name;
                        SelectedCol.HeaderText = dr["ShiftName"].ToString() + "-ÚâÁÓ";
                        DetailGridView.Columns.Add(SelectedCol);
                    }
                    else
                    {
                        SelectedCol = new DataGridViewTextBoxColumn();
                        SelectedCol.Name = dr["ShiftName"].ToString();
                        SelectedCol.Width = 20;
                        SelectedCol.DataPropertyName = SelectedCol.Name;
                        SelectedCol.HeaderText = dr["ShiftName"].ToString() + "-Present";
                        DetailGridView.Columns.Add(SelectedCol);

                    }
                }

                // Second pass over the same shifts for the absent-date columns. The Name and
                // DataPropertyName again use ShiftName, matching the present columns.
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    dr = DR;
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        SelectedCol = new DataGridViewTextBoxColumn();
                        SelectedCol.Name = dr["ShiftName"].ToString();
                        SelectedCol.Width = 20;
                        SelectedCol.DataPropertyName = SelectedCol.Name;
                        SelectedCol.HeaderText = dr["ShiftName"].ToString() + "-½ëÓÚâÁÓ Èâ.";
                        DetailGridView.Columns.Add(SelectedCol);
                    }
                    else
                    {
                        SelectedCol = new DataGridViewTextBoxColumn();
                        SelectedCol.Name = dr["ShiftName"].ToString();
                        SelectedCol.Width = 20;
                        SelectedCol.DataPropertyName = SelectedCol.Name;
                        SelectedCol.HeaderText = dr["ShiftName"].ToString() + "-Absent-Dt";
                        DetailGridView.Columns.Add(SelectedCol);

                    }
                }

                // Runs after the shift columns are added, so they get the same fonts as the fixed
                // columns.
                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;


            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Eight columns matching the literal cell indexes used by btnFeeDetail_Click. choice is a
        /// check-box column, which the fee handler casts its cell to when ticking it.
        /// </summary>
        private void ArrangeDetailGridStudentFeesExemption()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // A separate check-box column variable, because the choice column must be a
                // DataGridViewCheckBoxColumn for the cell cast in btnFeeDetail_Click to succeed.
                DataGridViewCheckBoxColumn SelectedCol2 = new DataGridViewCheckBoxColumn();
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;


               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "feeChoiceId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "feeChoiceId";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "FeeName";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Îä";
                    SelectedCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(SelectedCol);


                    // The choice column is added by its own variable, so the ValueType assignment
                    // beside it acts on SelectedCol, the FeeName column added just before.
                    SelectedCol2 = new DataGridViewCheckBoxColumn();
                    SelectedCol2.Name = "choice";
                    SelectedCol2.Width = 50;
                    SelectedCol2.DataPropertyName = SelectedCol2.Name;
                    SelectedCol2.HeaderText = "ÍÖïÊ½ä";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol2);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "amount";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "»çÔ";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "exemption";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÑâÎä";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "PAID";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "¿ç»ÕëÔ";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "PaidDetail";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "¿ç»vÒâÌä ãÕ½È(ýýÓä.Ìï-ÈâÓä¼)";
                    SelectedCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Remain";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Ïâ»ä";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                   

                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "feeChoiceId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "feeChoiceId";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "FeeName";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "feename";
                    SelectedCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(SelectedCol);


                    SelectedCol2 = new DataGridViewCheckBoxColumn();
                    SelectedCol2.Name = "choice";
                    SelectedCol2.Width = 50;
                    SelectedCol2.DataPropertyName = SelectedCol2.Name;
                    SelectedCol2.HeaderText = "choice";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol2);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "amount";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Total";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "exemption";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Exemption";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "PAID";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "PAID";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "PaidDetail";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "PaidDetail";
                    SelectedCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Remain";
                    SelectedCol.Width = 20;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Remain";
                    SelectedCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(SelectedCol);
                }

                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);


                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;


                // Visible widths are 20, 10, 10, 10, 10, 30 and 10 percent of the grid width,
                // adding up to 100, with the widest share for the receipt list.
                DetailGridView.Columns["FeeName"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["choice"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["amount"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["exemption"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["PAID"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["PaidDetail"].Width = (DetailGridView.Width * 30) / 100;
                DetailGridView.Columns["Remain"].Width = (DetailGridView.Width * 10) / 100;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Seven fixed columns, five of them hidden, then one column per subject configured for the
        /// standard, named by subject id and headed by subject description. The subject columns are
        /// what btnExamDeatail_Click fills from markEntry.
        /// </summary>
        private void ArrangeDetailGridStudentExam()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                // AllCells sizing fits each column to its content instead of filling the width, so
                // many subjects widen the grid rather than squeezing every column.
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;


               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MARKEntryId";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MARKEntryId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MODIFYDELETECOLUMN";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "sId";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Sid";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Max";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Max";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Subject Choice";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Subject Choice";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ExamName";
                    SelectedCol.Width = 200;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÍÓäÜâ Ìç ÌâÑ";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Eid";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Exam Id";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;


                 

                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MARKEntryId";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MARKEntryId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "MODIFYDELETECOLUMN";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "sId";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Sid";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Max";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Max";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Subject Choice";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Subject Choice";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ExamName";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ExamName";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Eid";
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Exam Id";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                }

                // Subjects of the student's standard in the cached language, in subOrder. This
                // fixes the left-to-right order of the subject columns.
                SSQL = " Select  cDesc,Id from   mstSubject,SubSetting   where mstSubject.Id = SubSetting.subId  and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and SubSetting.stdid = " + txtstdid.Text +  " ORDER BY SubSetting.subOrder ";
                DataSet DS = new DataSet();
                DS = DbConnectObj.GetDataSet(SSQL);
                // Each column's Name is the subject id, which btnExamDeatail_Click passes back as
                // subId in its markEntry query.
                foreach(DataRow DR in DS.Tables[0].Rows)
                {
                        SelectedCol= new DataGridViewTextBoxColumn();
                        SelectedCol.Name = DR["id"].ToString();
                        SelectedCol.DataPropertyName = SelectedCol.Name;
                        SelectedCol.HeaderText = DR["cDesc"].ToString();
                        DetailGridView.Columns.Add(SelectedCol);
                        SelectedCol.Visible = true;
                }


                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                
                // Called once every column exists, with the visible ExamName column.
                CommonObj.FreezeBand(DetailGridView.Columns["ExamName"]);

                DetailGridView.ReadOnly = true;


            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
        /// <summary>
        /// Follow-up columns: a hidden row id, then from date, to date and remarks, bound by name
        /// to the fields of the follow-up query.
        /// </summary>
        private void ArrangeDetailGridStudentPresenceFolloup()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

               

               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ProDetId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ProDetId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "FromDate";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÈâÓä¼Éä";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ToDate";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÈâÓä¼ÖçËä";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Remarks";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ÓäÑâ»ôÖ";
                    DetailGridView.Columns.Add(SelectedCol);
                   
                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ProDetId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ProDetId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "FromDate";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "FromDate";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "ToDate";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ToDate";
                    DetailGridView.Columns.Add(SelectedCol);

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Remarks";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Remarks";
                    DetailGridView.Columns.Add(SelectedCol);
                }

                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = true;

                // Widths are 20, 20 and 60 percent of the grid width, giving the remarks the most
                // room.
                DetailGridView.Columns["FromDate"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["ToDate"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["Remarks"].Width = (DetailGridView.Width * 60) / 100; ;


            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
        /// <summary>
        /// Defines only the two leading columns. btnResultDetail_Click adds one column per result
        /// afterwards by raising ColumnCount, so those columns use the grid defaults rather than
        /// the fonts set here.
        /// </summary>
        private void ArrangeDetailGridStudentResultDetail()
        {
            try
            {
                DataGridViewColumn SelectedCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

               
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "SubId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "SubId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Subject";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "ãÕØÒ";
                    DetailGridView.Columns.Add(SelectedCol);
                   
                }
                else
                {
                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "SubId";
                    SelectedCol.Width = 2;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "SubId";
                    DetailGridView.Columns.Add(SelectedCol);
                    SelectedCol.Visible = false;

                    SelectedCol = new DataGridViewTextBoxColumn();
                    SelectedCol.Name = "Subject";
                    SelectedCol.Width = 10;
                    SelectedCol.DataPropertyName = SelectedCol.Name;
                    SelectedCol.HeaderText = "Subject";
                    DetailGridView.Columns.Add(SelectedCol);
                }
              

                for (int iCol = 0; iCol <= DetailGridView.Columns.Count - 1; iCol++)
                {
                    DetailGridView.Columns[iCol].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)(ModMain.gVarDefaultFontSize));
                    DetailGridView.Columns[iCol].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                // Rows are added later by setting RowCount, which works because the grid stays
                // unbound.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion Arrange DataGridView
        #region DetailDatagridView

      

        private void Show_Combobox(string iRowIndex, string iColumnIndex)
        {
           
        }

        /// <summary>
        /// Attaching a handler to DataError, even an empty one, stops DataGridView from showing its
        /// default error dialog when a cell value cannot be formatted or committed.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #endregion DetailDatagridView
        #region FormControlsEvent

        /// <summary>
        /// F3 opens StudentSearch modally, and the chosen GR number comes back through
        /// AppGlobel.Cache["GrNoDialog"]. A non-empty value is put in txtGrNo and looked up at once
        /// through txtGrNo_Leave; in every case focus returns to txtGrNo.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        { 
            try
            {
                // Every key other than F3 falls through untouched; KeyPress decides which
                // characters are accepted.
                if (e.KeyCode == Keys.F3)
                {
                    // Copies the cached department id into AppGlobel.gVarDeptId as an int before
                    // the dialog opens.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch Search = new StudentSearch();
                    // ShowDialog blocks until the search form closes, so the cache read below sees
                    // whatever the search left there.
                    Search.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            // txtGrNo_Leave uses neither sender nor args, so nulls are passed.
                            txtGrNo_Leave(null,null);
                            txtGrNo.Focus();
                        }
                        else
                        {
                            txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        txtGrNo.Focus();
                    }
                    
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Looks up the student by GR number within the current department and fills the header:
        /// name, standard, division and roll number, plus the hidden TXTSID (sid), txtstdid and
        /// lblNo (stdId) that the detail queries read. An empty box does nothing; a GR number with
        /// no match clears the visible fields and shows a message.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing is queried for an empty box, so the header and hidden ids keep whatever
                // the last lookup left.
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();
                    // The division name comes from a correlated subquery limited to the
                    // department, so a division outside the department yields null and an empty
                    // Division box.
                    SSQL = "SELECT STUDENT.PHOTOPATH,STUDENT.SID,student.stdId,STUDENT.ROLLNO," + ModMain.gVarFullNameFormatString + " as STUDENTNAME , STANDARD.STDNAME, (select divname from division where division.divId = student.divId and division.deptId = " + AppGlobel.Cache["DeptId"] + ") as dName FROM STUDENT,STANDARD  WHERE student.stdId = Standard.stdId  and student.deptid = " + AppGlobel.Cache["DeptId"] + " and student.Grno = '" + txtGrNo.Text.Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    // A null DataSet and an empty one are handled separately: only the null case
                    // also clears the detail grid.
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sid"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }

                            // txtstdid gets the stdId read by the GR, exam and result views.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdId"].ToString()))
                            {
                                txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            }
                            else
                            {
                                txtstdid.Text = "";
                            }
                            


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["STUDENTNAME"].ToString()))
                            {
                                txtName.Text = ds.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdName"].ToString()))
                            {
                                txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString();
                            }
                            else
                            {
                                txtStandard.Text = "";
                            }


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["dName"].ToString()))
                            {
                                txtDivision.Text = ds.Tables[0].Rows[0]["dName"].ToString();
                            }
                            else
                            {
                                txtDivision.Text = "";
                            }

                            // The roll number goes into txtRNo. TXTSID is given its final value
                            // from sId right after this block.
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["rollNo"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                                txtRNo.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                                txtRNo.Text = "";
                            }

                            // Written last, so TXTSID ends up holding the student's sId whatever
                            // the roll-number branch stored. lblNo receives stdId for the views
                            // that filter the standard by lblNo.
                            TXTSID.Text = ds.Tables[0].Rows[0]["sId"].ToString();
                            TXTSID.Visible = false;
                            lblNo.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            lblNo.Visible = false;

                            // Any non-empty sticky note for the student is shown in a message box
                            // on every lookup.
                            SSQL = "Select StickyNotes From StudentOtherDetails Where Sid =" + ds.Tables[0].Rows[0]["sId"].ToString() + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                if (CommonObj.Checknullds(ds))
                                {
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["StickyNotes"].ToString()))
                                    {
                                        MessageBox.Show(ds.Tables[0].Rows[0]["StickyNotes"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No match: focus stays on txtGrNo and the visible header fields are
                            // cleared before the message.
                            txtGrNo.Focus();
                            TXTSID.Text = "";
                            txtStandard.Text = "";
                            txtDivision.Text = "";
                            txtRNo.Text = "";
                            txtName.Text = "";
                            MessageBox.Show("Grno Not Found !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                       }


                    }
                    else
                    {
                        // Same clearing as the no-match branch, plus ResetDataGridView so the
                        // previous student's details disappear.
                        ResetDataGridView();
                        txtGrNo.Focus();
                        TXTSID.Text = "";
                        txtStandard.Text = "";
                        txtDivision.Text = "";
                        txtRNo.Text = "";
                        txtName.Text = "";
                        MessageBox.Show("Grno Not Found !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same lookup as txtGrNo_Leave, run when txtGrNo passes validation on losing focus, and it
        /// also loads the photograph. It is skipped while the form is closing (blnExit) and when
        /// the box is empty.
        /// </summary>
        private void txtGrNo_Validated(object sender, EventArgs e)
        {
            try
            {
                // blnExit is true only after EventMng_ExitForm, which keeps closing the form from
                // running a lookup.
                if (!blnExit && !string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();
                    // STUDENTPHOTO and PHOTOPATH are the first two fields, so the photo code below
                    // can read them as columns 0 and 1.
                    SSQL = "SELECT STUDENT.STUDENTPHOTO,STUDENT.PHOTOPATH,STUDENT.SID,student.stdId,STUDENT.ROLLNO," + ModMain.gVarFullNameFormatString + " as STUDENTNAME , STANDARD.STDNAME, (select divname from division where division.divId = student.divId and division.deptId = " + AppGlobel.Cache["DeptId"] + ") as dName FROM STUDENT,STANDARD  WHERE student.stdId = Standard.stdId  and student.deptid = " + AppGlobel.Cache["DeptId"] + " and student.Grno = '" + txtGrNo.Text.Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sid"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdId"].ToString()))
                            {
                                txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            }
                            else
                            {
                                txtstdid.Text = "";
                            }



                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["STUDENTNAME"].ToString()))
                            {
                                txtName.Text = ds.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdName"].ToString()))
                            {
                                txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString();
                            }
                            else
                            {
                                txtStandard.Text = "";
                            }




                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["dName"].ToString()))
                            {
                                txtDivision.Text = ds.Tables[0].Rows[0]["dName"].ToString();
                            }
                            else
                            {
                                txtDivision.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["rollNo"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                                txtRNo.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                                txtRNo.Text = "";
                            }
                            // Image errors are swallowed here, so a bad photo does not stop the
                            // sid assignment and sticky-note check that follow.
                            try
                            {
                                // Cleared first so the previous student's photo never stays on
                                // screen when the new one cannot be shown.
                                imgIdPic.Image = null;
                                // Stored bytes take priority: a non-empty column 0 is decoded as
                                // an image. Otherwise a non-empty path in column 1 is loaded by
                                // the PictureBox through ImageLocation; with neither, the box
                                // stays empty.
                                if (CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString()) != "")
                                {
                                    // The MemoryStream is left open, which Image.FromStream needs
                                    // for as long as the image is in use.
                                    Byte[] b = (Byte[])ds.Tables[0].Rows[0][0];
                                    MemoryStream ms = new MemoryStream(b);
                                    imgIdPic.Image = Image.FromStream(ms);

                                }
                                else if (CommonObj.checknullstring(ds.Tables[0].Rows[0][1].ToString()) != "")
                                {
                                    // ImageLocation makes the PictureBox load the file or URL
                                    // itself.
                                    imgIdPic.ImageLocation = ds.Tables[0].Rows[0][1].ToString();
                                }
                                else
                                {
                                    imgIdPic.Image = null;
                                }

                            }
                            catch
                            {
                            }

                            // As in txtGrNo_Leave, TXTSID is set from sId last, so the earlier
                            // roll-number assignment does not remain.
                            TXTSID.Text = ds.Tables[0].Rows[0]["sId"].ToString();
                            TXTSID.Visible = false;
                            lblNo.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            lblNo.Visible = false;

                            // The same sticky-note check as in txtGrNo_Leave.
                            SSQL = "Select StickyNotes From StudentOtherDetails Where Sid =" + ds.Tables[0].Rows[0]["sId"].ToString() + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                if (CommonObj.Checknullds(ds))
                                {
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["StickyNotes"].ToString()))
                                    {
                                        MessageBox.Show(ds.Tables[0].Rows[0]["StickyNotes"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The no-match branch clears the text fields but does not touch
                            // imgIdPic or the hidden stdId holders.
                            txtGrNo.Focus();
                            TXTSID.Text = "";
                            txtStandard.Text = "";
                            txtDivision.Text = "";
                            txtRNo.Text = "";
                            txtName.Text = "";
                            MessageBox.Show("Grno Not Found !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }


                    }
                    else
                    {
                        ResetDataGridView();
                        txtGrNo.Focus();
                        TXTSID.Text = "";
                        txtStandard.Text = "";
                        txtDivision.Text = "";
                        txtRNo.Text = "";
                        txtName.Text = "";
                        MessageBox.Show("Grno Not Found !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens a PDF named after the GR number from the folder tree under
        /// ModMain.gStrParentPhotoPath, one folder per organisation and department. A missing file
        /// shows its full path in a message. Any exception, including a missing cache entry, is
        /// swallowed.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                string FILEPATH = "";
                string FilePath;
                string organizeName;
                string filename;
                filename = txtGrNo.Text;
                FilePath = ModMain.gStrParentPhotoPath;
                organizeName = AppGlobel.Cache["OrganizationName"].ToString();
                // Colons are removed because a colon is not allowed inside a Windows folder name.
                // An organisation name "A: B" becomes "A B".
                if (organizeName.Contains(":"))
                {
                    organizeName = organizeName.Replace(":", "");
                }
                // Worked example: with a root of D:\Files, organisation "A B", department
                // "Primary" and GR number 1234, the path is D:\Files\A B\Primary\1234.pdf.
                FILEPATH = FilePath + "\\" + organizeName + "\\" + AppGlobel.Cache["DepartmentName"].ToString() + "\\" + filename + ".pdf";
                if (!System.IO.File.Exists(FILEPATH))
                {
                    MessageBox.Show("File not Exists on path - " + FILEPATH + "", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Process.Start with a file path opens it in the application associated with
                    // .pdf files.
                    Process.Start(FILEPATH);
                }
            }
            catch
            {
            }

        }

        #endregion FormControlsEvent
        #endregion EventHere

        #region FormCommonEvent

        /// <summary>
        /// Required by EventMng_Validate. The form edits nothing, so there are no checks.
        /// </summary>
        public void EventMng_Validate()
        {
        }
        
        /// <summary>
        /// The print callback exports the same grid, with the same title, as the Export button.
        /// </summary>
        public void EventMng_PrintReport()
        {
            ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
        }

        /// <summary>
        /// Exit callback. blnExit is set before Close so that txtGrNo_Validated, which can run
        /// while the form closes, returns without a lookup.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.blnExit = true;
            this.Close() ;
        }

        #endregion

        #region FormDataAccessMethod

        /// <summary>
        /// Reads the id in column 0 of the row holding the first selected cell. When it is
        /// non-zero, it stores that id as SearchRowIDValue and raises the btnViewOk event through
        /// MDIMainObj. An id of 0 does nothing.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long lID = 0;
                if (DetailGridView.Rows.Count > 0)
                {
                    // With rows but no selected cell, SelectedCells[0] throws and the catch logs
                    // it.
                    int iRow = DetailGridView.SelectedCells[0].RowIndex;
                    lID = long.Parse(DetailGridView.Rows[iRow].Cells[0].Value.ToString());
                }

                // Zero stands for "nothing chosen", covering both an empty grid and an id of 0.
                if (lID != 0)
                {
                    EventMng.DataControls.SearchRowIDValue = lID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion FormDataAccessMethod

        /// <summary>
        /// Lets only digits and backspace into txtGrNo. Key char 8 is backspace; every other
        /// character must parse as an int on its own, so "7" is accepted and "A", "-" or a space
        /// are suppressed by setting Handled.
        /// </summary>
        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(e.KeyChar == 8))
                {
                    int n;
                    // A single character parses only if it is a digit, so this test accepts
                    // exactly 0 to 9.
                    if (!int.TryParse(e.KeyChar.ToString(), out n))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }


        }

       
    }
}
