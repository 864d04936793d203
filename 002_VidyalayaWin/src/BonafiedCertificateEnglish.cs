namespace VidyalayaWin
{
    /// <summary>
    /// English bonafide certificate: the birth certificate screen over BonafiedEng, the purpose
    /// given as its remark.
    /// </summary>
    public class BonafiedCertificateEnglish : BirthCertificateEnglish
    {
        public BonafiedCertificateEnglish()
        {
            mvarMainTable = "BonafiedEng";
            ReportName = "CERTI_ENG_BONAFIED.rpt";
            this.Name = "BonafiedCertificateEnglish";
            this.Text = "Bonafied Certificate English";
            lblRemarks.Text = "Purpose :";
        }
    }
}
