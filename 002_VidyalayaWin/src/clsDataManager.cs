/*
 * clsData holds the settings for one bound form control: its field name, display format, whether
 * it is required or updatable, a default value and two error text variants. clsDataManager carries
 * table, control and search names as public string fields and, through Add, builds a clsData from
 * a control and its options.
 */
using System.Windows.Forms;

namespace VidyalayaWin
{
	public class clsData
	{
        private string _DefaultValue;
        private string _FontTag;
		private string _ErrorText;
        private string _ErrorTextGuj;
        private bool _IsRequired;
		private Control _DataControl;
		private string _ControlName;
        private bool _CanUpdate;
		private string _DisplayFormat;
		private string _DataFieldName;

        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        public string FontTag
        {
            get { return _FontTag; }
            set { _FontTag = value; }
        }
		
        public string ErrorText
		{
            get { return _ErrorText; }
            set { _ErrorText = value; }
		}

        public string ErrorTextGuj
        {
            get { return _ErrorTextGuj; }
            set { _ErrorTextGuj = value; }
        }
		
		public bool IsRequired
		{
            get { return _IsRequired; }
            set { _IsRequired = value; }
		}
		
		public Control DataControl
		{
            get { return _DataControl; }
            set { _DataControl = value; }
		}
		
		public string ControlName
		{
            get { return _ControlName; }
            set { _ControlName = value; }
		}

        public bool CanUpdate
		{
            get { return _CanUpdate; }
            set { _CanUpdate = value; }
		}
		
		public string DisplayFormat
		{
            get { return _DisplayFormat; }
            set { _DisplayFormat = value; }
		}
		
		public string DataFieldName
		{
            get { return _DataFieldName; }
            set { _DataFieldName = value; }
        }
	}

    public class clsDataManager
	{
		/// <summary>
		/// These private mvar fields start empty and are separate from the public fields of similar
		/// names below, so setting MainTable does not change mvarMainTable.
		/// </summary>
		private string mvarMainTable = string.Empty;
		private string mvarTableRowIDField = string.Empty;
		private string mvarFirstControlName = string.Empty;
        private string mvarLastControlName = string.Empty;
		private string mvarFirstSearchControlName = string.Empty;
		private string mvarSearchGridName = string.Empty;
		private string mvarWhereSQL = string.Empty;
        private string mvarErrorTextGuj = string.Empty;
		
		public string WhereSQL = string.Empty;
		public string FirstSearchControlName = string.Empty;
        public string LastControlName = string.Empty;
		public string FirstControlName = string.Empty;
		public string SearchRowIDValue = string.Empty;
		public string TableRowIDField = string.Empty;
		public string MainTable = string.Empty;
		public string Item = string.Empty;
		public string Get = string.Empty;
		public string Remove = string.Empty;
		public string NewEnum = string.Empty;
		public string SearchGridName = string.Empty;
		public short LngId = 1;
		public clsData clsDataObj = new clsData(); 
		public enum enuDataState { Blank }
		
        /// <summary>
        /// Only DataControl and DataFieldName must be given; the optional parameters default to no
        /// format, not required, updatable and empty texts, so a bare Add(textBox, "Name") yields a
        /// field with CanUpdate true and IsRequired false.
        /// </summary>
        public void Add (Control DataControl, string DataFieldName, string DisplayFormat = "", bool Required = false, string ErrorText = "", bool CanUpdate = true, string DefaultValue = "", string ErrorTextGuj = "")
		{
			// Each call assigns a fresh clsData to clsDataObj, replacing the one built by the
			// previous call, so after adding two controls only the second one's settings are
			// reachable here.
			clsDataObj = new clsData();
			clsDataObj.DataControl = DataControl;
			clsDataObj.DataFieldName = DataFieldName;
			clsDataObj.DisplayFormat = DisplayFormat;
			clsDataObj.CanUpdate = CanUpdate;
			clsDataObj.IsRequired = Required;
			clsDataObj.ErrorText = ErrorText;
            clsDataObj.ErrorTextGuj = ErrorTextGuj;
            // ControlName and FontTag are not set by Add and stay null.
            clsDataObj.DefaultValue = DefaultValue;
		}
	}
}
