/*
 * Copies student records from a previous year's database, named Vidyalaya followed by the year,
 * into the current database for the department held in AppGlobel.Cache. The user picks a year,
 * then a school, then a department; each combo's selection loads the next one, and the department
 * choice refreshes the grid of current divisions. Clicking a row's old-division cell lays
 * ComboBox1 over that cell so the row can be mapped to a division of the old year. btnImport then
 * walks the ticked rows and inserts every active student of each mapped old division, while
 * btnImportOrganization separately copies the school's organization, department, group, standard
 * and division rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms.BasicForm;

namespace VidyalayaWin
{
    public partial class ImportStudentSetup: Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        /// <summary>
        /// Error text fields are declared here but never read in this form; the menu name passed to
        /// the event manager is set in the Load handler.
        /// </summary>
        string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty, SQuery = string.Empty;
        /// <summary>
        /// Form-level dataset field; FillGrid and btnImport each declare their own local ds, so the
        /// grid data never goes through this field.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Row and column of the grid cell that the overlay ComboBox1 is editing.
        /// DetailGridView_CellClick and Show_Combobox set them, and both ComboBox1 handlers write
        /// back into Rows[Rowid].Cells[columnid], so they must point at the clicked cell before the
        /// combo list is reloaded.
        /// </summary>
        int Rowid = 0, columnid = 0;

        /// <summary>
        /// Positions of the grid columns in the order ArrangeDetailGrid adds them: DivId 0,
        /// FromDivId 1, StdId 2, DivCode 3, FromDivName 4, Choice 5. btnImport and Column1_KeyPress
        /// read cells by these numeric positions, so adding or reordering columns changes what they
        /// read.
        /// </summary>
        private const int S_DivID = 0;
        private const int S_FromDivId = 1;
        private const int S_StdId = 2;
        private const int S_CurrentDivName = 3;
        private const int S_FromDivName = 4;
        private const int S_ImportChoice = 5;
        /// <summary>
        /// Sid given to the student currently being inserted by btnImport; it is worked out again
        /// for every student before the row is written, and also keys the StudentOtherDetails
        /// lookup.
        /// </summary>
        int xSid = 0;

        /// <summary>
        /// Helper objects shared by all handlers; EventMng carries this form's settings to the
        /// toolbar and menu framework, and DbConnectObj runs every query against the current
        /// database unless a query names the year database explicitly.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        public ImportStudentSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the form in blank mode with its edit lock and colours, registers the panel and
        /// control names with the event manager, and fills the year combo. Grid columns are not
        /// built here but on the first activation, when the form has its final size.
        /// </summary>
        private void ImportStudentSetup_Load(object sender, EventArgs e)
        {
            try
            {

                // The event manager is registered under this menu name, which the shared framework
                // uses for this form's toolbar and rights handling.
                EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment" ;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                // These names describe the form to the event manager; MainTable and
                // TableRowIDField stay empty because this form writes its rows itself instead of
                // through the framework's save path.
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                CommonObj.UpdateFormEditLock(this, true);
                // Key preview stays off while loading and is switched on in the Activated handler,
                // once the form is in edit mode.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Only the year list is loaded now; school, department and result lists load as
                // the user makes each earlier choice.
                FillCombo();
            }
            catch (Exception ex)
            {
                // The last argument is true here but false in most other handlers, so errors
                // during load are logged with that different flag.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Runs each time the form becomes active. It recentres both panels to the current form
        /// size, switches the toolbar to edit mode and refreshes the caption language.
        /// </summary>
        private void ImportStudentSetup_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Heading width is half the form width plus 200 and is centred horizontally; for a
                // form 1200 wide the panel becomes 800 wide with Left at 600 - 400 = 200.
                HeadingPanel.Width = (this.Width/2) + 200;
                HeadingPanel.Left = (this.Width/2) - (HeadingPanel.Width/2);
                HeadingPanel.Top = 100;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel is placed directly under the heading panel with the same width
                // and left edge, and its height is the form height minus the heading height minus
                // 250.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 250;


                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Columns are built on the first activation, before FillGrid binds the data.
                // AutoGenerateColumns is false, so only the columns named here are shown.
                if (DetailGridView.Columns.Count == 0)
                {
                    ArrangeDetailGrid();
                    FillGrid();
                }
                // Captions are reapplied on every activation, after the grid columns exist.
                setLableCaption();
            }
            catch 
            {
 
            }

        }

        /// <summary>
        /// Rebinds DetailGridView to the divisions of the department in AppGlobel.Cache, not the
        /// department picked in cmbDepartment; the combo only decides whether anything is shown.
        /// When no department is picked, the DataSource is left null, so the grid is empty.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet temp_ds = new DataSet();
                DataSet ds = new DataSet();

                // Clearing the binding first means the grid is empty if the query below fails or
                // no department is selected.
                DetailGridView.DataSource = null;

                if (cmbDepartment.SelectedIndex > 0)
                {
                    // Lists the current department's divisions, showing standard code and division
                    // code joined with a slash, and leaves out every division of the department's
                    // lowest standard number. Only DivId, StdId and DivCode come from this query;
                    // FromDivId, FromDivName and Choice are filled by the user in the grid.
                    SSQL = "select divId,stdCode + '/' + Divcode as divCode,divOrder,D.StdId from Division D INNER JOIN Standard STD ON STD.stdId = D.stdId AND STD.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " AND STD.stdNo > (SELECT MIN(STDNO) FROM Standard WHERE deptId = " + AppGlobel.Cache["DeptId"].ToString() + ") ORDER BY divOrder";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Fills cmbSelectYear with every database on the server whose name starts with Vidyalaya.
        /// The display text is the name with that word removed, and the value is the full database
        /// name.
        /// </summary>
        private void FillCombo()
        {
            try
            {

                // The batch first switches to master, because sys.sysdatabases is queried from
                // there; the replace keeps only the year part of the name for display.
                SSQL = "use [master] SELECT replace(Name,'Vidyalaya','') as Year,Name as Name1 FROM Sys.SYSDATABASES where name like 'Vidyalaya%'";
                DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbSelectYear, SSQL, "Name1", "Year", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the English captions set by the designer with alternative text when the cached
        /// language id is 2; any other language id leaves the designer captions in place.
        /// </summary>
        private void setLableCaption()
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.LBLSELECTYEAR.Text = "ÑÓÂäÒâÈ Îä";
                    this.LBLSELECTYEAR.Text = "ÕØú";
                    this.LBLIMPORTFROM.Text = "ÑâïÉä áâÒâÈ";
                    this.lblSchoolName.Text = "×âÛâ";
                    this.lblDepartment.Text = "ãÕÐâ½";
                    this.CHKCURRENTADMISSION.Text = "¿âÔç ËíÓÇ ÍýÕë× ÕØúú / ÈâÓä¼";
                    this.btnSelectAll.Text = "ÍÖïÊ";
                    this.btnDselectAll.Text = "ÌâÍÖïÊ";
                    this.btnImport.Text = "áâÒâÈ";
                    this.lblResult.Text = "ÍÓäÇâÑ";
                    this.chkUpdateOldResult.Text = "ÀëlÔä ÍÓäÜâÌç ÍÓäÇâÑ áÍÅëÃ »ÓÕç";
                   
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds the six grid columns once, in the order the S_ constants describe, with the same
        /// names in both language branches so code that looks columns up by name works either way.
        /// AutoGenerateColumns is off, so columns of the bound table that are not named here are
        /// not shown.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dc = new DataGridViewTextBoxColumn();
                DataGridViewCheckBoxColumn dcCheck = new DataGridViewCheckBoxColumn();

                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();
                // The language branches differ only in header text; names and DataPropertyName
                // values are identical, and both branches keep the first three id columns hidden.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "DivId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "DivId";
                    DetailGridView.Columns.Add(dc);
                    // Visible is set after the column is added to the grid; the column is still
                    // hidden once the grid is shown.
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FromDivId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "OldDivId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "StdId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "StdId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "DivCode";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "¿âÔç Õ½úúÌçï ÌâÑ";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FromDivName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÁçÌâ Õ½úúÌçï ÌâÑ";
                    DetailGridView.Columns.Add(dc);

                    dcCheck = new DataGridViewCheckBoxColumn();
                    dcCheck.Name = "Choice";
                    dcCheck.DataPropertyName = dcCheck.Name;
                    dcCheck.HeaderText = "áâÒâÈ ÍÖïÊ½ä";
                    DetailGridView.Columns.Add(dcCheck);
                    
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "DivId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "DivId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FromDivId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "OldDivId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "StdId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "StdId";
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "DivCode";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "CurrentDivName";
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FromDivName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "OldDivName";
                    DetailGridView.Columns.Add(dc);

                    dcCheck = new DataGridViewCheckBoxColumn();
                    dcCheck.Name = "Choice";
                    dcCheck.DataPropertyName = dcCheck.Name;
                    dcCheck.HeaderText = "Import Choice";
                    DetailGridView.Columns.Add(dcCheck);
                }

                
                    
                // Cell text uses the default English font, while header cells use the optional
                // font, so translated headers can display in that font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                // The shared ArrangeDatagrid call runs first, and the settings below then override
                // it: the grid stays editable so the Choice boxes can be ticked, and no user rows
                // can be added or deleted.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
                // The three visible columns split the grid width 40/40/20; for a grid 861 wide
                // that gives 344, 344 and 172 pixels.
                DetailGridView.Columns["DivCode"].Width = DetailGridView.Width * 40 / 100;
                DetailGridView.Columns["FromDivName"].Width = DetailGridView.Width * 40 / 100;
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 20 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// An empty handler is still attached, so the DataGridView does not show its default error
        /// dialog for formatting or commit errors.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Builds a bracketed name for the selected year's database, used as a prefix in
        /// cross-database queries. For year text 2023-24 it returns [VIDYALAYA2023-24]; any ] in
        /// the text is doubled so that the name stays one bracketed identifier.
        /// </summary>
        private string YearDatabase()
        {
            return "[VIDYALAYA" + cmbSelectYear.Text.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Framework save hook. Every path, including the error path, sets Cancel, Handled and Skip
        /// to true, so the framework's own save never goes ahead from this form; only the
        /// year-change lock also shows a message.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Exports the grid to Excel, titled with the MDI parent's current label followed by
        /// Report. The cast requires the form to be hosted in an MDIMain parent, and any failure is
        /// dropped silently.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {

            }

        }

        /// <summary>
        /// Framework exit hook; it simply closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Re-attaches the digit filter each time a cell editor appears. The handler is removed
        /// first because the grid reuses editing controls, and adding it again without removing
        /// would run it more than once per key. Only text-box editors get the filter, so the Choice
        /// check boxes are not affected.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// In grid columns 2 and 3 (StdId and DivCode), only digits and control keys such as
        /// Backspace reach the editor; any other character is marked handled and dropped. Other
        /// columns accept any key.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (DetailGridView.CurrentCell.ColumnIndex == 2 || DetailGridView.CurrentCell.ColumnIndex == 3)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Keeps only digits and control keys; no control in the designer is wired to this handler.
        /// </summary>
        private void txtApply_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the schools of the chosen year's database, filtered to the current language id.
        /// Index 0 and an empty or "0" text count as no year, and in that case the school list is
        /// unbound.
        /// </summary>
        private void cmbSelectYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectYear.Text != "" && cmbSelectYear.Text != "0" && cmbSelectYear.SelectedIndex > 0)
                {
                    // The organization table is read from the year database through
                    // YearDatabase(), while the language id comes from the current session's
                    // cache.
                    SSQL = " Select orgId,orgName from " + YearDatabase() + ".dbo.organization WHERE LngId = '" + AppGlobel.Cache["LngId"].ToString() + "'";
                    DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbSchool, SSQL, "orgid", "orgName", "", 0, "", false);
                }
                else
                {
                    cmbSchool.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Ticks the Choice box on every row. Rows.Count - 1 is the last data row, because the grid
        /// allows no new-row placeholder.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)(DetailGridView.Rows[i].Cells["Choice"])).Value = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clears the Choice box on every row, the counterpart of btnSelectAll_Click.
        /// </summary>
        private void btnDselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)(DetailGridView.Rows[i].Cells["Choice"])).Value = false;
                }
            }
            catch
            {
            }
        }

    
        /// <summary>
        /// Loads the departments of the chosen school from the year database. When the selected
        /// year is the database in use, the department already held in the cache is left out, so
        /// the user cannot pick the current department as its own source.
        /// </summary>
        private void cmbSchool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSchool.SelectedIndex > 0)
                {

                    DataSet dsDepartment = new DataSet();


                    // The year text is the database name without its nine-letter Vidyalaya prefix,
                    // so the nine characters starting at index 9 of the current database name are
                    // compared with it. A current name shorter than 18 characters makes Substring
                    // throw, and the catch below logs the error without loading any departments.
                    if (cmbSelectYear.Text == DbConnect.CurrentDBName.Substring(9, 9))
                    {

                        SSQL = "Select deptId,deptName from " + YearDatabase() + ".dbo.department where orgId =  " + cmbSchool.SelectedValue + " AND DEPTID <> " + AppGlobel.Cache["DeptId"].ToString();
                    }
                    else
                    {
                        SSQL = "Select deptId,deptName from " + YearDatabase() + ".dbo.department where orgId =  " + cmbSchool.SelectedValue;
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbDepartment, SSQL, "deptId", "deptName", "", 0, "", false);

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the final results that exist for the chosen department in the year database, then
        /// refreshes the grid. Index 0 is treated as no department, and in that case neither the
        /// result list nor the grid changes.
        /// </summary>
        private void cmbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDepartment.SelectedIndex > 0)
                {
   
                    // The distinct list joins finalresult to mstResult so each result id appears
                    // once with its description; this is the list cmbRESULT offers when the Update
                    // Result option is ticked.
                    SSQL = "Select distinct resultId,Cdesc from " + YearDatabase() + ".dbo.finalresult fr," + YearDatabase() + ".dbo.mstResult mr where fr.resultid = mr.id and DEPTId = " + cmbDepartment.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbRESULT, SSQL, "resultId", "Cdesc", "", 0, "", false);

                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When exactly four characters are typed, the text becomes those four characters, a
        /// hyphen, and VbFunction.Right of the following year with length 2. Setting Text fires
        /// this handler again, but by then the length is no longer 4, so it does not repeat.
        /// </summary>
        private void txtcurrentyear_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtcurrentyear.Text.Trim().Length == 4)
                {
                    txtcurrentyear.Text = txtcurrentyear.Text + "-" + VbFunction.Right((CommonObj.checknullint(txtcurrentyear.Text) + 1).ToString(), 2);
                    // Tab is sent to move focus on only when the cached OS version string is
                    // empty.
                    if (ModMain.gVarOsVersion == "")
                    {
                        SendKeys.Send("{tab}");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lays ComboBox1 over the clicked FromDivName cell and fills it with the old year's
        /// divisions for the chosen department. It connects to that year's database directly, using
        /// the same server and credentials as DbConnect.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {

                // The literal type-name text appears in the year combo when it has no usable
                // display value; together with empty and "0" it means there is no year to connect
                // to.
                if (cmbSelectYear.Text == "" || cmbSelectYear.Text == "0" || cmbSelectYear.Text == "System.Data.DataRowView") return;
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
                csb.DataSource = Convert.ToString(DbConnect.ServerName);
                // The catalog is Vidyalaya followed by the year text, the same database that
                // YearDatabase() names for cross-database queries.
                csb.InitialCatalog = "Vidyalaya" + cmbSelectYear.Text;
                csb.UserID = Convert.ToString(DbConnect.DBUserName);
                csb.Password = Convert.ToString(DbConnect.DBPassword);
                csb.MaxPoolSize = 150;
                string Connstr = csb.ConnectionString;
                // Old-year divisions of the selected department, excluding every standard with the
                // highest standard number. The grid rows, by contrast, leave out the lowest
                // standard, so each current division can be paired with an old division from one
                // standard lower.
                SSQL = "select divId,stdCode + '/' + Divcode AS divCode,divOrder from Division D INNER JOIN Standard STD ON STD.stdId = D.stdId AND STD.deptId =" + cmbDepartment.SelectedValue + " AND STD.stdNo < (SELECT MAX(STDNO) FROM Standard WHERE deptId = " + cmbDepartment.SelectedValue + ") ORDER BY divOrder";
                DbConnectObj.LoadDropDownWithConnstr(Connstr, ComboBox1, SSQL, "divId", "divCode", "", 0, "", false);
                Rowid = iRowIndex;
                columnid = iColumnIndex;
                int x = 0, y = 0, wid = 0, hei = 0;
                Rectangle Rect = new Rectangle();
                Rect = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                // The cell rectangle is relative to the grid, and the grid's offset is added
                // because ComboBox1 and the grid share DetailPanel as their parent.
                x = Rect.X + DetailGridView.Left;
                y = Rect.Y + DetailGridView.Top;
                wid = Rect.Width;
                hei = Rect.Height;
                ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                try
                {
                    // The current cell text is tried first as the combo text; if it fails, only
                    // that step is logged and the overlay is still shown.
                    ComboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }

                ComboBox1.SetBounds(x, y, wid, hei);
                ComboBox1.Visible = true;
                // Selecting the first item can raise SelectedIndexChanged, which writes that
                // item's text and id into the row, so a click alone may fill the mapping with the
                // first division.
                if (ComboBox1.Items.Count > 0) ComboBox1.SelectedIndex = 0;
                ComboBox1.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Writes the chosen division's text into the clicked FromDivName cell and its divId into
        /// FromDivId of the same row. btnImport later reads FromDivId, through cell 1, as the
        /// source division.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ComboBox1.SelectedIndex >= 0)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = ComboBox1.Text;
                    DetailGridView.Rows[Rowid].Cells["FromDivId"].Value = ComboBox1.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// When focus leaves the overlay, the chosen text is written back one last time and the
        /// combo is hidden. FromDivId is not touched here; it keeps whatever SelectedIndexChanged
        /// last wrote.
        /// </summary>
        private void ComboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ComboBox1.SelectedIndex >= 0)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = ComboBox1.Text;
                }
                ComboBox1.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Only clicks on data cells of the FromDivName column open the overlay; header clicks
        /// carry index -1 and are ignored.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("FromDivName"))
                    {
                        // Rowid and columnid are set before the combo list is reloaded, so any
                        // SelectedIndexChanged raised during the reload writes into the clicked
                        // row and not into an earlier one.
                        Rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// After a department check and a password dialog, copies the chosen school from the year
        /// database into the current database, then its departments; for each newly created
        /// department it also copies groups, standards and divisions. It finishes by ensuring each
        /// department has an employee with Code 1 and assigning that employee to all of the
        /// department's divisions.
        /// </summary>
        private void btnImportOrganization_Click(object sender, EventArgs e)
        {
            try
            {

                if (!(cmbDepartment.SelectedIndex > 0))
                {
                    MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The static Password is set before the dialog opens, and the copy goes ahead only
                // if the static Result is true after the dialog closes.
                InputBox.Password = "CHANGE_ME";
                InputBox IBox = new InputBox();
                IBox.ShowDialog();

                if (InputBox.Result == false)
                {
                    return;
                }

                DataSet dsOrg = new DataSet();
                DataSet dsDept = new DataSet();
                DataSet dsgroup = new DataSet();
                DataSet dsstd = new DataSet();
                DataSet dsdiv = new DataSet();
                int orgId = 0;
                int deptId = 0;
                int stdGrId = 0;
                int stdId = 0;
                int divId = 0;
                int EmpId = 0;
                int Proorgid = 0;


                dsOrg = new DataSet();
                // Proorgid keeps the old year's organization id; it stays 0 when the school is not
                // found, and the department query below then looks for OrgId 0.
                dsOrg = DbConnectObj.GetDataSet("Select * from " + YearDatabase() + ".dbo.organization where OrgId=" + cmbSchool.SelectedValue);
                if (CommonObj.Checknullds(dsOrg))
                {

                    Proorgid = CommonObj.checknullint(dsOrg.Tables[0].Rows[0]["OrgId"].ToString());

                    dsDept = new DataSet();
                    // The organization is matched in the current database by name. If that name
                    // exists, its id is reused and no row is inserted.
                    dsDept = DbConnectObj.GetDataSet(("select * from organization where OrgName ='" + (cmbSchool.Text).Replace("'", "''") + "'"));
                    if (!(dsDept.Tables[0].Rows.Count > 0))
                    {

                        dsDept = new DataSet();
                        // If the old id is already taken by another organization, a new id comes
                        // from GetMaxId; otherwise the old id is kept.
                        dsDept = DbConnectObj.GetDataSet("select * from Organization where OrgId=" + dsOrg.Tables[0].Rows[0]["OrgId"].ToString());

                        if (dsDept.Tables[0].Rows.Count > 0)
                        {
                            orgId = CommonObj.checknullint(DbConnectObj.GetMaxId("OrgId", "Organization", ""));
                        }
                        else
                        {
                            orgId = CommonObj.checknullint(dsOrg.Tables[0].Rows[0]["OrgId"].ToString());
                        }

                        // The current-database query result serves as an empty template: clearing
                        // it and adding one row gives a row with the target table's columns, which
                        // is filled and inserted.
                        dsDept.Tables[0].Clear();
                        dsDept.Tables[0].Rows.Add();
                        dsDept.Tables[0].Rows[0][0] = orgId;
                        // Columns are copied by position, from 1 to Count - 2. Column 0 receives
                        // the id chosen above and the last column is not copied, so both databases
                        // must list their columns in the same order.
                        for (int i = 1; i <= dsOrg.Tables[0].Columns.Count - 2; i++)
                        {
                            dsDept.Tables[0].Rows[0][i] = dsOrg.Tables[0].Rows[0][i].ToString();
                        }
                        dsDept.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(dsDept, "organization");

                    }
                    else
                    {
                        orgId = CommonObj.checknullint(dsDept.Tables[0].Rows[0]["OrgId"].ToString());
                    }
                }

                dsOrg = new DataSet();
                dsOrg = DbConnectObj.GetDataSet("Select * from " + YearDatabase() + ".dbo.Department where OrgId=" + Proorgid);
                foreach (DataRow dr in dsOrg.Tables[0].Rows)
                {
                    dsDept = new DataSet();
                    // A department counts as already present when the target organization has one
                    // with the same name; only new departments get their groups, standards and
                    // divisions copied.
                    dsDept = DbConnectObj.GetDataSet("select * from Department where OrgId=" + orgId + " And DeptName ='" + dr["DeptName"].ToString().Replace("'", "''") + "'");

                    if (!(dsDept.Tables[0].Rows.Count > 0))
                    {

                        dsDept = new DataSet();
                        dsDept = DbConnectObj.GetDataSet("select * from Department where DeptId=" + dr["DeptId"].ToString());

                        if (dsDept.Tables[0].Rows.Count > 0)
                        {
                            deptId = CommonObj.checknullint(DbConnectObj.GetMaxId("DeptId", "Department", ""));
                        }
                        else
                        {
                            deptId = CommonObj.checknullint(dr["DeptId"].ToString());
                        }
                        dsDept.Tables[0].Clear();
                        dsDept.Tables[0].Rows.Add();
                        dsDept.Tables[0].Rows[0][0] = deptId;
                        for (int i = 1; i <= dsOrg.Tables[0].Columns.Count - 2; i++)
                        {
                            dsDept.Tables[0].Rows[0][i] = dr[i].ToString();
                        }
                        // OrgId is overwritten after the positional copy, so the department points
                        // at the organization id in the current database, which can differ from
                        // the old one.
                        dsDept.Tables[0].Rows[0]["OrgId"] = orgId;
                        dsDept.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(dsDept, "Department");

                        dsgroup = new DataSet();
                        dsgroup = DbConnectObj.GetDataSet("Select * from " + YearDatabase() + ".dbo.StandardGroup where DeptId=" + dr["DeptId"].ToString());
                        foreach (DataRow drgroup in dsgroup.Tables[0].Rows)
                        {
                            dsDept = new DataSet();
                            // Groups are matched by group number within the new department. The id
                            // rule repeats: a clash with an existing id gets a new id from
                            // GetMaxId, and otherwise the old id is kept.
                            dsDept = DbConnectObj.GetDataSet("select * from StandardGroup where DeptId=" + deptId + " And StdGRpNo =" + drgroup["StdGRpNo"].ToString());
                            if (!(dsDept.Tables[0].Rows.Count > 0))
                            {
                                dsDept = new DataSet();
                                dsDept = DbConnectObj.GetDataSet("select * from StandardGroup where Id=" + drgroup["id"].ToString());
                                if (dsDept.Tables[0].Rows.Count > 0)
                                {
                                    stdGrId = CommonObj.checknullint(DbConnectObj.GetMaxId("id", "StandardGroup", ""));
                                }
                                else
                                {
                                    stdGrId = CommonObj.checknullint(drgroup["Id"].ToString());
                                }
                                dsDept.Tables[0].Clear();
                                dsDept.Tables[0].Rows.Add();
                                dsDept.Tables[0].Rows[0][0] = stdGrId;
                                for (int i = 1; i <= dsgroup.Tables[0].Columns.Count - 2; i++)
                                {
                                    dsDept.Tables[0].Rows[0][i] = drgroup[i].ToString();
                                }
                                dsDept.Tables[0].Rows[0]["OrgId"] = orgId;
                                dsDept.Tables[0].Rows[0]["DeptId"] = deptId;
                                dsDept.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dsDept, "StandardGroup");
                            }
                        }

                        dsstd = new DataSet();
                        dsstd = DbConnectObj.GetDataSet("Select * from " + YearDatabase() + ".dbo.Standard where DeptId=" + dr["DeptId"].ToString());
                        foreach (DataRow dr1 in dsstd.Tables[0].Rows)
                        {
                            dsDept = new DataSet();
                            // Standards are matched by standard number within the new department,
                            // and only missing ones are inserted. Divisions are then copied for
                            // every old standard, whether or not the standard was inserted.
                            dsDept = DbConnectObj.GetDataSet("select * from Standard where DeptId=" + deptId + " And StdNo =" + dr1["StdNo"].ToString());
                            if (!(dsDept.Tables[0].Rows.Count > 0))
                            {
                                dsDept = new DataSet();
                                dsDept = DbConnectObj.GetDataSet("select * from Standard where stdId=" + dr1["StdId"].ToString());
                                if (dsDept.Tables[0].Rows.Count > 0)
                                {
                                    stdId = CommonObj.checknullint(DbConnectObj.GetMaxId("stdId", "Standard", ""));
                                }
                                else
                                {
                                    stdId = CommonObj.checknullint(dr1["stdId"].ToString());
                                }
                                dsDept.Tables[0].Clear();
                                dsDept.Tables[0].Rows.Add();
                                dsDept.Tables[0].Rows[0][0] = stdId;
                                for (int i = 1; i <= dsstd.Tables[0].Columns.Count - 2; i++)
                                {
                                    dsDept.Tables[0].Rows[0][i] = dr1[i].ToString();
                                }
                                dsDept.Tables[0].Rows[0]["OrgId"] = orgId;
                                dsDept.Tables[0].Rows[0]["DeptId"] = deptId;
                                dsDept.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dsDept, "Standard");
                            }

                            dsdiv = new DataSet();
                            dsdiv = DbConnectObj.GetDataSet("Select * from " + YearDatabase() + ".dbo.Division where StdId=" + dr1["StdId"].ToString());
                            foreach (DataRow dr2 in dsdiv.Tables[0].Rows)
                            {
                                dsDept = new DataSet();
                                // Divisions are matched by division code under stdId; the inserted
                                // row takes stdId, orgId and deptId from the current database so
                                // it joins to the rows created above.
                                dsDept = DbConnectObj.GetDataSet("select * from Division where StdId=" + stdId + " And DivCode ='" + dr2["DivCode"].ToString().Replace("'", "''") + "'");
                                if (!(dsDept.Tables[0].Rows.Count > 0))
                                {
                                    dsDept = new DataSet();
                                    dsDept = DbConnectObj.GetDataSet("select * from Division where DivId=" + dr2["DivId"].ToString());
                                    if (dsDept.Tables[0].Rows.Count > 0)
                                    {
                                        divId = CommonObj.checknullint(DbConnectObj.GetMaxId("DivId", "Division", ""));
                                    }
                                    else
                                    {
                                        divId = CommonObj.checknullint(dr2["DivId"].ToString());
                                    }
                                    dsDept.Tables[0].Clear();
                                    dsDept.Tables[0].Rows.Add();
                                    dsDept.Tables[0].Rows[0][0] = divId;
                                    for (int i = 1; i <= dsdiv.Tables[0].Columns.Count - 2; i++)
                                    {
                                        dsDept.Tables[0].Rows[0][i] = dr2[i].ToString();
                                    }
                                    dsDept.Tables[0].Rows[0]["StdId"] = stdId;
                                    dsDept.Tables[0].Rows[0]["OrgId"] = orgId;
                                    dsDept.Tables[0].Rows[0]["DeptId"] = deptId;
                                    dsDept.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dsDept, "Division");
                                }
                            }

                        }
                    }
                    else
                    {
                        // For an existing department only its id is taken; the employee step below
                        // still runs for it.
                        deptId = CommonObj.checknullint(dsDept.Tables[0].Rows[0]["DeptId"]);
                    }

                    dsDept = new DataSet();
                    // Looks for the department's employee with Code 1. If there is none, a
                    // placeholder employee with -- for every name field is inserted, stamped with
                    // the current user and today's date as yyyyMMdd.
                    dsDept = DbConnectObj.GetDataSet("SELECT * FROM emp WHERE deptId =" + deptId + " AND Code = 1");
                    if (!(dsDept.Tables[0].Rows.Count > 0))
                    {
                        EmpId = CommonObj.checknullint(DbConnectObj.GetMaxId("Id", "Emp", ""));
                        SSQL = "INSERT INTO EMP (Id,Code,Surname,Name,Father,SortName,DeptId,OrgId,Active,AddUser,AddDate)  VALUES (" + EmpId + ",1,'--','--','--','--'," + deptId + "," + orgId + ",1," + AppGlobel.Cache["UserCode"].ToString() + "," + DateTime.Now.ToString("yyyyMMdd") + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        EmpId = CommonObj.checknullint(dsDept.Tables[0].Rows[0]["Id"]);
                    }

                    // Every division of the department, old or newly copied, is assigned this
                    // employee's id.
                    DbConnectObj.GetDataSet("Update Division Set EmpId=" + EmpId + " Where DeptId=" + deptId);
                }

                // The success message is shown whenever no exception occurs, including when the
                // school was not found and nothing was copied.
                MessageBox.Show("SuccessFull !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Validates the choices, then for each ticked grid row inserts the active students of its
        /// mapped old division into the current Student table, placed in that row's current
        /// division. Matching StudentOtherDetails rows are copied as well, and the progress window
        /// is updated throughout.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            frmProgressBar pb = new frmProgressBar("Please Wait...");

            try
            {
                int iStudentId = 0;

                // Demo mode and the year-change lock both stop the import before anything is shown
                // or written.
                if (modPublic.CheckForDemo(true))
                {
                    return;
                }


                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!(cmbSelectYear.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Year  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbSelectYear.Focus();
                    return;
                }
                if (!(cmbSchool.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The School  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbSchool.Focus();
                    return;
                }
                if (!(cmbDepartment.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbDepartment.Focus();
                    return;
                }
                // The admission year and date are only required when the current-admission box is
                // ticked, and they are written into every imported student.
                if (CHKCURRENTADMISSION.Checked == true)
                {
                    if (VbFunction.IsDate(txtcurrentstandardadmissiondate.Text) == false)
                    {
                        MessageBox.Show("Enter The Current Standard Admision Date  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtcurrentstandardadmissiondate.Focus();
                        return;
                    }
                    if (txtcurrentyear.Text == "")
                    {
                        MessageBox.Show("Enter The Current Admission Year  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtcurrentyear.Focus();
                        return;
                    }
                }
                // A final result must be chosen when old results are to be copied, because the
                // result id filters the finalResult lookup for each student.
                if (chkUpdateOldResult.Checked == true)
                {
                    if (!(cmbRESULT.SelectedIndex > 0))
                    {
                        MessageBox.Show("Select The Final Result  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbRESULT.Focus();
                        return;
                    }
                }

                // This first pass only checks ticked rows for a chosen source division and stops
                // at the first one missing, before any student is written. A row counts as ticked
                // when cell 5 is not null, not "False" and not "0".
                for (int rowIndex = 0; rowIndex < DetailGridView.Rows.Count; rowIndex++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[rowIndex].Cells[0].Value.ToString()) > 0)
                    {
                        if (DetailGridView.Rows[rowIndex].Cells[5].Value != null && DetailGridView.Rows[rowIndex].Cells[5].Value.ToString() != "False" && DetailGridView.Rows[rowIndex].Cells[5].Value.ToString() != "0")
                        {
                            if (DetailGridView.Rows[rowIndex].Cells[1].Value == null)
                            {
                                MessageBox.Show("Please Select From Divsion For Currenct Division : !!!" + DetailGridView.Rows[rowIndex].Cells[3].Value.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                    }
                }

                // The question defaults to No (Button2), so pressing Enter cancels.
                if (MessageBox.Show("Sure To Import The Student Data ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                pb.Show();
                pb.StartPosition = FormStartPosition.CenterParent;
                pb.Text = "Importing Students is in Progress...";
                pb.Progressupdate();

                DataSet ds = new DataSet();
                DataSet dsCheck = new DataSet();
                DataSet dsFixStudent = new DataSet();
                DataSet dsFixStudent1 = new DataSet();
                DataSet dsFixStudent2 = new DataSet();

                int MaxSid = 0;

                // MaxSid starts from the year database's Syspara value and is raised to that
                // database's largest Student Sid if that is higher. For example, Syspara 120 and
                // Max(Sid) 150 give MaxSid 150.
                SSQL = "select MaxSid from " + YearDatabase() + ".dbo.Syspara";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MaxSid = CommonObj.checknullint((VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "")).ToString());
                }

                SSQL = "Select Max(Sid) from " + YearDatabase() + ".dbo.Student";
                ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                pb.Progressupdate();
                if (CommonObj.Checknullds(ds))
                {
                    if (MaxSid < CommonObj.checknullint((VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "")).ToString()))
                    {
                        MaxSid = CommonObj.checknullint((VbFunction.CheckNull(ds.Tables[0].Rows[0][0], true, "")).ToString());
                    }
                }

                dsFixStudent = new DataSet();
                dsFixStudent2 = new DataSet();

                // The 1=0 queries return no rows, only the column layout of the current Student
                // and StudentOtherDetails tables; those tables are then used as templates to
                // insert rows.
                SSQL = "select STUDENT.* from student where 1=0 ";
                dsFixStudent = DbConnectObj.GetDataSet(SSQL);

                SSQL = "select StudentOtherDetails.* from StudentOtherDetails where 1=0 ";
                dsFixStudent2 = DbConnectObj.GetDataSet(SSQL);
                pb.Progressupdate();
                for (int rowIndex = 0; rowIndex < DetailGridView.Rows.Count; rowIndex++)
                {
                    pb.Progressupdate();
                    if (CommonObj.checknullint(DetailGridView.Rows[rowIndex].Cells[0].Value.ToString()) > 0)
                    {
                        if (DetailGridView.Rows[rowIndex].Cells[5].Value != null && DetailGridView.Rows[rowIndex].Cells[5].Value.ToString() != "False" && DetailGridView.Rows[rowIndex].Cells[5].Value.ToString() != "0")
                        {
                            // Only active students of the source division held in cell 1
                            // (FromDivId) are taken from the year database.
                            SSQL = "select * from " + YearDatabase() + ".dbo.student where Active = 1 AND DIVID = " + CommonObj.checknullint(DetailGridView.Rows[rowIndex].Cells[1].Value.ToString());
                            ds = DbConnectObj.GetDataSet(SSQL);

                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                pb.Progressupdate();
                                iStudentId = CommonObj.checknullint(dr["Sid"].ToString());
                                dsCheck = new DataSet();
                                // A student counts as already imported when its GRNo exists in the
                                // current department. The else branch below then skips only this
                                // student and moves on to the next one in the division.
                                dsCheck = DbConnectObj.GetDataSet("Select 1 From Student Where GRNo=" + dr["GRNO"].ToString() + " AND DeptId=" + AppGlobel.Cache["DeptId"].ToString());
                                if (dsCheck.Tables[0].Rows.Count == 0)
                                {
                                    dsCheck = new DataSet();
                                    // If the old Sid is already used in the current database, a
                                    // new id comes from GetMaxId; otherwise the old Sid is looked
                                    // up in the year database and reused.
                                    dsCheck = DbConnectObj.GetDataSet("Select 1 From Student Where Sid=" + dr["Sid"].ToString());
                                    if (dsCheck.Tables[0].Rows.Count > 0)
                                    {
                                        xSid = CommonObj.checknullint(DbConnectObj.GetMaxId("sid", "student", ""));
                                    }
                                    else
                                    {
                                        dsCheck = new DataSet();
                                        dsCheck = DbConnectObj.GetDataSet("Select sid From " + YearDatabase() + ".dbo.Student Where Sid=" + dr["Sid"].ToString());
                                        if (dsCheck.Tables[0].Rows.Count > 0)
                                        {
                                            xSid = CommonObj.checknullint(dsCheck.Tables[0].Rows[0]["sid"].ToString());
                                        }
                                        else
                                        {
                                            // MaxSid is used once, giving the first student that
                                            // reaches this branch MaxSid + 1 (151 in the example
                                            // above); it is then reset to 0, so later students get
                                            // ids from GetMaxId.
                                            if (MaxSid != 0)
                                            {
                                                xSid = MaxSid + 1;
                                                MaxSid = 0;
                                            }
                                            else
                                            {
                                                xSid = CommonObj.checknullint(DbConnectObj.GetMaxId("Sid", "Student", ""));
                                            }

                                        }
                                    }

                                }

                                else
                                {
                                    continue;
                                }

                                dsFixStudent.Tables[0].Rows.Add();
                                dsFixStudent.Tables[0].Rows[0]["sid"] = xSid;
                                pb.Progressupdate();
                                // Columns are copied by position from 0 to Count - 2 of the source
                                // table, so the last source column is skipped and both Student
                                // tables must share their column order. A failure on one column is
                                // ignored and the rest are still copied.
                                for (int i = 0; i <= ds.Tables[0].Columns.Count - 2; i++)
                                {
                                    try
                                    {
                                        pb.Progressupdate();
                                        // The photo is copied as raw bytes, two columns keep their
                                        // original values, the percentage and income columns go
                                        // through checknullint and then to double, and every other
                                        // column except SID is copied as a string.
                                        if (dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "STUDENTPHOTO")
                                        {
                                            byte[] bytBLOB = (byte[])dr[i];
                                            dsFixStudent.Tables[0].Rows[0][i] = bytBLOB;
                                        }
                                        else if (dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "PASTTOTALWORKINGDAY" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "TCISSUEDATE")
                                        {
                                            dsFixStudent.Tables[0].Rows[0][i] = (dr[i]);
                                        }
                                        else if (dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "EARPERCENT" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "BLINDPERCENT" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "THROATPERCENT" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "HANDIACAPPERCENT" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "OVERSEASEPERCENT" || dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() == "INCOME")
                                        {
                                            dsFixStudent.Tables[0].Rows[0][i] = Convert.ToDouble((CommonObj.checknullint(dr[i])));
                                        }
                                        else if (dsFixStudent.Tables[0].Columns[i].ToString().ToUpper() != "SID")
                                        {
                                            dsFixStudent.Tables[0].Rows[0][i] = CommonObj.checknullstring(dr[i].ToString());
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }

                                if (CHKCURRENTADMISSION.Checked == true)
                                {
                                    dsFixStudent.Tables[0].Rows[0]["currentYear"] = txtcurrentyear.Text;
                                    // The masked date text is stored in the numeric form that
                                    // VbFunction.DateToNumber returns.
                                    dsFixStudent.Tables[0].Rows[0]["currentStandardAdmissionDate"] = VbFunction.DateToNumber(CommonObj.checknullstring(txtcurrentstandardadmissiondate.Text));
                                }
                                pb.Progressupdate();
                                // Standard and division come from the grid row's current division
                                // (cells 2 and 0). The roll number is reset to 0, and organization
                                // and department come from the session cache, not from the old
                                // record.
                                dsFixStudent.Tables[0].Rows[0]["stdId"] = CommonObj.checknullint(DetailGridView.Rows[rowIndex].Cells[2].Value);
                                dsFixStudent.Tables[0].Rows[0]["divId"] = CommonObj.checknullint(DetailGridView.Rows[rowIndex].Cells[0].Value);
                                dsFixStudent.Tables[0].Rows[0]["rollno"] = 0;
                                dsFixStudent.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                                dsFixStudent.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();


                                if (chkUpdateOldResult.Checked == true)
                                {
                                    if (cmbRESULT.SelectedIndex > 0)
                                    {
                                        pb.Progressupdate();
                                        // The old result is looked up with the old Sid
                                        // (iStudentId), not the new xSid; if the student has no
                                        // result row, the lastExam fields keep their copied
                                        // values.
                                        SSQL = "select status,totalObtain,totalMark,percentage from " + YearDatabase() + ".dbo.finalResult where resultid = " + cmbRESULT.SelectedValue + " and sid = " + iStudentId;
                                        dsFixStudent1 = DbConnectObj.GetDataSet(SSQL);
                                        if (dsFixStudent1.Tables[0].Rows.Count > 0)
                                        {
                                            dsFixStudent.Tables[0].Rows[0]["lastExamYear"] = cmbSelectYear.Text;
                                            dsFixStudent.Tables[0].Rows[0]["lastExam"] = cmbRESULT.Text;
                                            dsFixStudent.Tables[0].Rows[0]["lastExamResult"] = VbFunction.CheckNull(dsFixStudent1.Tables[0].Rows[0]["status"].ToString(),false,"");
                                            dsFixStudent.Tables[0].Rows[0]["lastExamObtainMark"] = dsFixStudent1.Tables[0].Rows[0]["TotalObtain"].ToString();
                                            dsFixStudent.Tables[0].Rows[0]["lastExamTotalMark"] = dsFixStudent1.Tables[0].Rows[0]["TotalMark"].ToString();
                                            dsFixStudent.Tables[0].Rows[0]["lastExamPercentage"] = dsFixStudent1.Tables[0].Rows[0]["percentage"].ToString();
                                        }
                                       
                                    }
                                }
                                dsFixStudent.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dsFixStudent, "student");


                                pb.Progressupdate();
                                // Other details are copied only when none already exist for the
                                // new Sid, and the year database's row is looked up by the old
                                // Sid.
                                SSQL = "select * from StudentOtherDetails where SID = " + xSid;
                                dsCheck = new DataSet();
                                dsCheck = DbConnectObj.GetDataSet(SSQL);
                                if (dsCheck.Tables[0].Rows.Count == 0)
                                {
                                    pb.Progressupdate();
                                    SSQL = "select * from " + YearDatabase() + ".dbo.StudentOtherDetails where SID = " + iStudentId;
                                    dsFixStudent1 = DbConnectObj.GetDataSet(SSQL);
                                    if (dsFixStudent1.Tables[0].Rows.Count > 0)
                                    {
                                        dsFixStudent2.Tables[0].Rows.Add();
                                        dsFixStudent2.Tables[0].Rows[0]["sid"] = xSid;
                                        pb.Progressupdate();
                                        for (int i = 0; i <= dsFixStudent1.Tables[0].Columns.Count - 1; i++)
                                        {
                                            try
                                            {
                                                pb.Progressupdate();
                                                // The listed columns keep their source values
                                                // unchanged, the next group is converted to double
                                                // through checknullint, and the rest except SID are
                                                // copied as strings; unlike the student copy,
                                                // per-column errors here are logged.
                                                if (dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "FINALRESULTID" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "ADDUSER" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "ADDDATE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "EDITUSER" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "EDITDATE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "ORGID" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "DEPTID" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "MODEOFTRANSPORT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "ISSCHOLARSHIPELIGIBLE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM1PRESENCE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM2PRESENCE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM1OUTOF" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM2OUTOF" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM3PRESENCE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM3OUTOF" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM2HEIGHT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM3HEIGHT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM2WEIGHT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TERM3WEIGHT")
                                                {
                                                    dsFixStudent2.Tables[0].Rows[0][i] = dsFixStudent1.Tables[0].Rows[0][i];
                                                }
                                                else if (dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "PRESENCEPERCENTAGE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "PERIODOFMAINTANCE" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "MAINTANCEAMOUNT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "LUMSUMPAYMENT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "ORGANIZATIONPAYMENT" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "OBTAINSCHOLARSHIP" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "TOTALOBTAIN" || dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() == "OBTAINTHISYEAR")
                                                {
                                                    dsFixStudent2.Tables[0].Rows[0][i] = Convert.ToDouble((CommonObj.checknullint(dsFixStudent1.Tables[0].Rows[0][i])));
                                                }
                                                else if (dsFixStudent2.Tables[0].Columns[i].ToString().ToUpper() != "SID")
                                                {
                                                    dsFixStudent2.Tables[0].Rows[0][i] = dsFixStudent1.Tables[0].Rows[0][i].ToString();
                                                }
                                            }
                                            catch (Exception e1)
                                            {
                                                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
                                            }
                                        }
                                        dsFixStudent2.Tables[0].AcceptChanges();
                                        DbConnectObj.InsertDT(dsFixStudent2, "StudentOtherDetails");
                                    }
                                }
                            }
                        }
                    }
                }

                // The progress window is closed on both the normal path and the error path; errors
                // are logged without a message box, so the success message appears only when the
                // whole loop finished.
                pb.Close();
                MessageBox.Show("ImportStudentSetup Imported Successfully  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                pb.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        

    }
}
