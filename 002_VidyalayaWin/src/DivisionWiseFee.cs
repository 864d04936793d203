/*
 * Lets the user edit each student's fee amount, exemption and paid figure for one division, and
 * writes changed amounts and exemptions back to the feeChoice table. Picking a standard fills the
 * division and fee-setting combos. Search, or a save, builds the grid through ArrangeDetailGrid
 * and FillGrid, which add two hidden rows: one names each fee, the other tags each fee column as
 * amount (0), exemption (1) or paid (2). All other methods read column roles from that tag row,
 * treat rows from index 2 on as students, and expect fee columns from index 7 in groups of three.
 * Saving runs through EventMng_Validate, which rejects any amount minus exemption minus paid below
 * zero, updates existing rows, logs one audit entry per fee and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using VidyalayaWin;

namespace VidyalayaWin
{
	/// <summary>
	/// Save, print and exit reach the form through the EventMng_ methods of the three interfaces it
	/// implements; load, activation and grid events are wired in InitializeComponent.
	/// </summary>
	public class DivisionWiseFee : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		private System.Windows.Forms.Panel DetailPanel;
		private System.Windows.Forms.DataGridView DetailGridView;
		private System.Windows.Forms.ComboBox StandardComboBox;
		private System.Windows.Forms.ComboBox DivisionComboBox;
		private System.Windows.Forms.Label StandardLabel;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Button cmdSearch;
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.Label lblFeeType;
		private System.Windows.Forms.ComboBox ddlfee;
		private System.Windows.Forms.Button btnApplyAll;
		private System.Windows.Forms.TextBox txtapplyall;
		private System.Windows.Forms.Label lblExemption;
		private System.Windows.Forms.GroupBox grpOnEnter;
		private System.Windows.Forms.RadioButton rbMoveDown;
		private System.Windows.Forms.RadioButton rbMoveRight;
		/// <summary>
		/// Holds the menu name and data-control settings set in Load; the handlers here stop an
		/// action by setting the static Cancel, Handled and Skip flags on clsEventManager.
		/// </summary>
		private clsEventManager EventMng = new clsEventManager();
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		/// <summary>
		/// Shared query buffer: each method overwrites it before running its own SQL, so no value
		/// carries from one method to the next.
		/// </summary>
		private string SSQL = string.Empty;
		private string SQuery = string.Empty;
		/// <summary>
		/// Cleared by CellEndEdit when editing ends in the last column, so the next Return in Move
		/// Right mode jumps home instead of moving up and right; DetailGridView_KeyDown sets it
		/// back.
		/// </summary>
		private bool notlastColumn = true;
		/// <summary>
		/// Shared by FillGrid (the query results, then the per-cell lookup result) and
		/// EventMng_Validate (the existing feeChoice row); each use replaces its contents first.
		/// </summary>
		private DataSet ds = new DataSet();
		private List<clsDataManager> DCObj = new List<clsDataManager>();
		private DbConnect DbConnectObj = new DbConnect();
		private MDIMain MDIMainObj = new MDIMain();
		private ModMain ModMainObj = new ModMain();
		private Common CommonObj = new Common();
		private AuditHelper AuditHelperObj = new AuditHelper();
		private DataSet DsFordyncmiccolumn = new DataSet();
		
		/// <summary>
		/// Set by EventMng_ExitForm before Close so that CellValidating skips its checks and
		/// message boxes while the form shuts down.
		/// </summary>
		private bool blnExit = false;
		private System.ComponentModel.IContainer components = null;

		public DivisionWiseFee()
		{
			InitializeComponent();
		}

		// Returns the value as a plain number for use inside a query.
		private static string SqlNumber(object value)
		{
			// Parses with the default integer rules: "42" gives "42", " 7" gives "7" and "-3"
			// gives "-3". "1.5", "abc", null, DBNull and any value beyond the long range all give
			// "0", so only an optional sign and digits reach the SQL text.
			long number;
			if (long.TryParse(Convert.ToString(value), out number))
				return number.ToString();
			return "0";
		}

		// -------------------------------------------------------------------------------------------
		// Event Handeling  :  Form_Load
		// -------------------------------------------------------------------------------------------
		private void DivisionWiseFee_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Event manager settings; MainTable and TableRowIDField stay blank, and saving is
				// done by this form's own SQL in EventMng_Validate.
				EventMng.mvarMenuName = "MnuFee_Form(10)";
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				VidyalayaWin.clsEventManager.IsPrintEnable = false;
				EventMng.IsDirty = false;
				EventMng.DataControls.FirstControlName = "cboStandard";
				EventMng.DataControls.SearchGridName = "fgFind";
				EventMng.DataControls.MainTable = "";
				EventMng.DataControls.TableRowIDField = "";
				EventMng.MainFrameName = "HeadingPanel";
				EventMng.FindFrameName = "DetailPanel";
				// Captions are set before the standard list is loaded. Any exception in this block
				// is swallowed, and every setup step after the failing one is skipped.
				SetLabelCaption();
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
				// KeyPreview stays off until the Activated handler turns it on.
				KeyPreview = false;
				CommonObj.ApplyColorScheme(this);
			}
			catch (Exception)
			{
			}
		}

		// -------------------------------------------------------------------------------------------
		// Called when Form Activates
		// -------------------------------------------------------------------------------------------
		// Code to fit to the MDIparent Window
		private void DivisionWiseFee_Activated(object sender, System.EventArgs e)
		{

			try
			{
				// CenterMainFrame runs first, and the explicit sizes below then override the
				// heading panel's width, left and top.
				CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Example: on a form 808 pixels wide the heading panel becomes 768 wide at left
                // 20. The detail panel takes the same width and left, starts 5 pixels below the
                // heading, and its height is the form height minus the heading height minus 90.
                this.HeadingPanel.Width = this.Width - 40;
	            HeadingPanel.Left = this.Width / 2 - (HeadingPanel.Width / 2);
                this.HeadingPanel.Top = 25;
                this.DetailPanel.Width = this.HeadingPanel.Width;
                this.DetailPanel.Left = this.HeadingPanel.Left;
                this.DetailPanel.Top = this.HeadingPanel.Top + this.HeadingPanel.Height + 5;
                this.DetailPanel.Height = this.Height - this.HeadingPanel.Height - 90;
                KeyPreview = true;
                // Each activation puts the toolbar in edit mode and enables only the add/save,
                // print and edit/revert buttons, so switching back to this form restores them.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
			catch (Exception)
			{
			}

		}
        private void SetLabelCaption()
        {
            // Language id 2 replaces every caption with that language's text; any other id keeps
            // the designer captions. There is no try block here, so a failure lands in the Load
            // handler's catch.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                lblFeeType.Text = "Îä";
                DivisionLabel.Text = "Õ½ô";
                btnApplyAll.Text = "áÑÔ";
                cmdSearch.Text = "×íË";
                lblExemption.Text = "ïÑâÎä";
            }
        }
        private void StandardComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 counts as no selection, here and in every other check on these combos;
                // choosing it leaves the division and fee lists unchanged.
                if (StandardComboBox.SelectedIndex > 0)
                {
                    // divId is converted to text, so SelectedValue is a string and goes back
                    // through SqlNumber before it reaches SQL.
                    SSQL = " Select Convert(Nvarchar(10),divId) As DivId,divName from Division " + " where stdId = " + SqlNumber(StandardComboBox.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);
                    // The fee list holds this standard's fee settings in the current language,
                    // ordered by orderIndex. Its value is feeSettingId, which ArrangeDetailGrid
                    // stores in each fee column's DataPropertyName.
                    SSQL = " Select feeSettingId,mstFee.Cdesc " + " from mstFee,FeeSetting " + " where FeeSetting.FeeId = mstFee.Id " + " AND stdId = " + SqlNumber(StandardComboBox.SelectedValue) + "  and mstFee.LngId = " + SqlNumber(AppGlobel.Cache["LngId"]) + " order by mstFee.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(ddlfee, SSQL, "feeSettingId", "Cdesc", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }
        
		// Used For fill StdId,StandardName in combo.
		private void FillCombo()
		{
			try
			{			    
			    // Loads the current department's standards ordered by group number; selecting one
			    // triggers StandardComboBox_SelectedIndexChanged, which loads divisions and fees.
			    SSQL =  " Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + SqlNumber(AppGlobel.Cache["DeptId"]) +" order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
			}
		}
		
		/// <summary>
		/// The checks run in order: year lock, standard, division, then non-negative totals. The
		/// first failure shows a message and returns with the event manager flags set.
		/// </summary>
		public void EventMng_Validate()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Every exit from this method sets these three flags, including a successful
                    // save.
                    clsEventManager.Cancel = true;clsEventManager.Handled = true; clsEventManager.Skip = true;

                    return;
                }
                if (!(StandardComboBox.SelectedIndex > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Select Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                 
                    clsEventManager.Cancel = true;clsEventManager.Handled = true; clsEventManager.Skip = true;

                    return;
                }

                if (!(DivisionComboBox.SelectedIndex > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
              
                    clsEventManager.Cancel = true;clsEventManager.Handled = true; clsEventManager.Skip = true;

                    return;
                }
                // Check For Minus Value Entry start'''
                for (int j = 2; j < DetailGridView.Rows.Count; j++)
                {
                    for (int i = 7; i < DetailGridView.Columns.Count; i++)
                    {
                        if ((CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[i].Value)) - CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[i + 1].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[j].Cells[i + 2].Value) < 0)
                        {
                            MessageBox.Show("Not a Valid Input on Fee Card No: " + DetailGridView.Rows[j].Cells[4].Value + Environment.NewLine + "Total Amount Less Then Paid Amount  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                            return;
                        }
                        i = i + 2;
                    }
                }

                // Check For Minus Value Entry End'''

                DialogResult Result = default(DialogResult);
                // The default button is No. Answering No skips the writes, but the grid is still
                // reloaded below, which drops the unsaved edits.
                Result = MessageBox.Show("Do You Want To Save DivisionWise Fee ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (Result.ToString().Trim().ToUpper() == "YES")
                {
                    string sPrevData;
                    sPrevData = "";
                    int i = 0;
                    int Mark = 0;

                    try
                    {
                        // Pushes the value of the cell being edited into the grid so the loop
                        // reads it; a failure to commit is ignored.
                        DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    }
                    catch
                    {
                    }
                    
                    // Unlike the check above, j visits every fee column, and the tag in row 1
                    // decides what each column writes.
                    for (i = 2; i < DetailGridView.Rows.Count; i++)
                    {
                        Mark = 7;
                        for (int j = 7; j < DetailGridView.Columns.Count; j++)
                        {
                            // The existing row is read to decide whether to update and to record
                            // old values for the audit log. The update and the log run only when
                            // Checknullds accepts this result; this method never inserts.
                            SSQL = "SELECT feeChoiceId, amount,Exemption,UpdatedDateTime from feeChoice " 
                                +" where sid = " +CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value.ToString()) 
                                +" and feeSettingId = " +SqlNumber(DetailGridView.Columns[j].DataPropertyName) +" and deptId = " + SqlNumber(AppGlobel.Cache["DeptId"]);

                            ds = DbConnectObj.GetDataSet(SSQL);
                            if(CommonObj.Checknullds(ds))
                            {
                                if (CommonObj.Checknullds(ds))
                                {
                                    SSQL = " update feeChoice set ";
                                    // Tag 0 writes Amount; tag 1 writes Exemption plus the edit
                                    // date and user. Tag 2 (paid) adds nothing, so for a paid
                                    // column the statement sets only UpdatedDateTime.
                                    if (CommonObj.checknullstring(DetailGridView.Rows[1].Cells[j].Value)=="0") //amt
                                        SSQL = SSQL + " Amount= " +CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[j].Value) + ",";
                                    else if (CommonObj.checknullstring(DetailGridView.Rows[1].Cells[j].Value)=="1") //exemption
                                    {
                                        SSQL = SSQL + " Exemption= " +CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[j].Value) + ",";
                                        SSQL = SSQL + " EditDate = '" +Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "' , EditUser = " +SqlNumber(AppGlobel.Cache["UserCode"]) + ",";
                                    }

                                    // This clause is always added, so the SET list is never empty
                                    // and the trailing commas above stay valid.
                                    SSQL = SSQL + " UpdatedDateTime=GETDATE() ";
                                    SSQL = SSQL + " where sid = " +CommonObj.checknullint(DetailGridView.Rows[i].Cells["sId"].Value.ToString());
                                    SSQL = SSQL + " and FeeSettingId = " +SqlNumber(DetailGridView.Columns[j].DataPropertyName);
                                    SSQL = SSQL + " and deptId =  " +SqlNumber(AppGlobel.Cache["DeptId"]);
                                    // Runs the UPDATE through GetDataSet and discards the returned
                                    // value.
                                    DbConnectObj.GetDataSet(SSQL);
                                    

                                    // Mark limits the audit log to one entry per fee triple.
                                    // Example: each row starts with Mark 7; j=7 logs and sets Mark
                                    // to 10; j=8 and j=9 are skipped; j=10 logs and sets 13. If
                                    // column 7 has no stored row, Mark stays 7 and column 8 logs
                                    // instead.
                                    if(Mark==7 || Mark==j)
                                    {
                                        sPrevData = "";
                                        // Old values come from the row read before the update. The
                                        // new amount and exemption are taken from cells j and j +
                                        // 1, which are the triple's amount and exemption when j is
                                        // its amount column. The UPDATE text is appended on its
                                        // own line.
                                        sPrevData = sPrevData + "sid=" +CommonObj.checknullint(DetailGridView.Rows[i].Cells["sId"].Value.ToString())+ "-FeeChoiceId=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["feeChoiceId"]) + "-O-Amo=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["amount"]) + "-O-EXEM=" + CommonObj.checknullstring(ds.Tables[0].Rows[0]["Exemption"]);
                                        sPrevData = sPrevData + "-N-Amo=" + CommonObj.checknullstring(CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[j].Value)) + "-N-Exem=" + CommonObj.checknullstring(CommonObj.checknullDecimal(DetailGridView.Rows[i].Cells[j + 1].Value)) + "-UserId=" + AppGlobel.Cache["UserCode"].ToString();
                                        sPrevData = sPrevData + "-EditDate=" + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(System.DateTime.Now.ToString());
                                        sPrevData = sPrevData + "\n" + SSQL + "\n";
                                        ModMainObj.CreateUserLog("FeeChoice", CommonObj.checknullstring(sPrevData), "Update", "DivisionwiseFee");
                                        Mark = j + 3;
                                    }
                                    
                                }
                            }
                        } //For j
                    } //For i
                    // This message is shown after the loops whether or not any row matched.
                    MessageBox.Show("DivisionWise Fee Details Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Reloads from the database both after a save and after answering No.
                FillGrid();          
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
            }
        }
		//
		public void EventMng_PrintReport()
		{
			try
			{
				// The export title is the MDI parent's current caption plus " Report". If the form
				// is not hosted in MDIMain, the cast fails and the error is logged.
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report");
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
		

		/// <summary>
		/// Having any handler stops the grid from showing its own error dialog. Fee columns are
		/// typed Int32, while FillGrid and Apply All put text and empty strings into them, so
		/// format errors end here without a message.
		/// </summary>
		private void DetailGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
		}

		public void EventMng_ExitForm()
		{
			// Set before Close so that CellValidating, which can fire while the form closes,
			// returns at once.
			blnExit = true;
			Close();
		}
		private void ArrangeDetailGrid()
		{
			try
			{


                    // Rebuilds the columns and the two hidden tag rows from scratch on every call.
                    // Clearing the columns also empties the rows, so every FillGrid starts from an
                    // empty grid.
                    DataGridViewColumn column = new DataGridViewTextBoxColumn();
                    DetailGridView.AutoGenerateColumns = false;
                    // Set before the columns are rebuilt: Mono sizes each added column over the new-row line, which has no cell for it yet.
                    DetailGridView.AllowUserToAddRows = false;
                    DetailGridView.Columns.Clear();

                    // Both branches add the same seven fixed columns in the same order, indices 0
                    // to 6: MARKEntryId, MODIFYDELETECOLUMN, SId, Max, FeeCardNo, RollNo, Name.
                    // Only header text and the visibility of SId differ, and SId is hidden again
                    // further down. Other methods read SId as cell 2 and FeeCardNo as cell 4.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "MARKEntryId";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "MARKEntryId";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "MODIFYDELETECOLUMN";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "MODIFYDELETECOLUMN";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "SId";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "áâæÅä";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Max";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Max";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "FeeCardNo";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Îä »âÅô Ìï.";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "RollNo";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "ÚâÁÓä Ìï.";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Name";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "ÌâÑ";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.Name = "MARKEntryId";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "MARKEntryId";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "MODIFYDELETECOLUMN";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "MODIFYDELETECOLUMN";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "SId";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "SId";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Max";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Max";
                        column.ValueType = Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "FeeCardNo";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "FeeCardNo";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "RollNo";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "RollNo";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);

                        column = new DataGridViewTextBoxColumn();
                        column.Name = "Name";
                        column.DataPropertyName = column.Name;
                        column.HeaderText = "Name";
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                    }

                    // A chosen fee type gives one triple of columns; index 0 gives one triple per
                    // fee in the list. All three columns of a triple carry the same feeSettingId
                    // as DataPropertyName, which the save and load code parse back with SqlNumber
                    // and Int64.Parse.
                    if (ddlfee.SelectedIndex > 0)
                    {

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            column = new DataGridViewTextBoxColumn();
                            column.Name = "Amount";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = ddlfee.Text;
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);

                            column = new DataGridViewTextBoxColumn();
                            column.Name = "exemption";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = "ïÑâÎä";
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);

                            column = new DataGridViewTextBoxColumn();
                            column.Name = "Paid";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = "¿ç»ÕëÔ";
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);
                        }
                        else
                        {
                            column = new DataGridViewTextBoxColumn();
                            column.Name = "Amount";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = ddlfee.Text;
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);

                            column = new DataGridViewTextBoxColumn();
                            column.Name = "exemption";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = "exemption";
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);

                            column = new DataGridViewTextBoxColumn();
                            column.Name = "Paid";
                            column.DataPropertyName = ddlfee.SelectedValue.ToString();
                            column.HeaderText = "Paid";
                            column.ValueType = Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(column);
                        }
                    }
                    else
                    {

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            // Item 0 of the fee list is skipped, as elsewhere. ItemArray[0] is
                            // feeSettingId and ItemArray[1] is the fee description, following the
                            // column order of the fee query.
                            for (int i = 1; i < ddlfee.Items.Count; i++)
                            {
                                column = new DataGridViewTextBoxColumn();
                                // In this mode the amount columns are named Name, the same name as
                                // the student name column. Name lookups further down return the
                                // first match, which is the student Name column.
                                column.Name = "Name";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[1].ToString();
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);

                                column = new DataGridViewTextBoxColumn();
                                column.Name = "exemption";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = "ïÑâÎä";
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);

                                column = new DataGridViewTextBoxColumn();
                                column.Name = "Paid";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = "¿ç»ÕëÔ";
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);
                                // Only the Paid column of each triple is made read-only here.
                                column.ReadOnly = true;
                            }
                        }
                        else
                        {
                            for (int i = 1; i < ddlfee.Items.Count; i++)
                            {
                                column = new DataGridViewTextBoxColumn();
                                column.Name = "Name";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[1].ToString();
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);

                                column = new DataGridViewTextBoxColumn();
                                column.Name = "exemption";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = "exemption";
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);

                                column = new DataGridViewTextBoxColumn();
                                column.Name = "Paid";
                                column.DataPropertyName = ((System.Data.DataRowView)(ddlfee.Items[i])).Row.ItemArray[0].ToString();
                                column.HeaderText = "Paid";
                                column.ValueType = Type.GetType("System.Int32");
                                DetailGridView.Columns.Add(column);
                                column.ReadOnly = true;
                            }
                        }
                    }

                    // Fee columns start at index 7, right after the seven fixed columns.
                    int cCount = 7;

                    if (ddlfee.SelectedIndex > 0)
                    {
                        // Row 0 holds the fee name over each fee column, and row 1 holds the tag:
                        // 0 amount, 1 exemption, 2 paid. Example with fees A and B: columns 7 to 9
                        // get A with tags 0, 1, 2, and columns 10 to 12 get B with the same tags.
                        // Both rows are hidden, and student rows start at index 2.
                        DetailGridView.Rows.Add();
                        DetailGridView.Rows.Add();

                        DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.Text;
                        DetailGridView.Rows[1].Cells[cCount].Value = 0;
                        cCount += 1;
                        DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.Text;
                        DetailGridView.Rows[1].Cells[cCount].Value = 1;
                        cCount += 1;
                        DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.Text;
                        DetailGridView.Rows[1].Cells[cCount].Value = 2;
                        cCount += 1;
                        DetailGridView.Rows[0].Visible = false;
                        DetailGridView.Rows[1].Visible = false;

                    }
                    else
                    {
                        for (int i = 1; i < ddlfee.Items.Count; i++)
                        {
                            // The two tag rows are added once, on the first fee; when the list has
                            // no fee after item 0, no rows are added here.
                            if (i == 1)
                            {
                                DetailGridView.Rows.Add();
                                DetailGridView.Rows.Add();
                            }

                            DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.GetItemText(ddlfee.Items[i]);
                            DetailGridView.Rows[1].Cells[cCount].Value = 0;
                            cCount += 1;
                            DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.GetItemText(ddlfee.Items[i]);
                            DetailGridView.Rows[1].Cells[cCount].Value = 1;
                            cCount += 1;
                            DetailGridView.Rows[0].Cells[cCount].Value = ddlfee.GetItemText(ddlfee.Items[i]);
                            DetailGridView.Rows[1].Cells[cCount].Value = 2;
                            cCount += 1;
                            DetailGridView.Rows[0].Visible = false;
                            DetailGridView.Rows[1].Visible = false;

                        }
                    }

                    // Sorting is disabled so the hidden tag rows stay at indices 0 and 1, which
                    // all the other code relies on.
                    for (int a = 0; a <= DetailGridView.Columns.Count - 1; a++)
                    {
                        DetailGridView.Columns[a].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[a].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                        DetailGridView.Columns[a].SortMode = DataGridViewColumnSortMode.NotSortable;

                    }

                    CommonObj.ArrangeDatagrid(DetailGridView);

                    DetailGridView.AllowUserToResizeRows = false;
                    DetailGridView.AllowUserToAddRows = false;
                    DetailGridView.AllowUserToDeleteRows = false;

                    DetailGridView.ReadOnly = false;

                    // Column name lookups ignore case, so "sId" and "feeCardNo" find the SId and
                    // FeeCardNo columns. Where names repeat, only the first match is changed, so
                    // the exemption and Paid settings below apply to the first triple only.
                    DetailGridView.Columns["sId"].Visible = false;
                    DetailGridView.Columns["feeCardNo"].ReadOnly = true;
                    DetailGridView.Columns["RollNo"].ReadOnly = true;
                    DetailGridView.Columns["Name"].ReadOnly = true;
                    // Fee card, roll number and name are frozen so they stay visible while
                    // scrolling across fee columns. CellValidating also uses the frozen state to
                    // skip these columns.
                    CommonObj.FreezeBand(DetailGridView.Columns["feeCardNo"]);
                    CommonObj.FreezeBand(DetailGridView.Columns["RollNo"]);
                    CommonObj.FreezeBand(DetailGridView.Columns["Name"]);
                    // Column 4 is FeeCardNo, which is already read-only by name above.
                    DetailGridView.Columns[4].ReadOnly = true;
                    DetailGridView.Columns["exemption"].ReadOnly = false;
                    DetailGridView.Columns["Paid"].ReadOnly = true;
                    DetailGridView.ScrollBars = ScrollBars.Both;

                
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);

			}
		}
		/// <summary>
		/// Needs both a standard and a division chosen; otherwise only the rebuilt grid with its
		/// hidden tag rows remains.
		/// </summary>
		private void FillGrid()
		{
			try
			{
				// The cursor is reset on both the normal path and the error path.
				Cursor.Current = Cursors.WaitCursor;

				ArrangeDetailGrid();
				
				DataSet dsFeeChoice = new DataSet();

				if (StandardComboBox.SelectedIndex > 0)
				{
					if (DivisionComboBox.SelectedIndex > 0)
					{
						// Two SELECTs run in one batch. Table 0 holds the division's active
						// students of the current department by roll number; table 1 holds every
						// feeChoice row of those students in the department.
						SSQL = " SELECT student.SID,feeCardNo,ROLLNO,"+ ModMain.gVarFullNameFormatString +" AS Name,IsRTE " 
                        +" FROM STUDENT WHERE  divId = " +SqlNumber(DivisionComboBox.SelectedValue) + " and Student.deptId = " + SqlNumber(AppGlobel.Cache["DeptId"])
                        +" AND STUDENT.ACTIVE = 1 "
						+" order by rollNo asc "
						+" SELECT choice, amount,Exemption, "
						+" paid,sid,FeeSettingId,deptId "
						+" from FeeChoice where "
                        +" deptid = " + SqlNumber(AppGlobel.Cache["DeptId"]) + " And Sid in (Select Sid from Student where DivId=" + SqlNumber(DivisionComboBox.SelectedValue) + " AND ACTIVE = 1 )order by sid asc";

						ds = DbConnectObj.GetDataSet(SSQL);

						if (CommonObj.Checknullds(ds))
						{
							if (CommonObj.Checknulldt(ds.Tables[1]))
							{
								// The fee rows are copied aside because ds is cleared and reused
								// below as a one-row lookup buffer.
								dsFeeChoice.Tables.Add(ds.Tables[1].Copy());
							}
							for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
							{
								// Student rows are appended after the two tag rows, so student k
								// sits at row k + 2. Only the SId, FeeCardNo, RollNo and Name
								// cells are set here.
								DetailGridView.Rows.Add();
								DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["SID"].ToString());
								DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["feeCardno"].ToString());
								DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["ROLLNO"].ToString());
								DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = CommonObj.checknullstring(ds.Tables[0].Rows[i]["Name"].ToString());
							}


							for (int i = 2; i < DetailGridView.Rows.Count; i++)
							{
                                for (int j = 7; j < DetailGridView.Columns.Count; j++)
								{
									try
									{
                                        // ds is cleared before each lookup. A student and fee
                                        // setting with no feeChoice row, or a lookup that throws,
                                        // leaves it empty, so no value carries over from the
                                        // previous cell. Field<Int64> needs these columns to come
                                        // back as 64-bit integers; a cast failure lands in the
                                        // empty catch.
                                        ds.Tables.Clear();
                                        var Query = dsFeeChoice.Tables[0].AsEnumerable().Where(r => r.Field<Int64>("sid") == Int64.Parse(DetailGridView.Rows[i].Cells[2].Value.ToString()) && r.Field<Int64>("FeeSettingId") == Int64.Parse(DetailGridView.Columns[j].DataPropertyName) && r.Field<Int64>("deptId") == Int64.Parse(AppGlobel.Cache["DeptId"].ToString())).ToList();
                                        if (Query.Any())
                                        {
                                            DataTable dtCopied = Query.CopyToDataTable();
                                            ds.Tables.Clear();
                                            ds.Tables.Add(dtCopied);
                                        }
									}
									catch
									{
									}
									

									if (CommonObj.Checknullds(ds))
									{
                                        // The tag in row 1 picks which stored field fills the
                                        // cell. A zero exemption or paid value shows blank, while
                                        // the amount shows as stored. A choice of "0" colours the
                                        // cell blue, which CellValidating and Apply All treat as
                                        // an optional fee not taken.
                                        if (CommonObj.checknullint(DetailGridView.Rows[1].Cells[j].Value) == 0)
										{
											DetailGridView.Rows[i].Cells[j].Value = ds.Tables[0].Rows[0]["Amount"].ToString();

											if (ds.Tables[0].Rows[0]["choice"].ToString() == "0")
											{
												DetailGridView.Rows[i].Cells[j].Style.BackColor = Color.Blue;
											}
										}
                                        else if (CommonObj.checknullint(DetailGridView.Rows[1].Cells[j].Value) == 1)
										{
											if (ds.Tables[0].Rows[0]["exemption"].ToString() == "0")
											{
												DetailGridView.Rows[i].Cells[j].Value = "";
											}
											else
											{
												DetailGridView.Rows[i].Cells[j].Value = ds.Tables[0].Rows[0]["exemption"].ToString();
											}
											if (ds.Tables[0].Rows[0]["choice"].ToString() == "0")
											{
												DetailGridView.Rows[i].Cells[j].Style.BackColor = Color.Blue;
											}
										}
                                        else if (CommonObj.checknullint(DetailGridView.Rows[1].Cells[j].Value) == 2)
										{
											if (ds.Tables[0].Rows[0]["paid"].ToString() == "0")
											{
												DetailGridView.Rows[i].Cells[j].Value = "";
											}
											else
											{
												DetailGridView.Rows[i].Cells[j].Value = ds.Tables[0].Rows[0]["paid"].ToString();
											}
											if (ds.Tables[0].Rows[0]["choice"].ToString() == "0")
											{
												DetailGridView.Rows[i].Cells[j].Style.BackColor = Color.Blue;
											}
										}
									}
								}
							}

						}
						else
						{
							// Reached when the query result is rejected; the grid keeps the
							// columns and tag rows built above.
							DetailGridView.DataSource = null;
						}
					}
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
			}
		}

		private void DivisionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Changing the division does nothing by itself; the grid is rebuilt only by Search or
            // after a save.
            try
            {
                
            }
            catch
            {
            }
        }

        private void txtPrefixCode_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Filters typed input for the Apply All box: digits, control keys such as
				// backspace, and one dot. Example: with "12." already entered, a second "." is
				// rejected. Pasted text does not pass through KeyPress.
				if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
				{
					e.Handled = true;
				}

				if (e.KeyChar == '.' && (((TextBox)sender).Text.IndexOf('.') > -1))
				{
					e.Handled = true;
				}
			}
			catch
			{
			}
		}
		private void Search_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same selection checks as EventMng_Validate; the event manager flags are set here
				// too, and focus returns to the missing combo.
				if (!(StandardComboBox.SelectedIndex > 0))
				{
					System.Windows.Forms.DialogResult Result;
					Result = System.Windows.Forms.MessageBox.Show("Select Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
					StandardComboBox.Focus();
					return;
				}

				if (!(DivisionComboBox.SelectedIndex > 0))
				{
					System.Windows.Forms.DialogResult Result;
					Result = System.Windows.Forms.MessageBox.Show("Select The Division !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
					DivisionComboBox.Focus();
					return;
				}
                if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex>0)
                {
                    FillGrid();
                }
              
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
			}
		}

		private void btnApplyAll_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Empty text means there is nothing to apply.
                if (CommonObj.checknullstring(txtapplyall.Text) == "")
                    return;
                if (DetailGridView.Rows.Count > 0)
                {
                    // The target is the current cell's column. Fixed columns below 7 and columns
                    // named Paid are left alone. Rows from 2 on get the text unless painted blue,
                    // so optional fees not taken stay empty. Values set here bypass
                    // CellValidating, so only the save check catches a negative total. With no
                    // current cell, the exception is swallowed.
                    int Col = DetailGridView.CurrentCell.ColumnIndex;

                    if (Col >=7)
                    {
                        if (DetailGridView.Columns[Col].Name != "Paid")
                        {
                            for (int i = 2; i < DetailGridView.Rows.Count; i++)
                            {
                                if (DetailGridView.Rows[i].Cells[Col].Style.BackColor != Color.Blue)
                                    DetailGridView.Rows[i].Cells[Col].Value = txtapplyall.Text;
                            }
                        }
                        
                    }

                }
            }
            catch
            {
            }
          
		}

		private void ddlfee_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            try
            {
            }
            catch
            {
            }
		}
        //Allowe Only Numeric value
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
            try
            {
                // The editing TextBox is reused between cells, so the handler is removed before it
                // is added to keep a single subscription.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch
            {
            }
        }
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The test depends only on the key and the text, so repeating it per cell gives
                // the same result as running it once. With no student rows the loops do not run
                // and every key is accepted. The rules match txtPrefixCode_KeyPress.
                for (int i = 2; i < DetailGridView.Rows.Count ; i++)
                {
                    for (int j = 7; j < DetailGridView.Columns.Count ; j++)
                    {
                            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                            {
                                e.Handled = true;
                            }

                            if (e.KeyChar == '.' && (((TextBox)sender).Text.IndexOf('.') > -1))
                            {
                                e.Handled = true;
                            }
                     
                    }
                }
              
            }
            catch
            {
            }
        }
       
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
            try
            {
                if (blnExit)
                    return;

                if (e.RowIndex == -1)
                    return;

                // Value is the text being typed and CurVal the stored value; an unchanged value
                // skips all checks.
                double Value = CommonObj.checknullDecimal(DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString());
                Color cellcolor = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor;
                double CurVal = CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

                if (Value == CurVal)
                    return;

                // Frozen columns (fee card, roll number, name) are not checked.
                if (!(CommonObj.IsFreezeBand(DetailGridView.Columns[e.ColumnIndex])))
                {
                    // Blue marks a fee the student has not chosen; entering a positive value there
                    // cancels the edit and keeps the user in the cell.
                    if ((Value > 0) & (cellcolor == Color.Blue))
                    {
                        MessageBox.Show("Optional Fee Not Selected  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                        clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;

                    }
                    else if (CommonObj.checknullint(DetailGridView.Rows[1].Cells[e.ColumnIndex].Value) == 1)
                    {
                        if (CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value) - Value - CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value) < 0)
                        {
                            MessageBox.Show("Total Fee is Less Then Paid Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DetailGridView.EditingControl.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                        }
                    }
                    else if (CommonObj.checknullint(DetailGridView.Rows[1].Cells[e.ColumnIndex].Value) == 0)
                    {
                        if (Value - CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value) - CommonObj.checknullDecimal(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value) < 0)
                        {
                            MessageBox.Show("Total Fee is Less Then Paid Fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DetailGridView.EditingControl.Text = CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                        }
                    }
                }
             }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }

        }

     
      
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
		{
            try
            {
                // Only Move Right changes what Return does; Move Down leaves the grid's own
                // behaviour.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (rbMoveRight.Checked == true)
                    {
                        // On the last row only Right is queued. On other rows Up then Right is
                        // queued, turning the grid's downward move into a move right. When
                        // notlastColumn is false, Home returns to the first column and the flag is
                        // reset.
                        if (e.KeyCode == System.Windows.Forms.Keys.Return && DetailGridView.RowCount - 1 == DetailGridView.CurrentCell.RowIndex)
                        {
                            System.Windows.Forms.SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Return && notlastColumn == true)
                        {
                            System.Windows.Forms.SendKeys.Send("{up}");
                            System.Windows.Forms.SendKeys.Send("{right}");
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            System.Windows.Forms.SendKeys.Send("{home}");
                            notlastColumn = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
            try
            {
                if (rbMoveRight.Checked == true)
                {
                    // In the last column, a synthetic Return goes through DetailGridView_KeyDown
                    // with notlastColumn false. That sends Home unless the cell is on the last
                    // row, where Right is sent and the flag stays false until a later Return.
                    // Other cells get Right on the last row, or Up then Right elsewhere.
                    if ((DetailGridView.ColumnCount - 1) == e.ColumnIndex)
                    {
                        KeyEventArgs key = new KeyEventArgs(Keys.Return);
                        notlastColumn = false;
                        DetailGridView_KeyDown(DetailGridView, key);
                    }
                    else if ((DetailGridView.RowCount - 1) == e.RowIndex)
                    {
                        System.Windows.Forms.SendKeys.Send("{right}");
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{up}");
                        System.Windows.Forms.SendKeys.Send("{right}");
                    }
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// Returns focus to the grid after the direction changes; DetailGridView_KeyDown and
		/// CellEndEdit read the radio state on each key.
		/// </summary>
		private void rbMoveRight_CheckedChanged(object sender, System.EventArgs e)
		{
            try
            {
                // Direction can be right or down
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
		}

		/// <summary>
		/// Move Down is checked by default in InitializeComponent.
		/// </summary>
		private void rbMoveDown_CheckedChanged(object sender, System.EventArgs e)
		{
            try
            {
                DetailGridView.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex);
            }
		}

		/// <summary>
		/// Disposes the designer components and then lets the base Form dispose its controls.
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
		/// Designer layout. It wires txtapplyall's KeyPress to txtPrefixCode_KeyPress, starts with
		/// Move Down checked and hides the control box; EventMng_ExitForm closes the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.StandardComboBox = new System.Windows.Forms.ComboBox();
			this.DivisionComboBox = new System.Windows.Forms.ComboBox();
			this.StandardLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.cmdSearch = new System.Windows.Forms.Button();
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.grpOnEnter = new System.Windows.Forms.GroupBox();
			this.rbMoveDown = new System.Windows.Forms.RadioButton();
			this.rbMoveRight = new System.Windows.Forms.RadioButton();
			this.lblExemption = new System.Windows.Forms.Label();
			this.txtapplyall = new System.Windows.Forms.TextBox();
			this.btnApplyAll = new System.Windows.Forms.Button();
			this.ddlfee = new System.Windows.Forms.ComboBox();
			this.lblFeeType = new System.Windows.Forms.Label();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.HeadingPanel.SuspendLayout();
			this.grpOnEnter.SuspendLayout();
			this.SuspendLayout();
			//
			// DetailPanel
			//
			this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new System.Drawing.Point(23, 153);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(773, 368);
			this.DetailPanel.TabIndex = 1;
			//
			// DetailGridView
			//
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailGridView.Location = new System.Drawing.Point(0, 0);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.DetailGridView.Size = new System.Drawing.Size(771, 366);
			this.DetailGridView.TabIndex = 0;
			this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
			this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
			this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
			this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
			this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
			//
			// StandardComboBox
			//
			this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.StandardComboBox.FormattingEnabled = true;
			this.StandardComboBox.Location = new System.Drawing.Point(101, 16);
			this.StandardComboBox.Name = "StandardComboBox";
			this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
			this.StandardComboBox.TabIndex = 1;
			this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
			//
			// DivisionComboBox
			//
			this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DivisionComboBox.FormattingEnabled = true;
			this.DivisionComboBox.Location = new System.Drawing.Point(101, 42);
			this.DivisionComboBox.Name = "DivisionComboBox";
			this.DivisionComboBox.Size = new System.Drawing.Size(111, 21);
			this.DivisionComboBox.TabIndex = 3;
			this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
			//
			// StandardLabel
			//
			this.StandardLabel.Location = new System.Drawing.Point(-7, 19);
			this.StandardLabel.Name = "StandardLabel";
			this.StandardLabel.Size = new System.Drawing.Size(100, 18);
			this.StandardLabel.TabIndex = 0;
			this.StandardLabel.Text = "Standard :";
			this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// DivisionLabel
			//
			this.DivisionLabel.Location = new System.Drawing.Point(-7, 45);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(100, 18);
			this.DivisionLabel.TabIndex = 2;
			this.DivisionLabel.Text = "Division :";
			this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// cmdSearch
			//
			this.cmdSearch.Location = new System.Drawing.Point(400, 74);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(100, 23);
			this.cmdSearch.TabIndex = 6;
			this.cmdSearch.Text = "Search";
			this.cmdSearch.UseVisualStyleBackColor = true;
			this.cmdSearch.Click += new System.EventHandler(this.Search_Click);
			//
			// HeadingPanel
			//
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.grpOnEnter);
			this.HeadingPanel.Controls.Add(this.lblExemption);
			this.HeadingPanel.Controls.Add(this.txtapplyall);
			this.HeadingPanel.Controls.Add(this.btnApplyAll);
			this.HeadingPanel.Controls.Add(this.ddlfee);
			this.HeadingPanel.Controls.Add(this.cmdSearch);
			this.HeadingPanel.Controls.Add(this.DivisionComboBox);
			this.HeadingPanel.Controls.Add(this.StandardComboBox);
			this.HeadingPanel.Controls.Add(this.lblFeeType);
			this.HeadingPanel.Controls.Add(this.DivisionLabel);
			this.HeadingPanel.Controls.Add(this.StandardLabel);
			this.HeadingPanel.Location = new System.Drawing.Point(23, 27);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(773, 107);
			this.HeadingPanel.TabIndex = 0;
			//
			// grpOnEnter
			//
			this.grpOnEnter.Controls.Add(this.rbMoveDown);
			this.grpOnEnter.Controls.Add(this.rbMoveRight);
			this.grpOnEnter.Location = new System.Drawing.Point(525, 16);
			this.grpOnEnter.Name = "grpOnEnter";
			this.grpOnEnter.Size = new System.Drawing.Size(193, 81);
			this.grpOnEnter.TabIndex = 9;
			this.grpOnEnter.TabStop = false;
			this.grpOnEnter.Tag = "3";
			this.grpOnEnter.Text = "On Enter";
			//
			// rbMoveDown
			//
			this.rbMoveDown.AutoSize = true;
			this.rbMoveDown.Checked = true;
			this.rbMoveDown.Location = new System.Drawing.Point(10, 48);
			this.rbMoveDown.Name = "rbMoveDown";
			this.rbMoveDown.Size = new System.Drawing.Size(83, 17);
			this.rbMoveDown.TabIndex = 1;
			this.rbMoveDown.TabStop = true;
			this.rbMoveDown.Tag = "3";
			this.rbMoveDown.Text = "Move Down";
			this.rbMoveDown.UseVisualStyleBackColor = true;
			this.rbMoveDown.CheckedChanged += new System.EventHandler(this.rbMoveDown_CheckedChanged);
			//
			// rbMoveRight
			//
			this.rbMoveRight.AutoSize = true;
			this.rbMoveRight.Location = new System.Drawing.Point(10, 25);
			this.rbMoveRight.Name = "rbMoveRight";
			this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
			this.rbMoveRight.TabIndex = 0;
			this.rbMoveRight.Tag = "3";
			this.rbMoveRight.Text = "Move Right";
			this.rbMoveRight.UseVisualStyleBackColor = true;
			this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
			//
			// lblExemption
			//
			this.lblExemption.Location = new System.Drawing.Point(293, 19);
			this.lblExemption.Name = "lblExemption";
			this.lblExemption.Size = new System.Drawing.Size(100, 18);
			this.lblExemption.TabIndex = 7;
			this.lblExemption.Text = "Exemption :";
			this.lblExemption.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// txtapplyall
			//
			this.txtapplyall.Location = new System.Drawing.Point(400, 16);
			this.txtapplyall.Name = "txtapplyall";
			this.txtapplyall.Size = new System.Drawing.Size(100, 20);
			this.txtapplyall.TabIndex = 8;
			this.txtapplyall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefixCode_KeyPress);
			//
			// btnApplyAll
			//
			this.btnApplyAll.Location = new System.Drawing.Point(400, 45);
			this.btnApplyAll.Name = "btnApplyAll";
			this.btnApplyAll.Size = new System.Drawing.Size(100, 23);
			this.btnApplyAll.TabIndex = 9;
			this.btnApplyAll.Text = "Apply All";
			this.btnApplyAll.UseVisualStyleBackColor = true;
			this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
			//
			// ddlfee
			//
			this.ddlfee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ddlfee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ddlfee.FormattingEnabled = true;
			this.ddlfee.Location = new System.Drawing.Point(101, 70);
			this.ddlfee.Name = "ddlfee";
			this.ddlfee.Size = new System.Drawing.Size(167, 21);
			this.ddlfee.TabIndex = 5;
			this.ddlfee.SelectedIndexChanged += new System.EventHandler(this.ddlfee_SelectedIndexChanged);
			//
			// lblFeeType
			//
			this.lblFeeType.Location = new System.Drawing.Point(-7, 74);
			this.lblFeeType.Name = "lblFeeType";
			this.lblFeeType.Size = new System.Drawing.Size(100, 18);
			this.lblFeeType.TabIndex = 4;
			this.lblFeeType.Text = "Fee Type :";
			this.lblFeeType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// DivisionWiseFee
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(808, 537);
			this.ControlBox = false;
			this.Controls.Add(this.DetailPanel);
			this.Controls.Add(this.HeadingPanel);
			this.Name = "DivisionWiseFee";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.DivisionWiseFee_Activated);
			this.Load += new System.EventHandler(this.DivisionWiseFee_Load);
			this.DetailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.grpOnEnter.ResumeLayout(false);
			this.grpOnEnter.PerformLayout();
			this.ResumeLayout(false);
		}
		
	}
}
