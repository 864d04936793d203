/*
 * Sets up a school's classes in one pass. The user types how many standards to create (at most 12)
 * and Apply fills the grid with that many numbered rows. Apply All copies one division count (at
 * most 10) into every row, and the user fills in a group number, description and division count
 * per row. EventMng_Validate checks every row, then for each row finds or inserts standardgroup,
 * mstStream, emp, Standard and Division records through DbConnectObj. Load sets the toolbar to
 * blank mode, Activated lays out the panels and builds the grid once, and bSetupGenerated keeps
 * the toolbar at Print, Exit and Help after a successful run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class ClassSetup : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        private string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
        /// <summary>
        /// Set only at the end of a successful EventMng_Validate run; from then on Activated
        /// enables just Print, Exit and Help instead of the edit-mode buttons.
        /// </summary>
        private bool bSetupGenerated = false;
        /// <summary>
        /// Grid column indexes; they must match the order in which ArrangeDetailGrid adds columns
        /// (Code, CodeNo, StdGrp, Description, NoOfDivision, MODIFYDELETECOLUMN), or validation and
        /// Apply All read and write the wrong cells.
        /// </summary>
        const int col_Code = 0;
        const int col_CodeNo = 1;
        const int COL_StdGrp = 2;
        const int COL_Description = 3;
        const int COL_NoOfDivision = 4;

        /// <summary>
        /// Index of the hidden sixth column that ArrangeDetailGrid adds last.
        /// </summary>
        const int COL_MODIFYDELETE = 5;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// SSQL is reused for every select, insert and update in EventMng_Validate, so each
        /// statement overwrites the previous one before it runs.
        /// </summary>
        string SSQL = string.Empty, SQuery = string.Empty;
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Every database statement here goes through GetDataSet, including the inserts and the
        /// update, whose returned sets are ignored.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
      
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the form settings assigned in Load; the Cancel, Handled and Skip flags set
        /// elsewhere in this class are static members of clsEventManager, not of this instance.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        public ClassSetup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every activation, so the layout below is recomputed each time the form regains
        /// focus.
        /// </summary>
        private void ClassSetup_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this);
                // Heading width is half the form width less 100, then centered. For a form 1000
                // wide the width is 400 and Left is 300.
                HeadingPanel.Width = ((this.Width / 2) - 100);
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 100;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                // The detail panel sits directly under the heading with the same width. With a
                // heading 58 high at Top 100 and a form 700 high, it starts at 158 and is 392
                // high.
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 250;
                // Load turns KeyPreview off, and it is turned back on here once the form is shown.
                this.KeyPreview = true;
                // Until setup is generated, activation puts the toolbar in edit mode with save,
                // print and revert enabled, which overrides the blank mode set in Load.
                if (!bSetupGenerated)
                {
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                    MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                }
                else
                {
                    MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                }
                // Columns are built only when the grid has none, so reactivating the form does not
                // wipe rows already filled by Apply.
                if (DetailGridView.Columns.Count == 0)
                {
                    ArrangeDetailGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
            }
        }

        /// <summary>
        /// Puts the toolbar in blank mode and clears the dirty and print flags before the first
        /// activation switches to edit mode. It then localizes captions, locks the form for editing
        /// and applies the color scheme.
        /// </summary>
        private void ClassSetup_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuStudent_GrnoRollnoDivisionAllotment";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode);
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                setLableCaption();
                // Load passes true; a successful EventMng_Validate passes false.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, Load passes true to ErrorLog.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, true);
            }
        }
        /// <summary>
        /// Rebuilds the grid and adds one row per standard in TXTNOOFCLASS. With "3", the rows get
        /// Code and CodeNo 1, 2 and 3.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Rebuilding the columns also drops any earlier rows, so each Apply starts a fresh
                // list instead of appending to the old one.
                ArrangeDetailGrid();
                for (int k = 1; k <= CommonObj.checknullint(TXTNOOFCLASS.Text); k++)
                {
                    DetailGridView.Rows.Add();
                    // Rows.Add appends to an emptied grid, so row k-1 is the one just added.
                    // Literal indexes 0 to 4 here mean the same columns as the col_/COL_
                    // constants.
                    DetailGridView.Rows[k - 1].Cells[0].Value = k;
                    DetailGridView.Rows[k - 1].Cells[1].Value = k;
                    // StdGrp, Description and NoOfDivision start as empty strings for the user to
                    // fill.
                    DetailGridView.Rows[k - 1].Cells[2].Value = "";
                    DetailGridView.Rows[k - 1].Cells[3].Value = "";
                    DetailGridView.Rows[k - 1].Cells[4].Value = "";
                }

                
                Common.SetGridviewSize(DetailGridView);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);

            }
        }
        /// <summary>
        /// When the cached LngId is "2", the label and both button captions are replaced; otherwise
        /// the designer texts stay. Both buttons get the same text.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                // A missing LngId cache entry throws here, and the catch only logs it.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblNoofClass.Text = "ËíÓÇÌä ÖïKÒâ ð";
                    button1.Text = "áÑÔ";
                    ApplyButton.Text = "áÑÔ";

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);

            }
        }
        /// <summary>
        /// Clears and rebuilds the six grid columns. Both branches add the same names and
        /// DataPropertyName values in the same order and differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn Col = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // When the last column is removed, the DataGridView also clears its rows.
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "Code";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "»íÅ";
                    DetailGridView.Columns.Add(Col);
                    // Code and CodeNo are read-only because FillGrid numbers them.
                    Col.ReadOnly = true;

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "CodeNo";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "»íÅÌï.";
                    DetailGridView.Columns.Add(Col);
                    Col.ReadOnly = true;

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "StdGrp";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "ËíÓÇ½öýÍ";
                    DetailGridView.Columns.Add(Col);
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "Description";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "ãÕ½È";
                    DetailGridView.Columns.Add(Col);
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "NoOfDivision";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "Õ½ô ÖïKÒâ";
                    DetailGridView.Columns.Add(Col);

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "MODIFYDELETECOLUMN";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(Col);
                    // The sixth column is added but hidden, so the user sees five columns.
                    Col.Visible=false;
                }
                else
                {
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "Code";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "Code";
                    DetailGridView.Columns.Add(Col);
                    Col.ReadOnly = true;

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "CodeNo";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "CodeNo";
                    DetailGridView.Columns.Add(Col);
                    Col.ReadOnly = true;

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "StdGrp";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "StdGrp";
                    DetailGridView.Columns.Add(Col);
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "Description";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "Description";
                    DetailGridView.Columns.Add(Col);
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "NoOfDivision";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "NoOfDivision";
                    DetailGridView.Columns.Add(Col);

                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "MODIFYDELETECOLUMN";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(Col);
                    Col.Visible=false;
                }

                // Cells use the default font and headers the optional font, both taken from
                // ModMain globals.
                for (int k = 0; k < DetailGridView.Columns.Count; k++)
                {
                    DetailGridView.Columns[k].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[k].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // With adding and deleting turned off, FillGrid is the only source of rows, and
                // the row count always equals the number applied.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);

            }

        }

        /// <summary>
        /// Having any handler attached stops the DataGridView from showing its default dialog when
        /// a cell value fails to convert.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {


        }
        #region EventMng_Validate Members
        /// <summary>
        /// Saves the setup in two passes: it first checks every row, then writes rows one at a
        /// time. Every exit sets Cancel, Handled and Skip to true, whether it is a year lock, a
        /// failed check, success or an exception.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // While the year-change flag is set, nothing is checked or written.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // Called before any cell is read, so the checks below see the values Updatenull
                // leaves in the grid.
                Common.Updatenull(DetailGridView);
               
                DataSet AO = new DataSet();
                int STDId = 0;
                string str = "";
                string str_Guj = "";
                string DivName = string.Empty;
                int TempStd, TempDIv;

                // All rows are checked before any write, so one incomplete row blocks the whole
                // save. The first failing row and field produce the message.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // A group number that checknullint turns into 0 fails the check.
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) == 0)
                    {
                        MessageBox.Show("Must Be Enter Standrad group !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_Description].Value) == "")
                    {
                        MessageBox.Show("Must Be Enter Standrad !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    // Only blank fails here; a count of "0" passes and creates no divisions for
                    // that row.
                    if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_NoOfDivision].Value) == "")
                    {
                        MessageBox.Show("Must Be Enter No of Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                // Each step below looks a record up first and inserts it only if it is absent, so
                // running the save again reuses existing rows instead of duplicating them.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Standard groups are keyed by the cached DeptId and the row's group number.
                    SSQL = "SELECT * FROM standardgroup WHERE DEPTID =" +
                                 AppGlobel.Cache["DeptId"].ToString() + " AND StdGrpNo =" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "";
                    AO = DbConnectObj.GetDataSet(SSQL);
                    if (AO.Tables[0].Rows.Count <= 0)
                    {
                        // The new id comes from GetMaxId. The group number fills several columns
                        // of the new row, with user code and today's date as yyyyMMdd.
                        SSQL = "INSERT INTO standardgroup VALUES (" +
                                    DbConnectObj.GetMaxId("ID", "standardgroup", "").ToString() + "," +
                                    CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + ",'" +
                                    CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "','" +
                                    CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "'," +
                                    AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ", " +
                                    AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ",0,0,0," +
                                    CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + ")";
                        DbConnectObj.GetDataSet(SSQL);

                    }

                    AO = new DataSet();

               
                    // The stream lookup depends only on the cached LngId, so every row resolves to
                    // the same STDId.
                    SSQL = "SELECT * FROM mstStream WHERE lngid =" + AppGlobel.Cache["LngId"].ToString();
                    AO = DbConnectObj.GetDataSet(SSQL);
                    if (AO.Tables[0].Rows.Count <= 0)
                    {
                        // When no stream exists, a new one is inserted whose id, number and name
                        // are all the value from GetMaxId, with '--' as its description.
                        STDId = CommonObj.checknullint(DbConnectObj.GetMaxId("stdid", "mstStream", "").ToString());


                        SSQL = "INSERT INTO mstStream VALUES (" +
                                    STDId + "," +
                                    STDId + ",'" +
                                    STDId + "','--'," +
                                    AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ",0,0," +
                                    AppGlobel.Cache["LngId"].ToString() + "," + STDId + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        // An existing stream's Id column becomes STDId, which is later written
                        // into each new Standard row.
                        STDId = CommonObj.checknullint(AO.Tables[0].Rows[0]["Id"].ToString());
                    }

                    AO = new DataSet();
                    // Looks for an emp row with Code 1 in the department. If none exists, one is
                    // inserted with '--' for every name field.
                    SSQL = "SELECT * FROM emp WHERE deptId =" + AppGlobel.Cache["DeptId"].ToString() + " AND Code = 1";
                    AO = DbConnectObj.GetDataSet(SSQL);
                    if (AO.Tables[0].Rows.Count <= 0)
                    {
                        TempDIv = CommonObj.checknullint(DbConnectObj.GetMaxId("Id", "Emp", "").ToString());
                        SSQL = "INSERT INTO EMP (Id,Code,Surname,Name,Father,SortName,DeptId,OrgId,Active,AddUser,AddDate)  VALUES (" +
                                TempDIv + ",1,'--','--','--','--'," +
                                AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",1," +
                                AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        // TempDIv holds this emp Id and is written into every Division row
                        // inserted below.
                        TempDIv = CommonObj.checknullint(AO.Tables[0].Rows[0]["Id"].ToString());
                    }


                    AO = new DataSet();
                    // Standards are matched on the group number alone, so two grid rows with the
                    // same group number share one Standard and its StdId.
                    SSQL = "SELECT * FROM Standard WHERE DEPTID =" +
                             AppGlobel.Cache["DeptId"].ToString() + " AND StdGrpNo ='" + CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "'";
                    AO = DbConnectObj.GetDataSet(SSQL);
                    if (AO.Tables[0].Rows.Count <= 0)
                    {
                        TempStd = CommonObj.checknullint(DbConnectObj.GetMaxId("stdid", "Standard", "").ToString());
                        // The new Standard stores the group number, the description with quotes
                        // doubled, dept and org ids, STDId, the user and date, and the CodeNo cell
                        // value.
                        SSQL = "INSERT INTO Standard VALUES (" +
                        TempStd + ",'" +
                        CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "','" +
                        CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_Description].Value).Replace("'", "''") + "'," +
                        AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",'" +
                        CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value) + "','" +
                        CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_StdGrp].Value).Replace("'", "''") + "','',0," + STDId + "," + AppGlobel.Cache["UserCode"].ToString() + "," +
                        System.DateTime.Now.ToString("yyyyMMdd") + ",0,0,0,null," + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[col_CodeNo].Value) + ",0,0,null,null,null,0,null)";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        TempStd = CommonObj.checknullint(AO.Tables[0].Rows[0]["StdId"]);
                    }

                    // Runs for new and existing standards alike. It rewrites stdInWords from the
                    // group number, using NumberToWord and the cached Lng value.
                    SSQL = "Update Standard Set stdInWords ='" + NumberToWord.NoToWord(CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_StdGrp].Value), AppGlobel.Cache["Lng"].ToString()) + "' where stdId =" + TempStd + "";
                    DbConnectObj.GetDataSet(SSQL);

                    

                    // Each division number t from 1 to 10 maps to a letter A to J in str. When
                    // LngId is not "1", the matching str_Guj text is set as well.
                    for (int t = 1; t <= CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_NoOfDivision].Value); t++)
                    {
                        if (t == 1)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "A";
                            }
                            else
                            {
                                str = "A";
                                str_Guj = "á";
                            }
                        }
                        if (t == 2)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "B";
                            }
                            else
                            {
                                str = "B";
                                str_Guj = "Ï";
                            }
                        }
                        if (t == 3)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "C";
                            }
                            else
                            {
                                str = "C";
                                str_Guj = "»";
                            }
                        }
                        if (t == 4)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "D";
                            }
                            else
                            {
                                str = "D";
                                str_Guj = "Å";
                            }
                        }
                        if (t == 5)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "E";
                            }
                            else
                            {
                                str = "E";
                                str_Guj = "áëÎ";
                            }
                        }
                        if (t == 6)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "F";
                            }
                            else
                            {
                                str = "F";
                                str_Guj = "‘";
                            }
                        }
                        if (t == 7)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "G";
                            }
                            else
                            {
                                str = "G";
                                str_Guj = "áë¿";
                            }
                        }
                        if (t == 8)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "H";
                            }
                            else
                            {
                                str = "H";
                                str_Guj = "áâå";
                            }
                        }
                        if (t == 9)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "I";
                            }
                            else
                            {
                                str = "I";
                                str_Guj = "Áë";
                            }
                        }
                        if (t == 10)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                str = "J";
                            }
                            else
                            {
                                str = "J";
                                str_Guj = "»ë";
                            }
                        }


                        // The division code is the description plus the Latin letter. For example,
                        // description "10" and t = 2 give "10B".
                        DivName = CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_Description].Value).Replace("'", "''") + str;

                        AO = new DataSet();
                        // Divisions are matched on DivCode within the department, so already
                        // existing divisions are skipped.
                        SSQL = "SELECT * FROM Division WHERE DEPTID =" +
                            AppGlobel.Cache["DeptId"].ToString() + " AND DivCode ='" + DivName + "'";
                        AO = DbConnectObj.GetDataSet(SSQL);
                        if (AO.Tables[0].Rows.Count <= 0)
                        {
                            // When LngId is "2", the short name stored becomes the str_Guj text,
                            // while DivCode keeps the Latin letter computed above.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                str = str_Guj;
                            }
                            // The insert links the division to TempStd and TempDIv and stores the
                            // fixed values 0, 8 and 5. GetMaxId is called twice, once for the id
                            // and once for a later column.
                            SSQL = "INSERT INTO Division VALUES (" +
                                    DbConnectObj.GetMaxId("divid", "Division", "").ToString() + "," +
                                    AppGlobel.Cache["OrgId"].ToString() + "," +
                                    AppGlobel.Cache["DeptId"].ToString() + "," + TempStd + ",'" +
                                    str + "','" + DivName + "'," + TempDIv + ",0,8,5," +
                                    AppGlobel.Cache["UserCode"].ToString() + "," + System.DateTime.Now.ToString("yyyyMMdd") + ",0,0,0," +
                                    DbConnectObj.GetMaxId("DivId", "Division", "").ToString() + ",0,'')";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }



                }
                // On success the flags are still set to true, the toolbar drops to Print, Exit and
                // Help, the form lock is released, and bSetupGenerated stops Activated from
                // restoring edit mode.
                MessageBox.Show("Setup Generated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                MDIMainObj.EnableToolbarButtons("Print,Exit,Help");
                CommonObj.UpdateFormEditLock(this, false);
                bSetupGenerated = true;

            }
            catch (Exception ex)
            {
                // Rows already written before the exception stay in the database; the loop does
                // not roll them back.
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        #endregion

        #region EventMng_PrintReport Members

        /// <summary>
        /// Exports the current grid rows, titled with the MDI parent's CurrentUILabel text plus "
        /// Report". Any exception, including a failed cast of MdiParent to MDIMain, is swallowed.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
               ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report");
            }

            catch
            { }
        }

        #endregion
        #region EventMng_ExitForm Members

        /// <summary>
        /// Exit simply closes the form; nothing is saved or checked here.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion


        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// A blank class count is ignored. Anything above 12 shows a message and leaves the grid as
        /// it was.
        /// </summary>
        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (TXTNOOFCLASS.Text.Trim() != "")
                {
                    // TXTNOOFCLASS accepts two digits only, so values from 0 to 12 reach FillGrid.
                    // "15" is rejected, and "0" produces an empty grid.
                    if (CommonObj.checknullint(TXTNOOFCLASS.Text.Trim()) > 12)
                    {
                        MessageBox.Show("Maximum 12 standard Created !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;

                    }
                    FillGrid();
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
               
            }
        }

        /// <summary>
        /// Copies one division count into every row. Only values above 10 stop it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                if (CommonObj.checknullint(txtApply.Text) > 10)
                {
                    MessageBox.Show("Maximum 10 Division Can be Created !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // The text is copied as typed and overwrites any per-row counts the user
                    // already entered.
                    DetailGridView.Rows[i].Cells[COL_NoOfDivision].Value = txtApply.Text;
                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, (System.Reflection.MethodBase.GetCurrentMethod().ToString()), ex, false);
                
            }
        }

        /// <summary>
        /// Allows only digits and control keys such as Backspace. With MaxLength 2 from the
        /// designer, the value stays between 0 and 99.
        /// </summary>
        private void TXTNOOFCLASS_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    //Suppress the character
                    e.Handled = true;
                }
            }
            catch { }
           
        }

        /// <summary>
        /// Hooks the key filter onto each cell editor as it appears.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                // The grid can reuse the same editing control for later cells, so the handler is
                // removed before it is added; otherwise it would run once more for each edit.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                // Editors that are not a TextBox get no filter. Every column here is a text box
                // column.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);

                }
            }
            catch { }
        }
        /// <summary>
        /// Filters and remaps keys typed into grid cells while editing.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the StdGrp column is limited to digits; Description and NoOfDivision accept
                // any character at this point.
                if (DetailGridView.CurrentCell.ColumnIndex == COL_StdGrp)
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                // When LngId is "2" and the active control's Tag is not "3", each key is converted
                // by sulekhKeyBoard before it reaches the cell. Otherwise the active control is
                // switched to the English default font.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard((e.KeyChar));
                }
                else
                {
                    this.ActiveControl.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English, System.Drawing.FontStyle.Regular);
                }



            }
            catch { }
        }

        /// <summary>
        /// Same digit-only filter as TXTNOOFCLASS. With MaxLength 2 the value is at most 99, and
        /// button1 then rejects anything above 10.
        /// </summary>
        private void txtApply_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    //Suppress the character
                    e.Handled = true;
                }
            }
            catch { }
        }

    }
}
