/*
 * Declares the shared state and type vocabulary for the main MDI window, with no methods of its
 * own. Static fields hold one child form, a modal flag, a data set and a list of data managers,
 * shared by all code that reaches them through the class. Instance fields create helper objects
 * and a working data set for each window. Delegate types give the signatures for toolbar actions
 * and form lifecycle notifications, and enums name toolbar buttons as bit values, form modes and
 * pass status codes.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using VidyalayaWin;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
namespace VidyalayaWin
{
    /// <summary>
    /// Summary description for MDIMain.
    /// </summary>
    public partial class MDIMain : System.Windows.Forms.Form
    {
        #region Variable Declaration
        //Creates a new instance of the child form
        public static System.Windows.Forms.Form ChildForm = new System.Windows.Forms.Form();
        /// <summary>
        /// Static, so one value is shared by every MDIMain instance and by any code that reads it
        /// through the class name.
        /// </summary>
        public static bool isModel = false;
        //Different action events for the form
        public delegate void Certify(bool Cancel);
        public delegate void Append(bool Cancel);
        /// <summary>
        /// Pairs of action delegates: the plain form takes Handled and Cancel, while the Global
        /// form of the same action takes Cancel alone.
        /// </summary>
        public delegate void AddNew(bool Handled, bool Cancel);
        public delegate void AddNewGlobal(bool Cancel);
        public delegate void Clear(bool Cancel);
        public delegate void Check(bool Cancel);
        public delegate void Delete(bool Handled, bool Cancel);
        public delegate void DeleteGlobal(bool Cancel);
        public delegate void Edit(bool Handled, bool Cancel);
        public delegate void EditGlobal(bool Cancel);
        public delegate void Export();
        public delegate void ExitForm(bool Cancel);
        public delegate void FindGlobal(bool Cancel);
        public delegate void Find(bool Handled, bool Cancel);
        public delegate void MoveFirst(bool Cancel);
        public delegate void MoveLast(bool Cancel);
        public delegate void MoveNext(bool Cancel);
        public delegate void MovePrevious(bool Cancel);
        public delegate void PrintReport();
        public delegate void Revert(bool Cancel);
        public delegate void Save(bool Handled, bool Cancel);
        public delegate void SaveGlobal(bool Cancel);
        public delegate void ValidateGlobal(bool Cancel);
        public delegate void ViewCancel();
        public delegate void ViewOk(bool Handled);
        public delegate void ViewOkGlobal(bool Cancel);
        //Different Toolbar Buttons Allowed
        public enum enuToolbarButtons
        {
            /// <summary>
            /// Each button is its own power of two, so a set of buttons fits in one int by bitwise
            /// OR and each one is tested by AND. For example, btnAdd | btnEdit | btnSave = 1 + 2 +
            /// 256 = 259. The highest value, btnViewOk, is 2^17.
            /// </summary>
            btnNone = 0,
            btnAdd = 1,
            btnEdit = 2,
            btnDelete = 4,
            btnView = 8,
            btnPrint = 16,
            btnExport = 32,
            btnCheck = 64,
            btnCertify = 128,
            btnSave = 256,
            btnMoveFirst = 512,
            btnMovePrevious = 1024,
            btnMoveNext = 2048,
            btnMoveLast = 4096,
            btnRevert = 8192,
            btnClear = 16384,
            btnExit = 32768,
            btnViewCancel = 65536,
            btnViewOk = 131072
        }
        //Different Form modes
        public enum enuFormMode
        {
            /// <summary>
            /// Modes are sequential numbers, not bits, so a value holds exactly one mode. fmNoForm,
            /// which is 0, is the default an uninitialised field takes.
            /// </summary>
            fmNoForm = 0,
            fmBlankForm = 1,
            fmAddMode = 2,
            fmEditMode = 3,
            fmViewMode = 4,
            fmDataDisplayed = 5,
            fmDataDisplayedNoPrint = 6,
            fmNoAction = 7,
            fmPreviewMode = 8,
            fmDataDisplayedPrint = 9,
            fmViewPrintMode = 10,
            fmOnlyPrint = 11,
            fmDataDisplayedPrint_add = 12,
            fmViewExitMode = 13,
            fmedit_Mahekam = 14,
            fmedit_ExamSetup = 15,
            fmedit_FeeRefund = 16
        }
        public enum enupassstatus
        {
            /// <summary>
            /// Numbering starts at 1, so the default value 0 matches no named status.
            /// </summary>
            enuAll=1,
            enuPass=2,
            enuFail=3,
            enuPromoted =4,
            enuPassWithoutRank=5,
            enuObtainSiddhiOnly=6,
            enuObtainKrupa=7,
            enuFailInSubject=8,
            enuPending = 9,
            enuFailForMark = 10
        }

        //Form to keep track of the form actions
        //and which child form is activated
        public delegate void FormLoadEvent();
        /// <summary>
        /// Lifecycle notifications: only AfterSave and AfterViewOk carry a Cancel flag, and the
        /// rest take no arguments.
        /// </summary>
        public delegate void FormUnloadEvent();
        public delegate void FormModeChanged();
        public delegate void AfterSave(bool Cancel);
        public delegate void GetAllMaxValue();
        public delegate void AfterGetAllMaxValue();
        public delegate void AfterAddNew();
        public delegate void AfterEdit();
        public delegate void AfterViewOk(bool Cancel);
        public delegate void AfterSaveClear();
        /// <summary>
        /// Static, so it is one data set shared by all instances, unlike the per-instance ds
        /// declared below.
        /// </summary>
        static DataSet ds1 = new DataSet();
        /// <summary>
        /// Static and private: one list of data managers, shared across instances and reachable
        /// only from code inside MDIMain.
        /// </summary>
        static private List<clsDataManager> DataControlList = new List<clsDataManager>();
        //Mode of the active child form, shared by every form through MDIMain.mvarActiveFormMode
        public static enuFormMode mvarActiveFormMode = enuFormMode.fmNoForm;
        /// <summary>
        /// Helper objects created fresh for each MDIMain instance as it is constructed.
        /// </summary>
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        clsEventManager EventMng = new clsEventManager();
        cUser cUserObj = new cUser();
        DataSet ds = new DataSet();
        /// <summary>
        /// Starts empty rather than null, so it can be appended to before any query text is
        /// assigned.
        /// </summary>
        string Ssql = string.Empty;
        //Menu item of the last menu click, read by SetToolbarMenu
        object _sender;
        #endregion
    }
}
