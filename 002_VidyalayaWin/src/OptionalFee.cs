/*
 * Lets staff mark which optional fees each active student in a chosen standard and division has
 * taken, and saves those choices to FeeChoice. Picking a standard loads its divisions and its
 * non-compulsory fee settings, and rebuilds the grid with one check-box column per fee. Picking a
 * division fills the grid with students, then ticks the cells whose FeeChoice row has choice 1.
 * The toolbar's save runs EventMng_Validate, which writes every fee cell back and then reloads the
 * grid. The grid's column order is fixed by ArrangeDetailGrid, and FillGrid, the save loop and
 * Enter navigation all rely on it: indexes 0 to 6 are fixed columns and fee columns start at index
 * 7.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace VidyalayaWin
{
    public partial class OptionalFee : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Optional fee settings (Cdesc, FeesettingId) for the selected standard. The standard
        /// combo's handler fills it, and ArrangeDetailGrid turns each row into a check-box column,
        /// so FillGrid only has fee columns after a standard has been picked.
        /// </summary>
        private DataSet DsFordyncmiccolumn = new DataSet();
        /// <summary>
        /// Column index shared by the Select All and De-Select All buttons, taken from the grid's
        /// current cell at each click.
        /// </summary>
        private int ColIndex = 0;
        private int Rowid = 0;
        private int columnid = 0;
        public OptionalFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds this form's menu name, dirty flag and control names for the toolbar event
        /// framework, which calls the EventMng_* methods below.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        bool notlastColumn = true;

        /// <summary>
        /// Reused by both FillGrid (student list) and EventMng_Validate (one FeeChoice lookup per
        /// cell), so its contents only describe the most recent query.
        /// </summary>
        DataSet ds = new DataSet();


        readonly List<clsDataManager> DCObj = new List<clsDataManager>();
        readonly DbConnect DbConnectObj = new DbConnect();
        readonly MDIMain MDIMainObj = new MDIMain();

        readonly ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();

        readonly AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Puts the toolbar into blank-form mode with printing off, records the control and panel
        /// names for the event manager, then loads captions and the standard list. Any failure is
        /// logged, not rethrown.
        /// </summary>
        private void OptionalFee_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "MnuFee_Form(21)";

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

                SetLabelCaption();

                FillCombo();

                // Key preview stays off here and is turned on in OptionalFee_Activated, once the
                // form is laid out and in edit mode.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Re-centres and resizes both panels every time the form is activated, then switches the
        /// toolbar to edit mode with only AddSave, Print and EditRevert enabled.
        /// </summary>
        private void OptionalFee_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // Example: a form 800 wide gives a heading 760 wide at left 400 - 380 = 20. The
                // detail panel takes that width and left, starting 5 pixels below the heading.
                HeadingPanel.Width = this.Width - 40;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height + 5;
                // With the 100-pixel heading from the designer, a form 600 high gives a detail
                // panel 600 - 100 - 90 = 410 high.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;

                // ///To Change Between Print And Master Control ..... Warning ..... !!!!!! Dont Remove Any Statement

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// For language id 2 the two label captions are swapped for that language's text. Otherwise
        /// the designer captions stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                DivisionLabel.Text = "Õ½ô";
            }
        }

        /// <summary>
        /// Index 0 is treated as "no standard", here and in validation, so nothing reloads for it.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // Fills the division combo with only this standard's divisions, ordered by
                    // divOrder.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);

                    DsFordyncmiccolumn = null;
                    // Only fee settings for this standard with compulsory = 0 become columns, in
                    // mstFee.orderIndex order. The FeesettingId of each one later keys the
                    // FeeChoice reads and updates.
                    SSQL = "Select mstFee.Cdesc,FeeSetting.FeesettingId  from mstFee,FeeSetting " +
                    " where mstFee.Id = FeeSetting.FeeId " +
                    " and stdId = " + StandardComboBox.SelectedValue + " and feeSetting.compulsory = 0 " +
                    " order by mstFee.orderIndex ";

                    DsFordyncmiccolumn = DbConnectObj.GetDataSet(SSQL);
                    // Rebuilding the columns here leaves the grid without student rows. They come
                    // back through FillGrid when a division is selected.
                    ArrangeDetailGrid();

                  
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdgrpNo. Errors are logged
        /// without the flag the other handlers pass as true.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard" +
                       " where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Save handler called by the event manager. It checks the year lock and both selections,
        /// asks for confirmation, and then visits every student row and fee column. Every exit path
        /// sets Cancel, Handled and Skip on clsEventManager, including a normal save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // When the year-change flag is set, nothing is read or written.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Index 0 counts as no selection for both combos, matching the selection handlers.
                if (StandardComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // No is the default button. Answering No skips the writes, but the grid is still
                // reloaded below.
                if (MessageBox.Show("R U Sure To Save Optional Fee ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    try
                    {
                        // Pushes a check box that is still being edited into its cell value, so
                        // the loop sees the last click. A failure here is ignored and the save
                        // goes on.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch { }

                    // Columns from index 7 are the fee columns. Each column's DataPropertyName is
                    // the feeSettingId it stands for, so each cell maps to one FeeChoice row per
                    // student and department.
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        for (int j = 7; j <= DetailGridView.Columns.Count - 1; j++)
                        {


                            SSQL = " SELECT feeChoiceId, feeSettingId,choice,amount,Exemption,paid,UpdatedDateTime from FeeChoice " +
                                   "   where sid =  " + DetailGridView.Rows[i].Cells["SID"].Value + "  and feeSettingId =  " +
                                   DetailGridView.Columns[j].DataPropertyName.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            ds = DbConnectObj.GetDataSet(SSQL);


                            // Cells are only written when the student already has a FeeChoice row
                            // for that fee. A checked cell with no row is not inserted here.
                            if (CommonObj.Checknullds(ds) == true)
                            {
                                // A cell counts as chosen when its value prints as "True" (set by
                                // a click or Select All) or "1" (set by FillGrid). An empty, False
                                // or 0 cell goes to the clearing branch.
                                if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[j].Value) != "" && (DetailGridView.Rows[i].Cells[j].Value.ToString() == "True" || DetailGridView.Rows[i].Cells[j].Value.ToString() == "1"))
                                {
                                    SSQL = "Update FeeChoice SEt Choice = 1, UpdatedDateTime=getdate() Where sid = " + DetailGridView.Rows[i].Cells["SID"].Value + " and feeSettingId = " +
                                                DetailGridView.Columns[j].DataPropertyName.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else
                                {

                                    // Example: a student whose FeeChoice row shows paid 250 cannot
                                    // be unticked. The save stops at that cell with the roll and
                                    // fee card numbers, and cells processed earlier in the loop
                                    // have already been updated.
                                    if (Convert.ToInt16(ds.Tables[0].Rows[0]["paid"].ToString()) > 0)
                                    {
                                        MessageBox.Show("CanNot Make Optional Receipt Is Already Made." + Environment.NewLine +
                                                    " Student Details - RollNo : " + DetailGridView.Rows[i].Cells["ROLLNO"].Value + " & FeeCardNo : " + DetailGridView.Rows[i].Cells["feeCardNo"].Value + ".", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        clsEventManager.Cancel = true;
                                        clsEventManager.Handled = true;
                                        clsEventManager.Skip = true;
                                        return;
                                    }

                                    // Unticking resets choice, amount, exemption and paid to 0 for
                                    // that student's fee, not only the choice flag.
                                    SSQL = "Update FeeChoice set choice=0,amount=0,exemption=0,paid=0 ,UpdatedDateTime=getdate()  where sid = " + DetailGridView.Rows[i].Cells["SID"].Value + " and feeSettingId = " +
                                                DetailGridView.Columns[j].DataPropertyName.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }


                        }

                    }
                    MessageBox.Show("Optional Fee Saved!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reloads from the database after either answer, so the grid shows what is
                // actually stored.
                FillGrid();
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// The Print toolbar action exports the grid as shown to Excel, titled with the MDI
        /// parent's current label plus " Report". This depends on MdiParent being an MDIMain, and a
        /// failed cast or export is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Having a handler, even an empty one, keeps DataGridView from showing its default error
        /// dialog for cell conversion errors.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds every grid column in a fixed order: MARKEntryId, MODIFYDELETECOLUMN, SID and
        /// Max (hidden), then feeCardNo, ROLLNO and FullName at indexes 4 to 6, then one check-box
        /// column per row of DsFordyncmiccolumn.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {

                DataGridViewColumn DGVCol = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                // Set before the columns are rebuilt: Mono sizes each added column over the new-row line, which has no cell for it yet.
                DetailGridView.AllowUserToAddRows = false;
                // Clearing the columns also drops any student rows, so each call starts from an
                // empty grid.
                DetailGridView.Columns.Clear();

                // Both branches create the same columns with the same names, differing only in the
                // visible header text for language id 2.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    
                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "MARKEntryId";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "MARKEntryId";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "MODIFYDELETECOLUMN";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "MODIFYDELETECOLUMN";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "SID";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "SID";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Max";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Max";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "feeCardNo";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Îä »âÅô Ìï.";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "ROLLNO";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ÚâÁÓä Ìï.";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "FullName";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "ÌâÑ";
                    DGVCol.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVCol);

                    
                }
                else
                {
                   
                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "MARKEntryId";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "MARKEntryId";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "MODIFYDELETECOLUMN";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "MODIFYDELETECOLUMN";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "SID";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "SID";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "Max";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Max";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol); DGVCol.Visible = false;

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "feeCardNo";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Fee Card No";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "ROLLNO";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "Roll No";
                    DGVCol.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(DGVCol);

                    DGVCol = new DataGridViewTextBoxColumn();
                    DGVCol.Name = "FullName";
                    DGVCol.DataPropertyName = DGVCol.Name;
                    DGVCol.HeaderText = "FullName";
                    DGVCol.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(DGVCol);
                }

                // Example: fee setting 12 described "Bus" becomes a column named "12", bound to
                // "12" and headed "Bus", at index 7. A second fee would go to index 8.
                if (DsFordyncmiccolumn != null)
                {
                    DataGridViewCheckBoxColumn DGVComboCol = new DataGridViewCheckBoxColumn();

                    for (int ctrl = 0; ctrl <= DsFordyncmiccolumn.Tables[0].Rows.Count - 1; ctrl++)
                    {
                        DGVComboCol = new DataGridViewCheckBoxColumn();
                        DGVComboCol.Name = DsFordyncmiccolumn.Tables[0].Rows[ctrl]["feeSettingId"].ToString();
                        DGVComboCol.DataPropertyName = DsFordyncmiccolumn.Tables[0].Rows[ctrl]["feeSettingId"].ToString();
                        DGVComboCol.HeaderText = DsFordyncmiccolumn.Tables[0].Rows[ctrl]["Cdesc"].ToString();
                        DGVComboCol.ValueType = Type.GetType("System.bit");
                        DetailGridView.Columns.Add(DGVComboCol);
                    }
                }



                int RowCount = 7;

                if (DsFordyncmiccolumn != null)
                {
                    DataGridViewCheckBoxColumn DGVComboCol = new DataGridViewCheckBoxColumn();

                    for (int Col = 0; Col <= DsFordyncmiccolumn.Tables[0].Rows.Count - 1; Col++)
                    {
                        try
                        {
                            DetailGridView.Rows[0].Cells[RowCount].Value = DsFordyncmiccolumn.Tables[0].Rows[Col]["Cdesc"].ToString();
                        }
                        catch
                        {
                        }
                        RowCount = RowCount + 1;
                    }
                }

                // Cells get the default font and headers get the optional font, both set on every
                // column after all have been added.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {

                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The shared grid arrangement runs before the form-specific settings below, so
                // these settings take effect even where that helper sets them differently.
                CommonObj.ArrangeDatagrid(DetailGridView);


                // ////Formatting Details Grid
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.EnableHeadersVisualStyles = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // Only the identity columns are read-only. The fee check boxes stay editable
                // because the grid itself is not read-only.
                DetailGridView.Columns["SID"].Visible = false;
                DetailGridView.Columns["feecardNo"].ReadOnly = true;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["ROLLNO"].ReadOnly = true;

                // Freezes the fee card, roll number and name columns, so they stay in view while
                // scrolling sideways through many fee columns.
                CommonObj.FreezeBand(DetailGridView.Columns["feeCardNo"]);
                CommonObj.FreezeBand(DetailGridView.Columns["RollNo"]);
                CommonObj.FreezeBand(DetailGridView.Columns["fullName"]);

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the active students of the selected division, ordered by roll number, into a
        /// freshly rebuilt grid. It then ticks each fee cell whose FeeChoice row has choice 1. Rows
        /// are added by hand rather than data-bound.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Column layout comes from the fee list loaded for the current standard, so that
                // list must be loaded before this runs.
                ArrangeDetailGrid();

                DataSet DS = new DataSet();
                DataSet FDs = new DataSet();
                if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0)
                {
                    SSQL = " SELECT SID,feecardNo,ROLLNO," + ModMain.gVarFullNameFormatString + " AS FULLNAME " +
                           "  FROM STUDENT WHERE divId =  " + DivisionComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                           " and active = 1 order by rollno asc";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow DR in ds.Tables[0].Rows)
                            {
                                DetailGridView.Rows.Add();

                                // Writes by position: SID to index 2, fee card to 4, roll to 5 and
                                // name to 6, matching the order ArrangeDetailGrid creates.
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = DR["SID"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = DR["feeCardno"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = DR["ROLLNO"].ToString();
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = DR["fullname"].ToString();
                            }

                            SSQL = "";
                            DS = new DataSet();

                            // One query per student and fee column. For example, 40 students and 3
                            // optional fees make 120 lookups on each load.
                            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                            {
                                for (int j = 7; j <= DetailGridView.Columns.Count - 1; j++)
                                {
                                    SSQL = " SELECT feeChoiceId,feeSettingId,choice from FeeChoice " +
                                           "   where sid =  " + DetailGridView.Rows[i].Cells["SID"].Value + "  and feeSettingId =  " +
                                           DetailGridView.Columns[j].DataPropertyName.ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    DS = DbConnectObj.GetDataSet(SSQL);

                                    if (DS != null)
                                    {
                                        if (DS.Tables[0].Rows.Count > 0)
                                        {
                                            // Only choice 1 ticks the cell, storing 1. A missing
                                            // row or any other choice leaves the cell empty, which
                                            // the save treats as unticked.
                                            if (Convert.ToInt16(DS.Tables[0].Rows[0]["Choice"].ToString()) == 1)
                                            {
                                                DetailGridView.Rows[i].Cells[j].Value = 1;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no active students the grid keeps its columns and stays empty
                            // of rows.
                            DetailGridView.DataSource = null;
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
        /// Picking a real division (index above 0) reloads the student grid for it.
        /// </summary>
        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (DivisionComboBox.SelectedIndex > 0)
                {

                    FillGrid();

                  
                }

              
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtPrefixCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (Char)Keys.Back)
                {
                    if ((!int.TryParse(e.KeyChar.ToString(), out int i)))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Ticks the current column for every student row.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when the grid has no current cell, and the empty catch below ignores it.
                ColIndex = int.Parse(DetailGridView.CurrentCell.ColumnIndex.ToString());

                // Indexes 0 to 3 are the hidden and SID columns, so they are excluded. The loop
                // only sets values where the cell is a check box.
                if (DetailGridView.Rows.Count > 0 && ColIndex > 3)
                {


                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = true;

                    }


                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Unticks the current column for every student row. Rows with paid fees are only checked
        /// when the form is saved.
        /// </summary>
        private void btnDSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                ColIndex = int.Parse(DetailGridView.CurrentCell.ColumnIndex.ToString());   
                 

                if (DetailGridView.Rows.Count > 0)
                {

                    if (DetailGridView.Rows.Count > 0 && ColIndex > 3)
                    {
                        for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                        {
                            (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = false;

                        }
                    }


                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// With Move Right chosen, Enter moves one cell to the right instead of down. With Move
        /// Down chosen this handler does nothing and the grid handles Enter as it normally would.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
         

            #region [KeyDown]

            try
            {

                if (e.KeyCode == Keys.Return)
                {

                    if (rbMoveRight.Checked == true)
                    {

                        e.SuppressKeyPress = true;
                        int col = DetailGridView.CurrentCell.ColumnIndex;
                        int row = DetailGridView.CurrentCell.RowIndex;


                        // Example: in the last column of row 3 out of 10 rows, Enter jumps to the
                        // first fee column (index 7) of row 4. On the last row of the last column
                        // it stays put.
                        if (col == (DetailGridView.ColumnCount - 1))
                        {
                            if (DetailGridView.RowCount > (row + 1))
                            {
                                DetailGridView.CurrentCell = DetailGridView[7, row + 1];
                            }
                            else
                            {
                            }
                        }
                        else
                            DetailGridView.CurrentCell = DetailGridView[col + 1, row];


                    }
                }
            }
            catch
            {
            }
            #endregion [KeyDown]
        }

        /// <summary>
        /// Both radio handlers give focus back to the grid, so Enter navigation works right after
        /// the mode is changed.
        /// </summary>
        private void rbMoveRight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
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
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }

}
