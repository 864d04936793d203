/*
 * Maintains per-student status entries (health, presence and similar items) for one division, exam
 * and status type, stored as rows in CBSEStatusCode. Picking a standard loads the division, exam
 * and status-type combos, and the Search button calls FillGrid. FillGrid rebuilds the columns
 * through ArrangeDetailGrid, binds the active students and fills one text column per status item
 * from saved rows. The form's toolbar hooks (EventMng_Validate, EventMng_PrintReport,
 * EventMng_ExitForm) handle saving, export and closing. The shared SSQL field and the grid's fixed
 * column positions (0 Id, 1 MODIFYDELETECOLUMN, 2 SID, 3 roll no, 4 name, 5 onward status items)
 * tie these methods together.
 */
using System;
using System.Windows.Forms;
using System.Reflection; 
using Brimeria.VidyalayaWinFramework;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace VidyalayaWin
{
    public partial class HealthPresenceAndOtherDetail : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        #region "Declaration"
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Public menu name field; Load sets the menu name on EventMng, not on this field.
        /// </summary>
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Scratch SQL text shared by several methods; each one overwrites it before running a
        /// query, so no value lasts between calls.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        /// <summary>
        /// List handed to MDIMain.passList during Load.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A new MDIMain instance created by this form, separate from the form's MdiParent;
        /// EventMng_PrintReport casts MdiParent to reach the real parent's label.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Fixed grid column positions built by ArrangeDetailGrid; status-item columns start at
        /// index 5, after COL_NAME.
        /// </summary>
        private const int COL_ID = 0;
        private const int COL_MODIFYDELETE = 1;
        private const int COL_SID = 2;
        private const int COL_ROLLNO = 3;
        private const int COL_NAME = 4;
        /// <summary>
        /// Enter-key navigation flag: CellEndEdit clears it when editing ends in the last column,
        /// and DetailGridView_KeyDown resets it to true after jumping with Home.
        /// </summary>
        private bool notlastColumn = true;
        #endregion
        #region "Initialization"
        public HealthPresenceAndOtherDetail()
        {
            InitializeComponent();

        }
        #endregion

        #region "Events"
        /// <summary>
        /// Runs each time the form gains focus: it lays out the panels, switches the toolbar to
        /// edit mode and builds the grid columns the first time only.
        /// </summary>
        private void HealthPresenceAndOtherDetail_Activated(object sender, EventArgs e)
        {
            try
            {
                // Worked layout: for a 1200 x 800 form with a 100-high heading, HeadingPanel
                // becomes 1125 wide at (25, 25), and DetailPanel sits at top 125 with height 800 -
                // 100 - 90 = 610.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 75;
                HeadingPanel.Left = 25;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
             
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Exit,Print,Help");

                // Columns are built only when the grid has none, so reactivating the form keeps
                // the status columns already added by FillGrid.
                if (DetailGridView.Columns.Count == 0)
                    ArrangeDetailGrid();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// One-time setup: it registers the menu name and a clean (not dirty) state on EventMng,
        /// disables printing, loads the standards, applies edit lock and colours, and stores
        /// EventMng in the application cache under "EventMng".
        /// </summary>
        private void HealthPresenceAndOtherDetail_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;

                clsDataManager db = new clsDataManager();

                clsEventManager.IsPrintEnable = false;

                FillCombo();

                // Tag 3 on lblRemark is the same value Column_KeyDown compares against
                // ActiveControl.Tag before it sets the keypad flag.
                this.lblRemark.Tag = 3;
                CommonObj.UpdateFormEditLock(this, true);

                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain mdi = new MDIMain();
                mdi.passList(DCObj);
                setLableCaption();
                // Fixed BMI bands shown in lblRemark; cmbStatusCode_SelectedIndexChanged shows or
                // hides this label.
                lblRemark.Text = "BMI Status : Underweight < 18.5" + Environment.NewLine + "Normal 18.5 – 24.9" + Environment.NewLine + "Overweight 25 – 29.9" +
                    Environment.NewLine + "Affected by Obesity 30 - 39.9" + Environment.NewLine + "Affected by Severe Obesity >40";
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
        /// <summary>
        /// When the cached language id is "2", six captions are replaced with fixed strings written
        /// for the form's language font; for any other language the designer captions stay as they
        /// are.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.lblStandard.Text=  "ËíÓÇ";
                    this.lblExam.Text=      "ÚëÅ";
                    this.lblDivision.Text=  "Õ½ô";
                    this.btnSearch.Text =    "×íË";
                    this.lblstatuscode.Text= "5ÓäÜâ";
                    this.btnApplyAll.Text =  "áÑÔ";
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
        /// <summary>
        /// Fills cmbStandard with the standards of the cached department, ordered by stdOrder;
        /// stdId is converted to nvarchar so the combo values are text.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }

        }
        /// <summary>
        /// Rebuilds the columns, then binds active students of the chosen division when both a
        /// division and an exam are picked; if either is not picked, the grid is unbound instead.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                // Rebuilding first matters because the status-item columns depend on the current
                // cmbStatusCode choice.
                ArrangeDetailGrid();
                // Index 0 is treated as "nothing chosen" here and in the other combo checks.
                if(cmbDivision.SelectedIndex>0 && cmbExam.SelectedIndex>0)
                {
                    DataSet ds1 = new DataSet();
                    SSQL = "SELECT SID,ROLLNO,"+ ModMain.gVarFullNameFormatString +" AS FULLNAME  FROM STUDENT WHERE divId = " + cmbDivision.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND STUDENT.ACTIVE = 1  ORDER BY ROLLNO ";
                    ds1 = DbConnectObj.GetDataSet(SSQL);

                    DetailGridView.DataSource = ds1.Tables[0];

                    // One query per student per status column: for 40 students and 7 status
                    // columns this loop issues 280 lookups.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        for(int j= 5; j < DetailGridView.Columns.Count; j++)
                        {
                            // The column header text identifies the status item, matched against
                            // mstCBSEOtherStatus.cDesc with single quotes doubled; cell 2 holds
                            // the student's SID.
                            SSQL = "SELECT CBSEStatusCode.cDesc  from CBSEStatusCode,mstCBSEOtherStatus  where sid = " + DetailGridView.Rows[i].Cells[2].Value.ToString() + " and resultId = " + cmbExam.SelectedValue + " and mstCBSEOtherStatus.id = CBSEStatusCode.cbseStatusid and mstCBSEOtherStatus.cDesc ='" + DetailGridView.Columns[j].HeaderText.Replace("'", "''") + "' and cbseStatusTypeid=" + cmbStatusCode.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and CBSEStatusCode.lngid=" + AppGlobel.Cache["LngId"].ToString() + "";
                            ds1= DbConnectObj.GetDataSet(SSQL);
                            // A cell is written only when Checknullds reports data, so items with
                            // no saved value stay empty.
                            if (CommonObj.Checknullds(ds1))
                            {
                                DetailGridView.Rows[i].Cells[j].Value = ds1.Tables[0].Rows[0]["cDesc"].ToString();
                            }
                        }
                    }
                    if (cmbExam.SelectedIndex > 0)
                    {
                        // The third argument 2 is passed as is to GetExamLockStatus; a locked
                        // result makes the whole grid read-only and leaves the method early.
                        if (CommonObj.GetExamLockStatus(CommonObj.checknullint(cmbStandard.SelectedValue.ToString()), CommonObj.checknullint(cmbExam.SelectedValue.ToString()), 2))
                        {
                            MessageBox.Show("Can not Edit !!! " + Environment.NewLine + "Result Locked", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DetailGridView.ReadOnly = true;
                            return;
                        }
                    }
                }
                else
                    DetailGridView.DataSource = null;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception e1)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
        /// <summary>
        /// Clears and recreates all grid columns: five fixed columns (three of them hidden), then
        /// one text column for each mstCBSEOtherStatus row of the selected status type, named and
        /// headed by its cDesc.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn clm = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                DataGridViewCheckBoxColumn st = new DataGridViewCheckBoxColumn();

                // Both branches build the same names and DataPropertyNames; only the visible
                // headers of roll no and name differ by language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "Id";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "Id";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "MODIFYDELETECOLUMN";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "SID";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "SID";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "rollNo";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "ÚâÁÓä Ìï.";
                    DetailGridView.Columns.Add(clm);

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "fullname";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(clm);
                }
                else
                {
                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "Id";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "Id";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "MODIFYDELETECOLUMN";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "SID";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "SID";
                    DetailGridView.Columns.Add(clm);
                    clm.Visible = false;

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "rollNo";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "Roll No";
                    DetailGridView.Columns.Add(clm);

                    clm = new DataGridViewTextBoxColumn();
                    clm.Name = "fullname";
                    clm.DataPropertyName = clm.Name;
                    clm.HeaderText = "Name";
                    DetailGridView.Columns.Add(clm);
                }
                // With no status type chosen the grid gets only the five fixed columns, and
                // FillGrid's status loop from index 5 does nothing.
                if(cmbStatusCode.SelectedIndex>0)
                {
                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet("select cDEsc from mstCBSEOtherStatus where cbseOtherTypeId =" + cmbStatusCode.SelectedValue + "");
                    foreach(DataRow dr in ds.Tables[0].Rows)
                    {
                        clm = new DataGridViewTextBoxColumn();
                        clm.Name =  dr[0].ToString();
                        clm.DataPropertyName = clm.Name;
                        clm.HeaderText =  dr[0].ToString();
                        DetailGridView.Columns.Add(clm);
                    }
                }

                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // The column with this fixed name gets the English default font for its cells;
                    // every other column uses the default font, and all headers use the optional
                    // font.
                    if (DetailGridView.Columns[i].Name == "bÔÅ ½çýÍ")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font= new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }

                // Settings after ArrangeDatagrid override whatever that shared helper applied;
                // ReadOnly is reset to false here, which undoes a lock applied by an earlier
                // FillGrid until the next lock check.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;

                // Roll number and name are display only; only status-item cells are editable.
                DetailGridView.Columns["rollNo"].ReadOnly = true;
                DetailGridView.Columns["fullname"].ReadOnly = true;
                DetailGridView.Columns["rollNo"].Width = 60;

                // Worked widths: in a 1000-wide grid with 12 columns, fullname gets 1000/12 + 100
                // = 183, roll no stays 60, and every other column, hidden ones included, gets 83 -
                // 10 = 73.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name == "rollNo")
                    {
                        DetailGridView.Columns["rollNo"].Width = 60;
                    }
                    else if (DetailGridView.Columns[i].Name == "fullname")
                    {
                        DetailGridView.Columns[i].Width = (DetailGridView.Width / DetailGridView.Columns.Count) + 100;
                    }
                    else
                    {
                        DetailGridView.Columns[i].Width = (DetailGridView.Width / DetailGridView.Columns.Count) -10;
                    }
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
        /// <summary>
        /// Left empty: with this handler attached to the grid's DataError event, bad cell values
        /// are ignored rather than shown in the grid's default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        // ADD/SAVE Button
        public void EventMng_Validate()
        {
            // Save handler for the Add/Save toolbar button. Each guard (year change, standard,
            // division, exam, result lock) shows a message, sets Cancel, Handled and Skip on
            // clsEventManager and returns; those three flags are also set after a save or a "No"
            // answer and on any exception.
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                string searchname=string.Empty;

                // Year-change lock is checked before any selection, so it blocks saving even when
                // the form is filled in.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due To Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (cmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbStandard.Focus();
                    return;
                }
                if (cmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbDivision.Focus();
                    return;
                }
                if (cmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbExam.Focus();
                    return;
                }
                if (CommonObj.GetExamLockStatus(CommonObj.checknullint(cmbStandard.SelectedValue.ToString()), CommonObj.checknullint(cmbExam.SelectedValue.ToString()), 2))
                {
                    MessageBox.Show("Can not Edit !!! " + Environment.NewLine + "Result Locked", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                if (MessageBox.Show("Do You Want To Save Health,Presence And Other Detail ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // CommitEdit pushes a cell still being edited into the grid so its text is
                    // saved; a failure here is swallowed so the save goes on with the values
                    // already committed.
                    try
                    {
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch
                    {
                    }
                    DataSet dsCBSEHeadT = new DataSet();
                    // Per student: delete that student's rows for this exam, status type,
                    // organisation and department, then look them up again and add one row per
                    // status column when none are found.
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        // The delete is sent through GetDataSet; cell 2 is the student's SID, and
                        // checknullint is applied to it before it goes into the SQL text.
                        SSQL = "delete from CBSEStatusCode  where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + " and orgid = " + AppGlobel.Cache["OrgId"].ToString() + " and resultid = " + cmbExam.SelectedValue + " and CBSESTatusTypeId = " + cmbStatusCode.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Select * from CBSEStatusCode  where sid = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value) + " and orgid = " + AppGlobel.Cache["OrgId"].ToString() + " and resultid = " + cmbExam.SelectedValue + " and CBSESTatusTypeId = " + cmbStatusCode.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        dsCBSEHeadT = DbConnectObj.GetDataSet(SSQL);
                        // Rows are inserted only when the lookup returns nothing for this student
                        // and key set.
                        if (!(dsCBSEHeadT.Tables[0].Rows.Count > 0)) //Add RecOrd
                        {
                            // One record per status-item column (index 5 onward), each reusing row
                            // 0 of the same table and inserted on its own through InsertDT.
                            for (int j = 5; j < DetailGridView.Columns.Count; j++)
                            {
                                dsCBSEHeadT.Tables[0].Rows.Add();
                                // Each record's ID comes from GetMaxId on CBSEStatusCode at the
                                // time of that insert.
                                dsCBSEHeadT.Tables[0].Rows[0]["ID"] = DbConnectObj.GetMaxId("id", "CBSEStatusCode", "").ToString();
                                dsCBSEHeadT.Tables[0].Rows[0]["CBSEStatusTypeId"] = cmbStatusCode.SelectedValue;
                                DataSet ds2 = new DataSet();
                                ds2 = DbConnectObj.GetDataSet("select id from mstCBSEOtherStatus where cbseotherTypeid=" + cmbStatusCode.SelectedValue + " and cDesc='" + DetailGridView.Columns[j].HeaderText.Replace("'", "''") + "'");
                                // The status item is found by header text within the chosen status
                                // type; if no master row matches, the status type id itself is
                                // stored as CBSEStatusId.
                                if (ds2.Tables[0].Rows.Count > 0)
                                {
                                    dsCBSEHeadT.Tables[0].Rows[0]["CBSEStatusId"] = ds2.Tables[0].Rows[0][0].ToString();
                                }
                                else {
                                    dsCBSEHeadT.Tables[0].Rows[0]["CBSEStatusId"] = cmbStatusCode.SelectedValue;
                                }
                                dsCBSEHeadT.Tables[0].Rows[0]["ResultId"] = cmbExam.SelectedValue;
                                dsCBSEHeadT.Tables[0].Rows[0]["sid"] = CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value);
                                dsCBSEHeadT.Tables[0].Rows[0]["cDesc"] = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[j].Value);
                                dsCBSEHeadT.Tables[0].Rows[0]["deptid"] = AppGlobel.Cache["DeptId"].ToString();
                                dsCBSEHeadT.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"].ToString();
                                dsCBSEHeadT.Tables[0].Rows[0]["lngid"] = AppGlobel.Cache["LngId"].ToString();
                                
                                // AcceptChanges runs before InsertDT, so the table handed over has
                                // no pending row changes; InsertDT then writes it to
                                // CBSEStatusCode.
                                dsCBSEHeadT.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(dsCBSEHeadT, "CBSEStatusCode");
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Health,Presence And Other Detail Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After saving, the grid is unbound and reloaded so it shows what the database
                    // now holds.
                    DetailGridView.DataSource = null;
                    FillGrid();
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;

            }
            catch (Exception ex)
            {
                Cursor.Current =Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Print toolbar hook: exports the grid to Excel using the parent MDI window's
        /// CurrentUILabel text as the name.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");

            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, true);
            }
        }

        /// <summary>
        /// Exit toolbar hook; closing goes through the normal form close.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// For a column whose name contains "Choice", toggles the check box in the row's "Choice"
        /// cell: a value whose text is "0" becomes true, any other value becomes false.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (index -1) are ignored.
                if(e.ColumnIndex>-1 && e.RowIndex>-1)
                if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Choice"))
                {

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
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// Reloads the grid for the current standard, division, exam and status type.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Copies txtApplyall's text into the current column of every row, overwriting what is
        /// there.
        /// </summary>
        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Roll number (3) and name (4) are never overwritten; hidden columns 0 to 2
                    // cannot be current cells, so only status columns are changed.
                    if (DetailGridView.CurrentCell.ColumnIndex != 3 && DetailGridView.CurrentCell.ColumnIndex != 4)
                    {
                        DetailGridView.Rows[i].Cells[DetailGridView.CurrentCell.ColumnIndex].Value = txtApplyall.Text;
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// Fills column 11 of each row from columns 5 and 6; rows where either cell is empty or not
        /// numeric get 0.
        /// </summary>
        private void btnBMICalc_Click(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {

                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                    {
                        if (DetailGridView.Rows[i].Cells[5].Value != null && DetailGridView.Rows[i].Cells[6].Value != null && VbFunction.IsNumeric(DetailGridView.Rows[i].Cells[5].Value.ToString())
                            && VbFunction.IsNumeric(DetailGridView.Rows[i].Cells[6].Value.ToString()))
                        {
                            // Column 6 is divided by the square of column 5 divided by 100,
                            // rounded to two places: 45 and 150 give 45 / (1.5 x 1.5) = 20.
                            DetailGridView.Rows[i].Cells[11].Value = Math.Round(Convert.ToDouble(DetailGridView.Rows[i].Cells[6].Value.ToString()) / (Convert.ToDouble(DetailGridView.Rows[i].Cells[5].Value.ToString()) / 100 * (Convert.ToDouble(DetailGridView.Rows[i].Cells[5].Value.ToString()) / 100)), 2);
                        }
                        else
                        {
                            DetailGridView.Rows[i].Cells[11].Value = 0;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// Clears the division, exam and status-type combos first so no choice from the previous
        /// standard remains, then reloads them when a real standard is picked.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbDivision.DataSource = null;
                cmbExam.DataSource = null;
                cmbStatusCode.DataSource = null;
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", false);

                    // Status types depend only on the cached language, ordered by orderIndex; they
                    // are reloaded here with each standard change.
                    SSQL = "Select m.id,m.Cdesc  from mstCBSEOtherStatusType m where m.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by m.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStatusCode, SSQL, "id", "Cdesc", "", 0, "", false);
                    // Exams are those with a resultSetting row for this standard, in the cached
                    // language, ordered by mstResult.orderIndex; DISTINCT keeps each exam once.
                    SSQL = "select DIstinct iD,cDESC ,mstResult.OrderIndex from resultSetting,mstResult  where resultSetting.resultId = mstresult.id  and stdId = '" + cmbStandard.SelectedValue + "' and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbExam, SSQL, "id", "Cdesc", "", 0, "", false);
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// BMI tools are offered only for the status type whose text is "Health" or the other fixed
        /// caption compared here; for every other type they are hidden and disabled.
        /// </summary>
        private void cmbStatusCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(cmbStatusCode.Text== "Health" || cmbStatusCode.Text=="ÚëlÉ")
                {
                    lblRemark.Visible = true;
                    btnBMICalc.Enabled = true;
                }
                else
                {
                    lblRemark.Visible = false;
                    btnBMICalc.Enabled = false;
                }
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// The grid reuses its editing control between cells, so handlers are removed before being
        /// added again; without that, each edit would attach one more KeyPress and KeyDown handler.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
               
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);

                // Only text-box editors get the key handlers; check-box or combo editors are left
                // alone.
                TextBox tb1 = e.Control as TextBox;
                if (tb1 != null)
                {
                    tb1.KeyPress += new KeyPressEventHandler(Column_KeyPress);

                }

                tb1 = e.Control as TextBox;
                if (tb1 != null)
                {
                    tb1.KeyDown += new KeyEventHandler(Column_KeyDown);

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// For language id "2", keys typed in columns using the default (not English) font are
        /// remapped through sulekhKeyBoard before the text box sees them.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The font check separates the one column ArrangeDetailGrid gives the English
                    // font, whose input is not remapped.
                    if (DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    {
                        e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// For language id "2" it records in the static CommonFunctionWin.NumPadBool whether the
        /// last key came from the numeric keypad (digits 0-9 or +, -, /, *).
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Skipped when the active control's Tag is "3", the same tag Load gives
                    // lblRemark.
                    if (CommonObj.checknullstring(ActiveControl.Tag) != "3")
                    {
                        if (((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)) || (e.KeyCode == Keys.Add
                            || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply))
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                        else
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the grid to Excel under the name "HealthPresenceDetail", the same name
        /// BtnImport_Click passes to ExcelImport.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ModMainObj.ExcelExport(DetailGridView, "HealthPresenceDetail", true, false, "");
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e1)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
        /// <summary>
        /// Lets the user pick an Excel file; its path in lblBrowseFilePath is what BtnImport_Click
        /// reads, and the label is cleared first so a cancelled dialog leaves it empty.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            lblBrowseFilePath.Text = "";
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
            OpenFile.DefaultExt = "xls";
            OpenFile.Title = "Select File";
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                string path = OpenFile.FileName;
                try
                {
                    lblBrowseFilePath.Text =  path.ToString();
                }
                catch (Exception e1)
                {
                    AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
                }
            }
        }
        
        /// <summary>
        /// Copies values from the browsed Excel file into the grid by position, row for row.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path label means no file has been picked yet.
                if (lblBrowseFilePath.Text =="")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnBrowse.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt1 = new DataTable();
              // ExcelImport gets the file path, the "xls" type and the "HealthPresenceDetail"
              // name; a null or empty table leaves the grid unchanged, yet the success message is
              // still shown.
              dt1= ModMainObj.ExcelImport(lblBrowseFilePath.Text, "xls", "HealthPresenceDetail", false);
                if(dt1!=null)
                {
                    if(dt1.Rows.Count>0)
                    {
                        // Sheet row n goes to grid row n, so the sheet must list students in the
                        // same order the grid shows them.
                        for (int ctrRow = 0; ctrRow < dt1.Rows.Count; ctrRow++)
                        {
                            for (int ctrCol = 2; ctrCol < dt1.Columns.Count; ctrCol++)
                            {
                                // Sheet columns 0 and 1 are skipped and the rest shift by 3: sheet
                                // column 2 lands in grid column 5, the first status-item column.
                                int table_col = ctrCol+3;
                                DetailGridView.Rows[ctrRow].Cells[table_col].Value = dt1.Rows[ctrRow][ctrCol].ToString();
                            }
                        }
                    }
                }
                MessageBox.Show("HealthPresenceAndOtherDetails Imported Successfully !!!" , "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e1)
            {
                Cursor.Current = Cursors.Default;
                // An exception whose text contains this phrase gets a close-the-file message
                // instead of the error log.
                if (e1.ToString().Contains("It is already opened "))
                {
                    MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, true);
                }
            }
        }

        /// <summary>
        /// When "move right" is on, Enter is turned into queued keystrokes that run after the
        /// grid's own move down, so the cursor goes sideways instead.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
                          
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                        if (rbMoveRight.Checked == true)
                        {
                            // On the last row the grid does not move down, so a single Right is
                            // enough.
                            if (e.KeyCode == Keys.Return && DetailGridView.RowCount - 1 ==DetailGridView.CurrentCell.RowIndex)
                            {
                                SendKeys.Send("{right}");
                            }
                            else if (e.KeyCode == Keys.Return && notlastColumn==true)
                            {
                               
                                // Up cancels the grid's move to the next row and Right moves one
                                // column over on the original row.
                                SendKeys.Send("{up}");
                                SendKeys.Send("{right}");
                            }
                            else if (e.KeyCode == Keys.Return)
                            {
                               
                                // Reached when notlastColumn is false (set by CellEndEdit after
                                // the last column): Home goes to the first column and the flag is
                                // reset for the next row.
                                SendKeys.Send("{home}");
                                notlastColumn = true;
                            }

                        }
                }
            }
            catch (Exception ex)
            {
                 AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        /// <summary>
        /// Applies the same sideways movement after an edit ends, for the case where Enter commits
        /// the edit and does not reach DetailGridView_KeyDown.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               
                if (rbMoveRight.Checked == true)
                {
                    // Editing ended in the last column: clearing notlastColumn makes
                    // DetailGridView_KeyDown send Home, unless this is the last row, where it
                    // sends Right.
                    if (DetailGridView.ColumnCount - 1 == e.ColumnIndex)
                    {
                        KeyEventArgs Key_e = new KeyEventArgs(Keys.Enter);
                        notlastColumn = false;
                        DetailGridView_KeyDown(DetailGridView, Key_e);
                       
                    }
                    else if (DetailGridView.RowCount - 1 == e.RowIndex)
                    {
                        // Last row: the grid does not move down, so only Right is queued.
                        SendKeys.Send("{right}");
                    }
                    else
                    {
                        // Any other cell: Up undoes the grid's move down and Right moves to the
                        // next column.
                        SendKeys.Send("{up}");
                        SendKeys.Send("{right}");
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), ex, true);
            }
        }

        /// <summary>
        /// Puts focus back on the grid after the move-right option changes, so typing can go on at
        /// once.
        /// </summary>
        private void rbMoveRight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.Focus();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }

        /// <summary>
        /// Same as for move right: focus returns to the grid.
        /// </summary>
        private void rbMoveDown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.Focus();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name.ToString(), (MethodBase.GetCurrentMethod()).ToString(), e1, false);
            }
        }
    }
}
