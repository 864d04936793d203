/*
 * Renumbers vouchers: for each voucher type the user ticks, it reads that type's tblTran rows for
 * the cached department and the current account year in TDate order, then rewrites their V_No as
 * 1, 2, 3 and so on. On load it fills in this form's clsEventManager and publishes it in
 * AppGlobel.Cache under "EventMng". The EventMng_ methods answer that manager's actions. New and
 * Edit are refused while the year-change flag is set, by raising the static Cancel, Handled and
 * Skip flags. Errors are written through AuditHelper and not rethrown, so every handler returns
 * normally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using VidyalayaWin;
using Newtonsoft.Json;




namespace VidyalayaWin
{
    /// <summary>
    /// Each EventMng_ method below meets one of these interfaces; the bodies of AfterAddNew,
    /// GetAllMaxValue, Save and PrintReport are empty, so those actions do no form-specific work
    /// here.
    /// </summary>
    public class ResetVoucher : Form,EventAddNew,EventMng_AfterAddNew ,EventMng_AfterEdit,EventMng_Validate,EventMng_Find,
   EventMng_AfterSave,EventMng_Save,EventMng_Edit,EventMng_GetAllMaxValue,EventMng_PrintReport,EventMng_ExitForm
    {
        /// <summary>
        /// Built in InitializeComponent; OkButton_Click maps each checkbox to one two-letter
        /// voucher type code.
        /// </summary>
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.CheckBox ContraCheckBox;
        private System.Windows.Forms.Label VtypeLabel;
        private System.Windows.Forms.CheckBox PurchaseCheckBox;
        private System.Windows.Forms.CheckBox SalesCheckBox;
        private System.Windows.Forms.CheckBox JournalCheckBox;
        private System.Windows.Forms.CheckBox ReceiptCheckBox;
        private System.Windows.Forms.CheckBox PaymentCheckBox;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OkButton;

        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        /// <summary>
        /// Copied into EventMng.mvarMenuName by PageLoadEvent, so it must be set before the form
        /// loads.
        /// </summary>
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        /// <summary>
        /// Nothing in this class assigns it, so AfterSave's quick-entry branch depends only on
        /// gVarQuickEntryMode.
        /// </summary>
        string AccessFrom = string.Empty;
        string SSQL = string.Empty; 
        List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        private System.ComponentModel.IContainer components = null;

        public ResetVoucher()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Puts this form's manager under "EventMng" again on each activation as well as at load,
        /// then centres MainPanel in the form.
        /// </summary>
        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager clsDC = new clsDataManager();
                // A static flag shared by all forms, so this setting also applies beyond this
                // form.
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction; ;
                EventMng.IsDirty = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // Throws if "LngId" is missing or not numeric; the catch below then logs it, and
                // every setup step after this one is skipped.
                EventMng.DataControls.LngId = (Int16)(int.Parse(AppGlobel.Cache["LngId"].ToString()));
                // The first and last control names bound the manager's field navigation, Contra
                // through Purchase.
                EventMng.DataControls.LastControlName = "PurchaseCheckBox";
                EventMng.DataControls.FirstControlName = "ContraCheckBox";
                // The same table UpdateNo renumbers.
                EventMng.DataControls.MainTable = "dbo.tblTran";
                sErrorText = "* CodeNo is not used in software so enter any value";
                sErrorTextGuj = "»âëÅ Ìï.Ìâë ÖâëPÃÕëÓÑâï éÍÒâë½ »Òâëô ÌÉä ÈëÉä »âëåÍÇ i»ÑÈ Ìâ¼âë.";
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain Objpass = new MDIMain();
                Objpass.passList(DCObj);
                MainPanel.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
       
    

        /// <summary>
        /// With gvarChangeYear set, shows a warning and raises all three static flags before
        /// returning; otherwise it leaves them untouched.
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        public void EventMng_AfterAddNew() 
        {

        }
       
        public void EventMng_AfterEdit() 
        {
            try
            {

            }
            catch { }
        }

        
        /// <summary>
        /// The try is empty, so only an exception there could set Cancel and stop the save.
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
       
        /// <summary>
        /// In quick-entry mode this switches the MDI to blank-form mode, refreshes the toolbar and
        /// runs the "Next" toolbar action. It then sets Cancel.
        /// </summary>
        public void EventMng_AfterSave() 
        {
            try
            {
               
                if (AccessFrom == "")
                {
                    if (ModMain.gVarQuickEntryMode == true)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        // The button exists only to carry the Name "Next" into
                        // toolStrip1_ItemClicked, which is called directly with null event args.
                        System.Windows.Forms.ToolStripButton NewObj = new ToolStripButton();
                        NewObj.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(NewObj, null);
                        clsEventManager.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
     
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
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Empty handlers: these actions do nothing on this form.
        /// </summary>
        public void EventMng_GetAllMaxValue() { }
     
        public void EventMng_Save() { }
      
        public void EventMng_PrintReport() { }
      
        public void EventMng_ExitForm() 
        {
            this.Close();
        }
        
        /// <summary>
        /// Clears both flags so the find action goes ahead unblocked.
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
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// Runs UpdateNo once for each ticked box, in the order Contra, Payment, Receipt, Journal,
        /// Sales, Purchase. UpdateNo logs its own errors and returns, so one failing type does not
        /// stop the rest, and the success message is still shown.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                 if (ContraCheckBox.Checked == true)
                    UpdateNo("Co");

                 if (PaymentCheckBox.Checked == true)
                    UpdateNo("Pa");

                 if (ReceiptCheckBox.Checked == true)
                     UpdateNo("Re");

                  if (JournalCheckBox.Checked == true)
                     UpdateNo("Jo");

                  if (SalesCheckBox.Checked == true)
                     UpdateNo("Sa");

                  if (PurchaseCheckBox.Checked == true)
                     UpdateNo("Pu");


                 Cursor.Current = Cursors.Default;
                 System.Windows.Forms.MessageBox.Show("Voucher Reset Successful !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Numbers rows by their position in the TDate-ordered result. For three rows dated 5, 2
        /// and 9 of a month, the rows dated 2, 5 and 9 get V_No 1, 2 and 3. The query gives no
        /// order among equal dates, and no rows means no updates.
        /// </summary>
        public void UpdateNo(string Type)
        {
            try
            {
               // These locals hide the fields of the same names, so the field values are neither
               // used nor changed here.
               DbConnect DbConnectObj = new DbConnect();
               string SSQL = "Select * from tblTran Where V_Type='" + SqlText(Type) + "' AND DEPTID=" + AppGlobel.Cache["DeptId"] + " AND accYear='" + SqlText(CommonObj.gVarAccountYear) +"' Order By TDate";
               DataSet Ds = new DataSet();
               Ds = DbConnectObj.GetDataSet(SSQL);
               for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
               {
                   int No = i + 1;
                    // The type, department and year filters are repeated so the update cannot
                    // touch rows outside the set that was read. DeptId is
                    // concatenated without quotes or escaping, so it must hold a numeric value.
                    SSQL = "Update tblTran Set V_No=" + No + "  Where T_No='" + CommonObj.checknullint(Ds.Tables[0].Rows[i]["T_No"].ToString()) + "' AND V_Type='" + SqlText(Type) + "' AND DEPTID=" + AppGlobel.Cache["DeptId"] + " AND accYear='" + SqlText(CommonObj.gVarAccountYear) + "' " ;
                    // Runs the UPDATE through GetDataSet and ignores the result. Rows that share a
                    // T_No are all matched, so they end up with the number of the last one
                    // processed.
                    DbConnectObj.GetDataSet(SSQL);
               }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All six checkboxes start ticked, so pressing Ok without changes renumbers every type.
        /// With ControlBox off and CancelButton hidden, the form shows no close control of its own,
        /// and EventMng_ExitForm closes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.PurchaseCheckBox = new System.Windows.Forms.CheckBox();
            this.SalesCheckBox = new System.Windows.Forms.CheckBox();
            this.JournalCheckBox = new System.Windows.Forms.CheckBox();
            this.ReceiptCheckBox = new System.Windows.Forms.CheckBox();
            this.PaymentCheckBox = new System.Windows.Forms.CheckBox();
            this.VtypeLabel = new System.Windows.Forms.Label();
            this.ContraCheckBox = new System.Windows.Forms.CheckBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.CancelButton);
            this.MainPanel.Controls.Add(this.OkButton);
            this.MainPanel.Controls.Add(this.PurchaseCheckBox);
            this.MainPanel.Controls.Add(this.SalesCheckBox);
            this.MainPanel.Controls.Add(this.JournalCheckBox);
            this.MainPanel.Controls.Add(this.ReceiptCheckBox);
            this.MainPanel.Controls.Add(this.PaymentCheckBox);
            this.MainPanel.Controls.Add(this.VtypeLabel);
            this.MainPanel.Controls.Add(this.ContraCheckBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 170);
            this.MainPanel.TabIndex = 0;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(339, 139);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 26);
            this.CancelButton.TabIndex = 8;
            this.CancelButton.Tag = "3";
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Visible = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(339, 83);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 26);
            this.OkButton.TabIndex = 7;
            this.OkButton.Tag = "3";
            this.OkButton.Text = "Ok";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // PurchaseCheckBox
            // 
            this.PurchaseCheckBox.AutoSize = true;
            this.PurchaseCheckBox.Checked = true;
            this.PurchaseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PurchaseCheckBox.Location = new System.Drawing.Point(168, 117);
            this.PurchaseCheckBox.Name = "PurchaseCheckBox";
            this.PurchaseCheckBox.Size = new System.Drawing.Size(71, 17);
            this.PurchaseCheckBox.TabIndex = 6;
            this.PurchaseCheckBox.Tag = "3";
            this.PurchaseCheckBox.Text = "Purchase";
            this.PurchaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // SalesCheckBox
            // 
            this.SalesCheckBox.AutoSize = true;
            this.SalesCheckBox.Checked = true;
            this.SalesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SalesCheckBox.Location = new System.Drawing.Point(168, 89);
            this.SalesCheckBox.Name = "SalesCheckBox";
            this.SalesCheckBox.Size = new System.Drawing.Size(52, 17);
            this.SalesCheckBox.TabIndex = 5;
            this.SalesCheckBox.Tag = "3";
            this.SalesCheckBox.Text = "Sales";
            this.SalesCheckBox.UseVisualStyleBackColor = true;
            // 
            // JournalCheckBox
            // 
            this.JournalCheckBox.AutoSize = true;
            this.JournalCheckBox.Checked = true;
            this.JournalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.JournalCheckBox.Location = new System.Drawing.Point(168, 62);
            this.JournalCheckBox.Name = "JournalCheckBox";
            this.JournalCheckBox.Size = new System.Drawing.Size(60, 17);
            this.JournalCheckBox.TabIndex = 4;
            this.JournalCheckBox.Tag = "3";
            this.JournalCheckBox.Text = "Journal";
            this.JournalCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReceiptCheckBox
            // 
            this.ReceiptCheckBox.AutoSize = true;
            this.ReceiptCheckBox.Checked = true;
            this.ReceiptCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReceiptCheckBox.Location = new System.Drawing.Point(23, 117);
            this.ReceiptCheckBox.Name = "ReceiptCheckBox";
            this.ReceiptCheckBox.Size = new System.Drawing.Size(63, 17);
            this.ReceiptCheckBox.TabIndex = 3;
            this.ReceiptCheckBox.Tag = "3";
            this.ReceiptCheckBox.Text = "Reciept";
            this.ReceiptCheckBox.UseVisualStyleBackColor = true;
            // 
            // PaymentCheckBox
            // 
            this.PaymentCheckBox.AutoSize = true;
            this.PaymentCheckBox.Checked = true;
            this.PaymentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PaymentCheckBox.Location = new System.Drawing.Point(23, 89);
            this.PaymentCheckBox.Name = "PaymentCheckBox";
            this.PaymentCheckBox.Size = new System.Drawing.Size(67, 17);
            this.PaymentCheckBox.TabIndex = 2;
            this.PaymentCheckBox.Tag = "3";
            this.PaymentCheckBox.Text = "Payment";
            this.PaymentCheckBox.UseVisualStyleBackColor = true;
            // 
            // VtypeLabel
            // 
            this.VtypeLabel.AutoSize = true;
            this.VtypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VtypeLabel.Location = new System.Drawing.Point(23, 29);
            this.VtypeLabel.Name = "VtypeLabel";
            this.VtypeLabel.Size = new System.Drawing.Size(94, 13);
            this.VtypeLabel.TabIndex = 0;
            this.VtypeLabel.Tag = "3";
            this.VtypeLabel.Text = "Voucher Type :";
            // 
            // ContraCheckBox
            // 
            this.ContraCheckBox.AutoSize = true;
            this.ContraCheckBox.Checked = true;
            this.ContraCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ContraCheckBox.Location = new System.Drawing.Point(23, 62);
            this.ContraCheckBox.Name = "ContraCheckBox";
            this.ContraCheckBox.Size = new System.Drawing.Size(57, 17);
            this.ContraCheckBox.TabIndex = 1;
            this.ContraCheckBox.Tag = "3";
            this.ContraCheckBox.Text = "Contra";
            this.ContraCheckBox.UseVisualStyleBackColor = true;
            // 
            // ResetVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 186);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "ResetVoucher";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
     
    }
}
