/*
 * Declares the shared static members and the types the main MDI form uses: a static child form and
 * a flag, a dataset, a list of clsDataManager objects, delegate signatures for toolbar record
 * actions (add, edit, save, find, navigation, view, print and others), and enums for the form
 * mode, the toolbar buttons and the pass status.
 */
using PriteFen.Common.Forms.UI;
using Brimeria.VidyalayaWinFramework;
using Microsoft.CSharp.RuntimeBinder;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Timers;
using System.Windows.Forms;
using VidyalayaWin;
using System.Web;
using System.Collections.Generic;


namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as an empty Form, not null, and is static, so one value is shared by every
        /// MDIMain instance.
        /// </summary>
        public static Form ChildForm = new Form();
        public static bool isModel = false;

        private static DataSet ds1 = new DataSet();
        /// <summary>
        /// Handled and Cancel are plain bool parameters passed by value, so a change a handler
        /// makes to them stays inside that handler.
        /// </summary>
        public delegate void AddNew(bool Handled, bool Cancel);

        public delegate void AddNewGlobal(bool Cancel);

        public delegate void AfterAddNew();

        public delegate void AfterEdit();

        public delegate void AfterGetAllMaxValue();

        public delegate void AfterSave(bool Cancel);

        public delegate void AfterSaveClear();

        public delegate void AfterViewOk(bool Cancel);

        public delegate void Append(bool Cancel);

        public delegate void Certify(bool Cancel);

        public delegate void Check(bool Cancel);

        public delegate void Clear(bool Cancel);

        public delegate void Delete(bool Handled, bool Cancel);

        public delegate void DeleteGlobal(bool Cancel);

        public delegate void Edit(bool Handled, bool Cancel);

        public delegate void EditGlobal(bool Cancel);

        public delegate void ExitForm(bool Cancel);

        public delegate void Export();

        public delegate void Find(bool Handled, bool Cancel);

        public delegate void FindGlobal(bool Cancel);

        public delegate void FormLoadEvent();

        public delegate void FormModeChanged();

        public delegate void FormUnloadEvent();

        public delegate void GetAllMaxValue();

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

        /// <summary>
        /// Values run from 0 upward with no explicit numbers: fmNoForm is 0 and fmedit_FeeRefund is
        /// 16, so inserting a member shifts the number of every member after it.
        /// </summary>
        public enum enuFormMode
        {
            fmNoForm,
            fmBlankForm,
            fmAddMode,
            fmEditMode,
            fmViewMode,
            fmDataDisplayed,
            fmDataDisplayedNoPrint,
            fmNoAction,
            fmPreviewMode,
            fmDataDisplayedPrint,
            fmViewPrintMode,
            fmOnlyPrint,
            fmDataDisplayedPrint_add,
            fmViewExitMode,
            fmedit_Mahekam,
            fmedit_ExamSetup,
            fmedit_FeeRefund
        }

        /// <summary>
        /// Each button is its own power of two, so several can be combined with bitwise OR, e.g.
        /// btnAdd | btnSave = 1 | 256 = 257; without a Flags attribute, ToString on such a
        /// combination gives the number, not the names.
        /// </summary>
        public enum enuToolbarButtons
        {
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
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no named status.
        /// </summary>
        public enum enupassstatus
        {
            enuAll = 1,
            enuPass = 2,
            enuFail = 3,
            enuPromoted = 4,
            enuPassWithoutRank = 5,
            enuObtainSiddhiOnly = 6,
            enuObtainKrupa = 7,
            enuFailInSubject = 8,
            enuPending = 9,
            enuFailForMark = 10,
        }

        /// <summary>
        /// Static, so all MDIMain instances share this one list.
        /// </summary>
        private static List<clsDataManager> DataControlList = new List<clsDataManager>();
    }
}
