using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The fee master (MstFee): each fee's number, code, name and order in the language, with the
    /// fee head it is reported under. MDIMain sets the master and its table before Show.
    /// </summary>
    public partial class FeeMaster : MasterForm
    {
        public FeeMaster()
        {
            InitializeComponent();
            DescLabel.Text = "Fee Name :";
        }

        protected override void AddFields()
        {
            DbConnectObj.LoadDropDownListValuesWithQuery(FeeHeadComboBox, "Select id, cDesc From mstFeeHead Where lngid = " + AppGlobel.Cache["LngId"].ToString() + " Order By ORDERINDEX", "id", "cDesc", "", 0, "", false);
            AddField(FeeHeadComboBox, FeeHeadLabel, "feeHeadId", true, "Please Select the Fee Head !!!");
        }
    }
}
