using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class FeeNewAdmission : Form
    {
        public FeeNewAdmission()
        {
            InitializeComponent();
        }
    }
}
