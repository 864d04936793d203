/*
 * Opens the payroll screens from the payroll menu inside the main MDI window. The click handler
 * turns the clicked item's name into a rights key, saves that key in the cache and checks rights
 * for it. It then opens one of three kinds of child: a record-type form, the parameter-setting
 * form with its own toolbar state, or the shared master form set up with a master kind and table.
 * Each child that opens goes through CallChildForm followed by DefaultEventMng. Any exception is
 * sent to the audit error log rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Resources;
using Sapphire.Ohu.BaseFramework;
namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        #region "Event Handler Methods"
        /// <summary>
        /// Every payroll menu item shares this handler, so the item's Name picks which screen
        /// opens. Unknown names are not rejected; they fall through to the master-form branch.
        /// </summary>
        private void ComputerPayRollToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Keeps the clicked item in the form-level field before any branching, so it is
                // set even when the rights check fails.
                _sender = sender;
                // Hides the background picture and tree while a child is opened; the failed-rights
                // path below makes them visible again.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string strmenuName = ((ToolStripMenuItem)sender).Name;
                // Replaces the character at index 23 with "(" and adds ")" to build the rights
                // key. For example, "mnuComputerPaybill_Code_23" has its underscore after "Code"
                // at index 23, which gives "mnuComputerPaybill_Code(23)". A name shorter than 24
                // characters makes Remove throw, and the catch below logs it.
                EventMng.MenuName = strmenuName.Remove(23, 1).Insert(23, "(") + ")";
                // Stores the same key in the application cache under "MenuName", so the
                // reformatted name is available there as well as on EventMng.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                Form objForm = new Form();
                // The rights check uses the reformatted key, not the raw control name. A denied
                // user gets the hidden background back and no form opens.
                if (!(IsValidRightsonShortcutMenu(EventMng.MenuName)))
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_23"))////Record Type 1
                { objForm = new RecordType1(); }
                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_24"))////Record Type 3
                { objForm = new RecordType3(); }
                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_25"))////Record Type 5
                { objForm = new RecordType5(); }
                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_26"))////Record Type 10
                { objForm = new RecordType10(); }

                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_27"))////Record Type 12
                { objForm = new RecordType12(); }


                else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_30"))////Payroll Parameter Setting
                {
                    // This branch has its own toolbar handling and returns before the shared
                    // CallChildForm call at the end of the method.
                    objForm = new PayrollParameterSetting();
                    // For a ToolStripMenuItem, ToString yields its Text, so the child window takes
                    // the menu caption as its title.
                    objForm.Text = sender.ToString();
                    CallChildForm(objForm);
                    // Reads ActiveMdiChild only after CallChildForm, so it picks up the form that
                    // was just shown.
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    // The explicit toolbar settings that follow run after UpdateToolbarStatus, so
                    // they override whatever it set: AddSave, EditRevert, View and Print end up
                    // disabled, and EditRevert is captioned "Edit".
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text="Edit";
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["View"].Enabled = false;
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    // Returns early so the form is not opened a second time by the shared call at
                    // the end.
                    return;
                }
                else
                {
                    // Every name not matched above lands here, including codes such as 16, 21 and
                    // 22 that have no mapping below. For those, this method opens the master form
                    // without setting mvarMasterName or mvarMainTable.
                    MasterForm objMasterchildForm = new MasterForm();
                    objMasterchildForm = new MasterForm();
                    // The title comes from the menu caption, as in the parameter-setting branch.
                    objMasterchildForm.Text = sender.ToString();

                    // Each mapping sets both the master kind and the table name together. Code 15
                    // uses the table name "MstCategoryCode" with an upper-case M, exactly as
                    // written.
                    if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_1"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuCompanyCode; objMasterchildForm.mvarMainTable = "mstCompanyCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_2"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuDistrictcode; objMasterchildForm.mvarMainTable = "mstDistrictCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_3"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuBudgetHeadCode; objMasterchildForm.mvarMainTable = "mstBudgetHeadCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_4"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuDesignationCode; objMasterchildForm.mvarMainTable = "mstDesignationCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_5"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuGradeCode; objMasterchildForm.mvarMainTable = "mstGradeCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_6"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuTypeOfPostCode; objMasterchildForm.mvarMainTable = "mstTypeOfPostCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_7"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuPFCategoryCode; objMasterchildForm.mvarMainTable = "mstPFCategoryCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_8"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuBankCode; objMasterchildForm.mvarMainTable = "mstBankCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_9"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuDACategoryCode; objMasterchildForm.mvarMainTable = "mstDACategoryCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_10"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuCLACategoryCode; objMasterchildForm.mvarMainTable = "mstCLACategoryCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_11"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuHRACategoryCode; objMasterchildForm.mvarMainTable = "mstHRACategoryCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_12"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuClassCode; objMasterchildForm.mvarMainTable = "mstClassCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_13"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuProfessionalTaxCode; objMasterchildForm.mvarMainTable = "mstProfessionalTaxCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_14"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuGPFSchedualCode; objMasterchildForm.mvarMainTable = "mstGPFSchedualCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_15"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuCategoryCode; objMasterchildForm.mvarMainTable = "MstCategoryCode"; }

                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_17"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuEarningCode; objMasterchildForm.mvarMainTable = "mstEarningCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_18"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.enuDeductionCode; objMasterchildForm.mvarMainTable = "mstDeductionCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_19"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.ENULOANCode; objMasterchildForm.mvarMainTable = "mstLoanCode"; }
                    else if (strmenuName.ToString().Equals("mnuComputerPaybill_Code_20"))
                    { objMasterchildForm.mvarMasterName = MasterForm.enuMasterName.ENULOANHEADCode; objMasterchildForm.mvarMainTable = "mstLoanHeadCode"; }

                    // Shows the configured master form. It is opened through the same path as the
                    // other forms, but without the toolbar overrides used for parameter setting.
                    CallChildForm(objMasterchildForm);
                    DefaultEventMng();
                    return;
                }

                // Only the record-type branches (codes 23 to 27) reach this point; every other
                // path has already returned.
                CallChildForm(objForm);
                DefaultEventMng();

            }
            catch (Exception ex)
            {
                // Logs the exception with the form's Name and the current method's signature, so
                // the failing handler can be identified. Nothing is rethrown.
                AuditHelperObj.ErrorLog(Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion 



    }
}
