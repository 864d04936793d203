/*
 * Maintains lecture counts per division and subject. Each record pairs a standard, a division and
 * a subject with a number of lectures, stored in ttDivisionwiseWorkload by org and dept. The form
 * plugs into a shared toolbar framework through the EventMng_ interfaces: PageLoadEvent binds the
 * entry controls to table columns and puts its clsEventManager in AppGlobel.Cache. The toolbar
 * then calls the AddNew, Edit, Validate, Save, Find, AfterViewOk and Delete hooks, and each hook
 * vetoes an action by raising the static Cancel, Handled and Skip flags. The find panel loads
 * matching rows into FindGridView with a totals row, and OK hands the chosen id back to the
 * framework. The last standard and division used are kept in the registry and restored on the next
 * add.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaWin;
using Brimeria.VidyalayaWinFramework;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class DivisionWiseWorkLoad
        : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_Delete, EventMng_AfterViewOk
    {
        /// <summary>
        /// Table name set in PageLoadEvent and passed to GetMaxId and to the event manager; it
        /// stays empty until the form has loaded.
        /// </summary>
        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Copied into EventMng during PageLoadEvent, so it must be set before the form loads to
        /// have any effect.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Never assigned in this class, so it stays empty and EventMng_AfterSave always goes on to
        /// its quick-entry mode check.
        /// </summary>
        string AccessFrom = string.Empty;
        /// <summary>
        /// Query buffer shared by search, combo loading and the delete checks; each handler
        /// rebuilds it from scratch before use.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Datasets reused by EventMng_AfterViewOk and by the apply-to-all loop; each query
        /// replaces what they held before.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet ds1 = new DataSet();

        /// <summary>
        /// Holds one clsDataManager per bound control; PageLoadEvent fills it and hands it to
        /// MDIMain through passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// This form's event manager; the same instance goes into AppGlobel.Cache under "EventMng"
        /// on load and on every activation.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public DivisionWiseWorkLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the panels each time the form becomes active, so they follow the current form
        /// size. A form 700 wide gives a find panel 600 wide at left 50 and a grid 550 wide, and
        /// the grid's height ends 10 pixels above the OK button.
        /// </summary>
        private void DivisionWiseWorkLoad_Activated(Object sender, EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                FindPanel.Width = Convert.ToInt32(this.Width - 100);
                FindPanel.Left = 50;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                FindGridView.Left = 25;
                FindGridView.Width = (FindPanel.Width - 50);
                FindGridView.Height = (OkSearchButton.Top - FindGridView.Top - 10);

                ArrangeFindGrid();

                // Re-registers this form's manager under the shared key on every activation, so
                // the cache holds the manager of whichever form was activated last.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        private void DivisionWiseWorkLoad_Load(System.Object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Configures the event manager and then lists each bound control. The steps run in this
        /// order: manager flags and control names, binding list, key preview and colours, captions,
        /// combo data, cache registration, and handing the list on.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager DataManager = new clsDataManager();
                // Clears the static IsPrintEnable flag; being static, it is shared by every user
                // of clsEventManager.
                clsEventManager.IsPrintEnable = false;

                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                mvarMainTable = "ttDivisionwiseWorkload";

                // Throws if LngId is missing from the cache; the exception is logged and the rest
                // of setup is skipped.
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "NoOfLecttextBox";
                EventMng.DataControls.FirstControlName = "IdTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "DivisionWiseWorkLoadId";

                EventMng.DataControls.MainTable = mvarMainTable;

                DataManager.TableRowIDField = "DivisionWiseWorkLoadId";

                //Start: Attribute Collection Part
                DataManager = new clsDataManager();
                // The row id box is bound without an error text. Each later entry pairs a control
                // with its column, a required flag and the message shown when the field is empty.
                DataManager.Add(IdTextBox, "DivisionWiseWorkLoadId", "", false, "", true, "", "");
                DCObj.Add(DataManager);

                sErrorText = "Select The Standard.";
                DataManager = new clsDataManager();
                DataManager.Add(StdComboBox, "stdId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                sErrorText = "Select The Division.";
                DataManager = new clsDataManager();
                DataManager.Add(DivisioncomboBox, "divId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                sErrorText = "Select The Subject.";
                DataManager = new clsDataManager();
                DataManager.Add(SubjectComboBox, "subId", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                sErrorText = "Enter The Number Of Lecture.";
                DataManager = new clsDataManager();
                // Only the lecture count box is given "00" in this position; the other entries
                // pass an empty string.
                DataManager.Add(NoOfLecttextBox, "noOfLecture", "00", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DataManager);

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";


                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);

                SetLabelCaption();

                // Combos are filled before the manager is cached again, and the standard list must
                // hold data before EventMng_AfterAddNew can restore a saved choice.
                fillcombo();
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain DataList = new MDIMain();
                // A new MDIMain instance receives the binding list through passList.
                DataList.passList(DCObj);
            }
            catch (Exception exp)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exp, false);
            }
        }
        /// <summary>
        /// Colours the four required-field labels red. When LngId is "2", it replaces the entry and
        /// search captions with the alternate strings below. Any failure is ignored and leaves the
        /// designer text in place.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                StandardLabel.ForeColor = Color.Red;
                Divlabel.ForeColor = Color.Red;
                SubjectLabel.ForeColor = Color.Red;
                NoOfLecturelabel.ForeColor = Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    Divlabel.Text = "Õ½ú";
                    SatndarddLabel.Text = "ËíÓÇ";
                    Divisionlabel.Text = "Õ½ú";
                    SubjectLabel.Text = "ãÕØÒ";
                    Codelabel.Text = "»íÅ";
                    NoOfLecturelabel.Text = "ÈâÖ";
                    searchSubject.Text = "ãÕØÒ";
                    SearchLabel.Text = "×íË";
                    SearchButton.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                }


            }
            catch
            {
            }
        }
        public void EventMng_AddNew()
        {
            try
            {
                // While the year change flag is set, adding is refused: a warning is shown and all
                // three flags are raised.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                StdComboBox.Focus();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Prepares a blank record. It re-enables the key combos that EventMng_AfterEdit locks,
        /// fills the next id, and restores the last saved standard and division from the registry.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            StdComboBox.Enabled = true;
            DivisioncomboBox.Enabled = true;
            SubjectComboBox.Enabled = true;
            string sSQL = string.Empty;
            try
            {
                IdTextBox.Enabled = false;
                // The id comes from GetMaxId on the main table, and the box is disabled so the
                // user cannot change it.
                IdTextBox.Text = DbConnectObj.GetMaxId("DivisionWiseWorkLoadId", mvarMainTable, "").ToString();

                string SettingValue = "";
                SettingValue = (string)Common.GetSettingFromRegistry(Application.ProductName, "StdComboBox", "");
                // A missing registry value comes back as null and is turned into an empty string
                // so the comparison below cannot throw.
                if (SettingValue == null) SettingValue = "";

                System.Data.DataRow Drow;
                int k = 0;
                // Walks the bound rows while counting an index; the first row whose display text
                // equals the saved text becomes SelectedIndex. If the saved text matches the third
                // row, k is 2. With no match, the selection is left as it was.
                DataTable dt = (DataTable)StdComboBox.DataSource;
                if (dt != null)
                {
                    foreach (DataRow Dr in dt.Rows)
                    {
                        Drow = Dr;
                        if (Drow[StdComboBox.DisplayMember.ToString()].ToString() == SettingValue.ToString())
                        {
                            // Setting the standard fires StdComboBox_SelectedIndexChanged, which
                            // reloads the division list; the division restore below depends on
                            // that reload having run first.
                            StdComboBox.SelectedIndex = k;
                            break;
                        }
                        k += 1;
                    }
                }

                // Same lookup for the division, run against the list just reloaded for the
                // restored standard.
                SettingValue = "";
                SettingValue = (string)Common.GetSettingFromRegistry(Application.ProductName, "DivisioncomboBox", "");
                if (SettingValue == null) SettingValue = "";
                int m = 0;
                DataTable dtt = (DataTable)DivisioncomboBox.DataSource;
                if (dtt != null)
                {
                    foreach (DataRow Dr in dtt.Rows)
                    {
                        Drow = Dr;
                        if (Drow[DivisioncomboBox.DisplayMember.ToString()].ToString() == SettingValue.ToString())
                        {
                            DivisioncomboBox.SelectedIndex = m;
                            break;
                        }
                        m += 1;
                    }
                }

                CodeTextBox.Enabled = false;
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// On edit, the standard, division and subject are locked because they are the fields the
        /// duplicate check in EventMng_Validate keys on; only the lecture count and the check box
        /// stay editable.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                StdComboBox.Enabled = false;
                DivisioncomboBox.Enabled = false;
                CodeTextBox.Enabled = false;
                SubjectComboBox.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first failure. On failure it shows a
        /// message, focuses the control and raises Cancel, Handled and Skip. In each combo, an
        /// index of 0 or -1 counts as nothing chosen.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                string sSQL = string.Empty;
                DataSet Ds = new DataSet();

                if (StdComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    StdComboBox.Focus();
                    return;
                }

                if (DivisioncomboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    DivisioncomboBox.Focus();
                    return;
                }

                if (SubjectComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    SubjectComboBox.Focus();
                    return;
                }

                // checknullint converts the text to an integer; a count of zero or below, such as
                // "00", fails.
                if (CommonObj.checknullint(NoOfLecttextBox.Text) <= 0)
                {
                    MessageBox.Show("Enter The No Of Lecture !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    NoOfLecttextBox.Focus();
                    return;
                }

                // In add mode, any existing row with the same subject and division in this org
                // counts as a duplicate.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    sSQL = "Select divId From ttDivisionwiseworkload Where subId = " + SubjectComboBox.SelectedValue + " and divId = " + DivisioncomboBox.SelectedValue + " and orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    Ds = DbConnectObj.GetDataSet(sSQL);
                    if (CommonObj.Checknullds(Ds))
                    {
                        MessageBox.Show("Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        SubjectComboBox.Focus();
                        return;
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode, the row being edited is excluded by its id. Editing id 12 with
                    // subject 4 and division 7 fails only if another row, say id 15, already holds
                    // subject 4 and division 7.
                    sSQL = "Select divId From ttDivisionwiseworkload Where subId = " + SubjectComboBox.SelectedValue + " and DivisionwiseWorkloadId <>" + IdTextBox.Text + " and divId = " + DivisioncomboBox.SelectedValue + " and orgId =" + AppGlobel.Cache["OrgId"].ToString();
                    Ds = DbConnectObj.GetDataSet(sSQL);
                    if (CommonObj.Checknullds(Ds))
                    {
                        MessageBox.Show("Already in use !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        SubjectComboBox.Focus();
                        return;
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
                // Besides being logged, any exception during validation also cancels the save.
                clsEventManager.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after a record is saved. It optionally copies the lecture count to the standard's
        /// other divisions, then, in quick entry mode, drives the toolbar to the next step.
        /// </summary>
        public void EventMng_AfterSave()
        {
            string sSQL = string.Empty;
            DataSet Ds = new DataSet();
            try
            {
                if (ApplyDivisionCheckBox.Checked)
                {
                    // Lists the other divisions of the chosen standard in this dept. A standard
                    // with divisions 3, 4 and 5, saved on division 4, yields 3 and 5.
                    sSQL = "select divId from division where stdId =" + StdComboBox.SelectedValue + " and deptId=" + AppGlobel.Cache["DeptId"] + " and divId <> " + DivisioncomboBox.SelectedValue.ToString();
                    Ds = DbConnectObj.GetDataSet(sSQL);
                    int id = 0;
                    for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
                    {
                        sSQL = "select * from ttDivisionwiseWorkLoad  where divId = " + Ds.Tables[0].Rows[i]["DIVID"].ToString() + " and subId = " + SubjectComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        ds1 = DbConnectObj.GetDataSet(sSQL);
                        // A division with no row for this subject gets a new one, and a division
                        // that has one gets its lecture count overwritten. Repeated use therefore
                        // keeps one row per division and subject in the dept.
                        if (ds1.Tables[0].Rows.Count == 0)
                        {
                            // A fresh id is requested for every insert, after the previous insert
                            // has run.
                            id = int.Parse(DbConnectObj.GetMaxId("DivisionwiseworkloadId", "TTDivisionwiseworkload", "").ToString());
                            sSQL = "Insert into ttDivisionwiseWorkLoad (DivisionwiseworkloadId,stdId,divId,orgid,deptId,subId,noOfLecture,addUser,addDate)values(" + id + "," + StdComboBox.SelectedValue + "," + Ds.Tables[0].Rows[i]["DIVID"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + SubjectComboBox.SelectedValue + "," + CommonObj.checknullint(NoOfLecttextBox.Text) + "," + AppGlobel.Cache["UserCode"].ToString() + "," + VbFunction.DateToNumber(System.DateTime.Now.ToString()) + ")";
                            DbConnectObj.GetDataSet(sSQL);
                        }
                        else
                        {
                            // The update matches on division, subject and dept, so it touches
                            // every row of that pair in the dept.
                            sSQL = "update ttDivisionwiseWorkLoad set noOfLecture='" + CommonObj.checknullint(NoOfLecttextBox.Text) + "' where divId = " + Ds.Tables[0].Rows[i]["DIVID"].ToString() + " and subId = " + SubjectComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DbConnectObj.GetDataSet(sSQL);
                        }
                    }
                }
                // In quick entry, after an add, the form resets to blank mode and simulates a
                // click on a toolbar item named "AddSave"; after an edit, it simulates "Next". The
                // new ToolStripButton exists only to carry that name into toolStrip1_ItemClicked.
                // Cancel is raised afterwards.
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode)
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsb = new ToolStripButton();
                            tsb.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton tsb = new ToolStripButton();
                            tsb.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tsb, null);
                            clsEventManager.Cancel = true;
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
        /// After a record is loaded from the find grid, fills the read-only code box with the
        /// division code and subject code joined by a hyphen, so "A" and "M1" give "A-M1".
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                string sSQL = string.Empty;
                // An empty or zero id skips the lookup and leaves the code box as it was.
                if (CommonObj.checknullint(IdTextBox.Text) > 0)
                {
                    sSQL = "select D.divCode +'-'+M.Code as Divsubcode from Division D inner join ttDivisionwiseWorkLoad T on D.divId= T.divId inner join mstSubject M  on t.subId = M.Id where T.DivisionwiseworkloadId =" + IdTextBox.Text;
                    ds = DbConnectObj.GetDataSet(sSQL);
                    if (ds != null && CommonObj.Checknullds(ds))
                    {
                        CodeTextBox.Text = ds.Tables[0].Rows[0]["divSubCode"].ToString();
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// Blocks editing while the year change lock is on; otherwise it clears all three flags so
        /// the edit goes ahead.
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

                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// Switches the shared form mode to view/print before the find panel is used, and clears
        /// Handled and Cancel.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// Fills the id box with the next id from GetMaxId on the main table.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                IdTextBox.Text = DbConnectObj.GetMaxId("DivisionwiseWorkloadId", mvarMainTable, "").ToString();
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// Writes the current standard and division text to the registry on save;
        /// EventMng_AfterAddNew reads these values back to preselect them for the next record.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                Common.SaveSettingInRegistry(Application.ProductName, "StdComboBox", StdComboBox.Text);
                Common.SaveSettingInRegistry(Application.ProductName, "DivisioncomboBox", DivisioncomboBox.Text);
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        public void EventMng_PrintReport()
        {
            try
            {
                // Uses the parent MDIMain's caption as the export title, so this needs the form to
                // have an MDIMain parent; failures are logged with the last argument set to true.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, true);
            }
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Only checks, never deletes. It blocks deletion during the year change lock, and while
        /// the division and subject pair is still used in ttTeacherwiseWorkLoad or ttTimeTable; any
        /// block raises all three flags.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                    return;
                }



                DataSet dsdata = new DataSet();


                // The reference checks read the division and subject from the combos, so they
                // match the record currently loaded on the form.
                SSQL = " Select TeacherwiseworkloadId from ttTeacherwiseWorkLoad where divId = " + DivisioncomboBox.SelectedValue + " and subId = " + SubjectComboBox.SelectedValue;
                dsdata = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsdata))
                {
                    MessageBox.Show("Can Not Delete Referred in Teacher Workload !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                    return;
                }



                dsdata = new DataSet();


                SSQL = "Select ttId from ttTimeTable where divId = " + DivisioncomboBox.SelectedValue + " and subId = " + SubjectComboBox.SelectedValue;
                dsdata = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsdata))
                {
                    MessageBox.Show("Can Not Delete Referred in TimeTable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                    return;
                }


            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Builds the search from the dept filter plus any chosen standard, division and subject,
        /// binds the result to the grid, then appends a totals row.
        /// </summary>
        private void SearchButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                FindGridView.DataSource = null;

                SSQL = " select DivisionwiseWorkloadId,S.stdName,D.divName,M.cdesc as subName,D.divCode +' '+ Convert(Nvarchar(10),M.codeNo) as Divsubcode,T.noOfLecture from ttDivisionwiseWorkLoad T inner join Standard S on T.stdId = S.stdId inner join Division D on T.divId = D.divId inner join mstSubject M on T.subId = M.Id where T.deptId =" + AppGlobel.Cache["DeptId"].ToString();

                // Each filter is added only for a real selection (index above 0), so with nothing
                // chosen every row of the dept is listed.
                if (StandardComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And T.stdId=" + StandardComboBox.SelectedValue;

                if (SearchDivComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And T.divId=" + SearchDivComboBox.SelectedValue;

                if (SearchSubjectcomboBox.SelectedIndex > 0)
                    SSQL = SSQL + " And T.subId=" + SearchSubjectcomboBox.SelectedValue;

                SSQL = SSQL + "order by divOrder";
                DataTable dtSub = new DataTable();


                dtSub = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dtSub;
                long TotVal = 0;
                // The last grid row is the empty new row kept by AllowUserToAddRows, so the sum
                // stops one row short. With lecture counts 4, 6 and 5, Rows.Count is 4, j runs
                // from 0 to 2, and the total is 15.
                for (int j = 0; j < FindGridView.Rows.Count - 1; j++)
                {
                    TotVal = TotVal + CommonObj.checknullint(FindGridView.Rows[j].Cells[5].Value.ToString());
                }
                if (FindGridView.Rows.Count > 0)
                {
                    // Mono can't write into a bound grid's new row (.NET keeps the value in its cell): the total has a row of its own.
                    DataRow total = dtSub.Rows.Add();
                    // The label goes under the subject name column (3) and the sum under the
                    // lecture count column (5), matching the order ArrangeFindGrid builds; which
                    // label text is used depends on LngId.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        total[3] = "»çÔ ð";
                        total[5] = TotVal;
                    }
                    else
                    {
                        total[3] = "Total :";
                        total[5] = TotVal;
                    }
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Sends the view-cancel toolbar event through MDIMain; any error is ignored.
        /// </summary>
        private void CacenlSearchButton_Click(System.Object sender, System.EventArgs e)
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
        /// Takes the row of the first selected cell, reads its hidden id from column 0 and passes
        /// it to the manager as SearchRowIDValue before raising view-ok. An empty grid or an id of
        /// 0 does nothing. A row with an empty id cell, such as the totals row, fails to parse, and
        /// the error is only logged.
        /// </summary>
        private void OkSearchButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                long id = 0;
                if (!(FindGridView.Rows.Count > 0)) return;
                int idx = FindGridView.SelectedCells[0].RowIndex;
                id = long.Parse(FindGridView.Rows[idx].Cells[0].Value.ToString());
                if (id == 0) return;
                EventMng.DataControls.SearchRowIDValue = id.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }
        /// <summary>
        /// Double-clicking acts like pressing OK whenever the grid has rows.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Defines the find grid columns by hand, with AutoGenerateColumns off, so only these six
        /// appear; each DataPropertyName is a column alias from the search query. The id column is
        /// hidden but stays at index 0, where OkSearchButton_Click reads it, and the lecture count
        /// stays at index 5 for the total loops.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivisionwiseWorkloadId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "DivisionwiseWorkloadId";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "stdName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "divName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Õ½ú";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "subName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕØÒ";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivSubCode";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "»íÅ";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "noOfLecture";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÈâÖ";
                    FindGridView.Columns.Add(column);
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivisionwiseWorkloadId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "DivisionwiseWorkloadId";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "stdName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Standard";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "divName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Division";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "subName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Subject";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "DivSubCode";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Code";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "noOfLecture";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Lecture";
                    FindGridView.Columns.Add(column);

                }



                //Set Column Cell Style Font Accordingly
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // The code column's cells use the English font while every other column uses
                    // the default font; all headers use the optional font.
                    if (FindGridView.Columns[i].Name == "DivSubCode")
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


                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                // Adding rows stays on only to keep the trailing new row, which the total loops
                // skip; the grid itself is read only.
                FindGridView.AllowUserToAddRows = true;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["DivisionwiseWorkloadId"].Visible = false;
                FindGridView.ScrollBars = ScrollBars.Both;




            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Loads the entry standard list in stdGrpNo order, the search standard list unsorted, and
        /// the same subject query into both subject combos. The division combos are filled later,
        /// from the chosen standard.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                SSQL = " Select stdId , stdName from Standard where deptId=" + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo";
                DbConnectObj.LoadDropDownListValuesWithQuery(StdComboBox, SSQL, "stdId", "stdName", "", 0, "", true);

                SSQL = " Select stdId , stdName from Standard where deptId=" + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);


                // Subject ids are converted to text, and the list follows the current LngId.
                SSQL = "Select Convert(nvarchar(10),Id) AS Id , cDesc from mstSubject where Lngid =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, SSQL, "Id", "cdesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchSubjectcomboBox, SSQL, "Id", "cdesc", "", 0, "", true);
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Refills the search division list for the newly chosen standard. The list is cleared
        /// first so that divisions of another standard never remain.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SearchDivComboBox.DataSource = null;
                // While the combo is binding, its Text can briefly be the row type name
                // "System.Data.DataRowView"; that value, null or empty text all stop here.
                if (StandardComboBox.Text == null || StandardComboBox.Text == "System.Data.DataRowView" || CommonObj.checknullstring(StandardComboBox.Text) == "") return;

                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select divId , divName from division where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and stdId = " + StandardComboBox.SelectedValue.ToString() + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(SearchDivComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch (Exception Exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exc, false);
            }
        }

        /// <summary>
        /// Keeps the entry division list in step with the chosen standard; with no real standard
        /// selected, the division list stays empty.
        /// </summary>
        private void StdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DivisioncomboBox.DataSource = null;
                if (StdComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select divId , divName from division where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and stdId = " + StdComboBox.SelectedValue.ToString() + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisioncomboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On any cell click, sums column 5 over every row but the last, then writes the label and
        /// the sum into columns 3 and 5 of the last row; errors are ignored.
        /// </summary>
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                long TotVal = 0;
                for (int j = 0; j < FindGridView.Rows.Count - 1; j++)
                {
                    TotVal = TotVal + CommonObj.checknullint(FindGridView.Rows[j].Cells[5].Value.ToString());
                }
                if (FindGridView.Rows.Count > 0)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[3].Value = "»çÔ ð";
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = TotVal;
                    }
                    else
                    {
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[3].Value = "Total :";
                        FindGridView.Rows[FindGridView.Rows.Count - 1].Cells[5].Value = TotVal;
                    }
                }
            }
            catch
            {
            }

        }
    }
}
