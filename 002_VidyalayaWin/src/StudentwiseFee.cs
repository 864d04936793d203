/*
 * Shows the fee items of one student, found by fee card number, in an editable grid and writes
 * edits back to the FeeChoice table. A lookup runs when the user leaves the fee card box or picks
 * a student with F3. It reads the student and all of their FeeChoice rows for the current
 * department, joined to fee setting, fee master, standard and division, and lists them by fee
 * order. It also lists their receipts and adds a totals row to the grid. The user can tick or
 * untick fees, change amount, exemption and remark per row, or fill a whole column with Apply All
 * and Remark. The toolbar reaches this form through the clsEventManager stored in the application
 * cache. Save checks and updates each row and logs it, and Print exports the grid or fills
 * studentTemp for a report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
	/// <summary>
	/// The form implements the framework's event interfaces so that clsEventManager can call its
	/// EventMng_* methods for toolbar actions. When a handler finishes or refuses an action itself,
	/// it sets the static Cancel, Handled and Skip flags on clsEventManager together and returns. A
	/// handler that returns without setting them leaves the manager to go on with its own steps.
	/// </summary>
	public class StudentwiseFee : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
	{
		private System.Windows.Forms.Panel MainPanel;
		public string mvarMainTable = string.Empty;
		private System.Windows.Forms.Label lblFeeCardNo;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		/// <summary>
		/// Copied into EventMng.mvarMenuName in PageLoadEvent, so a caller has to set it before the
		/// form's Load event fires.
		/// </summary>
		public string mvarMenuName = string.Empty;
		private string ExistingBusRoot = string.Empty;
		/// <summary>
		/// Read only in EventMng_AfterSave, where the quick-entry reset runs only while it is
		/// empty. It starts empty and is not assigned anywhere in this class.
		/// </summary>
		private string AccessFrom = string.Empty;
		/// <summary>
		/// Query text shared across methods. EventMng_Delete, FillRecordInStudentTemp and
		/// txtFeeCardNo_Leave each overwrite it, so it only holds the last query built.
		/// </summary>
		private string SSQL = string.Empty;
        private TextBox txtrollno;
        private Label lblRollNo;
        private TextBox txtname;
        private Label lblName;
        private TextBox txtstandard;
        private Label lblStandard;
        private TextBox txtFeeCardNo;
        private Button cmdApply;
        private TextBox txtExemption;
        /// <summary>
        /// Set by EventMng_ExitForm just before Close. txtFeeCardNo_Leave and
        /// DetailGridView_CellValidating check it so that focus changes during closing run no query
        /// and show no message box.
        /// </summary>
        private bool blnExit = false;
        /// <summary>
        /// Hidden holder for the sId of the student last loaded by txtFeeCardNo_Leave. The screen's
        /// receipt query takes the student id from here, so it must be filled before that lookup
        /// runs.
        /// </summary>
        private TextBox TXTSID;
        private Label lblRTEStudent;
		/// <summary>
		/// Handed to MDIMain.passList at load. Nothing in this class adds items to it.
		/// </summary>
		private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
		private DbConnect DbConnectObj = new DbConnect();		
		private MDIMain MDIMainObj = new MDIMain();
		private ModMain ModMainObj = new ModMain();
		private Common CommonObj = new Common();
		/// <summary>
		/// This form's event manager. PageLoadEvent configures it, and both load and activation
		/// store it in the cache under "EventMng" so the toolbar code works with this form's
		/// manager.
		/// </summary>
		clsEventManager EventMng = new clsEventManager();
		AuditHelper AuditHelperObj = new AuditHelper();
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private Button btnRemark;
        private TextBox txtRemark;
        
		private System.ComponentModel.IContainer components = null;
		public StudentwiseFee()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs each time the form becomes active. It re-lays out the main panel, puts this form's
		/// manager back in the cache, switches the toolbar to edit mode, and enables only the
		/// AddSave, Print and EditRevert buttons.
		/// </summary>
		private void StudentwiseFee_Activated(System.Object sender, System.EventArgs e)
		{
            try
            {
                //'Frames
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                // The next four lines replace the size and position set by CenterMainFrame. For
                // example, a 900 x 500 form gets a panel at (5, 25) that is 875 wide and 410 high.
                CommonObj.CenterMainFrame(MainPanel, this, null);
                MainPanel.Width = this.Width - 25;
                MainPanel.Left = 5;
                MainPanel.Top = 25;
                MainPanel.Height = this.Height - 90;
                // Re-registered on every activation, because another form may have stored its own
                // manager under the same key while it was active.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Errors here are logged with the form name and method signature and not rethrown,
                // so a failed layout step leaves the form open.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
		}
		/// <summary>
		/// The Load event delegates to PageLoadEvent, which keeps all setup in a public method.
		/// </summary>
		private void StudentwiseFee_Load(System.Object sender, System.EventArgs e)
		{
			PageLoadEvent();
		}

		/// <summary>
		/// One-time setup. It starts in blank-form mode with printing disabled and the dirty flag
		/// cleared. It tells the manager that FeeChoice is the main table with FeeChoiceId as its
		/// key, and it locks the student detail boxes, which only the lookup fills. Any exception,
		/// such as a missing "LngId" cache entry, is logged and the rest of the setup is skipped.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{
				clsDataManager ObjRowDataMng = new clsDataManager();
				
				EventMng.mvarMenuName = mvarMenuName;
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				clsEventManager.IsPrintEnable = false;
				EventMng.IsDirty = false;
				EventMng.HasDept = true;
				EventMng.HasOrg = false;
				EventMng.HasLng = false;				
				// The language id comes from the cache as text. checknullShort converts it here,
				// while the check below uses short.Parse, which throws on a non-numeric value.
				EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
				EventMng.DataControls.LastControlName = "cboStandard";
				EventMng.DataControls.FirstControlName = "cboStandard";
				EventMng.DataControls.SearchGridName = "FindGridView";

				EventMng.DataControls.TableRowIDField = "FeeChoiceId";
				EventMng.DataControls.MainTable = "FeeChoice";
				ObjRowDataMng.TableRowIDField = "FeeChoiceId";
                // TXTSID only carries the looked-up sId for the receipt query, so it is hidden.
                // Standard, name and roll number are disabled because the lookup fills them.
                TXTSID.Visible = false;
                txtstandard.Enabled = false;
                txtname.Enabled = false;
                txtrollno.Enabled = false;
				// Language id 2 swaps the designer's English captions for the strings in
				// setLableCaption.
				if(short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
				{
					setLableCaption();
				}

				//'Frames
				EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";
				CommonObj.UpdateFormEditLock(this, true);
				this.KeyPreview = true;
				CommonObj.ApplyColorScheme(this);
				// Stored after every manager property has been set, so toolbar code that reads the
				// cache gets a fully configured manager.
				AppGlobel.Cache.Insert("EventMng", EventMng);
				MDIMain temp = new MDIMain();
				// A new MDIMain instance receives the list, not the MDI parent form this form runs
				// under.
				temp.passList(DCObj);
			}
			catch (System.Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Called only when the cached LngId is 2. It overwrites the caption of each label and of
		/// both buttons with fixed text for that language.
		/// </summary>
		void setLableCaption()
		{
			lblStandard.Text = "ËíÓÇ";
			lblName.Text = "ÌâÑ";
			lblRollNo.Text = "ÚâÁÓä Ìï.";
			lblFeeCardNo.Text = "Îä »âÅô Ìï.";
			cmdApply.Text = "áÑÔ";
			btnRemark.Text = "ÌíïË";
		}
		/// <summary>
		/// The only rule for Add is the year-change lock. When ModMain.gvarChangeYear is set, a
		/// warning is shown and all three flags stop the action. Otherwise nothing is set and the
		/// manager proceeds.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
			}
			catch (System.Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Checks the year lock first. It then walks every grid row except the last, which is the
		/// totals row added by the lookup, and refuses with a warning when any FeeChoice row refers
		/// to that row's fee setting. Only then does it ask for confirmation.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{
                 if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                 // Rows.Count - 1 skips the totals row, whose FeesettingId cell is empty and would
                 // make long.Parse throw.
                 for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                 {
                     DataSet ds1 = new DataSet();
                     long FeeCardNoRemain = 0;

                     // When the id is 0 or less, FeeCardNoRemain stays 0 and the query looks for
                     // fee setting 0.
                     if (long.Parse(DetailGridView.Rows[i].Cells["FeesettingId"].Value.ToString()) > 0)
                     {
                         FeeCardNoRemain = long.Parse(DetailGridView.Rows[i].Cells["FeesettingId"].Value.ToString());
                     }
                     // The first row found with any matching FeeChoice stops the whole delete;
                     // rows after it are not checked.
                     SSQL = "select FeeChoiceId  from FeeChoice where feeSettingId =  " + FeeCardNoRemain + "";
                     ds1 = DbConnectObj.GetDataSet(SSQL);
                     if (ds1 != null)
                     {
                         if (CommonObj.Checknullds(ds1))
                         {
                             if (CommonObj.Checknullds(ds1))
                             {
                                 MessageBox.Show("Can Not Delete Referred in FeeChoice !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                 clsEventManager.Cancel = true;
                                 clsEventManager.Handled = true;
                                 clsEventManager.Skip = true;
                                 return;
                             }
                         }
                     }
                 }
                // On No, nothing happens and no flag is set.
                if (MessageBox.Show("Sure To Delete Studentwise Fee ??","Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataSet row = DbConnectObj.GetDataSet(SSQL);
                    MessageBox.Show("StudentwiseFee Delete Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
			}
			catch (System.Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}

		public void EventMng_AfterAddNew()
		{
			try
			{
			}
			catch
			{
			}
		}
		public void EventMng_AfterViewOk()
		{
			try
			{
			}
			catch
			{
			}
		}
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
		/// Save handler. It commits any cell still being edited and asks for confirmation. It then
		/// checks and updates each data row in turn, logs each update, refreshes through the lookup
		/// and reports success. On No it returns without touching the database or the flags.
		/// </summary>
		public void EventMng_Validate()
		{
            string SSQl=string.Empty;
            DataSet ds= new DataSet();
			try
			{
                try
                {
                    // Pushes a value still in the editing control into its cell, so the loop reads
                    // what the user typed. A failure here is ignored and the last committed value
                    // is used instead.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }

                if (MessageBox.Show("R U SURE TO SAVE StudentwiseFee ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string sLogStr = "";
                        // The last row is the totals row and is skipped. Checking and updating
                        // happen row by row, so when a row fails a check, the rows before it have
                        // already been written.
                        for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            long feeChoiceId=0;
                            long ScheduleDate=0;
                            long curDate = 0;

                            string feeAmount = string.Empty;
                            string Feename = string.Empty;
                            string Remark = string.Empty;
                            short Feechoice = 0;
                            float amount =0;
                            float exemption = 0;
                            float paid = 0;
                            float remain = 0;

                            // One timestamp per row, stored as UpdatedDateTime. DateToNumber gives
                            // the framework's numeric date form that the table columns hold.
                            curDate = VbFunction.DateToNumber(System.DateTime.Now.ToString());

                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["feeChoiceId"].Value.ToString()))
                            {
                                feeChoiceId = long.Parse(DetailGridView.Rows[i].Cells["feeChoiceId"].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["FeeName"].Value.ToString()))
                            {
                                Feename = DetailGridView.Rows[i].Cells["FeeName"].Value.ToString();
                            }
                            // The check box cell gives "True" or "False". Only True gives choice
                            // 1, and an empty cell leaves 0, which counts as not chosen.
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["choice"].Value.ToString()))
                            {
                                if (bool.Parse(DetailGridView.Rows[i].Cells["choice"].Value.ToString()) == true)
                                {
                                    Feechoice = 1;
                                }
                            }
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["amount"].Value.ToString()))
                            {
                                amount = float.Parse(DetailGridView.Rows[i].Cells["amount"].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["exemption"].Value.ToString()))
                            {
                                exemption = float.Parse(DetailGridView.Rows[i].Cells["exemption"].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["PAID"].Value.ToString()))
                            {
                                paid = float.Parse(DetailGridView.Rows[i].Cells["PAID"].Value.ToString());
                            }
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["Remain"].Value.ToString()))
                            {
                                remain = float.Parse(DetailGridView.Rows[i].Cells["Remain"].Value.ToString());
                            }
                            // The grid shows the schedule date as text made by NumberToDate, so it
                            // is turned back into the stored number here. An empty cell writes 0.
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["scheduleDate"].Value.ToString()))
                            {
                                ScheduleDate =VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["scheduleDate"].Value.ToString());
                            }
                            // Remark stays empty unless checknullstring of the cell is non-empty.
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["Remark"].Value.ToString()) != "")
                            {
                                Remark = DetailGridView.Rows[i].Cells["Remark"].Value.ToString();
                            }
                            // The checks run in this order, and the first one that fails stops the
                            // save with all three flags set. For example, with amount 1000, paid
                            // 600 and exemption 500, the first check passes because 500 is not
                            // over 1000. The second fails because 500 is over 1000 - 600 = 400.
                            if (exemption > amount)
                            {
                                MessageBox.Show("Exempted Amount is Greater Than The Total Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            if (exemption > amount - paid)
                            {
                                MessageBox.Show("Exempted Amount is Greater Than The Remain Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            if (amount < paid)
                            {
                                MessageBox.Show("Paid Amount is Grater Then Total Amount !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            // An unticked fee may only be saved when nothing has been paid on it.
                            // With paid 250 and choice cleared, the save is refused.
                            if (Feechoice == 0)
                            {
                                if (paid > 0)
                                {
                                    MessageBox.Show("Fee Paid Can Not Make Optional !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            // The stored amount and exemption are read before the update so that
                            // the log line can show old and new values side by side. When no row
                            // matches, both stay empty.
                            string oldAmo = "";
                            string oldExem = "";
                            string SSQL6 = " select choice, FeeChoiceId,AMOUNT,EXEMPTION,PAID,UpdatedDateTime from feeChoice where FeeChoiceId = " + feeChoiceId + "";
                            DataSet ds6 = DbConnectObj.GetDataSet(SSQL6);
                            if (CommonObj.Checknullds(ds6))
                            {
                                oldAmo = CommonObj.checknullstring(ds6.Tables[0].Rows[0]["AMOUNT"]);
                                oldExem = CommonObj.checknullstring(ds6.Tables[0].Rows[0]["EXEMPTION"]);
                            }
                            if (Feechoice == 1)
                            {
                                // The Remark literal is left open at the end of this string. Each
                                // branch below starts with the closing quote, either "' ,EditDate
                                // ..." or "' WHERE ...". A branch added here must close it the
                                // same way. Quotes inside the remark are doubled to keep the
                                // literal intact.
                                SSQl = "update  feeChoice set choice= '" + Feechoice + "',AMOUNT = '" + amount + "',exemption = '" + exemption + "',scheduleDate = '" + ScheduleDate + "',UpdatedDateTime = '" + curDate + "',Remark = '" + Remark.Replace("'", "''");
                                // EditDate and EditUser are written only when the exemption is
                                // above zero. An update with zero exemption leaves those columns
                                // as they were.
                                if (CommonObj.checknullDecimal(exemption) > 0)
                                {
                                    SSQl = SSQl + "' ,EditDate = '" + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + "' , EditUser = " + AppGlobel.Cache["UserCode"].ToString() + " WHERE FeeChoiceId = " + feeChoiceId + "";
                                }
                                else
                                {
                                    SSQl = SSQl + "' WHERE FeeChoiceId = " + feeChoiceId + "";
                                }
                            }
                            else
                            {
                                // Unticking a fee zeroes choice, amount and exemption, but still
                                // writes the schedule date, the timestamp and the remark.
                                SSQl = "update  feeChoice set choice= '" + 0 + "',AMOUNT = '" + 0 + "',exemption = '" + 0 + "',scheduleDate = '" + ScheduleDate + "',UpdatedDateTime = '" + curDate + "',Remark = '" + Remark.Replace("'", "''") + "'" +
                                " WHERE FeeChoiceId = " + feeChoiceId + "";
                            }
                            // The update runs through GetDataSet, the same call used for selects,
                            // and its result is not read.
                            DbConnectObj.GetDataSet(SSQl);
                            sLogStr = "";
                            // One log entry per row, in the form
                            // "FeeChoiceId=12-O-Amo=1000-O-EXEM=0-N-Amo=1000-N-Exem=200-UserId=…-EditDate=…".
                            // The entry ends with a newline, the executed update text and another
                            // newline.
                            sLogStr = sLogStr + "FeeChoiceId=" + CommonObj.checknullstring(feeChoiceId) + "-O-Amo=" + CommonObj.checknullstring(oldAmo) + "-O-EXEM=" + CommonObj.checknullstring(oldExem);
                            sLogStr = sLogStr + "-N-Amo=" + CommonObj.checknullstring(amount) + "-N-Exem=" + CommonObj.checknullstring(exemption) + "-UserId=" + AppGlobel.Cache["UserCode"].ToString() + "-EditDate=" + VbFunction.DateToNumber(System.DateTime.Now.ToString());
                            sLogStr = sLogStr + "\n" + SSQl + "\n";                          
                            ModMainObj.CreateUserLog("FeeChoice", CommonObj.checknullstring(sLogStr), "Update" , "StudentWiseFee");
                        }
                        // Reloads the grid through the leave handler. That handler only queries
                        // when its focus condition holds, so the displayed rows are refreshed only
                        // in that case.
                        txtFeeCardNo_Leave(null,null);
                        MessageBox.Show("StudentwiseFee Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // All three flags are set after a successful save as well, since the rows
                        // were already written here.
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                }
			}
			catch (Exception ex)
			{
				// On any exception, Cancel alone is set before the error is logged.
				clsEventManager.Cancel = true;
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}

		/// <summary>
		/// In quick-entry mode, and only while AccessFrom is empty, it resets the form to blank. It
		/// then clicks a toolbar button in code: AddSave after an add, Next after an edit. It sets
		/// Cancel in both cases.
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if (AccessFrom == "")
				{
					if (ModMain.gVarQuickEntryMode)
					{
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							// The button object exists only so that toolbar1_ItemClicked can read
							// the button name; it is never shown.
							ToolStripButton tlbSB = new ToolStripButton();
							tlbSB.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(tlbSB, null);
							clsEventManager.Cancel = true;
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							ToolStripButton tlbSB = new ToolStripButton();
							tlbSB.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(tlbSB, null);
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

		public void EventMng_Edit()
		{
			try
			{
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
			}
			catch (System.Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		public void EventMng_GetAllMaxValue()
		{
		}
		public void EventMng_Save()
		{
		}
		/// <summary>
		/// Uses the custom message box labels to offer three choices. Yes exports the grid, No
		/// opens the report, and Cancel returns. Each path calls Unregister, as does the catch
		/// block, so later message boxes show their normal button text.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
                MessageBoxManager.Yes = "Excel/PDF";
                MessageBoxManager.No = "Report";
                MessageBoxManager.Cancel = "Cancel";

                // Register has to come before MessageBox.Show for the Yes/No/Cancel captions set
                // above to appear on this box.
                MessageBoxManager.Register();
                DialogResult MyResult = MessageBox.Show("Export Data ?", "Vidyalaya", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if(MyResult == DialogResult.Yes)
                {
                    MessageBoxManager.Unregister();
                    // The export casts MdiParent to MDIMain to read its current screen label. Its
                    // caption line is built from the shown fields, for example
                    // "FeeCardNo:125-Name:…-Std:…-RollNo:7".
                    ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "FeeCardNo:" + txtFeeCardNo.Text + "-Name:" + txtname.Text + "-Std:" + txtstandard.Text + "-RollNo:" + txtrollno.Text);
                }
                else if (MyResult == DialogResult.No)
                {
                    MessageBoxManager.Unregister();
                    VidyalayaWin.CrystalReportForm crptv = new VidyalayaWin.CrystalReportForm();
                    string[] cust = {};
                    string[] guest = {};

                    // The report reads from studentTemp, so the table is refilled before the
                    // report opens. A fee card number that checknullint turns into 0 or less stops
                    // the report with a warning.
                    if (CommonObj.checknullint(txtFeeCardNo.Text) > 0)
                    {
                        FillRecordInStudentTemp();
                    }
                    else
                    {
                        MessageBox.Show("Please Select Fee card No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtFeeCardNo.Focus();
                        return;
                    }
                    string rpttitle;
                    if(AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        rpttitle= "ãÕËâÉäô ÑçÁÏ Îä";
                    }
                    else
                    {
                        rpttitle= "Studentwise Fee";
                    }
                    // Starts from the always-true "1=1" so each condition can be appended with
                    // AND. For department 3 and card 125 the filter becomes "1=1 AND
                    // {student.deptId} = 3 AND {student.feeCardNo} = 125".
                    var filterString = "1=1";

                    filterString = filterString + " AND {student.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                    decimal feeCardNoValue;
                    // The card number is parsed with the invariant culture and written back the
                    // same way, so only a clean number goes into the filter. Text that does not
                    // parse leaves the filter on department only.
                    if (CommonObj.checknullint(txtFeeCardNo.Text) > 0 && decimal.TryParse(txtFeeCardNo.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out feeCardNoValue))
                        filterString = filterString + " AND {student.feeCardNo} = " + feeCardNoValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // The report file is chosen by the version folder and the cached "Lng"
                    // subfolder, for example <report
                    // path>Report<version>\<Lng>\FEE_StudentWise.rpt.
                    string strReportFileName = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString() + @"\FEE_StudentWise.rpt";
                    // The two arrays are paired by position: parameter "sReportTitle" gets the
                    // title chosen above.
                    guest = new string[] { "sReportTitle" };
                    cust = new string[] { rpttitle };

                    crptv = new VidyalayaWin.CrystalReportForm();
                    crptv.GenerateRep(strReportFileName, filterString,null, 0,null, guest, cust, false, false,"");
                    crptv.Show();
                }
                else
                {
                    MessageBoxManager.Unregister();
                    return;
                }	
                MessageBoxManager.Unregister();
			}
			catch (System.Exception ex)
			{
                MessageBoxManager.Unregister();	
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
        /// <summary>
        /// Rebuilds studentTemp for the report. It deletes every row in the table, then writes one
        /// row per chosen fee of the card's student, with values mapped into the table's generic
        /// columns.
        /// </summary>
        public void FillRecordInStudentTemp()
        {
            try
            {
                DataSet SSQLds = new DataSet();
                DataSet ds1 = new DataSet();
                // The delete has no condition, so it clears all rows in studentTemp, not just
                // those for this card or user.
                DbConnectObj.GetDataSet("Delete FROM studentTemp ");
                // Unlike the lookup, this query keeps only rows with Choice = 1, so unticked fees
                // do not reach the report.
                SSQL = " select feeChoice.feesettingid,stdName,divName,feeChoice.scheduleDate, feechoice.sId,feeChoiceId,choice,Feechoice.amount,PAID,exemption,feeCardNo,rollno," + ModMain.gVarFullNameFormatString + " as fullname,mstFee.cDesc,IsRTE  from student," +
                    "feeChoice,feeSetting,mstFee ,standard,division   where feeChoice.sId = student.sId " +
                    "And FeeChoice.Choice=1  and Student.divId = Division.divId  and Student.stdId = Standard.stdId  and feeChoice.feeSettingId = feeSetting.feeSettingId  and FeeSetting.feeId = mstFee.Id  and student.feeCardNo = '" + txtFeeCardNo.Text.Replace("'", "''") + "' and student.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by mstFee.orderIndex ";
                SSQLds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(SSQLds))
                {
                    for (int i = 0; i < SSQLds.Tables[0].Rows.Count; i++)
                    {
                        long feeChoiceId = 0;
                        int feesettingid = 0;
                        string sId = "";
                        string feeAmount = string.Empty;
                        string Feename = string.Empty;
                        string Remark = string.Empty;
                        bool Feechoice=false;
                        float amount = 0;
                        float exemption = 0;
                        float paid = 0;
                        float remain = 0;

                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["sId"].ToString()))
                        {
                            sId = CommonObj.checknullstring(SSQLds.Tables[0].Rows[i]["sId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["feeChoiceId"].ToString()))
                        {
                            feeChoiceId = long.Parse(SSQLds.Tables[0].Rows[i]["feeChoiceId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["feesettingid"].ToString()))
                        {
                            feesettingid = Convert.ToInt32(SSQLds.Tables[0].Rows[i]["feesettingid"].ToString());
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["cDesc"].ToString()))
                        {
                            Feename = SSQLds.Tables[0].Rows[i]["cDesc"].ToString();
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["choice"].ToString()))
                        {
                            if (short.Parse(SSQLds.Tables[0].Rows[i]["choice"].ToString()) == 1)
                            {
                                Feechoice = true;
                            }
                            else
                            {
                                Feechoice = false;
                            }
                        }
                        else
                        {
                            Feechoice = false;
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["amount"].ToString()))
                        {
                            amount = float.Parse(SSQLds.Tables[0].Rows[i]["amount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["exemption"].ToString()))
                        {
                            exemption = float.Parse(SSQLds.Tables[0].Rows[i]["exemption"].ToString());
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["paid"].ToString()))
                        {
                            paid = float.Parse(SSQLds.Tables[0].Rows[i]["paid"].ToString());
                        }
                        // Remain is derived, not read. For example, amount 1000, paid 600 and
                        // exemption 200 give 200.
                        remain = amount - paid - exemption;
                        // Remark holds the numeric schedule date here, not the remark column. A
                        // value of 0 leaves it empty, and it is stored in prOct.
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString()))
                        {
                            if(long.Parse(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString())>0)
                            { Remark=long.Parse(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString()).ToString(); }else{Remark="";}
                        }
                        DataSet ds2 = new DataSet();
                        // The receipt columns are read only from the first returned row. This
                        // differs from the lookup, which joins every receipt into one line.
                        string strSQL1 = "select feeReceiptNo,FeeReceiptDate from FeeReceipt ,FeeReceiptDetail" +
                            " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                            " and feeReceipt.sId = " + sId + " and FeeReceiptDetail.feeChoiceId = " + feeChoiceId + " and feeReceipt.deptid = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        ds2 = DbConnectObj.GetDataSet(strSQL1);
                        string feeReceiptNo = string.Empty;
                        string FeeReceiptDate = string.Empty;
                        if (CommonObj.Checknullds(ds2))
                        {
                            if (!string.IsNullOrEmpty(ds2.Tables[0].Rows[0]["feeReceiptNo"].ToString()))
                            {
                                feeReceiptNo = ds2.Tables[0].Rows[0]["feeReceiptNo"].ToString();
                            }
                            if (!string.IsNullOrEmpty(ds2.Tables[0].Rows[0]["feeReceiptDate"].ToString()))
                            {
                                if (long.Parse(ds2.Tables[0].Rows[0]["feeReceiptDate"].ToString()) > 0)
                                {
                                    FeeReceiptDate = long.Parse(ds2.Tables[0].Rows[0]["feeReceiptDate"].ToString()).ToString();
                                }
                                else
                                { FeeReceiptDate = ""; }
                            }
                        }
                        feeAmount = feeReceiptNo + "-" + FeeReceiptDate;
                        // "where 1 = 0" returns no rows but carries the studentTemp schema, so the
                        // new row gets the table's columns and types.
                        string xSQL1 = "select * FROM studentTemp where 1 = 0";
                        ds1 = DbConnectObj.GetDataSet(xSQL1);
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["sId"] = sId;
                        // Fields are mapped by position into columns named for months: prJun and
                        // prJunWorking get the fee choice and fee setting ids, prJul and
                        // prJulWorking get amount and exemption, prAug and prAugWorking get paid
                        // and receipt number. The report file has to read them with this same
                        // mapping.
                        ds1.Tables[0].Rows[0]["prJun"] = feeChoiceId;
                        ds1.Tables[0].Rows[0]["prJunWorking"] = feesettingid;
                        ds1.Tables[0].Rows[0]["feeDetail"] = Feename;
                        ds1.Tables[0].Rows[0]["feeAmount"] = Feechoice;
                        ds1.Tables[0].Rows[0]["prJul"] = amount;
                        ds1.Tables[0].Rows[0]["prJulWorking"] = exemption;
                        ds1.Tables[0].Rows[0]["prAug"] = paid;
                        ds1.Tables[0].Rows[0]["prAugWorking"] = CommonObj.checknullint(feeReceiptNo);
                        ds1.Tables[0].Rows[0]["prSep"] = CommonObj.checknullint(FeeReceiptDate);                        
                        ds1.Tables[0].Rows[0]["prSepWorking"] = remain;
                        ds1.Tables[0].Rows[0]["prOct"] = CommonObj.checknullint(Remark);
                        ds1.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();                        
                        // Changes are accepted before InsertDT, which receives the whole data set
                        // together with the target table name.
                        ds1.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(ds1, "studentTemp");
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
		/// <summary>
		/// blnExit is set before Close, so a Leave on the fee card box raised while the form closes
		/// does no lookup.
		/// </summary>
		public void EventMng_ExitForm()
		{
            blnExit = true;
			this.Close();
		}
		public void EventMng_Find()
		{
			try
			{
			}
			catch
			{
			}
		}
        /// <summary>
        /// Builds the grid's 11 unbound columns in a fixed order: feeChoiceId, feesettingid,
        /// FeeName, choice, amount, exemption, paid, PaidDetail, Remain, SCHEDULEDATE and Remark.
        /// Other methods fill and read cells by position (4, 5, 8 and 10), so this order has to
        /// stay in step with them. The two language branches differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dc = new DataGridViewTextBoxColumn();
                DataGridViewComboBoxColumn dc1 = new DataGridViewComboBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                // Each branch adds the same names, types and read-only settings. A change to one
                // branch has to be made in the other as well.
                if(AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "feeChoiceId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "FeeChoiceId";
                    dc.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "feesettingid";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "feesettingid";
                    dc.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dc);
                    // Visible is set after the column has been added; the grid applies it either
                    // way.
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FeeName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Îä";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "choice";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÍÖïÊ½ä";
                    dc.ValueType = System.Type.GetType("System.Boolean");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "amount";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "»çÔ";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "exemption";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÑâÎä";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);

                    

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "paid";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "¿ç»ÕëÔ";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "PaidDetail";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "¿ç»vÒâÌä ãÕ½È(ýýÓä.Ìï-ÈâÓä¼)";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Remain";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Ïâ»ä";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "SCHEDULEDATE";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ã×ÅÒçÔ Èâ.";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Remark";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "ÌíïË";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "feeChoiceId";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "FeeChoiceId";
                    dc.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "feesettingid";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "feesettingid";
                    dc.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dc);
                    dc.Visible = false;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "FeeName";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Fee Name";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewCheckBoxColumn();
                    dc.Name = "choice";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Choice";
                    dc.ValueType = System.Type.GetType("System.Boolean");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "amount";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Total";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "exemption";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Exemption";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "paid";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Paid";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "PaidDetail";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Paid Detail";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Remain";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Remain";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "SCHEDULEDATE";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Schedule Date";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                    dc.ReadOnly = true;

                    dc = new DataGridViewTextBoxColumn();
                    dc.Name = "Remark";
                    dc.DataPropertyName = dc.Name;
                    dc.HeaderText = "Remark";
                    dc.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dc);
                }

                // Fonts come from the program-wide settings. Sorting is turned off so the totals
                // row, added last, stays at the bottom.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Regular);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, FontStyle.Regular);
                    DetailGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                // AllowUserToAddRows is off, so the grid has no extra new-row line. Its last row
                // is the totals row added by the lookup.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["FeeChoiceId"].Visible = false;
                // Widths are whole-number percentages of the grid width that add up to 100. With a
                // grid 840 wide, FeeName gets 151, choice 84 and amount 67, since the division
                // drops the fraction.
                DetailGridView.Columns["FeeName"].Width = DetailGridView.Width * 18 / 100;
                DetailGridView.Columns["choice"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["amount"].Width = DetailGridView.Width * 8 / 100;
                DetailGridView.Columns["exemption"].Width = DetailGridView.Width * 7 / 100;
                DetailGridView.Columns["paid"].Width = DetailGridView.Width * 8 / 100;
                DetailGridView.Columns["PaidDetail"].Width = DetailGridView.Width * 17 / 100;
                DetailGridView.Columns["Remain"].Width = DetailGridView.Width * 7 / 100;
                DetailGridView.Columns["SCHEDULEDATE"].Width = DetailGridView.Width * 12 / 100;
                DetailGridView.Columns["Remark"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void DetailGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                float TotAmt = 0;
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (DetailGridView.Rows[i].Cells["amount"].Value != null && !string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["amount"].Value.ToString()))
                    {
                        TotAmt = TotAmt + float.Parse(DetailGridView.Rows[i].Cells["amount"].Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks up the typed fee card number. It fills the student details and TXTSID from the
        /// first result row, then rebuilds the grid with one row per fee plus a totals row. When
        /// nothing is found, it clears the fields and the grid and puts focus back on the box.
        /// </summary>
        private void txtFeeCardNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the form closes, so leaving the box during exit does not query or
                // show messages; and for the Leave Mono raises where the focus doesn't leave the box
                // (the screen activated as an MDI child) or has left it before (a grid cell's edit
                // ended, Mono's focus passing through the box and back).
                if (blnExit==false && txtFeeCardNo.Focused && ActiveControl != txtFeeCardNo)
                {
                    DataSet SSQLds = new DataSet();
                    // This query returns every FeeChoice row of the student, ticked or not,
                    // ordered by mstFee.orderIndex. Quotes in the card number are doubled, and the
                    // department comes from the cache.
                    SSQL = " select feeChoice.feesettingid,stdName,divName,feeChoice.scheduleDate,feeChoice.Remark, feechoice.sId,feeChoiceId,choice,Feechoice.amount,PAID,exemption,feeCardNo,rollno,"
                    + ModMain.gVarFullNameFormatString + " as fullname,mstFee.cDesc,IsRTE  from student,feeChoice,feeSetting,mstFee ,standard,division   where feeChoice.sId = student.sId "
                    + " and Student.divId = Division.divId  and Student.stdId = Standard.stdId  and feeChoice.feeSettingId = feeSetting.feeSettingId  and FeeSetting.feeId = mstFee.Id  and student.feeCardNo = '" + txtFeeCardNo.Text.Replace("'", "''") + "' and student.DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by mstFee.orderIndex ";

                    SSQLds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(SSQLds))
                    {
                        // The division is appended only when a standard name is present. For
                        // example, standard "VIII" with division "B" shows "VIII B".
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["stdName"].ToString()))
                        {
                            txtstandard.Text = SSQLds.Tables[0].Rows[0]["stdName"].ToString();
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["divName"].ToString()))
                            {
                                txtstandard.Text = SSQLds.Tables[0].Rows[0]["stdName"].ToString() + " " + SSQLds.Tables[0].Rows[0]["divName"].ToString();
                            }
                        }
                        else
                        {
                            txtstandard.Text = "";
                        }
                        // TXTSID has to be set before the row loop, because each receipt query in
                        // the loop takes the sId from it.
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["sId"].ToString()))
                        {
                            TXTSID.Text = SSQLds.Tables[0].Rows[0]["sId"].ToString();
                        }
                        else
                        {
                            TXTSID.Text = "";
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["rollNO"].ToString()))
                        {
                            txtrollno.Text = SSQLds.Tables[0].Rows[0]["rollNO"].ToString();
                        }
                        else
                        {
                            txtrollno.Text = "";
                        }
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["fullname"].ToString()))
                        {
                            txtname.Text = SSQLds.Tables[0].Rows[0]["fullname"].ToString();
                        }
                        else
                        {
                            txtname.Text = "";
                        }
                        // The RTE label is shown only when IsRTE is 1. An empty or different value
                        // hides it.
                        if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[0]["IsRTE"].ToString()))
                        {
                            if (short.Parse(SSQLds.Tables[0].Rows[0]["IsRTE"].ToString()) == 1)
                            {
                                lblRTEStudent.Visible = true;
                            }
                            else
                            {
                                lblRTEStudent.Visible = false;
                            }
                        }
                        else
                        {
                            lblRTEStudent.Visible = false;
                        }
                       
                        // Clearing the columns also removes all rows, so the Rows.Count check
                        // below rebuilds the columns on the first data row.
                        DetailGridView.Columns.Clear();
                        for (int i = 0; i < SSQLds.Tables[0].Rows.Count; i++)
                        {
                            long feeChoiceId = 0;
                            int feesettingid = 0;
                            string ScheduleDate = string.Empty;
                            string Feename = string.Empty;
                            string PaidFrom = string.Empty;
                            string Remark = string.Empty;
                            bool Feechoice = false;
                            float amount = 0;
                            float exemption = 0;
                            float paid = 0;
                            float remain = 0;

                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["feeChoiceId"].ToString()))
                            {
                                feeChoiceId = long.Parse(SSQLds.Tables[0].Rows[i]["feeChoiceId"].ToString());
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["feesettingid"].ToString()))
                            {
                                feesettingid = Convert.ToInt32(SSQLds.Tables[0].Rows[i]["feesettingid"].ToString());
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["cDesc"].ToString()))
                            {
                                Feename = SSQLds.Tables[0].Rows[i]["cDesc"].ToString();
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["choice"].ToString()))
                            {
                                if (short.Parse(SSQLds.Tables[0].Rows[i]["choice"].ToString()) == 1)
                                {
                                    Feechoice = true;
                                }
                                else
                                {
                                    Feechoice = false;
                                }
                            }
                            else
                            {
                                Feechoice = false;
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["amount"].ToString()))
                            {
                                amount = float.Parse(SSQLds.Tables[0].Rows[i]["amount"].ToString());
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["exemption"].ToString()))
                            {
                                exemption = float.Parse(SSQLds.Tables[0].Rows[i]["exemption"].ToString());
                            }
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["paid"].ToString()))
                            {
                                paid = float.Parse(SSQLds.Tables[0].Rows[i]["paid"].ToString());
                            }
                            // Same derivation as the report: for amount 1500, paid 500 and
                            // exemption 0, remain is 1000. It is recomputed each load and is not
                            // stored by Save.
                            remain = amount - paid - exemption;
                            // Stored dates are numbers. Only a positive value is turned into
                            // display text, and 0 gives an empty cell.
                            if (!string.IsNullOrEmpty(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString()))
                            {
                                if(long.Parse(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString())>0)
                                { ScheduleDate = Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(long.Parse(SSQLds.Tables[0].Rows[i]["SCHEDULEDATE"].ToString())); } else { ScheduleDate = ""; }
                            }
                            if (CommonObj.checknullstring(SSQLds.Tables[0].Rows[i]["Remark"].ToString()) != "")
                            {
                                Remark = SSQLds.Tables[0].Rows[i]["Remark"].ToString();
                            }
                            DataSet ds2 = new DataSet();
                            // The query returns all receipts that cover this fee choice for the
                            // student and department. Each one becomes part of the Paid Detail
                            // text.
                            string strSQL1 = "select feeReceiptNo,FeeReceiptDate,PayType,BankName from FeeReceipt ,FeeReceiptDetail" +
                                " where FeeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                                " and feeReceipt.sId = " + TXTSID.Text + " and FeeReceiptDetail.feeChoiceId = " + feeChoiceId + " and feeReceipt.deptid = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            ds2 = DbConnectObj.GetDataSet(strSQL1);
                            string feeReceiptNo = string.Empty;
                            string FeeReceiptDate = string.Empty;
                            string PayType = "";
                            if (CommonObj.Checknullds(ds2))
                            {
                                // Receipt number and date stay at their previous values when a row
                                // has them empty, so such a row repeats the previous receipt's
                                // values.
                                foreach (DataRow row in ds2.Tables[0].Rows)
                                {
                                    if (CommonObj.checknullstring(row["feeReceiptNo"]) != "")
                                    {
                                        feeReceiptNo = CommonObj.checknullstring(row["feeReceiptNo"]);
                                    }
                                    if (CommonObj.checknullstring(row["feeReceiptDate"]) != "")
                                    {
                                        if (long.Parse(row["feeReceiptDate"].ToString()) > 0)
                                        {
                                            FeeReceiptDate = Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(long.Parse(row["feeReceiptDate"].ToString()));
                                        }
                                        else
                                        { FeeReceiptDate = ""; }
                                    }
                                    // For language 1 the pay type is the stored type followed by
                                    // the bank name. For other languages, known types are replaced
                                    // by fixed captions, and Cheque keeps the bank name.
                                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                                    {
                                        PayType = row["PayType"].ToString() + " " + row["BankName"].ToString();
                                    }
                                    else
                                    {
                                        // An unrecognised pay type keeps the text from the
                                        // previous receipt and appends this row's bank name.
                                        if (row["PayType"].ToString() =="Cash")
                                        {
                                            PayType = "»ë×";
                                        }
                                        else if (row["PayType"].ToString() =="Cheque")
                                        {
                                            PayType = "¿ë» " + row["BankName"].ToString();
                                        }
                                        else if (row["PayType"].ToString() =="By Bank")
                                        {
                                            PayType = "Ïëï»";
                                        }
                                        else if (row["PayType"].ToString() =="By Charity")
                                        {
                                            PayType = "¿ëÓäÃä";
                                        }
                                        else if (row["PayType"].ToString() =="Credit Card")
                                        {
                                            PayType = "ÅëÏäÃ »âÅô";
                                        }
                                        else if (row["PayType"].ToString() =="Debit Card")
                                        {
                                            PayType = "»ëýÅäÃ »âÅô";
                                        }
                                        else
                                        {
                                            PayType = PayType + " " + row["BankName"].ToString();
                                        }
                                    }
                                    // Receipts are joined as "number-date-paytype" entries, each
                                    // followed by three spaces. For example, two receipts give
                                    // "101-<date>-Cash   102-<date>-Cheque <bank>   ".
                                    PaidFrom = PaidFrom + feeReceiptNo + "-" + FeeReceiptDate + "-" + PayType + "   ";
                                }
                            }
                            // With no rows, the columns were just cleared, so this runs once,
                            // before the first row is added. The grid is then filled by position
                            // in the order ArrangeDetailGrid defines.
                            if (DetailGridView.Rows.Count <= 0) { ArrangeDetailGrid(); }
                            
                            // Row i is the row just added, because the grid starts empty and adds
                            // exactly one row per result.
                            DetailGridView.Rows.Add();
                            DetailGridView.Rows[i].Cells[0].Value = feeChoiceId;
                            DetailGridView.Rows[i].Cells[1].Value = feesettingid;
                            DetailGridView.Rows[i].Cells[2].Value = Feename;
                            DetailGridView.Rows[i].Cells[3].Value = Feechoice;
                            DetailGridView.Rows[i].Cells[4].Value = amount;
                            DetailGridView.Rows[i].Cells[5].Value = exemption;
                            DetailGridView.Rows[i].Cells[6].Value = paid;
                            DetailGridView.Rows[i].Cells[7].Value = PaidFrom;
                            DetailGridView.Rows[i].Cells[8].Value = remain;
                            DetailGridView.Rows[i].Cells[9].Value = ScheduleDate;
                            DetailGridView.Rows[i].Cells[10].Value = Remark;
                        }
                        // The totals row goes last. Delete, Validate and the Remark button stop at
                        // Rows.Count - 1 because of it.
                        DetailGridView.Rows.Add();
                        int amtt;
                        int extotal;
                        int paidTotal;
                        int remainTotal;
                        amtt = 0;
                        extotal = 0;
                        paidTotal= 0;
                        remainTotal = 0;
                        // Totals use checknullint on each cell, so they are whole numbers. Amount,
                        // exemption, paid and remain are summed; choice, paid detail and dates are
                        // not.
                        for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                        {
                            amtt = amtt + CommonObj.checknullint(DetailGridView.Rows[i].Cells[4].Value.ToString());
                            extotal= extotal + CommonObj.checknullint(DetailGridView.Rows[i].Cells[5].Value.ToString());
                            paidTotal = paidTotal + CommonObj.checknullint(DetailGridView.Rows[i].Cells[6].Value.ToString());
                            remainTotal= remainTotal + CommonObj.checknullint(DetailGridView.Rows[i].Cells[8].Value.ToString());
                        }
                        if (DetailGridView.Rows.Count > 0)
                        {
                            // Cell 3 of this row is a check box. It is cleared and swapped for a
                            // text box cell so it can hold the "Total" caption.
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = null;
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3] = new DataGridViewTextBoxCell();
                            // Mono's row inserts a cell set at an index: the check box it stood for is taken out.
                            if (DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells.Count > DetailGridView.Columns.Count) DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells.RemoveAt(4);
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = "»çÔ ð";
                            }
                            else
                            {
                                DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = "Total :";
                            }
                            DetailGridView.Columns[3].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Regular);
                            DetailGridView.Columns[3].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, FontStyle.Regular);
                            // Writes the sums into the amount, exemption, paid and remain cells of
                            // the totals row.
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = amtt;
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[5].Value = extotal;
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[6].Value = paidTotal;
                            DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[8].Value = remainTotal;
                        }
                    }
                    else
                    {
                        // Only Cancel is set here. The RTE label keeps the state from the previous
                        // lookup.
                        MessageBox.Show("Fee card No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                      
                        TXTSID.Text = "";
                        txtstandard.Text = "";
                        txtrollno.Text = "";
                        txtname.Text = "";
                        txtFeeCardNo.Focus();
                        DetailGridView.Rows.Clear();
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// F3 opens the student search as a modal dialog. It then takes the "GrNoDialog" value from
        /// the cache and, when that value is non-empty, puts it into the fee card box and runs the
        /// lookup.
        /// </summary>
        private void txtFeeCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    // The cached department is copied into AppGlobel.gVarDeptId before the search
                    // dialog opens.
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch frmStudent = new StudentSearch();
                    frmStudent.ShowDialog();
                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtFeeCardNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            txtFeeCardNo_Leave(null,null);
                            txtFeeCardNo.Focus();
                        }
                        else
                        {
                            txtFeeCardNo.Focus();
                        }
                    }
                    else
                    {
                        txtFeeCardNo.Focus();
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Allows only digits, control keys such as Backspace, and '.'. Typing "12a" leaves "12".
        /// </summary>
        private void txtFeeCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsControl(e.KeyChar)) && (!(char.IsDigit(e.KeyChar))) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies only to the amount, exemption and paid columns. Any character that is not a
        /// digit, including '.' and '-', shows a message and keeps the user in the cell. An empty
        /// value passes.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (blnExit == false)
                {

                    DataGridViewColumn dc = DetailGridView.Columns[e.ColumnIndex];
                    if (dc.Name.ToLower() == "amount" || dc.Name.ToLower() == "exemption" || dc.Name.ToLower() == "paid")
                    {
                        DataGridViewTextBoxCell ctrl = DetailGridView[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;

                        if (ctrl != null)
                        {
                            // The characters are checked one by one; the first bad one shows the
                            // message once and stops the loop.
                            char[] src = e.FormattedValue.ToString().ToCharArray();
                            foreach (char i in src)
                            {
                                if (!char.IsDigit(i))
                                {
                                    MessageBox.Show("You have to enter digits only!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    e.Cancel = true;
                                    break;
                                }
                            }
                            
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the current column of every row with the value typed in the box beside the button.
        /// It needs a current cell in a column after the first. For exemption, each row's remain
        /// value acts as a cap.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            try
            {
                if(txtExemption.Text == string.Empty)
                {
                    return;
                }
                if(DetailGridView.Rows.Count > 0 && DetailGridView.CurrentCell.ColumnIndex > 0)
                {
                    // Column 5 is exemption. With 300 typed, a row whose remain is 500 gets 300,
                    // and a row whose remain is 200 gets 200. The comparison is strict, so a
                    // remain equal to the typed value also gets the remain.
                    if(DetailGridView.CurrentCell.ColumnIndex == 5)
                    {

                        for(int i=0;i<DetailGridView.Rows.Count;i++)
                        {
                            // Convert.ToInt32 rounds the float in the Remain cell to a whole
                            // number before the comparison.
                            if(Convert.ToInt32(DetailGridView.Rows[i].Cells["Remain"].Value) > Convert.ToInt32(txtExemption.Text))
                            {
                                DetailGridView.Rows[i].Cells["exemption"].Value = txtExemption.Text;
                            }
                            else
                            {
                                DetailGridView.Rows[i].Cells["exemption"].Value = DetailGridView.Rows[i].Cells["Remain"].Value;
                            }
                        }
                    }
                    else if(DetailGridView.CurrentCell.ColumnIndex == 4)
                    {
                         // Column 4 is amount. The typed value is copied to every row unchanged.
                         for(int i=0;i<DetailGridView.Rows.Count;i++)
                         {
                            DetailGridView.Rows[i].Cells[DetailGridView.CurrentCell.ColumnIndex].Value = txtExemption.Text;
                         }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The Apply All box accepts only digits and control keys, with no decimal point.
        /// </summary>
        private void txtExemption_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsControl(e.KeyChar)) && (!(char.IsDigit(e.KeyChar))))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The grid reuses its editing control across cells. Removing the handler before adding it
        /// keeps one subscription, so each key press is filtered once.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text box editors are hooked; other cell types pass through unfiltered.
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

        /// <summary>
        /// Blocks non-digit keys only while the current cell is in column 4 (amount) or 5
        /// (exemption); other columns accept any key.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(DetailGridView.CurrentCell.ColumnIndex == 5 || DetailGridView.CurrentCell.ColumnIndex == 4)
                {
                    if (!(char.IsControl(e.KeyChar)) && (!(char.IsDigit(e.KeyChar))) )
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Having a DataError handler stops DataGridView from showing its default error dialog when
        /// a cell value cannot be converted or formatted.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Copies the remark box text into column 10 of every data row, skipping the totals row.
        /// Like Apply All, it does nothing when the box is empty or when the current cell is in the
        /// first column.
        /// </summary>
        private void btnRemark_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRemark.Text == string.Empty) 
                {
                    return;
                }
                if (DetailGridView.Rows.Count > 0 && DetailGridView.CurrentCell.ColumnIndex > 0)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                    {
                        DetailGridView.Rows[i].Cells[10].Value = txtRemark.Text;        
                    }
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #region "_"
		/// <summary>
		/// Disposes the designer container, if one was created, and then the form itself.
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
        /// Designer layout. The event wiring here links the fee card box's KeyDown, KeyPress and
        /// Leave, the grid's DataError and EditingControlShowing, both buttons' Click, and the
        /// form's Activated and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.btnRemark = new System.Windows.Forms.Button();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lblRTEStudent = new System.Windows.Forms.Label();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.cmdApply = new System.Windows.Forms.Button();
            this.txtExemption = new System.Windows.Forms.TextBox();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtstandard = new System.Windows.Forms.TextBox();
            this.txtFeeCardNo = new System.Windows.Forms.TextBox();
            this.lblFeeCardNo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.btnRemark);
            this.MainPanel.Controls.Add(this.txtRemark);
            this.MainPanel.Controls.Add(this.DetailPanel);
            this.MainPanel.Controls.Add(this.lblRTEStudent);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.cmdApply);
            this.MainPanel.Controls.Add(this.txtExemption);
            this.MainPanel.Controls.Add(this.txtrollno);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.txtname);
            this.MainPanel.Controls.Add(this.txtstandard);
            this.MainPanel.Controls.Add(this.txtFeeCardNo);
            this.MainPanel.Controls.Add(this.lblFeeCardNo);
            this.MainPanel.Controls.Add(this.lblName);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Location = new System.Drawing.Point(12, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(862, 437);
            this.MainPanel.TabIndex = 0;
            // 
            // btnRemark
            // 
            this.btnRemark.Location = new System.Drawing.Point(439, 42);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(75, 23);
            this.btnRemark.TabIndex = 88;
            this.btnRemark.Text = "Remark";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(521, 44);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(114, 20);
            this.txtRemark.TabIndex = 87;
            this.txtRemark.Tag = "";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 89);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(842, 335);
            this.DetailPanel.TabIndex = 86;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(840, 333);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // lblRTEStudent
            // 
            this.lblRTEStudent.AutoSize = true;
            this.lblRTEStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRTEStudent.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblRTEStudent.Location = new System.Drawing.Point(733, 40);
            this.lblRTEStudent.Name = "lblRTEStudent";
            this.lblRTEStudent.Size = new System.Drawing.Size(117, 24);
            this.lblRTEStudent.TabIndex = 84;
            this.lblRTEStudent.Tag = "3";
            this.lblRTEStudent.Text = "RTE Student";
            this.lblRTEStudent.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(628, 45);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 83;
            this.TXTSID.Tag = "";
            this.TXTSID.Visible = false;
            // 
            // cmdApply
            // 
            this.cmdApply.Location = new System.Drawing.Point(238, 44);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Size = new System.Drawing.Size(75, 23);
            this.cmdApply.TabIndex = 80;
            this.cmdApply.Text = "Apply All";
            this.cmdApply.UseVisualStyleBackColor = true;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // txtExemption
            // 
            this.txtExemption.Location = new System.Drawing.Point(319, 46);
            this.txtExemption.Name = "txtExemption";
            this.txtExemption.Size = new System.Drawing.Size(114, 20);
            this.txtExemption.TabIndex = 79;
            this.txtExemption.Tag = "";
            this.txtExemption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExemption_KeyPress);
            // 
            // txtrollno
            // 
            this.txtrollno.Location = new System.Drawing.Point(106, 46);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(100, 20);
            this.txtrollno.TabIndex = 78;
            this.txtrollno.Tag = "";
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(4, 49);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(100, 18);
            this.lblRollNo.TabIndex = 77;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(521, 9);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(232, 20);
            this.txtname.TabIndex = 76;
            this.txtname.Tag = "";
            // 
            // txtstandard
            // 
            this.txtstandard.Location = new System.Drawing.Point(319, 9);
            this.txtstandard.Name = "txtstandard";
            this.txtstandard.Size = new System.Drawing.Size(114, 20);
            this.txtstandard.TabIndex = 74;
            this.txtstandard.Tag = "";
            // 
            // txtFeeCardNo
            // 
            this.txtFeeCardNo.Location = new System.Drawing.Point(106, 9);
            this.txtFeeCardNo.Name = "txtFeeCardNo";
            this.txtFeeCardNo.Size = new System.Drawing.Size(100, 20);
            this.txtFeeCardNo.TabIndex = 72;
            this.txtFeeCardNo.Tag = "";
            this.txtFeeCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFeeCardNo_KeyDown);
            this.txtFeeCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFeeCardNo_KeyPress);
            this.txtFeeCardNo.Leave += new System.EventHandler(this.txtFeeCardNo_Leave);
            // 
            // lblFeeCardNo
            // 
            this.lblFeeCardNo.Location = new System.Drawing.Point(4, 13);
            this.lblFeeCardNo.Name = "lblFeeCardNo";
            this.lblFeeCardNo.Size = new System.Drawing.Size(100, 18);
            this.lblFeeCardNo.TabIndex = 36;
            this.lblFeeCardNo.Tag = "";
            this.lblFeeCardNo.Text = "Fee Card No :";
            this.lblFeeCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(418, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 18);
            this.lblName.TabIndex = 75;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(214, 13);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 73;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StudentwiseFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(881, 456);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "StudentwiseFee";
            this.Activated += new System.EventHandler(this.StudentwiseFee_Activated);
            this.Load += new System.EventHandler(this.StudentwiseFee_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
