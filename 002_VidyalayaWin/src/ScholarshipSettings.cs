/*
 * Edits the scholarship category and eligibility of each student in a grid built on
 * StandardDivisionGridBase. LoadLists binds the category column. Apply fills one row per student
 * of the chosen standard, and optionally division, ordered by G.R. number. EventMng_Validate
 * writes every grid row back, updating Student and updating or inserting StudentOtherDetails. The
 * grid's column order, set in the designer, must match the order of the values passed to Rows.Add
 * at load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Sets each student's scholarship category (Student.Scholarshipcatagoryid) and whether the
    /// student is eligible for it (StudentOtherDetails.IsScholarshipEligible) for a standard and
    /// division in a grid; the toolbar's Save writes the grid, Print exports it.
    /// </summary>
    public partial class ScholarshipSettings : StandardDivisionGridBase, EventMng_Validate
    {
        public ScholarshipSettings()
        {
            InitializeComponent();
        }

        #region Form Events
        protected override void LoadLists()
        {
            // The leading (0, '') row gives the value 0 a blank display entry. Students with no
            // category load as 0 through isnull. Without this row their cell value would have no
            // matching item in the combo column.
            DataTable category = DbConnectObj.GetDataSet("Select 0 as Id, '' as cDesc union all Select Id, cDesc from mstScholarshipCatagory where LngId = " + AppGlobel.Cache["LngId"].ToString()).Tables[0];
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)DetailGridView.Columns["Category"];
            col.DataSource = category;
            col.ValueMember = "Id";
            col.DisplayMember = "cDesc";
        }

        // The menu shows the toolbar of the mode this sets (the session's first screen finds none).
        protected override void StandardGridBase_Activated(object sender, EventArgs e)
        {
            // The mode is set before the base handler runs, so it is already in place when that
            // handler executes.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
            base.StandardGridBase_Activated(sender, e);
        }

        protected override void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If no standard is chosen, the method returns and the grid keeps its current
                // rows.
                if (StandardComboBox.SelectedIndex <= 0) return;
                // The left join keeps students who have no StudentOtherDetails row, and isnull
                // shows them as not eligible, with category 0.
                SSQL = "select Student.sId, grno, " + ModMain.gVarFullNameFormatString + " as fullname, isnull(Scholarshipcatagoryid,0) as catId, isnull(o.IsScholarshipEligible,0) as Eligible"
                    + " from Student left join StudentOtherDetails o on o.Sid = Student.sId where Student.stdId = " + StandardComboBox.SelectedValue;
                // Division is optional. At index 0 the rows cover every division of the standard.
                if (DivisionComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " and Student.divId = " + DivisionComboBox.SelectedValue;
                DataTable dt = DbConnectObj.GetDataSet(SSQL + " order by grno").Tables[0];
                // Clearing the grid first stops rows from an earlier Apply from mixing with the
                // new ones.
                DetailGridView.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                    DetailGridView.Rows.Add(dr["sId"], dr["grno"], dr["fullname"], CommonObj.checknullint(dr["catId"]), Convert.ToBoolean(dr["Eligible"]));
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Toolbar Events
        public void EventMng_Validate()
        {
            // The three flags are set before the save starts, so they hold even when the save
            // throws.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
            try
            {
                // One connection is used for every row, and each row runs as its own command with
                // no transaction. If a row fails part way, the rows before it stay written and the
                // success message is skipped.
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                {
                    con.Open();
                    foreach (DataGridViewRow row in DetailGridView.Rows)
                    {
                        // The update comes before the insert-if-missing. A student who already has
                        // a StudentOtherDetails row is updated, and one without a row gets a new
                        // row with the same eligibility.
                        SqlCommand cmd = new SqlCommand("update Student set Scholarshipcatagoryid = @CatId where sId = @SId;"
                            + " update StudentOtherDetails set IsScholarshipEligible = @Eligible where Sid = @SId;"
                            + " insert into StudentOtherDetails (Sid, IsScholarshipEligible) select @SId, @Eligible where not exists (select Sid from StudentOtherDetails where Sid = @SId)", con);
                        // A category left blank is written as 0, matching the 0 entry in the
                        // category list.
                        cmd.Parameters.AddWithValue("@CatId", Convert.ToInt32(row.Cells["Category"].Value));
                        cmd.Parameters.AddWithValue("@Eligible", Convert.ToBoolean(row.Cells["Eligible"].Value));
                        cmd.Parameters.AddWithValue("@SId", Convert.ToInt64(row.Cells["sId"].Value));
                        cmd.ExecuteNonQuery();
                    }
                }
                // The message appears once all rows are written, including when the grid is empty.
                MessageBox.Show("Record Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
