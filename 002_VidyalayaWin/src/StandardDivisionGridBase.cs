using System;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The student grid screens of a standard and division (ScholarshipSettings, StudentDIAS,
    /// ChangeStandard): a standard's divisions listed when it is chosen; Show fills the grid as
    /// the screen does (ApplyButton_Click).
    /// </summary>
    public partial class StandardDivisionGridBase : StandardGridBase
    {
        public StandardDivisionGridBase()
        {
            InitializeComponent();
        }

        #region Form Events
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDivision(StandardComboBox, DivisionComboBox);
        }

        protected void FillDivision(ComboBox std, ComboBox div)
        {
            try
            {
                if (std.SelectedIndex <= 0) return;
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + std.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(div, SSQL, "divId", "divName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        protected virtual void ApplyButton_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
