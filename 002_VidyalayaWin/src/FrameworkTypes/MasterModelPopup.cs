namespace VidyalayaWin
{
    /// <summary>
    /// The master editors the student screen opens with F2 on a drop-down: the master to edit
    /// (their editor and table: MasterModelPopupBase).
    /// </summary>
    public partial class MasterModelPopup : MasterModelPopupBase
    {
        public MasterModelPopup()
        {
            this.Name = "MasterModelPopup";
        }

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
    }

    public partial class MasterModelPopupNew : MasterModelPopupBase
    {
        public MasterModelPopupNew()
        {
            this.Name = "MasterModelPopupNew";
        }

        #region Masters
        public enum enuMaster
        {
            enuPreviousSchool,
            enuBus
        }
        #endregion

        public enuMaster mvarMaster = enuMaster.enuPreviousSchool;
    }
}
