using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The student data the district information system (DIAS) asks for, of a standard and
    /// division: GR no., name, gender, birth date, category, religion, UID, PEN, mobile; Show
    /// lists it, the toolbar's Print exports it.
    /// </summary>
    public partial class StudentDIAS : Form, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        String SSQL = String.Empty;
        #endregion

        public StudentDIAS()
        {
            InitializeComponent();
        }

        private void StudentDIAS_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.DataControls.MainTable = "";
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void StudentDIAS_Activated(object sender, EventArgs e)
        {
            AppGlobel.Cache.Insert("EventMng", EventMng);
        }

        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex <= 0) return;
                SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex <= 0) return;
                SSQL = "select grno as GrNo, " + ModMain.gVarFullNameFormatString + " as StudentName, mstSex.cDesc as Gender,"
                    + " (right(Student.birthdate,2) + '/' + substring(str(Student.birthdate,8),5,2) + '/' + left(Student.birthdate,4)) as BirthDate,"
                    + " mstCatagory.cDesc as Category, mstReligion.cDesc as Religion, Student.UID, Student.PENNo, Student.MobileNo"
                    + " from Student left join mstSex on mstSex.Id = Student.sexId left join mstCatagory on mstCatagory.Id = Student.catagoryId"
                    + " left join mstReligion on mstReligion.Id = Student.ReligionId where Student.stdId = " + StandardComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " and Student.divId = " + DivisionComboBox.SelectedValue;
                DetailGridView.DataSource = DbConnectObj.GetDataSet(SSQL + " order by grno").Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, this.Text + " Report", false, false, "");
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
