/*
 * Sets up the shared master form for the Standard table. The constructor names the id, number,
 * code, description and order columns. AddFields fills the group and stream lists for the cached
 * department and language, then binds those two lists and the words box to their columns.
 */
using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The standard (class) master of the department: number, code, name and order of each
    /// standard with its group, stream and name in words.
    /// </summary>
    public partial class StandardMaster : MasterForm
    {
        public StandardMaster()
        {
            InitializeComponent();
            mvarMainTable = "Standard";
            IdColumn = "stdId";
            NoColumn = "stdNo";
            CodeColumn = "stdCode";
            DescColumn = "stdName";
            OrderColumn = "stdOrder";
            DescLabel.Text = "Standard :";
        }

        protected override void AddFields()
        {
            // Both lists are filled before AddField binds them, so each combo already holds its
            // value and display columns. Groups come only from the cached DeptId, and streams only
            // from the cached LngId.
            DbConnectObj.LoadDropDownListValuesWithQuery(StdGroupComboBox, "Select stdgrpNo, Convert(varchar(10), stdgrpNo) as GroupNo From StandardGroup Where DeptId = " + AppGlobel.Cache["DeptId"].ToString() + " Order By stdgrpNo", "stdgrpNo", "GroupNo", "", 0, "", true);
            DbConnectObj.LoadDropDownListValuesWithQuery(StreamComboBox, "Select Id, cDesc From mstStream Where LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By cDesc", "Id", "cDesc", "", 0, "", true);
            AddField(StdGroupComboBox, StdGroupLabel, "stdGrpNo");
            AddField(StreamComboBox, StreamLabel, "streamId");
            AddField(StdInWordsTextBox, StdInWordsLabel, "stdInWords");
        }
    }
}
