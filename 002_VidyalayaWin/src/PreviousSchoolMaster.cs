/*
 * Sets up the shared master form for previous schools by giving it a master name and the main
 * table mstSchool. It adds one field, a school-type list holding the types in the current
 * language.
 */
using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The previous-school master: the schools students come from, each with its school type.
    /// </summary>
    public partial class PreviousSchoolMaster : MasterForm
    {
        public PreviousSchoolMaster()
        {
            InitializeComponent();
            mvarMasterName = enuMasterName.enuPreviousSchoolMaster;
            mvarMainTable = "mstSchool";
        }

        protected override void AddFields()
        {
            // Types are filtered by the cache's "LngId" and sorted by description, with Id as the
            // value and cDesc as the text.
            DbConnectObj.LoadDropDownListValuesWithQuery(SchoolTypeComboBox, "Select Id, cDesc From mstSchoolType Where LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By cDesc", "Id", "cDesc", "", 0, "", true);
            // The selected Id is bound to the column named "SchooltYPEId" in mstSchool.
            AddField(SchoolTypeComboBox, SchoolTypeLabel, "SchooltYPEId");
        }
    }
}
