/*
 * Lists one row per month of the accounting period and shows how many journal vouchers fall in
 * each month for the cached department and accounting year. Load builds the four grid columns
 * before Fillgrid adds the month rows and runs one count query per row. Activated lays out the
 * panels and resets the MDI toolbar each time the form gains focus. Double-clicking a row with a
 * nonzero count opens JournalRegisterDailly for that month and year. The three EventMng interfaces
 * let the toolbar call validate, print (Excel export of the grid) and exit on this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using System.Windows;
using System.Reflection;


namespace VidyalayaWin
{
    public partial class Journalregister : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Column positions follow the order ArrangeDetailGrid adds the columns: month, year,
        /// particulars, total voucher; Fillgrid and the double-click handler address cells by these
        /// same positions.
        /// </summary>
        private const int NO_OF_COLS = 4;
        private const int col_Month = 0;
        private const int COL_YEAR = 1;
        private const int COL_PARTICULAR = 2;
        private const int COL_TOTALVOUCHER = 3; 
        /// <summary>
        /// Copies of ModMain's accounting period bounds taken in Fillgrid; the end date bounds the
        /// month loop there.
        /// </summary>
        private DateTime gDatAccSDate;
        private DateTime gDatAccEDate;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Stored in AppGlobel.Cache under "EventMng" during Load.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        
        
        
        public Journalregister()
        {
            InitializeComponent();
        }







        /// <summary>
        /// Runs on every activation, so returning from the daily form restores this form's layout
        /// and toolbar state.
        /// </summary>
        private void Journalregister_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);
                // Width, Left and Top are set here after CenterMainFrame, so these values decide
                // the final heading position. Example: form width 800 gives heading width 600 and
                // left 400 - 300 = 100.
                this.HeadingPanel.Width = (this.Width / 2) + 200;
                this.HeadingPanel.Left = (this.Width / 2) - (this.HeadingPanel.Width / 2);
                this.HeadingPanel.Top = 25;
                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height;
                // The detail panel fills the space under the heading less 90 pixels; form height
                // 500 with heading height 45 gives 365.
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;
                // Load sets KeyPreview false, but Load runs before the first Activated, so the
                // form ends up with KeyPreview on.
                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                this.MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                this.MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                setlabelcaption();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Columns must exist before Fillgrid adds rows, so ArrangeDetailGrid is called first.
        /// </summary>
        private void Journalregister_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Publishes this form's event manager in the shared cache.
                AppGlobel.Cache.Insert("EventMng", this.EventMng);
                MDIMain MDIObj = new MDIMain();
                MDIObj.passList(DCObj);

                ArrangeDetailGrid();
                Fillgrid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// LngId "2" selects the alternate-language caption; any other value gives the English one.
        /// </summary>
        private void setlabelcaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblGr.Text = "ÁÌÓÔ Ó‘sÃÓ";
            }
            else
            {
                lblGr.Text = "Journal Register";
            }
        }




        /// <summary>
        /// Walks month by month from the period start while the running date is before the period
        /// end. A period starting on the first of a month and ending on the last day of the month
        /// before, a year later, yields 12 rows. An end date falling exactly on the first of a
        /// month leaves that month out.
        /// </summary>
        private void Fillgrid()
        {
            try
            {
                DateTime st, en, mdt;
                int i = 0;
                st = ModMain.gDatAccSDate;
                en = ModMain.gDatAccEDate;
                gDatAccSDate = ModMain.gDatAccSDate;
                gDatAccEDate = ModMain.gDatAccEDate;

                mdt = st;
                while (mdt < gDatAccEDate)
                {
                    // Rows[i] is the row just added because the grid holds no rows when Load calls
                    // this method.
                    DetailGridView.Rows.Add();
                    // Cells 0 and 1 hold the two-digit month and four-digit year as text; these
                    // hidden values are what the query and the daily form use.
                    DetailGridView.Rows[i].Cells[0].Value = mdt.ToString("MM");
                    DetailGridView.Rows[i].Cells[1].Value = mdt.ToString("yyyy");
                    // The month name comes in the cached language and is indented by two leading
                    // spaces.
                    DetailGridView.Rows[i].Cells[2].Value = "  " + NumberToWord.GetMonthName(int.Parse(mdt.ToString("MM")), AppGlobel.Cache["Lng"].ToString());
                    mdt = mdt.AddMonths(1);
                    i++;
                }
                i = 0;
                for (; i < this.DetailGridView.Rows.Count; i++)
                {
                    // A row without a month in cell 0 is skipped and keeps an empty voucher count.
                    if (DetailGridView.Rows[i].Cells[0].Value != null)
                    {
                        // Counts tblTran rows of type 'Jo' for the cached department whose accYear
                        // equals the nine characters from index 9 of the current database name. If
                        // TDate holds an eight-digit yyyymmdd number, STR pads it to ten
                        // characters with two leading spaces, so characters 7 and 8 are the month
                        // and the first four are the year.
                        SSQL = " SELECT isnull(COUNT(*),0) AS totalVch From tblTran WHERE V_Type = 'Jo' " +
                                        "And deptId = " + long.Parse(AppGlobel.Cache["DeptId"].ToString()) + " and tblTran.accYear = '" + DbConnect.CurrentDBName.Substring(9, 9).Replace("'", "''") + "' " +
                                        "And substring(STR(tblTran.TDate),7,2) =" + int.Parse(DetailGridView.Rows[i].Cells[0].Value.ToString()) + " " +
                                        "And left(tblTran.TDate,4) = " + int.Parse(DetailGridView.Rows[i].Cells[1].Value.ToString()) + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        // COUNT returns exactly one row, so row 0 is always present; the
                        // "TotalVch" lookup finds the totalVch alias because DataRow column names
                        // are matched without regard to case.
                        DetailGridView.Rows[i].Cells[3].Value = ds.Tables[0].Rows[0]["TotalVch"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }


        /// <summary>
        /// Builds four text columns in a fixed order; only the header text differs by language.
        /// Month and Year are hidden but kept, because Fillgrid and the double-click handler read
        /// them.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn col = new System.Windows.Forms.DataGridViewTextBoxColumn();

                // With auto-generation off, only the columns added below appear; DataPropertyName
                // equals Name, although rows here are filled by hand.
                this.DetailGridView.AutoGenerateColumns = false;

                this.DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    //1
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Month";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                    // Hiding after Add still takes effect because col refers to the column now in
                    // the grid.
                    col.Visible = false;

                    //2
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Year";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "»çÔ Õâé¿Ó";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    //3
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);

                    //4
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TotalVoucher";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = " »çÔ Õâé¿Ó";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                }
                else
                {
                    //1
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Month";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Month";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    //2
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Year";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Year";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                    col.Visible = false;

                    //3
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Particulars";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Particulars";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);

                    //4
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "TotalVoucher";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Total Voucher";
                    col.ValueType = Type.GetType("System.String");
                    this.DetailGridView.Columns.Add(col);
                }
                //Arrange the Colums' Font, and Header Font 
                for (int i = 0; i < this.DetailGridView.Columns.Count; i++)
                {
                    // Cells use the default font and headers the optional font, both read from
                    // ModMain.
                    this.DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }


                CommonObj.ArrangeDatagrid(this.DetailGridView);
                this.DetailGridView.AllowUserToResizeRows = false;
                // With no new-row placeholder, Rows.Count equals the number of months in
                // Fillgrid's loop.
                this.DetailGridView.AllowUserToAddRows = false;
                this.DetailGridView.AllowUserToDeleteRows = false;
                this.DetailGridView.ReadOnly = true;

                this.DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }

        }

        private void DetailGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// A row whose voucher count reads as zero through checknullint opens nothing. Otherwise
        /// ModMain's static RemainOpen fields are set with this form's name, and the daily form
        /// gets the row's month, year and this form's title text and tag. It then becomes an MDI
        /// child of this form's parent and is recorded in MDIMain.ChildForm; its title font is set
        /// after Show.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells[3].Value) == 0)
                        return;

                    JournalRegisterDailly objForm = new JournalRegisterDailly();
                    ModMain.RemainOpen = true;
                    ModMain.RemainChildName = "Journalregister";
                    ModMain.RemainChildActiveMode = MDIMain.enuFormMode.fmNoAction.ToString();
                    CommonObj.ApplyColorScheme(objForm);
                    objForm.lblMonth.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[0].Value);
                    objForm.lblYear.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value);
                    objForm.lblMonthYearName.Text = lblTitle.Text;
                    objForm.lblMonthYearName.Tag = lblTitle.Tag;
                    objForm.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = objForm;
                    objForm.Show();
                    objForm.lblMonthYearName.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        #region EventMangement

        /// <summary>
        /// Sets the Cancel, Handled and Skip static flags to true on every call; the grid is
        /// read-only, so there is no input to check.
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

        /// <summary>
        /// The title is the MDI parent's current UI label text plus " Report"; the cast requires
        /// MdiParent to be an MDIMain, and any exception is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {

            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }
   
        /// <summary>
        /// Closes the form when the toolbar's exit action reaches it.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion




    }



   }
