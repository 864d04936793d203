/*
 * Handles every click on the fee menu of the MDI main window by mapping the clicked item's name to
 * a fee form and opening it. The handler first hides the background picture box and tree view. It
 * then builds a bracketed menu key into EventMng.MenuName, checks access rights for that key and
 * caches it for reports. Most branches open the form as an MDI child through CallChildForm, reset
 * shared event state with DefaultEventMng, refresh the toolbar with UpdateToolbarStatus and then
 * override single toolbar buttons. Two report branches instead close all children and show a modal
 * dialog, and any exception is written to the audit error log rather than propagated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Xml.Serialization;
using Sapphire.Ohu.BusinessEntity;
using Sapphire.Ohu.BusinessEntity.Framework;
using Sapphire.Ohu.BaseFramework;
using VidyalayaWin;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        #region Fees Menus

        /// <summary>
        /// Click handler shared by the fee menu items. The branch taken depends only on the
        /// sender's Name, so a new menu item needs both a matching name and its own branch below.
        /// The sender must be a ToolStripMenuItem; any other type makes the cast throw, and the
        /// catch logs it.
        /// </summary>
        private void mnuFee_Click(System.Object sender, System.EventArgs e)
        {
            // Every step runs inside this try, including the cast, the string edits and the
            // toolbar lookups, so a failure is logged instead of escaping the UI event.
            try
            {

                // Stored in the shared _sender field before any early return, so the last clicked
                // item is recorded even when the click is rejected below.
                _sender = sender;
                // The background picture and tree view are hidden up front. The rights-failure
                // path and the two modal report paths show them again, while branches that open an
                // MDI child leave them hidden.
                this.MdiMainPictureBox.Visible = false;
                this.treeView1.Visible = false;
                string mButtonName;
                mButtonName = ((System.Windows.Forms.ToolStripMenuItem)sender).Name;
                // Turns the item name into a bracketed menu key by replacing the character at
                // index 11 with "(" and appending ")". Example: for "MnuFee_Form_14", removing "_"
                // at index 11 gives "MnuFee_Form14". Inserting "(" there gives "MnuFee_Form(14",
                // and the result is "MnuFee_Form(14)". Names shorter than 12 characters make
                // Remove throw, which ends in the catch.
                EventMng.MenuName = (mButtonName.Remove(11, 1)).Insert(11, "(") + ")";

                // Ignores a repeated click on the receipt item while the current ChildForm is
                // already the FeeReceipt form, so a second receipt form is not opened. In that
                // case the picture box and tree view stay hidden as set above.
                if (CommonObj.checknullstring(ChildForm) != "" && (ChildForm.Name == "FeeReceipt" && mButtonName == "MnuFee_Form_14"))
                {
                    return;
                }

                // Access is checked against the bracketed key built above, so the rights data must
                // use that same form, for example "MnuFee_Form(14)".
                if (!IsValidRightsonShortcutMenu(EventMng.MenuName))
                {
                    // Shows the main window background again, since no form will be opened.
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                //For report purpose
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // Starts as a plain Form. Only the Form_23 branch leaves its form in this variable
                // and falls through to the shared open at the end, as does any name that no branch
                // matches.
                System.Windows.Forms.Form mvarStudentForm = new System.Windows.Forms.Form();
                if (mButtonName.ToString().Equals("MnuFee_Form_23"))
                {
                    // There is no return here, so FolioMaster is opened by the CallChildForm and
                    // DefaultEventMng calls after the branch chain.
                    mvarStudentForm = new FolioMaster();
                }

                else if (mButtonName.ToString().Equals("MnuFee_Form_21"))
                {
                    // Most branches follow this sequence: open as MDI child, reset event state,
                    // let UpdateToolbarStatus set the toolbar for the current mode, then force
                    // specific buttons. The overrides must stay after UpdateToolbarStatus so they
                    // are the last values written to those buttons in this handler.
                    mvarStudentForm = new FeeCardNoGeneration();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    // The toolbar is reached through Application.OpenForms by the name "MDIMain".
                    // If no open form has that name, the indexer gives null and the member access
                    // throws into the catch. Each Items lookup likewise needs a toolbar item keyed
                    // "EditRevert", "Print" and so on.
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    // Returns so the shared open at the end does not open a second form.
                    return;
                }

                else if (mButtonName.ToString().Equals("MnuFee_Form_9"))
                {
                    // Ends with the same toolbar state as the card number branch: the Edit caption
                    // restored and disabled, and Print enabled.
                    mvarStudentForm = new OptionalFee();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }

                else if (mButtonName.ToString().Equals("MnuFee_Form_3"))
                {
                    // The receipt book, standard-wise fee and deposit receipt branches set no
                    // toolbar overrides. The toolbar keeps whatever state CallChildForm and
                    // DefaultEventMng leave.
                    mvarStudentForm = new ReceiptBookMaster();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_4"))
                {
                    mvarStudentForm = new StandardwiseFee();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_11"))
                {
                    mvarStudentForm = new StudentwiseFee();
                    CallChildForm(mvarStudentForm);
                    // Within this handler, only this branch records the newly opened form in
                    // ChildForm, taking it from ActiveMdiChild right after CallChildForm has shown
                    // it. The FeeReceipt check near the top reads this same field.
                    ChildForm = this.ActiveMdiChild;
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_2"))
                {
                    FeeMaster mvarStudentForm1 = new FeeMaster();

                    mvarStudentForm1 = new FeeMaster();
                    // The item's Text, as returned by ToolStripItem.ToString, becomes the window
                    // caption.
                    mvarStudentForm1.Text = sender.ToString();
                    // The form is configured before CallChildForm shows it: the master kind is
                    // enuFeeHeadMaster and the main table is "MstFee". The fee head branch below
                    // uses the same kind with table "mstFeeHead".
                    mvarStudentForm1.mvarMasterName = MasterForm.enuMasterName.enuFeeHeadMaster;
                    mvarStudentForm1.mvarMainTable = "MstFee";
                    CallChildForm(mvarStudentForm1);
                    DefaultEventMng();
                    return;
                }

                else if (mButtonName.ToString().Equals("MnuFee_Form_1"))
                {
                    MasterForm mvarStudentForm1 = new MasterForm();

                    mvarStudentForm1 = new MasterForm();
                    mvarStudentForm1.Text = sender.ToString();
                    mvarStudentForm1.mvarMasterName = MasterForm.enuMasterName.enuFeeHeadMaster;
                    // The generic MasterForm differs from the fee master branch above only in form
                    // type and main table name.
                    mvarStudentForm1.mvarMainTable = "mstFeeHead";
                    CallChildForm(mvarStudentForm1);
                    DefaultEventMng();
                    return;
                }

                else if (mButtonName.ToString().Equals("MnuFee_Form_36"))
                {
                    mvarStudentForm = new DepositeReceipt();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_10"))
                {
                    // Division-wise fee uses the same sequence and overrides as the studentwise
                    // branch, without recording ChildForm.
                    mvarStudentForm = new DivisionWiseFee();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_7"))
                {
                    // Fee generation disables Edit and Print, then calls EnableToolbarButtons with
                    // the comma-separated list "Exit,Help".
                    mvarStudentForm = new GenerateFee();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    // Called after the explicit overrides, so it is the last toolbar change made
                    // for this form.
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_30"))
                {
                    // The schedule and default group branches end with Print enabled and Edit
                    // disabled.
                    mvarStudentForm = new FeeSchedule();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_20"))
                {
                    // Deleting receipts leaves Print disabled, unlike the schedule branch above.
                    mvarStudentForm = new DeleteFeeReceipt();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_29"))
                {
                    mvarStudentForm = new DefaultFeeGroup();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_13"))
                {
                    // Mass exemption ends with the same button settings as fee generation,
                    // including the "Exit,Help" list.
                    mvarStudentForm = new MassFeeExemption();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    EnableToolbarButtons("Exit,Help");
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_31"))
                {
                    // Parameter settings also resets the AddSave caption to "Add" and disables it,
                    // so neither Add nor Edit is available from the toolbar.
                    mvarStudentForm = new FeeParameterSettings();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Add";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_14"))
                {
                    // This is the receipt form that the check near the top keeps from being
                    // reopened over itself.
                    mvarStudentForm = new FeeReceipt();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_16"))
                {
                    // Like the single receipt, the all-in-one, head-wise and mass receipt forms
                    // leave Edit and Print disabled.
                    mvarStudentForm = new FeeReceipt_AllInOne();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);


                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_15"))
                {
                    mvarStudentForm = new FeeReceiptbyhead();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_17"))
                {
                    mvarStudentForm = new FeeMassReceipt();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                
                else if (mButtonName.ToString().Equals("MnuFee_Form_19")) //REMAIN FEE FOR NEXT YEAR
                {
                    // The carry-forward form disables AddSave, EditRevert, View and Print after
                    // UpdateToolbarStatus has run.
                    mvarStudentForm = new RemainFeeForNextYear();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_12"))
                {
                    // Category-wise setting ends with the Edit caption restored, and Edit and
                    // Print disabled.
                    mvarStudentForm = new FeeCategoryWiseSetting();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_35"))
                {
                    // Report form: AddSave and EditRevert are disabled and View is enabled. Print
                    // and the Edit caption are left as UpdateToolbarStatus set them.
                    mvarStudentForm = new FeeRegisterReport();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_34"))
                {
                    // Report dialogs are not MDI children: all child forms are closed first, then
                    // the report runs modally.
                    CloseallChildForm();
                    mvarStudentForm = new FeeReport();
                    mvarStudentForm.Text = "Fee Reports";
                    // Blocks until the report dialog closes; everything below runs only after it
                    // is gone.
                    mvarStudentForm.ShowDialog();
                    mvarStudentForm.StartPosition = FormStartPosition.CenterScreen;
                    // After the dialog, ApplySchema is called and the background is shown again,
                    // because no child form remains open.
                    ApplySchema();
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_33"))
                {
                    // Fee head reports follow the same modal sequence as the fee reports branch
                    // above.
                    CloseallChildForm();
                    mvarStudentForm = new FeeHeadReport();
                    mvarStudentForm.Text = "Fee Head Reports";
                    mvarStudentForm.ShowDialog();
                    mvarStudentForm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    this.MdiMainPictureBox.Visible = true;
                    this.treeView1.Visible = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_28"))
                {
                    // Fee group gets the caption and main table "feegroup". Unlike the two master
                    // branches, it gets no master name.
                    FeeGroup mvarStudentForm1 = new FeeGroup();

                    mvarStudentForm1 = new FeeGroup();
                    mvarStudentForm1.Text = sender.ToString();
                    mvarStudentForm1.mvarMainTable = "feegroup";
                    CallChildForm(mvarStudentForm1);
                    DefaultEventMng();

                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_18"))
                {
                    // Account posting ends with Print enabled, and AddSave and EditRevert
                    // disabled.
                    mvarStudentForm = new FeePostingInAccount();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_5"))
                {
                    // The update form keeps AddSave enabled, which is its only difference from
                    // account posting.
                    mvarStudentForm = new FeeMasterUpdate();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_39"))
                {
                    mvarStudentForm = new ChequeClearingEntry();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    // EnableToolbarButtons receives "AddSave,Exit,Print,Help", and Print and
                    // AddSave are then set enabled explicitly.
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_24"))
                {
                    mvarStudentForm = new FeeFolioGeneration();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    // Uses the same list as cheque clearing, but Print and AddSave are disabled
                    // right after. Only the other listed buttons keep the state
                    // EnableToolbarButtons gave them.
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_25"))
                {
                    mvarStudentForm = new FolioDelete();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    // Folio delete and folio import both end with Print and AddSave enabled, like
                    // cheque clearing.
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    
                    
                    return;
                }
                else if (mButtonName.ToString().Equals("MnuFee_Form_26"))
                {
                    mvarStudentForm = new FolioImport();
                    CallChildForm(mvarStudentForm);
                    DefaultEventMng();

                    UpdateToolbarStatus(mvarActiveFormMode, true);

                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;


                    return;
                }
                // Reached only by the Form_23 branch or by a name that no branch matches; every
                // other branch has already returned.
                CallChildForm(mvarStudentForm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                // Logs the error with the form name and the current method's signature obtained by
                // reflection. The exception is not rethrown, so the click simply ends.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        #endregion
    }
}
