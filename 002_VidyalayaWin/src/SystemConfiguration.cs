/*
 * Edits configuration values held in the database, grouped by the levels listed in
 * ConfigurationLevelMaster, and applies some of them at once to the running session. Load fills
 * the level combo, and each change of level rebinds DetailGridView and shows or hides extra
 * controls by list position: position 2 adds the event SMS grid and position 4 adds the path
 * tools. Double-clicking an editable row copies that row's values into the id, itemkey,
 * validationtype, SourceTypeId and SourceId fields and opens pnl_sub. btnok_Click then reads those
 * fields to insert or update a ConfigurationSetup row, so a double-click must come before OK. Two
 * header buttons repeat path and report-flag settings in every database whose name has the same
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;

namespace VidyalayaWin
{
    public partial class SystemConfiguration : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        string sErrorText = String.Empty;
        string sErrorTextGuj = String.Empty;
        /// <summary>
        /// Column positions in DetailGridView, in the order ArrangeGrid adds them. The double-click
        /// handler reads the same positions through the literal indices 0, 2, 3 and 4, so a change
        /// to the column order must be made in both places.
        /// </summary>
        const int S_ID = 0;
        const int S_ObjCategory = 1;
        const int s_ItemKey = 2;
        const int s_ItemValue = 3;
        const int s_ValidatetionTypeId = 4;
        /// <summary>
        /// The row being edited. DetailGridView_CellDoubleClick sets these fields and btnok_Click
        /// reads them to build its SQL, so they keep the last row's values until the next
        /// double-click.
        /// </summary>
        string itemvalue;
        int id;
        string itemkey;
        int validationtype;
        string SourceTypeId;
        string SourceId;


        public string mvarMenuName = String.Empty;
        /// <summary>
        /// Shared query buffer. Every method that runs SQL overwrites it before use, so its value
        /// never carries from one method to the next.
        /// </summary>
        string SSQL = String.Empty;
        string SQuery = String.Empty;

        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used for the toolbar calls in Activated.
        /// EventMng_PrintReport casts MdiParent instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Registered in AppGlobel.Cache under the key "EventMng" when the form loads.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        public SystemConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form becomes active. It lays out the two panels against the current
        /// form size, puts the shared form mode into edit, and rebuilds the grid columns. Any
        /// exception here is ignored.
        /// </summary>
        void SystemConfiguration_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);


                // Worked example: with a form Width of 900, HeadingPanel becomes 750 wide at left
                // 60 and top 25.
                HeadingPanel.Width = this.Width - 150;
                HeadingPanel.Left = 60;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // Stacks DetailPanel directly under HeadingPanel. With the designer height of 102
                // its top is 127, and with a form Height of 600 its height is 300.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - 300;


                // Load runs before the first Activated and sets KeyPreview to false, so the value
                // that stays in effect is the true set here.
                this.KeyPreview = true;
                // Sets the static mode first because UpdateToolbarStatus is passed that same
                // static value.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Only the buttons named in this comma-separated list are enabled for this form.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                // Clears and re-adds the columns on every activation. AutoGenerateColumns is
                // false, so the new columns bind to the current DataSource through their
                // DataPropertyName.
                ArrangeGrid();
                setLableCaption();
                CommonObj.ApplyColorScheme(this);
                // Set again after ApplyColorScheme so the hint label stays red whatever colours
                // the scheme gives it.
                lbldept.ForeColor = Color.Red;
            }
            catch
            {
            }
        }

        void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
            }        
            
        }

        #region Event

        /// <summary>
        /// Fills the level combo before FillGrid runs. Selecting index 0 in FillCombo may raise
        /// SelectedIndexChanged, but FillGrid only queries when SelectedIndex is above 0, so the
        /// grid starts with no rows.
        /// </summary>
        private void SystemConfiguration_Load(object sender, EventArgs e)
        {
            clsEventManager.IsPrintEnable = false;
            FillCombo();
            CommonObj.UpdateFormEditLock(this, true);

            this.KeyPreview = false;
            CommonObj.ApplyColorScheme(this);

            // Makes this form's event manager reachable through the shared cache.
            AppGlobel.Cache.Insert("EventMng", EventMng);
            MDIMain Mainform = new MDIMain();
            // Hands DCObj to a newly created MDIMain. Nothing in this class adds to that list
            // before the call.
            Mainform.passList(DCObj);

            FillGrid();
        }

        private void FillCombo()
        {
            try
            {
                // Id becomes each item's SelectedValue and Title is the text shown. Later code
                // compares both the value (4) and the list position (1, 2, 4).
                SSQL = "Select Id,Title from ConfigurationLevelMaster";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbvermode, SSQL, "Id", "Title", "", 0, "", true);
                if (cmbvermode.Items.Count > 0)
                {
                    // Runs only when the query returned rows. An empty list leaves SelectedIndex
                    // at -1, and the change handler then does nothing.
                    cmbvermode.SelectedIndex = 0;
                }

            }
            catch (Exception Exc)
            {
                // Failures are written to the audit log together with the form name and method
                // name, and the form stays open.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Rebinds DetailGridView to the configuration items of the selected level. Each row shows
        /// the stored override when a matching ConfigurationSetup row exists, and the
        /// ConfigurationMaster default when none does.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet dtt1 = new DataSet();
                // Unbinds the grid first, so a skipped or failed query leaves it empty rather than
                // showing the rows of the previous level.
                DetailGridView.DataSource = null;
                // While binding is still in progress the combo's Text can read
                // "System.Data.DataRowView" before DisplayMember applies, and list position 0 is
                // never queried.
                if (cmbvermode.Text != "System.Data.DataRowView" && cmbvermode.SelectedIndex > 0)
                {
                    // For level value 4 the LEFT JOIN has no source filter, so every
                    // ConfigurationSetup row for an item joins in, and an item with several such
                    // rows appears once per row. The Module column comes from C.Title.
                    if (cmbvermode.Text != "" && CommonObj.checknullint(cmbvermode.SelectedValue.ToString()) == 4)
                    {
                        SSQL = "select C.Id as Id,C.Title as Module,ItemKey as ItemKey,C.ValidationTypeId as ValidatetionTypeId, CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ItemValue,CM.Title AS CONFIGURATIONLEVEL " +
                            "from ConfigurationMaster C INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id  WHERE C.ConfigurationLevelId =" + cmbvermode.SelectedValue;
                        SSQL = SSQL + " order by C.SortOrder";
                    }
                    else
                    {
                        // For other levels Module comes from ObjectCategory, and only setup rows
                        // of source type 1 for the cached OrgId or source type 2 for the cached
                        // DeptId join. Example: a master default of "A" with an org row of "B"
                        // shows "B", and with no matching row it shows "A".
                        SSQL = "select C.Id as Id,ObjectCategory as Module,ItemKey as ItemKey,C.ValidationTypeId as ValidatetionTypeId, CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ItemValue,CM.Title AS CONFIGURATIONLEVEL " +
                        "from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                        " AND ((CS.SourceTypeId = 1 AND CS.SourceId = " + AppGlobel.Cache["OrgId"].ToString() + ") OR (CS.SourceTypeId = 2 AND CS.SourceId = " + AppGlobel.Cache["DeptId"].ToString() + " )) WHERE C.ConfigurationLevelId =" + cmbvermode.SelectedValue;
                        SSQL = SSQL + " order by C.SortOrder";
                    }
                    dtt1 = DbConnectObj.GetDataSet(SSQL);

                    // Only Tables[0] is bound. The CONFIGURATIONLEVEL column has no grid column,
                    // so it is not displayed.
                    DetailGridView.DataSource = dtt1.Tables[0];

                }


            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Loads every row of mstEvents through the RIGHT JOIN, paired with the current
        /// department's saved SMS flag. An event with no saved row gets IsSMS 0 and DeptId 0.
        /// </summary>
        private void FillEvetnsGrid()
        {
            try
            {
                DataSet dtt1 = new DataSet();               

                SSQL = "select ISNULL(E.Id,0) AS Id,E.cDesc as Description,ISNULL(IsSMSEnable,0) as IsSMS, ISNULL(DeptId,0) AS DeptId  from EventsConfiguration EC Right JOIN mstEvents E ON E.ID = EC.EventsId AND EC.DeptId = " + AppGlobel.Cache["DeptId"].ToString();
                dtt1 = DbConnectObj.GetDataSet(SSQL);

                DetailGridView2.DataSource = dtt1.Tables[0];


            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Builds both grids' columns by hand. Language id "2" changes only the header texts, and
        /// the column names, order and types are the same in both branches, so DataPropertyName
        /// binding and the index-based reads behave the same either way.
        /// </summary>
        private void ArrangeGrid()
        {
            try
            {
                DataGridViewColumn dgvid = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView2.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();
                DetailGridView2.Columns.Clear();

                DataGridViewCheckBoxColumn Chk_ID = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Id";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Id";
                    dgvid.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvid);
                    // Hidden after adding. The column still binds, so the value stays readable by
                    // index.
                    dgvid.Visible = false;

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Module";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText ="ÑíÅÒçÔ" ;
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ItemKey";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "»ä";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ItemValue";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ãÕ½È";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);



                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ValidatetionTypeId";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ValidatetionTypeId";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);
                    dgvid.Visible = false;


                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Id";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Id";
                    dgvid.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView2.Columns.Add(dgvid);
                    dgvid.Visible = false;

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Description";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ãÕ½È";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView2.Columns.Add(dgvid);

                    Chk_ID = new DataGridViewCheckBoxColumn();
                    Chk_ID.Name = "IsSMS";
                    Chk_ID.DataPropertyName = Chk_ID.Name;
                    Chk_ID.HeaderText = "áëÖ.áëÑ.áëÖ.";
                    Chk_ID.ValueType = System.Type.GetType("System.bool");
                    DetailGridView2.Columns.Add(Chk_ID);

                }
                else
                {
                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Id";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Id";
                    dgvid.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvid);
                    dgvid.Visible = false;

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Module";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Module";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ItemKey";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ItemKey";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ItemValue";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ItemValue";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);



                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "ValidatetionTypeId";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "ValidatetionTypeId";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvid);
                    dgvid.Visible = false;


                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Id";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Id";
                    dgvid.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView2.Columns.Add(dgvid);
                    dgvid.Visible = false;

                    dgvid = new DataGridViewTextBoxColumn();
                    dgvid.Name = "Description";
                    dgvid.DataPropertyName = dgvid.Name;
                    dgvid.HeaderText = "Description";
                    dgvid.ValueType = System.Type.GetType("System.String");
                    DetailGridView2.Columns.Add(dgvid);

                    Chk_ID = new DataGridViewCheckBoxColumn();
                    Chk_ID.Name = "IsSMS";
                    Chk_ID.DataPropertyName = Chk_ID.Name;
                    Chk_ID.HeaderText = "IsSMS";
                    Chk_ID.ValueType = System.Type.GetType("System.bool");
                    DetailGridView2.Columns.Add(Chk_ID);


                }

                // The main grid is read-only, so values can only be changed through the pnl_sub
                // editor that a double-click opens.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;

                CommonObj.ArrangeDatagrid(DetailGridView2);
                DetailGridView2.AllowUserToResizeRows = false;
                DetailGridView2.AllowUserToAddRows = false;
                DetailGridView2.AllowUserToDeleteRows = false;
                // The event grid stays editable, but Description is locked and Id is hidden, which
                // leaves the IsSMS check box as the only visible cell the user can change.
                DetailGridView2.ReadOnly = false;
                DetailGridView2.Columns["Description"].ReadOnly = true;
                DetailGridView2.ScrollBars = ScrollBars.Both;


            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Because a handler is attached, binding and formatting errors in DetailGridView do not
        /// raise the grid's default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        #region EventMng
        /// <summary>
        /// Sets all three static event-manager flags to true for the caller to read after this
        /// returns.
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
            try
            {
                // Exports the visible grid with a title built from the MDI parent's current label
                // plus " Report". The cast needs MdiParent to be an MDIMain, and if it fails the
                // export is skipped with no message.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {
            }

        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Reloads the grid and switches the extra controls by list position: 2 shows the event
        /// grid and its Save button, 4 shows the path buttons and the local-report check box, and
        /// any other position hides them all. These checks use the position in the list, not the
        /// level Id, so they depend on the order in which FillCombo's query returns rows.
        /// </summary>
        private void cmbvermode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbvermode.SelectedIndex >= 0)
                {
                    FillGrid();
                    if (cmbvermode.SelectedIndex == 2)
                    {
                        FillEvetnsGrid();
                        DetailGridView2.Visible = true;
                        BtnSave.Visible = true;
                        btnUpdatePathDB.Visible = false;
                        chkIsLocalReportPath.Visible = false;
                        cmdSaveReportFlag.Visible = false;
                    }
                    else if (cmbvermode.SelectedIndex == 4)
                    {
                        DetailGridView2.Visible = false;
                        BtnSave.Visible = false;
                        btnUpdatePathDB.Visible = true;
                        chkIsLocalReportPath.Visible = true;
                        cmdSaveReportFlag.Visible = true;
                    }
                    else
                    {
                        DetailGridView2.Visible = false;
                        BtnSave.Visible = false;
                        btnUpdatePathDB.Visible = false;
                        chkIsLocalReportPath.Visible = false;
                        cmdSaveReportFlag.Visible = false;
                    }

                    // Reads the first SysPara row. A value of 1 ticks the box, and anything else,
                    // including no rows, clears it. Changing Checked raises CheckedChanged, which
                    // updates lblLocalPath.
                    if (cmbvermode.SelectedIndex == 4)
                    {
                        string iv_Avriable = "Select IsLocalReportPath from SysPara";
                        DataSet iv_DataSet = DbConnectObj.GetDataSet(iv_Avriable);
                        int iv_Flag = 0;
                        if (CommonObj.Checknullds(iv_DataSet) == true)
                        {
                            if (CommonObj.checknullint(iv_DataSet.Tables[0].Rows[0][0]) == 1)
                            {
                                iv_Flag = 1;
                            }
                        }

                        if (iv_Flag == 1)
                            chkIsLocalReportPath.Checked = true;
                        else
                            chkIsLocalReportPath.Checked = false;
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen folder is copied into the value box on OK only. Cancel leaves the
                // text as it was.
                FolderBrowserDialog dbvDlg = new FolderBrowserDialog();
                dbvDlg.ShowNewFolderButton = true;
                DialogResult Dresult = dbvDlg.ShowDialog();
                if (Dresult == DialogResult.OK)
                {
                    txtvalue.Text = dbvDlg.SelectedPath;
                    Environment.SpecialFolder sRootFolder = dbvDlg.RootFolder;
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Saves the SMS flag of every event row for the cached DeptId: it inserts an
        /// EventsConfiguration row where none exists and updates the existing one otherwise. Rows
        /// are written one at a time, so an exception part-way stops the loop with the earlier rows
        /// already saved and no confirmation shown.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet iv_EventDataset = new DataSet();
                foreach (DataGridViewRow iv_Row in DetailGridView2.Rows)
                {
                SSQL = "Select * from EventsConfiguration Where DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " And EventsId=" + iv_Row.Cells["Id"].Value.ToString();
                iv_EventDataset = DbConnectObj.GetDataSet(SSQL);
                // A null dataset also falls through to the update branch.
                if (iv_EventDataset != null && iv_EventDataset.Tables[0].Rows.Count <= 0)
                {
                    int iv_Flag = 0;
                    // The cell value goes through its string form, so "True" and "False" convert
                    // and the result is stored as 1 or 0.
                    bool iv_sms = Convert.ToBoolean(iv_Row.Cells["IsSMS"].Value.ToString());
                    if (iv_sms)
                    { iv_Flag = 1; }
                    else { iv_Flag = 0; }

                    // The new id is the value GetMaxId returns for the id column of
                    // EventsConfiguration.
                    SSQL = " Insert into EventsConfiguration (id,EventsId,DeptId,IsSMSEnable) values(" +
                          DbConnectObj.GetMaxId("id", "EventsConfiguration", "").ToString() + "," +
                          iv_Row.Cells["Id"].Value.ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," +
                          iv_Flag + ")";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    int iv_Flag = 0;
                    bool iv_sms = Convert.ToBoolean(iv_Row.Cells["IsSMS"].Value.ToString());
                    if (iv_sms)
                    { iv_Flag = 1; }
                    else { iv_Flag = 0; }

                    // EventsId and DeptId are rewritten to the same values the WHERE clause
                    // matches on, so IsSMSEnable is the only column that actually changes.
                    SSQL = "Update EventsConfiguration set  EventsId = '" + iv_Row.Cells["Id"].Value.ToString() + "' ,DeptId = " +
                        AppGlobel.Cache["DeptId"].ToString() + " ,IsSMSEnable = " + iv_Flag +
                        " Where DeptId=" + AppGlobel.Cache["DeptId"].ToString() + " And EventsId=" + iv_Row.Cells["Id"].Value.ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                }
                MessageBox.Show("SystemConfiguration Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Opens the value editor only when the hidden ValidatetionTypeId cell (index 4) of the
        /// current row is "1", so validationtype is always 1 once this runs. It reads the row from
        /// CurrentCell rather than from the event arguments.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    if (DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[4].Value.ToString() == "1")
                    {
                        itemkey = DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[2].Value.ToString();
                        itemvalue = DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[3].Value.ToString();
                        id = CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[0].Value.ToString());
                        validationtype = CommonObj.checknullint(DetailGridView.Rows[DetailGridView.CurrentCell.RowIndex].Cells[4].Value.ToString());
                        // The level Id is used as the source type. SourceId depends on list
                        // position: position 1 uses OrgId, position 2 uses DeptId, and any other
                        // position uses UserCode. Example: a row edited at position 2 with a
                        // cached DeptId of 7 gets SourceId "7".
                        SourceTypeId = cmbvermode.SelectedValue.ToString();

                        if (cmbvermode.SelectedIndex == 1)
                        {
                            SourceId = AppGlobel.Cache["OrgId"].ToString();
                        }
                        else if (cmbvermode.SelectedIndex == 2)
                        {
                            SourceId = AppGlobel.Cache["DeptId"].ToString();
                        }
                        else
                        {
                            SourceId = AppGlobel.Cache["UserCode"].ToString();
                        }

                        SystemConfiguration initi = new SystemConfiguration();
                        lblname.Text = itemkey;
                        txtvalue.Text = itemvalue;
                        txtvalue.Focus();


                        // Places the editor a third of the way across and a quarter of the way
                        // down DetailPanel. For a 750×300 panel that is (250, 75). Anchor None
                        // keeps it from stretching when the panel resizes.
                        pnl_sub.Location = new Point(DetailPanel.Width / 3, DetailPanel.Height / 4);
                        pnl_sub.Anchor = AnchorStyles.None;
                        pnl_sub.BringToFront();
                        pnl_sub.Visible = true;

                        // The folder picker is offered only for level value 4, whose items are
                        // paths.
                        if (cmbvermode.Text != "" && CommonObj.checknullint(cmbvermode.SelectedValue.ToString()) == 4)
                        {
                            btnBrowse.Visible = true;
                        }
                        else
                        {
                            btnBrowse.Visible = false;
                        }
                        txtvalue.Focus();


                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }

        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the editor without saving. The captured row fields keep their values.
                pnl_sub.SendToBack();
                pnl_sub.Visible = false;
                if (cmbvermode.Text != "" && CommonObj.checknullint(cmbvermode.SelectedValue.ToString()) == 4)
                {
                    btnBrowse.Visible = true;
                }
                else
                {
                    btnBrowse.Visible = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the edited value to ConfigurationSetup. It inserts when no row matches and
        /// updates otherwise, then rebinds the grid and hides the editor. At list position 4 a row
        /// matches on configuration id and source type alone, and at other positions it must also
        /// match SourceId.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet iv_EventDataset = new DataSet();
                // The same position-4 rule is repeated in the UPDATE's WHERE clause further down,
                // so the lookup here and that WHERE clause must change together.
                if (cmbvermode.SelectedIndex == 4)
                {
                    SSQL = "SELECT * FROM ConfigurationSetup WHERE CONFIGURATIONID =" + id + " AND SOURCETYPEID = " + SourceTypeId;
                }
                else
                {
                    SSQL = "SELECT * FROM ConfigurationSetup WHERE CONFIGURATIONID =" + id + " AND SOURCETYPEID = " + SourceTypeId + " AND SOURCEID = " + SourceId;
                }
                iv_EventDataset = DbConnectObj.GetDataSet(SSQL);

                if (iv_EventDataset.Tables[0].Rows.Count <= 0)
                {
                    SSQL = " Insert into ConfigurationSetup (id,CreatedUserId,CreatedDateTime,ConfigurationId ";
                    // ItemValue is written only for validation type 1. Without it the insert
                    // stores the row with no value column set.
                    if (validationtype == 1)
                        SSQL = SSQL + ",ItemValue";
                    SSQL = SSQL + ",SourceTypeId,SourceId,updatedUserId,UpdatedDateTime) values  (";
                    // The id comes from GetMaxId on ConfigurationSetup. Both date columns hold the
                    // current date as a yyyyMMdd string.
                    SSQL = SSQL + "" +
                    "'" + DbConnectObj.GetMaxId("Id", "ConfigurationSetup", "").ToString() + "'," +
                    "'" + AppGlobel.Cache["UserCode"].ToString() + "'," +
                    "'" + System.DateTime.Now.ToString("yyyyMMdd") + "'," +
                    "'" + id + "',";
                    if (validationtype == 1)
                        SSQL = SSQL + "'" + txtvalue.Text.Replace("'", "''") + "',";
                    SSQL = SSQL + "'" + SourceTypeId + "'," +
                    "'" + SourceId + "'," +
                    "'" + AppGlobel.Cache["UserCode"].ToString() + "'," +
                    "'" + System.DateTime.Now.ToString("yyyyMMdd") + "'" +
                    ")";
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    SSQL = " Update ConfigurationSetup set  ConfigurationId = " + id + ",";
                    if (validationtype == 1)
                        SSQL = SSQL + " ItemValue = '" + txtvalue.Text.Replace("'", "''") + "',";
                    SSQL = SSQL + " SourceTypeId = '" + SourceTypeId + "',";
                    SSQL = SSQL + " SourceId = '" + SourceId + "',";
                    SSQL = SSQL + " updatedUserId = '" + AppGlobel.Cache["UserCode"].ToString() + "',";
                    SSQL = SSQL + " UpdatedDateTime = '" + System.DateTime.Now.ToString("yyyyMMdd") + "'";
                    SSQL = SSQL + " WHERE CONFIGURATIONID =" + id + " AND SOURCETYPEID = " + SourceTypeId;
                    if (cmbvermode.SelectedIndex != 4)
                    {
                        SSQL = SSQL + " and SourceId = '" + SourceId + "'";
                    }
                    DbConnectObj.GetDataSet(SSQL);
                }
                // Rebinds the grid so it shows the override that was just saved.
                FillGrid();
                pnl_sub.Visible = false;
                if (cmbvermode.Text != "" && CommonObj.checknullint(cmbvermode.SelectedValue.ToString()) == 4)
                {
                    btnBrowse.Visible = true;
                }
                else
                {
                    btnBrowse.Visible = false;
                }


                // For the configuration ids that this code maps to ModMain globals, the saved
                // value is also applied to the running session. An empty box falls back to a
                // built-in default.
                if (id == 29)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrDsnDatabase = txtvalue.Text;
                    }
                    else
                    {
                        ModMain.gStrDsnDatabase = "Vidyalaya";
                    }
                }

                if (id == 30)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrDsnName = txtvalue.Text;
                    }
                    else
                    {
                        ModMain.gStrDsnName = "Vidyalaya";
                    }
                }

                if (id == 31)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        // Trailing backslashes are stripped, and the SQL data path is kept with no
                        // trailing separator. Example: "D:\Data\\" becomes "D:\Data".
                        ModMain.gStrSqlDataPath = txtvalue.Text.TrimEnd('\\');
                    }
                    else
                    {
                        // Directory.GetParent on a path ending in a separator returns that
                        // directory itself, so a BaseDirectory of "C:\App\bin\" gives "C:\App\bin"
                        // and then "C:\App". The default is therefore "C:\App\Vid_Data_Sql", one
                        // level above the executable's folder.
                        String d = System.IO.Directory.GetParent(System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                        // Trims in case the parent is a drive root such as "C:\", so that no
                        // double separator appears before the folder name.
                        d = d.TrimEnd('\\');
                        ModMain.gStrSqlDataPath = d + "\\Vid_Data_Sql";
                    }
                }

                if (id == 32)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        // The backup, report and photo paths always end with exactly one
                        // backslash. Example: "E:\Bk\\" becomes "E:\Bk\".
                        ModMain.gStrBackupPath = txtvalue.Text.TrimEnd('\\');
                        ModMain.gStrBackupPath += "\\";
                    }
                    else
                    {
                        String d = System.IO.Directory.GetParent(System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                        d = d.TrimEnd('\\');
                        ModMain.gStrBackupPath = d + "\\Vid_Backup\\";
                    }
                }

                if (id == 33)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrReportPath = txtvalue.Text.TrimEnd('\\');
                        ModMain.gStrReportPath += "\\";
                    }
                    else
                    {
                        ModMain.gStrReportPath = AppDomain.CurrentDomain.BaseDirectory;
                    }
                }

                if (id == 34)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrPhotoFolderPath = txtvalue.Text.TrimEnd('\\');
                        ModMain.gStrPhotoFolderPath += "\\";
                    }
                    else
                    {
                        // The photo folder has no default. An empty value leaves the global empty.
                        ModMain.gStrPhotoFolderPath = "";
                    }
                }

                if (id == 35)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrDocumentPath = txtvalue.Text.TrimEnd('\\');
                    }
                    else
                    {
                        String d = System.IO.Directory.GetParent(System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                        d = d.TrimEnd('\\');
                        ModMain.gStrDocumentPath = d + "\\Vid_Document";
                    }
                }

                if (id == 36)
                {
                    if (txtvalue.Text.Trim() != "")
                    {
                        ModMain.gStrParentPhotoPath = txtvalue.Text.TrimEnd('\\');
                    }
                    else
                    {
                        String d = System.IO.Directory.GetParent(System.IO.Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).ToString()).ToString();
                        d = d.TrimEnd('\\');
                        ModMain.gStrParentPhotoPath = d + "\\Vid_Photo";
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// After a confirmation that defaults to No, copies the application-level setup into every
        /// other database whose name has the same prefix. For each database it first makes sure the
        /// level row and the path items exist, then copies the values across from the current
        /// year's database. The progress window is closed on both the success path and the error
        /// path.
        /// </summary>
        private void btnUpdatePathDB_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar ProgressBarObj = new Forms.BasicForm.frmProgressBar("In Progress...Please Wait...");
            try
            {



                String iv_Avriable = "";
                DataSet iv_DataSet = new DataSet();
                DataSet iv_DataSetinner = new DataSet();
                string con = string.Empty;
                // The current database's name is the literal prefix followed by
                // CommonObj.gVarAcademicYear. It is excluded from the list below so it is not
                // copied onto itself.
                String d_CurrentDB = "Vidyalaya" + CommonObj.gVarAcademicYear;
                string db = string.Empty;


                if (MessageBox.Show("Are You Sure You Want to Update All Path in All Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    ProgressBarObj.Show();
                    ProgressBarObj.StartPosition = FormStartPosition.CenterParent;
                    ProgressBarObj.Progressupdate();



                    iv_Avriable = "use [master] SELECT Name FROM Sys.SYSDATABASES where name like 'Vidyalaya%' and name Not in ('" + d_CurrentDB + "')";
                    iv_DataSetinner = DbConnectObj.GetDataSet(iv_Avriable);
                    for (int i = 0; i < iv_DataSetinner.Tables[0].Rows.Count; i++)
                    {
                        ProgressBarObj.Progressupdate();

                        db = iv_DataSetinner.Tables[0].Rows[i][0].ToString();
                        // Each target database gets its own connection string built from the
                        // shared server name and credentials, with only the database name
                        // changing.
                        con = "server=" + DbConnect.ServerName
                            + "; database=" + db
                            + "; UID=" + DbConnect.DBUserName
                            + "; Password=" + DbConnect.DBPassword
                            + "; Max Pool Size=" + "150" + ";";



                        iv_Avriable = "SELECT 1 FROM ConfigurationLevelMaster  WHERE Title = N'Application'";
                        iv_DataSet = DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);
                        if (CommonObj.Checknullds(iv_DataSet) == false)
                        {
                            // Seeds the level row with Id 4 only when no row titled 'Application'
                            // exists, so running the update twice adds nothing.
                            iv_Avriable = "insert into ConfigurationLevelMaster(Id,Title) values (4,'Application')";
                            DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);

                        }

                        ProgressBarObj.Progressupdate();

                        iv_Avriable = "";
                        iv_DataSet = new DataSet();
                        iv_Avriable = "SELECT 1 FROM ConfigurationMaster  WHERE CategoryId = 50";
                        iv_DataSet = DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);
                        if (CommonObj.Checknullds(iv_DataSet) == false)
                        {
                            // Runs only when the target has no category 50 items at all. It then
                            // inserts items 29 to 35 in one batch; item 36 is not among them.
                            iv_Avriable = " Insert into ConfigurationMaster values(29,50,1,'DSN Database','DSN Database','DsnDatabase','Vidyalaya',0,1,4)";
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(30,50,1,'DSN Name','DSN Name','DsnName','Vidyalaya',0,1,4)");
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(31,50,1,'Sql Data Path','Sql Data Path','SqlDataPath','',0,1,4)");
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(32,50,1,'Backup Path','Backup Path','BackupPath','',0,1,4)");
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(33,50,1,'Report Path','Report Path','ReportPath','',0,1,4)");
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(34,50,1,'Photo Folder Path','Photo Folder Path','PhotoFolderPath','',0,1,4)");
                            iv_Avriable = iv_Avriable + (" Insert into ConfigurationMaster values(35,50,1,'Document Path','Document Path','DocumentPath','',0,1,4)");
                            DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);

                        }
                        ProgressBarObj.Progressupdate();

                        iv_Avriable = "";
                        iv_DataSet = new DataSet();
                        // Target rows with source type 4 take ItemValue from any current-year row
                        // that has the same ConfigurationId, whatever that row's source type.
                        iv_Avriable = "update DBOld set DBOld.ItemValue=DBNew.ItemValue from  [" + db + "].dbo.ConfigurationSetup DBOld inner join [" + d_CurrentDB + "].dbo.ConfigurationSetup DBNew on DBNew.ConfigurationId = DBOld.ConfigurationId and  DBOld.sourcetypeid=4";
                        DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);
                        ProgressBarObj.Progressupdate();


                        iv_Avriable = "";
                        iv_DataSet = new DataSet();
                        // Copies the current year's type-4 rows that the target lacks. SELECT *
                        // requires both ConfigurationSetup tables to have the same column count
                        // and order.
                        iv_Avriable = "insert into [" + db
                            + "].dbo.ConfigurationSetup  SELECT * FROM ["
                            + d_CurrentDB + "].dbo.ConfigurationSetup where sourcetypeid=4  and ConfigurationId not in (Select ConfigurationId from [" + db + "].dbo.ConfigurationSetup where sourcetypeid=4)";
                        DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);
                    }

                    MessageBox.Show("Sucessfully Updated All Path In All Year Database !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                ProgressBarObj.Close();
            }
            catch (Exception Exc)
            {
                ProgressBarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, true);
            }

        }

        /// <summary>
        /// Shows the executable's folder while the box is ticked, as the report path that will be
        /// used locally.
        /// </summary>
        private void chkIsLocalReportPath_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsLocalReportPath.Checked == true)
                {
                    lblLocalPath.Text = AppDomain.CurrentDomain.BaseDirectory;
                }
                else
                {
                    lblLocalPath.Text = "";
                }
            }
            catch
            {
                lblLocalPath.Text = "";
            }
        }

        /// <summary>
        /// Writes the check box state as 0 or 1 to SysPara.IsLocalReportPath in every database with
        /// the prefix, the current one included. Whether or not the user confirmed, it then sets
        /// the session report path: ticked gives BaseDirectory, otherwise item 33's stored value
        /// with one trailing backslash, or BaseDirectory when that value is empty.
        /// </summary>
        private void cmdSaveReportFlag_Click(object sender, EventArgs e)
        {
            VidyalayaWin.Forms.BasicForm.frmProgressBar ProgressBarObj = new Forms.BasicForm.frmProgressBar("In Progress...Please Wait...");
            try
            {



                String iv_Avriable = "";
                DataSet iv_DataSet = new DataSet();
                DataSet iv_DataSetinner = new DataSet();
                string con = string.Empty;
                String d_CurrentDB = "Vidyalaya" + CommonObj.gVarAcademicYear;
                string db = string.Empty;


                if (MessageBox.Show("Are You Sure You Want to Update Local Path in All Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    ProgressBarObj.Show();
                    ProgressBarObj.StartPosition = FormStartPosition.CenterParent;
                    ProgressBarObj.Progressupdate();



                    iv_Avriable = "use [master] SELECT Name FROM Sys.SYSDATABASES where name like 'Vidyalaya%' ";
                    iv_DataSetinner = DbConnectObj.GetDataSet(iv_Avriable);
                    for (int i = 0; i < iv_DataSetinner.Tables[0].Rows.Count; i++)
                    {
                        ProgressBarObj.Progressupdate();

                        db = iv_DataSetinner.Tables[0].Rows[i][0].ToString();
                        con = "server=" + DbConnect.ServerName
                            + "; database=" + db
                            + "; UID=" + DbConnect.DBUserName
                            + "; Password=" + DbConnect.DBPassword
                            + "; Max Pool Size=" + "150" + ";";


                        int iv_Flag = 0;
                        if (chkIsLocalReportPath.Checked)
                            iv_Flag = 1;

                        // The UPDATE has no WHERE clause, so every SysPara row in each database
                        // gets the same flag.
                        iv_Avriable = "Update SysPara Set IsLocalReportPath=" + iv_Flag;
                        DbConnectObj.GetDataSetWithConnectionString(iv_Avriable, con);

                    }

                    MessageBox.Show("Sucessfully Updated Local Path In All Year Database !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (chkIsLocalReportPath.Checked)
                    ModMain.gStrReportPath = AppDomain.CurrentDomain.BaseDirectory;
                else
                {
                    // No source filter is applied, so when several setup rows exist for item 33
                    // the first row returned is used.
                    String query = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C "
                    + " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId "
                    + " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id "
                    + " WHERE  C.Id = 33 ";
                    // This local ds hides the class field of the same name within this block.
                    DataSet ds = DbConnectObj.GetDataSet(query);
                    if (ds != null && ds.Tables[0].Rows.Count > 0 && CommonObj.checknullstring(ds.Tables[0].Rows[0]["ITEMVALUE"]) != "")
                    {
                        ModMain.gStrReportPath = CommonObj.checknullstring(ds.Tables[0].Rows[0]["ITEMVALUE"]);
                        ModMain.gStrReportPath = ModMain.gStrReportPath.TrimEnd('\\');
                        ModMain.gStrReportPath += "\\";
                    }
                    else
                    {
                        ModMain.gStrReportPath = AppDomain.CurrentDomain.BaseDirectory;
                    }


                }


                ProgressBarObj.Close();
            }
            catch (Exception Exc)
            {
                ProgressBarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Exc, true);
            }
        }

    }
}
