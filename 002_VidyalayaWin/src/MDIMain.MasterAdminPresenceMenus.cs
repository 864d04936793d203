/*
 * Handles clicks on the Master, Admin and Presence menus of the MDI main window and opens the
 * screen that the clicked item stands for. Each handler hides the background picture and tree
 * view, builds a bracketed menu key from the item's name, and asks IsValidRightsonShortcutMenu
 * whether the user may open that key. On refusal the picture and tree are shown again and nothing
 * opens. Otherwise the item name selects a form, which is shown as an MDI child through
 * CallChildForm or, for report screens, as a modal dialog after all children are closed. Toolbar
 * state is then reset through DefaultEventMng and, for some screens, adjusted by hand; exceptions
 * are logged through AuditHelperObj instead of being raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Web;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Data.SqlClient;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.CompilerServices;
using Sapphire.Ohu.BaseFramework;
using Newtonsoft.Json;
// The Presence menu names its screens Presence.X; they stand in namespace VidyalayaWin.
using Presence = VidyalayaWin;



namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {
        /// <summary>
        /// Opens master-data screens. Thirteen items have their own form classes, and every other
        /// item opens the shared MasterForm, configured with an enum value for the master and the
        /// table it edits. The rights key is built and checked before any form is created, so a
        /// refused click creates nothing.
        /// </summary>
        private void MasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Stored first, so the shared _sender field holds the clicked item even when the
                // rights check below refuses the click.
                this._sender = sender;
                // The background picture and tree view are hidden up front and shown again only on
                // the refusal path. A successful open leaves them hidden behind the child form.
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                // The cast assumes the click came from a ToolStripMenuItem. Any other sender
                // throws InvalidCastException, which the catch below logs.
                string mvarMenuName = ((ToolStripMenuItem)sender).Name;
                // The rights check reads the clicked item's key, in bracket form (see below). A
                // name shorter than 16 characters throws here, and the catch logs it.
                EventMng.MenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                // On refusal the background is restored and the handler returns before any form is
                // created, so no window opens and DefaultEventMng is not called.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                // Item names are compared exactly and case-sensitively. The dedicated form classes
                // are tried first, and only names that none of them matches reach the generic
                // MasterForm fallback.
                if (mvarMenuName.ToString().Equals("mnuMaster_Entry_1"))
                {
                    OrganizationMasterForm frmChild = new OrganizationMasterForm();
                    // Turns the item name into the key in bracket form. For example,
                    // "mnuMaster_Entry_1" has '_' at index 15 and becomes "mnuMaster_Entry(1)".
                    frmChild.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    // ToolStripItem.ToString returns the item's Text, so the child window's
                    // caption is the menu caption the user clicked.
                    frmChild.Text = sender.ToString();
                    // The key and caption are set before CallChildForm, so they are already in
                    // place when the form is opened as a child.
                    CallChildForm(frmChild);
                    // EventMng.MenuName is written again after CallChildForm, so after the open it
                    // holds this form's key.
                    EventMng.MenuName = frmChild.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_30"))
                {
                    // Same four steps as the organization branch: set the key, set the caption,
                    // open the form, then set EventMng again. Only the form class differs from
                    // branch to branch.
                    EmployeeMaster frmEmployee = new EmployeeMaster();
                    frmEmployee.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmEmployee.Text = sender.ToString();
                    CallChildForm(frmEmployee);
                    EventMng.MenuName = frmEmployee.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_5"))
                {
                    StandardMaster frmStdMaster = new StandardMaster();
                    frmStdMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmStdMaster.Text = sender.ToString();
                    CallChildForm(frmStdMaster);
                    EventMng.MenuName = frmStdMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_6"))
                {
                    DivisionMaster frmDivisionMaster = new DivisionMaster();
                    frmDivisionMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmDivisionMaster.Text = sender.ToString();
                    CallChildForm(frmDivisionMaster);
                    EventMng.MenuName = frmDivisionMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_2"))
                {
                    DepartmentMaster frmDpMaster = new DepartmentMaster();
                    frmDpMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmDpMaster.Text = sender.ToString();
                    CallChildForm(frmDpMaster);
                    EventMng.MenuName = frmDpMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_13"))
                {
                    SurnameMaster frmSname = new SurnameMaster();
                    frmSname.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmSname.Text = sender.ToString();
                    CallChildForm(frmSname);
                    EventMng.MenuName = frmSname.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_16"))
                {
                    PreviousSchoolMaster frmPreviousSchoolMaster = new PreviousSchoolMaster();
                    frmPreviousSchoolMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmPreviousSchoolMaster.Text = sender.ToString();
                    CallChildForm(frmPreviousSchoolMaster);
                    EventMng.MenuName = frmPreviousSchoolMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_19"))
                {
                    CityMaster frmCityMaster = new CityMaster();
                    frmCityMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmCityMaster.Text = sender.ToString();
                    CallChildForm(frmCityMaster);
                    EventMng.MenuName = frmCityMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_20"))
                {
                    BirthPlaceMaster frmBirthPlaceMaster = new BirthPlaceMaster();
                    frmBirthPlaceMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmBirthPlaceMaster.Text = sender.ToString();
                    CallChildForm(frmBirthPlaceMaster);
                    EventMng.MenuName = frmBirthPlaceMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_40"))
                {
                    PickUpPointMaster frmPickUpPointMaster = new PickUpPointMaster();
                    frmPickUpPointMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmPickUpPointMaster.Text = sender.ToString();
                    CallChildForm(frmPickUpPointMaster);
                    EventMng.MenuName = frmPickUpPointMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_52"))
                {
                    BusMaster frmBusMaster = new BusMaster();
                    frmBusMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmBusMaster.Text = sender.ToString();
                    CallChildForm(frmBusMaster);
                    EventMng.MenuName = frmBusMaster.mvarMenuName;
                }

                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_41"))
                {
                    ActivityMaster frmActivityMaster = new ActivityMaster();
                    frmActivityMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmActivityMaster.Text = sender.ToString();
                    CallChildForm(frmActivityMaster);
                    EventMng.MenuName = frmActivityMaster.mvarMenuName;

                }
                else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_46"))
                {
                    IndicatorMaster frmIndicatorMaster = new IndicatorMaster();
                    frmIndicatorMaster.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmIndicatorMaster.Text = sender.ToString();
                    CallChildForm(frmIndicatorMaster);
                    EventMng.MenuName = frmIndicatorMaster.mvarMenuName;

                }
                else
                {
                    // Fallback for every Master item without its own form class. A single generic
                    // MasterForm is created, and its behaviour is chosen by the mvarMasterName and
                    // mvarMainTable values set below.
                    MasterForm frmM = new MasterForm();
                    frmM = new MasterForm();
                    frmM.mvarMenuName = mvarMenuName.Remove(15, 1).Insert(15, "(") + ")";
                    frmM.Text = sender.ToString();
                    // Here EventMng gets the key before the form is opened, while the dedicated
                    // branches set it again afterwards.
                    EventMng.MenuName = frmM.mvarMenuName;
                    // Example: "mnuMaster_Entry_8" yields key "mnuMaster_Entry(8)", enum value
                    // enusex and table "MstSex". If none of these checks match, the form still
                    // opens with only its key and caption set, and mvarMasterName and
                    // mvarMainTable keep MasterForm's initial values.
                    if (mvarMenuName.ToString().Equals("mnuMaster_Entry_3"))
                    {
                        
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuStandardGroup;
                        frmM.mvarMainTable = "StandardGroup";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_4"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuStreamMaster;
                        frmM.mvarMainTable = "mstStream";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_8"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enusex;
                        frmM.mvarMainTable = "MstSex";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_9"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuReligion;
                        frmM.mvarMainTable = "mstReligion";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_10"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuCatagory;
                        frmM.mvarMainTable = "mstCatagory";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_11"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuCaste;
                        frmM.mvarMainTable = "mstcaste";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_12"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuSubcaste;
                        frmM.mvarMainTable = "mstSubcaste";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_13"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuSurnameMaster;
                        frmM.mvarMainTable = "mstSurname";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_15"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuSchoolType;
                        frmM.mvarMainTable = "mstSchoolType";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_16"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuPreviousSchoolMaster;
                        frmM.mvarMainTable = "mstSchool";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_17"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuArea;
                        frmM.mvarMainTable = "mstArea";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_18"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuDistrict;
                        frmM.mvarMainTable = "mstDistrict";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_19"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuCityMaster;
                        frmM.mvarMainTable = "mstCity";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_20"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBirthplaceMaster;
                        frmM.mvarMainTable = "mstBirthplace";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_22"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuScholarshipCatagory;
                        frmM.mvarMainTable = "mstScholarshipCatagory";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_23"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBloodGroup;
                        frmM.mvarMainTable = "mstBloodGroup";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_24"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuHobby;
                        frmM.mvarMainTable = "mstHobby";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_25"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuHostel;
                        frmM.mvarMainTable = "mstHostel";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_26"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuQualification;
                        frmM.mvarMainTable = "mstQualification";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_27"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuOccupation;
                        frmM.mvarMainTable = "mstOccupation";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_28"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuRelation;
                        frmM.mvarMainTable = "mstRelation";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_31"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuEmployeeType;
                        frmM.mvarMainTable = "mstEmployeeType";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_32"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuEmployeeDesignation;
                        frmM.mvarMainTable = "mstDesignation";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_33"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuEmployeeDepartment;
                        frmM.mvarMainTable = "mstEmployeeDepartment";
                    }

                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_35"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuReasonOfLeaving;
                        frmM.mvarMainTable = "mstReasonOfLeaving";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_36"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuLcProgress;
                        frmM.mvarMainTable = "mstLcProgress";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_37"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuLcConduct;
                        frmM.mvarMainTable = "mstLcConduct";

                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_38"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuLcRemark;
                        frmM.mvarMainTable = "mstLcRemark";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_39"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBusRoot;
                        frmM.mvarMainTable = "mstBusRoot";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_40"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuPickUpPointMaster;
                        frmM.mvarMainTable = "mstPickUpPoint";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_42"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuFeeCategory;
                        frmM.mvarMainTable = "mstFeeCategory";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_43"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuRemarkMaster;
                        frmM.mvarMainTable = "mstRemark";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_44"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuActivityDetailMaster;
                        frmM.mvarMainTable = "mstActivityDetail";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_45"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBankMaster;
                        frmM.mvarMainTable = "mstBank";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_47"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuActivityTitleMaster;
                        frmM.mvarMainTable = "mstActivityType";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_48"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuHouse;
                        frmM.mvarMainTable = "mstHouse";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_49"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuChargeName;
                        frmM.mvarMainTable = "mstChargeName";
                    }

                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_50"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuFormula;
                        frmM.mvarMainTable = "mstFormula";
                    }
                    /*/=================Continue Evaluation Master ====================/*/
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_51"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuContinueEvaluation;
                        frmM.mvarMainTable = "ContinueEvaluationMaster";

                    }

                        /*/======================End Contiue Evaluation Master ================/*/

                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_52"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBusMaster;
                        frmM.mvarMainTable = "mstBus";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_53"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuBusShiftMaster;
                        frmM.mvarMainTable = "mstBusShift";
                    }
                    else if (mvarMenuName.ToString().Equals("mnuMaster_Entry_54"))
                    {
                        frmM.mvarMasterName = MasterForm.enuMasterName.enuModeOfTransportMaster;
                        frmM.mvarMainTable = "MstTransport";
                    }
                    // In this handler, only the generic path writes the key to the application
                    // cache. It is stored before CallChildForm, so the entry is present when the
                    // form opens.
                    AppGlobel.Cache.Insert("MenuName", frmM.mvarMenuName);
                    CallChildForm(frmM);
                }
                // Reached after every branch that opened a form, dedicated or generic, to apply
                // the default toolbar and event state.
                DefaultEventMng();
            }
            catch(Exception ex)
            {
                // Any failure, including a wrong sender type or an item name shorter than 16
                // characters, is logged with this form's name and the method signature taken
                // through reflection. The click then does nothing more, and the picture and tree
                // stay hidden.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        
        #region "Admin Menu"
        /// <summary>
        /// Opens admin screens. Most items only pick a form into mp_frm and share one CallChildForm
        /// call at the end. The party and file masters and the two reports take their own paths and
        /// return early.
        /// </summary>
        private void AdminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // As in the Master handler, the sender is recorded and the background is hidden
                // before the rights check.
                this._sender = sender;
              

                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;

                string mvarMenuName = ((ToolStripMenuItem)sender).Name;
                // The underscore sits at index 13 for this menu. For example, "mnuAdmin_Form_10"
                // becomes "mnuAdmin_Form(10)". A name shorter than 14 characters throws and is
                // logged by the catch.
                EventMng.MenuName = mvarMenuName.Remove(13, 1).Insert(13, "(") + ")";
                // The key is cached right away, before the duplicate-click and rights checks, so
                // the cache holds it even when the click is ignored or refused.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // mp_frm starts as a plain empty Form. An item that matches none of the branches
                // below passes that empty form to the shared CallChildForm call.
                Form mp_frm = new Form();
                // If the inward or outward register is already the current ChildForm and its own
                // item is clicked again, the handler returns. This happens before the rights
                // check, and the picture and tree stay hidden behind the open register.
                if (CommonObj.checknullstring(ChildForm) != "")
                {
                    if (ChildForm.Name=="InwardRegister" && mvarMenuName == "mnuAdmin_Form_10")
                    {
                        return;
                    }

                    if (ChildForm.Name == "OutwardRegister" && mvarMenuName == "mnuAdmin_Form_11")
                    {
                        return;
                    }
                }

                
                // On refusal the background is restored and no form is opened.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                if (mvarMenuName.ToString().Equals("mnuAdmin_Form_1"))
                {
                    mp_frm = new VidyalayaWin.TrustMaster();
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_2"))
                {
                    mp_frm = new TrusteeMaster();
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_4"))
                {
                    // TaskMaster, InwardRegister and OutwardRegister get their table name through
                    // an object initializer. The other forms in this chain are created with their
                    // defaults.
                    mp_frm = new TaskMaster { mvarMainTable = "TaskMaster" };
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_5"))
                {
                    mp_frm = new ThoughtMaster();
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_10"))
                {
                    mp_frm = new InwardRegister { mvarMainTable = "InwardRegister" };
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_11"))
                {
                    mp_frm = new OutwardRegister { mvarMainTable = "OutwardRegister" };
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_3"))
                {
                    mp_frm = new AddressBook();
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_15"))
                {
                    mp_frm = new TrusteeDonation();
                }


                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_8"))
                {
                    // The party master is a generic MasterForm that this branch opens itself. It
                    // then records ActiveMdiChild in ChildForm, which the duplicate-click check
                    // above reads, and applies UpdateToolbarStatus after the defaults. It returns
                    // so the shared CallChildForm below does not open a second window.
                    MasterForm mp_frmParty = new MasterForm();
                    mp_frmParty.mvarMenuName = EventMng.MenuName;
                    mp_frmParty.Text = sender.ToString();
                    mp_frmParty.mvarMasterName = MasterForm.enuMasterName.enuParty;
                    mp_frmParty.mvarMainTable = "mstparty";
                    CallChildForm(mp_frmParty);
                    ChildForm = ActiveMdiChild;
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    return;
                   
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_9"))
                {
                    // The file master follows the party master's steps but does not update
                    // ChildForm or call UpdateToolbarStatus.
                    MasterForm mp_frmParty = new MasterForm();
                    mp_frmParty.mvarMenuName = EventMng.MenuName;
                    mp_frmParty.Text = sender.ToString();
                    mp_frmParty.mvarMasterName = MasterForm.enuMasterName.enuFile;
                    mp_frmParty.mvarMainTable = "mstFile";
                    CallChildForm(mp_frmParty);
                    DefaultEventMng();
                    return;
                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_13"))// Label Report
                {
                    try
                    {
                        // Reports open modally. All child forms are closed first, and ShowDialog
                        // blocks until the report window closes. Only then is ApplySchema run and
                        // the background picture and tree view shown again.
                        CloseallChildForm();
                        mp_frm = new AddressLabelReport();
                        mp_frm.ShowDialog();
                        mp_frm.StartPosition = FormStartPosition.CenterScreen;
                        ApplySchema();
                             MdiMainPictureBox.Visible = true;
                             treeView1.Visible = true;
                        return;
                    }
                    catch (Exception ex)
                    {
                        AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
                    }


                }
                else if (mvarMenuName.ToString().Equals("mnuAdmin_Form_14"))
                {
                    
                        // Same modal flow as the label report, but without an inner try, so any
                        // error here goes straight to the outer catch.
                        CloseallChildForm();
                        mp_frm = new AdminReport();
                        mp_frm.ShowDialog();
                        mp_frm.StartPosition = FormStartPosition.CenterScreen;
                        ApplySchema();
                        MdiMainPictureBox.Visible = true;
                        treeView1.Visible = true;
                        return;
                    

                }
                // Shared exit for the single-form branches: the chosen form, or the empty default,
                // becomes an MDI child and then the toolbar defaults are applied.
                CallChildForm(mp_frm);
                DefaultEventMng();
            }
            catch (Exception ex)
            {
                // Errors are logged with this form's name and the method signature. Nothing is
                // raised to the caller.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
            
        #endregion


        #region "Presence Menu"
        /// <summary>
        /// Opens Presence screens. The holiday, daily presence and term master branches finish at
        /// the shared DefaultEventMng at the end of the try. The other branches set up the toolbar
        /// themselves and return, and the report opens modally.
        /// </summary>
        private void PresenceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                _sender = sender;
                MdiMainPictureBox.Visible = false;
                treeView1.Visible = false;
                string mvarMenuName = ((ToolStripMenuItem)sender).Name;
                // The underscore sits at index 16 here. For example, "mnuPresence_form_5" becomes
                // "mnuPresence_form(5)".
                EventMng.MenuName = mvarMenuName.Remove(16, 1).Insert(16, "(") + ")";
                // Cached before the duplicate-click and rights checks, as in the Admin handler.
                AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                // Clicking the quick presence entry item while QuickPresenceEntry is already the
                // current ChildForm does nothing. The check runs before the rights check.
                if (CommonObj.checknullstring(ChildForm) != "")
                {
                    if (ChildForm.Name=="QuickPresenceEntry" && mvarMenuName == "mnuPresence_form_5")
                    {
                        return;
                    }
                    
                }
                // On refusal the background is restored and no form is created.
                if (IsValidRightsonShortcutMenu(EventMng.MenuName) == false)
                {
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }

                if (mvarMenuName.ToString().Equals("mnuPresence_form_3"))
                {
                    // The holiday screen only gets its table name before opening. Its toolbar
                    // defaults come from the shared DefaultEventMng call after the chain.
                    Presence.HolidayMaster hd = new Presence.HolidayMaster { mvarMainTable = "Holiday" };
                    CallChildForm(hd);
                }
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_2"))
                {
                    // This screen skips UpdateToolbarStatus. It enables the buttons named in the
                    // comma-separated list and then relabels AddSave as "Save".
                    Presence.StandardwiseTerm standardwiseTerm = new Presence.StandardwiseTerm();
                    CallChildForm(standardwiseTerm);
                    DefaultEventMng();
                    // The toolbar is reached through Application.OpenForms["MDIMain"], the open
                    // form registered under that name, not through this.
                    EnableToolbarButtons("AddSave,Print,EditRevert");
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                }
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_4"))
                {
                    Presence.DailyPresence daily = new Presence.DailyPresence();
                    CallChildForm(daily);
                }
                    /*/============Student Presence Card===========/*/
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_7"))
                {
                    // After DefaultEventMng and UpdateToolbarStatus, four direct assignments
                    // override the buttons: Print is enabled, AddSave and EditRevert are disabled,
                    // and EditRevert reads "Edit". Because they run last, they take precedence
                    // over whatever the two calls set.
                    Presence.StudentPresenceCard frmForm = new Presence.StudentPresenceCard();
                    CallChildForm(frmForm);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;

                }
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_1"))
                {
                    // The term master is a generic MasterForm. Unlike the Master menu's forms, it
                    // is given no mvarMenuName here, and the key exists only in EventMng and the
                    // cache.
                    MasterForm frmM = new MasterForm();
                    frmM = new MasterForm();
                    frmM.Text = sender.ToString();
                    frmM.mvarMasterName = MasterForm.enuMasterName.enuTermMaster;
                    frmM.mvarMainTable = "mstterm";
                    CallChildForm(frmM);
                }
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_12"))
                {
                    // Same override pattern as the presence card, but AddSave stays enabled and
                    // Print is disabled.
                    ShiftMaster shiftMaster = new ShiftMaster();
                    CallChildForm(shiftMaster);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = false;
                    return;
                }
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_14"))
                {

                    // For this screen the overrides leave AddSave and Print enabled and EditRevert
                    // disabled, labelled "Edit".
                    StudentTerm studentTerm = new StudentTerm();
                    CallChildForm(studentTerm);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                /*/============PRESENCE MAINTANANCE ==========================/*/
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_9"))//Presence Maintanance
                {
                    // The toolbar overrides match the student term screen's.
                    PresenceMaintanance presencemaintanance = new PresenceMaintanance();
                    CallChildForm(presencemaintanance);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                /*/============END PRESENCE MAINTANANCE ==========================/*/
                /*/========================== PRO Followup =================/*/
else if (mvarMenuName.ToString().Equals("mnuPresence_form_13"))
                {
                    // After UpdateToolbarStatus, EnableToolbarButtons enables AddSave, Exit, Print
                    // and Help, and AddSave is then relabelled "Save".
                    PROFollwup proFollowUp = new PROFollwup();
                    CallChildForm(proFollowUp);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    EnableToolbarButtons("AddSave,Exit,Print,Help");
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
                    return;
                        
                }
                    /*/======================END PRO FOLLOWUP ========================================/*/
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_6"))//Monthly Average Presence
                {
                    // Same toolbar overrides as the student term screen.
                    MonthlyAveragePresence monthlypresence = new MonthlyAveragePresence();
                    CallChildForm(monthlypresence);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                /*/===========REPORTS PRESENCE ==========================/*/
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_11"))//Presence Reports
                {
                    // Modal report flow: close all children, block on ShowDialog, then run
                    // ApplySchema and show the background again before returning.
                    CloseallChildForm();
                    Form frm = new Form();
                    frm = new Presence.PresenceReport();
                    frm.ShowDialog();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    ApplySchema();
                    MdiMainPictureBox.Visible = true;
                    treeView1.Visible = true;
                    return;
                }
                /*/============END PRESENCE REPORTS ==========================/*/
                /*/==============QUICK PRESENCE ENTRY =======================================/*/
                else if (mvarMenuName.ToString().Equals("mnuPresence_form_5"))//Quick Presence Entry
                {
                    // Once this screen is held in ChildForm, clicking its item again is stopped by
                    // the check at the top of the handler. The toolbar overrides match the student
                    // term screen's.
                    QuickPresenceEntry quickpresenceentry = new QuickPresenceEntry();
                    CallChildForm(quickpresenceentry);
                    DefaultEventMng();
                    UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Enabled = true;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Enabled = false;
                    ((MDIMain)Application.OpenForms["MDIMain"]).toolStrip1.Items["Print"].Enabled = true;
                    return;
                }
                /*/============END QUICK PRESENCE ENTRY ==========================/*/
                DefaultEventMng();
            }

            catch (Exception ex)
            {
                // As in the other handlers, failures are logged with the form name and the method
                // signature. The picture and tree stay as they were when the error occurred.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
