/*
 * Fills the report's field list with one label per selectable field, using one of two label sets
 * chosen by the cached LngId value, and turns a chosen label back into a comma-terminated list of
 * column names for ordering. In setOrderBy, each case pairs an English label with one or more
 * labels from the other set, so the text from either list maps to the same column. The other
 * members are toolbar hooks called through clsEventManager. Add and edit are refused while
 * ModMain.gvarChangeYear is set, and after a save the form moves on through MDIMainObj, to a fresh
 * entry in quick entry mode or to the next record after an edit. Each handler catches its own
 * exceptions and logs them through AuditHelperObj instead of passing them to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Transactions;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Security.AccessControl;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class EmployeeUserReport : Form, EventAddNew,
        EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit,
        EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {

        #region FillviewField-FirstListItem

        /// <summary>
        /// Rebuilds lstviewfieldfrom from scratch, giving each field a fixed position. Positions 0
        /// to 9 and 16 are literal numbers. The rest come from the form's c-prefixed index
        /// constants, in the order written. Insert throws when the index is greater than the
        /// current item count, so these constants must run one after another from 10, with 16
        /// between cReligion and cCategary, for every label to land in place. The same position
        /// holds the matching label in both branches.
        /// </summary>
        public void FillviewField()
        {
            try
            {

                // Clearing first lets this method run more than once without the labels piling up.
                // It also means a failure partway through leaves only the labels inserted before
                // the failure.
                lstviewfieldfrom.Items.Clear();
                lstviewfieldfrom.DisplayMember = "Text";
                lstviewfieldfrom.ValueMember = "Value";
                // Only the exact text "2" selects the first label set, and any other value falls
                // to the English set. If the cache lookup yields null, ToString throws, the catch
                // below logs it, and the list stays empty after the Clear.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The inline comments name the field each position stands for. setOrderBy
                    // matches these strings exactly, so changing a label here without changing its
                    // case there stops that field from sorting.
                    lstviewfieldfrom.Items.Insert(0, "áÃ»");                        //cSurname   
                    lstviewfieldfrom.Items.Insert(1, "ÌâÑ");                         //cName   
                    lstviewfieldfrom.Items.Insert(2, "ãÍÈâÌïç ÌâÑ");                //cFather  
                    lstviewfieldfrom.Items.Insert(3, "áï½ýë‘ áÃ»");             //cSurnameEng
                    lstviewfieldfrom.Items.Insert(4, "áï½ýë‘ ÌâÑ");              //cNameEng
                    lstviewfieldfrom.Items.Insert(5, "áï½ýë‘ ãÍÈâÌïç ÌâÑ");     //cFatherEng
                    lstviewfieldfrom.Items.Insert(6, "ÍëÒãÏÔ »âëÅ");              // iCodeNo 
                    lstviewfieldfrom.Items.Insert(7, "Ãç»çï ÌâÑ");               // sortName 
                    lstviewfieldfrom.Items.Insert(8, "»Ñô¿âÓäÌâë Íý»âÓ");   //mstEmployeeType.mstEmployeeType
                    lstviewfieldfrom.Items.Insert(9, "Úâë}âë");               //mstDesignation.mstDesignation
                    // From here on the index comes from a constant rather than a literal. Each
                    // constant must equal the current item count when its line runs, or the label
                    // either lands out of order or the Insert throws.
                    lstviewfieldfrom.Items.Insert(cEmpType, "ÔâÒ»âÈ");
                    lstviewfieldfrom.Items.Insert(cDesignation, "×ìÜãÇ» ÔâÒ»âÈ");
                    lstviewfieldfrom.Items.Insert(cQualification, "vÒÕÖâãÒ» ÔâÒ»âÈ");
                    lstviewfieldfrom.Items.Insert(cQualificationEdu, "ËÑô");
                    lstviewfieldfrom.Items.Insert(cQualificationPro, "ÁâÈ");
                    lstviewfieldfrom.Items.Insert(cReligion, "»ëÃë½Óä");
                    // This literal sits between two constant-indexed inserts. It only works if
                    // cReligion is 15 and cCategary is 17, so that positions stay continuous.
                    lstviewfieldfrom.Items.Insert(16, "ãÕÐâ½");
                    lstviewfieldfrom.Items.Insert(cCategary, "×ìÜãÇ» ÑçKÒ ãÕØÒ");
                    lstviewfieldfrom.Items.Insert(cEmpDepartment, "×ìÜãÇ» ½âìÇ ãÕØÒ");
                    lstviewfieldfrom.Items.Insert(cMainSubjectEdu, "vÒÕÖâãÒ» ÑçKÒ ãÕØÒ");
                    lstviewfieldfrom.Items.Insert(cSubSubjectEdu, "vÒÕÖâãÒ» ½âìÇ ãÕØÒ");
                    lstviewfieldfrom.Items.Insert(cMainSubjectPro, "ÞâÈä");
                    lstviewfieldfrom.Items.Insert(cSubSubjectPro, "bÔÅ ½ýçÍ");
                    lstviewfieldfrom.Items.Insert(cCaste, "ÁnÑ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cBloodGroup, "áëÓäÒâ");
                    lstviewfieldfrom.Items.Insert(cBirthdate, "ÎâëÌ ÌïÏÓ");
                    lstviewfieldfrom.Items.Insert(cArea, "áâËâãÓÈÌä ÖïKÒâ");
                    lstviewfieldfrom.Items.Insert(cPhoneNo, "ÏâÛ»âëÌä ÖïKÒâ");
                    lstviewfieldfrom.Items.Insert(cNoOfDependent, "ÔgÌãsÉãÈ");
                    lstviewfieldfrom.Items.Insert(cNoOfChildren, "ånÃÓvÒç ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cMarriageStatus, "ãÌÑÇç» ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cInterviewDate, "Ìí»Óä ÁíÅâÒâ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cAppointmentDate, "×âÛâ ÁíÅâÒâ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cJobJoinDate, "ÀíÅÒâ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cSchoolJoinDate, "áâ½ÛÌä ×âÛ");
                    lstviewfieldfrom.Items.Insert(cLeavingDate, "sÃâëÍ ÍëÒ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cRetierDate, "ÀíÅÒâ »âÓÇ");
                    lstviewfieldfrom.Items.Insert(cStopPayDate, "ÀâëÅÒâÌä ÌâëïË");
                    lstviewfieldfrom.Items.Insert(cReasonOfLeave, "áâ½ÛÌä ×âÛâ");
                    lstviewfieldfrom.Items.Insert(cLeavingRemark, "ÁíÅâÒëÔ ×âÛâ");
                    lstviewfieldfrom.Items.Insert(cPreviousSchool, "ÎâÁÔ áíÅÓ ÌïÏÓ");
                    lstviewfieldfrom.Items.Insert(cJoinSchool, "ÎâÁÔ  ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cSurplusOrderNo, "ÎâÁÔ »âÓÇ");
                    lstviewfieldfrom.Items.Insert(cSurplusDate, "¿è»ÕëÔ Í½âÓ");
                    lstviewfieldfrom.Items.Insert(cSurplusReason, "ÎâÁÔ ×âÛâ ÁâëÅÒâÌä ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cPaidSalary, "ÎâÁÔ ÌâëïË");
                    lstviewfieldfrom.Items.Insert(cSurplusJoinSchoolDate, "‘.Íä.áëÎ Ìï.");
                    lstviewfieldfrom.Items.Insert(cSurplusRemark, "ÍâÌ ÌïÏÓ");
                    lstviewfieldfrom.Items.Insert(cGPFNo, "ÏëÂä»");
                    lstviewfieldfrom.Items.Insert(cPANNo, "Ïëï» ¼âÈâ ÌïÏÓ");
                    lstviewfieldfrom.Items.Insert(cBasic, "ån»ÓäÑënÃ ÈâÓä¼");
                    lstviewfieldfrom.Items.Insert(cBankAcNo, "ån»ýäÑënÃ ÑâÖ");
                    lstviewfieldfrom.Items.Insert(cIncrement, "ÏÁëÃ ÚëÅ");
                    lstviewfieldfrom.Items.Insert(cIncrementMonth, "Íä.áëÎ. »ëÃë½Óä");
                    lstviewfieldfrom.Items.Insert(cBudgetHead, "»ÔâÖ");
                    lstviewfieldfrom.Items.Insert(cPFCategory, "áë¿.áâÓ.áë. »ëÃë½Óä");
                    lstviewfieldfrom.Items.Insert(cClass, "ÃâåÍ áâëÎ ÍâësÃ");
                    lstviewfieldfrom.Items.Insert(cHRACategory, "½ýëÅ");
                    lstviewfieldfrom.Items.Insert(cTypeOfPost, "Åä.áë. »ëÃë½Óä");
                    lstviewfieldfrom.Items.Insert(cGrade, "ÍâëýÎë×ÌÔ ÃëÜ");
                    lstviewfieldfrom.Items.Insert(cDACategory, "‘.Íä.áëÎ. ã×ÅÒçÔ");
                    lstviewfieldfrom.Items.Insert(cProfessionalTax, "‘.Íä.áëÎ. áíÍÌäï½");
                    lstviewfieldfrom.Items.Insert(cGPFSchedule, "ÚâÔÌç ÖÓÌâÑç-1");
                    lstviewfieldfrom.Items.Insert(cPresentAddress1, "ÚâÔÌç ÖÓÌâÑç-2");
                    lstviewfieldfrom.Items.Insert(cPresentAddress2, "ÚâÔÌç ×ÚëÓ");
                    lstviewfieldfrom.Items.Insert(cPresentcity, "ÚâÔÌí ‘lÔí");
                    lstviewfieldfrom.Items.Insert(cPresentDistrict, "ÚâÔÌí ÍäÌ»íÅ");
                    lstviewfieldfrom.Items.Insert(cPresentPincode, "ÚâÔÌí ÎíÌÌï.");
                    lstviewfieldfrom.Items.Insert(cPresentPhoneNo, "»âÒÑä ÖÓÌâÑç-1");
                    lstviewfieldfrom.Items.Insert(cPermenantAddress1, "»âÒÑä ÖÓÌâÑç-2");
                    lstviewfieldfrom.Items.Insert(cPermenantAddress2, "»âÒÑä ×ÚëÓ");
                    lstviewfieldfrom.Items.Insert(cPermenantcity, "»âÒÑä ‘lÔí");
                    lstviewfieldfrom.Items.Insert(cPermenantDistrict, "»âÒÑä ‘lÔí");
                    lstviewfieldfrom.Items.Insert(cPermenantPincode, "å-ÑëÔ");
                    lstviewfieldfrom.Items.Insert(cPermenantPhoneNo, "ÑíÏâåÔ Ìï.");
                    lstviewfieldfrom.Items.Insert(cEmail, "Ïëï»Ìçï ÌâÑ");
                    lstviewfieldfrom.Items.Insert(cMobileNo, "Ïëï» ×â¼â");
                    lstviewfieldfrom.Items.Insert(cGPFOpening, "áâå.áëÎ.Öä.»íÅ");
                    lstviewfieldfrom.Items.Insert(cBankName, "áâËâÓ»âÅôÌï.");

                }
                else
                {
                    // The English branch fills the same positions with English labels. setOrderBy
                    // has a case for each of these labels up to GPF Schedule.
                    lstviewfieldfrom.Items.Insert(0, "Surname");                        //cSurname   
                    lstviewfieldfrom.Items.Insert(1, "Name");                         //cName   
                    lstviewfieldfrom.Items.Insert(2, "Father");                //cFather  
                    lstviewfieldfrom.Items.Insert(3, "English Surname");             //cSurnameEng
                    lstviewfieldfrom.Items.Insert(4, "English Name");              //cNameEng
                    lstviewfieldfrom.Items.Insert(5, "English Father");     //cFatherEng
                    lstviewfieldfrom.Items.Insert(6, "Paybill code");              // iCodeNo 
                    lstviewfieldfrom.Items.Insert(7, "Short Name");               // sortName 
                    lstviewfieldfrom.Items.Insert(8, "Employee Type");   //mstEmployeeType.mstEmployeeType
                    lstviewfieldfrom.Items.Insert(9, "Designation");               //mstDesignation.mstDesignation
                    lstviewfieldfrom.Items.Insert(cEmpType, "Qualification");
                    lstviewfieldfrom.Items.Insert(cDesignation, "Educational Qualification");
                    lstviewfieldfrom.Items.Insert(cQualification, "Professional Qualification");
                    lstviewfieldfrom.Items.Insert(cQualificationEdu, "Religion");
                    lstviewfieldfrom.Items.Insert(cQualificationPro, "Sex");
                    lstviewfieldfrom.Items.Insert(cReligion, "Category");
                    lstviewfieldfrom.Items.Insert(16, "Employee Department");
                    lstviewfieldfrom.Items.Insert(cCategary, "Educational Main Subject");
                    lstviewfieldfrom.Items.Insert(cEmpDepartment, "Educational Sub Subject");
                    lstviewfieldfrom.Items.Insert(cMainSubjectEdu, "Professional Main Subject");
                    lstviewfieldfrom.Items.Insert(cSubSubjectEdu, "Professional Sub Subject");
                    lstviewfieldfrom.Items.Insert(cMainSubjectPro, "Caste");
                    lstviewfieldfrom.Items.Insert(cSubSubjectPro, "Blood Group");
                    lstviewfieldfrom.Items.Insert(cCaste, "Birthdate");
                    lstviewfieldfrom.Items.Insert(cBloodGroup, "Area");
                    lstviewfieldfrom.Items.Insert(cBirthdate, "Phone No");
                    lstviewfieldfrom.Items.Insert(cArea, "Number Of Depentents");
                    lstviewfieldfrom.Items.Insert(cPhoneNo, "Number of Children");
                    lstviewfieldfrom.Items.Insert(cNoOfDependent, "Marriage Status");
                    lstviewfieldfrom.Items.Insert(cNoOfChildren, "Interview Date");
                    lstviewfieldfrom.Items.Insert(cMarriageStatus, "Appointment Date");
                    lstviewfieldfrom.Items.Insert(cInterviewDate, "Job Join Date");
                    lstviewfieldfrom.Items.Insert(cAppointmentDate, "School Join Date");
                    lstviewfieldfrom.Items.Insert(cJobJoinDate, "Leaving Date");
                    lstviewfieldfrom.Items.Insert(cSchoolJoinDate, "Retire Date");
                    lstviewfieldfrom.Items.Insert(cLeavingDate, "Stop Pay Date");
                    lstviewfieldfrom.Items.Insert(cRetierDate, "Reason Of Leaving");
                    lstviewfieldfrom.Items.Insert(cStopPayDate, "Leaving Remark");
                    lstviewfieldfrom.Items.Insert(cReasonOfLeave, "Previous School");
                    lstviewfieldfrom.Items.Insert(cLeavingRemark, "Join School");
                    lstviewfieldfrom.Items.Insert(cPreviousSchool, "Surplus Order Number");
                    lstviewfieldfrom.Items.Insert(cJoinSchool, "Surplus Date");
                    lstviewfieldfrom.Items.Insert(cSurplusOrderNo, "Surplus Reason");
                    lstviewfieldfrom.Items.Insert(cSurplusDate, "Paid Salary");
                    lstviewfieldfrom.Items.Insert(cSurplusReason, "Surplus Join School Date");
                    lstviewfieldfrom.Items.Insert(cPaidSalary, "Surplus Remark");
                    lstviewfieldfrom.Items.Insert(cSurplusJoinSchoolDate, "GPF Number");
                    lstviewfieldfrom.Items.Insert(cSurplusRemark, "PAN Number");
                    lstviewfieldfrom.Items.Insert(cGPFNo, "Basic");
                    lstviewfieldfrom.Items.Insert(cPANNo, "Bank A/c. Number");
                    lstviewfieldfrom.Items.Insert(cBasic, "Increment Amount");
                    lstviewfieldfrom.Items.Insert(cBankAcNo, "Increment Month");
                    lstviewfieldfrom.Items.Insert(cIncrement, "Budget Head");
                    lstviewfieldfrom.Items.Insert(cIncrementMonth, "PF Category");
                    lstviewfieldfrom.Items.Insert(cBudgetHead, "Class");
                    lstviewfieldfrom.Items.Insert(cPFCategory, "HRA Category");
                    lstviewfieldfrom.Items.Insert(cClass, "Type Of Post");
                    lstviewfieldfrom.Items.Insert(cHRACategory, "Grade");
                    lstviewfieldfrom.Items.Insert(cTypeOfPost, "DA Category");
                    lstviewfieldfrom.Items.Insert(cGrade, "Professional Tax");
                    lstviewfieldfrom.Items.Insert(cDACategory, "GPF Schedule");
                    // From this label on, setOrderBy has no matching case. Selecting GPF Opening,
                    // any address, city, district, pincode, phone, email, mobile, bank or IFSC
                    // label adds nothing to the ordering list.
                    lstviewfieldfrom.Items.Insert(cProfessionalTax, "GPF Opening");
                    lstviewfieldfrom.Items.Insert(cGPFSchedule, "Present Address -1");
                    lstviewfieldfrom.Items.Insert(cPresentAddress1, "Present Address -2");
                    lstviewfieldfrom.Items.Insert(cPresentAddress2, "Present City");
                    lstviewfieldfrom.Items.Insert(cPresentcity, "Present District");
                    lstviewfieldfrom.Items.Insert(cPresentDistrict, "Present Pincode");
                    lstviewfieldfrom.Items.Insert(cPresentPincode, "Present Phoneno");
                    lstviewfieldfrom.Items.Insert(cPresentPhoneNo, "Permenant Address1");
                    lstviewfieldfrom.Items.Insert(cPermenantAddress1, "Permenant Address2");
                    lstviewfieldfrom.Items.Insert(cPermenantAddress2, "Permenant City");
                    lstviewfieldfrom.Items.Insert(cPermenantcity, "Permenant District");
                    lstviewfieldfrom.Items.Insert(cPermenantDistrict, "Permenant Pincode");
                    lstviewfieldfrom.Items.Insert(cPermenantPincode, "Email");
                    lstviewfieldfrom.Items.Insert(cPermenantPhoneNo, "MobileNo");
                    lstviewfieldfrom.Items.Insert(cEmail, "Bank Name");
                    lstviewfieldfrom.Items.Insert(cMobileNo, "Bank Branch");
                    lstviewfieldfrom.Items.Insert(cGPFOpening, "IFSC Code");
                    lstviewfieldfrom.Items.Insert(cBankName, "Adarchard No");

                }
            }
            catch (Exception ex)
            {
                // Logs the exception with a false final flag and returns normally. The caller
                // cannot tell whether the list was filled fully, partly or not at all.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);

            }
        }

        #endregion FillviewField-FirstListItem

        #region SetOrderBy

        /// <summary>
        /// Appends the column for one selected label to RSTR, followed by a comma. Calling it once
        /// per chosen field builds the list in selection order. For example, starting from an empty
        /// RSTR, "Surname" then "Birthdate" gives "surname,IBirthdate,". RSTR is passed by ref, so
        /// the caller's variable grows with each call. If RSTR starts as null, C# string
        /// concatenation treats it as empty, so the first match gives just that column and comma.
        /// </summary>
        public void setOrderBy(String _Field, ref String RSTR)
        {
            try
            {
                // C# compares string cases with ordinal, case-sensitive equality, so a label must
                // match exactly, including spaces. A null _Field matches no case, not even the
                // empty-string case, and leaves RSTR unchanged. Any unknown label also leaves RSTR
                // unchanged.
                switch (_Field)
                {
                    case "Surname":
                    case "áÃ»":
                        RSTR += "surname,";
                        break;
                    case "Name":
                    case "ÌâÑ":
                    // An empty selection sorts by name, the same as choosing Name. A null
                    // selection appends nothing.
                    case "":
                        RSTR += "name,";
                        break;
                    case "Father":
                    case "ãÍÈâÌïç ÌâÑ":
                        RSTR += "father,";
                        break;
                    case "English Surname":
                    case "áï½ýë‘ áÃ»":
                        RSTR += "csurnameeng,";
                        break;
                    case "English Name":
                    case "áï½ýë‘ ÌâÑ":
                        RSTR += "cnameeng,";
                        break;
                    case "English Father":
                    case "áï½ýë‘ ãÍÈâÌïç ÌâÑ":
                        RSTR += "cfathereng,";
                        break;
                    case "Paybill code":
                    case "ÍëÒãÏÔ »âëÅ":
                        RSTR += "iCodeNo,";
                        break;
                    case "Short Name":
                    case "Ãç»çï ÌâÑ":
                        RSTR += "sortName,";
                        break;
                    case "Employee Type":
                    case "»Ñô¿âÓäÌâë Íý»âÓ":
                        // Fields backed by a master table sort by that table's OrderIndex column
                        // instead of by the stored value, so rows follow the master's own order.
                        // These table-qualified names only resolve if the query the caller builds
                        // includes mstEmployeeType, mstDesignation and the other master tables
                        // named here.
                        RSTR += "mstEmployeeType.OrderIndex,";
                        break;
                    case "Designation":
                    case "Úâë}âë":
                        RSTR += "mstDesignation.OrderIndex,";
                        break;
                    case "Qualification":
                    case "ÔâÒ»âÈ":
                        // Qualification and its education and profession variants sort by their
                        // stored id columns, so the result follows id values rather than any
                        // display order.
                        RSTR += "kQualificationid,";
                        break;
                    case "Educational Qualification":
                    case "×ìÜãÇ» ÔâÒ»âÈ":
                        RSTR += "kQualificationEduId,";
                        break;
                    case "Professional Qualification":
                    case "vÒÕÖâãÒ» ÔâÒ»âÈ":
                        RSTR += "kQualificationProId,";
                        break;
                    case "Religion":
                    case "ËÑô":
                        RSTR += "mstReligion.orderIndex,";
                        break;
                    case "Sex":
                    case "ÁâÈ":
                        RSTR += "mstSex.orderIndex,";
                        break;
                    case "Category":
                    case "»ëÃë½Óä":
                        RSTR += "mstcatagory.orderIndex,";
                        break;
                    case "Employee Department":
                    case "ãÕÐâ½":
                        RSTR += "mstEmployeeDepartment.OrderIndex,";
                        break;
                    case "Educational Main Subject":
                    case "×ìÜãÇ» ÑçKÒ ãÕØÒ":
                        RSTR += "cMainSubjectEdu,";
                        break;
                    case "Educational Sub Subject":
                    case "×ìÜãÇ» ½âìÇ ãÕØÒ":
                        RSTR += "cSubSubjectEdu,";
                        break;
                    case "Professional Main Subject":
                    case "vÒÕÖâãÒ» ÑçKÒ ãÕØÒ":
                        RSTR += "cMainSubjectPro,";
                        break;
                    case "Professional Sub Subject":
                    case "vÒÕÖâãÒ» ½âìÇ ãÕØÒ":
                        RSTR += "cSubSubjectPro,";
                        break;
                    case "Caste":
                    case "ÞâÈä":
                        RSTR += "ccaste,";
                        break;
                    case "Blood Group":
                    case "bÔÅ ½ýçÍ":
                        RSTR += "mstBloodGroup.OrderIndex,";
                        break;
                    case "Birthdate":
                    case "ÁnÑ ÈâÓä¼":
                        RSTR += "IBirthdate,";
                        break;
                    case "Area":
                    case "áëÓäÒâ":
                        // Area sorts by the ccity_Pr column. No separate area column is used.
                        RSTR += "ccity_Pr,";
                        break;
                    case "Phone No":
                    case "ÎâëÌ ÌïÏÓ":
                        RSTR += "cphoneno,";
                        break;
                    case "Number Of Depentents":
                    case "áâËâãÓÈÌä ÖïKÒâ":
                        RSTR += "iNoOfdependent,";
                        break;
                    case "Number of Children":
                    case "ÏâÛ»âëÌä ÖïKÒâ":
                        RSTR += "inoofchildren,";
                        break;
                    case "Marriage Status":
                    case "ÔgÌãsÉãÈ":
                        // Marriage Status sorts by the bMerriage column. That column name is used
                        // exactly as written here.
                        RSTR += "bMerriage,";
                        break;
                    case "Interview Date":
                    case "ånÃÓvÒç ÈâÓä¼":
                        RSTR += "iInterviewDate,";
                        break;
                    case "Appointment Date":
                    case "ãÌÑÇç» ÈâÓä¼":
                        RSTR += "iAppointmentDate,";
                        break;
                    case "Job Join Date":
                    case "Ìí»Óä ÁíÅâÒâ ÈâÓä¼":
                        RSTR += "iJobjoinDate,";
                        break;
                    case "School Join Date":
                    case "×âÛâ ÁíÅâÒâ ÈâÓä¼":
                        RSTR += "iSchooljoinDate,";
                        break;
                    case "Leaving Date":
                    case "ÀíÅÒâ ÈâÓä¼":
                        RSTR += "ileavingDAte,";
                        break;
                    case "Retire Date":
                    case "áâ½ÛÌä ×âÛ":
                        RSTR += "iRetireDate,";
                        break;
                    case "Stop Pay Date":
                    case "sÃâëÍ ÍëÒ ÈâÓä¼":
                        RSTR += "iStopPayDate,";
                        break;
                    case "Reason Of Leaving":
                    case "ÀíÅÒâ »âÓÇ":
                        RSTR += "cReasonOfLeave,";
                        break;
                    case "Leaving Remark":
                    case "ÀâëÅÒâÌä ÌâëïË":
                        RSTR += "cLeavingRemark,";
                        break;
                    case "Previous School":
                    case "áâ½ÛÌä ×âÛâ":
                        RSTR += "CPreviousSchool,";
                        break;
                    case "Join School":
                    case "ÁíÅâÒëÔ ×âÛâ":
                        RSTR += "cjoinSchool,";
                        break;
                    case "Surplus Order Number":
                    case "ÎâÁÔ áíÅÓ ÌïÏÓ":
                        RSTR += "csurplusOrderNo,";
                        break;
                    case "Surplus Date":
                    case "ÎâÁÔ  ÈâÓä¼":
                        RSTR += "isurplusDate,";
                        break;
                    case "Surplus Reason":
                    case "ÎâÁÔ »âÓÇ":
                        RSTR += "cReasonOfSurplus,";
                        break;
                    case "Paid Salary":
                    case "¿è»ÕëÔ Í½âÓ":
                        RSTR += "iSurplusPaidSalary,";
                        break;
                    case "Surplus Join School Date":
                    case "ÎâÁÔ ×âÛâ ÁâëÅÒâÌä ÈâÓä¼":
                        RSTR += "cSurplusJoinSchool,";
                        break;
                    case "Surplus Remark":
                    case "ÎâÁÔ ÌâëïË":
                        RSTR += "cSurplusRemark,";
                        break;
                    case "GPF Number":
                    case "‘.Íä.áëÎ Ìï.":
                        RSTR += "cGpfNo,";
                        break;
                    case "PAN Number":
                    case "ÍâÌ ÌïÏÓ":
                        RSTR += "cPanNo,";
                        break;
                    case "Basic":
                    case "ÏëÂä»":
                        RSTR += "IbASIC,";
                        break;
                    case "Bank A/c. Number":
                    case "Ïëï» ¼âÈâ ÌïÏÓ":
                        RSTR += "cBankAcNo,";
                        break;
                    case "Increment Amount":
                    // Three labels reach this case. The bare "ån»ÓäÑënÃ" and the longer string
                    // inserted into the list both map to the increment amount column.
                    case "ån»ÓäÑënÃ":
                    case "ån»ÓäÑënÃ ÈâÓä¼":
                        RSTR += "iIncrementAmount,";
                        break;
                    case "Increment Month":
                    case "ån»ýäÑënÃ ÑâÖ":
                        RSTR += "iIncrementMonth,";
                        break;
                    case "Budget Head":
                    case "ÏÁëÃ ÚëÅ":
                        RSTR += "mstBudgetHeadCode.OrderIndex,";
                        break;
                    case "PF Category":
                    case "Íä.áëÎ. »ëÃë½Óä":
                        RSTR += "mstPfCategoryCode.OrderIndex,";
                        break;
                    case "Class":
                    case "»ÔâÖ":
                        RSTR += "mstClassCode.OrderIndex,";
                        break;
                    case "HRA Category":
                    case "áë¿.áâÓ.áë. »ëÃë½Óä":
                        RSTR += "mstHRACategoryCode.OrderIndex,";
                        break;
                    case "Type Of Post":
                    case "ÃâåÍ áâëÎ ÍâësÃ":
                        RSTR += "mstTypeOfPostCode.OrderIndex,";
                        break;
                    case "Grade":
                    case "½ýëÅ":
                        RSTR += "mstGradeCode.OrderIndex,";
                        break;
                    case "DA Category":
                    case "Åä.áë. »ëÃë½Óä":
                        RSTR += "mstDACategoryCode.OrderIndex,";
                        break;
                    case "Professional Tax":
                    case "ÍâëýÎë×ÌÔ ÃëÜ":
                        RSTR += "mstProfessionalTaxCode.OrderIndex,";
                        break;
                    case "GPF Schedule":
                    case "‘.Íä.áëÎ. ã×ÅÒçÔ":
                        // GPF Schedule is the last field with a case. The column name must match
                        // the master table exactly as written, or the resulting ordering list
                        // names a column that does not resolve.
                        RSTR += "mstGPFScheduAlCode.OrderIndex,";
                        break;

                }
            }
            catch (Exception ex)
            {
                // Logs with a true final flag, unlike FillviewField. RSTR keeps whatever was
                // appended before the failure.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }

        }

        #endregion SetOrderBy

        #region  EventMng_AddNew()

        /// <summary>
        /// Toolbar hook run before a new entry starts. While ModMain.gvarChangeYear is set it warns
        /// the user and stops the add. Otherwise it sets no flags and the add goes ahead.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // The year-change flag is read fresh on each call, so the add is blocked for as
                // long as the flag stays set.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!",
                    "Vidyalaya",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    // All three event-manager flags are raised together before returning. Cancel,
                    // Handled and Skip are set only on this path, so the normal add sequence is
                    // unaffected when the database is not locked.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // A failure here is logged and swallowed, and no Cancel flag is set in this path.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_AfterAddNew()

        /// <summary>
        /// Has no body. It exists to satisfy the EventMng_AfterAddNew interface, so the event
        /// manager can call it after an add without any effect.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region EventMng_AfterEdit()

        /// <summary>
        /// Has no body. It satisfies EventMng_AfterEdit so the edit sequence can call it without
        /// any effect.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {


            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region EventMng_Validate()

        /// <summary>
        /// Runs no checks and sets no flags, so this form adds no validation rule of its own before
        /// a save.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The log call is made with true, and Cancel is set so a failed validation stops
                // the save.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
            }
        }
        #endregion

        #region EventMng_AfterSave()

        /// <summary>
        /// Runs after a save and moves the form to its next state by faking a toolbar click through
        /// MDIMainObj. In quick entry mode an add is followed by a fresh add. Outside quick entry
        /// mode an edit is followed by the next record. Any other mode combination does nothing.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // This only applies when AccessFrom is empty. When the form is opened with any
                // AccessFrom value, it stays where it is after saving.
                if (AccessFrom == "")
                {
                    // If Quick Entry Mode goto Add Mode
                    ToolStripButton tls;
                    // The quick entry setting decides which follow-up applies. In quick entry mode
                    // only the add-mode case acts, and an edit save there is left as it is.
                    if (ModMain.gVarQuickEntryMode)
                    {
                        // The active mode is shared state on MDIMain, so this reads the mode the
                        // whole MDI window is in, not just this form's state.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            // Change From Add Mode to Blank Form
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            // The mode is set to blank and the toolbar refreshed before the
                            // simulated click. That way toolStrip1_ItemClicked sees a blank form,
                            // not one still in add mode, when it handles the click.
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // Click Add Toolstrip Button

                            tls = new ToolStripButton();
                            // The new button is never added to a toolbar. Name is its only
                            // property set, and it is the value the click handler receives to pick
                            // the action.
                            tls.Name = "AddSave";
                            // The handler is called directly with null event args, so it must not
                            // depend on the args for the AddSave action.
                            MDIMainObj.toolStrip1_ItemClicked(tls, null);

                            // For Avoid Procedural Error
                            clsEventManager.Cancel = true;
                        }
                    }
                    else
                    {
                        // Outside quick entry mode only an edit save moves on. A save made in add
                        // mode leaves the form as it is.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            // Click Next Toolstrip Button

                            tls = new ToolStripButton();
                            // The same throwaway-button pattern, this time naming Next so the
                            // handler steps to the following record.
                            tls.Name = "Next";
                            MDIMainObj.toolStrip1_ItemClicked(tls, null);

                            // Cancel is set after the simulated click, in both branches, only when
                            // a follow-up action was started. It is not set when no mode matched.
                            clsEventManager.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the mode switch or the simulated click is logged with false and
                // swallowed. The form may then be left in blank-form mode.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region EventMng_Edit()

        /// <summary>
        /// Toolbar hook run before editing a record. It applies the same year-change lock as
        /// EventMng_AddNew: it shows the same warning and sets the same three flags, and otherwise
        /// allows the edit.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                // The check and the flags must match EventMng_AddNew so that neither add nor edit
                // can change data while the year change is pending.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!",
                    "Vidyalaya",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Logged with false and swallowed. No flag is set when the handler itself fails.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion


    }
}
