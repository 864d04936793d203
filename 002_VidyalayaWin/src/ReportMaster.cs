/*
 * Lets a user choose which rows of the REPORTMASTER table are marked as selected and in what
 * order, one report group at a time. The combo lists a fixed set of groups with numeric ids, and
 * choosing one runs FillGrid, which loads that group's rows into DetailGridView; ArrangeDetailGrid
 * rebuilds the grid's columns on every activation and binds them by name to the query's column
 * aliases. Checkbox edits and Select All or DeSelect All change only the grid until Save writes
 * each row back by report number. Show Default, Show All, Hide All and Default Order write
 * straight to the table and then reload the grid. The form joins the main window's toolbar through
 * the EventMng interfaces, switching it to edit mode on activation.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class ReportMaster : System.Windows.Forms.Form , EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region "Global Variables"
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;

        #region "Grid Columns"
        /// <summary>
        /// These indexes match the order in which ArrangeDetailGrid adds the columns (ID, no,
        /// select, name, order, setup); the click handlers use the same numbers as literals, so
        /// reordering the columns means changing both.
        /// </summary>
        const int REPORT_ID = 0;
        const int REPORT_no = 1;
        const int REPORT_SELECT = 2;
        const int Report_Name = 3;
        const int Report_Order = 4;
        const int REPORT_SELECTExamsetup = 5;
        #endregion

        #region Variable decleration
        /// <summary>
        /// Shared SQL text buffer; every handler overwrites it before each query, so its value is
        /// only meaningful right after it is assigned.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        /// <summary>
        /// Handed to a new MDIMain instance in ReportMaster_Load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        #endregion Variable decleration

        #region Class object

        /// <summary>
        /// DbConnectObj runs every SELECT and UPDATE in this form through GetDataSet;
        /// AuditHelperObj logs the exceptions caught by the handlers.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        /// <summary>
        /// Stored in AppGlobel.Cache under "EventMng" when the form loads.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion Class object
      
        #endregion "Global Variables"

        #region "constructor"
        public ReportMaster()
        {
            InitializeComponent();
        }
        #endregion "constructor"

        #region "EventHandling"
        /// <summary>
        /// Runs each time the form becomes active. It re-lays out the panels, switches the main
        /// toolbar to edit mode and rebuilds the grid columns. Any exception is swallowed, so a
        /// layout failure leaves the form as it was.
        /// </summary>
        private void ReportMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                this.CommonObj.CenterMainFrame(this.HeadingPanel, this, null);

                // The heading panel is half the form width plus 200 pixels, centred horizontally;
                // for a 1000 pixel wide form that gives width 700 and left 500 - 350 = 150.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel sits directly under the heading panel at the same width and
                // left edge, and its height is what is left of the form after the heading and a 90
                // pixel margin.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Key preview is turned off in Load and switched on here, so the form only sees
                // keystrokes first once it has been activated.
                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Only the save, print and edit/revert toolbar buttons are enabled for this form.
                this.MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // Because this clears and re-adds every column, any column width or visibility the
                // user changed is reset each time the form is activated.
                this.ArrangeDetailGrid();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Sets up the form once: disables printing, fills the report-group combo, applies the edit
        /// lock and colour scheme, and publishes this form's event manager in the application
        /// cache.
        /// </summary>
        private void ReportMaster_Load(object sender, EventArgs e)
        {
            try
            {
                clsEventManager.IsPrintEnable = false; 

                this.FillCombo();
                this.CommonObj.UpdateFormEditLock(this, true);

                this.KeyPreview = false;

                this.CommonObj.ApplyColorScheme(this);


                // Registers this form's clsEventManager instance in the shared application cache
                // under the key "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // This is a fresh MDIMain instance, separate from the MDIMainObj field used for
                // the toolbar calls in Activated.
                MDIMain MDI = new MDIMain();
                MDI.passList(DCObj);
            }
            catch 
            {
            }
        }
        #endregion "EventHandling"

        /// <summary>
        /// Binds the combo to an anonymous-type array, so DisplayMember "Text" shows the group name
        /// and ValueMember "Value" supplies the number that FillGrid uses as the ReportGroup
        /// filter.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                cmbreport.Items.Clear();
                cmbreport.DisplayMember = "Text";
                cmbreport.ValueMember = "Value";
                // Each Value is the ReportGroup key stored in REPORTMASTER; for example, choosing
                // "Fee Report" makes SelectedValue 701.
                var items = new[] 
                     {
                         new { Text = "Student GR Report", Value = 1  }, 
                         new { Text = "Student Reports", Value = 101   }, 
                         new { Text = "Student Strength Report", Value = 201 },
                         new { Text = "Student Summary Report", Value = 301 },
                         new { Text = "Student Merit Report", Value = 401 },
                         new { Text = "Student Presence Report", Value = 501 },
                         new { Text = "Fee Head Report", Value = 601  }, 
                         new { Text = "Fee Report", Value = 701   },
                         new { Text = "Exam Report", Value = 801   },
                         new { Text = "Exam Report SCE", Value = 7001   },
                         new { Text = "Exam Report Primary", Value = 9001   },
                         new { Text = "Exam Report CBSE", Value = 8001   }, 
                         new { Text = "Exam Report Science", Value = 1101   },
                         new { Text = "Timetable Report", Value = 901   },
                         new { Text = "Library Report", Value = 1001   },
                         new { Text = "Employee Report", Value = 6001   },
                         new { Text = "Paybill Report", Value = 2001   }, 
                         new { Text = "Headwise Annual Salary", Value = 3001   },
                         new { Text = "Employee Bharati Report", Value = 4001   },
                         new { Text = "Inventory Report", Value = 5001   },                                     
                         };
                cmbreport.DataSource = items;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Reloads the grid with the REPORTMASTER rows of the group chosen in the combo. If the
        /// combo text is empty it returns early and the grid keeps its previous rows.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                
                if (cmbreport.Text == "") return;

                // ROW_NUMBER with ORDER BY (select null) numbers the rows 1, 2, 3 and so on
                // without a meaningful sort key, so REPORT_ID is only a display sequence; the real
                // key is REPORTNO, aliased REPORT_no, which btnsave_Click uses. The aliases must
                // match the grid columns' DataPropertyName values, because automatic column
                // generation is off. For example, group 701 gives "Where ReportGroup = 701 Order
                // By ReportNo".
                SSQL = "SELECT ROW_NUMBER() OVER (ORDER BY (select null)) as REPORT_ID, REPORTNO as REPORT_no,REPORTNAME as Report_Name  ,reportSelect as REPORT_SELECT,reportOrder as Report_Order ,reportSelectExamSetup as REPORT_SELECT_ExamSetup FROM REPORTMASTER  Where ReportGroup = " + Convert.ToInt32(cmbreport.SelectedValue) + " Order By ReportNo";
                ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the six grid columns from scratch. Each column's Name and DataPropertyName
        /// equal the aliases in FillGrid's query, which is how the bound table fills them. The two
        /// branches differ only in their header texts.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn GridTextCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn GridCheckboxCol = new DataGridViewCheckBoxColumn();
                // When the cached language id is "2", the header texts below come from the
                // non-English string literals; any other value uses the English headers in the
                // else branch.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                   GridTextCol = new DataGridViewTextBoxColumn();
                   GridTextCol.Name = "REPORT_ID";
                   GridTextCol.DataPropertyName = GridTextCol.Name;
                   GridTextCol.HeaderText = "ÓäÍíÃû áâæÅä";
                    GridTextCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "REPORT_no";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "REPORT no";
                    GridTextCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(GridTextCol);
                    // The report number stays hidden but still bound, because Save reads it from
                    // cell 1 to find each row in the table.
                    GridTextCol.Visible = false;

                    GridCheckboxCol = new DataGridViewCheckBoxColumn();
                    GridCheckboxCol.Name = "REPORT_SELECT";
                    GridCheckboxCol.DataPropertyName = GridCheckboxCol.Name;
                    GridCheckboxCol.HeaderText = "ÍÖïÊ½ä";
                    GridCheckboxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridCheckboxCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "Report_Name"; 
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "ÓäÍíÃô ÌâÑ";
                    GridTextCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "Report_Order";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "ÓäÍíÃô »ýÑ";
                    GridTextCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridCheckboxCol = new DataGridViewCheckBoxColumn();
                    GridCheckboxCol.Name = "REPORT_SELECT_ExamSetup";
                    GridCheckboxCol.DataPropertyName = GridCheckboxCol.Name;
                    GridCheckboxCol.HeaderText = "ÍÖïÊ½ä ÍÓäÜâ ÖëÃäï½";
                    GridCheckboxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridCheckboxCol);
                    // The exam-setup checkbox is hidden, yet Save still reads cell 5 for every row
                    // and writes it back as reportSelectExamsetup.
                    GridCheckboxCol.Visible = false;
                }
                else
                {
                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "REPORT_ID";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "REPORT ID";
                    GridTextCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "REPORT_no";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "REPORT no";
                    GridTextCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(GridTextCol);
                    GridTextCol.Visible = false;

                    GridCheckboxCol = new DataGridViewCheckBoxColumn();
                    GridCheckboxCol.Name = "REPORT_SELECT";
                    GridCheckboxCol.DataPropertyName = GridCheckboxCol.Name;
                    GridCheckboxCol.HeaderText = "REPORT SELECT";
                    GridCheckboxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridCheckboxCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "Report_Name";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "Report Name";
                    GridTextCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridTextCol = new DataGridViewTextBoxColumn();
                    GridTextCol.Name = "Report_Order";
                    GridTextCol.DataPropertyName = GridTextCol.Name;
                    GridTextCol.HeaderText = "Report Order";
                    GridTextCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridTextCol);

                    GridCheckboxCol = new DataGridViewCheckBoxColumn();
                    GridCheckboxCol.Name = "REPORT_SELECT_ExamSetup";
                    GridCheckboxCol.DataPropertyName = GridCheckboxCol.Name;
                    GridCheckboxCol.HeaderText = "Setup";
                    GridCheckboxCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(GridCheckboxCol);
                    GridCheckboxCol.Visible = false;
                }
                this.CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable overall, but the ID, name and order columns are locked,
                // which leaves the two checkbox columns as the only cells a user can change.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["REPORT_ID"].ReadOnly = true;
                DetailGridView.Columns["Report_Name"].ReadOnly = true;
                DetailGridView.Columns["Report_Order"].ReadOnly = true;
                // The four visible columns get 12%, 14%, 58% and 16% of the grid width, which adds
                // up to 100%. With integer division an 857 pixel grid gives 102, 119, 497 and 137.
                DetailGridView.Columns["REPORT_ID"].Width = DetailGridView.Width * 12 / 100;
                DetailGridView.Columns["REPORT_SELECT"].Width = DetailGridView.Width * 14 / 100;
                DetailGridView.Columns["Report_Name"].Width = DetailGridView.Width * 58 / 100;
                DetailGridView.Columns["Report_Order"].Width = DetailGridView.Width * 16 / 100;
                DetailGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;              
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #region "Event Manager Methods"

        /// <summary>
        /// Implements the toolbar validate hook without checking anything: it only sets the three
        /// static clsEventManager flags to true.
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

        /// <summary>
        /// Lets the main window's exit action close this form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion "Event Manager Methods"


        /// <summary>
        /// Resets the selected reports to a fixed default for five groups (1, 101, 601, 701 and
        /// 801) after the user confirms. For each group it first clears reportSelect for the whole
        /// group and then sets it for a listed set of report numbers. The clear must come first, or
        /// it would undo the set. Groups not listed here keep their current selection.
        /// </summary>
        private void btnshowdefault_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ds = new DataSet();
                SSQL = "update reportMaster set reportSelect = 0 where reportGroup = "+ 1;
                DbConnectObj.GetDataSet(SSQL);
                // This update matches by reportNo alone, with no group filter, so each number in
                // the list marks exactly the report that has that number.
                SSQL = "update reportMaster set reportSelect = 1 where reportNo in (1,5,6,13,15,19) ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 0 where reportGroup = " + 101;
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 1 where reportNo in (101,105) ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 0 where reportGroup = " + 601;
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 1 where reportNo in (607,608,609,610) ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 0 where reportGroup = " + 701;
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 1 where reportNo in (701,711,727) ";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 0 where reportGroup = " + 801;
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "update reportMaster set reportSelect = 1 where reportNo in (803,805,806,807,808,811) ";
                DbConnectObj.GetDataSet(SSQL);                                                              

                DbConnectObj.GetDataSet(SSQL);
                MessageBox.Show("ReportMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The grid is reloaded so the combo's current group shows the new flags.
                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// After the user confirms, this marks every report in every group as selected, not just
        /// the group shown. The update runs only when CommonObj.Checknullds accepts the result of
        /// reading the table.
        /// </summary>
        private void btnshowall_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ds = new DataSet();
                SSQL = "select reportSelect from reportMaster ";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                 SSQL = "Update ReportMaster set reportSelect =1";
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("ReportMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same flow as Show All, but it clears reportSelect on every row of the table.
        /// </summary>
        private void btnhideall_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ds = new DataSet();
                SSQL = "select reportSelect from reportMaster ";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    SSQL = "Update ReportMaster set reportSelect =0";
                    DbConnectObj.GetDataSet(SSQL);
                }
                MessageBox.Show("ReportMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Resets the ordering of every report in the table so that each report's order equals its
        /// report number; for example report 705 gets order 705. The grid is then reloaded to show
        /// the new order.
        /// </summary>
        private void btndefaultorder_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                SSQL = "update reportMaster set reportOrder = reportNo";
                DbConnectObj.GetDataSet(SSQL);
                MessageBox.Show("ReportMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Ticks the checkbox column that holds the current cell: column 2 for report selection, or
        /// column 5 for exam setup. If the current cell is in any other column, nothing changes.
        /// Only the grid is changed; nothing reaches the database until Save. If there is no
        /// current cell, the exception is caught and logged.
        /// </summary>
        private void btnselectall_Click(object sender, EventArgs e)
        {
            try
            {
                int i;
                if (DetailGridView.CurrentCell.ColumnIndex == 2)
                {
                    for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[2] as DataGridViewCheckBoxCell).Value = true; ;
                    }
                }
                else if (DetailGridView.CurrentCell.ColumnIndex == 5)
                {
                    for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[5] as DataGridViewCheckBoxCell).Value = true;
                    }
                }                               
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Mirror of Select All: it unticks every row in the checkbox column of the current cell,
        /// again only in the grid.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                int i;
                if (DetailGridView.CurrentCell.ColumnIndex == 2)
                {
                    for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[2] as DataGridViewCheckBoxCell).Value = false; ;
                    }
                }
                else if (DetailGridView.CurrentCell.ColumnIndex == 5)
                {
                    for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[5] as DataGridViewCheckBoxCell).Value = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Writes each grid row back to REPORTMASTER after the user confirms. For each row it first
        /// looks the report up by its number, then updates its two flags and its order when
        /// CommonObj.Checknullds accepts that lookup. Each row therefore costs two database round
        /// trips.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ds = new DataSet();
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    SSQL = "select reportSelect,reportOrder,ReportSelectExamSetup from reportMaster  where reportNo = " + Convert.ToInt32(DetailGridView.Rows[i].Cells[1].Value) + "";
                    ds = DbConnectObj.GetDataSet(SSQL);                    
                    if (CommonObj.Checknullds(ds))
                    {
                        SSQL = " Update reportMaster set ";
                        // A checkbox counts as ticked unless its text is "0", empty or "False", so
                        // both bit values ("True"/"False") and integer values ("1"/"0") from the
                        // database are handled.
                        if (DetailGridView.Rows[i].Cells[2].Value.ToString() != "0" && DetailGridView.Rows[i].Cells[2].Value.ToString() != "" && DetailGridView.Rows[i].Cells[2].Value != null && DetailGridView.Rows[i].Cells[2].Value.ToString() != "False")
                        {
                            SSQL += " reportSelect = 1";
                        }
                        else
                        {
                            SSQL += " reportSelect = 0";
                        }

                        if (DetailGridView.Rows[i].Cells[5].Value.ToString() != "0" && DetailGridView.Rows[i].Cells[5].Value.ToString() != "" && DetailGridView.Rows[i].Cells[5].Value != null && DetailGridView.Rows[i].Cells[5].Value.ToString() != "False")
                        {
                            SSQL += " ,reportSelectExamsetup = 1";
                        }
                        else
                        {
                            SSQL += " ,reportSelectExamsetup = 0";
                        }

                        // Worked example: report 705 with its selection ticked, exam setup
                        // unticked and order 3 produces an update that sets reportSelect = 1,
                        // reportSelectExamsetup = 0 and reportOrder = 3 where reportNo = 705.
                        SSQL = SSQL + " ,reportOrder = " + Convert.ToInt32(DetailGridView.Rows[i].Cells[4].Value) + "";
                        SSQL = SSQL + " where reportNo = " + Convert.ToInt32(DetailGridView.Rows[i].Cells[1].Value) + "";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                MessageBox.Show("ReportMaster Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The reload replaces the edited grid with fresh rows from the table, so unsaved
                // edits to rows that were skipped are discarded.
                FillGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Each change of the chosen report group reloads the grid for that group's number.
        /// </summary>
        private void cmbreport_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

             
    }
}
