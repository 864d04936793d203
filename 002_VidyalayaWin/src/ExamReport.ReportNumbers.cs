/*
 * Gives the exam report form a fixed number for each report it can produce, one enum member per
 * report. The enum is nested in the partial ExamReport form, which also implements the
 * event-manager interfaces listed on its declaration, so code elsewhere in that form can refer to
 * a report by member name.
 */
using System;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class ExamReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Each report has an explicit number, so reordering the members leaves their values
        /// unchanged. A new report needs an unused number.
        /// </summary>
        public enum enuExamwise
        {
            /// <summary>
            /// Numbers start at 801 and rise by one per member from here through 826.
            /// </summary>
            enuExamSeatNoGenertion = 801,
            enuSubjectwiseBlankMarksheet = 802,
            enuAllSubjectBlankMarksheet = 803,
            enuCheckListForMarkEntry = 804,
            enuCheckListForMarkEntryMultiSubject = 805,
            enuDivisionwiseResult = 806,
            enuDivisionwiseResultDetail = 807,
            enuStudentMarksheet = 808,
            enuBoardMarksheet = 809,
            enuBoardMarksheetWithPhoto = 810,
            enuRankReportDivisionwise = 811,
            enuSubjectwiseRank = 812,
            enuSubjectwiseResult = 813,
            enuExamwiseSubjectMarks = 814,
            enuSTUDENTWISEFinalResultInDetail = 815,
            enuSubjectwiseFinalResultInDetail = 816,
            enuResultStat = 817,
            enuDivisionwiseResultGrade = 818,
            enuRankReportStandardwise = 819,
            enuRankReportDepartmentwise = 820,
            enuStudentMarksheetWithPhoto = 821,
            enuSubjectchoicewiseBlankMarksheet = 822,
            enuSCEStudentwiseTermResultInDetail = 823,
            enuSCEStudentwiseFinalResultInDetail = 824,
            enuSCESubjectwiseTernIndicators = 825,
            enuSCESubjectwiseResult = 826,
            enuSCESubjectWiseResultOptoinalSubject = 8,
            /// <summary>
            /// Numbering continues at 828 and runs by one to 830.
            /// </summary>
            enuSCEActivityWiseTermIndicator = 828,
            enuSCEFinalResultinGrade = 829,
            enuSCEAnusuchi14 = 830,
            /// <summary>
            /// Numbering resumes at 834 after 830, so 831 to 833 are taken by no member here.
            /// </summary>
            enuStudentListOptionalSubject = 834,
            /// <summary>
            /// The second page of the photo marksheet has its own number, separate from
            /// enuStudentMarksheetWithPhoto at 821.
            /// </summary>
            enuStudentMarksheetWithPhoto_page2 = 835,
            enuMarkEntryConversion = 836,
            enuFailStudentList = 837,
            enuHallTicket = 838,
            /// <summary>
            /// From here to the end the student-count reports take consecutive numbers 839 to 844,
            /// with enuDivisionwiseResultWithSubjectExam at 841 placed among them.
            /// </summary>
            enuStudentCountPercentageGrade = 839,
            enuStudentCountSubjectMarkGrade = 840,
            enuDivisionwiseResultWithSubjectExam = 841,
            enuStudentCountCategoryGrade = 842,
            enuStudentCountPercentageGenderPercent = 843,
            enuStudentCountSubjectMarkGenderPercent = 844
        }
    }
}
