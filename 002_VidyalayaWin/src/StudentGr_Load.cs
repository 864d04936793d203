/*
 * Sets up the student register form when it loads by configuring the shared EventMng object, then
 * binding each on-screen control to a column of the Student table together with a pair of help or
 * error messages. Each binding is a fresh clsDataManager holding one control, its column name, a
 * type code and the messages, appended to DCObj in the order written. The row key comes from
 * ModMain.gVarMoveByGrno, and a WHERE fragment built from the cached department and organisation
 * ids is set on EventMng.DataControls. After binding, the form's lock state, colours, combo
 * contents and captions are set, EventMng is stored in AppGlobel.Cache and DCObj is passed to an
 * MDIMain instance. An exception at any point ends the remaining steps and is written to the error
 * log.
 */
using System;
using System.Windows.Forms;
using VidyalayaWin;
using Sapphire;
using System.Linq;
using System.Drawing;
using System.IO.IsolatedStorage;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Net.Mail;

namespace VidyalayaWin
{
    public partial class StudentGr : System.Windows.Forms.Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete ,EventMng_Validate , EventMng_Find,EventMng_Save
    {
        /// <summary>
        /// Runs as the form's Load handler, so it executes before the form is first shown. Control
        /// moves straight from top to bottom with no early return; the only way out before the
        /// final passList call is an exception. The work falls into three stages: EventMng and
        /// DataControls settings, the long run of control-to-column registrations into DCObj, then
        /// the form-level calls and the hand-off of EventMng and DCObj.
        /// </summary>
        private void StudentGr_Load(System.Object sender, System.EventArgs e)
        {
            // The whole setup sits in one try block. If any registration, fillcombo or
            // SetLabelCaption throws, nothing after that point runs: DCObj keeps only the entries
            // added so far, EventMng is not placed in the cache and passList is never called.
            try
            {
                clsDataManager DBObj = new clsDataManager();

                // Every setting from here down to the WhereSQL line writes to this same EventMng
                // instance, and that instance is what gets stored in AppGlobel.Cache near the end.
                // The form's menu name is copied in first.
                EventMng.mvarMenuName = mvarMenuName;
                // Disable blank form
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;

                // Disable the print icon
                clsEventManager.IsPrintEnable = false;
                // Make update not dirty
                EventMng.IsDirty = false;
                // HasDept and HasOrg are set true here, and the WhereSQL filter built near the end
                // of the method uses both deptid and Orgid, so these flags and that filter agree.
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                // HasLng is the only one of the three flags set false; nothing else in this method
                // uses a language id.
                EventMng.HasLng = false;

                //***********Base Configration*********
                EventMng.DataControls.LastControlName = "RemarkDefecttextBox";
                // FirstControlName and the LastControlName set above are plain strings that name
                // GRNoTextBox and RemarkDefecttextBox. These are the first and last controls
                // registered after txtId in the list below. Because they are text rather than
                // references, renaming either control, or moving another field to the front or end
                // of the list, means updating these strings by hand.
                EventMng.DataControls.FirstControlName = "GRNoTextBox";
                // Like the control names above, the grid and table names are matched by text, so
                // FindGridView and the Student table must keep exactly these names.
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.MainTable = "Student";

                // Chooses the row key. Only a value of exactly 1 selects Grno; 0, 2 or any other
                // value falls to the else branch and selects sId. For example, gVarMoveByGrno = 1
                // gives TableRowIDField "Grno", and gVarMoveByGrno = 0 gives "sId".
                if (ModMain.gVarMoveByGrno == 1)
                {
                    EventMng.DataControls.TableRowIDField = "Grno";
                    DBObj.TableRowIDField = "Grno";
                }
                else
                {
                    EventMng.DataControls.TableRowIDField = "sId";
                    DBObj.TableRowIDField = "sId";
                }

                //**************************************
                DBObj = new clsDataManager();
                // The sId column is registered first, with an empty type code and no message,
                // using the shorter six-argument form of Add. Every later registration uses the
                // eight-argument form, with false, true and an empty string always in the same
                // three positions.
                DBObj.Add(txtId, "sId", "", false, "", true);
                // DCObj collects one entry per field in the order Add is called, and the whole
                // collection is later handed to MDIMain. The order of these blocks is therefore
                // the order of DCObj's entries.
                DCObj.Add(DBObj);

                // sErrorText and sErrorTextGuj are read when each Add call runs, so one assignment
                // serves every registration until the next assignment. This pair is taken in turn
                // by Grno, UID, FormNo, feeCardNo, exSeatNo and TempGr. Moving a block without its
                // message lines changes which text that field receives.
                sErrorText = "Enter The Student's General Register Number * Same Grno is not allowed in one Department ";
                sErrorTextGuj = "ãÕYâÉäôÌâë ÁÌÓÔ Ó‘sÃÓ ÌïÏÓ Ìâ¼âë.áë» ãÕÐâ½Ñâï Ïë ÖÑâÌ ÁÌÓÔ Ó‘sÃÓ ÌïÏÓ Ìâ¼ä ×»â×ë ÌÚä.";
                DBObj = new clsDataManager();
                // The pattern for every field below is: create a new clsDataManager, call Add once
                // with the control, column name, type code and messages, then append it to DCObj.
                // A new instance is needed each time; appending the same DBObj again would put one
                // shared object into DCObj twice.
                DBObj.Add(GRNoTextBox, "Grno", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(UIDTextBox, "UID", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(FormNoTextBox, "FormNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(FreeCardNoTextBox, "feeCardNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(ExamSeatNoTextBox, "exSeatNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                // TempGr gets type code "B". Every check box registered in this method gets "B",
                // and every date control gets "D".
                DBObj.Add(TemproryGRCheckBox, "TempGr", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // The message tells users to press F2 to add a surname to the master list.
                // KeyPreview, set true near the end of this method, lets the form see key presses
                // before the focused control does.
                sErrorText =
                    "* You Can Select OR Enter the surname * if you write directly the surname will not be added in Surname Master * To add in Master press F2 then save and then select from the list ";
                sErrorTextGuj =
                    "ÈÑë ãÕYâÉäôÌä áÃ» Ô¼ä ×»âë áÉÕâ ÔäsÃ  ÑâïÉä ÍÖïÊ ÍÇ »Óä ×»âë.Áâë ÈÑë ãÕYâÉäôÌä áÃ» Ìâ¼×âë Èâë Èë áÃ»ÑâsÃÓÑâï éÑëÓâ×ë ÌÚä.áÃ»ÑâsÃÓÑâï éÑëÓÕâ ÑâÃë áëÎ 2 »ä ÊÏâÕâë ÍÀä ÖëÕ »Óâë áÌë ÍÀä ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                // SurnameComboBox gets type code "T", like most free-entry combos here. Combos
                // bound to sexId, ReligionId, catagoryId and stdId pass an empty code instead,
                // while fatherOccupationId passes "T". The code follows the column, not whether
                // the control is a combo.
                DBObj.Add(SurnameComboBox, "surname", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Student Name";
                // sErrorTextGuj is reset to an empty string so that the name field does not
                // inherit the long surname text set above. The same reset appears wherever a field
                // has only an English message.
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(NametextBox, "Name", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Student'S Father Name.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(FathertextBox, "Father", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Student'S Mother Name.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(MotherTextBox, "mother", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // According to their messages, the English surname and name fields are used for
                // sorting students. They are registered right after the parent-name fields, so
                // they sit in that position in DCObj's order.
                sErrorText =
                    "Enter The Surname In English.This will be used to arrange student in order by of their Surname";
                sErrorTextGuj =
                    "áÃ» áï½ýë‘Ñâï Ìâ¼âë.ÁëÌâë éÍÒâë½ ãÕYâÉäôáâëÌë áÃ» ÍýÑâÇë ½âëÄÕÕâ É×ë.";
                DBObj = new clsDataManager();

                // EngSurnameComboBox carries type code "T", but EngNametextBox below passes an
                // empty code, even though both messages describe the same sorting use.
                DBObj.Add(EngSurnameComboBox, "surnameEng", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText =
                    "Enter The Name In English.This will be used to arrange student in order by of their Name";
                sErrorTextGuj =
                    "ÌâÑ áï½ýë‘Ñâï Ìâ¼âë.ÁëÌâë éÍÒâë½ ãÕYâÉäôáâëÌë ÌâÑ ÍýÑâÇë ½âëÄÕÕâ É×ë.";
                DBObj = new clsDataManager();
                DBObj.Add(EngNametextBox, "NameEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Father Name In English.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(EngFatherNametextBox, "FatherEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Mother Name In English.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(EngMotherNametextBox, "MotherEng", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Sex.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(SexComboBox, "sexId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Select The Religion.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(ReligionComboBox, "ReligionId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // The combo bound to caste and the text box bound to CastInEng, below, get the
                // same sErrorTextGuj string and differ only slightly in their English text.
                // Changing one pair does not change the other, because each is assigned
                // separately.
                sErrorText =
                    "You Can Select OR Enter the Caste * if you write directly the Caste not be added in Caste Master * To add in Master press F2 then save and then select from the list ";
                sErrorTextGuj =
                    "ÈÑë ãÕYâÉäôÌä ÞâÈä Ô¼ä ×»âë áÉÕâ ÔäsÃ  ÑâïÉä ÍÖïÊ ÍÇ »Óä ×»âë.Áâë ÈÑë ãÕYâÉäôÌä áÃ» Ìâ¼×âë Èâë Èë ÞâÈäÑâsÃÓÑâï éÑëÓâ×ë ÌÚä.ÞâÈäÑâsÃÓÑâï éÑëÓÕâ ÑâÃë áëÎ 2 »ä ÊÏâÕâë ÍÀä ÖëÕ »Óâë áÌë ÍÀä ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(CasteComboBox, "caste", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText =
                    "Enter the Caste * if you write directly the Caste not be added in Caste Master * To add in Master press F2 then save and then select from the list ";
                sErrorTextGuj =
                    "ÈÑë ãÕYâÉäôÌä ÞâÈä Ô¼ä ×»âë áÉÕâ ÔäsÃ  ÑâïÉä ÍÖïÊ ÍÇ »Óä ×»âë.Áâë ÈÑë ãÕYâÉäôÌä áÃ» Ìâ¼×âë Èâë Èë ÞâÈäÑâsÃÓÑâï éÑëÓâ×ë ÌÚä.ÞâÈäÑâsÃÓÑâï éÑëÓÕâ ÑâÃë áëÎ 2 »ä ÊÏâÕâë ÍÀä ÖëÕ »Óâë áÌë ÍÀä ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(CasteEngtextBox, "CastInEng", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // SubCaste and SubCastInEng get the same English message through two separate
                // assignments. Both pass type code "T", whether the control is a combo or a text
                // box.
                sErrorText = "Select The Sub Caste.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(SubCasteComboBox, "subcaste", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Sub Caste.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(SubCasteEngtextBox, "SubCastInEng", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Birthdate.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                // The birth date uses type code "D". It is one of six controls in this method
                // given "D": birthdate, inActiveDate, AdmissionDate, currentStandardAdmissionDate,
                // dateofleaving and LcDate.
                DBObj.Add(BirthDateMaskTextBox, "birthdate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                //*********************************************************
                sErrorText =
                    "* You Can Select OR Enter the Birthplace * if you write directly the Birthplace will not be added in Birthplace Master * To add in Master press F2 then save and then select from the list ";
                // Birth place, taluka, district and state each get their own message pair and type
                // code "T". They form a group in the same order the present-address fields use
                // later: place first, state last.
                sErrorTextGuj =
                    "ÈÑë ãÕYâÉäôÌçï ÁnÑsÉÛ Ô¼ä ×»âë áÉÕâ ÔäsÃ  ÑâïÉä ÍÖïÊ ÍÇ »Óä ×»âë.Áâë ÈÑë ãÕYâÉäôÌçï ÁnÑsÉÛ Ìâ¼×âë Èâë Èë ÁnÑsÉÛÑâsÃÓÑâï éÑëÓâ×ë ÌÚä.ÑâsÃÓÑâï éÑëÓÕâ ÑâÃë áëÎ 2 »ä ÊÏâÕâë ÍÀä ÖëÕ »Óâë áÌë ÍÀä ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(BirthPlaceComboBox, "birthPlace", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select or Enter The Birth Taluka.";
                sErrorTextGuj = "ÈâÔç»âÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(BirthTalukaComboBox, "birthTaluka", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select or Enter The Birth District.";
                sErrorTextGuj = "ÁnÑãÁlÔâÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(BirthDistrictComboBox, "birthDist", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select or Enter The State";
                sErrorTextGuj = "ÓâÁÒÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";

                DBObj = new clsDataManager();
                // cboState is bound to StateName, a name column rather than an id, which fits the
                // "T" code used by the other typed-in place fields.
                DBObj.Add(cboState, "StateName", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // birthDateWord is registered with an empty type code as a plain stored value.
                // Nothing in this method derives it from BirthDateMaskTextBox; the message only
                // says it appears on the LC.
                sErrorText = "Birth Date In Words. Which will be used in LC";
                sErrorTextGuj = "ÁnÑÈâÓä¼ ×bÊâëÑâï Ìâ¼âë ÁëÌâë éÍÒâë½ ×âÛâÀâëÅÒâÌâ ÍýÑâÇÍÝÑâï É×ë.";
                DBObj = new clsDataManager();
                DBObj.Add(BirthDateWordTextBox, "birthDateWord", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Select The Category.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(CategoryComboBox, "catagoryId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select or Enter The Previous School.";
                sErrorTextGuj = "áâ½ÛÌä ×âÛâÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(PreSchoolComboBox, "previousSchool", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // The message explains that strength counts are based on active students, and the
                // inactive-date message that follows says date-wise strength reports use
                // inActiveDate. The active flag and inActiveDate are therefore registered as a
                // pair.
                sErrorText =
                    "Specify That Student Is Active Or Inactive Inactive Student is not Comming School. He has not taken The LC so his Name is in school list but his name is Removed From the class listAt Every Point Strength will be Calculated on Active Student ";
                sErrorTextGuj =
                    "ãÕYâÉäô Ö®äÒ Àë »ë ÍÀä ãÌãw®Ò.ãÌãw®Ò ãÕYâÉäô áëÃÔë »ë Áë ãÌ×âÛë áâÕÈâ ÌÉä.  ÈëÑÌë Ú‘ ×âÛâÀâëÅÒâÌçï ÍýÑâÇÍÝ ÔäËç ÌÉä ÈëÉä ÈëÑÌçï ÌâÑ ãÌ×âÛ ÍÝ»Ñâï Àë ÍÓïÈç Õ½ô ÍÝ»Ñâï ÌÉä.»âëåÍÇ Õ¼Èë ÜÑÈâ Ö®äÒ ãÕYâÉäôáâëÌë áÌçÔÜäÌë ½ÇÕâÑâï áâÕ×ë.";
                DBObj = new clsDataManager();
                DBObj.Add(ActivecheckBox, "active", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // inActiveDate gets type code "D" and its own message pair; it is the date the
                // previous message refers to.
                sErrorText =
                    "Enter The Date If The student is Inactive * All The Datewise Strength report will consider this date for strenght.";
                sErrorTextGuj =
                    "Áâë ãÕYâÉäôÌïç ÌâÑ »Ñä »Òçô ÚâëÒ Èâë ÌâÑ »Ñä »ÒâôÌä ÈâÓä¼ Ìâ¼âë.ÜÑÈâ ÑâÃë áâ ÈâÓä¼Ìë áÌçÔÜäÌë ÈâÓä¼ÍýÑâÇë ÜÑÈâ ÓäÍâëÃô ÏÌ×ë.";
                DBObj = new clsDataManager();
                DBObj.Add(InActiveDateTextBox, "inActiveDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // bLeft is followed by the leaving details: dateofleaving, LeftYear, LeftStandard,
                // INACTIVEREASON, ReasonOfLeave, Progress, Conduct, attendance and the LC fields.
                // The message says these come from the LC process when it is run through the
                // software, and are entered here otherwise.
                sErrorText =
                    "* Student Left The School OR Not.* Student has taken his LC and Left The school, his name is no more in school list* If you Give Lc through software then it Will Take the lcdate,lcno,left standard ... automatically * If LC is not issued by software then enter the detail.";
                sErrorTextGuj =
                    "ãÕYâÉäôáë ×âÛâ ÀâëÅä Àë »ë ÌÚä.Áâë ãÕYâÉäôáë ×âÛâ ÀâëÅä áÌë ×âÛâ ÀâëÅÒâÌïç ÍýÑâÇÍÝ  Ôå ÔäËç ÚâëÒ Èâë ÈëÌïç ÌâÑ ×âÛâ ÍÝ»Ñâï ÓÚë×ë ÌÚä.Áâë ãÕYâÉäô ×âÛâ ÀâëÅÒâÌïç  ÍýÑâÇÍÝ  ÖâëÎÃÕëÓ ]âÓâ áâÍëÔç ÚâëÒ Èâë ÖâëÎÃÕëÓ áâëÃâëÑëãÃ» ÓäÈë ÈâÓä¼, ÌïÏÓ, ËâëÓÇ, ..... Ôå Ôë×ë.Áâë ãÕYâÉäô ×âÛâ ÀâëÅÒâÌïç  ÍýÑâÇÍÝ  ÖâëÎÃÕëÓ ]âÓâ áâpÒç Ì ÚâëÒ Èâë áâ ÏËä ãÕ½È Ìâ¼Õä ÍÅ×ë.";
                DBObj = new clsDataManager();
                DBObj.Add(LeftCheckBox, "bLeft", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // AdmissionDate, AdmissionYear and AdmissionStandard describe first admission to
                // the school. The currentStandard and CurrentYear fields further down describe
                // entry into the present standard.
                sErrorText = "Date On which student has taken admission in school";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ÈâÓä¼ë ×âÛâÑâï ÍýÕë× ÔäËâë ÚâëÒ Èë ÈâÓä¼.";
                DBObj = new clsDataManager();
                DBObj.Add(AdmissionDateMaskTextBox, "AdmissionDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Year In which student has taken admission in school";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ÕØëô ×âÛâÑâï ÍýÕë× ÔäËâë ÚâëÒ Èë ÕØô.";
                DBObj = new clsDataManager();
                DBObj.Add(AdmissionYeartextBox, "AdmissionYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // This pair is set for AdmissionStandard and is never reassigned before the next
                // block, so noOfAttempt also receives it.
                sErrorText = "Standard In which student has taken admission in school";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ËâëÓÇÑâï ÍýÕë× ÔäËâë ÚâëÒ Èë ËâëÓÇ.";
                DBObj = new clsDataManager();
                DBObj.Add(AdmissionStdComboBox, "AdmissionStandard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // AttempttextBox has no message assignment of its own and inherits the
                // admission-standard pair. It passes an empty type code, unlike the "N" used for
                // other counts.
                DBObj = new clsDataManager();
                DBObj.Add(AttempttextBox, "noOfAttempt", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // As the message notes, the two admission dates can differ. Tracing its example: a
                // student admitted in standard 8 and now in standard 9 has AdmissionStandard 8 and
                // stdId 9, with different values in AdmissionDate and
                // currentStandardAdmissionDate. For a new admission, both dates are the same.
                sErrorText =
                    "* Enter The Addmission Date For Current Standard. * Admission Date And Current Standard Admission Date May Be Different * e.g. student may have taken addmission in 8 std but currently he is studing in 9th std * For new admission admissiondate and current standard admission date will be same ";
                sErrorTextGuj =
                    "¿âÔç ËâëÓÇÌä ÍýÕë× ÈâÓä¼ Ìâ¼âë.ÍýÕë× ÈâÓä¼ áÌë ¿âÔç ËâëÓÇÌä ÍýÕë× ÈâÓä¼ áÔ½ Úâëå ×»ë.Êâ.È. ãÕYâÉäôáë ÍýÕë× ËâëÓÇ 8 Ñâï ÔäËâë ÚâëÒ ÍÓïÈç ¿âÔçÑâï Èë ËâëÓÇ 9 Ñâï áBÒâ× »Óä ÓÚÒâë ÚâëÒ.ÌÕâ ÍýÕë× ÑâÃë ÍýÕë× ÈâÓä¼ áÌë ¿âÔç ËâëÓÇ Ìâ ÍýÕë×Ìä ÈâÓä¼ ÖÑâÌ Ú×ë.";
                DBObj = new clsDataManager();
                // This Add call wraps its last argument onto the next line, but otherwise follows
                // the same pattern and the same eight-argument order.
                DBObj.Add(CurrentDateMaskTextBox, "currentStandardAdmissionDate", "D", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Year In which student has taken admission in Current Standard";
                sErrorTextGuj =
                    "ÕØô »ë ÁëÑâï ãÕYâÉäôáë ¿âÔç ËâëÓÇÑâï ÍýÕë× ÔäËâë ÚâëÒ.";
                DBObj = new clsDataManager();
                DBObj.Add(CurrentYeartextBox, "CurrentYear", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // stdId and divId are the current standard and division and pass empty type codes.
                // The messages point to separate division and roll-number allotment screens for
                // filling divId and rollNo later.
                sErrorText = "Select The Current Standard in Which student is studeing now";
                sErrorTextGuj =
                    "¿âÔç ËâëÓÇ »ë ÁëÑâï ãÕYâÉäô áBÒâ× »Óä ÓÚÒâë ÚâëÒ Èë ËâëÓÇ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(CurrentStdComboBox, "stdId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText =
                    "* Select The Current Division in which student is studing now * If you had not alloted the Division right now then you can allot it letter from Division Allotment * Reffer to Student MENU Division Allotment * Reffer To student MENU RollNo Generation For Divisionwise Rollno Generation ";
                sErrorTextGuj =
                    "¿âÔç Õ½ô »ë ÁëÑâï ãÕYâÉäô áBÒâ× »Óä ÓÚÒâë ÚâëÒ Èë Õ½ô ÍÖïÊ »Óâë.Áâë Ú‘ ÖçËä Õ½ô ÎâÛvÒâ Ì ÚâëÒ Èâë Èë Õ½ô ÎâÛÕÇäÑâïÉä ÎâÛÕä ×»â×ë.Õ½ô ÎâÛÕÇäÑâÃë ãÕYâÉäô ÑëÌçÑâï Õ½ô ÎâÛÕÇä Áçáâë.Õ½ô ÍýÑâÇë ÚâÁÓä ÌïÏÓ ÎâÛÕÕâ ÑâÃë ãÕYâÉäô ÑëÌçÑâï ÚâÁÓä ÌïÏÓ ÎâÛÕÇä Áçáâë.";
                DBObj = new clsDataManager();
                DBObj.Add(CurrentDivComboBox, "divId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // rollNo passes "N", like the other numeric entries such as Grno, attendance and
                // the mobile numbers.
                sErrorText =
                    "* Enter The Roll Number. * You Can allot The rollno from Rollno Allotment * Reffer To student MENU RollNo Generation ";
                sErrorTextGuj =
                    "ÚâÁÓä ÌïÏÓ Ìâ¼âë.ÚâÁÓä ÌïÏÓ ÎâÛÕÇäÑâïÉä ÚâÁÓä ÌïÏÓ ÎâÛÕä ×»â×ë.ãÕYâÉäô ÑëÌçÑâï ÚâÁÓä ÌïÏÓ ÎâÛÕÇä Áçáâë.";
                DBObj = new clsDataManager();
                DBObj.Add(RollNoTextBox, "rollNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // This message set applies only to dateofleaving; LeftYear and LeftStandard below
                // each get their own pair.
                sErrorText =
                    "* Date On which Student has Left The School.* To make LC reffer to Certificate MENU LC ";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ÈâÓä¼ë ×âÛâ ÀâëÅä ÚâëÒ Èë ÈâÓä¼.×âÛâÀâëÅÒâÌïç ÍýÑâÇÍÝ ÏÌâÕÕâ ÖãÃôÎä»ëÃ ÑëÌçÑâï áëÔ.Öä. Áçáâë.";
                DBObj = new clsDataManager();
                DBObj.Add(LeftDateMaskTextBox, "dateofleaving", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Year In Which Student has Left The School.";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ÕØëô ×âÛâ ÀâëÅä ÚâëÒ Èë ÕØô.";
                DBObj = new clsDataManager();
                // A blank line separates this Add from its DCObj.Add, but the pair still belongs
                // together and must be moved together.
                DBObj.Add(LeftYearTextBox, "LeftYear", "", false, sErrorText, true, "", sErrorTextGuj);

                DCObj.Add(DBObj);
                sErrorText = "Standard In Which Student has Left The School.";
                sErrorTextGuj =
                    "ãÕYâÉäôáë Áë ËâëÓÇÑâï ×âÛâ ÀâëÅä ÚâëÒ Èë ËâëÓÇ.";
                DBObj = new clsDataManager();
                DBObj.Add(LeftStdComboBox, "LeftStandard", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Inactive Reason";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(InActiveReasonComboBox, "INACTIVEREASON", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Reason For Leaving School.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(LeftReasonComboBox, "ReasonOfLeave", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Progress Of Student.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(ProgressComboBox, "Progress", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Conduct Of Student.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(ConductComboBox, "Conduct", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Total Present Days.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(PresenceTextBox, "attandance", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Total Working Days.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(OutOfTextBox, "attandanceOutOf", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // The "Enter The LC Number." pair is also received by LcBookNo and LcDate, which
                // follow with no assignment of their own.
                sErrorText = "Enter The LC Number.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(LcNoTextBox, "LcNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(LcBookTextBox, "LcBookNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // LcDate is the last of the "D" date fields. It inherits the LC-number message
                // pair, not a date message.
                DBObj = new clsDataManager();
                DBObj.Add(LcDateTextBox, "LcDate", "D", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Lc Remark";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(LcRemarkComboBox, "lcRemark", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // LCCOPY follows the lcRemark registration with no new assignment, so it takes the
                // LC-remark message along with type code "N".
                DBObj = new clsDataManager();
                DBObj.Add(LcCopyTextBox, "LCCOPY", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // This pair is set once and then carried by minority, IsRTE, GyanSadhana,
                // GyanSetu, Namolakshmi, NamoSaraswati and oldGrNo, seven registrations in all,
                // until the scholarship assignment further down.
                sErrorText = "If he comes under the mimority Category.";
                sErrorTextGuj = "Áâë Èë Ô¾çÑÈä »âëÑ Ñâï áâÕÈâ ÚâëÒ Èâë.";
                DBObj = new clsDataManager();
                DBObj.Add(MinorityCheckBox, "minority", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);


                // IsRTE and the four scheme check boxes that follow each pass "B" and rely on the
                // minority message pair above.
                DBObj = new clsDataManager();
                DBObj.Add(RTECheckBox, "IsRTE", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(chkGyanSadhana, "GyanSadhana", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(chkGyanSetu, "GyanSetu", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(chkNamolakshmi, "Namolakshmi", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(chkNamoSaraswati, "NamoSaraswati", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // oldGrNo passes "N", like Grno, but shares the minority message because no new
                // assignment comes before it.
                DBObj = new clsDataManager();
                DBObj.Add(OldGRNotextBox, "oldGrNo", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // The scholarship pair is also used by ModeOfTransport and StudentBankName, the
                // two registrations that follow it.
                sErrorText = "Select The Scholarship Catagory.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(SchCatcomboBox, "scholarshipCatagoryId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(TransportComboBox, "ModeOfTransport", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // StudentBankName passes "T", while the account holder, account number and branch
                // fields further down pass an empty code.
                DBObj = new clsDataManager();
                DBObj.Add(BankNameComboBox, "StudentBankName", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // The previous-school-type message ends its run at the next assignment, the
                // blood-group pair.
                sErrorText =
                    "Select The Previous School Type";
                sErrorTextGuj =
                    "áâ½ÛÌä ×âÛâÌâë Íý»âÓ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();

                DBObj.Add(PreSchTypComboBox, "previousschoolTypeId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Select The Blood Group.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(BloodGroupComboBox, "bloodgroupId", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // BankAccountHolder and StudentBankAccountNo follow the blood-group registration
                // with no new assignment, so they inherit the blood-group message pair.
                DBObj = new clsDataManager();
                DBObj.Add(BankAccHolderTextBox, "BankAccountHolder", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(BankAccountNoTextBox, "StudentBankAccountNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Enter The Remark.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(remarktextBox, "Remark1", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // StudentBankBranch is registered after the remark field and so inherits the
                // "Enter The Remark." pair.
                DBObj = new clsDataManager();
                DBObj.Add(BankbtextBox, "StudentBankBranch", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // StudentEmail passes an empty type code and its own English message, with
                // sErrorTextGuj reset to empty.
                sErrorText = "Enter The Student Email.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(StudentEmailTextBox, "StudentEmail", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                // The same pair serves MobileNo, FatherMobileNo and MotherMobileNo, all with "N".
                // It also serves SUID, PENNo and APAARID, which come next with no assignment of
                // their own. The ten-digit rule appears only in this text passed to Add.
                sErrorText = "Enter 10 digit mobile no.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(MobileNotextBox, "MobileNo", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(FatherMobileNotextBox, "FatherMobileNo", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(MotherMobileNotextBox, "MotherMobileNo", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                // SUID, PENNo and APAARID pass empty type codes and inherit the mobile-number
                // message pair.
                DBObj = new clsDataManager();
                DBObj.Add(SUIDtextBox, "SUID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(txtPENNo, "PENNo", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(APAARIDtextBox, "APAARID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // One present-address pair serves both address1 and address2.
                sErrorText = "Enter The Present Address Of Student";
                sErrorTextGuj = "ãÕYâÉäô ÚâÔÌïç ÖÓÌâÑç Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(Address1textBox, "address1", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(Address2textBox, "address2", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                // The present-address block is Area, city, Dist, pincode and phone, each with its
                // own assignment apart from the fields that follow phone.
                sErrorText = "Select The Present Address area or village Of Student";
                sErrorTextGuj = "ãÕYâÉäô ÚâÔÌâ ÖÓÌâÑâÌâ ãÕsÈâÓ áÉÕâ ½âÑÌçï ÌâÑ Ìâ¼âë áÉÕâ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(AreaComboBox, "Area", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Select The Present address city Of Student";
                sErrorTextGuj = "ãÕYâÉäô ÚâÔÌâ ÖÓÌâÑâÌâ ×ÚëÓÌçï ÌâÑ Ìâ¼âë áÉÕâ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(CityComboBox, "city", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Select or Enter The District.";
                sErrorTextGuj = "ãÁlÔâÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(DistrictComboBox, "Dist", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "Enter The city Pincode ";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(ODPincodetextBox, "pincode", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // The phone pair also reaches BusShift and Bus, registered next without a new
                // assignment.
                sErrorText = "Enter The Phone Number.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(PhoneNotextBox, "phone", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // BusShift and Bus use "T". Transport details continue with BusRoot and
                // PickUpPoint, which set their own messages.
                DBObj = new clsDataManager();
                DBObj.Add(BusShiftComboBox, "BusShift", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                DBObj = new clsDataManager();
                DBObj.Add(BusComboBox, "Bus", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "* Select The Bus Root.";
                sErrorTextGuj = "ÏÖÌâë #Ã ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(BusRootComboBox, "BusRoot", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                sErrorText = "* Select The Pick Up Point For Student.";
                sErrorTextGuj = "ãÕYâÉäô ÑâÃë ÏÖÌâë Íä»áÍ ÍâëånÃ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(PickUpPointcomboBox, "PickUpPoint", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // photoPath gets no assignment and takes the pick-up-point pair. Only the path
                // text is bound to a column here.
                DBObj = new clsDataManager();
                DBObj.Add(PathtextBox, "photoPath", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // The office or permanent address block mirrors the present-address block column
                // for column: officeAddress1/2, OfficeArea, officeCity, officeDist, officepincode
                // and officePhone, in the same order as address1/2, Area, city, Dist, pincode and
                // phone.
                sErrorText = "Enter Office Adress or permanent Address Whichever is Applicable.";
                sErrorTextGuj = "»âÒâôÔÒÌçï ÖÓÌâÑç áÉÕâ sÉâÒä ÖÓÌâÑç Ïë ÑâïÉä Áë Ôâ½ç ÍÅÈç ÚâëÒ Èë Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(OfficeAddres1textBox, "officeAddress1", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(OfficeAddress2textBox, "officeAddress2", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select area/village of Office Adress or permanent Address";
                sErrorTextGuj = "»âÒâôÔÒ/sÉâÒä ÖÓÌâÑâÌâ ãÕsÈâÓ áÉÕâ ½âÑÌçï ÌâÑ Ìâ¼âë áÉÕâ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(OAreaComboBox, "OfficeArea", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select Or Enter The City.";
                sErrorTextGuj = "×ÚëÓÌçï ÌâÑ Ìâ¼âë áÉÕâ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(OCityComboBox, "officeCity", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select Or Enter The District.";
                sErrorTextGuj = "ãÁlÔâÌçï ÌâÑ Ìâ¼âë áÉÕâ ÔäsÃÑâïÉä ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(ODistrictComboBox, "officeDist", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The City Pincode.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(OpincodetextBox, "officepincode", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Phone. of office or Parmenant address.";
                sErrorTextGuj = "»âÒâôÔÒ/sÉâÒä ÖÓÌâÑâÌâë ÎâëÌ Ìï. Ìâ¼âë áÉÕâ ÍÖïÊ »Óâë.";
                DBObj = new clsDataManager();
                DBObj.Add(OfficePhoneTextBox, "officePhone", "", false, sErrorText, true, "", sErrorTextGuj);

                DCObj.Add(DBObj);

                // Father, mother and two relative blocks follow the same four-part shape: full
                // name with an empty code, age with "N", occupation with "T" and qualification
                // with "T". Each relative block ends with a relation field.
                sErrorText = "Enter The Father Full Name.";
                sErrorTextGuj = "ãÍÈâÌçï Íç# ÌâÑ Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(FathernametextBox, "fatherName", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Age Of Father.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(FatherAgetextBox, "fatherAge", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Occupation Of Fahter.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(FatherOccupcomboBox, "fatherOccupationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Qualification Of Father.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(FatherQualicomboBox, "fatherQualificationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Mother Full Name.";
                sErrorTextGuj = "ÑâÈâÌçï Íç# ÌâÑ Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(MothernametextBox, "MotherName", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Age Of Mother.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(MotherAgetextBox, "motherAge", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Occupation Of Mohter.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(MotherOccupcomboBox, "motherOccupationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Qualification Of Mohter.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(MotherQualicomboBox, "motherQualificationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                // The first relative block is bound to relationName, relationAge,
                // relationOccupationId, relationQualificationId and relationId.
                sErrorText = "Enter The Relative Full Name.";
                sErrorTextGuj = "ÖïÏïËäÌçï Íç# ÌâÑ Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(RelativeNametextBox, "relationName", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Age Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(RelativeAgetextBox, "relationAge", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Occupation Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(RelativeOccupcomboBox, "relationOccupationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Qualification Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(RelativeQualicomboBox, "relationQualificationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Relative's  Relation With Student.";
                sErrorTextGuj = "ãÕYâÉäô ÖïÏïËäÌâë ÖïÏïË Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(RelativeRelationcomboBox, "relationId", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);

                // The second relative block repeats the first block's message pairs exactly. It
                // binds the txtRelative and cmbRelative controls to the same column names with a
                // trailing 2, so each relative stays in separate columns.
                sErrorText = "Enter The Relative Full Name.";
                sErrorTextGuj = "ÖïÏïËäÌçï Íç# ÌâÑ Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(txtRelativeName, "relationName2", "", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Age Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(txtRelativeAge, "relationAge2", "N", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Occupation Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(cmbRelativeOccupation, "relationOccupationId2", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Qualification Of Relative.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(cmbRelativeQualification, "relationQualificationId2", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Select The Relative's  Relation With Student.";
                sErrorTextGuj = "ãÕYâÉäô ÖïÏïËäÌâë ÖïÏïË Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(cmbRelativeRelation, "relationId2", "T", false, sErrorText, true, "",
                          sErrorTextGuj);
                DCObj.Add(DBObj);
                // Income passes "N" and comes between the relative blocks and the hostel fields.
                sErrorText = "Enter The Family Yearly Income.";
                sErrorTextGuj = "ÍãÓÕâÓÌä ÕâãØô» áâÕ» Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(IncometextBox, "Income", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // hostel is a "B" flag, followed by hostelName ("T") and hostelRoomno (empty
                // code), each with its own messages.
                sErrorText = "Is student is staying in Hostel ?";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(HostelcheckBox, "hostel", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter or Select The Name Of Hostel.";
                sErrorTextGuj = "×çï ãÕYâÉäô ÚâësÃëÔÑâï ÓÚë Àë ¬";
                DBObj = new clsDataManager();
                DBObj.Add(HostelNamecomboBox, "hostelName", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter Hostel Room No in which student is staying.";
                sErrorTextGuj = "ãÕYâÉäô ÚâësÃëÔÑâï Áë #ÑÑâï ÓÚÈâëë ÚâëÒ Èë #ÑÌâë ÌïÏÓ Ìâ¼âë.";
                DBObj = new clsDataManager();
                DBObj.Add(RoomNotextBox, "hostelRoomno", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // Six defect check boxes follow, each with "B". Only the ear defect carries an
                // sErrorTextGuj text; the rest reset it to empty.
                sErrorText = "Student Is Having Defect Of Ear Or Not?.";
                sErrorTextGuj = "×çï ãÕYâÉäôÌë »âÌÌä ¼âÑä Àë ¬";
                DBObj = new clsDataManager();
                DBObj.Add(EarcheckBox, "earDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Student Is Having Defect Of Throat Or Not?.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(ThroatcheckBox, "ThroatDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Student Is Having Defect Of Eye Or Not?.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(BlindcheckBox, "eyeDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Student Is Handicapt Or Not?.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(HandicapcheckBox, "handicaptDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Student Is Having Defect Of Oversease Or Not?.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(OverseasecheckBox, "overseaseDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Student Is Having Other Defect Or Not?.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(OtherDefectcheckBox, "otherDefect", "B", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                // height and weight pass "N" with separate English messages.
                sErrorText = "Enter The Height.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(HeighttextBox, "height", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                sErrorText = "Enter The Weight.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(WeighttextBox, "weight", "N", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // "Select Hobby." is set once and shared by hobbyId1 and hobbyId2, both with "T".
                sErrorText = "Select Hobby.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(Hobby1comboBox, "hobbyId1", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);
                DBObj = new clsDataManager();
                DBObj.Add(Hobby2comboBox, "hobbyId2", "T", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                // defectRemark is the last registration, and its control, RemarkDefecttextBox, is
                // the one named as LastControlName at the top of the method.
                sErrorText = "Enter The Remark Of Defect.";
                sErrorTextGuj = "";
                DBObj = new clsDataManager();
                DBObj.Add(RemarkDefecttextBox, "defectRemark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(DBObj);

                //*************************************************

                //********EventManager With Control Name To make it Button Enable Disable object*************
                EventMng.MainFrameName = "MainPanel";
                // Like the control names set earlier, the main and find panels are identified by
                // the text names MainPanel and FindPanel.
                EventMng.FindFrameName = "FindPanel";
                // Builds the row filter from the cached department and organisation ids. For
                // example, DeptId 3 and OrgId 1 give " deptid = 3 and Orgid = 1". The ids are read
                // once, when this string is built, so the stored text does not change if the
                // cached values change later.
                EventMng.DataControls.WhereSQL = " deptid = " + AppGlobel.Cache["DeptId"] + " and Orgid = " + AppGlobel.Cache["OrgId"] + "";
                //**************************************************

                CommonObj.UpdateFormEditLock(this, false);

                // With KeyPreview true, the form receives key events before the focused control
                // does, which is how form-level keys such as the F2 mentioned in the messages can
                // be seen.
                KeyPreview = true;
                // Apply color scheme
                CommonObj.ApplyColorScheme(this);

                // fillcombo and SetLabelCaption run only after every control has been registered
                // in DCObj and the colour scheme has been applied.
                fillcombo();
                // Set label captions
                SetLabelCaption();
                // Pass EventMng object to MDIMain
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new MDIMain instance is created just to call passList with DCObj, after
                // EventMng has been placed in AppGlobel.Cache under the key "EventMng".
                MDIMain objMDIMain = new MDIMain();
                objMDIMain.passList(DCObj);
            }
            catch (Exception ex)
            {
                // Logs the form's Name, the current method's signature from reflection and the
                // exception to AuditHelperObj.ErrorLog with a true flag. The handler does not
                // rethrow, so the form still opens after a failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
