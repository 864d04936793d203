/*
 * Lets the user choose, for the current department, which pay bill fields in
 * mstPayBillFieldMapping become PayElement rows, and edit each field's display name, value,
 * parameter and effect-from basis. FillGrid loads the mapping rows into DetailGridView, and
 * checkexistrecord then ticks the Choice box of every mapping that already has a PayElement row
 * for the organisation and department. A click on the Param or EffectFrom column floats ComboBox1
 * over that cell, and leaving the combo writes its text back into the cell. Saving first refuses
 * if any element to be dropped still holds a value in pyPaybill, and only then inserts, updates or
 * deletes PayElement rows and rewrites display names. The static selectedrec flag decides which
 * query FillGrid runs and how strictly save checks unticked rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the three toolbar event interfaces only to satisfy them; their method bodies
    /// below are empty.
    /// </summary>
    public class PayElement : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Column positions in DetailGridView, in the order ArrangeDetailGrid adds the columns: Id
        /// 0, FieldHeaderName 1, Choice 2, DisplayName 3, Param 4, payelementValue 5, EffectFrom 6.
        /// Save, CellClick and Show_Combobox read cells by these numbers, so reordering the
        /// Columns.Add calls would make them read the wrong cells.
        /// </summary>
        private const int S_ID = 0;
        private const int s_FieldHedarName = 1;
        private const int s_Select = 2;
        private const int s_displayName = 3;
        private const int s_Param = 4;
        private const int s_ElementValue = 5;
        private const int s_EffectFrom = 6;
        /// <summary>
        /// Cell that ComboBox1 is editing, recorded in DetailGridView_CellClick and read by
        /// ComboBox1_Leave to put the chosen text back into that same cell.
        /// </summary>
        private int rowid;
        private int columnid;
        private Panel HeadingPanel;
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private Label OrderByLabel;
        private ComboBox ComboBox1;
        private CheckBox chkselect;
        private ComboBox cmbPaytype;
        private Button btnDSelectAll;
        private Button btnSelectAll;
        private Button btnSave;
        private Button btnsearch;
        /// <summary>
        /// Static, so one value is shared by every instance of the form. True means FillGrid lists
        /// only elements the department already has, and save checks every unticked row against
        /// pyPaybill.
        /// </summary>
        private static bool selectedrec = false;
        /// <summary>
        /// Activated fires each time the form regains focus, so this flag keeps the grid columns
        /// from being rebuilt and reloaded after the first activation.
        /// </summary>
        private bool gridArranged = false;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;

        string SQuery = string.Empty;

        /// <summary>
        /// Shared scratch results: almost every query in the form assigns to ds, so a value read
        /// from it is only valid until the next query runs.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet(); 
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        private IContainer components = null;

        //----------------------- Constructor -------------------------------
        public PayElement()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs on every activation, so the panels are re-sized to the form's current size each
        /// time. For example, with a form Width of 640, Height of 530 and a heading 102 high,
        /// HeadingPanel becomes 615 wide at (5, 25), and DetailPanel sits directly under it with a
        /// height of 530 - 102 - 90 = 338.
        /// </summary>
        private void PayElement_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 5;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;
                // Switches the shared form mode to edit mode, so the toolbar offers AddSave, Print
                // and EditRevert while this form is active and the main menu is disabled.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;


                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                MDIMainObj.DisableAllMenu();

                // Load has already bound the grid once. ArrangeDetailGrid unbinds it and replaces
                // its columns with the fixed set of seven, so FillGrid has to run again to fill
                // those columns.
                if (!gridArranged)
                {
                    gridArranged = true;
                    ArrangeDetailGrid();
                    FillGrid();
                }
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PayElement_Load(object sender, EventArgs e)
        {
            try
            {
                // Registers this form's menu name and data settings on its clsEventManager before
                // any data is loaded.
                EventMng.mvarMenuName = "mnuEmployee_PayElement";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                clsDataManager DCtrl = new clsDataManager();

                EventMng.DataControls.FirstControlName = "PayTypeComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "PayElement";
                EventMng.DataControls.TableRowIDField = "ID";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // Setting the pay type combo's first item raises SelectedIndexChanged, which
                // already runs FillGrid once before the explicit call at the end of Load.
                FillCombo();

                // Each clsDataManager pairs ComboBox1 with one PayElement field name, and the
                // pairs are collected in DCObj.
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "Id", "T");
                DCObj.Add(DCtrl);
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "FieldHeaderName", "T");
                DCObj.Add(DCtrl);
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "Choice", "T");
                DCObj.Add(DCtrl);
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "DisplayName", "T");
                DCObj.Add(DCtrl);
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "Param", "T");
                DCObj.Add(DCtrl);
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "payelementValue", "T");
                DCtrl = new clsDataManager(); DCtrl.Add(ComboBox1, "EffectFrom", "T");


                CommonObj.UpdateFormEditLock(this, true);

                // This holds only until the form is first activated, because PayElement_Activated
                // sets KeyPreview back to true.
                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Works in two passes over the grid. The first pass only checks whether the save may go
        /// ahead and returns before any write. The second pass writes each row. As a result, a
        /// refused save leaves the database untouched.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("R U SURE TO SAVE PayElement ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                            
                        // A row counts as unticked unless its Choice cell reads "1" or "true" in
                        // any case. The unfiltered query supplies 0 for Choice, and
                        // checkexistrecord sets true.
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[s_Select].Value) != "1" &&
                            CommonObj.checknullstring(DetailGridView.Rows[i].Cells[s_Select].Value).ToUpper() != "TRUE")
                        {
                            // With the filter off, only an element the department has (its PayElement
                            // values joined in as loaded) is checked, as only that one is deleted.
                            if (selectedrec == true || !Convert.IsDBNull(((DataRowView)DetailGridView.Rows[i].DataBoundItem).Row["Param", DataRowVersion.Original]))
                            {
                                // Looks up the name of the pyPaybill column that this mapping id
                                // stands for. If no mapping row is found, the row is not checked
                                // further.
                                SSQL = "SELECT PAYBILLFIELDNAME FROM mstPayBillFieldMapping WHERE id =" +
                                       DetailGridView.Rows[i].Cells[S_ID].Value;
                                ds1 = DbConnectObj.GetDataSet(SSQL);

                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    // The column name taken from the mapping table is spliced into
                                    // the query, and the query returns that column's maximum over
                                    // the department's pay bills. When the department has no
                                    // pyPaybill rows, ISNULL turns the empty maximum into 0.
                                    SSQL = "select ISNULL(max(" + ds1.Tables[0].Rows[0]["PayBillFieldName"] +
                                           "),0) as field1 from pyPaybill where deptId = " +
                                           AppGlobel.Cache["DeptId"];
                                    ds = DbConnectObj.GetDataSet(SSQL);

                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // Any field1 text other than "0", such as 1500, means the
                                        // element carries a value in the department's pay bill. In
                                        // that case the whole save is refused.
                                        if (ds.Tables[0].Rows[0]["field1"].ToString() != "0")
                                        {
                                            MessageBox.Show("This Pay Element is Used in Paybill !!!", "Vidyalaya",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            // Sets the static Cancel, Handled and Skip flags of
                                            // clsEventManager and returns. No row has been written
                                            // yet, because writes happen only in the second loop.
                                            clsEventManager.Cancel = true;
                                            clsEventManager.Handled = true;
                                            clsEventManager.Skip = true;
                                            Cursor.Current = Cursors.Default;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    } 
                    // Second pass, reached only when no unticked element was found in use. It
                    // writes one row at a time.
                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        if ((CommonObj.checknullint(DetailGridView.Rows[i].Cells["Choice"].Value) == 1) ||
                            CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Choice"].Value).ToUpper() == "TRUE")
                        {
                            // Looks for the department's existing PayElement row for this mapping.
                            // If none is found the row is inserted; if one exists it is updated in
                            // place.
                            SSQL = "select * from Payelement where orgid=" + AppGlobel.Cache["OrgId"] + " and deptid=" +
                                   AppGlobel.Cache["DeptId"] + " and PaybillFieldMappingId =" +
                                   DetailGridView.Rows[i].Cells[0].Value;
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                // The new row's ID comes from DbConnectObj.GetMaxId over
                                // PayElement's ID column.
                                string id = DbConnectObj.GetMaxId("ID", "PayElement", "").ToString();
                                // Every text value has each single quote doubled before being
                                // placed in the SQL literal, so a Param of Basic's is written as
                                // 'Basic''s'. Param and EffectFrom store the combo item text
                                // itself, such as Percent%, not an index.
                                SSQL =
                                    "insert into PayElement(ID,PaybillFieldMappingId,orgid,deptid,payelementValue,EffectFrom,Param)  values(" +
                                    id + "," + DetailGridView.Rows[i].Cells[S_ID].Value + "," +
                                    AppGlobel.Cache["OrgId"] + "," + AppGlobel.Cache["DeptId"] + ",'" +
                                    Convert.ToString(VbFunction.CheckNull(DetailGridView.Rows[i].Cells["payelementValue"].Value.ToString(), false)).Replace("'", "''")
                                    + "','" + Convert.ToString(DetailGridView.Rows[i].Cells["EffectFrom"].Value).Replace("'", "''") + "','" +
                                    Convert.ToString(DetailGridView.Rows[i].Cells["Param"].Value).Replace("'", "''") + "')";
                                // GetDataSet is also used to run the insert, update, delete and
                                // rename statements, and its result is discarded.
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                            else
                            {
                                SSQL = " Update PayElement set  PaybillFieldMappingId = " +
                                       DetailGridView.Rows[i].Cells[0].Value + ", orgid = " + AppGlobel.Cache["OrgId"] +
                                       ", deptid = " + AppGlobel.Cache["DeptId"] + ", payelementValue = '" +
                                       Convert.ToString(VbFunction.CheckNull(DetailGridView.Rows[i].Cells["payelementValue"].Value.ToString(), false)).Replace("'", "''") + "', EffectFrom = '" +
                                       Convert.ToString(DetailGridView.Rows[i].Cells["EffectFrom"].Value).Replace("'", "''") + "', Param = '" +
                                       Convert.ToString(DetailGridView.Rows[i].Cells["Param"].Value).Replace("'", "''") + "' where orgid=" +
                                       AppGlobel.Cache["OrgId"] + " and deptid=" + AppGlobel.Cache["DeptId"] +
                                       " and PaybillFieldMappingId =" + DetailGridView.Rows[i].Cells[0].Value;
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                        else if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["Choice"].Value) == 0)
                        {
                            // An unticked row removes the department's PayElement row for this
                            // mapping. The first pass checked pyPaybill against exactly these rows
                            // before any delete could run.
                            SSQL = "delete from Payelement where orgid=" + AppGlobel.Cache["OrgId"] + " and deptid=" +
                                   AppGlobel.Cache["DeptId"] + "and PaybillFieldMappingId =" +
                                   DetailGridView.Rows[i].Cells[0].Value;
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        // Runs for every row, ticked or not. The update is keyed only by the
                        // mapping Id, so the new DisplayName applies to every department that
                        // reads this mapping row.
                        SSQL = " update mstPayBillFieldMapping set DisplayName ='" +
                               Convert.ToString(DetailGridView.Rows[i].Cells[s_displayName].Value).Replace("'", "''") + "'" + " where Id =" +
                               DetailGridView.Rows[i].Cells[S_ID].Value;
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    // The cursor goes back to normal while the message box is open, then becomes
                    // the wait cursor for the reload. The reload rebinds the grid so the ticks
                    // reflect what is now stored.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("PayElement Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.WaitCursor;
                    FillGrid();
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception Ex)
            {
                // Statements already run before an exception are not undone here; the error is
                // only logged.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Ticks column 2 (Choice) on every row in the grid only. Nothing reaches the database
        /// until Save.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
            {
                (DetailGridView.Rows[i].Cells[2] as DataGridViewCheckBoxCell).Value = true;
            }
        }

        /// <summary>
        /// Clears column 2 (Choice) on every row. Once saved, each of those rows is deleted from
        /// PayElement, provided the pay bill check passes.
        /// </summary>
        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
            {
                (DetailGridView.Rows[i].Cells[2] as DataGridViewCheckBoxCell).Value = false;
            }
        }

        #region Custom Methods
        /// <summary>
        /// Item positions double as PayType codes: FillGrid appends the selected index as the
        /// filter, so Earning filters on 1 and Deduction on 2. All, at index 0, adds no filter.
        /// </summary>
        private void FillCombo()
        {
            cmbPaytype.Items.Clear();
            cmbPaytype.Items.Insert(0, "All");
            cmbPaytype.Items.Insert(1, "Earning");
            cmbPaytype.Items.Insert(2, "Deduction");
            cmbPaytype.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebinding replaces every grid row, so any unsaved ticks or edits are lost whenever this
        /// runs, for example after a pay type change, a Search click or a Selected toggle.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Unfiltered view: every mapping row, left-joined to this department's PayElement
                // values, with Choice fixed at 0. WHERE 1 = 1 lets the optional pay type condition
                // be appended with a plain " and".
                if (selectedrec == false)
                {
                    SSQL =
                        " select DISTINCT m.ID,m.FieldHeaderName,m.DisplayName,m.PayType,p.payelementValue,p.Param,p.EffectFrom,0 AS Choice FROM mstPayBillFieldMapping m" +
                        " left outer join PayElement p on m.id=p.PaybillFieldMappingId and p.deptId = " +
                        AppGlobel.Cache["DeptId"] + " WHERE 1 = 1";
                }
                else
                {
                    // Selected-only view: the inner join keeps just the mappings that have a
                    // PayElement row for this department and organisation. This query has no
                    // WHERE, so an appended " and m.PayType = n" becomes part of the ON clause,
                    // which for an inner join filters the same way.
                    SSQL =
                        "select m.ID,FieldHeaderName,DisplayName,PayType,PayElementValue,Param,EffectFrom" +
                        " FROM mstPayBillFieldMapping m" +
                        " inner join PayElement p on m.id=p.PaybillFieldMappingId and deptid= " +
                        AppGlobel.Cache["DeptId"] + " and orgid= " + AppGlobel.Cache["OrgId"];
                }
                // Both branches append the same condition, for example " and m.PayType = 2" when
                // Deduction is chosen.
                if (cmbPaytype.SelectedIndex > 0 && selectedrec == false)
                {
                    SSQL += " and m.PayType = " + cmbPaytype.SelectedIndex;
                }
                else if (cmbPaytype.SelectedIndex > 0 && selectedrec == true)
                {
                    SSQL += " and m.PayType = " + cmbPaytype.SelectedIndex;
                }

                SSQL += "order by PayType,m.ID";
                ds = DbConnectObj.GetDataSet(SSQL);
                DataTable dt = new DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // Choice values come back as 0 or not at all, so checkexistrecord must run after
                // every bind to tick the boxes of existing elements.
                DetailGridView.DataSource = dt;

                checkexistrecord(); 
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        
        /// <summary>
        /// Ticks Choice on each grid row whose ID equals, compared as text, the
        /// PaybillFieldMappingId of one of the department's PayElement rows. It compares every
        /// stored row with every grid row. Any failure is swallowed, and ticks set before the
        /// failure stay set.
        /// </summary>
        private void checkexistrecord()
        {
            try
            {
                SSQL = "select * from payelement where orgid=" + AppGlobel.Cache["OrgId"] + " and deptid=" +
                       AppGlobel.Cache["DeptId"];
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        for (int j = 0; j < DetailGridView.Rows.Count; j++)
                        {
                            if (ds.Tables[0].Rows[i]["PaybillFieldMappingId"].ToString() ==
                                DetailGridView.Rows[j].Cells["ID"].Value.ToString())
                            {
                                (DetailGridView.Rows[j].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turning AutoGenerateColumns off means only the seven columns added here appear, each
        /// bound by DataPropertyName to the query column of the same name. Columns the query
        /// returns with no matching column, such as PayType, are not shown.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DetailGridView.DataSource = null;
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn checkBox = new DataGridViewCheckBoxColumn();

                DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();

                DataGridViewComboBoxColumn cmb1 = new DataGridViewComboBoxColumn();

                // A LngId of "2" picks the alternative header texts. Both branches add the same
                // seven columns with the same names in the same order, so only HeaderText differs
                // and the index constants hold either way.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FieldHeaderName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÚëÅÌçï ÌâÑ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    checkBox = new DataGridViewCheckBoxColumn();
                    checkBox.Name = "Choice";
                    checkBox.DataPropertyName = checkBox.Name;
                    checkBox.HeaderText = "ÍÖïÊ";
                    checkBox.ValueType = System.Type.GetType("System.String");

                    DetailGridView.Columns.Add(checkBox);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DisplayName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÅäÖpÔëÒ ÌâÑ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Param";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍëÓâãÑÃÓ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "payelementValue";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = " ãÕ½È";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "EffectFrom";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áÖÓ »íÌâ ÍÓÉä";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Id";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "FieldHeaderName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "FieldHeaderName";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    checkBox = new DataGridViewCheckBoxColumn();
                    checkBox.Name = "Choice";
                    checkBox.DataPropertyName = checkBox.Name;
                    checkBox.HeaderText = "Choice";
                    checkBox.ValueType = System.Type.GetType("System.String");

                    DetailGridView.Columns.Add(checkBox);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DisplayName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "DisplayName";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Param";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Param";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "payelementValue";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Description";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "EffectFrom";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "EffectFrom";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                }
                // These settings are applied after CommonObj.ArrangeDatagrid, so they take effect
                // over whatever that call sets.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;


                // Param and EffectFrom are read-only to typing, so they change only through the
                // ComboBox1 overlay. Its Leave handler sets the cell value in code, which ReadOnly
                // does not block.
                DetailGridView.Columns["Id"].ReadOnly = true;
                DetailGridView.Columns["FieldHeaderName"].ReadOnly = true;

                DetailGridView.Columns["Id"].Visible = false;
                DetailGridView.Columns["FieldHeaderName"].Visible = true;
                DetailGridView.Columns["Choice"].Visible = true;
                DetailGridView.Columns["DisplayName"].Visible = true;
                DetailGridView.Columns["payelementValue"].Visible = true;

                DetailGridView.Columns["Param"].ReadOnly = true;
                DetailGridView.Columns["EffectFrom"].ReadOnly = true;

                DetailGridView.ScrollBars = ScrollBars.Both;
                // The shares add up to 100 percent of the grid's width, with Id hidden. For a
                // 584-pixel grid, integer division gives 87, 58, 116, 87, 146 and 87 pixels.
                DetailGridView.Columns["FieldHeaderName"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 10) / 100;
                DetailGridView.Columns["DisplayName"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["Param"].Width = (DetailGridView.Width * 15) / 100;
                DetailGridView.Columns["payelementValue"].Width = (DetailGridView.Width * 25) / 100;
                DetailGridView.Columns["EffectFrom"].Width = (DetailGridView.Width * 15) / 100;
                checkexistrecord();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The choice of list comes from the columnid field, which CellClick sets before the call.
        /// Column 4 (Param) lists how the value is applied, and column 6 (EffectFrom) lists the
        /// base it is applied to.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                if (columnid == 4)
                {
                    ComboBox1.Items.Clear();
                    ComboBox1.Items.Insert(0, "No Action");
                    ComboBox1.Items.Insert(1, "Fix Value"); 
                    ComboBox1.Items.Insert(2, "Percent%"); 
                    ComboBox1.Items.Insert(3, "Formula");
                    ComboBox1.Items.Insert(4, "Action On");
                }
                else if (columnid == 6)
                {
                    ComboBox1.Items.Clear();
                    ComboBox1.Items.Insert(0, "Nothing"); 
                    ComboBox1.Items.Insert(1, "Basic");
                    ComboBox1.Items.Insert(2, "Basic + GPay");
                    ComboBox1.Items.Insert(3, "Basic + GPay + DA");
                    ComboBox1.Items.Insert(4, "Total Earning");
                    ComboBox1.Items.Insert(5, "CTC");                
                }
                else
                {
                    ComboBox1.Items.Clear();
                    ComboBox1.Visible = false;
                }

                int iLeft = 0;
                int iTop = 0;
                int iWidth = 0;
                int iHeight = 0;

                Rectangle oRectangle = new Rectangle();
                // The cell rectangle is relative to the grid, so the grid's own Left and Top are
                // added to place the combo in DetailPanel, which holds both controls. For example,
                // a cell at (400, 44) in a grid docked at (0, 0) puts the combo at (400, 44),
                // sized to the cell.
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);

                iLeft = oRectangle.X + DetailGridView.Left;
                iTop = oRectangle.Y + DetailGridView.Top;
                iWidth = oRectangle.Width;
                iHeight = oRectangle.Height;

                // DropDown style accepts typed text as well as list items. The combo is preloaded
                // with the cell's current value, so leaving it unchanged writes the same text
                // back.
                ComboBox1.DropDownStyle = ComboBoxStyle.DropDown;

                ComboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                ComboBox1.SetBounds(iLeft, iTop, iWidth, iHeight);
                ComboBox1.Visible = true;
                // Taking focus here is what later raises ComboBox1's Leave event, which is where
                // the value is stored.
                ComboBox1.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region "events fpr toolstrip"

        /// <summary>
        /// Required by the EventMng_ interfaces; the empty body means calling it has no effect on
        /// this form.
        /// </summary>
        public void EventMng_Validate()
        {
        }

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
        }

        #endregion

        #region "event for payelement"

        private void SelectcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (chkselect.Checked == true)
            {
                selectedrec = true;
            }
            else
            {
                selectedrec = false;
            }

            FillGrid();
        }

        /// <summary>
        /// Reloads with the new pay type filter, which also discards any unsaved grid changes.
        /// </summary>
        private void PayTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the Param (4) or EffectFrom (6) columns open the combo overlay; a
                // click anywhere else hides it.
                if (e.ColumnIndex == s_Param || e.ColumnIndex == s_EffectFrom)
                {
                    rowid = e.RowIndex;
                    columnid = e.ColumnIndex;
                    ComboBox1.Visible = false;
                    Show_Combobox(e.RowIndex, e.ColumnIndex);
                    ComboBox1.Font = new Font(ModMain.gVarDefaultFontName_English, (float)ModMain.gVarDefaultFontSize_English);
                }
                else
                {
                    ComboBox1.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// The overlay is placed at fixed coordinates, so once the grid scrolls it would no longer
        /// sit over its cell; it is hidden instead.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            ComboBox1.Visible = false;
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Copies whatever text is in the combo, whether picked or typed, into the cell recorded by
        /// CellClick. The value reaches the database only on the next Save.
        /// </summary>
        private void ComboBox1_Leave(object sender, EventArgs e)
        {
            DetailGridView.Rows[rowid].Cells[columnid].Value = ComboBox1.Text;
            ComboBox1.Visible = false;
        }

        /// <summary>
        /// Updates the shared selectedrec flag, then reloads so the grid switches between all
        /// mappings and only the department's existing elements.
        /// </summary>
        private void chkselect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkselect.Checked == true)
                selectedrec = true;
            else
            {
                selectedrec = false;
            }
            FillGrid();
        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// does any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels and wires the event handlers used above. ComboBox1 is created hidden
        /// inside DetailPanel next to the docked grid, which is why Show_Combobox can position it
        /// from the grid's cell coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.btnsearch = new Button();
            this.btnDSelectAll = new Button();
            this.btnSelectAll = new Button();
            this.btnSave = new Button();
            this.cmbPaytype = new ComboBox();
            this.chkselect = new CheckBox();
            this.OrderByLabel = new Label();
            this.DetailPanel = new Panel();
            this.ComboBox1 = new ComboBox();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((ISupportInitialize)this.DetailGridView).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnsearch);
            this.HeadingPanel.Controls.Add(this.btnDSelectAll);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.btnSave);
            this.HeadingPanel.Controls.Add(this.cmbPaytype);
            this.HeadingPanel.Controls.Add(this.chkselect);
            this.HeadingPanel.Controls.Add(this.OrderByLabel);
            this.HeadingPanel.Location = new Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(586, 102);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "3";
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new Point(296, 13);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new Size(88, 23);
            this.btnsearch.TabIndex = 2;
            this.btnsearch.Tag = "3";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new EventHandler(this.btnsearch_Click);
            // 
            // btnDSelectAll
            // 
            this.btnDSelectAll.Location = new Point(390, 71);
            this.btnDSelectAll.Name = "btnDSelectAll";
            this.btnDSelectAll.Size = new Size(88, 23);
            this.btnDSelectAll.TabIndex = 6;
            this.btnDSelectAll.Tag = "3";
            this.btnDSelectAll.Text = "De-SelectAll";
            this.btnDSelectAll.UseVisualStyleBackColor = true;
            this.btnDSelectAll.Click += new EventHandler(this.DeselectAllButton_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(296, 71);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(88, 23);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Tag = "3";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.SelectAllButton_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(390, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(88, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = "3";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.saveButton_Click);
            // 
            // cmbPaytype
            // 
            this.cmbPaytype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbPaytype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPaytype.FormattingEnabled = true;
            this.cmbPaytype.Location = new Point(86, 13);
            this.cmbPaytype.Name = "cmbPaytype";
            this.cmbPaytype.Size = new Size(187, 21);
            this.cmbPaytype.TabIndex = 1;
            this.cmbPaytype.Tag = "3";
            this.cmbPaytype.SelectedIndexChanged += new EventHandler(this.PayTypeComboBox_SelectedIndexChanged);
            // 
            // chkselect
            // 
            this.chkselect.AutoSize = true;
            this.chkselect.Location = new Point(296, 48);
            this.chkselect.Name = "chkselect";
            this.chkselect.Size = new Size(68, 17);
            this.chkselect.TabIndex = 4;
            this.chkselect.Tag = "3";
            this.chkselect.Text = "Selected";
            this.chkselect.UseVisualStyleBackColor = true;
            this.chkselect.CheckedChanged += new EventHandler(this.chkselect_CheckedChanged);
            // 
            // OrderByLabel
            // 
            this.OrderByLabel.Location = new Point(3, 15);
            this.OrderByLabel.Name = "OrderByLabel";
            this.OrderByLabel.Size = new Size(76, 18);
            this.OrderByLabel.TabIndex = 0;
            this.OrderByLabel.Tag = "3";
            this.OrderByLabel.Text = "Pay Type :";
            this.OrderByLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new Point(23, 130);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(586, 351);
            this.DetailPanel.TabIndex = 1;
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(129, 21);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.Tag = "3";
            this.ComboBox1.Visible = false;
            this.ComboBox1.Leave += new EventHandler(this.ComboBox1_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = DockStyle.Fill;
            this.DetailGridView.Location = new Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(584, 349);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.CellClick += new DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.Scroll += new ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // PayElement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(620, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "PayElement";
            this.ShowIcon = false;
            this.Activated += new EventHandler(this.PayElement_Activated);
            this.Load += new EventHandler(this.PayElement_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((ISupportInitialize)this.DetailGridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
