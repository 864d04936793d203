namespace VidyalayaWin
{
    /// <summary>
    /// The trust master: the trusts the organizations belong to, a name in each language.
    /// </summary>
    public partial class TrustMaster : MasterForm
    {
        public TrustMaster()
        {
            InitializeComponent();
            mvarMainTable = "TrustMaster";
            IdColumn = "TrustId";
            NoColumn = "";
            CodeColumn = "";
            DescColumn = "TrustName";
            OrderColumn = "";
            DescLabel.Text = "Trust Name :";
        }
    }
}
