/*
 * Sends single SMS messages through a web-service gateway after fee receipts and student
 * admissions, records each attempt in an SMS history table, and also holds a Sulekh keyboard
 * translator and character-shifting encode and decode helpers. sendsmsViaForm picks a template by
 * event, fills its placeholders from the receipt or admission record, and hands the text to
 * SendSMS. SendSMS reads and decodes the gateway login from configuration, checks the balance with
 * GetSMSCredit, escapes the text with checkSymbol, calls the gateway and then writes a row through
 * SMSHistoryInsert. The "vender" app setting decides both how the credit response is parsed and
 * how the text is escaped. Each method wraps its body in a try/catch and logs or returns a
 * fallback instead of rethrowing.
 */
using System;
//Unicode/Sulekh Library
using SulekhGujDll;//
using System.Windows.Forms;
using System.Net;
using System.IO;

using System.Data;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Each instance builds its own DbConnect, Common and AuditHelper objects from the fields at
    /// the end of the class, while the two keyboard flags are static and shared by every caller.
    /// </summary>
    public class SMS
    {




        /// <summary>
        /// Number-pad flag handed to the Sulekh converter on every key; sulekhKeyBoard reads it but
        /// never assigns it.
        /// </summary>
        public static bool NumPadBool = false;
        /// <summary>
        /// Set by a Z or z key and cleared by the next nonzero key of any other kind, so the Z
        /// state reaches exactly the first non-Z key that follows.
        /// </summary>
        public static bool ZBool = false;
        /// <summary>
        /// This function is used to get whether sms is enable for particnular Department
        /// </summary>
        /// <param name="deptId">Department Id</param> 
        /// <param name="EventsId">EVentsid</param> 
        public void IsSMSEnable(int deptId,int EventsId)
        {

            // The result goes into the global ModMain.gVarSMSEmail rather than being returned, so
            // callers read that global after the call; an exception is swallowed and leaves the
            // global as it was.
            try
            {
                string end = "";
                DataSet ds = new DataSet();
                // Both ids are concatenated as integers into the query, and only the first column
                // of the first returned row is used.
                end = "Select IsSMSEnable From EventsConfiguration Where DeptId ="+deptId+" and EventsId = "+EventsId;
                ds = DbConnectObj.GetDataSet(end);
                if (CommonObj.Checknullds(ds))
                {
                    ModMain.gVarSMSEmail=CommonObj.checknullstring(ds.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    // With no matching configuration row the global is set to "0".
                    ModMain.gVarSMSEmail = "0";
                }
             }
            catch {}
        }

        public void sendsmsViaForm(int EventId, int ReceiptId)
        {
            // Only EventId 1 (fee receipt) and 2 (admission) are handled; any other value does
            // nothing. ReceiptId is a FeeReceiptId for event 1 and a StudentAdmission Id for event
            // 2.
            try
            {
                
                DataSet rsSMSTable = new DataSet();
                DataSet ds = new DataSet();
                string strSelectSql = string.Empty;
                string strFeeDetailSql = string.Empty;
              

                if (EventId == 1)
                {
                    string feeSms = "";
                    // Template 202 gives the fee receipt text; if no row is found feeSms stays
                    // empty, and the empty text is still passed to SendSMS when a mobile number is
                    // present.
                    strSelectSql = "Select * from SMSTemplate Where SMSTypeId=" + 202;
                    rsSMSTable = DbConnectObj.GetDataSet(strSelectSql);
                    if (CommonObj.Checknullds(rsSMSTable))
                    {
                        feeSms = CommonObj.checknullstring(rsSMSTable.Tables[0].Rows[0]["SMSText"]);
                    }
                    // The join with EventsConfiguration matches the receipt's department and this
                    // event id; only the first row's columns are read below.
                    strFeeDetailSql = "select S.GrNo,S.Sid,S.MobileNo,S.Surname + '' + S.Name + ' ' + S.Father, F.ReceiptAmount,F.FeeReceiptNo,F.FeeReceiptDate "
           + " from FeeReceipt F INNER JOIN Student S ON F.Sid=S.Sid AND F.FeeReceiptId =" + CommonObj.checknullint(ReceiptId) + ""
           + " INNER JOIN EventsConfiguration EC ON EC.DeptId = F.deptId AND EC.EventsId=" + CommonObj.checknullint(EventId);

                    ds = DbConnectObj.GetDataSet(strFeeDetailSql);
                    if (CommonObj.Checknullds(ds))
                    {
                        // String.Replace matches placeholders case-sensitively, so the template
                        // must spell them exactly; FeeReceiptDate is stored as a number and turned
                        // into date text by VbFunction.NumberToDate.
                        string strSMSMsg = feeSms.Replace("[receiptamount]", CommonObj.checknullstring(ds.Tables[0].Rows[0]["ReceiptAmount"])).
                                                      Replace("[feereceiptno]", CommonObj.checknullstring(ds.Tables[0].Rows[0]["FeeReceiptNo"])).
                                                      Replace("[feereceiptdate]", VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["FeeReceiptDate"])));
                        string strMobileNo = CommonObj.CheckMobileNo(ds.Tables[0].Rows[0]["MobileNo"]); ;
                        int xSid = CommonObj.checknullint(ds.Tables[0].Rows[0]["Sid"]);
                        int xGRNumber = CommonObj.checknullint(ds.Tables[0].Rows[0]["GrNo"]);
                        // The SMS is sent only when checknullBigint gives a value above zero for
                        // the mobile number.
                        if (CommonObj.checknullBigint(strMobileNo) > 0)
                        {
                            SendSMS(strSMSMsg, strMobileNo, xSid, xGRNumber, "Fee Receipt");
                        }
                    }
                }
                else if (EventId == 2)
                {
                    string admSms = "";
                    // Template 205 holds the admission text, and only its [StudentName]
                    // placeholder is filled.
                    strSelectSql = "Select * from SMSTemplate Where SMSTypeId=" + 205;
                    ds = DbConnectObj.GetDataSet(strSelectSql);
                    if (CommonObj.Checknullds(ds))
                    {
                        admSms = CommonObj.checknullstring(ds.Tables[0].Rows[0]["SMSText"]);
                    }
                    // StudentName is built in SQL from surname, name and father name separated by
                    // spaces.
                    string strAdmSql = "select SA.Id,SA.FormNo,SA.MobileNo,SA.Surname + ' ' + SA.Name + ' ' + SA.fathername AS StudentName "
                                      + " from StudentAdmission SA Where SA.Id=" + CommonObj.checknullint(ReceiptId) + "";
                    rsSMSTable = DbConnectObj.GetDataSet(strAdmSql);
                    if (CommonObj.Checknullds(rsSMSTable))
                    {
                        string strMobileNo = CommonObj.CheckMobileNo(rsSMSTable.Tables[0].Rows[0]["MobileNo"]);
                        string strSMSMsg = admSms.Replace("[StudentName]", CommonObj.checknullstring(rsSMSTable.Tables[0].Rows[0]["StudentName"]));
                        // The admission Id is passed in the xSid slot and FormNo in the xGRNumber
                        // slot, so the history row for an admission stores those values in its sid
                        // and GrNo columns.
                        int xSid = CommonObj.checknullint(rsSMSTable.Tables[0].Rows[0]["Id"]);
                        int xGRNumber = CommonObj.checknullint(rsSMSTable.Tables[0].Rows[0]["FormNo"]);
                        if (CommonObj.checknullBigint(strMobileNo) > 0)
                        {
                            SendSMS(strSMSMsg, strMobileNo, xSid, xGRNumber, "Admission Student");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the file and method name and not rethrown, so a failed
                // send does not reach the calling form.
                AuditHelperObj.ErrorLog("SMS.cs", System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This function is used to send sms to particular user.
        /// </summary>
        /// <param name="SMSMsg">sms text</param>
        /// <param name="MobileNo">MobileNo</param>
        /// <param name="xSid">xSid</param>
        /// <param name="xGRNumber">xGRNumber</param>
        /// <param name="SMStype">SMS Type</param>
        public void SendSMS(string SMSMsg, string MobileNo, int xSid, int xGRNumber, string SMStype)
        {
            // Order of work: read the gateway settings, check the credit, build a one-row message
            // table, call the gateway, then write the history row. Nothing is sent or logged when
            // the credit is not positive, which includes the 0 and -101 results of GetSMSCredit.
            try
            {
                // Each stored gateway value is passed through this class's DecryptURL, which adds
                // one to every character code, before use.
                SmsConfiguration objsms = new SmsConfiguration();
                DataSet ds = objsms.GetSMSURL();
                string LoginId = string.Empty;
                string LoginPassword = string.Empty;
                string LoginSenderId = string.Empty;
                string smsXMLURL = string.Empty;
                if (ds.Tables[0] != null && CommonObj.Checknullds(ds))
                {
                   
                    if (ds.Tables[0].Rows[0]["LoginId"] != null)
                        LoginId = DecryptURL(ds.Tables[0].Rows[0]["LoginId"].ToString());

                    if (ds.Tables[0].Rows[0]["LoginPassword"] != null)
                        LoginPassword = DecryptURL(ds.Tables[0].Rows[0]["LoginPassword"].ToString());

                    if (ds.Tables[0].Rows[0]["LoginSenderId"] != null)
                        LoginSenderId = DecryptURL(ds.Tables[0].Rows[0]["LoginSenderId"].ToString());

                    if (ds.Tables[0].Rows[0]["smsXMLURL"] != null)
                        smsXMLURL = DecryptURL(ds.Tables[0].Rows[0]["smsXMLURL"].ToString());
                }

                long xSMSCredit = 0;
                string strSMSMsg;
                string strMobileNo;
                long xGrno;
                int SMSStatus = 0;
                // Web-service client whose SendSMS takes a DataSet of messages plus login,
                // password and sender id and returns a result string that is stored in the
                // history.
                com.blogdns.mobi1.Service y = new com.blogdns.mobi1.Service();



                DataTable xdt = new DataTable();
                DataSet ds1 = new DataSet();


                // The rows are filled by column index below, so the order MsgID, MobileNo, MsgText
                // must match those index assignments.
                xdt.Columns.Add("MsgID");
                xdt.Columns.Add("MobileNo");
                xdt.Columns.Add("MsgText");
                xdt.TableName = "SMS";
                // The balance is read before sending so it can be compared with the balance read
                // after sending.
                xSMSCredit = GetSMSCredit();
                // The send goes ahead only when the credit is positive and larger than the row
                // count of the configuration dataset.
                if (xSMSCredit > 0 && xSMSCredit > ds.Tables[0].Rows.Count)
                {
                    long MaxId = 0;
                    string SQL3 = "select Isnull(max(id),0)  from SmsHistory";
                    // Example: with an empty history the scalar is 0, MaxId becomes 1 and then 2
                    // after the increment below; with a highest id of 41 the query runs a second
                    // time and MaxId ends as 42.
                    if (CommonObj.checknullint(DbConnectObj.GetExecuteScalar(SQL3)) == 0)
                        MaxId = 1;
                    else
                        MaxId = Convert.ToInt64(DbConnectObj.GetExecuteScalar(SQL3));
                    
                        xGrno = xGRNumber;
                        strSMSMsg = SMSMsg;
                        // Passing 0 selects the single-message escaping in checkSymbol, not the
                        // XML entity branch.
                        strSMSMsg = checkSymbol(strSMSMsg, 0);
                        strMobileNo = MobileNo;
                        MaxId = MaxId + 1;
                        DataRow xDR = xdt.NewRow();
                        xDR[0] = MaxId;
                        xDR[1] = strMobileNo;
                        xDR[2] = strSMSMsg;
                        xdt.Rows.Add(xDR);



                    string resultstring = string.Empty;
                    if (xdt.Rows.Count > 0)
                    {
                        ds1.Tables.Add(xdt);
                        resultstring = y.SendSMS(ds1, LoginId, LoginPassword, LoginSenderId);
                    }

                    // Status comes from whether the balance dropped: 500 before and 499 after
                    // gives a difference of 1 and status 1, an unchanged balance gives status 0,
                    // and a failed second lookup returning -101 gives 500 + 101 = 601 and so
                    // status 1.
                    if (CommonObj.checknullBigint(xSMSCredit) - GetSMSCredit() < 1)
                        SMSStatus = 0;
                    else
                        SMSStatus = 1;
                    // The history Id comes from GetMaxId inside SMSHistoryInsert, separately from
                    // the MsgID computed above.
                    SMSHistoryInsert(strSMSMsg, strMobileNo, xSid, xGrno, SMStype, SMSStatus, resultstring);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog("SMS.cs", System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This function is used to insert SMS history.
        /// </summary>
        /// <param name="SMSMsg">sms text</param>
        /// <param name="MobileNo">MobileNo</param>
        /// <param name="xSid">xSid</param>
        /// <param name="xGRNumber">xGRNumber</param>
        /// <param name="SMStype">SMS Type</param>
        /// <param name="status">status</param>
        /// <param name="ResultMessage">ResultMessage</param>
        public void SMSHistoryInsert(string SMSMsg, string MobileNo, long xSid, long xGRNumber, string SMStype,int status,string ResultMessage)
        {
            // Text values go through SetQuote before being placed in quotes, while the ids and
            // status are concatenated directly. AddUser is read from AppGlobel.Cache["UserCode"],
            // and AddDate uses the database server's GetDate() rather than the client clock.
            try
            {
                string strInsertSql = "INSERT INTO SMSHISTORY (Id,GrNo,Message,MobileNo,Status,ResultMessage,AddUser,AddDate,sid,SmsType) VALUES ("
                                    + " " + DbConnectObj.GetMaxId("Id", "SMSHistory", "") + "," + xGRNumber + ",'" + CommonObj.SetQuote(SMSMsg) + "','" + CommonObj.SetQuote(MobileNo) + "','" + status + "','" + CommonObj.SetQuote(ResultMessage) + "'," + AppGlobel.Cache["UserCode"].ToString() + ",GetDate()," + xSid + ",'" + CommonObj.SetQuote(SMStype) + "')";
                // The INSERT runs through GetDataSet and its return value is ignored.
                DbConnectObj.GetDataSet(strInsertSql);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog("SMS.cs", System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This function is used to get credit of SMS.
        /// </summary>
        internal long GetSMSCredit()
        {
            // Reads the current balance from the vendor's credit URL and parses it by the "vender"
            // setting. It returns 0 when no credit URL is set and -101 on any exception, and both
            // values stop SendSMS from sending.
            try
            {
        
                SmsConfiguration objsms = new SmsConfiguration();
                string strSMSURL = "";

                // This URL is decoded with General.DecryptURL, not with the DecryptURL method of
                // this class.
                strSMSURL = General.DecryptURL(objsms.GetSMSURL().Tables[0].Rows[0]["SMSCreditURL"].ToString());

                if (string.IsNullOrEmpty(strSMSURL))
                    return 0;

                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(strSMSURL);
                webRequest.Method = "GET";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.ContentLength = 0;

                // The callback accepts a server certificate only when there are no SSL policy
                // errors; it is added to the process-wide ServicePointManager each time this
                // method runs.
                System.Net.ServicePointManager.ServerCertificateValidationCallback +=
                delegate(object param0, System.Security.Cryptography.X509Certificates.X509Certificate param1,
                System.Security.Cryptography.X509Certificates.X509Chain param2, System.Net.Security.SslPolicyErrors param3)
                {
                    return param3 == System.Net.Security.SslPolicyErrors.None;
                };

                System.Net.HttpWebResponse WebResp = (System.Net.HttpWebResponse)webRequest.GetResponse();


                Stream streamResponse = WebResp.GetResponseStream();
                StreamReader streamRead = new StreamReader(streamResponse);


                // The body is read in 256-character chunks and joined until Read returns 0, so a
                // response of any length is collected whole.
                Char[] readBuff = new Char[256];
                int count = streamRead.Read(readBuff, 0, 256);
                string CreditValue = string.Empty;
                while (count > 0)
                {
                    String outputData = new String(readBuff, 0, count);
                    CreditValue = CreditValue + (outputData);
                    count = streamRead.Read(readBuff, 0, 256);
                }
                // The response holds one of the few connections to the gateway until it is closed.
                WebResp.Close();

                // If the "vender" key is absent, Equals is called on null, the exception is caught
                // and -101 is returned.
                if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                {
                    // Example: for "<balance>250</balance>" index1 is 0 + 9 = 9, the closing tag
                    // starts at 12, index2 is 12 - 9 = 3, and the substring is "250".
                    int index1 = CreditValue.IndexOf("<balance>") + 9;
                    int index2 = CreditValue.IndexOf("</balance>", index1 - 1) - index1;

                    string strBalance = CreditValue.Substring(index1, index2);
                    return Convert.ToInt64(strBalance);
                }
                else if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                {
                    // 10 is the length of "logonyes||"; all text after it must be a plain integer,
                    // or Convert.ToInt64 throws and -101 is returned.
                    int index1 = CreditValue.IndexOf("logonyes||") + 10;
                    string strBalance = CreditValue.Substring(index1);
                    return Convert.ToInt64(strBalance);
                }
                else if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("mobiui"))
                {
                    string strEx;
                    // After CR, LF and spaces are removed, the whole body must be just the number.
                    strEx = CreditValue.Replace("\r", "").Replace("\n", "");
                    string strBalance = strEx.Replace(" ", "");
                    return Convert.ToInt64(strBalance);
                }
                else
                {
                    // The limit starts 7 characters after "Limit" and the used count 6 after
                    // "Used", each ending one character before the next space. Example: for
                    // "Limit: 1000, Used: 200, " the limit runs from index 7 to the space at 12,
                    // length 12 - 7 - 1 = 4, giving "1000"; the used value gives "200", and the
                    // result is 800.
                    int intlimitfrom = CreditValue.IndexOf("Limit") + 7;
                    int intlimitTo = CreditValue.IndexOf(" ", intlimitfrom) - intlimitfrom - 1;

                    int intusedfrom = CreditValue.IndexOf("Used") + 6;
                    int intusedTo = CreditValue.IndexOf(" ", intusedfrom) - intusedfrom - 1;

                    string strLimitValue = CreditValue.Substring(intlimitfrom, intlimitTo);
                    string strUsedValue = CreditValue.Substring(intusedfrom, intusedTo);
                    return CommonObj.checknullint(strLimitValue) - CommonObj.checknullint(strUsedValue);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog("SMS.cs", System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                // -101 is below zero, so SendSMS's credit check fails and nothing is sent.
                return -101;
            }
        }

        /// <summary>
        /// This function is used to escape special symbols of the sms text for the vendor.
        /// </summary>
        /// <param name="str">sms string</param>
        /// <param name="multisms">multiple sms</param>
        public string checkSymbol(string str, int multisms)
        {
           
            // With multisms 1 and swastik the text gets XML entities, swastik otherwise gets
            // percent-style codes, mobi has only double quotes and line breaks replaced, and any
            // other vendor gets the text unchanged.
            try 
            {
                if (multisms == 1 && System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                {
                    // "&" is replaced first so the "&" inside "&lt;", "&gt;" and the other
                    // entities added below is not escaped a second time.
                    str = str.Replace("&", "&amp;");
                    str = str.Replace("<", "&lt;");
                    str = str.Replace(">", "&gt;");
                    str = str.Replace("\"", "&quot;");
                    str = str.Replace("'", "&apos;");  
                }
                else if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("swastik"))
                {

                    // Only the two-character CRLF pair becomes %0A; a lone \r or \n is left as it
                    // is.
                    str = str.Replace("\r\n", "%0A");
                    str = str.Replace("&", "%26;");
                    str = str.Replace("#", "%23;");
                    str = str.Replace("<", "%3C;");
                    str = str.Replace(">", "%3E;");
                    str = str.Replace("+", "%2B");
                    str = str.Replace("^", "%5E");
                    str = str.Replace("'", "%27");
                }
                else if (System.Configuration.ConfigurationManager.AppSettings["vender"].Equals("mobi"))
                {

                    str = str.Replace("\"", "%22");
                    // For mobi each CRLF becomes "~" after the double quotes are encoded.
                    str = str.Replace("\r\n", "~");

                }
                return str;
            }
            catch(Exception ex) {
                // On an error str is returned as it stands, which may already hold some of the
                // replacements made before the exception.
                AuditHelperObj.ErrorLog("SMS.cs", System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return str;
            }
        }

        /// <summary>
        /// This function is the sulekh kyboard.
        /// </summary>
        /// <param name="chr">Character</param>
        public static char sulekhKeyBoard(char chr)
        {
            // Turns one typed key into the character returned by SulekhClass.TextKeyPress and then
            // remaps some of the returned codes. A Z or z key only sets the Z flag and returns
            // '\0', so that key yields no character of its own.
            try
            {
                if ((chr == 'Z') || (chr == 'z'))
                {
                    ZBool = true;
                    return '\0';
                }
                char chrRet;
                SulekhClass objSulekhCOnvert = new SulekhClass();//Create instance of sulekh Class
                // The static flags are copied into locals passed by ref, so any values
                // TextKeyPress writes back stay in the locals and do not change NumPadBool or
                // ZBool.
                short keyChar = (short)chr;
                bool numPad = NumPadBool;
                bool zFlag = ZBool;
                chrRet = Convert.ToChar(objSulekhCOnvert.TextKeyPress(
                     ref keyChar, ref numPad, ref zFlag));

                // Each line swaps one specific code between 128 and 254 for the character literal
                // on that line; codes not listed, including all below 128, pass through unchanged.
                if ((short)chrRet == 128) chrRet = '€';//Replace extended ascii characters
                if ((short)chrRet == 130) chrRet = '‚';
                if ((short)chrRet == 131) chrRet = 'ƒ';
                if ((short)chrRet == 132) chrRet = '„';
                if ((short)chrRet == 134) chrRet = '†';
                if ((short)chrRet == 135) chrRet = '‡';
                if ((short)chrRet == 136) chrRet = 'ˆ';
                if ((short)chrRet == 137) chrRet = '‰';
                if ((short)chrRet == 138) chrRet = 'Š';
                if ((short)chrRet == 139) chrRet = '‹';
                if ((short)chrRet == 140) chrRet = 'Œ';
                if ((short)chrRet == 142) chrRet = 'Ž';
                if ((short)chrRet == 145) chrRet = '‘';
                if ((short)chrRet == 146) chrRet = '’';
                if ((short)chrRet == 147) chrRet = '“';
                if ((short)chrRet == 148) chrRet = '”';
                if ((short)chrRet == 149) chrRet = '•';
                if ((short)chrRet == 150) chrRet = '–';
                if ((short)chrRet == 151) chrRet = '—';
                if ((short)chrRet == 152) chrRet = '˜';
                if ((short)chrRet == 153) chrRet = '™';
                if ((short)chrRet == 154) chrRet = 'š';
                if ((short)chrRet == 155) chrRet = '›';
                if ((short)chrRet == 156) chrRet = 'œ';
                if ((short)chrRet == 158) chrRet = 'ž';
                if ((short)chrRet == 159) chrRet = 'Ÿ';
                if ((short)chrRet == 161) chrRet = '¡';
                if ((short)chrRet == 162) chrRet = '¢';
                if ((short)chrRet == 164) chrRet = '¤';
                if ((short)chrRet == 165) chrRet = '¥';
                if ((short)chrRet == 167) chrRet = '§';
                if ((short)chrRet == 168) chrRet = '¨';
                if ((short)chrRet == 169) chrRet = '©';
                if ((short)chrRet == 171) chrRet = '«';
                if ((short)chrRet == 172) chrRet = '¬';
                if ((short)chrRet == 174) chrRet = '®';
                if ((short)chrRet == 176) chrRet = '°';
                if ((short)chrRet == 177) chrRet = '±';
                if ((short)chrRet == 178) chrRet = '²';
                if ((short)chrRet == 187) chrRet = '»';
                if ((short)chrRet == 188) chrRet = '¼';
                if ((short)chrRet == 189) chrRet = '½';
                if ((short)chrRet == 190) chrRet = '¾';
                if ((short)chrRet == 191) chrRet = '¿';
                if ((short)chrRet == 192) chrRet = 'À';
                if ((short)chrRet == 193) chrRet = 'Á';
                if ((short)chrRet == 195) chrRet = 'Ã';
                if ((short)chrRet == 196) chrRet = 'Ä';
                if ((short)chrRet == 197) chrRet = 'Å';
                if ((short)chrRet == 198) chrRet = 'Æ';
                if ((short)chrRet == 199) chrRet = 'Ç';
                if ((short)chrRet == 200) chrRet = 'È';
                if ((short)chrRet == 201) chrRet = 'É';
                if ((short)chrRet == 202) chrRet = 'Ê';
                if ((short)chrRet == 203) chrRet = 'Ë';
                if ((short)chrRet == 204) chrRet = 'Ì';
                if ((short)chrRet == 205) chrRet = 'Í';
                if ((short)chrRet == 206) chrRet = 'Î';
                if ((short)chrRet == 207) chrRet = 'Ï';
                if ((short)chrRet == 209) chrRet = 'Ñ';
                if ((short)chrRet == 210) chrRet = 'Ò';
                if ((short)chrRet == 211) chrRet = 'Ó';
                if ((short)chrRet == 212) chrRet = 'Ô';
                if ((short)chrRet == 213) chrRet = 'Õ';
                if ((short)chrRet == 214) chrRet = 'Ö';
                if ((short)chrRet == 215) chrRet = '×';
                if ((short)chrRet == 216) chrRet = 'Ø';
                if ((short)chrRet == 217) chrRet = 'Ù';
                if ((short)chrRet == 218) chrRet = 'Ú';
                if ((short)chrRet == 219) chrRet = 'Û';
                if ((short)chrRet == 220) chrRet = 'Ü';
                if ((short)chrRet == 221) chrRet = 'Ý';
                if ((short)chrRet == 222) chrRet = 'Þ';
                if ((short)chrRet == 223) chrRet = 'ß';
                if ((short)chrRet == 224) chrRet = 'à';
                if ((short)chrRet == 225) chrRet = 'á';
                if ((short)chrRet == 226) chrRet = 'â';
                if ((short)chrRet == 227) chrRet = 'ã';
                if ((short)chrRet == 228) chrRet = 'ä';
                if ((short)chrRet == 229) chrRet = 'å';
                if ((short)chrRet == 230) chrRet = 'æ';
                if ((short)chrRet == 231) chrRet = 'ç';
                if ((short)chrRet == 232) chrRet = 'è';
                if ((short)chrRet == 233) chrRet = 'é';
                if ((short)chrRet == 234) chrRet = 'ê';
                if ((short)chrRet == 235) chrRet = 'ë';
                if ((short)chrRet == 236) chrRet = 'ì';
                if ((short)chrRet == 237) chrRet = 'í';
                if ((short)chrRet == 238) chrRet = 'î';
                if ((short)chrRet == 240) chrRet = 'ð';
                if ((short)chrRet == 241) chrRet = 'ñ';
                if ((short)chrRet == 243) chrRet = 'ó';
                if ((short)chrRet == 244) chrRet = 'ô';
                if ((short)chrRet == 245) chrRet = 'õ';
                if ((short)chrRet == 246) chrRet = 'ö';
                if ((short)chrRet == 247) chrRet = '÷';
                if ((short)chrRet == 248) chrRet = 'ø';
                if ((short)chrRet == 249) chrRet = 'ù';
                if ((short)chrRet == 250) chrRet = 'ú';
                if ((short)chrRet == 251) chrRet = 'û';
                if ((short)chrRet == 252) chrRet = 'ü';
                if ((short)chrRet == 253) chrRet = 'ý';
                if ((short)chrRet == 254) chrRet = '■';


                // The Z case has already returned above, so this clears the flag after any nonzero
                // key, which ends the Z state.
                if ((short)chr > 0 && !((chr == 'Z') || (chr == 'z')))
                    ZBool = false;

                return chrRet;
            }
            catch
            {
                // Any exception yields a space character.
                return ' ';
            }
        }

        /// <summary>
        /// This function is used to convert string into Decrypt.
        /// </summary>
        /// <param name="Text">Text</param>
        public string Decrypt(string Text)
        {
            // Ten fixed code points become the digits 1 to 9 and 0, '?' becomes '.', and any other
            // character moves down by 100, so a character with code 165 becomes 'A' (65). The ten
            // code points are those of the characters Encrypt emits for the digits, so Decrypt
            // undoes Encrypt.
            try
            {
                string Decrypted = string.Empty;
                for (int i = 0; i < Text.Length; i++)
                {
                    // char.Parse on a one-character substring yields that character, and each
                    // branch parses it again.
                    if (char.Parse(Text.Substring(i, 1)) == 8226)
                        Decrypted = Decrypted + '1';
                    else if (char.Parse(Text.Substring(i, 1)) == 8211)
                        Decrypted = Decrypted + '2';
                    else if (char.Parse(Text.Substring(i, 1)) == 8212)
                        Decrypted = Decrypted + '3';
                    else if (char.Parse(Text.Substring(i, 1)) == 732)
                        Decrypted = Decrypted + '4';
                    else if (char.Parse(Text.Substring(i, 1)) == 8482)
                        Decrypted = Decrypted + '5';
                    else if (char.Parse(Text.Substring(i, 1)) == 353)
                        Decrypted = Decrypted + '6';
                    else if (char.Parse(Text.Substring(i, 1)) == 8250)
                        Decrypted = Decrypted + '7';
                    else if (char.Parse(Text.Substring(i, 1)) == 339)
                        Decrypted = Decrypted + '8';
                    else if (char.Parse(Text.Substring(i, 1)) == 157)
                        Decrypted = Decrypted + '9';
                    else if (char.Parse(Text.Substring(i, 1)) == 8221)
                        Decrypted = Decrypted + '0';
                    else if (char.Parse(Text.Substring(i, 1)) == '?')
                        Decrypted = Decrypted + '.';
                    else
                        Decrypted = Decrypted +
                                Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 100);
                }
                return Decrypted; ;
            }
            catch
            {
                // A character with a code below 100 that is not one of the listed ones gives a
                // negative value, Convert.ToChar throws, and the whole result becomes an empty
                // string.
                return "";
            }
        }

        /// <summary>
        /// This function is used to convert string into Decrypt.
        /// </summary>
        /// <param name="Text">Text</param>
        public string DecryptURL(string Text)
        {
            // Adds one to every character code with no special cases, so code 103 becomes 104.
            // SendSMS uses it on each stored gateway value, and a character at code 65535 makes
            // Convert.ToChar throw, which returns "".
            try
            {
                string Decrypted = string.Empty;
                for (int i = 0; i < Text.Length; i++)
                {
                    Decrypted = Decrypted +
                           Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) +1);
                }
                return Decrypted;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// This function is used to convert string into Encrypt.
        /// </summary>
        /// <param name="Text">Text</param>
        public string Encrypt(string Text)
        {
            // Digits map to ten fixed characters, '.' maps to '?', and every other character moves
            // up by 100, so 'A' (65) becomes the character with code 165. A literal '?' (63)
            // becomes code 163, which Decrypt shifts back to '?'.
            try
            {
                string Encrypted = string.Empty;
                for (int i = 0; i < Text.Length; i++)
                {
                    if (char.Parse(Text.Substring(i, 1)) == '1')
                        Encrypted = Encrypted + '•';
                    else if (char.Parse(Text.Substring(i, 1)) == '2')
                        Encrypted = Encrypted + '–';
                    else if (char.Parse(Text.Substring(i, 1)) == '3')
                        Encrypted = Encrypted + '—';
                    else if (char.Parse(Text.Substring(i, 1)) == '4')
                        Encrypted = Encrypted + '˜';
                    else if (char.Parse(Text.Substring(i, 1)) == '5')
                        Encrypted = Encrypted + '™';
                    else if (char.Parse(Text.Substring(i, 1)) == '6')
                        Encrypted = Encrypted + 'š';
                    else if (char.Parse(Text.Substring(i, 1)) == '7')
                        Encrypted = Encrypted + '›';
                    else if (char.Parse(Text.Substring(i, 1)) == '8')
                        Encrypted = Encrypted + 'œ';
                    else if (char.Parse(Text.Substring(i, 1)) == '9')
                        Encrypted = Encrypted + '\u009D';
                    else if (char.Parse(Text.Substring(i, 1)) == '0')
                        Encrypted = Encrypted + '”';
                    else if (char.Parse(Text.Substring(i, 1)) == '.')
                        Encrypted = Encrypted + '?';
                    else
                        Encrypted = Encrypted +
                                Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 100);
                }
                return Encrypted;
            }
            catch
            {
                // Characters with codes above 65435 cannot move up by 100, and the whole result
                // becomes an empty string.
                return "";
            }
        }
        #region Object created
        /// <summary>
        /// The methods above use these per-instance helpers for database queries, value conversion
        /// and error logging.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        ManualSMS ManualSMSObj = new ManualSMS();
        #endregion
    }
}
