using System;

namespace VidyalayaWin
{
    /// <summary>
    /// The same editor for the previous-school and bus masters.
    /// </summary>
    public partial class MasterModelPopupNew
    {
        public MasterModelPopupNew()
        {
            InitializeComponent();
        }

        private void MasterModelPopupNew_Load(object sender, EventArgs e)
        {
            MasterGridView.DataSource = MasterModelPopup.Rows(mvarTempTable);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (MasterModelPopup.SaveRow(this.Name, mvarTempTable, CodeTextBox, DescTextBox))
                MasterGridView.DataSource = MasterModelPopup.Rows(mvarTempTable);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
