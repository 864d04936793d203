/*
 * Maintains rows of the ColorScheme table (a name, five colour values and an active flag) in a
 * form driven by the shared clsEventManager. On load, PageLoadEvent tells the manager the table,
 * key field and first and last controls, registers each bound control in its own clsDataManager,
 * and publishes the manager in AppGlobel.Cache. Activated re-lays the panels and rebuilds the find
 * grid. The EventMng_* methods are hooks the manager calls around add, edit, delete, save and
 * find; a hook vetoes an action by setting clsEventManager.Cancel, Handled and Skip. Colour text
 * boxes are disabled after add, edit and view, so colours change through the ColorDialog buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Reflection;

namespace VidyalayaWin
{
    #region ColorScheme Class
    public class ColorScheme : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Delete
    {
        #region Variable Declaration

        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Passed to clsDataManager.Add as the message texts for the required fields; the second
        /// goes in the last argument slot.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string ExistingBusRoot = string.Empty;
        /// <summary>
        /// EventMng_AfterSave runs its quick-entry toolbar chaining only while this is the empty
        /// string.
        /// </summary>
        private string AccessFrom = string.Empty;
        /// <summary>
        /// Holds the query text built by EventMng_Find.
        /// </summary>
        private string SSQL = string.Empty;
        /// <summary>
        /// One clsDataManager per bound control, filled in PageLoadEvent in field order and then
        /// handed to MDIMain.passList.
        /// </summary>
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used for toolbar updates and FormEvent dispatch;
        /// EventMng_Save reaches the open main window through Application.OpenForms instead.
        /// </summary>
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        /// <summary>
        /// Re-inserted into AppGlobel.Cache under "EventMng" on load and on every activation, so
        /// switching back to this form makes its manager the cached one again.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        private Panel MainPanel;
        private Label TrustNameLabel;
        private TextBox DarkColorTextBox;
        private TextBox SchemeNameTextBox;
        /// <summary>
        /// Hosts the find grid. Its name is given to EventMng.FindFrameName, and it is hidden again
        /// on every activation.
        /// </summary>
        private Panel FindPanel;
        private Button CancelSearchButton;
        private Button OkSearchButton;
        private Label SearchLabel;
        private DataGridView FindGridView;
        private Label AddressLabel;
        private TextBox LightColorTextBox;
        private TextBox BorderColorTextBox;
        private Label TrustManagerLabel;
        private TextBox LightColorViewTextBox;
        private Label PhoneLabel;
        private TextBox DarkColorViewTextBox;
        private Label LicenceTrustLabel;
        /// <summary>
        /// Holds the row key. It is invisible in the designer layout and disabled by the add, edit
        /// and view hooks.
        /// </summary>
        private TextBox SchemeCodeTextBox;
        private CheckBox ActiveSchemeCheckBox;
        private Label label1;
        private Button LightViewColorButton;
        private Button DarkViewColorButton;
        private Button BorderColorButton;
        private Button LightColorButton;
        private Button DarkColorButton;
        private ColorDialog colorDialog1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// Initializes a new instance of ColorScheme.
        /// </summary>
        #region Constructor
        public ColorScheme()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Event Activeted
        /// <summary>
        /// ColorScheme_Activated.
        /// </summary>
        /// <param name="sender"> The object from which the Activated event occurred.</param>
        /// <param name="e"> The EventArgs that contains the event data.</param>
        private void ColorScheme_Activated(object sender, System.EventArgs e)
        {
            //<Set Controls>
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                // Half the form width, turned into text and back through checknullint. For
                // example, a form 800 wide gives "400", so Width is 400 and Left is 400 - 200 =
                // 200, which centres the panel.
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                // With Top at 25, subtracting 50 leaves a 25-pixel gap below the panel as well.
                FindPanel.Height = this.Height - 50;
                // Starts hidden whatever state it was in before activation.
                FindPanel.Visible = false;

                // Center Frames
                CommonObj.CenterMainFrame(MainPanel, this, null);

                //<Set FindControls>
                FindGridView.Left = 25;
                // With Left at 25, this leaves 25 pixels on each side of the grid inside the
                // panel.
                FindGridView.Width = FindPanel.Width - 50;
                // Stops the grid 10 pixels above the OK button. In the designer layout, where the
                // grid Top is 27 and the OK Top is 325, this gives 325 - 27 - 10 = 288.
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                //</Set FindControls>

                // Refill Grid
                ArrangeFindGrid();

                // Re-published on every activation so that the cached manager is this form's while
                // it has focus.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

            //</Set Controls>
        }
        #endregion

        #region PageLoadEvent
        /// <summary>
        /// ColorScheme_Load.
        /// </summary>
        /// <param name="sender"> The object from which the Load event occurred.</param>
        /// <param name="e"> The EventArgs that contains the event data.</param>
        private void ColorScheme_Load(object sender, System.EventArgs e)
        {
            //<Page_Load>
            PageLoadEvent();
            //</Page_Load>
        }
        /// <summary>
        /// Public so it can also be called directly. The order matters: manager settings come
        /// first, then control registration, then caching, then passList. An exception at any step
        /// is logged, and the remaining setup is skipped.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {


                clsDataManager DCObj1 = new clsDataManager();

                //  Added For Rightclick -------------
                EventMng.mvarMenuName = "mnuUtility_fORM_18";

                //<Events Capture>
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // Print stays off for this form; EventMng_PrintReport has an empty body.
                clsEventManager.IsPrintEnable = false;
                //</Events Capture>

                //<Events Capture>
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = false;

                // Throws if the cache holds no "LngId" or a non-numeric value. The catch below
                // then logs it, and nothing after this line runs.
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());
                // These names must match the designer Name values of the controls exactly, because
                // they are passed as strings.
                EventMng.DataControls.LastControlName = "ActiveSchemeCheckBox";
                EventMng.DataControls.FirstControlName = "SchemeNameTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                // The key column that OkSearchButton_Click fills through SearchRowIDValue before
                // firing ViewOk.
                EventMng.DataControls.TableRowIDField = "SchemeCode";
                EventMng.DataControls.MainTable = "ColorScheme";
                DCObj1.TableRowIDField = "SchemeCode";

                //</Events Capture>


                //<Control Management>

                DCObj1 = new clsDataManager();
                // The second argument is the column name; SchemeCode, SchemeName and IsActive also
                // match the columns of the Find query. The fourth argument is false here and for
                // IsActive, and true for the name and the five colour fields.
                DCObj1.Add(this.SchemeCodeTextBox, "SchemeCode", "", false, "", true, "", "");
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                DCObj1.Add(this.SchemeNameTextBox, "SchemeName", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);

                DCObj1 = new clsDataManager();
                // The colour columns receive the decimal integer text written by the colour button
                // handlers.
                DCObj1.Add(this.DarkColorTextBox, "DarkColor", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);
                
                DCObj1 = new clsDataManager();
                DCObj1.Add(this.LightColorTextBox, "LightColor", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);
               
                DCObj1 = new clsDataManager();
                DCObj1.Add(this.BorderColorTextBox, "BorderColor", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);
                
                DCObj1 = new clsDataManager();
                DCObj1.Add(this.DarkColorViewTextBox, "DarkColorView", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);
                
                DCObj1 = new clsDataManager();
                DCObj1.Add(this.LightColorViewTextBox, "LightColorView", "", true, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);
                
                DCObj1 = new clsDataManager();
                DCObj1.Add(this.ActiveSchemeCheckBox, "IsActive", "", false, this.sErrorText, true, "", this.sErrorTextGuj);
                DCObj.Add(DCObj1);

                //</Control Management>

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);

                // Lets the form see key events before the focused control does.
                KeyPreview = true; //Activate Key Handler


                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);


                // A fresh MDIMain receives the list, rather than MDIMainObj or the open main
                // window.
                MDIMain CallObj = new MDIMain();
                CallObj.passList(DCObj);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AddNew
        /// <summary>
        /// Refuses a new record while ModMain.gvarChangeYear is set. Setting Cancel, Handled and
        /// Skip together is how every hook in this form vetoes an action.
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
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterAddNew
        /// <summary>
        /// Fills the proposed key and disables the key and the five colour text boxes, so colours
        /// can only be picked with the buttons.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // EventMng_GetAllMaxValue makes the same call, so both paths fill the key
                // identically.
                SchemeCodeTextBox.Text = DbConnectObj.GetMaxId("SchemeCode", "ColorScheme", "").ToString();
                SchemeCodeTextBox.Enabled = false;
                DarkColorTextBox.Enabled = false;
                LightColorTextBox.Enabled = false;
                BorderColorTextBox.Enabled = false;
                DarkColorViewTextBox.Enabled = false;
                LightColorViewTextBox.Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterEdit
        /// <summary>
        /// Locks the key and colour text boxes. For the scheme named exactly "Default" (an ordinal,
        /// case-sensitive comparison), it also locks the name and all five colour buttons, leaving
        /// only the active flag editable.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                DarkColorTextBox.Enabled = false;
                LightColorTextBox.Enabled = false;
                BorderColorTextBox.Enabled = false;
                DarkColorViewTextBox.Enabled = false;
                LightColorViewTextBox.Enabled = false;

                if (SchemeNameTextBox.Text == "Default")
                {
                    SchemeNameTextBox.Enabled = false;
                    BorderColorButton.Enabled = false;
                    DarkColorButton.Enabled = false;
                    LightColorButton.Enabled = false;
                    DarkViewColorButton.Enabled = false;
                    LightViewColorButton.Enabled = false;
                }
                SchemeCodeTextBox.Enabled = false;

                // Focus is given only when the name box is still enabled, which excludes the
                // "Default" scheme.
                if (SchemeNameTextBox.Enabled)
                {
                    SchemeNameTextBox.Focus();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_Delete
        /// <summary>
        /// Three checks can veto a delete: the scheme is "Default", the scheme is active, or
        /// OBJECTCATEGORY rows reference its SchemeCode. Any exception also vetoes it.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                // This check and the active check below do not return, so a scheme that is both
                // "Default" and active shows both messages, and the reference query still runs.
                if (SchemeNameTextBox.Text == "Default" )
                {
                    MessageBox.Show("Can not Delete Default !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;

                }

                if (ActiveSchemeCheckBox.Checked == true)
                {
                    MessageBox.Show("Scheme Is Active Can Not Delete !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;

                }

                DataSet GetDs = new DataSet();
                // Throws on an empty or non-numeric key; the catch below then cancels the delete.
                long SchemeCode = long.Parse(SchemeCodeTextBox.Text);
                string GetString = " Select OBJECTCATEGORY.* From OBJECTCATEGORY Where SchemeCode =" + SchemeCode.ToString() + "";
                GetDs = DbConnectObj.GetDataSet(GetString);
                // Blocks the delete when the OBJECTCATEGORY query returns a data set and
                // Checknullds reports true for it.
                if (GetDs != null && CommonObj.Checknullds(GetDs) == true)
                {
                    MessageBox.Show("Can not Delete !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failing to check references is treated as a refusal, so the delete is cancelled
                // rather than allowed.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
        #endregion

        #region EventMng_Validate
        /// <summary>
        /// The try block is empty, so this hook never cancels a save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region EventMng_AfterSave
        /// <summary>
        /// Recolours, then, in quick-entry mode, chains straight into the next action by simulating
        /// a toolbar click. After an add it clicks "AddSave"; after an edit it clicks "Next". It
        /// then sets Cancel after each simulated click.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // A new MDIMain instance, not the open main window, which EventMng_Save recolours
                // directly.
                MDIMain b =new MDIMain();
                CommonObj.ApplyColorScheme(b);
                CommonObj.ApplyColorScheme(this);

                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // The mode is reset to blank and the toolbar refreshed before the
                            // simulated click is dispatched.
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // A throwaway button that exists only to carry its Name into
                            // toolStrip1_ItemClicked, along with null event arguments.
                            ToolStripButton tlbDummy = new ToolStripButton();
                            tlbDummy.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tlbDummy, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tlbDummy = new ToolStripButton();
                            tlbDummy.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tlbDummy, null);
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
        #endregion

        #region EventMng_Edit
        /// <summary>
        /// Applies the same year-change lock as EventMng_AddNew, this time to editing.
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
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }
        #endregion

        #region EventMng_GetAllMaxValue
        /// <summary>
        /// Any exception is swallowed silently, leaving the key text as it was.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                SchemeCodeTextBox.Text = DbConnectObj.GetMaxId("SchemeCode", "ColorScheme", "").ToString();
            }
            catch
            {
            }
        }
        #endregion


        /// <summary>
        /// When the scheme is marked active, an update setting IsActive to 0 across the table is
        /// sent first, and the five colour texts are copied into CommonObj. The main window's title
        /// and labels are recoloured whether or not the scheme is active.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                if (ActiveSchemeCheckBox.Checked == true)
                {
                    DbConnectObj.GetDataSet("Update ColorScheme Set IsActive = 0");
                    CommonObj.LightColor = LightColorTextBox.Text;
                    CommonObj.DarkColor = DarkColorTextBox.Text;
                    CommonObj.BorderColor = BorderColorTextBox.Text;
                    CommonObj.LightColorView = LightColorViewTextBox.Text;
                    CommonObj.DarkColorView = DarkColorViewTextBox.Text;
                }
                (Application.OpenForms["MDIMain"] as MDIMain).pictTitle.BackColor = CommonObj.lDarkColor;
                (Application.OpenForms["MDIMain"] as MDIMain).CurrentUILabel.ForeColor = CommonObj.lBorderColor;
                (Application.OpenForms["MDIMain"] as MDIMain).UserNameLabel.ForeColor = CommonObj.lBorderColor;
               (Application.OpenForms["MDIMain"] as MDIMain).DateValueLabel.ForeColor = CommonObj.lBorderColor;
               (Application.OpenForms["MDIMain"] as MDIMain).TimeValueLabel.ForeColor = CommonObj.lBorderColor;
               (Application.OpenForms["MDIMain"] as MDIMain).UserLabel.ForeColor = CommonObj.lLightColor;
               (Application.OpenForms["MDIMain"] as MDIMain).DateLabel.ForeColor = CommonObj.lLightColor;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Kept empty; printing is disabled in PageLoadEvent.
        /// </summary>
        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            //<Exit>
            //Close the current form
            Close();
            //</Exit>
        }

        #region Function And Event Related to Find Process

        #region EventMng_Find()
        /// <summary>
        /// Loads every scheme into the grid, switches to view-exit mode and clears Handled and
        /// Cancel so the manager proceeds. If GetDataSet returns null, reading Tables[0] throws,
        /// and the exception is logged.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                //Fill columns in the grid using SQL
                SSQL = "Select " +
                        " SchemeCode,  SchemeName, IsActive From " +
                        " ColorScheme";

                // The query returns exactly the three DataPropertyName columns that
                // ArrangeFindGrid defines.
                DataTable dtbl = new DataTable();
                dtbl = DbConnectObj.GetDataSet(SSQL).Tables[0];

                //Show records
                FindGridView.DataSource = dtbl;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // Set Cancel and handle to false
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterViewOk()
        /// <summary>
        /// After a record is loaded, it paints each colour button from the stored text through
        /// ConvertToRbg. If a conversion throws, the empty catch leaves the later buttons unpainted
        /// and the text boxes enabled, because the disabling lines come last.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DarkColorButton.BackColor = CommonObj.ConvertToRbg(DarkColorTextBox.Text);
                LightColorButton.BackColor = CommonObj.ConvertToRbg(LightColorTextBox.Text);
                BorderColorButton.BackColor = CommonObj.ConvertToRbg(BorderColorTextBox.Text);
                DarkViewColorButton.BackColor = CommonObj.ConvertToRbg(DarkColorViewTextBox.Text);
                LightViewColorButton.BackColor = CommonObj.ConvertToRbg(LightColorViewTextBox.Text);


                DarkColorTextBox.Enabled = false;
                LightColorTextBox.Enabled = false;
                BorderColorTextBox.Enabled = false;
                DarkColorViewTextBox.Enabled = false;
                LightColorViewTextBox.Enabled = false;
            }
            catch
            {
            }
        }
        #endregion

        #region CacenlSearchButton_Click()
        /// <summary>
        /// Routes the cancel through MDIMainObj.FormEvent as btnViewCancel; any exception is
        /// ignored.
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
        #endregion

        #region OkSearchButton_Click()
        /// <summary>
        /// Uses the row of the first selected cell and reads column 0, which is SchemeCode in
        /// ArrangeFindGrid's order. With no selection or a null cell the call throws and is logged.
        /// A key of 0 is ignored.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long RowId = 0;

                if (FindGridView.Rows.Count > 0)
                {
                    int RowIndex = FindGridView.SelectedCells[0].RowIndex;
                    RowId = Convert.ToInt64(FindGridView.Rows[RowIndex].Cells[0].Value.ToString());
                    if (RowId != 0)
                    {
                        // The key must be stored before btnViewOk fires, since the load for view
                        // depends on it.
                        EventMng.DataControls.SearchRowIDValue = RowId.ToString();
                        MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                    }
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region FindGridView_CellDoubleClick()
        /// <summary>
        /// Reuses the OK path, which acts on the current selection rather than on e.RowIndex.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // double click on grid
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }
        #endregion


        /// <summary>
        /// Rebuilds the three columns from scratch on every activation. AutoGenerateColumns is off,
        /// so only these bound columns appear.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {

                DataGridViewColumn VarC = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // A language id of "2" selects the alternate header texts. A missing "LngId"
                // throws after Columns.Clear, leaving the grid without columns.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "SchemeCode";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(VarC);

                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "SchemeName";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(VarC);

                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "IsActive";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "Öã®¥";
                    FindGridView.Columns.Add(VarC);
                }
                else
                {
                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "SchemeCode";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "SchemeCode";
                    FindGridView.Columns.Add(VarC);

                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "SchemeName";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "SchemeName";
                    FindGridView.Columns.Add(VarC);

                    VarC = new DataGridViewTextBoxColumn();
                    VarC.Name = "IsActive";
                    VarC.DataPropertyName = VarC.Name;
                    VarC.HeaderText = "Active";
                    FindGridView.Columns.Add(VarC);
                }
                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // The grid is for picking a row only; no edits, additions, deletions or row
                // resizing are allowed.
                FindGridView.ReadOnly = true;

                // The widths are percentages of the grid width using integer division. For a
                // 462-wide grid: 462*30/100 = 138, 462*50/100 = 231 and 462*10/100 = 46, which
                // together cover 90%.
                FindGridView.Columns["SchemeCode"].Width = FindGridView.Width * 30 / 100;
                FindGridView.Columns["SchemeName"].Width = FindGridView.Width * 50 / 100;
                FindGridView.Columns["IsActive"].Width = FindGridView.Width * 10 / 100;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion

        #region Color
        /// <summary>
        /// Each dialog opens on red, not on the current colour. On OK, the hex text from
        /// ColorToHexString is parsed as an Int32 and stored in decimal; for example, "FF0000"
        /// becomes 16711680. Eight-digit hex text with the top bit set parses as negative, so
        /// "FFFF0000" gives -65536. Cancel leaves the text and button unchanged.
        /// </summary>
        private void DarkColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Int32 Value = Int32.Parse(CommonObj.ColorToHexString(colorDialog.Color), System.Globalization.NumberStyles.HexNumber);
                    DarkColorTextBox.Text = Value.ToString();
                    DarkColorButton.BackColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Follows the same pattern as DarkColorButton_Click, writing to LightColorTextBox and
        /// painting LightColorButton.
        /// </summary>
        private void LightColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Int32 Value = Int32.Parse(CommonObj.ColorToHexString(colorDialog.Color), System.Globalization.NumberStyles.HexNumber);
                    LightColorTextBox.Text = Value.ToString();
                    LightColorButton.BackColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Follows the same pattern, writing to BorderColorTextBox and painting BorderColorButton.
        /// </summary>
        private void BorderColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Int32 Value = Int32.Parse(CommonObj.ColorToHexString(colorDialog.Color), System.Globalization.NumberStyles.HexNumber);
                    BorderColorTextBox.Text = Value.ToString();
                    BorderColorButton.BackColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Follows the same pattern, writing to DarkColorViewTextBox and painting
        /// DarkViewColorButton.
        /// </summary>
        private void DarkViewColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Int32 Value = Int32.Parse(CommonObj.ColorToHexString(colorDialog.Color), System.Globalization.NumberStyles.HexNumber);
                    DarkColorViewTextBox.Text = Value.ToString();
                    DarkViewColorButton.BackColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Follows the same pattern, writing to LightColorViewTextBox and painting
        /// LightViewColorButton.
        /// </summary>
        private void LightViewColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.SolidColorOnly = false;
                colorDialog.Color = Color.Red;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    Int32 Value = Int32.Parse(CommonObj.ColorToHexString(colorDialog.Color), System.Globalization.NumberStyles.HexNumber);
                    LightColorViewTextBox.Text = Value.ToString();
                    LightViewColorButton.BackColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization; the base class is always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.SchemeCodeTextBox = new System.Windows.Forms.TextBox();
            this.LightViewColorButton = new System.Windows.Forms.Button();
            this.DarkViewColorButton = new System.Windows.Forms.Button();
            this.BorderColorButton = new System.Windows.Forms.Button();
            this.LightColorButton = new System.Windows.Forms.Button();
            this.DarkColorButton = new System.Windows.Forms.Button();
            this.ActiveSchemeCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LicenceTrustLabel = new System.Windows.Forms.Label();
            this.TrustManagerLabel = new System.Windows.Forms.Label();
            this.LightColorViewTextBox = new System.Windows.Forms.TextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.DarkColorViewTextBox = new System.Windows.Forms.TextBox();
            this.BorderColorTextBox = new System.Windows.Forms.TextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.LightColorTextBox = new System.Windows.Forms.TextBox();
            this.SchemeNameTextBox = new System.Windows.Forms.TextBox();
            this.TrustNameLabel = new System.Windows.Forms.Label();
            this.DarkColorTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.SchemeCodeTextBox);
            this.MainPanel.Controls.Add(this.LightViewColorButton);
            this.MainPanel.Controls.Add(this.DarkViewColorButton);
            this.MainPanel.Controls.Add(this.BorderColorButton);
            this.MainPanel.Controls.Add(this.LightColorButton);
            this.MainPanel.Controls.Add(this.DarkColorButton);
            this.MainPanel.Controls.Add(this.ActiveSchemeCheckBox);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.LicenceTrustLabel);
            this.MainPanel.Controls.Add(this.TrustManagerLabel);
            this.MainPanel.Controls.Add(this.LightColorViewTextBox);
            this.MainPanel.Controls.Add(this.PhoneLabel);
            this.MainPanel.Controls.Add(this.DarkColorViewTextBox);
            this.MainPanel.Controls.Add(this.BorderColorTextBox);
            this.MainPanel.Controls.Add(this.AddressLabel);
            this.MainPanel.Controls.Add(this.LightColorTextBox);
            this.MainPanel.Controls.Add(this.SchemeNameTextBox);
            this.MainPanel.Controls.Add(this.TrustNameLabel);
            this.MainPanel.Controls.Add(this.DarkColorTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 192);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Tag = "3";
            // 
            // SchemeCodeTextBox
            // 
            this.SchemeCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SchemeCodeTextBox.Location = new System.Drawing.Point(420, 167);
            this.SchemeCodeTextBox.Name = "SchemeCodeTextBox";
            this.SchemeCodeTextBox.Size = new System.Drawing.Size(55, 20);
            this.SchemeCodeTextBox.TabIndex = 0;
            this.SchemeCodeTextBox.Visible = false;
            // 
            // LightViewColorButton
            // 
            this.LightViewColorButton.Location = new System.Drawing.Point(386, 144);
            this.LightViewColorButton.Name = "LightViewColorButton";
            this.LightViewColorButton.Size = new System.Drawing.Size(36, 20);
            this.LightViewColorButton.TabIndex = 17;
            this.LightViewColorButton.Text = "...";
            this.LightViewColorButton.UseVisualStyleBackColor = true;
            this.LightViewColorButton.Click += new System.EventHandler(this.LightViewColorButton_Click);
            // 
            // DarkViewColorButton
            // 
            this.DarkViewColorButton.Location = new System.Drawing.Point(386, 118);
            this.DarkViewColorButton.Name = "DarkViewColorButton";
            this.DarkViewColorButton.Size = new System.Drawing.Size(36, 20);
            this.DarkViewColorButton.TabIndex = 14;
            this.DarkViewColorButton.Text = "...";
            this.DarkViewColorButton.UseVisualStyleBackColor = true;
            this.DarkViewColorButton.Click += new System.EventHandler(this.DarkViewColorButton_Click);
            // 
            // BorderColorButton
            // 
            this.BorderColorButton.Location = new System.Drawing.Point(386, 93);
            this.BorderColorButton.Name = "BorderColorButton";
            this.BorderColorButton.Size = new System.Drawing.Size(36, 20);
            this.BorderColorButton.TabIndex = 11;
            this.BorderColorButton.Text = "...";
            this.BorderColorButton.UseVisualStyleBackColor = true;
            this.BorderColorButton.Click += new System.EventHandler(this.BorderColorButton_Click);
            // 
            // LightColorButton
            // 
            this.LightColorButton.Location = new System.Drawing.Point(386, 67);
            this.LightColorButton.Name = "LightColorButton";
            this.LightColorButton.Size = new System.Drawing.Size(36, 20);
            this.LightColorButton.TabIndex = 8;
            this.LightColorButton.Text = "...";
            this.LightColorButton.UseVisualStyleBackColor = true;
            this.LightColorButton.Click += new System.EventHandler(this.LightColorButton_Click);
            // 
            // DarkColorButton
            // 
            this.DarkColorButton.Location = new System.Drawing.Point(386, 41);
            this.DarkColorButton.Name = "DarkColorButton";
            this.DarkColorButton.Size = new System.Drawing.Size(36, 20);
            this.DarkColorButton.TabIndex = 5;
            this.DarkColorButton.Text = "...";
            this.DarkColorButton.UseVisualStyleBackColor = true;
            this.DarkColorButton.Click += new System.EventHandler(this.DarkColorButton_Click);
            // 
            // ActiveSchemeCheckBox
            // 
            this.ActiveSchemeCheckBox.AutoSize = true;
            this.ActiveSchemeCheckBox.Location = new System.Drawing.Point(171, 169);
            this.ActiveSchemeCheckBox.Name = "ActiveSchemeCheckBox";
            this.ActiveSchemeCheckBox.Size = new System.Drawing.Size(98, 17);
            this.ActiveSchemeCheckBox.TabIndex = 18;
            this.ActiveSchemeCheckBox.Tag = "3";
            this.ActiveSchemeCheckBox.Text = "Active Scheme";
            this.ActiveSchemeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActiveSchemeCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 18);
            this.label1.TabIndex = 15;
            this.label1.Tag = "3";
            this.label1.Text = "Light Color View :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LicenceTrustLabel
            // 
            this.LicenceTrustLabel.Location = new System.Drawing.Point(6, 119);
            this.LicenceTrustLabel.Name = "LicenceTrustLabel";
            this.LicenceTrustLabel.Size = new System.Drawing.Size(158, 18);
            this.LicenceTrustLabel.TabIndex = 12;
            this.LicenceTrustLabel.Tag = "3";
            this.LicenceTrustLabel.Text = "Dark Color View :";
            this.LicenceTrustLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TrustManagerLabel
            // 
            this.TrustManagerLabel.Location = new System.Drawing.Point(6, 94);
            this.TrustManagerLabel.Name = "TrustManagerLabel";
            this.TrustManagerLabel.Size = new System.Drawing.Size(158, 18);
            this.TrustManagerLabel.TabIndex = 9;
            this.TrustManagerLabel.Tag = "3";
            this.TrustManagerLabel.Text = "Border Color :";
            this.TrustManagerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LightColorViewTextBox
            // 
            this.LightColorViewTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LightColorViewTextBox.Location = new System.Drawing.Point(171, 144);
            this.LightColorViewTextBox.Name = "LightColorViewTextBox";
            this.LightColorViewTextBox.Size = new System.Drawing.Size(209, 20);
            this.LightColorViewTextBox.TabIndex = 16;
            this.LightColorViewTextBox.Tag = "3";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.Location = new System.Drawing.Point(6, 68);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(158, 18);
            this.PhoneLabel.TabIndex = 6;
            this.PhoneLabel.Tag = "3";
            this.PhoneLabel.Text = "Light Color :";
            this.PhoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DarkColorViewTextBox
            // 
            this.DarkColorViewTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DarkColorViewTextBox.Location = new System.Drawing.Point(171, 118);
            this.DarkColorViewTextBox.Name = "DarkColorViewTextBox";
            this.DarkColorViewTextBox.Size = new System.Drawing.Size(209, 20);
            this.DarkColorViewTextBox.TabIndex = 13;
            this.DarkColorViewTextBox.Tag = "3";
            // 
            // BorderColorTextBox
            // 
            this.BorderColorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BorderColorTextBox.Location = new System.Drawing.Point(171, 93);
            this.BorderColorTextBox.Name = "BorderColorTextBox";
            this.BorderColorTextBox.Size = new System.Drawing.Size(209, 20);
            this.BorderColorTextBox.TabIndex = 10;
            this.BorderColorTextBox.Tag = "3";
            // 
            // AddressLabel
            // 
            this.AddressLabel.Location = new System.Drawing.Point(6, 42);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(158, 18);
            this.AddressLabel.TabIndex = 3;
            this.AddressLabel.Tag = "3";
            this.AddressLabel.Text = "Dark Color :";
            this.AddressLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LightColorTextBox
            // 
            this.LightColorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LightColorTextBox.Location = new System.Drawing.Point(171, 67);
            this.LightColorTextBox.Name = "LightColorTextBox";
            this.LightColorTextBox.Size = new System.Drawing.Size(209, 20);
            this.LightColorTextBox.TabIndex = 7;
            this.LightColorTextBox.Tag = "3";
            // 
            // SchemeNameTextBox
            // 
            this.SchemeNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SchemeNameTextBox.Location = new System.Drawing.Point(171, 16);
            this.SchemeNameTextBox.Name = "SchemeNameTextBox";
            this.SchemeNameTextBox.Size = new System.Drawing.Size(209, 20);
            this.SchemeNameTextBox.TabIndex = 2;
            this.SchemeNameTextBox.Tag = "3";
            // 
            // TrustNameLabel
            // 
            this.TrustNameLabel.Location = new System.Drawing.Point(6, 17);
            this.TrustNameLabel.Name = "TrustNameLabel";
            this.TrustNameLabel.Size = new System.Drawing.Size(158, 18);
            this.TrustNameLabel.TabIndex = 1;
            this.TrustNameLabel.Tag = "3";
            this.TrustNameLabel.Text = "Scheme Name :";
            this.TrustNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DarkColorTextBox
            // 
            this.DarkColorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DarkColorTextBox.Location = new System.Drawing.Point(171, 41);
            this.DarkColorTextBox.Name = "DarkColorTextBox";
            this.DarkColorTextBox.Size = new System.Drawing.Size(209, 20);
            this.DarkColorTextBox.TabIndex = 4;
            this.DarkColorTextBox.Tag = "3";
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 1;
            this.FindPanel.Tag = "3";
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 5);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 27);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 1;
            this.FindGridView.Tag = "3";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // ColorScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ColorScheme";
            this.Activated += new System.EventHandler(this.ColorScheme_Activated);
            this.Load += new System.EventHandler(this.ColorScheme_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
    #endregion

}
