/*
 * Shows one student's month-by-month attendance as a read-only grid inside an MDI child form. A GR
 * number is typed or picked with the F3 search dialog. txtgrno_Leave then looks up the student,
 * fills the header boxes and two hidden id boxes, and calls displayFeeCard. displayFeeCard
 * rebuilds the grid with ArrangeDetailGrid, writes twelve month rows of working days, record
 * counts, present and absent counts and a percentage, and appends a totals row. The toolbar
 * reaches the form through the event-manager interface methods to export the grid, validate or
 * close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public class StudentPresenceCard : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Grid column indexes used by displayFeeCard. They hold only because ArrangeDetailGrid
        /// adds columns in this exact order: monthid, srno, Month, Working Days, Total, Present,
        /// Absent, Percentage. Reordering the Add calls without updating these constants writes
        /// values into the wrong cells.
        /// </summary>
        private const int col_MonthId = 0;
        private const int col_srno = 1;
        private const int col_Month = 2;
        private const int col_workigdays = 3;
        private const int COL_total = 4;
        private const int col_present = 5;
        private const int col_absent = 6;
        private const int COL_Percentage = 7;
        internal System.Windows.Forms.Panel DetailPanel;
        internal System.Windows.Forms.DataGridView DetailGridView;
        internal System.Windows.Forms.Label lblGrNo;
        internal System.Windows.Forms.TextBox txtgrno;
        internal System.Windows.Forms.Label lblName;
        internal System.Windows.Forms.TextBox NametextBox;
        internal System.Windows.Forms.Panel HeadingPanel;
        private clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared SQL text buffer. txtgrno_Leave and every query in displayFeeCard overwrite it
        /// before use, so it holds only the most recently built statement.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        private DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private DataSet DsFordyncmiccolumn = new DataSet();
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label DivisionLabel;
        internal System.Windows.Forms.Label lblStandard;
        internal System.Windows.Forms.Label lblRollNo;
        internal System.Windows.Forms.TextBox RnotextBox;
        internal System.Windows.Forms.TextBox StandardtextBox;
        internal System.Windows.Forms.TextBox Divtextbox;
        /// <summary>
        /// Hidden box holding the SID of the student last found by txtgrno_Leave. displayFeeCard
        /// reads it back as text inside its attendance queries, so it must be filled before that
        /// method runs.
        /// </summary>
        private System.Windows.Forms.TextBox TXTSID;
        /// <summary>
        /// Hidden box holding the student's standard id. displayFeeCard uses it to sum the
        /// standard's working days from stdTerm.
        /// </summary>
        internal System.Windows.Forms.TextBox txtstdid;

        public StudentPresenceCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. It first puts the main window into blank-form mode with printing off and
        /// the form clean. Then it tells the event manager which controls, panels and table names
        /// to use, locks the form for editing, applies colours and builds an empty grid. It also
        /// sets the captions. KeyPreview starts off here and is switched on only in the Activated
        /// handler.
        /// </summary>
        private void StandardwiseTerm_Load(object sender, System.EventArgs e)
        {
            try
            {
                clsDataManager DataControlObj = new clsDataManager();
                // The menu name string is passed as it stands to the event manager; its format is
                // not interpreted in this form.
                this.EventMng.mvarMenuName = "mnuPresence_form(7)";
                //SET STATUS OF FORM 
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;

                //SET PROPERTIES OF EVENT CLASS

                EventMng.DataControls.FirstControlName = "txtgrno";
                EventMng.DataControls.SearchGridName = "DetailGridView";
                EventMng.DataControls.MainTable = "FeeChoice";
                EventMng.DataControls.TableRowIDField = "FeeChoiceId";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                CommonObj.UpdateFormEditLock(this, true);

                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // The empty grid is built before SetLabelCaption runs, so the form opens with the
                // column headers already in place even before a student is chosen.
                ArrangeDetailGrid();
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                //AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Replaces the header label captions with alternate-language strings only when the cached
        /// LngId is "2". Any other value keeps the captions set in InitializeComponent.
        /// </summary>
        private void SetLabelCaption()
        {
            // AppGlobel.Cache["LngId"] must exist. A missing entry throws here, and Load's catch
            // logs the error.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ô";
                lblGrNo.Text = "‘.áâÓ.Ìï.";
                lblName.Text = "ÌâÑ";
                lblRollNo.Text = "Úâ.Ìï.";
            }
        }
        /// <summary>
        /// Runs on every activation, not only the first. It re-centres and resizes both panels and
        /// puts the main window back into edit mode with only the AddSave, Print and EditRevert
        /// buttons enabled.
        /// </summary>
        private void StandardwiseTerm_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Heading width is half the form width plus 200, centred horizontally. For a
                // 1000-pixel-wide form the panel is 700 wide with Left = 500 - 350 = 150.
                HeadingPanel.Width = (this.Width / 2) + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);

                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel sits directly under the heading panel at the same left and
                // width. Its height is the form height minus the heading height minus a 90-pixel
                // margin.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Turned on here, after Load turned it off. From the first activation onward, the
                // form sees key events before its child controls do.
                KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                //AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Validation hook called through the event manager. It sets Cancel, Handled and Skip to
        /// true on every path, including the catch, so the outcome does not depend on anything the
        /// form holds.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // As this is event manager validate event so we need to validate in this function only.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Print hook: exports the grid's current contents to Excel. The title is the MDI parent's
        /// CurrentUILabel text plus " Report". The cast requires the MdiParent to be an MDIMain.
        /// Any exception, including a failed cast or a missing parent, is swallowed without logging
        /// or a message.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Exit hook from the toolbar; closing the form is the whole action.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Handling DataError with an empty body stops the DataGridView from showing its default
        /// error dialog when a cell value cannot be formatted or parsed.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        /// <summary>
        /// F3 opens the student search and feeds its result into the same lookup used on Leave.
        /// Enter moves focus forward and back, which fires Leave and so runs the lookup without a
        /// separate call.
        /// </summary>
        private void txtgrno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F3)
                {
                    //PUBLIC DEPTID 
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());

                    StudentSearch StudentSearchObj = new StudentSearch();
                    // Modal. The selected GR number comes back through
                    // AppGlobel.Cache["GrNoDialog"], not through a return value. An empty entry
                    // means nothing was chosen, and the box just keeps focus.
                    StudentSearchObj.ShowDialog();

                    if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                    {
                        txtgrno.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                        // Calls the Leave handler directly with null arguments. This works because
                        // that handler never reads sender or e.
                        txtgrno_Leave(null, null);
                        txtgrno.Focus();
                    }
                    else
                    {
                        txtgrno.Focus();
                    }
                }

                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    // Suppressing the key press keeps Enter from reaching the text box as input.
                    // SelectNextControl then moves focus away, which raises txtgrno's Leave and
                    // runs the lookup. The following Focus call brings the cursor back for the
                    // next GR number.
                    e.SuppressKeyPress = true;
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    txtgrno.Focus();
                }
            }
            catch (Exception ex)
            {
                //AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Looks up a student by GR number within the cached department and fills the header boxes.
        /// On success it hands the SID to displayFeeCard. An empty box does nothing, so the
        /// previous student's details stay shown. When no student is found, it warns, clears the
        /// header and hidden SID, resets the grid to empty columns and sets clsEventManager.Cancel.
        /// </summary>
        private void txtgrno_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtgrno.Text))
                {
                    DataSet dtstudent = new DataSet();
                    long grNo;
                    // Only a value that parses as a long is queried. For text like "12A" no query
                    // runs, dtstudent stays a new, empty DataSet, and that empty DataSet is what
                    // Checknullds receives next.
                    if (long.TryParse(txtgrno.Text.Trim(), out grNo))
                    {
                        // The full-name expression comes from ModMain.gVarFullNameFormatString and
                        // is spliced into the select list as given. The division name is a
                        // correlated subquery limited to the same department, so it yields NULL
                        // when no division matches.
                        SSQL = " SELECT STUDENT.SID,student.stdId,STUDENT.ROLLNO," + ModMain.gVarFullNameFormatString + " as STUDENTNAME " +
                            " ,  STANDARD.STDNAME, (select divname from division where division.divId = student.divId and division.deptId = " + AppGlobel.Cache["DeptId"].ToString() + ") as dName " +
                            " FROM STUDENT,STANDARD  WHERE student.stdId = Standard.stdId  and student.deptid = " + AppGlobel.Cache["DeptId"] + " and student.grno = " + grNo.ToString();
                        dtstudent = DbConnectObj.GetDataSet(SSQL);
                    }

                    if (CommonObj.Checknullds(dtstudent))
                    {
                        if (CommonObj.Checknullds(dtstudent))
                        {
                            // Only the first returned row is used; if several students share the
                            // GR number in the department, the rest are ignored.
                            TXTSID.Text = dtstudent.Tables[0].Rows[0]["SID"].ToString();
                            NametextBox.Text = dtstudent.Tables[0].Rows[0]["STUDENTNAME"].ToString();
                            StandardtextBox.Text = dtstudent.Tables[0].Rows[0]["stdName"].ToString();
                            txtstdid.Text = dtstudent.Tables[0].Rows[0]["stdId"].ToString();
                            Divtextbox.Text = dtstudent.Tables[0].Rows[0]["dName"].ToString();
                            RnotextBox.Text = dtstudent.Tables[0].Rows[0]["rollNo"].ToString();
                            // SID is parsed again from the row rather than from TXTSID. A
                            // non-numeric or null SID would throw here and be logged by the catch.
                            displayFeeCard(Int64.Parse(dtstudent.Tables[0].Rows[0]["SID"].ToString()));
                        }
                        else
                        {
                            txtgrno.Focus();
                            TXTSID.Text = "";
                            txtgrno.Text = "";
                            NametextBox.Text = "";
                            StandardtextBox.Text = "";
                            Divtextbox.Text = "";
                            RnotextBox.Text = "";
                            MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ArrangeDetailGrid();
                            clsEventManager.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        // On not-found the header boxes are cleared and Cancel is set. The grid
                        // is reset to empty.
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        txtgrno.Focus();
                        TXTSID.Text = "";
                        ArrangeDetailGrid();
                        txtgrno.Text = "";
                        NametextBox.Text = "";
                        StandardtextBox.Text = "";
                        Divtextbox.Text = "";
                        RnotextBox.Text = "";
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                //AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds the attendance card for one student. Despite the SID parameter, the DPR count
        /// queries read the SID from TXTSID, and the working-days query reads the standard id from
        /// txtstdid. Both must already be filled by txtgrno_Leave. Errors are logged through
        /// AuditHelper.ErrorLog.
        /// </summary>
        public void displayFeeCard(Int64 SID)
        {
            try
            {
                // Rebuilding the columns also leaves the grid with no rows. The loop below relies
                // on that: it adds rows one at a time and indexes them as irow - 1.
                ArrangeDetailGrid();

                // This local ds hides the form-level ds field for the rest of the method.
                DataSet ds = new DataSet();
                // An aggregate without GROUP BY returns exactly one row, with isnull turning an
                // empty stdTerm result into zeros. The month values are therefore sums over every
                // stdTerm row for the standard.
                SSQL = " select  isnull(sum(wJan),0) as wdJan , isnull(sum(wFeb),0) as wdFeb ,isnull(sum(wMar),0) as wdMar ,isnull(sum(wApr),0) as wdApr,  isnull(sum(wMay),0) as wdMay ,isnull(sum(wJun),0) as wdJun ,isnull(sum(wJul),0) as wdJul,isnull(sum(wAug),0) as wdAug , isnull(sum(wSep),0) as wdSep,isnull(sum(wOct),0) as wdOct,isnull(sum(wNov),0) as wdNov ,isnull(sum(wDec),0) as wdDec  from stdTerm where stdId = " + txtstdid.Text;
                DataTable dtworkingdays = new DataTable();
                dtworkingdays = DbConnectObj.GetDataSet(SSQL).Tables[0];

                for (int irow = 1; irow <= 12; irow = irow + 1)
                {
                    DetailGridView.Rows.Add();
                    // Month names come from NumberToWord using the cached "Lng" value, which is a
                    // separate cache key from "LngId".
                    DetailGridView.Rows[irow - 1].Cells[col_Month].Value = NumberToWord.GetMonthName(irow, AppGlobel.Cache["Lng"].ToString());
                    if (dtworkingdays != null && dtworkingdays.Rows.Count > 0)
                    {
                        switch (irow)
                        {
                            case 1:
                                // The query aliases are spelled wdJan, wdFeb and so on, while
                                // these lookups use WdJAN and similar. DataTable column lookup
                                // falls back to a case-insensitive match, so the names still
                                // resolve.
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdJAN"].ToString();

                                break;
                            case 2:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdFEB"].ToString();
                                break;
                            case 3:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdMAR"].ToString();
                                break;
                            case 4:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdAPR"].ToString();
                                break;
                            case 5:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdMAY"].ToString();
                                break;
                            case 6:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdJUN"].ToString();
                                break;
                            case 7:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdJUL"].ToString();
                                break;
                            case 8:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdAUG"].ToString();
                                break;
                            case 9:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdSEP"].ToString();
                                break;
                            case 10:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdOCT"].ToString();
                                break;
                            case 11:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdNOV"].ToString();
                                break;
                            case 12:
                                DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = dtworkingdays.Rows[0]["WdDEC"].ToString();
                                break;
                            default:
                                break;
                        }

                    }
                    // When the global flag equals 1, the standard-wide value just written is
                    // replaced with the student's own StudentTerm sum for that month. A month with
                    // no StudentTerm rows returns a single NULL, whose ToString is an empty
                    // string, and the percentage step below then skips that month.
                    if (ModMain.gPresenceStudentTerm == 1)
                    {
                        DataSet dtworkingday1 = new DataSet();
                        SSQL = "Select sum(workingDay) as Workingday from StudentTerm where imonth=" + irow + " and sid = " + SID;
                        dtworkingday1 = DbConnectObj.GetDataSet(SSQL);
                        if (dtworkingday1 != null && dtworkingday1.Tables[0] != null && dtworkingday1.Tables[0].Rows.Count > 0)
                        {
                            DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value = CommonObj.checknullstring(dtworkingday1.Tables[0].Rows[0]["Workingday"].ToString());
                        }

                    }

                    string StrShift = "";
                    // The shift filter is chosen from the cached LngId: "2" selects shift 2,
                    // anything else selects shift 1. DPR rows whose ShiftId is NULL or 0 are
                    // counted under either choice.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        StrShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }
                    else
                    {
                        StrShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }


                    // The month is taken as characters 7–8 of STR(ReadDate). STR pads to ten
                    // characters, so an eight-digit value such as 20240315 becomes "  20240315"
                    // and yields "03", which SQL Server compares numerically with irow = 3. No
                    // year is filtered, and all rows for that month number are counted.
                    SSQL = " SELECT isnull(COUNT(*),0) FROM DPR  WHERE  " + StrShift + " and dpr.sid = " + TXTSID.Text + " And SUBSTRING(str(dpr.ReadDate),7,2)  =" + irow + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.Rows[irow - 1].Cells[COL_total].Value = ds.Tables[0].Rows[0][0].ToString();
                    // Same filter as the total count, restricted to PRESENT = 1. The next query
                    // uses PRESENT = 0. Rows with any other PRESENT value count toward the total
                    // only, so present plus absent can be less than the total.
                    SSQL = " SELECT isnull(COUNT(*),0) FROM DPR  WHERE  " + StrShift + " and dpr.sid = " + TXTSID.Text + " And SUBSTRING(str(dpr.ReadDate),7,2)  =" + irow + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND DPR.PRESENT = 1"; ;
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.Rows[irow - 1].Cells[col_present].Value = ds.Tables[0].Rows[0][0].ToString();
                    SSQL = " SELECT isnull(COUNT(*),0) FROM DPR  WHERE  " + StrShift + " and dpr.sid = " + TXTSID.Text + " And SUBSTRING(str(dpr.ReadDate),7,2)  =" + irow + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND DPR.PRESENT = 0"; ;
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.Rows[irow - 1].Cells[col_absent].Value = ds.Tables[0].Rows[0][0].ToString();
                    // The percentage is left blank when the working-days cell is null, empty or
                    // converts to 0. This keeps the division below from producing Infinity or NaN.
                    if (DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value == null)
                    {

                    }
                    else
                    {
                        if(CommonObj.checknullstring(DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value)== "")
                        { }
                        else
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value.ToString()) != 0)
                            {
                                // Monthly percentage is present count over working days. For
                                // example, 18 present with 24 working days gives 1800 / 24.0 =
                                // 75.00. The cast to double keeps the fraction before formatting
                                // to two decimals.
                                DetailGridView.Rows[irow - 1].Cells[COL_Percentage].Value = string.Format("{0:0.00}", ((100 * CommonObj.checknullint(DetailGridView.Rows[irow - 1].Cells[col_present].Value.ToString())) / (double)CommonObj.checknullint(DetailGridView.Rows[irow - 1].Cells[col_workigdays].Value.ToString())));

                            }
                        }
                        
                    }

                }
                // Running totals over the twelve month rows, held as long. The totals row is added
                // only after this loop, so it is never counted in its own sums.
                long wdTotal, wTotal, wTotal2, wTotal3;
                wdTotal = 0;
                wTotal = 0;
                wTotal2 = 0;
                wTotal3 = 0;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                   
                    wdTotal = wdTotal + CommonObj.checknullint(DetailGridView.Rows[i].Cells[col_workigdays].Value);
                    wTotal = wTotal + CommonObj.checknullint(DetailGridView.Rows[i].Cells[col_present].Value);
                    wTotal2 = wTotal2 + CommonObj.checknullint(DetailGridView.Rows[i].Cells[col_absent].Value);
                    wTotal3 = wTotal3 + CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_total].Value);
                }
                // The totals row is addressed by column Name, so these strings must match the
                // names given in ArrangeDetailGrid.
                DetailGridView.Rows.Add();
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Working Days"].Value = wdTotal;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Present"].Value = wTotal;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Total"].Value = wTotal3;
                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Absent"].Value = wTotal2;
                // The overall percentage differs from the monthly one: it uses the total DPR
                // record count as the denominator, not working days. For example, 150 present out
                // of 200 records gives 75.00. It is left blank when there are no records.
                if (wTotal3 != 0)
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Percentage"].Value = string.Format("{0:0.00}", (100 * wTotal) / (double)wTotal3);
                }
                // The totals row's Month caption follows the same LngId "2" switch as the column
                // headers.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Month"].Value = "ÃíÃÔ";
                }
                else
                {
                    DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells["Month"].Value = "Total";
                }
            }
            catch (Exception ex)
            {
                //AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Clears and recreates all eight grid columns in a fixed order. The first two, monthid and
        /// srno, are hidden. The two branches differ only in header text: LngId "2" uses the
        /// alternate-language strings and any other value uses English. Each column's
        /// DataPropertyName equals its Name, and the same names are used for the totals-row
        /// lookups.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn dgvCheckCol = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "monthid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "MONTHID";
                    this.DetailGridView.Columns.Add(dgvCol);
                    // Setting Visible after the column is added has the same effect as setting it
                    // before, as the English branch does.
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "srno";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "sr No";
                    this.DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Month";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ïïÑÚäÌí";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Working Days";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "»â¥ú»âÓä ãÊÕÖ";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Total";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "»çÔ ãÊÕÖ";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Present";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÚâÁÓ ãÊÕÖ";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Absent";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "½ëÓÚâÁÓ ãÊÕÖ";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Percentage";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Ã»âÕâÓä";
                    this.DetailGridView.Columns.Add(dgvCol);
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "monthid";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "MONTHID";
                    dgvCol.Visible = false;
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "srno";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "sr No";
                    this.DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Month";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Month";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Working Days";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Wor. Days";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Total";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Total";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Present";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Present";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Absent";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Absent";
                    this.DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Percentage";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Percentage";
                    this.DetailGridView.Columns.Add(dgvCol);

                }


                // Cell fonts use the default font settings from ModMain; header fonts use the
                // optional font settings. Each column gets its own new Font objects.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // For data grid cell style
                    this.DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Regular);
                    this.DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Regular);
                }
                // The shared ArrangeDatagrid styling runs before the grid settings that follow, so
                // those settings take effect after it.
                CommonObj.ArrangeDatagrid(this.DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                // Each visible column is set to 10% of the grid's current width. This uses the
                // width when ArrangeDetailGrid runs, so a later resize of the panel does not
                // recompute it here.
                DetailGridView.Columns["Month"].Width = this.DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["Working Days"].Width = this.DetailGridView.Width *10 / 100;
                DetailGridView.Columns["Total"].Width = this.DetailGridView.Width *10 / 100;
                DetailGridView.Columns["Present"].Width = this.DetailGridView.Width * 10 / 100;
                
                DetailGridView.Columns["Absent"].Width = this.DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["Percentage"].Width = this.DetailGridView.Width * 10 / 100;
            }
            catch (Exception ex)
            {
                // AUDIT INFORMATION
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Standard WinForms disposal: the designer's component container is disposed only on an
        /// explicit dispose, then the base form releases its own resources.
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
        /// Designer layout. It places the header fields in HeadingPanel and docks the grid to fill
        /// DetailPanel. The SID and standard-id boxes are hidden, and the name, standard, division
        /// and roll-number boxes are disabled so they are display-only. It also wires the Load,
        /// Activated, KeyDown, Leave and DataError handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtgrno = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.NametextBox = new System.Windows.Forms.TextBox();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.StandardtextBox = new System.Windows.Forms.TextBox();
            this.Divtextbox = new System.Windows.Forms.TextBox();
            this.RnotextBox = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(23, 129);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(619, 385);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToAddRows = false;
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(617, 383);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(5, 12);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(76, 18);
            this.lblGrNo.TabIndex = 0;
            this.lblGrNo.Text = "GR NO :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtgrno
            // 
            this.txtgrno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgrno.Location = new System.Drawing.Point(87, 8);
            this.txtgrno.Name = "txtgrno";
            this.txtgrno.Size = new System.Drawing.Size(177, 20);
            this.txtgrno.TabIndex = 1;
            this.txtgrno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtgrno_KeyDown);
            this.txtgrno.Leave += new System.EventHandler(this.txtgrno_Leave);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(270, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(85, 18);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NametextBox
            // 
            this.NametextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NametextBox.Enabled = false;
            this.NametextBox.Location = new System.Drawing.Point(361, 8);
            this.NametextBox.Name = "NametextBox";
            this.NametextBox.Size = new System.Drawing.Size(238, 20);
            this.NametextBox.TabIndex = 3;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtstdid);
            this.HeadingPanel.Controls.Add(this.TXTSID);
            this.HeadingPanel.Controls.Add(this.StandardtextBox);
            this.HeadingPanel.Controls.Add(this.Divtextbox);
            this.HeadingPanel.Controls.Add(this.RnotextBox);
            this.HeadingPanel.Controls.Add(this.lblRollNo);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.NametextBox);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Controls.Add(this.txtgrno);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(620, 100);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtstdid
            // 
            this.txtstdid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdid.Location = new System.Drawing.Point(51, 34);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(20, 20);
            this.txtstdid.TabIndex = 5;
            this.txtstdid.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTSID.Location = new System.Drawing.Point(26, 34);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(20, 20);
            this.TXTSID.TabIndex = 4;
            this.TXTSID.Visible = false;
            // 
            // StandardtextBox
            // 
            this.StandardtextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StandardtextBox.Enabled = false;
            this.StandardtextBox.Location = new System.Drawing.Point(87, 53);
            this.StandardtextBox.Name = "StandardtextBox";
            this.StandardtextBox.Size = new System.Drawing.Size(177, 20);
            this.StandardtextBox.TabIndex = 7;
            // 
            // Divtextbox
            // 
            this.Divtextbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Divtextbox.Enabled = false;
            this.Divtextbox.Location = new System.Drawing.Point(361, 53);
            this.Divtextbox.Name = "Divtextbox";
            this.Divtextbox.Size = new System.Drawing.Size(83, 20);
            this.Divtextbox.TabIndex = 9;
            // 
            // RnotextBox
            // 
            this.RnotextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RnotextBox.Enabled = false;
            this.RnotextBox.Location = new System.Drawing.Point(506, 53);
            this.RnotextBox.Name = "RnotextBox";
            this.RnotextBox.Size = new System.Drawing.Size(93, 20);
            this.RnotextBox.TabIndex = 11;
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(444, 57);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(56, 18);
            this.lblRollNo.TabIndex = 10;
            this.lblRollNo.Text = "R.No :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(270, 57);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(85, 18);
            this.DivisionLabel.TabIndex = 8;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(5, 57);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(76, 18);
            this.lblStandard.TabIndex = 6;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StudentPresenceCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "StudentPresenceCard";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StandardwiseTerm_Activated);
            this.Load += new System.EventHandler(this.StandardwiseTerm_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
