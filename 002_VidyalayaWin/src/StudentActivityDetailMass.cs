/*
 * Lets a user record one activity's details, SMS text and remarks for many students at once and
 * save them to StudentActivity. A radio choice decides whether cmbStandard lists standards (then a
 * division must be picked) or houses. Once the combos are chosen, FillGrid lists the active
 * students with any record already held for today and the chosen activity. The Add and Clear
 * buttons copy or blank text in rows, and EventMng_Validate checks the selections, then updates or
 * inserts one record per ticked row. Every query is built in the shared SSQL field, and the save
 * reads grid cells by position.
 */
#region




using System;

using System.Collections.Generic;

using System.Windows.Forms;


using System.Reflection;

using System.Diagnostics;

using System.Data;


using System.Data.SqlClient;

using System.Linq;

using Brimeria.VidyalayaWinFramework;



#endregion



namespace VidyalayaWin

{
    public partial class StudentActivityDetailMass : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm

    {

        // Global Error String

        string sErrorText = string.Empty;

        string sErrorTextGuj = string.Empty;



        // To Identify the Menu to which this Form is enabled

        public string mvarMenuName = string.Empty;



        // Create Another DataControl Manager Object

        List<clsDataManager> DCObj = new List<clsDataManager>();



        /// <summary>
        /// Holds the SQL text of the query being built. FillCombo, FillGrid, the save loop and the
        /// standard combo handler all overwrite it before each database call, so its value means
        /// something only right after it is assigned.
        /// </summary>
        string SSQL = string.Empty;

        string SQuery = string.Empty;



        DataSet ds = new DataSet();



        // DB Connect

        DbConnect DbConnectObj = new DbConnect();



        // Create MDI Main Object

        MDIMain MDIMainObj = new MDIMain();



        // Common Project Related.

        ModMain ModMainObj = new ModMain();



        // Common

        Common CommonObj = new Common();



        // Create Event Manager

        clsEventManager EventMng = new clsEventManager();



        // Audit

        AuditHelper AuditHelperObj = new AuditHelper();



        // design time derivatives

        private Panel HeadingPanel;

        private Panel DetailPanel;



        private DataGridView DetailGridView;

        private Label lblActivity;

        private ComboBox cmbActivity;

        private Label lblStandard;

        private ComboBox cmbStandard;

        private Label lblActivitydetail;

        private TextBox txtactivitydetailamass;

        private Label lblDate;

        private ComboBox ComboBox1;

        private Label lblDivision;

        private ComboBox CmbDivision;

        private RadioButton rsHousewise;

        private RadioButton rbStandarewise;

        private MaskedTextBox txtDate;

        private Button btnSelectall;

        private Button btnDeselectall;

        private Button btnAdd;

        private Button btnClear;

        private Label lblSmstext;

        private TextBox txtsmstext;

        private Label lblcount;



        #region "Events of the Form"



        public StudentActivityDetailMass()

        {

            InitializeComponent();

        }

        #region GridColumns
        /// <summary>
        /// Positions of the columns in the order ArrangeDetailGrid adds them. The save and the Add
        /// and Clear buttons index cells with the bare numbers 1, 6, 7 and 8, which match COL_SID,
        /// COL_ActivityDetail, COL_SMS and COL_Remarks, so reordering the columns means changing
        /// those indexes too.
        /// </summary>
        private const int COL_MODIFYDELETE = 0;
        private const int COL_SID = 1;
        private const int COL_ROLLNO = 2;
        private const int COL_GRNO = 3;
        private const int COL_NAME = 4;
        private const int COL_Choice = 5;
        private const int COL_ActivityDetail = 6;
        private const int COL_SMS = 7;
        private const int COL_Remarks = 8;
        #endregion
        /// <summary>
        /// Runs each time the form becomes active. It sizes the two panels to the form, puts the
        /// MDI toolbar into edit mode and builds the grid columns if none exist yet.
        /// </summary>
        private void StudentActivityDetailMass_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);//Centering panel

                // These explicit values are set after CenterMainFrame, so they are what the
                // heading panel ends up with; a 1000-pixel-wide form gives an 800-wide panel at
                // left 50.
                HeadingPanel.Width = this.Width - 200;

                HeadingPanel.Left = 50;

                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;

                // The detail panel sits directly under the heading panel and fills the remaining
                // height less 90 pixels; a 700-high form with a 200-high heading gives a 410-high
                // detail panel.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;

                DetailPanel.Height = this.Height - HeadingPanel.Height -90;

                KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Columns are built only the first time, so activating the form again does not
                // wipe a grid the user has already filled and ticked.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }



        /// <summary>
        /// Configures the event manager for this form, starts in standard-wise mode and loads the
        /// combos and captions, then locks editing and applies the colour scheme.
        /// </summary>
        private void StudentActivityDetailMass_Load(object sender, EventArgs e)

        {

            try

            {

                // Initialise the current menu nae

                // Initialize Event Manager

                EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment";

                // Set the initial mode as BlankForm

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);



                // Set it as null to uniden the changes that has been taken place

                // due to the inactive state of the form

                EventMng.IsDirty = false;



                // Set Print Property to false

                clsEventManager.IsPrintEnable = false;



                // Set EventMng variables



                // Set First input control on form

                EventMng.DataControls.FirstControlName = "cboStandard";



                // Set the Grid On the Find Form

                EventMng.DataControls.SearchGridName = "fgFind";



                // Set the Prime Table

                EventMng.DataControls.MainTable = "";



                // Set Table Row ID Field

                EventMng.DataControls.TableRowIDField = "";



                // Set the main container frame name

                EventMng.MainFrameName = "HeadingPanel";



                // Set the Find container frame Name

                EventMng.FindFrameName = "DetailPanel";

                // Standard-wise mode is selected before FillCombo, so the first load of
                // cmbStandard lists standards and shows the division controls.
                rbStandarewise.Checked = true;

                FillCombo();

                SetLabelCaption();

                // Update the Current form lock



                CommonObj.UpdateFormEditLock(this, true);



                //Add This due To KeyPad Not Working in Grid when KeyPreview=True

                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

            }

            catch (Exception e1)

            {

                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, true);

            }
        }
        /// <summary>
        /// Swaps the label and radio captions for the alternate-language text only when the cached
        /// LngId is "2"; for any other language the designer captions stay. Any exception, such as
        /// a missing LngId in the cache, is swallowed and leaves the captions unchanged.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")//Language is Guj
                {
                    lblDate.Text = "ÈâÓä¼";
                    lblActivity.Text = "ÍýÕöãÈ" ;
                    lblStandard.Text = "ËâëÓÇ";
                    lblDivision.Text = "Õ½ô";
                    lblActivitydetail.Text = "ÍýÕöãÈ ãÕ½È ÍÖïÊ½ä";
                    rbStandarewise.Text = "ËíÓÇ ÍýÑâÇë";
                    rsHousewise.Text = "ÚâéÖ ÍýÑâÇë";
                }

            }
            catch
            {
            }


        }
        /// <summary>
        /// Reloads cmbStandard according to the radio choice and always reloads cmbActivity. The
        /// rest of the form treats index 0 of each combo as no selection and tests SelectedIndex
        /// &gt; 0 everywhere.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                if (rbStandarewise.Checked==true)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")//Language is Guj
                    {
                        lblStandard.Text = "ËíÓÇ :";                        
                    }
                    else
                    {
                        lblStandard.Text = "Standard :";
                        
                    }
                    // Standard-wise mode lists the standards of the cached department, ordered by
                    // stdGrpNo. The division combo is shown because a division is then required
                    // before the grid can fill or be saved.
                    SSQL = "select stdId,stdName from standard where deptId = "+AppGlobel.Cache["DeptId"].ToString () +" order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                    lblDivision.Visible=true ;
                    CmbDivision.Visible = true;
                    
                }
                else 
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")//Language is Guj
                    {
                        lblStandard.Text = "ÚâøÖ :";                        
                    }
                    else
                    {
                        lblStandard.Text = "House :";

                    }                    
                    // House-wise mode takes houses from mstHouse filtered by the cached language
                    // id. The division controls are hidden because FillGrid and the save skip the
                    // division check in this mode.
                    SSQL = "select Id,cDesc from mstHouse where lngId= "+AppGlobel.Cache["LngId"].ToString ();
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "Id", "cDesc", "", 0, "", false);
                    lblDivision.Visible = false;
                    CmbDivision.Visible = false;
                }
                // Activities are filtered by language id and ordered by ORDERINDEX, independent of
                // the radio choice.
                SSQL = "select Id,CDESC from mstActivity where LNGId = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY ORDERINDEX ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbActivity, SSQL, "Id", "cdesc", "", 0, "", false);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        #region Arrange Detail Grid

        /// <summary>
        /// Clears and rebuilds the nine grid columns. Each text column's DataPropertyName equals
        /// its Name, so it binds to the same-named column of FillGrid's query. Choice has no
        /// matching query column, so it keeps its value in the grid cell and stays null until the
        /// user or a select button sets it.
        /// </summary>
        private void ArrangeDetailGrid()

        {        
            try
            {

                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                // Only the header captions depend on the language. Names, value types and order
                // must stay identical in both branches, because the rest of the form looks columns
                // up by name and by index.
                if (AppGlobel.Cache["LngId"].ToString() == "2")//Language is Guj
                {
                    col = new DataGridViewTextBoxColumn();

                    // The first column has an empty name and is hidden; it occupies index 0, which
                    // puts SID at index 1.
                    col.Name = "";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "MODIFYDELETECOLUMN";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "SID";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "SID";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "ROLLNO";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "ÚâÁÓä Ìï.";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "GRNO";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "‘.áâÓ.Ìï.";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "FULLNAME";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "ÌâÑ";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);


                    

                    chk = new DataGridViewCheckBoxColumn();

                    chk.Name = "Choice";

                    chk.DataPropertyName = chk.Name;

                    chk.HeaderText = "ÍÖïÊ";

                    chk.ValueType = System.Type.GetType("System.bool");

                    DetailGridView.Columns.Add(chk);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "details";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "ÍýÕöãÈ ãÕ½È";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "SMS";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "áëÖáëÑáëÖ";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "Remark";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "ÓäÑâ»ôÖ";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);
                }

                else
                {
                    col = new DataGridViewTextBoxColumn();

                    col.Name = "";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "MODIFYDELETECOLUMN";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "SID";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "SID";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "ROLLNO";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "Roll No.";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "GRNO";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "GrNo";

                    col.ValueType = Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "FULLNAME";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "Name";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);
                    
                    chk = new DataGridViewCheckBoxColumn();

                    chk.Name = "Choice";

                    chk.DataPropertyName = chk.Name;

                    chk.HeaderText = "Choice";

                    chk.ValueType = System.Type.GetType("System.bool");

                    DetailGridView.Columns.Add(chk);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "details";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "ActivityDetail";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "SMS";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "SMS";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();

                    col.Name = "Remark";

                    col.DataPropertyName = col.Name;

                    col.HeaderText = "Remarks";

                    col.ValueType = Type.GetType("System.String");

                    DetailGridView.Columns.Add(col);
                }

                // The SMS column's cells use the English default font, while every other column
                // uses gVarDefaultFontName. Column_KeyPress compares against that font name, so
                // SMS text is typed without key remapping. All headers share the optional font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {

                    if (DetailGridView.Columns[i].Name.ToUpper() == "SMS")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                // Don't allow the user to change the row height
                DetailGridView.AllowUserToResizeRows = false;

                DetailGridView.AllowUserToAddRows = false; //This is Set TO false as a new row should not be allowed

                DetailGridView.AllowUserToDeleteRows = false;

                DetailGridView.ReadOnly = false;

                // Roll number and GR number are frozen so they stay visible while scrolling
                // sideways. Together with the name they are made read-only, which leaves Choice,
                // details, SMS and remarks editable.
                CommonObj.FreezeBand(DetailGridView.Columns["rollNo"]);

                CommonObj.FreezeBand(DetailGridView.Columns["GRNo"]);

                DetailGridView.Columns["GRNo"].ReadOnly = true;
                DetailGridView.Columns["FULLNAME"].ReadOnly = true;
                DetailGridView.Columns["ROLLNO"].ReadOnly = true;
                                                                               
                // Widths are whole percentages of the grid width at build time and sum to 100
                // percent. A 900-pixel grid gives 90 each for roll number, GR number, Choice and
                // details, and 180 each for name, SMS and remarks. Integer division drops
                // fractions, so a 905-pixel grid still gives 90 (9050 / 100).
                DetailGridView.Columns["ROLLNO"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["GRNO"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["FULLNAME"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["details"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["SMS"].Width = DetailGridView.Width * 20 / 100;
                DetailGridView.Columns["Remark"].Width = DetailGridView.Width * 20 / 100;                               
                
                DetailGridView.ScrollBars = ScrollBars.Both;                
               
            }

            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }
        
        #endregion      
        /// <summary>
        /// Rebuilds the columns and resets the date to today. Once an activity and a standard or
        /// house are chosen (plus a division in standard-wise mode), it binds the grid to the
        /// matching students.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                ArrangeDetailGrid();
                // The date is reset to today in dd/MM/yyyy on every refill, so the listed records,
                // and any save that follows, are for today unless the user edits the date
                // afterwards.
                txtDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                if (cmbActivity.SelectedIndex > 0)
                {
                    if (cmbStandard.SelectedIndex > 0)
                    {
                        // Standard-wise mode needs a division to filter students; without one the
                        // method returns after rebuilding the columns and binds no new data.
                        if (rbStandarewise.Checked && !(CmbDivision.SelectedIndex > 0))
                        {
                            return;
                        }

                        DataSet DsTemp = new DataSet();
                        if (rbStandarewise.Checked)
                        {
                            // The left join keeps every active student of the division even with
                            // no record for this date and activity, and isnull turns missing
                            // values into empty strings. A student with several records for the
                            // same date and activity appears once per record, so the save tells
                            // them apart by their listed details.
                            SSQL = "SELECT SID,ROLLNO,GRNO," + ModMain.gVarFullNameFormatString + " AS FULLNAME,  isnull(StudentActivity.DetailSMS,'') as SMS, isnull(StudentActivity.REMARK,'') as Remark, isnull(StudentActivity.Details,'')  as details FROM STUDENT Left join StudentActivity on STUDENT.sId =StudentActivity.StudentId and StudentActivity.Date =" + VbFunction.DateToNumber(txtDate.Text) + " and StudentActivity.ActivityId=" + cmbActivity.SelectedValue + " where divId = " + CmbDivision.SelectedValue + " and STUDENT.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1 ORDER BY Student.rollNo";
                        }
                        else
                        {
                            // House-wise students can come from any division, so the division code
                            // is appended to each name; rows ordered by roll number then still
                            // show which division each student belongs to.
                            SSQL = "SELECT SID,ROLLNO,GRNO," + ModMain.gVarFullNameFormatString + " + '-' + DivCode AS FULLNAME,  isnull(StudentActivity.DetailSMS,'') as SMS, isnull(StudentActivity.REMARK,'') as Remark, isnull(StudentActivity.Details,'')  as details FROM STUDENT INNER JOIN DIVISION D ON D.DIVID=STUDENT.DIVID  Left join StudentActivity on STUDENT.sId =StudentActivity.StudentId and StudentActivity.Date =" + VbFunction.DateToNumber(txtDate.Text) + " and StudentActivity.ActivityId=" + cmbActivity.SelectedValue + " where HouseId = " + cmbStandard.SelectedValue + " and STUDENT.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1 ORDER BY Student.rollNo";
                        }
                        DsTemp = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.DataSource = DsTemp.Tables[0];
                    }

                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, true);
            }

        }
        #region Private Methods

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        #endregion


        #endregion



        #region Event Manager's Event

        /// <summary>
        /// Handles the save: it checks the selections in a fixed order, asks for confirmation, then
        /// writes each ticked row to StudentActivity itself. Every early exit and the normal finish
        /// set the same Cancel, Handled and Skip flags on clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                DataSet DsTemp = new DataSet();
                // While the year-change flag is set, nothing is saved and no other check runs.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due To Year Change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (!(cmbActivity.SelectedIndex > 0))
                {
                    MessageBox.Show("Please Select Activity Type !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // The message names standard or house according to the mode, since cmbStandard
                // lists one or the other.
                if (!(cmbStandard.SelectedIndex > 0))
                {
                    if (rbStandarewise.Checked == true)
                    {
                        MessageBox.Show("Please Select Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Please Select House Type !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // A division is demanded only in standard-wise mode, matching FillGrid's own early
                // return.
                if (CmbDivision.SelectedIndex <= 0 && rbStandarewise.Checked == true)
                {
                    MessageBox.Show("Please Select Division !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // The date must be the full ten-character dd/MM/yyyy form and a valid date; an
                // entry with an unpadded day or month fails on length alone.
                if (txtDate.Text.Length < 10 || VbFunction.IsDate(txtDate.Text) == false)
                {
                    MessageBox.Show("Please Enter Proper Date !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDate.Focus();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // The confirmation defaults to No (Button2), so pressing Enter cancels the save.
                if (MessageBox.Show("Do You Want To Save Student Activity DetailsMass ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Only rows whose Choice cell holds true are saved. A never-ticked cell is null
                // and is skipped before Boolean.Parse sees it.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value != null)
                    {
                        if (Boolean.Parse(DetailGridView.Rows[i].Cells["Choice"].Value.ToString()))
                        {


                            // The record is found by the details it was listed with (the row's text may have
                            // been changed since); once saved, the row lists what was saved.
                            DataRow ListedRow = ((DataRowView)DetailGridView.Rows[i].DataBoundItem).Row;
                            // The Original version holds the details text as loaded, or as last
                            // saved. It does not include text typed or copied in by Add. Single
                            // quotes are doubled so the value fits inside the SQL string literal.
                            string sListedDetails = ListedRow["details", DataRowVersion.Original].ToString().Replace("'", "''");
                            // Looks up the student's record by SID (cell 1), date, activity,
                            // listed details, department and organisation. The update below reuses
                            // the same conditions as its WHERE clause, so it changes the rows this
                            // lookup found.
                            SSQL = "SELECT * FROM StudentActivity  where studentid = " + DetailGridView.Rows[i].Cells[1].Value.ToString() + " and Date =" + VbFunction.DateToNumber(txtDate.Text) + " and ActivityId=" + cmbActivity.SelectedValue + " and details like '" + sListedDetails + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString();

                            DsTemp = DbConnectObj.GetDataSet(SSQL);

                            if (DsTemp.Tables[0].Rows.Count > 0)
                            {
                                // An existing record gets the grid's current details (cell 6),
                                // remarks (cell 8) and SMS (cell 7), plus the edit user and an
                                // eight-digit yyyyMMdd edit date.
                                SSQL = " Update StudentActivity set ActivityId = " + cmbActivity.SelectedValue + " ,Date = " + VbFunction.DateToNumber(txtDate.Text) + " ,Details = '" + DetailGridView.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "' ,StudentId = " + DetailGridView.Rows[i].Cells[1].Value.ToString() + " ,Remark = '" + DetailGridView.Rows[i].Cells[8].Value.ToString().Replace("'", "''") + "' ,OrgId = " + AppGlobel.Cache["OrgId"].ToString() + " ,DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " ,EditUser = " + AppGlobel.Cache["UserCode"].ToString() + " ,EditDate = " + System.DateTime.Now.ToString("yyyyMMdd") + " ,DetailSMS = '" + DetailGridView.Rows[i].Cells[7].Value.ToString().Replace("'", "''") + "' where studentid = " + DetailGridView.Rows[i].Cells[1].Value.ToString() + " and Date =" + VbFunction.DateToNumber(txtDate.Text) + " and ActivityId=" + cmbActivity.SelectedValue + " and details like '" + sListedDetails + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgid=" + AppGlobel.Cache["OrgId"].ToString();

                                DbConnectObj.GetDataSet(SSQL);
                            }

                            else
                            {
                                // The lookup returned no rows, but its table still carries the
                                // StudentActivity columns. The row added to the empty table is
                                // therefore Rows[0], and it is filled in as the record to insert.
                                DsTemp.Tables[0].Rows.Add();
                                // The new Id comes from GetMaxId on studentActivity and is read
                                // separately for each inserted row.
                                DsTemp.Tables[0].Rows[0]["Id"] = DbConnectObj.GetMaxId("Id", "studentActivity", "").ToString();

                                DsTemp.Tables[0].Rows[0]["ActivityId"] = cmbActivity.SelectedValue;

                                DsTemp.Tables[0].Rows[0]["Date"] = VbFunction.DateToNumber(txtDate.Text);

                                DsTemp.Tables[0].Rows[0]["Details"] = DetailGridView.Rows[i].Cells[6].Value.ToString();

                                DsTemp.Tables[0].Rows[0]["StudentId"] = int.Parse(DetailGridView.Rows[i].Cells[1].Value.ToString());

                                DsTemp.Tables[0].Rows[0]["Remark"] = DetailGridView.Rows[i].Cells[8].Value.ToString();

                                DsTemp.Tables[0].Rows[0]["OrgId"] = int.Parse(AppGlobel.Cache["OrgId"].ToString());

                                DsTemp.Tables[0].Rows[0]["DeptId"] = int.Parse(AppGlobel.Cache["DeptId"].ToString());

                                DsTemp.Tables[0].Rows[0]["AddUser"] = int.Parse(AppGlobel.Cache["UserCode"].ToString());

                                DsTemp.Tables[0].Rows[0]["AddDate"] = System.DateTime.Now.ToString("yyyyMMdd");

                                DsTemp.Tables[0].Rows[0]["DetailSMS"] = DetailGridView.Rows[i].Cells[7].Value.ToString();
                                DsTemp.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(DsTemp, "StudentActivity");

                            }
                            // Makes the listed row's current values its original ones. A second
                            // save without refilling then finds this record by the text just
                            // saved, instead of missing it and inserting another record.
                            ListedRow.AcceptChanges();
                        }
                    }
                }
                // Shown only when every ticked row was written. An exception partway through skips
                // this message, leaves the rows already written in place and goes to the error
                // log.
                MessageBox.Show("StudentActivityDetailMass Updated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, true);
            }

        }
        
        /// <summary>
        /// Exports the grid to Excel, titled with the MDI parent's current label plus " Report".
        /// The cast requires the form to be hosted in MDIMain; any failure is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, true);
            }
        }

        public void EventMng_ExitForm()
        {           
            this.Close();
        }
        
        #endregion

        /// <summary>
        /// Copies the mass activity detail and SMS text into every ticked row. A blank text box
        /// leaves that column unchanged, so either text can be applied alone. The edits change the
        /// bound row's current values, which the save writes while still finding the record by its
        /// original details.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value != null)
                    {

                        if (Boolean.Parse(DetailGridView.Rows[i].Cells["Choice"].Value.ToString()))
                        {
                            if (this.txtactivitydetailamass.Text != "")

                            DetailGridView.Rows[i].Cells[6].Value = this.txtactivitydetailamass.Text;

                            if (this.txtsmstext.Text != "")

                                DetailGridView.Rows[i].Cells[7].Value = this.txtsmstext.Text;

                        }
                    }
                }

            }

            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
            
        }

        /// <summary>
        /// Blanks details and SMS in every row whose Choice cell has been set at all, ticked or
        /// unticked. Rows never touched keep their text, remarks are never cleared, and any error
        /// is swallowed.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value != null)
                    {
                        DetailGridView.Rows[i].Cells[6].Value = "";

                        DetailGridView.Rows[i].Cells[7].Value = "";
                    }
                }

            }

            catch
            {
            }
        }

        /// <summary>
        /// Ticks every row; afterwards no Choice cell is null, so Clear then blanks every row.
        /// </summary>
        private void btnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chk;

                foreach (DataGridViewRow R in DetailGridView.Rows)
                {
                    chk = (DataGridViewCheckBoxCell)R.Cells["Choice"];
                    chk.Value = true;
                }

                

            }

            catch
            {
            }
        }

        /// <summary>
        /// Unticks every row. The cells become false rather than null, so the save and Add skip
        /// them, but Clear still blanks them.
        /// </summary>
        private void btnDeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCheckBoxCell chk;

                foreach (DataGridViewRow R in DetailGridView.Rows)
                {
                    chk = (DataGridViewCheckBoxCell)R.Cells["Choice"];
                    chk.Value = false;
                }

               
            }

            catch
            {
            }
        }

        /// <summary>
        /// Switching to standard-wise mode reloads cmbStandard with standards and shows the
        /// division controls.
        /// </summary>
        private void rbStandarewise_CheckedChanged(object sender, EventArgs e)
        {
            FillCombo();
        }

        /// <summary>
        /// A real standard choice reloads the division list for that stdId. In house-wise mode no
        /// division is needed, so the grid fills at once; standard-wise mode waits for CmbDivision.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = " select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);
                    if (rsHousewise.Checked == true)
                    {
                        FillGrid();
                    }
                }

            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Choosing a real division (index above 0) refills the grid in standard-wise mode.
        /// </summary>
        private void CmbDivision_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (CmbDivision.SelectedIndex > 0)
            {
                FillGrid();
            }
        }

        /// <summary>
        /// Switching to house-wise mode reloads cmbStandard with houses and hides the division
        /// controls.
        /// </summary>
        private void rsHousewise_CheckedChanged(object sender, EventArgs e)
        {
            FillCombo();
        }

        /// <summary>
        /// Shows how many of 600 characters remain. With 45 characters typed it shows "( 555 )";
        /// text longer than 600 gives a negative count, such as "( -10 )" for 610 characters.
        /// </summary>
        private void txtsmstext_TextChanged(object sender, EventArgs e)
        {

            try
            {

                lblcount.Text = "( " + (600 - this.txtsmstext.Text.Length).ToString() + " )";

            }

            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }

        }
        /// <summary>
        /// The editing control is reused between cells, so both key handlers are detached before
        /// being attached again; without the removal, each cell edit would add another copy and one
        /// key would be handled several times. Only text-box editors get the handlers, so the
        /// Choice check box is unaffected.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch { }
        }

        /// <summary>
        /// For language id 2, a key typed into a column whose font is gVarDefaultFontName is
        /// replaced by sulekhKeyBoard's result. The SMS column uses the English font and keeps the
        /// typed key. If anything throws, the key stays as typed.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
            }
            catch { }
        }
        /// <summary>
        /// For language id 2, when the active control's Tag is not "3", sets NumPadBool true for
        /// number-pad digits and the +, /, - and * keys, and false for any other key. The else
        /// pairs with the inner if, so when the outer condition fails NumPadBool keeps its previous
        /// value.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ActiveControl.Tag) != "3")
                    if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
            }
            catch { }
        }
    }

}
