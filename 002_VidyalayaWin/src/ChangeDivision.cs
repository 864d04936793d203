/*
 * Lets a user choose a standard, narrow it by division, register-number list, name or a
 * not-allotted flag, list the matching active students in a grid, pick a new division for each
 * student from a drop-down laid over the grid's division cell, and write the changes to the
 * database. Load fills the standard and sort lists. Choosing a standard loads its divisions, and
 * choosing a division or pressing Apply runs ApplyButton_Click, which builds one SQL string and
 * binds its first table to DetailGridView, whose columns ArrangeDetailGrid rebuilds on each
 * activation. Clicking or entering a division cell runs Show_Combobox, whose selection handler
 * copies the chosen name and id into the row; Rowid and columnid carry the target cell between
 * these handlers. The event manager's save path calls EventMng_Validate, which writes each row's
 * division, roll number and dpr row ids, then reloads the grid through ApplyButton_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class ChangeDivision : Form , EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        /// <summary>
        /// Only builds the controls; the data lists are filled later by ChangeDivision_Load.
        /// </summary>
        public ChangeDivision()
        {
            InitializeComponent();
        }
        #region Variable Declaration
        /// <summary>
        /// Grid column positions, in the order ArrangeDetailGrid adds the columns;
        /// EventMng_Validate reads cells by these positions (sId at 0, DivId at 3), so reordering
        /// the columns there breaks the save.
        /// </summary>
        private const int S_ID = 0;
        private const int S_GRNO = 1;
        private const int S_ROLLNO = 2;
        private const int DIV_ID = 3;
        private const int S_NAME = 4;
        private const int DIV_CHOICE = 5;
        private const int COL_MODIFYDELETE = 6;

        String sErrorText = String.Empty;
        String sErrorTextGuj = String.Empty;
        /// <summary>
        /// Shared SQL buffer, reused by every query method; each method overwrites it before use,
        /// so its value between calls has no meaning.
        /// </summary>
        String SSQL = String.Empty;
        /// <summary>
        /// Holds the "(...)" register-number list built by ApplyButton_Click, and is reused by
        /// EventMng_Validate for its per-student lookup.
        /// </summary>
        String SQuery = String.Empty;
        DataSet ds = new DataSet();
        /// <summary>
        /// Row and column of the grid cell the division overlay belongs to; set before the
        /// overlay's selection fires so the handlers write to that cell.
        /// </summary>
        int Rowid = 0;
        int columnid = 0;
       

        public string mvarMenuName = string.Empty;


        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        /// <summary>
        /// Configured in ChangeDivision_Load with the menu name, first control, frame names and an
        /// empty main table.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        #endregion


        /// <summary>
        /// Runs on every activation, so layout, toolbar state and the grid's columns are all
        /// rebuilt each time the form gets focus.
        /// </summary>
        private void ChangeDivision_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
               
                // Stretches the heading panel across the form and stacks the detail panel under
                // it; e.g. a 520-high form with a 94-high heading gives a detail panel at top 119
                // and 520 - 94 - 90 = 336 high.
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 15;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                KeyPreview = true;

                // Puts the shared form mode into edit mode and enables only save, print and
                // revert, so the toolbar's save leads to EventMng_Validate.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Column definitions are cleared and re-added here, so they follow any change of
                // the cached language id.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {

                // The false flag differs from the Load handler's true; the meaning of that flag
                // lies in AuditHelper.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);

            }
           
        }

        /// <summary>
        /// Sets up the event manager and the lists once; ChangeDivision_Activated then switches the
        /// form to edit mode.
        /// </summary>
        private void ChangeDivision_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment";
               
                // Starts as a blank form until ChangeDivision_Activated sets edit mode.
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


                // The standard list must exist before the label captions and edit lock are
                // applied, and before any selection can run the query.
                FillCombo();
                SetLabelCaption();
                CommonObj.UpdateFormEditLock(this, true);
                // Turned off here and back on in ChangeDivision_Activated.
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Swaps the captions only when the cached language id is "2"; for any other id the
        /// designer's English text stays.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";

                    DivisionLabel.Text = "Õ½ô";
                    GRNoLabel.Text = "‘.áâÓ.Ìï.";
                    ApplyButton.Text = "áÑÔ";
                }
            }
            catch
            {
                // Any exception, such as a missing cache entry, leaves the captions as they were
                // without logging.
                return;
            }
        }


        /// <summary>
        /// Builds the student query from the filter controls and binds the result; also called
        /// after a save and from the division list and hidden update button handlers to refresh the
        /// grid.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated as no choice, so a standard must be picked before any query
                // runs.
                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StandardComboBox.Focus();
                    return;
                }

                // Stays empty when the GR box is empty; then no register-number condition is
                // added.
                string sGrNoList = string.Empty;
                if (GrNoTextBox.Text.Length > 0)
                {
                    if (!Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(GrNoTextBox.Text.ToString()))
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                    // Also requires the first character to be a digit, so input like ",12" is
                    // refused.
                    if (!Brimeria.VidyalayaWinFramework.VbFunction.IsNumeric(Brimeria.VidyalayaWinFramework.VbFunction.Left(GrNoTextBox.Text.ToString(), 1)))
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                    // The search starts at position 1, so a pair of dots at the very start is not
                    // caught here; that text fails the first-character check above anyway.
                    if (GrNoTextBox.Text.ToString().IndexOf("..", 1) > 0)
                    {
                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                    // Returns null for any part that does not parse or when nothing is left after
                    // splitting.
                    sGrNoList = BuildGrNoList(GrNoTextBox.Text);
                    if (sGrNoList == null)
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        GrNoTextBox.Focus();
                        return;
                    }
                }

                // The trailing -1 keeps the list well formed; e.g. "101,105" becomes "(101,105,-1
                // )".
                if (GrNoTextBox.Text != "")
                    SQuery = "(" + sGrNoList + ",-1 )";
                else
                    SQuery = "(-1,-2)";

                if (StandardComboBox.SelectedIndex > 0)
                {
                    // Reset before building, since SSQL still holds whatever query ran last; the
                    // earlier standard check means this branch always runs.
                    SSQL = "";
                    // Column names in this select match the DataPropertyName of each grid column
                    // from ArrangeDetailGrid, which is how the values reach the fixed columns.
                    SSQL = " select sId,grNo,rollno," + ModMain.gVarFullNameFormatString + " as fullname,divName,STUDENT.divId,0 AS MODIFYDELETECOLUMN " +
                        " from student,Division " +
                        " where Student.divId = Division.divid and STUDENT.stdId = " + StandardComboBox.SelectedValue + " And Active = 1";

                }

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + DivisionComboBox.SelectedValue;

                }

                if (GrNoTextBox.Text.Length > 0)
                    SSQL = SSQL + " and student.Grno IN " + SQuery;

                // Adds students with register number 0 or a TempGr flag of 1; the checkbox is
                // hidden by default, so this applies only if it is shown and ticked.
                if (GrNoNotAllotedCheckBox.Checked)
                    SSQL += " and ( student.Grno = 0  OR TempGr  = 1 ) ";


                // Prefix match: "Pa" finds every surname starting with "Pa"; embedded quotes are
                // doubled so they stay inside the literal.
                if (SurnameTextBox.Text != "")
                    SSQL = SSQL + " and student.surname like '" + SurnameTextBox.Text.Replace("'", "''")   + "%'";

                if (NameTextBox.Text != "")
                    SSQL = SSQL + " and student.Name like '" + NameTextBox.Text.Replace("'", "''") + "%'";


                // Positions match the list filled in FillCombo. Index 0 is the "-Select-" entry,
                // which sorts by register number, the same as "By GR.No".
                if (OrderByComboBox.SelectedIndex <= 1)
                    SSQL += " ORDER BY GRNO ";
                else if (OrderByComboBox.SelectedIndex == 2)
                    SSQL += " ORDER BY ROLLNO ";
                else if (OrderByComboBox.SelectedIndex == 3)
                    SSQL += " ORDER BY surnameENG ";
                else if (OrderByComboBox.SelectedIndex == 4)
                    SSQL += " ORDER BY nameENG ";


                DataTable dtbl = new DataTable();
                // Only the first table of the result is shown.
                dtbl = DbConnectObj.GetDataSet(SSQL).Tables[0];
                DetailGridView.DataSource = dtbl;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);

            }
        }



        /// <summary>
        /// Normalises a typed register-number list into a comma-separated list of integers: "101,
        /// 0105,,110" splits on commas and dots, drops empty parts and yields "101,105,110". Any
        /// part that is not a whole number makes the result null, as does text with no parts at
        /// all.
        /// </summary>
        private static string BuildGrNoList(string sText)
        {
            List<string> grNos = new List<string>();
            // Dots are split like commas, which covers text that did not pass through
            // GrNoTextBox_KeyPress, such as pasted text.
            foreach (string sPart in sText.Split(new char[] { ',', '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long lGrNo;
                if (!long.TryParse(sPart.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lGrNo))
                    return null;
                // Re-formatting the parsed value drops leading zeros and spaces, so only plain
                // digits reach the SQL.
                grNos.Add(lGrNo.ToString(CultureInfo.InvariantCulture));
            }
            return grNos.Count > 0 ? string.Join(",", grNos) : null;
        }

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdgrpNo, and the fixed sort
        /// list.
        /// </summary>
        private void FillCombo()
        {
            try
            {
              
                // The id is converted to text so the list's SelectedValue is a string that later
                // queries concatenate directly.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";

                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);

                OrderByComboBox.Items.Clear();
                // Positions here are read by index in ApplyButton_Click to pick the ORDER BY
                // clause.
                OrderByComboBox.Items.Insert(0, "-Select-");
                OrderByComboBox.Items.Insert(1, "By GR.No");
                OrderByComboBox.Items.Insert(2, "By Roll. No");
                OrderByComboBox.Items.Insert(3, "Surname");
                OrderByComboBox.Items.Insert(4, "Name");
                OrderByComboBox.SelectedIndex = 0;

                // Leaves the standard at the no-choice entry, so the first query runs only after
                // the user picks one.
                StandardComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the division list for the new standard and empties the grid; returns early for
        /// the no-choice entry, leaving the previous division list in place.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               
                if (StandardComboBox.SelectedIndex <= 0)
                    return;

                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";

                DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);



                // The division list starts disabled in the designer and becomes usable only once a
                // standard's divisions are loaded.
                DivisionComboBox.Enabled = true;

                if (DivisionComboBox.Items.Count > 0)
                    DivisionComboBox.SelectedIndex = 0;
                else
                    DivisionComboBox.SelectedIndex = -1;

                // Cleared after the division selection, so any grid that selection's handler
                // loaded is emptied here as well and the old standard's students are never shown
                // under the new one.
                DetailGridView.DataSource = null;


            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);

            }
        }

        /// <summary>
        /// Defines the seven grid columns by hand in a fixed order, with Gujarati-font headers when
        /// the language id is "2" and English headers otherwise; both branches use the same names
        /// and order. AutoGenerateColumns is off, so only these columns appear and each is filled
        /// from the query column named in DataPropertyName.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "sId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "sId";
                    // Type.GetType on "System.Int32" returns typeof(int).
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "GrNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "‘.áâÓ.Ìï.";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÓíÔ ÌïÏÓ";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "DivId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "DivId";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FullName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÌâÑ";
                    dgvCol.ValueType = System.Type.GetType( "System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "divName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Õ½ú";
                    dgvCol.ValueType = System.Type.GetType( "System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "MODIFYDELETECOLUMN";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "MODIFYDELETECOLUMN";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                   

                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "sId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "sId";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "GrNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "GrNo";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Roll No";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name ="DivId";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "DivId";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FullName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Full Name";
                    dgvCol.ValueType = System.Type.GetType( "System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "divName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Division";
                    dgvCol.ValueType = System.Type.GetType( "System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "MODIFYDELETECOLUMN";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "MODIFYDELETECOLUMN";
                    dgvCol.ValueType = System.Type.GetType( "System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                   
                }

                for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++)
                {
                    // Cell and header fonts come from separate global settings.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable so the divName cell can change; the other shown columns
                // are locked one by one below.
                DetailGridView.ReadOnly = false;

                // sId and DivId stay in the grid, hidden, because EventMng_Validate reads them by
                // position.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["DivId"].Visible = false;
                DetailGridView.Columns["RollNo"].ReadOnly = true;

                DetailGridView.Columns["GrNo"].Visible = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;

              
                DetailGridView.Columns["MODIFYDELETECOLUMN"].Visible = false;

                DetailGridView.Columns["FullName"].ReadOnly = true;

                DetailGridView.Columns["GrNo"].Width = 80;
                DetailGridView.Columns["RollNo"].Width = 80;
                DetailGridView.Columns["divName"].Width = 150;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {


                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        /// <summary>
        /// Opens the division overlay on a division cell; CellClick covers clicks on the cell that
        /// is already current, which raise no CellEnter.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give -1 for the row or column and are ignored.
            if (e.ColumnIndex > -1 & e.RowIndex > -1)
            {
                if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("divName"))
                {
                    Rowid = e.RowIndex;
                    columnid = e.ColumnIndex;

                    Show_Combobox(e.RowIndex, e.ColumnIndex);
                }
            }

        }


        /// <summary>
        /// Loads the selected standard's divisions into ComboBox1 and places it exactly over the
        /// given cell. The chosen entry is then written back to the row by
        /// ComboBox1_SelectedIndexChanged and ComboBox1_Leave.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {

                // The list is reloaded on every opening, from the standard currently chosen in
                // StandardComboBox.
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";

                DbConnectObj.LoadDropDownListValuesWithQuery(ComboBox1, SSQL, "divId", "divName", "", 0, "", false);


                // Set before any selection below, because setting SelectedIndex or Text raises
                // ComboBox1_SelectedIndexChanged, which writes to the cell at Rowid and columnid.
                Rowid = iRowIndex;
                columnid = iColumnIndex;


                int iLeft = 0;
                int iTop = 0;
                int iWidth = 0;
                int iHeight = 0;

                Rectangle oRectangle = new Rectangle();
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);

                // The cell rectangle is relative to the grid; adding the grid's offset places it
                // in DetailPanel, which holds both the grid and ComboBox1.
                iLeft = oRectangle.X + DetailGridView.Left;
                iTop = oRectangle.Y + DetailGridView.Top;
                iWidth = oRectangle.Width;
                iHeight = oRectangle.Height;

                ComboBox1.SetBounds(iLeft, iTop, iWidth, iHeight);
                ComboBox1.Visible = true;

                ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
               
                if (ComboBox1.Items.Count > 0) ComboBox1.SelectedIndex = 0;

                // With a DropDownList style, setting Text selects the entry whose text equals the
                // cell's current division name, so the list opens on the student's present
                // division.
                ComboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                ComboBox1.Focus();
                
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Attaching any handler stops the grid from showing its own error dialog for values it
        /// cannot format or parse.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }



        #region Event Manager Related Functions

        /// <summary>
        /// Save path for the toolbar. After the year-change lock, standard check and a Yes/No
        /// confirmation, it walks every grid row whose sId is above 0 and writes that student's new
        /// roll number, dpr row ids and division. A row whose DivId is 0 stops the walk with a
        /// message; rows before it have already been written. The three clsEventManager flags are
        /// set to true on each exit path, success included.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // While a year change is in progress no row is touched.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                DataSet dsTemp = new DataSet();
                DataSet dsTemp1 = new DataSet();
                String sTemp = string.Empty;

                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                        

                if (MessageBox.Show("Do You Want To Change Division ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int Mrl = 0;
                    int t = 0;
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // Cell 3 is DivId, kept in step with the overlay by
                        // ComboBox1_SelectedIndexChanged.
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[DIV_ID].Value.ToString()) == 0)
                        {
                            MessageBox.Show("Must Be Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) > 0)
                        {
                            // Reads the stored row so the grid's division can be compared with the
                            // one in the database.
                            SQuery = "select sid,GRNO, ROLLNO,divId,feeCardNo from student where sId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString());
                            dsTemp = DbConnectObj.GetDataSet(SQuery);
                            if (CommonObj.Checknullds(dsTemp))
                            {
                                // A new roll number is given only when the grid's division differs
                                // from the stored one.
                                if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value.ToString()) != CommonObj.checknullint(dsTemp.Tables[0].Rows[0]["DivId"].ToString()))
                                {
                                    if (ModMain.gVarLastRollNoAuto == 1)
                                    {
                                        // Runs before the student's own division is updated, so
                                        // the maximum covers only students already in the target
                                        // division; e.g. a highest roll number of 42 gives 43, and
                                        // an empty division gives 0.
                                        SSQL = "select max(rollno) from student where divId = " + DetailGridView.Rows[i].Cells[3].Value.ToString();
                                        dsTemp1 = DbConnectObj.GetDataSet(SSQL);
                                        if (CommonObj.checknullstring(dsTemp1.Tables[0].Rows[0][0].ToString()) != "")
                                        {
                                            Mrl = CommonObj.checknullint(dsTemp1.Tables[0].Rows[0][0].ToString()) + 1;
                                        }
                                        else
                                        {
                                            Mrl = 0;
                                        }
                                    }
                                    else
                                    {
                                        Mrl = 0;
                                    }

                             SSQL = "update student set ROLLNO=" + Mrl + "  where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString());
                                    DbConnectObj.GetDataSet(SSQL);
                                }



                                DataSet dsMaxreadquery = new DataSet();
                                // Each dpr row of the student is re-keyed by its readDate, before
                                // the division update below, so the lookup in the loop sees only
                                // students already in the target division.
                                SSQL = "select rowid,readDate from dpr where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString());

                                dsMaxreadquery = DbConnectObj.GetDataSet(SSQL);
                                foreach (DataRow DR in dsMaxreadquery.Tables[0].Rows)
                                {
                                    DataSet dsFirstreadquery = new DataSet();
                                    // Takes the rowid that a student of the target division
                                    // already has for the same readDate; when none exists, the
                                    // value from GetMaxId is used instead.
                                    SSQL = "select distinct rowid ,readDate from dpr,student where  dpr.sId = student.sid  and student.divId = " + DetailGridView.Rows[i].Cells[3].Value.ToString() + " and dpr.readdate = " + DR["readDate"];
                                    dsFirstreadquery = DbConnectObj.GetDataSet(SSQL);

                                    sTemp = "";
                                    if (dsFirstreadquery.Tables[0].Rows.Count > 0)
                                    {
                                        sTemp = dsFirstreadquery.Tables[0].Rows[0]["rowId"].ToString();
                                    }
                                    else
                                    {
                                        sTemp = DbConnectObj.GetMaxId("rowId", "dpr", "").ToString();
                                    }


                                    // Only the student's row of this date takes the id.
                                    SSQL = "update dpr set rowid=" + sTemp + "  where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) + " and dpr.readdate = " + DR["readDate"];
                                    DbConnectObj.GetDataSet(SSQL);
                                }




                                // The division is written last, after the roll number and dpr
                                // steps that depend on the old division.
                                if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value.ToString()) > 0)
                                {
                                    t = CommonObj.checknullint(DetailGridView.Rows[i].Cells[3].Value);

                                    SSQL = "update student set DivID=" + t + "  where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString());
                                    DbConnectObj.GetDataSet(SSQL);
                                }

                            }
                        }
                    }//end for 
                }
                // Reloads the grid from the database with the same filters, so it shows what was
                // saved.
                ApplyButton_Click(null, null);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MessageBox.Show("Division Updated Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }


        /// <summary>
        /// Exports the grid as shown to Excel, titled with the parent MDI window's current caption
        /// plus " Report".
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // The cast needs the form to be hosted in an MDIMain parent; otherwise the
                // exception is logged.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);

            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }


        #endregion

        /// <summary>
        /// On leaving the overlay, a real choice (index above 0) copies the division name into the
        /// cell, and the overlay is hidden either way; the DivId cell is set only by the selection
        /// handler.
        /// </summary>
        private void ComboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ComboBox1.SelectedIndex > 0)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = ComboBox1.Text;
                }
                ComboBox1.Visible = false;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Writes every row's division by looking the division up by its name within the standard
        /// whose name is shown in StandardComboBox, and matches students by register number rather
        /// than sId. The button is hidden in the designer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {


                    // Quotes in the division and standard names are doubled so they stay inside
                    // the SQL literals.
                    SSQL = "Update Student Set DivId=(select top 1 divid from division where divName= '" + DetailGridView.Rows[i].Cells["divName"].Value.ToString().Replace("'", "''") + "' And stdid = (select top 1 stdid from standard where stdName = '" + StandardComboBox.Text.Replace("'", "''") + "')) Where Grno = " + DetailGridView.Rows[i].Cells["Grno"].Value.ToString() + "";

                    DbConnectObj.GetDataSet(SSQL);



                }

                MessageBox.Show("Successful !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ApplyButton_Click(sender, e);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Picking a division reruns the same query as the Apply button.
        /// </summary>
        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyButton_Click(sender, e);
        }

        /// <summary>
        /// Copies the chosen division's name and id into the row under the overlay; index 0 is
        /// treated as no choice and changes nothing.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ComboBox1.SelectedIndex > 0)
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = ComboBox1.Text;
                    // This id is the value EventMng_Validate saves; the name alone does not change
                    // the database.
                    DetailGridView.Rows[Rowid].Cells["DivId"].Value  = ComboBox1.SelectedValue;
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The overlay's position was fixed when it was shown, so it is hidden on scroll instead of
        /// drifting away from its cell.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            ComboBox1.Visible = false;
        }

        /// <summary>
        /// Lets through control keys, digits and commas, and refuses a comma when the text already
        /// ends with one; e.g. after "12," another comma is dropped but "5" is accepted.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
                {
                    e.Handled = true;

                }
                else
                {
                    // Only the text's end is checked, so a comma typed with the caret elsewhere
                    // can still make two commas in a row; BuildGrNoList skips the empty part this
                    // leaves.
                    if (GrNoTextBox.Text.Length > 0 && GrNoTextBox.Text.Substring(GrNoTextBox.Text.Length - 1, 1) == ",")
                    {
                        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens the overlay when a division cell becomes current by keyboard or click, the same as
        /// DetailGridView_CellClick.
        /// </summary>
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 & e.RowIndex > -1)
            {
                if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("divName"))
                {
                    Rowid = e.RowIndex;
                    columnid = e.ColumnIndex;

                    Show_Combobox(e.RowIndex, e.ColumnIndex);
                }
            }
        }
    }


}
