using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The pick-up point master: a bus stop with the transport fee charged from it.
    /// </summary>
    public partial class PickUpPointMaster : MasterForm, EventMng_Save
    {
        public PickUpPointMaster()
        {
            InitializeComponent();
            mvarMasterName = enuMasterName.enuPickUpPointMaster;
            mvarMainTable = "mstPickUpPoint";
        }

        protected override void AddFields()
        {
            AddField(PickUpPointFeeTextBox, PickUpPointFeeLabel, "pickupPointFee");
        }

        public new void EventMng_Save()
        {
            base.EventMng_Save();
            if (String.IsNullOrEmpty(PickUpPointFeeTextBox.Text)) { PickUpPointFeeTextBox.Text = "0"; }
        }
    }
}
