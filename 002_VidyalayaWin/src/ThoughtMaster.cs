namespace VidyalayaWin
{
    /// <summary>
    /// The thought-of-the-day master: each thought a numbered description in the language.
    /// </summary>
    public partial class ThoughtMaster : MasterForm
    {
        public ThoughtMaster()
        {
            InitializeComponent();
            mvarMainTable = "mstThought";
        }
    }
}
