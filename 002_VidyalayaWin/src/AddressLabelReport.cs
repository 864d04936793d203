/*
 * Shows a small dialog whose city list is filled on Load with the distinct cities for the current
 * language. Ok builds a selection formula from the language and, when a city is chosen, that city
 * too. It then opens the language's address-label report with that formula.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Address labels of the address book's contacts in the language, all or those of one city.
    /// </summary>
    public partial class AddressLabelReport : Form
    {
        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();

        public AddressLabelReport()
        {
            InitializeComponent();
        }

        private void AddressLabelReport_Load(object sender, EventArgs e)
        {
            // City serves as both text and value; btnok_Click reads index 0 as no city filter.
            DbConnectObj.LoadDropDownListValuesWithQuery(cmbCity, "Select Distinct City, City as City2 From AddressBook Where LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By City", "City2", "City", "", 0, "", true);
            CommonObj.ApplyColorScheme(this);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                string formula = "{AddressBook.LngId} = " + AppGlobel.Cache["LngId"].ToString();
                // The city is quoted through SetQuote, giving e.g. "{AddressBook.LngId} = 1 and
                // {AddressBook.City} = 'X'".
                if (cmbCity.SelectedIndex > 0)
                    formula += " and {AddressBook.City} = '" + CommonObj.SetQuote(cmbCity.Text) + "'";
                CrystalReportForm crf = new CrystalReportForm();
                // The report sits under the report path, a "Report" folder suffixed with
                // Common.getversion(), and the upper-cased language name.
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "ADMIN_AddressLabel.rpt", formula, null, 0, null, null, null, false, false, "");
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
