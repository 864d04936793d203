using System;
using System.Reflection;

namespace VidyalayaWin
{
    /// <summary>
    /// The student data the district information system (DIAS) asks for, of a standard and
    /// division: GR no., name, gender, birth date, category, religion, UID, PEN, mobile; Show
    /// lists it, the toolbar's Print exports it.
    /// </summary>
    public class StudentDIAS : StandardDivisionGridBase
    {
        public StudentDIAS()
        {
            this.DetailGridView.ReadOnly = true;
            this.Name = "StudentDIAS";
            this.Text = "DIAS Student Data";
        }

        protected override void ApplyButton_Click(object sender, EventArgs e)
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
    }
}
