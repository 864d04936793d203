using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Base of the screens that take a standard of the department and then one of its divisions
    /// (presence maintenance, monthly average presence, quick presence entry, presence reports,
    /// mass LC, student identity card). Each screen's designer makes and places cmbStandard and
    /// cmbDivision and hooks cmbStandard_SelectedIndexChanged; its Load calls LoadStandards.
    /// </summary>
    public class StandardDivisionForm : Form
    {
        #region Variable Declaration
        protected string SSQL = string.Empty;
        protected DbConnect DbConnectObj = new DbConnect();
        protected Common CommonObj = new Common();
        protected AuditHelper AuditHelperObj = new AuditHelper();
        protected System.Windows.Forms.ComboBox cmbStandard;
        protected System.Windows.Forms.ComboBox cmbDivision;
        #endregion

        /// <summary>Fills the standard combo with the department's standards.</summary>
        protected void LoadStandards()
        {
            SSQL = "Select convert(varchar(10),stdId) as stdId,convert(varchar(10),stdName) as stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString();
            DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);
        }

        /// <summary>Fills the division combo with the divisions of the standard chosen.</summary>
        protected void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " ORDER BY DIVORDER ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
