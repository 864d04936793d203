/*
 * Runs the library screen for issuing books to readers and taking them back. A department, a
 * reader type and a reader number identify a student or an employee, and an accession number picks
 * a book. The Issue, Return and delete buttons write rows of libBookIssue through DbConnectObj
 * queries. Validating the reader number fills hidden id boxes and reloads the lower grid through
 * FillGrid. Double-clicking a grid row loads one issue into the issue and return boxes, and for an
 * open issue prices the penalty through PenaltyDayCount and GetPenaltyDetail. A separate find
 * panel builds filtered searches and hands the chosen row to the shared event manager. Every query
 * method reuses the SSQL field as scratch space.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using VidyalayaWinFramework = Brimeria.VidyalayaWinFramework;
namespace VidyalayaWin
{
	/// <summary>
	/// The toolbar framework calls the EventMng_ hooks through these interfaces, but the hooks only
	/// toggle modes or block actions. The book issue and return records are written by this form's
	/// own button handlers, not by the save hook. The form moves between two panels: MainPanel
	/// holds the issue and return entry, and FindPanel holds the search filters and results.
	/// </summary>
	public class BookIssueReturn : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, 
		EventMng_Find, EventMng_AfterSave,EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, 
		EventMng_ExitForm,EventMng_AfterViewOk
	{

		#region Development Variables

		#endregion 

		#region Development Variable declaration

		/// <summary>
		/// Used as the table name when EventMng_GetAllMaxValue asks DbConnectObj.GetMaxId for a
		/// value; it starts empty and nothing in this class assigns it.
		/// </summary>
		public string mvarMainTable = string.Empty;
		/// <summary>
		/// Passed as the English and second-language error texts when txtIssueId is registered with
		/// the data manager in PageLoadEvent; both stay empty here.
		/// </summary>
		string sErrorText   = string.Empty;
		string sErrorTextGuj  = string.Empty;
		public string mvarMenuName = string.Empty;
		string ExistingBusRoot = string.Empty;
		/// <summary>
		/// EventMng_AfterSave runs its quick-entry steps only while this holds an empty string.
		/// </summary>
		string AccessFrom = string.Empty;
		/// <summary>
		/// Shared scratch buffer for every SQL statement on the form. Each query method overwrites
		/// it before use, so no method can rely on its contents after calling another one
		/// (FillGrid, PenaltyDayCount and the combo handlers all reset it).
		/// </summary>
		string SSQL = string.Empty;
		
		/// <summary>
		/// Positions of the lower grid's columns in the order ArrangeDetailGrid adds them. Index 0
		/// is bookIssueId, which is why fgIssueGrid_CellDoubleClick reads the issue id from
		/// Cells[0].
		/// </summary>
		private const int COL_ISSUEID =0 ;
		private const int COL_BOOKID = 1;
		private const int COL_READERCODE = 2;
		private const int COL_READERID = 3;
		private const int COL_BOOKCODE = 4;
		private const int COL_BOOKNAME = 5;
		private const int COL_ISSUEDATE = 6;
		private const int COL_ISSUEUPTO = 7;
		private const int COL_RETURNDATE = 8;

		/// <summary>
		/// Positions of FindGridView's sixteen columns in the order ArrangeFindGrid adds them, so
		/// index 0 is bookIssueId, the cell OkSearchButton_Click reads. Some of these are also used
		/// as plain numbers in layout code. COLF_ISSUEDATE is 13, COLF_ROLLNO is 10 and
		/// COLF_RETURNDATE is 15.
		/// </summary>
		private const int COLF_ISSUEID = 0;
		private const int COLF_DEPTID = 1;
		private const int COLF_READERCODEID = 2;
		private const int COLF_READERID = 3;
		private const int COLF_BOOKID = 4;
		private const int COLF_DEPTNAME = 5;
		private const int COLF_REDERCODE = 6;
		private const int COLF_READERNAME = 7;
		private const int COLF_STANDARD = 8;
		private const int COLF_DIVISION = 9;
		private const int COLF_ROLLNO = 10;
		private const int COLF_BOOKCODE = 11;
		private const int COLF_BOOKNAME = 12;
		private const int COLF_ISSUEDATE = 13;
		private const int COLF_ISSUEUPTO = 14;
		private const int COLF_RETURNDATE = 15;


		#endregion 

		#region Development User defined Function

		/// <summary>
		/// Binding managers for the form's data controls. PageLoadEvent adds one entry, which binds
		/// txtIssueId to bookIssueId, and passes the list to MDIMain.passList.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();

		//Create objects
		Common CommonObj=new Common();
		/// <summary>
		/// The form's own event manager instance. Its DataControls settings tell the framework the
		/// main table, row-id field, search grid and first and last controls. It is stored under
		/// the cache key "EventMng" on load and on every activation.
		/// </summary>
		clsEventManager EventMng=new clsEventManager();
		/// <summary>
		/// Every catch block in this form logs through ErrorLog with the form name, the current
		/// method's signature and the exception. The final flag is true only in EventMng_Validate
		/// and txtReturnDate_Leave.
		/// </summary>
		AuditHelper AuditHelperObj=new AuditHelper();
		ModMain ModMainObj=new ModMain();
		/// <summary>
		/// A separate MDIMain instance used to call toolbar and form-event methods. The active mode
		/// itself is the static MDIMain.mvarActiveFormMode, so it is shared with every other form.
		/// </summary>
		MDIMain MDIMainObj=new MDIMain();
		private Panel MainPanel;
		private Label lblGrNo;
		private Panel FindPanel;
		private Button CancelSearchButton;
		private Button OkSearchButton;
		private Label SearchLabel;
		private DataGridView FindGridView;
        private Label GrNoLabel;
        private Label lblName;
        private TextBox txtname;
        private TextBox txtGrNo;
		private Button cmdsearch;
		private Label lblstd;
		private TextBox txtstandard;
		private Label lblClassNo;
		private TextBox txtIssueId;
		private CheckBox chkShowAll;
		private ComboBox CBOORG;
		private Label lblRollNo;
		private TextBox txtrollno;
		private Label lblQIssueUptoDate;
		private Label label30;
		private Label lblQReturnDate;
		private Label lblQGrno;
		private Label LBLQISSUEDATE;
		private Label lblQbookCategory;
		private Label lblQstandard;
		private Label lblQBookType;
		private Label lblQPublisher;
		private Label lblQAuthor1;
		private TextBox txtQGrNo;
		private ComboBox cboQBook;
		private ComboBox cboQReader;
		private ComboBox cboQStatus;
		private ComboBox cboQStandard;
		private ComboBox cboQReaderType;
		private GroupBox groupBox1;
		private Label lblBookCode;
		private GroupBox groupBox2;
		private TextBox txtIssueRemark;
		private MaskedTextBox txtIssueToDate;
		private MaskedTextBox txtIssueDate;
		private Label lblIssueDate;
		private Label lblToDate;
		private Label lblIssueRemark;
		private TextBox txtBookName;
		private Label lblBookName;
		private TextBox textBox2;
		private Label label3;
		private TextBox txtBookCode;
		private ComboBox cboReaderType;
		private TextBox txtPenaltyAmount;
		private TextBox txtPenaltyRate;
		private TextBox txtPenaltyDays;
		private Label lblPenaltyAmount;
		private Label lblPenaltyRate;
		private Label lblPenaltyDays;
		private TextBox txtReturnRemark;
		private Label lblReturnRemark;
		private MaskedTextBox txtReturnDate;
		private Label lblReturnDate;
		private Button cmdDeleteReturn;
		private Button cmdReturn;
		private Button cmdDeleteIssue;
		private Button cmdIssue;
		/// <summary>
		/// txtBookid, TXTSID, txtstdid and txtIssueId are hidden in the designer. They carry the
		/// database ids of the chosen book, reader, standard and issue row between the lookups and
		/// the buttons. An empty TXTSID or txtBookid is what the Issue button treats as "nothing
		/// chosen".
		/// </summary>
		private TextBox txtBookid;
		private TextBox TXTSID;
		private TextBox txtstdid;
		private Label label14;
		private Label label13;
		private MaskedTextBox txtQReturnDate1;
		private MaskedTextBox txtQReturnDate2;
		private MaskedTextBox TXTQISSUEDATE2;
		private MaskedTextBox TXTQISSUEDATE1;
		private DataGridView fgIssueGrid;
		private Label lblQdivision;
		private TextBox txtBookCodeSearch;
		private Label lblBookCodeSearch;
		private ComboBox cboQDivision;
		private MaskedTextBox txtQIssueUptoDate2;
		private Label label4;
		private MaskedTextBox txtQIssueUptoDate1;
		private ComboBox cboQOrg;
		private TextBox txtMobileNo;
		private Label label1;
		private System.ComponentModel.IContainer components = null;

		#endregion 

		#region Development Constructor

		/// <summary>
		/// Only builds the controls. Data loading waits for the Load event and layout waits for
		/// Activated.
		/// </summary>
		public BookIssueReturn()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Lays out both panels each time the form is activated. FindPanel is sized to the form and
		/// hidden, so the framework's find action can show it over MainPanel.
		/// </summary>
		private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = BorderStyle.FixedSingle;
				MainPanel.BorderStyle = BorderStyle.FixedSingle;

				// CenterMainFrame positions MainPanel first, and the fixed Top of 30 then
				// overrides its vertical position.
				CommonObj.CenterMainFrame(MainPanel,this,null);
				MainPanel.Top = 30;
				FindPanel.Top = 25;
				FindPanel.Width = this.Width - 25;
				// COLF_ISSUEDATE is 13, so the find panel sits 13 pixels from the form's left
				// edge.
				FindPanel.Left = COLF_ISSUEDATE;
				FindPanel.Height = this.Height - 50;
				FindPanel.Visible = false;

				FindGridView.Left = 25;
				FindGridView.Width = FindPanel.Width-50;
				// With the designer positions (Ok button top 274, grid top 170) and COLF_ROLLNO
				// equal to 10, the grid height becomes 274 - 170 - 10 = 94, leaving a gap above
				// the buttons.
				FindGridView.Height = OkSearchButton.Top - FindGridView.Top-COLF_ROLLNO;
				// Both grids have their columns cleared and rebuilt on every activation, so column
				// layout always matches the current language setting.
				ArrangeFindGrid();
                ArrangeDetailGrid();
                // Re-stores this form's event manager under the shared key whenever the form gains
                // focus, so anything reading "EventMng" gets this instance while the form is
                // active.
                AppGlobel.Cache.Insert("EventMng",EventMng);
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}

		/// <summary>
		/// Load simply delegates to PageLoadEvent, which is public so the same setup can be run
		/// from outside the event.
		/// </summary>
		private void BirthCertificateEnglish_Load(object sender, EventArgs e)
		{
			PageLoadEvent();
		}
		/// <summary>
		/// Sets the framework state for a view-only form, registers the id binding, fills the
		/// combos, and stamps today into the issue date. Any exception, such as a missing cache
		/// key, is logged and skips the remaining steps.
		/// </summary>
		public void PageLoadEvent()
		{
			try
			{

				clsDataManager DCObj1 = new clsDataManager();
				// The form opens in view/exit mode, so the toolbar offers no add or edit until the
				// framework changes the mode.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
				clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = true;
                // The language id comes from the shared cache. If the key is missing, ToString
                // throws and the rest of the load is skipped via the catch.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // Names the controls, grid and table the framework uses when it moves focus, shows
                // search results and identifies rows by bookIssueId.
                EventMng.DataControls.LastControlName = "txtRemark";
                EventMng.DataControls.FirstControlName = "txtBookCode";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "bookIssueId";
                EventMng.DataControls.MainTable = "libBookIssue";
                DCObj1.TableRowIDField = "bookIssueId";
                DCObj1 = new clsDataManager();
                // Binds txtIssueId to the bookIssueId column of libBookIssue through the data
                // manager. Only this single binding is registered for the form.
                DCObj1.Add(txtIssueId, "bookIssueId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                // The reader details are filled from lookups, so their boxes and labels are
                // disabled rather than editable.
                txtname.Enabled = false;
                lblName.Enabled = false;
                txtrollno.Enabled = false;
                lblRollNo.Enabled = false;
                txtstandard.Enabled = false;
                lblstd.Enabled = false;
                txtname.Enabled = false;
                lblName.Enabled = false;

                // The combos are filled before the caption switch so that LngId 2 only changes
                // label text and never the data.
                LoadDropDownlist();
                // Language id 2 swaps the English designer captions for the second-language
                // strings.
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    setLableCaption();
                } 
				EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";
				// Locks the form's editable controls at start-up; OkSearchButton_Click and
				// EventMng_AfterViewOk apply the same lock after a record is viewed.
				CommonObj.UpdateFormEditLock(this,true);
				KeyPreview = true;
				CommonObj.ApplyColorScheme(this);
				AppGlobel.Cache.Insert("EventMng",EventMng);

                MDIMain MDIObj = new MDIMain();
                MDIObj.passList(DCObj);
                // Eight digits in ddMMyyyy order fill the "00/00/0000" mask of txtIssueDate
                // exactly, so the box shows today's date as dd/MM/yyyy and reports MaskFull.
                txtIssueDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}

        /// <summary>
        /// Called only when the language id is 2. It overwrites label and button captions on both
        /// panels with fixed second-language strings, and controls not listed keep their English
        /// designer text.
        /// </summary>
        private void setLableCaption()
        {
            // ------------------- Main Form
            lblGrNo.Text = "‘.áâÓ.Ìï.";
            lblName.Text = "ÌâÑ";
            lblstd.Text = "ËíÓÇ";
            lblRollNo.Text = "ÚâÁÓä Ìï.";
            lblBookCode.Text = "ÍçsÈ» »íÅ";
            lblBookName.Text = "Ïç» ÌâÑ";
            lblIssueDate.Text = "áâpÒâ ÈâÓä¼";
            lblToDate.Text = "ÈâÓä¼ ÖçËä";
            lblReturnDate.Text = "ÍÓÈ ÈâÓä¼";
            lblPenaltyDays.Text = "ÊïÅÌâ ãÊÕÖ";
            lblPenaltyRate.Text = "ÊïÅÌí ÊÓ";
            lblPenaltyAmount.Text = "ÊïÅÌä Ó»Ñ";
            lblReturnRemark.Text = "ÍÓÈ ÌíïË";
            lblIssueRemark.Text = "ÁâÕ» ÌíïË";
            // -------------------- Find form
            chkShowAll.Text = "ÏËä ãÕ½È ÁíÕä";
            lblQstandard.Text = "ËíÓÇ";
            lblQdivision.Text = "Õ½ô";
            lblQGrno.Text = "‘.áâÓ.Ìï.";
            LBLQISSUEDATE.Text = "áâpÒâ ÈâÓä¼";
            lblQIssueUptoDate.Text = "ÈâÓä¼ ÖçËä";
            lblQReturnDate.Text = "ÍÓÈ ÈâÓä¼";
            cmdsearch.Text = "×âëË";
            CancelSearchButton.Text = "»ënÖÔ";
            OkSearchButton.Text = "áâë»ë";
            SearchLabel.Text = "×âëË";
            lblBookCodeSearch.Text="ÍçsÈ» »íÅ";
        }

		/// <summary>
		/// Fills the department, book, reader-type and status combos. The rest of the form treats
		/// index 0 of a department or book combo as nothing chosen, since every check requires
		/// SelectedIndex &gt; 0.
		/// </summary>
		private void LoadDropDownlist()
		{
			try
			{
                // A user named ADMIN, in any letter case, sees every department of the current
                // language. Other users see only the departments mapped to their user code in
                // UserMapping.
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() == "ADMIN")
                {
                    SSQL= "select deptNameEng + '-' + deptCode as deptNameEng ,deptId from department ,organization  where department.OrgId = organization.orgId  and LngId = " + AppGlobel.Cache["LngId"].ToString();

                    // Both department combos are filled from the same query. Resetting to index 0
                    // leaves them at the not-chosen position until the user picks a department.
                    DbConnectObj.LoadDropDownListValuesWithQuery(CBOORG, SSQL, "deptId", "deptNameEng", "", 0, "", false);
                    if (CBOORG.SelectedIndex > 0)
                        CBOORG.SelectedIndex = 0;

                    DbConnectObj.LoadDropDownListValuesWithQuery(cboQOrg, SSQL, "deptId", "deptNameEng", "", 0, "", false);
                    if (cboQOrg.SelectedIndex > 0)
                        cboQOrg.SelectedIndex = 0;
                }
                else
                {
                    string SSQL1;
                    SSQL1 = "select distinct d.deptNameEng + '-' + d.deptCode as deptNameEng,d.deptId as DeptId from DEPARTMENT d, UserMapping u, Organization o where u.deptid=d.deptid and d.orgId = o.orgId AND u.UserId=" + AppGlobel.Cache["UserCode"].ToString();                      
                    
                    DbConnectObj.LoadDropDownListValuesWithQuery(CBOORG, SSQL1, "DeptId", "DeptNameEng", "", 0, "", false);
                    if (CBOORG.SelectedIndex > 0)
                        CBOORG.SelectedIndex = 0;

                    DbConnectObj.LoadDropDownListValuesWithQuery(cboQOrg, SSQL1, "DeptId", "DeptNameEng", "", 0, "", false);
                    if (cboQOrg.SelectedIndex > 0)
                        cboQOrg.SelectedIndex = 0;
                }

                // Search book list, limited to books of the current language and keyed by BookId.
                SSQL = "Select BookName,BookId from lIbBookMaster where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQBook, SSQL, "BookId", "BookName", "", 0, "", false);
                if (cboQBook.SelectedIndex > 0) cboQBook.SelectedIndex = 0;

               
                // DataSource is cleared before DisplayMember and ValueMember are set, so rebinding
                // never runs against an old source with new member names.
                cboReaderType.DataSource = null;
                cboReaderType.DisplayMember = "Text";
                cboReaderType.ValueMember = "Value";

                cboQReaderType.DataSource = null;
                cboQReaderType.DisplayMember = "Text";
                cboQReaderType.ValueMember = "Value";

                // The two reader types used across the form. "1" is a student and "2" is an
                // employee; these values are written into libBookIssue.readerCode and matched by
                // FillGrid and showgrid. cmdsearch and cboQReaderType use index 0 for students and
                // 1 for employees.
                KeyValuePair<string, string>[] BookReadersList ={	  
                                                             new KeyValuePair<string,string>("Student","1"),	
														     new KeyValuePair<string,string>("Employee","2"),	
														                               };
                cboReaderType.DataSource = BookReadersList;
                cboReaderType.SelectedIndex = 0;

                cboQReaderType.DataSource = BookReadersList;
                cboQReaderType.SelectedIndex = 0;

                // Status items are added as key/value pairs, but only SelectedIndex is read later:
                // 1 means returned and 2 means pending.
                cboQStatus.Items.Clear();
                cboQStatus.DisplayMember = "Text";
                cboQStatus.ValueMember = "Value";
                cboQStatus.Items.Add(new KeyValuePair<string, string>("-Select-", "0"));
                cboQStatus.Items.Add(new KeyValuePair<string, string>("Return", "1"));
                cboQStatus.Items.Add(new KeyValuePair<string, string>("Pending", "2"));
                cboQStatus.SelectedIndex = 0;
            }
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}

		#endregion 

		#region Development User defined Event Implementation

		/// <summary>
		/// Refuses to start a new record while the year-change lock is on.
		/// </summary>
		public void EventMng_AddNew()
		{
            try
            {
            
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Cancel, Handled and Skip together tells the event manager to stop the
                // add action and skip its own default processing.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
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
		public void EventMng_AfterEdit()
		{
			try
			{
			}
			catch
			{
			}
		}
		public void EventMng_Validate()
		{
			try
			{
			}
			catch(Exception Exc)
			{
				clsEventManager.Cancel = true;
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,true);
			}
		}
		/// <summary>
		/// In quick-entry mode, and only when AccessFrom is empty, a finished save immediately
		/// chains the next toolbar action. An add chains to another add, and an edit chains to
		/// moving to the next record.
		/// </summary>
		public void EventMng_AfterSave()
		
		{
			try
			{
				if(AccessFrom == "")
				{
					if(ModMain.gVarQuickEntryMode == true)
					{
                        ToolStripButton objToolBarButton;
						if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{

							// The mode is reset to a blank form and the toolbar refreshed before
							// the synthetic click, so the toolbar handler starts from a clean
							// state.
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);

                            // A throwaway ToolStripButton whose Name is "AddSave" is passed to the
                            // toolbar click handler, which acts on the button name as if the user
                            // had pressed it.
                            objToolBarButton = new ToolStripButton();
                            objToolBarButton.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(objToolBarButton,null);
							// Cancel is raised after chaining so the event manager does not
							// continue its own after-save steps on top of the chained action.
							clsEventManager.Cancel = true;


						}
						else if(MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);

                            objToolBarButton = new ToolStripButton();
                            objToolBarButton.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(objToolBarButton,null);
							clsEventManager.Cancel = true;

						}
					}
				}
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}
		/// <summary>
		/// Same year-change lock as EventMng_AddNew, applied to editing.
		/// </summary>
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
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}
		/// <summary>
		/// Asks GetMaxId for the field BookId in the table named by mvarMainTable and shows the
		/// result in the hidden issue-id box.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
                txtIssueId.Text = DbConnectObj.GetMaxId("BookId", mvarMainTable, "").ToString();

			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}
		public void EventMng_Save()
		{


		}
		public void EventMng_PrintReport()
		{


		}
		/// <summary>
		/// The framework's exit action closes this form directly.
		/// </summary>
		public void EventMng_ExitForm()
		{
			this.Close();
		}
		/// <summary>
		/// Entering find mode switches the toolbar to view/exit buttons and clears the Cancel and
		/// Handled flags so the framework goes on to show the find panel.
		/// </summary>
		public void EventMng_Find()
		{
			try
			{
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}
		/// <summary>
		/// After a searched record is accepted, the form is locked again and left in view/exit
		/// mode. Cancel stops the framework's own post-view processing.
		/// </summary>
		public void EventMng_AfterViewOk()
		{
			try
			{
				clsEventManager.Cancel = true;
				CommonObj.UpdateFormEditLock(this,true);
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}

		#endregion 

		#region FIND GRID ViewClicked

		/// <summary>
		/// Delegates to the framework's view-cancel action, which is expected to hide the find
		/// panel. Any exception is ignored silently.
		/// </summary>
		private void CacenlSearchButton_Click(object sender, EventArgs e)
		{
			try
			{
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
			}
			catch{}
		}

		/// <summary>
		/// Takes the issue id from the selected search row, hands it to the event manager, runs the
		/// framework's view-ok action, and shows that single issue in the lower grid.
		/// </summary>
		private void OkSearchButton_Click(object sender, EventArgs e)
		{
			try
			{
				long nValue = 0;
				if (FindGridView.Rows.Count > 0)
				{
					// With rows but no selected cell, SelectedCells[0] throws and the catch logs
					// it.
					int nRowIndex = this.FindGridView.SelectedCells[0].RowIndex;
					// Cell 0 is the hidden bookIssueId column (COLF_ISSUEID), so the value is the
					// issue's primary key.
					nValue = long.Parse(this.FindGridView.Rows[nRowIndex].Cells[0].Value.ToString().Trim());
					// An id of 0 is treated as no record and nothing is shown.
					if (nValue == 0) return;
					EventMng.DataControls.SearchRowIDValue = nValue.ToString();
					MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk,false,true);
					CommonObj.UpdateFormEditLock(this,true);
                    // showgrid filters by the main panel's reader type as well as the id. A search
                    // row of the other reader type therefore shows an empty grid.
                    showgrid(nValue);
				}
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}

		/// <summary>
		/// Double-clicking any cell behaves like pressing Ok; any exception is swallowed here.
		/// </summary>
		private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try{if ( this.FindGridView.Rows.Count>0) {this.OkSearchButton_Click(null,null);}}catch{}
		}

		/// <summary>
		/// Rebuilds the search grid's columns with DataPropertyName equal to the column name.
		/// AutoGenerateColumns is off, so only the columns added here appear and they bind to the
		/// same-named columns of cmdsearch's result.
		/// </summary>
		private void ArrangeFindGrid()
		{
			try
			{
                DataGridViewColumn colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns=false;
				FindGridView.Columns.Clear();

             

                // Language id "2" gets second-language headers; every other value gets the English
                // headers in the else branch. Column names and order are the same in both branches
                // and match the COLF_ constants.
                if (AppGlobel.Cache["LngId"].ToString()=="2")
                {

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "bookIssueId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "bookIssueId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "deptId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "deptId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "readerCodeId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "readerCodeId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "readerId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "readerId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "bookId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "bookId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "Department";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ãÕÐâ½";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "CommonCode";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "Õâ¿»»âëÅ";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "CommonName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "StdName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ËâëÓÇ";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "DivName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "RollNo";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ÚâÁÓä Ìï";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "BookCode";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "áë»×ëÖÌÌï";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "Book";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ÍçsÈ»";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "issueDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "áâpÒâ ÈâÓä¼";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "issueUptoDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ÈâÓä¼ ÖçËä";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "ReturnDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ÍÓÈ ÈâÓä¼";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;
                }
                else
                {
                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "bookIssueId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "bookIssueId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "deptId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "deptId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "readerCodeId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "readerCodeId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "readerId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "readerId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "bookId";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "bookId";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "Department";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "Department";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "CommonCode";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "CommonCode";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "CommonName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "CommonName";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "StdName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "StdName";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "DivName";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "DivName";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "RollNo";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "RollNo";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "BookCode";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "AccessionNo";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "Book";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "Book";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "issueDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "issueDate";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "issueUptoDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "issueUptoDate";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;

                    colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                    colFindGridIssuesColumn.Name = "ReturnDate";
                    colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                    colFindGridIssuesColumn.HeaderText = "ReturnDate";
                    FindGridView.Columns.Add(colFindGridIssuesColumn);
                    colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                    colFindGridIssuesColumn.Visible = false;
                }

                // The Department column uses the English font because deptNameEng values are
                // English. All other cells use the form's default font, and every header uses the
                // optional font.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "DEPARTMENT")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                 }
				// Visibility is set again after ArrangeDatagrid so the id and date columns end up
				// hidden regardless of that call. readerCodeId stays hidden from its creation.
				CommonObj.ArrangeDatagrid(FindGridView);
				FindGridView.AllowUserToResizeRows=false;
				FindGridView.AllowUserToAddRows=false;
				FindGridView.AllowUserToDeleteRows=false;
				FindGridView.ReadOnly=true;
                FindGridView.Columns["bookIssueId"].Visible = false;
                FindGridView.Columns["deptId"].Visible = false;
                FindGridView.Columns["readerId"].Visible = false;
                FindGridView.Columns["bookId"].Visible = false;
                FindGridView.Columns["issueDate"].Visible = false;
                FindGridView.Columns["issueUptoDate"].Visible = false;
                FindGridView.Columns["ReturnDate"].Visible = false;
                
                // COLF_ROLLNO is 10, so each listed column is asked for a tenth of the grid width.
                // With the designer width of 797 that is 797 * 10 / 100 = 79 pixels in integer
                // arithmetic.
                FindGridView.Columns["Department"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["CommonName"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["StdName"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["DivName"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["RollNo"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["BookCode"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["Book"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["issueDate"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["issueUptoDate"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
                FindGridView.Columns["ReturnDate"].Width = (FindGridView.Width * COLF_ROLLNO / 100);
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
		}
        
        /// <summary>
        /// Rebuilds the lower grid's columns in the COL_ order, binding them by name to the columns
        /// of showgrid and FillGrid.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                
                fgIssueGrid.AutoGenerateColumns=false;
                fgIssueGrid.Columns.Clear();

                // Unlike ArrangeFindGrid, this test is for language id 1: English headers for 1,
                // second-language headers for any other value.
                if(short.Parse(AppGlobel.Cache["LngId"].ToString())==1)
                {
                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookIssueId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "bookIssueId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "bookId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "readerCode";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "readerCode";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "readerId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "readerId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;


                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookCode";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "AccessionNo";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookName";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "BookName";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "issueDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "IssueDate";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
                
                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "issueUptoDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "IssueUpTo";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "ReturnDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "ReturnDate";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
             }
                else
                {
                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookIssueId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "bookIssueId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "bookId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "readerCode";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "readerCode";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "readerId";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "readerId";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.Visible = false;

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookCode";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "áë»×ëÖÌÌï";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);


                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "bookName";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "ÍçsÈ» ÌâÑ";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "issueDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "áâpÒâ ÈâÓä¼";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "issueUptoDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "ÈâÓä¼ ÖçËä";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";

                colFindGridIssuesColumn = new DataGridViewTextBoxColumn();
                colFindGridIssuesColumn.Name = "ReturnDate";
                colFindGridIssuesColumn.DataPropertyName = colFindGridIssuesColumn.Name;
                colFindGridIssuesColumn.HeaderText = "ÍÓÈ ÈâÓä¼";
                fgIssueGrid.Columns.Add(colFindGridIssuesColumn);
                colFindGridIssuesColumn.DefaultCellStyle.Format = "dd-MM-yyyy";
         
                }

                // The bookCode column uses the English font, while all other cells use the default
                // font.
                for (int i = 0; i < fgIssueGrid.Columns.Count; i++)
                {
                    if (fgIssueGrid.Columns[i].Name.ToUpper() == "BOOKCODE")
                    {
                        fgIssueGrid.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        fgIssueGrid.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);

                    }
                    else
                    {
                        fgIssueGrid.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        fgIssueGrid.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(fgIssueGrid);
                fgIssueGrid.AllowUserToResizeRows = false;
                fgIssueGrid.AllowUserToAddRows = false;
                fgIssueGrid.AllowUserToDeleteRows = false;
                fgIssueGrid.ReadOnly = true;

                // The id columns are hidden again after ArrangeDatagrid; FillGrid repeats this
                // after every rebind.
                fgIssueGrid.Columns["bookIssueId"].Visible = false;
                fgIssueGrid.Columns["bookId"].Visible = false;
                fgIssueGrid.Columns["readerCode"].Visible = false;
                fgIssueGrid.Columns["readerId"].Visible = false;


                // The visible columns take 20, 35 and 15 (COLF_RETURNDATE) percent of the width.
                // With the designer width of 794 that is 158, 277 and three columns of 119 pixels.
                fgIssueGrid.Columns["bookCode"].Width = (fgIssueGrid.Width * 20 / 100);
                fgIssueGrid.Columns["bookName"].Width = (fgIssueGrid.Width * 35 / 100);
                fgIssueGrid.Columns["issueDate"].Width = (fgIssueGrid.Width * COLF_RETURNDATE / 100);
                fgIssueGrid.Columns["issueUptoDate"].Width = (fgIssueGrid.Width * COLF_RETURNDATE / 100);
                fgIssueGrid.Columns["ReturnDate"].Width = (fgIssueGrid.Width * COLF_RETURNDATE / 100);
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

		#endregion 
        
		#region Development User defined Function

		/// <summary>
		/// Discards every typed character except control keys, digits and '.', by marking the key
		/// as handled.
		/// </summary>
		private void PhoneTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
				{
					e.Handled = true;
				} 
			}
			catch(Exception Exc)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(),Exc,false);
			}
        }

        /// <summary>
        /// Loads the single issue row with this id into the lower grid, provided it also matches
        /// the main panel's reader type.
        /// </summary>
        private void showgrid(long nValue)
        {
            try
            {
                DataSet ds= new DataSet();

                // Stored dates are numbers, and each CASE turns 0 or an empty value into an empty
                // string and converts anything else with dbo.fGetDateFromNumber. The extra
                // AccessionNo column is ignored by the grid because it has no matching defined
                // column.
                SSQL = "select libBookIssue.bookIssueId,libBookMaster.BookId,libBookIssue.readercode,libBookIssue.readerid,libBookMaster.bookCode as bookCode,libBookMaster.bookCode as AccessionNo,libBookMaster.bookName as BookName , (case libBookIssue.issueDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.issueDate) end) as issueDate, (case libBookIssue.issueUptoDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.issueUptoDate) end) as issueUptoDate, (case libBookIssue.ReturnDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.ReturnDate) end) as ReturnDate from libBookIssue,libBookMaster  where libBookIssue.bookId = libBookMaster.bookId and readerCode = " + cboReaderType.SelectedValue + " and BookissueId=" + nValue;
              
                ds = DbConnectObj.GetDataSet(SSQL);

                fgIssueGrid.DataSource = ds.Tables[0];
              
            }

            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Rebuilds the lower grid from the hidden reader id, the department and the show-all box.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();

                SSQL = "select libBookIssue.bookIssueId,libBookMaster.BookId,libBookIssue.readercode,libBookIssue.readerid,libBookMaster.bookCode as bookCode,libBookMaster.bookName as BookName , (case libBookIssue.issueDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.issueDate) end) as IssueDate, (case libBookIssue.issueUptoDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.issueUptoDate) end) as issueUptoDate, (case libBookIssue.ReturnDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(libBookIssue.ReturnDate) end) as ReturnDate from libBookIssue,libBookMaster  where libBookIssue.bookId = libBookMaster.bookId";

                // With a reader chosen, only that reader's issues of the chosen reader type are
                // listed. With TXTSID empty no reader filter is added, so the list spans all
                // readers.
                if (!string.IsNullOrEmpty(TXTSID.Text))
                {
                    SSQL =SSQL + " and readerId = " + TXTSID.Text + " and readerCode = " + cboReaderType.SelectedValue;
                   
                    // When a reader is set but no department is chosen, the method returns before
                    // querying, and the grid keeps whatever it showed before.
                    if (!(CBOORG.SelectedIndex > 0))
                    {
                        return;
                    }
                }
                // A value of 0 means each department has its own catalogue, so books are limited
                // to the chosen department. Any other value lists books from every department.
                if (ModMain.gVarLibraryCommonForAllDept == 0)
                {
                    SSQL = SSQL + " and LibBookMaster.deptId = " + CBOORG.SelectedValue ;
                }
                
                // Unless Show All is ticked, only issues not yet returned (isReturn = 0) are
                // listed.
                if (!(chkShowAll.Checked))
                {
                    SSQL += " and isReturn = 0 ";
                }

                ds = DbConnectObj.GetDataSet(SSQL);

                fgIssueGrid.DataSource = ds.Tables[0];

                // Hidden again after binding because a new DataSource can reset column state.
                fgIssueGrid.Columns["bookIssueId"].Visible = false;
                fgIssueGrid.Columns["bookId"].Visible = false;
                fgIssueGrid.Columns["readerCode"].Visible = false;
                fgIssueGrid.Columns["readerId"].Visible = false;
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

		#endregion

        /// <summary>
        /// Loads the double-clicked issue into the entry boxes. A returned issue shows its saved
        /// return details, while an open issue gets today's return date and a freshly computed
        /// penalty.
        /// </summary>
        private void fgIssueGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Boxes are cleared first, so a failed lookup leaves them blank rather than
                // showing an older record. txtBookid is not refilled below, so the Issue button
                // asks for a book code until txtBookCode is validated again.
                txtBookid.Text = "";
                txtBookCode.Text = "";
                txtBookName.Text = "";
                txtIssueId.Text = "";
                txtIssueDate.Text = "";
                txtIssueToDate.Text = "";
                txtIssueRemark.Text = "";
                txtReturnDate.Text = "";
                txtPenaltyDays.Text = "";
                txtPenaltyRate.Text = "";
                txtPenaltyAmount.Text = "";
                txtReturnRemark.Text = "";
                long nValue = 0;
                DataSet ds;

                if (!(fgIssueGrid.Rows.Count > 0)) return;
                int nRowIndex = this.fgIssueGrid.SelectedCells[0].RowIndex;
                // Cell 0 is bookIssueId (COL_ISSUEID); a value of 0 stops the load.
                nValue = long.Parse(this.fgIssueGrid.Rows[nRowIndex].Cells[0].Value.ToString().Trim());
                if (nValue == 0) return;

                if (fgIssueGrid.Rows.Count > 0)
                {
                    SSQL = " select libBookIssue.*,libBookMaster.bookName,libBookMaster.bookCode from libBookIssue,libBookMaster "
                       + " where libBookIssue.bookId = libBookMaster.bookId "
                       + " AND bookIssueId = " + nValue;

                    ds = new DataSet();

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["bookIssueId"].ToString()))
                                {
                                    txtIssueId.Text = ds.Tables[0].Rows[0]["bookIssueId"].ToString();
                                }
                                else
                                {
                                    txtIssueId.Text = "";
                                }

                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["bookCode"].ToString()))
                                {
                                    txtBookCode.Text = ds.Tables[0].Rows[0]["bookCode"].ToString();
                                }
                                else
                                {
                                    txtBookCode.Text = "";
                                }

                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["bookName"].ToString()))
                                {
                                    txtBookName.Text = ds.Tables[0].Rows[0]["bookName"].ToString();
                                }
                                else
                                {
                                    txtBookName.Text = "";
                                }

                                // Dates are stored as numbers and converted back with
                                // NumberToDate. A non-numeric stored value makes long.Parse throw,
                                // which ends the load with only the earlier boxes filled.
                                if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse( ds.Tables[0].Rows[0]["issueDate"].ToString()))).ToString()))
                                {
                                    txtIssueDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueDate"].ToString()))).ToString();
                                }
                                else
                                {
                                    txtIssueDate.Text = "";
                                }

                                if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse( ds.Tables[0].Rows[0]["issueUptoDate"].ToString()))).ToString()))
                                {
                                    txtIssueToDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueUptoDate"].ToString()))).ToString();
                                }
                                else
                                {
                                    txtIssueToDate.Text = "";
                                }
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["issueRemark"].ToString()))
                                {
                                    txtIssueRemark.Text = ds.Tables[0].Rows[0]["issueRemark"].ToString();
                                }
                                else
                                {
                                    txtIssueRemark.Text = "";
                                }

                                // isReturn equal to 1 marks a returned issue, so the stored return
                                // date, penalty and remark are shown instead of new values.
                                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["isReturn"].ToString()) == 1)
                                {
                                    if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse( ds.Tables[0].Rows[0]["ReturnDate"].ToString()))).ToString()))
                                    {
                                        txtReturnDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["ReturnDate"].ToString()))).ToString();
                                    }
                                    else
                                    {
                                        txtReturnDate.Text = "";
                                    }

                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyDays"].ToString()))
                                    {
                                        txtPenaltyDays.Text = ds.Tables[0].Rows[0]["penaltyDays"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyDays.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyRate"].ToString()))
                                    {
                                        txtPenaltyRate.Text = ds.Tables[0].Rows[0]["penaltyRate"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyRate.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyAmount"].ToString()))
                                    {
                                        txtPenaltyAmount.Text = ds.Tables[0].Rows[0]["penaltyAmount"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyAmount.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["returnRemark"].ToString()))
                                    {
                                        txtReturnRemark.Text = ds.Tables[0].Rows[0]["returnRemark"].ToString();
                                    }
                                    else
                                    {
                                        txtReturnRemark.Text = "";
                                    }
                                }
                                else
                                {
                               
                                    // An open issue is assumed to be returned today, and the
                                    // penalty is worked out against that date.
                                    txtReturnDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);

                                    // PenaltyDayCount parses both texts as dates, so it is only
                                    // called when both masks are complete; otherwise the days box
                                    // keeps its cleared value.
                                    if (txtReturnDate.MaskFull && txtIssueToDate.MaskFull)
                                    {
                                        txtPenaltyDays.Text = PenaltyDayCount(txtIssueToDate.Text, txtReturnDate.Text);
                                    }
                                    // A return before the due date gives a negative count. For
                                    // example, returning three days early yields -3, which is
                                    // clamped to 0 before pricing.
                                    if (CommonObj.checknullint(txtPenaltyDays.Text) < 0)
                                    {
                                        txtPenaltyDays.Text = "0";
                                    }
                                    GetPenaltyDetail();
                                }
                        
                            }
                        }
                    }

                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Validates the department, reader, book and dates, refuses duplicate open issues, then
        /// inserts a new libBookIssue row or updates the one named by txtIssueId. The lower grid is
        /// refreshed afterwards.
        /// </summary>
        private void cmdIssue_Click(object sender, EventArgs e)
        {
            try
            {
                // The department, reader and book are checked in that order. Each failure shows a
                // message, focuses the field concerned and stops.
                if (!(CBOORG.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CBOORG.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(TXTSID.Text))
                {
                    MessageBox.Show("Enter The Reader Code  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TXTSID.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtBookid.Text))
                {
                    MessageBox.Show("Enter The Book Code  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBookid.Focus();
                    return;
                }

                DataSet ds;
                // For any reader type other than index 1, which is employees, a book with any open
                // issue to anyone is refused. Employees skip this check and can hold a book that
                // is already out.
                if (cboReaderType.SelectedIndex != 1)
                {
                    ds = new DataSet();
                    SSQL = "select bookID from libBookIssue where bookId = " + txtBookid.Text + " and isReturn = 0 ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Book already issued  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBookCode.Focus();
                        return;
                    }
                    
                }

                // Both the issue date and the due date go through
                // CheckNotRequiredDateFieldValidation. A failure also raises the framework's
                // Cancel, Handled and Skip flags.
                if (!CommonObj.CheckNotRequiredDateFieldValidation(txtIssueDate.Text))
                {
                    MessageBox.Show("Enter The Correct Issue Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtIssueDate.Focus();
                    return;
                }
                if (!CommonObj.CheckNotRequiredDateFieldValidation(txtIssueToDate.Text))
                {
                    MessageBox.Show("Enter The Correct Issue Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtIssueToDate.Focus();
                    return;
                }

                // An empty issue id is filled from GetMaxId. The select at 1343 then uses it to
                // decide between inserting a new row and updating an existing one.
                if (txtIssueId.Text == string.Empty)
                {
                    txtIssueId.Text = DbConnectObj.GetMaxId("bookissueid", "libBookIssue", "").ToString();
                }

                // Blocks a second open issue of the same book to the same reader. The department
                // is part of the match only when catalogues are kept per department.
                DataSet dsBookIssueExists = new DataSet();
                SSQL = "select bookid from libBookIssue  where  readerCode = " + cboReaderType.SelectedValue + " and readerid = " + TXTSID.Text + " and bookId = " + txtBookid.Text + " and isReturn = 0 ";
                if (ModMain.gVarLibraryCommonForAllDept == 0)
                {
                    SSQL = SSQL + " AND deptId = " + CBOORG.SelectedValue;
                }
                dsBookIssueExists = DbConnectObj.GetDataSet(SSQL);

                if (dsBookIssueExists.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Can Not Issue The Same Book Again  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBookCode.Focus();
                    return;
                }
                
                if (MessageBox.Show("Sure To Issue The Book ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A due date left incomplete defaults to the issue date, so the row always
                    // gets both dates.
                    if (!txtIssueToDate.MaskFull)
                    {
                        txtIssueToDate.Text = txtIssueDate.Text;
                    }
                    ds = new DataSet();
                    SSQL = "select libBookIssue.* from libBookIssue where bookIssueId = " + txtIssueId.Text;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // No row with this id means a new issue. The insert takes its id from a fresh
                    // GetMaxId call rather than from txtIssueId, and always starts with isReturn
                    // 0. Quotes in the remark are doubled for the SQL literal.
                    if (ds != null && ds.Tables[0].Rows.Count == 0)
                    {
                        long nMax = DbConnectObj.GetMaxId("bookIssueId", "libBookIssue", "");
                        // DateToNumber turns the masked date text into the numeric form held in
                        // issueDate and issueUptoDate, which the queries turn back with
                        // dbo.fGetDateFromNumber.
                        long nDate1 = VidyalayaWinFramework.VbFunction.DateToNumber(txtIssueDate.Text);
                        long nDate2 = VidyalayaWinFramework.VbFunction.DateToNumber(txtIssueToDate.Text);

                        SSQL = "insert into libBookIssue (bookIssueId,deptId,readerCode,readerId,bookId,issueDate,issueUptoDate,issueRemark,isReturn) values ("
                             + "'" + nMax + "','" + CBOORG.SelectedValue + "','" + cboReaderType.SelectedValue + "','" + TXTSID.Text + "','" + txtBookid.Text + "','" + nDate1 + "','" + nDate2 + "','" + txtIssueRemark.Text.Replace("'", "''") + "','" + 0 + "')";
                        ds = DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        // An existing row has only its book, dates and remark changed; its reader,
                        // department and return state stay as they were.
                        String SSQL1 = string.Empty;                        
                        long nDate1 = VidyalayaWinFramework.VbFunction.DateToNumber(txtIssueDate.Text);
                        long nDate2 = VidyalayaWinFramework.VbFunction.DateToNumber(txtIssueToDate.Text);
                        SSQL1 = "update  libBookIssue set bookId= '" + txtBookid.Text + "',issueDate = '" + nDate1 + "',issueUptoDate = '" + nDate2 + "',issueRemark = '" + txtIssueRemark.Text.Replace("'", "''") + "' WHERE bookIssueId = " + txtIssueId.Text;
                        ds = DbConnectObj.GetDataSet(SSQL1);
                    }
                    MessageBox.Show("Book Issued Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The grid is refreshed even when the user answers No to the confirmation.
                FillGrid();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Marks the issue in txtIssueId as returned with the shown return date, penalty and
        /// remark, then refreshes the grid.
        /// </summary>
        private void cmdReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // The return date must pass the same date check as the issue dates before anything
                // is written.
                if (!CommonObj.CheckNotRequiredDateFieldValidation(txtReturnDate.Text))
                {
                    MessageBox.Show("Enter The Correct Return Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtReturnDate.Focus();
                    return;
                }
                SSQL = "select libBookIssue.* from libBookIssue  WHERE bookIssueId = " + txtIssueId.Text; 

                DataSet ds = new DataSet();
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {

                                long nDate1 = VidyalayaWinFramework.VbFunction.DateToNumber(txtReturnDate.Text);
                                // long.Parse throws on empty or non-integer penalty days. The
                                // catch then logs the error and no return is recorded.
                                long nDays = long.Parse(txtPenaltyDays.Text.ToString());

                                // isReturn becomes 1 and the return date is stored in numeric
                                // form. Rate, amount and remark are stored as typed, with quotes
                                // doubled.
                                SSQL = "update libBookIssue set ISRETURN= '" + 1 + "',ReturnDate = '" + nDate1 + "',penaltyDays = '" + nDays + "'," +
                                       "penaltyRate = '" + (txtPenaltyRate.Text.Replace("'", "''")) + "',penaltyAmount = '" + (txtPenaltyAmount.Text.Replace("'", "''")) + "'," +
                                       "returnRemark = '" + (txtReturnRemark.Text.Replace("'", "''")) + "' where bookIssueId = " + txtIssueId.Text;
                                ds = DbConnectObj.GetDataSet(SSQL);

                            }
                        }
                    }
                }
                // With Show All unticked, the returned row drops out of the refreshed grid because
                // FillGrid lists only isReturn = 0.
                FillGrid();
                CBOORG.Focus();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// The reader number box accepts digits, '.', and control keys such as Backspace; every
        /// other keystroke is swallowed.
        /// </summary>
        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
                {
                    e.Handled = true;
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }

        }

        /// <summary>
        /// F3 opens the student search dialog for the chosen department and, if it returns a
        /// number, looks that reader up immediately.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (CBOORG.SelectedIndex > 0)
                    {
                        // The dialog reads the department from AppGlobel.gVarDeptId. It gets the
                        // id cached by CBOORG_SelectedIndexChanged, or 0 when no department is
                        // chosen.
                        AppGlobel.gVarDeptId = tempOrgID;
                    }
                    else
                    {
                        AppGlobel.gVarDeptId = 0;
                    }

					
                    StudentSearch ACT = new StudentSearch();
                    ACT.ShowDialog();
                    // The dialog reports its choice through the "GrNoDialog" cache entry. Setting
                    // Text in code does not raise Validating, so the lookup is called directly.
                    if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                    {
                        txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                        txtGrNo_Validating(null, null);
                        txtGrNo.Focus();
                    }
                    else
                        txtGrNo.Focus();
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Prices the penalty as days times the global rate. The rate box is overwritten with
        /// ModMain.gVarBookPenaltyRate each time, so a typed rate never changes the amount. For
        /// example, 12 days at a rate of 2 gives 24.
        /// </summary>
        private void GetPenaltyDetail()
        {
            try
            {
                txtPenaltyRate.Text = ModMain.gVarBookPenaltyRate.ToString();
                // Empty or non-integer days text makes long.Parse throw. The rate is then already
                // set but the amount keeps its old value.
                long days =long.Parse(txtPenaltyDays.Text.ToString());
                txtPenaltyAmount.Text = (days * ModMain.gVarBookPenaltyRate).ToString();
                // A negative product, which only arises from negative days, is shown as 0.
                if (CommonObj.checknullint(txtPenaltyAmount.Text) < 0)
                {
                    txtPenaltyAmount.Text = "0";
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Leaving the return date recomputes the chargeable days and then the amount, in the same
        /// steps fgIssueGrid_CellDoubleClick uses.
        /// </summary>
        private void txtReturnDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtReturnDate.MaskFull && txtIssueToDate.MaskFull)
                {
                    txtPenaltyDays.Text = PenaltyDayCount(txtIssueToDate.Text, txtReturnDate.Text);
                }
                if (CommonObj.checknullint(txtPenaltyDays.Text) < 0)
                {
                    txtPenaltyDays.Text = "0";
                }
                GetPenaltyDetail();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, true);
            }
        }

        /// <summary>
        /// Counts chargeable late days between the due date and the return date, excluding Sundays
        /// and holiday days. Any parse or query error returns "0".
        /// </summary>
        public string PenaltyDayCount(string ToDate, string ReturnDate)
        {
            try
            {
                // Both texts are parsed by Convert.ToDateTime under the current culture. TotalDays
                // is the whole-day gap when both dates are at midnight.
                TimeSpan t = Convert.ToDateTime(ReturnDate) - Convert.ToDateTime(ToDate);
                // The raw day gap is written to the days box here. Callers then overwrite it with
                // the returned count.
                txtPenaltyDays.Text = t.TotalDays.ToString();
                int nTotalCnt = CommonObj.checknullint(t.TotalDays);

                int nCountSunday = 0;

                // Sundays are counted over the inclusive range, so a due date or return date that
                // falls on a Sunday counts too.
                for (DateTime dt = Convert.ToDateTime(ToDate); dt <= Convert.ToDateTime(ReturnDate); dt = dt.AddDays(1))
                {
                    if (dt.DayOfWeek == DayOfWeek.Sunday)
                        nCountSunday += 1;
                }

                DataSet ds = new DataSet();
                int nDay = 0;
                int nSunday = 0;

                // Only holiday ranges lying wholly inside the window are fetched, by comparing the
                // stored numeric dates. A range that starts before the due date or ends after the
                // return date is ignored entirely.
                SSQL = "select * from Holiday where FromDate >= " + VidyalayaWinFramework.VbFunction.DateToNumber(ToDate) + " and ToDate <= " + VidyalayaWinFramework.VbFunction.DateToNumber(ReturnDate);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each holiday range is expanded day by day, counting every day and,
                        // separately, the Sundays inside it.
                        DateTime dt = Convert.ToDateTime(VidyalayaWinFramework.VbFunction.NumberToDate((long)CommonObj.checknullint(ds.Tables[0].Rows[i]["FromDate"])).ToString());
                        DateTime dt1 = Convert.ToDateTime(VidyalayaWinFramework.VbFunction.NumberToDate((long)CommonObj.checknullint(ds.Tables[0].Rows[i]["ToDate"])).ToString());
                        for (; dt<= dt1; dt = dt.AddDays(1))
                        {
                            if (dt.DayOfWeek == DayOfWeek.Sunday)
                                nSunday += 1;
                            nDay += 1;
                        }
                    }
                }
                // Holiday Sundays are subtracted so they are not removed twice, once as Sundays
                // and once as holidays.
                nDay = nDay - nSunday;
                // Worked example: the due date is a Monday and the return is the Monday two weeks
                // later. That gives 14 days total, with 2 Sundays in the inclusive range. One
                // enclosed three-day holiday holding one Sunday adds 2 non-Sunday holiday days, so
                // the result is 14 - 2 - 2 = 10.
                return CommonObj.checknullstring(nTotalCnt - nCountSunday - nDay);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Leaving the days box reprices the amount from the edited day count.
        /// </summary>
        private void txtPenaltyDays_Leave(object sender, EventArgs e)
        {
            GetPenaltyDetail();
        }

        /// <summary>
        /// Leaving the rate box also reprices, but GetPenaltyDetail resets the rate to the global
        /// value first.
        /// </summary>
        private void txtPenaltyRate_Leave(object sender, EventArgs e)
        {
            GetPenaltyDetail();
        }

        /// <summary>
        /// Deletes the open issue named by txtIssueId after confirmation, clears the entry boxes
        /// and refreshes the grid.
        /// </summary>
        private void cmdDeleteIssue_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Delete The Book Issue Detail ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SSQL = "Select isReturn from libBookIssue where  bookIssueId = " + txtIssueId.Text;
                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                // A returned issue cannot be deleted until its return is removed
                                // with the Delete Return button.
                                if (CommonObj.checknullint(ds.Tables[0].Rows[0]["isReturn"].ToString()) == 1)
                                {
                                    MessageBox.Show("Book Already Return, First Delete Return Entry", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // The row is deleted outright. Only after that are the boxes
                                // cleared and the grid reloaded, so the success message appears
                                // over the refreshed list.
                                SSQL = "Delete libBookIssue from libBookIssue where  bookIssueId = " + txtIssueId.Text;
                                DataSet ds1 = new DataSet();
                                ds1 = DbConnectObj.GetDataSet(SSQL);

                                txtIssueId.Text = "";
                                txtBookid.Text = "";
                                txtBookCode.Text = "";
                                txtBookName.Text = "";
                                txtIssueDate.Text = "";
                                txtIssueToDate.Text = "";
                                txtIssueRemark.Text = "";
                                txtReturnDate.Text = "";
                                txtPenaltyAmount.Text = "";
                                txtPenaltyDays.Text = "";
                                txtPenaltyRate.Text = "";
                                txtReturnRemark.Text = "";
                                FillGrid();
                                MessageBox.Show("Book Issue Detail Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Undoes a return: the row goes back to open with every return field zeroed and the remark
        /// blanked. The issue id is then recorded in DeleteRecord.
        /// </summary>
        private void cmdDeleteReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Delete The Book Return Detail ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SSQL = "select libBookIssue.* from libBookIssue  WHERE bookIssueId = " + txtIssueId.Text;

                    DataSet ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                // Zeroing ISRETURN makes the row count as pending again, so the
                                // Issue checks for open issues will see it.
                                SSQL = "update libBookIssue set ISRETURN= '" + 0 + "',ReturnDate = '" + 0 + "',penaltyDays = '" + 0 + "'," +
                                       "penaltyRate = '" + 0 + "',penaltyAmount = '" + 0 + "'," +
                                       "returnRemark = '' where bookIssueId = " + txtIssueId.Text;
                                ds = DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                    txtReturnDate.Text = "";
                    txtPenaltyAmount.Text = "";
                    txtPenaltyDays.Text = "";
                    txtPenaltyRate.Text = "";
                    txtReturnRemark.Text = "";
                    FillGrid();

                    MessageBox.Show("Book Return Detail Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The entry records the main table name set in PageLoadEvent and the issue id.
                    // txtIssueId is not among the boxes cleared above, so the id is still
                    // available here.
                    SSQL = "insert into DeleteRecord values ('" + EventMng.DataControls.MainTable + "'," + txtIssueId.Text + ")";
                    DbConnectObj.GetDataSet(SSQL);
                }
                CBOORG.Focus();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// A new search department empties the standard, division and reader lists, then reloads
        /// standards for that department when one is chosen.
        /// </summary>
        private void cboQOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboQStandard.DataSource = null;
                cboQDivision.DataSource = null;
                cboQReader.DataSource = null;
                if (cboQOrg.SelectedIndex > 0)
                {
                    SSQL = "Select stdid,stdName from standard where deptId = " + cboQOrg.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdid", "stdName", "", 0, "", false);
                    cboQStandard.SelectedIndex = 0;
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

		/// <summary>
		/// Clears the reader, book, issue and return boxes. The issue date is not cleared;
		/// CBOORG_SelectedIndexChanged resets it right after calling this.
		/// </summary>
		private void clearContent()
		{
			TXTSID.Text = "";
			txtGrNo.Text = "";
			txtname.Text = "";
			txtstandard.Text = "";
			txtrollno.Text = "";
			txtstdid.Text = "";
			txtBookid.Text = "";
			txtBookCode.Text = "";
			txtBookName.Text = "";
			txtIssueId.Text = "";
			txtIssueToDate.Text = "";
			txtIssueRemark.Text = "";
			txtReturnDate.Text = "";
			txtPenaltyDays.Text = "";
			txtPenaltyRate.Text = "";
			txtPenaltyAmount.Text = "";
			txtReturnRemark.Text = "";
		}
		/// <summary>
		/// Choosing a division reloads the search reader list. A search department must be chosen
		/// first, or the method warns and stops.
		/// </summary>
		private void cboQDivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
			{ 
                if (!(cboQOrg.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboQOrg.Focus();
                    return;
                }
                // Index 0 (students) lists students of the chosen standard and department,
                // narrowed to the division when one is chosen. Index 1 (employees) lists every
                // employee of the department.
                if (cboQReaderType.SelectedIndex == 0)
                {
                    SSQL = "select sid AS CommonId,student.stdId ,rollno,surname + '   ' + name + '   ' + father as CommonName,stdName + '   ' + divname as stddiv "
                         + " from student ,standard,division  "
                         + " where  Student.divId = Division.divId "
                         + " and student.stdid = Standard.stdid ";
                        
                         SSQL = SSQL + " AND  student.stdId = " + cboQStandard.SelectedValue ;

                    if (cboQDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and Student.divId = " + cboQDivision.SelectedValue;
                    }
                    SSQL = SSQL + " and student.deptId = " + cboQOrg.SelectedValue;
                }
                else if (cboQReaderType.SelectedIndex == 1)
                {
                    SSQL = "select EMP.ID AS CommonId,EMP.ICODENO, surname + '   ' + name + '   ' + father as CommonName "
                         + " from EMP   where 1 = 1 "
                         + " and EMP.deptId = " + cboQOrg.SelectedValue;
                }
                // The reader list is rebuilt from scratch and set to its first entry, which
                // cmdsearch treats as no reader filter.
                cboQReader.DataSource = null;
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQReader, SSQL, "CommonId", "CommonName", "", 0, "", false);
                cboQReader.SelectedIndex = 0;
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Department id last chosen in CBOORG, cached for the F3 search dialog.
        /// </summary>
        int tempOrgID = 0;
        /// <summary>
        /// Changing the department caches its id, clears every entry box and stamps today's issue
        /// date, so no reader or book from another department is carried over.
        /// </summary>
        private void CBOORG_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tempOrgID= CommonObj.checknullint(CBOORG.SelectedValue);
                txtGrNo.Focus();
				clearContent();
                txtIssueDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching the search reader type resets the reader and standard lists. Students enable
        /// the standard and division filters, while employees disable them and list readers
        /// directly.
        /// </summary>
        private void cboQReaderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboQReader.DataSource = null;
                cboQStandard.DataSource = null;
                if (cboQReaderType.SelectedIndex == 0)
                {
                    cboQStandard.Enabled = true;
                    cboQDivision.Enabled = true;
                    // Student standards come from the department stored under the cache key
                    // "DeptId", not from cboQOrg, and are ordered by stdGrpNo.
                    SSQL = "select stdId,stdName from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                    if (cboQStandard.SelectedIndex > 0)
                        cboQStandard.SelectedIndex = 0;
                }
                else
                {
                    // Employees are listed from every department, with no department filter.
                    cboQStandard.Enabled = false;
                    cboQDivision.Enabled = false;
                    SSQL = "select EMP.ID AS CommonId,EMP.ICODENO, surname + '   ' + name + '   ' + father as CommonName "
                 		 + " from EMP   where 1 = 1 ";

                   DbConnectObj.LoadDropDownListValuesWithQuery(cboQReader, SSQL, "CommonId", "CommonName", "", 0, "", false);
                   if (cboQReader.SelectedIndex > 0)
                       cboQReader.SelectedIndex = 0;
               }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Choosing a search standard loads its divisions ordered by divOrder; index 0 leaves the
        /// division list unchanged.
        /// </summary>
        private void cboQStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboQStandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cboQStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboQDivision, SSQL, "divId", "divName", "", 0, "", false);
                    if (cboQDivision.SelectedIndex > 0)
                        cboQDivision.SelectedIndex = 0;

                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Builds the search query for the chosen reader type from the filters that are filled in,
        /// and binds the result to FindGridView. The column aliases match the names ArrangeFindGrid
        /// binds to.
        /// </summary>
        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable ds;
                // The student branch joins issues to students, standards, divisions and
                // departments, keeps only ReaderCode 1, and limits books to the current language.
                if (cboQReaderType.SelectedIndex == 0)
                {
                    SSQL = " SELECT libBookIssue.bookIssueId,libBookIssue.deptId,libBookIssue.readerCode as readerCodeId,"
                         + " libBookIssue.readerId,libBookIssue.bookId, dbo.fGetDateFromNumber(libBookIssue.issueDate) as issueDate,"
                         + " dbo.fGetDateFromNumber(libBookIssue.issueUptoDate) as issueUptoDate,"
                         + " case when libBookIssue.ReturnDate=0 then null else dbo.fGetDateFromNumber(libBookIssue.ReturnDate) end as ReturnDate,"
                         + " Department.deptNameEng as Department, Student.GrNo As CommonCode,Student.rollNo,Student.Surname + ' ' + Student.Name + ' ' + Student.Father as CommonName,"
                         + " Standard.stdName as StdName,Division.divName as DivName,"
                         + " libBookMaster.bookCode,libBookMaster.BookName as Book"
                         + " from libBookIssue,libBookMaster,Department,Student,Standard,Division"
                         + " where libBookIssue.BookId = libBookMaster.BookId"
                         + " and libBookIssue.ReaderId = Student.sId"
                         + " and Student.Stdid = Standard.StdId"
                         + " and Student.divId = Division.DivId"
                         + " and libBookIssue.deptId = Department.deptId"
                         + " AND libBookIssue.ReaderCode = 1"
                         + " and libBookMaster.lngId = " + AppGlobel.Cache["LngId"].ToString();

                    // Each filter is added only when its combo is past index 0 or its text box is
                    // non-empty. With nothing filled in, every student issue of the current
                    // language is returned.
                    if (cboQOrg.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and libBookissue.deptId = " + cboQOrg.SelectedValue;
                    }

                    if (cboQStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and Student.Stdid =  " + cboQStandard.SelectedValue;
                    }
                    if (cboQDivision.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and Student.Divid = " + cboQDivision.SelectedValue;
                    }
                    if (cboQBook.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and libBookMaster.bookid = " + cboQBook.SelectedValue;
                    }
                    if (cboQReader.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and Student.sid = " + cboQReader.SelectedValue;
                    }
                    if (!string.IsNullOrEmpty(txtQGrNo.Text))
                    {
                        SSQL = SSQL + " and Student.GrNo  = '" + txtQGrNo.Text.Replace("'", "''") + "'";
                    }
                    if (!string.IsNullOrEmpty(txtBookCodeSearch.Text))
                    {
                        SSQL = SSQL + " and libBookMaster.BookCode  = '" + txtBookCodeSearch.Text.Replace("'", "''") + "'";
                    }


                    // Each date bound is optional and applies only when its mask is complete.
                    // Bounds are compared against the stored numbers produced by DateToNumber.
                    if(TXTQISSUEDATE1.MaskFull)
                    {
                        SSQL = SSQL + " and libBookIssue.IssueDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(TXTQISSUEDATE1.Text);
                    }

                    if(TXTQISSUEDATE2.MaskFull)
                    {
                        SSQL = SSQL +  "  and libBookIssue.IssueDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(TXTQISSUEDATE2.Text);
                    }

                    if(txtQIssueUptoDate1.MaskFull)
                    {
                     SSQL = SSQL +  "  and libBookIssue.IssueUptoDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQIssueUptoDate1.Text);
                    }

                    if(txtQIssueUptoDate2.MaskFull)
                    {
                     SSQL = SSQL +  "  and libBookIssue.IssueUptoDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQIssueUptoDate2.Text);
                    }

                    if(txtQReturnDate1.MaskFull)
                    {
                        SSQL = SSQL + "  and libBookIssue.ReturnDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQReturnDate1.Text);
                    }

                    if(txtQReturnDate2.MaskFull)
                    {
                        SSQL = SSQL + "  and libBookIssue.ReturnDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQReturnDate2.Text);
                    }
                    // Status index 1 keeps returned issues, 2 keeps pending ones, and 0 applies no
                    // status filter.
                    if (cboQStatus.SelectedIndex == 1)
                    {
                        SSQL += " and libBookIssue.isReturn = 1 ";
                    }
                    else if (cboQStatus.SelectedIndex == 2)
                    {
                        SSQL += " and libBookIssue.isReturn = 0 ";
                    }
                    ds = new DataTable();
                    ds =DbConnectObj.GetDataSet(SSQL).Tables[0] ;
                    FindGridView.DataSource = ds;
                }
                else if(cboQReaderType.SelectedIndex == 1)
                {
                    // The employee branch keeps ReaderCode 2 and has no standard, division,
                    // book-code or language filters. The number box is matched against iCodeNo,
                    // and StdName, DivName and RollNo are absent, so those grid columns stay
                    // empty.
                    SSQL = " SELECT libBookIssue.bookIssueId,libBookIssue.deptId,libBookIssue.readerCode as readerCodeId,"
                         + " libBookIssue.readerId,libBookIssue.bookId, dbo.fGetDateFromNumber(libBookIssue.issueDate) as issueDate,"
                         + " dbo.fGetDateFromNumber(libBookIssue.issueUptoDate) as issueUptoDate,"
                         + " case when libBookIssue.ReturnDate=0 then null else  dbo.fGetDateFromNumber(libBookIssue.ReturnDate) end as ReturnDate,"
                         + " Department.deptNameEng as Department, emp.iCodeNo As CommonCode,emp.Surname + ' ' + emp.Name + ' ' + emp.Father as CommonName,"
                         + " libBookMaster.bookCode,libBookMaster.BookName as Book"
                         + " from libBookIssue,libBookMaster,Department,emp"
                         + " where libBookIssue.BookId = libBookMaster.BookId"
                         + " and libBookIssue.ReaderId = emp.Id"
                         + " and libBookIssue.deptId = Department.deptId"
                         + " and libBookIsSue.ReaderCode = 2 ";

                    if (cboQOrg.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and libBookissue.deptId = " + cboQOrg.SelectedValue;
                    }
                    if (cboQBook.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and libBookMaster.bookid = " + cboQBook.SelectedValue;
                    }
                    if (cboQReader.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and emp.id = " + cboQReader.SelectedValue;
                    }
                    if (!string.IsNullOrEmpty(txtQGrNo.Text))
                    {
                        SSQL = SSQL + " and emp.iCodeNo = '" + txtQGrNo.Text.Replace("'", "''") + "'";
                    }


                    if(TXTQISSUEDATE1.MaskFull)
                    {
                        SSQL = SSQL + " and libBookIssue.IssueDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(TXTQISSUEDATE1.Text);
                    }

                    if(TXTQISSUEDATE2.MaskFull)
                    {
                        SSQL = SSQL +  "  and libBookIssue.IssueDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(TXTQISSUEDATE2.Text);
                    }

                    if(txtQIssueUptoDate1.MaskFull)
                    {
                     SSQL = SSQL +  "  and libBookIssue.IssueUptoDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQIssueUptoDate1.Text);
                    }

                    if(txtQIssueUptoDate2.MaskFull)
                    {
                     SSQL = SSQL +  "  and libBookIssue.IssueUptoDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQIssueUptoDate2.Text);
                    }

                    if(txtQReturnDate1.MaskFull)
                    {
                        SSQL = SSQL + "  and libBookIssue.ReturnDate >=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQReturnDate1.Text);
                    }

                    if(txtQReturnDate2.MaskFull)
                    {
                        SSQL = SSQL + "  and libBookIssue.ReturnDate <=" + VidyalayaWinFramework.VbFunction.DateToNumber(txtQReturnDate2.Text);
                    }
                    if (cboQStatus.SelectedIndex == 1)
                    {
                        SSQL += " and libBookIssue.isReturn = 1 ";
                    }
                    else if (cboQStatus.SelectedIndex == 2)
                    {
                        SSQL += " and libBookIssue.isReturn = 0 ";
                    }
                    ds = new DataTable();
                    ds = DbConnectObj.GetDataSet(SSQL).Tables[0];
                    FindGridView.DataSource = ds;

                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Looks up the typed reader number in the chosen department, fills the hidden reader id
        /// and the display boxes, and reloads that reader's issues. e is never read, which lets
        /// txtGrNo_KeyDown call this with null arguments.
        /// </summary>
        private void txtGrNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                //Clear contents
                TXTSID.Text = "";
                txtname.Text = "";
                txtstandard.Text = "";
                txtrollno.Text = "";
                txtstdid.Text = "";
                txtBookid.Text = "";
                txtBookCode.Text = "";
                txtBookName.Text = "";
                txtIssueId.Text = "";
                txtIssueDate.Text = "";
                txtIssueToDate.Text = "";
                txtIssueRemark.Text = "";
                txtReturnDate.Text = "";
                txtPenaltyDays.Text = "";
                txtPenaltyRate.Text = "";
                txtPenaltyAmount.Text = "";
                txtReturnRemark.Text = "";
				// Every dependent box is cleared first, so a changed reader number never leaves
				// the previous reader's book or issue on screen.
				txtMobileNo.Text = "";
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    // An empty number skips the lookup. A non-empty number needs a department
                    // because both queries filter by it.
                    if (!(CBOORG.SelectedIndex > 0))
                    {
                        MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CBOORG.Focus();
                        return;
                    }
                    // Reader type value 1 looks up a student by grno and also returns the class
                    // text and mobile number. Otherwise an employee is looked up by iCodeNo.
                    if (CommonObj.checknullint(cboReaderType.SelectedValue.ToString()) == 1)
                    {
                        SSQL = "select sid,student.stdId ,rollno,surname + '   ' + name + '   ' + father as studentname,stdName + '   ' + divname as stddiv,MobileNo "
                             + " from student ,standard,division  "
                             + " where  student.stdId = Standard.stdId "
                             + " and Student.divId = Division.divId "
                             + " and grno = '" + txtGrNo.Text.Replace("'", "''") + "' and student.deptId = " + CBOORG.SelectedValue;
                    }
                    else
                    {
                       SSQL = "select EMP.ID,EMP.ICODENO, surname + '   ' + name + '   ' + father as studentname "
                             + " from EMP   where  "
                             + "  iCodeNo = '" + txtGrNo.Text.Replace("'", "''") + "'"
                             + " and EMP.deptId = " + CBOORG.SelectedValue;

                    }
                    DataSet ds = new DataSet();

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.checknullint(cboReaderType.SelectedValue.ToString()) == 1)
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sid"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdId"].ToString()))
                            {
                                txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            }
                            else
                            {
                                txtstdid.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentname"].ToString()))
                            {
                                txtname.Text = ds.Tables[0].Rows[0]["studentname"].ToString();
                            }
                            else
                            {
                                txtname.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdDiv"].ToString()))
                            {
                                txtstandard.Text = ds.Tables[0].Rows[0]["stdDiv"].ToString();
                            }
                            else
                            {
                                txtstandard.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["rollno"].ToString()))
                            {
                                txtrollno.Text = ds.Tables[0].Rows[0]["rollno"].ToString();
                            }
                            else
                            {
                                txtrollno.Text = "";
                            }

							if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["MobileNo"].ToString()))
							{
								txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
							}
							else
							{
								txtMobileNo.Text = "";
							}
                        }
                        else
                        {
                             if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["ID"].ToString()))
                                {
                                    TXTSID.Text = ds.Tables[0].Rows[0]["ID"].ToString();
                                }
                             else
                             {
                                    TXTSID.Text = "";
                             }

                           
                             if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentname"].ToString()))
                             {
                                 txtname.Text = ds.Tables[0].Rows[0]["studentname"].ToString();
                             }
                             else
                             {
                                 txtname.Text = "";
                             }
                        }

                        // TXTSID is filled at this point, so FillGrid lists only this reader's
                        // issues.
                        FillGrid();
                    }
                    else
                    {
                        // On no match, the framework's Cancel flag is raised and the reader boxes
                        // are wiped. Focus is pushed back to the number box through Focus rather
                        // than through e.Cancel.
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtname.Text = "";
                        TXTSID.Text = "";
                        txtrollno.Text = "";
                        txtstandard.Text = "";
                        txtstdid.Text = "";
						txtMobileNo.Text = "";
                        return;
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Checks that the typed accession number exists and may be issued, fills the book name and
        /// id with default issue dates, and loads any open issue of this book to the current reader
        /// so it can be returned.
        /// </summary>
        private void txtBookCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                txtBookName.Text = "";
                if (!(CBOORG.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CBOORG.Focus();
                    return;
                }
                if (!string.IsNullOrEmpty(txtBookCode.Text))
                {
                    // The book is matched by code within the current language. The department is
                    // added only when catalogues are kept per department.
                    SSQL = " SELECT BOOKNAME ,BOOKID ,bookCancel,issuable FROM libBookMaster  " +
                           " where bookcode = '" + (txtBookCode.Text.Replace("'", "''")) + "'" +
                           " and lngId = " + AppGlobel.Cache["LngId"].ToString();
                    if (ModMain.gVarLibraryCommonForAllDept == 0)
                    {
                        SSQL = SSQL + " AND deptId = " + CBOORG.SelectedValue;
                    }
                    DataSet dt = new DataSet();
                    dt = DbConnectObj.GetDataSet(SSQL);
                    // No matching book shows a message and returns, leaving the book name blank
                    // and txtBookid as it was.
                    if (!(dt.Tables[0].Rows.Count > 0))
                    {

                        MessageBox.Show("Code Not Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtBookCode.Focus();
                        return;
                    }

                    if (CommonObj.Checknullds(dt))
                    {
                        if (CommonObj.Checknullds(dt))
                        {
                            // short.Parse needs bookCancel and issuable to hold numbers.
                            // bookCancel = 1 or issuable = 0 refuses the book and raises the
                            // framework's stop flags.
                            if (short.Parse(dt.Tables[0].Rows[0]["bookCancel"].ToString()) == 1)
                            {
                                MessageBox.Show("Book Cancelled ,Can Not Issue !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtBookCode.Focus();
                                return;
                            }
                          
                            if (short.Parse(dt.Tables[0].Rows[0]["issuable"].ToString()) == 0)
                            {
                                MessageBox.Show("Book  Not Issuable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtBookCode.Focus();
                                return;
                            }

                            // The found book is shown and its id stored for the Issue button. The
                            // issue date is reset to today.
                            txtBookName.Text = dt.Tables[0].Rows[0]["bookName"].ToString();
                            txtBookid.Text = dt.Tables[0].Rows[0]["bookId"].ToString();
                            txtIssueDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);

                            DateTime factApvDtNew;
                            factApvDtNew = DateTime.Now;
                            // The due date is today plus gVarBookDefaultDays; with 7 it falls a
                            // week from now. dt1.ToString() uses the current culture's default
                            // format before the mask takes it.
                            DateTime dt1 = factApvDtNew.AddDays(ModMain.gVarBookDefaultDays);
                            txtIssueToDate.Text = dt1.ToString();
                            // A book not yet issued to the reader is a new issue, not the one shown before.
                            txtIssueId.Text = "";

                            // Looks for an issue of this book to this reader that is still open.
                            // TXTSID must already be filled by txtGrNo_Validating for the
                            // statement to name a reader.
                            SSQL = " select libBookIssue.* from libBookIssue "
                         		 + " where bookId = " + txtBookid.Text
                         		 + " and readercode = " + cboReaderType.SelectedValue
                         		 + " and readerId = " + TXTSID.Text 
								 + " and isReturn = 0 ";
                        	if (ModMain.gVarLibraryCommonForAllDept == 0)
                        	{
                            	SSQL = SSQL + " AND deptId = " + CBOORG.SelectedValue;
                        	}
                            DataSet ds = new DataSet();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["bookIssueId"].ToString()))
                                    {
                                        txtIssueId.Text = ds.Tables[0].Rows[0]["bookIssueId"].ToString();
                                    }
                                    else
                                    {
                                        txtIssueId.Text = "";
                                    }


                                    // Stored numeric dates are shown through NumberToDate, and a
                                    // non-numeric value ends the method via the catch.
                                    if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueDate"].ToString()))).ToString()))
                                    {
                                        txtIssueDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueDate"].ToString()))).ToString();
                                    }
                                    else
                                    {
                                        txtIssueDate.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueUptoDate"].ToString()))).ToString()))
                                    {
                                        txtIssueToDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["issueUptoDate"].ToString()))).ToString();
                                    }
                                    else
                                    {
                                        txtIssueToDate.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["issueRemark"].ToString()))
                                    {
                                        txtIssueRemark.Text = ds.Tables[0].Rows[0]["issueRemark"].ToString();
                                    }
                                    else
                                    {
                                        txtIssueRemark.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["ReturnDate"].ToString()))).ToString()))
                                    {
                                        txtReturnDate.Text = VidyalayaWinFramework.VbFunction.NumberToDate((long.Parse(ds.Tables[0].Rows[0]["ReturnDate"].ToString()))).ToString();
                                    }
                                    else
                                    {
                                        txtReturnDate.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyDays"].ToString()))
                                    {
                                        txtPenaltyDays.Text = ds.Tables[0].Rows[0]["penaltyDays"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyDays.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyRate"].ToString()))
                                    {
                                        txtPenaltyRate.Text = ds.Tables[0].Rows[0]["penaltyRate"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyRate.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["penaltyAmount"].ToString()))
                                    {
                                        txtPenaltyAmount.Text = ds.Tables[0].Rows[0]["penaltyAmount"].ToString();
                                    }
                                    else
                                    {
                                        txtPenaltyAmount.Text = "";
                                    }
                                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["returnRemark"].ToString()))
                                    {
                                        txtReturnRemark.Text = ds.Tables[0].Rows[0]["returnRemark"].ToString();
                                    }
                                    else
                                    {
                                        txtReturnRemark.Text = "";
                                    }

                                    // The loaded return date is replaced by today, because the row
                                    // is open and is being returned now.
                                    txtReturnDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);

                                    txtReturnDate.Focus();
                                    // The penalty is priced as in the grid double-click: the day
                                    // count is worked out only when both masks are full and
                                    // clamped at 0, and GetPenaltyDetail runs in either case.
                                    if(txtReturnDate.MaskFull && txtIssueToDate.MaskFull)
                                    {
                                        txtPenaltyDays.Text = PenaltyDayCount(txtIssueToDate.Text, txtReturnDate.Text);
                                        if (CommonObj.checknullint(txtPenaltyDays.Text)<0)
                                        {
                                            txtPenaltyDays.Text = "0";
                                        }
                                    }
                                    GetPenaltyDetail();

                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Code Not Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            txtBookCode.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Code Not Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        return;
                    }

                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }

        }

        private void cboQReader_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases designer components when disposing, then lets the base Form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions both panels and their controls, sets the "00/00/0000" masks on
        /// every date box, and hides the id boxes. It wires the Load, Activated, Validating, Leave,
        /// KeyDown, KeyPress, Click and CellDoubleClick handlers the rest of the class depends on.
        /// FindPanel is placed below MainPanel here, and Activated later moves and hides it.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.fgIssueGrid = new System.Windows.Forms.DataGridView();
            this.txtBookid = new System.Windows.Forms.TextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.cboReaderType = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdDeleteReturn = new System.Windows.Forms.Button();
            this.cmdReturn = new System.Windows.Forms.Button();
            this.txtPenaltyAmount = new System.Windows.Forms.TextBox();
            this.txtPenaltyRate = new System.Windows.Forms.TextBox();
            this.txtPenaltyDays = new System.Windows.Forms.TextBox();
            this.lblPenaltyAmount = new System.Windows.Forms.Label();
            this.lblPenaltyRate = new System.Windows.Forms.Label();
            this.lblPenaltyDays = new System.Windows.Forms.Label();
            this.txtReturnRemark = new System.Windows.Forms.TextBox();
            this.lblReturnRemark = new System.Windows.Forms.Label();
            this.txtReturnDate = new System.Windows.Forms.MaskedTextBox();
            this.lblReturnDate = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdDeleteIssue = new System.Windows.Forms.Button();
            this.cmdIssue = new System.Windows.Forms.Button();
            this.txtIssueRemark = new System.Windows.Forms.TextBox();
            this.txtIssueToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtIssueDate = new System.Windows.Forms.MaskedTextBox();
            this.lblIssueDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblIssueRemark = new System.Windows.Forms.Label();
            this.txtBookName = new System.Windows.Forms.TextBox();
            this.lblBookName = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBookCode = new System.Windows.Forms.TextBox();
            this.lblBookCode = new System.Windows.Forms.Label();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.CBOORG = new System.Windows.Forms.ComboBox();
            this.chkShowAll = new System.Windows.Forms.CheckBox();
            this.txtstandard = new System.Windows.Forms.TextBox();
            this.lblClassNo = new System.Windows.Forms.Label();
            this.txtIssueId = new System.Windows.Forms.TextBox();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.GrNoLabel = new System.Windows.Forms.Label();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.lblstd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cboQOrg = new System.Windows.Forms.ComboBox();
            this.txtQIssueUptoDate2 = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQIssueUptoDate1 = new System.Windows.Forms.MaskedTextBox();
            this.cboQDivision = new System.Windows.Forms.ComboBox();
            this.lblQdivision = new System.Windows.Forms.Label();
            this.txtBookCodeSearch = new System.Windows.Forms.TextBox();
            this.lblBookCodeSearch = new System.Windows.Forms.Label();
            this.txtQReturnDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtQReturnDate2 = new System.Windows.Forms.MaskedTextBox();
            this.TXTQISSUEDATE2 = new System.Windows.Forms.MaskedTextBox();
            this.TXTQISSUEDATE1 = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboQBook = new System.Windows.Forms.ComboBox();
            this.cboQReader = new System.Windows.Forms.ComboBox();
            this.cboQStatus = new System.Windows.Forms.ComboBox();
            this.cboQStandard = new System.Windows.Forms.ComboBox();
            this.cboQReaderType = new System.Windows.Forms.ComboBox();
            this.txtQGrNo = new System.Windows.Forms.TextBox();
            this.lblQIssueUptoDate = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblQReturnDate = new System.Windows.Forms.Label();
            this.lblQGrno = new System.Windows.Forms.Label();
            this.LBLQISSUEDATE = new System.Windows.Forms.Label();
            this.lblQbookCategory = new System.Windows.Forms.Label();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.lblQBookType = new System.Windows.Forms.Label();
            this.lblQPublisher = new System.Windows.Forms.Label();
            this.lblQAuthor1 = new System.Windows.Forms.Label();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgIssueGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtMobileNo);
            this.MainPanel.Controls.Add(this.fgIssueGrid);
            this.MainPanel.Controls.Add(this.txtBookid);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.txtstdid);
            this.MainPanel.Controls.Add(this.cboReaderType);
            this.MainPanel.Controls.Add(this.groupBox2);
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Controls.Add(this.txtrollno);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.CBOORG);
            this.MainPanel.Controls.Add(this.chkShowAll);
            this.MainPanel.Controls.Add(this.txtstandard);
            this.MainPanel.Controls.Add(this.lblClassNo);
            this.MainPanel.Controls.Add(this.txtIssueId);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.lblName);
            this.MainPanel.Controls.Add(this.txtname);
            this.MainPanel.Controls.Add(this.GrNoLabel);
            this.MainPanel.Controls.Add(this.lblGrNo);
            this.MainPanel.Controls.Add(this.lblstd);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Location = new System.Drawing.Point(12, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(822, 525);
            this.MainPanel.TabIndex = 0;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.Location = new System.Drawing.Point(242, 40);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.ReadOnly = true;
            this.txtMobileNo.Size = new System.Drawing.Size(120, 20);
            this.txtMobileNo.TabIndex = 20;
            // 
            // fgIssueGrid
            // 
            this.fgIssueGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fgIssueGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.fgIssueGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fgIssueGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fgIssueGrid.Location = new System.Drawing.Point(13, 296);
            this.fgIssueGrid.Name = "fgIssueGrid";
            this.fgIssueGrid.Size = new System.Drawing.Size(794, 216);
            this.fgIssueGrid.TabIndex = 18;
            this.fgIssueGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fgIssueGrid_CellDoubleClick);
            // 
            // txtBookid
            // 
            this.txtBookid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookid.Location = new System.Drawing.Point(721, 71);
            this.txtBookid.Name = "txtBookid";
            this.txtBookid.Size = new System.Drawing.Size(58, 20);
            this.txtBookid.TabIndex = 16;
            this.txtBookid.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTSID.Location = new System.Drawing.Point(657, 71);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(58, 20);
            this.TXTSID.TabIndex = 15;
            this.TXTSID.Visible = false;
            // 
            // txtstdid
            // 
            this.txtstdid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdid.Location = new System.Drawing.Point(587, 71);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(58, 20);
            this.txtstdid.TabIndex = 14;
            this.txtstdid.Visible = false;
            // 
            // cboReaderType
            // 
            this.cboReaderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReaderType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReaderType.FormattingEnabled = true;
            this.cboReaderType.Location = new System.Drawing.Point(506, 11);
            this.cboReaderType.Name = "cboReaderType";
            this.cboReaderType.Size = new System.Drawing.Size(149, 21);
            this.cboReaderType.TabIndex = 3;
            this.cboReaderType.Tag = "3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdDeleteReturn);
            this.groupBox2.Controls.Add(this.cmdReturn);
            this.groupBox2.Controls.Add(this.txtPenaltyAmount);
            this.groupBox2.Controls.Add(this.txtPenaltyRate);
            this.groupBox2.Controls.Add(this.txtPenaltyDays);
            this.groupBox2.Controls.Add(this.lblPenaltyAmount);
            this.groupBox2.Controls.Add(this.lblPenaltyRate);
            this.groupBox2.Controls.Add(this.lblPenaltyDays);
            this.groupBox2.Controls.Add(this.txtReturnRemark);
            this.groupBox2.Controls.Add(this.lblReturnRemark);
            this.groupBox2.Controls.Add(this.txtReturnDate);
            this.groupBox2.Controls.Add(this.lblReturnDate);
            this.groupBox2.Location = new System.Drawing.Point(431, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(376, 183);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "3";
            this.groupBox2.Text = "Book Return Detail :";
            // 
            // cmdDeleteReturn
            // 
            this.cmdDeleteReturn.Location = new System.Drawing.Point(189, 145);
            this.cmdDeleteReturn.Name = "cmdDeleteReturn";
            this.cmdDeleteReturn.Size = new System.Drawing.Size(93, 23);
            this.cmdDeleteReturn.TabIndex = 11;
            this.cmdDeleteReturn.Tag = "3";
            this.cmdDeleteReturn.Text = "Delete Return";
            this.cmdDeleteReturn.UseVisualStyleBackColor = true;
            this.cmdDeleteReturn.Click += new System.EventHandler(this.cmdDeleteReturn_Click);
            // 
            // cmdReturn
            // 
            this.cmdReturn.Location = new System.Drawing.Point(90, 145);
            this.cmdReturn.Name = "cmdReturn";
            this.cmdReturn.Size = new System.Drawing.Size(75, 23);
            this.cmdReturn.TabIndex = 10;
            this.cmdReturn.Tag = "3";
            this.cmdReturn.Text = "Return";
            this.cmdReturn.UseVisualStyleBackColor = true;
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // txtPenaltyAmount
            // 
            this.txtPenaltyAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenaltyAmount.Location = new System.Drawing.Point(132, 86);
            this.txtPenaltyAmount.Name = "txtPenaltyAmount";
            this.txtPenaltyAmount.Size = new System.Drawing.Size(103, 20);
            this.txtPenaltyAmount.TabIndex = 7;
            // 
            // txtPenaltyRate
            // 
            this.txtPenaltyRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenaltyRate.Location = new System.Drawing.Point(266, 57);
            this.txtPenaltyRate.Name = "txtPenaltyRate";
            this.txtPenaltyRate.Size = new System.Drawing.Size(67, 20);
            this.txtPenaltyRate.TabIndex = 5;
            this.txtPenaltyRate.Leave += new System.EventHandler(this.txtPenaltyRate_Leave);
            // 
            // txtPenaltyDays
            // 
            this.txtPenaltyDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPenaltyDays.Location = new System.Drawing.Point(132, 58);
            this.txtPenaltyDays.Name = "txtPenaltyDays";
            this.txtPenaltyDays.Size = new System.Drawing.Size(67, 20);
            this.txtPenaltyDays.TabIndex = 4;
            this.txtPenaltyDays.Leave += new System.EventHandler(this.txtPenaltyDays_Leave);
            // 
            // lblPenaltyAmount
            // 
            this.lblPenaltyAmount.Location = new System.Drawing.Point(5, 89);
            this.lblPenaltyAmount.Name = "lblPenaltyAmount";
            this.lblPenaltyAmount.Size = new System.Drawing.Size(121, 18);
            this.lblPenaltyAmount.TabIndex = 6;
            this.lblPenaltyAmount.Tag = "";
            this.lblPenaltyAmount.Text = "Penalty Amount :";
            this.lblPenaltyAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPenaltyRate
            // 
            this.lblPenaltyRate.AutoSize = true;
            this.lblPenaltyRate.Location = new System.Drawing.Point(263, 34);
            this.lblPenaltyRate.Name = "lblPenaltyRate";
            this.lblPenaltyRate.Size = new System.Drawing.Size(74, 13);
            this.lblPenaltyRate.TabIndex = 2;
            this.lblPenaltyRate.Tag = "";
            this.lblPenaltyRate.Text = "Penalty Rate :";
            // 
            // lblPenaltyDays
            // 
            this.lblPenaltyDays.Location = new System.Drawing.Point(5, 59);
            this.lblPenaltyDays.Name = "lblPenaltyDays";
            this.lblPenaltyDays.Size = new System.Drawing.Size(121, 18);
            this.lblPenaltyDays.TabIndex = 3;
            this.lblPenaltyDays.Tag = "";
            this.lblPenaltyDays.Text = "Penalty Days :";
            this.lblPenaltyDays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReturnRemark
            // 
            this.txtReturnRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReturnRemark.Location = new System.Drawing.Point(132, 115);
            this.txtReturnRemark.Name = "txtReturnRemark";
            this.txtReturnRemark.Size = new System.Drawing.Size(230, 20);
            this.txtReturnRemark.TabIndex = 9;
            // 
            // lblReturnRemark
            // 
            this.lblReturnRemark.Location = new System.Drawing.Point(5, 119);
            this.lblReturnRemark.Name = "lblReturnRemark";
            this.lblReturnRemark.Size = new System.Drawing.Size(121, 18);
            this.lblReturnRemark.TabIndex = 8;
            this.lblReturnRemark.Tag = "";
            this.lblReturnRemark.Text = "Return Reamrk :";
            this.lblReturnRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReturnDate
            // 
            this.txtReturnDate.Location = new System.Drawing.Point(132, 28);
            this.txtReturnDate.Mask = "00/00/0000";
            this.txtReturnDate.Name = "txtReturnDate";
            this.txtReturnDate.Size = new System.Drawing.Size(102, 20);
            this.txtReturnDate.TabIndex = 1;
            this.txtReturnDate.Tag = "3";
            this.txtReturnDate.ValidatingType = typeof(System.DateTime);
            this.txtReturnDate.Leave += new System.EventHandler(this.txtReturnDate_Leave);
            // 
            // lblReturnDate
            // 
            this.lblReturnDate.Location = new System.Drawing.Point(5, 30);
            this.lblReturnDate.Name = "lblReturnDate";
            this.lblReturnDate.Size = new System.Drawing.Size(121, 18);
            this.lblReturnDate.TabIndex = 0;
            this.lblReturnDate.Tag = "";
            this.lblReturnDate.Text = "Return Date :";
            this.lblReturnDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdDeleteIssue);
            this.groupBox1.Controls.Add(this.cmdIssue);
            this.groupBox1.Controls.Add(this.txtIssueRemark);
            this.groupBox1.Controls.Add(this.txtIssueToDate);
            this.groupBox1.Controls.Add(this.txtIssueDate);
            this.groupBox1.Controls.Add(this.lblIssueDate);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblIssueRemark);
            this.groupBox1.Controls.Add(this.txtBookName);
            this.groupBox1.Controls.Add(this.lblBookName);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBookCode);
            this.groupBox1.Controls.Add(this.lblBookCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(413, 182);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "3";
            this.groupBox1.Text = "Book Issue Detail :";
            // 
            // cmdDeleteIssue
            // 
            this.cmdDeleteIssue.Location = new System.Drawing.Point(250, 144);
            this.cmdDeleteIssue.Name = "cmdDeleteIssue";
            this.cmdDeleteIssue.Size = new System.Drawing.Size(100, 23);
            this.cmdDeleteIssue.TabIndex = 13;
            this.cmdDeleteIssue.Tag = "3";
            this.cmdDeleteIssue.Text = "Delete Issue";
            this.cmdDeleteIssue.UseVisualStyleBackColor = true;
            this.cmdDeleteIssue.Click += new System.EventHandler(this.cmdDeleteIssue_Click);
            // 
            // cmdIssue
            // 
            this.cmdIssue.Location = new System.Drawing.Point(123, 144);
            this.cmdIssue.Name = "cmdIssue";
            this.cmdIssue.Size = new System.Drawing.Size(103, 23);
            this.cmdIssue.TabIndex = 12;
            this.cmdIssue.Tag = "3";
            this.cmdIssue.Text = "Issue";
            this.cmdIssue.UseVisualStyleBackColor = true;
            this.cmdIssue.Click += new System.EventHandler(this.cmdIssue_Click);
            // 
            // txtIssueRemark
            // 
            this.txtIssueRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssueRemark.Location = new System.Drawing.Point(114, 115);
            this.txtIssueRemark.Name = "txtIssueRemark";
            this.txtIssueRemark.Size = new System.Drawing.Size(290, 20);
            this.txtIssueRemark.TabIndex = 11;
            // 
            // txtIssueToDate
            // 
            this.txtIssueToDate.Location = new System.Drawing.Point(312, 85);
            this.txtIssueToDate.Mask = "00/00/0000";
            this.txtIssueToDate.Name = "txtIssueToDate";
            this.txtIssueToDate.Size = new System.Drawing.Size(91, 20);
            this.txtIssueToDate.TabIndex = 9;
            this.txtIssueToDate.Tag = "3";
            this.txtIssueToDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtIssueDate
            // 
            this.txtIssueDate.Location = new System.Drawing.Point(114, 85);
            this.txtIssueDate.Mask = "00/00/0000";
            this.txtIssueDate.Name = "txtIssueDate";
            this.txtIssueDate.Size = new System.Drawing.Size(100, 20);
            this.txtIssueDate.TabIndex = 7;
            this.txtIssueDate.Tag = "3";
            this.txtIssueDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Location = new System.Drawing.Point(7, 90);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(100, 18);
            this.lblIssueDate.TabIndex = 6;
            this.lblIssueDate.Tag = "";
            this.lblIssueDate.Text = "Issue Date :";
            this.lblIssueDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(223, 88);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(83, 18);
            this.lblToDate.TabIndex = 8;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIssueRemark
            // 
            this.lblIssueRemark.Location = new System.Drawing.Point(7, 119);
            this.lblIssueRemark.Name = "lblIssueRemark";
            this.lblIssueRemark.Size = new System.Drawing.Size(100, 18);
            this.lblIssueRemark.TabIndex = 10;
            this.lblIssueRemark.Tag = "";
            this.lblIssueRemark.Text = "Issue Reamrk :";
            this.lblIssueRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBookName
            // 
            this.txtBookName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookName.Enabled = false;
            this.txtBookName.Location = new System.Drawing.Point(114, 56);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Size = new System.Drawing.Size(290, 20);
            this.txtBookName.TabIndex = 5;
            // 
            // lblBookName
            // 
            this.lblBookName.Enabled = false;
            this.lblBookName.Location = new System.Drawing.Point(7, 58);
            this.lblBookName.Name = "lblBookName";
            this.lblBookName.Size = new System.Drawing.Size(100, 18);
            this.lblBookName.TabIndex = 4;
            this.lblBookName.Tag = "";
            this.lblBookName.Text = "Book Name :";
            this.lblBookName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(312, 26);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(91, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(223, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 18);
            this.label3.TabIndex = 2;
            this.label3.Tag = "";
            this.label3.Text = "Book Stock :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.Visible = false;
            // 
            // txtBookCode
            // 
            this.txtBookCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookCode.Location = new System.Drawing.Point(114, 27);
            this.txtBookCode.Name = "txtBookCode";
            this.txtBookCode.Size = new System.Drawing.Size(100, 20);
            this.txtBookCode.TabIndex = 1;
            this.txtBookCode.Tag = "3";
            this.txtBookCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtBookCode_Validating);
            // 
            // lblBookCode
            // 
            this.lblBookCode.Location = new System.Drawing.Point(7, 28);
            this.lblBookCode.Name = "lblBookCode";
            this.lblBookCode.Size = new System.Drawing.Size(100, 18);
            this.lblBookCode.TabIndex = 0;
            this.lblBookCode.Tag = "";
            this.lblBookCode.Text = "Accession No :";
            this.lblBookCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtrollno
            // 
            this.txtrollno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtrollno.Location = new System.Drawing.Point(663, 40);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(118, 20);
            this.txtrollno.TabIndex = 10;
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(558, 42);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(100, 18);
            this.lblRollNo.TabIndex = 9;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CBOORG
            // 
            this.CBOORG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CBOORG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CBOORG.DropDownWidth = 159;
            this.CBOORG.FormattingEnabled = true;
            this.CBOORG.Location = new System.Drawing.Point(106, 11);
            this.CBOORG.Name = "CBOORG";
            this.CBOORG.Size = new System.Drawing.Size(256, 21);
            this.CBOORG.TabIndex = 1;
            this.CBOORG.Tag = "3";
            this.CBOORG.SelectedIndexChanged += new System.EventHandler(this.CBOORG_SelectedIndexChanged);
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Location = new System.Drawing.Point(675, 13);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(93, 17);
            this.chkShowAll.TabIndex = 4;
            this.chkShowAll.Text = "Show All Data";
            this.chkShowAll.UseVisualStyleBackColor = true;
            // 
            // txtstandard
            // 
            this.txtstandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstandard.Location = new System.Drawing.Point(465, 39);
            this.txtstandard.Name = "txtstandard";
            this.txtstandard.Size = new System.Drawing.Size(86, 20);
            this.txtstandard.TabIndex = 8;
            // 
            // lblClassNo
            // 
            this.lblClassNo.Location = new System.Drawing.Point(3, 15);
            this.lblClassNo.Name = "lblClassNo";
            this.lblClassNo.Size = new System.Drawing.Size(101, 18);
            this.lblClassNo.TabIndex = 0;
            this.lblClassNo.Tag = "3";
            this.lblClassNo.Text = "Org :";
            this.lblClassNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtIssueId
            // 
            this.txtIssueId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssueId.Location = new System.Drawing.Point(516, 71);
            this.txtIssueId.Name = "txtIssueId";
            this.txtIssueId.Size = new System.Drawing.Size(58, 20);
            this.txtIssueId.TabIndex = 13;
            this.txtIssueId.Visible = false;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(106, 40);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(107, 20);
            this.txtGrNo.TabIndex = 6;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNo_KeyPress);
            this.txtGrNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtGrNo_Validating);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(3, 73);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(101, 18);
            this.lblName.TabIndex = 11;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtname
            // 
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Location = new System.Drawing.Point(106, 71);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(256, 20);
            this.txtname.TabIndex = 12;
            // 
            // GrNoLabel
            // 
            this.GrNoLabel.Location = new System.Drawing.Point(368, 14);
            this.GrNoLabel.Name = "GrNoLabel";
            this.GrNoLabel.Size = new System.Drawing.Size(129, 18);
            this.GrNoLabel.TabIndex = 2;
            this.GrNoLabel.Tag = "3";
            this.GrNoLabel.Text = "Reader Type :";
            this.GrNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(3, 41);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(101, 18);
            this.lblGrNo.TabIndex = 5;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Gr No :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblstd
            // 
            this.lblstd.Location = new System.Drawing.Point(327, 42);
            this.lblstd.Name = "lblstd";
            this.lblstd.Size = new System.Drawing.Size(129, 18);
            this.lblstd.TabIndex = 7;
            this.lblstd.Tag = "";
            this.lblstd.Text = "Standard :";
            this.lblstd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(217, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 18);
            this.label1.TabIndex = 21;
            this.label1.Tag = "3";
            this.label1.Text = "M:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cboQOrg);
            this.FindPanel.Controls.Add(this.txtQIssueUptoDate2);
            this.FindPanel.Controls.Add(this.label4);
            this.FindPanel.Controls.Add(this.txtQIssueUptoDate1);
            this.FindPanel.Controls.Add(this.cboQDivision);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.txtBookCodeSearch);
            this.FindPanel.Controls.Add(this.lblBookCodeSearch);
            this.FindPanel.Controls.Add(this.txtQReturnDate1);
            this.FindPanel.Controls.Add(this.txtQReturnDate2);
            this.FindPanel.Controls.Add(this.TXTQISSUEDATE2);
            this.FindPanel.Controls.Add(this.TXTQISSUEDATE1);
            this.FindPanel.Controls.Add(this.label14);
            this.FindPanel.Controls.Add(this.label13);
            this.FindPanel.Controls.Add(this.cboQBook);
            this.FindPanel.Controls.Add(this.cboQReader);
            this.FindPanel.Controls.Add(this.cboQStatus);
            this.FindPanel.Controls.Add(this.cboQStandard);
            this.FindPanel.Controls.Add(this.cboQReaderType);
            this.FindPanel.Controls.Add(this.txtQGrNo);
            this.FindPanel.Controls.Add(this.lblQIssueUptoDate);
            this.FindPanel.Controls.Add(this.label30);
            this.FindPanel.Controls.Add(this.lblQReturnDate);
            this.FindPanel.Controls.Add(this.lblQGrno);
            this.FindPanel.Controls.Add(this.LBLQISSUEDATE);
            this.FindPanel.Controls.Add(this.lblQbookCategory);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.lblQBookType);
            this.FindPanel.Controls.Add(this.lblQPublisher);
            this.FindPanel.Controls.Add(this.lblQAuthor1);
            this.FindPanel.Controls.Add(this.cmdsearch);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 539);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(822, 304);
            this.FindPanel.TabIndex = 1;
            // 
            // cboQOrg
            // 
            this.cboQOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboQOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQOrg.FormattingEnabled = true;
            this.cboQOrg.Location = new System.Drawing.Point(90, 18);
            this.cboQOrg.Name = "cboQOrg";
            this.cboQOrg.Size = new System.Drawing.Size(190, 21);
            this.cboQOrg.TabIndex = 2;
            this.cboQOrg.Tag = "3";
            this.cboQOrg.SelectedIndexChanged += new System.EventHandler(this.cboQOrg_SelectedIndexChanged);
            // 
            // txtQIssueUptoDate2
            // 
            this.txtQIssueUptoDate2.Location = new System.Drawing.Point(704, 101);
            this.txtQIssueUptoDate2.Mask = "00/00/0000";
            this.txtQIssueUptoDate2.Name = "txtQIssueUptoDate2";
            this.txtQIssueUptoDate2.Size = new System.Drawing.Size(100, 20);
            this.txtQIssueUptoDate2.TabIndex = 26;
            this.txtQIssueUptoDate2.Tag = "3";
            this.txtQIssueUptoDate2.ValidatingType = typeof(System.DateTime);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(672, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 25;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // txtQIssueUptoDate1
            // 
            this.txtQIssueUptoDate1.Location = new System.Drawing.Point(555, 102);
            this.txtQIssueUptoDate1.Mask = "00/00/0000";
            this.txtQIssueUptoDate1.Name = "txtQIssueUptoDate1";
            this.txtQIssueUptoDate1.Size = new System.Drawing.Size(100, 20);
            this.txtQIssueUptoDate1.TabIndex = 24;
            this.txtQIssueUptoDate1.Tag = "3";
            this.txtQIssueUptoDate1.ValidatingType = typeof(System.DateTime);
            // 
            // cboQDivision
            // 
            this.cboQDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQDivision.FormattingEnabled = true;
            this.cboQDivision.Location = new System.Drawing.Point(678, 17);
            this.cboQDivision.Name = "cboQDivision";
            this.cboQDivision.Size = new System.Drawing.Size(127, 21);
            this.cboQDivision.TabIndex = 6;
            this.cboQDivision.SelectedIndexChanged += new System.EventHandler(this.cboQDivision_SelectedIndexChanged);
            // 
            // lblQdivision
            // 
            this.lblQdivision.Location = new System.Drawing.Point(534, 21);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new System.Drawing.Size(137, 18);
            this.lblQdivision.TabIndex = 5;
            this.lblQdivision.Text = "Division :";
            this.lblQdivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBookCodeSearch
            // 
            this.txtBookCodeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookCodeSearch.Location = new System.Drawing.Point(678, 45);
            this.txtBookCodeSearch.Name = "txtBookCodeSearch";
            this.txtBookCodeSearch.Size = new System.Drawing.Size(127, 20);
            this.txtBookCodeSearch.TabIndex = 12;
            // 
            // lblBookCodeSearch
            // 
            this.lblBookCodeSearch.Location = new System.Drawing.Point(534, 49);
            this.lblBookCodeSearch.Name = "lblBookCodeSearch";
            this.lblBookCodeSearch.Size = new System.Drawing.Size(137, 18);
            this.lblBookCodeSearch.TabIndex = 11;
            this.lblBookCodeSearch.Text = "Accession No :";
            this.lblBookCodeSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQReturnDate1
            // 
            this.txtQReturnDate1.Location = new System.Drawing.Point(118, 129);
            this.txtQReturnDate1.Mask = "00/00/0000";
            this.txtQReturnDate1.Name = "txtQReturnDate1";
            this.txtQReturnDate1.Size = new System.Drawing.Size(106, 20);
            this.txtQReturnDate1.TabIndex = 28;
            this.txtQReturnDate1.Tag = "3";
            this.txtQReturnDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtQReturnDate2
            // 
            this.txtQReturnDate2.Location = new System.Drawing.Point(281, 130);
            this.txtQReturnDate2.Mask = "00/00/0000";
            this.txtQReturnDate2.Name = "txtQReturnDate2";
            this.txtQReturnDate2.Size = new System.Drawing.Size(113, 20);
            this.txtQReturnDate2.TabIndex = 30;
            this.txtQReturnDate2.Tag = "3";
            this.txtQReturnDate2.ValidatingType = typeof(System.DateTime);
            // 
            // TXTQISSUEDATE2
            // 
            this.TXTQISSUEDATE2.Location = new System.Drawing.Point(281, 102);
            this.TXTQISSUEDATE2.Mask = "00/00/0000";
            this.TXTQISSUEDATE2.Name = "TXTQISSUEDATE2";
            this.TXTQISSUEDATE2.Size = new System.Drawing.Size(113, 20);
            this.TXTQISSUEDATE2.TabIndex = 22;
            this.TXTQISSUEDATE2.Tag = "3";
            this.TXTQISSUEDATE2.ValidatingType = typeof(System.DateTime);
            // 
            // TXTQISSUEDATE1
            // 
            this.TXTQISSUEDATE1.Location = new System.Drawing.Point(118, 102);
            this.TXTQISSUEDATE1.Mask = "00/00/0000";
            this.TXTQISSUEDATE1.Name = "TXTQISSUEDATE1";
            this.TXTQISSUEDATE1.Size = new System.Drawing.Size(106, 20);
            this.TXTQISSUEDATE1.TabIndex = 20;
            this.TXTQISSUEDATE1.Tag = "3";
            this.TXTQISSUEDATE1.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(239, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 21;
            this.label14.Tag = "3";
            this.label14.Text = "<=";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(239, 132);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 29;
            this.label13.Tag = "3";
            this.label13.Text = "<=";
            // 
            // cboQBook
            // 
            this.cboQBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQBook.DropDownWidth = 190;
            this.cboQBook.FormattingEnabled = true;
            this.cboQBook.Location = new System.Drawing.Point(89, 71);
            this.cboQBook.Name = "cboQBook";
            this.cboQBook.Size = new System.Drawing.Size(191, 21);
            this.cboQBook.TabIndex = 14;
            // 
            // cboQReader
            // 
            this.cboQReader.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQReader.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQReader.FormattingEnabled = true;
            this.cboQReader.Location = new System.Drawing.Point(90, 45);
            this.cboQReader.Name = "cboQReader";
            this.cboQReader.Size = new System.Drawing.Size(190, 21);
            this.cboQReader.TabIndex = 8;
            this.cboQReader.SelectedIndexChanged += new System.EventHandler(this.cboQReader_SelectedIndexChanged);
            // 
            // cboQStatus
            // 
            this.cboQStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboQStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStatus.FormattingEnabled = true;
            this.cboQStatus.Location = new System.Drawing.Point(397, 73);
            this.cboQStatus.Name = "cboQStatus";
            this.cboQStatus.Size = new System.Drawing.Size(131, 21);
            this.cboQStatus.TabIndex = 16;
            this.cboQStatus.Tag = "3";
            // 
            // cboQStandard
            // 
            this.cboQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStandard.FormattingEnabled = true;
            this.cboQStandard.Location = new System.Drawing.Point(397, 17);
            this.cboQStandard.Name = "cboQStandard";
            this.cboQStandard.Size = new System.Drawing.Size(131, 21);
            this.cboQStandard.TabIndex = 4;
            this.cboQStandard.SelectedIndexChanged += new System.EventHandler(this.cboQStandard_SelectedIndexChanged);
            // 
            // cboQReaderType
            // 
            this.cboQReaderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboQReaderType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQReaderType.FormattingEnabled = true;
            this.cboQReaderType.Location = new System.Drawing.Point(678, 71);
            this.cboQReaderType.Name = "cboQReaderType";
            this.cboQReaderType.Size = new System.Drawing.Size(127, 21);
            this.cboQReaderType.TabIndex = 18;
            this.cboQReaderType.Tag = "3";
            this.cboQReaderType.SelectedIndexChanged += new System.EventHandler(this.cboQReaderType_SelectedIndexChanged);
            // 
            // txtQGrNo
            // 
            this.txtQGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQGrNo.Location = new System.Drawing.Point(397, 46);
            this.txtQGrNo.Name = "txtQGrNo";
            this.txtQGrNo.Size = new System.Drawing.Size(131, 20);
            this.txtQGrNo.TabIndex = 10;
            // 
            // lblQIssueUptoDate
            // 
            this.lblQIssueUptoDate.AutoSize = true;
            this.lblQIssueUptoDate.Location = new System.Drawing.Point(448, 104);
            this.lblQIssueUptoDate.Name = "lblQIssueUptoDate";
            this.lblQIssueUptoDate.Size = new System.Drawing.Size(79, 13);
            this.lblQIssueUptoDate.TabIndex = 23;
            this.lblQIssueUptoDate.Tag = "";
            this.lblQIssueUptoDate.Text = "Issue Upto : >=";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(286, 76);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(108, 18);
            this.label30.TabIndex = 15;
            this.label30.Tag = "3";
            this.label30.Text = "Status :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQReturnDate
            // 
            this.lblQReturnDate.Location = new System.Drawing.Point(6, 133);
            this.lblQReturnDate.Name = "lblQReturnDate";
            this.lblQReturnDate.Size = new System.Drawing.Size(100, 18);
            this.lblQReturnDate.TabIndex = 27;
            this.lblQReturnDate.Tag = "";
            this.lblQReturnDate.Text = "Return Date : >=";
            this.lblQReturnDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQGrno
            // 
            this.lblQGrno.Location = new System.Drawing.Point(286, 50);
            this.lblQGrno.Name = "lblQGrno";
            this.lblQGrno.Size = new System.Drawing.Size(108, 18);
            this.lblQGrno.TabIndex = 9;
            this.lblQGrno.Tag = "";
            this.lblQGrno.Text = "Gr No :";
            this.lblQGrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBLQISSUEDATE
            // 
            this.LBLQISSUEDATE.Location = new System.Drawing.Point(6, 102);
            this.LBLQISSUEDATE.Name = "LBLQISSUEDATE";
            this.LBLQISSUEDATE.Size = new System.Drawing.Size(100, 18);
            this.LBLQISSUEDATE.TabIndex = 19;
            this.LBLQISSUEDATE.Tag = "";
            this.LBLQISSUEDATE.Text = "Issue Date : >=";
            this.LBLQISSUEDATE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQbookCategory
            // 
            this.lblQbookCategory.Location = new System.Drawing.Point(6, 74);
            this.lblQbookCategory.Name = "lblQbookCategory";
            this.lblQbookCategory.Size = new System.Drawing.Size(77, 18);
            this.lblQbookCategory.TabIndex = 13;
            this.lblQbookCategory.Tag = "3";
            this.lblQbookCategory.Text = "Book :";
            this.lblQbookCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQstandard
            // 
            this.lblQstandard.Location = new System.Drawing.Point(286, 20);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(108, 18);
            this.lblQstandard.TabIndex = 3;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            this.lblQstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQBookType
            // 
            this.lblQBookType.Location = new System.Drawing.Point(534, 76);
            this.lblQBookType.Name = "lblQBookType";
            this.lblQBookType.Size = new System.Drawing.Size(137, 18);
            this.lblQBookType.TabIndex = 17;
            this.lblQBookType.Tag = "3";
            this.lblQBookType.Text = "Reader Type :";
            this.lblQBookType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQPublisher
            // 
            this.lblQPublisher.Location = new System.Drawing.Point(6, 22);
            this.lblQPublisher.Name = "lblQPublisher";
            this.lblQPublisher.Size = new System.Drawing.Size(77, 18);
            this.lblQPublisher.TabIndex = 1;
            this.lblQPublisher.Tag = "3";
            this.lblQPublisher.Text = "Org :";
            this.lblQPublisher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQAuthor1
            // 
            this.lblQAuthor1.Location = new System.Drawing.Point(6, 48);
            this.lblQAuthor1.Name = "lblQAuthor1";
            this.lblQAuthor1.Size = new System.Drawing.Size(77, 18);
            this.lblQAuthor1.TabIndex = 7;
            this.lblQAuthor1.Tag = "3";
            this.lblQAuthor1.Text = "Reader :";
            this.lblQAuthor1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdsearch
            // 
            this.cmdsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsearch.Location = new System.Drawing.Point(678, 132);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(127, 25);
            this.cmdsearch.TabIndex = 31;
            this.cmdsearch.Tag = "";
            this.cmdsearch.Text = "Search";
            this.cmdsearch.UseVisualStyleBackColor = true;
            this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 274);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 274);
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
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(9, 170);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(797, 105);
            this.FindGridView.TabIndex = 32;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // BookIssueReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 764);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "BookIssueReturn";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgIssueGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
