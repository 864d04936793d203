/*
 * Maintains the node registration records in mstNodeRegistration and the node settings kept in the
 * Syspara table. Toolbar actions reach the form through the clsEventManager interface methods it
 * implements. PageLoadEvent binds the edit controls to table columns and hands the bindings to
 * MDIMain. Every later save, find and delete runs SQL through DbConnectObj. The node limit is
 * stored in Syspara.NoofNode as count * 1234 + 10, and ViewData and txtnodeno_TextChanged turn it
 * back into a count in txtNodeCount. Validate, btnupdate_Click and EventMng_Delete all write that
 * column, so any change to the formula must be made in all of them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;

namespace VidyalayaWin
{
	public class NodeRegistration : System.Windows.Forms.Form , EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate , EventMng_Find ,EventMng_AfterSave ,EventMng_Save ,EventMng_Edit , EventMng_GetAllMaxValue , EventMng_PrintReport , EventMng_ExitForm
	{
		#region -------------  Variable declaration  ---------------

		System.Windows.Forms.Panel MainPanel;
		System.Windows.Forms.TextBox IdTextBox;
		System.Windows.Forms.Panel FindPanel;
		System.Windows.Forms.Button CancelSearchButton;
		System.Windows.Forms.Button OkSearchButton;
		System.Windows.Forms.Label SearchLabel;
		System.Windows.Forms.DataGridView FindGridView;
		/// <summary>
		/// Name of the table used in the duplicate-order queries and the max-id lookups;
		/// PageLoadEvent sets it to mstNodeRegistration.
		/// </summary>
		public string mvarMainTable = string.Empty;
		string sErrorText = string.Empty;
		string sErrorTextGuj = string.Empty;
		private DbConnect DbConnectObj = new DbConnect();
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		clsEventManager EventMng = new clsEventManager();
		System.Windows.Forms.Label AssignToLabel;
		/// <summary>
		/// One clsDataManager per bound control, filled in PageLoadEvent and passed to
		/// MDIMain.passList; PageLoadEvent uses a local of the same name for each entry.
		/// </summary>
		private List<clsDataManager> DCObj = new List<clsDataManager>();
		System.Windows.Forms.TextBox txtnodeno;
		System.Windows.Forms.Label Remark1Label;
		System.Windows.Forms.TextBox txtsrno;
		System.Windows.Forms.Label MobileNoLabel;
		System.Windows.Forms.TextBox txtnodename;
		System.Windows.Forms.Label Remark2Label;
		System.Windows.Forms.TextBox txtorderindex;
		System.Windows.Forms.CheckBox chkEnableNodeReg;
		System.Windows.Forms.Button btnupdate;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.TextBox txtNodeCount;
		System.Windows.Forms.Button btnsearch;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.TextBox txtsearchdesc;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.TextBox txtsearchcode;
		AuditHelper AuditHelperObj = new AuditHelper();
		System.Windows.Forms.Label label4;
		/// <summary>
		/// Shared query text reused by ViewData, EventMng_Find, EventMng_Delete and
		/// txtnodeno_TextChanged; Validate and btnupdate_Click declare their own local instead.
		/// </summary>
		String SSQL = string.Empty;
        #endregion

		#region -------------  Form Event   --------------

		public NodeRegistration()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs every time the form becomes active, not only once, so layout, grid columns and the
		/// node settings are rebuilt on each activation.
		/// </summary>
		private void NodeRegistration_Activated(object sender,System.EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				FindPanel.Top = 25;
				// FindPanel is half the form width, centred horizontally; for a form 800 wide this
				// gives Width 400 and Left 400 - 200 = 200.
				FindPanel.Width = CommonObj.checknullint((this.Width*.5).ToString());
				FindPanel.Left = (this.Width/2)-(FindPanel.Width/2);
				FindPanel.Height = this.Height-50;
				// The search panel starts hidden; the panel names given to EventMng in
				// PageLoadEvent let the event manager switch between it and MainPanel.
				FindPanel.Visible = false;
				CommonObj.CenterMainFrame(MainPanel,this,null);
				FindGridView.Left = 25;
				FindGridView.Width = FindPanel.Width-50;
				FindGridView.Height = OkSearchButton.Top-FindGridView.Top-10;
				ArrangeFindGrid();
				// EventMng is inserted into the cache again so that the active form's event
				// manager is the one the cache holds.
				AppGlobel.Cache.Insert("EventMng",EventMng);
                CommonObj.ApplyColorScheme(this);
                ViewData();
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}
		
		private void NodeRegistration_Load(object sender, System.EventArgs e)
		{

			PageLoadEvent();
		}
		#endregion

		#region ---------- Page specific events - Load, PageLoadEvent ----------
		

		/// <summary>
		/// Called from Load, which fires before the first Activated, so EventMng is configured
		/// before Activated puts it in the cache.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{
				// This local shadows the DCObj list field; each new clsDataManager binds one
				// control to one column, and this.DCObj collects them.
				clsDataManager DCObj=new clsDataManager();
				EventMng.mvarMenuName = this.mvarMenuName;
				MDIMain.mvarActiveFormMode=MDIMain.enuFormMode.fmBlankForm;
				clsEventManager.IsPrintEnable = false;
				EventMng.IsDirty = false;
				EventMng.HasDept = false;
				EventMng.HasOrg = false;
				EventMng.HasLng = true;
				// Reads LngId from the cache; ArrangeFindGrid and the Validate queries use the
				// same cached value.
				EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
				EventMng.DataControls.LastControlName="txtorderindex";
				EventMng.DataControls.FirstControlName="txtnodeno";
				EventMng.DataControls.SearchGridName="FindGridView";
				EventMng.DataControls.TableRowIDField="Id";
				EventMng.DataControls.MainTable="mstNodeRegistration";
				mvarMainTable="mstNodeRegistration";
				DCObj.TableRowIDField="Id";
				DCObj=new clsDataManager();
				DCObj.Add(IdTextBox,"Id","",false,"",true,"","");
				this.DCObj.Add(DCObj);
				sErrorText="* CodeNo is not used in software so enter any value" ;
				sErrorTextGuj="»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
				DCObj=new clsDataManager();
				DCObj.Add(txtnodeno,"codeNo","",false,sErrorText,true,"",sErrorTextGuj);
				this.DCObj.Add(DCObj);
				DCObj=new clsDataManager();
				DCObj.Add(txtnodename,"Code","",false,sErrorText,true,"",sErrorTextGuj);
				this.DCObj.Add(DCObj);
				DCObj=new clsDataManager();
				DCObj.Add(txtsrno,"SnNo","",false,sErrorText,true,"",sErrorTextGuj);
				this.DCObj.Add(DCObj);
				DCObj=new clsDataManager();
				DCObj.Add(txtorderindex,"orderIndex","",false,sErrorText,true,"",sErrorTextGuj);
				this.DCObj.Add(DCObj);
				EventMng.MainFrameName="MainPanel";
				EventMng.FindFrameName="FindPanel";
				// The bound controls start locked until the toolbar switches the form into add or
				// edit mode.
				CommonObj.UpdateFormEditLock(this,false);
				this.KeyPreview=true;
				CommonObj.ApplyColorScheme(this);
				AppGlobel.Cache.Insert("EventMng", EventMng);
				MDIMain MDIMainObj = new MDIMain();
				// MDIMain receives the control-to-column bindings built above.
				MDIMainObj.passList(this.DCObj);
                ViewData();
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}
		#endregion
		#region --------Page specific events - EventMng_AddNew , EventMng_AfterAddNew,EventMng_AfterEdit---------
#endregion
		#region -------------- EventMng events - EventMng_Validate ,  EventMng_Find ,EventMng_AfterSave,  EventMng_Save ,EventMng_Edit , EventMng_GetAllMaxValue , EventMng_PrintReport , EventMng_ExitForm  ---------------

        /// <summary>
        /// Loads the node settings row from Syspara into the checkbox and txtNodeCount; Checknullds
        /// gates the reads so an empty result leaves both controls unchanged.
        /// </summary>
        private void ViewData()
        {
            try
            {

                SSQL = "select isnull(NetWorkServre,0) as NetWorkServre ,isnull(NoofNode,0) as NoofNode from Syspara";

                DataSet ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["NetWorkServre"]) == false)
                    {

                        chkEnableNodeReg.Checked = false;
                    }
                    else
                    {
                        chkEnableNodeReg.Checked = true;
                    }

                    // Values above 1000 are reversed from count * 1234 + 10: a stored 6180 gives
                    // (6180 - 10) / 1234 = 5 by integer division. Values of 1000 or less, such as
                    // 0, are shown as stored.
                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["NoofNode"].ToString()) > 1000)
                    {

                        txtNodeCount.Text = ((CommonObj.checknullint(ds.Tables[0].Rows[0]["NoofNode"].ToString()) - 10) / 1234).ToString();

                    }
                    else
                    {
                        txtNodeCount.Text = ds.Tables[0].Rows[0]["NoofNode"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// In a year-change lock it sets the static Cancel, Handled and Skip flags and returns
        /// before any values are filled in.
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

                EventMng_GetAllMaxValue();
               

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

		/// <summary>
		/// Fills the new record's Id and node number from DbConnectObj.GetMaxId and copies the node
		/// number into the order index, so by default both start with the same value.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
                IdTextBox.Text = DbConnectObj.GetMaxId("id", EventMng.DataControls.MainTable, "").ToString();
                txtnodeno.Text = DbConnectObj.GetMaxId("codeno", mvarMainTable, "").ToString() ;
                txtorderindex.Text = txtnodeno.Text;
				IdTextBox.Enabled = false;

				
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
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
		/// Runs three checks in order: the node-limit check, the duplicate order index check, and
		/// then the Syspara write. Any failure sets the static flags and returns, so the later
		/// steps do not run.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
                string SSQL = string.Empty;
                DataSet Dsnode = new DataSet();
                DataSet DsnodeCount = new DataSet();
                SSQL = "Select isnull(count(*),0) as cnt from mstNodeRegistration";
                DsnodeCount = DbConnectObj.GetDataSet(SSQL);
                if (DsnodeCount.Tables[0].Rows.Count > 0)
                {
                    // With Nodes set to 5, the save is refused once the table already holds 6 or
                    // more rows.
                    if (CommonObj.checknullint(DsnodeCount.Tables[0].Rows[0]["cnt"].ToString()) >= CommonObj.checknullint(txtNodeCount.Text) + 1 )
                    {

                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        MessageBox.Show("You have registered more PCs than the allowed number of nodes." + Environment.NewLine + "Please delete some registered PCs or increase the allowed node limit.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtNodeCount.Focus();
                        return;
                    }

                }
				// In add mode any existing row with the same order index and language blocks the
				// save.
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					// NumericLiteral makes the text a plain invariant-culture number; empty or
					// non-numeric text throws and lands in the catch below, which cancels the
					// save.
					SSQL="Select Id From " + mvarMainTable + " Where ORDERINDEX = " + NumericLiteral(txtorderindex.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString() +  ""; 
					Dsnode=DbConnectObj.GetDataSet(SSQL);
									if(CommonObj.Checknullds(Dsnode))
									{

										MessageBox.Show("Order No Already Exist  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
										clsEventManager.Cancel = true;
										clsEventManager.Handled = true;
										clsEventManager.Skip = true;
										txtorderindex.Focus();
										return;
									}
				} 
				
				if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
				{
					// Edit mode excludes the record's own Id, so keeping its current order index
					// is allowed.
					SSQL="Select Id From " + mvarMainTable + " Where ORDERINDEX = " + NumericLiteral(txtorderindex.Text) + " and Id <> " + NumericLiteral(IdTextBox.Text) + " and lngId = " + AppGlobel.Cache["LngId"].ToString() +  ""; 
					Dsnode=DbConnectObj.GetDataSet(SSQL);
									if(CommonObj.Checknullds(Dsnode))
									{

										MessageBox.Show("Order No Already in use  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
										clsEventManager.Cancel = true;
										clsEventManager.Handled = true;
										clsEventManager.Skip = true;
										txtorderindex.Focus();
										return;
									}
				}
                // The settings are written on every validation that passes, before the record
                // itself is saved. Unlike btnupdate_Click, zero has no special case here: a count
                // of 0 is written as 10.
                SSQL = "Update Syspara set NetWorkServre ='" + (chkEnableNodeReg.CheckState == CheckState.Checked ? "1" : "0") + "', NoofNode=" + (CommonObj.checknullint(txtNodeCount.Text) * 1234 + 10);
                DbConnectObj.GetDataSet(SSQL);
			}
			catch(Exception ex)
			{
				// Any exception cancels the save; the final argument true is passed to ErrorLog
				// here, whereas the other handlers pass false.
				clsEventManager.Cancel = true;
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,true);
			}
		}
		
		/// <summary>
		/// In quick entry mode it resets to a blank form and starts the next step by passing a
		/// synthetic toolbar button to MDIMainObj: "AddSave" after an add, "Next" after an edit. It
		/// then reloads the node settings.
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
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton AddBtn = new ToolStripButton();
                            AddBtn.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(AddBtn, null);
                            // Cancel is set after the synthetic click so the event manager does
                            // not continue its own after-save handling.
                            clsEventManager.Cancel=true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton NextBtn = new ToolStripButton();
                            NextBtn.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(NextBtn, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
                ViewData();
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}
		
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
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}
		
		/// <summary>
		/// Does the same filling as EventMng_AfterAddNew but without disabling IdTextBox; any
		/// exception is swallowed.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
				IdTextBox.Text=DbConnectObj.GetMaxId("Id",mvarMainTable,"").ToString(); 
				txtnodeno.Text=DbConnectObj.GetMaxId("codeno",mvarMainTable,"").ToString();
				txtorderindex.Text=txtnodeno.Text;
			}
			catch
			{
			}
		}

		public void EventMng_Save()
		{

		}

		/// <summary>
		/// Exports the current search grid with the MDI parent's CurrentUILabel text; if MdiParent
		/// is not an MDIMain the cast throws and the empty catch ignores it.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
			}
			catch
			{
			}
		}
		
		public void EventMng_ExitForm()
		{
			this.Close();
		}
		
		/// <summary>
		/// Starts the query from "where 1=1" so each optional filter can simply append " and ...".
		/// Each filter is a prefix match on Code or cdesc, with single quotes doubled.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				SSQL="select id,ORDERINDEX,codeNo,Code,SnNo from mstNodeRegistration where 1=1";
				if (txtsearchcode.Text.Trim() != "")
				{
					SSQL=SSQL + " and Code like '" + txtsearchcode.Text.Replace("'", "''") + "%'";
				}
				if (txtsearchdesc.Text.Trim() != "")
				{
					SSQL=SSQL + " and cdesc like '" + txtsearchdesc.Text.Replace("'", "''") + "%'";
				}
				DataTable DsComp=new DataTable();
				DsComp = DbConnectObj.GetDataSet(SSQL).Tables[0];
				FindGridView.DataSource=DsComp;
				// Clearing both flags tells the event manager the find ran normally.
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}

		/// <summary>
		/// In a year-change lock it only sets the flags. Otherwise it records the table name and Id
		/// in DeleteRecord and lowers the stored node limit by one count.
		/// </summary>
		public void EventMng_Delete()
		{
			try
			{
				if (ModMain.gvarChangeYear == true)
				{
					MessageBox.Show("Database Locked Due To Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}

				SSQL = "insert into DeleteRecord values ('" + EventMng.DataControls.MainTable + "'," + NumericLiteral(IdTextBox.Text) + ")";
				DbConnectObj.GetDataSet(SSQL);

                // Subtracting 1234 drops the count by one: 6180 (5 nodes) becomes 4946, which
                // ViewData shows as 4.
                SSQL = "Update SysPara Set NoOfNode= NoofNode - 1234 Where NoofNode >  1000";
                DbConnectObj.GetDataSet(SSQL);

                // A stored value that falls below 1000 is set to 0: 1244 (1 node) becomes 10 and
                // then 0.
                SSQL = "Update SysPara Set NoOfNode= 0 Where NoofNode <  1000";
                DbConnectObj.GetDataSet(SSQL);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
			}
		}
		#endregion
		#region ---------- Form controls  events - Toolbar Search and Grid double click ----------
		
		private void CacenlSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel,false,true);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Takes the Id from the first cell of the row holding the first selected cell, which is
		/// the hidden Id column ArrangeFindGrid adds first. An empty grid or an Id of 0 does
		/// nothing.
		/// </summary>
		private void OkSearchButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				long selectid = 0;
				if (FindGridView.Rows.Count > 0)
				{
					int selectrow = FindGridView.SelectedCells[0].RowIndex;
					// SelectedCells[0] throws when nothing is selected, and long.Parse throws on a
					// non-numeric value; both are logged by the catch.
					selectid = long.Parse(FindGridView.Rows[selectrow].Cells[0].Value.ToString());
				}
				else
				{
					return;
				}
				if (selectid == 0)
					return;
				EventMng.DataControls.SearchRowIDValue = selectid.ToString();
				// The chosen Id is stored in SearchRowIDValue before the View OK toolbar event
				// runs.
				MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk,false,true);
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}

		/// <summary>
		/// A double-click on any cell acts like pressing OK, using the current selection.
		/// </summary>
		private void FindGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(FindGridView.Rows.Count>0)
				OkSearchButton_Click(null,null);
		}
    
		#endregion
		#region --------------- User define function used in  this form --------------
		/// <summary>
		/// Parses with invariant culture, allowing only surrounding spaces, a sign and a decimal
		/// point, and re-prints the number. For example, " -3 " becomes "-3" and "1.50" stays
		/// "1.50". Empty text or text with letters throws FormatException.
		/// </summary>
		private static string NumericLiteral(string text)
		{
			NumberStyles styles = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
			return decimal.Parse(text, styles, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Columns are defined by hand with AutoGenerateColumns off, so only these five appear.
		/// Each DataPropertyName matches a column name in the EventMng_Find query.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
			    
				DataGridViewColumn col=new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // LngId "2" selects the alternate header texts; the column names and bindings are
                // the same in both branches.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Id";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Id";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "ORDERINDEX";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "»ýÑ Ìï.";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "CODENO";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "»íÅ Ìï.";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Code";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "SnNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ãÕ½È";
                    FindGridView.Columns.Add(col);

                }
                else
                {
                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Id";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Id";
                    FindGridView.Columns.Add(col);
                    col.Visible = false;

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "ORDERINDEX";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Order No";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "CODENO";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Code No";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "Code";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Code";
                    FindGridView.Columns.Add(col);

                    col = new DataGridViewTextBoxColumn();
                    col.Name = "SnNo";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "cDesc";
                    FindGridView.Columns.Add(col);

                }
                CommonObj.ArrangeDatagrid(FindGridView);
				FindGridView.AllowUserToResizeRows=false;
				FindGridView.AllowUserToAddRows=false;
				FindGridView.AllowUserToDeleteRows=false;
				FindGridView.ReadOnly=true;

                // Widths are set as percentages of the grid width: a 600-wide grid gives 90, 90,
                // 120 and 300.
                FindGridView.Columns["ORDERINDEX"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["CODENO"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Code"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["SnNo"].Width = FindGridView.Width * 50 / 100;
			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,MethodBase.GetCurrentMethod().ToString(), ex,false);
			}
		}
		#endregion

        /// <summary>
        /// Lets through only control keys, digits and '.'; any other key is swallowed by setting
        /// Handled. The same filter is used for the order index and node count boxes.
        /// </summary>
        private void txtnodeno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
               && !char.IsDigit(e.KeyChar)
               && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void txtorderindex_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
             && !char.IsDigit(e.KeyChar)
             && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reruns the ViewData query whenever the node number text changes, including when
        /// AfterAddNew or a record load sets it. This resets the checkbox and node count from
        /// Syspara.
        /// </summary>
        private void txtnodeno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SSQL = "select isnull(NetWorkServre,0) as NetWorkServre ,isnull(NoofNode,0) as NoofNode from Syspara";


                DataSet ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["NetWorkServre"]) == false)
                    {

                        chkEnableNodeReg.Checked = false;
                    }
                    else
                    {
                        chkEnableNodeReg.Checked = true;
                    }

                    if (CommonObj.checknullint(ds.Tables[0].Rows[0]["NoofNode"].ToString()) > 1000)
                    {

                        txtNodeCount.Text = ((CommonObj.checknullint(ds.Tables[0].Rows[0]["NoofNode"].ToString()) - 10) / 1234).ToString();

                    }
                    else
                    {
                        txtNodeCount.Text = ds.Tables[0].Rows[0]["NoofNode"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtNodeCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar)
             && !char.IsDigit(e.KeyChar)
             && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            this.EventMng_Find();
        }

        /// <summary>
        /// Writes the settings first and then checks the existing rows against the new count. A
        /// text of "0" stores 0; otherwise the count is stored as n * 1234 + 10.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            try
            {

                string SSQL = string.Empty;
                DataSet Dsnode = new DataSet();
                
                SSQL = "Update Syspara set NetWorkServre = '" + (chkEnableNodeReg.CheckState == CheckState.Checked ? "1" : "0") + "', NoofNode = " + (CommonObj.checknullstring(txtNodeCount.Text) == "0" ? "0" : (CommonObj.checknullstring(CommonObj.checknullint(txtNodeCount.Text) * 1234 + 10)));
                DbConnectObj.GetDataSet(SSQL);



                DataSet DsnodeCount = new DataSet();
                SSQL = "Select isnull(count(*),0) as cnt from mstNodeRegistration";
                DsnodeCount = DbConnectObj.GetDataSet(SSQL);
                if (DsnodeCount.Tables[0].Rows.Count > 0)
                {
                    // With Nodes 3, the prompt appears once 5 or more rows exist. Answering No
                    // stops with the flags set and leaves the Syspara update in place.
                    if (CommonObj.checknullint(DsnodeCount.Tables[0].Rows[0][0].ToString()) > CommonObj.checknullint(txtNodeCount.Text) + 1)
                    {

                       DialogResult result = MessageBox.Show("You have registered more PCs than the allowed number of nodes." + Environment.NewLine + "Do you want to delete the all registered PC?" + Environment.NewLine + "If yes, we can proceed. Otherwise, please delete the registered PC and try again.", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                       if (result == DialogResult.No)
                       {
                           clsEventManager.Cancel = true;
                           clsEventManager.Handled = true;
                           clsEventManager.Skip = true;
                           
                           txtNodeCount.Focus();
                           return;
                       }
                       else
                       {
                           // Answering Yes removes every registered row, not just the excess ones.
                           string delSql = "Delete From mstNodeRegistration";
                           DbConnectObj.GetDataSet(delSql);
                       }

                    }
               }
               MessageBox.Show("No of Node Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
 		#region -------------- Window Form Designer generated code --------------	
		/// <summary>
		/// Disposes the designer component container when disposing, then defers to the base Form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Forms Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds and positions the controls and wires the handlers for Load, Activated, the search
		/// buttons, the grid double-click, the key filters and txtnodeno TextChanged. The checkbox
		/// starts checked and IdTextBox starts hidden until code sets them.
		/// </summary>
		private void InitializeComponent()
		{
            this.MainPanel = new System.Windows.Forms.Panel();
            this.btnupdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNodeCount = new System.Windows.Forms.TextBox();
            this.chkEnableNodeReg = new System.Windows.Forms.CheckBox();
            this.Remark2Label = new System.Windows.Forms.Label();
            this.txtorderindex = new System.Windows.Forms.TextBox();
            this.Remark1Label = new System.Windows.Forms.Label();
            this.txtsrno = new System.Windows.Forms.TextBox();
            this.MobileNoLabel = new System.Windows.Forms.Label();
            this.txtnodename = new System.Windows.Forms.TextBox();
            this.AssignToLabel = new System.Windows.Forms.Label();
            this.txtnodeno = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.btnsearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsearchdesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.txtsearchcode = new System.Windows.Forms.TextBox();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.label4);
            this.MainPanel.Controls.Add(this.btnupdate);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.txtNodeCount);
            this.MainPanel.Controls.Add(this.chkEnableNodeReg);
            this.MainPanel.Controls.Add(this.Remark2Label);
            this.MainPanel.Controls.Add(this.txtorderindex);
            this.MainPanel.Controls.Add(this.Remark1Label);
            this.MainPanel.Controls.Add(this.txtsrno);
            this.MainPanel.Controls.Add(this.MobileNoLabel);
            this.MainPanel.Controls.Add(this.txtnodename);
            this.MainPanel.Controls.Add(this.AssignToLabel);
            this.MainPanel.Controls.Add(this.txtnodeno);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(640, 192);
            this.MainPanel.TabIndex = 0;
            // 
            // btnupdate
            // 
            this.btnupdate.Location = new System.Drawing.Point(535, 66);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(81, 23);
            this.btnupdate.TabIndex = 4;
            this.btnupdate.Tag = "3";
            this.btnupdate.Text = "Update";
            this.btnupdate.UseVisualStyleBackColor = true;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(461, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 18);
            this.label1.TabIndex = 1;
            this.label1.Tag = "3";
            this.label1.Text = "Server :      1";
            // 
            // txtNodeCount
            // 
            this.txtNodeCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNodeCount.Location = new System.Drawing.Point(535, 37);
            this.txtNodeCount.Name = "txtNodeCount";
            this.txtNodeCount.Size = new System.Drawing.Size(65, 20);
            this.txtNodeCount.TabIndex = 2;
            this.txtNodeCount.Tag = "3";
            this.txtNodeCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNodeCount_KeyPress);
            // 
            // chkEnableNodeReg
            // 
            this.chkEnableNodeReg.AutoSize = true;
            this.chkEnableNodeReg.Checked = true;
            this.chkEnableNodeReg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableNodeReg.Location = new System.Drawing.Point(141, 10);
            this.chkEnableNodeReg.Name = "chkEnableNodeReg";
            this.chkEnableNodeReg.Size = new System.Drawing.Size(147, 17);
            this.chkEnableNodeReg.TabIndex = 0;
            this.chkEnableNodeReg.Tag = "3";
            this.chkEnableNodeReg.Text = "Enable Node Registration";
            this.chkEnableNodeReg.UseVisualStyleBackColor = true;
            // 
            // Remark2Label
            // 
            this.Remark2Label.Location = new System.Drawing.Point(3, 118);
            this.Remark2Label.Name = "Remark2Label";
            this.Remark2Label.Size = new System.Drawing.Size(132, 18);
            this.Remark2Label.TabIndex = 11;
            this.Remark2Label.Tag = "3";
            this.Remark2Label.Text = "Order Index :";
            this.Remark2Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtorderindex
            // 
            this.txtorderindex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtorderindex.Location = new System.Drawing.Point(141, 117);
            this.txtorderindex.Name = "txtorderindex";
            this.txtorderindex.Size = new System.Drawing.Size(307, 20);
            this.txtorderindex.TabIndex = 12;
            this.txtorderindex.Tag = "3";
            this.txtorderindex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtorderindex_KeyPress);
            // 
            // Remark1Label
            // 
            this.Remark1Label.Location = new System.Drawing.Point(4, 92);
            this.Remark1Label.Name = "Remark1Label";
            this.Remark1Label.Size = new System.Drawing.Size(132, 18);
            this.Remark1Label.TabIndex = 9;
            this.Remark1Label.Tag = "3";
            this.Remark1Label.Text = "Sr. No. :";
            this.Remark1Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtsrno
            // 
            this.txtsrno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsrno.Location = new System.Drawing.Point(141, 91);
            this.txtsrno.Name = "txtsrno";
            this.txtsrno.Size = new System.Drawing.Size(307, 20);
            this.txtsrno.TabIndex = 10;
            this.txtsrno.Tag = "3";
            // 
            // MobileNoLabel
            // 
            this.MobileNoLabel.Location = new System.Drawing.Point(4, 66);
            this.MobileNoLabel.Name = "MobileNoLabel";
            this.MobileNoLabel.Size = new System.Drawing.Size(132, 18);
            this.MobileNoLabel.TabIndex = 7;
            this.MobileNoLabel.Tag = "3";
            this.MobileNoLabel.Text = "Node Name :";
            this.MobileNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtnodename
            // 
            this.txtnodename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnodename.Location = new System.Drawing.Point(141, 65);
            this.txtnodename.Name = "txtnodename";
            this.txtnodename.Size = new System.Drawing.Size(307, 20);
            this.txtnodename.TabIndex = 8;
            this.txtnodename.Tag = "3";
            // 
            // AssignToLabel
            // 
            this.AssignToLabel.Location = new System.Drawing.Point(4, 40);
            this.AssignToLabel.Name = "AssignToLabel";
            this.AssignToLabel.Size = new System.Drawing.Size(132, 18);
            this.AssignToLabel.TabIndex = 5;
            this.AssignToLabel.Tag = "3";
            this.AssignToLabel.Text = "No :";
            this.AssignToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtnodeno
            // 
            this.txtnodeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnodeno.Location = new System.Drawing.Point(141, 39);
            this.txtnodeno.Name = "txtnodeno";
            this.txtnodeno.Size = new System.Drawing.Size(307, 20);
            this.txtnodeno.TabIndex = 6;
            this.txtnodeno.Tag = "3";
            this.txtnodeno.TextChanged += new System.EventHandler(this.txtnodeno_TextChanged);
            this.txtnodeno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnodeno_KeyPress);
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(141, 143);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "3";
            this.IdTextBox.Visible = false;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.btnsearch);
            this.FindPanel.Controls.Add(this.label3);
            this.FindPanel.Controls.Add(this.txtsearchdesc);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.txtsearchcode);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(640, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(420, 25);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(84, 23);
            this.btnsearch.TabIndex = 5;
            this.btnsearch.Tag = "3";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 3;
            this.label3.Tag = "3";
            this.label3.Text = "Desc :";
            // 
            // txtsearchdesc
            // 
            this.txtsearchdesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearchdesc.Location = new System.Drawing.Point(273, 28);
            this.txtsearchdesc.Name = "txtsearchdesc";
            this.txtsearchdesc.Size = new System.Drawing.Size(133, 20);
            this.txtsearchdesc.TabIndex = 4;
            this.txtsearchdesc.Tag = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 1;
            this.label2.Tag = "3";
            this.label2.Text = "Code :";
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
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // txtsearchcode
            // 
            this.txtsearchcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearchcode.Location = new System.Drawing.Point(67, 28);
            this.txtsearchcode.Name = "txtsearchcode";
            this.txtsearchcode.Size = new System.Drawing.Size(133, 20);
            this.txtsearchcode.TabIndex = 2;
            this.txtsearchcode.Tag = "3";
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "3";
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
            this.SearchLabel.Tag = "3";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 58);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(612, 220);
            this.FindGridView.TabIndex = 6;
            this.FindGridView.Tag = "3";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(461, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 13;
            this.label4.Tag = "3";
            this.label4.Text = "Nodes  :";
            // 
            // NodeRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "NodeRegistration";
            this.Activated += new System.EventHandler(this.NodeRegistration_Activated);
            this.Load += new System.EventHandler(this.NodeRegistration_Load);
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
