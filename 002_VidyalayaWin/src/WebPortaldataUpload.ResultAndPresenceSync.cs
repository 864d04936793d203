/*
 * Four button handlers on the portal upload form push school data from the local database. The
 * result notification handler builds one message per student from their marks and sends the
 * messages in batches. The two presence handlers query the divisions matching the selected
 * department and call the daily or monthly XML builder for each one. The result sync handler
 * checks the selections and hands off to the result or exam XML builder. The form fields sQuery,
 * BatchId and NotificationListObj are reused across these calls, and each handler logs any
 * exception through AuditHelperObj.ErrorLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Security.Cryptography;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        #region   Result Notification Button Click
        /// <summary>
        /// Result Notification Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultNotificationButton_Click(object sender, EventArgs e)
        {
            // Everything sits inside one try, so any exception ends the run. The handler then
            // skips the success message and the activity log and only records the error.
            try
            {
                // This is reset to an empty string for each student at the start of message
                // building, so subject marks never carry over between students.
                string MarkSubjectForEmailandSMS = null;
                string NotificationText = string.Empty;
                string Obtain = string.Empty;
                DataSet StudentResultDs = new DataSet();
                DataSet StudentDs = new DataSet();
                DateTime TransactionDate = DateTime.Now.Date;
                #region ValidationCheck
                // Index 0 counts as "nothing chosen" for department, result type and result. The
                // batch and standard checks below only reject -1, so the first item in those two
                // lists is accepted.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (BatchComboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Batch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BatchComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultTypeComboBox.Focus();
                    return;
                }
                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultComboBox.Focus();
                    return;
                }
                #endregion
                // Button2 (No) is the default button, so pressing Enter on the prompt does not
                // start the sync.
                if (MessageBox.Show("Are You Sure to Apply the Result Notification Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    #region NotificationCode
                    // A new list for each run means nothing queued by an earlier click is sent
                    // again.
                    NotificationListObj = new List<NotificationList>();
                    #endregion
                    //0103 - Student Infomation part
                    #region Students Information
                    sQuery = "Select Sid,AcademicId,S.SurnameEng + ' ' + S.NameEng AS StudentName from Student S Where StdId=" + CommonObj.checknullint(StandardCoboBox.SelectedValue) + "";
                    // Division is optional. When none is chosen, or index 0 is selected, every
                    // student of the standard is included.
                    if (DivisionComboBox.SelectedIndex > 0)
                    {
                        sQuery += " And S.DivId=" + CommonObj.checknullint(DivisionComboBox.SelectedValue) + "";
                    }
                    StudentDs = CF.GetDataSet(sQuery);
                    // Runs one marks query per student, so the number of database round trips
                    // grows with the class size.
                    for (int i = 0; i < StudentDs.Tables[0].Rows.Count; i++)
                    {
                        #endregion
                        //0103 - End
                        //0104 - Result Query and represent
                        #region create Query
                        if (ResultTypeComboBox.SelectedIndex == 2)
                        {
                            // Result type index 2 reads ResultEntry joined to mstresult through
                            // ResultId. The standard, result and student filters are placed on the
                            // last INNER JOIN's ON clause, which filters the same way a WHERE
                            // clause would.
                            sQuery = @"Select MR.code AS ExamName,MS.Code AS Subject,R.Obtain,Isnull(AcademicId,0) AS AcademicId
                                        From ResultEntry R INNER JOIN Student S ON S.Sid=R.Sid
                                            INNER JOIN mstresult MR ON MR.Id = R.ResultId
                                            INNER JOIN MstSubject MS ON MS.Id=R.SubId
                                         And  R.StdID= " + CommonObj.checknullint(StandardCoboBox.SelectedValue) + @" And R.ResultId=" + CommonObj.checknullint(ResultComboBox.SelectedValue) + @" And S.Sid=" + CommonObj.checknullint(StudentDs.Tables[0].Rows[i][0].ToString()) + "";
                        }
                        else if (ResultTypeComboBox.SelectedIndex == 1)
                        {
                            // Result type index 1 reads MarkEntry joined to mstExam through
                            // ExamId, with the same filter layout as the result query above.
                            sQuery = @"Select MR.code AS ExamName,MS.Code AS Subject,R.Obtain,Isnull(AcademicId,0) AS AcademicId
                                        From MarkEntry R INNER JOIN Student S ON S.Sid=R.Sid
                                            INNER JOIN mstExam MR ON MR.Id = R.ExamId
                                            INNER JOIN MstSubject MS ON MS.Id=R.SubId
                                         And  R.StdID= " + CommonObj.checknullint(StandardCoboBox.SelectedValue) + @" And R.ExamId=" + CommonObj.checknullint(ResultComboBox.SelectedValue) + @" And S.Sid=" + CommonObj.checknullint(StudentDs.Tables[0].Rows[i][0].ToString()) + "";
                        }
                        StudentResultDs = CF.GetDataSet(sQuery);
                        // A student gets no notification if they have no mark rows or if their
                        // student row has a null AcademicId. Skipped students still advance i, so
                        // they still count toward the batch points below.
                        if (StudentResultDs.Tables[0].Rows.Count > 0 && StudentDs.Tables[0].Rows[i]["AcademicId"] != DBNull.Value)
                        {
                            MarkSubjectForEmailandSMS = string.Empty;
                            NotificationText = string.Empty;
                            // The exam name is taken from the first mark row only.
                            NotificationText = "Your child " + StudentDs.Tables[0].Rows[i]["StudentName"].ToString() + " result for " + StudentResultDs.Tables[0].Rows[0]["ExamName"].ToString() + "";
                            for (int j = 0; j < StudentResultDs.Tables[0].Rows.Count; j++)
                            {
                                // Each subject adds two spaces, then code:obtain. For example,
                                // rows ENG 45 and MAT 38 under exam T1 produce "Your child <name>
                                // result for T1:  ENG:45  MAT:38".
                                MarkSubjectForEmailandSMS = MarkSubjectForEmailandSMS + "  " + StudentResultDs.Tables[0].Rows[j]["Subject"].ToString() + ":" + StudentResultDs.Tables[0].Rows[j]["Obtain"].ToString();
                            }
                            NotificationText = NotificationText + ":" + MarkSubjectForEmailandSMS;
                            #region NotificationCode
                            NotificationList NotificationObj = new NotificationList();
                            // SourceId comes from the student row, not from the ISNULL column of
                            // the result query. A student with a null AcademicId is skipped above,
                            // so the run continues with the remaining students.
                            NotificationObj.SourceId = long.Parse(StudentDs.Tables[0].Rows[i]["AcademicId"].ToString());
                            NotificationObj.SourceTypeId = 2001;
                            NotificationObj.NotificationText = NotificationText;
                            NotificationObj.OrgGroupId = OrgGroupIDVidyalaya;
                            NotificationObj.UserId = 3;
                            NotificationObj.TokenKey = "<NOTIFICATION_TOKEN_KEY>";
                            // Queued here and sent at the next batch point or by the final send
                            // after the loop.
                            NotificationListObj.Add(NotificationObj);
                            #endregion
                        }
                        // i % 20 == 0 is already true at i = 0, so the first send carries at most
                        // one student, and later sends carry up to 20. With 45 students, sends
                        // happen at i = 0 (student 0), i = 20 (students 1–20) and i = 40 (students
                        // 21–40), and the final send after the loop carries students 41–44.
                        if ((i % 20) == 0)
                        {
                            SendNotification();
                            // Replacing the list starts the next batch empty.
                            NotificationListObj = new List<NotificationList>();
                        }
                        #region Close For
                    }
                        // Sends whatever is left after the last batch point. The call is made even
                        // when the list is empty, for example when the last index was a multiple
                        // of 20.
                        SendNotification();
                        //0105 - End
                        MessageBox.Show("Notification Sent !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Recorded only after the final send returns without throwing.
                        ModMainObj.CreateModuleActivationSummaryUserLog("Result Notification", "", 1026, 5);
                    #endregion
                    }
                #region Catch and Finally
            }
            catch (Exception ex)
            {
                // The form name and the current method signature identify the failing handler in
                // the error log.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
            #endregion
        }
        #endregion

        #region PresenceDataSyncButton_Click
        /// <summary>
        /// PresenceDataSyncButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PresenceDataSynchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler checks no combo selections. The standard and division filters are
                // added only when their index is above 0, so leaving them unset covers every
                // division of the department.
                if (MessageBox.Show("Are You Sure to Apply the Presence Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataSet DsPresence = new DataSet();
                    // BatchId is stored in the form field before the XML builders run for each
                    // division.
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    // The department filter always uses checknullint of the selected value,
                    // whatever the combo index is.
                    sQuery = "select Divid from division where deptid=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue) + "";
                    if(StandardCoboBox.SelectedIndex>0)sQuery += " and StdId =" + CommonObj.checknullint(StandardCoboBox.SelectedValue) + "";
                    if (DivisionComboBox.SelectedIndex>0) sQuery += " and DivId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue) + "";
                    DsPresence = CF.GetDataSet(sQuery);
                    for (int k = 0; k < DsPresence.Tables[0].Rows.Count; k++)
                    {
                        // Every division is sent the same date, taken from dateTimePicker1.
                        MakeDailyPresenceAddXML(CommonObj.checknullint(DsPresence.Tables[0].Rows[k]["DivId"].ToString()), dateTimePicker1.Value);
                    }
                    // Shown after the loop however many divisions were found, including none.
                    MessageBox.Show("Presence Data Uploaded Successfully !!!" + Environment.NewLine + "Online Presence Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ModMainObj.CreateModuleActivationSummaryUserLog("Presence data Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region MonthlyPresenceButton_Click
        /// <summary>
        /// MonthlyPresenceButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthlyPresenceButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are You Sure to Apply the Monthly Presence Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataSet DsPresence = new DataSet();
                    BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                    // StdId is selected here as well because PresenceCalculation needs both the
                    // standard and the division.
                    sQuery = "select Divid,StdId from division where deptid=" + CommonObj.checknullint(OrganizationComboBox.SelectedValue) + "";
                    if (StandardCoboBox.SelectedIndex > 0) sQuery += " and StdId =" + CommonObj.checknullint(StandardCoboBox.SelectedValue) + "";
                    if (DivisionComboBox.SelectedIndex>0) sQuery += " and DivId =" + CommonObj.checknullint(DivisionComboBox.SelectedValue) + "";
                    DsPresence = CF.GetDataSet(sQuery);
                    for (int K = 0; K < DsPresence.Tables[0].Rows.Count; K++)
                    {
                        // For each division, PresenceCalculation runs before
                        // MakeMonthlyPresenceAddXML. This order is kept division by division
                        // rather than calculating everything first.
                        PresenceCalculation(CommonObj.checknullint(DsPresence.Tables[0].Rows[K]["StdId"].ToString()), CommonObj.checknullint(DsPresence.Tables[0].Rows[K]["DivId"].ToString()));
                        MakeMonthlyPresenceAddXML(CommonObj.checknullint(DsPresence.Tables[0].Rows[K]["DivId"].ToString()));
                    }
                    // Shown even when the query returned no divisions.
                    MessageBox.Show("Presence Data Uploaded Successfully !!!" + Environment.NewLine + "Online Presence Data Updated !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ModMainObj.CreateModuleActivationSummaryUserLog("Monthly Presence Sync", "", 1026, 5);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

        #region ResultSynchButton_Click
        /// <summary>
        /// ResultSynchButton_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultSynchButton_Click(object sender, EventArgs e)
        {
            try
            {

                #region ValidationCheck
                // Result sync is stricter than the notification handler: standard and division
                // both need an index above 0, while batch is not checked at all.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DivisionComboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultTypeComboBox.Focus();
                    return;
                }
                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ResultComboBox.Focus();
                    return;
                }
                // BatchId is set before the confirmation prompt, so the field changes even if the
                // user then answers No.
                BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                #endregion
                if (MessageBox.Show("Are You Sure to Apply the Result OR Exam Data Sync ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Index 2 means results and index 1 means exams, the same mapping the
                    // notification queries use.
                    if (ResultTypeComboBox.SelectedIndex == 2)
                        MakeResultDataXML();
                    else if (ResultTypeComboBox.SelectedIndex == 1)
                        MakeExamDataXML();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either XML builder arrive here as well, because they are called
                // inside this try.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

      
        #endregion
    }
}
