/*
 * Tracks the state of one data-entry form: its current enuFormMode, menu and frame names, the
 * HasOrg, HasDept and HasLng flags, audit user and date values, and a clsDataManager for its bound
 * controls. Cancel, Handled, Skip, IsPrintEnable and IsAdminRight are static, so one value is
 * shared by every instance.
 */
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;

namespace VidyalayaWin
{
    public class clsEventManager
    {
        #region Declare must variables .
        /// <summary>
        /// The explicit numbers fix each mode's integer value, from fmNoForm at 0 to
        /// fmDataDisplayedPrint_add at 11, so casts between int and enuFormMode stay stable.
        /// </summary>
        public enum enuFormMode 
		{ 
			fmNoForm = 0,
			fmBlankForm = 1,
			fmAddMode = 2,
			fmEditMode = 3,
            fmViewMode = 4,
            fmDataDisplayed = 5,
            fmNoAction = 6,
            fmPreviewMode = 7,
			fmDataDisplayedPrint = 8,
			fmViewPrintMode = 9,
            fmOnlyPrint = 10,
            fmDataDisplayedPrint_add = 11
		}
		
		public enuFormMode mvarActiveFormMode;
		public string mvarMenuName;
		public bool mvarFormLoaded;
		public string mvarMainFrameName;
        public string mvarFindFrameName;
        public bool mvarHasOrg;
        public bool mvarHasDept;
		public bool mvarHasLng;
        
		public static bool Cancel = false;
		public static bool Handled = false;
		
		public bool HasOrg;
		public bool HasDept;
		public bool HasLng;
		public string FindFrameName;
		public string MainFrameName;
		public bool FormLoaded;
        public string MenuName;
        public bool IsDirty;
        #endregion

		private void Class_Initialize()
		{
            clsDataManager clsDataObj = new clsDataManager();
			
			mvarHasOrg = false;
            mvarHasDept = true;
			mvarHasLng = false;
		}

		public static bool Skip=false;
		public static bool IsPrintEnable = false;
        public static bool IsAdminRight = false;
        public long AddUser = 0;
        public long EditUser = 0;
        public long AddDate = 0;
        public long EditDate = 0;
        public clsDataManager DataControls = new clsDataManager();
	}
}
