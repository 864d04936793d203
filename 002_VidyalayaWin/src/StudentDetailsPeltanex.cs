/*
 * Shows one department's pupils in a grid, filtered by standard, division, GR number range and
 * status, beside six editable Peltanex columns (surname, name, father, mother, caste, sub-caste),
 * then saves or exports those six columns. Load fills the filter combos once. Each activation lays
 * out the two panels and rebuilds the grid columns through ArrangeDetailGrid. The Search button
 * then binds the query result from FillGrid, whose column aliases must match those columns.
 * EventMng_Validate writes each grid row with a non-zero Sid into StudentPeltanex, and the Export
 * button runs the same filters in a ten-column query that it copies into a new Excel workbook.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using VidyalayaNetWin;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class StudentDetailsPeltanex : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region "Variable Declartion"
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds the SQL text of whichever method ran last; each method assigns it from scratch
        /// before using it, so no value carries over from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Last DataSet fetched; EventMng_Validate uses it for the existence check and
        /// cmdExport_Click reads its rows, and both fill it again before reading it.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used for UpdateToolbarStatus; the mode it is given comes
        /// from the static MDIMain.mvarActiveFormMode, which Load and Activated set first.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// The event manager's menu name, dirty flag and frame and control names are set on Load,
        /// before any toolbar action can reach this form.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Tells DetailGridView_KeyDown whether Enter arrived from the last column. CellEndEdit
        /// sets it to false just before calling KeyDown for the last column, and KeyDown sets it
        /// back to true after sending Home.
        /// </summary>
        private bool notlastColumn = true;
        /// <summary>
        /// Cell position used by Show_Combobox and cmbfield_Leave; columnid picks which lookup list
        /// fills cmbfield. With the starting value 0, Show_Combobox takes its final branch and
        /// hides cmbfield.
        /// </summary>
        int rowid = 0, columnid = 0;
        const int S_ID = 0;
        const int DIV_ID = 1;
        const int S_NAME = 2;
        const int S_GRNO = 3;
        const int S_ROLLNO = 4;
        const int DIV_CHOICE = 5;
        const int COL_MODIFYDELETE = 6;
        #endregion

        #region "Form Events"
        public StudentDetailsPeltanex()
        {
            // Builds the controls declared in the designer part, which also wires up all the event
            // handlers used below.
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time the form becomes active. It sizes the heading and detail panels to the
        /// current form size, switches the toolbar to edit mode and rebuilds the grid columns.
        /// </summary>
        private void StudentDetailsPeltanex_Activated(object sender, EventArgs e)
        {
            // Each handler in this form logs its exception and swallows it, so a failure leaves
            // the form in whatever partial state it had reached.
            try
            {
                // The Width, Left and Top values set right after this call are what the heading
                // panel finally keeps.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Example: a form 960 pixels wide gives a heading panel 935 wide at x = 5 and y =
                // 25.
                this.HeadingPanel.Width = this.Width - 25;
                this.HeadingPanel.Left = 5;
                this.HeadingPanel.Top = 25;

                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                // The detail panel starts right under the heading. With the 88-pixel heading at
                // Top 25 it starts at 113, and its height is the form height minus 88 minus 90.
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                this.DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns KeyPreview off, but Activated runs after Load and turns it back on,
                // so the form sees keys before its controls whenever it is active.
                this.KeyPreview = true;

                // Activation puts the toolbar in edit mode, replacing the blank-form mode that
                // Load set.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // Clears and re-adds all grid columns on every activation, so any width or order
                // the user changed is reset each time the form is activated.
                ArrangeDetailGrid();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }
        /// <summary>
        /// Sets up the event manager for this screen and fills the filter combos. The grid is not
        /// bound here; rows appear only after Search.
        /// </summary>
        private void StudentDetailsPeltanex_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuStudent_StudentEntryPeltanex";

                // Starts in blank-form mode; the Activated handler then moves the toolbar to edit
                // mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // The form starts with no unsaved changes and with printing disabled.
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                EventMng.DataControls.FirstControlName = "cmbStandard";

                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                // The heading and detail panels are registered by their Name strings, which must
                // stay equal to the designer names HeadingPanel and DetailPanel.
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                // FillCombo and SetLabelCaption both read LngId from AppGlobel.Cache, so that
                // entry must exist before the form loads; if it is missing, each method's catch
                // swallows the error.
                FillCombo();
                SetLabelCaption();
               
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }       
        /// <summary>
        /// Replaces four label captions with the language-2 texts when the cached LngId is "2". For
        /// any other id the designer captions stay, and any failure, such as a missing LngId entry,
        /// is swallowed with the captions unchanged.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ"; // "Standard";
                    DivisionLabel.Text = "Õ½ô";
                    lblGRNo.Text = "‘.áâÓ.Ìï.";
                    SurnameLabel.Text = "Ìâ »ýÑ ÍýÑâÇë";
                }
            }
            catch
            {
            }
        }    
        /// <summary>
        /// Loads the current department's standards into CmbStandard and fills the order-by and
        /// status lists in the cached language. Order-by starts at index 0, which FillGrid treats
        /// as GR number order. Status starts at index 1, the active pupils.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // stdId is converted to text so it can serve as the combo value; the standards are
                // listed in group-number order.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Both language branches put three entries in the same positions, because
                    // FillGrid tests SelectedIndex and not the item text: 0 means no choice, 1
                    // roll number, 2 GR number.
                    CmbOrderby.Items.Clear();
                    CmbOrderby.Items.Insert(0, "");
                    CmbOrderby.Items.Insert(1, "ÚâÁÓä ÌïÏÓ ");
                    CmbOrderby.Items.Insert(2, "‘.áâÓ.ÌïÏÓ");
                }
                else
                {
                    CmbOrderby.Items.Clear();
                    CmbOrderby.Items.Insert(0, "-Select-");
                    CmbOrderby.Items.Insert(1, "By Roll. No ");
                    CmbOrderby.Items.Insert(2, "By GR.No");
                }
                CmbOrderby.SelectedIndex = 0;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Positions matter more than the text here as well: FillGrid maps index 1 to
                    // active = 1, index 2 to active = 2 and index 3 to active = 0.
                    CmbStatus.Items.Clear();
                    CmbStatus.Items.Insert(0, "");
                    CmbStatus.Items.Insert(1, "Ö»ýäÒ");
                    CmbStatus.Items.Insert(2, "ãÌÖ»ýäÒ");
                    CmbStatus.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                    
                }
                else
                {
                    CmbStatus.Items.Clear();
                    CmbStatus.Items.Insert(0, "-Select-");
                    CmbStatus.Items.Insert(1, "Active");
                    CmbStatus.Items.Insert(2, "Passive");
                    CmbStatus.Items.Insert(3, "Left");
                }
                // Preselecting index 1 means a plain search lists only rows with Student.active =
                // 1.
                CmbStatus.SelectedIndex = 1;

                // Resets a standard picked during loading back to the first entry, which FillGrid
                // rejects as no standard. The change also clears the division list through
                // CmbStandard_SelectedIndexChanged.
                if (CmbStandard.SelectedIndex > 0) CmbStandard.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }      
        /// <summary>
        /// Reloads the division list for the chosen standard. The data source is cleared first, so
        /// choosing index 0 leaves the division combo empty; it stays enabled if an earlier choice
        /// had enabled it.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                CmbDivision.DataSource = null;
                if (CmbStandard.SelectedIndex <= 0) return;
                // SelectedValue is the stdId text loaded by FillCombo, and the divisions come back
                // in divOrder.
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + CmbStandard .SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", true);
                CmbDivision.Enabled = true;
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region "Click Events"
        #endregion

        #region "Events Manager"

        //This Function is used for Saving
        public void EventMng_Validate()
        {
            // Saves the six Peltanex fields of each grid row whose Sid is non-zero; rows with an
            // empty or zero Sid are skipped. For each such row it makes sure a StudentPeltanex row
            // exists and then rewrites all six text columns, so unchanged rows are written back as
            // well. The three clsEventManager flags are set on both success and failure.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Pushes a cell that is still being edited into the grid before the rows are
                    // read; if that fails, the cell's last committed value is what gets saved.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["sid"].Value) != 0)
                    {
                        // This ensures exactly one StudentPeltanex row exists before the text update
                        // below. A new Sid gets a row with its organisation, department and
                        // add-audit fields; an existing one only gets its edit-audit fields
                        // refreshed.
                        SSQL = "select * from StudentPeltanex where Sid=" + DetailGridView.Rows[i].Cells["sid"].Value;
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            // AddDate and EditDate hold the number that VbFunction.DateToNumber
                            // makes from the current time's string, not a date value.
                            SSQL = "insert into  StudentPeltanex (Sid,OrgId,Deptid,AddUser,AddDate) values (" + DetailGridView.Rows[i].Cells["sid"].Value + ",'" + AppGlobel.Cache["OrgId"].ToString() + "','" + AppGlobel.Cache["DeptId"].ToString() + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "')";
                        }
                        else
                        {
                            SSQL = "update  StudentPeltanex set EditUser= '" + AppGlobel.Cache["UserCode"].ToString() + "',EditDate='" + VbFunction.DateToNumber(System.DateTime.Now.ToString())  + "' where Sid=" + DetailGridView.Rows[i].Cells["sid"].Value;
                        }
                        // GetDataSet carries inserts and updates as well as selects; its result is
                        // not used here.
                        DbConnectObj.GetDataSet(SSQL);

                        // Each value has its single quotes doubled and goes in an N'...' literal
                        // so the Peltanex text keeps its characters; for example O'Neil is sent as
                        // O''Neil. The update also matches the cached department, while the
                        // existence check above matched Sid alone.
                        SSQL = " Update StudentPeltanex set  SurnamePeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["SurnamePeltanex"].Value).Replace("'", "''") + "' ,NamePeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["NamePeltanex"].Value).Replace("'", "''") + "' ,FatherPeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["FatherPeltanex"].Value).Replace("'", "''") + "' ,MotherPeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["MotherPeltanex"].Value).Replace("'", "''") + "' ,CastePeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["CastePeltanex"].Value).Replace("'", "''") + "' ,SubCastePeltanex= N'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["SubCastePeltanex"].Value).Replace("'", "''") + "' where SID  = " + DetailGridView.Rows[i].Cells["sid"].Value + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                // Shown after the loop whatever number of rows was saved, including none.
                MessageBox.Show("StudentDetailsPeltanex Updated Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
       
        //This Procedure is the Manager of Printreport
        public void EventMng_PrintReport()
        {
            // Exports the grid as it is displayed, titled with the MDI parent's current label
            // text. MdiParent must be an MDIMain; otherwise the cast throws and the error goes to
            // the log with the last flag true.
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,true);
            }
        }
      
        //This Procedure is the Manager for Exit
        public void EventMng_ExitForm()
        {
            Close();
        }
        #endregion

        #region "Procedure and Functions"
        /// <summary>
        /// Rebuilds the grid's columns from scratch: seventeen text columns whose DataPropertyName
        /// equals their Name, so FillGrid's aliases bind to them by name. The two language branches
        /// differ only in header texts; names, types, order and read-only flags match. ID, Sid and
        /// RollNo are hidden, and the six Peltanex columns are the only ones left editable.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                // This first column object is replaced before use; each block below makes its own.
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                // With automatic columns off, a bound DataTable shows only through these columns;
                // any result column without a matching DataPropertyName stays out of view.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áâæÅä";
                    // ValueType comes from a type name: Int32 for ID, Sid and RollNo, String for
                    // the rest.
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    // Visible and ReadOnly are set after Add; they still take effect because this
                    // object is the column now held by the grid.
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Sid";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "sid";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "RollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Úâ.Ìï.";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GrNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "‘.áâÓ.Ìï.";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "StdDiv";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ËíÓÇ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Surname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áÃ»";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SurnamePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áÃ» ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Name";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "NamePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Father";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÍÈâÌç ÌâÑ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FatherPeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÍÈâÌç ÌâÑ ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Mother";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÑâÈâÌç ÌâÑ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MotherPeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÑâÈâÌç ÌâÑ ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Caste";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÁâãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "CastePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÁâãÈ ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubCaste";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍëÃâ ÁâãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubCastePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍëÃâ ÁâãÈ ÙçãÈ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                }
                else
                {
                    // Same seventeen columns in the same order and with the same flags as the
                    // language-2 branch, only with English header texts.
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Sid";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Sid";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "RollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "RollNo";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GrNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Gr No";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "StdDiv";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "StdDiv";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Surname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Surname";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SurnamePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Surname Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Name";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "NamePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Father";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Father";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FatherPeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Father Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Mother";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Mother";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "MotherPeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Mother Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Caste";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Caste";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "CastePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Caste Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubCaste";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubCaste";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubCastePeltanex";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubCaste Peltanex";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                }                

                // The six Peltanex columns are the only editable ones. Each gets the Peltanex font and
                // a yellow background to mark it; every other column uses the default font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Matching is by exact column name, so a Peltanex column given another name
                    // would lose both its font and its yellow background.
                    if (DetailGridView.Columns[i].Name == "SurnamePeltanex" || DetailGridView.Columns[i].Name == "NamePeltanex" || DetailGridView.Columns[i].Name == "FatherPeltanex" || DetailGridView.Columns[i].Name == "MotherPeltanex" || DetailGridView.Columns[i].Name == "CastePeltanex" || DetailGridView.Columns[i].Name == "SubCastePeltanex")
                    {
                        // Column_KeyPress compares a column's font name with the default font name
                        // to decide whether to remap keys, so this font choice also controls key
                        // handling.
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font("Peltanex", 10F);
                        // Headers of every column use the optional default font, whatever font
                        // their cells use.
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                        DetailGridView.Columns[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                    }
                }
                // The four grid settings after this call are applied after it, so they hold
                // whatever ArrangeDatagrid may have set for them.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
                CommonObj.FreezeBand(DetailGridView.Columns["GRNO"]);
                CommonObj.FreezeBand(DetailGridView.Columns["StdDiv"]);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,true);
            }
        }        
        /// <summary>
        /// Binds the grid to a fresh query for the chosen filters. A standard is required; without
        /// one the grid is left unbound and focus returns to CmbStandard. Division, the GR number
        /// bounds and status add conditions only when set, and the order-by choice sets both the
        /// ROW_NUMBER order and the final ORDER BY.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Unbinding first means a rejected or failed search leaves an empty grid rather
                // than the earlier rows.
                DetailGridView.DataSource = null;
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Standard", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CmbStandard.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                // The Left Join lists pupils with no StudentPeltanex row yet, with their six Peltanex
                // fields null. The column aliases must match the DataPropertyName of the grid
                // columns built in ArrangeDetailGrid.
                SSQL = " select ROW_NUMBER() OVER (ORDER BY grno) as ID, student.sId,student.rollno ,student.grno, Standard.stdName + ' ' + division.divName as StdDiv, student.surname,student.Name,student.father,student.Mother,student.caste,student.subcaste, StudentPeltanex.surnamePeltanex,StudentPeltanex.NamePeltanex,StudentPeltanex.fatherPeltanex,StudentPeltanex.MotherPeltanex,StudentPeltanex.CastePeltanex,StudentPeltanex.SubCastePeltanex from Student Inner join Standard on Student.Stdid=Standard.stdId ";
                SSQL = SSQL + " Inner join Division on Division.Divid = Student.DivId ";
                SSQL = SSQL + " Left Join StudentPeltanex on Student.sid=StudentPeltanex.sid where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                // True at this point, because any SelectedIndex of 0 or less has already returned
                // above.
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.stdId =" + CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + CmbDivision.SelectedValue;
                }
                // checknullint turns the text into a number, and zero adds no bound. Example: From
                // 100 with To left empty adds only grno >= 100.
                if (CommonObj.checknullint(txtGrNoFrom.Text) > 0)
                {
                    SSQL = SSQL + " and Student.grno >= " + CommonObj.checknullint(txtGrNoFrom.Text);
                }
                if (CommonObj.checknullint(txtGrNoTo.Text) > 0)
                {
                    SSQL = SSQL + " and Student.grno <= " + CommonObj.checknullint(txtGrNoTo.Text);
                }
                // Index 0 adds no status condition, so pupils of every status are listed. Example:
                // Left, at index 3, adds active = 0.
                if (CmbStatus.SelectedIndex > 0)
                {
                    if (CmbStatus.SelectedIndex == 1)
                    {
                        SSQL = SSQL + " and Student.active = 1";
                    }
                    if (CmbStatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and Student.active = 2";
                    }
                    if (CmbStatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + " and Student.active = 0";
                    }
                }

                // Index 1 orders by roll number, and any other index, 0 included, by GR number.
                // Replace rewrites the ROW_NUMBER clause so the ID column counts in the same order
                // as the rows.
                if (CmbOrderby.SelectedIndex == 1)
                {
                    SSQL = SSQL.Replace("ORDER BY grno", "ORDER BY ROLLNO");
                    SSQL = SSQL + " ORDER BY ROLLNO";
                }
                else
                {
                    SSQL = SSQL.Replace("ORDER BY ROLLNO", "ORDER BY grno");
                    SSQL = SSQL + "  ORDER BY GRNO";
                }
                ds = DbConnectObj.GetDataSet(SSQL);

                System.Data.DataTable tb = new System.Data.DataTable();
                tb = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // The bound table fills the columns built by ArrangeDetailGrid; Peltanex fields of
                // pupils without a StudentPeltanex row show as empty cells.
                DetailGridView.DataSource = tb;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }
        #endregion        

        #region " Find Grid "       
        /// <summary>
        /// The empty handler keeps the grid from showing its default error dialog when a cell value
        /// cannot be converted or formatted; such values are simply not applied.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Runs each time an editing control is shown. The grid reuses its editing TextBox, so both
        /// handlers are removed before being added; without that, repeated edits would attach them
        /// again and run them several times per key.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                var tb = e.Control as TextBox;

                // if this is the text box and it's not null, start listening for the key pressed
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tb = e.Control as TextBox;

                //if this is the text box and it's not null, start listening for the key down event
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// When the language is "2" and the current column's font name equals the default font
        /// name, each typed character is replaced by CommonFunctionWin.sulekhKeyBoard's result
        /// before the TextBox gets it. Other languages pass keys through unchanged, and errors such
        /// as having no current cell are ignored.
        /// </summary>
        private void Column_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Keys are remapped only when the language is 2 and the current column's font
                    // is the default font. Columns set to the Peltanex font keep their raw key
                    // characters unless that font is the default.
                    if (DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    {
                        e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// When the language is "2" and the active control's Tag is not "3", records in
        /// CommonFunctionWin.NumPadBool whether the key came from the number pad. KeyDown is raised
        /// before the KeyPress of the same key; a control tagged "3" leaves the flag as it was.
        /// </summary>
        private void Column_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        // Example: NumPad5 or the number-pad plus key sets the flag true, while
                        // the 5 on the top row sets it false.
                        if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                            CommonFunctionWin.NumPadBool = true;
                        else
                            CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch { }
        }
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Search only rebinds the data; the columns are the ones from the last
            // ArrangeDetailGrid run.
            FillGrid();
        }       
        private void cmdExport_Click(object sender, EventArgs e)
        {
            // Exports the filtered pupils to a new Excel workbook: its own ten-column query uses
            // the same filters and ordering as FillGrid, then a header row and one sheet row per
            // pupil are written and the book is saved. It has no standard check, so with no
            // standard chosen it exports every matching pupil of the department. It reads the
            // database, not the grid, so unsaved edits are not included.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The select list order fixes the sheet layout: ID, sId, rollno and grno first,
                // then the six Peltanex fields. The copy loop below reads these ten columns by
                // position.
                SSQL = " select ROW_NUMBER() OVER (ORDER BY grno) as ID, student.sId,student.rollno ,student.grno, StudentPeltanex.surnamePeltanex,StudentPeltanex.NamePeltanex,StudentPeltanex.fatherPeltanex,StudentPeltanex.MotherPeltanex,StudentPeltanex.CastePeltanex,StudentPeltanex.SubCastePeltanex from Student Inner join Standard on Student.Stdid=Standard.stdId ";
                SSQL = SSQL + " Inner join Division on Division.Divid = Student.DivId ";
                SSQL = SSQL + " Left Join StudentPeltanex on Student.sid=StudentPeltanex.sid where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                // Same filter chain as FillGrid; each condition is added only when its control
                // holds a value.
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.stdId =" + CmbStandard.SelectedValue;
                }
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + CmbDivision.SelectedValue;
                }
                if (CommonObj.checknullint(txtGrNoFrom.Text) > 0)
                {
                    SSQL = SSQL + " and Student.grno >= " + CommonObj.checknullint(txtGrNoFrom.Text);
                }
                if (CommonObj.checknullint(txtGrNoTo.Text) > 0)
                {
                    SSQL = SSQL + " and Student.grno <= " + CommonObj.checknullint(txtGrNoTo.Text);
                }
                if (CmbStatus.SelectedIndex > 0)
                {
                    if (CmbStatus.SelectedIndex == 1)
                    {
                        SSQL = SSQL + " and Student.active = 1";
                    }
                    if (CmbStatus.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " and Student.active = 2";
                    }
                    if (CmbStatus.SelectedIndex == 3)
                    {
                        SSQL = SSQL + " and Student.active = 0";
                    }
                }

                if (CmbOrderby.SelectedIndex == 1)
                {
                    SSQL = SSQL.Replace("ORDER BY grno", "ORDER BY ROLLNO");
                    SSQL = SSQL + " ORDER BY ROLLNO";
                }
                else
                {
                    SSQL = SSQL.Replace("ORDER BY ROLLNO", "ORDER BY grno");
                    SSQL = SSQL + "  ORDER BY GRNO";
                }

                ds = DbConnectObj.GetDataSet(SSQL);
                // Excel is the interop's Application class (the stand-in): Mono can't look a COM
                // class up by its ProgID or CLSID.
                Type objExcel = typeof(Microsoft.Office.Interop.Excel.Application);
                if (objExcel == null)
                {
                    MessageBox.Show("You need Microsoft Excel to use this function !!!", "Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor.Current = Cursors.Default;
                    return;
                }
                // The export is logged under the MDI child form's text, with the namespace prefix
                // and ", Text:" removed and a fixed suffix added.
                ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-Student Detail Peltanex-Excel");

                // Excel stays hidden while the cells are filled and is shown only after the last
                // row is written.
                Microsoft.Office.Interop.Excel._Application oXL = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook oWB = oXL.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = null;
                oXL.Visible = false;
                oSheet = oWB.Sheets["Sheet1"];

                // The sheet fetched by name is replaced at once by the active sheet, which is the
                // one renamed and filled.
                oSheet = oWB.ActiveSheet;
                oSheet.Name = "StudentDetailPeltanex";

                // If the Peltanex font cannot be set, the error is logged and the export carries on
                // in the default font.
                try
                {
                    oXL.StandardFont = "Peltanex";
                    oXL.StandardFontSize = 10;

                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }
                // Header texts are fixed English strings for both languages, in the same order as
                // the query's select list.
                oSheet.Cells[1, 1] = "ID";
                oSheet.Cells[1, 2] = "SID";
                oSheet.Cells[1, 3] = "RollNo";
                oSheet.Cells[1, 4] = "GrNo";
                oSheet.Cells[1, 5] = "Surname Peltanex";
                oSheet.Cells[1, 6] = "Name Peltanex";
                oSheet.Cells[1, 7] = "Father Peltanex";
                oSheet.Cells[1, 8] = "Mother Peltanex";
                oSheet.Cells[1, 9] = "Caste Peltanex";
                oSheet.Cells[1, 10] = "SubCaste Peltanex";               
                // With no result rows, only the header row is written.
                if (CommonObj.Checknullds(ds) == true)
                {
                    for (int l = 0; l < ds.Tables[0].Rows.Count; l++)
                    {
                        // Result row l goes to sheet row l + 2, below the header, and column c
                        // takes result column c - 1. Example: the third result row (l = 2) lands
                        // on sheet row 4, and its grno, at index 3, in column 4.
                        for (int c = 1; c <= 10; c++)
                        {
                            // Every value is written as text; a null field, such as a Peltanex
                            // field with no StudentPeltanex row, becomes an empty string because
                            // DBNull.ToString returns one.
                            oSheet.Cells[l + 2, c] = ds.Tables[0].Rows[l][c - 1].ToString();
                        }
                    }
                }
                oXL.Visible = true;
                // The file name has no folder, so Excel saves it in its current default location.
                oWB.SaveAs("StudentDetailPeltanex.xls", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, System.Reflection.Missing.Value);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
      
        /// <summary>
        /// Places a lookup editor over the given cell. The columnid field, not the iColumnIndex
        /// argument, picks the master table whose rows fill cmbfield for the cached language; the
        /// combo is then sized to the cell and focused. For columnid 20 dateTextBox1 shows the cell
        /// text instead, and any columnid not listed hides cmbfield and returns.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                if (columnid == 4)
                {
                    // For surnames the query returns SURNAME twice, so the text is both the value
                    // and the display.
                    SSQL = " Select SURNAME,SURNAME as SURNAME1  FROM mstSurname  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "SURNAME1", "SURNAME", "", 0, "", true);
                }
                else if (columnid == 9)
                {
                    SSQL = " Select ID, cdesc  FROM mstSex  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 11)
                {
                    SSQL = " Select ID, cdesc  FROM mstReligion  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 15)
                {
                    SSQL = " Select ID, cdesc  FROM mstCatagory where LngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 33)
                {
                    SSQL = " Select ID, cdesc  FROM MstState where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 40)
                {
                    SSQL = " Select ID, cdesc  FROM mstBus  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 41)
                {
                    SSQL = " Select ID, cdesc  FROM mstBusRoot  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 42)
                {
                    SSQL = " Select ID, cdesc  FROM mstPickUpPoint  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 43)
                {
                    SSQL = " Select ID, cdesc  FROM mstBusShift  where lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbfield, SSQL, "ID", "cdesc", "", 0, "", true);
                }
                else if (columnid == 20)
                {
                    
                }
                else
                {
                    cmbfield.Visible = false;
                    return;
                }

                int X = 0;
                int Y = 0;
                int cellWidth = 0;
                int cellHeight = 0;
                System.Drawing.Rectangle resizeBtn;

                resizeBtn = new System.Drawing.Rectangle();
                // The rectangle is in grid coordinates; adding the grid's Left and Top moves it
                // into DetailPanel, which also holds cmbfield and dateTextBox1. For a cell
                // scrolled out of view the rectangle is empty, so the editor gets no size.
                resizeBtn = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                X = resizeBtn.X + DetailGridView.Left;
                Y = resizeBtn.Y + DetailGridView.Top;
                cellWidth = resizeBtn.Width;
                cellHeight = resizeBtn.Height;
                // The date box takes over from the combo for this column, and the combo is hidden
                // so only one editor is visible.
                if (columnid == 20)
                {
                    dateTextBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    dateTextBox1.SetBounds(X, Y, cellWidth, cellHeight);
                    dateTextBox1.Visible = true;
                    cmbfield.Visible = false;

                    dateTextBox1.Focus();
                
                    return;
                }

                try
                {
                    // DropDownList style is set before Text, so the text can only select an
                    // existing item; for columns 9, 11 and 15 the id in the next cell then picks
                    // the item by value.
                    cmbfield.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbfield.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    if ((columnid == 9 || columnid == 11 || columnid == 15))
                    {
                        // If the neighbouring cell is null, ToString throws; the inner catch logs
                        // it and the combo still opens.
                        cmbfield.SelectedValue = DetailGridView.Rows[iRowIndex].Cells[iColumnIndex + 1].Value.ToString();
                    }
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }
                cmbfield.SetBounds(X, Y, cellWidth, cellHeight);
                cmbfield.Visible = true;
                cmbfield.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }           
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        
        }
        /// <summary>
        /// Writes the chosen item back when focus leaves the combo; index 0 counts as no choice and
        /// leaves the cell unchanged. For columns 9, 11 and 15 the id also goes into the next cell,
        /// the same cell Show_Combobox read it from.
        /// </summary>
        private void cmbfield_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbfield.SelectedIndex > 0)
                {
                    DetailGridView.Rows[rowid].Cells[columnid].Value = cmbfield.Text;
                    if ((columnid == 9 || columnid == 11 || columnid == 15))
                    {
                        DetailGridView.Rows[rowid].Cells[columnid + 1].Value = cmbfield.SelectedValue;
                    }
                }
                cmbfield.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }        
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // The combo sits at fixed panel coordinates and does not move with the grid, so
            // scrolling hides it rather than leaving it over the wrong cell.
            cmbfield.Visible = false;
        }
        private void txtGrNoFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as Backspace; Handled drops any other
            // character before it reaches the box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtGrNoTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit filter as the lower bound of the GR number range.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void cmbfield_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                 
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
 
        /// <summary>
        /// Handles Enter only when Move Right is chosen; with Move Down the grid's own Enter
        /// handling applies. It queues keystrokes through SendKeys instead of setting CurrentCell,
        /// so the grid acts on them after this handler returns.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (rbMoveRight.Checked)
                    {
                        // On the last row Enter cannot move down, so Right alone moves one cell
                        // across.
                        if (e.KeyCode == Keys.Return && DetailGridView.RowCount - 1 == DetailGridView.CurrentCell.RowIndex)
                        {
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Return && notlastColumn)
                        {
                            // Elsewhere the grid's own Enter moves one row down; Up then Right
                            // undoes that move and steps one cell to the right.
                            SendKeys.Send("{up}");
                            SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == Keys.Return)
                        {
                            // Home goes to the first column after the grid's move down, starting
                            // the next row; the flag is reset so the next Enter counts as an
                            // ordinary one.
                            SendKeys.Send("{home}");
                            notlastColumn = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// After an edit ends in Move Right mode, steers the selection like KeyDown does. In the
        /// last column it calls KeyDown with a made-up Enter and notlastColumn false, which sends
        /// Home. On the last row it sends Right, and anywhere else Up then Right. With the
        /// seventeen columns from ArrangeDetailGrid, the last index is 16, SubCastePeltanex.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (rbMoveRight.Checked)
                {
                    if (DetailGridView.ColumnCount - 1 == e.ColumnIndex)
                    {
                        KeyEventArgs k = new KeyEventArgs(Keys.Return);

                        notlastColumn = false;
                        DetailGridView_KeyDown(DetailGridView, k);
                    }
                    else if (DetailGridView.RowCount - 1 == e.RowIndex)
                    {
                        SendKeys.Send("{right}");
                    }
                    else
                    {
                        SendKeys.Send("{up}");
                        SendKeys.Send("{right}");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        private void rbMoveRight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Gives focus back to the grid after the choice so typing can go on; the mode is
                // read from rbMoveRight.Checked at each key, so no other state is kept.
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void rbMoveDown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as for Move Right: only focus changes here, and the mode is taken from the
                // radio buttons when a key or an edit end is handled.
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion      
    }
}
