using System;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class StudentGr : Form, VidyalayaWin.EventMng_ExitForm, VidyalayaWin.EventAddNew, VidyalayaWin.EventMng_AfterAddNew, VidyalayaWin.EventMng_AfterEdit, VidyalayaWin
    .EventMng_Edit, VidyalayaWin.EventMng_AfterSave, VidyalayaWin.EventMng_GetAllMaxValue, VidyalayaWin.EventMng_PrintReport, VidyalayaWin.EventMng_AfterViewOk,
        VidyalayaWin.EventMng_Delete, VidyalayaWin.EventMng_Validate, VidyalayaWin.EventMng_Find, VidyalayaWin.EventMng_Save
    {

        /// <summary>
        /// Stores the remembered entries first, then realigns attendance rows when editing.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                // Each flag set to 1 stores its entries in the registry under the product name, to
                // be remembered next time.
                if (ModMain.gVarLastAdmissionDateAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtadmissionDate", AdmissionDateMaskTextBox.Text);
                    Common.SaveSettingInRegistry(Application.ProductName, "txtadmissioninyear", AdmissionYeartextBox.Text);
                }
                if (ModMain.gVarLastAdmissionStandardAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cboadmissioninstandard", AdmissionStdComboBox.SelectedValue.ToString());
                }

                if (ModMain.gvarLastCurrentAdmissionDateAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtcurrentstandardadmissiondate", CurrentDateMaskTextBox.Text);
                    Common.SaveSettingInRegistry(Application.ProductName, "txtcurrentyear", CurrentYeartextBox.Text);
                }

                if (ModMain.gVarLastCurrentStandardAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cbocurrentstandard", CurrentStdComboBox.SelectedValue.ToString());
                    Common.SaveSettingInRegistry(Application.ProductName, "cbocurrentDivision", CurrentDivComboBox.SelectedValue.ToString());
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }


            // This runs in its own try, so a registry failure above does not stop the attendance
            // realignment.
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {

                    string wh = string.Empty;
                    // Realignment only goes on when the division combo has a division selected;
                    // with the blank entry or nothing selected the save ends here.
                    if (CurrentDivComboBox.SelectedIndex <= 0)
                    {
                        return;
                    }

                    long sId;
                    if (!long.TryParse(txtId.Text, out sId))
                    {
                        return;
                    }

                    SSQL = "select divid from student where sid=" + sId;
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds) == true)
                    {
                        // The shift filter is built only when the chosen division id differs
                        // from the stored one, comparing both through checknullint.
                        if (CommonObj.checknullint(CurrentDivComboBox.SelectedValue.ToString()) != CommonObj.checknullint(ds.Tables[0].Rows[0]["divid"].ToString()))
                        {
                            // The language id held in the cache picks the shift: "1" matches shift
                            // 1, anything else shift 2. Rows with a null or zero shift match
                            // either way.
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {

                                wh = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                            }
                            else
                            {
                                wh = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                            }

                        }

                        if (wh.Length == 0)
                        {
                            return;
                        }
                        SSQL = SSQL = "select rowid,readDate from dpr where " + wh + " and sid = " + sId;
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds) == true)
                        {
                            for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                            {
                                // For each reading date of this student, this looks for a row id
                                // already used on that date by a student in the chosen division.
                                SSQL = "select distinct rowid ,readDate from dpr,student where " + wh + " and dpr.sId = student.sid " + " and student.divId = "+
                                    CommonObj.checknullint(CurrentDivComboBox.SelectedValue.ToString()) +
                                          " and dpr.readdate = "  + ds.Tables[0].Rows[i]["readDate"].ToString() + "";
                                ds1 = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds1) == true)
                                {
                                    // The update sets RowId only on the student's rows for the
                                    // current date.
                                    SSQL = "Update DPR Set RowId= " + ds1.Tables[0].Rows[0]["RowId"].ToString() + " Where " + wh + " and sid = " + sId + " and dpr.readdate = " + ds.Tables[0].Rows[i]["readDate"].ToString() + "";
                                }
                                else
                                {
                                    // With no row in the division for that date, the value from
                                    // GetMaxId for rowId in dpr is used instead.
                                    long vRowId = 0;
                                    vRowId = long.Parse(DbConnectObj.GetMaxId("rowId", "dpr", "").ToString());
                                    SSQL = "Update DPR Set RowId= " + vRowId + " Where " + wh + " and sid = " + sId + " and dpr.readdate = " + ds.Tables[0].Rows[i]["readDate"].ToString() + "";
                                }
                                // GetDataSet also runs the update; its result is not read.
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }

}
