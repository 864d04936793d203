using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class FeeReceiptRefund : Form
    {
        public FeeReceiptRefund()
        {
            InitializeComponent();
        }
    }
}
