namespace VidyalayaWin.Forms
{
    /// <summary>
    /// The student identity card screen MDIMain opens (menu mnuicard_form_1 and Student Identity
    /// Card); the ICard job writes its controls and printing.
    /// </summary>
    public partial class ReportForm : StandardDivisionForm
    {
    }
}
