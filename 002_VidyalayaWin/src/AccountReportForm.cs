/*
 * Holds the date-range report screen that grid reports derive from. The derived screen passes
 * column names, headers and a visible range to the constructor and fills rows in FillGrid. Load
 * puts the account start date and today in the date boxes and builds empty columns. Each Apply
 * rebuilds the columns and then calls FillGrid. Activated re-sizes the three panels to the form
 * and switches the shared MDI toolbar to edit mode. The EventMng_* methods answer the toolbar:
 * print exports the grid to Excel, exit closes the form and validate only sets flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// A report screen over a date range: From / To dates and Apply above a read-only grid, a
    /// footer panel below it. Apply lays out the grid's columns (names and headers given by the
    /// screen, those from firstVisible to lastVisible shown) and lets the screen fill it.
    /// </summary>
    public abstract partial class AccountReportForm : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Parallel to mColumnHeaders, so entry i of each describes the same column; the headers
        /// array must be at least as long, or ArrangeDetailGrid throws and only logs.
        /// </summary>
        readonly string[] mColumnNames;
        readonly string[] mColumnHeaders;
        /// <summary>
        /// Inclusive index bounds on the visible columns. With AccountVerification's 2 and 7,
        /// columns 0 and 1 (T_No, V_Type) stay in the grid but hidden, and their cells can still be
        /// read.
        /// </summary>
        readonly int mFirstVisible;
        readonly int mLastVisible;

        /// <summary>
        /// Handed to MDIMainObj.passList on Load; nothing here adds to it.
        /// </summary>
        protected List<clsDataManager> DCObj = new List<clsDataManager>();
        protected DbConnect DbConnectObj = new DbConnect();
        protected MDIMain MDIMainObj = new MDIMain();
        protected ModMain ModMainObj = new ModMain();
        protected Common CommonObj = new Common();
        protected AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Put in AppGlobel.Cache under "EventMng" on Load.
        /// </summary>
        protected clsEventManager EventMng = new clsEventManager();

        #region "Constructor"
        protected AccountReportForm(string[] columnNames, string[] columnHeaders, int firstVisible, int lastVisible)
        {
            InitializeComponent();
            mColumnNames = columnNames;
            mColumnHeaders = columnHeaders;
            mFirstVisible = firstVisible;
            mLastVisible = lastVisible;
        }
        #endregion

        #region "Events"
        private void AccountReportForm_Activated(object sender, EventArgs e)
        {
            try
            {
                // Centres the heading panel 250 px narrower than the form. For a 1000 px form:
                // width 750, left 500 - 375 = 125; the detail panel then sits just below it at the
                // same width, and the footer sits below that.
                HeadingPanel.Width = this.Width - 250;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 35;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // Leaves 150 px of the form's height free under the heading and detail panels; the
                // footer's own height is not subtracted.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 150;
                PNL_footer.Width = DetailPanel.Width;
                PNL_footer.Left = DetailPanel.Left;
                PNL_footer.Top = DetailPanel.Top + DetailPanel.Height;
                this.KeyPreview = true;
                // Sets the shared static mode, so every reader of MDIMain.mvarActiveFormMode sees
                // edit mode while this screen is active.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void AccountReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.UpdateFormEditLock(this, true);
                clsEventManager.IsPrintEnable = false;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMainObj.passList(DCObj);
                // Default range runs from the account start date to today, while FillGrid falls
                // back to the account end date when the To box is incomplete.
                this.txtfromdate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                this.txttodate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                // Builds only the columns; rows come only from FillGrid, which runs on Apply
                // alone.
                ArrangeDetailGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        protected void btnApply_Click(object sender, EventArgs e)
        {
            // Rebuilding first means FillGrid starts on an empty grid, since a grid left with no
            // columns holds no rows, so a second Apply does not add to the first.
            ArrangeDetailGrid();
            FillGrid();
        }
        #endregion

        #region "Methods"
        private void ArrangeDetailGrid()
        {
            try
            {
                // Every column is a text column whose DataPropertyName equals its Name. Rows can
                // then be added in column order, or bound by field name without extra columns
                // being generated.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                for (int i = 0; i < mColumnNames.Length; i++)
                {
                    DataGridViewColumn dgvcol = new DataGridViewTextBoxColumn();
                    dgvcol.Name = mColumnNames[i]; dgvcol.DataPropertyName = dgvcol.Name; dgvcol.HeaderText = mColumnHeaders[i];
                    dgvcol.Visible = i >= mFirstVisible && i <= mLastVisible;
                    DetailGridView.Columns.Add(dgvcol);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                // Header BackColor only shows when header visual styles are off.
                DetailGridView.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills the grid (its columns just laid out) for the dates in txtfromdate / txttodate.
        /// </summary>
        protected abstract void FillGrid();
        #endregion

        #region "Event Manager"
        public void EventMng_Validate()
        {
            // Sets all three shared flags on every call; nothing on this screen is checked.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // The Excel title is the MDI parent's current label text; the cast needs MdiParent
                // to be an MDIMain, and any failure is logged.
                this.ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
    }
}
