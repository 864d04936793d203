/*
 * Shows one division's weekly period timetable for a chosen timetable code, next to each
 * teacher–subject workload and the lectures still left to place, and prints a division-wise
 * timetable report. Choosing a standard loads its divisions. Once both a division and a code are
 * chosen, a change to either rebuilds the period grid, then fills the workload grid (FillCodeGrid)
 * and then the day-by-period grid (FillGrid) from ttTimeTable. Each activation puts the shared MDI
 * toolbar into print-only mode. PrintReport rebuilds the current user's rows in ttTimetablePrint
 * and opens a Crystal report filtered to that user and department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
///////////// Importing Product Namespaces //////////////

using Brimeria.VidyalayaWinFramework;
using CrystalDecisions.CrystalReports.Engine;

namespace VidyalayaWin
{
    /// <summary>
    /// The MDI toolbar's event manager calls the EventMng_* hooks below through these interfaces.
    /// The hooks stop an action by setting the static Cancel, Handled and Skip flags on
    /// clsEventManager.
    /// </summary>
    public class DivisionWiseTimeTable : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate,
        EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch SQL text shared by several methods; each one assigns it in full before running a
        /// query, so no method relies on what another left in it.
        /// </summary>
        private string SSQL = string.Empty;

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// PrintReport declares its own local ds, so that method works on the local DataSet and
        /// leaves this field untouched.
        /// </summary>
        DataSet ds = new DataSet();
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox cmbcode;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.DataGridView DetailGridView1;
        private System.Windows.Forms.Panel MainPanel;
        private DataGridView DetailGridView2;
        private System.ComponentModel.IContainer components = null;

        public DivisionWiseTimeTable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load runs once per form instance, so the combo lists are filled only once, while layout
        /// and grids are rebuilt on every activation.
        /// </summary>
        private void DivisionWiseTimeTable_Load(object sender, EventArgs e)
        {
            PageLoadEvent();

        }
        /// <summary>
        /// Activated fires each time the form regains focus, so the layout, toolbar state and grids
        /// are reapplied every time the user switches back to this window.
        /// </summary>
        private void DivisionWiseTimeTable_Activated(object sender, EventArgs e)
        {
            FormActivateEvent();
        }

        /// <summary>
        /// Fills the combos before setting captions; any exception is logged and the form still
        /// opens with whatever loaded.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                FillCombo();
                
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        /// <summary>
        /// When the cached language id is "2", swaps the three selector captions for
        /// alternate-language text. An exception here, such as a missing cache entry causing
        /// ToString on null, is silently ignored and the designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ú";
                    StandardLabel.Text="»íÅ";
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Lays the form out, sets the toolbar for printing and rebuilds both grids. With a form
        /// 1000 wide and 700 high, and the heading panel 216 high, the heading panel becomes 500
        /// wide at left 250 and top 35. MainPanel matches it and sits at top 251 with a height of
        /// 700 - 216 - 200 = 284.
        /// </summary>
        public void FormActivateEvent()
        {
            try
            {
                // Whatever CenterMainFrame places, the next lines set the heading panel's Width,
                // Left and Top explicitly.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width / 2;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 35;
                // KeyPreview lets the form see key presses before the focused control does.
                KeyPreview = true;
                MainPanel.Width = HeadingPanel.Width;
                MainPanel.Left = HeadingPanel.Left;
                MainPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                MainPanel.Height = this.Height - HeadingPanel.Height - 200;
                // The active form mode is a static on MDIMain shared by all child forms. Setting
                // it to print-only here is what keeps the toolbar limited to printing while this
                // form is active.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmOnlyPrint;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("Print");
                // Both grids get their columns rebuilt from scratch on each activation, so the
                // period grid has to be refilled afterwards by the block below.
                ArrangeDetailGrid1();
                ArrangeDetailGrid2();
                // Throughout this form, a SelectedIndex of 0 counts as nothing chosen. Both
                // division and code are needed before the workload and period grids can be
                // queried.
                if (cmbdivision.SelectedIndex > 0 && cmbcode.SelectedIndex > 0)
                {
                    // FillCodeGrid must run before FillGrid, because FillGrid does nothing unless
                    // the workload grid already has rows.
                    FillCodeGrid();
                    FillGrid();
                }
                CommonObj.ApplyColorScheme(this);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        /// <summary>
        /// To Fill Combos On Module Load
        /// </summary>
        /// 

        private void FillCombo()
        {
            try
            {

                // Standards are limited to the cached department and ordered by stdgrpNo. stdId is
                // converted to nvarchar(10), so the combo values are strings.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);

                // Timetable codes are limited to the cached language id. The code's SelectedValue
                // is later placed directly into every timetable query.
                SSQL = "Select Id , CDESC from mstTimeTableCode  where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbcode, SSQL, "Id", "cDesc", "", 0, "", false);

            }


            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        //Common Furctions - Overridden for All Screens

        public void EventMng_AddNew()
        {
            try
            {

                // While a year change is in progress, adding is blocked. The warning is shown and
                // all three manager flags are set so the toolbar action goes no further.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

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
        /// Every call sets Cancel, Handled and Skip, so validation never lets a save continue from
        /// this form, in line with the print-only mode set on activation.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
        }
        /// <summary>
        /// Runs only when AccessFrom is empty and quick entry mode is on. It resets the form to
        /// blank and simulates a toolbar click: "AddSave" after an add and "Next" after an edit.
        /// Cancel is then set on the manager.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // The toolbar dispatcher is given a new button whose Name alone selects
                        // the action it performs.
                        ToolStripButton tlbn;
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tlbn = new ToolStripButton();
                            tlbn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tlbn, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            tlbn = new ToolStripButton();
                            tlbn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tlbn, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        public void EventMng_Edit()
        {
            try
            {
                // Same year-change lock as EventMng_AddNew, here blocking edits.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }

        }
        public void EventMng_GetAllMaxValue()
        {

        }
        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Builds the report data and opens the report. It clears this user's old print rows, then
        /// for each matching division and each period number it looks up that period's entries for
        /// the chosen code and writes them to ttTimetablePrint. Finally it opens
        /// tt_TimetableDivisionwise.rpt filtered to this user and department.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                string SSQL;
                DataSet dsStudent = new DataSet();
                DataSet dsmsg = new DataSet();
                DataSet dsMaxMsg = new DataSet();
                DataSet ds = new DataSet();
                long irowaffected;
                string pSupp1 = "";
                string pSupp = "";

                // The timetable code is required, because every per-period lookup below filters on
                // it.
                if (!(cmbcode.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Timetable Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbcode.Focus();
                    return;
                }

                // Removes earlier print rows added by this user so the report, which filters on
                // ADDUSER, shows only this run.
                DbConnectObj.GetDataSet("delete ttTimetablePrint from ttTimetablePrint where adduser =" + AppGlobel.Cache["UserCode"].ToString());

                // "where 1 = 0" returns no rows but gives a table with ttTimetablePrint's columns
                // to fill.
                SSQL = "select ttTimetablePrint.* from ttTimetablePrint where 1 = 0 ";
                ds = DbConnectObj.GetDataSet(SSQL);

                // Starts from every division in the department and narrows to the chosen standard
                // and division when they are set. With neither chosen, every division in the
                // department is processed.
                SSQL = "select divid ,regularDay,halfDay,STDID,DIVCODE from division where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL += " and stdId = " + cmbstandard.SelectedValue + "";
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL += " and divId = " + cmbdivision.SelectedValue + "";
                }
                dsStudent = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in dsStudent.Tables[0].Rows)
                {
                    // The period count is the larger of the two values. For example, regularDay 8
                    // and halfDay 5 give 8 periods, numbered 1 to 8 below.
                    if (CommonObj.checknullint(dr["regularDay"]) > CommonObj.checknullint(dr["halfDay"]))
                    {
                        irowaffected = CommonObj.checknullint(dr["regularDay"]);
                    }
                    else
                    {
                        irowaffected = CommonObj.checknullint(dr["halfDay"]);
                    }
                    for (int i = 0; i < irowaffected; i++)
                    {
                        ds.Tables[0].Rows.Add();
                        ds.Tables[0].Rows[0]["periodNo"] = i + 1;
                        ds.Tables[0].Rows[0]["stdid"] = dr["stdId"];
                        ds.Tables[0].Rows[0]["divId"] = dr["divid"];
                        ds.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                        ds.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"].ToString();
                        ds.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();

                        // Fetches this division's entries for the chosen code at period i+1
                        // (dayOrder). dayno values 2 to 7 are labelled MON to SAT, and any other
                        // dayno is labelled SUN.
                        SSQL = "SELECT ttid,case when dayno = 1+1 then 'MON' when dayno=2+1 then 'TUE' when dayno=3+1 then 'WED' when dayno=4+1 then 'THU' when dayno=5+1 then 'FRI'  when dayno=6+1 then 'SAT' else 'SUN' end as dayname,dayno,  EMPID,SUBID ,emp.sortName ,mstSubject.Code FROM ttTimeTable ,emp ,mstSubject   where ttTimetable.empId = emp.id  and ttTimetable.subId = mstSubject.Id  AND ttTimetable.divId = " + dr["divid"] + " AND ttTimetable.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue + " and dayOrder = " + (i + 1) + "";
                        dsMaxMsg = DbConnectObj.GetDataSet(SSQL);


                        foreach (DataRow dr1 in dsMaxMsg.Tables[0].Rows)
                        {
                            // Only the first three letters are compared. SUN entries match no
                            // branch and so are not copied into the print row.
                            if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "MON")
                            {
                                ds.Tables[0].Rows[0]["mon"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "TUE")
                            {
                                ds.Tables[0].Rows[0]["Tue"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "WED")
                            {
                                // The target columns "wen" and "Thi" are the ttTimetablePrint
                                // column names as this code writes them.
                                ds.Tables[0].Rows[0]["wen"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "THU")
                            {
                                ds.Tables[0].Rows[0]["Thi"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "FRI")
                            {
                                ds.Tables[0].Rows[0]["Fri"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim().ToString(), 3) == "SAT")
                            {
                                ds.Tables[0].Rows[0]["Sat"] = dr1["sortName"].ToString() + "-" + dr1["code"].ToString();
                            }
                        }
                        ds.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds, "ttTimetablePrint");


                    }

                }



                // The report file path is built from the report root, a version folder and the
                // cached language folder.
                pSupp1 = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\tt_TimetableDivisionwise.rpt";
                // The selection formula starts with "1 = 1" so each condition can be appended with
                // "and". It keeps only rows added by this user and department, matching the values
                // written into each print row above.
                pSupp = " 1 = 1 ";
                pSupp = pSupp + " and {ttTimetablePrint.ADDUSER} = " + AppGlobel.Cache["UserCode"].ToString() + "";
                pSupp = pSupp + " and {ttTimetablePrint.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + "";

                CrystalReportForm Step1 = new CrystalReportForm();
                Step1.GenerateRep(pSupp1, pSupp);

                Step1.Show();


            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes true as ErrorLog's last argument.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);

            }
            

        }
        public void EventMng_ExitForm()
        {
            // Called by the event manager when the toolbar exits the form.
            this.Close();
        }

        /// <summary>
        /// Clears Handled and Cancel so the event manager goes on with its own find handling.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        public void EventMng_AfterViewOk()
        {
        }

        /// <summary>
        /// Forwards a view-cancel toolbar event to the MDI parent; any exception is ignored.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch { }
        }
        

        /// <summary>
        /// Fills the day-by-period grid for the chosen division and code. It does nothing unless
        /// the workload grid already has rows, which is why callers run FillCodeGrid first.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (DetailGridView1.Rows.Count > 0)
                {

                    DataSet dsDays = new DataSet();
                    Int64 mDay = 0;
                    // Uses the larger of the division's regular-day and half-day period counts.
                    // isnull turns a missing maximum into 0, so mDay 0 adds no rows.
                    SSQL = "Select isnull(max(regularday),0) as rDay ,isnull(max(halfday),0) as hDay from division where divid = " + cmbdivision.SelectedValue + "  and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";


                    dsDays = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.checknullint(dsDays.Tables[0].Rows[0]["rDay"]) > CommonObj.checknullint(dsDays.Tables[0].Rows[0]["hDay"]))
                    {
                        mDay = CommonObj.checknullint(dsDays.Tables[0].Rows[0]["rDay"]);
                    }
                    else
                    {
                        mDay = CommonObj.checknullint(dsDays.Tables[0].Rows[0]["hDay"]);
                    }
                    // Unbinds the grid so rows can be added by hand.
                    DetailGridView2.DataSource = null;
                    // Rows are added only while fewer than mDay exist, then numbered in the "No"
                    // column. For example, mDay 7 gives rows numbered 1 to 7.
                    for (int i = 1; i <= mDay; i++)
                    {
                        if (DetailGridView2.Rows.Count < mDay)
                        {
                            DetailGridView2.Rows.Add();
                        }
                        DetailGridView2.Rows[i - 1].Cells["No"].Value = i;
                    }
                    DataSet dsFill;
                    dsFill = new DataSet();
                    for (int j = 0; j < DetailGridView2.Rows.Count; j++)
                    {

                        // Column w runs from 1 (MON) to 6 (SAT) and is queried as dayno w+1. So
                        // Monday is dayno 2, the same mapping the print query uses. Column 0 holds
                        // the period number, which is used as dayorder.
                        for (int w = 1; w <= DetailGridView2.Columns.Count - 1; w++)
                        {
                            SSQL = "SELECT  EMPID,SUBID FROM ttTimeTable   where    divId = " + cmbdivision.SelectedValue + " and dayno =" + (w + 1) + " and dayorder=" + DetailGridView2.Rows[j].Cells[0].Value + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue + "";
                            dsFill = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(dsFill))
                            {
                                // An entry whose teacher id and subject id are both -1 is shown as
                                // "MASS". A 0/0 pair leaves the cell empty. Any other pair with
                                // both ids 0 or above is looked up through the workload table.
                                if (dsFill.Tables[0].Rows[0]["empId"].ToString() == "-1" && dsFill.Tables[0].Rows[0]["subid"].ToString() == "-1")
                                {
                                    DetailGridView2.Rows[j].Cells[w].Value = "MASS";
                                }
                                else if (dsFill.Tables[0].Rows[0]["empId"].ToString() == "0" && dsFill.Tables[0].Rows[0]["subid"].ToString() == "0")
                                {
                                }
                                else if (CommonObj.checknullint(dsFill.Tables[0].Rows[0]["empId"].ToString())>=0 && CommonObj.checknullint(dsFill.Tables[0].Rows[0]["subid"].ToString())>=0)
                                {
                                    // The text is the teacher's sortName and the subject code
                                    // joined by "-". It appears only when a workload row exists
                                    // for the same teacher and subject; otherwise the cell stays
                                    // empty.
                                    SSQL = "select emp.sortName + '-' + mstSubject.code as empsubcode from ttTeacherwiseworkload ,ttTimetable,emp,mstSubject  where ttTeacherwiseWorkLoad.empId = emp.Id  and ttTeacherwiseWorkLoad.subId = mstSubject.id  and ttTeacherwiseWorkLoad.empId = ttTimetable.empId  and ttTeacherwiseWorkLoad.subId = ttTimetable.subId  and ttTimetable.divid = " + cmbdivision.SelectedValue + " and dayno =" + (w + 1) + " and dayorder=" + DetailGridView2.Rows[j].Cells[0].Value + " and ttTimetable.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue + "";
                                    dsDays = DbConnectObj.GetDataSet(SSQL);
                                    if (CommonObj.Checknullds(dsDays))
                                    {
                                        DetailGridView2.Rows[j].Cells[w].Value = dsDays.Tables[0].Rows[0]["empsubcode"].ToString();
                                    }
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
        /// <summary>
        /// Rebuilds the workload grid's columns. Each DataPropertyName matches an alias in
        /// FillCodeGrid's query, except Remainlecture, which FillCodeGrid sets cell by cell. The
        /// three id columns are hidden. Headers use alternate-language text when the language id is
        /// "2" and English otherwise.
        /// </summary>
        private void ArrangeDetailGrid1()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView1.AutoGenerateColumns = false;
                DetailGridView1.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "workloadid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "empsubid";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Emp ID";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "subid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Subject ID";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ã×Ü»";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empsubcode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "»íÅ";
                    DetailGridView1.Columns.Add(dgvCol);



                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "subName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = " ãÕØÒ";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "nooflecture";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÃíÃÔ";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Remainlecture";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Ïâ»ä";
                    DetailGridView1.Columns.Add(dgvCol);
                }

                else
                {


                    DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "workloadid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "empsubid";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Emp ID";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "subid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Subject ID";
                    DetailGridView1.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Teacher";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "empsubcode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Code";
                    DetailGridView1.Columns.Add(dgvCol);



                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "subName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Subject";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "nooflecture";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Total Period";
                    DetailGridView1.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Remainlecture";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Remain Period";
                    DetailGridView1.Columns.Add(dgvCol);
                }
                // The empsubcode column's cells use the English default font and the other columns
                // use the general default font. Every header uses the optional font.
                for (int i = 0; i < DetailGridView1.Columns.Count; i++)
                {
                    if ((DetailGridView1.Columns[i].Name.ToUpper() == "EMPSUBCODE") )
                    {
                        DetailGridView1.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView1.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView1.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView1.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(DetailGridView1);
                DetailGridView1.AllowUserToResizeRows = false;
                DetailGridView1.AllowUserToAddRows = false;

                DetailGridView1.AllowUserToDeleteRows = false;
                DetailGridView1.ReadOnly = true;
                // Widths are percentages of the grid width that add up to 100. On a 673-wide grid,
                // integer division gives 201, 100, 168, 100 and 100.
                DetailGridView1.Columns["empName"].Width =(DetailGridView1.Width*30)/100;
                DetailGridView1.Columns["empsubcode"].Width = (DetailGridView1.Width*15)/100;
                DetailGridView1.Columns["subName"].Width = (DetailGridView1.Width * 25)/100;
                DetailGridView1.Columns["nooflecture"].Width = (DetailGridView1.Width*15)/100;
                DetailGridView1.Columns["Remainlecture"].Width = (DetailGridView1.Width*15)/100;




            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Rebuilds the period grid as "No" followed by MON to SAT. FillGrid relies on this order,
        /// because it turns column index w into dayno w+1.
        /// </summary>
        private void ArrangeDetailGrid2()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView2.AutoGenerateColumns = false;
                DetailGridView2.Columns.Clear();

                DataGridViewCheckBoxColumn col1 = new DataGridViewCheckBoxColumn();
                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "No";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "No.";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "MON";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Mon";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "TUE";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Tue";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "WED";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Wed";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "THU";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Thu";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "FRI";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Fri";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;

                dgvCol = new DataGridViewTextBoxColumn();
                dgvCol.Name = "SAT";
                dgvCol.DataPropertyName = dgvCol.Name;
                dgvCol.HeaderText = "Sat";
                DetailGridView2.Columns.Add(dgvCol);
                dgvCol.Tag = 3;



                CommonObj.ArrangeDatagrid(DetailGridView2);
                DetailGridView2.AllowUserToResizeRows = false;
                DetailGridView2.AllowUserToAddRows = false;
                DetailGridView2.AllowUserToDeleteRows = false;
                // Day cells are editable but the period number column is not.
                DetailGridView2.ReadOnly = false;
                DetailGridView2.Columns["No"].ReadOnly = true;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Runs the same find handling as the toolbar.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Despite its name, InitializeComponent attaches this handler to the timetable code combo.
        /// Changing the code rebuilds the period grid and refills both grids once a division is
        /// also chosen.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            ArrangeDetailGrid2();
            if (cmbdivision.SelectedIndex > 0 && cmbcode.SelectedIndex > 0)
            {
                FillCodeGrid();
                FillGrid();
            }
        }

        /// <summary>
        /// Wired to the standard combo. It clears the workload grid and rebuilds the period grid,
        /// then reloads the divisions for the chosen standard in divOrder. At index 0 the division
        /// list is left as it was.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                DetailGridView1.DataSource = null;
                ArrangeDetailGrid2();
                if (cmbstandard.SelectedIndex > 0)
                { 
                    SSQL = "Select divId,divName from Division where stdId =" + cmbstandard.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

       

        /// <summary>
        /// Rebuilds the period grid, then refills both grids only when the code is also chosen. Any
        /// exception is ignored.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ArrangeDetailGrid2();
                if (cmbdivision.SelectedIndex > 0)
                {

                    if (cmbcode.SelectedIndex > 0)
                    {
                        FillCodeGrid();
                        FillGrid();
                    }

                }
            }
            catch
            {
            }
        
        }

        /// <summary>
        /// Binds the chosen division's teacher–subject workloads to the upper grid. For each one,
        /// it counts the periods already placed in ttTimeTable for that teacher, subject, division
        /// and code, counting only positive ids. Remainlecture is then nooflecture minus that
        /// count; for example, 6 lectures with 4 placed shows 2.
        /// </summary>
        private void FillCodeGrid()
        {
            try
            {
                DataSet fill;
                DataSet dsCount;
                Int64 RemainCount;
                

                SSQL = "SELECT emp.sortName + '-' + mstSubject.code as empsubcode,ttTeacherwiseWorkload.NOOFLECTURE as nooflecture,ttTeacherwiseWorkload.TEACHERWISEWORKLOADId as workloadid,ttTeacherwiseWorkload.empid as empid,ttTeacherwiseWorkload.subid as subid,  emp.surname +' ' + emp.name + ' ' + emp.father as empName ,mstsubject.cdesc as subName " +
               " from ttTeacherwiseWorkload,emp,MSTsubject  where ttTeacherwiseWorkload.empId = emp.Id  and ttTeacherwiseWorkload.subId = mstSubject.id  and ttTeacherwiseWorkload.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and ttTeacherwiseWorkload.DIVID =" + cmbdivision.SelectedValue + "";
                fill = DbConnectObj.GetDataSet(SSQL);
                // The grid is bound straight to the table, so grid row i and table row i refer to
                // the same workload in the loop below.
                DetailGridView1.DataSource = fill.Tables[0];

                for(int i = 0;i < fill.Tables[0].Rows.Count; i++)
                {

                    
                    // count(*) always returns one row, so the isnull only guards the value's form
                    // and the count is 0 when nothing is placed.
                    SSQL = "select isnull(count(*),0) as count from ttTimeTable where empId = " + fill.Tables[0].Rows[i]["empID"].ToString() + " and subId = " + fill.Tables[0].Rows[i]["subId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and subId > 0 and empId > 0   and ttTimeTable.DIVID =" + cmbdivision.SelectedValue + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue + "";
                    dsCount = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsCount))
                    {
                        RemainCount = CommonObj.checknullint(dsCount.Tables[0].Rows[0][0].ToString());
                        DetailGridView1.Rows[i].Cells["Remainlecture"].Value = CommonObj.checknullint(fill.Tables[0].Rows[i]["noofLecture"].ToString()) - RemainCount;
                    }

                }
                
            }


            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The workload grid sits inside the heading panel and the
        /// period grid fills MainPanel. The designer wires the code combo to
        /// CmbStandard_SelectedIndexChanged, the standard combo to
        /// cmbstandard_SelectedIndexChanged_1 and the division combo to
        /// cmbdivision_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.DetailGridView1 = new System.Windows.Forms.DataGridView();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.cmbcode = new System.Windows.Forms.ComboBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DetailGridView2 = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.DetailGridView1);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.cmbcode);
            this.HeadingPanel.Location = new System.Drawing.Point(10, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(681, 216);
            this.HeadingPanel.TabIndex = 3;
            // 
            // DetailGridView1
            // 
            this.DetailGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView1.Location = new System.Drawing.Point(3, 51);
            this.DetailGridView1.Name = "DetailGridView1";
            this.DetailGridView1.Size = new System.Drawing.Size(673, 160);
            this.DetailGridView1.TabIndex = 40;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(426, 15);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(99, 21);
            this.lblDivision.TabIndex = 38;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.Location = new System.Drawing.Point(528, 15);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(121, 21);
            this.cmbdivision.TabIndex = 39;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(201, 15);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(99, 21);
            this.lblStandard.TabIndex = 36;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.Location = new System.Drawing.Point(305, 15);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(121, 21);
            this.cmbstandard.TabIndex = 37;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged_1);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(4, 15);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(68, 21);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Code :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbcode
            // 
            this.cmbcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbcode.Location = new System.Drawing.Point(76, 15);
            this.cmbcode.Name = "cmbcode";
            this.cmbcode.Size = new System.Drawing.Size(121, 21);
            this.cmbcode.TabIndex = 35;
            this.cmbcode.Tag = "";
            this.cmbcode.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.DetailGridView2);
            this.MainPanel.Location = new System.Drawing.Point(10, 235);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(681, 258);
            this.MainPanel.TabIndex = 4;
            // 
            // DetailGridView2
            // 
            this.DetailGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView2.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView2.Name = "DetailGridView2";
            this.DetailGridView2.Size = new System.Drawing.Size(681, 258);
            this.DetailGridView2.TabIndex = 41;
            this.DetailGridView2.Tag = "3";
            // 
            // DivisionWiseTimeTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(701, 505);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "DivisionWiseTimeTable";
            this.Activated += new System.EventHandler(this.DivisionWiseTimeTable_Activated);
            this.Load += new System.EventHandler(this.DivisionWiseTimeTable_Load);
            this.HeadingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView1)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
