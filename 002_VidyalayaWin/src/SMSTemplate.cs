/*
 * Loads SMS template rows from ManualSMSDAL into an editable grid and writes every row's message
 * back when Save is clicked. Load calls GetSMSTemplate, which always rebuilds the grid's columns
 * through ArrangeDetailGrid before binding the first table of the returned DataSet. btnSave_Click
 * sends one UpdateSMSTemplate call per row and then calls GetSMSTemplate again, so the grid shows
 * what was stored. Activated re-sizes the panel and resets the shared toolbar state each time the
 * form gains focus. Each handler passes its exceptions to AuditHelperObj.ErrorLog instead of
 * letting them escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace VidyalayaWin
{
    public partial class SMSTemplate : Form
    {
        /// <summary>
        /// Data access object shared by loading and saving; both paths use this one instance.
        /// </summary>
        ManualSMSDAL dal = new ManualSMSDAL();
        #region "Variables and Object declaration"
        public string mvarMainTable = String.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = String.Empty;
        string ExistingBusRoot = string.Empty;
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        string AccessFrom = String.Empty;
        string SSQL = String.Empty;
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();

        #endregion

        #region "Init Methods"

        public SMSTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region "Action Methods"
        #endregion

        
        private void SMSTemplate_Load(object sender, EventArgs e)
        {
            GetSMSTemplate();
        }

        private void SMSTemplate_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                CommonObj.CenterMainFrame(MainPanel, this, null);
                // These assignments run after CenterMainFrame, so the panel always ends up 25
                // pixels smaller than the form at (11, 10), whatever position centering gave it.
                MainPanel.Width = this.Width - 25;
                MainPanel.Height = this.Height - 25;
                MainPanel.Left = 11;
                MainPanel.Top = 10;

                // Runs on every activation, so the cache entry is written again each time the form
                // gains focus.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                CommonObj.ApplyColorScheme(this);

                // The static mode is set before UpdateToolbarStatus reads it, so the toolbar shows
                // the no-action state for this form.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void GetSMSTemplate()
        {
            try
            {
                ArrangeDetailGrid();


                // This local DataSet hides the ds field, which stays empty.
                DataSet ds = new DataSet();
                ds = dal.GetSMSTemplate();
                if (CommonObj.Checknullds(ds))
                {
                    grdStudentDetail.DataSource = ds.Tables[0];
                }
                else
                {
                    grdStudentDetail.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn column;
                DataGridViewCheckBoxColumn chkColumn;

                column = new DataGridViewTextBoxColumn();

                // With auto-generation off, only the five columns defined below appear, and each
                // binds to the table column whose name matches its DataPropertyName.
                grdStudentDetail.AutoGenerateColumns = false;
                grdStudentDetail.DataSource = null;
                // Columns are rebuilt below: sizing them to their cells while they are added fails under Mono.
                grdStudentDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                grdStudentDetail.Columns.Clear();

                chkColumn = new DataGridViewCheckBoxColumn();

                column = new DataGridViewTextBoxColumn();
                column.Name = "SMSTypeId";
                column.DataPropertyName = column.Name;
                column.HeaderText = "SMS Type";
                grdStudentDetail.Columns.Add(column);
                // Hidden but still bound; btnSave_Click reads its value to identify the row.
                column.Visible = false;


                column = new DataGridViewTextBoxColumn();
                column.Name = "TempId";
                column.DataPropertyName = column.Name;
                column.HeaderText = "TempId";
                grdStudentDetail.Columns.Add(column);
                // Not read-only, so users can edit TempId along with Message.
                column.Tag = 3;


                column = new DataGridViewTextBoxColumn();
                column.Name = "SmsType";
                column.DataPropertyName = column.Name;
                column.HeaderText = "SMS Type";
                grdStudentDetail.Columns.Add(column);
                // SmsType and SMSParameter are display-only; Save never reads them.
                column.ReadOnly = true;
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "SMSParameter";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Parameter";
                grdStudentDetail.Columns.Add(column);
                column.ReadOnly = true;
                column.Tag = 3;

                column = new DataGridViewTextBoxColumn();
                column.Name = "Message";
                column.DataPropertyName = column.Name;
                column.HeaderText = "Message Text";
                grdStudentDetail.Columns.Add(column);
                column.Tag = 3;

                for (int i = 0; i < grdStudentDetail.Columns.Count; i++)
                {
                    // Creates a new Font for each cell style and header of every column, two per
                    // column.
                    grdStudentDetail.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    grdStudentDetail.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);

                }

                // The four settings below run after ArrangeDatagrid, so they take precedence over
                // anything it sets for the same properties.
                CommonObj.ArrangeDatagrid(grdStudentDetail);
                grdStudentDetail.AllowUserToResizeRows = false;
                grdStudentDetail.AllowUserToAddRows = false;
                grdStudentDetail.AllowUserToDeleteRows = false;
                // Leaves the grid editable so that each column's own ReadOnly flag decides which
                // cells can be changed.
                grdStudentDetail.ReadOnly = false;
                grdStudentDetail.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// An attached DataError handler keeps the grid from showing its default error dialog, and
        /// this one does nothing, so binding errors pass silently.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int smstypeid = 0;
                string msg;
                string tmpID = "0";
                Cursor.Current = Cursors.WaitCursor;
                // Every row is written back, changed or not. Because AllowUserToAddRows is false
                // there is no empty new-row at the end to read.
                foreach (DataGridViewRow dr in grdStudentDetail.Rows)
                {
                    // A cell whose Value is null throws here; the catch then runs, rows before it
                    // are already saved, and the reload and success message are skipped.
                    smstypeid = CommonObj.checknullint(dr.Cells["SMSTypeId"].Value.ToString());
                    msg = dr.Cells["Message"].Value.ToString();
                    tmpID = dr.Cells["TempID"].Value.ToString();

                    // Single quotes are doubled before the call; for example, Don't becomes
                    // Don''t.
                    dal.UpdateSMSTemplate(smstypeid, msg.Replace("'", "''"), tmpID);
                }

                // Rebuilds the columns and rebinds the grid, so it shows the values stored after
                // the loop.
                GetSMSTemplate();
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Record Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Restores the cursor here as well, because the reset after the loop is skipped
                // when an exception is thrown.
                Cursor.Current = Cursors.Default;

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// btnSendSMS is created with Visible false, so this handler runs only if other code makes
        /// the button visible.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


    }
}
