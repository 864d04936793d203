/*
 * Loads today's client messages with ViewStatus 2, leaving out those of type 'Version Update',
 * into a grid with a hidden Id column and a Messages column. On load, event manager flags are set
 * and the form is locked and coloured; the columns are then built by ArrangeDetailGrid before
 * FillGrid binds the query result to them. Ok marks every listed message ViewStatus 1 and Close
 * marks them 0; each then resets the MDI active form mode and closes the form. Escape presses
 * Close because btnCancel is the CancelButton. Double-clicking a row shows its full text, and
 * print exports the grid to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms.BasicForm;


namespace VidyalayaWin
{
    public partial class frmClientCommunicationShow : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Varibales

        public string mvarMenuName = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Shared query buffer, overwritten by FillGrid and by each row update in the Ok and Close
        /// handlers.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;

        /// <summary>
        /// Holds the result of the last FillGrid; the grid binds directly to its first table.
        /// </summary>
        private DataSet ds = new DataSet();


        /// <summary>
        /// Create the collection which is used to add the List of object which will used for Audit History
        /// </summary>
        private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();


        /// <summary>
        /// Create the Object of Dataconnect which is have all dataoperation function(Like ExecuteSQL and GetDataSet)
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();


        /// <summary>
        /// Create the Object of MDIMain from which can access Progress bar & PerosnalDetail
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();

        /// <summary>
        /// Create the Object of Common, which class is used for Common functions
        /// </summary>
        private ModMain ModMainObj = new ModMain();

        /// <summary>
        /// Create the Object of Common, which class is used for Common functions
        /// </summary>
        private Common CommonObj = new Common();

        /// <summary>
        /// Every logged catch block in this form passes the form name, the current method signature
        /// and the exception to ErrorLog.
        /// </summary>
        private AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Create the Object of Class EventManager,which handle events of UIControl Class
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        #endregion
        #region Constructors
        public frmClientCommunicationShow()
        {
            InitializeComponent();
        }
        #endregion
        #region Form Events
        private void frmClientCommunicationShow_Activated(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void frmClientCommunicationShow_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "Client Communication";
                // Loading starts clean, so nothing counts as unsaved, and printing is switched off
                // through the static flag.
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                // Columns must exist before FillGrid binds data, because automatic column
                // generation is turned off and values reach cells only by matching
                // DataPropertyName.
                ArrangeDetailGrid();
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region Procedures

        private void ArrangeDetailGrid()
        {
            try
            {

                DataGridViewColumn col = new DataGridViewTextBoxColumn();

                DataGridViewColumn col2 = new DataGridViewCheckBoxColumn();

                // With this off, only the two columns defined below appear, and the query's Id and
                // MessageRemark fields fill them by name.
                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();


                col = new DataGridViewTextBoxColumn();
                col.Name = "Id";
                col.DataPropertyName = col.Name;
                col.HeaderText = "Id";
                // Id stays in the grid though hidden, because the Ok and Close handlers read
                // Cells["Id"] for every row to build their updates.
                col.ValueType = Type.GetType("System.Int64");

                DetailGridView.Columns.Add(col);
                col.Visible = false;
                col.ReadOnly = true;
                col.Tag = (int)ModMain.enuTag.Indisclose;

                // MessageRemark is added second, so it is cell index 1, which the double-click
                // handler reads.
                col = new DataGridViewTextBoxColumn();
                col.Name = "MessageRemark";
                col.DataPropertyName = col.Name;
                col.HeaderText = "Messages";
                col.ValueType = Type.GetType("System.String");

                DetailGridView.Columns.Add(col);
                col.ReadOnly = true;
                col.Tag = (int)ModMain.enuTag.Indisclose;


                // Each column gets the English font for its cells and the optional font for its
                // header.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // Row resizing, adding and deleting are turned off after the common grid
                // arrangement runs.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;

                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FillGrid()
        {
            // Created outside the try so that the catch block can still close it.
            frmProgressBar ProgressBarObj = new frmProgressBar("Please Wait...");


            try
            {
                ProgressBarObj.Show();
                ProgressBarObj.StartPosition = FormStartPosition.CenterParent;
                ProgressBarObj.Text = "Serching For Records...";
                ProgressBarObj.Progressupdate();

                // AddDate must equal today's date in the number form given by
                // VbFunction.DateToNumber, so messages added on other days are not listed.
                SSQL = " Select Id,MessageRemark from ClientCommunication where AddDate=" + VbFunction.DateToNumber(DateTime.Now.ToString()) + "and ViewStatus = 2 and MessageType !='Version Update'";
                
                    ds = DbConnectObj.GetDataSet(SSQL);                

                ProgressBarObj.Progressupdate();

                // If the dataset fails this check, the grid is cleared by setting its source to
                // null.
                if (CommonObj.Checknullds(ds) == true)
                {
                    DetailGridView.DataSource = ds.Tables[0];
                }
                else
                {
                    DetailGridView.DataSource = null;
                }



                // The progress bar is closed on both the success path and the error path.
                ProgressBarObj.Close();
            }
            catch (Exception ex)
            {
                ProgressBarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

       
        private void cmdClose_Click(object sender, EventArgs e)
        {
            try
            {
                // One UPDATE is issued per grid row through GetDataSet. The Id is read as a
                // string, single quotes are doubled, and it is quoted as a literal. With no rows,
                // nothing is updated and the form still closes.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    SSQL = " Update ClientCommunication set  ViewStatus = 0";
                    SSQL = SSQL + " Where   Id='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Id"].Value).Replace("'", "''") + "'";
                    DbConnectObj.GetDataSet(SSQL);
                }
                
                    // The MDI form mode is reset before closing; an exception in the loop skips
                    // this step and the close.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                    this.Close();
                
            }
            catch
            {
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {                    
                    // Same per-row loop as Close, but it sets ViewStatus 1 instead of 0 and logs
                    // any failure.
                    SSQL = " Update ClientCommunication set  ViewStatus = 1";                   
                    SSQL = SSQL + " Where   Id='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Id"].Value).Replace("'", "''") + "'";
                    DbConnectObj.GetDataSet(SSQL);
                }
                
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                    this.Close();
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion        

        #region Control Event


        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 1 is the message text. Double-clicking a column header gives RowIndex -1,
                // so the row lookup throws, and the empty catch block swallows it.
                if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[1].Value) != "")
                {
                    MessageBox.Show(DetailGridView.Rows[e.RowIndex].Cells[1].Value.ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion       

        #region Constructors
        public void EventMng_Validate()
        {

        }
        #endregion

        public void EventMng_PrintReport()
        {
            try
            {

                // The report title is the MDI parent's current label text plus " Report". If the
                // form is not an MDI child of MDIMain, the cast throws and the error is logged.
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }


        }

        /// <summary>
        /// Closes the form without changing ViewStatus for any message, unlike the Ok and Close
        /// buttons.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
