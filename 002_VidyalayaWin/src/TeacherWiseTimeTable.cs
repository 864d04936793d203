/*
 * Shows and prints one teacher's weekly timetable. On load it fills a teacher combo and a
 * timetable-code combo; picking a teacher lists that teacher's subjects and builds a period-by-day
 * grid from ttTimeTable. Each activation and each combo change rebuilds both grids' columns, so
 * FillGrid has to run after ArrangeDetailGrid2: it finds cells by column header text and by the
 * "No" cell. Printing writes rows tagged with the current user into ttTimetablePrint, then opens a
 * Crystal report filtered to that user and department. The EventMng_ methods answer the MDI
 * toolbar's event manager, with the form kept in print-only mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Reflection;

namespace VidyalayaWin
{
	public partial class TeacherWiseTimeTable : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
	{

		//Declare the Main table, which comes in focus when the form is load.
		public string mvarMainTable = String.Empty;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = String.Empty;
		private string ExistingBusRoot = String.Empty;
		private string AccessFrom = String.Empty;
		/// <summary>
		/// Shared query buffer that FillCombo and FillGrid overwrite before each database call; it
		/// holds no state between calls.
		/// </summary>
		private string SSQL = String.Empty;
		private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();

		/// <summary>
		/// Per-form helper instances: DbConnectObj runs all the queries here, CommonObj supplies
		/// null-safe conversions and layout helpers, and most catch blocks log through
		/// AuditHelperObj.
		/// </summary>
		private DbConnect DbConnectObj = new DbConnect();
		/// <summary>
		/// A separate MDIMain instance receives the toolbar calls, while the active form mode
		/// itself is kept in the static MDIMain.mvarActiveFormMode.
		/// </summary>
		private MDIMain MDIMainObj = new MDIMain();
		private ModMain ModMainObj = new ModMain();
		private Common CommonObj = new Common();
		private clsEventManager EventMng = new clsEventManager();
		private AuditHelper AuditHelperObj = new AuditHelper();

        DataSet ds = new DataSet();
		public TeacherWiseTimeTable()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form first loads; per-activation layout is done in the Activated
		/// handler instead.
		/// </summary>
		private void TeacherWiseTimeTable_Load(object sender, EventArgs e)
		{
			PageLoadEvent();
		}

		/// <summary>
		/// Runs on every activation, so layout, toolbar state and grid columns are all reset
		/// whenever the user returns to this form.
		/// </summary>
		private void TeacherWiseTimeTable_Activated(object sender, EventArgs e)
		{
			FormActivateEvent();
			CommonObj.ApplyColorScheme(this);
		}

		//Page Load Event
		public void PageLoadEvent()
		{
			// The combos are filled before the captions change; an exception in either step is
			// logged and the form still opens.
			try
			{
				FillCombo();
                SetLabelCaption();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		//Form Activated Event
		public void FormActivateEvent()
		{
			// CenterMainFrame runs first and the lines after it override its width and position,
			// so the heading panel ends up half the form width, centred, 40 pixels from the top.
			try
			{
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
				HeadingPanel.Width = this.Width / 2;
				// Example: a form 800 wide gives a heading 400 wide with Left = 400 - 200 = 200.
				HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
				HeadingPanel.Top = 40;
                this.KeyPreview = true;
				MainPanel.Width = HeadingPanel.Width;
				MainPanel.Left = HeadingPanel.Left;
				// MainPanel sits directly under the heading with the same width. With form height
				// 600 and heading height 216, its height is 600 - 216 - 200 = 184.
				MainPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
				MainPanel.Height = this.Height - HeadingPanel.Height - 200;

				// The form is put into print-only mode and only the Print button is enabled, which
				// is why EventMng_PrintReport is the one action that does real work.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmOnlyPrint;
				this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                this.MDIMainObj.EnableToolbarButtons("Print");
                // Rebuilding the columns resets both grids, so the timetable shown is cleared on
                // each activation.
                ArrangeDetailGrid1();
                ArrangeDetailGrid2();
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		//To Load combo data
		private void FillCombo()
		{
			try
			{
				// Lists only teaching staff of the cached department, ordered by surname, with Id
				// as the value and "surname name father" as the display text.
				SSQL = "Select ID,SURNAME + ' ' + Name +' ' + FATHER AS EMPNAME  from EMP where deptId = " + AppGlobel.Cache["DeptId"] + " and typeId = " + ModMain.gConstEmpTeaching + " order by surname ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbemployee, SSQL, "Id", "empName", "", 0, "", false);
                // Timetable codes are filtered by the cached language id. The checks elsewhere
                // treat index 0 of either combo as no selection.
                SSQL = "Select Id , CDESC from mstTimeTableCode  where Lngid = " + AppGlobel.Cache["LngId"] + "  order by cdesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbcode, SSQL, "Id", "cDesc", "",0, "", false);

			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

        private void SetLabelCaption()
        {
            try
            {
                // Captions change only when the cached language id is "2"; in every other case the
                // designer's English captions stay. Any error is silently ignored.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblTeacher.Text = "ã×Ü»";
                    StandardLabel.Text = "»íÅ";
                }
               
            }
            catch
            {
            }
        }

        //Event fire when the user click "Add New Button" or when need to insert new row in "Dif table" during edit.
        public void EventMng_AddNew()
        {
            try
            {
                // While the year-change flag is set, the new record is refused: a warning is shown
                // and all three clsEventManager flags are raised before returning.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        //fire after AddNew Event
        public void EventMng_AfterAddNew()
        {
            try
            { 
            }
            catch
            {
            }
        }

        //fire when user Save data 
        public void EventMng_Validate()
        {
            // Raises all three flags even when nothing fails, so every save attempt through the
            // event manager stops at validation on this form.
            try
            {         
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_AfterSave()
		{
            try
            {
                // Only acts when AccessFrom is empty and quick-entry mode is on; otherwise the
                // save ends normally.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        // After a save in add mode, the form goes blank and a fake toolbar button
                        // named "AddSave" is passed to the MDI toolbar handler to start the next
                        // entry. Cancel is then set.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ts = new ToolStripButton();
                            ts.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked( ts, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ts = new ToolStripButton();
                            ts.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked( ts, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
		}

		//fire when user want to edit 
		public void EventMng_Edit()
		{
            try
            {
                // Same year-change lock as EventMng_AddNew, applied to editing.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


		//Event fire when the system need to generate max value for primary field in datatable
		public void EventMng_GetAllMaxValue()
		{
		}

		/// <summary>
		/// Left empty: saving is already stopped in EventMng_Validate, and the interface still
		/// needs this member.
		/// </summary>
		public void EventMng_Save()
		{
		}

		// Call When Prints
		public void EventMng_PrintReport()
        {
            try
            {
                // The print flow is: find the number of periods, clear this user's earlier print
                // rows, build new rows per teacher and period, then open the report filtered to
                // this user.
                string strsql = "";
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();
                DataSet dsmax = new DataSet();
                long mintperiod = 0;
                string mstrwhere = "";
                string mstrreportpath = "";
                // A timetable code is required; the teacher is optional, and with no teacher
                // chosen every employee of the department is printed.
                if (cmbcode.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Timetable Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbcode.Focus();
                    return;
                }

                // The period count is the larger of the highest regular-day and half-day period
                // counts over the department's divisions.
                strsql = "Select max(regularday) as rDay ,max(halfday) as hDay from DIVISION where deptId =" + AppGlobel.Cache["DeptId"];
                dsmax = DbConnectObj.GetDataSet(strsql);
                if (CommonObj.Checknullds(dsmax) == true)
                {
                    // If both maximums are zero, mintperiod stays 0 and no print rows are
                    // generated for any teacher.
                    if (CommonObj.checknullint(dsmax.Tables[0].Rows[0]["rday"]) != 0 || CommonObj.checknullint(dsmax.Tables[0].Rows[0]["hDay"]) != 0)
                    {
                        // Example: rday 8 and hDay 5 give mintperiod 8. On a tie the hDay value is
                        // used, which is the same number.
                        if (CommonObj.checknullint(dsmax.Tables[0].Rows[0]["rday"]) > CommonObj.checknullint(dsmax.Tables[0].Rows[0]["hDay"]))
                        {
                            mintperiod = CommonObj.checknullint(dsmax.Tables[0].Rows[0]["rday"]);
                        }
                        else
                        {
                            mintperiod = CommonObj.checknullint(dsmax.Tables[0].Rows[0]["hDay"]);
                        }
                    }
                }

                // Deletes only rows added by the current user code, so other users' print data
                // stays, and repeated prints by this user don't pile up.
                DbConnectObj.GetDataSet("delete ttTimetablePrint from ttTimetablePrint where adduser =" + AppGlobel.Cache["UserCode"]);
                // The where clause 1 = 0 returns no rows but gives ds2 the ttTimetablePrint column
                // layout that the loop below fills in.
                strsql = "select ttTimetablePrint.* from ttTimetablePrint where 1 = 0 ";
                ds2 = DbConnectObj.GetDataSet(strsql);

                // Uses the emp table with no teaching-type filter, unlike the combo, so an
                // unfiltered print covers every employee of the department.
                strsql = "select id,sortname  from emp where deptId = " + AppGlobel.Cache["DeptId"];

                if (cmbemployee.SelectedIndex > 0)
                {
                    strsql = strsql + " and id = " + cmbemployee.SelectedValue;
                }
                ds1 = DbConnectObj.GetDataSet(strsql);
                foreach (DataRow maxDataRow in ds1.Tables[0].Rows)
                {
                    // Writes one print row per period number from 1 to mintperiod for each
                    // employee. Each row is inserted with InsertDT as soon as it is filled.
                    for (int mintcount = 1; mintcount <= mintperiod; mintcount++)
                    {
                        ds2.Tables[0].Rows.Add();

                        ds2.Tables[0].Rows[0]["periodNo"] = mintcount;
                        ds2.Tables[0].Rows[0]["empId"] = maxDataRow["id"];
                        ds2.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"];
                        ds2.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"];
                        ds2.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"];

                        // Gets this employee's entries for the chosen code at this period
                        // (dayOrder). The CASE turns dayno 2 into MON, through dayno 7 into SAT,
                        // and any other value into SUN.
                        strsql = "SELECT ttid,case when dayno = 1+1 then 'MON' when dayno=2+1 then 'TUE' when dayno=3+1 then 'WED' when dayno=4+1 then 'THU' when dayno=5+1 then 'FRI'  when dayno=6+1 then 'SAT' else 'SUN' end as dayname,dayno,  ttTimetable.EMPID,SUBID ,division.divCode ,mstSubject.Code FROM ttTimeTable ,division ,mstSubject   where ttTimetable.divId = division.divId  and ttTimetable.subId = mstSubject.Id  AND ttTimetable.empId = " + maxDataRow["Id"] + " AND ttTimetable.DEPTID = " + AppGlobel.Cache["DeptId"] + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue + " and dayOrder = " + mintcount;
                        ds3 = DbConnectObj.GetDataSet(strsql);
                        foreach (DataRow maxDataRow1 in ds3.Tables[0].Rows)
                        {
                            // Each entry is written as "divCode-subjectCode" into that weekday's
                            // column. SUN entries match no branch, so they are never printed.
                            if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "MON")
                            {
                                ds2.Tables[0].Rows[0]["mon"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                            else if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "TUE")
                            {
                                ds2.Tables[0].Rows[0]["Tue"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                            else if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "WED")
                            {
                                ds2.Tables[0].Rows[0]["wen"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                            else if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "THU")
                            {
                                ds2.Tables[0].Rows[0]["Thi"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                            else if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "FRI")
                            {
                                ds2.Tables[0].Rows[0]["Fri"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                            else if (CommonObj.Left( maxDataRow1["dayname"].ToString().Trim(), 3) == "SAT")
                            {
                                ds2.Tables[0].Rows[0]["Sat"] = maxDataRow1["divCode"] + "-" + maxDataRow1["code"];
                            }
                        }
                        // AcceptChanges runs before InsertDT, which is given the whole data set
                        // and the target table name.
                        ds2.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds2, "ttTimetablePrint");

                    }
                }

                // The report path is built as ReportPath + "Report" + version + "\" + language +
                // "\tt_TimetableTeacherwise.rpt", so each language has its own report file.
                mstrreportpath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"] + @"\" + "tt_TimetableTeacherwise" + ".rpt";
                // Crystal selection formula. Example: user code 5 and department 2 give " 1 = 1
                // and {ttTimetablePrint.ADDUSER} = 5 and {ttTimetablePrint.deptId} = 2", which
                // limits the report to the rows just written.
                mstrwhere = " 1 = 1 ";
                mstrwhere = mstrwhere + " and {ttTimetablePrint.ADDUSER} = " + AppGlobel.Cache["UserCode"];
                mstrwhere = mstrwhere +" and {ttTimetablePrint.deptId} = " + AppGlobel.Cache["DeptId"];
                CrystalReportForm frm = new CrystalReportForm();
                frm.GenerateRep(mstrreportpath, mstrwhere, null, 0, null, null, null, false, false,"");
                frm.Show();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,true);
            }

        }
        //	On global exit
        public void EventMng_ExitForm()
		{
			// Closing the form is the only handling needed when the application exits.
			this.Close();
		}

		//on filter on load grid
		public void EventMng_Find()
		{
            try
            {
                // Clears Handled and Cancel so the event manager's own find logic goes ahead.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

		/// <summary>
		/// Left empty to meet the EventMng_AfterViewOk interface; nothing happens after a view is
		/// confirmed.
		/// </summary>
		public void EventMng_AfterViewOk()
		{
		}

		//To Fill Grid
        private void FillGrid()

        {
            try
            {
                // Returns only when nothing is selected at all. The combo handler calls this
                // method only when the index is above 0.
                if (cmbemployee.SelectedIndex < 0)
                {
                    return;
                }
                DataSet mDataSet = new DataSet();
                // The column aliases (Code, TotalPeriod, empId, SUBId, Subject, empName) match the
                // DataPropertyName values set in ArrangeDetailGrid1, which the binding relies on.
                SSQL = "SELECT  mstSubject.Code as Code,ttTeacherwiseWorkload.NOOFLECTURE AS TotalPeriod,ttTeacherwiseWorkload.TEACHERWISEWORKLOADId AS empsubId, ttTeacherwiseWorkload.empid AS empId,ttTeacherwiseWorkload.subid AS SUBId,mstsubject.cdesc as Subject ,emp.surname +' ' + emp.name + ' ' + emp.father as empName from ttTeacherwiseWorkload,MSTsubject,emp ";
                SSQL = SSQL + " where  ttTeacherwiseWorkload.subId = mstSubject.id ";
                SSQL = SSQL + " and ttTeacherwiseWorkLoad.empId = emp.Id  and ttTeacherwiseWorkload.empId =  " + cmbemployee.SelectedValue;
                SSQL = SSQL + " and ttTeacherwiseWorkload.deptId =" + AppGlobel.Cache["DeptId"];

                mDataSet = DbConnectObj.GetDataSet(SSQL);
                DetailGridView1.DataSource = mDataSet.Tables[0];

                // The period grid is built only when the teacher has at least one workload row;
                // otherwise it stays empty and the cell loop below has no rows to visit.
                if (DetailGridView1.Rows.Count > 0)
                {
                    long mlngHighestPeriod = 0;
                   
                    // isnull turns a missing maximum into 0, so a department with no divisions
                    // gives zero period rows.
                    SSQL = "Select isnull(max(regularday),0) as rDay ,isnull(max(halfday),0) as hDay from division where deptId = " + AppGlobel.Cache["DeptId"];
                    mDataSet = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.checknullint(mDataSet.Tables[0].Rows[0]["rDay"].ToString()) > CommonObj.checknullint(mDataSet.Tables[0].Rows[0]["hDay"].ToString()))
                    {
                        mlngHighestPeriod = CommonObj.checknullint(mDataSet.Tables[0].Rows[0]["rDay"].ToString());
                    }
                    else
                    {
                        mlngHighestPeriod = CommonObj.checknullint(mDataSet.Tables[0].Rows[0]["hDay"].ToString());
                    }

                    DetailGridView2.DataSource = null;
                    // Adds rows until there are mlngHighestPeriod of them and writes the period
                    // number into "No". Example: rDay 8 and hDay 6 give rows numbered 1 to 8.
                    for (int mintcount = 1; mintcount <= mlngHighestPeriod; mintcount++)
                    {
                        if (DetailGridView2.Rows.Count < mlngHighestPeriod)
                        {

                            DetailGridView2.Rows.Add();
                        }
                        DetailGridView2.Rows[mintcount - 1].Cells["No"].Value = mintcount;

                    }
                }

                DataSet dsTable = new DataSet();

                // Writes a lookup key such as "MON-3" (dayno 2, dayOrder 3) into DayName for every
                // row of this department and code. The cell queries below match on this key.
                SSQL = "update ttTimeTable  set DayName = case when dayno = 1+1 then 'MON' when dayno=2+1 then 'TUE' when dayno=3+1 then 'WED' when dayno=4+1 then 'THU' when dayno=5+1 then 'FRI' when dayno=6+1 then 'SAT' else 'SUN' end + '-' + Convert(nvarchar,DAYORDER)";
                SSQL = SSQL + " Where DEPTID = " + AppGlobel.Cache["DeptId"] + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);

                // Visits every period row and every day column; column 0 is skipped because it
                // holds the period number.
                for (int mintCount = 0; mintCount < DetailGridView2.Rows.Count; mintCount++)
                {
                    for (int mintrowcount = 1; mintrowcount <= DetailGridView2.Columns.Count - 1; mintrowcount++)
                    {
                        // Builds the key from the column header and the row's period, for example
                        // "Mon" and 3 give "Mon-3". Only the first matching row is examined below.
                        SSQL = "SELECT  EMPID,SUBID FROM ttTimeTable where   EMPId = " + cmbemployee.SelectedValue + " and dayName = '" + DetailGridView2.Columns[mintrowcount].HeaderText + "-" + DetailGridView2.Rows[mintCount].Cells[0].Value + "' AND DEPTID = " + AppGlobel.Cache["DeptId"] + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue;
                        dsTable = DbConnectObj.GetDataSet(SSQL);

                        if (dsTable.Tables[0].Rows.Count > 0)
                        {
                            // empId and subid both -1 show as "MASS", both 0 leave the cell blank,
                            // and any other pair that isn't negative shows "sortName-subjectCode"
                            // taken from the workload join.
                            if (dsTable.Tables[0].Rows[0]["empId"].ToString() == "-1" && dsTable.Tables[0].Rows[0]["subid"].ToString() == "-1")
                            {
                                DetailGridView2.Rows[mintCount].Cells[mintrowcount].Value = "MASS";
                            }
                            else if (dsTable.Tables[0].Rows[0]["empId"].ToString() == "0" && dsTable.Tables[0].Rows[0]["subid"].ToString() == "0")
                            {
                            }
                            else if (CommonObj.checknullint(dsTable.Tables[0].Rows[0]["empId"].ToString()) >= 0 && CommonObj.checknullint(dsTable.Tables[0].Rows[0]["subid"].ToString()) >= 0)
                            {
                                // Joining through ttTeacherwiseWorkload means a slot whose
                                // teacher-subject pair has no workload row returns nothing and the
                                // cell stays blank.
                                SSQL = "select emp.sortName + '-' + mstSubject.code as empsubcode from ttTeacherwiseworkload ,ttTimetable,emp,mstSubject  where ttTeacherwiseWorkLoad.empId = emp.Id  and ttTeacherwiseWorkLoad.subId = mstSubject.id  and ttTeacherwiseWorkLoad.empId = ttTimetable.empId  and ttTeacherwiseWorkLoad.subId = ttTimetable.subId  and ttTimeTable.empId = " + cmbemployee.SelectedValue + " and ttTimeTable.dayName = '" + DetailGridView2.Columns[mintrowcount].HeaderText + "-" + DetailGridView2.Rows[mintCount].Cells[0].Value + "' and ttTimetable.deptId = " + AppGlobel.Cache["DeptId"] + " and ttTimeTable.TimeTableCode = " + cmbcode.SelectedValue;

                                mDataSet = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(mDataSet))
                                {
                                    DetailGridView2.Rows[mintCount].Cells[mintrowcount].Value = mDataSet.Tables[0].Rows[0]["empsubcode"].ToString();
                                }
                            }
                            
                        }

                    }


                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

		//Arrange Grid 1 Vlaues
		private void ArrangeDetailGrid1()
		{
			try
			{
                {
                    // The two branches below create the same seven columns and differ only in
                    // header text; language id "2" chooses the other-language headers.
                    DataGridViewColumn txtCol = new DataGridViewTextBoxColumn();
                    DetailGridView1.AutoGenerateColumns = false;

                    DetailGridView1.Columns.Clear();
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {       
                        DataGridViewCheckBoxColumn checkBoxCol = new DataGridViewCheckBoxColumn();
                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "empId";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Emp ID";
                        DetailGridView1.Columns.Add(txtCol);
                        // Visible is set after Add. Of the seven columns, only Code and Subject
                        // stay visible.
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "SUBId";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Subject ID";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        
                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "empName";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "ã×Ü»";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Code";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "»íÅ";
                        DetailGridView1.Columns.Add(txtCol);

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Subject";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "ãÕØÒ";
                        DetailGridView1.Columns.Add(txtCol);

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "TotalPeriod";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = " »çÔ";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Remainlecture";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Ïâ»ä";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;
                    }
                    else
                    {
                        DataGridViewCheckBoxColumn checkBoxCol = new DataGridViewCheckBoxColumn();
                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "empId";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Emp ID";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "SUBId";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Subject ID";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "empName";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Teacher";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Code";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Code";
                        DetailGridView1.Columns.Add(txtCol);

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Subject";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Subject";
                        DetailGridView1.Columns.Add(txtCol);

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "TotalPeriod";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Total Period";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;

                        txtCol = new DataGridViewTextBoxColumn();
                        txtCol.Name = "Remainlecture";
                        txtCol.DataPropertyName = txtCol.Name;
                        txtCol.HeaderText = "Remain Period";
                        DetailGridView1.Columns.Add(txtCol);
                        txtCol.Visible = false;
                    }
                    
                    for (int ix = 0; ix < DetailGridView1.Columns.Count; ix++)
					{
						// Code cells use the English default font and other cells the default
						// font; every header uses the optional font.
						if (DetailGridView1.Columns[ix].Name == "Code")
                        {
                            DetailGridView1.Columns[ix].DefaultCellStyle.Font = new Font( ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                            DetailGridView1.Columns[ix].HeaderCell.Style.Font = new Font( ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                        }
						else
						{
                            DetailGridView1.Columns[ix].DefaultCellStyle.Font = new Font( ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                            DetailGridView1.Columns[ix].HeaderCell.Style.Font = new Font( ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
						}
					}
				}

                CommonObj.ArrangeDatagrid(DetailGridView1);

				DetailGridView1.AllowUserToResizeRows = false;
				DetailGridView1.AllowUserToAddRows = false;
				DetailGridView1.AllowUserToDeleteRows = false;
				DetailGridView1.ReadOnly = true;
                // The two visible columns split the grid width 30/70. Example: a grid 673 wide
                // gives Code 201 and Subject 471 after integer division.
                DetailGridView1.Columns["Code"].Width = (DetailGridView1.Width * 30) / 100;
                DetailGridView1.Columns["Subject"].Width = (DetailGridView1.Width * 70) / 100;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		//Arrange Grid 2 Vlaues
		private void ArrangeDetailGrid2()
		{
			try
			{
                
                
                // Builds a "No" period column followed by six weekday columns, Mon to Sat.
                // FillGrid depends on these header texts and on "No" being column 0.
                DataGridViewColumn txtCol = new DataGridViewTextBoxColumn();

					DetailGridView2.AutoGenerateColumns = false;

					DetailGridView2.Columns.Clear();
					DataGridViewCheckBoxColumn checkBoxCol = new DataGridViewCheckBoxColumn();
					txtCol = new DataGridViewTextBoxColumn();
                    txtCol.Name = "No";
                    txtCol.DataPropertyName = txtCol.Name;
                    txtCol.HeaderText = "No.";
                    DetailGridView2.Columns.Add(txtCol);
                    txtCol.Tag = 3;
					
                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "MON";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Mon";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag =3;
					
                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "TUE";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Tue";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag =3;
					
                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "WED";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Wed";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag = 3;
					
                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "THU";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Thu";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag = 3;

                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "FRI";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Fri";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag = 3;
                    

                    txtCol = new DataGridViewTextBoxColumn();
					txtCol.Name = "SAT";
					txtCol.DataPropertyName = txtCol.Name;
					txtCol.HeaderText = "Sat";
					DetailGridView2.Columns.Add(txtCol);
					txtCol.Tag = 3;

                

                CommonObj.ArrangeDatagrid(DetailGridView2);

				// The grid is display-only: rows can't be added, deleted, resized or edited by the
				// user.
				DetailGridView2.AllowUserToResizeRows = false;
				DetailGridView2.AllowUserToAddRows = false;
				DetailGridView2.AllowUserToDeleteRows = false;
				DetailGridView2.ReadOnly = true;

				
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
			}
		}

		// On Cancel search button
		private void CacenlSearchButton_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// Sends the view-cancel toolbar event to the MDI form; any error is ignored.
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
			}
			catch
			{
			}
		}

		// When Combo selected indexchange change
		private void cmbemployee_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// The columns are rebuilt before FillGrid so it always writes into a freshly
				// laid-out period grid. Index 0 leaves both grids empty.
				ArrangeDetailGrid1();
                ArrangeDetailGrid2();
				if (cmbemployee.SelectedIndex > 0)
				{
					FillGrid();
				}
			}
			catch
			{
			}
		}
        /// <summary>
        /// Changing the timetable code only clears both grids; the grids are filled again from the
        /// teacher combo's handler.
        /// </summary>
        private void cmbcode_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            ArrangeDetailGrid1();
            ArrangeDetailGrid2();
        }
	}
}
