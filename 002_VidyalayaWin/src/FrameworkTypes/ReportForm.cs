namespace VidyalayaWin.Forms
{
    /// <summary>
    /// The student identity card screen MDIMain opens (menu mnuicard_form_1 and Student Identity
    /// Card); its other pieces hold its controls and printing.
    /// </summary>
    public partial class ReportForm : StandardDivisionForm
    {
    }
}
