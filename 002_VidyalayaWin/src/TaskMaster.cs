/*
 * Provides a Windows Forms entry screen for task records (date, assignee, mobile number, two
 * remarks and a completed flag) that works through a shared toolbar framework instead of writing
 * rows itself. On load, each input control is bound to a column of the TaskMaster table by its own
 * clsDataManager entry, and the list of entries is handed to MDIMain; the configured
 * clsEventManager is placed in the global cache under "EventMng". The EventMng_* methods are the
 * hooks for add, edit, validate, save, find, print and exit, and they stop an operation by setting
 * the static Cancel, Handled and Skip flags on clsEventManager. The find panel lists rows for the
 * current LngId in a grid, and choosing one passes its TaskId back through SearchRowIDValue.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaWin;

namespace VidyalayaWin
{
    /// <summary>
    /// The hook methods below are named after the interfaces listed here; each either does nothing
    /// or sets the clsEventManager flags to steer the current toolbar operation.
    /// </summary>
    public class TaskMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
		string ExistingBusRoot = string.Empty;
		string AccessFrom = string.Empty;
		string SSQL  = string.Empty;

        /// <summary>
        /// Holds one clsDataManager per bound control in the order PageLoadEvent adds them; the
        /// whole list goes to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// This form's own MDIMain instance, created with the form; the toolbar calls in AfterSave
        /// and the search buttons go through it.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Configured in PageLoadEvent and written to the cache again on every activation, so the
        /// "EventMng" entry refers to this form's manager whenever it is active.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        private System.ComponentModel.IContainer components = null;

		#region Controls

		private Panel MainPanel;
		private Label DateLabel;
		private TextBox IdTextBox;
		private Panel FindPanel;
		private Button CancelSearchButton;
		private Button OkSearchButton;
		private Label SearchLabel;
		private DataGridView FindGridView;
        private Label AssignToLabel;
        private TextBox AssignToTextBox;
        private Label Remark1Label;
        private TextBox Remark1TextBox;
        private Label MobileNoLabel;
        private TextBox MobileNoTextBox;
        private Label Remark2Label;
        private TextBox Remark2TextBox;
        private CheckBox CompletedCheckBox;
        private MaskedTextBox maskedTextBox1;
		#endregion

        public TaskMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-lays out the find panel against the current form size on each activation; for a form
        /// 714 wide the panel becomes 514 wide at left 100, and its height is the form height less
        /// 50.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width - 200).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                // The panel stays hidden until a find operation shows it.
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
           
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid fills the space above the OK button, leaving a 10 pixel gap.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
				// Rebuilds the grid columns on every activation, so any column changes a user made
				// are reset.
				ArrangeFindGrid();
                
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Sets up the event manager first, then binds the controls, and only after all seven
        /// bindings exist passes the list to MDIMain and applies captions.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objConn = new clsDataManager();
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                // The language id read here also filters the find query and picks the caption set
                // in SetLabelCaption and ArrangeFindGrid.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // First and last control names are matched by string, so renaming maskedTextBox1
                // or Remark2TextBox in the designer requires changing these too.
                EventMng.DataControls.LastControlName = "Remark2TextBox";
                EventMng.DataControls.FirstControlName = "maskedTextBox1";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // TaskId is the row key used by GetMaxId, by the find grid's first column and by
                // SearchRowIDValue.
                EventMng.DataControls.TableRowIDField = "TaskId";
                EventMng.DataControls.MainTable = "TaskMaster";
                objConn.TableRowIDField = "TaskId";
                

                // A new clsDataManager is created for each control, so every DCObj entry carries
                // exactly one control-to-column binding.
                objConn = new clsDataManager();
                objConn.Add(IdTextBox, "TaskId", "", false, "", true, "", "");
                DCObj.Add(objConn);

                objConn = new clsDataManager();
                // The find query passes iDate through dbo.fGetDateFromNumber before display.
                objConn.Add(maskedTextBox1, "iDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);
           
                objConn = new clsDataManager();
                objConn.Add(AssignToTextBox, "AssignedTo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);

                objConn = new clsDataManager();
                objConn.Add(MobileNoTextBox, "MobileNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);

                objConn = new clsDataManager();
                objConn.Add(Remark1TextBox, "Remark1", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);

                objConn = new clsDataManager();
                objConn.Add(Remark2TextBox, "Remark2", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);

                objConn = new clsDataManager();
                // The find query turns iCompleted 1 into 'True' and any other value into 'False'
                // for the grid.
                objConn.Add(CompletedCheckBox, "iCompleted", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objConn);

                //Form Setting
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                // Lets the form see key presses before the focused control receives them.
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIMainObj = new MDIMain();
                // Must run after every binding is added, since the list is passed as it stands at
                // this point.
                MDIMainObj.passList(DCObj);
                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Marks the date and mobile labels red, matching the two fields EventMng_Validate
        /// requires; when LngId is "2" it replaces the designer's English captions with the
        /// alternate-language text, and any other value keeps the English.
        /// </summary>
        private void SetLabelCaption()
        {
            DateLabel.ForeColor = Color.Red;
            MobileNoLabel.ForeColor = Color.Red;

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                DateLabel.Text = "ÈâÓä¼";
                Remark1Label.Text = "ÌâëïË 1";
                Remark2Label.Text = "ÌâëïË 2";
                CompletedCheckBox.Text = "ÖïÍèÇô";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";

                MobileNoLabel.Text = "ÑíÏâåÔ ÌïÏÓ";
                AssignToLabel.Text = "áÖâåÌ Ãç";
            }
        }

        /// <summary>
        /// Refuses to start a new record while the year-change lock is set; setting Cancel, Handled
        /// and Skip together stops the add operation.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_AfterAddNew()
        {
			try
			{
                // Fills the hidden key box with the next id from GetMaxId and disables it so the
                // value cannot be edited before saving.
                IdTextBox.Text = DbConnectObj.GetMaxId("TaskId", EventMng.DataControls.MainTable, "").ToString();
                IdTextBox.Enabled = false;
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
        }

        /// <summary>
        /// No extra work after entering edit mode; any exception is discarded silently.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
              
            }
            catch
            {
            }
        }

        /// <summary>
        /// Add and edit modes run the same two checks; in any other mode nothing is checked and the
        /// operation proceeds.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string WhereStr = string.Empty;
                DataSet dt = new DataSet();

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // MaskCompleted is false while any digit of the 00/00/0000 mask is unfilled,
                    // e.g. "12/05/20__"; it does not check that the day and month form a real
                    // date.
                    if (!maskedTextBox1.MaskCompleted)
                    {
                        MessageBox.Show("Please Enter the Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        maskedTextBox1.Focus();
                        return;
                    }
                    // With MaxLength set to 10 in the designer, only an entry of exactly 10
                    // characters passes this check.
                    if (MobileNoTextBox.Text.Length < 10)
                    {
                        MessageBox.Show("Please Enter the 10 digit Mobile No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        MobileNoTextBox.Focus();
                        return;
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    if (!maskedTextBox1.MaskCompleted)
                    {
                        MessageBox.Show("Please Enter the Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        maskedTextBox1.Focus();
                        return;
                    }
                    if (MobileNoTextBox.Text.Length < 10)
                    {
                        MessageBox.Show("Please Enter the 10 digit Mobile No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        MobileNoTextBox.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation is logged and also cancels and skips the
                // operation, leaving Handled unchanged.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Only acts when AccessFrom is empty and quick entry mode is on; otherwise the framework's
        /// normal after-save behaviour is left alone.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
				if (AccessFrom == "")
				{
					if (ModMain.gVarQuickEntryMode == true)
					{
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							// After a save in add mode the form is set blank and the toolbar
							// refreshed, then a throwaway button named "AddSave" is passed to
							// toolStrip1_ItemClicked to start the next entry as if clicked, and
							// Cancel stops the default follow-up.
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton btn = new ToolStripButton();
							btn.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(btn, null);
							clsEventManager.Cancel = true;
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							// After a save in edit mode the same steps simulate a click on a
							// button named "Next" instead.
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton btn = new ToolStripButton();
							btn.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(btn, null);
							clsEventManager.Cancel = true;
						}
					}
				}
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks entering edit mode under the year-change lock, with the same three flags as
        /// EventMng_AddNew.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets the next id like EventMng_AfterAddNew but leaves the box enabled.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("TaskId", EventMng.DataControls.MainTable, "").ToString();
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Exports the find grid's current contents to Excel, titled with the MDI parent's
        /// CurrentUILabel; if MdiParent is not an MDIMain the cast throws and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
				ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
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
        /// Loads every row for the current LngId into the find grid; Remark1 and Remark2 are
        /// returned joined by a space under the name Remark1, so "Call" and "parent" show as "Call
        /// parent".
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                SSQL = "Select dbo.fGetDateFromNumber(iDate) As iDate,  TaskId, Remark1+ ' '+Remark2 as Remark1 ,Case iCompleted when 1 Then 'True' Else 'False' END AS Completed,AssignedTo,MobileNo From " + EventMng.DataControls.MainTable + " WHERE LngId=" + CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString()) + "";
                DataTable dt = new DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // AutoGenerateColumns is off, so only result columns whose names match a
                // DataPropertyName set in ArrangeFindGrid are shown.
                FindGridView.DataSource = dt;
                // Clearing both flags lets the framework go on to show the results.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region SearchGrid Events

        /// <summary>
        /// Hands the cancel to the framework as the view-cancel toolbar action.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the key from column 0 of the row holding the first selected cell; that column is
        /// the hidden TaskId because ArrangeFindGrid adds it first.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long Pk = 0;

                if (FindGridView.Rows.Count > 0)
                {
                    int Index = FindGridView.SelectedCells[0].RowIndex;
                    // A non-numeric value or an empty selection throws here and is only logged, so
                    // nothing is opened.
                    Pk = long.Parse(FindGridView.Rows[Index].Cells[0].Value.ToString());
                    if (Pk == 0)
                        return;
                    // SearchRowIDValue must be set before the view-ok action so the framework
                    // loads the chosen row.
                    EventMng.DataControls.SearchRowIDValue = Pk.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Double-clicking a cell does the same as pressing OK on the current selection.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        #endregion

        /// <summary>
        /// Builds the same six columns in the same order for both languages, differing only in
        /// header text; the TaskId column must stay first because OkSearchButton_Click reads cell
        /// 0.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
			{
				DataGridViewColumn objCol = new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns = false;
				FindGridView.Columns.Clear();
             

                if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "TaskId";
					objCol.DataPropertyName = objCol.Name;
					objCol.HeaderText = "TaskId";
					FindGridView.Columns.Add(objCol);
					objCol.Visible = false;

					objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "iDate";
					objCol.DataPropertyName = objCol.Name;
					objCol.HeaderText = "ÈâÓä¼";
					objCol.DefaultCellStyle.Format = "dd-MM-yyyy";
					FindGridView.Columns.Add(objCol);

					// A checkbox column bound to the 'True'/'False' text produced by the find
					// query.
					objCol = new DataGridViewCheckBoxColumn();
                    objCol.Name = "Completed";
					objCol.DataPropertyName = objCol.Name;
					objCol.HeaderText = " ÍàÇû ";
					FindGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "AssignedTo";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = " ÖíÍëÔ";
                    FindGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "MobileNo";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "ÑíÏâæ Ô ÌïÏÓ";
                    FindGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "Remark1";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "ÌâëïË";
                    FindGridView.Columns.Add(objCol);

				}
				else
				{
                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "TaskId";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "TaskId";
                    FindGridView.Columns.Add(objCol);
                    objCol.Visible = false;

					objCol = new DataGridViewTextBoxColumn();
					objCol.Name = "iDate";
					objCol.DataPropertyName = objCol.Name;
					objCol.HeaderText = "Date";
					objCol.DefaultCellStyle.Format = "dd-MM-yyyy";
					FindGridView.Columns.Add(objCol);


					objCol = new DataGridViewCheckBoxColumn();
					objCol.Name = "Completed";
					objCol.DataPropertyName = objCol.Name;
					objCol.HeaderText = "Completed";
					FindGridView.Columns.Add(objCol);


                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "AssignedTo";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "AssignedTo";
                    FindGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "MobileNo";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "MobileNo";
                    FindGridView.Columns.Add(objCol);

                    objCol = new DataGridViewTextBoxColumn();
                    objCol.Name = "Remark1";
                    objCol.DataPropertyName = objCol.Name;
                    objCol.HeaderText = "Remark1";
                    FindGridView.Columns.Add(objCol);
				}
                // Applies the default font to cells and the optional font to headers of every
                // column.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    FindGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(this.FindGridView);
                CommonObj.ArrangeDatagrid(this.FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                FindGridView.Columns["TaskId"].Visible=false;
                // Widths are shares of the grid width adding to 100 percent, using integer
                // division; a 600 wide grid gives 90, 60, 90, 120 and 240.
                FindGridView.Columns["iDate"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Completed"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["AssignedTo"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["MobileNo"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["Remark1"].Width = FindGridView.Width * 40 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Discards any typed character that is not a control key, digit or '.', so backspace and
        /// similar keys still work.
        /// </summary>
        private void MobileNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
             e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Releases designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places the controls and wires the Load, Activated, KeyPress, CellDoubleClick
        /// and button Click handlers; it also sets the date mask, the 10 character limit on the
        /// mobile box and hides the id box.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.CompletedCheckBox = new System.Windows.Forms.CheckBox();
            this.Remark2Label = new System.Windows.Forms.Label();
            this.Remark2TextBox = new System.Windows.Forms.TextBox();
            this.Remark1Label = new System.Windows.Forms.Label();
            this.Remark1TextBox = new System.Windows.Forms.TextBox();
            this.MobileNoLabel = new System.Windows.Forms.Label();
            this.MobileNoTextBox = new System.Windows.Forms.TextBox();
            this.AssignToLabel = new System.Windows.Forms.Label();
            this.AssignToTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.maskedTextBox1);
            this.MainPanel.Controls.Add(this.CompletedCheckBox);
            this.MainPanel.Controls.Add(this.Remark2Label);
            this.MainPanel.Controls.Add(this.Remark2TextBox);
            this.MainPanel.Controls.Add(this.Remark1Label);
            this.MainPanel.Controls.Add(this.Remark1TextBox);
            this.MainPanel.Controls.Add(this.MobileNoLabel);
            this.MainPanel.Controls.Add(this.MobileNoTextBox);
            this.MainPanel.Controls.Add(this.AssignToLabel);
            this.MainPanel.Controls.Add(this.AssignToTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.DateLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 192);
            this.MainPanel.TabIndex = 0;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(170, 28);
            this.maskedTextBox1.Mask = "00/00/0000";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(210, 20);
            this.maskedTextBox1.TabIndex = 2;
            this.maskedTextBox1.Tag = "3";
            this.maskedTextBox1.ValidatingType = typeof(System.DateTime);
            // 
            // CompletedCheckBox
            // 
            this.CompletedCheckBox.AutoSize = true;
            this.CompletedCheckBox.Location = new System.Drawing.Point(170, 162);
            this.CompletedCheckBox.Name = "CompletedCheckBox";
            this.CompletedCheckBox.Size = new System.Drawing.Size(76, 17);
            this.CompletedCheckBox.TabIndex = 11;
            this.CompletedCheckBox.Text = "Completed";
            this.CompletedCheckBox.UseVisualStyleBackColor = true;
            // 
            // Remark2Label
            // 
            this.Remark2Label.Location = new System.Drawing.Point(22, 135);
            this.Remark2Label.Name = "Remark2Label";
            this.Remark2Label.Size = new System.Drawing.Size(132, 18);
            this.Remark2Label.TabIndex = 9;
            this.Remark2Label.Tag = "";
            this.Remark2Label.Text = "Remark2 :";
            this.Remark2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Remark2TextBox
            // 
            this.Remark2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Remark2TextBox.Location = new System.Drawing.Point(170, 134);
            this.Remark2TextBox.Name = "Remark2TextBox";
            this.Remark2TextBox.Size = new System.Drawing.Size(307, 20);
            this.Remark2TextBox.TabIndex = 10;
            // 
            // Remark1Label
            // 
            this.Remark1Label.Location = new System.Drawing.Point(23, 108);
            this.Remark1Label.Name = "Remark1Label";
            this.Remark1Label.Size = new System.Drawing.Size(132, 18);
            this.Remark1Label.TabIndex = 7;
            this.Remark1Label.Tag = "";
            this.Remark1Label.Text = "Remark1 :";
            this.Remark1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Remark1TextBox
            // 
            this.Remark1TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Remark1TextBox.Location = new System.Drawing.Point(170, 107);
            this.Remark1TextBox.Name = "Remark1TextBox";
            this.Remark1TextBox.Size = new System.Drawing.Size(307, 20);
            this.Remark1TextBox.TabIndex = 8;
            // 
            // MobileNoLabel
            // 
            this.MobileNoLabel.Location = new System.Drawing.Point(23, 81);
            this.MobileNoLabel.Name = "MobileNoLabel";
            this.MobileNoLabel.Size = new System.Drawing.Size(132, 18);
            this.MobileNoLabel.TabIndex = 5;
            this.MobileNoLabel.Tag = "";
            this.MobileNoLabel.Text = "Mobile No :";
            this.MobileNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MobileNoTextBox
            // 
            this.MobileNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MobileNoTextBox.Location = new System.Drawing.Point(170, 80);
            this.MobileNoTextBox.MaxLength = 10;
            this.MobileNoTextBox.Name = "MobileNoTextBox";
            this.MobileNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.MobileNoTextBox.TabIndex = 6;
            this.MobileNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MobileNoTextBox_KeyPress);
            // 
            // AssignToLabel
            // 
            this.AssignToLabel.Location = new System.Drawing.Point(23, 55);
            this.AssignToLabel.Name = "AssignToLabel";
            this.AssignToLabel.Size = new System.Drawing.Size(132, 18);
            this.AssignToLabel.TabIndex = 3;
            this.AssignToLabel.Tag = "";
            this.AssignToLabel.Text = "Assign To :";
            this.AssignToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AssignToTextBox
            // 
            this.AssignToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AssignToTextBox.Location = new System.Drawing.Point(170, 54);
            this.AssignToTextBox.Name = "AssignToTextBox";
            this.AssignToTextBox.Size = new System.Drawing.Size(307, 20);
            this.AssignToTextBox.TabIndex = 4;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(170, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // DateLabel
            // 
            this.DateLabel.Location = new System.Drawing.Point(23, 29);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(132, 18);
            this.DateLabel.TabIndex = 1;
            this.DateLabel.Tag = "";
            this.DateLabel.Text = "Date :";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 27);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(12, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // TaskMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "TaskMaster";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
