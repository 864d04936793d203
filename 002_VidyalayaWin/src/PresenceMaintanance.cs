/*
 * Reopens presence already taken in dpr for one date, shift and division so the ticks can be
 * corrected. Show fills the grid only when dpr rows exist for that day. Validate blocks Save while
 * the grid is empty. Save writes back only the rows whose tick differs from the stored value,
 * stamping the user and the edit date. The date is turned into a number by VbFunction.DateToNumber
 * in both Show and Save, so both address the same ReadDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Presence maintenance: corrects the presence already taken for a date, shift and
    /// division. Show lists the dpr rows of that day; Save writes the changed ticks back.
    /// </summary>
    public partial class PresenceMaintanance : StandardDivisionForm, EventMng_Validate, EventMng_Save, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Variable Declaration
        ModMain ModMainObj = new ModMain();
        clsEventManager EventMng = new clsEventManager();
        #endregion

        public PresenceMaintanance()
        {
            InitializeComponent();
        }

        #region Form Events
        private void PresenceMaintanance_Load(object sender, EventArgs e)
        {
            try
            {
                // Registers this form with the toolbar machinery in add mode and puts its event
                // manager in the cache, before the lists are loaded.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                AppGlobel.Cache.Insert("EventMng", EventMng);
                new MDIMain().passList(new List<clsDataManager>());
                LoadStandards();
                SSQL = "Select ShiftNo,ShiftName from MstShift where lngId= " + AppGlobel.Cache["LngId"].ToString() + " order by ShiftName";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbShift, SSQL, "ShiftNo", "ShiftName", "", 0, "", false);
                // Today's date is written as dd/MM/yyyy to fit the 00/00/0000 mask.
                txtDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>Lists the presence taken for the date, shift and division.</summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared first, so a failed check or an empty result never leaves the
                // previous day's rows on screen.
                PresenceGridView.Rows.Clear();
                // Index 0 is treated the same as no choice for both combos.
                if (cmbDivision.SelectedIndex <= 0 || cmbShift.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select the Division and Shift !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The inner join lists only students who have a dpr row for that division, day
                // number and shift; a student with no row for the day does not appear.
                DataTable dt = ScreenSql.Select("select Student.sId, Student.rollno, " + ModMain.gVarFullNameFormatString + " as StudentName, dpr.Present from dpr inner join Student on Student.sId = dpr.sid" +
                    " where Student.divId = @p0 and dpr.ReadDate = @p1 and dpr.ShiftId = @p2 order by Student.rollno", cmbDivision.SelectedValue, VbFunction.DateToNumber(txtDate.Text), cmbShift.SelectedValue);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Presence is not taken on this Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (DataRow row in dt.Rows)
                {
                    // Present is read as an int, and only 1 ticks the box; null or any other value
                    // shows as absent.
                    PresenceGridView.Rows.Add(row["sId"], row["rollno"], row["StudentName"], CommonObj.checknullint(row["Present"]) == 1);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region Event Manager
        public void EventMng_Validate()
        {
            // An empty grid means Show was not run or found nothing, so the save is cancelled.
            if (PresenceGridView.Rows.Count == 0)
            {
                MessageBox.Show("Show the Presence of a Date first !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>Writes each student's tick back to the day's dpr row (absent: leave type 1).</summary>
        public void EventMng_Save()
        {
            try
            {
                long readDate = VbFunction.DateToNumber(txtDate.Text);
                long editDate = VbFunction.DateToNumber(DateTime.Now.ToShortDateString());
                foreach (DataGridViewRow row in PresenceGridView.Rows)
                {
                    // A ticked box gives 1 and an unticked or null cell gives 0.
                    int iPresent = Convert.ToBoolean(row.Cells["Present"].Value) ? 1 : 0;
                    // LeaveTypeNo is 1 - iPresent, so present gives 0 and absent gives 1. "Present
                    // <> @p0" skips rows that are unchanged, so their EditUser and EditDate keep
                    // their old values.
                    ScreenSql.Execute("update dpr set Present = @p0, LeaveTypeNo = @p1, EditUser = @p2, EditDate = @p3 where sid = @p4 and ReadDate = @p5 and ShiftId = @p6 and Present <> @p0",
                        iPresent, 1 - iPresent, AppGlobel.Cache["UserCode"].ToString(), editDate, row.Cells["SId"].Value, readDate, cmbShift.SelectedValue);
                }
                MessageBox.Show("Presence Updated Successfully. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            // These flags are set on both paths, after success and after a logged error, the same
            // three that Validate sets when it stops a save.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the visible grid to Excel with the MDI parent's current label text. The
                // cast requires the form to be hosted in an MDIMain; otherwise the exception is
                // logged.
                ModMainObj.ExcelExport(PresenceGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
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
        #endregion
    }
}
