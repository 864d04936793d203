/*
 * Opens the screens behind the employee, account, certificate and library menus inside the MDI
 * main window. Each click handler follows the same path. It stores the sender and hides the
 * background picture box and tree view. It then derives a rights key from the clicked item's Name,
 * publishes it through EventMng.MenuName and the "MenuName" cache entry, and stops unless
 * IsValidRightsonShortcutMenu accepts that key. The item name then picks a form, opened one of
 * three ways: as an MDI child through CallChildForm and DefaultEventMng, as an MDI child with
 * explicit toolbar overrides, or as a modal dialog after all children are closed. Any exception is
 * logged through AuditHelperObj rather than rethrown.
 */
using System;
using System.Windows.Forms;
using Sapphire.Ohu.DataEntityFramework;
using Sapphire.Ohu.MessageProcessor;
using Sapphire.Ohu.BaseFramework.Barcode;
using Sapphire.Ohu.BaseFramework;
using VidyalayaWin.Datafields.Receipt_Payment;
using VidyalayaWin.Datafields.SMS_Alert;
using VidyalayaWin.Datafields.Reserch;
using VidyalayaWin.Datafields.DVV;
using VidyalayaWin.Datafields.Checklist;
using VidyalayaWin.Datafields.Photogallary;
using Microsoft.Win32;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        /// <summary>
        /// Handles the employee menu items. Unlike the other three handlers, it uses the item Name
        /// unchanged as the rights key, and its branches cover all three ways of opening a form.
        /// </summary>
        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The whole body is inside the try, so a bad cast of sender or a failure in any form
            // constructor is only logged by the catch at the end.
            try
            {
                // The sender goes into the shared _sender field before any check, so it is set
                // even when a later check returns early.
                _sender = sender;
                // The background controls are hidden up front. The rights-failure and modal-report
                // branches show them again, while paths that open an MDI child leave them hidden.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // A sender that is not a ToolStripMenuItem throws InvalidCastException here, which
                // lands in the catch.
                string menuname = ((ToolStripMenuItem)sender).Name;
                // The raw item name is published as the key, for example "mnuEmployee_Paybill".
                EventMng.MenuName = menuname;
                // The same key is also stored in the application cache under "MenuName", so it can
                // be read there as well as from EventMng.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                EventMng.MenuName = menuname;
                // Frm starts as a plain blank Form. A menu name that matches no branch below
                // leaves it unchanged, and that blank form is what reaches CallChildForm at the
                // end.
                Form Frm = new Form();

                // When checknullstring of ChildForm is not empty, re-clicking Employee Entry while
                // EmployeeMaster is the tracked child, or Paybill while PayBill is, returns at
                // once so no second copy opens. This runs before the rights test, and the
                // background controls stay hidden behind the form already shown.
                if (CommonObj.checknullstring(ChildForm) != "" && ((ChildForm.Name == "EmployeeMaster" && menuname == "mnuEmployee_EmployeeEntry") || (ChildForm.Name == "PayBill" && menuname == "mnuEmployee_Paybill")))
                    return;
                // Rights are checked against the key just published. On refusal the hidden
                // background controls are made visible again and nothing opens.
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Plain entry forms only pick Frm here and fall through to the shared
                // CallChildForm and DefaultEventMng calls at the end of the try. Branches with a
                // body open their own form and return.
                if (menuname.ToString().Equals("mnuEmployee_LeaveMaster"))
                    Frm = new EmployeeLeaveMaster();
                else if (menuname.ToString().Equals("mnuEmployee_LeaveEntry"))
                    Frm = new EmployeeLeaveEntry();
                else if (menuname.ToString().Equals("mnuEmployee_EmployeeEntry"))
                    Frm = new EmployeeMaster();
                else if (menuname.ToString().Equals("mnuEmployee_AdvertiseEntry"))
                    Frm = new Emp_AdvertisementEntry();
                else if (menuname.ToString().Equals("mnuEmployee_PayElement"))
                {
                    // Pay elements open as a child whose caption is the menu item's text, since
                    // ToolStripItem.ToString returns its Text.
                    Frm = new PayElement();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    // ChildForm is read back from ActiveMdiChild after CallChildForm, so it names
                    // the form just opened; the duplicate check at the top compares
                    // ChildForm.Name.
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    // UpdateToolbarStatus runs first and the item settings after it are applied
                    // last. For this screen the final state is Add/Save, Edit/Revert (captioned
                    // "Edit"), View and Print all disabled.
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    // Returning here keeps the tail of the try from calling CallChildForm and
                    // DefaultEventMng a second time for the same form.
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_WorkingDays"))
                {
                    // WorkingDays uses the same opening sequence as pay elements. Add/Save is left
                    // as UpdateToolbarStatus set it, and Print ends enabled.
                    Frm = new WorkingDays();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_MahekamDetail"))
                {
                    // MahekamDetail ends with View enabled and Edit disabled. Print is not
                    // touched, so it keeps whatever UpdateToolbarStatus gave it.
                    Frm = new MahekamDetail();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_UpdateEmployeeData"))
                {
                    // UpdateEmployeeData ends with Edit and View disabled and Print enabled;
                    // Add/Save is left to UpdateToolbarStatus.
                    Frm = new UpdateEmployeeData();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_ApplicationEntry"))
                    Frm = new ApplicationEntry();
                else if (menuname.ToString().Equals("mnuEmployee_CommitteeEntry"))
                    Frm = new CommitteeEntry();
                else if (menuname.ToString().Equals("mnuEmployee_InterviewSetting"))
                {
                    // InterviewSetting gets the same toolbar overrides as UpdateEmployeeData.
                    Frm = new InterviewSetting();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_GICategory"))
                    Frm = new GroupInsuranceCategory();
                else if (menuname.ToString().Equals("mnuEmployee_NonGrantedPaybill"))
                    Frm = new NonGrantedPayElement();
                else if (menuname.ToString().Equals("mnuEmployee_PresentAlert"))
                    Frm = new PresentAlert();
                else if (menuname.ToString().Equals("mnuEmployee_Paybill"))
                {
                    // PayBill is one of the two screens matched by the duplicate check at the top,
                    // and this branch sets ChildForm so that check can see it. Among the
                    // overridden items, only Print ends enabled.
                    Frm = new PayBill();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_BioMatricsSetting"))
                    Frm = new BioMetricSetting();
                else if (menuname.ToString().Equals("mnuEmployee_UserReport"))
                {
                    // The user report is the one employee branch that passes true to
                    // UpdateToolbarStatus. It also assigns EventMng.MenuName again with the value
                    // it already holds, and its overrides leave View enabled and Print disabled.
                    Frm = new EmployeeUserReport();
                    Frm.Text = sender.ToString();
                    EventMng.MenuName = menuname;

                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_LeaveReports"))
                {
                    // Report screens are modal. All MDI children are closed first, then ShowDialog
                    // blocks until the dialog is closed. The caption is fixed here rather than
                    // taken from the menu item.
                    CloseallChildForm();
                    Frm = new EmployeeLeaveReport();
                    Frm.Text = "Employee Leave Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    // ApplySchema runs only after the dialog has closed. The picture box and tree
                    // view are shown again because every child form was closed before the dialog
                    // opened.
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_HeadwiseAnnualSalary"))
                {
                    // Same modal sequence as the leave reports, for the headwise annual salary
                    // statement.
                    CloseallChildForm();
                    Frm = new HeadWiseAnnualSalary();
                    Frm.Text = "Headwise Annual Salary Statement Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_Reports"))
                {
                    // Same close-all, modal-dialog, ApplySchema sequence, captioned "Employee
                    // Reports".
                    CloseallChildForm();
                    Frm = new EmployeeReport();
                    Frm.Text = "Employee Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_BharatiReports"))
                {
                    // Same modal sequence, with its own fixed caption.
                    CloseallChildForm();
                    Frm = new EmployeeBharatiReport();
                    Frm.Text = "Employee Bharti Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_Audit"))
                {
                    // Same modal sequence for the audit reports.
                    CloseallChildForm();
                    Frm = new AuditReport();
                    Frm.Text = "Audit Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_PaybillReports"))
                {
                    // Same modal sequence for the paybill reports. The monthly paybill branch
                    // below differs only in the form class and caption.
                    CloseallChildForm();
                    Frm = new PaybillReport();
                    Frm.Text = "Paybill Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (menuname.ToString().Equals("mnuEmployee_MonthlyPaybillReports"))
                {
                    CloseallChildForm();
                    Frm = new MonthlyPaybillReport();
                    Frm.Text = "Monthly Paybill Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // Reached only by the plain entry forms picked in the chain above, or by an
                // unmatched name still holding the blank Form. ChildForm is not updated on this
                // path.
                CallChildForm(Frm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                // Errors are logged with this form's Name and the current method's signature, and
                // the handler then returns normally.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Handles the account menu items. The rights key is the item name with the underscore
        /// before the form number turned into parentheses.
        /// </summary>
        private void AccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mnuName = ((ToolStripMenuItem)sender).Name;
                // Index 15 is replaced with "(" and ")" is appended, so "mnuAccount_Form_2"
                // becomes "mnuAccount_Form(2)". A name of 15 characters or fewer makes Remove
                // throw ArgumentOutOfRangeException, which ends in the catch.
                EventMng.MenuName = mnuName.Remove(15, 1).Insert(15, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                Form Frm = new Form();
                // Only the ledger is guarded against a second open: clicking Form_2 while
                // ChildForm is AccountLedger returns at once. The guard compares the raw item
                // name, not the derived key.
                if (CommonObj.checknullstring(ChildForm) != "" && ((ChildForm.Name == "AccountLedger" && mnuName == "mnuAccount_Form_2")))
                    return;
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // Master and entry forms are picked here and opened by the common tail.
                if (mnuName.ToString().Equals("mnuAccount_Form_2"))
                    Frm = new AccountLedger();
                else if (mnuName.ToString().Equals("mnuAccount_Form_1"))
                    Frm = new AccountGroup();
                else if (mnuName.ToString().Equals("mnuAccount_Form_30"))
                    Frm = new ResetVoucher();
                else if (mnuName.ToString().Equals("mnuAccount_Form_4"))
                {
                    // All four voucher items open the same ContraVoucher class. The static
                    // mvarVoucherType is assigned before each instance is created, and "Co", "Pa",
                    // "Re" and "Jo" are the values this handler sets.
                    ContraVoucher.mvarVoucherType = "Co";
                    Frm = new ContraVoucher();
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_5"))
                {
                    ContraVoucher.mvarVoucherType = "Pa";
                    Frm = new ContraVoucher();
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_6"))
                {
                    ContraVoucher.mvarVoucherType = "Re";
                    Frm = new ContraVoucher();
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_7"))
                {
                    ContraVoucher.mvarVoucherType = "Jo";
                    Frm = new ContraVoucher();
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_11"))
                {
                    // Book and statement screens open as children, then EnableToolbarButtons is
                    // called with "Print". UpdateToolbarStatus is not called and ChildForm is not
                    // updated on these paths.
                    Frm = new FrmCashandbankbook();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    // The return keeps the tail from opening the same form a second time.
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_12"))
                {
                    // Same child-plus-"Print" sequence as the cash and bank book.
                    Frm = new DayBook();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_13"))
                {
                    Frm = new Ledgerbook();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_33"))
                {
                    // The T-shaped day book, cash book and ledger book branches all repeat the
                    // child-plus-"Print" sequence.
                    Frm = new DayBookTShape();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_34"))
                {
                    Frm = new CashBookTShape();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_35"))
                {
                    Frm = new LedgerBookTShape();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_14"))
                {
                    // Same sequence for the group summary.
                    Frm = new GroupSummary();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_17"))
                {
                    Frm = new Journalregister();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_19"))
                {
                    Frm = new NativeCashAndBank();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_20"))
                {
                    Frm = new ClosingStock();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_21"))
                {
                    // The trial balance, trading account, profit and loss and balance sheet
                    // branches use the same child-plus-"Print" sequence.
                    Frm = new TrialBalance();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_22"))
                {
                    Frm = new TradingAccount();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_23"))
                {
                    Frm = new ProfitandlossAccount();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_24"))
                {
                    Frm = new BalanceSheet();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_31"))
                {
                    // Same sequence, used here and for Tarij below.
                    Frm = new Rojmel();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_32"))
                {
                    Frm = new Tarij();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_38"))
                {
                    // AccountVerification also takes the child-plus-"Print" sequence.
                    Frm = new AccountVerification();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    EnableToolbarButtons("Print");
                    return;
                }
                else if (mnuName.ToString().Equals("mnuAccount_Form_37"))
                {
                    // MultiVoucherEntry has no opening code of its own and uses the common tail.
                    Frm = new MultiVoucherEntry();
                }
                // Reached by the ledger, group, reset voucher, the four voucher types,
                // multi-voucher entry, or an unmatched name still holding the blank Form.
                CallChildForm(Frm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Handles the certificate menu items. There is no duplicate-child guard here, so each
        /// click goes through CallChildForm again.
        /// </summary>
        private void CertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string menuname = ((ToolStripMenuItem)sender).Name;
                // Index 18 is replaced with "(" and ")" is appended, so "mnuCertificate_Rpt_26"
                // becomes "mnuCertificate_Rpt(26)". Names of 18 characters or fewer throw in
                // Remove and are logged.
                EventMng.MenuName = menuname.Remove(18, 1).Insert(18, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                Form Frm = new Form();
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                // The single-form certificates are chosen here and opened by the common tail at
                // the end of the try.
                if (menuname.ToString().Equals("mnuCertificate_Rpt_26"))
                    Frm = new BirthCertificateEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_27"))
                    Frm = new CastCertificateEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_23"))
                    Frm = new FirstTrialCertificateEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_25"))
                    Frm = new BonafiedCertificateEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_24"))
                    Frm = new CharacterCertificateEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_22"))
                    Frm = new LCEnglish();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_1"))
                    Frm = new LC();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_30"))
                    Frm = new CBSETC();
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_28"))
                {
                    // OtherReports opens as a child with all four overridden toolbar items
                    // disabled. Unlike the LCMass branch, it does not update ChildForm.
                    Frm = new OtherReports();
                    CallChildForm(Frm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_2"))
                {
                    // LCMass ends with the same toolbar state as OtherReports, but is also
                    // captioned from the menu item and recorded in ChildForm.
                    Frm = new LCMass();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_4") || menuname.ToString().Equals("mnuCertificate_Rpt_7") || menuname.ToString().Equals("mnuCertificate_Rpt_10") || menuname.ToString().Equals("mnuCertificate_Rpt_13") || menuname.ToString().Equals("mnuCertificate_Rpt_16") || menuname.ToString().Equals("mnuCertificate_Rpt_19") || menuname.ToString().Equals("mnuCertificate_Rpt_31"))
                {
                    // Seven items share CharacterTrialCertificate. The ifs below are not chained,
                    // but the names are distinct, so exactly one sets mvarMasterName and
                    // mvarMainTable before the form opens. For example, Rpt_13 gives
                    // enuCaste_Certi with "Caste".
                    CharacterTrialCertificate Frm1 = new CharacterTrialCertificate();
                    Frm1.Text = sender.ToString();
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_4"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuFirstTrial;
                        Frm1.mvarMainTable = "FirstTrial";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_7"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuCharacter;
                        Frm1.mvarMainTable = "Character";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_10"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuBonafied;
                        Frm1.mvarMainTable = "Bonafied";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_13"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuCaste_Certi;
                        Frm1.mvarMainTable = "Caste";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_16"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuBirth;
                        Frm1.mvarMainTable = "Birth";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_19"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuTravelPass;
                        Frm1.mvarMainTable = "TravelPass";
                    }

                    if (menuname.ToString().Equals("mnuCertificate_Rpt_31"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificate.enuMasterName.enuActivity;
                        Frm1.mvarMainTable = "ActivityCertificate";
                    }

                    // The single certificate form opens with no ChildForm update and no toolbar
                    // overrides beyond what DefaultEventMng does.
                    CallChildForm(Frm1);
                    DefaultEventMng();
                    // Returning avoids a second CallChildForm on the blank Frm in the tail.
                    return;
                }
                else if (menuname.ToString().Equals("mnuCertificate_Rpt_5") || menuname.ToString().Equals("mnuCertificate_Rpt_8") || menuname.ToString().Equals("mnuCertificate_Rpt_11") || menuname.ToString().Equals("mnuCertificate_Rpt_14") || menuname.ToString().Equals("mnuCertificate_Rpt_17") || menuname.ToString().Equals("mnuCertificate_Rpt_20"))
                {
                    // The mass variant covers six items, one per single type except Rpt_31, which
                    // has no entry here. Each maps to the same master name and table string as its
                    // single counterpart; Rpt_5 and Rpt_4 both use "FirstTrial".
                    CharacterTrialCertificateMass Frm1 = new CharacterTrialCertificateMass();
                    Frm1.Text = sender.ToString();
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_5"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuFirstTrial;
                        Frm1.mvarMainTable = "FirstTrial";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_8"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuCharacter;
                        Frm1.mvarMainTable = "Character";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_11"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuBonafied;
                        Frm1.mvarMainTable = "Bonafied";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_14"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuCaste_Certi;
                        Frm1.mvarMainTable = "Caste";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_17"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuBirth;
                        Frm1.mvarMainTable = "Birth";
                    }
                    if (menuname.ToString().Equals("mnuCertificate_Rpt_20"))
                    {
                        Frm1.mvarMasterName = CharacterTrialCertificateMass.enuMasterName.enuTravelPass;
                        Frm1.mvarMainTable = "TravelPass";
                    }

                    // Unlike the single form, the mass form is tracked in ChildForm and gets
                    // toolbar overrides that leave Add/Save, Edit, View and Print disabled.
                    CallChildForm(Frm1);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                // Reached by the single certificate forms chosen above, or by an unmatched name
                // still holding the blank Form.
                CallChildForm(Frm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Handles the library menu items. Its final else takes every name not handled earlier, so
        /// the common tail is used only by the book master.
        /// </summary>
        private void LibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mnuName = ((ToolStripMenuItem)sender).Name;
                // Same derivation as the account menu at index 15, so "mnuLibrary_Form_6" becomes
                // "mnuLibrary_Form(6)".
                EventMng.MenuName = mnuName.Remove(15, 1).Insert(15, "(") + ")";
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                Form Frm = new Form();
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                if (mnuName.ToString().Equals("mnuLibrary_Form_6"))
                    Frm = new BookMaster();
                else if (mnuName.ToString().Equals("mnuLibrary_Form_7"))
                {
                    // Book issue/return ends with View enabled and Edit disabled; Print is left as
                    // UpdateToolbarStatus set it.
                    Frm = new BookIssueReturn();
                    Frm.Text = sender.ToString();
                    CallChildForm(Frm);
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, false);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    return;
                }
                else if (mnuName.ToString().Equals("mnuLibrary_Form_9"))
                {
                    // Library reports use the modal sequence from the employee reports: close all
                    // children, show the dialog, then run ApplySchema and restore the background
                    // controls.
                    CloseallChildForm();
                    Frm = new LibraryReport();
                    Frm.Text = "Library Reports";
                    Frm.ShowDialog();
                    Frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else
                {
                    // Any other name opens the shared MasterForm, configured through
                    // mvarMasterName and mvarMainTable for Form_1 to Form_5. A name outside those
                    // five leaves both as a new MasterForm holds them and still opens it.
                    MasterForm Frm1 = new MasterForm();
                    Frm1 = new MasterForm();
                    Frm1.Text = sender.ToString();
                    if (mnuName.ToString().Equals("mnuLibrary_Form_1"))
                    {
                        Frm1.mvarMasterName = MasterForm.enuMasterName.enuBookAuthor;
                        Frm1.mvarMainTable = "mstBookAuthor";
                    }
                    else if (mnuName.ToString().Equals("mnuLibrary_Form_2"))
                    {
                        Frm1.mvarMasterName = MasterForm.enuMasterName.enuBookPublisher;
                        Frm1.mvarMainTable = "mstBookPublisher";
                    }
                    else if (mnuName.ToString().Equals("mnuLibrary_Form_3"))
                    {
                        Frm1.mvarMasterName = MasterForm.enuMasterName.enuBookCatagory;
                        Frm1.mvarMainTable = "mstBookCategory";
                    }
                    else if (mnuName.ToString().Equals("mnuLibrary_Form_4"))
                    {
                        Frm1.mvarMasterName = MasterForm.enuMasterName.enuBookSubject;
                        Frm1.mvarMainTable = "mstBookSubject";
                    }
                    else if (mnuName.ToString().Equals("mnuLibrary_Form_5"))
                    {
                        Frm1.mvarMasterName = MasterForm.enuMasterName.enuBookLanguage;
                        Frm1.mvarMainTable = "mstBookLanguage";
                    }
                    // MasterForm children are not recorded in ChildForm and get no toolbar
                    // overrides.
                    CallChildForm(Frm1);
                    DefaultEventMng();
                    return;
                }
                // Only mnuLibrary_Form_6 (BookMaster) reaches these lines, because every other
                // name returns in an earlier branch.
                CallChildForm(Frm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                // As in the other handlers, the exception is logged with the form name and method
                // signature and not rethrown.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
