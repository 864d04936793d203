/*
 * Assigns class roll numbers to the active students of one division, or of several divisions at
 * once, and writes them to the Student table. Choosing a standard loads its divisions and result
 * headings, and choosing a division fills the grid with the students' current roll numbers. The
 * Generate button takes one of three paths. For all divisions it updates the database directly,
 * ordered by name, GR number, fee card number or UID, or by percentage in a chosen result. For a
 * single division it only fills the grid with proposed numbers, which the toolbar save path
 * (EventMng_Validate) checks for duplicates and then writes. The print path opens a division-wise
 * listing report, and the SSQL and ds fields are shared scratch state that each method overwrites.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Screen for generating roll numbers. The three interfaces it implements correspond to the
    /// public methods EventMng_Validate, EventMng_PrintReport and EventMng_ExitForm below, which
    /// serve the toolbar's save, print and exit actions.
    /// </summary>
    public class RollNoGeneration : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Per-form event manager; Load fills in its menu name, dirty flag and control names. The
        /// Cancel, Handled and Skip flags the handlers set are static members of clsEventManager,
        /// not of this instance.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Scratch SQL text shared by the standard, division, grid and save methods; each one
        /// assigns it in full before use, so no value carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Holds the set last loaded by FillGrid and bound to the grid. btnGenerate_Click declares
        /// a local of the same name, so its queries do not replace this field except through its
        /// own FillGrid call.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        /// <summary>
        /// Helper instances used throughout: DbConnectObj runs every query and update, CommonObj
        /// supplies null-to-int conversion and grid helpers, AuditHelperObj logs every caught
        /// exception.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used only to call its toolbar methods; the active form mode
        /// itself is the static MDIMain.mvarActiveFormMode.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Panel HeadingPanel;
        internal System.Windows.Forms.Panel DetailPanel;
        internal System.Windows.Forms.DataGridView DetailGridView;
        internal System.Windows.Forms.Label DivisionLabel;
        internal System.Windows.Forms.Label StandardLabel;
        internal System.Windows.Forms.ComboBox DivisionComboBox;
        internal System.Windows.Forms.ComboBox StandardComboBox;
        internal System.Windows.Forms.RadioButton rbgrNo;
        internal System.Windows.Forms.RadioButton rbName;
        internal System.Windows.Forms.TextBox txtrollnofrom;
        internal System.Windows.Forms.Label lblRollNo;
        internal System.Windows.Forms.Button btnGenerate;
        internal System.Windows.Forms.RadioButton rbGirlFirst;
        internal System.Windows.Forms.RadioButton rbBoysFirst;
        internal System.Windows.Forms.RadioButton rbMix;
        internal System.Windows.Forms.CheckBox AllDivisionCheckBox;
        internal System.Windows.Forms.Label Examlabel;
        internal System.Windows.Forms.RadioButton rbResult;
        internal System.Windows.Forms.RadioButton rbSurname;
        internal System.Windows.Forms.RadioButton rbFreecardNo;
        internal System.Windows.Forms.GroupBox lblSortBy;
        internal System.Windows.Forms.GroupBox lblSortOn;
        internal System.Windows.Forms.ComboBox ExamComboBox;
        internal System.Windows.Forms.RadioButton rbUID;

        public RollNoGeneration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It registers the menu name and panel names with the event
        /// manager, shows the form in blank mode with printing disabled, loads the standard list
        /// and applies the edit lock and colour scheme.
        /// </summary>
        private void RollNoGeneration_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuStudent_RollnoGeneration";
                // The static mode must be set before UpdateToolbarStatus, which receives it as its
                // argument.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;

                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // The standard list is filled before the edit lock is applied, so the combo
                // already has its items when it is locked.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);

                // Key preview stays off during load; the Activated handler turns it on each time
                // the form becomes active.
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Any exception in the setup is written to the error log with the form and method
                // name, and the form still opens.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs every time the form is activated, not only the first time. It recomputes the panel
        /// layout, switches to edit mode with the save, print and revert buttons enabled, rebuilds
        /// the grid columns and applies the captions again.
        /// </summary>
        private void RollNoGeneration_Activated(object sender, System.EventArgs e)
        {
            try
            {
                // The explicit sizes and positions that follow replace whatever CenterMainFrame
                // set for the heading panel.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // Width is half the form width plus 200, then centred. For a form 730 wide: width
                // 365 + 200 = 565, left 365 - 282 = 83 with integer division. The detail panel
                // then sits directly below the 174-high heading panel, at top 25 + 174 = 199.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel takes the form height left after the heading panel, less a
                // 90-pixel margin.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Only these toolbar buttons are enabled in edit mode; AddSave leads to
                // EventMng_Validate and Print to EventMng_PrintReport.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Rebuilds the four grid columns on every activation; ArrangeDetailGrid clears the
                // column collection first, so columns are never duplicated.
                ArrangeDetailGrid();
                SetLabelCaption();
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the cached language id is "2", replaces the captions of the labels, radio buttons
        /// and group boxes with the alternate-language texts. For any other id the designer
        /// captions stay. Any exception, including a missing cache entry, is swallowed and the
        /// captions are left as they were.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    DivisionLabel.Text = "Õ½ô";
                    lblRollNo.Text = "×Óç ÚâÁÓä Ìï.";
                    rbMix.Text = "ãÑÙ";
                    rbBoysFirst.Text = "ÍýÉÑ Àí»Óâ";
                    rbGirlFirst.Text = "ÍýÉÑ Àí»Óä";
                    rbSurname.Text = "áÃ»";
                    rbName.Text = "ÌâÑ";
                    rbgrNo.Text = "‘.áâÓ.Ìï.";
                    rbFreecardNo.Text = "Îä »âÅô";
                    rbResult.Text = "ÍÓäÇâÑ";
                    lblSortBy.Text = "½íÄÕÇä";
                    lblSortOn.Text = "ÍýÑâÇë ½íÄÕÇä";
                    Examlabel.Text = "ÍÓäÇâÑ";
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 0 is treated as no selection here, as in the other combo checks in this form. For
        /// a real standard it reloads the division list in divOrder and clears the grid. It also
        /// loads into the exam combo the result headings set up for that standard in the current
        /// language, in ORDERINDEX order.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // divId is converted to nvarchar so the combo's value member holds text; later
                    // code turns it back into an integer with checknullint.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", true);
                    // Clearing the grid here keeps students of the previous standard's division
                    // from staying on screen.
                    DetailGridView.DataSource = null;
                    // DISTINCT collapses a result that appears in more than one ResultSetting row
                    // for the standard into a single combo entry.
                    SSQL = "select distinct Id,mr.cDesc as cDesc,mr.ORDERINDEX as ORDERINDEX from mstResult as mr  inner join ResultSetting as rs on rs.resultId=mr.Id and rs.stdId= " + CommonObj.checknullint(StandardComboBox.SelectedValue) + " and mr.LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by ORDERINDEX ";

                    DbConnectObj.LoadDropDownListValuesWithQuery(ExamComboBox, SSQL, "Id", "cDesc", "", 0, "", true);


                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the standards of the department held in the cache under DeptId, ordered by
        /// STDORDER. It is called once from Load.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by STDORDER ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Each new division reloads the grid with its students' stored roll numbers, which also
        /// discards any proposed numbers not yet saved.
        /// </summary>
        private void DivisionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// An empty handler, so a cell value that fails conversion to the column's type raises no
        /// default error dialog from the grid.
        /// </summary>
        private void DetailGridView_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Builds the grid's four columns: a hidden sId, read-only FullName and GrNo, and an
        /// editable RollNo. Columns are matched to the bound table by DataPropertyName, since
        /// auto-generation is off.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                // This first instance is replaced before it is used; each column gets its own new
                // object below.
                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Both branches build the same four columns with the same names and types; only
                // the header texts differ, using alternate-language headers for language id "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "sId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "sId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "FullName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÌâÑ";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "GrNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "‘.áâÓ.Ìï.";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "RollNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÚâÁÓä Ìï.";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);



                }
                else
                {

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "sId";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "sId";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "FullName";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "FullName";
                    col.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "GrNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "GrNo";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "RollNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "RollNo";
                    col.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(col);



                }

                // Cell and header fonts come from the global default and optional font settings,
                // one new Font per column.
                for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                }
                // The settings after this call are applied last and decide the row, add, delete
                // and read-only behaviour.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable as a whole, but with FullName and GrNo read-only and sId
                // hidden, RollNo is the only column a user can type into before saving.
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;

                // Widths of 60, 20 and 20 percent of the grid width; for a grid 682 wide that is
                // 409, 136 and 136 pixels.
                DetailGridView.Columns["FullName"].Width = (DetailGridView.Width * 60) / 100;
                DetailGridView.Columns["GrNo"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["RollNo"].Width = (DetailGridView.Width * 20) / 100;


                // Freezing the name and GR number columns keeps them in view while the grid
                // scrolls horizontally.
                CommonObj.FreezeBand(DetailGridView.Columns["FullName"]);
                CommonObj.FreezeBand(DetailGridView.Columns["GrNo"]);

                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Unbinds the grid first, so it stays empty unless both a standard and a division are
        /// selected. Otherwise it loads the division's active students in their current roll-number
        /// order, with the full name built from the global name format, and binds that table.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DetailGridView.DataSource = null;

                if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                {

                    SSQL = " select SID,grNo,rollno, " + ModMain.gVarFullNameFormatString + " as fullname from student  where  student.divId = " + CommonObj.checknullint(DivisionComboBox.SelectedValue) + " AND ACTIVE =1  ORDER BY ROLLNO ";
                    // Stored in the ds field, which stays the grid's data source until the next
                    // FillGrid or division change.
                    ds = DbConnectObj.GetDataSet(SSQL);

                    DetailGridView.DataSource = ds.Tables[0];

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Save handler. It refuses to run after a year change, requires a standard and a division,
        /// and rejects duplicate roll numbers in the grid. After confirmation it writes every grid
        /// row's RollNo back to its student. Every exit sets Cancel, Handled and Skip on the event
        /// manager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // While the global year-change flag is set, nothing is checked or written.
                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (StandardComboBox.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }

                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }



                // Compares every pair of rows once (j starts after i), so n rows need n(n-1)/2
                // comparisons. A roll number of 0 may repeat freely. Example: rows with roll
                // numbers 3, 5, 3 stop at i=0, j=2, and the message shows roll 3 with the GR
                // numbers of rows 0 and 2; rows 0, 0, 4 pass.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    for (int j = i + 1; j <= DetailGridView.Rows.Count - 1; j++)
                    {
                        if (i != j && DetailGridView.Rows[i].Cells["rollno"].Value.ToString() == DetailGridView.Rows[j].Cells["rollno"].Value.ToString() && DetailGridView.Rows[i].Cells["rollno"].Value.ToString() != "0")
                        {
                            System.Windows.Forms.MessageBox.Show("Roll NO ARE NOT UNIQUE" + " \n " + "CHECK THE Roll NO -" + "\n" + (DetailGridView.Rows[i].Cells["rollno"].Value) + ", For GR No. " + (DetailGridView.Rows[i].Cells["Grno"].Value) + " and " + (DetailGridView.Rows[j].Cells["Grno"].Value) + "", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }

                    }
                }

                // Writes happen only on Yes. Each row becomes one UPDATE, sent in grid order;
                // checknullint turns the RollNo and Sid cell values into integers for the
                // statement.
                if (System.Windows.Forms.MessageBox.Show("R U SURE TO Generate RollNo ?", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        SSQL = "Update Student Set Rollno = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["RollNo"].Value) + " Where SId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["Sid"].Value);
                        DbConnectObj.GetDataSet(SSQL);
                    }



                }
                // These flags are set after the confirmation whatever the answer, so the event
                // manager takes the save as handled by this form.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                System.Windows.Forms.MessageBox.Show("Generated Successfully !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Print handler. With a standard and a division selected, it builds a Crystal Reports
        /// selection formula for the division's active students. It then opens the division-wise GR
        /// listing report in a new report window, with the standard and division names as report
        /// parameters.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                DataSet dsCheck = new DataSet();
                string selectionformula = "";
                string sReportfile = "";

                if (StandardComboBox.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select the Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;

                }

                // Starting from the always-true "1 = 1" lets each condition below be appended with
                // a leading " and ".
                selectionformula = "1 = 1";
                selectionformula = selectionformula + " and {Student.active} = 1 ";
                if (StandardComboBox.SelectedIndex > 0)
                {
                    selectionformula = selectionformula + " and {student.stdId} =  " + CommonObj.checknullint(StandardComboBox.SelectedValue);
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    selectionformula = selectionformula + " and {Student.divId} =" + CommonObj.checknullint(DivisionComboBox.SelectedValue);
                }

                selectionformula = selectionformula + " and {student.deptId} >=  " + AppGlobel.Cache["DeptId"].ToString();
                // The path is the report root, then "Report" followed by Common.getversion(), then
                // the upper-cased language folder, then the .rpt file name; a language value "eng"
                // would give the folder "ENG".
                sReportfile = ModMain.gStrReportPath + "" + "Report" + Common.getversion() + "" + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Gr_ListingDivisionwise.rpt";
                // Parameter names and values are matched by position, so the two arrays must stay
                // in the same order.
                string[] powerparmname = {
                    "Standard",
                    "Division"

				};
                string[] powerparmvalue = {
                    StandardComboBox.Text,
                    DivisionComboBox.Text

				};
                CrystalReportForm frm = new CrystalReportForm();

                // The report is generated before the window is shown; the handler returns at once
                // and does not wait for the report window.
                frm.GenerateRep(sReportfile, selectionformula, null, 0, null, powerparmname, powerparmvalue, false, false, "");
                frm.Show();
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Exit handler; closes the form directly.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }


        #region Generate Roll No
        /// <summary>
        /// Generates roll numbers by one of three paths. With Result selected, students are
        /// numbered by descending percentage in the chosen exam. With All Division checked, numbers
        /// go straight to the database for each division. Otherwise, numbers are only placed in the
        /// grid for the selected division and are saved later through EventMng_Validate.
        /// </summary>
        private void btnGenerate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Local sets that shadow the ds field; only FillGrid's own call changes the field.
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                string squery = "";
                long RollnoFrom;
                // Result ordering is handled entirely inside this block, which returns before the
                // name, GR number, fee card and UID orderings below.
                if (rbResult.Checked == true)
                {
                    // Only a combo with no item selected at all stops here; index 0 goes on.
                    if (ExamComboBox.SelectedIndex < 0) return;

                    if (AllDivisionCheckBox.Checked == true)
                    {
                        string msg = "Sure To Generate Roll No For All Division ??";
                        // The No button is the default, so pressing Enter cancels the run for all
                        // divisions.
                        if (System.Windows.Forms.MessageBox.Show(msg, "Generate Roll Number", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        RollnoFrom = 1;
                        ds1 = new DataSet();
                        // Selects every division of the department and narrows the list to the
                        // chosen standard when one is selected.
                        squery = "select divId from Division where deptId = " + AppGlobel.Cache["DeptId"];
                        if (StandardComboBox.SelectedIndex > 0)
                        {
                            squery = squery + " and stdId=" + CommonObj.checknullint(StandardComboBox.SelectedValue);
                        }

                        ds1 = DbConnectObj.GetDataSet(squery);
                        // A blank or zero start value is replaced by 1 and written back to the
                        // text box; otherwise the entered value is the first number.
                        if (Common.Val(txtrollnofrom.Text) == 0)
                        {

                            RollnoFrom = 1;
                            txtrollnofrom.Text = RollnoFrom.ToString();
                        }
                        else
                        {
                            RollnoFrom = (long)Common.Val(txtrollnofrom.Text);
                        }
                        foreach (DataRow dr in ds1.Tables[0].Rows)
                        {
                            // Students of the division who have a FinalResult row for the chosen
                            // exam, highest percentage first, so the top scorer gets the first
                            // number. Active students without a result row for that exam are not
                            // selected and keep their old roll numbers.
                            squery = "select * from Student S inner join FinalResult f on S.sId=f.sid and f.resultId=" + CommonObj.checknullint(ExamComboBox.SelectedValue);
                            squery = squery + " and S.divId =" + CommonObj.checknullint(dr["divId"]) + " and S.active =1 order by f.percentage desc";

                            ds = DbConnectObj.GetDataSet(squery);
                            foreach (DataRow dr1 in ds.Tables[0].Rows)
                            {
                                squery = "UPdate Student Set ROLLNO=" + RollnoFrom;


                                squery = squery + " where sId =" + CommonObj.checknullint(dr1["sId"]);
                                DbConnectObj.GetDataSet(squery);
                                // One UPDATE per student, each taking the next number in sequence.
                                RollnoFrom++;
                            }
                            // After each division the counter goes back to 1, not to the entered
                            // start value. With a start of 5, the first division gets 5, 6, 7, ...
                            // and each later division starts at 1.
                            RollnoFrom = 1;
                        }

                    }
                    else
                    {
                        // Single-division result path: the numbers are only placed in the grid and
                        // are written when the form is saved.
                        RollnoFrom = 1;
                        if (DivisionComboBox.SelectedIndex < 0) return;

                        // The full name here is surname, name and father joined with spaces,
                        // rather than the global name format FillGrid uses.
                        squery = "select S.SID,grNo,rollno,surname + ' ' + name + ' ' + father as fullname from Student S inner join FinalResult f on S.sId=f.sid and f.resultId=" + CommonObj.checknullint(ExamComboBox.SelectedValue);
                        squery = squery + " and S.divId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue) + " and S.active =1 order by f.percentage desc";
                        ds = DbConnectObj.GetDataSet(squery);
                        // When Checknullds returns false for the set, the grid is cleared and the
                        // user is told the selected result has not been generated.
                        if (!CommonObj.Checknullds(ds))
                        {
                            DetailGridView.DataSource = null;
                            System.Windows.Forms.MessageBox.Show("Selected Result Not generated !!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;

                        }

                        // Binds the percentage-ordered rows, then writes the proposed RollNo into
                        // each. With start text "10": row 0 gets 10 - 1 + 1 = 10, row 1 gets 11.
                        // With text "0" or blank, the first row writes "1" into the box and gets
                        // 1, and later rows compute 1 - 1 + n = n, giving 1, 2, 3.
                        DetailGridView.DataSource = ds.Tables[0];
                        for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                        {
                            if (Common.Val(txtrollnofrom.Text) == 0)
                            {
                                txtrollnofrom.Text = RollnoFrom.ToString();
                                DetailGridView.Rows[i].Cells["RollNo"].Value = RollnoFrom;
                            }
                            else
                            {
                                DetailGridView.Rows[i].Cells["RollNo"].Value = Common.Val(txtrollnofrom.Text) - 1 + RollnoFrom;
                            }
                            // sId, FullName and GrNo are written again from the same row of the
                            // result set, so each cell matches the row it was numbered from.
                            DetailGridView.Rows[i].Cells["sId"].Value = ds.Tables[0].Rows[i]["SID"];
                            DetailGridView.Rows[i].Cells["FullName"].Value = ds.Tables[0].Rows[i]["fullname"];
                            DetailGridView.Rows[i].Cells["GrNo"].Value = ds.Tables[0].Rows[i]["grNo"];
                            RollnoFrom++;
                        }



                    }



                    return;
                }


                // Non-result run for all divisions; numbers are written straight to the database,
                // one division after another.
                if (AllDivisionCheckBox.Checked == true)
                {
                    string msg = "Sure To Generate Roll No For All Division ??";
                    if (System.Windows.Forms.MessageBox.Show(msg, "Generate Roll Number", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    RollnoFrom = 1;
                    ds1 = new DataSet();
                    squery = "select divId from Division where deptId = " + AppGlobel.Cache["DeptId"];
                    if (StandardComboBox.SelectedIndex > 0)
                    {
                        squery = squery + " and stdId=" + CommonObj.checknullint(StandardComboBox.SelectedValue);
                    }

                    ds1 = DbConnectObj.GetDataSet(squery);
                    if (Common.Val(txtrollnofrom.Text) == 0)
                    {

                        RollnoFrom = 1;
                        txtrollnofrom.Text = RollnoFrom.ToString();
                    }
                    else
                    {
                        RollnoFrom = (long)Common.Val(txtrollnofrom.Text);
                    }
                    string wherecond = "";
                    // For each division the query selects its active students, then appends an
                    // ORDER BY for the chosen Sort By and Sort On pair.
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        squery = "select SID,grNo,rollno from Student ";
                        squery = squery + " where  Student.divId =" + CommonObj.checknullint(dr["divId"]) + " And active =1 ";
                        wherecond = " where  Student.divId =" + CommonObj.checknullint(dr["divId"]) + " And active =1 ";
                        // The chain has a branch for each of the 15 pairs of a Sort By choice
                        // (Mix, Boys First, Girl First) and a Sort On choice other than Result.
                        // Boys First sorts sexId ascending and Girl First descending, each
                        // followed by the chosen key. The trailing space after "active =1 " is
                        // what keeps the appended ORDER BY a separate clause.
                        if (rbMix.Checked == true && rbSurname.Checked == true)
                        {

                            squery += "order by surnameEng,NameEng,FatherEng";
                        }
                        else if (rbMix.Checked == true && rbName.Checked == true)
                        {
                            squery += "order by NameEng,FatherEng,surnameEng";
                        }
                        else if (rbBoysFirst.Checked == true && rbSurname.Checked == true)
                        {

                            squery += "order by sexId,surnameEng,NameEng,FatherEng";
                        }
                        else if (rbGirlFirst.Checked == true && rbSurname.Checked == true)
                        {

                            squery += "order by sexId desc,surnameEng asc,NameEng asc,FatherEng asc";
                        }
                        else if (rbBoysFirst.Checked == true && rbName.Checked == true)
                        {

                            squery += "order by sexId,NameEng,FatherEng,surnameEng";
                        }
                        else if (rbGirlFirst.Checked == true && rbName.Checked == true)
                        {

                            squery += "order by sexId desc,NameEng asc,FatherEng asc ,surnameEng asc";
                        }
                        else if (rbMix.Checked == true && rbgrNo.Checked == true)
                        {

                            squery += "order by Grno asc";
                        }
                        else if (rbBoysFirst.Checked == true && rbgrNo.Checked == true)
                        {

                            squery += "order by sexId,Grno ASC";
                        }
                        else if (rbGirlFirst.Checked == true && rbgrNo.Checked == true)
                        {

                            squery += "order by sexId desc,Grno asc";
                        }
                        else if (rbMix.Checked == true && rbFreecardNo.Checked == true)
                        {

                            squery += "order by feeCardNo asc";
                        }
                        else if (rbBoysFirst.Checked == true && rbFreecardNo.Checked == true)
                        {

                            squery += "order by sexId,feeCardNo asc";
                        }
                        else if (rbGirlFirst.Checked == true && rbFreecardNo.Checked == true)
                        {

                            squery += "order by sexId desc,feeCardNo asc";
                        }
                        else if (rbMix.Checked == true && rbUID.Checked == true)
                        {

                            squery += "order by UID asc";
                        }
                        else if (rbBoysFirst.Checked == true && rbUID.Checked == true)
                        {

                            squery += "order by sexId,UID asc";
                        }
                        else if (rbGirlFirst.Checked == true && rbUID.Checked == true)
                        {

                            squery += "order by sexId desc,UID asc";
                        }
                        ds = DbConnectObj.GetDataSet(squery);

                        // Column 0 of the result is SID, the first column in the select list;
                        // students are numbered in the order the query returned them.
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            squery = "Update Student set rollno=" + RollnoFrom + " where sid=" + CommonObj.checknullint(ds.Tables[0].Rows[i][0]) + "";
                            DbConnectObj.GetDataSet(squery);
                            RollnoFrom++;
                        }
                        // Unlike the result path, the counter is reset to the entered start value,
                        // so every division starts from the same number. With a start of 1, one
                        // division gets 1 to 40 and the next 1 to 38.
                        RollnoFrom = (long)Common.Val(txtrollnofrom.Text);
                    }
                    System.Windows.Forms.MessageBox.Show("Genaration Completed !!!", "Roll No", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {

                    // Non-result run for the selected division only. The confirmation is asked
                    // before the standard and division checks below.
                    string msg = "Sure To Generate Roll No For Selected Division ??";
                    if (System.Windows.Forms.MessageBox.Show(msg, "Generate Roll Number", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    RollnoFrom = 1;
                    ds1 = new DataSet();

                    // Both combos must hold a real selection (index above 0); focus moves to the
                    // first missing one.
                    if (StandardComboBox.SelectedIndex <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Select The Standard !!!", "Standard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        StandardComboBox.Focus();
                        return;
                    }

                    if (DivisionComboBox.SelectedIndex <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Division", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DivisionComboBox.Focus();
                        return;
                    }



                    // Uses the same global full-name format as FillGrid, so the names written into
                    // the grid match the bound table's fullname column.
                    squery = " select SID,grNo,rollno," + ModMain.gVarFullNameFormatString + " as fullname ";
                    squery = squery + " from student where  Student.divId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue) + " And active =1 ";
                    if (rbMix.Checked == true && rbSurname.Checked == true)
                    {

                        squery += "order by surnameEng,NameEng,FatherEng";
                    }
                    else if (rbMix.Checked == true && rbName.Checked == true)
                    {
                        squery += "order by NameEng,FatherEng,surnameEng";
                    }
                    else if (rbBoysFirst.Checked == true && rbSurname.Checked == true)
                    {

                        squery += "order by sexId,surnameEng,NameEng,FatherEng";
                    }
                    else if (rbGirlFirst.Checked == true && rbSurname.Checked == true)
                    {

                        squery += "order by sexId desc,surnameEng asc,NameEng asc,FatherEng asc";
                    }
                    else if (rbBoysFirst.Checked == true && rbName.Checked == true)
                    {

                        squery += "order by sexId,NameEng,FatherEng,surnameEng";
                    }
                    else if (rbGirlFirst.Checked == true && rbName.Checked == true)
                    {

                        squery += "order by sexId desc,NameEng asc,FatherEng asc ,surnameEng asc";
                    }
                    else if (rbMix.Checked == true && rbgrNo.Checked == true)
                    {

                        squery += "order by Grno asc";
                    }
                    else if (rbBoysFirst.Checked == true && rbgrNo.Checked == true)
                    {

                        squery += "order by sexId,Grno ASC";
                    }
                    else if (rbGirlFirst.Checked == true && rbgrNo.Checked == true)
                    {

                        squery += "order by sexId desc,Grno asc";
                    }
                    else if (rbMix.Checked == true && rbFreecardNo.Checked == true)
                    {

                        squery += "order by feeCardNo asc";
                    }
                    else if (rbBoysFirst.Checked == true && rbFreecardNo.Checked == true)
                    {

                        squery += "order by sexId,feeCardNo asc";
                    }
                    else if (rbGirlFirst.Checked == true && rbFreecardNo.Checked == true)
                    {

                        squery += "order by sexId desc,feeCardNo asc";
                    }
                    else if (rbMix.Checked == true && rbUID.Checked == true)
                    {

                        squery += "order by UID asc";
                    }
                    else if (rbBoysFirst.Checked == true && rbUID.Checked == true)
                    {

                        squery += "order by sexId,UID asc";
                    }
                    else if (rbGirlFirst.Checked == true && rbUID.Checked == true)
                    {

                        squery += "order by sexId desc,UID asc";
                    }
                    // The sorted set is loaded first. FillGrid then rebinds the grid to the
                    // division's rows in their old roll-number order, and the loop below
                    // overwrites each grid row with the sorted row at the same index.
                    ds = DbConnectObj.GetDataSet(squery);
                    FillGrid();
                    // Writes into grid rows by index. FillGrid has just loaded the same division's
                    // active students, so the grid holds a row for each row the query returns.
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        // Same numbering as the single-division result path: a blank or zero start
                        // becomes 1 in the text box, and otherwise each row gets start - 1 + its
                        // position counted from 1.
                        if (Common.Val(txtrollnofrom.Text) == 0)
                        {
                            txtrollnofrom.Text = RollnoFrom.ToString();
                            DetailGridView.Rows[i].Cells["RollNo"].Value = RollnoFrom;
                        }
                        else
                        {
                            DetailGridView.Rows[i].Cells["RollNo"].Value = Common.Val(txtrollnofrom.Text) - 1 + RollnoFrom;
                        }
                        // Overwriting sId with the cell values keeps each row's hidden id tied to
                        // the name and roll number now shown, which EventMng_Validate relies on
                        // when it writes RollNo by Sid.
                        DetailGridView.Rows[i].Cells["sId"].Value = ds.Tables[0].Rows[i]["sId"];
                        DetailGridView.Rows[i].Cells["FullName"].Value = ds.Tables[0].Rows[i]["fullname"];
                        DetailGridView.Rows[i].Cells["GrNo"].Value = ds.Tables[0].Rows[i]["grNO"];
                        RollnoFrom++;
                    }

                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }

        }
        #endregion

        /// <summary>
        /// The exam combo and its label are shown only while Result is the Sort On choice, since
        /// only the result path reads the exam.
        /// </summary>
        private void rbResult_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (rbResult.Checked == true)
                {
                    ExamComboBox.Visible = true;
                    Examlabel.Visible = true;
                }

                else
                {
                    ExamComboBox.Visible = false;
                    Examlabel.Visible = false;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the start box; any other typed
        /// character is dropped. A blank box reads as 0, which the generate paths replace with 1.
        /// </summary>
        private void txtrollnofrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to the Enter event of the Sort By group box; it does nothing.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }



        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose, then lets
            // the base form release its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            HeadingPanel = new System.Windows.Forms.Panel();
            this.ExamComboBox = new System.Windows.Forms.ComboBox();
            this.lblSortOn = new System.Windows.Forms.GroupBox();
            this.rbUID = new System.Windows.Forms.RadioButton();
            this.rbSurname = new System.Windows.Forms.RadioButton();
            this.rbName = new System.Windows.Forms.RadioButton();
            this.rbResult = new System.Windows.Forms.RadioButton();
            this.rbgrNo = new System.Windows.Forms.RadioButton();
            this.rbFreecardNo = new System.Windows.Forms.RadioButton();
            this.lblSortBy = new System.Windows.Forms.GroupBox();
            this.rbMix = new System.Windows.Forms.RadioButton();
            this.rbBoysFirst = new System.Windows.Forms.RadioButton();
            this.rbGirlFirst = new System.Windows.Forms.RadioButton();
            this.AllDivisionCheckBox = new System.Windows.Forms.CheckBox();
            this.Examlabel = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtrollnofrom = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            DetailPanel = new System.Windows.Forms.Panel();
            DetailGridView = new System.Windows.Forms.DataGridView();
            HeadingPanel.SuspendLayout();
            this.lblSortOn.SuspendLayout();
            this.lblSortBy.SuspendLayout();
            DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            HeadingPanel.Controls.Add(this.ExamComboBox);
            HeadingPanel.Controls.Add(this.lblSortOn);
            HeadingPanel.Controls.Add(this.lblSortBy);
            HeadingPanel.Controls.Add(this.AllDivisionCheckBox);
            HeadingPanel.Controls.Add(this.Examlabel);
            HeadingPanel.Controls.Add(this.btnGenerate);
            HeadingPanel.Controls.Add(this.txtrollnofrom);
            HeadingPanel.Controls.Add(this.lblRollNo);
            HeadingPanel.Controls.Add(this.DivisionLabel);
            HeadingPanel.Controls.Add(this.StandardLabel);
            HeadingPanel.Controls.Add(this.DivisionComboBox);
            HeadingPanel.Controls.Add(this.StandardComboBox);
            HeadingPanel.Location = new System.Drawing.Point(23, 8);
            HeadingPanel.Name = "HeadingPanel";
            HeadingPanel.Size = new System.Drawing.Size(684, 174);
            HeadingPanel.TabIndex = 0;
            // 
            // ExamComboBox
            // 
            this.ExamComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ExamComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ExamComboBox.FormattingEnabled = true;
            this.ExamComboBox.Location = new System.Drawing.Point(470, 35);
            this.ExamComboBox.Name = "ExamComboBox";
            this.ExamComboBox.Size = new System.Drawing.Size(198, 21);
            this.ExamComboBox.TabIndex = 35;
            this.ExamComboBox.Tag = "";
            this.ExamComboBox.Visible = false;
            // 
            // lblSortOn
            // 
            this.lblSortOn.Controls.Add(this.rbUID);
            this.lblSortOn.Controls.Add(this.rbSurname);
            this.lblSortOn.Controls.Add(this.rbName);
            this.lblSortOn.Controls.Add(this.rbResult);
            this.lblSortOn.Controls.Add(this.rbgrNo);
            this.lblSortOn.Controls.Add(this.rbFreecardNo);
            this.lblSortOn.Location = new System.Drawing.Point(343, 1);
            this.lblSortOn.Name = "lblSortOn";
            this.lblSortOn.Size = new System.Drawing.Size(121, 157);
            this.lblSortOn.TabIndex = 34;
            this.lblSortOn.TabStop = false;
            this.lblSortOn.Tag = "";
            this.lblSortOn.Text = "Sort On";
            // 
            // rbUID
            // 
            this.rbUID.AutoSize = true;
            this.rbUID.Location = new System.Drawing.Point(7, 132);
            this.rbUID.Name = "rbUID";
            this.rbUID.Size = new System.Drawing.Size(44, 17);
            this.rbUID.TabIndex = 33;
            this.rbUID.TabStop = true;
            this.rbUID.Tag = "3";
            this.rbUID.Text = "UID";
            this.rbUID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbUID.UseVisualStyleBackColor = true;
            // 
            // rbSurname
            // 
            this.rbSurname.AutoSize = true;
            this.rbSurname.Checked = true;
            this.rbSurname.Location = new System.Drawing.Point(6, 19);
            this.rbSurname.Name = "rbSurname";
            this.rbSurname.Size = new System.Drawing.Size(67, 17);
            this.rbSurname.TabIndex = 31;
            this.rbSurname.TabStop = true;
            this.rbSurname.Tag = "";
            this.rbSurname.Text = "Surname";
            this.rbSurname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbSurname.UseVisualStyleBackColor = true;
            // 
            // rbName
            // 
            this.rbName.AutoSize = true;
            this.rbName.Location = new System.Drawing.Point(6, 40);
            this.rbName.Name = "rbName";
            this.rbName.Size = new System.Drawing.Size(53, 17);
            this.rbName.TabIndex = 11;
            this.rbName.TabStop = true;
            this.rbName.Tag = "";
            this.rbName.Text = "Name";
            this.rbName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbName.UseVisualStyleBackColor = true;
            // 
            // rbResult
            // 
            this.rbResult.AutoSize = true;
            this.rbResult.Location = new System.Drawing.Point(6, 109);
            this.rbResult.Name = "rbResult";
            this.rbResult.Size = new System.Drawing.Size(55, 17);
            this.rbResult.TabIndex = 32;
            this.rbResult.TabStop = true;
            this.rbResult.Tag = "";
            this.rbResult.Text = "Result";
            this.rbResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbResult.UseVisualStyleBackColor = true;
            this.rbResult.CheckedChanged += new System.EventHandler(this.rbResult_CheckedChanged);
            // 
            // rbgrNo
            // 
            this.rbgrNo.AutoSize = true;
            this.rbgrNo.Location = new System.Drawing.Point(6, 63);
            this.rbgrNo.Name = "rbgrNo";
            this.rbgrNo.Size = new System.Drawing.Size(56, 17);
            this.rbgrNo.TabIndex = 10;
            this.rbgrNo.TabStop = true;
            this.rbgrNo.Tag = "";
            this.rbgrNo.Text = "Gr No.";
            this.rbgrNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbgrNo.UseVisualStyleBackColor = true;
            // 
            // rbFreecardNo
            // 
            this.rbFreecardNo.AutoSize = true;
            this.rbFreecardNo.Location = new System.Drawing.Point(6, 86);
            this.rbFreecardNo.Name = "rbFreecardNo";
            this.rbFreecardNo.Size = new System.Drawing.Size(85, 17);
            this.rbFreecardNo.TabIndex = 30;
            this.rbFreecardNo.TabStop = true;
            this.rbFreecardNo.Tag = "";
            this.rbFreecardNo.Text = "FreeCardNo.";
            this.rbFreecardNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbFreecardNo.UseVisualStyleBackColor = true;
            // 
            // lblSortBy
            // 
            this.lblSortBy.Controls.Add(this.rbMix);
            this.lblSortBy.Controls.Add(this.rbBoysFirst);
            this.lblSortBy.Controls.Add(this.rbGirlFirst);
            this.lblSortBy.Location = new System.Drawing.Point(239, 1);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(98, 100);
            this.lblSortBy.TabIndex = 33;
            this.lblSortBy.TabStop = false;
            this.lblSortBy.Tag = "";
            this.lblSortBy.Text = "Sort By";
            this.lblSortBy.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rbMix
            // 
            this.rbMix.AutoSize = true;
            this.rbMix.Checked = true;
            this.rbMix.Location = new System.Drawing.Point(6, 22);
            this.rbMix.Name = "rbMix";
            this.rbMix.Size = new System.Drawing.Size(41, 17);
            this.rbMix.TabIndex = 27;
            this.rbMix.TabStop = true;
            this.rbMix.Tag = "";
            this.rbMix.Text = "Mix";
            this.rbMix.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbMix.UseVisualStyleBackColor = true;
            // 
            // rbBoysFirst
            // 
            this.rbBoysFirst.AutoSize = true;
            this.rbBoysFirst.Location = new System.Drawing.Point(6, 45);
            this.rbBoysFirst.Name = "rbBoysFirst";
            this.rbBoysFirst.Size = new System.Drawing.Size(70, 17);
            this.rbBoysFirst.TabIndex = 28;
            this.rbBoysFirst.TabStop = true;
            this.rbBoysFirst.Tag = "";
            this.rbBoysFirst.Text = "Boys First";
            this.rbBoysFirst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbBoysFirst.UseVisualStyleBackColor = true;
            // 
            // rbGirlFirst
            // 
            this.rbGirlFirst.AutoSize = true;
            this.rbGirlFirst.Location = new System.Drawing.Point(6, 68);
            this.rbGirlFirst.Name = "rbGirlFirst";
            this.rbGirlFirst.Size = new System.Drawing.Size(62, 17);
            this.rbGirlFirst.TabIndex = 29;
            this.rbGirlFirst.TabStop = true;
            this.rbGirlFirst.Tag = "";
            this.rbGirlFirst.Text = "Girl First";
            this.rbGirlFirst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbGirlFirst.UseVisualStyleBackColor = true;
            // 
            // AllDivisionCheckBox
            // 
            this.AllDivisionCheckBox.AutoSize = true;
            this.AllDivisionCheckBox.Location = new System.Drawing.Point(49, 7);
            this.AllDivisionCheckBox.Name = "AllDivisionCheckBox";
            this.AllDivisionCheckBox.Size = new System.Drawing.Size(124, 17);
            this.AllDivisionCheckBox.TabIndex = 26;
            this.AllDivisionCheckBox.Tag = "3";
            this.AllDivisionCheckBox.Text = "Apply For All Division";
            this.AllDivisionCheckBox.UseVisualStyleBackColor = true;
            // 
            // Examlabel
            // 
            this.Examlabel.AutoSize = true;
            this.Examlabel.Location = new System.Drawing.Point(470, 11);
            this.Examlabel.Name = "Examlabel";
            this.Examlabel.Size = new System.Drawing.Size(39, 13);
            this.Examlabel.TabIndex = 23;
            this.Examlabel.Tag = "";
            this.Examlabel.Text = "Exam :";
            this.Examlabel.Visible = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(129, 115);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(98, 29);
            this.btnGenerate.TabIndex = 21;
            this.btnGenerate.Tag = "3";
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtrollnofrom
            // 
            this.txtrollnofrom.Location = new System.Drawing.Point(107, 88);
            this.txtrollnofrom.Name = "txtrollnofrom";
            this.txtrollnofrom.Size = new System.Drawing.Size(120, 20);
            this.txtrollnofrom.TabIndex = 18;
            this.txtrollnofrom.Tag = "";
            this.txtrollnofrom.Text = "1";
            this.txtrollnofrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrollnofrom_KeyPress);
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(3, 89);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(99, 18);
            this.lblRollNo.TabIndex = 17;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No From :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(3, 61);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(99, 18);
            this.DivisionLabel.TabIndex = 9;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 33);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(99, 18);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(107, 60);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(120, 21);
            this.DivisionComboBox.TabIndex = 7;
            this.DivisionComboBox.Tag = "";
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(107, 32);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(120, 21);
            this.StandardComboBox.TabIndex = 6;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DetailPanel.Controls.Add(DetailGridView);
            DetailPanel.Location = new System.Drawing.Point(23, 188);
            DetailPanel.Name = "DetailPanel";
            DetailPanel.Size = new System.Drawing.Size(684, 287);
            DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            DetailGridView.Location = new System.Drawing.Point(0, 0);
            DetailGridView.Name = "DetailGridView";
            DetailGridView.Size = new System.Drawing.Size(682, 285);
            DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // RollNoGeneration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 489);
            this.ControlBox = false;
            this.Controls.Add(HeadingPanel);
            this.Controls.Add(DetailPanel);
            this.Name = "RollNoGeneration";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.RollNoGeneration_Activated);
            this.Load += new System.EventHandler(this.RollNoGeneration_Load);
            HeadingPanel.ResumeLayout(false);
            HeadingPanel.PerformLayout();
            this.lblSortOn.ResumeLayout(false);
            this.lblSortOn.PerformLayout();
            this.lblSortBy.ResumeLayout(false);
            this.lblSortBy.PerformLayout();
            DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
