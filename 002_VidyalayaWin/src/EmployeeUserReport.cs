/*
 * Builds the filter screen for an employee report. On load it sets the shared form-mode flags and
 * registers its clsEventManager in AppGlobel.Cache. It then fills the checked lists and the status
 * combo from master tables and from distinct Emp columns, and swaps label captions when LngId is
 * "2". Every query takes the cached LngId or DeptId through SqlNumber, so only a whole number is
 * spliced into the SQL text. The Activated handler lays out MainPanel and FindPanel and registers
 * the event manager again each time the form becomes active. The try blocks pass exceptions to
 * AuditHelper.ErrorLog, so a failure is logged instead of shown and the remaining steps of that
 * block are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
namespace VidyalayaWin
{
public partial class EmployeeUserReport:Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
{
/// <summary>
/// The constants run from 1 to 81 in declaration order, one per employee field. The Activated
/// handler also reads cBirthdate, cQualificationEdu, cBasic and cLeavingDate as pixel sizes, so
/// renumbering them moves the panels.
/// </summary>
private const int cSrNo = 1;
private const int cSurname = 2;
private const int cName = 3;
private const int cFather = 4;
private const int cSurnameEng = 5;
private const int cNameEng = 6;
private const int cFatherEng = 7;
private const int cPaybillCode = 8;
private const int cShortName = 9;
private const int cEmpType = 10;
private const int cDesignation = 11;
private const int cQualification = 12;
private const int cQualificationEdu = 13;
private const int cQualificationPro = 14;
private const int cReligion = 15;
private const int cSex = 16;
private const int cCategary = 17;
private const int cEmpDepartment = 18;
private const int cMainSubjectEdu = 19;
private const int cSubSubjectEdu = 20;
private const int cMainSubjectPro = 21;
private const int cSubSubjectPro = 22;
private const int cCaste = 23;
private const int cBloodGroup = 24;
private const int cBirthdate = 25;
private const int cArea = 26;
private const int cPhoneNo = 27;
private const int cNoOfDependent = 28;
private const int cNoOfChildren = 29;
private const int cMarriageStatus = 30;
private const int cInterviewDate = 31;
private const int cAppointmentDate = 32;
private const int cJobJoinDate = 33;
private const int cSchoolJoinDate = 34;
private const int cLeavingDate = 35;
private const int cRetierDate = 36;
private const int cStopPayDate = 37;
private const int cReasonOfLeave = 38;
private const int cLeavingRemark = 39;
private const int cPreviousSchool = 40;
private const int cJoinSchool = 41;
private const int cSurplusOrderNo = 42;
private const int cSurplusDate = 43;
private const int cSurplusReason = 44;
private const int cPaidSalary = 45;
private const int cSurplusJoinSchoolDate = 46;
private const int cSurplusRemark = 47;
private const int cGPFNo = 48;
private const int cPANNo = 49;
private const int cBasic = 50;
private const int cBankAcNo = 51;
private const int cIncrement = 52;
private const int cIncrementMonth = 53;
private const int cBudgetHead = 54;
private const int cPFCategory = 55;
private const int cClass = 56;
private const int cHRACategory = 57;
private const int cTypeOfPost = 58;
private const int cGrade = 59;
private const int cDACategory = 60;
private const int cProfessionalTax = 61;
private const int cGPFSchedule = 62;
private const int cPresentAddress1 = 63;
private const int cPresentAddress2 = 64;
private const int cPresentcity = 65;
private const int cPresentDistrict = 66;
private const int cPresentPincode = 67;
private const int cPresentPhoneNo = 68;
private const int cPermenantAddress1 = 69;
private const int cPermenantAddress2 = 70;
private const int cPermenantcity = 71;
private const int cPermenantDistrict = 72;
private const int cPermenantPincode = 73;
private const int cPermenantPhoneNo = 74;
private const int cEmail = 75;
private const int cMobileNo = 76;
private const int cGPFOpening = 77;
private const int cBankName = 78;
private const int cBankBranch = 79;
private const int cIFSCCode = 80;
private const int cADHARCARDNO = 81;
private System.Windows.Forms.CheckedListBox cntrl;
private System.Windows.Forms.Panel MainPanel;
private System.Windows.Forms.Panel FindPanel;
private System.Windows.Forms.Button CancelSearchButton;
private System.Windows.Forms.Button OkSearchButton;
private System.Windows.Forms.Label lblSearch;
private System.Windows.Forms.DataGridView FindGridView;
private System.Windows.Forms.Panel panel1;
private System.Windows.Forms.Button btnSelectAll;
private System.Windows.Forms.Button btnwebdataimport;
private System.Windows.Forms.Button btndeselectall;
private System.Windows.Forms.TabControl SSTab1;
private System.Windows.Forms.TabPage tabsearchparameter1;
/// <summary>
/// Each date filter is a pair of masked boxes with suffixes 1 and 2. The shown code only declares
/// them; it neither fills nor reads them.
/// </summary>
private System.Windows.Forms.MaskedTextBox txtJobJoinDate2;
private System.Windows.Forms.MaskedTextBox txtJobJoinDate1;
private System.Windows.Forms.MaskedTextBox txtSchoolJoinDate2;
private System.Windows.Forms.MaskedTextBox txtSchoolJoinDate1;
private System.Windows.Forms.MaskedTextBox txtBirthdate2;
private System.Windows.Forms.MaskedTextBox txtbirthdate1;
private System.Windows.Forms.Label lblJobJoinDate;
private System.Windows.Forms.Label lblSchooljoinDate;
private System.Windows.Forms.Label lblBirthdate;
private System.Windows.Forms.TextBox txtSelectionAttempt;
private System.Windows.Forms.Label lblAppointmentDate;
private System.Windows.Forms.Label lblInterviewDate;
private System.Windows.Forms.Label lblSelectionAttempt;
private System.Windows.Forms.TextBox txtsurname;
private System.Windows.Forms.TextBox txtname;
private System.Windows.Forms.ComboBox CmbSex;
private System.Windows.Forms.Label lblsurname2;
private System.Windows.Forms.Label lblName;
private System.Windows.Forms.Label lblSex;
private System.Windows.Forms.Label lblEmpDepartment;
private System.Windows.Forms.Label lblCaste;
private System.Windows.Forms.Label lblsurname;
private System.Windows.Forms.Label lblCatagory;
private System.Windows.Forms.Label lblReligion;
private System.Windows.Forms.Label lblqualification;
private System.Windows.Forms.Label lblDesignation;
private System.Windows.Forms.Label lblEmpType;
private System.Windows.Forms.CheckedListBox lstEmpDepartment;
private System.Windows.Forms.CheckedListBox lstCaste;
private System.Windows.Forms.CheckedListBox lstSurname;
private System.Windows.Forms.CheckedListBox lstCategory;
private System.Windows.Forms.CheckedListBox lstReligion;
private System.Windows.Forms.CheckedListBox lstQualification;
private System.Windows.Forms.CheckedListBox lstDesignation;
private System.Windows.Forms.CheckedListBox lstEmpType;
private System.Windows.Forms.TabPage tabsearchparameter2;
private System.Windows.Forms.Label lblProfessionalTax;
private System.Windows.Forms.Label lblDACategoryCode;
private System.Windows.Forms.Label lblGPFSchedual;
private System.Windows.Forms.CheckedListBox lstProfessionalTax;
private System.Windows.Forms.CheckedListBox lstDACategory;
private System.Windows.Forms.CheckedListBox lstGPFSchedule;
private System.Windows.Forms.Label lblGradeCode;
private System.Windows.Forms.Label lblTypeOfPost;
private System.Windows.Forms.Label lblHRACategory;
private System.Windows.Forms.Label lblClass;
private System.Windows.Forms.CheckedListBox lstGrade;
private System.Windows.Forms.CheckedListBox lstTypeOfPost;
private System.Windows.Forms.CheckedListBox lstHRACategory;
private System.Windows.Forms.CheckedListBox lstClass;
private System.Windows.Forms.Label lblPFCategory;
private System.Windows.Forms.Label lblBudgetHead;
private System.Windows.Forms.Label lblQualiPro;
private System.Windows.Forms.Label lblQualiEdu;
private System.Windows.Forms.CheckedListBox lstPFCategory;
private System.Windows.Forms.CheckedListBox lstBudgetHead;
private System.Windows.Forms.CheckedListBox lstQualiPro;
private System.Windows.Forms.CheckedListBox lstQualiEdu;
private System.Windows.Forms.TabPage tabsearchparameter3;
private System.Windows.Forms.TabPage tabviewfield;
private System.Windows.Forms.Button btnviewfieldremove;
private System.Windows.Forms.Button btnviewfieldadd;
private System.Windows.Forms.ListBox lstviewfieldto;
private System.Windows.Forms.ListBox lstviewfieldfrom;
private System.Windows.Forms.TabPage taborderby;
private System.Windows.Forms.ListBox lstorderbyto;
private System.Windows.Forms.ListBox lstorderbyfrom;
private System.Windows.Forms.Button btnorderbyremove;
private System.Windows.Forms.Button btnorderbyadd;
private System.Windows.Forms.TextBox txtPaybillCode;
private System.Windows.Forms.TextBox textBox2;
private System.Windows.Forms.Label lblPaybillCode;
private System.Windows.Forms.Label lblShortName;
private System.Windows.Forms.ComboBox cmbstatus;
private System.Windows.Forms.Label lblStatus;
private System.Windows.Forms.Label lblBloodGroup;
private System.Windows.Forms.CheckedListBox lstBloodGroup;
private System.Windows.Forms.MaskedTextBox txtRetireDate2;
private System.Windows.Forms.MaskedTextBox txtRetireDate1;
private System.Windows.Forms.MaskedTextBox txtLeavingDate2;
private System.Windows.Forms.MaskedTextBox txtLeavingDate1;
private System.Windows.Forms.Label lblRetireDate;
private System.Windows.Forms.Label lblLeavingDate;
private System.Windows.Forms.MaskedTextBox txtAppointmentDate2;
private System.Windows.Forms.MaskedTextBox txtAppointmentDate1;
private System.Windows.Forms.MaskedTextBox txtInterviewDate2;
private System.Windows.Forms.MaskedTextBox txtInterviewDate1;
// Mono has no user32.dll: the focused control's handle, as the student report finds it.
static internal IntPtr GetFocus() { return StudentUserReport.GetFocus(); }
/// <summary>
/// mvarMenuName is public and is copied into EventMng.mvarMenuName during PageLoadEvent, so the
/// caller must set it before the form loads.
/// </summary>
public string mvarMainTable = string.Empty;
string sErrorText = string.Empty;
string sErrorTextGuj = string.Empty;
public string mvarMenuName = string.Empty;
string ExistingBusRoot = string.Empty;
string AccessFrom = string.Empty;
string SSQL = string.Empty;
/// <summary>
/// This list is handed to MDIMain.passList during PageLoadEvent.
/// </summary>
List<clsDataManager> DCObj = new List<clsDataManager>();
DbConnect DbConnectObj = new DbConnect();
MDIMain MDIMainObj = new MDIMain();
ModMain ModMainObj = new ModMain();
Common CommonObj = new Common();
/// <summary>
/// This one manager instance is stored under the "EventMng" cache key both at load and at every
/// activation.
/// </summary>
clsEventManager EventMng = new clsEventManager();
AuditHelper AuditHelperObj = new AuditHelper();
DataSet rsGrid = new DataSet();
string FieldName = "";
string TitalName = "";
private System.ComponentModel.IContainer components = null;
public EmployeeUserReport()
{
InitializeComponent();
}
/// <summary>
/// Turns any cached value into a digit string that is safe to splice into SQL. TryParse accepts
/// only a whole number within long's range, optionally signed and padded with whitespace. So "2"
/// gives "2", " 5 " gives "5", and "abc", null (Convert.ToString gives ""), or 99999999999999999999
/// (overflow) all give "0". A bad cache value therefore matches rows with id 0 instead of breaking
/// the query.
/// </summary>
static string SqlNumber(object value)
{
long number;
return long.TryParse(Convert.ToString(value), out number) ? number.ToString() : "0";
}
private void EmployeeUserReport_Activated(System.Object sender, System.EventArgs e)
{
try
{
// Worked layout: FindPanel ends up at Top 25, Left 13, with Width equal to the form width minus 25
// and Height equal to the form height minus 50. It starts hidden. MainPanel is centred by
// CenterMainFrame, and its Top is then forced to 35.
FindPanel.BorderStyle = BorderStyle.FixedSingle;
MainPanel.BorderStyle = BorderStyle.FixedSingle;
FindPanel.Top = cBirthdate;
// The width goes int to string to int through checknullint; the value is the form width less 25.
FindPanel.Width = CommonObj.checknullint(Convert.ToString(this.Width - cBirthdate));
FindPanel.Left = cQualificationEdu;
FindPanel.Height = this.Height - cBasic;
FindPanel.Visible = false;
// CenterMainFrame runs before Top is set, so the centring keeps its horizontal position while the
// vertical one is overwritten by the next line.
this.CommonObj.CenterMainFrame(MainPanel, this, null);
MainPanel.Top = cLeavingDate;
// Re-inserting on every activation means the "EventMng" cache entry holds this form's manager each
// time the form becomes active again.
AppGlobel.Cache.Insert("EventMng", EventMng);
CommonObj.ApplyColorScheme(this);
}
catch(Exception ex)
{
AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
}
}
private void EmployeeUserReport_Load(System.Object sender, System.EventArgs e)
{
PageLoadEvent();
}
	/// <summary>
	/// The order matters. Form mode, print flag and dirty flag are reset first. The event manager
	/// is then cached with its panel names. The lists are filled before SetLabelCaption, and the
	/// import button's visibility comes last. Because SetLabelCaption has no try block of its own,
	/// an exception there lands in this catch and skips the button check.
	/// </summary>
	public void PageLoadEvent()
{
try
{
clsDataManager clsDataManagerObj = new clsDataManager();
EventMng.mvarMenuName = mvarMenuName;
// Static state shared with other forms: the active form mode becomes view/exit, ViewMode is
// cleared, and printing is disabled.
MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
ModMain.ViewMode = false;
clsEventManager.IsPrintEnable = false;
EventMng.IsDirty = false;
CommonObj.UpdateFormEditLock(this, true);
// KeyPreview lets the form see key events before the focused control does.
this.KeyPreview = true;
CommonObj.ApplyColorScheme(this);
AppGlobel.Cache.Insert("EventMng", EventMng);
// These strings must match the panel fields' names, MainPanel and FindPanel.
EventMng.MainFrameName = "MainPanel";
EventMng.FindFrameName = "FindPanel";
// This is a fresh local that shadows the MDIMainObj field; passList is called on the new instance,
// not on the field.
MDIMain MDIMainObj = new MDIMain();
MDIMainObj.passList(DCObj);
Fillcombo();
FillOrderBy();
FillviewField();
SetLabelCaption();
// The user name is upper-cased before the comparison, so any casing of SUPERUSER shows the import
// button. Every other name hides it.
if(CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
{
btnwebdataimport.Visible = true;
}
else
{
btnwebdataimport.Visible = false;
}
}
catch(Exception ex)
{
AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
}
}
/// <summary>
/// Runs only when the cached LngId text is exactly "2"; otherwise the designer captions stay. It
/// reads TabPages[0] to [4], so SSTab1 needs at least five pages or an ArgumentOutOfRangeException
/// reaches PageLoadEvent's catch.
/// </summary>
void SetLabelCaption()
{
if(AppGlobel.Cache["LngId"].ToString() == "2")
{
lblQualiEdu.Text = "×ìÜãÇ» ÔâÒ»âÈ";
lblQualiPro.Text = "vÒÕÖâãÒ» ÔâÒ»âÈ";
lblEmpDepartment.Text = "ãÕÐâ½";
lblEmpType.Text = "»Ñô¿âÓäÌâë Íý»âÓ";
lblqualification.Text = "ÔâÒ»âÈ";
lblDesignation.Text = "Úâë}âë";
lblBudgetHead.Text = "ÏÁëÃ ÚëÅ";
lblPFCategory.Text = "Íä.áëÎ. »ëÃë½Óä";
lblClass.Text = "»ÔâÖ";
lblHRACategory.Text = "áë¿.áâÓ.áë. »ëÃë½Óä";
lblTypeOfPost.Text = "ÃâåÍ áâëÎ ÍâësÃ";
lblGradeCode.Text = "½ýëÅ";
lblDACategoryCode.Text = "Åä.áë. »ëÃë½Óä";
lblProfessionalTax.Text = "ÍâëýÎë×ÌÔ ÃëÜ";
lblGPFSchedual.Text = "‘.Íä.áëÎ. ã×ÅÒçÔ";
lblStatus.Text = "sÃëÃÖ ð";
lblSex.Text = "ÁâÈ";
lblCaste.Text = "ÞâÈä";
lblReligion.Text = "ËÑô";
lblCatagory.Text = " »ëÃë½Óä";
lblBloodGroup.Text = "bÔÅ ½ýçÍ";
lblsurname.Text = "áÃ»";
lblsurname2.Text = "áÃ»";
lblName.Text = "ÌâÑ";
lblShortName.Text = "Ãç»èï ÌâÑ";
lblPaybillCode.Text = "ÍëÒãÏÔ »âëÅ";
lblSelectionAttempt.Text = "ÍÖïÊ½ä ÍýÒtÌ";
lblBirthdate.Text = "ÁnÑ ÈâÓä¼";
lblInterviewDate.Text = "ånÃÓvÒç ÈâÓä¼";
lblAppointmentDate.Text = "ãÌÑÇç» ÈâÓä¼";
lblJobJoinDate.Text = "Ìí»Óä ÁíÅâÒâ ÈâÓä¼";
lblSchooljoinDate.Text = "×âÛâ ÁíÅâÒâ ÈâÓä¼";
lblLeavingDate.Text = "ÀíÅÒâ ÈâÓä¼";
lblRetireDate.Text = "áâ½ÛÌä ×âÛâ";
SSTab1.TabPages[0].Text = "×íË ÍëÓâÑäÃÓ - 1";
SSTab1.TabPages[1].Text = "×íË ÍëÓâÑäÃÓ - 2";
SSTab1.TabPages[2].Text = "×íË ÍëÓâÑäÃÓ - 3";
SSTab1.TabPages[3].Text = "ÁíÕâÌâ ãÎlÅ";
SSTab1.TabPages[4].Text = "®Ñ";
lblSearch.Text = "×íË";
CancelSearchButton.Text = "»ënÖÔ";
OkSearchButton.Text = "áí»ë";

}
}
	/// <summary>
	/// Each list is bound only when Checknullds accepts the returned DataSet. Otherwise the control
	/// keeps whatever data source it had before. The lists come in two kinds. Lookup lists use Id
	/// as the value and cDesc as the text. Lists drawn from Emp show and return the same raw
	/// column, so a checked item's value is the stored text or id itself.
	/// </summary>
	void Fillcombo()
{
try
{
DataSet rsComman = new DataSet();
SSQL = "Select mstSex.*";
SSQL = SSQL + " from mstSex ";
// The Sex, Religion, Category, EmployeeDepartment, EmployeeType and Designation lookups are
// restricted to the cached LngId. BloodGroup and the payroll code tables are loaded unfiltered.
SSQL = SSQL + " where Lngid = " + SqlNumber(AppGlobel.Cache["LngId"]) + " ";
SSQL = SSQL + " ";
// CmbSex is filled by the connection helper straight from the query, with the column names Id and
// cDesc passed along.
DbConnectObj.LoadDropDownListValuesWithQuery(CmbSex, SSQL, "Id", "cDesc", "", 0, "", false);
SSQL = "Select mstReligion.*";
SSQL = SSQL + " from mstReligion ";
SSQL = SSQL + " where Lngid = " + SqlNumber(AppGlobel.Cache["LngId"]) + " ";
SSQL = SSQL + " ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstReligion.DataSource = rsComman.Tables[0];
lstReligion.DisplayMember = "cDesc";
lstReligion.ValueMember = "Id";
}
SSQL = "Select mstCatagory.*";
SSQL = SSQL + " from mstCatagory ";
SSQL = SSQL + " where Lngid = " + SqlNumber(AppGlobel.Cache["LngId"]) + " ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstCategory.DataSource = rsComman.Tables[0];
lstCategory.DisplayMember = "cDesc";
lstCategory.ValueMember = "Id";
}
// Surnames are distinct values from Emp for the cached DeptId only, so the list shows just the
// names present in that department's employee rows.
SSQL = "Select DISTINCT SURNAME from  Emp where deptId =  " + SqlNumber(AppGlobel.Cache["DeptId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstSurname.DataSource = rsComman.Tables[0];
lstSurname.DisplayMember = "SURNAME";
lstSurname.ValueMember = "SURNAME";
}
SSQL = "Select DISTINCT cCASTE from  Emp where deptId =  " + SqlNumber(AppGlobel.Cache["DeptId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstCaste.DataSource = rsComman.Tables[0];
lstCaste.DisplayMember = "Ccaste";
lstCaste.ValueMember = "Ccaste";
}
SSQL = "Select mstBloodGroup.*";
SSQL = SSQL + " from mstBloodGroup ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstBloodGroup.DataSource = rsComman.Tables[0];
lstBloodGroup.DisplayMember = "cDesc";
lstBloodGroup.ValueMember = "Id";
}
// The three qualification lists hold distinct ids stored on Emp for the department, not
// descriptions from a master table, so the visible text is the raw id.
SSQL = "Select DISTINCT kQualificationId from  Emp where deptId =  " + SqlNumber(AppGlobel.Cache["DeptId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstQualification.DataSource = rsComman.Tables[0];
lstQualification.DisplayMember = "kQualificationId";
lstQualification.ValueMember = "kQualificationId";
}
SSQL = "Select DISTINCT kQualificationEduId from  Emp where deptId =  " + SqlNumber(AppGlobel.Cache["DeptId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstQualiEdu.DataSource = rsComman.Tables[0];
lstQualiEdu.DisplayMember = "kQualificationEduId";
lstQualiEdu.ValueMember = "kQualificationEduId";
}
SSQL = "Select DISTINCT kQualificationProId from  Emp where deptId =  " + SqlNumber(AppGlobel.Cache["DeptId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstQualiPro.DataSource = rsComman.Tables[0];
lstQualiPro.DisplayMember = "kQualificationProId";
lstQualiPro.ValueMember = "kQualificationProId";
}
SSQL = "Select mstEmployeeDepartment.*";
SSQL = SSQL + " from mstEmployeeDepartment";
// This table's LngiD column is compared with the LngId cache value.
SSQL = SSQL + " WHERE LngiD = " + SqlNumber(AppGlobel.Cache["LngId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstEmpDepartment.DataSource = rsComman.Tables[0];
lstEmpDepartment.DisplayMember = "cDesc";
lstEmpDepartment.ValueMember = "Id";
}
SSQL = "Select mstEmployeeType.*";
SSQL = SSQL + " from mstEmployeeType";
SSQL = SSQL + " where Lngid = " + SqlNumber(AppGlobel.Cache["LngId"]) + " ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstEmpType.DataSource = rsComman.Tables[0];
lstEmpType.DisplayMember = "cDesc";
lstEmpType.ValueMember = "Id";
}

SSQL = "Select mstDesignation.*";
SSQL = SSQL + " from mstDesignation";
SSQL = SSQL + " WHERE LngID = " + SqlNumber(AppGlobel.Cache["LngId"]);
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstDesignation.DataSource = rsComman.Tables[0];
lstDesignation.DisplayMember = "cDesc";
lstDesignation.ValueMember = "Id";
}



SSQL = "Select mstBudgetHeadCode.*";
SSQL = SSQL + " from mstBudgetHeadCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstBudgetHead.DataSource = rsComman.Tables[0];
lstBudgetHead.DisplayMember = "cDesc";
lstBudgetHead.ValueMember = "Id";
}
SSQL = "Select mstPFCategoryCode.*";
SSQL = SSQL + " from mstPFCategoryCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstPFCategory.DataSource = rsComman.Tables[0];
lstPFCategory.DisplayMember = "cDesc";
lstPFCategory.ValueMember = "Id";
}
SSQL = "Select mstClassCode.*";
SSQL = SSQL + " from mstClassCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstClass.DataSource = rsComman.Tables[0];
lstClass.DisplayMember = "cDesc";
lstClass.ValueMember = "Id";
}
SSQL = "Select mstHRACategoryCode.*";
SSQL = SSQL + " from mstHRACategoryCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstHRACategory.DataSource = rsComman.Tables[0];
lstHRACategory.DisplayMember = "cDesc";
lstHRACategory.ValueMember = "Id";
}
SSQL = "Select mstTypEOfPostCode.*";
SSQL = SSQL + " from mstTypEOfPostCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstTypeOfPost.DataSource = rsComman.Tables[0];
lstTypeOfPost.DisplayMember = "cDesc";
lstTypeOfPost.ValueMember = "Id";
}
SSQL = "Select mstGradeCode.*";
SSQL = SSQL + " from mstGradeCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstGrade.DataSource = rsComman.Tables[0];
lstGrade.DisplayMember = "cDesc";
lstGrade.ValueMember = "Id";
}
SSQL = "Select mstDACategoryCode.*";
SSQL = SSQL + " from mstDACategoryCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstDACategory.DataSource = rsComman.Tables[0];
lstDACategory.DisplayMember = "cDesc";
lstDACategory.ValueMember = "Id";
}
SSQL = "Select mstProfessionalTaxCode.*";
SSQL = SSQL + " from mstProfessionalTaxCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstProfessionalTax.DataSource = rsComman.Tables[0];
lstProfessionalTax.DisplayMember = "cDesc";
lstProfessionalTax.ValueMember = "Id";
}
// Items are inserted by position, so index 0 is always the blank or "SELECT " placeholder, and 1
// and 2 are the two statuses in this order in both branches. Code that reads SelectedIndex depends
// on this order.
if(AppGlobel.Cache["LngId"].ToString() == "2")
{
cmbstatus.Items.Insert(0, " ");
cmbstatus.Items.Insert(1, "Ö»ýäÒ");
cmbstatus.Items.Insert(2, "×âÛâ ÀíÅä ½¥ëÔ");
}
else
{
cmbstatus.Items.Insert(0, "SELECT ");
cmbstatus.Items.Insert(1, "Active");
cmbstatus.Items.Insert(2, "Left");
}
// The GPF schedule list is filled last, after the status combo, from an unfiltered table.
SSQL = "Select mstGPFScheduAlCode.*";
SSQL = SSQL + " from mstGPFScheduAlCode ";
DbConnectObj.GetDataSet(SSQL);
rsComman = DbConnectObj.GetDataSet(SSQL);
if(CommonObj.Checknullds(rsComman))
{
lstGPFSchedule.DataSource = rsComman.Tables[0];
lstGPFSchedule.DisplayMember = "cDesc";
lstGPFSchedule.ValueMember = "Id";
}
}
catch(Exception ex)
{
AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
}
}
	/// <summary>
	/// Sets the same captions as the LngId "2" branch of SetLabelCaption, but with no LngId check.
	/// It skips the blood-group label, tab page 0, and the search label and buttons, and it logs
	/// its own exceptions.
	/// </summary>
	void setLableCaption()
{
try
{
lblQualiEdu.Text = "×ìÜãÇ» ÔâÒ»âÈ";
lblQualiPro.Text = "vÒÕÖâãÒ» ÔâÒ»âÈ";
lblEmpDepartment.Text = "ãÕÐâ½";
lblEmpType.Text = "»Ñô¿âÓäÌâë Íý»âÓ";
lblqualification.Text = "ÔâÒ»âÈ";
lblDesignation.Text = "Úâë}âë";
lblBudgetHead.Text = "ÏÁëÃ ÚëÅ";
lblPFCategory.Text = "Íä.áëÎ. »ëÃë½Óä";
lblClass.Text = "»ÔâÖ";
lblHRACategory.Text = "áë¿.áâÓ.áë. »ëÃë½Óä";
lblTypeOfPost.Text = "ÃâåÍ áâëÎ ÍâësÃ";
lblGradeCode.Text = "½ýëÅ";
lblDACategoryCode.Text = "Åä.áë. »ëÃë½Óä";
lblProfessionalTax.Text = "ÍâëýÎë×ÌÔ ÃëÜ";
lblGPFSchedual.Text = "‘.Íä.áëÎ. ã×ÅÒçÔ";
lblStatus.Text = "sÃëÃÖ ð";
lblSex.Text = "ÁâÈ";
lblCaste.Text = "ÞâÈä";
lblReligion.Text = "ËÑô";
lblCatagory.Text = " »ëÃë½Óä";
lblsurname.Text = "áÃ»";
lblsurname2.Text = "áÃ»";
lblName.Text = "ÌâÑ";
lblShortName.Text = "Ãç»èï ÌâÑ";
lblPaybillCode.Text = "ÍëÒãÏÔ »âëÅ";
lblSelectionAttempt.Text = "ÍÖïÊ½ä ÍýÒtÌ";
lblBirthdate.Text = "ÁnÑ ÈâÓä¼";
lblInterviewDate.Text = "ånÃÓvÒç ÈâÓä¼";
lblAppointmentDate.Text = "ãÌÑÇç» ÈâÓä¼";
lblJobJoinDate.Text = "Ìí»Óä ÁíÅâÒâ ÈâÓä¼";
lblSchooljoinDate.Text = "×âÛâ ÁíÅâÒâ ÈâÓä¼";
lblLeavingDate.Text = "ÀíÅÒâ ÈâÓä¼";
lblRetireDate.Text = "áâ½ÛÌä ×âÛâ";
SSTab1.TabPages[1].Text = "×íË ÍëÓâÑäÃÓ - 2";
SSTab1.TabPages[2].Text = "×íË ÍëÓâÑäÃÓ - 3";
SSTab1.TabPages[3].Text = "ÁíÕâÌâ ãÎlÅ";
SSTab1.TabPages[4].Text = "®Ñ";

}
catch(Exception ex)
{
AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
}
}
}
}
