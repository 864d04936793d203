/*
 * Fills the selection lists of the student-update form: the standard list comes from a database
 * query filtered by the cached department, the ordering and status lists get fixed entries whose
 * text depends on the cached language id, and the field list is bound to pairs of a label and an
 * enuUpdateStudentData member. All of this happens in one method, inside one try block, so a
 * failure stops the filling where it occurs and is only logged. The form's other members read the
 * selected indices and values these lists end up with, so item order and default selections matter
 * to them.
 */
using System;

using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;

using System.IO;
using System.Media;
using System.Runtime.InteropServices;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : Form ,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm,EventMng_AfterSave,EventAddNew 
    {
        /// <summary>
        /// Must run after AppGlobel.Cache holds "DeptId" and "LngId" and after DbConnectObj is
        /// usable, because both are read right away. Four combo boxes are filled in a fixed order:
        /// standard, order-by, status, then field. Each one that completes stays filled even if a
        /// later step throws.
        /// </summary>
        private void FillCombo()
        {
            // One handler covers every step, so an exception in the database load also leaves the
            // order-by, status and field lists unfilled. For example, a failing query at the
            // standard step leaves all three later combos empty.
            try
            {
                // The department id comes from the cache as text and goes into the WHERE clause,
                // so only standards of the current department are listed, sorted by stdgrpNo
                // rather than by name. stdId is converted to nvarchar(10), so the value column is
                // text, not a number. The aliases stdId and stdName must stay the same as the
                // column names passed on the next line. If the cache entry is null, ToString
                // throws NullReferenceException, and the catch below handles it.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                
                // The value and display column names given here ("stdId", "stdName") are the
                // aliases from the query above. Renaming either alias without changing this call
                // would break the binding of CmbStandard.
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);

                // Only the exact string "2" selects the alternate-language texts. Any other value,
                // including an empty one, falls through to the English list.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Clearing first keeps repeated calls from adding the entries a second time.
                    CmbOrderby.Items.Clear();
                    // Items are inserted at explicit positions into an empty list, so they must be
                    // added in rising order: inserting at index 2 before index 1 exists would
                    // throw ArgumentOutOfRangeException. Both language branches put the same
                    // number of entries at the same indices, so code that reads SelectedIndex gets
                    // the same meaning in either language.
                    CmbOrderby.Items.Insert(0, "");
                    CmbOrderby.Items.Insert(1, "ÚâÁÓä ÌïÏÓ ");
                    CmbOrderby.Items.Insert(2, "‘.áâÓ.ÌïÏÓ");
                }
                else
                {
                    // Same layout as the other branch: index 0 is a placeholder, and indices 1 and
                    // 2 are the two ordering choices.
                    CmbOrderby.Items.Clear();
                    // The placeholder at index 0 is what the default selection below points at, so
                    // no ordering is chosen until the user picks one.
                    CmbOrderby.Items.Insert(0, "-Select-");
                    CmbOrderby.Items.Insert(1, "By Roll. No ");
                    CmbOrderby.Items.Insert(2, "By GR.No");
                }
                // Selecting index 0 shows the placeholder. This is set after both branches so it
                // applies whichever language was chosen.
                CmbOrderby.SelectedIndex = 0;

                // The same language test as above is repeated on its own, so the order-by and
                // status lists are each switched by their own check of "LngId".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Cleared before inserting so that a second call does not double the four
                    // entries.
                    CmbStatus.Items.Clear();
                    // Four entries in both branches: a placeholder at 0, then three status choices
                    // at 1 to 3 in the same order, so index-based checks elsewhere are independent
                    // of language.
                    CmbStatus.Items.Insert(0, "");
                    CmbStatus.Items.Insert(1, "Ö»ýäÒ");
                    CmbStatus.Items.Insert(2, "ãÌÖ»ýäÒ");
                    CmbStatus.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    // English branch with the same four positions as the alternate-language
                    // branch.
                    CmbStatus.Items.Clear();
                    CmbStatus.Items.Insert(0, "-Select-");
                    CmbStatus.Items.Insert(1, "Active");
                    CmbStatus.Items.Insert(2, "Passive");
                    CmbStatus.Items.Insert(3, "Left");
                }
                // The default is index 1 rather than the placeholder; in the English list that is
                // "Active". The form therefore opens on the first real status instead of an empty
                // choice.
                CmbStatus.SelectedIndex = 1;

                // Starts the field list, which unlike the two lists above has no placeholder and
                // no language switch; every label is English.
                CmbField.Items.Clear();
                // DisplayMember and ValueMember name properties of the anonymous objects below
                // ("Text" and "Value"). They are set before DataSource so the binding uses them as
                // soon as the list is attached. Renaming those properties without updating these
                // strings makes the list show the whole object instead of the label.
                CmbField.DisplayMember  = "Text";
                // With ValueMember set to "Value", SelectedValue gives the enuUpdateStudentData
                // member of the chosen row, not its label.
                CmbField.ValueMember = "Value";
                // Every element uses the same property names and types in the same order, so the
                // compiler infers a single anonymous type for the whole array. Array order is
                // display order. A label and its member name need not match: "Permanent Address1"
                // pairs with enuOfficeAddress1, and "Mother" and "Mother Name" map to different
                // members. Code acting on the choice should therefore test the Value, not the
                // Text. Adding a field means adding one entry here with its enum member.
                var items = new[] { 
                        new { Text = "Mother", Value = enuUpdateStudentData.enuMother }, 
                        new { Text = "Contact Address1", Value = enuUpdateStudentData.enuContectAddress1 }, 
                        new { Text = "Contact Address2", Value = enuUpdateStudentData.enuContectAddress2 }, 
                        new { Text = "Contact Area", Value = enuUpdateStudentData.enuContectArea }, 
                        new { Text = "Contact City", Value = enuUpdateStudentData.enuContectCity }, 
                        new { Text = "Contact Pincode", Value = enuUpdateStudentData.enuConectPincode }, 
                        new { Text = "Contact District", Value = enuUpdateStudentData.enuConectDist }, 
                        new { Text = "StateName", Value = enuUpdateStudentData.enuStateName }, 
                        new { Text = "Contact PhoneNo", Value = enuUpdateStudentData.enuContectPhoneNo }, 
                        new { Text = "Birthplace", Value = enuUpdateStudentData.enuBirthplace }, 
                        new { Text = "Birthtaluka", Value = enuUpdateStudentData.enuBirthTaluka }, 
                        new { Text = "BirthDistrict", Value = enuUpdateStudentData.enuBirthDist }, 
                        new { Text = "Birthdate", Value = enuUpdateStudentData.enubirthdate }, 
                        new { Text = "Birthdate In Word", Value = enuUpdateStudentData.enuBirthDateInWord }, 
                        new { Text = "Religion", Value = enuUpdateStudentData.enuReligion }, 
                        new { Text = "Category", Value = enuUpdateStudentData.enuCategory }, 
                        new { Text = "Scholarship Category", Value = enuUpdateStudentData.enuScholarshipCategory }, 
                        new { Text = "Sex", Value = enuUpdateStudentData.enusex }, 
                        new { Text = "Caste", Value = enuUpdateStudentData.enuCaste }, 
                        new { Text = "Sub Caste", Value = enuUpdateStudentData.enuSubcaste }, 
                        new { Text = "Previous School", Value = enuUpdateStudentData.enuPreviousSchool }, 
                        new { Text = "Previous School Type", Value = enuUpdateStudentData.enuPreviousSchoolType }, 
                        new { Text = "Blood Group", Value = enuUpdateStudentData.enuBloodGroup }, 
                        new { Text = "Current Year", Value = enuUpdateStudentData.enucurrentYear }, 
                        new { Text = "Current Standard Admission Date", Value = enuUpdateStudentData.enuCurrentStandardAdmissionDate }, 
                        new { Text = "Admission Date", Value = enuUpdateStudentData.enuAdmissionDate }, 
                        new { Text = "Admission Year", Value = enuUpdateStudentData.enuAdmissionYear }, 
                        new { Text = "Admission Standard", Value = enuUpdateStudentData.enuAdmissionStandard }, 
                        new { Text = "Left Year", Value = enuUpdateStudentData.enuLeftYear }, 
                        new { Text = "Left Standard", Value = enuUpdateStudentData.enuLeftStandard }, 
                        new { Text = "Date Of Leaving", Value = enuUpdateStudentData.enuDateOfLeaving }, 
                                               
                        new { Text = "Lc No", Value = enuUpdateStudentData.enulcno }, 
                        new { Text = "Lc Date", Value = enuUpdateStudentData.ENULCDATE },                        
                        new { Text = "Attadance", Value = enuUpdateStudentData.enuAttadance }, 
                        new { Text = "Attadance Out Of", Value = enuUpdateStudentData.enuAttadanceOutOf }, 
                        new { Text = "Progress", Value = enuUpdateStudentData.enuProgress }, 
                        new { Text = "Conduct", Value = enuUpdateStudentData.enuConduct }, 
                        new { Text = "Reason Of Leave", Value = enuUpdateStudentData.enuReasonOfLeave }, 
                        new { Text = "Lc Remark", Value = enuUpdateStudentData.enuLcRemark }, 
                        new { Text = "Inactive Reason", Value = enuUpdateStudentData.enuInActiveReason }, 
                        new { Text = "Height", Value = enuUpdateStudentData.enuHeight }, 
                        new { Text = "Weight", Value = enuUpdateStudentData.enuWeight }, 
                        new { Text = "Term2Height", Value = enuUpdateStudentData.enuTerm2Height }, 
                        new { Text = "Term2Weight", Value = enuUpdateStudentData.enuTerm2Weight }, 
                        new { Text = "Term3Height", Value = enuUpdateStudentData.enuTerm3Height }, 
                        new { Text = "Term3Weight", Value = enuUpdateStudentData.enuTerm3Weight }, 
                        new { Text = "Left", Value = enuUpdateStudentData.enuisLeft }, 
                        new { Text = "Active", Value = enuUpdateStudentData.enuIsActive }, 
                        new { Text = "Ear Defect", Value = enuUpdateStudentData.enuEarDefect }, 
                        new { Text = "Throat Defect", Value = enuUpdateStudentData.enuThroatDefect }, 
                        new { Text = "Eye Defect", Value = enuUpdateStudentData.enuEyeDefect }, 
                        new { Text = "Handicapt Defect", Value = enuUpdateStudentData.enuHandicaptDefect }, 
                        new { Text = "Oversease Defect", Value = enuUpdateStudentData.enuOverSeaseDefect }, 
                        new { Text = "Other Defect", Value = enuUpdateStudentData.enuOtherDefect }, 
                        new { Text = "Defect Remark", Value = enuUpdateStudentData.enuDefectRemark }, 
                        new { Text = "Hobby1", Value = enuUpdateStudentData.enuHobbyId1 }, 
                        new { Text = "Hobby2", Value = enuUpdateStudentData.enuHobbyId2 }, 
                        new { Text = "Income", Value = enuUpdateStudentData.enuIncome }, 
                        new { Text = "Father Name", Value = enuUpdateStudentData.enuFatherName }, 
                        new { Text = "Father Age", Value = enuUpdateStudentData.enuFatherAge }, 
                        new { Text = "Father Occupation", Value = enuUpdateStudentData.enuFatherOccupation }, 
                        new { Text = "Father Qualification", Value = enuUpdateStudentData.enuFatherQualification }, 
                        new { Text = "Mother Name", Value = enuUpdateStudentData.enuMotherName }, 
                        new { Text = "Mother Age", Value = enuUpdateStudentData.enuMotherAge }, 
                        new { Text = "Mother Occupation", Value = enuUpdateStudentData.enuMotherOccupation }, 
                        new { Text = "Mother Qualification", Value = enuUpdateStudentData.enuMotherQualification }, 
                        new { Text = "Relation Name", Value = enuUpdateStudentData.enuRelationName }, 
                        new { Text = "Relation Age", Value = enuUpdateStudentData.enuRelationAge }, 
                        new { Text = "Relation Occupation", Value = enuUpdateStudentData.enuRelationOccupation }, 
                        new { Text = "Relation Qualification", Value = enuUpdateStudentData.enuRelationQualification }, 
                        new { Text = "Permanent Address1", Value = enuUpdateStudentData.enuOfficeAddress1 }, 
                        new { Text = "Permanent Address2", Value = enuUpdateStudentData.enuOfficeAddress2 }, 
                        new { Text = "Permanent Area", Value = enuUpdateStudentData.enuOfficeArea }, 
                        new { Text = "Permanent City", Value = enuUpdateStudentData.enuOfficeCity }, 
                        new { Text = "Permanent Pincode", Value = enuUpdateStudentData.enuOfficePincode }, 
                        new { Text = "Permanent Dist", Value = enuUpdateStudentData.enuOfficeDist }, 
                        new { Text = "Permanent Phoneno", Value = enuUpdateStudentData.enuOfficePhoneNo }, 
                        new { Text = "Hostel", Value = enuUpdateStudentData.enuHostel }, 
                        new { Text = "Hostel Name", Value = enuUpdateStudentData.enuHostelName }, 
                        new { Text = "Hostel Roomno", Value = enuUpdateStudentData.enuHostelRoomNo }, 
                        new { Text = "No Of Attempt", Value = enuUpdateStudentData.enuNoOfAttempt }, 
                        new { Text = "Minority", Value = enuUpdateStudentData.enuminority }, 
                        new { Text = "Surname English", Value = enuUpdateStudentData.enuSurnameEng }, 
                        new { Text = "Name English", Value = enuUpdateStudentData.enuNameEng }, 
                        new { Text = "Father English", Value = enuUpdateStudentData.enuFatherEng }, 
                        new { Text = "Mother English", Value = enuUpdateStudentData.enuMotherEng }, 
                        new { Text = "InActive Date", Value = enuUpdateStudentData.enuInActiveDate }, 
                        new { Text = "Current Occupation", Value = enuUpdateStudentData.enuCurrentOccupation }, 
                        new { Text = "Bus Root", Value = enuUpdateStudentData.enuBusRoot }, 
                        new { Text = "Pickup Point", Value = enuUpdateStudentData.enuPickUpPoint }, 
                        new { Text = "Bus", Value = enuUpdateStudentData.enuBus }, 
                        new { Text = "BusShift", Value = enuUpdateStudentData.enuBusShift }, 
                        new { Text = "Photo Path", Value = enuUpdateStudentData.enuPhotoPath }, 
                        new { Text = "No of Member", Value = enuUpdateStudentData.enuNoOfMember }, 
                        new { Text = "Hostel Admission Date", Value = enuUpdateStudentData.enuHostelAdmissionDate }, 
                        new { Text = "Last Exam", Value = enuUpdateStudentData.enuLastExam }, 
                        new { Text = "Last Exam Year", Value = enuUpdateStudentData.enuLastExamYear }, 
                        new { Text = "Last Exam Result", Value = enuUpdateStudentData.enuLastExamresult }, 
                        new { Text = "Last Exam Obtainmark", Value = enuUpdateStudentData.enuLastExamObtainMark }, 
                        new { Text = "Last Exam Totalmark", Value = enuUpdateStudentData.enuLastExamTotalMark }, 
                        new { Text = "Last Exam Percentage", Value = enuUpdateStudentData.enuLastExampercentage }, 
                        new { Text = "Presence", Value = enuUpdateStudentData.enuPresence }, 
                        new { Text = "PastTotalWorkingDay", Value = enuUpdateStudentData.enuPastTotalWorkingDay }, 
                        new { Text = "Last Scholarship", Value = enuUpdateStudentData.enuLastScholarship }, 
                        new { Text = "Old Gr No", Value = enuUpdateStudentData.enuOldGrNo }, 
                        new { Text = "Old Lc No", Value = enuUpdateStudentData.enuOldLcNo }, 
                        new { Text = "Old Lc Date", Value = enuUpdateStudentData.enuOldLcDate }, 
                        new { Text = "Old Leaving Date", Value = enuUpdateStudentData.enuOldLeavingDate }, 
                        new { Text = "Old Lc Std", Value = enuUpdateStudentData.enuOldLcStd }, 
                        new { Text = "SUID", Value = enuUpdateStudentData.enusuid }, 
                        new { Text = "PENNo", Value = enuUpdateStudentData.enuPENNo }, 
                        new { Text = "Sub 1", Value = enuUpdateStudentData.enuSub1 }, 
                        new { Text = "Sub 2", Value =enuUpdateStudentData.enuSub2 }, 
                        new { Text = "Exam Seat No.", Value =enuUpdateStudentData.enuExamSeatNo }, 
                        new { Text = "Fee Category", Value =enuUpdateStudentData.enuStudentFeeCategory }, 
                        new { Text = "Temp Gr", Value =enuUpdateStudentData.enuTempGr }, 

                        new { Text = "Mobile No", Value =enuUpdateStudentData.enuMobileNo }, 
                        new { Text = "WhatsApp No", Value =enuUpdateStudentData.enuWhatsAppNo }, 
                        new { Text = "Father Mobile No", Value =enuUpdateStudentData.enuFatherMobileNo }, 
                        new { Text = "Mother Mobile No", Value =enuUpdateStudentData.enuMotherMobileNo }, 
                        new { Text = "E-mail", Value =enuUpdateStudentData.enuStudentEmail }, 

                        new { Text = "Bank Name", Value =enuUpdateStudentData.enuStudentBankName }, 
                        new { Text = "Bank Branch", Value =enuUpdateStudentData.enuStudentBankBranch }, 
                        new { Text = "Bank Account No", Value =enuUpdateStudentData.enuStudentBankAccountNo }, 
                        new { Text = "Bank Account Holder", Value =enuUpdateStudentData.enuStudentBankHolderName }, 
                        new { Text = "Reshan Card Holder", Value =enuUpdateStudentData.enuReshancardHolder }, 
                        new { Text = "Original Organizaiton", Value =enuUpdateStudentData.enuOriginalOrgId }, 
                        new { Text = "UID", Value =enuUpdateStudentData.enuUID }, 
                        new { Text = "PrevSchoolPresenceWorkingDay", Value =enuUpdateStudentData.enuPrevSchoolPresenceWorkingDay }, 
                        new { Text = "PrevSchoolPresence", Value =enuUpdateStudentData.enuPrevSchoolPresence }, 
                        new { Text = "Sticky Notes", Value =enuUpdateStudentData.enuStudentStickyNotes }, 
                        new { Text = "IFSCCode", Value =enuUpdateStudentData.enuIFSCCode },
                        new { Text = "AadharCardNo", Value =enuUpdateStudentData.enuAadharCardNo },
                        new { Text = "AdmissionFee", Value =enuUpdateStudentData.enuAdmissionFee },
                        new { Text = "TermFee", Value =enuUpdateStudentData.enuTermFee },
                        new { Text = "TutionFee", Value =enuUpdateStudentData.enuTuitionFee },
                        new { Text = "ExamFee", Value =enuUpdateStudentData.enuExamFee },
                        new { Text = "LibraryFee", Value =enuUpdateStudentData.enuLibraryFee },
                        new { Text = "OtherFee", Value =enuUpdateStudentData.enuOtherFee },
                        new { Text = "Document Detail", Value =enuUpdateStudentData.enuDocumentDetail },
                        new { Text = "Presence Percentage", Value =enuUpdateStudentData.enuPresencePercentage },
                        new { Text = "PeriodOfMaintance", Value =enuUpdateStudentData.enuPeriodOfMaintance },
                        new { Text = "MaintanceAmount", Value =enuUpdateStudentData.enuMaintanceAmount },
                        new { Text = "LumsumPayment", Value =enuUpdateStudentData.enuLumsumPayment },
                        new { Text = "AdharEnrolmentNo", Value =enuUpdateStudentData.enuAdharEnrolmentNo },
                        new { Text = "RationCardNo", Value =enuUpdateStudentData.enuRationCardNo },
                        new { Text = "BPLCardNo", Value =enuUpdateStudentData.enuBPLCardNo },
                        new { Text = "BookAndAdhocGrant", Value =enuUpdateStudentData.enuBookAndAdhocGrant },
                        new { Text = "AdditionalAllowanceForDisability", Value =enuUpdateStudentData.enuAdditionalAllowanceForDisability },
                        new { Text = "GuardianName", Value =enuUpdateStudentData.enuGuardianName },
                        new { Text = "PostofficeName", Value =enuUpdateStudentData.enuPostofficeName },
                        new { Text = "PostOfficeBranchCode", Value =enuUpdateStudentData.enuPostOfficeBranchCode },
                        new { Text = "PostOfficeAccountNo", Value =enuUpdateStudentData.enuPostOfficeAccountNo },
                        new { Text = "FarmerType", Value =enuUpdateStudentData.enuFarmerType },
                        new { Text = "HostelType", Value =enuUpdateStudentData.enuHostelType },
                        new { Text = "HabitationType", Value =enuUpdateStudentData.enuHabitationType },
                        new { Text = "BrotherSisterScholarship", Value =enuUpdateStudentData.enuBrotherSisterScholarship },
                        new { Text = "IsScholarshipEligible", Value =enuUpdateStudentData.ENUIsScholarshipEligible },
                        new { Text = "AddressInEng", Value =enuUpdateStudentData.enuAddressInEng },
                        
                        new { Text = "Term1Presence", Value =enuUpdateStudentData.enuTerm1Presence },
                        new { Text = "Term2Presence", Value =enuUpdateStudentData.enuTerm2Presence },
                        new { Text = "Term1OutOf", Value =enuUpdateStudentData.enuTerm1OutOf },
                        new { Text = "Term2OutOf", Value =enuUpdateStudentData.enuTerm2OutOf },
                        new { Text = "Term3Presence", Value =enuUpdateStudentData.enuTerm3Presence },
                        new { Text = "Term3OutOf", Value =enuUpdateStudentData.enuTerm3OutOf },

                        new { Text = "StudentFullName/StudentFullNameAsPerAadharCard", Value =enuUpdateStudentData.enuStudentFullName },
                        new { Text = "Parent AadharCardNo", Value =enuUpdateStudentData.enuParentAadharCardNo },
                        new { Text = "Board SID No/Avedan App No", Value =enuUpdateStudentData.enuAvedanApplicationNo },
                        new { Text = "Mother AadharCardNo", Value =enuUpdateStudentData.enuMotherAadharCardNo },
                        new { Text = "RTE", Value =enuUpdateStudentData.enuIsRTE },
                        new { Text = "Surname", Value =enuUpdateStudentData.enuSurname },
                        new { Text = "Name", Value =enuUpdateStudentData.enuName },
                        new { Text = "Father", Value =enuUpdateStudentData.enuFather },

                        new { Text = "AbhaNo", Value =enuUpdateStudentData.enuAbhaNo },
                        new { Text = "Gyan Sadhana", Value =enuUpdateStudentData.enuGyanSadhana},

                        new { Text = "Gyan Setu", Value =enuUpdateStudentData.enuGyanSetu},
                        new { Text = "Namolakshmi", Value =enuUpdateStudentData.enuNamolakshmi},
                        new { Text = "Namo Saraswati", Value =enuUpdateStudentData.enuNamoSaraswati},
                        new { Text = "APAARID", Value =enuUpdateStudentData.enuAPAARID}


                    };
                // Binding the non-empty array makes the combo select its first entry, "Mother",
                // since the list has no placeholder row. This assignment comes after DisplayMember
                // and ValueMember are set, so the labels and values show from the start.
                CmbField.DataSource = items;
            }
            catch (Exception ex)
            {
                // Logs the form name, the signature of this method and the exception, then returns
                // without rethrowing. The form keeps whatever lists were filled before the
                // failure, and the caller gets no sign that filling stopped early.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
