/*
 * Lists rows of the ClientCommunication table, filtered by message type, a date range and viewed
 * state, and writes back the ViewStatus ticks the user sets in the grid. Load fills the type
 * combo, sets the dates to the first of the current month and today, then runs the search.
 * Activated rebuilds the grid columns each time the form gains focus. The search builds its SQL in
 * the shared SSQL field and binds the result to DetailGridView, and the save loops over the grid
 * rows and then searches again. Users other than SUPERUSER are never shown 'Version Update'
 * messages, in either the combo or the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin.Forms.BasicForm;

namespace VidyalayaWin
{
	/// <summary>
	/// The three interface methods are implemented in the ControlManager region near the end of the
	/// class.
	/// </summary>
	public class frmClientCommunication: Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		string sErrorText = string.Empty, sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		string SSQL = string.Empty, SQuery = string.Empty;
		/// <summary>
		/// Replaced on each search, and DetailGridView is bound to its first table.
		/// </summary>
		DataSet ds = new DataSet();
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		AuditHelper AuditHelperObj = new AuditHelper();
		clsEventManager EventMng = new clsEventManager();
		private IContainer components = null;
		private Panel HeadingPanel;
		private Panel DetailPanel;
		private DataGridView DetailGridView;
		private ComboBox cmbMsgType;
		private Button cmdSearch;
		private MaskedTextBox txtToDate;
		private MaskedTextBox txtFromDate;
		private Label label9;
		private Label label12;
		private Label lblDate;
		private GroupBox grpExport;
		private Label lblMsgType;
		private Button cmdClose;
		private CheckBox chkViewStatus;
		private Button cmdSave;
		public frmClientCommunication()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The DataSource stays set while the columns are cleared and re-added, so the new columns
		/// pick up the same data by DataPropertyName.
		/// </summary>
		private void frmClientCommunication_Activated(object sender, EventArgs e)
		{
			try
			{
				ArrangeDetailGrid();
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}
		}
		private void frmClientCommunication_Load(object sender, EventArgs e)
		{
			try
			{
				// These settings point the event manager at the ClientCommunication table, keyed
				// by Id, with HeadingPanel as the main frame and DetailPanel as the find frame.
				EventMng.mvarMenuName = "Client Communication";
				EventMng.IsDirty = false;
				clsEventManager.IsPrintEnable = false;
				EventMng.DataControls.FirstControlName = "cmbMsgType";
				EventMng.DataControls.SearchGridName = "fgFind";
				EventMng.DataControls.MainTable = "ClientCommunication";
				EventMng.DataControls.TableRowIDField = "Id";
				EventMng.MainFrameName = "HeadingPanel";
				EventMng.FindFrameName = "DetailPanel";
				FillCombo();
				CommonObj.UpdateFormEditLock(this, true);
				this.KeyPreview = false;
				CommonObj.ApplyColorScheme(this);
				SetLabelCaption();
				{
					// On the 15th of any month the range runs from the 1st to the 15th; dd/MM/yyyy
					// fits the 00/00/0000 mask.
					System.DateTime first = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
					txtFromDate.Text = first.ToString("dd/MM/yyyy");
					txtToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
					// Searching during load fills the grid before the form is first shown.
					cmdSearch_Click(sender, e);
				}
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}
		}
		//For Gujarati
		void SetLabelCaption()
		{
			if (AppGlobel.Cache["LngId"].ToString() == "2")
			{
			}
		}
		void FillCombo()
		{
			try
			{
				// The name is upper-cased first, so any casing of superuser matches.
				if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
				{
					// MessageType is selected twice under two names, so the same text serves as
					// both the display column and the value column.
					SSQL = "Select distinct MessageType,MessageType as MessageType1 from ClientCommunication";
				}
				else
				{
					SSQL = "Select distinct MessageType,MessageType as MessageType1 from ClientCommunication where MessageType !='Version Update'";
				}
				DbConnectObj.LoadDropDownListValuesWithQuery(this.cmbMsgType, SSQL, "MessageType1", "MessageType", "", 0, "", false);
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}
		}
		void ArrangeDetailGrid()
		{
			try
			{
				DataGridViewColumn Col = new DataGridViewTextBoxColumn();
				DataGridViewColumn Col1 = new DataGridViewCheckBoxColumn();
				DetailGridView.AutoGenerateColumns = false;
				DetailGridView.Columns.Clear();
				Col = new DataGridViewTextBoxColumn();
				Col.Name = "Id";
				Col.DataPropertyName = Col.Name;
				Col.HeaderText = "Id";
				Col.ValueType = System.Type.GetType("System.Int64");
				DetailGridView.Columns.Add(Col);
				// Hidden but kept, because cmdSave_Click reads each row's Id cell to target its
				// update.
				Col.Visible = false;
				Col.ReadOnly = true;
				Col.Tag = 3;
				Col = new DataGridViewTextBoxColumn();
				Col.Name = "MessageDate";
				Col.DataPropertyName = Col.Name;
				Col.HeaderText = "Message Date";
				Col.ValueType = System.Type.GetType("System.String");
				DetailGridView.Columns.Add(Col);
				Col.ReadOnly = true;
				Col.Tag = 3;
				
				Col = new DataGridViewTextBoxColumn();
				Col.Name = "MessageType";
				Col.DataPropertyName = Col.Name;
				Col.HeaderText = "Message Type";
				Col.ValueType = System.Type.GetType("System.String");
				DetailGridView.Columns.Add(Col);
				Col.ReadOnly = true;
				Col.Tag = 3;

				Col = new DataGridViewTextBoxColumn();
				Col.Name = "MessageRemark";
				Col.DataPropertyName = Col.Name;
				Col.HeaderText = "Message Remark";
				Col.ValueType = System.Type.GetType("System.String");
				DetailGridView.Columns.Add(Col);
				Col.ReadOnly = true;
				Col.Tag = 3;
			
				Col1 = new DataGridViewCheckBoxColumn();
				Col1.Name = "ViewStatus";
				Col1.DataPropertyName = Col1.Name;
				Col1.HeaderText = "View Status";
				Col1.ValueType = System.Type.GetType("System.Bool");
				DetailGridView.Columns.Add(Col1);
				// ViewStatus is the only editable column, since all the others are set read-only.
				Col1.ReadOnly = false;
				Col1.Tag = 3;

				for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++)
				{
					DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, System.Convert.ToSingle(ModMain.gVarDefaultFontSize_English));
					DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, System.Convert.ToSingle(ModMain.gVarDefaultFontOptionalSize));
				}
				CommonObj.ArrangeDatagrid(DetailGridView);


				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				// The four shares add up to 100 percent and use integer division; with a grid 805
				// wide the widths are 136, 161, 386 and 120.
				DetailGridView.Columns["MessageDate"].Width = DetailGridView.Width * 17 / 100;
				DetailGridView.Columns["MessageType"].Width = DetailGridView.Width * 20 / 100;
				DetailGridView.Columns["MessageRemark"].Width = DetailGridView.Width * 48 / 100;
				DetailGridView.Columns["ViewStatus"].Width = DetailGridView.Width * 15 / 100;
				DetailGridView.ScrollBars = ScrollBars.Both;
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
			}
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
			// The progress form is closed on both the success path and the catch path, so a failed
			// query does not leave it open.
			frmProgressBar fpb = new frmProgressBar("Please Wait...");
			try
			{
				
				fpb.Show();
				fpb.StartPosition = FormStartPosition.CenterParent;
				fpb.Text = "Serching For Records...";
				fpb.Progressupdate();

				if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
				{
					// MessageDate is stored as a number and converted only for display. The date
					// filters below compare against DateToNumber of the typed text. "1=1" lets
					// every later condition begin with " and".
					SSQL = " Select Id,dbo.fGetDateFromNumber(MessageDate) as MessageDate,MessageType,MessageRemark,ViewStatus from ClientCommunication " + " Where  1=1 ";
				}
				else
				{
					SSQL = " Select Id,dbo.fGetDateFromNumber(MessageDate) as MessageDate,MessageType,MessageRemark,ViewStatus from ClientCommunication " + " Where  1=1 and MessageType !='Version Update'";
				}
				if (CommonObj.checknullstring(cmbMsgType.Text) != "")
				{
					// Single quotes are doubled so the combo text stays inside the SQL literal.
					SSQL = SSQL + " and MessageType = '" + cmbMsgType.Text.Trim().Replace("'", "''") + "'";
				}
				// A box holding the blank mask text, or text that is not a date, adds no bound, so
				// either end of the range may be left open.
				if (txtFromDate.Text != "  /  /" && VbFunction.IsDate(txtFromDate.Text))
				{
					SSQL = SSQL + " and MessageDate >= '" + VbFunction.DateToNumber(txtFromDate.Text) + "'";
				}
				if (txtToDate.Text != "  /  /" && VbFunction.IsDate(txtToDate.Text))
				{
					SSQL = SSQL + " and MessageDate <= '" + VbFunction.DateToNumber(txtToDate.Text) + "'";
				}
				// With All unchecked, only rows not yet viewed (ViewStatus 0) are listed.
				if (chkViewStatus.Checked == false)
				{
					SSQL = SSQL + " and ViewStatus = '" + 0 + "'";
				}
				// The newest Id comes first.
				SSQL = SSQL + " ORDER BY id Desc ";
				ds = DbConnectObj.GetDataSet(SSQL);
				fpb.Progressupdate();
				// If the check fails, the grid is cleared rather than left showing the previous
				// result.
				if ((CommonObj.Checknullds(ds)))
				{
					DetailGridView.DataSource = ds.Tables[0];
				}
				else
				{
					DetailGridView.DataSource = null;
				}
				fpb.Close();
			}
			catch (Exception Ex)
			{
				fpb.Close();
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			try
			{
				// The MDI form mode is reset to no form before closing.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
				this.Close();
			}
			catch
			{
			}
		}

		private void cmdSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Every row is written, not only the changed ones, with one UPDATE per row.
				for (int i = 0; i < DetailGridView.Rows.Count; i++)
				{
					// Both tests are needed because the cell may hold a boolean (text "TRUE") or a
					// number 1.
					if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["ViewStatus"].Value).ToUpper() == "TRUE" || CommonObj.checknullint(DetailGridView.Rows[i].Cells["ViewStatus"].Value) == 1)
					{
						SSQL = " Update ClientCommunication set " + " ViewStatus = 1";
						SSQL = SSQL + " Where " + "  Id='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Id"].Value) + "'";
					}
					else
					{
						SSQL = " Update ClientCommunication set " + " ViewStatus = 0";
						SSQL = SSQL + " Where " + "  Id='" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Id"].Value) + "'";
					}
					// GetDataSet is used here only to run the UPDATE, and its result is ignored.
					DbConnectObj.GetDataSet(SSQL);
				}
				// The grid is refreshed from the database; with All unchecked, rows just marked
				// viewed drop out.
				cmdSearch_Click(sender,e);
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}
		}

		/// <summary>
		/// Toggling All reruns the search at once.
		/// </summary>
		private void chkViewStatus_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				cmdSearch_Click(sender, e);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Having any handler attached stops DataGridView from showing its default error dialog, so
		/// cell data errors pass silently.
		/// </summary>
		private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			try
			{
			}
			catch
			{
			}
		}

		private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Cells[3] is MessageRemark by the column order built in ArrangeDetailGrid. A
				// double-click on the header gives RowIndex -1, and the resulting exception is
				// swallowed.
				if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[3].Value) != "")
				{
					MessageBox.Show((DetailGridView.Rows[e.RowIndex].Cells[3].Value).ToString(),"Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}
		#region ControlManager
		public void EventMng_Validate()
		{
		}
		public void EventMng_PrintReport()
		{
			try
			{
				// The cast requires the MDI parent to be an MDIMain; the report title comes from
				// its CurrentUILabel text.
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain)(this.MdiParent)).CurrentUILabel.Text + " Report", false, false, "");
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
			}
		}
		public void EventMng_ExitForm()
		{
			Close();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// chkViewStatus starts checked, so the first search lists all rows. cmdClose is the
		/// CancelButton, so Esc also closes the form, which has no control box.
		/// </summary>
		private void InitializeComponent()
		{
			this.HeadingPanel = new Panel();
			this.grpExport = new GroupBox();
			this.cmdSave = new Button();
			this.chkViewStatus = new CheckBox();
			this.cmdClose = new Button();
			this.cmdSearch = new Button();
			this.txtToDate = new MaskedTextBox();
			this.txtFromDate = new MaskedTextBox();
			this.cmbMsgType = new ComboBox();
			this.label9 = new Label();
			this.lblMsgType = new Label();
			this.label12 = new Label();
			this.lblDate = new Label();
			this.DetailPanel = new Panel();
			this.DetailGridView = new DataGridView();
			this.HeadingPanel.SuspendLayout();
			this.grpExport.SuspendLayout();
			this.DetailPanel.SuspendLayout();
			((ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// HeadingPanel
			// 
			this.HeadingPanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.grpExport);
			this.HeadingPanel.Location = new Point(12, 12);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new Size(807, 118);
			this.HeadingPanel.TabIndex = 0;
			this.HeadingPanel.Tag = "3";
			// 
			// grpExport
			// 
			this.grpExport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
			this.grpExport.Controls.Add(this.cmdSave);
			this.grpExport.Controls.Add(this.chkViewStatus);
			this.grpExport.Controls.Add(this.cmdClose);
			this.grpExport.Controls.Add(this.cmdSearch);
			this.grpExport.Controls.Add(this.txtToDate);
			this.grpExport.Controls.Add(this.txtFromDate);
			this.grpExport.Controls.Add(this.cmbMsgType);
			this.grpExport.Controls.Add(this.label9);
			this.grpExport.Controls.Add(this.lblMsgType);
			this.grpExport.Controls.Add(this.label12);
			this.grpExport.Controls.Add(this.lblDate);
			this.grpExport.Location = new Point(15, 8);
			this.grpExport.Name = "grpExport";
			this.grpExport.Size = new Size(775, 99);
			this.grpExport.TabIndex = 0;
			this.grpExport.TabStop = false;
			this.grpExport.Tag = "3";
			this.grpExport.Text = "Communication";
			// 
			// cmdSave
			// 
			this.cmdSave.Location = new Point(513, 14);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new Size(146, 30);
			this.cmdSave.TabIndex = 14;
			this.cmdSave.Tag = "3";
			this.cmdSave.Text = "Update View Status";
			this.cmdSave.UseVisualStyleBackColor = true;
			this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
			// 
			// chkViewStatus
			// 
			this.chkViewStatus.AutoSize = true;
			this.chkViewStatus.Checked = true;
			this.chkViewStatus.CheckState = CheckState.Checked;
			this.chkViewStatus.Location = new Point(293, 21);
			this.chkViewStatus.Name = "chkViewStatus";
			this.chkViewStatus.Size = new Size(37, 17);
			this.chkViewStatus.TabIndex = 13;
			this.chkViewStatus.Tag = "3";
			this.chkViewStatus.Text = "All";
			this.chkViewStatus.UseVisualStyleBackColor = true;
			this.chkViewStatus.CheckedChanged += new EventHandler(this.chkViewStatus_CheckedChanged);
			// 
			// cmdClose
			// 
			this.cmdClose.DialogResult = DialogResult.Cancel;
			this.cmdClose.Location = new Point(513, 54);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(146, 30);
			this.cmdClose.TabIndex = 12;
			this.cmdClose.Tag = "3";
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
			// 
			// cmdSearch
			// 
			this.cmdSearch.Location = new Point(368, 54);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new Size(100, 30);
			this.cmdSearch.TabIndex = 11;
			this.cmdSearch.Tag = "3";
			this.cmdSearch.Text = "Search";
			this.cmdSearch.UseVisualStyleBackColor = true;
			this.cmdSearch.Click += new EventHandler(this.cmdSearch_Click);
			// 
			// txtToDate
			// 
			this.txtToDate.BorderStyle = BorderStyle.FixedSingle;
			this.txtToDate.Location = new Point(247, 59);
			this.txtToDate.Mask = "00/00/0000";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.Size = new Size(106, 20);
			this.txtToDate.TabIndex = 10;
			this.txtToDate.Tag = "3";
			this.txtToDate.ValidatingType = typeof(System.DateTime);
			// 
			// txtFromDate
			// 
			this.txtFromDate.BorderStyle = BorderStyle.FixedSingle;
			this.txtFromDate.Location = new Point(115, 59);
			this.txtFromDate.Mask = "00/00/0000";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.Size = new Size(101, 20);
			this.txtFromDate.TabIndex = 8;
			this.txtFromDate.Tag = "3";
			this.txtFromDate.ValidatingType = typeof(System.DateTime);
			// 
			// cmbMsgType
			// 
			this.cmbMsgType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbMsgType.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbMsgType.FormattingEnabled = true;
			this.cmbMsgType.Location = new Point(115, 19);
			this.cmbMsgType.Name = "cmbMsgType";
			this.cmbMsgType.Size = new Size(159, 21);
			this.cmbMsgType.TabIndex = 5;
			this.cmbMsgType.Tag = "3";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new Point(222, 63);
			this.label9.Name = "label9";
			this.label9.Size = new Size(19, 13);
			this.label9.TabIndex = 9;
			this.label9.Tag = "3";
			this.label9.Text = "<=";
			// 
			// lblMsgType
			// 
			this.lblMsgType.AutoSize = true;
			this.lblMsgType.Location = new Point(6, 23);
			this.lblMsgType.Name = "lblMsgType";
			this.lblMsgType.Size = new Size(83, 13);
			this.lblMsgType.TabIndex = 4;
			this.lblMsgType.Tag = "3";
			this.lblMsgType.Text = "Message Type :";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new Point(90, 63);
			this.label12.Name = "label12";
			this.label12.Size = new Size(19, 13);
			this.label12.TabIndex = 7;
			this.label12.Tag = "3";
			this.label12.Text = ">=";
			// 
			// lblDate
			// 
			this.lblDate.Location = new Point(28, 60);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(61, 18);
			this.lblDate.TabIndex = 6;
			this.lblDate.Tag = "3";
			this.lblDate.Text = "Date  :";
			this.lblDate.TextAlign = ContentAlignment.TopRight;
			// 
			// DetailPanel
			// 
			this.DetailPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new Point(12, 141);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new Size(807, 362);
			this.DetailPanel.TabIndex = 1;
			this.DetailPanel.Tag = "3";
			// 
			// DetailGridView
			// 
			this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = DockStyle.Fill;
			this.DetailGridView.Location = new Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.Size = new Size(805, 360);
			this.DetailGridView.TabIndex = 0;
			this.DetailGridView.Tag = "3";
			this.DetailGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
			this.DetailGridView.DataError += new DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
			// 
			// frmClientCommunication
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new Size(831, 516);
			this.ControlBox = false;
			this.Controls.Add(this.DetailPanel);
			this.Controls.Add(this.HeadingPanel);
			this.MinimumSize = new Size(749, 513);
			this.Name = "frmClientCommunication";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Activated += new EventHandler(this.frmClientCommunication_Activated);
			this.Load += new EventHandler(this.frmClientCommunication_Load);
			this.HeadingPanel.ResumeLayout(false);
			this.grpExport.ResumeLayout(false);
			this.grpExport.PerformLayout();
			this.DetailPanel.ResumeLayout(false);
			((ISupportInitialize)(this.DetailGridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
