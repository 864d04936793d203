/*
 * Removes a division's students from the web portal and unlinks them locally, optionally limited
 * to typed GR numbers. The click handler checks the selections and asks twice. It then sends a
 * fixed sequence of statements through ServiceObj: attendance, fee, result and contact rows first,
 * then portal user accounts, then academic rows, then the student masters. Last, it resets the
 * matching rows of the local Student table through CF. SafeGrNoList turns the typed GR numbers
 * into the IN list that every GR-filtered statement shares. An exception part way stops the
 * remaining steps, earlier steps stay done, and the error is only logged.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        #region "DELETE DATA"

        private void DeleteAllData_Click(object sender, EventArgs e)
        {
            try
            {
                string grno = string.Empty;
                // Department rejects index 0 as well as no selection. Batch, standard and division
                // below reject only -1, so their first entry is accepted.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    OrganizationComboBox.Focus();
                    return;
                }
                else if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BatchComboBox.Focus();
                    return;
                }
                else if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StandardCoboBox.Focus();
                    return;
                }
                else if (DivisionComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DivisionComboBox.Focus();
                    return;
                }
                int Did = 0;
                // The portal division id places the web organisation id above the local division
                // id. For WebOrgId 12 and division 7 this gives 12 * 100000 + 7 = 1200007.
                Did = WebOrgId * 100000 + CommonObj.checknullint(DivisionComboBox.SelectedValue);
                // Two OK/Cancel prompts, each defaulting to Cancel, must both be confirmed before
                // anything is sent.
                DialogResult Delete = MessageBox.Show("Do you Really Want to Delete Student ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (Delete.Equals(DialogResult.OK))
                {
                    DialogResult Delete1 = MessageBox.Show("Student will be permanently deleted from the portal ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                    if (Delete1.Equals(DialogResult.OK))
                    {

                        sQuery = string.Empty;
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                            grno = "NUMBER in (" + SafeGrNoList(GRNoTextBox.Text) + ") AND ";
                        // These statements run before the tAcademic and tStudentMaster rows are
                        // removed, while vStudentAcademic can still resolve the selected students.
                        sQuery = " REMOVESECURE from sAttendance.tStudentRegister	Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND   OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        sQuery = " REMOVESECURE from sAttendance.tMonthlyRegister	Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " and OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        sQuery = " REMOVESECURE from sFee.tWinfeeDetail Where  AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND  OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        // Result detail rows are reached through their parent tViewResult rows, so
                        // they are removed before those parents.
                        sQuery = " REMOVESECURE from sCommunication.tViewResultDetail Where   ResultId IN (select ResultId from sCommunication.tViewResult Where AcademicId In (Select AcademicId from sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND  OrgId = " + WebOrgId + "))";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        sQuery = " REMOVESECURE from sCommunication.tViewResult Where   AcademicId In (Select AcademicId from sStudent.vStudentAcademic where  " + grno + "  DivisionId = " + Did + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        sQuery = " REMOVESECURE from sStudent.tStudentCommunication Where   StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND OrgId = " + WebOrgId + " )";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        sQuery = " REMOVESECURE from sStudent.tStudentOther Where   StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        sQuery = " REMOVESECURE from sStudent.tStudentimages Where  StudentId in (Select StudentId From sStudent.vStudentAcademic Where " + grno + " DivisionId = " + Did + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        // Only portal user accounts with SourceTypeId 2003 whose SourceID is one
                        // of the selected students are removed.
                        sQuery = " REMOVESECURE from sSecurity.tUser Where OrgId = " + WebOrgId + " And SourceTypeId = 2003 AND SourceID IN (Select StudentId From sStudent.vStudentAcademic Where " + grno + "   DivisionId = " + Did + " AND OrgId = " + WebOrgId + ")";
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);


                        string astuId = "", aquery = "";

                        // With GR numbers, academic rows are matched by student number through
                        // tStudentMaster, which still holds those students at this point.
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                        {
                            sQuery = "REMOVESECURE from sStudent.tAcademic Where DivisionId = " + Did + " AND OrgId = " + WebOrgId + " AND StudentId in (Select Id from sStudent.tStudentMaster SM Where OrgId = " + WebOrgId + " AND Number in (" + SafeGrNoList(GRNoTextBox.Text) + "))";
                        }
                        else
                        {
                            // Without GR numbers, the division's student ids are collected before
                            // their academic rows go, because the master delete below needs them
                            // afterwards. STUFF with FOR XML PATH joins the distinct ids into one
                            // string such as "[101],[102]" and drops the leading comma.
                            aquery = "select STUFF((SELECT Distinct ',' + QUOTENAME(studentid) from sStudent.tAcademic where DivisionId = " + Did + " AND OrgId = " + WebOrgId + " FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)'),1,1,'')";
                            DataSet ads = ServiceObj.WindowPortalGetQueryData(aquery);
                            if (CommonObj.Checknullds(ads))
                            {
                                astuId = CommonObj.checknullstring(ads.Tables[0].Rows[0][0].ToString());
                                // Stripping QUOTENAME's brackets turns "[101],[102]" into
                                // "101,102", ready for an IN list.
                                astuId = astuId.Replace("[", "").Replace("]", "");
                            }
                            sQuery = "REMOVESECURE from sStudent.tAcademic Where DivisionId = " + Did + " AND OrgId = " + WebOrgId + "";
                        }
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        if (!GRNoTextBox.Text.Trim().Equals(""))
                        {
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where OrgId = " + WebOrgId + " AND Number in (" + SafeGrNoList(GRNoTextBox.Text) + ")";
                        }
                        else if (astuId != "")
                        {
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where   Id in (" + astuId + ")";
                        }
                        else
                        {
                            sQuery = " REMOVESECURE from sStudent.tStudentMaster Where   Id in (Select StudentId From sStudent.vStudentAcademic Where DivisionId = " + Did + " AND OrgId = " + WebOrgId + ")";
                        }
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        // Local rows are matched by the department and division values from the
                        // combo boxes, not by the packed portal id. Their portal ids and upload
                        // flag are set back to 0.
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                        {
                            ds = CF.GetDataSet("Update Student Set StudentId = 0,AcademicId=0, WebupdateFlg = 0 Where grno in (" + SafeGrNoList(GRNoTextBox.Text) + ") And DeptId=" + OrganizationComboBox.SelectedValue + " and DivID=" + DivisionComboBox.SelectedValue + "");
                        }
                        else
                        {
                            ds = CF.GetDataSet("Update Student Set StudentId = 0,AcademicId=0, WebupdateFlg = 0 Where DeptId=" + OrganizationComboBox.SelectedValue + " and DivID=" + DivisionComboBox.SelectedValue + "");
                        }
                        MessageBox.Show("Student Record Deleted Successfully", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ModMainObj.CreateModuleActivationSummaryUserLog("Delete Student record", "", 1026L, 5L);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds the IN list from comma-separated GR numbers. Each entry is trimmed and loses one
        /// surrounding pair of single quotes. A value that parses as a long is written as a bare
        /// number, and anything else is quoted with inner quotes doubled. For example " '0012',
        /// A-5, O'Neil" becomes "12,'A-5','O''Neil'".
        /// </summary>
        private static string SafeGrNoList(string text)
        {
            List<string> items = new List<string>();
            foreach (string part in text.Split(','))
            {
                string item = part.Trim();
                long number;
                // The Length > 1 check keeps a lone quote from being stripped to nothing. That
                // quote is instead quoted and escaped as ''''.
                if (item.Length > 1 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2);
                if (long.TryParse(item, out number))
                    items.Add(number.ToString());
                else
                    items.Add("'" + item.Replace("'", "''") + "'");
            }
            return string.Join(",", items.ToArray());
        }
        #endregion
    }
}
