/*
 * Sets up the employee form when it loads by binding each input control to a column of the Emp
 * table. It first sets flags and table settings on the shared EventMng and on static members of
 * MDIMain and clsEventManager. It then registers each control in turn: a new clsDataManager is
 * made, given the control, column name and options through Add, and appended to DCObj. sErrorText
 * holds the message for the next Add and keeps its value until it is reassigned. After the
 * bindings it names the panels, applies the edit lock and color scheme, caches EventMng, passes
 * DCObj to an MDIMain instance and runs two checkbox handlers once.
 */
using System;
using System.Windows;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class EmployeeMaster : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        /// <summary>
        /// Runs when WinForms raises Load for this form. All the work sits in one try block, so an
        /// exception in any Add stops every later binding and the closing setup steps. DCObj then
        /// holds only the entries added before the failure, and the form still opens.
        /// </summary>
        private void EmployeeMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // DataControlObj is a scratch variable. Each binding below assigns it a new
                // clsDataManager before calling Add, so every entry appended to DCObj is a
                // separate object, even though the same variable is reused about a hundred times.
                clsDataManager DataControlObj = new clsDataManager();
                // EventMng gets this form's menu name, so the shared event manager knows which
                // menu entry the form belongs to.
                EventMng.mvarMenuName = mvarMenuName;
                // mvarActiveFormMode is reached through the MDIMain type, so it is static and
                // shared by the whole application. Setting it to fmBlankForm here puts the
                // application in blank mode as this form opens, before any record is loaded.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                // IsPrintEnable is static on clsEventManager, so turning it off here affects every
                // form that reads it, not just this one.
                clsEventManager.IsPrintEnable = false;
                // The form starts with no pending changes, so closing it right after load has
                // nothing marked to save.
                EventMng.IsDirty = false;
                // HasDept and HasOrg are switched on and HasLng off for this form. Each flag is
                // set explicitly, so the values do not depend on whatever a previously opened form
                // left behind.
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                // mvarMainTable and EventMng.DataControls.MainTable both hold "Emp". If the table
                // name changes, both must be changed together.
                mvarMainTable = "Emp";


                // First and last control names are plain strings, so the compiler does not check
                // them. They match the fields SurnametextBox and Amounttext that are bound below,
                // and renaming either control means updating these strings by hand.
                EventMng.DataControls.LastControlName = "Amounttext";
                EventMng.DataControls.FirstControlName = "SurnametextBox";
                // The search grid is also named by string. It must match the grid's name exactly,
                // for the same reason as the first and last control names.
                EventMng.DataControls.SearchGridName = "FindGridView";
                // "Id" is the column that txtId is bound to just below. The row-id setting and
                // that binding must name the same column.
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = "Emp";
                DataControlObj.TableRowIDField = "Id";


                DataControlObj = new clsDataManager();
                // txtId is the only entry that passes a literal empty string as its message. The
                // fourth argument is false, as it is for every entry that gets no message of its
                // own.
                DataControlObj.Add(txtId, "Id", "", false, "", true, "", "");
                DCObj.Add(DataControlObj);
                // Each message is assigned before the Add it belongs to. Add receives the string's
                // value at the moment of the call, and strings are immutable, so a later
                // reassignment of sErrorText does not change an earlier entry.
                sErrorText = "Please Enter the Employee Surname !!!";
                
                DataControlObj = new clsDataManager();
                // Surname is the first entry with true in the fourth argument. Each entry marked
                // true, through the department combo near the end, gets its own message assigned
                // just before its Add.
                DataControlObj.Add(SurnametextBox, "Surname", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
                
                sErrorText = "Please Enter the Employee Name !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(NametextBox, "Name", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                sErrorText = "Please Enter the Employee Father Name !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(FathertextBox, "Father", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Please Enter the Employee Surname In Engilsh !!!";
                DataControlObj = new clsDataManager();
                // The English-name entries pass false but still set their own messages, unlike
                // most false entries further down, which reuse whatever sErrorText holds.
                DataControlObj.Add(SurnameengtextBox, "cSurnameENG", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Please Enter the Employee Name In Engilsh !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(NameengtextBox, "cNameEng", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                sErrorText = "Please Enter the Employee Father Name In Engilsh !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(FatherengtextBox, "cFatherEng", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // No new message is set here, so this entry carries the English father-name
                // message from the entry above.
                DataControlObj.Add(PaybilltextBox, "paybillOrder", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Please Enter The Employee Code !!!";
                DataControlObj = new clsDataManager();
                // Icodetxt is bound twice, to Code and then to iCodeNo. Both entries read the same
                // textbox and share the employee code message, so both columns take the same typed
                // value.
                DataControlObj.Add(Icodetxt, "Code", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Icodetxt, "iCodeNo", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                sErrorText = "Please Enter The Employee Short Name !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(ShortNametextBox, "sortName", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                
                sErrorText = "Select The Sex !!!";
                DataControlObj = new clsDataManager();
                // From here to the blood group combo, each combo entry passes true together with
                // its own selection message.
                DataControlObj.Add(SexcomboBox, "SexId", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
                
                
                sErrorText = "Select The Employee Type !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(EmptypecomboBox, "TypeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
                
                sErrorText = "Select The Religion !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(ReligioncomboBox, "kReligionId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // Caste passes "T" as the third argument and false as the fourth. sErrorText still
                // holds the religion message here. The combos for qualification, bank, both cities
                // and Q1 to Q6 also pass "T", while the other combos pass an empty string.
                DataControlObj.Add(CastecomboBox, "cCaste", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
              
                sErrorText = "Select The Qualification !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(QualifiactioncomboBox, "kQualificationId", "T", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            
            
                sErrorText = "Select The Category !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(CatcomboBox, "kCategoryId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The Designation !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(DesignationcomboBox, "DesignationId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                sErrorText = "Select The Dist Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(DistcodeComboBox, "kDistCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
             

                sErrorText = "Select The Category Code !!!";
                DataControlObj = new clsDataManager();
                // catcombo and CatcomboBox are different controls. CatcomboBox feeds kCategoryId
                // and catcombo feeds kCategoryCodeId, so a change to one does not affect the
                // other.
                DataControlObj.Add(catcombo, "kCategoryCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                sErrorText = "Select The Type Of Post Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(TypeofpostcomboBox, "kTypeOfPostCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                sErrorText = "Select The Designation Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(designatiocmb, "kDesignationCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                sErrorText = "Select The Grade Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(GradecomboBox, "kGradeCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                sErrorText = "Select The BloodGroup !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(BloodgroupcomboBox, "kBloodGroupId", "",true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
            

                DataControlObj = new clsDataManager();
                // From the birth date down to fatherFullName, every entry passes false and sets no
                // message of its own, so each of them carries the blood group message that was
                // assigned last.
                DataControlObj.Add(Birthdatetxt, "iBirthDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Increnentdate, "iIncrementMonth", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(GpfNoTxt, "cGPFNO", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(BankacctextBox, "cBankAcNo", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The bank name is a combo with "T", while the branch, IFSC code and account
                // number next to it are plain textbox bindings.
                DataControlObj.Add(BankcomboBox, "BankName", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(BankbranchtextBox, "BankBranch", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(IfsctextBox, "IFSCCode", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(AdhartextBox, "AdharCardNo", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(PannotextBox, "cPanNo", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(PhnTextBox, "cPhoneNO", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(MobileNoTextBox, "MobileNo", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(EmailtextBox, "EmpEmail", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // Checkboxes are registered through the same Add call as textboxes and combos. For
                // example, MaritalcheckBox feeds bMerriage and ActivecheckBox feeds Active.
                DataControlObj.Add(MaritalcheckBox, "bMerriage", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(ActivecheckBox, "Active", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The present address uses columns ending in _Pr and the controls CitycomboBox and
                // DistcomboBox. DistcomboBox is separate from DistcodeComboBox above, which feeds
                // kDistCodeId.
                DataControlObj.Add(PresntAddressTextBox, "cAddress1_Pr", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Presntadd2TextBox, "cAddress2_Pr", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(CitycomboBox, "cCity_pr", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(pinTextBox, "cPincode_Pr", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(DistcomboBox, "cDistrict_Pr", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The permanent address uses columns ending in _P and the controls city2comboBox
                // and Dist2comboBox. This block registers the district before the city, the
                // reverse of the present-address block.
                DataControlObj.Add(PermanentAddressTextBox, "cAddress1_P", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Permanentadd2textBox, "cAddress2_P", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Dist2comboBox, "cDistrict_P", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(city2comboBox, "cCity_p", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Pin2textBox, "cPincode_P", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // Changechk is bound to bNewChange. Its CheckedChanged handler is run once at the
                // end of this method.
                DataControlObj.Add(Changechk, "bNewChange", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(interviewdatetxt, "iInterviewDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(AppintmentdateTextBox, "iAppointmentDate", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(jobjoindatetxt, "iJobJoinDate", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Schooljoindatetxt, "iSchoolJoinDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(SelectionTextBox, "iSelectionAttempt", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(RetrieDate, "iRetireDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(PriviousTextBox, "cPreviousSchool", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(LeavingDate, "iLeavingDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(ReasonOfleavetext, "cReasonOfLeave", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(leavingremarktext, "cLeavingRemark", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(PayeDate, "iStopPayDate", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Joinschooltext, "cJoinSchool", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // SurpluscheckBox is bound to bSurplus. The surplus order, reason, date, school,
                // salary and remark fields follow it, and its handler is also run once at the end.
                DataControlObj.Add(SurpluscheckBox, "bSurplus", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(SurplusordertextBox, "cSurplusOrderNo", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(surplusrsntxt, "cReasonOfSurplus", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(SurpusDatetext, "iSurplusDate", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(textJoinschooltext, "cSurplusJoinSchool", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(paidsalrytext, "iSurplusPaidSalary", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(surplusremarktext, "cSurplusRemark", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(NamenomineetextBox, "cNameOfNomine", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(CodetextBox, "cCode3", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(basictextBox, "iBasic", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Gpftext, "GPFOpening", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                DataControlObj = new clsDataManager();
                // Amounttext is the field named as LastControlName near the top, so renaming this
                // control means updating that string as well.
                DataControlObj.Add(Amounttext, "iIncrementAmount", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(NoofdepttextBox, "iNoOfDependent", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(NoofchilderntextBox, "iNoOfChildren", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // FathernametextBox feeds fatherFullName and is a different control from
                // FathertextBox, which feeds Father.
                DataControlObj.Add(FathernametextBox, "fatherFullName", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                sErrorText = "Select The CLA Category Code !!!";
                DataControlObj = new clsDataManager();
                // The payroll code combos, CLA category through HRA category, each return to the
                // true-with-own-message pattern.
                DataControlObj.Add(CLAcatcmb, "kCLACategoryCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The Budget Head Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(BudgetHeadCmb, "kBudgetHeadCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The Bank Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(BlankCodecmb, "kBankCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The PF Category Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(PfCategorycmb, "kPFCategoryCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The DA Category Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(DACategoryCmb, "kDACatEgoryCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Select The Class Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(Classcmb, "kClassCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);
                
                sErrorText = "Select The Professional Tax Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(Professionaltxtcodecmb, "kProfessionalTaxCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                sErrorText = "Enter The GPF Schedual Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(GpfcodeComboBox, "kGPFSchedualCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);


                sErrorText = "Enter The HRA Category Code !!!";
                DataControlObj = new clsDataManager();
                DataControlObj.Add(HRACAtcmb, "kHRACategoryCodeId", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // GIcatCmb passes false and sets no message, so it carries the HRA category
                // message. The same holds for the leave and medical opening fields that follow.
                DataControlObj.Add(GIcatCmb, "gICategoryId", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(ClOpeningtext, "clOpening", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(medicalopeningtext, "MedicalOpening", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(elopeningtext, "MedicalBalance", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // Six qualification slots follow, with column suffixes 10, 12, Edu, Edu2, Pro and
                // Pro2. Each slot is spread over controls that share a number: Q combo, M main
                // subject, S sub subject, R result, Y year, U university and p percentage.
                DataControlObj.Add(Q1Cmb, "kQualification10Id", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Q2Cmb, "kQualification12Id", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Q3Cmb, "kQualificationEduId", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Q4Cmb, "kQualificationEduId2", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Q5Cmb, "kQualificationProId", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Q6Cmb, "kQualificationProId2", "T", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M1textBox, "cMainSubject10", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M2textBox, "cMainSubject12", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M3textBox, "cMainSubjectEdu", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M4textBox, "cMainSubjectEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M5textBox, "cMainSubjectPro", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(M6textBox, "cMainSubjectPro2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S1textBox, "csubSubject10", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S2textBox, "csubSubject12", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S3textBox, "csubSubjectEdu", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S4textBox, "csubSubjectEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S5textBox, "csubSubjectPro", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(S6textBox, "csubSubjectPro2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(R1textBox, "cResult10", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(R2txt, "cResult12", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(r3txt, "cResultEdu", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(r4text, "cResultEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(r5txt, "cResultPro", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(r6text, "cResultPro2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y1textBox, "cYear10", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y2textBox, "cYear12", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y3textBox, "cYearEdu", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y4textBox, "cYearEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y5textBox, "cYearPro", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(Y6textBox, "cYearPro2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The university textboxes skip a number. U1 to U3 feed 10, 12 and Edu, then U5,
                // U6 and U7 feed Edu2, Pro and Pro2, and U4 is not bound.
                DataControlObj.Add(U1textBox, "cUnivercity10", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(U2textBox, "cUnivercity12", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(U3textBox, "cUnivercityEdu", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(U5textBox, "cUnivercityEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(U6textBox, "cUnivercityPro", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(U7textBox, "cUnivercityPro2", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The percentage columns use Edu1 and Pro1 for the first slots, while the other
                // qualification columns use Edu and Pro. Column names must be matched exactly when
                // adding a slot.
                DataControlObj.Add(p1textBox, "cPercentage10", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(p2textBox, "cPercentage12", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(p3textBox, "cPercentageEdu1", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(p4textBox, "cPercentageEdu2", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(p5textBox, "cPercentagePro1", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(p6textBox, "cPercentagePro2", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // The photo path is bound as a plain text column through PathNameTextBox, in the
                // same way as the other textboxes.
                DataControlObj.Add(PathNameTextBox, "empPhotoPath", "",false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                // PaybillcheckBox feeds bpaybill and is separate from PaybilltextBox, which feeds
                // paybillOrder.
                DataControlObj.Add(PaybillcheckBox, "bpaybill", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);



                sErrorText = "Select School Department !!!";
                DataControlObj = new clsDataManager();
                // The school department combo is the last entry with true and its own message.
                // FixSalary below passes false and reuses this department message.
                DataControlObj.Add(EmpdeptcomboBox, "KSCHOOLDEPTID", "", true, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                DataControlObj = new clsDataManager();
                DataControlObj.Add(FixsalrycheckBox, "FixSalary", "", false, sErrorText, true, "", "");
                DCObj.Add(DataControlObj);

                // Main and find panels are named by string, like the grid and control names above.
                // They must match the panels' names exactly.
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                // The edit lock and the color scheme are applied only after every binding has been
                // registered.
                CommonObj.UpdateFormEditLock(this, false);
                // With KeyPreview on, WinForms sends key events to the form before the focused
                // control, so form-level key handling sees every keystroke.
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                fillcombo();
              
                // EventMng is stored in the cache under the key "EventMng" only after all of its
                // settings above are made.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new MDIMain instance is constructed here and given the finished DCObj list
                // through passList.
                MDIMain M = new MDIMain();
                M.passList(DCObj);
                // Both CheckedChanged handlers are run once with null for sender and e, so their
                // effects match the checkboxes' current state at load. For this to work, those
                // handlers must not use sender or e.
                Changechk_CheckedChanged(null,null);
                SurpluscheckBox_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                // The exception is logged with the form name and the current method's signature,
                // then swallowed. Load returns normally even if some bindings or setup steps were
                // skipped.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
