/*
 * Records one attendance sheet for a standard, division, shift and date inside an MDI host whose
 * toolbar calls the public EventMng_* methods. On load the form registers its key controls with
 * the event manager and fills the combos. In add mode, choosing a division loads that division's
 * active students into DetailGridView, all ticked present, and proposes the day after the last
 * recorded date. EventMng_Validate both checks the header and saves: it builds an XML list of the
 * grid rows and passes it with the header values to the pDprAdd stored procedure. Find lists saved
 * sheets grouped by RowId, View Ok reloads one sheet by that RowId, and a separate button rebuilds
 * Dpr rows from a biometric database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
	/// <summary>
	/// Each Event* interface listed is matched by a public EventMng_* method below. Cancel, Handled
	/// and Skip are static flags on clsEventManager; every rejection path in these methods sets all
	/// three before returning.
	/// </summary>
	public class DailyPresence : System.Windows.Forms.Form , EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_AfterEdit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
	{
		
		///<Purpose   >This is used to accept,edit and save the Daily Presence Entry   </Purpose>
		#region "Variables"
		public string mvarMainTable = String.Empty;
		/// <summary>
		/// Holds the message for the next data-control registration. PageLoadEvent reassigns it
		/// before each clsDataManager.Add, so each control receives the text set just above its own
		/// Add.
		/// </summary>
		private string sErrorText = String.Empty;
		private string sErrorTextGuj = String.Empty;
		/// <summary>
		/// Copied into EventMng.mvarMenuName in PageLoadEvent, so it must be assigned before the
		/// form's Load event runs.
		/// </summary>
		public string mvarMenuName = String.Empty;
		/// <summary>
		/// Row index of the last clicked detail cell. comboBox1_SelectedIndexChanged writes the
		/// chosen leave type into this row, so it must be set by DetailGridView_CellClick before
		/// the combo is shown.
		/// </summary>
		private int rowid;
		private int columnid;
		private int flgBiomatrics;
		private int ErrorCaseRFID;
		string ExistingBusRoot = string.Empty;
		/// <summary>
		/// EventMng_AfterSave runs its quick-entry chaining only while this is an empty string.
		/// </summary>
		string AccessFrom = string.Empty;
		#endregion
		#region "Controls Declaration"
		
		private System.Windows.Forms.Panel FindPanel;
		private System.Windows.Forms.Button CancelSearchButton;
		private System.Windows.Forms.Button OkSearchButton;
		private System.Windows.Forms.Label SearchLabel;
		private System.Windows.Forms.DataGridView FindGridView;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.MaskedTextBox txtSearchToDate;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.MaskedTextBox txtSearchFromDate;
		private System.Windows.Forms.ComboBox cboSShift;
		private System.Windows.Forms.Label lblShift2;
		private System.Windows.Forms.Label lblFormDate;
		private System.Windows.Forms.Label lblDivision;
		private System.Windows.Forms.Label lblStandard;
		private System.Windows.Forms.ComboBox cboSearchDivision;
		private System.Windows.Forms.ComboBox cboSearchStandard;
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.ComboBox EmpcomboBox;
		private System.Windows.Forms.ComboBox ShiftcomboBox;
		private System.Windows.Forms.Label lblShift1;
		private System.Windows.Forms.Label LbLEmp;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Button btndSelectall;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label StandardLabel;
		private System.Windows.Forms.ComboBox DivisionComboBox;
		private System.Windows.Forms.ComboBox StandardComboBox;
		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.DataGridView DetailGridView;
		private System.Windows.Forms.TextBox RowIdTextBox;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.DateTimePicker txtdate;
		private System.Windows.Forms.Button btnPresence;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// One clsDataManager per registered control, in the order PageLoadEvent adds them; the
		/// whole list is handed to MDIMain through passList.
		/// </summary>
		List<clsDataManager> DCObj=new List<clsDataManager>();
		DbConnect DbConnectObj=new DbConnect();
		/// <summary>
		/// A fresh MDIMain instance, not the MdiParent. It is used to call UpdateToolbarStatus,
		/// toolStrip1_ItemClicked and FormEvent, while the form mode itself lives in the static
		/// MDIMain.mvarActiveFormMode.
		/// </summary>
		MDIMain MDIMainObj=new MDIMain();
		ModMain ModMainObj=new ModMain();
		Common CommonObj=new Common();
		/// <summary>
		/// The form's event manager, configured in PageLoadEvent. It is inserted into
		/// AppGlobel.Cache under "EventMng" on load and again on every activation, so the cached
		/// entry is this form's manager once the form is activated.
		/// </summary>
		clsEventManager EventMng=new clsEventManager();
		AuditHelper AuditHelperObj=new AuditHelper();
		
		/// <summary>
		/// Shared scratch SQL text. Almost every method overwrites it, so its value means something
		/// only right after it is assigned.
		/// </summary>
		string SSQL=string.Empty;
		
		#endregion
		/// <summary>
		/// Column index of the current detail cell, captured by the select-all and deselect-all
		/// buttons. Both buttons act only when it is 1, the Present column.
		/// </summary>
		int ColIndex = 0;
		/// <summary>
		/// Shared DataSet reused by many methods; each query replaces it, so no method may rely on
		/// what an earlier one left here.
		/// </summary>
		DataSet ds = new DataSet();
		/// <summary>
		/// Set by EventMng_ExitForm just before Close. While it is true, txtdate_Leave skips its
		/// duplicate check and grid reload as focus leaves the date picker during closing.
		/// </summary>
		bool blnExit=false;
		
		public DailyPresence()
		{
			InitializeComponent();
			
		}
		/// <summary>
		/// Re-applies the layout on every activation, not just once. Both panels get the form's
		/// size minus 100 in width and 50 in height, and both grids have their columns rebuilt.
		/// </summary>
		private void MasterForm_Activated(object sender,System.EventArgs e)
		{
			
			try
			{
				//Set Form Border Color
				this.FindPanel.BorderStyle=BorderStyle.FixedSingle;
				this.MainPanel.BorderStyle=BorderStyle.FixedSingle;
				
				//Arrange controls in MainPanel
				FindPanel.Top = 25;
				
				// For example, a form 730 wide gives panels 630 wide at Left 50, leaving a
				// 50-pixel margin on each side.
				FindPanel.Width = CommonObj.checknullint((this.Width-100).ToString());
				FindPanel.Left = 50;
				FindPanel.Height = this.Height - 50;
				FindPanel.Visible = false;
				
				CommonObj.CenterMainFrame(MainPanel, this, null);
				
				this.MainPanel.Height = this.Height-50 ;
				this.MainPanel.Width = CommonObj.checknullint((this.Width-100).ToString());
				this.MainPanel.Left =50 ;
				this.MainPanel.Top =25;
				
				// Both grid builders clear and re-add their columns, so any column change made
				// elsewhere is lost at the next activation.
				ArrangeDetailGrid();
				ArrangeFindGrid();
				
				//Put EventManager in cache
				AppGlobel.Cache.Insert("EventMng",EventMng);
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
			
		}
		
		private void MasterForm_Load(object sender,System.EventArgs e)
		{
			PageLoadEvent();
		}
		
		/// <summary>
		/// Sets up the form in a fixed order. It first puts the form in blank mode and sets the
		/// framework properties, then registers the data controls, then fills the combos, and
		/// finally reads the department row that decides whether the biometric button appears.
		/// </summary>
		public void PageLoadEvent()
		{
			
			try
			{
				clsDataManager objData = new clsDataManager();
				
				EventMng.mvarMenuName = mvarMenuName;
				
				MDIMain.mvarActiveFormMode  = MDIMain.enuFormMode.fmBlankForm;
				
				clsEventManager.IsPrintEnable=true;
				EventMng.IsDirty = false;
				
				//Properties for formlevel role
				EventMng.HasDept = true;
				EventMng.HasOrg = true;
				EventMng.HasLng = false;
				
				// The framework looks these names up as strings, so they must match the Name
				// values given to the controls in InitializeComponent.
				EventMng.DataControls.LastControlName= "ShiftcomboBox";
				EventMng.DataControls.FirstControlName= "StandardComboBox";
				EventMng.DataControls.FirstSearchControlName = "cboSearchStandard";
				EventMng.DataControls.SearchGridName = "FindGridView";
				EventMng.DataControls.TableRowIDField="RowId";
				EventMng.DataControls.MainTable="Dpr";
				
				objData.TableRowIDField = "RowId";
				
				//Row Id 
				objData = new clsDataManager();
				// RowIdTextBox is registered first and receives an empty sErrorText, because
				// messages are assigned only from the next block on.
				objData.Add(RowIdTextBox, "RowId", "",false, sErrorText,true,"",sErrorTextGuj );
				DCObj.Add(objData);
				
				//Standard Name
				sErrorText = "Select The Standard !!!";
				objData = new clsDataManager();
				objData.Add(StandardComboBox,"StdId","",true,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objData);
				
				//Division Name
				sErrorText = "Select The Division !!!";
				objData = new clsDataManager();
				// Division is the only control registered with an empty field name; every other
				// control is tied to a named field such as StdId or EmpId.
				objData.Add(DivisionComboBox, "","",true, sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objData);
				
				//Employee Name
				sErrorText = "Select The Employee !!!";
				objData = new clsDataManager();
				objData.Add(EmpcomboBox,"EmpId","",true, sErrorText, true,"",sErrorTextGuj);
				DCObj.Add(objData);
				
				//Date
				sErrorText = "Please Enter the proper Date !!!";
				objData = new clsDataManager();
				objData.Add(txtdate, "ReadDate","",true, sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objData);
				
				//Shift Name
				sErrorText = "Select the Shift !!!";
				objData = new clsDataManager();
				objData.Add(ShiftcomboBox, "ShiftId","",true, sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objData);
				
				EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";
				
				// Combos are filled after registration, so each registered combo already has its
				// items before the lock and color scheme are applied.
				FillCombo();
				
				CommonObj.UpdateFormEditLock(this,false);
				
				//To handle Key Preview for Form Validation & Other Things
				KeyPreview = true;
				
				//Set ColorScheme
				CommonObj.ApplyColorScheme(this);
				
				//Put EventManager in cache
				AppGlobel.Cache.Insert("EventMng",EventMng);
				
				//Pass DataControlsList to MDIMain
				MDIMain MDIMainObj = new MDIMain();
				MDIMainObj.passList(DCObj);
				
				SetLabelCaption();
				
				// Only the first department row matching the cached DeptId is read. ErrorCaseAllow
				// and IsBioMatrics come from it.
				SSQL = "select * from department where deptid=" + AppGlobel.Cache["DeptId"].ToString();
				ds = DbConnectObj.GetDataSet(SSQL);
				if(CommonObj.Checknullds(ds))
				{
					ErrorCaseRFID = CommonObj.checknullint(ds.Tables[0].Rows[0]["ErrorCaseAllow"]);
					
					if(CommonObj.checknullint(ds.Tables[0].Rows[0]["IsBioMatrics"]) == 1)
					{
						flgBiomatrics = 1;
						// The biometric button is shown only when IsBioMatrics is 1; otherwise it
						// stays hidden as set in the designer.
						btnPresence.Visible = true;
					}
					else
					{
						flgBiomatrics = 0;
					}
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Colors the mandatory header labels red. When the cached LngId is "2", it replaces every
		/// caption with alternate-language text; otherwise the designer's English captions stay.
		/// Any exception, such as a missing LngId entry, is swallowed, which leaves the captions as
		/// designed.
		/// </summary>
		private void SetLabelCaption()
		{
			try
			{
				StandardLabel.ForeColor = System.Drawing.Color.Red;
				DivisionLabel.ForeColor = System.Drawing.Color.Red;
				LbLEmp.ForeColor = System.Drawing.Color.Red;
				lblShift1.ForeColor = System.Drawing.Color.Red;
				lblDate.ForeColor = System.Drawing.Color.Red;
				
				if(AppGlobel.Cache["LngId"].ToString() == "2")
				{
					StandardLabel.Text = "ËíÓÇ";
					DivisionLabel.Text = "Õ½ô";
					lblDate.Text = "ÈâÓä¼";
					LbLEmp.Text = "ã×Ü»";
					
					lblStandard.Text = "ËíÓÇ";
					lblDivision.Text = "Õ½ô";
					lblFormDate.Text = "ÈâÓä¼ Éä";
					lblToDate.Text = "ÈâÓä¼ ÖçËä";
					SearchLabel.Text = "×íË";
					
					lblShift1.Text = "×äÎÃ";
					lblShift2.Text = "×äÎÃ";
					CancelSearchButton.Text = "»ënÖÔ";
					OkSearchButton.Text = "áí»ë";
					btnSearch.Text = "×íË";
					btnSelectAll.Text = "ÍÖïÊ";
					btndSelectall.Text = "ÌâÍÖïÊ";
					
				}
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Loads the header and search combos for the cached department, organisation and language.
		/// Ids are converted to nvarchar(10), so every SelectedValue is a string, which is what the
		/// later ToString comparisons in AfterAddNew and AfterViewOk rely on. Division lists are
		/// not loaded here; they follow a standard choice.
		/// </summary>
		private void FillCombo()
		{
			try
			{
				SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
				DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox,SSQL,"stdId","stdName","",0,"",false);
				
				
				
				// Employees are restricted to the current department and organisation and joined
				// to mstEmployeeType, so an employee without a matching type row does not appear.
				SSQL = "Select Convert(nvarchar(10),Emp.Id) AS Id,SurName+' '+Name+' ' +Father as EmpName from Emp ,mstEmployeeType"+
					" where Emp.TypeId = mstEmployeeType.Id " + " And deptId = "+ AppGlobel.Cache["DeptId"] +" And OrgId = " + AppGlobel.Cache["OrgId"] + " order by surname ";
				DbConnectObj.LoadDropDownListValuesWithQuery(EmpcomboBox,SSQL,"Id","EmpName","",0,"",false);
				
				SSQL = "Select Convert(nvarchar(10),ShiftNo) as ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName ";
				DbConnectObj.LoadDropDownListValuesWithQuery(ShiftcomboBox,SSQL,"ShiftNo","ShiftName","",0,"",false);
				
				SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchStandard,SSQL,"stdId","stdName","",0,"",false);
				
				SSQL = "Select Convert(nvarchar(10),ShiftNo) as ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName ";
				DbConnectObj.LoadDropDownListValuesWithQuery(cboSShift,SSQL,"ShiftNo","ShiftName","",0,"",false);
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		#region "--------EventManager--------"
		/// <summary>
		/// The only check before adding a new sheet is the year-change lock. When
		/// ModMain.gvarChangeYear is set, it warns, sets all three flags and stops.
		/// </summary>
		public void EventMng_AddNew()
		{
			
			try
			{
				if(ModMain.gvarChangeYear)
				{
					System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					return;
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// Resets the header for a new sheet and re-enables the standard, division and date
		/// controls that EventMng_AfterEdit disables. It then restores the last saved standard and
		/// takes a fresh RowId.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
				StandardComboBox.Enabled = true;
				DivisionComboBox.Enabled = true;
				txtdate.Enabled = true;
				
				// Standard and shift default to index 1, while division and employee default to
				// index 0. Validation treats index 0 as no choice, so the division and employee
				// must still be picked.
				CommonObj.SelectDDValue(StandardComboBox,1);
				CommonObj.SelectDDValue(DivisionComboBox,0);
				CommonObj.SelectDDValue(EmpcomboBox,0);
				CommonObj.SelectDDValue(ShiftcomboBox,1);
				
				DetailGridView.DataSource = null;
				comboBox1.Visible = false;
				string sPreviousStd = "";
				// The registry key is the product name plus the combo's Name, the same key
				// EventMng_Save writes. If "5" was saved and the row whose stdId is "5" is the
				// fourth in the table, the loop stops with i equal to 3 and selects index 3. If
				// nothing matches, the earlier default selection stays.
				sPreviousStd = (string)Common.GetSettingFromRegistry(Application.ProductName, this.StandardComboBox.Name, "");
				
				if ((sPreviousStd == null)) sPreviousStd = "";
				int i = 0;
				
				// This assumes the combo is bound to a DataTable. If DataSource is null, the
				// standard selection is cleared instead.
				DataTable dt = (DataTable)StandardComboBox.DataSource;
				
				if (dt != null)
				{
					foreach (DataRow dr in dt.Rows)
					{
						if ((dr[this.StandardComboBox.ValueMember.ToString()].ToString() == sPreviousStd.ToString()))
						{
							this.StandardComboBox.SelectedIndex = i;
							break;
						}
						i += 1;
					}
				}
				else
					StandardComboBox.SelectedIndex = -1;
				
				
				// The new sheet's RowId comes from GetMaxId over DPr.RowId with no filter. The
				// biometric import, by contrast, passes a deptId condition.
				RowIdTextBox.Text = Convert.ToString(DbConnectObj.GetMaxId("RowId", "DPr",""));
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// Checks run in a fixed order: standard, division, employee, shift, Sunday, academic year,
		/// holiday, duplicate sheet (add mode only) and the stored procedure's presence. The first
		/// failure shows a message, focuses the control where there is one, sets all three flags
		/// and returns. When every check passes, this method performs the save itself.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				
				if(StandardComboBox.SelectedIndex <=0)
				{
					System.Windows.Forms.MessageBox.Show("Select the Standard !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					StandardComboBox.Focus();
					return;
				}
				
				if(DivisionComboBox.SelectedIndex <=0)
				{
					System.Windows.Forms.MessageBox.Show("Select the Division !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					DivisionComboBox.Focus();
					return;
				}
				
				if(EmpcomboBox.SelectedIndex <=0)
				{
					System.Windows.Forms.MessageBox.Show("Select the Employee !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					EmpcomboBox.Focus();
					return;
				}
				
				if(ShiftcomboBox.SelectedIndex <=0)
				{
					System.Windows.Forms.MessageBox.Show("Select the Shift !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					ShiftcomboBox.Focus();
					return;
				}
				
				// Sundays are refused unless ModMain.gVarAllowPresenceOnSunday is 1. The day is
				// compared through the DayOfWeek names as strings.
				if(ModMain.gVarAllowPresenceOnSunday != 1)
				{
					if(Convert.ToDateTime(txtdate.Text).DayOfWeek.ToString() == DayOfWeek.Sunday.ToString())
					{
						System.Windows.Forms.MessageBox.Show("Can Not Enter On Sunday !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Stop);
						clsEventManager.Cancel=true;
						clsEventManager.Handled=true;
						clsEventManager.Skip=true;
						txtdate.Focus();
						return;
					}
				}
				
				// The date is turned into the numeric form that ReadDate, the holiday range and
				// the academic-year bounds all use.
				long dtNumber = VbFunction.DateToNumber(txtdate.Text);
				// The lower bound is the first four characters of gVarAcademicYear followed by
				// 0601, and the upper bound is characters six to nine followed by 0531. With
				// gBoard 2 the check never rejects. With gBoard 1 it rejects dates outside the
				// bounds. Any other gBoard value rejects every date.
				if(!(dtNumber >= CommonObj.checknullint(Mid(CommonObj.gVarAcademicYear,1,4) + "0601") && dtNumber <= CommonObj.checknullint(Mid(CommonObj.gVarAcademicYear,6,4) + "0531") && ModMain.gBoard == 1) && ModMain.gBoard != 2)
				{
					System.Windows.Forms.MessageBox.Show("Please Enter Date Of Current Academic Year !!! ","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Information);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					txtdate.Focus();
					return;
				}
				
				ds = new DataSet();
				
				// BETWEEN is inclusive, so a date equal to either Fromdate or Todate of any
				// holiday row for the department blocks the save.
				SSQL = "select * from holiday where deptid=" + AppGlobel.Cache["DeptId"].ToString() + " And " + dtNumber + " Between Fromdate And Todate";
				ds = DbConnectObj.GetDataSet(SSQL);
				if(ds.Tables[0].Rows.Count > 0)
				{
					System.Windows.Forms.MessageBox.Show("Today Is Holiday !!! ","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Information);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					return;
				}
				// Ten characters means a complete dd/MM/yyyy date. This query matches the one in
				// txtdate_Leave: any Dpr row for the same shift, date and division counts as an
				// existing sheet.
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode )
				{
					if(txtdate.Text.Length == 10)
					{
						if(DivisionComboBox.SelectedIndex > 0)
						{
							SSQL = "Select DprId From DPr,student  Where shiftid="+ ShiftcomboBox.SelectedValue +" and  DPr.sId = Student.sId and ReadDate = " + VbFunction.DateToNumber(txtdate.Text) + "  And Student.DivId = " + DivisionComboBox.SelectedValue;
							ds = DbConnectObj.GetDataSet(SSQL);
							if(ds != null)
							{
								if(CommonObj.Checknullds(ds))
								{
									System.Windows.Forms.MessageBox.Show("DailyPresence Already Exist For Date !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
									clsEventManager.Cancel=true;
									clsEventManager.Handled=true;
									clsEventManager.Skip=true;
									txtdate.Focus();
									return;
								}
							}
						}
					}
				}
				
				// Confirms that a procedure named pDprAdd exists in sysobjects before attempting
				// the call, so a database without it produces a message rather than a failed
				// execution.
				string sSQLLoad = "select * from sysobjects where type='P' and name='pDprAdd'";
				ds = DbConnectObj.GetDataSet(sSQLLoad);
				if ((ds.Tables[0].Rows.Count == 0 || ds == null))
				{
					MessageBox.Show("pDprAdd is not there in " + DbConnect.CurrentDBName + " Database. " + Environment.NewLine + "So Please Execute First and then Take Presence. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				
				#region "savemethod"
				List<SqlParameter> oparameterList = new List<SqlParameter>();        // list parameter name should be same as sp
				
				SqlParameter objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rDeptId";
				// Cached ids are parsed with long.Parse, which throws on a non-numeric value; the
				// catch below then logs the error and sets the flags.
				objSqlParameter.Value = long.Parse(AppGlobel.Cache["DeptId"].ToString());
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rOrgId";
				objSqlParameter.Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString());
				objSqlParameter.SqlDbType = SqlDbType.Int;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rAddUser";
				objSqlParameter.Value = long.Parse(AppGlobel.Cache["UserCode"].ToString());
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rAddDate";
				// AddDate is today's date in the same numeric form as ReadDate.
				objSqlParameter.Value = VbFunction.DateToNumber(System.DateTime.Now.ToShortDateString());
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName= "@rStdId";
				objSqlParameter.Value= StandardComboBox.SelectedValue;
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rDivId";
				objSqlParameter.Value = DivisionComboBox.SelectedValue;
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rEmpId";
				objSqlParameter.Value = EmpcomboBox.SelectedValue;
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rShiftId";
				// The shift is passed as a string with SqlDbType.Int; ADO.NET converts it when the
				// command runs, so a non-numeric value fails at execution.
				objSqlParameter.Value = ShiftcomboBox.SelectedValue.ToString();
				objSqlParameter.SqlDbType = SqlDbType.Int;
				oparameterList.Add(objSqlParameter);
				
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rReadDate";
				objSqlParameter.Value = VbFunction.DateToNumber(txtdate.Text);
				objSqlParameter.SqlDbType = SqlDbType.BigInt;
				oparameterList.Add(objSqlParameter);
				
				string sXML = String.Empty;
				System.Text.StringBuilder sbXML = new System.Text.StringBuilder();
				sbXML.Append("<Table>\r\n");
				
				int iFlg = 0;
				int IAppliedForLeave = 0;
				Common.Updatenull(DetailGridView);
				// Only rows whose first cell, SID, is greater than zero produce an element,
				// because ArrangeDetailGrid puts SID at index 0.
				for (int iLoopCount= 0; iLoopCount <  DetailGridView.Rows.Count; iLoopCount ++)
				{
					if(long.Parse(DetailGridView.Rows[iLoopCount].Cells[0].Value.ToString()) > 0)
					{
						// A flag counts as 1 when the cell is not empty and its text upper-cases
						// to "TRUE" or reads as the integer 1. A bool true gives "True", then
						// "TRUE", then 1; an empty or unticked cell gives 0.
						if(CommonObj.checknullstring(DetailGridView.Rows[iLoopCount].Cells["Present"].Value) != "" &&
							(CommonObj.checknullstring(DetailGridView.Rows[iLoopCount].Cells["Present"].Value.ToString().ToUpper()) == "TRUE" || 
							 CommonObj.checknullint(DetailGridView.Rows[iLoopCount].Cells["Present"].Value) == 1))
							iFlg = 1;
						else
							iFlg = 0;

						if(CommonObj.checknullstring(DetailGridView.Rows[iLoopCount].Cells["appliedForLeave"].Value) != "" &&
							(CommonObj.checknullstring(DetailGridView.Rows[iLoopCount].Cells["appliedForLeave"].Value.ToString().ToUpper()) == "TRUE" || 
							 CommonObj.checknullint(DetailGridView.Rows[iLoopCount].Cells["appliedForLeave"].Value) == 1))
							IAppliedForLeave = 1;
						else
							IAppliedForLeave = 0;
						
						string tag = "DailyPresence";
						
						sbXML.Append("<" + tag + " ");
						sbXML.Append("SId = '" + long.Parse(DetailGridView.Rows[iLoopCount].Cells["SId"].Value.ToString()) + "' ");
						sbXML.Append("Present='" + iFlg + "' ");
						sbXML.Append("appliedForLeave='" + IAppliedForLeave + "' ");
						// The LeaveTypeNo attribute takes the hidden Leavetypeid cell, which holds
						// the leave code, and not the visible LeaveTypeNo description.
						sbXML.Append("LeaveTypeNo='" + DetailGridView.Rows[iLoopCount].Cells["Leavetypeid"].Value.ToString() + "' ");

						sbXML.Append("/>\r\n");
					}
				}
				
				// For one student the finished text is a Table element holding a line such as:
				// DailyPresence SId = '12' Present='1' appliedForLeave='0' LeaveTypeNo='' closed
				// by a slash.
				sbXML.Append("</Table>");
				objSqlParameter = new SqlParameter();
				objSqlParameter.ParameterName = "@rXMl";
				objSqlParameter.Value = sbXML.ToString();
				objSqlParameter.SqlDbType = SqlDbType.NVarChar;
				oparameterList.Add(objSqlParameter);
				#endregion
				
				// The returned dataset is not read; success is reported only by reaching the next
				// line without an exception.
				DbConnectObj.GetDatasetFromSp("pDprAdd",oparameterList);
				
				MessageBox.Show("DailyPresence Saved Successfully. !!! ","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Information);
				// After a save, the same three flags are set as on the rejection paths.
				clsEventManager.Cancel=true;
				clsEventManager.Handled=true;
				clsEventManager.Skip=true;
				
				DetailGridView.DataSource = null;
				comboBox1.Visible = false;
				
				// Resetting the division to index 0 forces a new division choice for the next
				// sheet. DivisionComboBox_SelectedIndexChanged returns early at index 0, so this
				// does not reload the grid.
				DivisionComboBox.SelectedIndex = 0;
			}
			catch(Exception ex)
			{
				// Any failure while checking or saving is logged and sets the same flags as a
				// rejected check.
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
				clsEventManager.Cancel=true;
				clsEventManager.Handled=true;
				clsEventManager.Skip=true;
			}
		}
		
		/// <summary>
		/// Chains to the next entry only in quick entry mode, and only while AccessFrom is empty.
		/// From add mode it returns to blank mode and replays a toolbar click on "AddSave"; from
		/// edit mode it replays "Next".
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if(AccessFrom == "")
				{
					if( ModMain.gVarQuickEntryMode)
					{
						//Set Form Mode after saving
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
							// The new ToolStripButton only carries a Name. It is passed as the
							// sender with null event args, so toolStrip1_ItemClicked sees the
							// button name alone.
							ToolStripButton obj = new ToolStripButton();
							obj.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(obj,null);
							clsEventManager.Cancel=true;
							
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
							ToolStripButton obj = new ToolStripButton();
							obj.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(obj,null);
							clsEventManager.Cancel=true;
							
						}
					}
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Blocks editing during the year-change lock. Otherwise it disables standard, division and
		/// date, so an edited sheet keeps the keys that the add-mode duplicate check was made
		/// against.
		/// </summary>
		public void EventMng_AfterEdit()
		{
			try
			{
				if(ModMain.gvarChangeYear)
				{
					System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!","Vidyalaya",MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					clsEventManager.Cancel=true;
					clsEventManager.Handled=true;
					clsEventManager.Skip=true;
					return;
				}
				
				StandardComboBox.Enabled = false;
				DivisionComboBox.Enabled = false;
				txtdate.Enabled =false;
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		public void EventMng_GetAllMaxValue()
		{
			
		}
		
		
		/// <summary>
		/// Stores the selected standard's value in the registry; EventMng_AfterAddNew reads it back
		/// to preselect the standard next time.
		/// </summary>
		public void EventMng_Save()
		{
			Common.SaveSettingInRegistry(Application.ProductName, this.StandardComboBox.Name, this.StandardComboBox.SelectedValue.ToString());
		}
		
		/// <summary>
		/// Exports the find grid, not the detail grid, to Excel. The title comes from the host
		/// MDIMain's CurrentUILabel; if the form has no such parent, the cast fails and the error
		/// is logged.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text,false,false,"");
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// The flag must be set before Close so that txtdate_Leave, if it fires during closing,
		/// skips its work.
		/// </summary>
		public void EventMng_ExitForm()
		{
			blnExit=true;
			this.Close();
		}
		
		/// <summary>
		/// Lists saved sheets for the department. Each result row is one RowId with its date,
		/// standard and division names. Presents and Absents are correlated counts of Dpr rows with
		/// the same RowId whose Present is 1 or 0.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				
				SSQL = " Select RowId,dbo.fGetDateFromNumber(ReadDate) AS  ReadDate,StdName as StandardName,DivName as DivisionName, (Select Count(*) From Dpr d Where d.RowId = dpr.RowId And D.Present = 1 and d.deptId = " + AppGlobel.Cache["DeptId"] + 
					") as Presents,  (Select Count(*) From Dpr d Where d.RowId = dpr.RowId And D.Present = 0 and d.deptId = " + AppGlobel.Cache["DeptId"] + ") as Absents" + 
					"  From DPr,Standard,Division,STUDENT  Where dpr.StdId = standard.StdId " +
					" And DPR.SID = STUDENT.SiD AND STUDENT.DivId = Division.DivId ";
				if(cboSearchStandard.SelectedIndex > 0)
				{
					SSQL = SSQL +  " And DPr.StdId=" + cboSearchStandard.SelectedValue;
				}
				else
				{
					// "0=0" adds nothing to the filter; it only keeps the clause shape the same in
					// both branches.
					SSQL = SSQL +  " And 0=0";
				}
				
				if(cboSearchDivision.SelectedIndex > 0)
					SSQL = SSQL + " And STUDENT.DivId=" + cboSearchDivision.SelectedValue;
				
				// A date bound is applied only when its mask is filled and parses as a date, so a
				// half-typed date leaves that side of the range open.
				if(txtSearchFromDate.MaskCompleted && VbFunction.IsDate(txtSearchFromDate.Text))
					SSQL = SSQL + " And ReadDate >= " + VbFunction.DateToNumber(txtSearchFromDate.Text);
				
				if(txtSearchToDate.MaskCompleted && VbFunction.IsDate(txtSearchToDate.Text))
					SSQL = SSQL + " And ReadDate <= " + VbFunction.DateToNumber(txtSearchToDate.Text);
				
				// Index 0 adds "OR 1=1", so it matches every shift. A higher index filters to that
				// shift, and -1, meaning no selection, adds nothing.
				if(cboSShift.SelectedIndex >=0)
				{
					if(cboSShift.SelectedIndex == 0)
					{
						SSQL = SSQL + " And (DPR.Shiftid=" + cboSShift.SelectedValue + " OR 1=1)";
					}
					else
					{
						SSQL = SSQL + " And DPR.Shiftid=" + cboSShift.SelectedValue;
					}
				}
				
				// Grouping by RowId, ReadDate, StdName, DivName and divOrder keeps one row per
				// sheet, ordered by date and then by division order.
				SSQL = SSQL + " AND DPR.DEPTiD = " + AppGlobel.Cache["DeptId"] + 
					" Group By  RowId,ReadDate,StdName,DivName,divOrder Order By ReadDate,divOrder ";
				
				DataTable result = new DataTable();
				result =DbConnectObj.GetDataSet(SSQL).Tables[0];
				
				// ArrangeFindGrid turned off AutoGenerateColumns, so only result columns whose
				// names match a predefined DataPropertyName are shown.
				FindGridView.DataSource = result;
				
				clsEventManager.Handled=false;
				clsEventManager.Cancel=false;
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// Reloads the sheet whose RowId is in RowIdTextBox. Each row's Present and appliedForLeave
		/// become 'true' or 'false' text, and the leave description and code are looked up in the
		/// current language. Flags then turns both columns into booleans before binding.
		/// </summary>
		public void EventMng_AfterViewOk()
		{
			try
			{
				SSQL = "";
				ds = new DataSet();
				
				SSQL = "Select Student.SID,Rollno," + ModMain.gVarFullNameFormatString + "  as StudentName,Student.StdId,Student.Divid,d.EmpId,d.ReadDate,case when Isnull(d.Present,0) = 0 then 'false' else 'true' end AS Present, case when Isnull(d.appliedForLeave,0) = 0 then 'false' else 'true' end AS appliedForLeave, isnull((select top 1 cDesc from mstLeaveType L where l.codeNo = LeaveTypeNo and lngid="+AppGlobel.Cache["LngId"].ToString()+"),'')  AS LeaveTypeNo, isnull((select top 1 codeNo from mstLeaveType L where l.codeNo = LeaveTypeNo and lngid="+AppGlobel.Cache["LngId"].ToString()+"),'')  AS LeaveTypeid From Student Student LEFT JOIN [dbo].[dpr] d on d.SId=Student.sId AND d.DeptId=" + AppGlobel.Cache["DeptId"] + " WHERE 1 = 1 AND Active = 1 And RowId='" + RowIdTextBox.Text + "' ORDER BY ROLLNO ";
				ds = DbConnectObj.GetDataSet(SSQL);
				if(CommonObj.Checknullds(ds))
				{
					DetailGridView.DataSource = Flags(ds.Tables[0]);
					// The standard is set before the division. Its SelectedIndexChanged handler
					// loads that standard's divisions, which must exist before
					// DivisionComboBox.SelectedValue can match.
					StandardComboBox.SelectedValue = ds.Tables[0].Rows[0]["StdId"].ToString();
					DivisionComboBox.SelectedValue = ds.Tables[0].Rows[0]["Divid"].ToString();
					EmpcomboBox.SelectedValue = ds.Tables[0].Rows[0]["EmpId"].ToString();
					// ReadDate is stored as a number, so it is converted back to date text for the
					// picker.
					txtdate.Text = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["ReadDate"]));
				}
				else
				{
					DetailGridView.DataSource = null;
				}
				
				clsEventManager.Cancel=false;
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		public void EventMng_Delete()
		{
			try
			{
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		#endregion
		private void CacenlSearchButton_Click(object sender,System.EventArgs e)
		{
			try
			{
				// Asks the framework to leave the find view; any exception is swallowed.
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel,false,true);
			}
			catch
			{
				
			}
		}
		
		/// <summary>
		/// Opens the sheet under the first selected cell of the find grid. It stops on an empty
		/// grid or a RowId of 0; otherwise it stores the RowId as the search value and raises View
		/// Ok through FormEvent.
		/// </summary>
		private void OkSearchButton_Click(object sender,System.EventArgs e)
		{
			try
			{
				long iRowid = 0;
				
				if(FindGridView.Rows.Count <= 0)
					return;
				
				int iCurrentRow = FindGridView.SelectedCells[0].RowIndex;
				// Cells[0] is the hidden RowId column, because ArrangeFindGrid adds RowId first.
				iRowid = long.Parse(FindGridView.Rows[iCurrentRow].Cells[0].Value.ToString());
				
				if(iRowid == 0) return;
				
				EventMng.DataControls.SearchRowIDValue= iRowid.ToString();
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk,false,true);
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Double-clicking behaves like pressing Ok. The row index in e is not checked, so a header
		/// double-click also opens the selected row.
		/// </summary>
		private void FindGridView_CellDoubleClick(object sender,System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if(FindGridView.Rows.Count > 0)
					OkSearchButton_Click(null,null);
			}
			catch
			{ }
		}

		/// <summary>
		/// Builds a fixed column set whose names match the aliases in the Find query. RowId must
		/// stay first because OkSearchButton_Click reads Cells[0]. Language 2 changes only the
		/// header text; names and order stay the same.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
				DataGridViewColumn objcol = new DataGridViewTextBoxColumn();
				
				FindGridView.AutoGenerateColumns =false;
				FindGridView.Columns.Clear();
				
				if(AppGlobel.Cache["LngId"].ToString()== "2")
				{
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "RowId";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "RowId";
					FindGridView.Columns.Add(objcol);
					objcol.Visible = false;
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "StandardName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ËíÓÇ";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "ReadDate";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ÈâÓä¼";
					FindGridView.Columns.Add(objcol);
					// The dd-MM-yyyy format takes effect only when the bound value is a DateTime;
					// any other value type is shown as is.
					objcol.DefaultCellStyle.Format = "dd-MM-yyyy";
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "DivisionName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Õ½ô";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Presents";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ÚâÁÓ";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Absents";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "½ëÓÚâÁÓ";
					FindGridView.Columns.Add(objcol);
					
				}
					
				else
				{
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "RowId";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "RowId";
					FindGridView.Columns.Add(objcol);
					objcol.Visible = false;
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "StandardName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Standard Name";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "ReadDate";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Read Date";
					FindGridView.Columns.Add(objcol);
					objcol.DefaultCellStyle.Format = "dd-MM-yyyy";
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "DivisionName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Division Name";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Presents";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Presents";
					FindGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Absents";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Absents";
					FindGridView.Columns.Add(objcol);
				}
				
				//Font
				for (int cnt = 0; cnt < FindGridView.Columns.Count; cnt++)
				{
					// Body cells use the default font globals, while headers use the optional font
					// globals.
					FindGridView.Columns[cnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
					FindGridView.Columns[cnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
				}
				
				CommonObj.ArrangeDatagrid(FindGridView);
				
				FindGridView.AllowUserToResizeRows = false;
				FindGridView.AllowUserToAddRows = false;
				FindGridView.AllowUserToDeleteRows = false;
				FindGridView.ReadOnly = true;
				
				// RowId is hidden again after CommonObj.ArrangeDatagrid runs, so it stays hidden
				// whatever that helper sets.
				FindGridView.Columns["RowId"].Visible = false;
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Column order is relied on elsewhere: index 0 is SID, which the save loop reads as
		/// Cells[0]; index 1 is Present, the only column the select buttons act on; index 2 is
		/// LeaveTypeNo, which opens the leave combo. Language 2 changes only the headers.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try
			{
				DataGridViewColumn objcol = new DataGridViewTextBoxColumn();
				
				DetailGridView.AutoGenerateColumns =false;
				DetailGridView.Columns.Clear();
				
				if(AppGlobel.Cache["LngId"].ToString()== "2")
				{
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "SID";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "SID";
					objcol.ValueType = System.Type.GetType("System.Int64");
					DetailGridView.Columns.Add(objcol);

					var presentCol = new DataGridViewCheckBoxColumn();
					presentCol.Name = "Present";
					presentCol.DataPropertyName = presentCol.Name;
					presentCol.HeaderText = "ÚâÁÓ";
					presentCol.ValueType = System.Type.GetType("System.bit");
					DetailGridView.Columns.Add(presentCol);

					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "LeaveTypeNo";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ýýýÍý»âÓ";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);

					var appliedForLeaveCol = new DataGridViewCheckBoxColumn();
					appliedForLeaveCol.Name = "appliedForLeave";
					appliedForLeaveCol.DataPropertyName = appliedForLeaveCol.Name;
					appliedForLeaveCol.HeaderText = "ÓÁâ Ñç»Õä";
					appliedForLeaveCol.ValueType = System.Type.GetType("System.bit");
					DetailGridView.Columns.Add(appliedForLeaveCol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "ROLLNO";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ÚâÁÓä Ìï.";
					objcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "StudentName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ãÕËâÉäôÌïç ÌâÑ";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);
					

					// Leavetypeid is hidden. It receives the leave code from comboBox1, and the
					// save sends that code as the LeaveTypeNo attribute.
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Leavetypeid";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ýýýÍý»âÓ";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);
					objcol.Visible = false;
					
				}
				else
				{
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "SID";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "SID";
					objcol.ValueType = System.Type.GetType("System.Int64");
					DetailGridView.Columns.Add(objcol);
					
					var presentCol = new DataGridViewCheckBoxColumn();
					presentCol.Name = "Present";
					presentCol.DataPropertyName = presentCol.Name;
					presentCol.HeaderText = "Present";
					presentCol.ValueType = System.Type.GetType("System.bit");
					DetailGridView.Columns.Add(presentCol);

					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "LeaveTypeNo";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Leave Type";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);

					var appliedForLeaveCol = new DataGridViewCheckBoxColumn();
					appliedForLeaveCol.Name = "appliedForLeave";
					appliedForLeaveCol.DataPropertyName = appliedForLeaveCol.Name;
					appliedForLeaveCol.HeaderText = "appliedForLeave";
					appliedForLeaveCol.ValueType = System.Type.GetType("System.bit");
					DetailGridView.Columns.Add(appliedForLeaveCol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "ROLLNO";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "ROLL NO";
					objcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(objcol);
					
					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "StudentName";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Student Name";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);
					

					objcol = new DataGridViewTextBoxColumn();
					objcol.Name = "Leavetypeid";
					objcol.DataPropertyName = objcol.Name;
					objcol.HeaderText = "Leave Type id";
					objcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(objcol);
					objcol.Visible = false;
					
				}
				//Font
				for (int cnt = 0; cnt < DetailGridView.Columns.Count; cnt++)
				{
					DetailGridView.Columns[cnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
					DetailGridView.Columns[cnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
				}

				CommonObj.ArrangeDatagrid(DetailGridView);

				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.ReadOnly =false; 
				DetailGridView.AllowUserToDeleteRows =false;
				DetailGridView.ReadOnly = false;
				// SID is hidden, and roll number and name are read-only, so only the two check
				// columns and the leave type column can be edited.
				DetailGridView.Columns["SID"].Visible = false;
				DetailGridView.Columns["StudentName"].ReadOnly = true;
				DetailGridView.Columns["ROLLNO"].ReadOnly = true;

				//Full and fix width to each column
				DetailGridView.Columns["Present"].Width = (DetailGridView.Width  * 15) / 100;
				DetailGridView.Columns["LeaveTypeNo"].Width = (DetailGridView.Width * 16) / 100;
				DetailGridView.Columns["appliedForLeave"].Width = (DetailGridView.Width * 17) / 100;
				DetailGridView.Columns["ROLLNO"].Width = (DetailGridView.Width * 12) / 100;
				DetailGridView.Columns["StudentName"].Width = (DetailGridView.Width * 40) / 100;
				
				DetailGridView.ScrollBars = ScrollBars.Both;
				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Runs only when both standard and division are chosen. It lists the division's active
		/// students who are not inactivated on or before the picker date (inActiveDate 0 counts as
		/// never) and were admitted to their current standard on or before it. Present is the
		/// constant 1, so every student starts ticked.
		/// </summary>
		private void FillGrid()
		{
			try
			{
				DataSet ds1 = new DataSet();
				if(StandardComboBox.SelectedIndex >0 )
				{
					if(DivisionComboBox.SelectedIndex > 0 )
					{
						SSQL = "Select Student.SID,1 as Present,Rollno,"+ ModMain.gVarFullNameFormatString +"  as StudentName  From Student Student WHERE 1 = 1 AND Active = 1 ";
						SSQL = SSQL + " AND ( Student.inActiveDate >  " + VbFunction.DateToNumber(txtdate.Text) + " or Student.inActiveDate = 0 ) ";
						SSQL = SSQL + " AND ( Student.currentStandardAdmissionDate <=  " + VbFunction.DateToNumber(txtdate.Text) + " )";
						
						
						// Students are filtered by division id alone; the standard is only checked
						// through the combo's selected index above.
						SSQL = SSQL + "   And divid= "+DivisionComboBox.SelectedValue+" ORDER BY ROLLNO ";
						ds = DbConnectObj.GetDataSet(SSQL);
						if(CommonObj.Checknullds(ds))
						{
							if(CommonObj.Checknullds(ds))
							{
								DetailGridView.DataSource = Flags(ds.Tables[0]);
								
							}
							else
							{
								DetailGridView.DataSource = null;
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}

		// Mono's check box cell ticks only a Boolean value: the presence flags (1 or 'true') are bound as Boolean.
		private static DataTable Flags(DataTable rows)
		{
			// The clone copies the columns without any rows. Column types are changed while the
			// table is still empty, because a DataColumn's DataType cannot be changed once the
			// table holds data. ImportRow then converts each value, so 1 becomes true and 'false'
			// becomes false.
			DataTable flags = rows.Clone();
			foreach (DataColumn column in flags.Columns)
				if (column.ColumnName == "Present" || column.ColumnName == "appliedForLeave")
					column.DataType = typeof(bool);
			foreach (DataRow row in rows.Rows)
				flags.ImportRow(row);
			return flags;
		}

		/// <summary>
		/// Flips a check cell on a content click. A null value is first treated as false, so the
		/// first click on an empty cell ticks it. The column type is recognised by comparing its
		/// type name as a string.
		/// </summary>
		private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if(e.ColumnIndex > -1 && e.RowIndex > -1)
				{
					if(DetailGridView.Columns[e.ColumnIndex].GetType().Name.ToString() == "DataGridViewCheckBoxColumn")
					{
						if(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
						{
							DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
						}

						if(!bool.Parse(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
						{
							DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
						}
						else if(bool.Parse(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
						{
							DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
						}
					}
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		private void DetailGridView_DataError(object sender,DataGridViewDataErrorEventArgs e)
		{
		}
		
		/// <summary>
		/// A 1-based substring in the style of VB Mid. For example, Mid("abcdefgh", 3, 2) calls
		/// Substring(2, 2) and returns "cd"; a range past the end of the string throws.
		/// </summary>
		public string Mid(string s,int a,int b)
		{
			string x = s.Substring(a - 1,b);
			return x;
		}
		
		/// <summary>
		/// Ticks Present in every row, but only when the current cell sits in column 1. With no
		/// current cell, the exception goes to the empty catch and nothing changes.
		/// </summary>
		private void btnSelectAll_Click(object sender,System.EventArgs e)
		{
			try
			{
				ColIndex = CommonObj.checknullint(DetailGridView.CurrentCell.ColumnIndex);
				
				if(DetailGridView.Rows.Count > 0)
				{
					if(DetailGridView.Rows.Count > 0 && ColIndex == 1)
					{
						for (int I = 0; I <= DetailGridView.Rows.Count - 1; I++)
						{
							(DetailGridView.Rows[I].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = true;
						}
					}
				}
			}
			catch
			{}
		}
		/// <summary>
		/// Mirrors btnSelectAll_Click: it clears Present in every row when the current cell is in
		/// column 1.
		/// </summary>
		private void btndSelectall_Click(object sender,System.EventArgs e)
		{
			try
			{
				ColIndex = CommonObj.checknullint(DetailGridView.CurrentCell.ColumnIndex);
				if(DetailGridView.Rows.Count > 0)
				{
					if(DetailGridView.Rows.Count > 0 && ColIndex == 1)
					{
						for (int I = 0; I <= DetailGridView.Rows.Count - 1; I++)
						{
							(DetailGridView.Rows[I].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = false;
						}
					}
				}
			}
			catch
			{}
		}
		
		/// <summary>
		/// Wired to btnSearch. It runs the find query directly, without going through the event
		/// manager.
		/// </summary>
		private void button1_Click(object sender,EventArgs e)
		{
			this.EventMng_Find();
		}
		
		/// <summary>
		/// An index of 0 or below returns at once and leaves the division list unchanged. Otherwise
		/// it loads the standard's divisions in divOrder and rebuilds the detail grid's columns.
		/// </summary>
		private void StandardComboBox_SelectedIndexChanged(object sender,EventArgs e)
		{
			try
			{
				if(this.StandardComboBox.SelectedIndex <= 0)
					return;
				
				
				SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
				DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox,SSQL,"divId","divName","",0,"",false);
				
				ArrangeDetailGrid();
				
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Only in add mode, while the form is not exiting, with a complete ten-character date and
		/// a chosen division: it refuses a shift and date that already has a sheet for the
		/// division, and otherwise reloads the student grid. A reload resets every tick to present.
		/// </summary>
		private void txtdate_Leave(object sender,System.EventArgs e)
		{
			try
			{
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode )
				{
					if(blnExit==false)
					{
						if(txtdate.Text.Length == 10)
						{
							if(DivisionComboBox.SelectedIndex > 0)
							{
								SSQL = "Select DprId From DPr,student  Where shiftid="+ ShiftcomboBox.SelectedValue +" and  DPr.sId = Student.sId and ReadDate = " + VbFunction.DateToNumber(txtdate.Text) + "  And Student.DivId = " + DivisionComboBox.SelectedValue;
								ds = DbConnectObj.GetDataSet(SSQL);
								if(ds != null)
								{
									if(CommonObj.Checknullds(ds))
									{
										System.Windows.Forms.MessageBox.Show("DailyPresence Already Exist For Date, Change Shift !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
										clsEventManager.Cancel=true;
										clsEventManager.Handled=true;
										clsEventManager.Skip=true;
										txtdate.Focus();
										return;
									}
									FillGrid();
								}
								else
								{
									FillGrid();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Runs the same duplicate test when the shift changes in add mode. If the shift is free,
		/// FillGrid reloads the students, which discards ticks already made.
		/// </summary>
		private void ShiftcomboBox_SelectedIndexChanged(object sender,EventArgs e)
		{
			try
			{
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode )
				{
					if(DivisionComboBox.SelectedIndex > 0)
					{
						SSQL = "Select DprId From DPr,student  Where shiftid="+ CommonObj.checknullint(ShiftcomboBox.SelectedValue) +" and  DPr.sId = Student.sId and ReadDate = " + VbFunction.DateToNumber(txtdate.Text) + "  And Student.DivId = " + DivisionComboBox.SelectedValue;
						ds = DbConnectObj.GetDataSet(SSQL);
						if(CommonObj.Checknullds(ds))
						{
							System.Windows.Forms.MessageBox.Show("DailyPresence Already Exist For Date, Change Shift !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
							clsEventManager.Cancel=true;
							clsEventManager.Handled=true;
							clsEventManager.Skip=true;
							txtdate.Focus();
							return;
						}
						FillGrid();
					}
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// In add mode it loads the division's students, preselects the employee linked to the
		/// division and proposes a date. FillGrid uses the date that is in the picker before
		/// Filldate moves it; the grid is reloaded again only when the date field is left or the
		/// shift changes.
		/// </summary>
		private void DivisionComboBox_SelectedIndexChanged(object sender,EventArgs e)
		{
			try
			{
				DataSet dsDie = new DataSet();
				
				if(this.DivisionComboBox.SelectedIndex <= 0)
					return;
				
				
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode )
				{
					FillGrid();
					string sSQL2 = string.Empty;
					
					// The employee is the one whose Id equals Division.empId for this department,
					// standard and division.
					sSQL2 = " Select Convert(nvarchar(10),Emp.Id) AS Id,SurName+' '+Name+' ' +Father as EmpName from Emp,Division where emp.Id=Division.empId " +
						" and Division.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
						" and Division.stdId = " + StandardComboBox.SelectedValue +
						" and Division.divId = " + DivisionComboBox.SelectedValue;
					
					DataSet dsEmpId = new DataSet();
					dsEmpId = DbConnectObj.GetDataSet(sSQL2);
					
					if(CommonObj.Checknullds(dsEmpId))
					{
						
						string sPreviousEmp = "";
						sPreviousEmp = CommonObj.checknullstring(dsEmpId.Tables[0].Rows[0][0]);
						
						if ((sPreviousEmp == null)) sPreviousEmp = "";
						int i = 0;
						
						DataTable dt = (DataTable)EmpcomboBox.DataSource;
						
						if (dt != null)
						{
							foreach (DataRow dr in dt.Rows)
							{
								// Selects the employee whose value matches the linked employee id,
								// found by walking the combo's DataTable rows in order as
								// AfterAddNew does for the standard.
								if ((dr[this.EmpcomboBox.ValueMember.ToString()].ToString() == sPreviousEmp.ToString()))
								{
									this.EmpcomboBox.SelectedIndex = i;
									break;
								}
								i += 1;
							}
						}
						else
							EmpcomboBox.SelectedIndex = -1;
					}
					else
					{
						// When no employee is linked to the division, index 1, the first real
						// entry, is selected.
						EmpcomboBox.SelectedIndex = 1;
					}
					
					
					Filldate();
				}
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// Proposes the day after the latest ReadDate recorded for any student of the division,
		/// across all shifts. If the latest number converts to some date D, the picker is set to D
		/// plus one day.
		/// </summary>
		private void Filldate()
		{
			try
			{
				if(DivisionComboBox.SelectedIndex <=0)
					return;
				
				SSQL = " Select Max(ReadDate) From DPr,STUDENT Where DPr.sId = Student.sId and Student.DivId = " + DivisionComboBox.SelectedValue;
				ds = DbConnectObj.GetDataSet(SSQL);
				
				if(CommonObj.Checknullds(ds))
				{
					if((CommonObj.Checknullds(ds)) && (CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString()) != ""))
					{
						DateTime dtt = Convert.ToDateTime(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0][0])));
						
						DateTime dt2 = dtt.AddDays(1);
						txtdate.Value = dt2;
					}
					else
					{
						// MAX still returns one row when nothing is recorded, but its value is
						// empty, so this branch sets today's date.
						txtdate.Text = DateTime.Now.ToShortDateString();
					}
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		/// <summary>
		/// Places the leave combo exactly over the given cell. The cell rectangle is relative to
		/// the grid, and the combo shares MainPanel with the grid, so the grid's Left and Top are
		/// added.
		/// </summary>
		private void Show_Combobox(int iRowIndex,int iColumnIndex)
		{
			try
			{
				int x = 0;
				int y = 0;
				int cwidth = 0;
				int height = 0;
				System.Drawing.Rectangle oRectangle = default(System.Drawing.Rectangle);
				oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex,iRowIndex,false); //From current cell
				
				//Setting the position of the combo box over the cell
				x = oRectangle.X + DetailGridView.Left;
				y = oRectangle.Y + DetailGridView.Top;
				cwidth = oRectangle.Width; // Set combo box width to cell width
				height = oRectangle.Height; // Set combo box height to cell height
				comboBox1.SetBounds(x,y,cwidth,height);
				
				//Show combo box
				comboBox1.Visible = true;
				comboBox1.Focus(); // Set focus
			}
			catch
			{
				
			}
			
		}
		
		/// <summary>
		/// Loads the search division list for the chosen search standard. An index of 0 or below
		/// returns without touching it. It also rebuilds the detail grid's columns.
		/// </summary>
		private void cboSearchStandard_SelectedIndexChanged(object sender,EventArgs e)
		{
			try
			{
				if(this.cboSearchStandard.SelectedIndex <= 0)
					return;
				
				
				SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + cboSearchStandard.SelectedValue + " order by divOrder";
				DbConnectObj.LoadDropDownListValuesWithQuery(cboSearchDivision,SSQL,"divId","divName","",0,"",false);
				
				ArrangeDetailGrid();
				
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,true);
			}
		}
		
		/// <summary>
		/// Records the clicked cell and hides the leave combo. Only column 2, LeaveTypeNo, shows it
		/// again; the leave types for the current language are reloaded on every such click.
		/// </summary>
		private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				rowid = e.RowIndex;
				columnid = e.ColumnIndex;
				comboBox1.Visible = false;
				
				if(e.ColumnIndex != 2)
				{
					comboBox1.Visible = false;
					return;
				}

				SSQL = "Select codeNo, cdesc FROM mstLeaveType  where lngId = " + AppGlobel.Cache["LngId"];
				DbConnectObj.LoadDropDownListValuesWithQuery(comboBox1,SSQL,"codeNo","cdesc","",0,"",true);
				Show_Combobox(e.RowIndex,e.ColumnIndex);
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}

		/// <summary>
		/// Hides the leave combo on scroll, because its position was computed for the cell before
		/// scrolling.
		/// </summary>
		private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
		{
			comboBox1.Visible = false;
		}
		
		/// <summary>
		/// Index 0 is ignored. Any other choice writes the description into the visible LeaveTypeNo
		/// cell and the code into the hidden Leavetypeid cell of the stored row.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender,EventArgs e)
		{
			try
			{
				if(comboBox1.SelectedIndex > 0)
				{
					DetailGridView.Rows[rowid].Cells["LeaveTypeNo"].Value =  comboBox1.Text;
					DetailGridView.Rows[rowid].Cells["Leavetypeid"].Value =  comboBox1.SelectedValue;
				}
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		private void DetailGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			try
			{ }
			catch
			{
				
			}
		}
		
		private void FindGridView_DataError(object sender,DataGridViewDataErrorEventArgs e)
		{
			
		}
		
		/// <summary>
		/// Rebuilds Dpr from biometric punches for each punch date from the picker date onward. For
		/// each date it deletes the matching Dpr rows, inserts every active student as absent under
		/// one new RowId, then marks present each student whose SourceId has a punch that day.
		/// Standard and division must be chosen, and the user must confirm.
		/// </summary>
		private void btnPresence_Click(object sender,EventArgs e)
		{
			try
			{
				if(StandardComboBox.SelectedIndex <= 0)
				{
					MessageBox.Show("Please Select the Standard !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Stop);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					StandardComboBox.Focus();
					return;
				}
				
				if(DivisionComboBox.SelectedIndex <= 0)
				{
					MessageBox.Show("Please Select the Division !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Stop);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					DivisionComboBox.Focus();
					return;
				}
				
				DataSet ds = new DataSet();
				DataSet dsInLoop = new DataSet();
				DataSet ds1 = new DataSet();
				string SSQL = string.Empty;
				string dbName = string.Empty;

				// The biometric database name is read from the first SysPara row. An empty name
				// stops the import with a message.
				SSQL = "Select BiomatricsDBName from SysPara";
				DataSet ds2 = new DataSet();
				ds2 = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds(ds2))
				{
					dbName = CommonObj.checknullstring(ds2.Tables[0].Rows[0][0]);
				}

				if (CommonObj.checknullstring(dbName) == "")
				{
					MessageBox.Show("Please Enter the BiomatricsDBName in Payroll Parameter Setting !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				// Connects to the biometric catalog on the same server with the same credentials
				// as the main connection; only the catalog differs.
				SqlConnectionStringBuilder connectionBuilder = new SqlConnectionStringBuilder();
				connectionBuilder.DataSource = DbConnect.ServerName;
				connectionBuilder.InitialCatalog = dbName;
				connectionBuilder.UserID = DbConnect.DBUserName;
				connectionBuilder.Password = DbConnect.DBPassword;
				connectionBuilder.MaxPoolSize = 150;
				var connectionString = connectionBuilder.ConnectionString;

				// Department flags are re-read here, as in PageLoadEvent, before the confirmation.
				SSQL = "select * from department where deptid=" + AppGlobel.Cache["DeptId"].ToString();
				ds = DbConnectObj.GetDataSet(SSQL);
				if(CommonObj.Checknullds(ds))
				{
					ErrorCaseRFID = CommonObj.checknullint(ds.Tables[0].Rows[0]["ErrorCaseAllow"]);
					
					if(CommonObj.checknullint(ds.Tables[0].Rows[0]["IsBioMatrics"]) == 1)
					{
						flgBiomatrics = 1;
					}
					else
					{
						flgBiomatrics = 0;
					}
				}
				
				if(MessageBox.Show("Sure To Save The Update Presence from Biometric ???","Vidyalaya",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Collects the distinct punch dates on or after the picker date for the
					// department, with the fixed source type filter, in date order. If none are
					// found, it returns without any message.
					SSQL = "SELECT Distinct Attn_Dt from AllDataSub  A inner join EmpMaster E on E.EmpCode = A.EmpCode where Attn_Dt >= '" + VbFunction.DateToNumber(txtdate.Text) + "' and DeptCode = " + AppGlobel.Cache["DeptId"].ToString() + " And SourceTypeId = 2001";
					SSQL = SSQL + "order by Attn_Dt ";
					ds1 = DbConnectObj.GetDataSetWithConnectionString(SSQL, connectionString);
					if(CommonObj.Checknullds(ds1))
					{
						for (int intDataLoop=0; intDataLoop<ds1.Tables[0].Rows.Count; intDataLoop++)
						{
							SSQL = "Select * from dpr where Readdate = '" + VbFunction.DateToNumber(CommonObj.checknullstring(ds1.Tables[0].Rows[intDataLoop]["Attn_Dt"])) + "' And deptid=" + AppGlobel.Cache["DeptId"].ToString();
							if(StandardComboBox.SelectedIndex > 0)
							{
								SSQL = SSQL + " and stdid=" + CommonObj.checknullint(StandardComboBox.SelectedValue);
								SSQL = SSQL + " and sid in (Select Sid From Student Where StdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue);
								if(DivisionComboBox.SelectedIndex > 0)
								{
									SSQL = SSQL + " and DivId = " + CommonObj.checknullint(DivisionComboBox.SelectedValue);
								}
								SSQL = SSQL + ")";
							}

							ds = DbConnectObj.GetDataSet(SSQL);
							// Existing rows for that date, department, standard and division are
							// deleted only when the preceding select finds at least one.
							if(ds.Tables[0].Rows.Count > 0)
							{
								SSQL = "Delete from dpr where Readdate = '" + VbFunction.DateToNumber(CommonObj.checknullstring(ds1.Tables[0].Rows[intDataLoop]["Attn_Dt"])) + "' And deptid=" + AppGlobel.Cache["DeptId"].ToString();
								if(StandardComboBox.SelectedIndex > 0)
								{
									SSQL = SSQL + " and stdid=" + CommonObj.checknullint(StandardComboBox.SelectedValue);
									SSQL = SSQL + " and sid in (Select Sid From Student Where StdId = " + CommonObj.checknullint(StandardComboBox.SelectedValue);
									if(DivisionComboBox.SelectedIndex > 0)
									{
										SSQL = SSQL + " and DivId = " + CommonObj.checknullint(DivisionComboBox.SelectedValue);
									}
									SSQL = SSQL + ")";
								}
								DbConnectObj.GetDataSet(SSQL);
							}
							
							// Active students of the department are selected, narrowed by standard
							// and division when those are chosen.
							SSQL = "Select * from Student where  deptid=" + AppGlobel.Cache["DeptId"].ToString() + " and Active = 1";
							if(StandardComboBox.SelectedIndex > 0)
							{
								SSQL = SSQL + " and stdid=" + CommonObj.checknullint(StandardComboBox.SelectedValue);								
							}
							if(DivisionComboBox.SelectedIndex > 0)
							{
								SSQL = SSQL + " and DivId = " + CommonObj.checknullint(DivisionComboBox.SelectedValue);								
							}
							SSQL = SSQL + " order by stdId,DivId";
							ds = DbConnectObj.GetDataSet(SSQL);
							if(CommonObj.Checknullds(ds))
							{
								// One RowId, taken from the department's DPr rows, is shared by
								// all students inserted for this date, so each punch date becomes
								// one sheet.
								string sRowId = DbConnectObj.GetMaxId("RowId","DPr","deptId = "+  AppGlobel.Cache["DeptId"].ToString()).ToString();
								for(int intDataLoop2=0; intDataLoop2<ds.Tables[0].Rows.Count; intDataLoop2++)
								{
									// The values are positional, so the DPR table's column order
									// must match this list: Present is the 0 after sid, and the
									// user and add date follow ReadDate.
									SSQL = "Insert Into DPR values (" + CommonObj.checknullint(sRowId) + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + long.Parse(CommonObj.checknullstring(ds.Tables[0].Rows[intDataLoop2]["stdId"])) + "," + long.Parse(CommonObj.checknullstring(ds.Tables[0].Rows[intDataLoop2]["sid"])) + ",0,'" + VbFunction.DateToNumber(CommonObj.checknullstring(ds1.Tables[0].Rows[intDataLoop]["Attn_Dt"])) + "', 0 ," + AppGlobel.Cache["UserCode"].ToString() + ",'" + VbFunction.DateToNumber(System.DateTime.Now.ToShortDateString()) + "',0,0,0,0,0,1)";
									DbConnectObj.GetDataSet(SSQL);
								}

								SSQL = "Select * from AllDataSub A Inner join EmpMaster E ON E.Empcode = A.EmpCode Where Attn_dt = '" + VbFunction.DateToNumber(CommonObj.checknullstring(ds1.Tables[0].Rows[intDataLoop]["Attn_Dt"])) + "' and DeptCode = " + AppGlobel.Cache["DeptId"].ToString() + " And SourceTypeId = 2001";
								dsInLoop = DbConnectObj.GetDataSetWithConnectionString(SSQL, connectionString);
								for(int intDataLoop2=0; intDataLoop2<dsInLoop.Tables[0].Rows.Count; intDataLoop2++)
								{
									// Each punch row sets Present to 1 for the student whose sid
									// equals SourceId on that date.
									SSQL = "Update DPR set Present=1 Where sid = " + long.Parse(CommonObj.checknullstring(dsInLoop.Tables[0].Rows[intDataLoop2]["SourceId"])) + " and ReadDate = " + VbFunction.DateToNumber(CommonObj.checknullstring(ds1.Tables[0].Rows[intDataLoop]["Attn_Dt"]));
									DbConnectObj.GetDataSet(SSQL);
								}
							}
						}
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
				
				// The success message appears only after all dates are processed; the early
				// returns skip it.
				MessageBox.Show("Bio-Matrics Presence Updated !!!","Vidyalaya",MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
		
		#region "Designer"
		/// <summary>
		/// Releases the designer container's components before the base form disposes.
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
		/// Creates and lays out the controls and wires their events. btnSearch calls button1_Click,
		/// CancelSearchButton calls CacenlSearchButton_Click, txtdate's Leave runs the duplicate
		/// check, and btnPresence starts hidden until PageLoadEvent shows it.
		/// </summary>
		private void InitializeComponent()
		{
			this.FindPanel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSearch = new System.Windows.Forms.Button();
			this.txtSearchToDate = new System.Windows.Forms.MaskedTextBox();
			this.lblToDate = new System.Windows.Forms.Label();
			this.txtSearchFromDate = new System.Windows.Forms.MaskedTextBox();
			this.cboSShift = new System.Windows.Forms.ComboBox();
			this.lblShift2 = new System.Windows.Forms.Label();
			this.lblDivision = new System.Windows.Forms.Label();
			this.cboSearchDivision = new System.Windows.Forms.ComboBox();
			this.cboSearchStandard = new System.Windows.Forms.ComboBox();
			this.lblFormDate = new System.Windows.Forms.Label();
			this.lblStandard = new System.Windows.Forms.Label();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.FindGridView = new System.Windows.Forms.DataGridView();
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.btnPresence = new System.Windows.Forms.Button();
			this.txtdate = new System.Windows.Forms.DateTimePicker();
			this.RowIdTextBox = new System.Windows.Forms.TextBox();
			this.EmpcomboBox = new System.Windows.Forms.ComboBox();
			this.ShiftcomboBox = new System.Windows.Forms.ComboBox();
			this.lblShift1 = new System.Windows.Forms.Label();
			this.LbLEmp = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.btndSelectall = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.StandardLabel = new System.Windows.Forms.Label();
			this.DivisionComboBox = new System.Windows.Forms.ComboBox();
			this.StandardComboBox = new System.Windows.Forms.ComboBox();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.FindPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
			this.HeadingPanel.SuspendLayout();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// FindPanel
			// 
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.panel1);
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(4, 351);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(722, 366);
			this.FindPanel.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnSearch);
			this.panel1.Controls.Add(this.txtSearchToDate);
			this.panel1.Controls.Add(this.lblToDate);
			this.panel1.Controls.Add(this.txtSearchFromDate);
			this.panel1.Controls.Add(this.cboSShift);
			this.panel1.Controls.Add(this.lblShift2);
			this.panel1.Controls.Add(this.lblDivision);
			this.panel1.Controls.Add(this.cboSearchDivision);
			this.panel1.Controls.Add(this.cboSearchStandard);
			this.panel1.Controls.Add(this.lblFormDate);
			this.panel1.Controls.Add(this.lblStandard);
			this.panel1.Location = new System.Drawing.Point(13, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(691, 70);
			this.panel1.TabIndex = 1;
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(490, 39);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(88, 23);
			this.btnSearch.TabIndex = 10;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.button1_Click);
			// 
			// txtSearchToDate
			// 
			this.txtSearchToDate.Location = new System.Drawing.Point(304, 41);
			this.txtSearchToDate.Mask = "00/00/0000";
			this.txtSearchToDate.Name = "txtSearchToDate";
			this.txtSearchToDate.Size = new System.Drawing.Size(100, 20);
			this.txtSearchToDate.TabIndex = 9;
			this.txtSearchToDate.Tag = "3";
			this.txtSearchToDate.ValidatingType = typeof(System.DateTime);
			// 
			// lblToDate
			// 
			this.lblToDate.Location = new System.Drawing.Point(204, 44);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(93, 18);
			this.lblToDate.TabIndex = 8;
			this.lblToDate.Text = "To Date :";
			this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtSearchFromDate
			// 
			this.txtSearchFromDate.Location = new System.Drawing.Point(98, 41);
			this.txtSearchFromDate.Mask = "00/00/0000";
			this.txtSearchFromDate.Name = "txtSearchFromDate";
			this.txtSearchFromDate.Size = new System.Drawing.Size(100, 20);
			this.txtSearchFromDate.TabIndex = 7;
			this.txtSearchFromDate.Tag = "3";
			this.txtSearchFromDate.ValidatingType = typeof(System.DateTime);
			// 
			// cboSShift
			// 
			this.cboSShift.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSShift.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSShift.FormattingEnabled = true;
			this.cboSShift.Location = new System.Drawing.Point(490, 5);
			this.cboSShift.Name = "cboSShift";
			this.cboSShift.Size = new System.Drawing.Size(88, 21);
			this.cboSShift.TabIndex = 5;
			// 
			// lblShift2
			// 
			this.lblShift2.AutoSize = true;
			this.lblShift2.Location = new System.Drawing.Point(445, 8);
			this.lblShift2.Name = "lblShift2";
			this.lblShift2.Size = new System.Drawing.Size(34, 13);
			this.lblShift2.TabIndex = 4;
			this.lblShift2.Text = "Shift :";
			// 
			// lblDivision
			// 
			this.lblDivision.Location = new System.Drawing.Point(204, 8);
			this.lblDivision.Name = "lblDivision";
			this.lblDivision.Size = new System.Drawing.Size(93, 18);
			this.lblDivision.TabIndex = 2;
			this.lblDivision.Text = "Division :";
			this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboSearchDivision
			// 
			this.cboSearchDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSearchDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSearchDivision.FormattingEnabled = true;
			this.cboSearchDivision.Location = new System.Drawing.Point(304, 5);
			this.cboSearchDivision.Name = "cboSearchDivision";
			this.cboSearchDivision.Size = new System.Drawing.Size(100, 21);
			this.cboSearchDivision.TabIndex = 3;
			// 
			// cboSearchStandard
			// 
			this.cboSearchStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboSearchStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboSearchStandard.FormattingEnabled = true;
			this.cboSearchStandard.Location = new System.Drawing.Point(97, 5);
			this.cboSearchStandard.Name = "cboSearchStandard";
			this.cboSearchStandard.Size = new System.Drawing.Size(101, 21);
			this.cboSearchStandard.TabIndex = 1;
			this.cboSearchStandard.SelectedIndexChanged += new System.EventHandler(this.cboSearchStandard_SelectedIndexChanged);
			// 
			// lblFormDate
			// 
			this.lblFormDate.Location = new System.Drawing.Point(-8, 43);
			this.lblFormDate.Name = "lblFormDate";
			this.lblFormDate.Size = new System.Drawing.Size(100, 18);
			this.lblFormDate.TabIndex = 6;
			this.lblFormDate.Text = "From Date :";
			this.lblFormDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblStandard
			// 
			this.lblStandard.Location = new System.Drawing.Point(-8, 7);
			this.lblStandard.Name = "lblStandard";
			this.lblStandard.Size = new System.Drawing.Size(100, 18);
			this.lblStandard.TabIndex = 0;
			this.lblStandard.Text = "Standard :";
			this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CancelSearchButton
			// 
			this.CancelSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(322, 326);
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
			this.OkSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(238, 326);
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
			this.SearchLabel.Location = new System.Drawing.Point(10, 0);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 0;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			// 
			// FindGridView
			// 
			this.FindGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 95);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(691, 211);
			this.FindGridView.TabIndex = 1;
			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			this.FindGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FindGridView_DataError);
			// 
			// HeadingPanel
			// 
			this.HeadingPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.btnPresence);
			this.HeadingPanel.Controls.Add(this.txtdate);
			this.HeadingPanel.Controls.Add(this.RowIdTextBox);
			this.HeadingPanel.Controls.Add(this.EmpcomboBox);
			this.HeadingPanel.Controls.Add(this.ShiftcomboBox);
			this.HeadingPanel.Controls.Add(this.lblShift1);
			this.HeadingPanel.Controls.Add(this.LbLEmp);
			this.HeadingPanel.Controls.Add(this.lblDate);
			this.HeadingPanel.Controls.Add(this.btndSelectall);
			this.HeadingPanel.Controls.Add(this.btnSelectAll);
			this.HeadingPanel.Controls.Add(this.DivisionLabel);
			this.HeadingPanel.Controls.Add(this.StandardLabel);
			this.HeadingPanel.Controls.Add(this.DivisionComboBox);
			this.HeadingPanel.Controls.Add(this.StandardComboBox);
			this.HeadingPanel.Location = new System.Drawing.Point(7, 6);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(706, 100);
			this.HeadingPanel.TabIndex = 0;
			// 
			// btnPresence
			// 
			this.btnPresence.Location = new System.Drawing.Point(536, 39);
			this.btnPresence.Name = "btnPresence";
			this.btnPresence.Size = new System.Drawing.Size(160, 53);
			this.btnPresence.TabIndex = 13;
			this.btnPresence.Tag = "3";
			this.btnPresence.Text = "Update Presence From Bio-Matrics";
			this.btnPresence.UseVisualStyleBackColor = true;
			this.btnPresence.Visible = false;
			this.btnPresence.Click += new System.EventHandler(this.btnPresence_Click);
			// 
			// txtdate
			// 
			this.txtdate.CustomFormat = "dd/MM/yyyy";
			this.txtdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.txtdate.Location = new System.Drawing.Point(536, 7);
			this.txtdate.Name = "txtdate";
			this.txtdate.Size = new System.Drawing.Size(108, 21);
			this.txtdate.TabIndex = 6;
			this.txtdate.Tag = "3";
			this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
			// 
			// RowIdTextBox
			// 
			this.RowIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RowIdTextBox.Location = new System.Drawing.Point(68, 66);
			this.RowIdTextBox.Name = "RowIdTextBox";
			this.RowIdTextBox.Size = new System.Drawing.Size(29, 20);
			this.RowIdTextBox.TabIndex = 11;
			this.RowIdTextBox.Visible = false;
			// 
			// EmpcomboBox
			// 
			this.EmpcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.EmpcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.EmpcomboBox.FormattingEnabled = true;
			this.EmpcomboBox.Location = new System.Drawing.Point(88, 37);
			this.EmpcomboBox.Name = "EmpcomboBox";
			this.EmpcomboBox.Size = new System.Drawing.Size(258, 21);
			this.EmpcomboBox.TabIndex = 8;
			// 
			// ShiftcomboBox
			// 
			this.ShiftcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.ShiftcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ShiftcomboBox.FormattingEnabled = true;
			this.ShiftcomboBox.Location = new System.Drawing.Point(425, 37);
			this.ShiftcomboBox.Name = "ShiftcomboBox";
			this.ShiftcomboBox.Size = new System.Drawing.Size(101, 21);
			this.ShiftcomboBox.TabIndex = 10;
			this.ShiftcomboBox.SelectedIndexChanged += new System.EventHandler(this.ShiftcomboBox_SelectedIndexChanged);
			// 
			// lblShift1
			// 
			this.lblShift1.AutoSize = true;
			this.lblShift1.Location = new System.Drawing.Point(370, 39);
			this.lblShift1.Name = "lblShift1";
			this.lblShift1.Size = new System.Drawing.Size(34, 13);
			this.lblShift1.TabIndex = 9;
			this.lblShift1.Text = "Shift :";
			// 
			// LbLEmp
			// 
			this.LbLEmp.Location = new System.Drawing.Point(-18, 38);
			this.LbLEmp.Name = "LbLEmp";
			this.LbLEmp.Size = new System.Drawing.Size(100, 18);
			this.LbLEmp.TabIndex = 7;
			this.LbLEmp.Text = "Employee :";
			this.LbLEmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(480, 11);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(36, 13);
			this.lblDate.TabIndex = 5;
			this.lblDate.Text = "Date :";
			// 
			// btndSelectall
			// 
			this.btndSelectall.Location = new System.Drawing.Point(338, 69);
			this.btndSelectall.Name = "btndSelectall";
			this.btndSelectall.Size = new System.Drawing.Size(99, 23);
			this.btndSelectall.TabIndex = 0;
			this.btndSelectall.Text = "Dselect All";
			this.btndSelectall.UseVisualStyleBackColor = true;
			this.btndSelectall.Click += new System.EventHandler(this.btndSelectall_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Location = new System.Drawing.Point(233, 69);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(99, 23);
			this.btnSelectAll.TabIndex = 12;
			this.btnSelectAll.Text = "select All";
			this.btnSelectAll.UseVisualStyleBackColor = true;
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(296, 11);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(50, 13);
			this.DivisionLabel.TabIndex = 3;
			this.DivisionLabel.Text = "Division :";
			// 
			// StandardLabel
			// 
			this.StandardLabel.Location = new System.Drawing.Point(-18, 8);
			this.StandardLabel.Name = "StandardLabel";
			this.StandardLabel.Size = new System.Drawing.Size(100, 18);
			this.StandardLabel.TabIndex = 1;
			this.StandardLabel.Text = "Standard :";
			this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// DivisionComboBox
			// 
			this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.DivisionComboBox.FormattingEnabled = true;
			this.DivisionComboBox.Location = new System.Drawing.Point(375, 7);
			this.DivisionComboBox.Name = "DivisionComboBox";
			this.DivisionComboBox.Size = new System.Drawing.Size(88, 21);
			this.DivisionComboBox.TabIndex = 4;
			this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
			// 
			// StandardComboBox
			// 
			this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.StandardComboBox.FormattingEnabled = true;
			this.StandardComboBox.Location = new System.Drawing.Point(88, 7);
			this.StandardComboBox.Name = "StandardComboBox";
			this.StandardComboBox.Size = new System.Drawing.Size(180, 21);
			this.StandardComboBox.TabIndex = 2;
			this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.comboBox1);
			this.MainPanel.Controls.Add(this.DetailGridView);
			this.MainPanel.Controls.Add(this.HeadingPanel);
			this.MainPanel.Location = new System.Drawing.Point(4, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(722, 347);
			this.MainPanel.TabIndex = 0;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(496, 124);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(109, 21);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.Visible = false;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// DetailGridView
			// 
			this.DetailGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DetailGridView.Location = new System.Drawing.Point(4, 114);
			this.DetailGridView.Name = "DetailGridView";
			this.DetailGridView.Size = new System.Drawing.Size(712, 228);
			this.DetailGridView.TabIndex = 1;
			this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
			this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
			this.DetailGridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellLeave);
			this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
			this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
			// 
			// DailyPresence
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(730, 729);
			this.ControlBox = false;
			this.Controls.Add(this.FindPanel);
			this.Controls.Add(this.MainPanel);
			this.Name = "DailyPresence";
			this.Activated += new System.EventHandler(this.MasterForm_Activated);
			this.Load += new System.EventHandler(this.MasterForm_Load);
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
