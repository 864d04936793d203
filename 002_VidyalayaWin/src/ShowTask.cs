/*
 * Shows the user's pending tasks and lets them mark tasks as completed. On load, PageLoadEvent
 * sets the event manager flags, applies the colour scheme and captions, builds the grid columns
 * and then binds the query result. The columns must exist before FillGrid runs, because
 * auto-generation is off and each column binds through a DataPropertyName that matches an alias in
 * the query. Save writes one update per ticked row and closes the form. Exceptions are passed to
 * AuditHelper's ErrorLog and are not rethrown, so a failure leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using VidyalayaWin;

namespace VidyalayaWin
{
    public partial class ShowTask : Form , EventMng_Validate, EventMng_ExitForm
    {
        string ExistingBusRoot = String.Empty;   
        string AccessFrom = String.Empty;
        /// <summary>
        /// Holds the most recent query result; its first table is bound to DetailGridView.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        /// <summary>
        /// Reused for each query string that FillGrid builds.
        /// </summary>
        string SSQL = String.Empty;
        public string mvarMainTable = String.Empty;

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;

        public ShowTask()
        {
            InitializeComponent();
        }
        
        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Called from the Load handler. The order matters: captions, then columns, then data,
        /// because binding relies on the named columns already being in place.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager ClsReg = new clsDataManager();
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                // Marks the active form mode as blank while this form is open; both closing
                // buttons set it back to fmNoForm.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                CommonObj.UpdateFormEditLock(this, true);  //formedit

                // Lets the form receive key events before the focused control does.
                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                ArrangeFindGrid();
                FillGrid();

            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex); }
        }

        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                 
            }
            catch
            {

            }
        }

        private void SetLabelCaption()
        {
            // When the cached LngId is "2", the button captions are replaced with that language's
            // strings; for any other value the designer's English captions stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                btnSave.Text = "ÖëÕ";
                btnCancel.Text = "»ënÖÔ";
            }
        }

        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn ColTxt = new DataGridViewTextBoxColumn();
                   
              // With auto-generation off, only the four columns defined here appear, and they are
              // filled by matching DataPropertyName to the query's column names.
              DetailGridView.AutoGenerateColumns = false;
              DetailGridView.Columns.Clear();
              if (AppGlobel.Cache["LngId"].ToString() == "2")
              {
                    ColTxt = new DataGridViewTextBoxColumn();
                    // Column order is relied on elsewhere: btnSave_Click reads TaskID as Cells[0]
                    // and Completed as Cells[1].
                    ColTxt.Name = "TaskID";
                    ColTxt.DataPropertyName = ColTxt.Name;
                    ColTxt.HeaderText = "TaskID";
                    DetailGridView.Columns.Add(ColTxt);
                    // TaskID is hidden but stays in the grid so Save can read each row's key.
                    ColTxt.Visible = false;
                    ColTxt.ReadOnly = true;

                    // ColTxt is typed as DataGridViewColumn, so the same variable can hold this
                    // check box column.
                    ColTxt = new DataGridViewCheckBoxColumn();
                    ColTxt.Name = "Completed";
                    ColTxt.DataPropertyName = ColTxt.Name;
                    ColTxt.HeaderText = "ÖïÍèÇô";
                    DetailGridView.Columns.Add(ColTxt);
                    ColTxt.ReadOnly = false;

                    ColTxt = new DataGridViewTextBoxColumn();
                    ColTxt.Name = "Date";
                    ColTxt.DataPropertyName = ColTxt.Name;
                    ColTxt.HeaderText = "ÈâÓä¼";
                    // The dd-MM-yyyy format only takes effect when the bound cell value is a date
                    // type.
                    ColTxt.DefaultCellStyle.Format = "dd-MM-yyyy"; 
                    DetailGridView.Columns.Add(ColTxt);
                    ColTxt.ReadOnly = true;

                    ColTxt = new DataGridViewTextBoxColumn();
                    ColTxt.Name = "Remark";
                    ColTxt.DataPropertyName = ColTxt.Name;
                    ColTxt.HeaderText = "ÌâëïË";
                    DetailGridView.Columns.Add(ColTxt);
                    ColTxt.ReadOnly = true;

                }
              else
              {
                   ColTxt = new DataGridViewTextBoxColumn();
                   ColTxt.Name = "TaskID";
                   ColTxt.DataPropertyName = ColTxt.Name;
                   ColTxt.HeaderText = "TaskID";
                   DetailGridView.Columns.Add(ColTxt);
                   ColTxt.Visible = false;
                   ColTxt.ReadOnly = true;

                   ColTxt = new DataGridViewCheckBoxColumn();
                   ColTxt.Name ="Completed";
                   ColTxt.DataPropertyName = ColTxt.Name;
                   ColTxt.HeaderText = "Completed";
                   DetailGridView.Columns.Add(ColTxt);
                   ColTxt.ReadOnly = false;

                   ColTxt =new DataGridViewTextBoxColumn();
                   ColTxt.Name = "Date";
                   ColTxt.DataPropertyName = ColTxt.Name;
                   ColTxt.HeaderText = "Date";
                   ColTxt.DefaultCellStyle.Format = "dd-MM-yyyy";
                   DetailGridView.Columns.Add(ColTxt);
                   ColTxt.ReadOnly = true;

                   ColTxt = new DataGridViewTextBoxColumn();
                   ColTxt.Name = "Remark";
                   ColTxt.DataPropertyName = ColTxt.Name;
                   ColTxt.HeaderText = "Remark";
                   DetailGridView.Columns.Add(ColTxt);
                   ColTxt.ReadOnly = true;
              }
                int i = 0;
              // Gives every column a body font and a header font taken from the ModMain defaults.
              for(i=0;i < DetailGridView.Columns.Count;i++)
              {
                   DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                   DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
              }
                 CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                 DetailGridView.Columns["TaskId"].Visible = false;
                //Arrange Column Size

                DetailGridView.Columns["Completed"].Width = 80;
                DetailGridView.Columns["Date"].Width = 100;

                
                // The last column gets Fill sizing. With four columns this is index 3, Remark,
                // which takes whatever width is left after Completed (80) and Date (100).
                int ColumnCount = DetailGridView.Columns.Count-1;
                DataGridViewColumn DestinationObj = DetailGridView.Columns[ColumnCount];
                DestinationObj.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                 
              
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex); }
        }

        private void FillGrid()
        {
            try
            {

                
                // Each alias here (Completed, Date, Remark) must match the DataPropertyName of its
                // grid column, or that column shows empty.
                SSQL = " select TaskID,iCompleted as Completed,dbo.fGetDateFromNumber(iDate) as Date," +
                       "Remark1 + ' ' +  Remark2 as Remark from TaskMaster  where TaskMaster.LngId = " + CommonObj.checknullint(AppGlobel.Cache["LngId"].ToString()) + "";

                // Keeps only tasks for the current language that are dated today or earlier and
                // not yet completed. The comparison is numeric because today's date is converted
                // with DateToNumber before it is added to the query.
                SSQL = SSQL + " and TaskMaster.iDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(DateTime.Today.ToString("yyyy-MM-dd")) + " AND ICOMPLETED = 0 ";

                ds = DbConnectObj.GetDataSet(SSQL);
                // Binds the first table of the result. If the query fails, the exception is logged
                // and the grid stays unbound.
                DetailGridView.DataSource = ds.Tables[0];
              
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex); }
        }

        /// <summary>
        /// Goes through every row and reads the Completed cell by index 1. A row whose value text
        /// is "False" is skipped. Any other row is updated only when checknullint of that text
        /// returns a value above zero, and each such row sends its own update through GetDataSet.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                for (i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // If a cell value is null, ToString throws. The loop then stops, rows already
                    // updated stay updated, and the form does not close.
                    if (DetailGridView.Rows[i].Cells[1].Value.ToString() == "False")
                    { }
                    else if(CommonObj.checknullint(DetailGridView.Rows[i].Cells[1].Value.ToString()) > 0)
                    {
                        DbConnectObj.GetDataSet("update TaskMaster set icompleted = 1 where TaskId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) + "");                 
                    }
                }
                 
                // Resets the form mode before closing, as the Cancel path also does.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex); }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so pressing Esc runs this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
           
              MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
            this.Close();                
        }

        #region  Event Management Interface
        public void EventMng_Validate()
        {
            // Every validation request from the event manager sets all three static flags to true,
            // without looking at the grid.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        /// <summary>
        /// Closes the form without resetting mvarActiveFormMode, unlike the Save and Cancel
        /// buttons.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion EventMangerEvents
    }
}
