/*
 * Holds which code/description master a MasterForm instance works on: a member of enuMasterName
 * plus table and menu names, kept in public fields that the opener sets.
 */
namespace VidyalayaWin
{
    /// <summary>
    /// The code/description master screen: MDIMain opens it with the master to edit and its table.
    /// </summary>
    public partial class MasterForm : System.Windows.Forms.Form
    {
        #region Masters
        /// <summary>
        /// Members take implicit values from 0 in declared order, so enuStandardGroup is 0,
        /// ENULOANCode is 67 and enuFeeHeadMaster is 75. Inserting or reordering members changes
        /// the number of every later member, which matters wherever the value is stored or compared
        /// as an integer.
        /// </summary>
        public enum enuMasterName
        {
            enuStandardGroup,
            enuStreamMaster,
            enusex,
            enuReligion,
            enuCatagory,
            enuCaste,
            enuSubcaste,
            enuSurnameMaster,
            enuSchoolType,
            enuPreviousSchoolMaster,
            enuArea,
            enuDistrict,
            enuCityMaster,
            enuBirthplaceMaster,
            enuScholarshipCatagory,
            enuBloodGroup,
            enuHobby,
            enuHostel,
            enuQualification,
            enuOccupation,
            enuRelation,
            enuEmployeeType,
            enuEmployeeDesignation,
            enuEmployeeDepartment,
            enuReasonOfLeaving,
            enuLcProgress,
            enuLcConduct,
            enuLcRemark,
            enuBusRoot,
            enuPickUpPointMaster,
            enuFeeCategory,
            enuRemarkMaster,
            enuActivityDetailMaster,
            enuBankMaster,
            enuActivityTitleMaster,
            enuHouse,
            enuChargeName,
            enuFormula,
            enuContinueEvaluation,
            enuBusMaster,
            enuBusShiftMaster,
            enuModeOfTransportMaster,
            enuParty,
            enuFile,
            enuTermMaster,
            enuBookAuthor,
            enuBookPublisher,
            enuBookCatagory,
            enuBookSubject,
            enuBookLanguage,
            enuCompanyCode,
            enuDistrictcode,
            enuBudgetHeadCode,
            enuDesignationCode,
            enuGradeCode,
            enuTypeOfPostCode,
            enuPFCategoryCode,
            enuBankCode,
            enuDACategoryCode,
            enuCLACategoryCode,
            enuHRACategoryCode,
            enuClassCode,
            enuProfessionalTaxCode,
            enuGPFSchedualCode,
            enuCategoryCode,
            enuEarningCode,
            enuDeductionCode,
            ENULOANCode,
            ENULOANHEADCode,
            enuExamMaster,
            enuExamTypeMaster,
            enuUnit,
            enuItemGroup,
            enuItemLocation,
            enuTimeTableCode,
            enuFeeHeadMaster
        }
        #endregion

        /// <summary>
        /// Defaults to the first master, so an instance whose opener sets nothing holds
        /// enuStandardGroup.
        /// </summary>
        public enuMasterName mvarMasterName = enuMasterName.enuStandardGroup;
        /// <summary>
        /// Starts empty and holds the table name given by the opener; an empty value means none was
        /// supplied.
        /// </summary>
        public string mvarMainTable = string.Empty;
        /// <summary>
        /// Starts empty and is set by the opener alongside mvarMasterName and mvarMainTable.
        /// </summary>
        public string mvarMenuName = string.Empty;
    }
}
