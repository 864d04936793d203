/*
 * Adds four button handlers to the WebPortaldataUpload form, each acting on the department picked
 * in OrganizationComboBox: one deletes the department's employee data, one pushes student GR
 * numbers, and two send today's attendance or fee receipt notifications. Every handler checks the
 * combo box selections first and asks for confirmation before running any query. Reads go through
 * CF.GetDataSet and writes through ServiceObj.WindowPortalGetQueryData, with SQL text built by
 * concatenation in the shared sQuery field. A successful run shows a message and writes a user log
 * entry through ModMainObj, and any exception is passed to AuditHelperObj.ErrorLog instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sapphire.Ohu.BaseFramework;
using System.Windows.Forms;
using System.Linq;

using System.Data.SqlClient;
using VidyalayaWin;



namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        /// <summary>
        /// Deletes all employee-related rows for the department whose id is in WebOrgId, running
        /// one statement per table.
        /// </summary>
        private void DeleteEmpButton_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                //Select Org
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    // Index 0 is rejected for the department, so the first entry counts as no
                    // choice; the batch check below rejects only a missing selection (-1).
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }

                //Select Batch
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }

                // Two confirmations are required, and both default to Cancel (Button2), so
                // pressing Enter on either dialog aborts the delete.
                var Question = MessageBox.Show("Do you Really Want to Delete Employee ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Question.Equals(DialogResult.OK))
                {
                    var Question1 = MessageBox.Show("Employee will be permanently deleted from the portal ?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

                    if (Question1.Equals(DialogResult.OK))
                    {
                        //Employee communication
                        sQuery = string.Empty;
                        // Communications and user rows find their employees through a subquery on
                        // tEmployeeMaster, so they must go before the master rows are removed;
                        // otherwise the subquery would match nothing and those rows would remain.
                        sQuery = " REMOVESECURE from sHRM.tEmployeeCommunications Where EmployeeId IN (Select Id From sHRm.tEmployeeMaster WHERE OrgID = " + WebOrgId + ")";

                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        // User rows are narrowed by OrgId, by SourceTypeId 95 as given, and by
                        // SourceID matching an employee id of the same department.
                        sQuery = " REMOVESECURE from sSecurity.tUser Where OrgId = " + WebOrgId + " And SourceTypeId = 95 AND SourceID IN (Select Id From sHRM.tEmployeeMaster Where  OrgId = " + WebOrgId + ")";

                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                        //Employee Personal

                        sQuery = " REMOVESECURE From sHRM.tEmployeePersonalDetail Where OrgID = " + WebOrgId;

                        // Personal and qualification rows are filtered on their own OrgID column
                        // and do not depend on the master table.
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        //Employee Qualification  
                        sQuery = " REMOVESECURE From sHRM.tEmployeeQualification Where OrgID = " + WebOrgId;

                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        //Employee main

                        sQuery = " REMOVESECURE from sHRM.tEmployeeMaster Where OrgId = " + WebOrgId;

                        // The master table goes last because the earlier statements look up
                        // employee ids from it.
                        ds = ServiceObj.WindowPortalGetQueryData(sQuery);

                        // Each statement is sent in its own call, so if one throws, the ones
                        // before it have already been sent and the success message is skipped.
                        MessageBox.Show("Employee Record Deleted Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ModMainObj.CreateModuleActivationSummaryUserLog("Delete EmployeeRecord", "", 1026, 5);
                    }
                }
            }
            catch (Exception exception)
            {
                // The form name and the current method signature identify where the error came
                // from in the log.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exception, true);
            }

        }
        /// <summary>
        /// Copies GR numbers from the Student table for the selected division into the Number and
        /// Code columns of sStudent.tStudentMaster, optionally limited to the GR numbers typed into
        /// GRNoTextBox.
        /// </summary>
        private void BtnGRUpate_Click(object sender, EventArgs e)
        {
            try
            {
                //Select Org
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }

                //Select Batch
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }

                //Select Standard
                if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }

                //Division

                if (DivisionComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                // Defaults to No (Button2), so Enter does not start the update.
                var Question = MessageBox.Show("Do You Want to update Student GRNo?", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                {
                    if (Question.Equals(DialogResult.Yes))
                    {
                        //Check Existngg
                        sQuery = string.Empty;
                        // sQuery was cleared just above because the loop appends statements to it;
                        // any leftover text would otherwise be sent along with them.
                        if (!GRNoTextBox.Text.Trim().Equals(""))
                        {
                            // Only comma-separated entries that parse as long survive, so "12, ab,
                            // 15" becomes "12,15" before it goes into the IN list.
                            string GRNoList = string.Join(",", GRNoTextBox.Text.Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));
                            ds = CF.GetDataSet(" select StudentId,GRno from Student Where StudentID > 0 And  DivId =" + DivisionComboBox.SelectedValue + " and GRNo in (" + GRNoList + ")");
                        }
                        else
                            ds = CF.GetDataSet(" select StudentId,GRno from Student Where StudentID > 0 And  DivId =" + DivisionComboBox.SelectedValue);

                        // One update statement is appended per row, and all of them are sent
                        // together in one call after the loop.
                        for (int i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++)
                        {
                            string GRNo = ds.Tables[0].Rows[i]["GRNo"].ToString();
                            long GRNoValue;
                            long StudentIdValue;
                            // Rows whose GRNo or StudentId is not numeric are skipped, because
                            // both values are inserted unquoted into the statement.
                            if (!long.TryParse(GRNo, out GRNoValue) || !long.TryParse(ds.Tables[0].Rows[i]["StudentId"].ToString(), out StudentIdValue))
                                continue;
                            // Example: GRNo 245 and StudentId 17 give an update setting Number=245
                            // and Code='245' for Id 17, applied only where Number is not already
                            // 245; each statement ends with a newline.
                            sQuery = sQuery + " Update sStudent.tStudentMaster set Number=" + GRNo + ", Code='" + GRNo + "' Where Id=" + StudentIdValue
                                + " And Number <> " + GRNo + Environment.NewLine;
                        }

                        // An empty sQuery means no row passed the checks, either because nothing
                        // matched or because every GRNo or StudentId was non-numeric.
                        if (sQuery.Length > 0)
                        {
                            // The whole batch of statements is sent as a single query text.
                            ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                            MessageBox.Show("Student GRNo Updated Successfully !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ModMainObj.CreateModuleActivationSummaryUserLog("Student GRNo Update", "", 1026, 5);
                        }
                        else
                        {
                            MessageBox.Show("No such GRNo Exist !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }


                    }
                }


            }
            catch (Exception exception)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exception, true);
            }
        }
        /// <summary>
        /// Builds a present or absent message for each student with an attendance row dated today
        /// in the selected department, and sends the messages in batches.
        /// </summary>
        private void btnPresentNotification_Click(object sender, EventArgs e)
        {
            try
            {
                string NotificationText = string.Empty;
                string TemplateText = string.Empty;
                DataSet ds1 = new DataSet();
                // Only the date part is kept, so DateToNumber receives today at midnight.
                DateTime dtDate = DateTime.Now.Date;
                //Select Org
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }

                //Select Batch
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
              
                if (MessageBox.Show("Are You Sure to Apply the Present Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The list is created fresh so that entries left over from an earlier run are
                    // not sent again.
                    NotificationListObj = new List<NotificationList>();

                     // The department and date conditions sit in the join's ON clause; Standard
                     // and Division are added only when an entry after the first is chosen, so
                     // index 0 leaves them unfiltered.
                     sQuery = "Select SurNameENG + ' ' + NameEng + ' ' + FatherEng AS StudentName ,AcademicId,D.Present From DPR D INNER JOIN Student S ON S.Sid=D.Sid " +
                             " And S.DeptId= " + OrganizationComboBox.SelectedValue + " AND ReadDate = " + DateToNumber(dtDate);
                    if (StandardCoboBox.SelectedIndex > 0)
                    {
                        sQuery += " And S.stdId=" + StandardCoboBox.SelectedValue;
                    }
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery += " And S.DivId=" + DivisionComboBox.SelectedValue;
                    }
                    ds1 = CF.GetDataSet(sQuery);
                    // When no rows match, nothing is sent and no message or log entry is shown.
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i <= (ds1.Tables[0].Rows.Count - 1); i++)
                        {
                            
                            TemplateText = "Dear Parent, Your Child " + ds1.Tables[0].Rows[i]["StudentName"].ToString();
                            // Only the text "1" counts as present; any other value, including an
                            // empty string from a null column, produces the absent text.
                            if(ds1.Tables[0].Rows[i]["Present"].ToString() == "1")
                            TemplateText += " Is Present Today.";
                            else
                                TemplateText += " Is Absent Today.";

                            NotificationList Notification = new NotificationList();
                            // long.Parse throws on a null or non-numeric AcademicId; the catch
                            // then logs the error, and any batches sent before that row stay sent.
                            Notification.SourceId = long.Parse(ds1.Tables[0].Rows[i]["AcademicId"].ToString());
                            Notification.SourceTypeId = 2001;
                            Notification.NotificationText = TemplateText;
                            Notification.OrgGroupId = OrgGroupIDVidyalaya;
                            Notification.UserId = 3;
                            Notification.TokenKey = "<notification-token>";
                            NotificationListObj.Add(Notification);
                            // A batch goes out whenever i is a multiple of 20. With 45 rows, sends
                            // happen at i=0 (1 entry), i=20 (rows 1 to 20) and i=40 (rows 21 to
                            // 40), and the call after the loop sends the remaining 4.
                            if (i % 20 == 0)
                            {
                                SendNotification();
                                NotificationListObj = new List<NotificationList>();
                            }
                        }
                        // Sends whatever remains after the last in-loop batch. With exactly 41
                        // rows, the list was just replaced at i=40, so this call gets an empty
                        // list.
                        SendNotification();
                        MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ModMainObj.CreateModuleActivationSummaryUserLog("Present Notification", "", 1026, 5);
                    }
                }
            }
            catch (Exception exception)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exception, true);
            }
        }
        /// <summary>
        /// Same flow as the present notification, but it builds a payment confirmation for each fee
        /// receipt dated today in the selected department.
        /// </summary>
        private void FeeNotificationButton_Click(object sender, EventArgs e)
        {
            try
            {
                string NotificationText = string.Empty;
                string TemplateText = string.Empty;
                DataSet ds1 = new DataSet();
                DateTime dtDate = DateTime.Now.Date;
                //Select Org
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }

                //Select Batch
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
              
                if (MessageBox.Show("Are You Sure to Apply the Fee Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    NotificationListObj = new List<NotificationList>();

                    // FeeReceiptDate is stored as a number and is compared with DateToNumber's
                    // result in the ON clause; the select turns it into an 8-character string and
                    // then into a date for the message text.
                    sQuery = "Select AcademicId,D.ReceiptAmount,CAST(CAST(CAST(D.FeeReceiptDate as int)as char(8))as date) as FeeReceiptDate,D.FeeReceiptNo From FeeReceipt D INNER JOIN Student S ON S.Sid=D.Sid " +
                             "And S.DeptId= " + OrganizationComboBox.SelectedValue + " AND FeeReceiptDate = " + DateToNumber(dtDate);
                    if (StandardCoboBox.SelectedIndex > 0)
                    {
                        sQuery += " And S.stdId=" + StandardCoboBox.SelectedValue;
                    }
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery += " And S.DivId=" + DivisionComboBox.SelectedValue;
                    }
                    ds1 = CF.GetDataSet(sQuery);
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i <= (ds1.Tables[0].Rows.Count - 1); i++)
                        {
                            // Example: amount 500 and receipt no 12 give "Thank you for your
                            // payment of Rs.500. Your fee Receipt no:12 Date:" followed by the
                            // returned date value's ToString form.
                            TemplateText = "Thank you for your payment of Rs." + ds1.Tables[0].Rows[i]["ReceiptAmount"].ToString() + ". "
                               + "Your fee Receipt no:" + ds1.Tables[0].Rows[i]["FeeReceiptNo"].ToString() + " Date:" + ds1.Tables[0].Rows[i]["FeeReceiptDate"].ToString();

                            NotificationList Notification = new NotificationList();
                            Notification.SourceId = long.Parse(ds1.Tables[0].Rows[i]["AcademicId"].ToString());
                            Notification.SourceTypeId = 2001;
                            Notification.NotificationText = TemplateText;
                            Notification.OrgGroupId = OrgGroupIDVidyalaya;
                            Notification.UserId = 3;
                            Notification.TokenKey = "<notification-token>";
                            NotificationListObj.Add(Notification);
                            // Batches are split the same way as in the present notification: one
                            // entry at i=0, then 20 at each later multiple of 20.
                            if (i % 20 == 0)
                            {
                                SendNotification();
                                NotificationListObj = new List<NotificationList>();
                            }
                        }
                        // Sends the remaining entries, then confirms and logs under "Fee
                        // Notification".
                        SendNotification();
                        MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ModMainObj.CreateModuleActivationSummaryUserLog("Fee Notification", "", 1026, 5);
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors from the query, from parsing AcademicId or from sending are all logged
                // here, and the form stays open.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exception, true);
            }
        }
    }
}
