namespace VidyalayaWin
{
    using Brimeria.VidyalayaWin;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class EmployeeUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        public void FillOrderBy()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.lstorderbyfrom.Items.Insert(0, "áÃ»");
                    this.lstorderbyfrom.Items.Insert(1, "ÌâÑ");
                    this.lstorderbyfrom.Items.Insert(2, "ãÍÈâÌïç ÌâÑ");
                    this.lstorderbyfrom.Items.Insert(3, "áï½ýë‘ áÃ»");
                    this.lstorderbyfrom.Items.Insert(4, "áï½ýë‘ ÌâÑ");
                    this.lstorderbyfrom.Items.Insert(5, "áï½ýë‘ ãÍÈâÌïç ÌâÑ");
                    this.lstorderbyfrom.Items.Insert(6, "ÍëÒãÏÔ »âëÅ");
                    this.lstorderbyfrom.Items.Insert(7, "Ãç»çï ÌâÑ");
                    this.lstorderbyfrom.Items.Insert(8, "»Ñô¿âÓäÌâë Íý»âÓ");
                    this.lstorderbyfrom.Items.Insert(9, "Úâë}âë");
                    this.lstorderbyfrom.Items.Insert(cEmpType, "ÔâÒ»âÈ");
                    this.lstorderbyfrom.Items.Insert(cDesignation, "×ìÜãÇ» ÔâÒ»âÈ");
                    this.lstorderbyfrom.Items.Insert(cQualification, "vÒÕÖâãÒ» ÔâÒ»âÈ");
                    this.lstorderbyfrom.Items.Insert(cQualificationEdu, "ËÑô");
                    this.lstorderbyfrom.Items.Insert(cQualificationPro, "ÁâÈ");
                    this.lstorderbyfrom.Items.Insert(cReligion, "»ëÃë½Óä");
                    this.lstorderbyfrom.Items.Insert(16, "ãÕÐâ½");
                    this.lstorderbyfrom.Items.Insert(cCategary, "×ìÜãÇ» ÑçKÒ ãÕØÒ");
                    this.lstorderbyfrom.Items.Insert(cEmpDepartment, "×ìÜãÇ» ½âìÇ ãÕØÒ");
                    this.lstorderbyfrom.Items.Insert(cMainSubjectEdu, "vÒÕÖâãÒ» ÑçKÒ ãÕØÒ");
                    this.lstorderbyfrom.Items.Insert(cSubSubjectEdu, "vÒÕÖâãÒ» ½âìÇ ãÕØÒ");
                    this.lstorderbyfrom.Items.Insert(cMainSubjectPro, "ÞâÈä");
                    this.lstorderbyfrom.Items.Insert(cSubSubjectPro, "bÔÅ ½ýçÍ");
                    this.lstorderbyfrom.Items.Insert(cCaste, "ÁnÑ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cBloodGroup, "áëÓäÒâ");
                    this.lstorderbyfrom.Items.Insert(cBirthdate, "ÎâëÌ ÌïÏÓ");
                    this.lstorderbyfrom.Items.Insert(cArea, "áâËâãÓÈÌä ÖïKÒâ");
                    this.lstorderbyfrom.Items.Insert(cPhoneNo, "ÏâÛ»âëÌä ÖïKÒâ");
                    this.lstorderbyfrom.Items.Insert(cNoOfDependent, "ÔgÌãsÉãÈ");
                    this.lstorderbyfrom.Items.Insert(cNoOfChildren, "ånÃÓvÒç ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cMarriageStatus, "ãÌÑÇç» ÈâÓä¼");

                    this.lstorderbyfrom.Items.Insert(cInterviewDate, "Ìí»Óä ÁíÅâÒâ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cAppointmentDate, "×âÛâ ÁíÅâÒâ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cJobJoinDate, "ÀíÅÒâ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cSchoolJoinDate, "áâ½ÛÌä ×âÛ");
                    this.lstorderbyfrom.Items.Insert(cLeavingDate, "sÃâëÍ ÍëÒ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cRetierDate, "ÀíÅÒâ »âÓÇ");
                    this.lstorderbyfrom.Items.Insert(cStopPayDate, "ÀâëÅÒâÌä ÌâëïË");
                    this.lstorderbyfrom.Items.Insert(cReasonOfLeave, "áâ½ÛÌä ×âÛâ");
                    this.lstorderbyfrom.Items.Insert(cLeavingRemark, "ÁíÅâÒëÔ ×âÛâ");
                    this.lstorderbyfrom.Items.Insert(cPreviousSchool, "ÎâÁÔ áíÅÓ ÌïÏÓ");
                    this.lstorderbyfrom.Items.Insert(cJoinSchool, "ÎâÁÔ  ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cSurplusOrderNo, "ÎâÁÔ »âÓÇ");
                    this.lstorderbyfrom.Items.Insert(cSurplusDate, "¿è»ÕëÔ Í½âÓ");
                    this.lstorderbyfrom.Items.Insert(cSurplusReason, "ÎâÁÔ ×âÛâ ÁâëÅÒâÌä ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cPaidSalary, "ÎâÁÔ ÌâëïË");
                    this.lstorderbyfrom.Items.Insert(cSurplusJoinSchoolDate, "‘.Íä.áëÎ Ìï.");
                    this.lstorderbyfrom.Items.Insert(cSurplusRemark, "ÍâÌ ÌïÏÓ");
                    this.lstorderbyfrom.Items.Insert(cGPFNo, "ÏëÂä»");
                    this.lstorderbyfrom.Items.Insert(cPANNo, "Ïëï» ¼âÈâ ÌïÏÓ");

                    this.lstorderbyfrom.Items.Insert(cBasic, "ån»ÓäÑënÃ ÈâÓä¼");
                    this.lstorderbyfrom.Items.Insert(cBankAcNo, "ån»ýäÑënÃ ÑâÖ");
                    this.lstorderbyfrom.Items.Insert(cIncrement, "ÏÁëÃ ÚëÅ");
                    this.lstorderbyfrom.Items.Insert(cIncrementMonth, "Íä.áëÎ. »ëÃë½Óä");
                    this.lstorderbyfrom.Items.Insert(cBudgetHead, "»ÔâÖ");
                    this.lstorderbyfrom.Items.Insert(cPFCategory, "áë¿.áâÓ.áë. »ëÃë½Óä");
                    this.lstorderbyfrom.Items.Insert(cClass, "ÃâåÍ áâëÎ ÍâësÃ");
                    this.lstorderbyfrom.Items.Insert(cHRACategory, "½ýëÅ");
                    this.lstorderbyfrom.Items.Insert(cTypeOfPost, "Åä.áë. »ëÃë½Óä");
                    this.lstorderbyfrom.Items.Insert(cGrade, "ÍâëýÎë×ÌÔ ÃëÜ");
                    this.lstorderbyfrom.Items.Insert(cDACategory, "‘.Íä.áëÎ. ã×ÅÒçÔ");
                    this.lstorderbyfrom.Items.Insert(cProfessionalTax, "‘.Íä.áëÎ. áíÍÌäï½");
                    this.lstorderbyfrom.Items.Insert(cGPFSchedule, "Ïëï»Ìçï ÌâÑ");

                    this.lstorderbyfrom.Items.Insert(cPresentAddress1, "Ïëï» ×â¼â");
                    this.lstorderbyfrom.Items.Insert(cPresentAddress2, "áâå.áëÎ.Öä.»íÅ");
                    this.lstorderbyfrom.Items.Insert(cPresentcity, "áâËâÓ»âÅôÌï.");
                }
                else
                {
                    this.lstorderbyfrom.Items.Insert(0, "Surname");
                    this.lstorderbyfrom.Items.Insert(1, "Name");
                    this.lstorderbyfrom.Items.Insert(2, "Father");
                    this.lstorderbyfrom.Items.Insert(3, "English Surname");
                    this.lstorderbyfrom.Items.Insert(4, "English Name");
                    this.lstorderbyfrom.Items.Insert(5, "English Father");
                    this.lstorderbyfrom.Items.Insert(6, "Paybill code");
                    this.lstorderbyfrom.Items.Insert(7, "Short Name");
                    this.lstorderbyfrom.Items.Insert(8, "Employee Type");
                    this.lstorderbyfrom.Items.Insert(9, "Designation");
                    this.lstorderbyfrom.Items.Insert(cEmpType, "Qualification");
                    this.lstorderbyfrom.Items.Insert(cDesignation, "Educational Qualification");
                    this.lstorderbyfrom.Items.Insert(cQualification, "Professional Qualification");
                    this.lstorderbyfrom.Items.Insert(cQualificationEdu, "Religion");
                    this.lstorderbyfrom.Items.Insert(cQualificationPro, "Sex");
                    this.lstorderbyfrom.Items.Insert(cReligion, "Category");
                    this.lstorderbyfrom.Items.Insert(16, "Employee Department");
                    this.lstorderbyfrom.Items.Insert(cCategary, "Educational Main Subject");
                    this.lstorderbyfrom.Items.Insert(cEmpDepartment, "Educational Sub Subject");
                    this.lstorderbyfrom.Items.Insert(cMainSubjectEdu, "Professional Main Subject");
                    this.lstorderbyfrom.Items.Insert(cSubSubjectEdu, "Professional Sub Subject");
                    this.lstorderbyfrom.Items.Insert(cMainSubjectPro, "Caste");
                    this.lstorderbyfrom.Items.Insert(cSubSubjectPro, "Blood Group");
                    this.lstorderbyfrom.Items.Insert(cCaste, "Birthdate");
                    this.lstorderbyfrom.Items.Insert(cBloodGroup, "Area");
                    this.lstorderbyfrom.Items.Insert(cBirthdate, "Phone No");
                    this.lstorderbyfrom.Items.Insert(cArea, "Number Of Depentents");
                    this.lstorderbyfrom.Items.Insert(cPhoneNo, "Number of Children");
                    this.lstorderbyfrom.Items.Insert(cNoOfDependent, "Marriage Status");
                    this.lstorderbyfrom.Items.Insert(cNoOfChildren, "Interview Date");
                    this.lstorderbyfrom.Items.Insert(cMarriageStatus, "Appointment Date");

                    this.lstorderbyfrom.Items.Insert(cInterviewDate, "Job Join Date");
                    this.lstorderbyfrom.Items.Insert(cAppointmentDate, "School Join Date");
                    this.lstorderbyfrom.Items.Insert(cJobJoinDate, "Leaving Date");
                    this.lstorderbyfrom.Items.Insert(cSchoolJoinDate, "Retire Date");
                    this.lstorderbyfrom.Items.Insert(cLeavingDate, "Stop Pay Date");
                    this.lstorderbyfrom.Items.Insert(cRetierDate, "Reason Of Leaving");
                    this.lstorderbyfrom.Items.Insert(cStopPayDate, "Leaving Remark");
                    this.lstorderbyfrom.Items.Insert(cReasonOfLeave, "Previous School");
                    this.lstorderbyfrom.Items.Insert(cLeavingRemark, "Join School");
                    this.lstorderbyfrom.Items.Insert(cPreviousSchool, "Surplus Order Number");
                    this.lstorderbyfrom.Items.Insert(cJoinSchool, "Surplus Date");
                    this.lstorderbyfrom.Items.Insert(cSurplusOrderNo, "Surplus Reason");
                    this.lstorderbyfrom.Items.Insert(cSurplusDate, "Paid Salary");
                    this.lstorderbyfrom.Items.Insert(cSurplusReason, "Surplus Join School Date");
                    this.lstorderbyfrom.Items.Insert(cPaidSalary, "Surplus Remark");
                    this.lstorderbyfrom.Items.Insert(cSurplusJoinSchoolDate, "GPF Number");
                    this.lstorderbyfrom.Items.Insert(cSurplusRemark, "PAN Number");
                    this.lstorderbyfrom.Items.Insert(cGPFNo, "Basic");
                    this.lstorderbyfrom.Items.Insert(cPANNo, "Bank A/c. Number");

                    this.lstorderbyfrom.Items.Insert(cBasic, "Increment Amount");
                    this.lstorderbyfrom.Items.Insert(cBankAcNo, "Increment Month");
                    this.lstorderbyfrom.Items.Insert(cIncrement, "Budget Head");
                    this.lstorderbyfrom.Items.Insert(cIncrementMonth, "PF Category");
                    this.lstorderbyfrom.Items.Insert(cBudgetHead, "Class");
                    this.lstorderbyfrom.Items.Insert(cPFCategory, "HRA Category");
                    this.lstorderbyfrom.Items.Insert(cClass, "Type Of Post");
                    this.lstorderbyfrom.Items.Insert(cHRACategory, "Grade");
                    this.lstorderbyfrom.Items.Insert(cTypeOfPost, "DA Category");
                    this.lstorderbyfrom.Items.Insert(cGrade, "Professional Tax");
                    this.lstorderbyfrom.Items.Insert(cDACategory, "GPF Schedule");
                    this.lstorderbyfrom.Items.Insert(cProfessionalTax, "GPF Opening");
                    this.lstorderbyfrom.Items.Insert(cGPFSchedule, "Bank Name");

                    this.lstorderbyfrom.Items.Insert(cPresentAddress1, "Bank Branch");
                    this.lstorderbyfrom.Items.Insert(cPresentAddress2, "IFSC Code");
                    this.lstorderbyfrom.Items.Insert(cPresentcity, "Adharcard No");
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
