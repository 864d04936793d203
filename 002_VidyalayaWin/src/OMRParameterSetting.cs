/*
 * Edits the OMR scanning settings held in the OMRParameter table. On Load, PageLoadEvent reads the
 * table into the shared ds field and copies nine bit columns into check boxes and five value
 * columns into text boxes. The Save button (btnok_Click) rebuilds an UPDATE from those controls,
 * so a save depends on that earlier load having produced a row. Activation puts the MDI frame into
 * edit mode and chooses which toolbar buttons are enabled. Of the event-manager hooks, Validate
 * always raises the Cancel, Handled and Skip flags, add and edit are refused during a year change,
 * and EventMng_Save is empty, so writes happen only through btnok_Click. Most handlers log
 * exceptions through AuditHelperObj.ErrorLog instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class OMRParameterSetting : Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate,
                                              EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit,
                                              EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm,
                                              EventMng_AfterViewOk
    {
        #region "General Declaration"

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the result of the load query so that btnok_Click can check that a row exists
        /// before writing. Until PageLoadEvent replaces it, this is an empty DataSet with no
        /// tables, and reading Tables[0] from it throws.
        /// </summary>
        private DataSet ds = new DataSet();

        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Scratch buffer for SQL text, shared by the load and save paths; each one starts by
        /// assigning it, so no text carries over between them.
        /// </summary>
        string SSQL = string.Empty;
        #endregion

        #region Constructor
        public OMRParameterSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region "General Methods and Function"
        /// <summary>
        /// Runs each time the form becomes active, not only once. Whenever the user returns here
        /// from another window, the panel is re-centred and the form mode is forced back to edit
        /// mode. Any exception is swallowed without logging.
        /// </summary>
        private void OMRParameterSetting_Activated(object sender, EventArgs e)
        {
            try
            {

                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                // mvarActiveFormMode is static on MDIMain, so the value set here is the one
                // EventMng_AfterSave later tests.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                CommonObj.ApplyColorScheme(this);
            }
            catch { }
        }

        private void OMRParameterSetting_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
               
                SSQL = "select GSEBPattern,AutoPaperSettingEnable,NegativeMarkDeductEnable,NonAttemptMarkDeducationEnable,MultiAttempDeductEnable,EnableMultiTrue,IsOverwrite,DoubleScanning,StandardWiseScanning, AutoCrop,AutoPaperSettingStudentCode,NegativeMarkDeduct,NonAttemptMarkDeduct,MultiAttempDeductMark from OMRParameter";
                // ds is replaced by the query result; if GetDataSet throws, ds keeps its previous
                // contents and the catch logs the error.
                ds = DbConnectObj.GetDataSet(SSQL);
                // Controls are filled only when Checknullds accepts the dataset; otherwise they
                // keep the designer defaults, which are unchecked boxes and empty text.
                if (CommonObj.Checknullds(ds))
                {
                    // Only Rows[0] is read. Convert.ToBoolean accepts a bool or a number, but a
                    // DBNull value throws InvalidCastException; control then jumps to the catch,
                    // leaving this control and every later one unfilled.
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["GSEBPattern"]))
                    {
                        ChkGSEBPattern.Checked = false;
                    }
                    else
                    {
                        ChkGSEBPattern.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["AutoPaperSettingEnable"]))
                    {
                        ChkAutoPaper.Checked = false;
                    }
                    else
                    {
                        ChkAutoPaper.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["NegativeMarkDeductEnable"]))
                    {
                        chkNagativemarkdeduct.Checked = false;
                    }
                    else
                    {
                        chkNagativemarkdeduct.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["NonAttemptMarkDeducationEnable"]))
                    {
                        chkNonAttemptMarkDeduct.Checked = false;
                    }
                    else
                    {
                        chkNonAttemptMarkDeduct.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["MultiAttempDeductEnable"]))
                    {
                        chkMultiattempmarkdeduct.Checked = false;
                    }
                    else
                    {
                        chkMultiattempmarkdeduct.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["EnableMultiTrue"]))
                    {
                        chkMultitrueans.Checked = false;
                    }
                    else
                    {
                        chkMultitrueans.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["IsOverwrite"]))
                    {
                        ChkOverwriteenabled.Checked = false;
                    }
                    else
                    {
                        ChkOverwriteenabled.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["DoubleScanning"]))
                    {
                        chkDoubleScanning.Checked = false;
                    }
                    else
                    {
                        chkDoubleScanning.Checked = true;
                    }
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["StandardWiseScanning"]))
                    {
                        chkstandardwiseScanning.Checked = false;
                    }
                    else
                    {
                        chkstandardwiseScanning.Checked = true;
                    }
                    // ToString turns a DBNull column into an empty text box; saving later fails in
                    // ToSqlNumber for the four numeric boxes. AutoCrop is kept as text, which lets
                    // it hold a list such as the form's hint "0.25,15,15".
                    txtautocorp.Text = ds.Tables[0].Rows[0]["AutoCrop"].ToString();
                    txtautopaper.Text = ds.Tables[0].Rows[0]["AutoPaperSettingStudentCode"].ToString();
                    txtnagetivemark.Text = ds.Tables[0].Rows[0]["NegativeMarkDeduct"].ToString();
                    txtnonattempt.Text = ds.Tables[0].Rows[0]["NonAttemptMarkDeduct"].ToString();
                    MultiAttempDeductMark.Text = ds.Tables[0].Rows[0]["MultiAttempDeductMark"].ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
            }
        }

        /// <summary>
        /// Normalises a number typed in a text box into an invariant-culture literal that can be
        /// placed directly in the SQL text. The entry is read in the machine's culture, as the box
        /// shows it; for example, on an English machine "1,000.5" becomes "1000.5" and "0.25"
        /// stays "0.25". An empty or non-numeric entry throws FormatException, so the caller's
        /// catch logs it and nothing is saved.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, group
            // separators and a decimal point, but no exponent or currency symbol, so "1e3" throws.
            // On a culture that uses a comma as the decimal mark, "0,25" becomes "0.25".
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region "Eventhandling"

        /// <summary>
        /// During a year change this warns, raises all three event-manager flags and returns early;
        /// otherwise it leaves the flags untouched.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!"  , "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
            }

        }

        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch { }
        }

        /// <summary>
        /// All three flags are set on every call without looking at any control; the catch sets
        /// them too, so no path leaves them clear.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
        }

        /// <summary>
        /// Acts only when AccessFrom is empty and quick-entry mode is on. In add mode it blanks the
        /// form and drives the frame's "AddSave" toolbar handler; in edit mode it drives "Next"
        /// instead. In both cases Cancel is raised after the simulated click.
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
                            // This button is never placed on a toolstrip; only its Name is set
                            // before it is handed to toolStrip1_ItemClicked with null event args.
                            ToolStripButton obj = new ToolStripButton();
                            obj.Name = "AddSave";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;
                        }
                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            ToolStripButton obj = new ToolStripButton();
                            obj.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(obj, null);
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
            }
        }

        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!"  , "Vidyalaya", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
        }

        /// <summary>
        /// Left empty; the settings are written by btnok_Click instead.
        /// </summary>
        public void EventMng_Save()
        {
        }



        public void EventMng_PrintReport()
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Clears Handled and Cancel but leaves Skip with whatever value an earlier handler gave
        /// it.
        /// </summary>
        public void EventMng_Find()
        {

            try
            {

                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,
                                        false);
            }
        }

        public void EventMng_AfterViewOk()
        {

        }
        #endregion

        /// <summary>
        /// Builds a single UPDATE from all fourteen controls and runs it through GetDataSet. If ds
        /// has no table because the load failed, Tables[0] throws here and the catch logs it.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // When the load found no row, nothing is inserted and the click does nothing, with
                // no message.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The statement has no WHERE clause, so it is applied to every row of
                    // OMRParameter.
                    SSQL = "Update OMRParameter Set ";
                    // Only CheckState.Checked writes 1; both Unchecked and Indeterminate write 0.
                    SSQL = SSQL + " GSEBPattern = " + ((ChkGSEBPattern.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", AutoPaperSettingEnable = " + ((ChkAutoPaper.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", NegativeMarkDeductEnable = " + ((chkNagativemarkdeduct.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", NonAttemptMarkDeducationEnable = " + ((chkNonAttemptMarkDeduct.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", MultiAttempDeductEnable = " + ((chkMultiattempmarkdeduct.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", EnableMultiTrue = " + ((chkMultitrueans.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", IsOverwrite = " + ((ChkOverwriteenabled.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", DoubleScanning = " + ((chkDoubleScanning.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    SSQL = SSQL + ", StandardWiseScanning = " + ((chkstandardwiseScanning.CheckState == CheckState.Checked) ? 1 : 0) + "";
                    // AutoCrop is written as quoted text. Doubling each single quote keeps an
                    // entry like a'b as the literal 'a''b' instead of ending the string early.
                    SSQL = SSQL + ", AutoCrop = '" + txtautocorp.Text.Replace("'", "''") + "'";
                    // The four ToSqlNumber calls run while the string is being built, before
                    // anything is executed. A blank or non-numeric entry in any of these boxes,
                    // such as an empty txtautopaper, throws FormatException here. In that case
                    // nothing is sent to the database and no success message is shown.
                    SSQL = SSQL + ", AutoPaperSettingStudentCode = " + ToSqlNumber(txtautopaper.Text) + "";
                    SSQL = SSQL + ", NegativeMarkDeduct = " + ToSqlNumber(txtnagetivemark.Text) + "";
                    SSQL = SSQL + ", NonAttemptMarkDeduct = " + ToSqlNumber(txtnonattempt.Text) + "";
                    SSQL = SSQL + ", MultiAttempDeductMark = " + ToSqlNumber(MultiAttempDeductMark.Text);

                    // GetDataSet executes the UPDATE and its return value is ignored; the
                    // confirmation appears only when this call does not throw.
                    DbConnectObj.GetDataSet(SSQL);
                    MessageBox.Show("OMR Parameter Saved !!!", "Vidyalaya", MessageBoxButtons.OK,MessageBoxIcon.Information);
                
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);    
            }
        }
    }
}
