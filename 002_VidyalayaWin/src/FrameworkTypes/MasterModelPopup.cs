namespace VidyalayaWin
{
    /// <summary>
    /// The master editors the student screen opens with F2 on a drop-down: the master to edit
    /// and its table.
    /// </summary>
    public partial class MasterModelPopup : System.Windows.Forms.Form
    {
        #region Masters
        public enum enuMaster
        {
            enuLcConduct,
            enuLcRemark,
            enuHobby,
            enuOccupation,
            enuQualification,
            enuRelation,
            enuCatagory,
            enuSchoolType,
            enuScholarshipCatagory,
            enuHostel,
            enuBank
        }
        #endregion

        public enuMaster mvarMaster = enuMaster.enuLcConduct;
        public string mvarTempTable = string.Empty;
    }

    public partial class MasterModelPopupNew : System.Windows.Forms.Form
    {
        #region Masters
        public enum enuMaster
        {
            enuPreviousSchool,
            enuBus
        }
        #endregion

        public enuMaster mvarMaster = enuMaster.enuPreviousSchool;
        public string mvarTempTable = string.Empty;
    }
}
