/*
 * Lists students marked absent (Present = 0) in the dpr table for a chosen date, standard,
 * division and shift, and records follow-up remarks for them in PROFolloup and PROFolloupDetail.
 * Search runs FillGrid, which binds DetailGridView and fills in any remark still covering that
 * date. Double-clicking a row opens panelremark, whose OK button writes the remark text and
 * numeric from/to dates into that row's Remarks and hidden date cells. Nothing reaches the
 * database until the save path calls EventMng_Validate, which walks the grid and inserts or
 * updates header and detail rows. Queries are built in the shared SSQL field, and every activation
 * stores this form's clsEventManager in AppGlobel.Cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlClient;
namespace VidyalayaWin
{
    /// <summary>
    /// A Form that also implements the framework's callback interfaces; the EventMng_ methods are
    /// the callbacks those interfaces require, and they report their outcome through the static
    /// clsEventManager.Cancel, Handled and Skip flags.
    /// </summary>
    public class PROFollwup : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        #region "Field Declaration"

        /// <summary>
        /// Column indexes into DetailGridView as laid out by ArrangeDetailGrid. That method adds
        /// the hidden sid first, then the display columns, the Remarks column, an unnamed hidden
        /// column and two hidden date columns. S_Remarks is the cell that FillGrid, btnok_Click and
        /// EventMng_Validate read and write as column 9.
        /// </summary>
        private const int S_ID = 0;
        private const int S_DIVCode = 1;
        private const int S_ROLLNO = 2;
        private const int S_GrNO = 3;
        private const int S_NAME = 4;
        private const int S_Phone = 5;
        private const int S_Mobile = 6;
        private const int S_FatherMobile = 7;
        private const int S_MotherMobile = 8;
        private const int S_Remarks = 9;
        private const int COL_MODIFYDELETE = 10;
        /// <summary>
        /// Col_Fromdate and Col_Todate point at the hidden FromDate and ToDate columns. FillGrid's
        /// query returns no such fields, so these cells stay empty until btnok_Click stores numeric
        /// dates in them. EventMng_Validate writes detail rows only for grid rows whose from-date
        /// cell is non-empty.
        /// </summary>
        private const int Col_Fromdate = 11;
        private const int Col_Todate = 12;
        /// <summary>
        /// Column indexes into Remarkdetailgrid in the order ArrangeRemarkGrid adds them: hidden
        /// ProDetId, then FromDate, ToDate and Remarks.
        /// </summary>
        private const int C_ID = 0;
        private const int C_FromDate = 1;
        private const int C_ToDate = 2;
        private const int C_Remarks = 3;
        #endregion

        #region "Controls"
        private Panel HeadingPanel;
        private ComboBox cmbShift;
        private Label lblShift;
        private Label lblDivision;
        private Label lblStandard;
        private ComboBox cmbdivision;
        private ComboBox cmbStandard;
        private Panel MainPanel;
        private DataGridView DetailGridView;
        private Label lblDate;
        private Button Btnsearch;
        private MaskedTextBox txtdate;
        private Panel panelremark;
        private Button btnpanelClose;
        private DataGridView Remarkdetailgrid;
        private TextBox txtremark;
        private Label lblRemarks;
        private MaskedTextBox txttodate;
        private Label lblToDate;
        private MaskedTextBox txtfromdate;
        private Label lblFormDate;
        private Label lblRemarksEntry;
        private Button btnCancel;
        private Button btnok;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        #endregion

        #region "MainTableDeclaration"
        public string mvarMainTable = string.Empty;
        #endregion

        #region "Variable"
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared SQL buffer: every query method overwrites it before use, so its value only means
        /// something between an assignment and the DbConnect call that follows it.
        /// </summary>
        string SSQL = string.Empty;
        #endregion

        private List<clsDataManager> DCObj = new List<clsDataManager>();

        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();

        /// <summary>
        /// The event manager this form hands to the framework; PROFollwup_Activated stores it in
        /// AppGlobel.Cache under "EventMng" each time the form is activated.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Every catch block in the form logs through ErrorLog, passing the form name, the current
        /// method's signature and the exception.
        /// </summary>
        private AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Holds the column of the current cell for the select-all and clear-all handlers, which
        /// set that column's cell in every row.
        /// </summary>
        private int ColIndex = 0;

        private DataSet ds = new DataSet();

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. Data loading waits for the Load event, and grid columns wait
        /// for the first activation.
        /// </summary>
        public PROFollwup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delegates to PageLoadEvent. Grid columns are not built here but in the Activated
        /// handler, which runs after Load.
        /// </summary>
        private void PROFollwup_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Runs on every activation, not just the first, so layout, toolbar state and the cached
        /// event manager are set again whenever the user returns to this form. MainPanel is sized
        /// to the form less 50 pixels and placed at 25,25: a form 800 wide gives a panel 750 wide
        /// with a 25-pixel margin on each side.
        /// </summary>
        private void PROFollwup_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // CenterMainFrame runs before the explicit sizing, so the four assignments that
                // follow decide the final position and size.
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Height = this.Height - 50;
                MainPanel.Width = this.Width - 50;
                MainPanel.Left = 25;
                MainPanel.Top = 25;
                

                // Columns are built only when a grid has none, so reactivating the form keeps rows
                // already loaded. StandardComboBox_SelectedIndexChanged rebuilds DetailGridView
                // separately.
                if (DetailGridView.Columns.Count == 0) ArrangeDetailGrid();
                if (Remarkdetailgrid.Columns.Count == 0) ArrangeRemarkGrid();
                // AppGlobel.Cache is shared application state; inserting on each activation puts
                // this form's manager under "EventMng" again whenever the form regains focus.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // The form is always put into edit mode, with only the AddSave, Print and
                // EditRevert toolbar buttons enabled.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                CommonObj.ApplyColorScheme(this);

                // Keeps a date the user already typed. Only an invalid or empty entry is replaced
                // with today's date in dd/MM/yyyy, which fits the 00/00/0000 mask on txtdate.
                if (VbFunction.IsDate(txtdate.Text) == false) txtdate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", every caption on the heading and remark panels is replaced
        /// by a fixed alternate string. For any other value the designer's English captions stay.
        /// The grid headers are chosen separately, by the same test, in ArrangeDetailGrid and
        /// ArrangeRemarkGrid.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblDate.Text = "ÈâÓä¼";
                    lblShift.Text = "×äÎÃ";
                    Btnsearch.Text = "áÑÔ";
                    lblFormDate.Text = "ÈâÓä¼Éä";
                    lblToDate.Text = "ÈâÓä¼ ÖçËä";
                    lblRemarks.Text = "ÓäÑâ»Öô";
                    btnok.Text = "ÏÓâÏÓ";
                    lblRemarksEntry.Text = "ÓäÑâ»Öô áënÃ÷ä";
                    btnCancel.Text = "»ënÖÔ";
                    
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region "Event"

        /// <summary>
        /// Called from the Load event. It hides the remark panel before the form is shown, then
        /// fills the standard and shift lists, then sets captions. Errors are logged without
        /// stopping the load.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                panelremark.Visible = false;
                  FillCombo();
                setLableCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion "Event"

        /// <summary>
        /// Standards are limited to the cached DeptId and ordered by stdgrpNo; shifts are limited
        /// to the cached LngId and ordered by name. Ids are converted to nvarchar in SQL, so
        /// SelectedValue holds text that later queries concatenate directly.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                SSQL = "Select Convert(nvarchar(10),ShiftNo) as ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbShift, SSQL, "ShiftNo", "ShiftName", "", 0, "", false);
                // Selects the second list entry by default, since the form treats index 0
                // everywhere as nothing chosen. If the query returns fewer than two entries, the
                // assignment throws ArgumentOutOfRangeException and the catch below logs it.
                cmbShift.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region "Events"

        /// <summary>
        /// Refuses the add action while ModMain.gvarChangeYear is set, raising all three
        /// clsEventManager flags after the message. Otherwise it returns with the flags untouched.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion "Events"

        #region "Events"

        public void EventMng_AfterAddNew()
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion "Events"

        #region "Events"

        /// <summary>
        /// Performs the form's actual save. It checks the year lock, then the inputs, then asks a
        /// Yes/No question, and only then walks every DetailGridView row with a positive sid. For
        /// each such row it makes sure a PROFolloup header exists for sid, shift and date. If the
        /// row's hidden from-date cell was set by btnok_Click, it also inserts or updates the
        /// matching PROFolloupDetail rows and rewrites the header's Remarks.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                    if (ModMain.gvarChangeYear == true)
                    {
                        MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (VbFunction.IsDate(txtdate.Text) == false)
                    {
                        MessageBox.Show("Please Select Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        cmbStandard.Focus();
                        return;
                    }
                    // SelectedIndex 0 is rejected just like -1, so the first entry of the
                    // standard, division and shift lists can never be saved.
                    if (cmbStandard.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        cmbStandard.Focus();
                        return;
                    }
                    if (cmbdivision.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        cmbdivision.Focus();
                        return;
                    }
                    if (cmbShift.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Please Select Shift !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        cmbShift.Focus();
                        return;
                    }
                    DataSet MyDS = new DataSet();
                    DataSet AddDataSet = new DataSet();
                    DataSet CollegeDataSet = new DataSet();
                    int J = 0;
                    int IntDivCode = 0;
                    int IntStdCode = 0;
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter at
                    // the prompt cancels the save with all three flags set.
                    if (MessageBox.Show("R U Sure To Save PROFollowup?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    for (J = 0; J < DetailGridView.Rows.Count; J++)
                    {
                        // Cell 0 is the hidden sid; rows whose sid parses to 0 or less are skipped
                        // entirely. A null sid cell throws on ToString, and the catch at the end
                        // logs it and stops the loop.
                        if (CommonObj.checknullint(DetailGridView.Rows[J].Cells[0].Value.ToString()) > 0)
                        {
                            // Looks for an existing header for this student, shift and date. The
                            // result also serves as the row template for the insert below, since
                            // SELECT * gives MyDS a table with PROFolloup's columns.
                            SSQL = "select * from PROFolloup where Sid=" + CommonObj.checknullstring(DetailGridView.Rows[J].Cells[0].Value.ToString()) + " and shiftid=" + cmbShift.SelectedValue + " and prodate=" + VbFunction.DateToNumber(txtdate.Text).ToString();
                            MyDS = DbConnectObj.GetDataSet(SSQL);
                            if (MyDS.Tables[0].Rows.Count <= 0)
                            {
                                CollegeDataSet = new DataSet();

                                if (cmbdivision.SelectedIndex <= 0 && cmbStandard.SelectedIndex <= 0)
                                {
                                    SSQL = "select stdId,divid from Student where sid=" + DetailGridView.Rows[J].Cells[0].Value.ToString();
                                    CollegeDataSet = DbConnectObj.GetDataSet(SSQL);
                                    if (CollegeDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        IntDivCode = CommonObj.checknullint(CollegeDataSet.Tables[0].Rows[0]["DivId"].ToString());
                                        IntStdCode = CommonObj.checknullint(CollegeDataSet.Tables[0].Rows[0]["StdId"].ToString());
                                    }
                                }
                                else
                                {
                                    IntDivCode = CommonObj.checknullint(cmbdivision.SelectedValue.ToString());
                                    IntStdCode = CommonObj.checknullint(cmbStandard.SelectedValue.ToString());
                                }



                                // The table was empty, so the row just added is Rows[0]. ProID
                                // comes from GetMaxId on PROFolloup.ProId and is read inside the
                                // loop, so each student gets its own call.
                                MyDS.Tables[0].Rows.Add();
                                MyDS.Tables[0].Rows[0]["ProID"] = DbConnectObj.GetMaxId("ProId", "PROFolloup", "").ToString();
                                MyDS.Tables[0].Rows[0]["ShiftId"] = cmbShift.SelectedValue;
                                MyDS.Tables[0].Rows[0]["Prodate"] = VbFunction.DateToNumber(txtdate.Text);

                                MyDS.Tables[0].Rows[0]["stdId"] = IntStdCode;
                                MyDS.Tables[0].Rows[0]["Divid"] = IntDivCode;

                                MyDS.Tables[0].Rows[0]["Sid"] = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[0].Value.ToString());
                                MyDS.Tables[0].Rows[0]["Remarks"] = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[9].Value);
                                MyDS.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(MyDS, "PROFolloup");
                            }
                            // Only rows that went through btnok_Click have a from-date. Rows
                            // without one keep their header but get no detail or remark update.
                            if (CommonObj.checknullstring(DetailGridView.Rows[J].Cells[Col_Fromdate].Value).ToString() != "")
                            {
                                AddDataSet = new DataSet();
                                // Detail rows for this sid whose range lies inside the entered
                                // from/to numbers count as the same entry: none found means
                                // insert, otherwise all of them are updated. Example: an existing
                                // row 10..20 matches a new entry 5..25 (10 >= 5 and 20 <= 25) and
                                // is overwritten. A new entry 12..15 does not match it, so a
                                // second row is inserted.
                                SSQL = "select * from PROFolloupDetail where fromdate>=" + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Fromdate].Value, true, "").ToString() + " And ToDate <= " + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Todate].Value, true, "").ToString() + " and sid =" + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[0].Value, true, "").ToString();
                                AddDataSet = DbConnectObj.GetDataSet(SSQL);
                                if (AddDataSet.Tables[0].Rows.Count == 0)
                                {
                                    AddDataSet.Tables[0].Rows.Add();
                                    // ProDetId comes from GetMaxId on PROFolloupDetail. Sid and
                                    // both dates are copied from the grid cells, and the dates are
                                    // already the DateToNumber values written by btnok_Click.
                                    AddDataSet.Tables[0].Rows[0]["ProDetId"] = DbConnectObj.GetMaxId("ProDetId", "PROFolloupDetail", "").ToString();
                                    AddDataSet.Tables[0].Rows[0]["Sid"] = VbFunction.CheckNull(DetailGridView.Rows[J].Cells[0].Value, true, "").ToString();
                                    AddDataSet.Tables[0].Rows[0]["Fromdate"] = VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Fromdate].Value, true, "").ToString();
                                    AddDataSet.Tables[0].Rows[0]["Todate"] = VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Todate].Value, true, "").ToString();
                                    // The grid's Remarks cell holds the date prefix built by
                                    // btnok_Click. GetSubStringFromString is given the separator
                                    // that btnok_Click placed before the typed remark for the same
                                    // cached LngId: ":" for "1", another separator character
                                    // otherwise.
                                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                                    {
                                        string matchString = ":";
                                        string str = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[9].Value);
                                        AddDataSet.Tables[0].Rows[0]["Remarks"] = CommonObj.GetSubStringFromString(str, matchString).Replace("'", "''");

                                    }
                                    else
                                    {
                                        string matchString = "ð";
                                        string str = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[9].Value);
                                        AddDataSet.Tables[0].Rows[0]["Remarks"] = CommonObj.GetSubStringFromString(str, matchString).Replace("'", "''");
                                    }

                                    AddDataSet.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(AddDataSet, "PROFolloupDetail");
                                }
                                else
                                {
                                    // Updates every detail row found by the select above to the
                                    // same sid, dates and remark, with the WHERE clause repeating
                                    // the range test. GetDataSet is the call used to run the
                                    // UPDATE.
                                    SSQL = " Update PROFolloupDetail set Sid = " + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[0].Value, true, "").ToString();
                                    SSQL = SSQL + " ,Fromdate = " + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Fromdate].Value, true, "").ToString();
                                    SSQL = SSQL + " ,Todate = " + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Todate].Value, true, "").ToString();
                                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                                    {
                                        string matchString = ":";
                                        string str = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[9].Value);
                                        SSQL = SSQL + " , Remarks='" + CommonObj.GetSubStringFromString(str, matchString).Replace("'", "''") + "'";

                                    }
                                    else
                                    {
                                        string matchString = "ð";
                                        string str = CommonObj.checknullstring(DetailGridView.Rows[J].Cells[9].Value);
                                        SSQL = SSQL + " , Remarks='" + CommonObj.GetSubStringFromString(str, matchString).Replace("'", "''") + "'";
                                    }
                                    SSQL = SSQL + " where fromdate>=" + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Fromdate].Value, true, "").ToString() + " And ToDate <= " + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[Col_Todate].Value, true, "").ToString() + " and sid =" + VbFunction.CheckNull(DetailGridView.Rows[J].Cells[0].Value, true, "").ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                // The header's Remarks receives the full grid text, date prefix
                                // included, with single quotes doubled for the SQL literal. Only
                                // the header for this student, date and shift is changed.
                                SSQL = "Update PROFolloup set Remarks='" + DetailGridView.Rows[J].Cells[9].Value.ToString().Replace("'", "''") + "' where sid=" + DetailGridView.Rows[J].Cells[0].Value.ToString() + " and prodate =" + VbFunction.DateToNumber(txtdate.Text) + "  and shiftid=" + cmbShift.SelectedValue;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    // Shown once after the loop, even when no row qualified for saving.
                    MessageBox.Show("PROFollowup Saved Successfully. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   
                // Success sets Cancel, Handled and Skip as well, the same flags every failure path
                // sets.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                // An exception logs and ends the loop, so the remaining rows are not processed.
                // Rows written before the failure are not undone by this method.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        #endregion "Events"

        #region "Event"

        /// <summary>
        /// Acts only when AccessFrom is empty and quick-entry mode is on. After a save in add mode
        /// it blanks the form and replays the AddSave toolbar click; in edit mode it replays "Next"
        /// instead. The click is replayed by passing toolStrip1_ItemClicked a new ToolStripButton
        /// carrying only that Name, with null event args, and Cancel is set afterwards.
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
                            ToolStripButton tb = new ToolStripButton();
                            tb.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tb, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tb = new ToolStripButton();
                            tb.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tb, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion "Event"

        #region "Events"

        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew to the edit action; otherwise it
        /// leaves the flags untouched.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion "Events"

        #region "Events"

        public void EventMng_GetAllMaxValue()
        {
        }

        #endregion "Events"

        #region "Event"

        public void EventMng_Save()
        {
        }

        #endregion "Event"

        #region "Events"

        /// <summary>
        /// Exports the current DetailGridView contents through ModMainObj.ExcelExport, passing the
        /// parent MDIMain's CurrentUILabel text. The cast requires the form to be hosted in an
        /// MDIMain. Any exception, including a failed cast, is swallowed without logging.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch
            {
            }
        }
        #endregion "Events"

        #region "Events"

        /// <summary>
        /// Closing the form leads to Dispose below, which releases the components container.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion "Events"

        #region "Event"

        /// <summary>
        /// Clears Handled and Cancel, leaving Skip as the previous handler set it, and does nothing
        /// else.
        /// </summary>
        public void EventMng_Find()
        {
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
        }

        #endregion "Event"

        #region "Events"

        public void EventMng_AfterViewOk()
        {
        }

        #endregion "Events"

        #region "Buttons"

        /// <summary>
        /// Forwards btnViewCancel to MDIMain.FormEvent; exceptions are ignored.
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

        #endregion "Buttons"

        #region "Grids"

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion "Grids"

        /// <summary>
        /// Loads absent students for txtdate: dpr rows with that ReadDate and Present = 0, joined
        /// to Standard, Division and active Student rows. Results are limited to the cached DeptId
        /// and ordered by standard, division and roll number. The standard, division and shift
        /// filters apply only when their combo index is above 0. After binding, each row's Remarks
        /// cell gets a saved remark that still covers the date.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (VbFunction.IsDate(txtdate.Text) == false)
                {
                    MessageBox.Show("Please Enter Valid Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtdate.Focus();
                    return;
                }
                DataSet MyDataSet = new DataSet();
                SSQL = "select Student.Sid,Student.GrNo,S.stdName + '-' + D.divName as DivCode,Student.rollNo,";
                // ModMain.gVarFullNameFormatString is spliced in as the SELECT expression aliased
                // StudentName, so it must be a valid SQL expression over the Student alias.
                SSQL = SSQL + ModMain.gVarFullNameFormatString;
                SSQL = SSQL + "  as StudentName,Student.phone,Student.MobileNo,Student.FatherMobileNo,Student.MotherMobileNo from dpr dp";
                // Division joins on stdId and Student on both sId and divId, so a student appears
                // only when their division belongs to the dpr row's standard.
                SSQL = SSQL + "  inner join Standard s on S.stdId = dp.StdId inner join Division D on D.stdId=dp.StdId inner join Student Student on Student.sId = dp.SId and Student.divId=D.divId Where ReadDate =" + VbFunction.DateToNumber(txtdate.Text).ToString();
                SSQL = SSQL + " And Present = 0 AND Student.Active = 1";
                if (cmbStandard.SelectedIndex > 0) SSQL = SSQL + " and dp.StdId=" + cmbStandard.SelectedValue;
                if (cmbdivision.SelectedIndex > 0) SSQL = SSQL + " and Student.Divid=" + cmbdivision.SelectedValue;
                if (cmbShift.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and dp.ShiftId=" + cmbShift.SelectedValue;
                }
                SSQL = SSQL + " and DP.DEPTID=" + AppGlobel.Cache["DeptId"].ToString();
                SSQL = SSQL + " Order By s.StdName,d.DivNAme,Student.Rollno";

                MyDataSet = DbConnectObj.GetDataSet(SSQL);

                // With AutoGenerateColumns off, only columns whose DataPropertyName matches a
                // result alias show data. Remarks, the unnamed column and the two hidden date
                // columns start empty.
                DetailGridView.DataSource = MyDataSet.Tables[0];
                // Runs one extra query per row. It joins the student's header and detail rows
                // where the detail ToDate is not before the selected date and the header date is
                // on or after the detail FromDate. The first returned Remarks is copied into cell
                // 9, and rows with no match keep an empty Remarks cell.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    DataSet MyDS = new DataSet();
                    SSQL = "SELECT P.Remarks as Remarks FROM PROFolloup P INNER JOIN PROFolloupDetail PD ON P.SID=PD.Sid";
                    SSQL = SSQL + " AND  PD.ToDate >=" + VbFunction.DateToNumber(txtdate.Text) + " and prodate >= fromdate ";
                    SSQL = SSQL + " and P.SID =" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString());
                    MyDS = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(MyDS) == true)
                    {
                        DetailGridView.Rows[i].Cells[9].Value = MyDS.Tables[0].Rows[0]["Remarks"].ToString();
                    }
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds DetailGridView's thirteen columns from scratch (Columns.Clear first), choosing
        /// header text by the cached LngId. Both branches add the same names in the same order, so
        /// the index constants at the top serve either one. Column 0, the unnamed column and both
        /// date columns are hidden. Every visible column is read-only, although the grid itself is
        /// editable.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "sid";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "sid";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "DivCode";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ËíÓÇ-Õ½ô";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "GrNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "‘.áâÓ.Ìï.";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "RollNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÓíÔÌï.";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "StudentName";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ãÕËâÉäôÌçï ÌâÑ";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Phone";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÎíÌ";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "MobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÑíÏâåÔ ÌïÏÓ";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FatherMobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ãÍÈâÌí ÑíÏâåÔ ÌïÏÓ";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "MotherMobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÑâÈâÌí ÑíÏâåÔ ÌïÏÓ";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Remarks";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÓäÑâ»Öô";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FromDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "FromDate";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ToDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ToDate";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;
                }

                else
                {
                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "sid";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "sid";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "DivCode";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "Std-Div";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "GrNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "GrNo";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "RollNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "RollNo";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "StudentName";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "StudentName";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Phone";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "Phone";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "MobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "MobileNo";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FatherMobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "FatherMobileNo";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "MotherMobileNo";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "MotherMobileNo";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Remarks";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "Remarks";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FromDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "FromDate";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ToDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ToDate";
                    DetailGridView.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;
                }

                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Cell and header fonts come from ModMain's default and optional font
                    // settings, with a new Font created for each column.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.ColumnHeadersHeight = 40;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // Widths are integer percentages of the grid width that sum to 100. Example: a
                // 693-pixel grid gives 693*8/100 = 55 pixels for each 8% column and 693*20/100 =
                // 138 for the name and remarks columns, with fractions lost to truncation.
                DetailGridView.Columns[S_DIVCode].Width = (DetailGridView.Width * 8) / 100;
                DetailGridView.Columns[S_GrNO].Width = (DetailGridView.Width * 8) / 100;
                DetailGridView.Columns[S_ROLLNO].Width = (DetailGridView.Width * 8) / 100;
                DetailGridView.Columns[S_NAME].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns[S_Phone].Width = (DetailGridView.Width * 8) / 100;
                DetailGridView.Columns[S_Mobile].Width = (DetailGridView.Width * 8) / 100;
                DetailGridView.Columns[S_FatherMobile].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns[S_MotherMobile].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns[S_Remarks].Width = (DetailGridView.Width * 20) / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Follows the same pattern for Remarkdetailgrid's four columns: hidden ProDetId, then
        /// read-only FromDate, ToDate and Remarks, with headers picked by the cached LngId. The
        /// names match the aliases in PrFillGrid's query, and btnok_Click writes cells 1 to 3
        /// directly by position.
        /// </summary>
        private void ArrangeRemarkGrid()
        {
            try
            {
                DataGridViewColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
                Remarkdetailgrid.AutoGenerateColumns = false;
                Remarkdetailgrid.Columns.Clear();
                DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ProDetId";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ProDetId";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FromDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÈâÓä¼Éä";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ToDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÈâÓä¼ÖçËä";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Remarks";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ÓäÑâ»ôÖ";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;
                }
                else
                {
                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ProDetId";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ProDetId";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.Visible = false;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "FromDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "FromDate";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "ToDate";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "ToDate";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;

                    dataGridViewColumn = new DataGridViewTextBoxColumn();
                    dataGridViewColumn.Name = "Remarks";
                    dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    dataGridViewColumn.HeaderText = "Remarks";
                    Remarkdetailgrid.Columns.Add(dataGridViewColumn);
                    dataGridViewColumn.ReadOnly = true;
                }
                for (int i = 0; i < Remarkdetailgrid.Columns.Count; i++)
                {
                    Remarkdetailgrid.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    Remarkdetailgrid.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(Remarkdetailgrid);
                Remarkdetailgrid.AllowUserToResizeRows = false;
                Remarkdetailgrid.AllowUserToAddRows = false;
                Remarkdetailgrid.AllowUserToDeleteRows = false;
                Remarkdetailgrid.ReadOnly = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Takes the column of the current cell and sets that column's cell to true in every row.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                ColIndex = CommonObj.checknullint(DetailGridView.CurrentCell.ColumnIndex.ToString());
                if (DetailGridView.Rows.Count > 0)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Counterpart of btnSelectAll_Click: sets the current column's cell to false in every row.
        /// </summary>
        private void btndSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                ColIndex = CommonObj.checknullint(DetailGridView.CurrentCell.ColumnIndex.ToString());
                if (DetailGridView.Rows.Count > 0)
                {
                    if (DetailGridView.Rows.Count > 0)
                    {
                        for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                        {
                            (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs EventMng_Find directly, outside the framework's dispatch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            EventMng_Find();
        }

        /// <summary>
        /// An index of 0 or below disables the division list and returns, leaving the divisions
        /// loaded earlier in it. Otherwise it loads that standard's divisions ordered by divOrder
        /// and rebuilds DetailGridView's columns.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandard.SelectedIndex <= 0)
                {
                    cmbdivision.Enabled = false;
                    return;
                }
                cmbdivision.Enabled = true;
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ShiftcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Search only reloads the grid, so remarks entered through the panel but not yet saved are
        /// replaced by the new rows.
        /// </summary>
        private void Btnsearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// A 1-based substring in the style of VB's Mid, where a is the 1-based start and b the
        /// length. Example: Mid("ABCDEF", 2, 3) calls Substring(1, 3) and returns "BCD". A start
        /// below 1, or a range past the end, throws ArgumentOutOfRangeException.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string x = s.Substring(a - 1, b);
            return x;
        }

        /// <summary>
        /// Fills the remark panel's history for the current DetailGridView row: PROFolloupDetail
        /// rows for that sid whose FromDate is on or after the selected date, newest first. Both
        /// dates pass through dbo.fGetDateFromNumber for display. When Checknullds rejects the
        /// result, the grid is unbound, so the previous student's rows no longer show.
        /// </summary>
        private void PrFillGrid()
        {
            try
            {
                DataSet PROFolloupDataSet = new DataSet();
                SSQL = "select PRODetId,SId,dbo.fGetDateFromNumber(FromDate) as FromDate,dbo.fGetDateFromNumber(ToDate) as ToDate,Remarks from PROFolloupDetail where fromdate>=" + VbFunction.DateToNumber(txtdate.Text) + " and sid =" + CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value) + " order by Fromdate desc";
                PROFolloupDataSet = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(PROFolloupDataSet) == true)
                {
                    Remarkdetailgrid.DataSource = PROFolloupDataSet.Tables[0];
                }
                else
                {
                    Remarkdetailgrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hides the panel and sends it behind DetailGridView; nothing typed in it is saved or
        /// reset. btnCancel_Click reuses this handler.
        /// </summary>
        private void btnpanelClose_Click(object sender, EventArgs e)
        {
            try
            {
                panelremark.Visible = false;
                panelremark.SendToBack();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens the remark panel for the current row and pre-fills both dates with the search
        /// date. The remark box gets the text after the first ":" of the row's Remarks cell: " From
        /// - a To - b : Sick" yields " Sick", and text with no ":" leaves it empty. If a saved
        /// follow-up for this student already spans the search date, the panel is closed again with
        /// a message; otherwise the history grid is rebuilt and loaded.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                panelremark.Visible = true;
                panelremark.BringToFront();
                txtfromdate.Text = this.txtdate.Text;
                txttodate.Text = txtdate.Text;
                string matchString = ":";
                string str = CommonObj.checknullstring(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[9].Value);

                int index = str.IndexOf(matchString);
                if (index != -1)
                {


                    txtremark.Text = str.Substring(index + matchString.Length);
                }
                else
                {
                    txtremark.Text = "";
                }

                txtremark.Focus();

                DataSet MyDS = new DataSet();

                DbConnectObj.GetDataSet("delete from PROFolloupDetail where Remarks = ''");

                // A detail row blocks editing when its FromDate is before the search date and its
                // ToDate is on or after it. Example in numbers: for search date 15, an existing
                // 10..20 blocks, while 15..20 does not, since its FromDate is not below 15.
                SSQL = "select * from PROFolloupDetail where (FromDate <" + VbFunction.DateToNumber(txtdate.Text) + " and ToDate >=" + VbFunction.DateToNumber(txtdate.Text) + " and SId =" + CommonObj.checknullstring(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value) + ") or Remarks = ''";
                MyDS = DbConnectObj.GetDataSet(SSQL);
                // Checknullds is reached only after both null checks pass. On a blocking match the
                // from/to boxes are cleared and the panel hidden before the message.
                if (MyDS !=null && MyDS.Tables[0] != null && CommonObj.Checknullds(MyDS) == true)
                {
                    MyDS = new DataSet();
                    panelremark.Visible = false;
                    txtfromdate.Text = "";
                    txttodate.Text = "";
                    MessageBox.Show("It not Editable in Current Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Columns are rebuilt before PrFillGrid binds, so the data source lands on the
                // named columns.
                ArrangeRemarkGrid();
                MyDS = new DataSet();
                PrFillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Cancel behaves exactly like the panel's close button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                btnpanelClose_Click(null, null);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks both dates and requires a non-empty remark, then mirrors the entry in three
        /// places without touching the database. Row 0 of Remarkdetailgrid is added if the grid is
        /// empty, otherwise the newest history row is overwritten on screen. The current
        /// DetailGridView row's Remarks cell gets a date-prefixed text, and its hidden date cells
        /// get numeric values.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet MyDS = new DataSet();
                if (VbFunction.IsDate(txtfromdate.Text) == false)
                {
                    MessageBox.Show("Enter the From Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (VbFunction.IsDate(txttodate.Text) == false)
                {
                    MessageBox.Show("Enter the To Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtremark.Text == "")
                {
                    MessageBox.Show("Enter Remark !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (Remarkdetailgrid.Rows.Count <= 0)
                {
                    Remarkdetailgrid.Rows.Add();
                }
                Remarkdetailgrid.Rows[0].Cells[1].Value = txtfromdate.Text;
                Remarkdetailgrid.Rows[0].Cells[2].Value = txttodate.Text;
                Remarkdetailgrid.Rows[0].Cells[3].Value = txtremark.Text;
                // The prefix depends on the cached LngId. "1" builds " From - f To - t : remark";
                // any other value uses fixed alternate words and a different separator character.
                // EventMng_Validate splits on the separator matching the same LngId test.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[S_Remarks].Value = " From - " + txtfromdate.Text + " To - " + txttodate.Text + " : " + txtremark.Text;
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[S_Remarks].Value = " ÈâÓä¼ - " + txtfromdate.Text + " Éä - " + txttodate.Text + " ð " + txtremark.Text;
                }

                // Stored as DateToNumber values so that EventMng_Validate can splice them straight
                // into its SQL range comparisons and inserts.
                DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[Col_Fromdate].Value = VbFunction.DateToNumber(txtfromdate.Text);
                DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[Col_Todate].Value = VbFunction.DateToNumber(txttodate.Text);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void panelremark_Leave(object sender, EventArgs e)
        {
        }

        private void lblRemarksEntry_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container when disposing, then lets Form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. MainPanel holds HeadingPanel (date, shift, standard and division
        /// inputs), DetailGridView below it, and panelremark floating over the grid. The three date
        /// boxes use the 00/00/0000 mask with DateTime validation, and cmbdivision starts disabled
        /// until a standard is chosen. The Load, Activated, combo, grid and button handlers above
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.txtdate = new MaskedTextBox();
            this.Btnsearch = new Button();
            this.lblDate = new Label();
            this.cmbShift = new ComboBox();
            this.lblShift = new Label();
            this.lblDivision = new Label();
            this.lblStandard = new Label();
            this.cmbdivision = new ComboBox();
            this.cmbStandard = new ComboBox();
            this.MainPanel = new Panel();
            this.panelremark = new Panel();
            this.btnCancel = new Button();
            this.btnok = new Button();
            this.label4 = new Label();
            this.btnpanelClose = new Button();
            this.label3 = new Label();
            this.Remarkdetailgrid = new DataGridView();
            this.label2 = new Label();
            this.txtremark = new TextBox();
            this.label1 = new Label();
            this.lblRemarks = new Label();
            this.txttodate = new MaskedTextBox();
            this.lblToDate = new Label();
            this.txtfromdate = new MaskedTextBox();
            this.lblFormDate = new Label();
            this.lblRemarksEntry = new Label();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.panelremark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remarkdetailgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtdate);
            this.HeadingPanel.Controls.Add(this.Btnsearch);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.cmbShift);
            this.HeadingPanel.Controls.Add(this.lblShift);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Location = new Point(4, 5);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(693, 66);
            this.HeadingPanel.TabIndex = 2;
            // 
            // txtdate
            // 
            this.txtdate.Location = new Point(120, 6);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new Size(111, 20);
            this.txtdate.TabIndex = 1;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(DateTime);
            // 
            // Btnsearch
            // 
            this.Btnsearch.Location = new Point(541, 31);
            this.Btnsearch.Name = "Btnsearch";
            this.Btnsearch.Size = new Size(99, 23);
            this.Btnsearch.TabIndex = 8;
            this.Btnsearch.Text = "Search";
            this.Btnsearch.UseVisualStyleBackColor = true;
            this.Btnsearch.Click += new EventHandler(this.Btnsearch_Click);
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(3, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(103, 18);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbShift
            // 
            this.cmbShift.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbShift.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new Point(387, 5);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new Size(108, 21);
            this.cmbShift.TabIndex = 3;
            this.cmbShift.SelectedIndexChanged += new EventHandler(this.ShiftcomboBox_SelectedIndexChanged);
            // 
            // lblShift
            // 
            this.lblShift.Location = new Point(261, 9);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new Size(120, 18);
            this.lblShift.TabIndex = 2;
            this.lblShift.Text = "Shift :";
            this.lblShift.TextAlign = ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new Point(261, 37);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(120, 18);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new Point(3, 36);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new Size(103, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbdivision.Enabled = false;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new Point(387, 34);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new Size(108, 21);
            this.cmbdivision.TabIndex = 7;
            this.cmbdivision.SelectedIndexChanged += new EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new Point(120, 33);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new Size(111, 21);
            this.cmbStandard.TabIndex = 5;
            this.cmbStandard.SelectedIndexChanged += new EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = Color.White;
            this.MainPanel.BorderStyle = BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.panelremark);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Location = new Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new Size(703, 493);
            this.MainPanel.TabIndex = 0;
            // 
            // panelremark
            // 
            this.panelremark.Controls.Add(this.btnCancel);
            this.panelremark.Controls.Add(this.btnok);
            this.panelremark.Controls.Add(this.label4);
            this.panelremark.Controls.Add(this.btnpanelClose);
            this.panelremark.Controls.Add(this.label3);
            this.panelremark.Controls.Add(this.Remarkdetailgrid);
            this.panelremark.Controls.Add(this.label2);
            this.panelremark.Controls.Add(this.txtremark);
            this.panelremark.Controls.Add(this.label1);
            this.panelremark.Controls.Add(this.lblRemarks);
            this.panelremark.Controls.Add(this.txttodate);
            this.panelremark.Controls.Add(this.lblToDate);
            this.panelremark.Controls.Add(this.txtfromdate);
            this.panelremark.Controls.Add(this.lblFormDate);
            this.panelremark.Controls.Add(this.lblRemarksEntry);
            this.panelremark.Location = new Point(98, 108);
            this.panelremark.Name = "panelremark";
            this.panelremark.Size = new Size(474, 325);
            this.panelremark.TabIndex = 2;
            this.panelremark.Leave += new EventHandler(this.panelremark_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(339, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(102, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnok
            // 
            this.btnok.Location = new Point(340, 75);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(102, 23);
            this.btnok.TabIndex = 8;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            // 
            // label4
            // 
            this.label4.Location = new Point(-54, -94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Date :";
            this.label4.TextAlign = ContentAlignment.TopRight;
            // 
            // btnpanelClose
            // 
            this.btnpanelClose.Location = new Point(433, 4);
            this.btnpanelClose.Name = "btnpanelClose";
            this.btnpanelClose.Size = new Size(35, 32);
            this.btnpanelClose.TabIndex = 0;
            this.btnpanelClose.Tag = "3";
            this.btnpanelClose.Text = "X";
            this.btnpanelClose.UseVisualStyleBackColor = true;
            this.btnpanelClose.Click += new EventHandler(this.btnpanelClose_Click);
            // 
            // label3
            // 
            this.label3.Location = new Point(203, -94);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Shift :";
            this.label3.TextAlign = ContentAlignment.TopRight;
            // 
            // Remarkdetailgrid
            // 
            this.Remarkdetailgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Remarkdetailgrid.Location = new Point(24, 148);
            this.Remarkdetailgrid.Name = "Remarkdetailgrid";
            this.Remarkdetailgrid.Size = new Size(418, 152);
            this.Remarkdetailgrid.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Location = new Point(202, -66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "Division :";
            this.label2.TextAlign = ContentAlignment.TopRight;
            // 
            // txtremark
            // 
            this.txtremark.Location = new Point(102, 77);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new Size(231, 53);
            this.txtremark.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new Point(-74, -67);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Standard :";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new Point(3, 80);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new Size(93, 18);
            this.lblRemarks.TabIndex = 6;
            this.lblRemarks.Text = "Remarks :";
            this.lblRemarks.TextAlign = ContentAlignment.TopRight;
            // 
            // txttodate
            // 
            this.txttodate.Location = new Point(331, 47);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new Size(111, 20);
            this.txttodate.TabIndex = 5;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(DateTime);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new Point(225, 50);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(100, 18);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = ContentAlignment.TopRight;
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new Point(102, 47);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new Size(111, 20);
            this.txtfromdate.TabIndex = 3;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(DateTime);
            // 
            // lblFormDate
            // 
            this.lblFormDate.Location = new Point(3, 50);
            this.lblFormDate.Name = "lblFormDate";
            this.lblFormDate.Size = new Size(93, 18);
            this.lblFormDate.TabIndex = 2;
            this.lblFormDate.Text = "From Date :";
            this.lblFormDate.TextAlign = ContentAlignment.TopRight;
            // 
            // lblRemarksEntry
            // 
            this.lblRemarksEntry.Location = new Point(3, 26);
            this.lblRemarksEntry.Name = "lblRemarksEntry";
            this.lblRemarksEntry.Size = new Size(93, 18);
            this.lblRemarksEntry.TabIndex = 1;
            this.lblRemarksEntry.Text = "Remarks Entry :";
            this.lblRemarksEntry.TextAlign = ContentAlignment.TopRight;
            this.lblRemarksEntry.Click += new EventHandler(this.lblRemarksEntry_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new Point(4, 80);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(693, 406);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            this.DetailGridView.DataError += new DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // PROFollwup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(727, 515);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "PROFollwup";
            this.Tag = "3";
            this.Activated += new EventHandler(this.PROFollwup_Activated);
            this.Load += new EventHandler(this.PROFollwup_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.panelremark.ResumeLayout(false);
            this.panelremark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remarkdetailgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
