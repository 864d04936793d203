/*
 * Builds an on-screen student fee register for one department as a grid, in one of five layouts:
 * pending amounts, a short pending summary, amounts paid, receipts with their dates, or a full
 * amount/exemption/paid/pending breakdown. At load the filter panel is filled from the database
 * with report kinds, fee structures, departments and fees, and the department and standard combos
 * cascade into the standard and division lists. The Ok button checks the inputs and raises the
 * shared toolbar's View action. EventMng_Find rebuilds the grid columns from the checked fees,
 * queries the matching students, and runs one fee query per student to fill that student's row and
 * total. The form cooperates with the toolbar code through an event manager cached under
 * "EventMng" and the static clsEventManager flags Cancel, Handled and Skip, which the hooks set to
 * say how the current action should proceed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Holds the filter panel (MainPanel) and the result panel (FindPanel) on one form and exposes
    /// the EventMng_* hooks through the listed interfaces. FindPanel is hidden each time the form
    /// is activated, and its grid is the only output of the report.
    /// </summary>
    public class FeeRegisterReport : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk
    {
        #region Enumerations ...
        private Panel MainPanel;
        /// <summary>
        /// PickUpNoLabel, PickUpCodeLabel and PickUpPointLabel carry the captions for report,
        /// department and receipt book, as set in InitializeComponent.
        /// </summary>
        private Label PickUpNoLabel;
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label lblSearch;
        private DataGridView FindGridView;
        private Label PickUpCodeLabel;
        private Label PickUpPointLabel;
        private Label lblDivision;
        private Label lblStandard;
        /// <summary>
        /// Holds fee card numbers separated by commas. Typing is filtered by
        /// txtmultifeecard_KeyPress, and EventMng_Find turns the text into an SQL IN list.
        /// </summary>
        private TextBox txtmultifeecard;
        /// <summary>
        /// The item values 6, 7 and 8 are matched against enuStudentFeeReport to pick the ORDER BY.
        /// The blank item has value 0 and adds no ordering.
        /// </summary>
        private ComboBox cmborderby;
        private ComboBox cmbdivision;
        private ComboBox cmbstandard;
        private ComboBox cmbreceiptbook;
        private ComboBox cmbdept;
        private ComboBox cmbselectreport;
        private Label label2;
        private Label lblMultiGr;
        /// <summary>
        /// The checked fees decide both which fee ids are queried and which grid columns exist.
        /// Both loops walk the items in list order, so column 5 onward lines up with the checked
        /// items.
        /// </summary>
        private CheckedListBox lstFee;
        /// <summary>
        /// Starts checked in the designer. While it is checked, selecting a fee checks every item
        /// from the top of the list down to that fee (see lstFee_SelectedIndexChanged).
        /// </summary>
        private CheckBox chkMultiSelect;
        private Button btndeselectall;
        private Button btnselectall;
        private Button btnok;
        private Label lblFeeName;

        public enum enuStudentFeeReport
        {
            /// <summary>
            /// Values 1 to 5 are the report kinds stored as Value in cmbselectreport, and 6 to 8
            /// are the sort choices stored in cmborderby. Both combos are compared against these
            /// numbers, so the enum must stay in step with the anonymous arrays in fillcombo.
            /// </summary>
            enuPendingFee = 1, enuFeeRegisterCollection = 2, enuFeeRegisterDatewise = 3, enuFeeRegisterDetail = 4, enuPendingFeeShort=5,
            enuOrderFeeCard=6,enuOrderRollNo=7,enuOrderGrno=8
        }

        #endregion Enumerations ...

        #region General Declaration

        /// <summary>
        /// Set to "Division" in PageLoadEvent and passed on as EventMng.DataControls.MainTable.
        /// </summary>
        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng in PageLoadEvent. It therefore has to be assigned before the form
        /// loads for the event manager to see it.
        /// </summary>
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry steps only while this is empty.
        /// </summary>
        private string AccessFrom = string.Empty;

        /// <summary>
        /// A single query buffer shared by fillcombo, both combo change handlers, EventMng_Find and
        /// SearchButton_Click. Each of them overwrites it, so its content is always whatever query
        /// was built last.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Handed to MDIMain.passList during PageLoadEvent. Nothing in this form adds items to it.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created with the form. Toolbar status and simulated button
        /// clicks go through it, while EventMng_PrintReport reaches the parent through MdiParent
        /// instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Published into AppGlobel.Cache under "EventMng" both at load and on every activation.
        /// The cache entry therefore points to the manager of whichever form was activated last.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the fee list that is bound to lstFee. EventMng_Find declares its own local ds for
        /// the per-student fee queries.
        /// </summary>
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;

        #endregion General Declaration

        #region Constructor ..

        public FeeRegisterReport()
        {
            InitializeComponent();
        }

        #endregion Constructor ..

        #region Form Activated and Load Event ..

        /// <summary>
        /// Runs on every activation, not only the first. It re-lays out the panels, hides FindPanel
        /// again, reapplies captions and re-caches EventMng. Load fires before the first Activated,
        /// so cmbdept is already filled by fillcombo when getDepartmentSelection is called.
        /// </summary>
        private void FeeRegisterReport_Activated(object sender, System.EventArgs e)
        {

            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                // The find panel keeps a 25 px margin on the top and left. Its width is the form
                // width less 75 and its height the form height less 100; for example, a 1122 px
                // wide form gives a 1047 px panel.
                FindPanel.Top = 25; FindPanel.Width = this.Width - 75;
                FindPanel.Left = 25; FindPanel.Height = (this.Height - 100);
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this,null);
                FindGridView.Left = 25;
                // The grid sits 25 px in, is 50 px narrower than the panel, and ends 10 px above
                // the OK button's top edge.
                FindGridView.Width = FindPanel.Width - 50;

                FindGridView.Height = (OkSearchButton.Top - FindGridView.Top) - 10;
                setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);

                modPublic.getDepartmentSelection(cmbdept);


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        private void FeeRegisterReport_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        #endregion Form Activated and Load Event ..

        #region User Defined Functions ..

        /// <summary>
        /// Sets up the shared event manager before it is cached and before the combos are filled.
        /// Load order matters here: fillcombo and later EventMng_Find depend on the LngId read from
        /// the cache and on the controls named in DataControls.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataControlsColObj = new clsDataManager();
                // Printing starts disabled. The form starts in view/exit mode, with nothing dirty
                // and no department or organisation handling in the manager.
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                // The report starts out of the toolbar's view mode (a view left by Exit keeps it on, and
                // its OK's View then closed the view instead of showing the register).
                ModMain.ViewMode = false;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;

                mvarMainTable = "Division";

                // The language id comes from the application cache as text and is converted with
                // checknullShort. The same cached value selects captions and filters every lookup
                // query in fillcombo.
                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                // The first, last and search-grid control names are passed as strings, so they
                // must match the Name values given in InitializeComponent.
                EventMng.DataControls.LastControlName = "cmborderby";
                EventMng.DataControls.FirstControlName = "cmbselectreport";
                EventMng.DataControls.SearchGridName = "FindGridView";
        
                // The row id field is "divId" on both the event manager and the local data
                // manager, in line with mvarMainTable being "Division".
                EventMng.DataControls.TableRowIDField = "divId";
                EventMng.DataControls.MainTable = mvarMainTable;
                DataControlsColObj.TableRowIDField = "divId";
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new MDIMain instance receives DCObj here, separate from MDIMainObj.
                MDIMain clsmdi = new MDIMain();
                clsmdi.passList(this.DCObj);
                fillcombo();

            }
            catch (System.Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Fills the report, receipt book, department, fee and order-by lists. Index 0 of the
        /// report and order-by lists is a blank entry with value 0, so "SelectedIndex &lt;= 0" in
        /// EventMng_Find means no report was picked. The report items are shown in the order 1, 5,
        /// 2, 3, 4 while their values follow enuStudentFeeReport.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // Items are cleared and DisplayMember and ValueMember are set before DataSource is
                // assigned. SelectedValue then returns the anonymous type's Value, which
                // EventMng_Find reads through checknullint.
                cmbselectreport.Items.Clear();
                cmbselectreport.DisplayMember = "Text";
                cmbselectreport.ValueMember = "Value";

                // When the cached LngId is "2", the report captions come from the first array;
                // otherwise the English captions are used. The values are the same in both arrays.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    var items = new[] { 
                        new { Text = "",Value=0},
                        new { Text = "Îä Ó‘sÃÓ - (Ïâ»ä)",Value=1},
                        new { Text = "Îä Ó‘sÃÓ - (Ïâ»ä Ãïç»Ñâï) ",Value=5},
                        new { Text = "Îä Ó‘sÃÓ - (»Ôë»×Ì) ",Value=2},
                        new { Text = "Îä Ó‘sÃÓ - (ÓÖäÊ ÈâÓä¼ ÖâÉë)",Value=3},
                        new { Text = "Îä Ó‘sÃÓ - ãÕ½ÈÕâÓ",Value=4}
                     };
                    cmbselectreport.DataSource = items;
                }
                else
                {
                    var items = new[] { 
                        new { Text = "",Value=0},
                        new { Text = "Fee Register (Pending) ",Value=1},
                        new { Text = "Fee Register (Pending - Short Summary) ",Value=5},
                        new { Text = "Fee Register (Collection) ",Value=2},
                        new { Text = "Fee Register (Collection With Receipt Date)",Value=3},
                        new { Text = "Fee Register (In Detail)",Value=4}
                     };
                    cmbselectreport.DataSource = items;
                }

                // Fee structures for the current language are loaded into cmbreceiptbook in
                // orderIndex order. This is the list EventMng_Find uses to filter on
                // FeeSetting.FeestructureId.
                SSQL = "select FeeStructureId, stCode from FeeStructure where FeeStructure.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbreceiptbook, SSQL, "FeeStructureId", "stCode", "", 0, "", false);

                // Each department is shown as name and code joined by '-', keeps its Deptid as
                // value, and is limited to organisations of the current language.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "", false);

                
                SSQL = "select id,cDesc from mstFee where lngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);

                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                // The fee list is bound only when Checknullds accepts the result. Otherwise lstFee
                // stays empty, and no fee columns or fee filters can be built.
                if (CommonObj.Checknullds(ds))
                {
                    lstFee.DataSource = ds.Tables[0];
                    lstFee.DisplayMember = "cDesc";
                    lstFee.ValueMember = "id";
                }

                // The order-by values 6, 7 and 8 must match enuOrderFeeCard, enuOrderRollNo and
                // enuOrderGrno. The blank item adds no ORDER BY, so the database's own row order
                // is kept.
                cmborderby.Items.Clear();
                cmborderby.DisplayMember = "Text";
                cmborderby.ValueMember = "Value";
                var orderByItems = new[] { 
                    new { Text = "",Value=0},
                    new { Text = "Fee Card No.",Value=6},
                    new { Text = "Roll No",Value=7},
                    new { Text = "Gr No.",Value=8},
                };
                cmborderby.DataSource = orderByItems;
    
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Replaces the designer's English captions only when the cached LngId is "2". In every
        /// other case the texts set in InitializeComponent stay as they are.
        /// </summary>
        public void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblStandard.Text = "ËíÓÇ";
                lblDivision.Text = "Õ½ú";
                lblSearch.Text = "×íË";
                lblFeeName.Text = "Îä";
                btnselectall.Text = "ÍÖïÊ";
                btndeselectall.Text = "Ìâ ÍÖïÊ";
                lblMultiGr.Text = "ÕËâÓë Îä »âÅô Ìï.";
                btnok.Text = "áí»ë";
                OkSearchButton.Text = "áí»ë";
                CancelSearchButton.Text = " »ënÖÔ ";
            }
        }

       
        #endregion User Defined Functions ..

        #region Events Of Child  ItemLookup ...

        #endregion Events of Child ItemLookup.

        #region EventMng Related  ..

        /// <summary>
        /// Refuses Add New while ModMain.gvarChangeYear is set. It shows a warning and raises
        /// Cancel, Handled and Skip together, the same combination the other early exits in this
        /// form use.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {

                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch { }
        }


        public void EventMng_AfterEdit()
        {
            try
            {
                
            }
            catch { }
        }

        /// <summary>
        /// The try block has no checks. Validation can only be cancelled by an exception, which is
        /// logged and then sets Cancel.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Quick-entry handling after a save. It applies only when AccessFrom is empty and
        /// ModMain.gVarQuickEntryMode is on.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {


                if (AccessFrom =="")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        // After an add, the form is reset to a blank form and a toolbar click
                        // named "AddSave" is simulated. After an edit, the same is done with
                        // "Next". In both cases Cancel is raised so the caller's own follow-up is
                        // stopped.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ObjToolBar = new ToolStripButton();
                            ObjToolBar.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(ObjToolBar, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton ObjToolBar = new ToolStripButton();
                            ObjToolBar.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(ObjToolBar, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Same year-change lock as EventMng_AddNew, applied to Edit.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {

                if (ModMain.gvarChangeYear == true)
                {
                    System.Windows.Forms.MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {

        }

        public void EventMng_Save()
        {

        }

        /// <summary>
        /// Hands the current grid to ModMain.ExcelExport with a title made from the parent's
        /// CurrentUILabel plus " Report". The cast needs the MdiParent to be an MDIMain; any other
        /// parent, or none, throws inside the try and is only logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// The designer turns off ControlBox, so this hook is how the form gets closed.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
            
        }

        /// <summary>
        /// Builds the whole report into FindGridView. ArrangeFindGrid runs first and clears the
        /// grid's columns, which also removes its rows; x can then start at 0 and serve as the
        /// index of the row most recently added. One student query is run, then one fee query per
        /// student row.
        /// </summary>
        public void EventMng_Find()
        {
           
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                ArrangeFindGrid();
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

                // With no report picked, it warns and sets Handled and Skip so the caller does not
                // go on. The columns have already been rebuilt at this point.
                if (cmbselectreport.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Report !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cmbselectreport.Focus();
                    return;
                }

                // A leading or trailing comma in the card list stops the report after a message.
                // Unlike the missing-report case, no clsEventManager flag is set here.
                if (txtmultifeecard.Text.Trim().Length > 0)
                {
                    if (VbFunction.Left(txtmultifeecard.Text, 1) == ",")
                    {
                        System.Windows.Forms.MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (VbFunction.Right(txtmultifeecard.Text, 1) == ",")
                    {
                        System.Windows.Forms.MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                string strmultifee;
                if (txtmultifeecard.Text.Trim() != "")
                {
                    // Periods are treated as commas, and only entries made entirely of digits are
                    // kept. For example, "12, 15.7,,a9" becomes "12,15,7" and then "(12,15,7,-1
                    // )"; if nothing survives, the list is "(-1 )", which still forms a valid IN
                    // list.
                    string strcards = string.Join(",", txtmultifeecard.Text.Replace(".", ",").Split(',').Select(card => card.Trim()).Where(card => card.Length > 0 && card.All(c => c >= '0' && c <= '9')).ToArray());
                    strmultifee = "(" + strcards + (strcards.Length > 0 ? "," : "") + "-1 )";
                }
                else
                {
                    strmultifee = "(-1,-2)";
                }

                DataSet dt1 = new DataSet();
                DataSet ds = new DataSet();
               

                // Selects the students of the chosen department, with a full name built from
                // ModMain.gVarFullNameFormatString and standard and division joined as "STD DIV".
                // The department value is placed directly into the text; btnok refuses to continue
                // without a department.
                SSQL = " select student.sId,rollno,feeCardNo, " + ModMain.gVarFullNameFormatString + " as fullName,STANDARD.STDNAME + ' ' + DIVISION.DIVNAME AS STDDIV " +
                       " from student,STANDARD,DIVISION " +
                       " where STUDENT.STDID = STANDARD.STDID " +
                       " AND STUDENT.DIVID = DIVISION.DIVID " +
                       " and student.deptid = " + cmbdept.SelectedValue + "";

                if (txtmultifeecard.Text.Trim() != "")
                {
                    SSQL = SSQL + " and student.fEEcARDno IN " + strmultifee + "";
                }
                // Standard and division are optional filters. Each is added only when something
                // past the blank first item is selected.
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.STDID = " + cmbstandard.SelectedValue + "";
                }

                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.divId = " + cmbdivision.SelectedValue + "";
                }

                // The sort is picked by comparing the order-by value with the enum. Roll number
                // sorts by division order first, so roll numbers restart within each division.
                if (CommonObj.checknullint(cmborderby.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuOrderFeeCard)
                {
                    SSQL = SSQL + " order by  student.feeCardNo ";
                }
                else if (CommonObj.checknullint(cmborderby.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuOrderGrno)
                {
                    SSQL = SSQL + " order by  student.grNO ";
                }
                else if (CommonObj.checknullint(cmborderby.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuOrderRollNo)
                {
                    SSQL = SSQL + " order by division.divorder, student.ROLLNO ";
                }

               
                dt1 = DbConnectObj.GetDataSet(SSQL);

                // total is reset for each student row, x counts the rows added, and col walks the
                // fee columns from 5. strfee holds the SQL fee filter and, in the short report, is
                // reused for the joined fee names.
                string strfee; double total = 0; int x = 0; int col;
                if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuPendingFee)
                {

                    // Pending report: one query per student, so a department with N students costs
                    // N+1 queries.
                    foreach (DataRow drw in dt1.Tables[0].Rows)
                    {
                        strfee = "";
                        // With fees 3 and 8 checked, the clause reads " and (  feeSetting.feeId =
                        // 3 or  feeSetting.feeId = 8 or  feeSetting.feeId =  -1 ) ". The trailing
                        // -1 term closes the OR chain, so with nothing checked it is just "feeId =
                        // -1".
                        strfee = strfee + " and ( ";
                        foreach (object li in lstFee.CheckedItems)
                        {

                            var selItem = li as DataRowView;
                            strfee = strfee + " feeSetting.feeId = " + selItem["id"].ToString() + " or ";

                        }
                        strfee = strfee + " feeSetting.feeId =  -1 ) ";

                        // Pending is amount less exemption less paid. Only rows with a positive
                        // pending amount and FeeChoice.Choice = 1 are returned.
                        SSQL = " select feeSetting.feeId,  (FEECHOICE.amount - exemption - paid) as pending from feeChoice,feeSetting " +
                               " where  feeChoice.feeSettingId = FeeSetting.feeSettingId  and FEECHOICE.sid = " + drw["sid"].ToString() + " and (FEECHOICE.amount - exemption - paid) > 0 " +
                               " and FeeChoice.Choice = 1 " + strfee;

                        // The receipt book filter is applied only when a fee structure past the
                        // blank first item is chosen.
                        if (cmbreceiptbook.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSetting.FeestructureId = " + cmbreceiptbook.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds != null)
                        {
                            // A student gets a grid row only when Checknullds accepts the pending
                            // result. Students whose query comes back empty are left out of this
                            // report.
                            if (CommonObj.Checknullds(ds))
                            {
                                FindGridView.Rows.Add();
                                // Cells 0 to 4 are the hidden sid, fee card number,
                                // standard-division, roll number and name. A null fee card or name
                                // is shown as an empty string through VbFunction.CheckNull.
                                FindGridView.Rows[x].Cells[0].Value = drw["SID"].ToString();
                                FindGridView.Rows[x].Cells[1].Value = VbFunction.CheckNull(drw["feeCardNo"], true, "").ToString();
                                FindGridView.Rows[x].Cells[2].Value = drw["STDDIV"].ToString();
                                FindGridView.Rows[x].Cells[3].Value = drw["ROLLNO"].ToString();
                                FindGridView.Rows[x].Cells[4].Value = VbFunction.CheckNull(drw["FULLNAME"], true, "").ToString();

                                col = 5;
                                total = 0;
                                // Each checked fee owns the column at the same offset from 5 as in
                                // ArrangeFindGrid. drw1[1] is the pending column of the query, and
                                // all matching rows add to the total written into the last column.
                                foreach (object li in lstFee.CheckedItems)
                                {
                                    var selItem = li as DataRowView;
                                    DataView dv = new DataView(ds.Tables[0]);
                                    DataRow[] drs1 = ds.Tables[0].Select("FEEID =" + selItem["id"].ToString());
                                    foreach (DataRow drw1 in drs1)
                                    {
                                        FindGridView.Rows[x].Cells[col].Value = drw1[1].ToString();
                                        total = total + CommonObj.checknullDecimal(drw1[1].ToString());
                                    }
                                    col = col + 1;
                                }
                                FindGridView.Rows[x].Cells[FindGridView.Columns.Count - 1].Value = total;

                                total = 0;
                                x = x + 1;

                            }

                        }
                    }
                }
                else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuPendingFeeShort)
               {

                      // Short summary: the same pending query joined to mstFee so each row also
                      // carries the fee name.
                      foreach (DataRow drw in dt1.Tables[0].Rows)
                    {
                        strfee = "";
                        strfee = strfee + " and ( ";
                        foreach (object li in lstFee.CheckedItems)
                        {

                            var selItem = li as DataRowView;
                            strfee = strfee + " feeSetting.feeId = " + selItem["id"].ToString() + " or ";

                        }
                        strfee = strfee + " feeSetting.feeId =  -1 ) ";

                        SSQL = " select mstFee.cDesc as feename, feeSetting.feeId,  (FEECHOICE.amount - exemption - paid) as pending from feeChoice,feeSetting,mstFee " +
                               " where  feeChoice.feeSettingId = FeeSetting.feeSettingId  " +
                               " and feeSetting.feeId = mstFee.id " +
                               " and FEECHOICE.sid = " + drw["sid"].ToString() + " and (FEECHOICE.amount - exemption - paid) > 0 " +
                               " and FeeChoice.Choice = 1 " + strfee;

                        if (cmbreceiptbook.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSetting.FeestructureId = " + cmbreceiptbook.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                FindGridView.Rows.Add();
                                FindGridView.Rows[x].Cells[0].Value = drw["SID"].ToString();
                                FindGridView.Rows[x].Cells[1].Value = VbFunction.CheckNull(drw["feeCardNo"], true, "").ToString();
                                FindGridView.Rows[x].Cells[2].Value = drw["STDDIV"].ToString();
                                FindGridView.Rows[x].Cells[3].Value = drw["ROLLNO"].ToString();
                                FindGridView.Rows[x].Cells[4].Value = VbFunction.CheckNull(drw["FULLNAME"], true, "").ToString();

                                col = 5;
                                total = 0;
                                strfee = "";
                                foreach (object li in lstFee.CheckedItems)
                                {
                                    var selItem = li as DataRowView;
                                    DataView dv = new DataView(ds.Tables[0]);
                                    DataRow[] drs1 = ds.Tables[0].Select("FEEID =" + selItem["id"].ToString());
                                    foreach (DataRow drw1 in drs1)
                                    {
                                        strfee = strfee + drw1["feeName"].ToString() + " / ";
                                        if (col < FindGridView.Columns.Count - 1)
                                        {
                                            FindGridView.Rows[x].Cells[col].Value = drw1["PENDING"].ToString();
                                        }
                                        total = total + CommonObj.checknullDecimal(drw1["PENDING"].ToString());
                                    }
                                    col = col + 1;
                                }
                                FindGridView.Rows[x].Cells[5].Value = strfee;
                                FindGridView.Rows[x].Cells[FindGridView.Columns.Count - 1].Value = total;

                                total = 0;
                                x = x + 1;

                            }

                        }
                    }
                }
                else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuFeeRegisterCollection)
                {

                    // Collection report: every student gets a row, whether or not any fee rows
                    // come back. When none do, the fee and Total cells stay empty.
                    foreach (DataRow drw in dt1.Tables[0].Rows)
                    {
                        FindGridView.Rows.Add();
                        FindGridView.Rows[x].Cells[0].Value = drw["SID"].ToString();
                        FindGridView.Rows[x].Cells[1].Value = VbFunction.CheckNull(drw["feeCardNo"], true, "").ToString();
                        FindGridView.Rows[x].Cells[2].Value = drw["STDDIV"].ToString();
                        FindGridView.Rows[x].Cells[3].Value = drw["ROLLNO"].ToString();
                        FindGridView.Rows[x].Cells[4].Value = VbFunction.CheckNull(drw["FULLNAME"], true, "").ToString();

                        strfee = "";
                        strfee = strfee + " and ( ";
                        foreach (object li in lstFee.CheckedItems)
                        {

                            var selItem = li as DataRowView;
                            strfee = strfee + " feeSetting.feeId = " + selItem["id"].ToString() + " or ";

                        }
                        strfee = strfee + " feeSetting.feeId =  -1 ) ";
                        // No pending or Choice filter is applied here, so every fee choice of the
                        // student for the checked fees is read, including fully paid ones.
                        SSQL = "SELECT feeSetting.feeId,feeChoice.Amount,feeChoice.exemption,feeChoice.paid,(feeChoice.Amount  - feeChoice.exemption - feeChoice.paid) as Pending " +
                          "  FROM FeeChoice,FeeSetting  where   feeChoice.feeSettingId = FeeSetting.feeSettingId  and FEECHOICE.sId = " + drw["sid"] + "" + strfee;

                        if (cmbreceiptbook.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSetting.FeestructureId = " + cmbreceiptbook.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        col = 5;
                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                total = 0;
                                foreach (object li in lstFee.CheckedItems)
                                {
                                    var selItem = li as DataRowView;
                                    DataView dv = new DataView(ds.Tables[0]);
                                    DataRow[] drs1 = ds.Tables[0].Select("FEEID =" + selItem["id"].ToString());
                                    foreach (DataRow drw1 in drs1)
                                    {
                                        // Each matching row overwrites the same cell, so only the
                                        // last row's paid value is shown for a fee, but each
                                        // row's value is still added to the total.
                                        FindGridView.Rows[x].Cells[col].Value = drw1["paid"].ToString();
                                        // The total is read back from the cell text just written,
                                        // which holds the paid value.
                                        total = total + CommonObj.checknullDecimal(FindGridView.Rows[x].Cells[col].Value.ToString());
                                    }
                                    col = col + 1;
                                }
                                FindGridView.Rows[x].Cells[FindGridView.Columns.Count - 1].Value = total;
                            }
                        }
                        
                        x = x + 1;
                    }
                   
                }
                else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuFeeRegisterDatewise)
                {
                    // Receipt-date report: fee receipts are joined through their detail lines to
                    // the student's fee choices. A fee paid in several receipts yields several
                    // rows.
                    foreach (DataRow drw in dt1.Tables[0].Rows)
                    {
                        FindGridView.Rows.Add();
                        FindGridView.Rows[x].Cells[0].Value = drw["SID"].ToString();
                        FindGridView.Rows[x].Cells[1].Value = VbFunction.CheckNull(drw["feeCardNo"], true, "").ToString();
                        FindGridView.Rows[x].Cells[2].Value = drw["STDDIV"].ToString();
                        FindGridView.Rows[x].Cells[3].Value = drw["ROLLNO"].ToString();
                        FindGridView.Rows[x].Cells[4].Value = VbFunction.CheckNull(drw["FULLNAME"], true, "").ToString();

                        strfee = "";
                        strfee = strfee + " and ( ";
                        foreach (object li in lstFee.CheckedItems)
                        {

                            var selItem = li as DataRowView;
                            strfee = strfee + " feeSetting.feeId = " + selItem["id"].ToString() + " or ";

                        }
                        strfee = strfee + " feeSetting.feeId =  -1 ) ";
                        SSQL = "SELECT feeSetting.feeId, FeeAmount ,FeeReceiptDate " +
                               " FROM feeReceipt,FeeReceiptDetail,FeeChoice,FeeSetting " +
                               " where feeReceipt.feeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                               " and feeReceiptDetail.feeChoiceId = feeChoice.FeeChoiceId " +
                               " and feeChoice.feeSettingId = FeeSetting.feeSettingId " +
                               " and FEECHOICE.sId = " + drw["sid"] + "" + strfee;

                        if (cmbreceiptbook.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSetting.FeestructureId = " + cmbreceiptbook.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);
                        col = 5;
                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                total = 0;
                                foreach (object li in lstFee.CheckedItems)
                                {
                                    var selItem = li as DataRowView;
                                    DataView dv = new DataView(ds.Tables[0]);
                                    DataRow[] drs1 = ds.Tables[0].Select("FEEID =" + selItem["id"].ToString());
                                    string strAmtRcptDate = "";
                                    foreach (DataRow drw1 in drs1)
                                    {
                                        // Each receipt amount is written to the cell only so it
                                        // can be added to the total. The cell is overwritten with
                                        // the joined text after the loop.
                                        FindGridView.Rows[x].Cells[col].Value = drw1["feeAmount"].ToString();
                                        total = total + CommonObj.checknullDecimal(FindGridView.Rows[x].Cells[col].Value);
                                        // FeeReceiptDate is read as an integer, turned into a date
                                        // by VbFunction.NumberToDate, and formatted as day/month.
                                        string strDate = string.Format("{0:dd/MM}", VbFunction.NumberToDate(CommonObj.checknullint(drw1["FeeReceiptDate"])));
                                        strAmtRcptDate = strAmtRcptDate + (drw1["feeAmount"].ToString() + " - " + Environment.NewLine + strDate + ",");
                                    }

                                    // With two receipts of 500 and 300, the cell reads "500 -
                                    // ⏎dd/MM,300 - ⏎dd/MM". Only the final comma is trimmed.
                                    FindGridView.Rows[x].Cells[col].Value = strAmtRcptDate.TrimEnd(',');
                                    col = col + 1;
                                }
                                FindGridView.Rows[x].Cells[FindGridView.Columns.Count - 1].Value = total;
                               
                            }
                        }

                        x = x + 1;
                    }

                }
                else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuFeeRegisterDetail)
                {
                    // Detail report: each fee cell shows amount, exemption, paid and pending on
                    // separate lines, joined with " - ". No total is written, so the Total column
                    // stays empty here.
                    foreach (DataRow drw in dt1.Tables[0].Rows)
                    {
                        FindGridView.Rows.Add();
                        FindGridView.Rows[x].Cells[0].Value = drw["SID"].ToString();
                        FindGridView.Rows[x].Cells[1].Value = VbFunction.CheckNull(drw["feeCardNo"], true, "").ToString();
                        FindGridView.Rows[x].Cells[2].Value = drw["STDDIV"].ToString();
                        FindGridView.Rows[x].Cells[3].Value = drw["ROLLNO"].ToString();
                        FindGridView.Rows[x].Cells[4].Value = VbFunction.CheckNull(drw["FULLNAME"], true, "").ToString();

                        strfee = "";
                        strfee = strfee + " and ( ";
                        foreach (object li in lstFee.CheckedItems)
                        {

                            var selItem = li as DataRowView;
                            strfee = strfee + " feeSetting.feeId = " + selItem["id"].ToString() + " or ";

                        }
                        strfee = strfee + " feeSetting.feeId =  -1 ) ";
                        SSQL = "SELECT feeSetting.feeId,feeChoice.Amount,feeChoice.exemption,feeChoice.paid,(feeChoice.Amount  - feeChoice.exemption - feeChoice.paid) as Pending " +
                           "  FROM FeeChoice,FeeSetting  where   feeChoice.feeSettingId = FeeSetting.feeSettingId  and FEECHOICE.sId = " + drw["sid"] + "" + strfee;

                        if (cmbreceiptbook.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " and FeeSetting.FeestructureId = " + cmbreceiptbook.SelectedValue;
                        }

                        ds = DbConnectObj.GetDataSet(SSQL);

                        col = 5;
                        if (ds != null)
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                total = 0;
                                foreach (object li in lstFee.CheckedItems)
                                {
                                    var selItem = li as DataRowView;
                                    DataView dv = new DataView(ds.Tables[0]);
                                    DataRow[] drs1 = ds.Tables[0].Select("FEEID =" + selItem["id"].ToString());
                                    foreach (DataRow drw1 in drs1)
                                    {
                                        FindGridView.Rows[x].Cells[col].Value = drw1["amount"] + " - " + Environment.NewLine + drw1["exemption"] + " - " + Environment.NewLine + drw1["paid"] + " - " + Environment.NewLine + drw1["pending"];
                                    }
                                    col = col + 1;
                                }
                            }
                        }
                        x = x + 1;
                    }
                }
                        // Reaching this point, with or without rows, clears Handled and Cancel so
                        // the caller can show the grid.
                        clsEventManager.Handled = false;
                        clsEventManager.Cancel = false;

            }
            catch (Exception Ex)
            {
                // Any error while building the report is logged, and the view is stopped so a
                // partial grid is not shown as a finished report.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }

        }

        /// <summary>
        /// After View OK it raises Cancel, locks the form for editing, and switches the toolbar to
        /// view mode.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {

                clsEventManager.Cancel = true;
                CommonObj.UpdateFormEditLock(this, true);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #endregion EventMng Related  ..

        #region Child Events (Cancel  & Ok ) ...


        /// <summary>
        /// Passes Cancel on the find panel to the toolbar logic as a View-Cancel event.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, System.EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Reads the sid from hidden column 0 of the row holding the first selected cell and stores
        /// it as SearchRowIDValue before raising View-OK. With no selected cell, or a cell that is
        /// not a number, an exception is thrown and only logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, System.EventArgs e)
        {
          
            try
            {
                long lngSearchRowIDValue = 0;
                if (FindGridView.Rows.Count <= 0) return;
                int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                lngSearchRowIDValue = Int64.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString());

                if (lngSearchRowIDValue == 0) return;
                EventMng.DataControls.SearchRowIDValue = lngSearchRowIDValue.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #endregion Child Events (Cancel  & Ok ) ...

        #region Common Methods

        /// <summary>
        /// A double-click on any cell is handled as a press of the find panel's OK button.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the grid columns for the chosen report. The columns are the hidden sid, card
        /// number, standard, roll number and name, then either one "Pending Fee" column (short
        /// report) or one column per checked fee, then Total. Both language branches produce the
        /// same layout and differ only in header texts.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {

                DataGridViewColumn ObjGridCol = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2" )
                {
                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "sid";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "sid";
                    FindGridView.Columns.Add(ObjGridCol);
                    ObjGridCol.Visible=false;

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "feecardno";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = " Îä »âÅú ÌïÏÓ ";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "std";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "rollno";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "ÚâÁÓä Ìï. ";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "name";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = " ÌâÑ";
                    FindGridView.Columns.Add(ObjGridCol);

                    if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuPendingFeeShort)
                    {
                        ObjGridCol = new DataGridViewTextBoxColumn();
                        ObjGridCol.Name = "Pending Fee";
                        ObjGridCol.DataPropertyName = ObjGridCol.Name;
                        ObjGridCol.HeaderText = "Ïâ»ä Îä";
                        FindGridView.Columns.Add(ObjGridCol);
                    }
                    else
                    {
                        // Fee columns are named and headed with the fee's display text and added
                        // in list order. EventMng_Find relies on this order when it maps
                        // CheckedItems to column indexes from 5.
                        for (int i = 0; i < lstFee.Items.Count; i++)
                        {

                            if (lstFee.GetItemCheckState(i) == CheckState.Checked)
                            {
                                ObjGridCol = new DataGridViewTextBoxColumn();
                                ObjGridCol.Name = lstFee.GetItemText(lstFee.Items[i]);
                                ObjGridCol.DataPropertyName = ObjGridCol.Name;
                                ObjGridCol.HeaderText = lstFee.GetItemText(lstFee.Items[i]);
                                FindGridView.Columns.Add(ObjGridCol);
                            }
                        }
                    }
                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "Total";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = " »çÔ";
                    FindGridView.Columns.Add(ObjGridCol);
                }
                else
                {
                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "sid";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "sid";
                    FindGridView.Columns.Add(ObjGridCol);
                    ObjGridCol.Visible = false;

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "feecardno";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "Fee Card No";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "std";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "std";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "rollno";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "Roll No";
                    FindGridView.Columns.Add(ObjGridCol);

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "name";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "Name";
                    FindGridView.Columns.Add(ObjGridCol);

                    if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == (int)enuStudentFeeReport.enuPendingFeeShort)
                    {
                        ObjGridCol = new DataGridViewTextBoxColumn();
                        ObjGridCol.Name = "Pending Fee";
                        ObjGridCol.DataPropertyName = ObjGridCol.Name;
                        ObjGridCol.HeaderText = "Pending Fee";
                        FindGridView.Columns.Add(ObjGridCol);
                    }
                    else
                    {
                        for (int i = 0; i < lstFee.Items.Count; i++)
                        {

                            if (lstFee.GetItemCheckState(i) == CheckState.Checked)
                            {
                                ObjGridCol = new DataGridViewTextBoxColumn();
                                ObjGridCol.Name = lstFee.GetItemText(lstFee.Items[i]);
                                ObjGridCol.DataPropertyName = ObjGridCol.Name;
                                ObjGridCol.HeaderText = lstFee.GetItemText(lstFee.Items[i]);
                                FindGridView.Columns.Add(ObjGridCol);
                            }
                        }
                    }

                    ObjGridCol = new DataGridViewTextBoxColumn();
                    ObjGridCol.Name = "Total";
                    ObjGridCol.DataPropertyName = ObjGridCol.Name;
                    ObjGridCol.HeaderText = "Total";
                    FindGridView.Columns.Add(ObjGridCol);

                }
               

                // Cells use ModMain's default font and headers its optional font, set per column
                // after every column has been added.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(FindGridView);

                // The finished grid is read-only and users cannot add, delete or resize rows.
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Binds the grid straight to whatever query SSQL currently holds, using a local DbConnect
        /// that hides the field of the same name.
        /// </summary>
        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                DbConnect DbConnectObj = new DbConnect();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Loads the standards of the chosen department in stdOrder. Choosing the blank first entry
        /// leaves cmbstandard as it was.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdOrder ";

                    
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Checks every fee, which gives every fee its own column on the next build.
        /// </summary>
        private void btnselectall_Click(object sender, EventArgs e)
        {

            try
            {
                if (lstFee.Items.Count > 0)
                {
                    for (int i = 0; i < lstFee.Items.Count; i++)
                    {
                        lstFee.SetItemChecked(i, true);
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// The unchecking loop runs only while the list has a highlighted item. When it runs, it
        /// clears the checks on all items, not only the highlighted one.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {

            try
            {
                if (lstFee.SelectedItems.Count > 0)
                {
                    for (int i = 0; i < lstFee.Items.Count ; i++)
                    {
                        lstFee.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// The division list is emptied first so it never shows another standard's divisions. It is
        /// reloaded only when a real standard is selected.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            try
            {

                cmbdivision.DataSource = null;
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

       

        /// <summary>
        /// Digits and control keys are always accepted. A comma is accepted only when the text does
        /// not already end in one, so after "12," a second comma is rejected while "3" goes in. The
        /// filter sees only key presses, so pasted text is not checked here.
        /// </summary>
        private void txtmultifeecard_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (CommonObj.checknullstring(txtmultifeecard.Text) != "" && txtmultifeecard.Text.Length > 0 && txtmultifeecard.Text.Substring(txtmultifeecard.Text.Length - 1, 1) == ",")
                {
                    if ((!char.IsControl(e.KeyChar) ) && (!char.IsDigit(e.KeyChar)))
                     {
                       e.Handled = true;
                     }
                }
                else
                {
                    if ((!char.IsControl(e.KeyChar) ) && (!char.IsDigit(e.KeyChar)) && (e.KeyChar != ','))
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
        /// Requires a department and rejects a card list that starts or ends with a comma. It then
        /// simulates a toolbar click named "View".
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {

                if (cmbdept.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Select The Department  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbdept.Focus();
                    return;
                }
               
                if (txtmultifeecard.Text.Trim().Length > 0)
                {
                    if (VbFunction.Left(txtmultifeecard.Text, 1) == ",")
                    {
                        System.Windows.Forms.MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (VbFunction.Right(txtmultifeecard.Text, 1) == ",")
                    {
                        System.Windows.Forms.MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // When ModMain.gVarDeptSelection is 3, the chosen department is written to the
                // registry under the key "cmbdept", keyed by the application's product name.
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdept", cmbdept.SelectedValue);
                }

                ToolStripButton ObjToolBar = new ToolStripButton();
                ObjToolBar.Name = "View";
                MDIMainObj.toolStrip1_ItemClicked(ObjToolBar, null);

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// With multi select on, highlighting fee i unchecks everything and then checks items 0
        /// through i; highlighting index 3, for example, leaves items 0 to 3 checked. With
        /// SelectedIndex at -1, the second loop does not run and every check is cleared.
        /// </summary>
        private void lstFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkMultiSelect.Checked)
                {
                    if (lstFee.Items.Count > 0)
                    {
                        for (int i = 0; i < lstFee.Items.Count; i++)
                        {
                            lstFee.SetItemChecked(i, false);
                        }
                    }
                    if (lstFee.Items.Count > 0)
                    {
                        for (int i = 0; i <= lstFee.SelectedIndex ; i++)
                        {
                            lstFee.SetItemChecked(i, true);
                        }
                    }
                }


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion Common Methods

        #region Methods

        #endregion Methods

        #region Designer

        /// <summary>
        /// Disposes the designer components container when the form is disposed, then lets the base
        /// Form dispose.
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
        /// Creates and lays out the controls and wires their event handlers. FindPanel is first
        /// placed to the right of MainPanel; the Activated handler moves and resizes it.
        /// CancelSearchButton carries DialogResult.Cancel, and chkMultiSelect starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblFeeName = new System.Windows.Forms.Label();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnselectall = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.lstFee = new System.Windows.Forms.CheckedListBox();
            this.chkMultiSelect = new System.Windows.Forms.CheckBox();
            this.txtmultifeecard = new System.Windows.Forms.TextBox();
            this.cmborderby = new System.Windows.Forms.ComboBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.cmbreceiptbook = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbselectreport = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMultiGr = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.PickUpPointLabel = new System.Windows.Forms.Label();
            this.PickUpCodeLabel = new System.Windows.Forms.Label();
            this.PickUpNoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();

            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblFeeName);
            this.MainPanel.Controls.Add(this.btndeselectall);
            this.MainPanel.Controls.Add(this.btnselectall);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.lstFee);
            this.MainPanel.Controls.Add(this.chkMultiSelect);
            this.MainPanel.Controls.Add(this.txtmultifeecard);
            this.MainPanel.Controls.Add(this.cmborderby);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.cmbreceiptbook);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbselectreport);
            this.MainPanel.Controls.Add(this.label2);
            this.MainPanel.Controls.Add(this.lblMultiGr);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.PickUpPointLabel);
            this.MainPanel.Controls.Add(this.PickUpCodeLabel);
            this.MainPanel.Controls.Add(this.PickUpNoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(652, 438);
            this.MainPanel.TabIndex = 0;

            this.lblFeeName.AutoSize = true;
            this.lblFeeName.Location = new System.Drawing.Point(397, 61);
            this.lblFeeName.Name = "lblFeeName";
            this.lblFeeName.Size = new System.Drawing.Size(62, 13);
            this.lblFeeName.TabIndex = 5;
            this.lblFeeName.Tag = "";
            this.lblFeeName.Text = "Fee Name :";

            this.btndeselectall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btndeselectall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndeselectall.Location = new System.Drawing.Point(519, 348);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(105, 25);
            this.btndeselectall.TabIndex = 18;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);

            this.btnselectall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnselectall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnselectall.Location = new System.Drawing.Point(397, 348);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(104, 25);
            this.btnselectall.TabIndex = 17;
            this.btnselectall.Tag = "";
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new System.EventHandler(this.btnselectall_Click);

            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(284, 399);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(69, 25);
            this.btnok.TabIndex = 19;
            this.btnok.Tag = "";
            this.btnok.Text = "Ok";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);

            this.lstFee.FormattingEnabled = true;
            this.lstFee.Location = new System.Drawing.Point(397, 83);
            this.lstFee.Name = "lstFee";
            this.lstFee.Size = new System.Drawing.Size(227, 259);
            this.lstFee.TabIndex = 8;
            this.lstFee.SelectedIndexChanged += new System.EventHandler(this.lstFee_SelectedIndexChanged);

            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.Checked = true;
            this.chkMultiSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMultiSelect.Location = new System.Drawing.Point(453, 27);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new System.Drawing.Size(81, 17);
            this.chkMultiSelect.TabIndex = 2;
            this.chkMultiSelect.Tag = "3";
            this.chkMultiSelect.Text = "Multi Select";
            this.chkMultiSelect.UseVisualStyleBackColor = true;

            this.txtmultifeecard.Location = new System.Drawing.Point(141, 159);
            this.txtmultifeecard.Name = "txtmultifeecard";
            this.txtmultifeecard.Size = new System.Drawing.Size(224, 20);
            this.txtmultifeecard.TabIndex = 14;
            this.txtmultifeecard.Tag = "";
            this.txtmultifeecard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmultifeecard_KeyPress);

            this.cmborderby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmborderby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmborderby.FormattingEnabled = true;
            this.cmborderby.Location = new System.Drawing.Point(141, 183);
            this.cmborderby.Name = "cmborderby";
            this.cmborderby.Size = new System.Drawing.Size(224, 21);
            this.cmborderby.TabIndex = 16;
            this.cmborderby.Tag = "3";

            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(141, 134);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(224, 21);
            this.cmbdivision.TabIndex = 12;
            this.cmbdivision.Tag = "";

            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(141, 107);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(224, 21);
            this.cmbstandard.TabIndex = 10;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);

            this.cmbreceiptbook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbreceiptbook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreceiptbook.FormattingEnabled = true;
            this.cmbreceiptbook.Location = new System.Drawing.Point(141, 80);
            this.cmbreceiptbook.Name = "cmbreceiptbook";
            this.cmbreceiptbook.Size = new System.Drawing.Size(224, 21);
            this.cmbreceiptbook.TabIndex = 7;
            this.cmbreceiptbook.Tag = "3";

            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(141, 53);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(224, 21);
            this.cmbdept.TabIndex = 4;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);

            this.cmbselectreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbselectreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbselectreport.FormattingEnabled = true;
            this.cmbselectreport.Location = new System.Drawing.Point(141, 26);
            this.cmbselectreport.Name = "cmbselectreport";
            this.cmbselectreport.Size = new System.Drawing.Size(305, 21);
            this.cmbselectreport.TabIndex = 1;
            this.cmbselectreport.Tag = "";

            this.label2.Location = new System.Drawing.Point(3, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 18);
            this.label2.TabIndex = 15;
            this.label2.Tag = "3";
            this.label2.Text = "Order by :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblMultiGr.Location = new System.Drawing.Point(3, 160);
            this.lblMultiGr.Name = "lblMultiGr";
            this.lblMultiGr.Size = new System.Drawing.Size(128, 18);
            this.lblMultiGr.TabIndex = 13;
            this.lblMultiGr.Tag = "";
            this.lblMultiGr.Text = "Multi Fee Card No : ";
            this.lblMultiGr.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblStandard.Location = new System.Drawing.Point(3, 108);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(128, 18);
            this.lblStandard.TabIndex = 9;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.lblDivision.Location = new System.Drawing.Point(3, 134);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(128, 18);
            this.lblDivision.TabIndex = 11;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.PickUpPointLabel.Location = new System.Drawing.Point(3, 82);
            this.PickUpPointLabel.Name = "PickUpPointLabel";
            this.PickUpPointLabel.Size = new System.Drawing.Size(128, 18);
            this.PickUpPointLabel.TabIndex = 6;
            this.PickUpPointLabel.Tag = "3";
            this.PickUpPointLabel.Text = "Receipt Book :";
            this.PickUpPointLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.PickUpCodeLabel.Location = new System.Drawing.Point(3, 56);
            this.PickUpCodeLabel.Name = "PickUpCodeLabel";
            this.PickUpCodeLabel.Size = new System.Drawing.Size(128, 18);
            this.PickUpCodeLabel.TabIndex = 3;
            this.PickUpCodeLabel.Tag = "3";
            this.PickUpCodeLabel.Text = "Department :";
            this.PickUpCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.PickUpNoLabel.Location = new System.Drawing.Point(3, 30);
            this.PickUpNoLabel.Name = "PickUpNoLabel";
            this.PickUpNoLabel.Size = new System.Drawing.Size(128, 18);
            this.PickUpNoLabel.TabIndex = 0;
            this.PickUpNoLabel.Tag = "3";
            this.PickUpNoLabel.Text = "Select Report :";
            this.PickUpNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(670, 12);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(432, 438);
            this.FindPanel.TabIndex = 1;

            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(248, 408);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 3;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);

            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(164, 408);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 2;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);

            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(11, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";

            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AllowUserToAddRows = false;
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 30);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(410, 372);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "FeeRegisterReport";
            this.Activated += new System.EventHandler(this.FeeRegisterReport_Activated);
            this.Load += new System.EventHandler(this.FeeRegisterReport_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
