using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The birth-place master: a birth place with its district and taluka, in the master shape.
    /// </summary>
    public partial class BirthPlaceMaster : MasterForm
    {
        public BirthPlaceMaster()
        {
            InitializeComponent();
            mvarMasterName = enuMasterName.enuBirthplaceMaster;
            mvarMainTable = "mstBirthplace";
        }

        protected override void AddFields()
        {
            AddField(BirthDistTextBox, BirthDistLabel, "BirthDist");
            AddField(BirthTalukaTextBox, BirthTalukaLabel, "birthTaluka");
        }
    }
}
