/*
 * Lists the students of a chosen standard, optionally narrowed to one division, in a grid with an
 * unticked Sel column. Ticked rows are then moved to the To standard and division. The form's own
 * Save button and the toolbar validate event both run the same update loop. Each ticked student
 * gets a separate guarded UPDATE, and the count of changed rows tells moved students from kept
 * ones. The grid is then reloaded so moved students drop out of the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Moves the ticked students of a standard (optionally one division) to another standard and
    /// division on Save. As in the GR entry, a student whose presence or subject
    /// choice is already entered keeps the standard.
    /// </summary>
    public partial class ChangeStandard : StandardDivisionGridBase, EventMng_Validate
    {
        #region Variable Declaration
        MDIMain MDIMainObj = new MDIMain();
        #endregion

        public ChangeStandard()
        {
            InitializeComponent();
        }

        #region Form Events
        protected override void LoadLists()
        {
            // Fills the target list from whatever SSQL holds at this point; ApplyButton_Click
            // later overwrites the same field.
            DbConnectObj.LoadDropDownListValuesWithQuery(ToStandardComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
        }

        protected override void StandardGridBase_Activated(object sender, EventArgs e)
        {
            // The static mode is set to edit before the toolbar refresh and base activation, so
            // both see edit mode.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
            base.StandardGridBase_Activated(sender, e);
        }

        private void ToStandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDivision(ToStandardComboBox, ToDivisionComboBox);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            EventMng_Validate();
        }

        protected override void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 counts as no standard chosen, and the grid is left unchanged.
                if (StandardComboBox.SelectedIndex <= 0) return;
                // Sel is always column 0. The loop below starts at 1, so with the five columns
                // Sel, sId, grNo, fullname and divName, only Sel stays editable.
                SSQL = "select Convert(bit,0) as Sel, sId, grNo, " + ModMain.gVarFullNameFormatString + " as fullname, divName from Student inner join Division on Student.divId = Division.divId"
                    + " where Student.stdId = " + StandardComboBox.SelectedValue + " and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                if (DivisionComboBox.SelectedIndex > 0)
                    SSQL = SSQL + " and Student.divId = " + DivisionComboBox.SelectedValue;
                DetailGridView.DataSource = DbConnectObj.GetDataSet(SSQL + " order by grNo").Tables[0];
                DetailGridView.Columns["sId"].Visible = false;
                for (int i = 1; i < DetailGridView.Columns.Count; i++) DetailGridView.Columns[i].ReadOnly = true;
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
            // These flags are set before any check, so they stay set on the early return and when
            // an exception is thrown.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
            try
            {
                // Both targets must be past index 0. Otherwise nothing is updated.
                if (ToStandardComboBox.SelectedIndex <= 0 || ToDivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Standard and Division to move to !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int moved = 0, kept = 0;
                foreach (DataGridViewRow row in DetailGridView.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["Sel"].Value)) continue;
                    // The NOT EXISTS clauses make the update touch zero rows when the student has
                    // any dpr or subchoice row. That zero is what marks the student as kept.
                    SqlCommand cmd = new SqlCommand("update Student set stdId = @StdId, divId = @DivId where sId = @SId"
                        + " and not exists (select sid from dpr where sid = @SId) and not exists (select sid from subchoice where sid = @SId)");
                    cmd.Parameters.AddWithValue("@StdId", int.Parse(ToStandardComboBox.SelectedValue.ToString()));
                    cmd.Parameters.AddWithValue("@DivId", int.Parse(ToDivisionComboBox.SelectedValue.ToString()));
                    cmd.Parameters.AddWithValue("@SId", Convert.ToInt64(row.Cells["sId"].Value));
                    // Each ticked row opens and disposes its own connection.
                    using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                    {
                        cmd.Connection = con;
                        con.Open();
                        // For example, 10 ticked students of whom 3 have presence rows give moved
                        // = 7 and kept = 3.
                        if (cmd.ExecuteNonQuery() > 0) moved++; else kept++;
                    }
                }
                // Reloads with the source filters, so only students who were not moved remain
                // listed.
                ApplyButton_Click(null, null);
                // The moved count is appended after the success text. The kept line is added only
                // when kept is above 0.
                MessageBox.Show("Standard Updated Successfully !!! " + moved + (kept > 0 ? Environment.NewLine + kept + " student(s) with presence or subject choice kept their standard." : ""), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
    }
}
