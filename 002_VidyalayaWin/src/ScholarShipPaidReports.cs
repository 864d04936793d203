using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The students eligible for their scholarship (StudentOtherDetails.IsScholarshipEligible), of one category and standard or all, printed through Gr_ScholarshipEligibleList.rpt.
    /// </summary>
    public partial class ScholarShipPaidReports : Form, EventMng_ExitForm
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        #endregion

        public ScholarShipPaidReports()
        {
            InitializeComponent();
        }

        private void ScholarShipPaidReports_Load(object sender, EventArgs e)
        {
            try
            {
                string SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                SSQL = "Select Id, cDesc from mstScholarshipCatagory where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by ORDERINDEX, cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                string sSelectionFormula = "{Student.deptId} = " + AppGlobel.Cache["DeptId"].ToString() + " and {Student.sId} = {StudentOtherDetails.Sid} and {StudentOtherDetails.IsScholarshipEligible} = 1";
                if (CategoryComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.Scholarshipcatagoryid} = " + CategoryComboBox.SelectedValue;
                if (StandardComboBox.SelectedIndex > 0)
                    sSelectionFormula += " and {Student.stdId} = " + StandardComboBox.SelectedValue;
                CrystalReportForm crf = new CrystalReportForm();
                crf.GenerateRep(ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Gr_ScholarshipEligibleList.rpt", sSelectionFormula);
                crf.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
