/*
 * Lists the students of one standard whose GR number is still temporary or unset, lets the
 * operator number and tick them, and writes the ticked numbers back to the Student table. Load
 * registers the form with the shared event manager and fills the combos. Picking a standard or
 * pressing Search fills the grid through FillGrid, and ApplyButton numbers its rows in sequence
 * from a start value. CellValidating rejects a duplicate number while it is being typed. The
 * toolbar save calls EventMng_Validate, which checks again, updates every ticked row and resets
 * the form. The SSQL and ds fields are shared scratch state, and the S_ column constants must
 * follow the column order built in ArrangeDetailGrid.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Collections.Generic;
#endregion
namespace VidyalayaWin
{
    public partial class GrnoAllotment : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable
        /// <summary>
        /// Messages for the StandardComboBox entry that Load registers with the data manager; the
        /// second field is the alternate-language text.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result holder; EventMng_Validate and DetailGridView_CellValidating overwrite it
        /// on every lookup, while FillGrid uses its own local DataSet.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// One clsDataManager entry per validated control; Load adds one, for StandardComboBox.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// The form creates its own MDIMain instance to call the toolbar methods, while the active
        /// form mode is kept in the static MDIMain.mvarActiveFormMode.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Grid column positions, in the exact order ArrangeDetailGrid adds the columns: sId 0,
        /// DivId 1, Choice 2, GrNo 3, FullName 4. Reordering those columns breaks every
        /// Cells[S_GRNO] and Cells[0] lookup in this form.
        /// </summary>
        const int S_ID = 0;
        const int DIV_ID = 1;
        const int s_Choice = 2;
        const int S_GRNO = 3;
        const int S_NAME = 4;
        /// <summary>
        /// Set only by EventMng_ExitForm, so that cell validation does not raise duplicate messages
        /// while the form is closing.
        /// </summary>
        bool blnExit = false;
        #endregion
        #region EventMethod

        public GrnoAllotment()
        {//Contructor
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every activation, so the layout, toolbar state and grid columns are all rebuilt
        /// each time the form regains focus.
        /// </summary>
        private void GrnoAllotment_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Heading width is half the form plus 200 pixels and is centred. For a form 1000
                // wide: width 700, left 500 - 350 = 150.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = this.Width / 2 - HeadingPanel.Width / 2;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits directly under the heading and fills the remaining height,
                // keeping a 90-pixel margin.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns KeyPreview off, and activation turns it back on, so key previewing is
                // only active once the form is in use.
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Clearing and re-adding the columns keeps the grid bound to its current
                // DataSource, because every column is matched to data by DataPropertyName.
                ArrangeDetailGrid();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Load runs before the first Activated. It sets blank-form mode and registers the standard
        /// combo, the grid, the main table and both panels with the event manager.
        /// </summary>
        private void GrnoAllotment_Load(object sender, EventArgs e)
        {
            try
            {
                clsDataManager clsDM = new clsDataManager();
                // Menu key that identifies this screen to the event manager.
                EventMng.mvarMenuName = "mnuStudent_GrnoAllotment";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false; EventMng.IsDirty = false;
                // Standard combo is the first data control and DetailGridView is the search grid;
                // the table and row id fields name FeeChoice and FeeChoiceId.
                EventMng.DataControls.FirstControlName = StandardComboBox.Name;
                EventMng.DataControls.SearchGridName = DetailGridView.Name;
                EventMng.DataControls.MainTable = "FeeChoice";
                EventMng.DataControls.TableRowIDField = "FeeChoiceId";
                EventMng.MainFrameName = HeadingPanel.Name;
                EventMng.FindFrameName = DetailPanel.Name;
                // Help text attached to the standard combo, paired below with its
                // alternate-language version.
                sErrorText = "* Select The Standard. " + Environment.NewLine + "* It will show the student whom GR No are Not Alloted direct write the GrNo against their name and save It " + Environment.NewLine + "* It will Not allow same GR No. ";
                sErrorTextGuj = "ËâëÓÇ ÍÖïÊ »Óâë." + Environment.NewLine + "ÁëÉä Èë Áë ãÕYâÉäôÌâ ‘.Ó.Ìï. ÎâÛvÒâ ÌÉä Èë ãÕYâÉäôáâë ÏÈâÕ×ë. ÌâÑ ÑâÃë ÖäËâë Á ‘.Ó.Ìï. Ô¼âë ÍÀä ÖëÕ »Óâë. " + Environment.NewLine + "Ïë ÖÑâÌ ‘.Ó.Ìï. Ìâ¼Õâ Êë×ë ÌÚä. ";
                clsDM = new clsDataManager();
                // Registers StandardComboBox for the data manager's checks, with both error texts
                // attached.
                clsDM.Add(StandardComboBox, "", "SV", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(clsDM);
                // Must run before the grid can be filled, because FillGrid needs a selected
                // standard.
                FillCombo();
                // Puts the form into its locked, read-only state through the common helper.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }
        #endregion

        #region UserMethodcaptiongust
        /// <summary>
        /// When the cached LngId is "2", replaces four label captions with alternate-language text.
        /// Any other value keeps the designer captions, and any exception is ignored.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                // AppGlobel.Cache["LngId"] is read as text, so only the exact string "2" switches
                // the language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    SurnameLabel.Text = "áÃ»";
                    NameLable.Text = "ÌâÑ";
                    StartLabel.Text = "×#";
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Numbers every grid row in display order, starting at the entered value. Existing numbers
        /// are overwritten whether or not the row is ticked.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                int iAllow;

                if (string.IsNullOrEmpty(GrNoTextBox.Text.ToString()))
                {
                    MessageBox.Show("Please Enter Start Number !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    GrNoTextBox.Focus();
                    return;
                }

                // The start text is converted with CommonObj.checknullint; the KeyPress handler
                // already limits typing to digits.
                iAllow = CommonObj.checknullint(GrNoTextBox.Text);

                // Post-increment gives consecutive numbers. A start of 101 with three rows gives
                // 101, 102, 103.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    DetailGridView.Rows[i].Cells["Grno"].Value = iAllow++;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            FillGrid();
        }



        /// <summary>
        /// Loads the standards of the cached department in stdgrpNo order, then fills the three
        /// ordering choices whose indexes FillGrid maps to ORDER BY columns.
        /// </summary>
        private void FillCombo()
        {
            try
            {

                // stdId is converted to nvarchar so the combo's value is text; it is placed into
                // later SQL as-is.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);
                OrderByComboBox.Items.Clear();
                OrderByComboBox.Items.Insert(0, "By GR.No");
                OrderByComboBox.Items.Insert(1, "Surname");
                OrderByComboBox.Items.Insert(2, "Name");
                // Setting index 0 raises OrderByComboBox_SelectedIndexChanged, but that handler
                // only reloads for indexes above 0, so no grid fill happens at load.
                OrderByComboBox.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Index 0 counts as "no standard chosen" throughout this form, so only a real choice loads
        /// the divisions and the grid.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This guard also keeps the reset at the end of EventMng_Validate, which sets
                // index 0, from showing FillGrid's "select standard" message.
                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", true);
                    // Filters typed in the surname, name and start boxes before a standard is
                    // chosen apply on this first load.
                    FillGrid();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Builds five bound columns in a fixed order matching the S_ constants. The two language
        /// branches differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn(); ;
                // With auto-generation off, only these five columns show, whatever extra fields
                // the query returns.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn CheckBox = new DataGridViewCheckBoxColumn();
                // Same column names and order in both branches; only HeaderText changes for
                // language "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sId"; column.DataPropertyName = column.Name;
                    column.HeaderText = "sId";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivId"; column.DataPropertyName = column.Name;
                    column.HeaderText = "DivId";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    CheckBox = new DataGridViewCheckBoxColumn();
                    CheckBox.Name = "Choice"; CheckBox.DataPropertyName = CheckBox.Name;
                    CheckBox.HeaderText = "‘.áâÓ.áí»ë";
                    CheckBox.ValueType = Type.GetType("System.bool");
                    DetailGridView.Columns.Add(CheckBox);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GrNo"; column.DataPropertyName = column.Name;
                    column.HeaderText = "‘.áâÓ.Ìï.";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FullName"; column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sId"; column.DataPropertyName = column.Name;
                    column.HeaderText = "sId";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivId"; column.DataPropertyName = column.Name;
                    column.HeaderText = "DivId";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    CheckBox = new DataGridViewCheckBoxColumn();
                    CheckBox.Name = "Choice"; CheckBox.DataPropertyName = CheckBox.Name;
                    CheckBox.HeaderText = "Gr.OK";
                    CheckBox.ValueType = Type.GetType("System.bool");
                    DetailGridView.Columns.Add(CheckBox);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GrNo"; column.DataPropertyName = column.Name;
                    column.HeaderText = "GrNo";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FullName"; column.DataPropertyName = column.Name;
                    column.HeaderText = "FullName";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                }

                // Data cells use the default font and headers use the optional font, both taken
                // from ModMain settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // sId and DivId stay in the grid as hidden columns so the save code can read the
                // student id from cell 0.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["DivId"].Visible = false;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = false;
                // Widths are percentages of the grid width. For a grid 600 wide: Choice 90, GrNo
                // 90, FullName 420.
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["GrNo"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["FullName"].Width = DetailGridView.Width * 70 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Loads the students of the selected standard that still need a GR number, applying the
        /// optional prefix filters and the chosen order. Without a standard it clears the grid and
        /// warns.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // Only students with tempGr = 1 or a grNo of 0 or less are listed. The
                    // constant "0 AS Choice" starts every row unticked.
                    SSQL = "select SID,grNo,rollno,surname, " + ModMain.gVarFullNameFormatString + " as fullname,surnameEng,NameEng,tempGr, 0  AS Choice from student "
                          + " where student.STDId = " + StandardComboBox.SelectedValue + " and (student.tempGr = 1 or student.grNo <= 0)";
                    // Surname and name filters are prefix matches. Doubling single quotes keeps a
                    // name such as O'Neil inside the SQL string literal.
                    if (SurnameTextBox.Text != "")
                    {
                        SSQL = SSQL + " and student.surname like '" + SurnameTextBox.Text.Replace("'", "''") + "%'";
                    }

                    if (NameTextBox.Text != "")
                    {
                        SSQL = SSQL + " and student.name like '" + NameTextBox.Text.Replace("'", "''") + "%'";
                    }

                    // Index 0, or no selection, sorts by grNo; 1 sorts by surnameEng; 2 sorts by
                    // NameEng.
                    if (OrderByComboBox.SelectedIndex <= 0)
                    {
                        SSQL = SSQL + " ORDER BY grNo ";
                    }
                    else if (OrderByComboBox.SelectedIndex == 1)
                    {
                        SSQL = SSQL + " ORDER BY surnameEng ";
                    }
                    else if (OrderByComboBox.SelectedIndex == 2)
                    {
                        SSQL = SSQL + " ORDER BY NameEng ";
                    }

                    // A local DataSet, separate from the shared ds field, so the grid's source is
                    // not replaced by later validation lookups.
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];

                }
                else
                {
                    // Clearing the source empties the grid, so Apply and save have no stale rows
                    // to act on.
                    DetailGridView.DataSource = null;
                    MessageBox.Show("Please Select Standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Handles the grid's DataError event with an empty body, so conversion errors raise no
        /// dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {

            }

        }

        /// <summary>
        /// Only "Surname" and "Name" reload at once. Choosing "By GR.No" takes effect on the next
        /// Search or standard change.
        /// </summary>
        private void OrderByComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OrderByComboBox.SelectedIndex > 0)
            {

                FillGrid();
            }
        }

        #endregion

        #region ValidationEventRegion
        /// <summary>
        /// Save handler called through the EventMng_Validate interface. It checks the year lock,
        /// the standard, duplicates in the grid and duplicates in the department, asks for
        /// confirmation, then updates each ticked student. On every exit path it raises
        /// clsEventManager's Cancel, Handled and Skip flags.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                try
                {
                    // Commits an edit in progress, so a number still being typed in a cell is
                    // included in the checks below.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }
                // While ModMain.gvarChangeYear is set, nothing is saved.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                if (!(StandardComboBox.SelectedIndex > 0))
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                // Compares every non-zero GrNo with every other row, as text after trimming. Two
                // rows both holding 512 stop the save and show 512.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                    {
                        if (!(DetailGridView.Rows[i].Cells[S_GRNO].Value == null))
                        {
                            if (DetailGridView.Rows[i].Cells[S_GRNO].Value.ToString() != "0")
                            {
                                if (!(i == j))
                                {
                                    if (DetailGridView.Rows[i].Cells[S_GRNO].Value.ToString().Trim() == DetailGridView.Rows[j].Cells[S_GRNO].Value.ToString().Trim())
                                    {
                                        MessageBox.Show("Gr NO ARE NOT UNIQUE IN THIS GRID\n CHECK THE GRNO \n" + DetailGridView.Rows[i].Cells["GrNo"].Value, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }


                // Database check, limited to rows that have a student id and a positive GrNo and
                // are ticked.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value) > 0)
                    {

                        if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[S_GRNO].Value) > 0)
                        {
                            // Choice is compared with the text "1", matching the integer column
                            // the query creates. Unticked rows are skipped here and in the update
                            // loop.
                            if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                            {
                                if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["GrNo"].Value) > 0)
                                {
                                    SSQL = "Select sid ,divcode,rollno from student,Division where student.divid = division.divid and grno = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[S_GRNO].Value) + "  and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND SID <> " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value);
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    if (CommonObj.Checknullds(ds))
                                    {
                                        MessageBox.Show("GrNo " + DetailGridView.Rows[i].Cells["GrNo"].Value + " Alerady Added !!! " + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Roll No - " + ds.Tables[0].Rows[0]["Rollno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                                        return;
                                    }
                                }
                            }

                        }

                    }


                }


                // Changes are written only after a Yes. A No still raises the flags below and
                // leaves the grid as it is.
                if (MessageBox.Show("Do You Want To Save GrNoAllotment ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch
                    {
                    }
                    // Each ticked row is re-read by SId and updated only if that student still
                    // exists.
                    for (int j = 0; j < DetailGridView.Rows.Count; j++)
                    {
                        if (DetailGridView.Rows[j].Cells["Choice"].Value.ToString() == "1")
                        {
                            // Looks the student up again by SId; the update below runs only if a
                            // row comes back.
                            SSQL = "select sid,TempGr, grno,feeCardNo,exSeatNo from STUDENT where SId = " + CommonObj.checknullint(DetailGridView.Rows[j].Cells[0].Value) + "";
                            ds = DbConnectObj.GetDataSet(SSQL);

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // For GrNo 512, this builds "Update Student Set Grno = 512", then
                                // adds feeCardNo = 512 when ModMain.gVarFeeCardNo is 0 and
                                // exSeatNo = 512 when ModMain.gvarExamAsPerExamSeatNo is 0.
                                SSQL = "Update Student Set Grno = " + DetailGridView.Rows[j].Cells["Grno"].Value + "";
                                if (ModMain.gVarFeeCardNo == 0)
                                {
                                    SSQL = SSQL + " , feeCardNo = " + DetailGridView.Rows[j].Cells["Grno"].Value + "";
                                }
                                if (ModMain.gvarExamAsPerExamSeatNo == 0)
                                {
                                    SSQL = SSQL + " , exSeatNo = " + DetailGridView.Rows[j].Cells["Grno"].Value + "";
                                }
                                // Clearing tempgr makes the number permanent. The student then
                                // drops out of FillGrid's list, unless its grNo is 0 or less.
                                if (DetailGridView.Rows[j].Cells["Choice"].Value.ToString() == "1")
                                {
                                    SSQL += ", tempgr = 0 ";
                                }
                                // The update is sent through GetDataSet, and its result is not
                                // used.
                                SSQL = SSQL + " Where SId = " + DetailGridView.Rows[j].Cells["Sid"].Value + "";

                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    // Resets the form after saving. SelectedIndex 0 does not reload the grid, and
                    // the start box returns to 1.
                    DivisionComboBox.DataSource = null;
                    DetailGridView.DataSource = null;
                    StandardComboBox.SelectedIndex = 0;
                    GrNoTextBox.Text = "1";
                }

                // Raised after the confirmation step whether or not the save ran.
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }



        #endregion

        #region Print
        /// <summary>
        /// Exports the grid as it is shown to Excel, titled with the MDI parent's current label
        /// text plus " Report".
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }
        #endregion

        #region CloseForm
        /// <summary>
        /// blnExit is set before Close, so a pending GrNo cell validation returns at once instead
        /// of showing duplicate messages.
        /// </summary>
        public void EventMng_ExitForm()
        {
            blnExit = true;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Toggles the Choice cell of a clicked row. Header clicks, which have index -1, are
        /// ignored.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Choice"))
                    {
                        // A value that reads "0" becomes true; any other value becomes false.
                        if (DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                        }
                        else
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }



        /// <summary>
        /// Removing the handler first stops it being attached twice, because the grid reuses one
        /// editing control. Only TextBox editors get the digit filter.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Remove an existing event-handler, if present, to avoid 
                // adding multiple handlers when the editing control is reused.
                e.Control.KeyPress -=
                    new KeyPressEventHandler(Column1_KeyPress);

                // Add the event handler. 
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        // For only numbers.
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control keys such as Backspace through and drops everything else,
            // for grid cell editing.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter for the start-number box used by ApplyButton.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks a GrNo cell edit before it is committed. The edit is rejected if the number is
        /// used in another grid row or by another student of the department, and the cell text is
        /// set back to its previous value.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Skipped during close so leaving the form does not trigger lookups or dialogs.
                if (blnExit)
                    return;

                if (e.ColumnIndex == S_GRNO)
                {
                    // Reads the text being typed, not the committed value, and converts it with
                    // CommonObj.checknullint.
                    int iGrNo = CommonObj.checknullint(DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString());
                    int iPreviousVal = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // An unchanged value needs no checks. Re-entering a cell and leaving it does
                    // not query the database.
                    if (iGrNo == iPreviousVal)
                        return;

                    // Rows holding 0 or null are skipped, so unnumbered students never count as
                    // duplicates.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells[S_GRNO].Value != null)
                        {
                            if (DetailGridView.Rows[i].Cells[S_GRNO].Value.ToString() != "0")
                            {
                                if (i != e.RowIndex)
                                {
                                    if (iGrNo == CommonObj.checknullint(DetailGridView.Rows[i].Cells[S_GRNO].Value))
                                    {
                                        MessageBox.Show("GR No Allready Added In This Grid  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        e.Cancel = true;
                                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                                        // Putting the old value back into the editor, along with
                                        // the cancelled event, keeps the focus in the cell with a
                                        // valid number.
                                        DetailGridView.EditingControl.Text = iPreviousVal.ToString();
                                    }
                                }
                            }
                        }
                    }

                    // Only positive numbers are checked against the database; 0 leaves the row
                    // unnumbered.
                    if (iGrNo > 0)
                    {

                        // Searches the whole department, not just this standard, and excludes the
                        // student being edited. If 512 belongs to another student, the message
                        // names that student's division code and roll number.
                        SSQL = " Select divCode,rollno, gRNO FROM STUDENT ,division  where student.divId = Division.divId and  GRNO = " + iGrNo + " AND student.DEPTID  = " + AppGlobel.Cache["DeptId"].ToString() + " and sid <> " + DetailGridView.Rows[e.RowIndex].Cells["SID"].Value.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("Gr No Already Added In General Register  !!!" + Environment.NewLine + "Check In Division " + ds.Tables[0].Rows[0]["divCode"].ToString() + " -  RollNo " + ds.Tables[0].Rows[0]["rollno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            e.Cancel = true;
                            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                            DetailGridView.EditingControl.Text = iPreviousVal.ToString();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Ticks Choice on every loaded row; any exception is ignored.
        /// </summary>
        private void btnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    DataGridViewCheckBoxCell checkbox = (DataGridViewCheckBoxCell)row.Cells["Choice"];

                    checkbox.Value = true;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Clears Choice on every loaded row, so none of them are written on save; any exception is
        /// ignored.
        /// </summary>
        private void btnDeselectall_Click(object sender, EventArgs e)

        {
            try
            {
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    DataGridViewCheckBoxCell checkbox = (DataGridViewCheckBoxCell)row.Cells["Choice"];

                    checkbox.Value = false;
                }
            }
            catch
            {
            }
        }
    }
}
