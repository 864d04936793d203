using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The receipt book master (FeeStructure): a book's code, the names its receipts print and the
    /// receipt layout (ReportMaster) they are printed with. Each book numbers its receipts apart.
    /// </summary>
    public partial class ReceiptBookMaster : MasterForm
    {
        public ReceiptBookMaster()
        {
            InitializeComponent();
            mvarMainTable = "FeeStructure";
            IdColumn = "feeStructureId";
            NoColumn = "";
            CodeColumn = "stCode";
            DescColumn = "stOrgName";
            OrderColumn = "orderIndex";
            DescLabel.Text = "Receipt Book :";
        }

        protected override void AddFields()
        {
            DbConnectObj.LoadDropDownListValuesWithQuery(ReportComboBox, "Select ReportNo, ReportUserName From ReportMaster Where ReportUserName Like 'Fee%' Order By reportOrder", "ReportNo", "ReportUserName", "", 0, "", true);
            AddField(DepNameTextBox, DepNameLabel, "stDepName");
            AddField(ReportComboBox, ReportLabel, "ReportId");
        }
    }
}
