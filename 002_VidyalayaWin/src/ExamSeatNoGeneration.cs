/*
 * Lets a user assign exam seat numbers to the active students of a standard and division. The
 * numbers go to the board column (ExamSeatNo) when BoardCheckBox is checked, or to the regular
 * column (ExSeatNo) otherwise. Changing the standard, division, order or board mode reloads
 * DetailGridView through FillGrid. btnGenerate_Click then fills the seat cells in grid order by
 * one of three schemes, and nothing is written until the event manager calls EventMng_Validate,
 * which checks every row and writes it. DetailGridView_CellValidating checks single edits, and
 * btnGenerateAll_Click writes GR-number seats straight to the database; most methods reuse the
 * SSQL and ds fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Web;

namespace VidyalayaWin
{
    public partial class ExamSeatNoGeneration : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Event manager whose settings are filled in on load and then stored in AppGlobel.Cache;
        /// the static Cancel, Handled and Skip flags that this form sets belong to its class.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Help text handed to each clsDataManager entry; it is reassigned before each Add, so each
        /// entry gets the text set just before it.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

      
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// SSQL and ds are shared scratch for every query in this form; a method that runs several
        /// queries in turn, as EventMng_Validate does, overwrites the earlier result, so read what
        /// is needed before the next GetDataSet call.
        /// </summary>
        string SSQL = string.Empty;
        string SSQL1 = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// ORDER BY list chosen by FillGrid in board mode; it keeps its last value until another
        /// order is picked.
        /// </summary>
        string sorderby = string.Empty;

        DataSet ds = new DataSet();

        /// <summary>
        /// Validation entries for the standard and division combos, passed to an MDIMain instance
        /// on load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();

        ModMain ModMainObj = new ModMain();


        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();

        /// <summary>
        /// Set by EventMng_ExitForm before closing, so a cell validation raised while the form
        /// closes returns at once instead of querying or showing messages.
        /// </summary>
        bool blnExit = false;

        /// <summary>
        /// Grid column positions used by index in btnGenerate_Click and
        /// DetailGridView_CellValidating; they must match the order in which ArrangeDetailGrid adds
        /// columns (SID, ExamSeatNo, RollNo, FullName, GrNo), so reordering there means changing
        /// these too.
        /// </summary>
        const int S_ID = 0;
        const int S_ExamSeatNo = 1;

        const int S_ROLLNO = 2;
        const int S_NAME = 3;
        const int S_GRNO = 4;




        public ExamSeatNoGeneration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configures the event manager, registers the combos' help text, fills the lists and picks
        /// the default scheme; any exception is logged through AuditHelperObj rather than rethrown.
        /// </summary>
        private void ExamSeatNoGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                clsDataManager cleObj = new clsDataManager();

                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = "mnuExam_ExamSeatNoGeneration";

                // The form starts in blank mode; Activated later switches it to edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;

                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                EventMng.DataControls.FirstControlName = "cboStandard";

                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "FeeChoice";
                EventMng.DataControls.TableRowIDField = "FeeChoiceId";

                sErrorText = "Select The Standard.";
                cleObj = new clsDataManager();
                cleObj.Add(StandardComboBox, " ", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(cleObj);

                sErrorText = "Select The Division." +
                              "It will display the Name of Student in this Division who are active * " +
                              "After Selecting the sorting option click apply button." +
                               "It will arrange the rollno. * Do Not forgot to save * " +
                              "You can also write the Rollno in Rollno column one by one ";

                cleObj = new clsDataManager();
                cleObj.Add(DivisionComboBox, " ", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(cleObj);

                sErrorText = "* This will Specify The order in Which Your Want to arrange the rollno * " +
                "Mix means it will not seperate Girls and Boys." +
                "Arrange The rollno according to Name or surname given option  ";

                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                CommonObj.UpdateFormEditLock(this, true);
                // Key preview stays off here and is turned on in Activated, so form-level key
                // handling starts only once the form is shown.
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // FillCombo selects the first real order-by item, which already fires FillGrid;
                // with no standard chosen yet, that call only leaves the grid empty.
                FillCombo();

                // A global setting of 0 makes GR-number seats the default; otherwise the
                // designer's default, Continues, stays checked.
                if (ModMain.gvarExamAsPerExamSeatNo == 0)
                {
                    GrNoRadioButton.Checked = true;
                }

                SetLabelCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain mdm = new MDIMain();

                // The validation entries go to a newly created MDIMain object, not to this form's
                // MDI parent.
                mdm.passList(DCObj);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs every time the form gains focus. It lays out the panels, switches to edit mode with
        /// the save, print and revert buttons, rebuilds the grid columns and resets the roll number
        /// format to "00", so any value typed there earlier is lost on reactivation.
        /// </summary>
        private void ExamSeatNoGeneration_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);

                // The heading is half the form width plus 200 and is centred: for an 897-pixel
                // form it is 897/2 + 200 = 648 wide, with left = 448 - 324 = 124.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits directly under the heading, keeps the same width and takes
                // the remaining height less 90 pixels.
                DetailPanel.Height = (this.Height - HeadingPanel.Height - 90);

                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                ArrangeDetailGrid();
                RollNoFormatTextBox.Text = "00";
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Replaces the captions with the alternate-language text when the cached language id is
        /// "2"; otherwise the designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StdLabel.Text = "ËíÓÇ";  
                DivLabel.Text = "Õ½ô";  
                Prifixlabel.Text = "áâ½ÛÌí »íÅ";  
                RollNolabel.Text = "ÚâÁÓä Ìï.ÎíÓÑëÃ";  
                lblStart.Text = "ÖÓç Ìï.";  
                DivWiseRadioButton.Text = "Õ½ô ÍýÑâÇë";  
                ContinueRadioButton.Text = "ÖÛï½";  
                GrNoRadioButton.Text = " ‘.áâÓ.Ìï. ÍýÑâÇë";  
                lblExamEqualGr.Text = "ÍÓäÜâ ÖäÃ Ìï. = ‘.áâÓ.Ìï.";  
                RollNoWisecheckBox.Text = "ÓíÔÌïÏÓ ÍýÑâÇë";  
            }
        }

        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the division source first means an old division list never survives a
                // change of standard; a new list is loaded only for a real standard, because index
                // 0 is the placeholder.
                DivisionComboBox.DataSource = null;
               
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // Divisions are limited to the chosen standard and listed in divOrder.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " +
                        StandardComboBox.SelectedValue + " order by divOrder";

                DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
                
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdgrpNo. It then fills the
        /// fixed order-by list, whose positions FillGrid reads by index: 1 surname, 2 name, 3
        /// father, 4 roll number.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = "
                           + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";

                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);

                OrderByComboBox.Items.Insert(0, "-Select-");

                OrderByComboBox.Items.Insert(1, "Surname");
                OrderByComboBox.Items.Insert(2, "Name");
                OrderByComboBox.Items.Insert(3, "Father");
                OrderByComboBox.Items.Insert(4, "RollNo");

                // Setting the index raises OrderByComboBox_SelectedIndexChanged, so FillGrid runs
                // once during load.
                OrderByComboBox.SelectedIndex = 1;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
             // A division change reloads the grid; in board mode this also happens for the
             // placeholder, which loads the whole standard.
             FillGrid();
        }

        private void OrderByComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
           FillGrid();
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops DataGridView from showing its default
        /// error dialog when a cell value cannot be converted to the column's type.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
           //Do Nothing
        }

        /// <summary>
        /// Builds the five columns by hand in the order the S_ constants expect. Only the header
        /// texts differ between languages; Name and DataPropertyName are the same in both, so
        /// binding to FillGrid's result works either way.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn textColumn = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                // With AutoGenerateColumns off, binding a DataTable adds no extra columns for
                // unmatched fields such as exseatno; only these hand-made columns show.
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "SID";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = " áâæÅä";  
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "ExamSeatNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "ÍÓäÜâ ÖäÃ Ìï.";  
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "RollNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "ÚâÁÓä Ìï.";  
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "FullName";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "ÌâÑ";  
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "GrNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "‘.áâÓ.Ìï.";  
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                }
                else
                {
                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "SID";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "sId";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "ExamSeatNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "ExamSeatNo";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "RollNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "RollNo";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "FullName";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "FullName";
                    textColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(textColumn);

                    textColumn = new DataGridViewTextBoxColumn();
                    textColumn.Name = "GrNo";
                    textColumn.DataPropertyName = textColumn.Name;
                    textColumn.HeaderText = "GrNo";
                    textColumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(textColumn);
                }

                // The seat number cells use the English font settings and the other cells use the
                // default font; all headers share the optional font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name.ToUpper() == "EXAMSEATNO")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English,
                    ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName,
                    ModMain.gVarDefaultFontOptionalSize);

                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName,
                            ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName,
                    ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                // The settings below come after the shared styling call, so they take precedence
                // over anything it sets for the same properties.
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // SID stays hidden, but every lookup and update reads it by index or by name.
                DetailGridView.Columns["SID"].Visible = false;

                // Only ExamSeatNo is left editable; names, GR numbers and roll numbers are
                // read-only.
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;
                DetailGridView.Columns["RollNo"].ReadOnly = true;

                // Widths split the grid 55/15/15/15 percent; an 858-pixel grid gives FullName
                // 858*55/100 = 471 and 858*15/100 = 128 for each other visible column.
                DetailGridView.Columns["FullName"].Width = (DetailGridView.Width * 55)/100;
                DetailGridView.Columns["GrNo"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["ExamSeatNo"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["RollNo"].Width = (DetailGridView.Width * 15) / 100;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Reloads the grid from the student table for the current selections; when a required
        /// selection is missing, the grid is left empty.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DetailGridView.DataSource = null;

                // Board mode needs a standard and an order; a division is optional.
                if (BoardCheckBox.Checked == true)
                {
                    if (StandardComboBox.SelectedIndex > 0 && OrderByComboBox.SelectedIndex > 0)
                    {
                        // Each order sets both the displayed name layout and the sort keys, which
                        // use the English name columns. Order 4 keeps the father-first name but
                        // sorts by roll number.
                        if(OrderByComboBox.SelectedIndex == 1)
                        {
                            SSQL1 = "surname + ' ' + name + ' ' + father as fullname";
                            sorderby = "SurNameeng,Nameeng,Fathereng";
                        }
                        if (OrderByComboBox.SelectedIndex == 2)
                        {
                            SSQL1 = "name + ' ' + father +' '+ surname as fullname";
                            sorderby = "Nameeng,Fathereng,SurNameeng";
                        }
                        if (OrderByComboBox.SelectedIndex == 3)
                        {
                            SSQL1 = "father +' '+ name +' '+ surname as fullname";
                            sorderby = "Fathereng,Nameeng,Surnameeng";
                        }
                        if (OrderByComboBox.SelectedIndex == 4)
                        {
                            SSQL1 = "father +' '+ name +' '+ surname as fullname";
                            sorderby = "RollNo";
                        }

                        // With no division chosen (index 0 or -1), all active students of the
                        // standard are loaded; otherwise only that division's students.
                        if (DivisionComboBox.SelectedIndex <= 0)
                        {
                            SSQL = "select ExamSeatNo,SID,grNo,rollno," + SSQL1 + " from student  where  student.stdid = "
                                    + StandardComboBox.SelectedValue + " AND ACTIVE =1  ORDER BY " + sorderby;
                        }
                        else
                        {
                            SSQL = "select ExamSeatNo,SID,grNo,rollno," + SSQL1 + " from student  where  student.divId = "
                                   + DivisionComboBox.SelectedValue + " AND ACTIVE =1  ORDER BY " + sorderby;
                        }
                        

                        ds = DbConnectObj.GetDataSet(SSQL);
                        DetailGridView.DataSource = ds.Tables[0];
                    }
                }

                else
                {
                     // Regular mode needs both a standard and a division and always sorts by roll
                     // number, ignoring OrderByComboBox.
                     if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                    {
                        // The regular seat column exSeatNo is aliased as ExamSeatno so it fills
                        // the grid's ExamSeatNo column; the rest of the form reads the seat
                        // through that grid column in both modes.
                        SSQL = " select exSeatNo as ExamSeatno,exseatno,SID,grNo,rollno," +
                            "surname + ' ' + name + ' ' + father as fullname from student  where  student.divId = " 
                            + DivisionComboBox.SelectedValue + " AND ACTIVE =1  ORDER BY ROLLNO ";

                        ds = DbConnectObj.GetDataSet(SSQL);

                        DetailGridView.DataSource = ds.Tables[0];
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks an edited seat number before it is committed, first against other rows in the
        /// grid and then against other students of the department in the column for the current
        /// mode. On a clash it cancels the edit, sets the event manager flags and writes the
        /// previous value back into the editor.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit == true) return;

                if (e.ColumnIndex == S_ExamSeatNo)
                {
                    // The pending editor text is compared with the stored cell value; if they are
                    // equal, nothing changed and no checks run.
                    int intCur = CommonObj.checknullint(DetailGridView.CurrentCell.GetEditedFormattedValue(
                   DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display)
                   .ToString());

                    int intPrev = CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());

                    if (intCur == intPrev) return;

                    // Rows with an empty or zero seat are skipped, as is the row being edited, so
                    // only real numbers in other rows count. Example: typing 105 while another row
                    // holds 105 cancels the edit and restores the previous value.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) != "")
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value.ToString()) != 0)
                            {
                                if (i != e.RowIndex)
                                {
                                    if (intCur == CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value.ToString()))
                                    {
                                        MessageBox.Show("EXAM SEAT No ADDED IN THIS GRID !!!", "Vidyalaya",
                                               MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        e.Cancel = true;
                                        clsEventManager.Cancel = true;
                                        clsEventManager.Handled = true;
                                        clsEventManager.Skip = true;
                                        DetailGridView.EditingControl.Text = intPrev.ToString();

                                        return;
                                    }
                                }
                            }
                        }
                    }


                    // Only positive values are looked up in the database; 0 or less passes without
                    // that check.
                    if (intCur > 0)
                    {
                        if (BoardCheckBox.Checked == true)
                        {
                            // The query excludes this student by SID and is limited to the cached
                            // department, so a student keeping its own number is not a clash; the
                            // join to Division supplies the division code for the message.
                            SSQL = " Select grno,DIVCODE,ROLLNO, ExamSeatNo "
                                    + " FROM STUDENT,DIVISION    where STUDENT.DIVID = DIVISION.DIVID AND ExamSeatNo =  "
                                    + intCur + " AND student.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() +
                                    " and sid <> " + DetailGridView.Rows[e.RowIndex].Cells[S_ID].Value.ToString();
                        }
                        else
                        {
                            SSQL = " Select grno,DIVCODE,ROLLNO, ExSeatNo "
                                    + " FROM STUDENT,DIVISION     where STUDENT.DIVID = DIVISION.DIVID AND ExSeatNo =  "
                                    + intCur + " AND student.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() +
                                    " and sid <> " + DetailGridView.Rows[e.RowIndex].Cells[S_ID].Value.ToString();
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("EXAM SEAT No Already Added !!!" + Environment.NewLine +
                                    "For  Student Grno  " + ds.Tables[0].Rows[0]["grno"].ToString() +
                                     " -  Division " + ds.Tables[0].Rows[0]["divCode"].ToString() +
                                     " -  RollNo " + ds.Tables[0].Rows[0]["rollno"].ToString(), "Vidyalaya",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                            e.Cancel = true;
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            DetailGridView.EditingControl.Text = intPrev.ToString();
                            btnGenerate.Focus();

                            return;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors here are logged with the last argument false, unlike elsewhere in the
                // form, and the edit is not cancelled.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox, so the handler is removed before it is added;
        /// otherwise each edit would add another subscription and the filter would run several
        /// times per key.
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

            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// In regular mode, only digits and control keys reach the cell; in board mode, any
        /// character is accepted.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (BoardCheckBox.Checked == false)
            {
                if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace, so this box holds a plain number
        /// used as the counter's start.
        /// </summary>
        private void RollNoFormatTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }

            catch (Exception ex)
            {
              //Do Nothing
            }

        }

        /// <summary>
        /// Same digit-only filter as the roll number format box; the value is the first number of
        /// the Continues scheme.
        /// </summary>
        private void StartFromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !(Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }

            catch (Exception ex)
            {
                //Do Nothing
            }
        }

        #region Validate
        /// <summary>
        /// Save handler: it checks the year lock and the required selections, reports seat numbers
        /// that other active students of the department already use, stops on duplicates within the
        /// grid, and then, after confirmation, writes each row's seat to the column for the current
        /// mode. It sets Cancel, Handled and Skip on every path, success included.
        /// </summary>
        public void EventMng_Validate()
        {
           
            try
            {
              

                // While a year change is in progress, nothing is saved.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    StandardComboBox.Focus();

                    return;
                }

                // Only regular mode requires a division, matching FillGrid, where board mode may
                // show a whole standard.
                if (BoardCheckBox.Checked == false)
                {
                    if (DivisionComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        DivisionComboBox.Focus();

                        return;
                    }
                }

                int i = 0;
                int j = 0;
                // Each row is looked up against other active students in the department; a match
                // only shows a warning and the loop goes on, so these clashes do not stop the
                // save.
                for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    if (BoardCheckBox.Checked == true)
                    {
                        SSQL = " select sid, divcode,rollno, Grno, ExamSeatNo from student ,division where " +
                            "student.divid = division.divid and ExamSeatNo <> '' and " +
                            "ExamSeatNo ='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value.ToString()).Replace("'", "''") +
                            "' and sid <>" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["SID"].Value) +
                            " and student.deptid =" + AppGlobel.Cache["DeptId"].ToString() + " And Student.Active = 1";
                    }
                    else
                    {
                        SSQL = " select sid, divcode,rollno, Grno, ExSeatNo from student ,division where " +
                            "student.divid = division.divid and ExSeatNo <> 0 and " +
                            "ExSeatNo ='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value).Replace("'", "''") +
                            "' and sid <>" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["SID"].Value) +
                            " and student.deptid =" + AppGlobel.Cache["DeptId"].ToString() + " And Student.Active = 1";
                    }

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Exam Seat No = " + DetailGridView.Rows[i].Cells["ExamSeatNo"].Value +
                            " Already Added. " + Environment.NewLine +
                                            "For  Student Grno  " + ds.Tables[0].Rows[0]["grno"].ToString() +
                                         " -  Division " + ds.Tables[0].Rows[0]["divCode"].ToString() +
                                         " -  RollNo " + ds.Tables[0].Rows[0]["rollno"].ToString(), "Vidyalaya",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }


                // Every pair of rows is compared by seat text; empty seats are skipped, and the
                // first equal pair stops the save. Example: seats 101, 102, 101 stop at i = 0, j =
                // 2. The comparison is on strings, so "07" and "7" count as different.
                for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    for (j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                    {
                        if (i != j)
                        {
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value) != "")
                            {
                                if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value)
                                    == CommonObj.checknullstring(DetailGridView.Rows[j].Cells["ExamSeatNo"].Value))
                                {
                                    MessageBox.Show("EXAM SEAT NO ARE NOT UNIQUE!!! " +
                                   "\nCHECK THE SEAT  NO !!!  -" + DetailGridView.Rows[i].Cells["ExamSeatNo"].Value, 
                                    "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;

                                    return;
                                }
                            }
                        }
                    }
                }

                if (MessageBox.Show("R U SURE TO Generate ExamSeat No ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                  == DialogResult.Yes)
                {
                    // A row is updated only if its SID is still found in STUDENT; the seat is
                    // written as quoted text with single quotes doubled.
                    for (i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        if (BoardCheckBox.Checked == true)
                        {
                            SSQL = "select sid, ExamSeatNo from STUDENT where SId = " + DetailGridView.Rows[i].Cells["SID"].Value.ToString();
                        }
                        else
                        {
                            SSQL = "select sid, exSeatNo from STUDENT where SId = " + DetailGridView.Rows[i].Cells["SID"].Value.ToString();
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (BoardCheckBox.Checked == true)
                            {
                                SSQL = "Update Student Set ExamSeatNo = '" +
                                     CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value).Replace("'", "''") +
                                    "' where SId = " + DetailGridView.Rows[i].Cells["SID"].Value.ToString();

                                DbConnectObj.GetDataSet(SSQL);
                            }
                            else
                            {
                                SSQL = "Update Student Set exSeatNo = '" +
                                     CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ExamSeatNo"].Value).Replace("'", "''") +
                                    "' where SId = " + DetailGridView.Rows[i].Cells["SID"].Value.ToString();

                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    // After saving, the division list and grid are cleared and the standard
                    // returns to the placeholder, which runs StandardComboBox_SelectedIndexChanged
                    // again.
                    DivisionComboBox.DataSource = null;
                    DetailGridView.DataSource = null;
                    StandardComboBox.SelectedIndex = 0;
                    MessageBox.Show("ExamSeatNo Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // These flags are also set when the user answers No, so every outcome of this
                // method leaves them set.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion Validate
        #region Print
        /// <summary>
        /// Exports the grid as shown to Excel, titled with the MDI parent's current label; a form
        /// without an MDIMain parent fails the cast, and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {


                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text,
                   false, false, "");
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion Print
        #region ExitForm
        public void EventMng_ExitForm()
        {
            // The flag is set before Close so that validation raised while closing is skipped.
            blnExit = true;
            this.Close();
        }
        #endregion ExitForm

        private void BoardCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Switching board mode changes which seat column and query FillGrid uses, so the grid
            // is reloaded and any generated but unsaved values are discarded.
            FillGrid();
        }

        /// <summary>
        /// Fills the ExamSeatNo cells of the loaded rows in their displayed order, using the
        /// checked scheme. It only changes the grid; the values reach the database only through
        /// EventMng_Validate.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                int j = 0;

                if (MessageBox.Show("Sure To Apply The Generation !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // GR number scheme: each seat equals that row's GrNo.
                    if (GrNoRadioButton.Checked == true)
                    {
                        for (j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                        {
                            DetailGridView.Rows[j].Cells[S_ExamSeatNo].Value = DetailGridView.Rows[j].Cells[S_GRNO].Value;
                        }
                    }
                    else if (DivWiseRadioButton.Checked == true)
                    {
                        if (RollNoWisecheckBox.Checked == false)
                        {
                            // Division scheme: the prefix text plus a counter that starts at the
                            // number in the format box and rises by one per row. With prefix A and
                            // start 5, three rows get A5, A6, A7; the counter is an int, so
                            // leading zeros typed in the box, such as "00", are not kept.
                            i = CommonObj.checknullint(RollNoFormatTextBox.Text);

                            for (j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                            {
                                DetailGridView.Rows[j].Cells[S_ExamSeatNo].Value = PrefixCodeTextBox.Text + i;
                                i = i + 1;
                            }
                        }
                        else
                        {
                            // Roll number variant: the prefix text followed by each row's roll
                            // number, so prefix A and roll 12 give A12.
                            for (j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                            {
                                DetailGridView.Rows[j].Cells[S_ExamSeatNo].Value = PrefixCodeTextBox.Text +
                                    DetailGridView.Rows[j].Cells[S_ROLLNO].Value;
                            }
                        }
                    }
                    else if (ContinueRadioButton.Checked == true)
                    {
                        // Continues scheme: plain numbers from the start value upward, so start
                        // 1001 gives 1001, 1002, 1003 down the grid.
                        i = CommonObj.checknullint(StartFromTextBox.Text);

                        for (j = 0; j <= DetailGridView.Rows.Count - 1; j++)
                        {
                            DetailGridView.Rows[j].Cells[S_ExamSeatNo].Value = i;
                            i = i + 1;
                        }
                    }
                    MessageBox.Show("Generation Completed !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// In GR-number mode, writes seats equal to the GR number directly to the database for
        /// every student of the department, or only of the selected standard. It does not run
        /// EventMng_Validate's checks, and the other schemes do nothing here.
        /// </summary>
        private void btnGenerateAll_Click(object sender, EventArgs e)
        {
            try
            {
                string sUpdateSQL = string.Empty;

                if (MessageBox.Show("Sure To Generate For All ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    if (GrNoRadioButton.Checked == true)
                    {
                        // Students are selected whether active or not.
                        SSQL = "select  ExamSeatNo,exSeatno,grno,sid from STUDENT where deptId =" + AppGlobel.Cache["DeptId"].ToString();
                        
                        if (StandardComboBox.SelectedIndex > 0)
                        {
                            SSQL = SSQL + "AND STDID = " + StandardComboBox.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                sUpdateSQL = "Update STUDENT Set ";

                                // The seat goes to ExamSeatNo in board mode and to ExSeatNo
                                // otherwise, written unquoted as the integer from checknullint.
                                if (BoardCheckBox.Checked == true)
                                {
                                    sUpdateSQL = sUpdateSQL + "ExamSeatNo = " + CommonObj.checknullint(ds.Tables[0].Rows[i]["grno"].ToString()) +
                                        " Where Sid = " + CommonObj.checknullint(ds.Tables[0].Rows[i]["Sid"].ToString());
                                }
                                else
                                {
                                    sUpdateSQL = sUpdateSQL + "ExSeatNo = " + CommonObj.checknullint(ds.Tables[0].Rows[i]["grno"].ToString()) +
                                        " Where Sid = " + CommonObj.checknullint(ds.Tables[0].Rows[i]["Sid"].ToString());
                                }
                                DbConnectObj.GetDataSet(sUpdateSQL);
                            }
                        }

                        // The grid is reloaded so the written values show for the current
                        // selection.
                        FillGrid();
                        MessageBox.Show("Exam Seat No Generated As GrNo Wise For All Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
