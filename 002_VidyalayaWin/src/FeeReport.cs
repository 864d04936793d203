/*
 * A form that gathers filters for fee reports. On load it fills its dropdowns and the fee
 * checklist from database queries and sets default dates and check states from global settings. It
 * also reads one per-department configuration value. When the language id in the cache is "2", it
 * swaps captions on every activation and passes typed keys through a keyboard mapper, except for
 * controls tagged 3. The event-manager interface methods mostly block add and edit during a year
 * change, close the form, or reset flags. Cascading handlers reload dependent lists when the
 * department or standard changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
	public partial class FeeReport :Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find,EventMng_AfterSave , EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		#region "Variable"
		public string mvarMainTable = string.Empty;
		/// <summary>
		/// Holds the configuration value with id 11 for the current department, read in
		/// PageLoadEvent; it is 0 when the query returns no data.
		/// </summary>
		private int PendingSlipInEng;
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		private string rptFile;
		private string ReportTitle;
		private int ReportSelection;
		private int WithDetail;
		private string ExistingBusRoot = string.Empty;
		private string AccessFrom = string.Empty;
		private string SSQL = string.Empty;
		private CrystalReportForm crf = new CrystalReportForm();
		
		private string dStr; 
		private long Sid;
		private double nAmount;
		private string RSTR;
		private string SReportTitle;
		private string FeeDetail;
		private int FrmDate = 0;

		private int GroupByStandard = 0;
		private int GroupByDivision = 0;
		private int GroupByFeeName = 0;
		private int GroupByDeptName = 0;
		
		private string[] formula = new string[0];
		private string[] formulavalue = new string[0];
		private string LastActiveControl = "";
		
		/// <summary>
		/// This list is handed to MDIMain.passList during page load.
		/// </summary>
		private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
		private DbConnect DbConnectObj = new DbConnect();
		private MDIMain MDIMainObj = new MDIMain();
		private ModMain ModMainObj = new ModMain();
		private Common CommonObj = new Common();
		/// <summary>
		/// This manager is written into the application cache under the key "EventMng" on load and
		/// again on every activation.
		/// </summary>
		private clsEventManager EventMng = new clsEventManager();
		private AuditHelper AuditHelperObj = new AuditHelper();
		
		private DataSet ds=new DataSet();
		private DataSet  rsConfig = new DataSet();
		
		private string sWhere = "";  
		
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label lblselectreport;
		private System.Windows.Forms.Label lbldept;
		private System.Windows.Forms.Label lblreceiptbook;
		private System.Windows.Forms.Label lblDivision;
		private System.Windows.Forms.Label lblStandardGroup;
		private System.Windows.Forms.TextBox txtReceipt1;
		private System.Windows.Forms.ComboBox cmbpaytype;
		private System.Windows.Forms.ComboBox cmbdivision;
		private System.Windows.Forms.ComboBox cmbstdgrp;
		private System.Windows.Forms.ComboBox cmbreceiptbook;
		private System.Windows.Forms.ComboBox cmbdept;
		private System.Windows.Forms.ComboBox cmbselectreport;
		private System.Windows.Forms.Label lblPayType;
		private System.Windows.Forms.Label lblReceiptNo;
		private System.Windows.Forms.CheckedListBox lstFee;
		private System.Windows.Forms.CheckBox chkMultiSelect;
		private System.Windows.Forms.Button btndeselectall;
		private System.Windows.Forms.Button btnselectall;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.Label lblFee;
		private System.Windows.Forms.ComboBox cmbstandard;
		private System.Windows.Forms.Label lblStandard;
		private System.Windows.Forms.ComboBox cmborderby;
		private System.Windows.Forms.Label lblOrderBy;
		private System.Windows.Forms.ComboBox cmbuser;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.ComboBox cmbactivestatus;
		private System.Windows.Forms.Label lblActiveStatus;
		private System.Windows.Forms.TextBox txtPendingAmount;
		private System.Windows.Forms.Label lblPendingAmount;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblReceiptDate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtReceipt2;
		private System.Windows.Forms.ComboBox cmbstudentname;
		private System.Windows.Forms.Label lblStudentname;
		private System.Windows.Forms.CheckBox chkshowzeroValue;
		private System.Windows.Forms.CheckBox CHKWITHDETAIL;
		private System.Windows.Forms.CheckBox chkByScheduleDate;
		private System.Windows.Forms.CheckBox chkAllOrganization;
		private System.Windows.Forms.CheckBox chktempgr;
		private System.Windows.Forms.CheckBox ChkGroupByFeeName;
		private System.Windows.Forms.CheckBox chkGroupByDivision;
		private System.Windows.Forms.CheckBox chkGroupByStandard;
		private System.Windows.Forms.CheckBox chkStdGrp;
		private System.Windows.Forms.MaskedTextBox txtReceiptDate2;
		private System.Windows.Forms.MaskedTextBox txtReceiptDate1;
		private System.Windows.Forms.MaskedTextBox txtuptodate;
		private System.Windows.Forms.Label lbluptodate;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox cmbbusroot;
		private System.Windows.Forms.Label lblbusroot;
		private System.Windows.Forms.CheckBox ChkIsRTE;
		private System.Windows.Forms.CheckBox chkDepartmentGroup;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.CheckBox chkAllFeeUnPaid;
        private System.Windows.Forms.CheckBox chkAllFeePaid;
		private System.Windows.Forms.ComboBox cmbBus;
		private System.Windows.Forms.Label lblBus;
		private System.Windows.Forms.TextBox txtRemarks;
		private System.Windows.Forms.Label RemarksLabel;
        #endregion
		#region "Constructor handling"

		public FeeReport()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		#endregion
		#region "Form Activate, Load"
		/// <summary>
		/// Runs each time the form gains focus. It re-enables the OK button, resets the cursor,
		/// reapplies the language captions and stores EventMng in the cache again. Any exception is
		/// logged with the flag true.
		/// </summary>
		private void FeeReport_Activated(object sender, System.EventArgs e)
		{
			try {
				btnok.Enabled = true;
				Cursor.Current = Cursors.Default;
				
				setLableCaption();
				
				AppGlobel.Cache.Insert("EventMng", EventMng);
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
		/// <summary>
		/// All load work is done in PageLoadEvent, which stays public so it can be called without
		/// the Load event.
		/// </summary>
		private void FeeReport_Load(object sender, System.EventArgs e)
		{
			PageLoadEvent();
        }
        public void PageLoadEvent()
		{
			try {
                CommonObj.UpdateFormEditLock(this, true);
                // KeyPreview makes the form receive key events before the focused control, which
                // is what lets Form_KeyPress and Form_KeyDown remap input for the whole form.
                this.KeyPreview=true;
				CommonObj.ApplyColorScheme(this);
				AppGlobel.Cache.Insert("EventMng", EventMng);
				
				// Printing is switched off through the static flag as the form opens.
				clsEventManager.IsPrintEnable = false;
				// A new local MDIMain receives DCObj here, not the MDIMainObj field.
				MDIMain MDIMainObj = new MDIMain();
				MDIMainObj.passList(DCObj);
				
				// The lists have to be filled first, because the default selections below refer to
				// controls those queries populate.
				fillcombo();
					
				chkMultiSelect.Checked = true;
				
				txtReceiptDate1.Text = DateTime.Now.ToString("dd/MM/yyyy");
				txtReceiptDate2.Text = DateTime.Now.ToString("dd/MM/yyyy");
				// Tag 3 is what Form_KeyPress and Form_KeyDown check to leave a control's keys
				// unmapped, so the route and bus boxes accept plain input when this setting is 1.
				if (ModMain.gVarRoutePickInEnglish == 1) {
					cmbbusroot.Tag = 3;
					cmbBus.Tag = 3;
				}
				// Both checkboxes follow the global settings: 1 checks them and any other value
				// clears them.
				if (ModMain.gVarShowZeroValueInReceipt == 1) {
					chkshowzeroValue.Checked = true;
				} else {
					chkshowzeroValue.Checked = false;
				}
				if (ModMain.gVarFeeByScheduleDate == 1) {
					chkByScheduleDate.Checked = true;
				} else {
					chkByScheduleDate.Checked = false;
				}
				// The up-to date box and its label start hidden.
				txtuptodate.Visible = false;
				lbluptodate.Visible = false;

                // The LEFT JOIN picks the value from ConfigurationSetup set for the cached DeptId
                // when there is one, and otherwise the ConfigurationMaster default, for
                // configuration id 11.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + CommonObj.checknullint(Convert.ToString(AppGlobel.Cache["DeptId"])) + " WHERE  C.Id = 11";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // A null ITEMVALUE is turned into an empty string before checknullint converts
                    // the text to an int. Only the first row is read.
                    PendingSlipInEng = CommonObj.checknullint(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(ds.Tables[0].Rows[0]["ITEMVALUE"], true, "").ToString());
                }
                else
                {
                    PendingSlipInEng = 0;
                }

			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
			}
		}
        #endregion
		#region "Page Load Events"

		/// <summary>
		/// Each LoadDropDownListValuesWithQuery call takes the control, the SQL, the value column
		/// and the display column, in that order. The queries that filter by language use LngId
		/// from the cache.
		/// </summary>
		public void fillcombo()
		{
			ComboItem<string, int>[] comboItems;
					
			try {
				
				// Only reports in group 701 with reportSelect = 1 are listed, in reportOrder.
				SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 701 + " and reportSelect = 1 Order by reportOrder ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbselectreport, SSQL, "ReportNo", "reportName");
				
				// Each department shows as name, hyphen, code, for example "Science-SC", and
				// DeptId is its value.
				SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng ,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + CommonObj.checknullint(Convert.ToString(AppGlobel.Cache["LngId"])) + " ORDER BY DeptOrder,DEPTNAMEENG ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng");
				
				SSQL = "select FeeStructureId, stCode from FeeStructure where FeeStructure.LngId = " + CommonObj.checknullint(Convert.ToString(AppGlobel.Cache["LngId"])) + " order by orderIndex ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbreceiptbook, SSQL, "FeeStructureId", "stCode");
				
				// The fee list is bound straight to the first result table, showing cDesc and
				// keeping id as the value. The binding happens only when Checknullds passes, so
				// otherwise the list keeps its earlier contents.
				SSQL = "select id,cDesc from mstFee where lngId = " + CommonObj.checknullint(Convert.ToString(AppGlobel.Cache["LngId"])) + " order by orderIndex ";
				ds = DbConnectObj.GetDataSet(SSQL);
				DbConnectObj.GetDataSet(SSQL);
				ds = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds(ds))
				{
					lstFee.DataSource = ds.Tables[0];
					lstFee.DisplayMember = "cDesc";
					lstFee.ValueMember = "id";
				}
				
				SSQL = "select Users.* from Users ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbuser, SSQL, "UserCode", "UserName");
				
				// The DataSource is cleared before the member names are set, and the item array is
				// assigned only after them.
				cmbactivestatus.DataSource = null;
				
				cmbactivestatus.DisplayMember = "Text";
				
				cmbactivestatus.ValueMember = "Value";
				
				// Both arrays begin with a blank item valued 0, followed by the values 1, 2 and 3.
				// Only the caption text depends on the language.
				if (AppGlobel.Cache["LngId"].ToString() == "2") {
					comboItems = new ComboItem<string, int>[] { 
                        new ComboItem<string, int>("", 0), 
                        new ComboItem<string, int>("Ö»ýäÒ", 1), 
                        new ComboItem<string, int>("ãÌÖ»ýäÒ", 2), 
                        new ComboItem<string, int>("×âÛâ ÀíÅä ½¥ëÔ", 3) };
					
					cmbactivestatus.DataSource = comboItems;
				} else {
					comboItems = new ComboItem<string, int>[] { 
                        new ComboItem<string, int>("", 0), 
                        new ComboItem<string, int>("Active", 1), 
                        new ComboItem<string, int>("Passive", 2), 
                        new ComboItem<string, int>("Left", 3) };
					
					cmbactivestatus.DataSource = comboItems;
				}
				SSQL = "Select id,cdesc from mstPayType order by Id";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbpaytype, SSQL, "id", "cdesc");
				
				// Tag 3 keeps the order-by box out of keyboard remapping. Its three items match
				// the active-status values but have no blank entry.
				cmborderby.Tag = 3;
				
				cmborderby.DataSource = null;
				
				cmborderby.DisplayMember = "Text";
				
				cmborderby.ValueMember = "Value";
				
				{
					comboItems = new ComboItem<string, int>[] { 
                        new ComboItem<string, int>("Active", 1), 
                        new ComboItem<string, int>("Passive", 2),
                        new ComboItem<string, int>("Left", 3) };
					
					cmborderby.DataSource = comboItems;
				}
				
				// The same column is aliased so it serves as both value and display text. Rows
				// with a null or empty route are left out, and DISTINCT removes repeats.
				SSQL = "Select distinct busroot,busroot as busroot2 From student Where " + " IsNull(busroot, '') <> '' " + "  Order by BusRoot";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbbusroot, SSQL, "busroot2", "BusRoot");
				
				SSQL = "Select distinct Bus,Bus as Bus2 From student Where " + "  IsNull(Bus, '') <> '' " + " Order by Bus";
				DbConnectObj.LoadDropDownListValuesWithQuery(cmbBus, SSQL, "Bus2", "Bus");
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Captions change only when LngId is "2". Any other language keeps the texts set in the
		/// designer, and nothing here restores them after a switch.
		/// </summary>
		public void setLableCaption()
		{
				if (AppGlobel.Cache["LngId"].ToString() == "2") {
					lblStandardGroup.Text = "ËíÓÇ ½ýçÍ";
					lblStandard.Text = "ËíÓÇ";
					lblDivision.Text = "Õ½ô";
					lblStudentname.Text = "ãÕYâÉäôÌç ÌâÑ";
					lblFee.Text = "Îä ÌâÑ";
					lblReceiptNo.Text = "ÓÖäÊ Ìï.";
					lblReceiptDate.Text = "ÈâÓä¼";
					lblPendingAmount.Text = "Ïâ»ä Ó»Ñ";
					chkStdGrp.Text = "ËíÓÇ ½ýçÍ ÍýÑâÇë ½çýÍ";
					chkGroupByStandard.Text = "ËíÓÇ ÍýÑâÇë ½ýçÍ";
					chkGroupByDivision.Text = "Õ½ô ÍýÑâÇë ½ýçÍ";
					ChkGroupByFeeName.Text = "Îä ÍýÑâÇë ½ýçÍ";
					CHKWITHDETAIL.Text = "ãÕ½È ÕâÓ";
					chkshowzeroValue.Text = "×çnÒ Ó»Ñ ÏÈâÕÕä";
					chkByScheduleDate.Text = "×äÅÒçÔ ÈâÓä¼ ÍýÑâÇë";
					lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
					chkAllOrganization.Text = "ãÕÐâ½ ÍýÑâÇë ½çýÍ";
					btnok.Text = "áí»ë";
					cmdCancel.Text = "»ënÖÔ";
				}
		}
		#endregion
		#region "Form Event"
		/// <summary>
		/// For language "2", every character typed into a control not tagged "3" is replaced with
		/// the result of sulekhKeyBoard. If ActiveControl is null, the exception is swallowed and
		/// the key passes through unchanged.
		/// </summary>
		private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try {
				if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3") {
					e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
				}
			} catch {
			}
				
		}
		/// <summary>
		/// KeyDown fires before KeyPress for the same key, so NumPadBool is already set when
		/// sulekhKeyBoard runs. It is true for numpad digits 0–9 and the numpad Add, Divide,
		/// Subtract and Multiply keys, and false for any other key.
		/// </summary>
		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3") {
					if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
					else
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
				}
			} catch {
			}
				
		}
		#endregion
		#region "Event Manager"
		/// <summary>
		/// During a year change this warns the user and sets Cancel, Handled and Skip all to true
		/// before returning. Otherwise the add goes ahead untouched.
		/// </summary>
		public void EventMng_AddNew()
		{
			
			try {
				if (ModMain.gvarChangeYear == true) {
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
					return;
				}
				
			} catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		public void EventMng_AfterAddNew()
		{
			try {
				
			} catch {
			}
			
		}
		public void EventMng_AfterEdit()
		{
			try {
				
			} catch {
			}
			
		}
		/// <summary>
		/// Only an exception cancels validation; nothing is checked otherwise.
		/// </summary>
		public void EventMng_Validate()
		{
			try {
				
				
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
				clsEventManager.Cancel = true;
			}
		}
		/// <summary>
		/// Runs only while AccessFrom is empty and quick-entry mode is on. In add mode it blanks
		/// the form, refreshes the toolbar and simulates an "AddSave" click. In edit mode it does
		/// the same with "Next". Either path sets Cancel afterwards.
		/// </summary>
		public void EventMng_AfterSave()
		{
			
			try {
				if (AccessFrom == "") {
					if (ModMain.gVarQuickEntryMode) {
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode) {
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							// The temporary button exists only to carry the item name to
							// toolStrip1_ItemClicked, and the event args are passed as null.
							System.Windows.Forms.ToolStripButton button = new System.Windows.Forms.ToolStripButton();
							button.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(button, null);
							clsEventManager.Cancel = true;
						} else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode) {
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
							System.Windows.Forms.ToolStripButton button = new System.Windows.Forms.ToolStripButton();
							button.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(button, null);
							clsEventManager.Cancel = true;
						}
						
					}
					
				}
				
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Uses the same year-change lock as EventMng_AddNew, setting Cancel, Handled and Skip to
		/// stop the edit.
		/// </summary>
		public void EventMng_Edit()
		{
			try {
				if (ModMain.gvarChangeYear == true) {
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
					return;
				}
			} catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		public void EventMng_GetAllMaxValue()
		{
			
		}
		public void EventMng_Save()
		{
			
		}
		public void EventMng_PrintReport()
		{
			
			try {
			} catch {
			}
			
		}
		/// <summary>
		/// Exiting through the event manager closes the form directly.
		/// </summary>
		public void EventMng_ExitForm()
		{
			this.Close();
		}
		/// <summary>
		/// Resets Handled and Cancel to false; both are static flags on clsEventManager.
		/// </summary>
		public void EventMng_Find()
		{
			try {
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			} catch {
			}
		}
		
		#endregion
		/// <summary>
		/// The standard groups reload only for an index above 0. Choosing index 0 leaves cmbstdgrp
		/// as it was. stdgrpNo is shown as varchar text while the raw column is kept as the value.
		/// </summary>
		private void cmbdept_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				if (cmbdept.SelectedIndex >  0) {
					SSQL = "select convert(varchar(10),stdgrpNo) as stdgrpNo,stdGrpNo as stdGrpNo2 from standardGroup where deptId = " + CommonObj.checknullint(Convert.ToString(cmbdept.SelectedValue)) + " order by stdGrpNo ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbstdgrp, SSQL, "stdGrpNo2", "stdGrpNo");
				}
			} catch (Exception ex) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Checks every fee item; an empty list does nothing.
		/// </summary>
		private void btnselectall_Click(object sender, System.EventArgs e)
		{
			try {
				if (lstFee.Items.Count > 0) {
					for (int i = 0; i < lstFee.Items.Count; i++) {
						lstFee.SetItemChecked(i, true);
					}
				}
			} catch {
			}
			
		}
		/// <summary>
		/// Unchecks every fee item, but only when at least one item is currently selected
		/// (highlighted) in the list.
		/// </summary>
		private void btndeselectall_Click(object sender, System.EventArgs e)
		{
			try {
				if (lstFee.SelectedItems.Count > 0) {
					for (int i = 0; i < lstFee.Items.Count; i++) {
						lstFee.SetItemChecked(i, false);
					}
				}
			} catch {
			}
			
		}
		/// <summary>
		/// Divisions are cleared first, so picking index 0 leaves the division box empty. For any
		/// other standard they reload in divOrder.
		/// </summary>
		private void cmbstandard_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				cmbdivision.DataSource = null;
				if (cmbstandard.SelectedIndex > 0) {
					SSQL = "select divId,divName from Division where stdId = " + CommonObj.checknullint(Convert.ToString(cmbstandard.SelectedValue)) + " order by divOrder ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName");
				}
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		/// <summary>
		/// Inspects txtReceipt1's text whatever the sender is. Digits and control keys are always
		/// allowed, and a comma only when the text does not already end in one. For example, with
		/// "12," a second ',' is rejected and '3' is accepted. Only the end of the text is checked,
		/// not the caret position.
		/// </summary>
		private void txtmultifeecard_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try {
				if (txtReceipt1.Text.Length > 0 && txtReceipt1.Text.Substring(txtReceipt1.Text.Length - 1, 1) == ",") {
					if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))) {
						e.Handled = true;
					}
				} else {
					if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) && e.KeyChar != ',') {
						e.Handled = true;
					}
				}
			} catch (Exception ex) {
				AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
	}
}
