/*
 * Lets the user narrow down from organization to department, standard and division through chained
 * combo boxes, then lists that division's students in a grid with a checkbox column. Each
 * selection handler runs a query filtered by the id chosen one level up and fills the next combo.
 * Load fills the organization and master-list combos and shows the extra option buttons only when
 * two ModMain globals allow it. Activated lays out the heading, puts the MDI toolbar in edit mode
 * and rebuilds the grid columns. The MDI toolbar reaches the form through the event-manager
 * interfaces for validate, print and exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
	public partial class DeleteOrganization : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
	{
		public DeleteOrganization()
		{
			InitializeComponent();
		}
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Holds the last student query result; the grid is bound to its first table, so replacing
		/// ds replaces the rows shown.
		/// </summary>
		DataSet ds = new DataSet();
		
		string sErrorText = string.Empty;
		string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		/// <summary>
		/// Handed to MDIMain.passList during Load; nothing in this form adds to it.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		/// <summary>
		/// Shared by every query method; each one overwrites it just before use, so its value only
		/// matters within a single call.
		/// </summary>
		string SSQL = string.Empty;
		string SQuery = string.Empty;
		/// <summary>
		/// Only Del_hostel (10) and Del_busroute (11) are read in this form, as item positions in
		/// FillCombo after the literal positions 0 to 9.
		/// </summary>
		const int Del_caste = 1;
		const int Del_subcaste = 2;
		const int Del_surname = 3;
		const int Del_school = 4;
		const int Del_area = 5;
		const int Del_city = 6;
		const int Del_birthplace = 7;
		const int Del_Hobby = 8;
		const int Del_Occupation = 9;
		const int Del_hostel = 10;
		const int Del_busroute = 11;
		const int Del_pickupPoint = 12;
		const int Del_partyMaster = 13;
		
		/// <summary>
		/// A new MDIMain instance rather than the form's MdiParent; PrintReport reaches the real
		/// parent by casting MdiParent instead.
		/// </summary>
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		AuditHelper AuditHelperObj = new AuditHelper();
		clsEventManager EventMng = new clsEventManager();
		
		void DeleteOrganization_Activated(object sender, EventArgs e)
		{
			try {
				
				// Runs each time the form gains focus, so layout and grid columns are redone on
				// every activation. Example: a form 1650 wide gives a heading 1000 wide, left at
				// 825 - 500 = 325.
				CommonObj.CenterMainFrame(HeadingPanel, this, null);
				HeadingPanel.Width = this.Width - 650;
				HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
				HeadingPanel.Top = 25;
				this.KeyPreview = true;

				// The global mode is set before UpdateToolbarStatus, which receives it as an
				// argument; the enable list is comma-separated button names.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
				
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
				MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

				// ArrangeDetailGrid clears the columns first, so repeated activation does not
				// stack duplicate columns.
				ArrangeDetailGrid();
				
				setLableCaption();

			
			} catch (Exception Ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		private void setLableCaption(){
			if (AppGlobel.Cache["LngId"].ToString()=="2"){

			}
			
		}
		void DeleteOrganization_Load(object sender, EventArgs e)
		{
			try {
				// Load runs before the first Activated, so KeyPreview set false here ends up true
				// once Activated runs.
				FillCombo();

				CommonObj.UpdateFormEditLock(this, true);
				this.KeyPreview = false;
				CommonObj.ApplyColorScheme(this);
				
				// Publishes this form's event manager in the shared cache under "EventMng".
				AppGlobel.Cache.Insert("EventMng",EventMng);
				MDIMain actForm = new MDIMain();
				actForm.passList(DCObj);
				optStudent.Checked = true;
			} catch (Exception Ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		private void FillCombo()
		{
			try
			{
				// Organizations are filtered by the cached language id; a non-numeric "LngId"
				// makes Convert throw, which the catch logs.
				SSQL = "select orgId,orgNameENG from organization WHERE LNGID = "+Convert.ToInt32(AppGlobel.Cache["LngId"].ToString()) ;
				DbConnectObj.LoadDropDownListValuesWithQuery(cmborganzation, SSQL, "orgId", "orgNameENG", "", 0, "", true);
				
				// Items go in at explicit positions 0 to 11, and SelectedIndex 0 then selects the
				// first.
				cmbDeleteMaster.Items.Insert(0, "Caste Master");
				cmbDeleteMaster.Items.Insert(1, "Sub Caste Master");
				cmbDeleteMaster.Items.Insert(2, "Surname Master");
				cmbDeleteMaster.Items.Insert(3, "School Master");
				cmbDeleteMaster.Items.Insert(4, "Area Master");
				cmbDeleteMaster.Items.Insert(5, "City Master");
				cmbDeleteMaster.Items.Insert(6, "Birthplace Master");
				cmbDeleteMaster.Items.Insert(7, "Hobby Master");
				cmbDeleteMaster.Items.Insert(8, "Hostel Master");
				cmbDeleteMaster.Items.Insert(9, "Occupation Master");
				cmbDeleteMaster.Items.Insert(Del_hostel, "Bus Route Master");
				cmbDeleteMaster.Items.Insert(Del_busroute, "Pickup Point Master");
				
				cmbDeleteMaster.SelectedIndex = 0;
				
				
				// Both the delete option flag equal to 1 and gvarChangeYear are required;
				// otherwise the four option buttons are hidden.
				if (ModMain.gvarshowDeleteOption == 1 && ModMain.gvarChangeYear)
				{
					optOrg.Visible = true;
					optDept.Visible = true;
					optStandard.Visible = true;
					optDivision.Visible = true;
				}else
				{
					optOrg.Visible = false;
					optDept.Visible = false;
					optStandard.Visible = false;
					optDivision.Visible = false;
				}

				// Same two conditions as above decide whether the clear-year button shows.
				if (ModMain.gvarshowDeleteOption == 1 && ModMain.gvarChangeYear)
				{
					btnclearyeardb.Visible = true;
				}else
				{
					btnclearyeardb.Visible = false;
				}
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		void cmborganzation_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				
				// Index 0 is not acted on, so selecting it leaves the previously loaded department
				// list in place.
				if (cmborganzation.SelectedIndex > 0)
				{
					// The display text joins name and code with a hyphen, e.g. "Primary-P1".
					SSQL = "select deptId,deptNameEng + '-' + deptCode as DeptNameEng from DEPARTMENT where orgId = " + Convert.ToInt64(cmborganzation.SelectedValue);
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "deptId", "deptNameENG", "", 0, "", true);
				}
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		
		void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbdept.SelectedIndex > 0)
				{
					// Standards come back in STDGRPNO order so the list follows that grouping.
					SSQL = "select stdId,stdName from Standard where deptId = " + Convert.ToInt64(cmbdept.SelectedValue) + " ORDER BY STDGRPNO ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", true);
				}
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		
		void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbstandard.SelectedIndex > 0)
				{
					// Divisions are ordered by DIVORDER rather than by name.
					SSQL = "select divId,divName from division where stdId = " + Convert.ToInt64(cmbstandard.SelectedValue) + " ORDER BY DIVORDER ";
					DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", true);
				}
			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		
		void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbdivision.SelectedIndex > 0)
				{
					// ROW_NUMBER over (select null) numbers rows 1, 2, 3… in no defined order; "0
					// as Choice" gives the checkbox column an unchecked starting value for each
					// student.
					SSQL = "select ROW_NUMBER() OVER (ORDER BY (select null)) as id,sId,0 as Choice,grno, surname + '  ' + name + '  ' + father as studentName  from student where divId = " + Convert.ToInt64(cmbdivision.SelectedValue) + " order by grno ";
					ds = DbConnectObj.GetDataSet(SSQL);
					// AutoGenerateColumns is false, so only the columns built in ArrangeDetailGrid
					// show, matched by DataPropertyName.
					DetailGridView.DataSource = ds.Tables[0];
				}

			}
			catch (Exception Ex)
			{
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
		}
		
		
		void ArrangeDetailGrid()
		{
			try
			{
				// Both language branches build the same five columns with the same names and
				// differ only in header text, so later code that addresses columns by name works
				// in either language.
				System.Windows.Forms.DataGridViewColumn dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
				DetailGridView.AutoGenerateColumns = false;
				DetailGridView.Columns.Clear();
				System.Windows.Forms.DataGridViewCheckBoxColumn dCh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
				
				if (AppGlobel.Cache["LngId"].ToString() == "2")
				{
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "Id";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "áâæÅä";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);

					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "sId";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "sId";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);
					// sId stays in each row as the student key but is not shown.
					dcol.Visible = false;
					
					dCh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
					dCh.Name = "Choice";
					dCh.DataPropertyName = dCh.Name;
					dCh.HeaderText = "ÍÖïÊ";
					dCh.ValueType = System.Type.GetType("System.Bool");
					DetailGridView.Columns.Add(dCh);					
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "grno";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "‘.áâÓ.Ìï.";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "studentName";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "ãÕËâÉäõ ÌâÑ";
					dcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(dcol);
					

				}
				else
				{
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "Id";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "ID";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);
					
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "sId";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "sId";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);
					dcol.Visible = false;
					
					dCh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
					dCh.Name = "Choice";
					dCh.DataPropertyName = dCh.Name;
					dCh.HeaderText = "Choice";
					dCh.ValueType = System.Type.GetType("System.Bool");
					DetailGridView.Columns.Add(dCh);
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "grno";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "GRNO";
					dcol.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(dcol);
					
					dcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
					dcol.Name = "studentName";
					dcol.DataPropertyName = dcol.Name;
					dcol.HeaderText = "STUDENT NAME";
					dcol.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(dcol);
				}
				for (int i = 0; i <= DetailGridView.Columns.Count - 1; i++) {
					// Cell and header fonts come from the ModMain default font globals.
					DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
					DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
				}
				CommonObj.ArrangeDatagrid(DetailGridView);
				
				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				// The grid as a whole is editable, but the three columns below are locked, leaving
				// Choice as the only visible column the user can change.
				DetailGridView.ReadOnly = false;
				
				DetailGridView.Columns["Id"].ReadOnly = true;
				DetailGridView.Columns["grno"].ReadOnly = true;
				DetailGridView.Columns["studentName"].ReadOnly = true;
				
				// Widths are 20/20/20/40 percent of the grid width; a grid 800 wide gives 160,
				// 160, 160 and 320, with integer division dropping fractions.
				DetailGridView.Columns["Id"].Width = (DetailGridView.Width * 20) / 100;
				DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 20) / 100;
				DetailGridView.Columns["grno"].Width = (DetailGridView.Width * 20) / 100;
				DetailGridView.Columns["studentName"].Width = (DetailGridView.Width * 40) / 100;
				
				DetailGridView.ScrollBars = ScrollBars.Both;

				
			} catch (Exception Ex) {
				AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex,false);
			}
			
		}

		/// <summary>
		/// Handling this event, even with an empty body, keeps DataGridView from showing its
		/// default data-error dialog.
		/// </summary>
		void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}

		public void EventMng_Validate()
		{
			try
			{
				// Sets the static Cancel, Handled and Skip flags on clsEventManager; any exception
				// here is swallowed.
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
			catch
			{
			}
		}
		
		public void EventMng_PrintReport()
		{
			try
			{
				// Exports the grid to Excel with a title of the parent's current UI label plus "
				// Report"; the cast needs MdiParent to be an MDIMain, and any failure is swallowed
				// silently.
				ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
			}
			catch
			{
			}
		}
		
		public void EventMng_ExitForm()
		{
			// Exit from the toolbar simply closes the form.
			this.Close();
			
		}
		
	}
}
