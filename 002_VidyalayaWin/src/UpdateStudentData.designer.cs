namespace VidyalayaWin
{
    public partial class UpdateStudentData : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        public enum enuUpdateStudentData
        {
            enuMother, enuContectAddress1, enuContectAddress2, enuContectArea, enuContectCity,
            enuConectPincode, enuConectDist, enuContectPhoneNo, enubirthdate, enuBirthplace,
            enuBirthTaluka, enuBirthDist, enuBirthDateInWord, enuReligion, enuCategory,
            enuScholarshipCategory, enusex, enuCaste, enuSubcaste, enuPreviousSchool,
            enuPreviousSchoolType, enuBloodGroup, enucurrentYear, enuCurrentStandardAdmissionDate, enuAdmissionDate,
            enuAdmissionYear, enuAdmissionStandard, enuLeftYear, enuLeftStandard, enuDateOfLeaving,
            enulcno, ENULCDATE, enuAttadance, enuAttadanceOutOf, enuProgress,
            enuConduct, enuReasonOfLeave, enuLcRemark, enuInActiveReason, enuHeight,
            enuWeight, enuEarDefect, enuThroatDefect, enuEyeDefect, enuHandicaptDefect,
            enuOverSeaseDefect, enuOtherDefect, enuDefectRemark, enuHobbyId1, enuHobbyId2,
            enuIncome, enuFatherName, enuFatherAge, enuFatherOccupation,
            enuFatherQualification, enuMotherName, enuMotherAge, enuMotherOccupation,
            enuMotherQualification, enuRelation, enuRelationName, enuRelationAge,
            enuRelationOccupation, enuRelationQualification, enuOfficeAddress1, enuOfficeAddress2,
            enuOfficeArea, enuOfficeCity, enuOfficePincode, enuOfficeDist, enuOfficePhoneNo,
            enuHostel, enuHostelName, enuHostelRoomNo, enuNoOfAttempt, enuminority, enuSurnameEng, enuNameEng,
            enuFatherEng, enuMotherEng, enuInActiveDate, enuCurrentOccupation, enuBusRoot, enuPickUpPoint, enuBus, enuBusShift,
            enuPhotoPath, enuNoOfMember, enuHostelAdmissionDate, enuLastExam, enuLastExamYear, enuLastExamresult, enuLastExamObtainMark, enuLastExamTotalMark, enuLastExampercentage, enuPresence,
            enuPastTotalWorkingDay, enuLastScholarship, enuOldGrNo, enuOldLcNo, enuOldLcDate, enuOldLeavingDate, enuOldLcStd, enuSub1, enuSub2, enuIsActive, enuisLeft, enuExamSeatNo, enuStudentFeeCategory
            ,enuTempGr, enuMobileNo, enuWhatsAppNo, enuFatherMobileNo , enuMotherMobileNo,enuStudentEmail, enuStudentBankName, enuStudentBankBranch, enuStudentBankAccountNo, enuStudentBankHolderName,
            enuReshancardHolder
            , enuOriginalOrgId
            , enuUID
            , enuPrevSchoolPresenceWorkingDay
            , enuPrevSchoolPresence
            , enuStudentStickyNotes
            , enuIFSCCode
            , enuAadharCardNo
            , enuAdmissionFee
            , enuTermFee
            , enuTuitionFee
            , enuExamFee
            , enuLibraryFee
            , enuOtherFee
            , enuDocumentDetail
            , enuPresencePercentage
            , enuPeriodOfMaintance
            , enuMaintanceAmount
            , enuLumsumPayment
            , enuOrganizationPayment
            , enuObtainScholarship
            , enuTotalObtain
            , enuRemark
            , enuOBTAINTHISYEAR
            , enuFarmerType
            , enuChequeNo
            , enuAdharEnrolmentNo
            , enuRationCardNo
            , enuBPLCardNo
            , enuBookAndAdhocGrant
            , enuAdditionalAllowanceForDisability
            , enuGuardianName
            , enuPostofficeName
            , enuPostOfficeBranchCode
            , enuPostOfficeAccountNo
            , enuBrotherSisterScholarship
            , ENUIsScholarshipEligible
            , enuAddressInEng
            , enuHostelType
            , enuHabitationType
            , enuTerm1Presence
            , enuTerm1OutOf
            , enuTerm2Presence
            , enuTerm2OutOf
            , enuTerm3Presence
            , enuTerm3OutOf
            , enuTerm2Height
            , enuTerm2Weight
            , enuTerm3Height
            , enuTerm3Weight
            , enusuid
            , enuStateName
            , enuStudentFullName
            , enuParentAadharCardNo
             , enuAvedanApplicationNo
             , enuMotherAadharCardNo
             , enuIsRTE
             , enuSurname
            , enuName
            , enuFather
            , enuAbhaNo
            , enuGyanSadhana
            , enuPENNo
            , enuGyanSetu
            , enuNamolakshmi
            , enuNamoSaraswati,
            enuAPAARID,
        }
    }
}
