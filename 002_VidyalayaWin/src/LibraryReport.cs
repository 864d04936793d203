/*
 * Runs the library reports dialog. The user picks a report from a database-driven list, narrows it
 * with book, reader and date filters, and presses OK to open a report viewer. On load the form
 * fills the report list and the book lookup lists. Picking a report switches off the filters that
 * report does not use, and the reader type, standard and division choices feed the reader list.
 * btnok_Click turns the enabled choices into a record selection formula and a .rpt path and hands
 * both to a new CrystalReportForm. The form also publishes its clsEventManager in the shared cache
 * and answers the toolbar event calls with year-lock guards and quick-entry navigation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the toolbar event interfaces so the EventMng_* methods below can be invoked
    /// through them. Several of those methods are empty and EventMng_Save does nothing, because
    /// this form only builds and shows reports.
    /// </summary>
    public class LibraryReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        private Panel MainPanel;
        private Label lblselectreport;
        private Label lblAuthor;
        private TextBox txtPrice1;
        private ComboBox cmbAuthor;
        private Label lblPrice;
        private ComboBox cmbBook;
        private Label lblBook;
        private Label label5;
        private Label label4;
        private TextBox txtPrice2;
        /// <summary>
        /// Starts hidden and checked from the designer; cmbselectreport_SelectedIndexChanged
        /// toggles its Enabled state per report.
        /// </summary>
        private CheckBox chkDetail;
        private Button btnok;
        /// <summary>
        /// Book code box. The barcode list reads it as several codes separated by commas or
        /// periods, and every other report reads it as one exact BookCode.
        /// </summary>
        private TextBox txtNo1;
        private Label lblNo;
        private Label lblQuantity;
        private Label label12;
        private Label label13;
        private TextBox txtQuantity2;
        private TextBox txtQuantity1;
        private TextBox txtSubRecNo;
        private Label lblSubRecNo;
        private TextBox txtRecNo;
        private Label lblRecNo;
        private ComboBox cmbBookCanceled;
        private Label lblBookCanceled;
        private ComboBox cmbIssuable;
        private Label lblIssuable;
        private ComboBox cmbPurchased;
        private Label lblPurchased;
        private ComboBox cmbLanguage;
        private Label lblLanguage;
        private ComboBox cmbSubject;
        private Label lblSubject;
        private ComboBox cmbBookCategory;
        private Label lblBookCategory;
        private ComboBox cmbPublisher;
        private Label lblPublisher;
        private Label label17;
        private Label label22;
        private ComboBox cmbreader;
        private Label lblReader;
        private ComboBox cmbdivision;
        private Label lbldiv;
        private ComboBox cmbstandard;
        private Label lblStandard;
        private ComboBox cmbreadertype;
        private Label lblReaderType;
        /// <summary>
        /// Upper bound of the date range, masked as 00/00/0000. Depending on the report it bounds
        /// BillDate, IssueDate or ReturnDate.
        /// </summary>
        private MaskedTextBox txtDate2;
        private Label lbldate;
        private MaskedTextBox txtDate1;
        /// <summary>
        /// Tagged "3", so typing into it is never remapped. Its values are ReportMaster.ReportNo
        /// numbers, which drive both switch statements.
        /// </summary>
        private ComboBox cmbSelectReport;
        private Button cmdCancel;

        /// <summary>
        /// Report numbers as they appear in ReportMaster.ReportNo. Both
        /// cmbselectreport_SelectedIndexChanged and btnok_Click compare the selected value against
        /// these, so the explicit numbers must match the table rows, not the declaration order.
        /// </summary>
        public enum enuBookReport
        {
            enuAutherWise = 1001,
            enuCategoryWise = 1003,
            enuPublisherWise = 1002,
            enuSubjectwise = 1004,
            enuLanguagewise = 1005,
            enuBookDetailList = 1006,
            enuBookIssue = 1007,
            enuBookReturn = 1008,
            enuBookUsesReport = 1009,
            enuBookIssueNotReturnReport = 1010,
            enuBookCodeListWithBarcode = 1011,
        }

        public string mvarMainTable = string.Empty;
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry navigation only while this string is empty.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Shared scratch buffer for every lookup query. Each handler overwrites it before loading
        /// a list, so a handler whose branches all miss loads whatever query was last stored here
        /// by any handler on the form.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// Replaced by a fresh CrystalReportForm for every report. Earlier viewers are not closed,
        /// so they stay open alongside the new one.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();

        /// <summary>
        /// Handed to MDIMain.passList during load. Nothing in this form adds to it before that
        /// call.
        /// </summary>
        private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance created with the form. EventMng_AfterSave routes its
        /// simulated toolbar clicks through it, and the Escape key focuses it.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The event manager this form stores under the cache key "EventMng" on load and again on
        /// every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        DataSet ds = new DataSet();
        DataSet rsConfig = new DataSet();

        private System.ComponentModel.IContainer components = null;

        public LibraryReport()
        {
            // Creates and wires the controls. The Load and Activated handlers, which fill the
            // lists and captions, run only after this.
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form regains focus. Captions are reapplied and this form's event
        /// manager is stored again under "EventMng", so the cached manager is this form's while it
        /// is the active window. Errors are logged rather than thrown.
        /// </summary>
        private void LibraryReport_Activated(object sender, EventArgs e)
        {
            try
            {
                setLableCaption();
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true); }
        }

        private void LibraryReport_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                // Called with true at the very start of loading, before colours, keys or lists are
                // set up.
                CommonObj.UpdateFormEditLock(this, true);
                // Without KeyPreview, Form_KeyPress and Form_KeyDown would not see keys typed into
                // child controls, and no remapping would happen for LngId 2.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain MDIObj = new MDIMain();
                // The list is passed to a newly created MDIMain, not to the MDIMainObj field.
                MDIObj.passList(DCObj);
                // Runs last in the load sequence, so every lookup list is filled before the user
                // can pick a report.
                fillcombo();
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true); }
        }

        /// <summary>
        /// Loads the report list and six master lookups from the database, then binds three fixed
        /// choice lists. A single try block covers all of them, so one failing query stops every
        /// later list from loading; the error is logged without rethrowing.
        /// </summary>
        public void fillcombo()
        {
            try
            {
                // Only reports in group 1001 with reportSelect = 1 are offered, in reportOrder
                // sequence. Their ReportNo becomes the combo value that btnok_Click matches
                // against enuBookReport.
                SSQL = "SELECT ReportNo,reportName from ReportMaster "
                     + " where reportGroup = " + 1001 + 
                     " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSelectReport, SSQL, "ReportNo", "reportName");

                // Each master lookup is filtered by the cached LngId. The Id column becomes
                // SelectedValue, and btnok_Click writes that value straight into the formula.
                SSQL = "Select cDesc,Id from mstBookAuthor where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbAuthor, SSQL, "id", "cDesc");

                SSQL = "Select cDesc,Id from mstBookCategory where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbBookCategory, SSQL, "id", "cDesc");

                SSQL = "Select cDesc,Id from mstBookPublisher where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbPublisher, SSQL, "id", "cDesc");

                SSQL = "Select cDesc,Id from mstBookSubject where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbSubject, SSQL, "id", "cDesc");

                SSQL = "Select cDesc,Id from mstBookLanguage where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbLanguage, SSQL, "id", "cDesc");

                // cmbBook shows this full book list until an author is chosen.
                // cmbdept_SelectedIndexChanged then replaces it with that author's books.
                SSQL = "Select BookName,BookId from lIbBookMaster where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbBook, SSQL, "BookId", "BookName");

                // The list is built from an anonymous array whose Text and Value properties match
                // DisplayMember and ValueMember. Entry 0 is blank with value 0, so index 0 means
                // "no filter" in btnok_Click.
                cmbPurchased.Items.Clear();
                cmbPurchased.DisplayMember = "Text";
                cmbPurchased.ValueMember = "Value";
                // Any LngId other than "2" binds English captions, and "2" binds the alternative
                // captions below. Both branches carry the same values in the same order, so the
                // filter logic is identical for either language.
                if (AppGlobel.Cache["LngId"].ToString() != "2")
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "Purchased", Value = 1 },
                        new { Text = "Donated", Value = 2 }
                    };
                    cmbPurchased.DataSource = items;
                }
                else
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "¼ÓäÊëÔ", Value = 1 },
                        new { Text = "ÊâÌ»ÓëÔ", Value = 2 }
                    };
                    cmbPurchased.DataSource = items;
                }

                // The position of each entry matters here. btnok_Click maps index 1 to bookCancel
                // = 0 and index 2 to bookCancel = 1 by position, not by the bound Value.
                cmbBookCanceled.Items.Clear();
                cmbBookCanceled.DisplayMember = "Text";
                cmbBookCanceled.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() != "2")
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "Active", Value = 1 },
                        new { Text = "Canceled", Value = 2 }
                    };
                    cmbBookCanceled.DataSource = items;
                }
                else
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "ÖãkÒ", Value = 1 },
                        new { Text = "ÓÊ »ÓëÔ", Value = 2 }
                    };
                    cmbBookCanceled.DataSource = items;
                }

                // Also read by position: index 1 filters issuable = 1 and index 2 filters issuable
                // = 0.
                cmbIssuable.Items.Clear();
                cmbIssuable.DisplayMember = "Text";
                cmbIssuable.ValueMember = "Value";
                if (AppGlobel.Cache["LngId"].ToString() != "2")
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "Issuable", Value = 1 },
                        new { Text = "Non-Issuable", Value = 2 }
                    };
                    cmbIssuable.DataSource = items;
                }
                else
                {
                    var items = new[] { 
                        new { Text = "", Value = 0 },
                        new { Text = "åsÒçáëÏÔ", Value = 1 },
                        new { Text = "ÌâëÌ-åsÒçáëÏÔ", Value = 2 }
                    };
                    cmbIssuable.DataSource = items;
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Swaps captions only when the cached LngId is "2"; for any other value the designer
        /// captions stay. Activated calls this on every activation, and there is no else branch, so
        /// the captions are never switched back during the form's life.
        /// </summary>
        public void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblAuthor.Text = "Ôë¼»";
                lblBookCategory.Text = "ÖâãÚtÒÌí Íý»âÓ";
                lblPublisher.Text = "Íý»â×Ì";
                lblBookCanceled.Text = "Ïç» ÓÊ";
                lblRecNo.Text = "Óë» Ìï.";
                lblSubRecNo.Text = "ÖÏ Óë» Ìï.";
                lblIssuable.Text = "åsÒçáëÏÔ";
                lblSubject.Text = "ãÕØÒ";
                lblLanguage.Text = "ÐâØâ";
                lblPurchased.Text = "¼ÓäÊëÔ";
                lblQuantity.Text = "sÃí»";
                lblBook.Text = "ÍçsÈ»";
                lbldate.Text = "ÈâÓä¼";
                lblPrice.Text = "ã»ïÑÈ";
                lblNo.Text = "ÌïÏÓ";
                lblReader.Text = "Õâ¿»";
                lblReaderType.Text = "Õâ¿»Ìí Íý»âÓ";
                chkDetail.Text = "ÕËç ÑâãÚÈä ÖâÉë";
                btnok.Text = "áí»ë";
                lblStandard.Text = "ËâëÓÇ";
                lbldiv.Text = "Õ½ô";
                cmdCancel.Text = "»ënÖÔ";
            }
        }

        /// <summary>
        /// For LngId "2", each typed character is replaced by the result of
        /// VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard before the focused control gets it.
        /// Controls tagged "3" keep the raw key; the focusable ones are the report picker, txtNo1
        /// and both date boxes. Any exception, including a null ActiveControl, is swallowed, so
        /// typing never raises an error.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records whether the key just pressed came from the numeric keypad, under the same LngId
        /// and tag "3" conditions as Form_KeyPress. KeyDown is raised before KeyPress, so the flag
        /// already reflects this key when Form_KeyPress handles it.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ActiveControl.Tag) != "3")
                {
                    // Key codes 96 to 105 are Keys.NumPad0 through Keys.NumPad9. Together with the
                    // four keypad operator keys they set NumPadBool, and every other key clears
                    // it. Example: keypad 7 has code 103, so the flag becomes true.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        #region EventManager Events
        /// <summary>
        /// Blocks adding while ModMain.gvarChangeYear is set. A warning is shown and the static
        /// Cancel, Handled and Skip flags on clsEventManager are all raised. When the lock is off,
        /// the method leaves those flags untouched.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// In quick-entry mode, after a save the form mode is reset to fmBlankForm, the toolbar is
        /// refreshed, and a synthetic click is passed to MDIMainObj.toolStrip1_ItemClicked. The
        /// click uses a button named "AddSave" after an add and "Next" after an edit. Cancel is
        /// raised afterwards on both paths. No other mode triggers anything.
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
                            // The mode is changed before UpdateToolbarStatus, so the toolbar is
                            // refreshed for the blank state rather than for add mode.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // Only the Name of this throwaway button is set. It is what the click
                            // handler receives, together with null event arguments.
                            ToolStripButton tool = new ToolStripButton();
                            tool.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tool, null);                           
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tool = new ToolStripButton();
                            tool.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tool, null); 
                            clsEventManager.Cancel = true;                           
                        }
                        }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Applies the same year-lock guard as EventMng_AddNew to editing. The Cancel, Handled and
        /// Skip flags change only when the lock is set.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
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
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the form directly, without the fmNoForm reset that cmdCancel_Click performs
        /// first.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Resets Handled and Cancel to false; Skip keeps whatever value it had.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Once a real division (index above 0) is chosen, fills cmbreader with readers of the
        /// current reader type. For students, these are the students in the selected standard and
        /// division of the cached DeptId; for employees, the EMP rows of that department. Both
        /// queries expose the key as CommonId and the display text as CommonName, so one load call
        /// serves either.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbdivision.SelectedIndex > 0)
                {
                    if (cmbreadertype.SelectedIndex == 0)
                    {
                        // Surname, name and father are joined with three spaces between them. A
                        // row with surname A, name B and father C shows as "A   B   C".
                        SSQL = "select sid AS CommonId,student.stdId ,rollno,surname + '   ' + name + '   ' + father as CommonName,stdName + '   ' + divname as stddiv" +
                                         "  from student ,standard,division " +
                                         " where " +
                                         " student.stdId = " + cmbstandard.SelectedValue + " and" +
                                         " Student.divId = " + cmbdivision.SelectedValue + " and" +
                                          " student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    }
                    else if (cmbreadertype.SelectedIndex == 1)
                    {
                        SSQL = "select EMP.ID AS CommonId,EMP.ICODENO, surname + '   ' + name + '   ' + father as CommonName" +
                                  "  from EMP  " +
                                  " where EMP.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    }
                    // If the reader type index is neither 0 nor 1, neither branch sets SSQL, so
                    // the query already stored in the shared field is loaded here.
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbreader, SSQL, "CommonId", "CommonName");
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Attached to cmbAuthor's SelectedIndexChanged in InitializeComponent. Picking a real
        /// author (index above 0) reloads cmbBook with only that author's books for the cached
        /// LngId. Going back to index 0 does not reload, so the narrowed book list stays until
        /// fillcombo runs again on the next load.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbAuthor.SelectedIndex > 0)
                {
                    // Example: LngId 1 and author Id 5 give "... where LngId = 1 and AuthorId =
                    // 5".
                    SSQL = "Select BookName,BookId from lIbBookMaster where LngId = " + AppGlobel.Cache["LngId"].ToString()
                           + " and AuthorId = " + cmbAuthor.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbBook, SSQL, "BookId", "BookName");
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Once a real standard (index above 0) is chosen, replaces cmbdivision's items with that
        /// standard's divisions. Index 0 leaves the division list as it was.
        /// </summary>
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex > 0)
                {
                    // Divisions are listed in divOrder, with divId as the value that the student
                    // reader query later compares against Student.divId.
                    SSQL = "select divId,divName from Division where stdId = "
                           + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName");
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Starts by enabling every filter and then switches off the ones the chosen report
        /// ignores, so a filter disabled for one report comes back when another report is picked.
        /// Index 0, and report numbers not matched by any case, leave every filter enabled.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                chkDetail.Enabled = true;
                cmbPurchased.Enabled = true;
                lblPurchased.Enabled = true;
                cmbIssuable.Enabled = true;
                lblIssuable.Enabled = true;
                cmbBookCanceled.Enabled = true;
                lblBookCanceled.Enabled = true;
                txtRecNo.Enabled = true;
                lblRecNo.Enabled = true;
                txtSubRecNo.Enabled = true;
                lblSubRecNo.Enabled = true;
                txtPrice1.Enabled = true;
                txtPrice2.Enabled = true;
                lblPrice.Enabled = true;
                txtQuantity1.Enabled = true;
                txtQuantity2.Enabled = true;
                lblQuantity.Enabled = true;
                cmbreader.Enabled = true;
                lblReader.Enabled = true;
                cmbreadertype.Enabled = true;
                lblReaderType.Enabled = true;
                cmbstandard.Enabled = true;
                lblStandard.Enabled = true;
                cmbdivision.Enabled = true;
                lbldiv.Enabled = true;
                txtDate1.Enabled = true;
                lbldate.Enabled = true;
                txtDate2.Enabled = true;
                if (cmbSelectReport.SelectedIndex > 0)
                {
                    switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                    {
                        // The five grouped book lists use only book master filters, so the reader,
                        // reader type, standard, division and date inputs and the detail box are
                        // turned off.
                        case (int)enuBookReport.enuAutherWise:
                        case (int)enuBookReport.enuCategoryWise:
                        case (int)enuBookReport.enuPublisherWise:
                        case (int)enuBookReport.enuSubjectwise:
                        case (int)enuBookReport.enuLanguagewise:
                            cmbreader.Enabled = false;
                            lblReader.Enabled = false;
                            cmbreadertype.Enabled = false;
                            lblReaderType.Enabled = false;
                            txtDate1.Enabled = false;
                            lbldate.Enabled = false;
                            txtDate2.Enabled = false;
                            chkDetail.Enabled = false;
                            cmbstandard.Enabled = false;
                            lblStandard.Enabled = false;
                            cmbdivision.Enabled = false;
                            lbldiv.Enabled = false;
                            break;
                        // The detail list and the barcode list add a bill-date range to the book
                        // filters, so the dates stay enabled while the reader inputs are off.
                        case (int)enuBookReport.enuBookDetailList:
                        case (int)enuBookReport.enuBookCodeListWithBarcode:
                            cmbreader.Enabled = false;
                            lblReader.Enabled = false;
                            cmbreadertype.Enabled = false;
                            lblReaderType.Enabled = false;
                            txtDate1.Enabled = true;
                            lbldate.Enabled = true;
                            txtDate2.Enabled = true;
                            chkDetail.Enabled = false;
                            cmbstandard.Enabled = false;
                            lblStandard.Enabled = false;
                            cmbdivision.Enabled = false;
                            lbldiv.Enabled = false;
                            break;
                        // The issue and return registers filter by reader and date. The stock
                        // filters (purchase, issuable, cancellation, RecNo, SubRecNo, price and
                        // quantity) are disabled, and the reader type list is rebuilt.
                        case (int)enuBookReport.enuBookIssue:
                        case (int)enuBookReport.enuBookReturn:
                            chkDetail.Enabled = false;
                            cmbPurchased.Enabled = false;
                            lblPurchased.Enabled = false;
                            cmbIssuable.Enabled = false;
                            lblIssuable.Enabled = false;
                            cmbBookCanceled.Enabled = false;
                            lblBookCanceled.Enabled = false;
                            txtRecNo.Enabled = false;
                            lblRecNo.Enabled = false;
                            txtSubRecNo.Enabled = false;
                            lblSubRecNo.Enabled = false;
                            txtPrice1.Enabled = false;
                            txtPrice2.Enabled = false;
                            lblPrice.Enabled = false;
                            txtQuantity1.Enabled = false;
                            txtQuantity2.Enabled = false;
                            lblQuantity.Enabled = false;

                            // Reader type values are positional: index 0 is the student entry and
                            // index 1 the employee entry. btnok_Click turns those indexes into
                            // readerCode 1 and 2.
                            cmbreadertype.Items.Clear();
                            cmbreadertype.DisplayMember = "Text";
                            cmbreadertype.ValueMember = "Value";
                            if (AppGlobel.Cache["LngId"].ToString() != "2")
                            {
                                var items = new[] { 
                        new { Text = "Student", Value = 0 },
                        new { Text = "Employee", Value = 1 }
                    };
                                cmbreadertype.DataSource = items;
                            }
                            else
                            {
                                var items = new[] { 
                       new { Text = "ãÕËâÉäú", Value = 0 },
                       new { Text = "»Ñú¿âÓä", Value = 1 }
                    };
                                cmbreadertype.DataSource = items;
                            }

                            break;
                        default:
                            break;
                    }
                }

            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Builds a record selection formula and a .rpt path for the selected report, then opens a
        /// new CrystalReportForm with them. Every formula starts as "1 = 1" so each filter can be
        /// appended with a leading And, whichever others are present. A filter is added only when
        /// its combo index is above 0 or its text box is non-empty. Any exception, such as a
        /// non-numeric price, is logged at the bottom, and no report opens.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                string formula = ""; // Record Selecting Formula
                string Rname = "";
                DataSet ds = new DataSet();
                DataSet dsingroup = new DataSet();
                if (cmbSelectReport.SelectedIndex > 0)
                {
                    switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                    {
                        case (int)enuBookReport.enuAutherWise:
                        case (int)enuBookReport.enuCategoryWise:
                        case (int)enuBookReport.enuPublisherWise:
                        case (int)enuBookReport.enuSubjectwise:
                        case (int)enuBookReport.enuLanguagewise:
                        case (int)enuBookReport.enuBookDetailList:
                        case (int)enuBookReport.enuBookCodeListWithBarcode:
                            // Seven book-master reports share this filter block. Only
                            // enuBookCodeListWithBarcode reads txtNo1 differently, and only the
                            // detail and barcode lists add a BillDate range.
                            formula = "1 = 1";
                            // When ModMain.gVarLibraryCommonForAllDept is 0, the list is limited
                            // to the cached DeptId; any other value keeps books of every
                            // department. The issue, usage, not-returned and return reports
                            // further down add the department filter unconditionally.
                            if (ModMain.gVarLibraryCommonForAllDept == 0)
                            {
                                formula = formula + " And {libBookMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            }
                            if (cmbAuthor.SelectedIndex > 0)
                            {
                                // Example: with the flag at 0, DeptId 3 and an author whose Id is
                                // 5, the formula so far reads "1 = 1 And {libBookMaster.deptId} =
                                // 3 And {libBookMaster.AuthorId} = 5".
                                formula = formula + " And {libBookMaster.AuthorId} = " + cmbAuthor.SelectedValue;
                            }
                            if (cmbBookCategory.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookCategoryId} = " + cmbBookCategory.SelectedValue;
                            }
                            if (cmbPublisher.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PublisherId} = " + cmbPublisher.SelectedValue;
                            }
                            if (cmbSubject.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookSubjectId} = " + cmbSubject.SelectedValue;
                            }
                            if (cmbLanguage.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookLngId} = " + cmbLanguage.SelectedValue;
                            }
                            // This filter uses the bound Value directly, so the Purchased entry
                            // gives PurchasedId = 1 and the Donated entry gives 2.
                            if (cmbPurchased.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PurchasedId} = " + cmbPurchased.SelectedValue;
                            }
                            if (cmbIssuable.SelectedIndex == 1)//1=Issuable
                            {
                                formula = formula + " And {libBookMaster.issuable} = 1 ";
                            }
                            else if (cmbIssuable.SelectedIndex == 2)//2=Non-Issuable
                            {
                                formula = formula + " And {libBookMaster.issuable} = 0 ";
                            }
                            // The mapping is inverted relative to the index: the Active entry at
                            // index 1 selects bookCancel = 0.
                            if (cmbBookCanceled.SelectedIndex == 1)//1=Active
                            {
                                formula = formula + " And {libBookMaster.bookCancel} = 0 ";
                            }
                            else if (cmbBookCanceled.SelectedIndex == 2)//2=Canceled
                            {
                                formula = formula + " And {libBookMaster.bookCancel} = 1 ";
                            }
                            if (cmbBook.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BOOKID} = " + cmbBook.SelectedValue;
                            }
                            // Both bounds are inclusive, optional and independent. Entering only a
                            // lower bound of 100 adds just " and {libBookMaster.price} >=100".
                            if (txtPrice1.Text != "")
                            {
                                // FormulaNumber writes the number in invariant form with a dot
                                // decimal. Text that is not a number throws here, which abandons
                                // the whole report.
                                formula = formula + " and {libBookMaster.price} >=" + FormulaNumber(txtPrice1.Text);
                            }
                            if (txtPrice2.Text != "")
                            {
                                formula = formula + " and {libBookMaster.price} <=" + FormulaNumber(txtPrice2.Text);
                            }
                            if (txtQuantity1.Text != "")
                            {
                                formula = formula + " and {libBookMaster.qty} >=" + FormulaNumber(txtQuantity1.Text);
                            }
                            if (txtQuantity2.Text != "")
                            {
                                formula = formula + " and {libBookMaster.qty} <=" + FormulaNumber(txtQuantity2.Text);
                            }
                            // Record numbers are compared as quoted strings; the text passes
                            // through CommonObj.SetQuote before it is wrapped in single quotes.
                            if (txtRecNo.Text != "")
                            {
                                formula = formula + " and {libBookMaster.recNo} = '" + CommonObj.SetQuote(txtRecNo.Text) + "'";
                            }
                            if (txtSubRecNo.Text != "")
                            {
                                formula = formula + " and {libBookMaster.subRecNo} = '" + CommonObj.SetQuote(txtSubRecNo.Text) + "'";
                            }

                            // Only the barcode list accepts several book codes at once. Every
                            // other report in this block matches a single code.
                            if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuBookReport.enuBookCodeListWithBarcode)
                            {
                                if (CommonObj.checknullstring(txtNo1.Text) != "")
                                {
                                    string str = txtNo1.Text;
                                    // Text containing two consecutive periods is refused with a
                                    // message, focus returns to txtNo1, and no report opens.
                                    if (str.Contains(".."))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txtNo1.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        string mvarInvNoCollaction = string.Empty;
                                        // Commas and periods both act as separators, and each
                                        // piece becomes one book code. Example: "A1,A2.A3" gives "
                                        // and (  {libBookMaster.BookCode} = 'A1'  or
                                        // {libBookMaster.BookCode} = 'A2'  or
                                        // {libBookMaster.BookCode} = 'A3' )".
                                        var BookCodeArray = CommonObj.checknullstring(txtNo1.Text).Replace(",", ",").Replace(".", ",").Split(',');
                                        formula += " and ( ";
                                        for (int cnt = 0; cnt < BookCodeArray.Length; cnt++)
                                        {
                                            // The last code is written without the trailing or,
                                            // which keeps the parenthesised group well formed.
                                            if (cnt == BookCodeArray.Length - 1)
                                            {
                                                formula = formula + " {libBookMaster.BookCode} = '" + CommonObj.SetQuote(CommonObj.checknullstring(BookCodeArray[cnt])) + "'";
                                            }
                                            else
                                            {
                                                formula = formula + " {libBookMaster.BookCode} = '" + CommonObj.SetQuote(CommonObj.checknullstring(BookCodeArray[cnt])) + "'  or ";
                                            }
                                        }
                                        formula += " )";
                                    }
                                }
                                
                            }
                            else
                            {
                            // Every other book-master report treats the whole of txtNo1 as one
                            // exact BookCode, commas included.
                            if (CommonObj.checknullstring(txtNo1.Text) != "")
                            {
                                formula = formula + " and {libBookMaster.BookCode} = '" + CommonObj.SetQuote(txtNo1.Text) + "'";
                            }
                            }
                            // Only these two book-list reports read the date range. For the five
                            // grouped lists the date boxes are disabled and ignored here as well.
                            if (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuBookReport.enuBookDetailList || CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()) == (int)enuBookReport.enuBookCodeListWithBarcode)
                            {
                                // A bound is applied only when the masked text parses as a date.
                                // VbFunction.DateToNumber turns it into the value compared with
                                // BillDate in the formula.
                                if (VbFunction.IsDate(txtDate1.Text) && txtDate1.Text != "")
                                {
                                    formula = formula + " and {libBookMaster.BillDate} >=" + VbFunction.DateToNumber(txtDate1.Text);
                                }
                                if (VbFunction.IsDate(txtDate2.Text) && txtDate2.Text != "")
                                {
                                    formula = formula + " and {libBookMaster.BillDate} <=" + VbFunction.DateToNumber(txtDate2.Text);
                                }
                            }
                            // Chooses the .rpt file. Every path is gStrReportPath, then "Report"
                            // followed by Common.getversion(), then the cached Lng in upper case
                            // as a folder, then the file name. Example: a Lng of "eng" puts the
                            // file under an ENG folder.
                            switch (CommonObj.checknullint(cmbSelectReport.SelectedValue.ToString()))
                            {
                                case (int)enuBookReport.enuAutherWise:
                                    Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_AutherwiseBookList.rpt";
                                    break;
                                case (int)enuBookReport.enuPublisherWise:
                                    Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_PublisherWISEBookList.rpt";
                                    break;
                                case (int)enuBookReport.enuCategoryWise:
                                    Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_CategoRyWISEBookList.rpt";
                                    break;
                                case (int)enuBookReport.enuSubjectwise:
                                    Rname = ModMain.gStrReportPath + "Report"
                                       + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_SubjectWISEBookList.rpt";
                                    break;
                                case (int)enuBookReport.enuLanguagewise:
                                    Rname = ModMain.gStrReportPath + "Report"
                                       + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_LanguageWISEBookList.rpt";
                                    break;
                                case (int)enuBookReport.enuBookDetailList:
                                    Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookDetailList.rpt";
                                    break;
                                case (int)enuBookReport.enuBookCodeListWithBarcode:
                                    Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookCodeListWithBarcode.rpt";
                                    break;
                                default:
                                    break;
                            }
                            // A new viewer is created each time and shown modeless, so this dialog
                            // stays usable for building another report.
                            crf = new CrystalReportForm();
                            // GenerateRep receives the path and the formula. The other arguments
                            // are the same fixed values in every call in this form.
                            crf.GenerateRep(Rname, formula, null, 0, null, null, null, false, false, "");
                            crf.Show();
                            break;
                        case (int)enuBookReport.enuBookIssue:
                            // A SelectedIndex below 0 means no reader type is selected; the user
                            // is prompted and the report does not open.
                            if (cmbreadertype.SelectedIndex < 0)
                            {
                                MessageBox.Show("Please Select ReaderType !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                cmbreadertype.Focus();
                                return;
                            }
                            formula = "1 = 1";
                            // Unlike the book lists, the issue register always limits results to
                            // the cached DeptId, whatever gVarLibraryCommonForAllDept holds.
                            formula = formula + " And {libBookMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            
                            if (cmbAuthor.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.AuthorId} = " + cmbAuthor.SelectedValue;
                            }
                            if (cmbBookCategory.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookCategoryId} = " + cmbBookCategory.SelectedValue;
                            }
                            if (cmbPublisher.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PublisherId} = " + cmbPublisher.SelectedValue;
                            }
                            if (cmbSubject.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookSubjectId} = " + cmbSubject.SelectedValue;
                            }
                            if (cmbLanguage.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookLngId} = " + cmbLanguage.SelectedValue;
                            }
                            if (cmbBook.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BOOKID} = " + cmbBook.SelectedValue;
                            }
                            // In the issue, usage, not-returned and return reports, txtNo1 is
                            // always one exact BookCode; splitting on commas or periods happens
                            // only for the barcode list.
                            if (txtNo1.Text != "")
                            {
                                formula = formula + " and {libBookMaster.BookCode} = '" + CommonObj.SetQuote(txtNo1.Text) + "'";
                            }

                            // Here the dates bound libBookIssue.IssueDate, not the bill date.
                            if (VbFunction.IsDate(txtDate1.Text) && txtDate1.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} >=" + VbFunction.DateToNumber(txtDate1.Text);
                            }
                            if (VbFunction.IsDate(txtDate2.Text) && txtDate2.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} <=" + VbFunction.DateToNumber(txtDate2.Text);
                            }
                            // Index 0 (student) selects readerCode 1 and the student register
                            // file. Index 1 (employee) selects readerCode 2 and the employee
                            // register file.
                            if (cmbreadertype.SelectedIndex == 0)
                            {
                                formula = formula + " AND {libBookIssue.readerCode} = 1 ";
                                Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookIssueRegisterStu.rpt";
                            }
                            else if (cmbreadertype.SelectedIndex == 1)
                            {
                                formula = formula + " AND {libBookIssue.readerCode} = 2 ";
                                Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookIssueRegisterEmp.rpt";
                            }
                            crf = new CrystalReportForm();
                            crf.GenerateRep(Rname, formula, null, 0, null, null, null, false, false, "");
                            crf.Show();
                            break;
                        // The usage report shares the issue-date filters but takes no reader type,
                        // so readerCode is not filtered and a single .rpt covers both kinds of
                        // reader.
                        case (int)enuBookReport.enuBookUsesReport:
                            formula = "1 = 1";
                            formula = formula + " And {libBookMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (cmbAuthor.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.AuthorId} = " + cmbAuthor.SelectedValue;
                            }
                            if (cmbBookCategory.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookCategoryId} = " + cmbBookCategory.SelectedValue;
                            }
                            if (cmbPublisher.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PublisherId} = " + cmbPublisher.SelectedValue;
                            }
                            if (cmbSubject.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookSubjectId} = " + cmbSubject.SelectedValue;
                            }
                            if (cmbLanguage.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookLngId} = " + cmbLanguage.SelectedValue;
                            }
                            if (cmbBook.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BOOKID} = " + cmbBook.SelectedValue;
                            }
                            if (txtNo1.Text != "")
                            {
                                formula = formula + " and {libBookMaster.BookCode} = '" + CommonObj.SetQuote(txtNo1.Text) + "'";
                            }

                            if (VbFunction.IsDate(txtDate1.Text) && txtDate1.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} >=" + VbFunction.DateToNumber(txtDate1.Text);
                            }
                            if (VbFunction.IsDate(txtDate2.Text) && txtDate2.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} <=" + VbFunction.DateToNumber(txtDate2.Text);
                            }
                            Rname = ModMain.gStrReportPath + "Report"
                                   + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookUsesReport.rpt";
                            crf = new CrystalReportForm();
                            crf.GenerateRep(Rname, formula, null, 0, null, null, null, false, false, "");
                            crf.Show();
                            break;
                        // Uses the same filters as the usage report; only the .rpt file differs,
                        // and the formula carries no return-status condition.
                        case (int)enuBookReport.enuBookIssueNotReturnReport:
                            formula = "1 = 1";
                            formula = formula + " And {libBookMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (cmbAuthor.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.AuthorId} = " + cmbAuthor.SelectedValue;
                            }
                            if (cmbBookCategory.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookCategoryId} = " + cmbBookCategory.SelectedValue;
                            }
                            if (cmbPublisher.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PublisherId} = " + cmbPublisher.SelectedValue;
                            }
                            if (cmbSubject.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookSubjectId} = " + cmbSubject.SelectedValue;
                            }
                            if (cmbLanguage.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookLngId} = " + cmbLanguage.SelectedValue;
                            }
                            if (cmbBook.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BOOKID} = " + cmbBook.SelectedValue;
                            }
                            if (txtNo1.Text != "")
                            {
                                formula = formula + " and {libBookMaster.BookCode} = '" + CommonObj.SetQuote(txtNo1.Text) + "'";
                            }

                            if (VbFunction.IsDate(txtDate1.Text) && txtDate1.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} >=" + VbFunction.DateToNumber(txtDate1.Text);
                            }
                            if (VbFunction.IsDate(txtDate2.Text) && txtDate2.Text != "")
                            {
                                formula = formula + " and {libBookIssue.IssueDate} <=" + VbFunction.DateToNumber(txtDate2.Text);
                            }
                            Rname = ModMain.gStrReportPath + "Report"
                                   + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookIssueNotReturnReport.rpt";
                            crf = new CrystalReportForm();
                            crf.GenerateRep(Rname, formula, null, 0, null, null, null, false, false, "");
                            crf.Show();
                            break;
                        // Applies the same reader-type guard as the issue register before building
                        // the formula.
                        case (int)enuBookReport.enuBookReturn:
                            if (cmbreadertype.SelectedIndex < 0)
                            {
                                MessageBox.Show("Please Select ReaderType !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                cmbreadertype.Focus();
                                return;
                            }
                            formula = "1 = 1";
                            formula = formula + " And {libBookMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            // Only issue rows with isReturn = 1 are selected, and the date range
                            // below bounds ReturnDate instead of IssueDate.
                            formula += " and {libBookIssue.isReturn} = 1 ";
                            if (cmbAuthor.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.AuthorId} = " + cmbAuthor.SelectedValue;
                            }
                            if (cmbBookCategory.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookCategoryId} = " + cmbBookCategory.SelectedValue;
                            }
                            if (cmbPublisher.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.PublisherId} = " + cmbPublisher.SelectedValue;
                            }
                            if (cmbSubject.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookSubjectId} = " + cmbSubject.SelectedValue;
                            }
                            if (cmbLanguage.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BookLngId} = " + cmbLanguage.SelectedValue;
                            }
                            if (cmbBook.SelectedIndex > 0)
                            {
                                formula = formula + " And {libBookMaster.BOOKID} = " + cmbBook.SelectedValue;
                            }
                            if (txtNo1.Text != "")
                            {
                                formula = formula + " and {libBookMaster.BookCode} = '" + CommonObj.SetQuote(txtNo1.Text) + "'";
                            }

                            if (VbFunction.IsDate(txtDate1.Text) && txtDate1.Text != "")
                            {
                                formula = formula + " and {libBookIssue.ReturnDate} >=" + VbFunction.DateToNumber(txtDate1.Text);
                            }
                            if (VbFunction.IsDate(txtDate2.Text) && txtDate2.Text != "")
                            {
                                formula = formula + " and {libBookIssue.ReturnDate} <=" + VbFunction.DateToNumber(txtDate2.Text);
                            }
                            // Uses the same student and employee split as the issue register,
                            // pointing to the return register files instead.
                            if (cmbreadertype.SelectedIndex == 0)
                            {
                                formula = formula + " AND {libBookIssue.readerCode} = 1 ";
                                Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookReturnRegisterStu.rpt";
                            }
                            else if (cmbreadertype.SelectedIndex == 1)
                            {
                                formula = formula + " AND {libBookIssue.readerCode} = 2 ";
                                Rname = ModMain.gStrReportPath + "Report"
                                        + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "lib_BookReturnRegisterEmp.rpt";
                            }
                            crf = new CrystalReportForm();
                            crf.GenerateRep(Rname, formula, null, 0, null, null, null, false, false, "");
                            crf.Show();
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    // Index 0, or no selection at all, counts as no report chosen; focus goes back
                    // to the report list.
                    MessageBox.Show("Select The Report  !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbSelectReport.Focus();
                    return;
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true); }
        }

        /// <summary>
        /// Normalises a number typed by the user for the formula. Surrounding spaces are trimmed,
        /// thousands separators and a leading sign are accepted, and the result is written in the
        /// invariant culture. Example: " 1,250.50 " becomes "1250.50", while "abc" throws
        /// FormatException, which btnok_Click catches and logs.
        /// </summary>
        private static string FormulaNumber(string text)
        {
            return decimal.Parse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// VB-style substring with a 1-based start. Mid("LIBRARY", 2, 3) calls Substring(1, 3) and
        /// returns "IBR". A start below 1, or a length running past the end, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string str;
            str = s.Substring(a - 1, b);
            return str;
        }

        /// <summary>
        /// Re-enables standard and division first. For index 0 it loads the cached department's
        /// standards in stdGrpNo order. Any other index, including -1, loads employees straight
        /// into cmbreader.
        /// </summary>
        private void cmbreadertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbstandard.Enabled = true;
                cmbdivision.Enabled = true;
                if (cmbreadertype.SelectedIndex == 0)
                {
                    // Standards are filtered by the cached DeptId. Picking one then loads its
                    // divisions through cmbstandard_SelectedIndexChanged's query.
                    SSQL = "select stdId,stdName from standard where deptId = "
                           + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName");
                }
                else
                {
                    // This employee query has no DeptId condition, so every EMP row is listed,
                    // using the same CommonId and CommonName columns as the division handler.
                    SSQL = "select EMP.ID AS CommonId,EMP.ICODENO, surname + '   ' + name + '   ' + father as CommonName" +
                                  "  from EMP  " +
                                  " where 1 = 1 ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbreader, SSQL, "CommonId", "CommonName");
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false); }
        }

        /// <summary>
        /// Sets the shared MDIMain.mvarActiveFormMode to fmNoForm before closing. Any exception
        /// raised while closing is ignored.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Name of the combo box that last received Enter. ProcessCmdKey uses it so the first Enter
        /// on a combo stays there and a second Enter moves on.
        /// </summary>
        string LastActiveControl = "";
        /// <summary>
        /// Makes Enter act like Tab across the form and makes Escape close it. On a combo box, the
        /// first Enter only records the combo's name, and a second Enter on the same combo moves
        /// focus; on any other control, Enter moves at once. Example: two Enters on cmbAuthor tab
        /// away on the second press. Exceptions are swallowed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // The type check compares the full type name, so only controls that are
                    // exactly ComboBox get the two-press behaviour.
                    if (CommonObj.checknullstring(ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(ActiveControl.Name);
                        }
                        else
                        {
                            // SendKeys queues a Tab, and the Enter itself still continues to
                            // base.ProcessCmdKey at the end.
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
                // Escape sets MDIMain.isModel, closes the form and focuses MDIMainObj, then
                // returns false instead of calling the base handler.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    MDIMainObj.Focus();
                    return false;
                }
            }
            catch
            {
            }
            // Reached for every key except Escape, including an Enter after its Tab was queued,
            // and after any swallowed exception.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer components when disposing is true. The helper and data objects
        /// created in the field initialisers are not disposed here.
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
        /// Creates and lays out the controls inside MainPanel and wires the handlers. cmbAuthor's
        /// change runs cmbdept_SelectedIndexChanged, cmbSelectReport and cmbreadertype run their
        /// own handlers, and the form's Load, Activated, KeyDown and KeyPress events drive setup
        /// and key remapping. Controls tagged "3" are the ones the key handlers leave unmapped. The
        /// date boxes use the 00/00/0000 mask with DateTime validation, and chkDetail starts hidden
        /// and checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbreader = new System.Windows.Forms.ComboBox();
            this.lblReader = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbreadertype = new System.Windows.Forms.ComboBox();
            this.lblReaderType = new System.Windows.Forms.Label();
            this.txtDate2 = new System.Windows.Forms.MaskedTextBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtDate1 = new System.Windows.Forms.MaskedTextBox();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtQuantity2 = new System.Windows.Forms.TextBox();
            this.txtQuantity1 = new System.Windows.Forms.TextBox();
            this.txtSubRecNo = new System.Windows.Forms.TextBox();
            this.txtRecNo = new System.Windows.Forms.TextBox();
            this.lblRecNo = new System.Windows.Forms.Label();
            this.cmbBookCanceled = new System.Windows.Forms.ComboBox();
            this.cmbIssuable = new System.Windows.Forms.ComboBox();
            this.lblIssuable = new System.Windows.Forms.Label();
            this.cmbPurchased = new System.Windows.Forms.ComboBox();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.cmbBookCategory = new System.Windows.Forms.ComboBox();
            this.lblBookCategory = new System.Windows.Forms.Label();
            this.cmbPublisher = new System.Windows.Forms.ComboBox();
            this.btnok = new System.Windows.Forms.Button();
            this.chkDetail = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrice2 = new System.Windows.Forms.TextBox();
            this.cmbBook = new System.Windows.Forms.ComboBox();
            this.lblBook = new System.Windows.Forms.Label();
            this.txtPrice1 = new System.Windows.Forms.TextBox();
            this.cmbAuthor = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.lbldiv = new System.Windows.Forms.Label();
            this.lblSubRecNo = new System.Windows.Forms.Label();
            this.lblBookCanceled = new System.Windows.Forms.Label();
            this.lblPurchased = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblPublisher = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.cmbSelectReport);
            this.MainPanel.Controls.Add(this.label17);
            this.MainPanel.Controls.Add(this.label22);
            this.MainPanel.Controls.Add(this.cmbreader);
            this.MainPanel.Controls.Add(this.lblReader);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cmbreadertype);
            this.MainPanel.Controls.Add(this.lblReaderType);
            this.MainPanel.Controls.Add(this.txtDate2);
            this.MainPanel.Controls.Add(this.lbldate);
            this.MainPanel.Controls.Add(this.txtDate1);
            this.MainPanel.Controls.Add(this.txtNo1);
            this.MainPanel.Controls.Add(this.lblNo);
            this.MainPanel.Controls.Add(this.lblQuantity);
            this.MainPanel.Controls.Add(this.label12);
            this.MainPanel.Controls.Add(this.label13);
            this.MainPanel.Controls.Add(this.txtQuantity2);
            this.MainPanel.Controls.Add(this.txtQuantity1);
            this.MainPanel.Controls.Add(this.txtSubRecNo);
            this.MainPanel.Controls.Add(this.txtRecNo);
            this.MainPanel.Controls.Add(this.lblRecNo);
            this.MainPanel.Controls.Add(this.cmbBookCanceled);
            this.MainPanel.Controls.Add(this.cmbIssuable);
            this.MainPanel.Controls.Add(this.lblIssuable);
            this.MainPanel.Controls.Add(this.cmbPurchased);
            this.MainPanel.Controls.Add(this.cmbLanguage);
            this.MainPanel.Controls.Add(this.lblLanguage);
            this.MainPanel.Controls.Add(this.cmbSubject);
            this.MainPanel.Controls.Add(this.cmbBookCategory);
            this.MainPanel.Controls.Add(this.lblBookCategory);
            this.MainPanel.Controls.Add(this.cmbPublisher);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.chkDetail);
            this.MainPanel.Controls.Add(this.label5);
            this.MainPanel.Controls.Add(this.label4);
            this.MainPanel.Controls.Add(this.txtPrice2);
            this.MainPanel.Controls.Add(this.cmbBook);
            this.MainPanel.Controls.Add(this.lblBook);
            this.MainPanel.Controls.Add(this.txtPrice1);
            this.MainPanel.Controls.Add(this.cmbAuthor);
            this.MainPanel.Controls.Add(this.lblPrice);
            this.MainPanel.Controls.Add(this.lblAuthor);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Controls.Add(this.lbldiv);
            this.MainPanel.Controls.Add(this.lblSubRecNo);
            this.MainPanel.Controls.Add(this.lblBookCanceled);
            this.MainPanel.Controls.Add(this.lblPurchased);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.lblPublisher);
            this.MainPanel.Location = new System.Drawing.Point(5, 5);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(540, 449);
            this.MainPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(345, 404);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 51;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmbSelectReport
            // 
            this.cmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSelectReport.FormattingEnabled = true;
            this.cmbSelectReport.Location = new System.Drawing.Point(104, 14);
            this.cmbSelectReport.Name = "cmbSelectReport";
            this.cmbSelectReport.Size = new System.Drawing.Size(416, 21);
            this.cmbSelectReport.TabIndex = 1;
            this.cmbSelectReport.Tag = "3";
            this.cmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(316, 281);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 39;
            this.label17.Tag = "3";
            this.label17.Text = "<=";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(107, 281);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 13);
            this.label22.TabIndex = 37;
            this.label22.Tag = "3";
            this.label22.Text = ">=";
            // 
            // cmbreader
            // 
            this.cmbreader.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbreader.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreader.FormattingEnabled = true;
            this.cmbreader.Location = new System.Drawing.Point(103, 358);
            this.cmbreader.Name = "cmbreader";
            this.cmbreader.Size = new System.Drawing.Size(417, 21);
            this.cmbreader.TabIndex = 48;
            // 
            // lblReader
            // 
            this.lblReader.Location = new System.Drawing.Point(-3, 361);
            this.lblReader.Name = "lblReader";
            this.lblReader.Size = new System.Drawing.Size(100, 18);
            this.lblReader.TabIndex = 47;
            this.lblReader.Tag = "";
            this.lblReader.Text = "Reader :";
            this.lblReader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(360, 331);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(160, 21);
            this.cmbdivision.TabIndex = 46;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(103, 331);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(160, 21);
            this.cmbstandard.TabIndex = 44;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-3, 334);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 43;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbreadertype
            // 
            this.cmbreadertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbreadertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreadertype.FormattingEnabled = true;
            this.cmbreadertype.Location = new System.Drawing.Point(103, 304);
            this.cmbreadertype.Name = "cmbreadertype";
            this.cmbreadertype.Size = new System.Drawing.Size(417, 21);
            this.cmbreadertype.TabIndex = 42;
            this.cmbreadertype.SelectedIndexChanged += new System.EventHandler(this.cmbreadertype_SelectedIndexChanged);
            // 
            // lblReaderType
            // 
            this.lblReaderType.Location = new System.Drawing.Point(-3, 307);
            this.lblReaderType.Name = "lblReaderType";
            this.lblReaderType.Size = new System.Drawing.Size(100, 18);
            this.lblReaderType.TabIndex = 41;
            this.lblReaderType.Tag = "";
            this.lblReaderType.Text = "Reader Type :";
            this.lblReaderType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDate2
            // 
            this.txtDate2.Location = new System.Drawing.Point(360, 278);
            this.txtDate2.Mask = "00/00/0000";
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Size = new System.Drawing.Size(160, 20);
            this.txtDate2.TabIndex = 40;
            this.txtDate2.Tag = "3";
            this.txtDate2.ValidatingType = typeof(System.DateTime);
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(-3, 281);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(100, 18);
            this.lbldate.TabIndex = 36;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDate1
            // 
            this.txtDate1.Location = new System.Drawing.Point(144, 278);
            this.txtDate1.Mask = "00/00/0000";
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(150, 20);
            this.txtDate1.TabIndex = 38;
            this.txtDate1.Tag = "3";
            this.txtDate1.ValidatingType = typeof(System.DateTime);
            // 
            // txtNo1
            // 
            this.txtNo1.Location = new System.Drawing.Point(103, 252);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.Size = new System.Drawing.Size(160, 20);
            this.txtNo1.TabIndex = 35;
            this.txtNo1.Tag = "3";
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(18, 255);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(79, 18);
            this.lblNo.TabIndex = 34;
            this.lblNo.Tag = "";
            this.lblNo.Text = "No :";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(-3, 229);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(100, 18);
            this.lblQuantity.TabIndex = 29;
            this.lblQuantity.Tag = "";
            this.lblQuantity.Text = "Quantity :";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(107, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 30;
            this.label12.Tag = "3";
            this.label12.Text = ">=";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(316, 229);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 32;
            this.label13.Tag = "3";
            this.label13.Text = "<=";
            // 
            // txtQuantity2
            // 
            this.txtQuantity2.Location = new System.Drawing.Point(360, 226);
            this.txtQuantity2.Name = "txtQuantity2";
            this.txtQuantity2.Size = new System.Drawing.Size(160, 20);
            this.txtQuantity2.TabIndex = 33;
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.Location = new System.Drawing.Point(144, 226);
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.Size = new System.Drawing.Size(150, 20);
            this.txtQuantity1.TabIndex = 31;
            // 
            // txtSubRecNo
            // 
            this.txtSubRecNo.Location = new System.Drawing.Point(360, 174);
            this.txtSubRecNo.Name = "txtSubRecNo";
            this.txtSubRecNo.Size = new System.Drawing.Size(160, 20);
            this.txtSubRecNo.TabIndex = 23;
            // 
            // txtRecNo
            // 
            this.txtRecNo.Location = new System.Drawing.Point(103, 174);
            this.txtRecNo.Name = "txtRecNo";
            this.txtRecNo.Size = new System.Drawing.Size(160, 20);
            this.txtRecNo.TabIndex = 21;
            // 
            // lblRecNo
            // 
            this.lblRecNo.Location = new System.Drawing.Point(-3, 177);
            this.lblRecNo.Name = "lblRecNo";
            this.lblRecNo.Size = new System.Drawing.Size(100, 18);
            this.lblRecNo.TabIndex = 20;
            this.lblRecNo.Tag = "";
            this.lblRecNo.Text = "Rec No :";
            this.lblRecNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbBookCanceled
            // 
            this.cmbBookCanceled.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBookCanceled.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBookCanceled.FormattingEnabled = true;
            this.cmbBookCanceled.Location = new System.Drawing.Point(360, 149);
            this.cmbBookCanceled.Name = "cmbBookCanceled";
            this.cmbBookCanceled.Size = new System.Drawing.Size(160, 21);
            this.cmbBookCanceled.TabIndex = 19;
            // 
            // cmbIssuable
            // 
            this.cmbIssuable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbIssuable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIssuable.FormattingEnabled = true;
            this.cmbIssuable.Location = new System.Drawing.Point(103, 149);
            this.cmbIssuable.Name = "cmbIssuable";
            this.cmbIssuable.Size = new System.Drawing.Size(160, 21);
            this.cmbIssuable.TabIndex = 17;
            // 
            // lblIssuable
            // 
            this.lblIssuable.Location = new System.Drawing.Point(-3, 152);
            this.lblIssuable.Name = "lblIssuable";
            this.lblIssuable.Size = new System.Drawing.Size(100, 18);
            this.lblIssuable.TabIndex = 16;
            this.lblIssuable.Tag = "";
            this.lblIssuable.Text = "Issuable :";
            this.lblIssuable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPurchased
            // 
            this.cmbPurchased.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPurchased.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPurchased.FormattingEnabled = true;
            this.cmbPurchased.Location = new System.Drawing.Point(360, 94);
            this.cmbPurchased.Name = "cmbPurchased";
            this.cmbPurchased.Size = new System.Drawing.Size(160, 21);
            this.cmbPurchased.TabIndex = 13;
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(103, 94);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(160, 21);
            this.cmbLanguage.TabIndex = 11;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(-3, 97);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(100, 18);
            this.lblLanguage.TabIndex = 10;
            this.lblLanguage.Tag = "";
            this.lblLanguage.Text = "Language :";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSubject
            // 
            this.cmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSubject.FormattingEnabled = true;
            this.cmbSubject.Location = new System.Drawing.Point(360, 67);
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.Size = new System.Drawing.Size(160, 21);
            this.cmbSubject.TabIndex = 9;
            // 
            // cmbBookCategory
            // 
            this.cmbBookCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBookCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBookCategory.FormattingEnabled = true;
            this.cmbBookCategory.Location = new System.Drawing.Point(103, 67);
            this.cmbBookCategory.Name = "cmbBookCategory";
            this.cmbBookCategory.Size = new System.Drawing.Size(160, 21);
            this.cmbBookCategory.TabIndex = 7;
            // 
            // lblBookCategory
            // 
            this.lblBookCategory.Location = new System.Drawing.Point(-3, 70);
            this.lblBookCategory.Name = "lblBookCategory";
            this.lblBookCategory.Size = new System.Drawing.Size(100, 18);
            this.lblBookCategory.TabIndex = 6;
            this.lblBookCategory.Tag = "";
            this.lblBookCategory.Text = "Category :";
            this.lblBookCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbPublisher
            // 
            this.cmbPublisher.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPublisher.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPublisher.FormattingEnabled = true;
            this.cmbPublisher.Location = new System.Drawing.Point(360, 40);
            this.cmbPublisher.Name = "cmbPublisher";
            this.cmbPublisher.Size = new System.Drawing.Size(160, 21);
            this.cmbPublisher.TabIndex = 5;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(212, 404);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 50;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // chkDetail
            // 
            this.chkDetail.AutoSize = true;
            this.chkDetail.Checked = true;
            this.chkDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDetail.Location = new System.Drawing.Point(103, 385);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(78, 17);
            this.chkDetail.TabIndex = 49;
            this.chkDetail.Tag = "";
            this.chkDetail.Text = "With Detail";
            this.chkDetail.UseVisualStyleBackColor = true;
            this.chkDetail.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(107, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 25;
            this.label5.Tag = "3";
            this.label5.Text = ">=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(316, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 27;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // txtPrice2
            // 
            this.txtPrice2.Location = new System.Drawing.Point(360, 200);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new System.Drawing.Size(160, 20);
            this.txtPrice2.TabIndex = 28;
            // 
            // cmbBook
            // 
            this.cmbBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBook.FormattingEnabled = true;
            this.cmbBook.Location = new System.Drawing.Point(104, 122);
            this.cmbBook.Name = "cmbBook";
            this.cmbBook.Size = new System.Drawing.Size(416, 21);
            this.cmbBook.TabIndex = 15;
            this.cmbBook.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblBook
            // 
            this.lblBook.Location = new System.Drawing.Point(-3, 125);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(100, 18);
            this.lblBook.TabIndex = 14;
            this.lblBook.Tag = "";
            this.lblBook.Text = "Book :";
            this.lblBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPrice1
            // 
            this.txtPrice1.Location = new System.Drawing.Point(144, 200);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(150, 20);
            this.txtPrice1.TabIndex = 26;
            // 
            // cmbAuthor
            // 
            this.cmbAuthor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbAuthor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAuthor.FormattingEnabled = true;
            this.cmbAuthor.Location = new System.Drawing.Point(103, 40);
            this.cmbAuthor.Name = "cmbAuthor";
            this.cmbAuthor.Size = new System.Drawing.Size(160, 21);
            this.cmbAuthor.TabIndex = 3;
            this.cmbAuthor.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(-3, 201);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(100, 18);
            this.lblPrice.TabIndex = 24;
            this.lblPrice.Tag = "";
            this.lblPrice.Text = "Price :";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Location = new System.Drawing.Point(-3, 43);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(100, 18);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Tag = "";
            this.lblAuthor.Text = "Author :";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(-3, 17);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(100, 18);
            this.lblselectreport.TabIndex = 0;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldiv
            // 
            this.lbldiv.Location = new System.Drawing.Point(254, 338);
            this.lbldiv.Name = "lbldiv";
            this.lbldiv.Size = new System.Drawing.Size(100, 18);
            this.lbldiv.TabIndex = 45;
            this.lbldiv.Tag = "";
            this.lbldiv.Text = "Division :";
            this.lbldiv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubRecNo
            // 
            this.lblSubRecNo.Location = new System.Drawing.Point(254, 176);
            this.lblSubRecNo.Name = "lblSubRecNo";
            this.lblSubRecNo.Size = new System.Drawing.Size(100, 18);
            this.lblSubRecNo.TabIndex = 22;
            this.lblSubRecNo.Tag = "";
            this.lblSubRecNo.Text = "Sub Rec No. :";
            this.lblSubRecNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBookCanceled
            // 
            this.lblBookCanceled.Location = new System.Drawing.Point(254, 151);
            this.lblBookCanceled.Name = "lblBookCanceled";
            this.lblBookCanceled.Size = new System.Drawing.Size(100, 18);
            this.lblBookCanceled.TabIndex = 18;
            this.lblBookCanceled.Tag = "";
            this.lblBookCanceled.Text = "Canceled :";
            this.lblBookCanceled.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPurchased
            // 
            this.lblPurchased.Location = new System.Drawing.Point(254, 97);
            this.lblPurchased.Name = "lblPurchased";
            this.lblPurchased.Size = new System.Drawing.Size(100, 18);
            this.lblPurchased.TabIndex = 12;
            this.lblPurchased.Tag = "";
            this.lblPurchased.Text = "Purchased :";
            this.lblPurchased.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(254, 70);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(100, 18);
            this.lblSubject.TabIndex = 8;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPublisher
            // 
            this.lblPublisher.Location = new System.Drawing.Point(254, 43);
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.Size = new System.Drawing.Size(100, 18);
            this.lblPublisher.TabIndex = 4;
            this.lblPublisher.Tag = "";
            this.lblPublisher.Text = "Publisher :";
            this.lblPublisher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LibraryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 459);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LibraryReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Library Reports";
            this.Activated += new System.EventHandler(this.LibraryReport_Activated);
            this.Load += new System.EventHandler(this.LibraryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
