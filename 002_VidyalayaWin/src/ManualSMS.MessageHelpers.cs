/*
 * Code-behind handlers and helpers for a manual SMS form, built around a student grid with a
 * checkbox "Choice" column. Header clicks select or clear every row, and message edits switch
 * between the plain and Unicode send buttons. PrepareMessageBody turns a template with [column]
 * placeholders into per-student text, using the loaded dsStudent data or ManualSMSDAL queries.
 * InsertToHistory records each send, getSMSLoginDetail caches gateway login values from
 * SmsConfiguration, and checkSymbol escapes text for the vendor named in the "vender" app setting.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Configuration;
namespace VidyalayaWin
{
    public partial class ManualSMS : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private void grdStudentDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Acts only when the Choice column's header reads one of the two toggle labels.
                // Any other header text, or a click on another column, leaves the grid untouched.
                if (e.ColumnIndex == grdStudentDetail.Columns["Choice"].Index && (grdStudentDetail.Columns["Choice"].HeaderText == "Select All" || grdStudentDetail.Columns["Choice"].HeaderText == "DeSelect All"))
                {
                    
                    // Each click sets every row's checkbox, then flips the header label, so the
                    // next click does the opposite.
                    if (grdStudentDetail.Columns["Choice"].HeaderText == "Select All")
                    {
                        DataGridViewRow row;
                        DataGridViewCheckBoxCell chkChoice;
                        foreach (DataGridViewRow item in grdStudentDetail.Rows)
                        {
                            row = (DataGridViewRow)item;
                            chkChoice = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                            chkChoice.Value = true;
                        }
                        grdStudentDetail.Columns["Choice"].HeaderText = "DeSelect All";
                    }
                    else
                    {
                        DataGridViewRow row;
                        DataGridViewCheckBoxCell chkChoice;
                        foreach (DataGridViewRow item in grdStudentDetail.Rows)
                        {
                            row = (DataGridViewRow)item;
                            chkChoice = (DataGridViewCheckBoxCell)row.Cells["Choice"];
                            chkChoice.Value = false;

                        }
                        grdStudentDetail.Columns["Choice"].HeaderText = "Select All";
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Boolean IsAsciiOnly = false;

                // The flag is true when any character is above 255, meaning the text needs a
                // Unicode send path.
                IsAsciiOnly = txtMessage.Text.Any(c => c > 255);

                if (IsAsciiOnly)
                {
                    btnSend.Visible = false;
                    // UnicodeMethod picks which Unicode button shows: 0 shows cmdUnicodeNew, and
                    // any other value shows btnSendUniCode.
                    if (UnicodeMethod==0)
                    {
                        btnSendUniCode.Visible = false;
                        cmdUnicodeNew.Visible = true;
                    }
                    else
                    {
                        btnSendUniCode.Visible = true;
                        cmdUnicodeNew.Visible = false;
                    }
                    
                }
                else
                {
                    btnSend.Visible = true;
                    btnSendUniCode.Visible = false;
                    cmdUnicodeNew.Visible = false;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            
        }


        private void ChkViewMail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (ChkViewMail.Checked)
                {
                    grdStudentDetail.Columns["email"].Visible = true;
                }
                else
                {
                    grdStudentDetail.Columns["email"].Visible = false;
                }
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Returns the message with every [name] placeholder filled for one student, or an empty
        /// string if any step throws. For example, a failure occurs when a placeholder names a
        /// missing column or no data row matches the student.
        /// </summary>
        private string PrepareMessageBody(string type, string message, int studentId, int FeeReceiptId)
        {

            try
            {

                string finalMessage = string.Empty;
                int startAt = 0;
                int startCount = 0;
                int closeCount = 0;
                string colName = "";
                finalMessage = message;

                DataSet dsData = dsStudent;

                System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
                dfi.ShortDatePattern = "dd/MM/yyyy";


                DateTime Tilldate = DateTime.MinValue;
                // Tilldate stays DateTime.MinValue when the box is blank, shows only the mask "  /
                // /", or fails the date check. It is parsed day first, because of the dd/MM/yyyy
                // pattern.
                if (CommonObj.checknullstring(txtTillDate.Text) != "" && txtTillDate.Text != "  /  /" && Brimeria.VidyalayaWinFramework.VbFunction.IsDate(txtTillDate.Text))
                    Tilldate = DateTime.Parse(txtTillDate.Text, dfi).Date;

                int intsubjectId = 0;
                // Index 0 counts as no subject chosen, so the id becomes 0.
                if (ddlSubject.SelectedIndex > 0)
                    intsubjectId = CommonObj.checknullint(ddlSubject.SelectedValue.ToString());
                else
                    intsubjectId = 0;

                string feeids="";
                // With fee ids 3 and 7 checked, this builds " AND mstFee.Id IN ( 3,7, -1 ) ". The
                // trailing -1 absorbs the comma left after the last id.
                if (lstFee.CheckedItems.Count > 0)
                {
                    feeids = " AND mstFee.Id IN ( ";
                    foreach (System.Data.DataRowView frules in lstFee.CheckedItems)
                    {
                        feeids = feeids + frules["id"].ToString() + ",";
                    }
                    feeids = feeids + " -1 ) ";
                }

                // The scan runs over the original template while replacements go into
                // finalMessage. For "Dear [Name]", the brackets are at 5 and 10, Substring(6, 4)
                // gives "Name", and the scan resumes at 11.
                while (message.IndexOf("[", startAt) > -1)
                {
                    startCount = message.IndexOf("[", startAt);
                    closeCount = message.IndexOf("]", startAt);
                    colName = message.Substring(startCount + 1, (closeCount - 1) - startCount);

                    if (colName == "subjectmark")
                    {
                        ManualSMSDAL objSMS = new ManualSMSDAL();
                        // These subject queries read ddlSubject.SelectedValue directly rather than
                        // intsubjectId. A null selection throws and makes the whole method return
                        // "".
                        string result = objSMS.GetSubjectwiseResult(studentId, CommonObj.checknullint(ddlResult.SelectedValue.ToString()), CommonObj.checknullint(ddlSubject.SelectedValue.ToString()));
                        // Replace fills every occurrence at once, so a repeated placeholder finds
                        // nothing left to replace on later passes.
                        finalMessage = finalMessage.Replace("[" + colName + "]", result);
                    }
                    else if (colName == "subjectmarkmax")
                    {
                        ManualSMSDAL objSMS = new ManualSMSDAL();
                        string result = objSMS.GetSubjectwiseResultMax(studentId, CommonObj.checknullint(ddlResult.SelectedValue.ToString()), CommonObj.checknullint(ddlSubject.SelectedValue.ToString()));

                        finalMessage = finalMessage.Replace("[" + colName + "]", result);
                    }
                    else if (colName == "Examsubjectmarkmax")
                    {
                        ManualSMSDAL objSMS = new ManualSMSDAL();
                        string result = objSMS.GetSubjectwiseExamMax(studentId, CommonObj.checknullint(ddlResult.SelectedValue.ToString()), CommonObj.checknullint(ddlSubject.SelectedValue.ToString()));
                        finalMessage = finalMessage.Replace("[" + colName + "]", result);
                    }
                    else if (colName == "feedetail")
                    {
                        ManualSMSDAL objSMS = new ManualSMSDAL();
                        // Only "Fee Unpaid" applies the checked-fee filter; any other SMS type
                        // asks for totals without it.
                        if (ddlSMSType.Text == "Fee Unpaid")
                        {
                            string result = objSMS.GetFeeDetail(studentId, Tilldate, intsubjectId, feeids);
                            finalMessage = finalMessage.Replace("[" + colName + "]", result);
                        }
                        else
                        {
                            string result = objSMS.GetFeeDetailTotal(studentId, Tilldate, intsubjectId);
                            finalMessage = finalMessage.Replace("[" + colName + "]", result);
                        }

                    }
                    else
                    {
                        // Fee receipt messages match on both student and receipt id, because
                        // dsStudent can hold several receipts for one student. Other types take
                        // the first row for the student.
                        if (type == "Fee Receipt Entry")
                        {
                            DataRow[] dr = dsData.Tables[0].Select("sId=" + studentId + " and FeeReceiptId=" + FeeReceiptId.ToString());
                            finalMessage = finalMessage.Replace("[" + colName + "]", dr[0][colName].ToString());
                        }
                        else
                        {
                            DataRow[] dr = dsData.Tables[0].Select("sId=" + studentId);
                            finalMessage = finalMessage.Replace("[" + colName + "]", dr[0][colName].ToString());
                        }
                    }
                    startAt = closeCount + 1;
                }

                // The first sequence contains the second, so it must be replaced before the
                // shorter one.
                finalMessage = finalMessage.Replace("Ìâ ÍâÖ", "Fail");
                finalMessage = finalMessage.Replace("ÍâÖ", "Pass");
                finalMessage = finalMessage.Replace("¿ÅâÕí", "Promoted");
                
                return finalMessage;
            }
            catch
            { return ""; }
        }

        private void InsertToHistory(int sID, long grNo, string message, string mobileNo, int status, string resultMessage, string smsType)
        {
            try
            {
                ManualSMSDAL objSMSDal = new ManualSMSDAL();
                // Without a cached UserCode, the history row is written with the fixed user code
                // 9.
                if (AppGlobel.Cache["UserCode"] != null)
                    objSMSDal.InsertSMSHistory(sID, grNo, message, mobileNo, status, resultMessage, smsType, CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()));
                else
                    objSMSDal.InsertSMSHistory(sID, grNo, message, mobileNo, status, resultMessage, smsType, 9);
            }
            catch (Exception ex)
            {
                // Insert errors go to the on-screen label instead of the audit log, so a failed
                // history write does not stop the caller.
                lblErrorMsg.Text = "Error Messge: " + ex.Message;
            }
        }
        private void getSMSLoginDetail()
        {
            try
            {
                SmsConfiguration smsObj = new SmsConfiguration();
                DataSet ds = smsObj.GetSMSURL();
                // Only the first row of the SMS URL settings is read.
                if (ds.Tables[0] != null && CommonObj.Checknullds(ds))
                {
                    // Equals compares the cell with a boxed int 1, so the value must be stored as
                    // Int32 1 for the login details to be cached.
                    if (ds.Tables[0].Rows[0]["MultiSingle"].Equals(1))
                    {
                        if (ds.Tables[0].Rows[0]["LoginId"] != null)
                            AppGlobel.Cache.Insert("LoginID", DecryptURL(ds.Tables[0].Rows[0]["LoginId"].ToString()));
                        if (ds.Tables[0].Rows[0]["LoginPassword"] != null)
                            AppGlobel.Cache.Insert("LoginPassword", DecryptURL(ds.Tables[0].Rows[0]["LoginPassword"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                lblErrorMsg.Text = "Error Messge: " + ex.Message;
            }
        }
        private string checkSymbol(string str, int multisms)
        {
            try
            {
                // Multi-SMS text for the "swastik" vendor is entity-escaped. The ampersand goes
                // first so the ampersands in the entities added afterwards are not escaped again.
                if (multisms == 1 && ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                {
                    str = str.Replace("&", "&amp;");
                    str = str.Replace("<", "&lt;");
                    str = str.Replace(">", "&gt;");
                    str = str.Replace("\"", "&quot;");
                    str = str.Replace("'", "&apos;");
                }
                else if (ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                {
                    str = str.Replace("\r\n", "%0A");
                    str = str.Replace("&", "%26;");
                    str = str.Replace("#", "%23;");
                    str = str.Replace("<", "%3C;");
                    str = str.Replace(">", "%3E;");
                    str = str.Replace("+", "%2B");
                    str = str.Replace("^", "%5E");
                    str = str.Replace("'", "%27");

                }
                else if (ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                {
                    str = str.Replace("\"", "%22");
                    str = str.Replace("\r\n", "~");
                }
                return str;

            }
            catch (Exception ex)
            {
                // A missing "vender" setting throws at the first comparison, before any
                // replacement, so the input comes back unmodified.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return str;
            }
        }
    }
}
