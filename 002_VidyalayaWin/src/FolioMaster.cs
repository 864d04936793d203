/*
 * A Windows Forms entry screen for rows of table mstFolio, driven by a shared clsEventManager. On
 * load, each input box is wrapped in its own clsDataManager entry that ties it to a column, a
 * required flag and an error message, and the list is handed to MDIMain. The EventMng_ methods are
 * the hooks named by the interfaces the class implements. They stop a step by setting the static
 * clsEventManager Cancel, Handled and Skip flags together. The static MDIMain.mvarActiveFormMode
 * is shared state: this form reads it to choose add-mode or edit-mode checks, and writes it in
 * several hooks. A find panel lists the department's rows and returns the chosen Id through
 * EventMng.DataControls.SearchRowIDValue.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Web;
using System.Reflection;

namespace VidyalayaWin
{
	/// <summary>
	/// Each implemented interface matches one EventMng_ method below. EventMng_Save is empty, so
	/// the form adds no work of its own at the save step.
	/// </summary>
	public class FolioMaster : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_Delete
	{
		#region Variable Declaration

		#region Control Variable Declaration

		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label lblBankName;
		private System.Windows.Forms.Label lblFolioName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblNo;	
		private System.Windows.Forms.TextBox txtCode;
		/// <summary>
		/// Hidden at design time; it holds the row Id, which GetMaxId fills on add and the edit and
		/// delete queries append.
		/// </summary>
		private System.Windows.Forms.TextBox IdTextBox;

		private System.Windows.Forms.Panel FindPanel;
		private System.Windows.Forms.Button CancelSearchButton;
		private System.Windows.Forms.Button OkSearchButton;
		private System.Windows.Forms.Label lblCodeSearch;
		private System.Windows.Forms.Label SearchLabel;
		private System.Windows.Forms.Button SearchButton;
		private System.Windows.Forms.DataGridView FindGridView;
		private System.Windows.Forms.Label lblOrderIndex;
		private System.Windows.Forms.Label lblAccountNo;
		private System.Windows.Forms.Label lblBankAddress;

        /// <summary>
        /// Bound to column codeNo and limited to 8 characters; PageLoadEvent registers it as the
        /// first control.
        /// </summary>
        private System.Windows.Forms.TextBox txtNo;
		private System.Windows.Forms.TextBox txtFolioName;	
		private System.Windows.Forms.TextBox txtBankName;
		private System.Windows.Forms.TextBox txtBankAddress;
		private System.Windows.Forms.TextBox txtAccountNo;
		/// <summary>
		/// Bound to ORDERINDEX and registered as the last control; validation requires its value to
		/// be unique in the table.
		/// </summary>
		private System.Windows.Forms.TextBox txtorderindex;
		private System.Windows.Forms.TextBox txtCodeSearch;



		#endregion 

		#region Other Variable Declaration
		/// <summary>
		/// Set to "mstFolio" in PageLoadEvent, so EventMng_GetAllMaxValue must run after load or it
		/// queries an empty table name.
		/// </summary>
		public string mvarMainTable=string.Empty;
		private string sErrorText =string.Empty;
		private string  sErrorTextGuj =string.Empty;
		public string mvarMenuName=string.Empty;
		private string ExistingBusRoot=string.Empty;
		
		/// <summary>
		/// Never assigned in this class, so the check in EventMng_AfterSave always passes.
		/// </summary>
		private string AccessFrom =string.Empty;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label lblDesc;
		
		/// <summary>
		/// Shared query text for the delete and search handlers; EventMng_Validate declares a local
		/// of the same name instead.
		/// </summary>
		private string SSQL=string.Empty;

		/// <summary>
		/// One single-entry clsDataManager per bound control, appended in PageLoadEvent and then
		/// passed to MDIMain.passList.
		/// </summary>
		private System.Collections.Generic.List<clsDataManager> DCObj = new  System.Collections.Generic.List<clsDataManager>();
		DbConnect DbConnectObj=new DbConnect();
		MDIMain MDIMainObj=new MDIMain();
		ModMain ModMainObj=new ModMain();
		Common CommonObj=new Common();
		/// <summary>
		/// Stored in AppGlobel.Cache under "EventMng" on both Load and Activated, so after each
		/// activation the cache entry holds this form's manager.
		/// </summary>
		clsEventManager EventMng=new clsEventManager();
		AuditHelper AuditHelperObj=new AuditHelper();
		private System.ComponentModel.IContainer components = null;
		#endregion 

		#endregion 

		#region Initialize Components

		public FolioMaster()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion 

    

		#region Form Events
		/// <summary>
		/// Sizes the find panel from the form's current size and rebuilds the grid columns each
		/// time the form is activated.
		/// </summary>
		private void FolioMaster_Activated(object sender, System.EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				
				//Set The Position Of the FindPanel
				FindPanel.Top=25; 
				// The width goes through a string and back through checknullint; a form 700 wide
				// gives a panel 600 wide, placed 50 in from the left.
				FindPanel.Width=CommonObj.checknullint((this.Width-100).ToString());;
				FindPanel.Left=50;
				FindPanel.Height=(this.Height-60);
				FindPanel.Visible=false;
    
				CommonObj.CenterMainFrame(MainPanel,this,null);
				
				//Settings For GridView
				FindGridView.Left= 25; 
				FindGridView.Width=FindPanel.Width-50;
				// The grid fills the space down to 10 above the OK button; a button top of 570
				// with the grid at 65 gives a height of 495.
				FindGridView.Height = OkSearchButton.Top - FindGridView.Top -10;

				// Must follow the width setting above, because ArrangeFindGrid sizes its columns
				// as percentages of FindGridView.Width.
				ArrangeFindGrid();		

				AppGlobel.Cache.Insert("EventMng",EventMng);
			
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		private void FolioMaster_Load(object sender, System.EventArgs e)
		{
			PageLoadEvent();
		}

		/// <summary>
		/// Puts the form in blank mode, configures the manager and registers every bound control,
		/// in that order.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{	
				clsDataManager objDM=new clsDataManager();
				clsEventManager.IsPrintEnable=false;
				EventMng.mvarMenuName = mvarMenuName;			
				// The form opens in blank mode; the add, edit and find hooks move it into other
				// modes.
				MDIMain.mvarActiveFormMode=MDIMain.enuFormMode.fmBlankForm;
				EventMng.IsDirty=false;
				EventMng.HasDept=true;
				EventMng.HasOrg=true;
				EventMng.HasLng=false;
					
				mvarMainTable="mstFolio";
				// A missing or non-numeric LngId throws here, and the catch logs it and leaves
				// every registration below undone.
				EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
				// The first and last control names and the grid name are plain strings, so they
				// must equal the Name values given to those controls.
				EventMng.DataControls.LastControlName="txtorderindex";

				EventMng.DataControls.FirstControlName="txtNo";
				EventMng.DataControls.SearchGridName="FindGridView";
				EventMng.DataControls.TableRowIDField="Id";
				EventMng.DataControls.MainTable= mvarMainTable;
				
				
				objDM.TableRowIDField = "Id";
				objDM=new clsDataManager();
				// The Id column is registered with the fourth argument false and no message,
				// unlike the three fields that follow.
				objDM.Add(IdTextBox,"Id","",false,"",true,"","");
				DCObj.Add(objDM);

				// sErrorText is reassigned before each required field. The optional fields below
				// reuse whatever it holds last, which is the Folio Name message.
				sErrorText ="Please Enter the No. !!!";
				objDM=new clsDataManager(); 
				objDM.Add(txtNo,"codeNo","",true,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);
				sErrorText ="Please Enter the Code !!!";
				objDM=new clsDataManager(); 
				objDM.Add(txtCode,"Code","",true,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);

				sErrorText ="Please Enter the Folio Name !!!";
				objDM=new clsDataManager(); 
				objDM.Add(txtFolioName,"cDesc","",true,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);

				objDM=new clsDataManager(); 
				objDM.Add(txtBankName,"BankName","",false,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);
				
				objDM=new clsDataManager(); 
				objDM.Add(txtBankAddress,"BankAddress","",false,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);
				
				objDM=new clsDataManager(); 
				objDM.Add(txtAccountNo,"AccountNo","",false,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);
				
				objDM=new clsDataManager(); 
				objDM.Add(txtorderindex,"ORDERINDEX","",false,sErrorText,true,"",sErrorTextGuj);
				DCObj.Add(objDM);
				
				// These panel names must equal the Name values set for MainPanel and FindPanel.
				EventMng.MainFrameName ="MainPanel";
				EventMng.FindFrameName ="FindPanel";
				CommonObj.UpdateFormEditLock(this,false);
				// Lets the form see key presses before the focused child control does.
				this.KeyPreview =true;
				CommonObj.ApplyColorScheme(this); 
				
				SetLabelCaption();
				AppGlobel.Cache.Insert("EventMng",EventMng);
				MDIMain objMD1=new MDIMain();
				// The filled list goes to a newly created MDIMain instance rather than to the
				// form's MdiParent.
				objMD1.passList(DCObj);


			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Ex,false);

			}
		}
		#endregion 

		#region Set Language Eventbes
		/// <summary>
		/// Colours the three required-field labels red. When LngId is "2", it swaps in
		/// alternate-language captions; any other value keeps the designer text.
		/// </summary>
		private void SetLabelCaption()
		{
			lblNo.ForeColor= System.Drawing.Color.Red; 
			lblCode.ForeColor= System.Drawing.Color.Red; 
			lblFolioName.ForeColor= System.Drawing.Color.Red; 

			if( AppGlobel.Cache["LngId"].ToString()=="2")
			{
				lblCode.Text = "»íÅ";
				lblFolioName.Text = "ãÕ½È";
				lblNo.Text = "»íÅ Ìï.";
				SearchLabel.Text = "×íË";
				CancelSearchButton.Text = "»ënÖÔ";
				OkSearchButton.Text = "áí»ë";
				lblCodeSearch.Text = "»íÅ";
				lblDesc.Text = "ãÕ½È";
				SearchButton.Text = "×íË";
				lblBankName.Text = "Ïëï»Ìçï ÌâÑ";
				lblBankAddress.Text = "Ïëï»Ìçï ÖÓÌâÑç";
				lblAccountNo.Text = "áë»âénÃ Ìï.";
				lblOrderIndex.Text = "»ýÑ ÌïÏÓ";
			}


		}
		#endregion 

		#region Event Manager Events
		/// <summary>
		/// While a year change is in progress, blocks adding by setting all three manager flags;
		/// otherwise the step goes on.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{	
				if (ModMain.gvarChangeYear==true)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					clsEventManager.Cancel =true;
					clsEventManager.Handled =true;
					clsEventManager.Skip =true;
					return;
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		public void EventMng_AfterAddNew()
		{
			try
			{

				
				// Fills the Id and, in auto-number mode, the number, code and order fields before
				// the cursor moves to txtNo.
				EventMng_GetAllMaxValue();		
				IdTextBox.Enabled=false;
				txtNo.Focus();
			
				
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		public void EventMng_AfterEdit()
		{
			try
			{
				txtCode.Focus();
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		/// <summary>
		/// Runs four uniqueness checks in a fixed order: number, code, name, order index. The first
		/// match shows a message, cancels the step and focuses that field. Add mode searches the
		/// whole table. Edit mode leaves out the current Id, so saving row 5 unchanged does not
		/// clash with itself.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				string SSQL=string.Empty;
				DataSet DS=new DataSet();

				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					
					// Single quotes are doubled, so a typed O'Neil becomes 'O''Neil' in the query
					// text; any returned row blocks the save.
					SSQL="Select Codeno From mstFolio Where Codeno ='"+ txtNo.Text.Replace("'","''") +"'";
					DS=DbConnectObj.GetDataSet(SSQL);
					if(CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Code No Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtNo.Focus();
						return;
					}
					SSQL="Select Code From  mstFolio Where Code = '"+ txtCode.Text.Replace("'","''") +"'";
					DS=DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Code Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtCode.Focus();
						return;
					}
					SSQL="Select cDesc From mstFolio Where cDesc ='"+ txtFolioName.Text.Replace("'","''") +"'";
					DS=DbConnectObj.GetDataSet(SSQL);
					if(CommonObj.Checknullds(DS))
					{
						MessageBox.Show("Folio Name Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel =true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtFolioName.Focus();
						return;
					}
					// ORDERINDEX is compared as quoted text, so "7" and "07" count as different
					// values.
					SSQL="Select Id From  mstFolio Where ORDERINDEX = '"+ txtorderindex.Text.Replace("'","''") +"'";
					DS=DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Order No Already in use !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtorderindex.Focus();
						return;
					}
				}
				else if(MDIMain.mvarActiveFormMode==MDIMain.enuFormMode.fmEditMode)
				{
					
					// Appending "and id<>" with IdTextBox.Text means the row being edited never
					// matches itself.
					SSQL="Select Codeno From mstFolio Where Codeno ='"+ txtNo.Text.Replace("'","''") +"' and id<>"+IdTextBox.Text;
					DS=DbConnectObj.GetDataSet(SSQL);
					if(CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Code No Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtNo.Focus();
						return;
					}
					SSQL="Select Code From  mstFolio Where Code = '"+ txtCode.Text.Replace("'","''") +"' and id<>"+IdTextBox.Text;
					DS=DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Code Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtCode.Focus();
						return;
					}
					SSQL="Select cDesc From mstFolio Where cDesc ='"+ txtFolioName.Text.Replace("'","''") +"' and id<>"+IdTextBox.Text;
					DS=DbConnectObj.GetDataSet(SSQL);
					if(CommonObj.Checknullds(DS))
					{
						MessageBox.Show("Folio Name Already exits !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel =true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtFolioName.Focus();
						return;
					}
					SSQL="Select Id From  mstFolio Where ORDERINDEX = '"+ txtorderindex.Text.Replace("'","''") +"' and id<>"+IdTextBox.Text;
					DS=DbConnectObj.GetDataSet(SSQL);
					if (CommonObj.Checknullds(DS))                          
					{
						MessageBox.Show("Order No Already in use !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						clsEventManager.Cancel=true;
						clsEventManager.Handled =true;
						clsEventManager.Skip =true;
						txtorderindex.Focus();
						return;
					}
				}
			}
			catch(Exception Ex)
			{
				// Only Cancel is set on error, so the save stops while Handled and Skip keep their
				// earlier values.
				clsEventManager.Cancel =true;
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,true);
			}
		}

		/// <summary>
		/// In quick-entry mode, after a save this form sends a toolbar click to move on: "AddSave"
		/// after an add and "Next" after an edit. It then sets Cancel.
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if(AccessFrom=="")
				{
					if(ModMain.gVarQuickEntryMode==true)
					{
						if(MDIMain.mvarActiveFormMode==MDIMain.enuFormMode.fmAddMode)
						{
							// The mode is reset to blank before the toolbar is refreshed, so
							// UpdateToolbarStatus sees the blank state.
							MDIMain.mvarActiveFormMode=MDIMain.enuFormMode.fmBlankForm;

							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
							// A throwaway button is built only so that its Name can select the
							// action; the event arguments are null.
							ToolStripButton TS=new ToolStripButton();
							TS.Name="AddSave";
							MDIMainObj.toolStrip1_ItemClicked(TS, null );
							clsEventManager.Cancel=true;
						}
						else if(MDIMain.mvarActiveFormMode==MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode=MDIMain.enuFormMode.fmBlankForm;

							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
							ToolStripButton TS=new ToolStripButton();
							TS.Name="Next";
							MDIMainObj.toolStrip1_ItemClicked(TS, null );
							clsEventManager.Cancel=true;
						}
					}	
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		public void EventMng_Edit()
		{
			try
			{
				if (ModMain.gvarChangeYear==true)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!","Vidyalaya",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					clsEventManager.Cancel =true;
					clsEventManager.Handled =true;
					clsEventManager.Skip =true;
					return;
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}

		/// <summary>
		/// Switches to view/print mode and clears both flags so the find step goes ahead; the catch
		/// clears them too.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				MDIMain.mvarActiveFormMode=MDIMain.enuFormMode.fmViewPrintMode;
				
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
	
			}
			catch
			{
				clsEventManager.Handled = false;
				clsEventManager.Cancel=false;
			}
		}
		/// <summary>
		/// Always fills Id. Only when gVarDisplayAutoMasterNo is 1 does it also fill CodeNo, Code
		/// and OrderIndex from GetMaxId.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
				IdTextBox.Text=DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();

				if (ModMain.gVarDisplayAutoMasterNo==1) //CodeNumber Auto Increment
				{
					txtNo.Text=DbConnectObj.GetMaxId("CodeNo", mvarMainTable,"").ToString();
					// The code copies the number, so if GetMaxId returns 12 for CodeNo, both boxes
					// show "12".
					txtCode.Text = txtNo.Text;
					txtorderindex.Text=DbConnectObj.GetMaxId("OrderIndex", mvarMainTable,"").ToString();
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}

		}
		/// <summary>
		/// Does no form-specific work and stops nothing at the save step.
		/// </summary>
		public void EventMng_Save()
		{}
		public void EventMng_PrintReport()
		{
			try
			{
				// Exports the find grid under the parent's current caption. The cast needs
				// MdiParent to be an MDIMain; any other parent throws, and the error is logged.
				ModMainObj.ExcelExport(FindGridView,((MDIMain)this.MdiParent).CurrentUILabel.Text,false,false,"");

			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,true);
			}
		}

		public void EventMng_ExitForm()
		{
			this.Close();
		}
		/// <summary>
		/// Blocks deletion during a year change, or when Feereceipttemp has any row whose FolioId
		/// equals this record's Id.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{

				if (ModMain.gvarChangeYear ==true)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
					clsEventManager.Cancel =true;
					clsEventManager.Handled =true;
					clsEventManager.Skip =true;
					return;
				}
				else
				{
					DataSet Ds=new DataSet();
					SSQL="select FOLIOID from Feereceipttemp where FolioId = " + IdTextBox.Text ;
					Ds=DbConnectObj.GetDataSet(SSQL);
					// A null result skips the reference check, so the delete is not blocked on
					// that ground.
					if (Ds!=null)
					{
						if (CommonObj.Checknullds(Ds))
						{
							MessageBox.Show("Can Not Delete , Refered In Folio Generation. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							clsEventManager.Cancel =true;
							clsEventManager.Handled =true;
							clsEventManager.Skip =true;
							return;
						}
					}
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
				// Any error sets all three flags, so a failed reference check stops the delete
				// instead of letting it through.
				clsEventManager.Cancel=true;
				clsEventManager.Handled=true;
				clsEventManager.Skip=true;
			}

		}

		#endregion 

		#region Find

		/// <summary>
		/// Lists the current department's folios. A non-empty code or description adds a contains
		/// filter: code "A" adds "And Code like '%A%'".
		/// </summary>
		private void SearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataTable DT=new DataTable();
				SSQL="Select " 
					+" Id,"
					+"codeno,"
					+"code,"
					+"cdesc,ORDERINDEX FROM mstFolio"
					+" WHERE deptid="
					+ AppGlobel.Cache["DeptId"].ToString();

				if(txtCodeSearch.Text.ToString() !=null  && txtCodeSearch.Text.ToString() !="")
					SSQL=SSQL + " And Code like '%"+ txtCodeSearch.Text.Replace("'","''")+ "%'";
				if(txtDesc.Text.ToString() !=null  && txtDesc.Text.ToString() !="")
					SSQL=SSQL + " And cdesc like '%"+ txtDesc.Text.ToString().Replace("'","''") + "%'";
				// Takes the first table of the result; if the query returns nothing, the exception
				// is logged and the grid keeps its old rows.
				DT=DbConnectObj.GetDataSet(SSQL).Tables[0];
				FindGridView.DataSource=DT; 

			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}
		/// <summary>
		/// Hands the cancel back to MDIMain as a view-cancel toolbar event; any error is ignored.
		/// </summary>
		private void CacenlSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel,false,true);
			}
			catch{}
		}

		/// <summary>
		/// Reads the Id from the row of the first selected cell. A zero Id is ignored; with no
		/// selection, the index throws and the error is logged.
		/// </summary>
		private void OkSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				long RowID=0;int gRowIndex=-1;
				if(FindGridView.Rows.Count > 0)
				{
					//Check wether any record is there in the tsearch grid view
					gRowIndex=FindGridView.SelectedCells[0].RowIndex; 

					//Get the ID Value 
					RowID=long.Parse(FindGridView.Rows[gRowIndex].Cells[0].Value.ToString());
					// A non-zero Id is stored for the manager before the view-ok event asks it to
					// load that row.
					if (RowID !=0)
					{
						EventMng.DataControls.SearchRowIDValue = RowID.ToString();
						MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk,false,true);

					}
				}
			}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}
		private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				// A double-click on a row acts as pressing OK; the null arguments are unused by
				// that handler.
				if(FindGridView.Rows.Count>0)OkSearchButton_Click(null,null);
			}
			catch{}
		}
		/// <summary>
		/// Rebuilds the grid with four columns: Id, code, codeno and cDesc. Header text depends on
		/// LngId, and Id is hidden.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
			DataGridViewColumn colAdd=new DataGridViewTextBoxColumn();
			// Turning off auto-generation keeps ORDERINDEX, which the search query returns, out of
			// the grid.
			FindGridView.AutoGenerateColumns = false;
			FindGridView.Columns.Clear();

			if( AppGlobel.Cache["LngId"].ToString()=="2")
			{
				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="Id";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="Id";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="code";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="»íÅ";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="codeno";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="»íÅ Ìï.";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="cDesc";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="ãÕ½È";
				FindGridView.Columns.Add(colAdd);
			}
			else
			{
				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="Id";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="Id";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="code";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="code";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="codeno";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="code No";
				FindGridView.Columns.Add(colAdd);

				colAdd = new DataGridViewTextBoxColumn();
				colAdd.Name="cDesc";
				colAdd.DataPropertyName  = colAdd.Name;
				colAdd.HeaderText ="Name";
				FindGridView.Columns.Add(colAdd);
			}

			// Every cell and header gets fonts from the ModMain settings, with a new Font created
			// for each column.
			for(int iCol=0;iCol<FindGridView.Columns.Count;iCol++)
			{
				FindGridView.Columns[iCol].DefaultCellStyle.Font=new Font(ModMain.gVarDefaultFontName,(float)ModMain.gVarDefaultFontSize);
				FindGridView.Columns[iCol].HeaderCell.Style.Font=new Font(ModMain.gVarDefaultFontOptionalName,(float)ModMain.gVarDefaultFontOptionalSize);
			}

			CommonObj.ArrangeDatagrid(FindGridView);

			FindGridView.AllowUserToResizeRows=false;
			FindGridView.AllowUserToAddRows = false;
			FindGridView.AllowUserToDeleteRows = false; 
			FindGridView.ReadOnly =true;
			// Columns are looked up by the Names given above, so renaming one there breaks these
			// lines.
			FindGridView.Columns["Id"].Visible=false;
			// Widths use integer maths on the grid width; at 550 this gives 110, 110 and 330.
			FindGridView.Columns["code"].Width=FindGridView.Width*20/100;
			FindGridView.Columns["codeno"].Width=FindGridView.Width*20/100;
			FindGridView.Columns["cDesc"].Width=FindGridView.Width*60/100;
		}
			catch(Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(),Ex,false);
			}
		}
		#endregion 
	
		#region Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the container components only when disposing is true; the base class
			// handles the controls themselves.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainPanel = new System.Windows.Forms.Panel();
			this.txtorderindex = new System.Windows.Forms.TextBox();
			this.txtAccountNo = new System.Windows.Forms.TextBox();
			this.txtBankAddress = new System.Windows.Forms.TextBox();
			this.txtBankName = new System.Windows.Forms.TextBox();
			this.txtFolioName = new System.Windows.Forms.TextBox();
			this.txtNo = new System.Windows.Forms.TextBox();
			this.lblOrderIndex = new System.Windows.Forms.Label();
			this.lblAccountNo = new System.Windows.Forms.Label();
			this.lblBankAddress = new System.Windows.Forms.Label();
			this.IdTextBox = new System.Windows.Forms.TextBox();
			this.lblBankName = new System.Windows.Forms.Label();
			this.lblFolioName = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblNo = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.FindPanel = new System.Windows.Forms.Panel();
			this.txtDesc = new System.Windows.Forms.TextBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.txtCodeSearch = new System.Windows.Forms.TextBox();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.lblCodeSearch = new System.Windows.Forms.Label();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.SearchButton = new System.Windows.Forms.Button();
			this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
			this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.BackColor = System.Drawing.Color.White;     
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.txtorderindex);
			this.MainPanel.Controls.Add(this.txtAccountNo);
			this.MainPanel.Controls.Add(this.txtBankAddress);
			this.MainPanel.Controls.Add(this.txtBankName);
			this.MainPanel.Controls.Add(this.txtFolioName);
			this.MainPanel.Controls.Add(this.txtNo);
			this.MainPanel.Controls.Add(this.lblOrderIndex);
			this.MainPanel.Controls.Add(this.lblAccountNo);
			this.MainPanel.Controls.Add(this.lblBankAddress);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.lblBankName);
			this.MainPanel.Controls.Add(this.lblFolioName);
			this.MainPanel.Controls.Add(this.lblCode);
			this.MainPanel.Controls.Add(this.lblNo);
			this.MainPanel.Controls.Add(this.txtCode);
			this.MainPanel.Location = new System.Drawing.Point(12, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(465, 301);
			this.MainPanel.TabIndex = 0;
			// 
			// txtorderindex                                                                                                           
			// 
			this.txtorderindex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtorderindex.Location = new System.Drawing.Point(137, 200);
			this.txtorderindex.MaxLength = 80;
			this.txtorderindex.Name = "txtorderindex";
			this.txtorderindex.Size = new System.Drawing.Size(307, 20);
			this.txtorderindex.TabIndex = 7;
			this.txtorderindex.Tag = "";
			// 
			// txtAccountNo
			// 
			this.txtAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAccountNo.Location = new System.Drawing.Point(137, 171);
			this.txtAccountNo.MaxLength = 100;
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.Size = new System.Drawing.Size(307, 20);
			this.txtAccountNo.TabIndex = 6;
			this.txtAccountNo.Tag = "";
			// 
			// txtBankAddress
			// 
			this.txtBankAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBankAddress.Location = new System.Drawing.Point(137, 141);
			this.txtBankAddress.Name = "txtBankAddress";
			this.txtBankAddress.Size = new System.Drawing.Size(307, 20);
			this.txtBankAddress.TabIndex = 5;
			this.txtBankAddress.Tag = "";
			// 
			// txtBankName
			// 
			this.txtBankName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBankName.Location = new System.Drawing.Point(137, 112);
			this.txtBankName.MaxLength = 100;
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.Size = new System.Drawing.Size(307, 20);
			this.txtBankName.TabIndex = 4;
			this.txtBankName.Tag = "";
			// 
			// txtFolioName
			// 
			this.txtFolioName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFolioName.Location = new System.Drawing.Point(137, 84);
			this.txtFolioName.MaxLength = 100;
			this.txtFolioName.Name = "txtFolioName";
			this.txtFolioName.Size = new System.Drawing.Size(307, 20);
			this.txtFolioName.TabIndex = 3;
			this.txtFolioName.Tag = "";
			// 
			// txtNo
			// 
			this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNo.Location = new System.Drawing.Point(137, 29);
			this.txtNo.MaxLength = 8;
			this.txtNo.Name = "txtNo";
			this.txtNo.Size = new System.Drawing.Size(307, 20);
			this.txtNo.TabIndex = 1;
			this.txtNo.Tag = "";
			// 
			// lblOrderIndex
			// 
			this.lblOrderIndex.Location = new System.Drawing.Point(3, 201);
			this.lblOrderIndex.Name = "lblOrderIndex";
			this.lblOrderIndex.Size = new System.Drawing.Size(119, 18);
			this.lblOrderIndex.TabIndex = 14;
			this.lblOrderIndex.Tag = "";
			this.lblOrderIndex.Text = "Order Index";
			this.lblOrderIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAccountNo
			// 
			this.lblAccountNo.Location = new System.Drawing.Point(3, 172);
			this.lblAccountNo.Name = "lblAccountNo";
			this.lblAccountNo.Size = new System.Drawing.Size(119, 18);
			this.lblAccountNo.TabIndex = 12;
			this.lblAccountNo.Tag = "";
			this.lblAccountNo.Text = "Account No";
			this.lblAccountNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblBankAddress
			// 
			this.lblBankAddress.Location = new System.Drawing.Point(3, 142);
			this.lblBankAddress.Name = "lblBankAddress";
			this.lblBankAddress.Size = new System.Drawing.Size(119, 18);
			this.lblBankAddress.TabIndex = 9;
			this.lblBankAddress.Tag = "";
			this.lblBankAddress.Text = "Bank Address";
			this.lblBankAddress.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// IdTextBox
			// 
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(137, 3);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(209, 20);
			this.IdTextBox.TabIndex = 1;
			this.IdTextBox.Tag = "";
			this.IdTextBox.Visible = false;
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(3, 113);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(119, 18);
			this.lblBankName.TabIndex = 7;
			this.lblBankName.Tag = "";
			this.lblBankName.Text = "Bank Name";
			this.lblBankName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFolioName
			// 
			this.lblFolioName.Location = new System.Drawing.Point(3, 85);
			this.lblFolioName.Name = "lblFolioName";
			this.lblFolioName.Size = new System.Drawing.Size(119, 18);
			this.lblFolioName.TabIndex = 6;
			this.lblFolioName.Tag = "";
			this.lblFolioName.Text = "Folio Name";
			this.lblFolioName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(3, 58);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(119, 18);
			this.lblCode.TabIndex = 5;
			this.lblCode.Tag = "";
			this.lblCode.Text = "Code";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNo
			// 
			this.lblNo.Location = new System.Drawing.Point(3, 30);
			this.lblNo.Name = "lblNo";
			this.lblNo.Size = new System.Drawing.Size(119, 18);
			this.lblNo.TabIndex = 4;
			this.lblNo.Tag = "";
			this.lblNo.Text = "No ";
			this.lblNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCode
			// 
			this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCode.Location = new System.Drawing.Point(137, 57);
			this.txtCode.MaxLength = 8;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(307, 20);
			this.txtCode.TabIndex = 2;
			this.txtCode.Tag = "3";
			// 
			// FindPanel
			// 
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.txtDesc);
			this.FindPanel.Controls.Add(this.lblDesc);
			this.FindPanel.Controls.Add(this.txtCodeSearch);
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.lblCodeSearch);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.SearchButton);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(12, 329);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(641, 409);
			this.FindPanel.TabIndex = 3;
			// 
			// txtDesc
			// 
			this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDesc.Location = new System.Drawing.Point(346, 26);
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.Size = new System.Drawing.Size(189, 20);
			this.txtDesc.TabIndex = 2;
			this.txtDesc.Tag = "";
			// 
			// lblDesc
			// 
			this.lblDesc.Location = new System.Drawing.Point(245, 27);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new System.Drawing.Size(87, 18);
			this.lblDesc.TabIndex = 22;
			this.lblDesc.Tag = "";
			this.lblDesc.Text = "Desc";
			this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCodeSearch
			// 
			this.txtCodeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCodeSearch.Location = new System.Drawing.Point(111, 26);
			this.txtCodeSearch.Name = "txtCodeSearch";
			this.txtCodeSearch.Size = new System.Drawing.Size(118, 20);
			this.txtCodeSearch.TabIndex = 1;
			this.txtCodeSearch.Tag = "3";
			// 
			// CancelSearchButton
			// 
			this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(262, 379);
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
			this.OkSearchButton.Location = new System.Drawing.Point(178, 379);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 7;
			this.OkSearchButton.Tag = "";
			this.OkSearchButton.Text = "Ok";
			this.OkSearchButton.UseVisualStyleBackColor = true;
			this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
			// 
			// lblCodeSearch
			// 
			this.lblCodeSearch.Location = new System.Drawing.Point(10, 27);
			this.lblCodeSearch.Name = "lblCodeSearch";
			this.lblCodeSearch.Size = new System.Drawing.Size(87, 18);
			this.lblCodeSearch.TabIndex = 5;
			this.lblCodeSearch.Tag = "";
			this.lblCodeSearch.Text = "Code";
			this.lblCodeSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SearchLabel
			// 
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Location = new System.Drawing.Point(0, 4);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 4;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			// 
			// SearchButton
			// 
			this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SearchButton.Location = new System.Drawing.Point(557, 24);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(69, 25);
			this.SearchButton.TabIndex = 3;
			this.SearchButton.Tag = "";
			this.SearchButton.Text = "Search";
			this.SearchButton.UseVisualStyleBackColor = true;
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// FindGridView
			// 
			this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 65);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(613, 337);
			this.FindGridView.TabIndex = 0;

			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			// 
			// FolioMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(665, 629);
			this.ControlBox = false;
			this.Controls.Add(this.FindPanel);
			this.Controls.Add(this.MainPanel);
			this.Name = "FolioMaster";
			this.Activated += new System.EventHandler(this.FolioMaster_Activated);
			this.Load += new System.EventHandler(this.FolioMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
