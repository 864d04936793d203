namespace VidyalayaWin
{
    /// <summary>
    /// The bus master: the school's buses in the master shape.
    /// </summary>
    public partial class BusMaster : MasterForm
    {
        public BusMaster()
        {
            InitializeComponent();
            mvarMasterName = enuMasterName.enuBusMaster;
            mvarMainTable = "mstBus";
        }
    }
}
