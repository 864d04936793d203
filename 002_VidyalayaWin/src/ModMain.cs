/*
 * Holds the program's shared settings as static fields on the partial class ModMain, and SetFont
 * fills part of them from the database and a font ini file. SetFont looks up the language linked
 * to the cached OrgId and stores its code and id in AppGlobel.Cache. It then picks a
 * language-specific ini file, sets the gConst* master ids for that language, and calls
 * MDIMain.ApplySchema. Last, it copies font names, sizes and label texts from the ini into the
 * cache and the result-text fields. Any exception inside SetFont is swallowed, so the steps before
 * the failing one stay applied and the rest are skipped.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Globalization;
using VidyalayaWin;

namespace VidyalayaWin
{
    public partial class ModMain
    {
        /// <summary>
        /// Instance field, unlike nearly everything else here, so each ModMain object has its own;
        /// SetFont builds its query in a local instead.
        /// </summary>
        private string SSQL;
        /// <summary>
        /// Static, so one value is shared by every ModMain instance and every caller in the
        /// process.
        /// </summary>
        public static bool ViewMode;

        #region "Web Joyin"

        /// <summary>
        /// Default font fields for the main language; SetFont writes font names and sizes to
        /// AppGlobel.Cache keys, not to these fields.
        /// </summary>
        public static string gVarDefaultFontName;
        public static int gVarDefaultFontSize;

        /// <summary>
        /// English counterparts of the default font pair, kept apart so English text can use a
        /// different face and size.
        /// </summary>
        public static string gVarDefaultFontName_English;
        public static int gVarDefaultFontSize_English;

        /// <summary>
        /// Font pair for the optional font; SetFont caches OptionalFont1 to OptionalFont3
        /// separately and leaves this pair alone.
        /// </summary>
        public static string gVarDefaultFontOptionalName;
        public static int gVarDefaultFontOptionalSize;

        /// <summary>
        /// Year labels kept as strings; SetFont does not assign them.
        /// </summary>
        public static string gVarAcademicYear_;
        public static string gVarAccountYear_;
        public static int gStandardId;
        public static int gBoard;

        /// <summary>
        /// gBoard's values as OrganizationMasterForm lists the school boards (2 is CBSE), the
        /// ledger group of banks (modAccount.gConBankGroup) and the column tag that
        /// Common.ArrangeDatagrid gives the English header font.
        /// </summary>
        public enum enuBoard { CBSE = 2 }
        public enum enuGroup { Bank = 3 }
        public enum enuTag { Indisclose = 3 }
        public static string gVarAdditionalSetting;

        /// <summary>
        /// Long-valued ids named per voucher kind; SetFont neither reads nor writes any of them.
        /// </summary>
        public static long gConSalesMaxId;
        public static long gConSalesReturnMaxId;
        public static long gConSalesOrderMaxId;
        public static long gConPurchaseMaxId;
        public static long gConPurchaseReturnMaxId;
        public static long gConPurchaseSaudaMaxId;
        public static long gConReceiptMaxId;
        public static long gConPaymentMaxId;
        public static long gConTranMaxId;

        #region "Application"

        /// <summary>
        /// Application-wide switches; gVarFeeNewGR is the only bool of the three.
        /// </summary>
        public static string gVersionMode;
        public static string gVarSMSEmail;
        public static bool gVarFeeNewGR;

        #endregion

        #region "Setting: Quantity & Amount"

        /// <summary>
        /// Two pairs of format strings, plain and s-prefixed, plus a bool flag; SetFont sets none
        /// of them.
        /// </summary>
        public static string QuantityFormat;
        public static string AmountFormat;
        public static string sQuantityFormat;
        public static string sAmountFormat;
        public static bool ConstQtyWeightMultiply;

        #endregion

        #region "Setting: Students"

        #endregion

        #region "Branch Settings"

        /// <summary>
        /// Branch-level integer; no code in SetFont touches it.
        /// </summary>
        public static int gMaxSid;

        #endregion

        #region "Setting: General Masters"

        /// <summary>
        /// Master-row ids for sex, employee type and caste category, set by SetFont from the active
        /// language: 101-based ids when the cached LngId is 1, small ids otherwise.
        /// </summary>
        public static long gConstSexMale;
        public static long gConstSexFemale;
        public static long gConstEmpTeaching;
        public static long gConstEmpNonTeaching;
        public static long gConstCategoryOpen;
        public static long gConstCategorySc;
        public static long gConstCategoryST;
        public static long gConstCategoryBaxi;
        #endregion

        #region "Receipt"

        /// <summary>
        /// Receipt and presence settings held as plain ints.
        /// </summary>
        public static int gFeeReceiptPrintCopy;

        #endregion

        #region "Register Presence"

        public static int gPresenceStudentTerm;

        #endregion

        #region "MyRegion"

        public static string gVarOsVersion;

        #endregion

        #endregion

        /// <summary>
        /// Image resolution and a width value shared across screens.
        /// </summary>
        public static int gVarImageResolution;
        public static double nWidth;

        /// <summary>
        /// Static public counter and paging values, so concurrent users of ModMain see and change
        /// the same numbers.
        /// </summary>
        public static int i;
        public static bool ChildEventHandled;
        public static int PageNo;
        public static int TotalPages;

        /// <summary>
        /// Student view id and its query text, stored as a pair.
        /// </summary>
        public static long gVarViewStudent;
        public static string gvarViewStudentQuary;

        public static bool gvarChangeYear;

        /// <summary>
        /// Licence details and the super-user password, held in static memory for the process
        /// lifetime.
        /// </summary>
        public static string gvarLicensee;
        public static long gvarIsDemo;

        public static string gvarSuperUserPassword;

        /// <summary>
        /// Print settings: preview and setup switches, paper size and four margins as doubles.
        /// </summary>
        public static bool gVarPrintPreview;
        public static bool gVarPrinterSetup;
        public static int gVarDefaultPaperSize;
        public static double gvarLeftMargin;
        public static double gvarRightMargin;
        public static double gvarTopMargin;
        public static double gvarBottomMargin;
        public static bool gVarQuickEntryMode;

        public static int gvarStudentId;

        public static string gVarSoftwareBackground;
        public static int gVarControlHelpLng;
        public static int gVarFeeCardNo;
        public static int gVarShowTask;
        public static int gVarRptGridHori;
        public static int gVarRptGridVert;

        /// <summary>
        /// Fee, receipt and admission options stored as ints rather than bools, so any code reading
        /// them compares numbers; SetFont assigns none.
        /// </summary>
        public static int gVarActivateFeeSchedule;
        public static int gVarActivateFeeGroup;
        public static int gVarSystemRecieptDate;
        public static int gvarEditReceiptNo;
        public static int gVarPromptFeeSaveMessage;
        public static int gVarMultiReceipt;
        public static int gVarEditReceiptDate;
        public static int gvarDisplayAutoReceiptNo;
        public static int gvarLockForLastPendingFirst;
        public static int gvarEditFromFeeCode;
        public static int gVarFromFeeCodeBlank;
        public static int gVarFromFeeCodeLastPending;
        public static int gVarToCodeBlank;
        public static int gVarToCodeAsFromCode;
        public static int gVarToCodeUptoReceiptDate;
        public static int gVArDeleteFeeReceipt;
        public static int gVarCancelFeeReceipt;
        public static string gVarRTEFeeGeneration;
        public static int gVarDisplayPendingTillDate;
        public static int gvarActivateMultiFeeCode;
        public static int gvarDisplayAutoAdmissionFormNo;
        public static int gvarDisplayAutoGrNo;
        public static int gvarDisplayAutoCertiNo;
        public static int gVarFeeAmountBlank;
        public static int gVarActivateCombineFeeGroup;
        public static int gVarDeleteSingleFee;
        public static int gVarLastDepartmentAuto;
        public static int gVarGenerateFeeOnGrEntry;
        public static int gVarPromptFeePrintMessae;
        public static int gVarPrePrintedHeadReceipt;
        public static int gVarShowReceiptPreview;
        public static int gvarMonthlyFeeHeadCode;
        public static int gvarShowMonthNameInReceipt;
        public static int gVarPrePrintedFeeReceipt;
        public static int gVarAutoAddPenalty;
        public static int gVarPenaltyFeeCodeNo;
        public static int gVarPenaltyAmount;
        public static int gVarPenaltyByFormula;
        public static string gVarPenaltyFormula;
        public static int gvarReceiptByAmount;
        public static int gVarFeeByScheduleDate;
        public static int gVarShowZeroValueInReceipt;
        public static int gvarshowDeleteOption;
        public static int gVarDisplayLastPaybill;
        public static int gVarDisplayOptionalSubject;

        public static int gVarDeptSelection;

        //Exam
        public static int gVarLastRollNoAuto;
        /// <summary>
        /// Exam result options; the three ordering values are a mode number plus two order strings,
        /// one of them for Crystal.
        /// </summary>
        public static int gVarSubGradeWord;
        public static int gVarRemoveSiddhiRank;
        public static int gVarAutoInternalMark;
        public static int gVarShowMarkInWord;
        public static int gVarManualResultEntry;
        public static int gvarExamAsPerExamSeatNo;
        public static int gVarExamOrderBy;
        public static string gVarExamOrderString;
        public static string gVarExamOrderStringCrystal;
        public static string gVarExamGr;
        public static string gVarRemoveFailPercentage;
        public static string gVarRemoveSiddhiKrupaMarksOfFailStudent;
        public static int gVarShowSpecialMark;
        public static int gVarShowHeighestMark;
        public static int gVarShowPassInNoOfSubject;
        public static int gVarAbsentResultStatus;
        public static int gVarLastAdmissionDateAuto;
        public static int gvarLastCurrentAdmissionDateAuto;
        public static int gVarLastAdmissionStandardAuto;
        public static int gVarLastCurrentStandardAuto;
        public static int gVarLastGrNoAuto;
        //Library
        public static int gVarPromptVoucherPrint;
        public static int gVarShowVoucherPreview;
        public static int gVarMoveByGrno;
        public static double gVarBookPenaltyRate;
        public static double gVarBookDefaultDays;
        public static int gVarRoutePickInEnglish;
        public static int gVarStudentFullNameInEnglish;
        public static int gVarUniqueRankNo;
        public static int gVarAllowPresenceOnSunday;
        public static int gVarShowBirthdateStudent;
        public static int gVarModifyFeeSetup;
        public static int gVarRemoveSpecialRank;
        public static int gVarMoveSiddhiRankLast;
        public static int gVarLibraryCommonForAllDept;
        public static int gvarRemovePendingFeeForLeft;
        public static int gvarRemovePendingFeeForInActive;
        public static int gvarMarkinDecimal;
        public static int gvarMarkinNegative;
        public static int gvarReceiptIdForRefund;
        public static double gvarCardServiceTax;
        public static int gVarFeeBankinEng;

        #region "Web Joyin Global"

        /// <summary>
        /// Accounting period start and end as DateTime, next to exam and stored-procedure flags.
        /// </summary>
        public static DateTime gDatAccSDate;
        public static DateTime gDatAccEDate;
        public static bool isExamTimeTable;
        public static int gVarCallSP;
        public static bool gVarExamErrFlg;
        #region "Water Mark"
        #region "mannual water-marking"
        #endregion
        #region "code using Web.config File to read the db connection"
        /// <summary>
        /// Database name, data source name and folder paths for SQL data, reports, photos,
        /// documents and backups.
        /// </summary>
        public static string gStrDsnDatabase;
        public static string gStrDsnName;

        public static string gStrSqlDataPath;
        public static string gStrReportPath;

        public static string gStrPhotoFolderPath;
        public static string gStrDocumentPath;
        public static string gStrParentPhotoPath;
        public static string gStrBackupPath;
        #endregion
        #endregion
        /// <summary>
        /// Full-name format as a number plus format strings for students, admissions, enquiries and
        /// English names.
        /// </summary>
        public static int gVarFullNameFormat;
        public static string gVarFullNameFormatString;
        public static string gVarAdmissionFullNameFormatString;
        public static string gVarEnquiryFullNameFormatString;
        public static string gVarStudentEngFullNameFormatString;
        public static bool gVarisSameDeptAdmissionAllowed;      
        #endregion

        /// <summary>
        /// Must run after AppGlobel.Cache holds OrgId, because the query is built from it; the
        /// gConst* values and cached texts it sets are only valid once it has run.
        /// </summary>
        public void SetFont()
        {
            try
            {
                // OrgId is parsed to long and printed back with the invariant culture, so only
                // digits reach the SQL text; a missing or non-numeric OrgId throws and the catch
                // ends the method with nothing set.
                string StrSql = "select mstLanguage.* from mstLanguage,organization  where mstLanguage.Id = organization.LngId AND organization.orgId =  " + long.Parse(AppGlobel.Cache["OrgId"].ToString(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // Ds is not declared in SetFont; it is shared with any other code that uses the
                // same member.
                Ds = DbConnectObj.GetDataSet(StrSql);
                string fontPath;
                // A row is needed before Rows[0] is read; without one the Lng and LngId keys keep
                // whatever an earlier call stored.
                if (Ds != null && CommonObj.Checknullds(Ds))
                {
                    // Lng gets the language code and LngId the Id column as string text; the LngId
                    // check below converts it back.
                    AppGlobel.Cache.Insert("Lng", Ds.Tables[0].Rows[0]["Code"].ToString());
                    AppGlobel.Cache.Insert("LngId", Ds.Tables[0].Rows[0]["Id"].ToString());
                    // The ini name is built from the same code, so a Code of EN gives
                    // BaseDirectory + Font_EN.ini, read from the application folder.
                    fontPath = AppDomain.CurrentDomain.BaseDirectory + "Font_" + Ds.Tables[0].Rows[0]["code"].ToString() + ".ini";
                }
                else
                {
                    // Fallback when no language row is found: the generic Font.ini in the same
                    // folder.
                    fontPath = AppDomain.CurrentDomain.BaseDirectory + "Font.ini";
                }
                // Reads whatever LngId the cache holds, so after a failed lookup the choice
                // follows an earlier call's value, not this organization.
                if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 1)
                {
                    // Language 1 uses the 101 series. Female is 102 and Baxi 102, so sex ids and
                    // category ids are compared only within their own group.
                    ModMain.gConstSexMale = 101;
                    ModMain.gConstSexFemale = 102;
                    ModMain.gConstEmpTeaching = 101;
                    ModMain.gConstEmpNonTeaching = 102;
                    ModMain.gConstCategoryOpen = 101;
                    ModMain.gConstCategorySc = 103;
                    ModMain.gConstCategoryST = 104;
                    ModMain.gConstCategoryBaxi = 102;
                }
                else
                {
                    // Any other language uses the 1 series, with the same gaps: category 2 is
                    // Baxi, 3 is Sc, 4 is ST.
                    ModMain.gConstSexMale = 1;
                    ModMain.gConstSexFemale = 2;
                    ModMain.gConstEmpTeaching = 1;
                    ModMain.gConstEmpNonTeaching = 2;
                    ModMain.gConstCategoryOpen = 1;
                    ModMain.gConstCategorySc = 3;
                    ModMain.gConstCategoryST = 4;
                    ModMain.gConstCategoryBaxi = 2;
                }
                // ApplySchema runs on a new MDIMain after the constants are set and before any ini
                // value is read, so a failure here leaves the constants set but no font keys
                // cached.
                MDIMain obj = new MDIMain();
                obj.ApplySchema();

                clsIniFiles SettingFiles = new clsIniFiles(null);
                // Only objFonts is read from; each Read call passes a section, a key and an empty
                // string as its third argument.
                clsIniFiles objFonts = new clsIniFiles(fontPath);
                // Names and sizes go into the cache as strings, even the sizes; code that needs a
                // number must convert them.
                AppGlobel.Cache.Insert("DefaultFontName", objFonts.Read("DefaultFont", "Name", ""));
                AppGlobel.Cache.Insert("DefaultFontSize", objFonts.Read("DefaultFont", "Size", ""));
                AppGlobel.Cache.Insert("NumberFontName", objFonts.Read("NumberFont", "Name", ""));
                AppGlobel.Cache.Insert("NumberFontSize", objFonts.Read("NumberFont", "Size", ""));
                AppGlobel.Cache.Insert("TextFontName", objFonts.Read("TextFont", "Name", ""));
                AppGlobel.Cache.Insert("TextFontSize", objFonts.Read("TextFont", "Size", ""));
                AppGlobel.Cache.Insert("OptionalFont1Name", objFonts.Read("OptionalFont1", "Name", ""));
                AppGlobel.Cache.Insert("OptionalFont1Size", objFonts.Read("OptionalFont1", "Size", ""));
                AppGlobel.Cache.Insert("OptionalFont2Name", objFonts.Read("OptionalFont2", "Name", ""));
                AppGlobel.Cache.Insert("OptionalFont2Size", objFonts.Read("OptionalFont2", "Size", ""));
                AppGlobel.Cache.Insert("OptionalFont3Name", objFonts.Read("OptionalFont3", "Name", ""));
                AppGlobel.Cache.Insert("OptionalFont3Size", objFonts.Read("OptionalFont3", "Size", ""));
                // Prompt texts for list choices, debit and credit labels, and To/By wording come
                // from the same ini, so they follow the selected language.
                AppGlobel.Cache.Insert("SelectText", objFonts.Read("SelectText", "Text", ""));
                AppGlobel.Cache.Insert("AddNewText", objFonts.Read("AddNewText", "Text", ""));
                AppGlobel.Cache.Insert("AccountCrText", objFonts.Read("Account", "CR", ""));
                AppGlobel.Cache.Insert("AccountDrText", objFonts.Read("Account", "DR", ""));
                AppGlobel.Cache.Insert("AccountToText", objFonts.Read("Account", "TO", ""));
                AppGlobel.Cache.Insert("AccountByText", objFonts.Read("Account", "BY", ""));

                // Bank transaction captions BT1 to BT4 and the transaction and voucher type
                // captions all come from the Account section.
                AppGlobel.Cache.Insert("mvarBankTran1", objFonts.Read("Account", "BT1", ""));
                AppGlobel.Cache.Insert("mvarBankTran2", objFonts.Read("Account", "BT2", ""));
                AppGlobel.Cache.Insert("mvarBankTran3", objFonts.Read("Account", "BT3", ""));
                AppGlobel.Cache.Insert("mvarBankTran4", objFonts.Read("Account", "BT4", ""));
                AppGlobel.Cache.Insert("mvarTranSales", objFonts.Read("Account", "TranSales", ""));
                AppGlobel.Cache.Insert("mvarTranPurchase", objFonts.Read("Account", "TranPurchase", ""));
                AppGlobel.Cache.Insert("mvarTranSalesReturn", objFonts.Read("Account", "TranSalesReturn", ""));
                AppGlobel.Cache.Insert("mvarTranPurchaseReturn", objFonts.Read("Account", "TranPurchaseReturn", ""));
                AppGlobel.Cache.Insert("mvarTranOpening", objFonts.Read("Account", "TranOpening", ""));
                AppGlobel.Cache.Insert("mvarVoucherJournal", objFonts.Read("Account", "VoucherJournal", ""));
                AppGlobel.Cache.Insert("mvarVoucherPayment", objFonts.Read("Account", "VoucherPayment", ""));
                AppGlobel.Cache.Insert("mvarVoucherPurchase", objFonts.Read("Account", "VoucherPurchase", ""));
                AppGlobel.Cache.Insert("mvarVoucherReceipt", objFonts.Read("Account", "VoucherReceipt", ""));
                AppGlobel.Cache.Insert("mvarVoucherSales", objFonts.Read("Account", "VoucherSales", ""));
                AppGlobel.Cache.Insert("mvarVoucherContra", objFonts.Read("Account", "VoucherContra", ""));

                // Pass, fail and promoted wording sit in the Other section and are copied into
                // fields just below.
                AppGlobel.Cache.Insert("mVarResultPass", objFonts.Read("Other", "ResultPass", ""));
                AppGlobel.Cache.Insert("mVarResultFail", objFonts.Read("Other", "ResultFail", ""));
                AppGlobel.Cache.Insert("mVarResultPromoted", objFonts.Read("Other", "ResultPromoted", ""));

                // Set only after every ini read has succeeded; an exception in an earlier line
                // skips it.
                AppGlobel.Cache.Insert("UseFont", true);

                // Each result text is read back from the cache key inserted above, so the fields
                // match the cached values.
                mVarResultPass = AppGlobel.Cache["mVarResultPass"].ToString();
                mVarResultFail = AppGlobel.Cache["mVarResultFail"].ToString();
                mVarResultPromoted = AppGlobel.Cache["mVarResultPromoted"].ToString();
            }
            catch
            {

            }
        }
    }
}
