using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// A box for a date typed as dd/MM/yyyy, as the grids' date editors take it.
    /// </summary>
    public class DateTextBox : MaskedTextBox
    {
        public DateTextBox()
        {
            Mask = "00/00/0000";
            ValidatingType = typeof(DateTime);
        }
    }
}
