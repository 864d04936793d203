/*
 * Builds the settings controls from the Flags and Numbers arrays, fills them from SysPara and
 * writes them all back in one UPDATE. There is one check box per flag and one labelled text box
 * per number. Each control is named after its SysPara column. DisplayData and EventMng_Save find
 * each control through SettingsPanel.Controls[name], so both arrays must match that table's
 * columns. The toolbar's Save and the form's Save button run the same EventMng_Save, which reloads
 * the system parameters after a successful write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The fee parameters kept in SysPara (receipt numbering and dates, prompts, fee groups,
    /// discount, GST, penalty, copies): MDIMain leaves the toolbar's Add, Edit and Print off for
    /// this screen, so its fields are open and its own Save writes them and reloads the system
    /// parameters so the receipt screens follow them at once.
    /// </summary>
    public partial class FeeParameterSettings : Form, EventMng_Edit, EventMng_Save, EventMng_ExitForm
    {
        #region Defining

        clsEventManager EventMng = new clsEventManager();
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        // The SysPara flags (0/1) this screen sets, with their captions.
        static readonly string[,] Flags = {
            { "displayAutoReceiptNo", "Display next receipt no." }, { "editReceiptNo", "Receipt no. can be edited" },
            { "systemReceiptDate", "Receipt date is today" }, { "editReceiptDate", "Receipt date can be edited" },
            { "promptFeeSaveMessage", "Ask before saving a receipt" }, { "promptFeePrintMessage", "Ask to print after saving" },
            { "showReceiptPreview", "Preview the receipt" }, { "ActivateFeeGroup", "Fee groups in receipts" },
            { "FeeDiscount", "Fee discount" }, { "IsFeeGST", "GST on fees" }, { "FeeBankinEng", "Bank names in English" },
            { "receiptByAmount", "Receipt by amount" }, { "autoAddPenalty", "Add the penalty fee" },
            { "deleteFeeReceipt", "Receipts can be deleted" }, { "cancelFeeReceipt", "Receipts can be cancelled" } };
        // Its numbers, with their captions.
        static readonly string[,] Numbers = {
            { "penaltyFeeCodeNo", "Penalty fee code no." }, { "penaltyAmount", "Penalty amount" }, { "FeeReceiptPrintCopy", "Receipt copies" } };

        #endregion

        public FeeParameterSettings()
        {
            InitializeComponent();
        }

        private void FeeParameterSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The controls must exist before DisplayData runs, since it finds each one by name
                // and casts it.
                for (int i = 0; i < Flags.GetLength(0); i++)
                    SettingsPanel.Controls.Add(new CheckBox { Name = Flags[i, 0], Text = Flags[i, 1], Width = 260 });
                for (int i = 0; i < Numbers.GetLength(0); i++)
                {
                    // The label has no name; only the text box beside it is looked up later.
                    SettingsPanel.Controls.Add(new Label { Text = Numbers[i, 1] + " :", Width = 150, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
                    SettingsPanel.Controls.Add(new TextBox { Name = Numbers[i, 0], Width = 100 });
                }
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                CommonObj.ApplyColorScheme(this);
                DisplayData();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows SysPara's values.
        /// </summary>
        void DisplayData()
        {
            DataSet ds = DbConnectObj.GetDataSet("Select * From SysPara");
            // With no SysPara data the controls keep their defaults: boxes unchecked and numbers
            // empty.
            if (!CommonObj.Checknullds(ds))
                return;
            // Only the first row is read.
            DataRow row = ds.Tables[0].Rows[0];
            for (int i = 0; i < Flags.GetLength(0); i++)
                ((CheckBox)SettingsPanel.Controls[Flags[i, 0]]).Checked = CommonObj.checknullint(row[Flags[i, 0]]) == 1;
            for (int i = 0; i < Numbers.GetLength(0); i++)
                SettingsPanel.Controls[Numbers[i, 0]].Text = CommonObj.checknullint(row[Numbers[i, 0]]).ToString();
        }

        public void EventMng_Edit()
        {
            // Edit only enables the panel; the loaded values stay as they are.
            SettingsPanel.Enabled = true;
        }

        /// <summary>
        /// Writes the settings into SysPara's row and reloads the system parameters.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                string SSQL = "Update SysPara Set ";
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlCommand Cmd = new SqlCommand())
                {
                    for (int i = 0; i < Flags.GetLength(0); i++)
                    {
                        // Every flag ends with a comma, because the numbers always follow.
                        SSQL += Flags[i, 0] + " = @" + Flags[i, 0] + ", ";
                        Cmd.Parameters.AddWithValue("@" + Flags[i, 0], ((CheckBox)SettingsPanel.Controls[Flags[i, 0]]).Checked ? 1 : 0);
                    }
                    for (int i = 0; i < Numbers.GetLength(0); i++)
                    {
                        // Only the last number drops the comma. With the three numbers here, i = 2
                        // ends the list with "FeeReceiptPrintCopy = @FeeReceiptPrintCopy".
                        SSQL += Numbers[i, 0] + " = @" + Numbers[i, 0] + (i < Numbers.GetLength(0) - 1 ? ", " : "");
                        Cmd.Parameters.AddWithValue("@" + Numbers[i, 0], CommonObj.checknullint(SettingsPanel.Controls[Numbers[i, 0]].Text));
                    }
                    // The statement has no WHERE clause, so every row of SysPara gets these
                    // values.
                    Cmd.CommandText = SSQL;
                    Cmd.Connection = Con;
                    Con.Open();
                    Cmd.ExecuteNonQuery();
                }
                // Runs only after the write succeeded; an exception skips it.
                new ModMain().GetSystemPara();
                MessageBox.Show("Fee Parameters Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                // Cancel is set only on failure; Handled and Skip are set either way.
                clsEventManager.Cancel = true;
            }
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The button shares the toolbar's save, so a click also sets the clsEventManager
            // flags.
            EventMng_Save();
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
