/*
 * Maintains the fee rows of one school standard in the feeSetting table for the current
 * department. Each row ties a fee to an amount, a compulsory flag, a receipt book, a ledger and a
 * posting flag. The shared toolbar framework drives the form through the EventMng_* methods: Find
 * and the search panel pick a standard, AfterViewOk or a change of cboStandard loads its rows into
 * the detail grid, Edit locks the standard, and Validate writes the grid back, optionally copying
 * the same rows to other standards ticked in the checked list. The grid handlers keep hidden id
 * columns in step with the fee, receipt-book and ledger combos, refuse a fee twice in one grid,
 * mark rows for deletion and keep the total box current. Column positions 2, 4, 5, 7 and Count-5
 * tie these handlers to the order ArrangeDetailGrid builds, and every row loop skips the grid's
 * bottom new-row line.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Brimeria.VidyalayaWinFramework;
using VidyalayaWin;
using Microsoft.Win32;
using System.Data.SqlClient;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class StandardwiseFee : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Passed with sErrorTextGuj to clsDataManager.Add when cboStandard is registered in
        /// PageLoadEvent; nothing in this class assigns either field afterwards.
        /// </summary>
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;       
        /// <summary>
        /// Copied into EventMng.mvarMenuName inside PageLoadEvent, so whoever opens the form must
        /// set it before the Load event fires or the event manager receives the initial empty
        /// value.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Tested by EventMng_AfterSave; only while it is empty does that method reset the toolbar
        /// and form after a successful save.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Shared buffer for SQL text built by most methods here; each builder overwrites it before
        /// use, so no method may rely on text another method left in it. Validate and
        /// CellValidating declare a local of the same name that hides this field.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Row and column of the detail cell last clicked or edited; DetailGridView_CellEndEdit
        /// reads rowid in its duplicate-fee check.
        /// </summary>
        int rowid = 0;
        int colid = 0;
        /// <summary>
        /// Display text of the combo item last picked in the detail grid.
        /// DetailGridView_CurrentCellDirtyStateChanged and Picked store it, and
        /// DetailGridView_CellEndEdit writes it back into the combo cell after moving the picked id
        /// into the hidden id column.
        /// </summary>
        object NewColumnComboUpdatedValue;
        /// <summary>
        /// Holds the data-control registrations built in PageLoadEvent; the whole list is handed to
        /// MDIMain.passList at the end of load.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// An MDIMain created by this form. Toolbar status changes and toolbar events in this class
        /// go through this instance; only EventMng_PrintReport uses MdiParent instead.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// The form's event manager. PageLoadEvent fills its DataControls with the main table, the
        /// row-id field and the grid and control names, and the object is published in
        /// AppGlobel.Cache under "EventMng" at load and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public StandardwiseFee()
        {
            // Creates the designer controls only; the grids get their columns later, the detail
            // grid in PageLoadEvent and the search grid in the Activated handler.
            InitializeComponent();
        }


        /// <summary>
        /// Runs every time the form gains focus, not once. It resizes both panels to the current
        /// form size, hides the search panel, rebuilds the search grid's columns and republishes
        /// EventMng, so the layout follows any resize between activations.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                // CenterMainFrame runs first, but the Top, Width, Left and Height set on the next
                // lines replace whatever placement it chose for MainPanel.
                CommonObj.CenterMainFrame(this.MainPanel, this, null);
                MainPanel.Top = 25;
                // The panel is the form width less 25 pixels, so a form 900 pixels wide gives an
                // 875-pixel panel; its height is the form height less 70.
                MainPanel.Width = CommonObj.checknullint(this.Width.ToString()) - 25;
                MainPanel.Left = 12;
                MainPanel.Height = this.Height - 70;



                // The search panel shares the edit panel's position and width but is 25 pixels
                // taller (form height less 45), and the two are shown one at a time.
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint(this.Width.ToString()) - 25;
                FindPanel.Left = 12;
                FindPanel.Height = this.Height - 45;
                // Hidden on every activation; EventMng_PrintReport uses this visibility to decide
                // which grid it exports.
                FindPanel.Visible = false;


                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The result grid ends 10 pixels above the Ok button, so the buttons stay clear
                // whatever height the panel has just been given.
                FindGridView.Height = cmdFindOk.Top - FindGridView.Top - 10;

                // Runs after the resize because ArrangeFindGrid sets column widths as percentages
                // of FindGridView.Width, which the line above has just changed.
                ArrangeFindGrid();

                // Republished on each activation so the cache entry under "EventMng" is refreshed
                // from this form's manager whenever the form comes to the front.
                AppGlobel.Cache.Insert("EventMng", EventMng);

            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and the method signature and otherwise
                // absorbed, so a failed layout step leaves the remaining steps of this handler
                // unrun.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Load only forwards to PageLoadEvent, which is public so the same setup can be invoked
        /// directly.
        /// </summary>
        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Configures EventMng for the feeSetting table keyed by stdId, registers cboStandard as
        /// the form's data control, fills the standard combos and builds the detail grid. Order
        /// matters: the combos and grid read the cached DeptId and LngId, and EventMng is published
        /// only after it is fully set. Any exception, for example a missing or non-numeric "LngId"
        /// entry at the short.Parse, stops setup at that point and is only logged.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DCObj1 = new clsDataManager();

                EventMng.mvarMenuName = this.mvarMenuName;
                // The form opens in blank mode; the toolbar later switches it to add or edit mode,
                // and Validate picks the insert path or the update path from that mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = true;
                // The form starts clean, with no unsaved changes recorded in the event manager.
                EventMng.IsDirty = false;


                // Department and organisation apply to this form, language does not; every query
                // in this class filters fee settings by the cached DeptId.
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // The cached LngId must parse as a short; this line throws otherwise and the rest
                // of setup is skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());


                // cboStandard is both the first and the last control, as it is the only data field
                // outside the grid.
                EventMng.DataControls.LastControlName = "cboStandard";
                EventMng.DataControls.FirstControlName = "cboStandard";

                // These strings must match the designer's control names exactly, including
                // FindGridView for the search grid.
                EventMng.DataControls.SearchGridName = "FindGridView";

                // stdId is the record key: a search result supplies a standard's STDID through
                // SearchRowIDValue, so one record here is a whole standard's set of fee rows
                // rather than a single feeSetting row.
                EventMng.DataControls.TableRowIDField = "stdId";

                EventMng.DataControls.MainTable = "feeSetting";

                DCObj1.TableRowIDField = "stdId";


                // The object added to DCObj is this fresh instance, carrying the cboStandard
                // registration under the stdId field.
                DCObj1 = new clsDataManager();
                DCObj1.Add(cboStandard, "stdId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DCObj1);

                // The combos are filled before the grid is built; both steps query with the cached
                // department and language.
                LoadDropDownlist();
                ArrangeDetailGrid();

                // Language id 2 swaps the designer's captions for alternate-language text; the
                // grid headers make the same switch inside ArrangeDetailGrid and ArrangeFindGrid.
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    setLableCaption();
                }

                // These must match the designer's panel names, MainPanel for editing and FindPanel
                // for searching.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";

                CommonObj.UpdateFormEditLock(this, false);

                // KeyPreview makes the form receive key events before the focused control does.
                this.KeyPreview = true;


                CommonObj.ApplyColorScheme(this);

                // Published only now, after DataControls and the frame names are set, so the
                // cached manager is complete.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                // The registration list goes to a newly created MDIMain instance, separate from
                // MDIMainObj.
                MDIMain Mm = new MDIMain();
                Mm.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Called only when LngId is 2. It overwrites the designer's English captions on the labels
        /// and buttons, so a caption added in the designer stays English in that language unless a
        /// line is added here.
        /// </summary>
        private void setLableCaption()
        {

            lblStandard.Text = "ËíÓÇ";
            lblQstandard.Text = "ËíÓÇ";
            LBLtOTALAMOUNT.Text = "»çÔ Ó»Ñ";
            cmdsearch.Text = "×íË";
            cmdFindCancel.Text = "»ënÖÔ";
            cmdFindOk.Text = "áí»ë";
            SearchLabel.Text = "×íË";
        }
        /// <summary>
        /// Refuses a new record while ModMain.gvarChangeYear is set, raising the three
        /// clsEventManager flags as every refusal in this form does. Otherwise it only unbinds the
        /// detail grid, so the new record starts with no rows while the columns built by
        /// ArrangeDetailGrid, added by hand with AutoGenerateColumns off, remain.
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
                DetailGridView.DataSource = null;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Deletes every feeSetting row of the selected standard, but only when no grid row's
        /// FeesettingId is referenced from FeeChoice and the user answers Yes to the prompt.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }


                // The loop stops before the last row, the grid's new-row line. One referenced row
                // is enough to refuse the whole delete, before any prompt is shown.
                for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                {
                    DataSet dsppattern = new DataSet();

                    long feeStructureID = 0;

                    // A blank or non-numeric FeesettingId makes long.Parse throw; the catch below
                    // then logs it and raises the flags, so no delete happens.
                    if (long.Parse(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value.ToString()) > 0)
                    {
                        feeStructureID = long.Parse(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value.ToString());
                    }


                    // Despite its name, feeStructureID holds the row's FeesettingId here, or 0
                    // when that value was not positive.
                    SSQL = "select FeeChoiceId  from FeeChoice where feeSettingId =  " + feeStructureID + "";
                    dsppattern = DbConnectObj.GetDataSet(SSQL);
                    // Any FeeChoice row pointing at this fee setting counts as a reference,
                    // whatever else it holds.
                    if (CommonObj.Checknullds(dsppattern))
                    {
                        MessageBox.Show("Can Not Delete Referred in FeeChoice !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }


                // Nothing has been removed yet; answering No leaves every row in place.
                if (MessageBox.Show("Sure To Delete Standardwise Fee ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Keyed by the combo's stdId, so one statement removes every fee row of that
                    // standard, not only the rows shown in the grid.
                    SSQL = "delete feeSetting from feeSetting where stdId = " + cboStandard.SelectedValue + "";
                    DbConnectObj.GetDataSet(SSQL);
                    MessageBox.Show("StandardwiseFee Delete Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After the delete the form is cleared, set back to blank mode and the toolbar
                    // refreshed to match.
                    CommonObj.ClearFormContent(this);
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                }
                // The flags are raised after both answers to the prompt, so a finished delete and
                // a declined one report the same way to clsEventManager.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Unlocks the standard combo, the checked list and its select-all box, which EventMng_Edit
        /// and EventMng_AfterEdit disable, so a new record can choose its standard and the
        /// standards to copy to.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                cboStandard.Enabled = true;
                lstStandard.Enabled = true;
                chkselectAllStandard.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Runs after a search result is accepted and loads the fee rows of the standard in
        /// cboStandard into the detail grid. Index 0 counts as no standard and empties the grid
        /// instead.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                if (cboStandard.SelectedIndex > 0)
                {
                    // The aliases feed the grid by DataPropertyName: FeeName and LedgerName fill
                    // two combos by display text, Receipt fills the receipt-book combo, reid and
                    // Ledgerid fill hidden id columns, and the constant 0 as IsDelete starts every
                    // row unmarked.
                    SSQL = " Select FeeSetting.* ,mstFee.cdesc as FeeName,LEDGERS.NAME AS LedgerName, FeeStructure.stcode as Receipt, feestructure.feestructureid as reid,FeeSetting.feeLedgerId as Ledgerid ,0 as IsDelete ";
                    SSQL = SSQL + " from feeSetting ";
                    // Inner joins keep only rows whose fee, standard and receipt book exist and
                    // whose ledger belongs to the same department and the current account year, so
                    // a row whose ledger is missing for this year does not appear at all.
                    SSQL = SSQL + "  inner join mstFee on FeeSetting.FeeId = mstFee.Id " +
                                        " inner join Ledgers on FeeSetting.feeLedgerId = Ledgers.l_no " +
                                        " inner join standard on FeeSetting.StdId = standard.stdId " +
                                        " inner join FeeStructure on FeeSetting.feeStructureId = FeeStructure.feeStructureId" +
                                        " where FeeSetting.FeeId = mstFee.Id " +
                                        " and feeSetting.deptId = Ledgers.deptId " +
                                        " and feeSetting.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " " +
                                        " AND LEDGERS.accYear =  '" + CommonObj.gVarAccountYear + "' " +
                                        " and mstFee.LngId = " + AppGlobel.Cache["LngId"] + "" +
                                        " and standard.stdId =  " + cboStandard.SelectedValue + "" +
                                        " order by mstFee.orderIndex";

                    DataTable dtRegister = new DataTable();
                    // Only the first table of the result is bound; rows come out in the fee's
                    // orderIndex.
                    dtRegister = DbConnectObj.GetDataSet(SSQL).Tables[0];
                    DetailGridView.DataSource = dtRegister;
                    // Called directly with null arguments to recompute the total amount box for
                    // the rows just bound.
                    DetailGridView_CellValueChanged(null, null);
                }
                else
                {
                    // At index 0 the grid is unbound and shows no rows, while its columns stay in
                    // place.
                    DetailGridView.DataSource = null;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Locks the standard pickers once edit mode starts, because the edit-mode save writes
        /// every row under cboStandard.SelectedValue; changing the standard mid-edit would write
        /// the rows under a different standard.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                cboStandard.Enabled = false;

                this.lstStandard.Enabled = false;
                this.chkselectAllStandard.Enabled = false;
                // Handled and Skip are raised here without Cancel, unlike the refusals elsewhere
                // in this form.
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// The form's save path. It commits any pending cell edit, requires a standard, numbers new
        /// rows through EventMng_Save, then in add mode inserts rows and in edit mode updates,
        /// inserts and deletes them. In each mode every check runs in a first pass before the first
        /// write, so a refusal or a No to a prompt leaves the table as it was.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string SSQL = string.Empty;
                DataSet ds = new DataSet();

                try
                {
                    // Committing first makes the value still being typed into a cell part of the
                    // rows read below; a failure to commit is ignored and the old cell value is
                    // used.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                // Index 0 is the combo's first, empty entry, so anything at or below it means no
                // standard was chosen; focus returns to the combo.
                if (cboStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The standard !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    cboStandard.Focus();
                    return;
                }

                // EventMng_Save numbers every row whose FeesettingId is blank or 0, so from here
                // on every row has a FeesettingId and the blank-field checks below, which test
                // FeesettingId first, apply to every row. The inserts still take their ids from
                // GetMaxId, not from those numbers.
                this.EventMng_Save();


                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    // In add mode a standard may hold fee rows only once per department; if any
                    // exist, the save is refused and the grid's columns are rebuilt by
                    // ArrangeDetailGrid.
                    SSQL = "SELECT STDID FROM FEESETTING  WHERE STDID = " + cboStandard.SelectedValue + " AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Fee Already Added For Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        ArrangeDetailGrid();
                        return;
                    }

                    // First pass, checks only: each row needs a fee, a receipt book and a ledger,
                    // and no other feeSetting row may hold the same fee for this standard. Nothing
                    // is written until every row passes.
                    for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                    {
                        if (CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value) != "" && CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["feeid"].Value) == "")
                        {
                            MessageBox.Show("Fee should not be blank !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }

                        if (CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value) != "" && CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["reid"].Value) == "")
                        {
                            MessageBox.Show("ReceiptBook should not be blank !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }


                        // Looks for a stored row with the same fee and standard but a rid other
                        // than this row's; a hit refuses the save and rebuilds the grid's columns.
                        SSQL = "select rid,feeSettingId from feeSetting  where feeId = " + DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString() + " and stdId =  " + cboStandard.SelectedValue + " and rid <>  '" + DetailGridView.Rows[iloopCount].Cells["rid"].Value + "'";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Fee Already Added For Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            ArrangeDetailGrid();
                            return;
                        }

                        if (CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value) != "" && CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value) == "")
                        {
                            MessageBox.Show("Fee Ledger should not be blank !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                    // Second pass: one feeSetting insert per grid row for the standard in
                    // cboStandard.
                    for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                    {

                        long maxid;
                        long stdId = 0;
                        long feeId = 0;
                        long orgId = 0;
                        long deptId = 0;
                        long AddUser = 0;
                        long AddDate = 0;
                        float Amount = 0f;
                        short compunull = 0;
                        short ispost = 0;
                        long ledgerId = 0;
                        long receiptId = 0;

                        // GetMaxId is asked again for every row, after the previous row's insert
                        // has run, so each insert takes its own id from the table.
                        maxid = DbConnectObj.GetMaxId("FeesettingId", "FeeSetting", "");
                        stdId = 0;
                        feeId = 0;
                        // Organisation, department and user come from the application cache and
                        // throw on parse when an entry is missing or not numeric.
                        orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                        deptId = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                        AddDate = VbFunction.DateToNumber(DateTime.Now.ToString());
                        AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                        Amount = 0f;
                        compunull = 0;
                        ispost = 0;
                        // Every row in this loop is written under the standard chosen in the
                        // combo.
                        stdId = long.Parse(cboStandard.SelectedValue.ToString());
                        // A check box whose value prints as empty is first set to false; only a
                        // value whose text is exactly "1" then counts as ticked, and anything else
                        // writes 0. isPosting below follows the same rule.
                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value = false;

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "1")
                        {
                            compunull = 1;
                        }
                        else
                        {
                            compunull = 0;
                        }

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value = false;

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "1")
                        {
                            ispost = 1;
                        }
                        else
                        {
                            ispost = 0;
                        }

                        // Each id and the amount stay 0 unless their cell holds non-empty text; a
                        // non-numeric text there makes the parse throw and ends the save in the
                        // catch.
                        if (DetailGridView.Rows[iloopCount].Cells["feeid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString()))
                            {
                                feeId = long.Parse(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString());
                            }
                        }


                        if (DetailGridView.Rows[iloopCount].Cells["amount"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString()))
                            {
                                // The amount goes through float.Parse, and the float is then
                                // written into the SQL through its default text form.
                                Amount = float.Parse(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString());
                            }
                        }

                        if (DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString()))
                            {
                                ledgerId = long.Parse(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString());
                            }
                        }

                        if (DetailGridView.Rows[iloopCount].Cells["reid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString()))
                            {
                                receiptId = long.Parse(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString());
                            }
                        }

                        // Every value is written as a quoted literal in the order of the column
                        // list; AddUser gets the cached user code and AddDate
                        // VbFunction.DateToNumber of the current time.
                        SSQL = "insert into feeSetting(feesettingid,stdId,FeeId,compulsory,Amount,orgId,deptId,AddUser,AddDate,feeLedgerId,isPosting,feeStructureId)" +
                                    " values ('" + maxid + "','" + stdId + "','" + feeId + "','" + compunull + "','" + Amount + "','" + orgId + "','" + deptId + "','" + AddUser + "','" + AddDate + "','" + ledgerId + "','" + ispost + "','" + receiptId + "')";
                        DbConnectObj.GetDataSet(SSQL);

                    }
                    // Each standard ticked in the checked list gets a copy of every grid row. The
                    // items are the DataRowViews bound in cboStandard_SelectedIndexChanged, so the
                    // target stdId is read from the item's own stdId column.
                    foreach (object chkLst in lstStandard.CheckedItems)
                    {
                        object lstItem = chkLst;
                        System.Data.DataRowView drv = lstItem as System.Data.DataRowView;

                        for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                        {

                            long maxid;
                            long stdId = 0;
                            long feeId = 0;
                            long orgId = 0;
                            long deptId = 0;
                            long AddUser = 0;
                            long AddDate = 0;
                            float Amount = 0f;
                            short compunull = 0;
                            short ispost = 0;
                            long ledgerId = 0;
                            long receiptId = 0;

                            maxid = DbConnectObj.GetMaxId("FeesettingId", "FeeSetting", "");
                            stdId = 0;
                            feeId = 0;
                            orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                            deptId = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                            AddDate = VbFunction.DateToNumber(DateTime.Now.ToString());
                            AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                            Amount = 0f;
                            compunull = 0;
                            ispost = 0;
                            // The copy's standard comes from the ticked item, not from
                            // cboStandard.
                            stdId = CommonObj.checknullint(drv["stdId"].ToString());
                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value = false;

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "1")
                            {
                                compunull = 1;
                            }
                            else
                            {
                                compunull = 0;
                            }

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value = false;

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "1")
                            {
                                ispost = 1;
                            }
                            else
                            {
                                ispost = 0;
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["feeid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString()))
                                {
                                    feeId = long.Parse(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString());
                                }
                            }


                            if (DetailGridView.Rows[iloopCount].Cells["amount"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString()))
                                {
                                    Amount = float.Parse(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString());
                                }
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString()))
                                {
                                    ledgerId = long.Parse(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString());
                                }
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["reid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString()))
                                {
                                    receiptId = long.Parse(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString());
                                }
                            }

                            // A fee this standard already has in the department is skipped, so
                            // copying never doubles a fee: if a ticked standard already holds fee
                            // 7, only the other rows are inserted for it.
                            SSQL = "select feeSettingId from feeSetting where feeId = " + feeId + " and stdId = " + stdId + " and deptId = " + deptId + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds))
                            {
                                continue;
                            }

                            SSQL = "insert into feeSetting(feesettingid,stdId,FeeId,compulsory,Amount,orgId,deptId,AddUser,AddDate,feeLedgerId,isPosting,feeStructureId)" +
                                        " values ('" + maxid + "','" + stdId + "','" + feeId + "','" + compunull + "','" + Amount + "','" + orgId + "','" + deptId + "','" + AddUser + "','" + AddDate + "','" + ledgerId + "','" + ispost + "','" + receiptId + "')";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }

                    // The success message is shown once the inserts are done; EventMng_AfterSave
                    // then resets the form and toolbar, and the three flags are raised last.
                    MessageBox.Show("StandardwiseFee Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.EventMng_AfterSave();
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // Edit mode, first pass, checks only. Rows marked for deletion must not be
                    // referenced from FeeChoice, and every row whose amount is below its stored
                    // amount needs a confirmation; a refusal or a No here returns before anything
                    // is written.
                    for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                    {
                        // IsDelete starts at 0 from the load query's 0 as IsDelete and is switched
                        // between 1 and 0 by the Delete key in DetailGridView_KeyDown.
                        if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["IsDelete"].Value.ToString()))
                        {
                            if (DetailGridView.Rows[iloopCount].Cells["IsDelete"].Value.ToString() == "1")
                            {
                                DataSet dsppattern = new DataSet();

                                long feeStructureID = 0;

                                if (long.Parse(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value.ToString()) > 0)
                                {
                                    feeStructureID = long.Parse(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value.ToString());
                                }


                                SSQL = "select FeeChoiceId  from FeeChoice where feeSettingId =  " + feeStructureID + "";
                                dsppattern = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(dsppattern))
                                {
                                    MessageBox.Show("Can Not Delete Referred in FeeChoice !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                        }
                        // Finds the stored row by fee, FeesettingId, standard and department to
                        // compare amounts; checknullint turns empty cells into 0 for the query.
                        SSQL = "SELECT * FROM FeeSetting  where FeeId = " + CommonObj.checknullint(DetailGridView.Rows[iloopCount].Cells["feeid"].Value) + " and FeesettingId = " + CommonObj.checknullint(DetailGridView.Rows[iloopCount].Cells["FeesettingId"].Value) + " and stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            string feeamt = CommonObj.checknullstring(DetailGridView.Rows[iloopCount].Cells["amount"].Value);
                            string dsamt = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Amount"]);
                            // Example: stored 1500 and the grid shows 1200, so the prompt appears
                            // with No as the default button; a stored 1500 against 1800 passes
                            // without a question.
                            if (CommonObj.checknullDecimal(feeamt) < CommonObj.checknullDecimal(dsamt))
                            {
                                if (MessageBox.Show("Fee amount " + feeamt + " lower then the old amount of " + dsamt + "." + Environment.NewLine + "Are you sure want to continue to the save the amount?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                        }
                    }

                    // Second pass, writes: rows with a positive RID are updated in place by Rid,
                    // other rows are inserted with a fresh GetMaxId, and rows with an empty
                    // FeeName are skipped.
                    for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                    {

                        long maxid;
                        long stdId = 0;
                        long feeId = 0;
                        long orgId = 0;
                        long deptId = 0;
                        long AddUser = 0;
                        long AddDate = 0;
                        float Amount = 0f;
                        short compunull = 0;
                        short ispost = 0;
                        long salesReturnId = 0;
                        long ledgerId = 0;
                        long receiptId = 0;

                        maxid = DbConnectObj.GetMaxId("FeesettingId", "FeeSetting", "");
                        stdId = 0;
                        feeId = 0;
                        orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                        deptId = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                        AddDate = VbFunction.DateToNumber(DateTime.Now.ToString());
                        AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                        Amount = 0f;
                        compunull = 0;
                        ispost = 0;
                        salesReturnId = 0;
                        // Inserts in this pass are written under the standard in cboStandard,
                        // which EventMng_Edit locked when edit mode began.
                        stdId = long.Parse(cboStandard.SelectedValue.ToString());
                        // RID is the table's row key carried in the hidden first column; a row
                        // added since the load has none, which sends it to the insert branch
                        // below.
                        if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["RID"].Value.ToString()))
                        {
                            salesReturnId = long.Parse(DetailGridView.Rows[iloopCount].Cells["RID"].Value.ToString());
                        }
                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value = false;

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "1")
                        {
                            compunull = 1;
                        }
                        else
                        {
                            compunull = 0;
                        }

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value = false;

                        if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "1")
                        {
                            ispost = 1;
                        }
                        else
                        {
                            ispost = 0;
                        }

                        if (DetailGridView.Rows[iloopCount].Cells["feeid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString()))
                            {
                                feeId = long.Parse(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString());
                            }
                        }


                        if (DetailGridView.Rows[iloopCount].Cells["amount"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString()))
                            {
                                Amount = float.Parse(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString());
                            }
                        }

                        if (DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString()))
                            {
                                ledgerId = long.Parse(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString());
                            }
                        }

                        if (DetailGridView.Rows[iloopCount].Cells["reid"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString()))
                            {
                                receiptId = long.Parse(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString());
                            }
                        }

                        // The FeeName text decides whether the row is written at all, so a row
                        // left without a fee is neither updated nor inserted.
                        if (DetailGridView.Rows[iloopCount].Cells["FeeName"].Value != null)
                        {
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["FeeName"].Value.ToString()))
                            {
                                if (salesReturnId > 0)
                                {
                                    // The update rewrites every editable field and records the
                                    // current user and time in EditUser and Editdate; stdId, orgId
                                    // and deptId are left as stored.
                                    SSQL = "update " +
                                            " feeSetting set FeeId= '" + feeId + "',compulsory = '" + compunull + "',Amount = '" + Amount + "'," +
                                            "feeLedgerId = '" + ledgerId + "',isPosting = '" + ispost + "',feeStructureId = '" + receiptId + "'," +
                                            "EditUser = '" + AddUser + "',Editdate = '" + AddDate + "' WHERE Rid = " + salesReturnId + "";
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                                else
                                {
                                    SSQL = "insert into feeSetting(feesettingid,stdId,FeeId,compulsory,Amount,orgId,deptId,AddUser,AddDate,feeLedgerId,isPosting,feeStructureId)" +
                                              " values ('" + maxid + "','" + stdId + "','" + feeId + "','" + compunull + "','" + Amount + "','" + orgId + "','" + deptId + "','" + AddUser + "','" + AddDate + "','" + ledgerId + "','" + ispost + "','" + receiptId + "')";
                                    DbConnectObj.GetDataSet(SSQL);
                                }

                                // A row marked with IsDelete 1 is still updated first and then
                                // deleted by its Rid in the next statement.
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["IsDelete"].Value.ToString()))
                                {
                                    if (DetailGridView.Rows[iloopCount].Cells["IsDelete"].Value.ToString() == "1")
                                    {
                                        SSQL = "delete feeSetting from feeSetting where Rid = " + salesReturnId + "";
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                            }
                        }
                    }
                    // Repeats the write pass once for each ticked standard, with the same
                    // update-or-insert rule by RID as the pass above.
                    foreach (object chkLst in lstStandard.CheckedItems)
                    {
                        object lstItem = chkLst;
                        System.Data.DataRowView drv = lstItem as System.Data.DataRowView;

                        for (int iloopCount = 0; iloopCount < DetailGridView.Rows.Count - 1; iloopCount++)
                        {

                            long maxid;
                            long stdId = 0;
                            long feeId = 0;
                            long orgId = 0;
                            long deptId = 0;
                            long AddUser = 0;
                            long AddDate = 0;
                            float Amount = 0f;
                            short compunull = 0;
                            short ispost = 0;
                            long salesReturnId = 0;
                            long ledgerId = 0;
                            long receiptId = 0;

                            // As in the other passes, a fresh id is taken from the table for every
                            // row, after the previous write.
                            maxid = DbConnectObj.GetMaxId("FeesettingId", "FeeSetting", "");
                            stdId = 0;
                            feeId = 0;
                            orgId = long.Parse(AppGlobel.Cache["OrgId"].ToString());
                            deptId = long.Parse(AppGlobel.Cache["DeptId"].ToString());
                            AddDate = VbFunction.DateToNumber(DateTime.Now.ToString());
                            AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
                            Amount = 0f;
                            compunull = 0;
                            ispost = 0;
                            salesReturnId = 0;
                            stdId = long.Parse(cboStandard.SelectedValue.ToString());
                            if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["RID"].Value.ToString()))
                            {
                                salesReturnId = long.Parse(DetailGridView.Rows[iloopCount].Cells["RID"].Value.ToString());
                            }
                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value = false;

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["compulsory"])).Value.ToString() == "1")
                            {
                                compunull = 1;
                            }
                            else
                            {
                                compunull = 0;
                            }

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "") ((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value = false;

                            if (((DataGridViewCheckBoxCell)(DetailGridView.Rows[iloopCount].Cells["isPosting"])).Value.ToString() == "1")
                            {
                                ispost = 1;
                            }
                            else
                            {
                                ispost = 0;
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["feeid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString()))
                                {
                                    feeId = long.Parse(DetailGridView.Rows[iloopCount].Cells["feeid"].Value.ToString());
                                }
                            }


                            if (DetailGridView.Rows[iloopCount].Cells["amount"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString()))
                                {
                                    Amount = float.Parse(DetailGridView.Rows[iloopCount].Cells["amount"].Value.ToString());
                                }
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString()))
                                {
                                    ledgerId = long.Parse(DetailGridView.Rows[iloopCount].Cells["Ledgerid"].Value.ToString());
                                }
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["reid"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString()))
                                {
                                    receiptId = long.Parse(DetailGridView.Rows[iloopCount].Cells["reid"].Value.ToString());
                                }
                            }

                            if (DetailGridView.Rows[iloopCount].Cells["FeeName"].Value != null)
                            {
                                if (!string.IsNullOrEmpty(DetailGridView.Rows[iloopCount].Cells["FeeName"].Value.ToString()))
                                {
                                    if (salesReturnId > 0)
                                    {
                                        SSQL = "update " +
                                                " feeSetting set FeeId= '" + feeId + "',compulsory = '" + compunull + "',Amount = '" + Amount + "'," +
                                                "feeLedgerId = '" + ledgerId + "',isPosting = '" + ispost + "',feeStructureId = '" + receiptId + "'," +
                                                "EditUser = '" + AddUser + "',Editdate = '" + AddDate + "' WHERE Rid = " + salesReturnId + "";
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                    else
                                    {
                                        SSQL = "insert into feeSetting(feesettingid,stdId,FeeId,compulsory,Amount,orgId,deptId,AddUser,AddDate,feeLedgerId,isPosting,feeStructureId)" +
                                                  " values ('" + maxid + "','" + stdId + "','" + feeId + "','" + compunull + "','" + Amount + "','" + orgId + "','" + deptId + "','" + AddUser + "','" + AddDate + "','" + ledgerId + "','" + ispost + "','" + receiptId + "')";
                                        DbConnectObj.GetDataSet(SSQL);
                                    }
                                }
                            }
                        }
                    }

                    // Here the flags are raised before EventMng_AfterSave, the reverse of the add
                    // branch; AfterSave may then set Cancel itself in quick-entry mode.
                    MessageBox.Show("StandardwiseFee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    this.EventMng_AfterSave();
                }
                else
                {
                    // Outside add and edit modes nothing is written; the save is turned into a
                    // Revert toolbar event instead.
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnRevert, true, true);
                }

            }
            catch (Exception ex)
            {
                // On an exception only Cancel is raised, not Handled or Skip, and the error is
                // logged with an extra true argument.
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Decides what the form shows after a successful save. In quick-entry mode an add save
        /// starts the next add by passing a toolbar item named "AddSave" to toolStrip1_ItemClicked,
        /// and an edit save moves on with an item named "Next"; otherwise the form is cleared, set
        /// to blank mode and the edit lock applied.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // Only an empty AccessFrom lets any of the steps below run; with any other value
                // the form is left as the save left it.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A new ToolStripButton carrying only the Name "AddSave" is passed
                            // with null event arguments; the name is the only thing set on it.
                            ToolStripButton bt = new ToolStripButton();
                            bt.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(bt, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            // Cancel is cleared both before and after the Next click, so the move
                            // runs and the flag is left down afterwards.
                            clsEventManager.Cancel = false;
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton bt = new ToolStripButton();
                            bt.Name = "Next";
                            CommonObj.UpdateFormEditLock(this, false);
                            MDIMainObj.toolStrip1_ItemClicked(bt, null);
                            clsEventManager.Cancel = false;
                        }
                    }
                    else
                    {
                        // Without quick entry the saved rows stay in the table but vanish from the
                        // form, which returns to blank mode.
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        CommonObj.ClearFormContent(this);
                        CommonObj.UpdateFormEditLock(this, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Applies the same year-change lock as AddNew; otherwise disables the standard pickers, as
        /// EventMng_AfterEdit does again once edit mode has begun.
        /// </summary>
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
                cboStandard.Enabled = false;

                this.lstStandard.Enabled = false;
                this.chkselectAllStandard.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        public void EventMng_GetAllMaxValue()
        {
        }
        /// <summary>
        /// Numbers new grid rows without touching the database: each row whose feesettingId cell is
        /// blank or "0" gets the next number, starting from what GetMaxId returns. Example:
        /// GetMaxId gives 41 and rows 2 and 4 are new, so row 2 gets 41 and row 4 gets 42; existing
        /// rows keep theirs.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                long maxid = DbConnectObj.GetMaxId("feesettingId", "feeSetting", "");

                // Stops before the new-row line at the bottom of the grid.
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (DetailGridView.Rows[i].Cells["feesettingId"].Value.ToString() == "" || DetailGridView.Rows[i].Cells["feesettingId"].Value.ToString() == "0")
                    {
                        DetailGridView.Rows[i].Cells["feesettingId"].Value = maxid;
                        maxid = maxid + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Exports whichever grid is on screen through ExcelExport: the detail grid with a
        /// "Standard :" subtitle while the search panel is hidden, otherwise the search results
        /// including their total row. The title comes from the MDI parent's CurrentUILabel, so a
        /// form without an MdiParent fails the cast and the error is only logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {                
                if (FindPanel.Visible == false)
                {
                    ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "Standard : "+cboStandard.Text);
                }
                else
                {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
                }                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view mode and runs the search at once with whatever cboQStandard holds; at
        /// index 0 the search lists every standard of the department. Handled and Cancel are
        /// cleared on success and on failure alike.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;                
                cmdsearch_Click(null, null);
            }
            catch
            {
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }
      

        /// <summary>
        /// Turns Enter into a move to the next detail-grid column. Because this overrides the form,
        /// an Enter pressed in any control moves the grid's current cell and is reported as
        /// handled; every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                int CurrentColumnIndex = DetailGridView.CurrentCell.ColumnIndex;
                int CurrentRowIndex = DetailGridView.CurrentCell.RowIndex;

                if (keyData == Keys.Return)
                {
                    // With the twelve columns built in ArrangeDetailGrid, Count-5 is column 7, the
                    // ledger combo. Example: Enter on row 3 at column 7 lands on row 4 at column
                    // 2, the fee combo; Enter on row 3 at column 4, the amount, lands on column 5
                    // of row 3.
                    if (CurrentColumnIndex == DetailGridView.Columns.Count-5)
                    {
                        DetailGridView.CurrentCell = DetailGridView[2, CurrentRowIndex + 1];
                    }
                    else
                    {
                        DetailGridView.CurrentCell = DetailGridView[CurrentColumnIndex + 1, CurrentRowIndex];
                    }
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Fills the search combo and the edit combo from the same query, the cached department's
        /// standards ordered by stdGrpNo, with stdId as value and stdName as text.
        /// </summary>
        private void LoadDropDownlist()
        {
            try
            {


                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Rebuilds the search grid's six columns from scratch. Language id 2 changes only the
        /// header text, never names or order, and the names must match columns of the search query.
        /// Positions are used by index elsewhere: column 0, STDID, is read as the record key,
        /// column 4 holds the total label and column 5 the total.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dtcol = new DataGridViewTextBoxColumn();

                // With AutoGenerateColumns off, the extra columns the search query returns from
                // FeeSetting.* stay out of the grid.
                this.FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "STDID";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "STDID";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "FeeSettingId";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "FeeSettingId";
                    FindGridView.Columns.Add(dtcol);


                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "stdName";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "cDesc";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "Îä";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewCheckBoxColumn();
                    dtcol.Name = "compulsory";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "ÎÓÂäÒâÈ";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "Amount";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "Ó»Ñ";
                    FindGridView.Columns.Add(dtcol);

                }
                else
                {
                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "STDID";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "STDID";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "FeeSettingId";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "FeeSettingId";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "stdName";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "stdName";
                    FindGridView.Columns.Add(dtcol);


                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "cDesc";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "cDesc";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewCheckBoxColumn();
                    dtcol.Name = "compulsory";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "Compulsory";
                    FindGridView.Columns.Add(dtcol);

                    dtcol = new DataGridViewTextBoxColumn();
                    dtcol.Name = "Amount";
                    dtcol.DataPropertyName = dtcol.Name;
                    dtcol.HeaderText = "Amount";
                    FindGridView.Columns.Add(dtcol);

                }

                // Cells use the default font and headers the optional font, both from ModMain
                // settings.
                for (int rCnt = 0; rCnt < FindGridView.Columns.Count; rCnt++)
                {
                    FindGridView.Columns[rCnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[rCnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // CommonObj.ArrangeDatagrid runs before the settings that follow, so the
                // read-only, resize and delete settings below take effect whatever it sets.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;

                // Mono's grid shows no value set on the new-row line, where the Total goes: the Total has a row of its own (cmdsearch_Click).
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // STDID and FeeSettingId stay in the grid, hidden, so their values can still be
                // read from the cells.
                FindGridView.Columns["STDID"].Visible = false;
                FindGridView.Columns["FeeSettingId"].Visible = false;
                // Widths are integer percentages of the grid width: at 800 pixels the four visible
                // columns get 160, 360, 120 and 160.
                FindGridView.Columns["stdName"].Width = FindGridView.Width * 20 / 100;
                FindGridView.Columns["cDesc"].Width = FindGridView.Width * 45 / 100;
                FindGridView.Columns["compulsory"].Width = FindGridView.Width * 15 / 100;
                FindGridView.Columns["Amount"].Width = FindGridView.Width * 20 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }




        /// <summary>
        /// Builds the detail grid's twelve columns in a fixed order: RID, FeesettingId, the FeeName
        /// combo, compulsory, amount, the stCode combo, isPosting, the FEELedgerName combo, then
        /// hidden Ledgerid, reid, feeid and IsDelete. Handlers address columns 2, 4, 5 and 7, and
        /// the Enter key uses Count-5, so inserting or reordering a column shifts those positions.
        /// The three combo lists are read from the database each time this runs.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                string acctYear = "";

                // The academic year is split at its hyphen and the first two characters of each
                // part dropped, so a value shaped like abcd-efgh becomes cd-gh. A value without a
                // hyphen, or with a part shorter than two characters, throws here before any
                // column is touched, and the catch leaves the grid as it was.
                acctYear = CommonObj.gVarAcademicYear;
                string acctYr1 = acctYear.Split('-')[1];
                string acctYr2 = acctYr1.Substring(2, acctYr1.Length - 2);

                string acctYr_1 = acctYear.Split('-')[0];
                string acctYr_2 = acctYr_1.Substring(2, acctYr_1.Length - 2);

                acctYear = acctYr_2 + "-" + acctYr2;

                DataGridViewTextBoxColumn SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                DataGridViewComboBoxColumn SCcomboBoxColumn = new DataGridViewComboBoxColumn();

                DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();

                // AutoGenerateColumns is turned off before the columns are cleared, so binding a
                // table later adds no extra columns for the query's other fields.
                DetailGridView.AutoGenerateColumns = false;

                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "RID";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "RID";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "FeesettingId";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "FeesettingId";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);


                    // The fee combo lists the fees of the cached language ordered by description;
                    // its values are the fee IDs and it is bound to the FeeName text that the load
                    // queries return.
                    SSQL = "Select  cdesc as FeeName,ID From mstFEE where mstFee.LngId = " + AppGlobel.Cache["LngId"] + " ORDER BY CDESC ";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSourceFeeName = new BindingSource();
                    bindingSourceFeeName.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "FeeName";
                    SCcomboBoxColumn.HeaderText = "Îä ÌâÑ";
                    SCcomboBoxColumn.DataSource = bindingSourceFeeName;
                    SCcomboBoxColumn.DataPropertyName = "FeeName";
                    SCcomboBoxColumn.DisplayMember = "FeeName";
                    SCcomboBoxColumn.ValueMember = "ID";
                    // After a pick, DetailGridView_CellEndEdit moves the picked value into the
                    // hidden feeid column and puts the display text back into this cell, so the
                    // cell holds the name while the id travels in feeid.
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    // DisplayStyle Nothing draws the cell without a drop-down button until it is
                    // being edited.
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);

                    chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "compulsory";
                    chkbox.DataPropertyName = chkbox.Name;
                    chkbox.HeaderText = "ÎÓÂäÒâÈ";
                    DetailGridView.Columns.Add(chkbox);


                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "amount";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Ó»Ñ";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);

                    // Receipt books are listed per language with their stCode shown and
                    // feeStructureId as value; the column is bound to a field named Receipt.
                    SSQL = "select feeStructureId,stCode as Receipt  from feeStructure  where lngId = " + AppGlobel.Cache["LngId"];
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSource = new BindingSource();
                    bindingSource.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "stCode";
                    SCcomboBoxColumn.HeaderText = "ãÓÖäpÃ Ïç»";
                    SCcomboBoxColumn.DataSource = bindingSource;
                    SCcomboBoxColumn.DataPropertyName = "Receipt";
                    SCcomboBoxColumn.DisplayMember = "Receipt";
                    SCcomboBoxColumn.ValueMember = "feeStructureId";
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);


                    chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "isPosting";
                    chkbox.DataPropertyName = chkbox.Name;
                    chkbox.HeaderText = "ÍísÃäï½";
                    DetailGridView.Columns.Add(chkbox);


                    // Ledgers come from the cached department and the current account year,
                    // ordered by name; the column is bound to a LedgerName field.
                    SSQL = "Select l_no , name as LedgerName from ledgers where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear + "' order by name ";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSourceledger = new BindingSource();
                    bindingSourceledger.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "FEELedgerName";
                    SCcomboBoxColumn.HeaderText = "¼âÈç";
                    SCcomboBoxColumn.DataSource = bindingSourceledger;
                    SCcomboBoxColumn.DataPropertyName = "LedgerName";
                    SCcomboBoxColumn.DisplayMember = "LedgerName";
                    SCcomboBoxColumn.ValueMember = "l_no";
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);

                    // Hidden id columns: Ledgerid, reid and feeid carry the ids behind the three
                    // combos and are what Validate writes, while IsDelete carries the mark set by
                    // the Delete key.
                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "Ledgerid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Ledgerid";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "reid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Receipt Book id";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "feeid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Fee id";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "IsDelete";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "IsDelete";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;
                }
                else
                {
                    // The same columns in the same order with English headers; both branches must
                    // stay in step, as the handlers address these columns by position.
                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "RID";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "RID";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "FeesettingId";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "FeesettingId";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);


                    SSQL = "Select  cdesc as FeeName,ID From mstFEE where mstFee.LngId = " + AppGlobel.Cache["LngId"] + " ORDER BY CDESC ";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSourceFeeName = new BindingSource();
                    bindingSourceFeeName.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "FeeName";
                    SCcomboBoxColumn.HeaderText = "FeeName";
                    SCcomboBoxColumn.DataSource = bindingSourceFeeName;
                    SCcomboBoxColumn.DataPropertyName = "FeeName";
                    SCcomboBoxColumn.DisplayMember = "FeeName";
                    SCcomboBoxColumn.ValueMember = "ID";
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);

                    chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "compulsory";
                    chkbox.DataPropertyName = chkbox.Name;
                    chkbox.HeaderText = "Compulsory";
                    DetailGridView.Columns.Add(chkbox);


                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "amount";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Amount";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);

                    SSQL = "select feeStructureId,stCode as Receipt  from feeStructure  where lngId = " + AppGlobel.Cache["LngId"];
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSource = new BindingSource();
                    bindingSource.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "stCode";
                    SCcomboBoxColumn.HeaderText = "Receipt Book";
                    SCcomboBoxColumn.DataSource = bindingSource;
                    SCcomboBoxColumn.DataPropertyName = "Receipt";
                    SCcomboBoxColumn.DisplayMember = "Receipt";
                    SCcomboBoxColumn.ValueMember = "feeStructureId";
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);


                    chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "isPosting";
                    chkbox.DataPropertyName = chkbox.Name;
                    chkbox.HeaderText = "Posting";
                    DetailGridView.Columns.Add(chkbox);


                    SSQL = "Select l_no , name as LedgerName from ledgers where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear + "' order by name ";
                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    BindingSource bindingSourceledger = new BindingSource();
                    bindingSourceledger.DataSource = ds.Tables[0];

                    SCcomboBoxColumn = new DataGridViewComboBoxColumn();
                    SCcomboBoxColumn.Name = "FEELedgerName";
                    SCcomboBoxColumn.HeaderText = "LedgerName";
                    SCcomboBoxColumn.DataSource = bindingSourceledger;
                    SCcomboBoxColumn.DataPropertyName = "LedgerName";
                    SCcomboBoxColumn.DisplayMember = "LedgerName";
                    SCcomboBoxColumn.ValueMember = "l_no";
                    SCcomboBoxColumn.ValueType = Type.GetType("System.String");
                    SCcomboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    DetailGridView.Columns.Add(SCcomboBoxColumn);

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "Ledgerid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Ledgerid";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "reid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Receipt Book id";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "feeid";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "Fee id";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;

                    SCTextBox_DataGrid = new DataGridViewTextBoxColumn();
                    SCTextBox_DataGrid.Name = "IsDelete";
                    SCTextBox_DataGrid.DataPropertyName = SCTextBox_DataGrid.Name;
                    SCTextBox_DataGrid.HeaderText = "IsDelete";
                    DetailGridView.Columns.Add(SCTextBox_DataGrid);
                    SCTextBox_DataGrid.Visible = false;
                }

                // Only the receipt-book column uses the English font in its cells; every column is
                // made unsortable, so rows keep the query's order and the positions the handlers
                // read.
                for (int ColCount = 0; ColCount < DetailGridView.Columns.Count; ColCount++)
                {
                    if (DetailGridView.Columns[ColCount].Name == "stCode")
                    {
                        DetailGridView.Columns[ColCount].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[ColCount].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[ColCount].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[ColCount].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    DetailGridView.Columns[ColCount].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = true;
                // User-added rows are allowed, which puts the new-row line at the bottom; this is
                // why every loop over the detail rows stops at Rows.Count - 1.
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.ReadOnly = false;
                // Rows cannot be removed from the grid directly; the Delete key only marks them,
                // and the mark is acted on in Validate.
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;

                // RID and FeesettingId stay as hidden columns because Validate and the Delete key
                // read them by name.
                DetailGridView.Columns["RID"].Visible = false;
                DetailGridView.Columns["FeesettingId"].Visible = false;

                DetailGridView.Columns["compulsory"].Width = 90;
                DetailGridView.Columns["isPosting"].Width = 80;
                DetailGridView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Loads the selected standard's rows when cboStandard changes. Unlike EventMng_AfterViewOk
        /// it takes the ledger name from a subquery instead of a join, so rows are kept even when
        /// no matching ledger exists, and it orders by STDORDER and then the fee's orderIndex. At
        /// index 0 the grid keeps whatever it already shows.
        /// </summary>
        public void fillgrid()
        {
            try
            {
                if (cboStandard.SelectedIndex > 0)
                {
                    // top 1 with isnull yields at most one ledger name per fee setting, or an
                    // empty name when none matches, so the outer query still returns one row per
                    // fee setting; the FEELedgerName and stCode aliases match column names of the
                    // detail grid.
                    SSQL = " Select FeeSetting.* ,cdesc,stdName,(select top 1 isnull(Name,'') from Ledgers  where L_No = FeeSetting.feeLedgerId and deptId = feeSetting.deptId) as FEELedgerName, mstFee.cdesc as FeeName,FeeStructure.stcode as stCode, feestructure.feestructureid as reid,FeeSetting.feeLedgerId as Ledgerid , 0 as IsDelete ";
                    SSQL = SSQL + "from feeSetting ";
                    SSQL = SSQL + "  inner join mstFee on FeeSetting.FeeId = mstFee.Id " +
                                        " inner join standard on FeeSetting.StdId = standard.stdId " +
                                        " inner join FeeStructure on FeeSetting.feeStructureId = FeeStructure.feeStructureId " +
                                        "where FeeSetting.FeeId = mstFee.Id " +
                                        " and feeSetting.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + "" +
                                        " and mstFee.LngId = " + AppGlobel.Cache["LngId"] + "";
                    if (cboStandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and standard.stdId =  " + cboStandard.SelectedValue + "";
                    }
                    // The order clause is appended after the optional standard filter so it always
                    // ends the statement.
                    SSQL += " Order By STDORDER,MSTFEE.ORDERINDEX ";

                    DataTable dtRegister = new DataTable();
                    dtRegister = DbConnectObj.GetDataSet(SSQL).Tables[0];
                    DetailGridView.DataSource = dtRegister;
                    // The total box is recomputed for the newly bound rows.
                    DetailGridView_CellValueChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Recomputes the total box from every amount cell except the new-row line, skipping null
        /// and empty cells. Example: amounts 1200, 300 and an empty cell give "1500". A non-numeric
        /// amount makes float.Parse throw, and the box then keeps its previous text.
        /// </summary>
        private void DetailGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                float Amount = 0f;
                for (int i = 0; i < DetailGridView.Rows.Count - 1; i++)
                {
                    if (DetailGridView.Rows[i].Cells["amount"].Value != null)
                    {
                        if (!string.IsNullOrEmpty(DetailGridView.Rows[i].Cells["amount"].Value.ToString()))
                        {
                            Amount = Amount + float.Parse(DetailGridView.Rows[i].Cells["amount"].Value.ToString());
                        }
                    }
                }
                txtReceiptAmount.Text = Amount.ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, keeps the grid from showing its default
        /// error dialog when a value cannot be formatted or parsed for a cell.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Delete toggles a row's deletion mark instead of removing it: the first press sets
        /// IsDelete to 1 and turns the text red, a second press sets it back to 0. The mark only
        /// matters in Validate's edit-mode passes. A row whose FeesettingId is referenced from
        /// FeeChoice cannot be marked.
        /// </summary>
        private void DetailGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    DataSet ds = new DataSet();
                    long feeStructureID = 0;
                    int lRowINdex = 0;

                    if (DetailGridView.SelectedRows.Count > 0 || DetailGridView.SelectedCells.Count > 0)
                    {
                        if (DetailGridView.RowCount > 0)
                        {
                            // The row is taken from the first selected cell; with no selected row
                            // and no selected cell the key is ignored.
                            lRowINdex = DetailGridView.SelectedCells[0].OwningRow.Index;
                        }
                    }
                    else
                    {
                        return;
                    }

                    // A blank FeesettingId makes long.Parse throw, and the empty catch then ends
                    // the handler without marking the row.
                    if (long.Parse(DetailGridView.Rows[lRowINdex].Cells["FeesettingId"].Value.ToString()) > 0)
                    {
                        feeStructureID = long.Parse(DetailGridView.Rows[lRowINdex].Cells["FeesettingId"].Value.ToString());
                    }

                    SSQL = "select FeeChoiceId  from FeeChoice where feeSettingId =  " + feeStructureID + "";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete Referred in FeeChoice !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                    if (e.KeyCode == Keys.Delete)
                    {
                        // checknullint treats an empty mark as 0, so a row with no mark yet is
                        // marked on the first press.
                        if (CommonObj.checknullint(DetailGridView.Rows[lRowINdex].Cells["IsDelete"].Value) != 1)
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = Color.Red;
                            DetailGridView.Rows[lRowINdex].Cells["IsDelete"].Value = 1;
                        }
                        else
                        {
                            DetailGridView.SelectedCells[0].OwningRow.DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0, 0);
                            DetailGridView.Rows[lRowINdex].Cells["IsDelete"].Value = 0;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Records the clicked position; DetailGridView_CellEndEdit reads rowid in its
        /// duplicate-fee check.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                colid = e.ColumnIndex;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Finishes a combo pick. Columns 2 (fee), 5 (receipt book) and 7 (ledger) each move the
        /// picked value into their hidden id column, feeid, reid or Ledgerid, and write the display
        /// text held in NewColumnComboUpdatedValue back into the combo cell. Picked runs first so
        /// that text matches this edit.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowid = e.RowIndex;
                colid = e.ColumnIndex;
                Picked(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]);

                // A fee picked on a row copies the ledger, the receipt book and their ids from the
                // row above and ticks compulsory and posting, so a run of fees needs the ledger
                // chosen only once. On the first row there is no row above; the inner catch
                // absorbs that and leaves those cells unchanged.
                if (e.ColumnIndex == 2)
                {
                    DetailGridView.Rows[e.RowIndex].Cells["feeid"].Value = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = NewColumnComboUpdatedValue;

                    if (DetailGridView.Rows.Count > 1)
                    {
                        try
                        {
                            DetailGridView.Rows[e.RowIndex].Cells["FEELedgerName"].Value = DetailGridView.Rows[e.RowIndex - 1].Cells["FEELedgerName"].Value;
                            DetailGridView.Rows[e.RowIndex].Cells["stCode"].Value = DetailGridView.Rows[e.RowIndex - 1].Cells["stCode"].Value;
                            DetailGridView.Rows[e.RowIndex].Cells["reid"].Value = DetailGridView.Rows[e.RowIndex - 1].Cells["reid"].Value;
                            DetailGridView.Rows[e.RowIndex].Cells["Ledgerid"].Value = DetailGridView.Rows[e.RowIndex - 1].Cells["Ledgerid"].Value;
                            DetailGridView.Rows[e.RowIndex].Cells["compulsory"].Value = true;
                            DetailGridView.Rows[e.RowIndex].Cells["isPosting"].Value = true;
                        }
                        catch
                        {
                        }
                    }


                    // The new fee id is then compared with every other row's; a match clears this
                    // row's fee id and name and shows a message. Example: row 0 holds fee 7 and
                    // fee 7 is picked on row 3, so row 3 is emptied.
                    for (int rCnt = 0; rCnt < DetailGridView.Rows.Count; rCnt++)
                    {
                        if (rCnt != e.RowIndex && e.ColumnIndex == 2)
                        {
                            // rowid was set to e.RowIndex at the top of this handler, so both
                            // sides of the check refer to the edited row.
                            if (DetailGridView.Rows[rCnt].Cells["feeid"].Value != null && DetailGridView.Rows[rCnt].Cells["feeid"].Value.ToString() != "" && DetailGridView.Rows[rowid].Cells["feeid"].Value != null && DetailGridView.Rows[rowid].Cells["feeid"].Value.ToString() != "")
                            {
                                if (DetailGridView.Rows[rCnt].Cells["feeid"].Value.ToString() == DetailGridView.Rows[e.RowIndex].Cells["feeid"].Value.ToString())
                                {
                                    MessageBox.Show("Fee Already Added!!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    DetailGridView.Rows[e.RowIndex].Cells["feeid"].Value = "";
                                    DetailGridView.Rows[e.RowIndex].Cells["FeeName"].Value = "";
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 5)
                {
                    // The receipt-book pick goes to reid, which Validate writes as feeStructureId.
                    DetailGridView.Rows[e.RowIndex].Cells["reid"].Value = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = NewColumnComboUpdatedValue;
                }
                else if (e.ColumnIndex == 7)
                {
                    // The ledger pick goes to Ledgerid, which Validate writes as feeLedgerId.
                    DetailGridView.Rows[e.RowIndex].Cells["Ledgerid"].Value = DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = NewColumnComboUpdatedValue;
                }
            }
            catch
            {
            }
        }

        // Mono's combo cell keeps the text picked, not its ValueMember, and tells no dirty state: the cell is
        // given the picked item's value and the text is kept to show, as .NET's grid hands them to CellEndEdit.
        private void Picked(DataGridViewCell cell)
        {
            // The text shown before the call is kept; when PickedValue reports a pick, that text
            // becomes the value CellEndEdit restores, and otherwise the text stored by the
            // dirty-state handler stays in place.
            object shown = cell.Value;
            if (MonoGrid.PickedValue(cell))
                NewColumnComboUpdatedValue = shown;
        }

        /// <summary>
        /// Commits each change as it is made, so a combo pick or a check box tick reaches the cell
        /// value at once rather than when the cell is left. The edited display text is kept for
        /// DetailGridView_CellEndEdit to put back after it moves the picked id.
        /// </summary>
        private void DetailGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds1 = new DataSet();

                if (DetailGridView.IsCurrentCellDirty == true)
                {
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    NewColumnComboUpdatedValue = DetailGridView.CurrentCell.EditedFormattedValue;
                }
            }
            catch
            {
            }
        }
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only for column 4, the amount. When the edited amount is below the stored amount of
        /// the same fee row, the user is asked, and No empties the amount cell. e.Cancel is never
        /// set, so focus leaves the cell either way. Example: stored 900 and 750 typed, so the
        /// prompt names both figures with No as default.
        /// </summary>
        private void DetailGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != 4) return;

                // The edited text is read rather than the cell value, since validation runs before
                // the new value is committed.
                string semail = DetailGridView.CurrentCell.GetEditedFormattedValue(DetailGridView.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();

                // Matches by fee id, FeesettingId, standard and department; checknullint turns
                // empty cells into 0 for the query.
                string SSQL = "SELECT * FROM FeeSetting  where FeeId = " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["feeid"].Value) + " and FeesettingId = " + CommonObj.checknullint(DetailGridView.Rows[e.RowIndex].Cells["FeesettingId"].Value) + " and stdId = " + CommonObj.checknullint(cboStandard.SelectedValue) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                DataSet ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    string dsamt = CommonObj.checknullstring(ds.Tables[0].Rows[0]["Amount"]);
                    if (CommonObj.checknullDecimal(semail) < CommonObj.checknullDecimal(dsamt))
                    {
                        if (MessageBox.Show("Fee amount " + semail + " lower then the old amount of " + dsamt + "." + Environment.NewLine + "Are you sure want to continue to the save the amount?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            DetailGridView.Rows[e.RowIndex].Cells["amount"].Value = "";                            
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Key filter for the grid's editing control. For language id 2, in a column whose cell
        /// font is the default font, each typed character is passed through
        /// CommonFunctionWin.sulekhKeyBoard. In column 4, the amount, only digits and control keys
        /// such as Backspace get through, so typing 12.5 yields 125.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && DetailGridView.Columns[DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                {
                e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }

                if (DetailGridView.CurrentCell.ColumnIndex == 4)
                {
                    if (Char.IsControl(e.KeyChar) == false && Char.IsDigit(e.KeyChar) == false)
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
        /// For language id 2, when the active control's Tag is not "3", records in
        /// CommonFunctionWin.NumPadBool whether the key came from the numeric keypad: the keypad
        /// digits and the add, subtract, multiply and divide keys set it, any other key clears it.
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
               
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)|| e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every standard in the checked list to the select-all box's state, so unticking the
        /// box also clears standards ticked by hand.
        /// </summary>
        private void chkselectAllStandard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {               

                for (int i = 0; i < lstStandard.Items.Count; ++i)
                {
                    lstStandard.SetItemChecked(i, chkselectAllStandard.Checked);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// In add mode it refuses a standard that already has fee rows in the department and resets
        /// the combo to index 0; that reset raises this handler again, which returns early at index
        /// 0. For a chosen standard it lists every other standard of the department in the checked
        /// list for copying, then loads the grid through fillgrid.
        /// </summary>
        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds;
                //for check exist Or Not
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = "SELECT STDID FROM FEESETTING  WHERE STDID = " + cboStandard.SelectedValue + " AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";

                    //stdId not ==0
                    if (cboStandard.SelectedIndex <= 0)
                    {
                        // In add mode index 0 ends the handler here, leaving the checked list and
                        // the grid as they were.
                        return;
                    }
                    lstStandard.Enabled = true;
                    chkselectAllStandard.Enabled = true;

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            if (CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Fee already addded !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                // Resetting the index re-enters this handler, which stops at the
                                // index check above.
                                cboStandard.SelectedIndex = 0;
                                return;
                            }
                        }
                    }
                }

                if (cboStandard.SelectedIndex > 0)
                {
                    // The selected standard is left out of the list, so a copy never targets the
                    // standard being saved.
                    SSQL = "select stdName,stdId from Standard  where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and stdId <> " + cboStandard.SelectedValue + " order by stdGrpNo ";

                    ds = new DataSet();
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (ds.Tables.Count > 0)
                    {
                        // Binding a DataTable makes each item a DataRowView, which Validate reads
                        // back through its stdId column.
                        lstStandard.DataSource = ds.Tables[0];
                        lstStandard.ValueMember = "stdId";
                        lstStandard.DisplayMember = "stdName";
                    }
                }

                // Outside add mode the handler always reaches this call, so changing the standard
                // in edit or view mode reloads the grid.
                fillgrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Cancel on the search panel raises the view-cancel toolbar event through MDIMainObj.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the STDID in column 0 of the selected result row as the record key and raises the
        /// view-ok event with it; an empty grid or a key of 0 does nothing.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long lQryId = 0;

                if (FindGridView.Rows.Count <= 0) return;
                int lCurRow = FindGridView.SelectedCells[0].RowIndex;
                lQryId = long.Parse(FindGridView.Rows[lCurRow].Cells[0].Value.ToString());
                if (lQryId == 0) return;

                EventMng.DataControls.SearchRowIDValue = lQryId.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        /// <summary>
        /// Lists the department's fee rows in the current language, narrowed to the standard in
        /// cboQStandard when one is chosen, ordered by STDORDER and then the fee's orderIndex, and
        /// appends a total row below them.
        /// </summary>
        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                SSQL = " Select FeeSetting.* ,cdesc,stdName ";
                SSQL = SSQL + "  from feeSetting,mstFee,standard ";
                SSQL = SSQL + " where FeeSetting.FeeId = mstFee.Id " +
                                        " and FeeSetting.StdId = standard.stdId " +
                                        " and feeSetting.deptId =  " + AppGlobel.Cache["DeptId"].ToString() + "" +
                                        " and mstFee.LngId = " + AppGlobel.Cache["LngId"] + "";

                if (cboQStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and standard.stdId =  " + cboQStandard.SelectedValue + "";
                }

                SSQL += " Order By STDORDER,MSTFEE.ORDERINDEX ";

                System.Data.DataTable dtRegister = new DataTable();
                dtRegister = DbConnectObj.GetDataSet(SSQL).Tables[0];
                // The Total's row is a row of the table, its compulsory column taking the "Total :" text.
                DataTable rows = dtRegister.Clone();
                // compulsory is switched to object while the clone is still empty, because the
                // total row later puts text in that column, which a boolean column would refuse;
                // the imported rows keep their values.
                rows.Columns["compulsory"].DataType = typeof(object);
                foreach (DataRow row in dtRegister.Rows)
                    rows.ImportRow(row);
                // The empty row added last becomes the total row; with user-added rows off it is
                // always the grid's last row.
                rows.Rows.Add();
                FindGridView.DataSource = rows;

                double totalAmt = 0;
                // Sums column 5, Amount, over every row except the total row. Example: amounts
                // 500, 250 and 250 give 1000.
                for (int i = 0; i < FindGridView.Rows.Count - 1; i++)
                {
                    totalAmt += CommonObj.checknullDecimal(FindGridView.Rows[i].Cells[5].Value.ToString());
                }

                if (FindGridView.Rows.Count > 0)
                {
                    // The total row's check box cell is replaced by a text cell so it can show the
                    // label.
                    FindGridView.Rows[FindGridView.Rows.Count-1].Cells[4].Value = null;
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4] = new DataGridViewTextBoxCell();
                    // Mono's row inserts a cell set at an index: the cell it stood for is taken out.
                    if (FindGridView.Rows[FindGridView.Rows.Count - 1].Cells.Count > FindGridView.Columns.Count) FindGridView.Rows[FindGridView.Rows.Count - 1].Cells.RemoveAt(5);
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4].Value = "»çÔ ð";
                    }
                    else
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4].Value = "Total :";
                    }
                    // Column 4 gets the default cell font so the label appears in the same font as
                    // the other text.
                    FindGridView.Columns[4].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[4].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    // The sum goes into the total row's Amount cell, under the amounts it adds up.
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = totalAmt;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Double-click opens the result straight into edit mode: the same key hand-over as the Ok
        /// button, followed by the edit toolbar event, with Cancel cleared afterwards.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                {
                    long lQryId = 0;

                    if (FindGridView.Rows.Count <= 0) return;
                    int lCurRow = FindGridView.SelectedCells[0].RowIndex;
                    lQryId = long.Parse(FindGridView.Rows[lCurRow].Cells[0].Value.ToString());
                    if (lQryId == 0) return;

                    EventMng.DataControls.SearchRowIDValue = lQryId.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnEdit, true, true);
                    clsEventManager.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Like the detail grid's handler, an empty body that keeps the grid from showing its
        /// default error dialog.
        /// </summary>
        private void FindGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-applies the total row's label and sum on every click, with the same steps as
        /// cmdsearch_Click; the cell-count check lets those steps run any number of times without
        /// removing a cell the row needs.
        /// </summary>
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double totalAmt = 0;
                for (int i = 0; i < FindGridView.Rows.Count - 1; i++)
                {
                    totalAmt += CommonObj.checknullDecimal(FindGridView.Rows[i].Cells[5].Value.ToString());
                }

                if (FindGridView.Rows.Count > 0)
                {
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4].Value = null;
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4] = new DataGridViewTextBoxCell();
                    // Mono's row inserts a cell set at an index: the cell it stood for is taken out.
                    if (FindGridView.Rows[FindGridView.Rows.Count - 1].Cells.Count > FindGridView.Columns.Count) FindGridView.Rows[FindGridView.Rows.Count - 1].Cells.RemoveAt(5);
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4].Value = "»çÔ ð";
                    }
                    else
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[4].Value = "Total :";
                    }
                    FindGridView.Columns[4].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[4].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = totalAmt;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
    }
}
