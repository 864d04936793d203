/*
 * Builds monthly attendance rows for one standard and division, and sends delete and notification
 * requests to the web portal's HTTP API. PresenceCalculation empties the MPR table and refills it
 * from StudentTerm, stdTerm and the DPR daily records. It writes one row per student per calendar
 * month. ResultDataDeleteButton_Click checks the form's selections, asks for confirmation, then
 * calls deleteResultData, which posts the selection as JSON. SendNotification posts
 * NotificationListObj as JSON to the alert endpoint. Every method logs exceptions through
 * AuditHelperObj and does not rethrow them.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using Brimeria.VidyalayaWinFramework;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        /// <summary>
        /// Uses the department selected in OrganizationComboBox for its organization, language and
        /// DPR filter, and uses StdId only for the stdTerm fallback and the StdID column.
        /// </summary>
        private void PresenceCalculation(int StdId, int DivId)
        {
            try
            {
                string strquery = string.Empty;
                int WorkingDay = 0;
                int NumberDay = 0;
                int SemYear = 0;
                int Strenth = 0;
                int MPRID = 0;
                double Percentage;
                string srtAbsentDays = string.Empty;
                DataSet dsall = new DataSet();
                DataSet ds1 = new DataSet();
                int OrgId = 0;
                // LngId is a form field: it is assigned only when the check on the result passes,
                // so otherwise it keeps whatever value it had before this call.
                sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds)) LngId = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());
                sQuery ="Select OrgId FRom Department Where DeptId ="+ OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (ds != null && CommonObj.Checknullds(ds)) OrgId =  CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgId"].ToString());

                // Removes every row of MPR, not only this division's, so afterwards the table
                // holds just the rows inserted by the loop below.
                CF.GetDataSet("delete mpr from mpr");

                // An aggregate query with no GROUP BY, so it returns exactly one row even when no
                // stdTerm rows match. That makes Rows[0] below valid, and each column is a
                // standard-wide fallback count of working days for one month.
                strquery = " select  sum(wJan) as wdJan , sum(wFeb) as wdFeb ,sum(wMar) as wdMar ,sum(wApr) as wdApr,  sum(wMay) as wdMay ,sum(wJun) as wdJun ,"
                           + "sum(wJul) as wdJul,sum(wAug) as wdAug , sum(wSep) as wdSep,sum(wOct) as wdOct,sum(wNov) as wdNov ,sum(wDec) as wdDec " +
                            " from stdTerm where stdId = " + StdId;
                dsall = CF.GetDataSet(strquery);

                strquery = "Select * from Student Where  Divid =" + DivId ;
                ds =  CF.GetDataSet(strquery); 
                // Runs once per student of the division and then once per month, so each student
                // gets twelve MPR inserts; for example, 40 students produce 480 rows.
                for (int counter = 0; counter < ds.Tables[0].Rows.Count; counter++)
                {
                    for (int z = 1; z <= 12; z++)
                    {
                        // The per-month values are reset here so that a month whose queries return
                        // no rows writes zeros rather than the previous month's figures.
                        WorkingDay = 0;
                        SemYear = 0;
                        NumberDay = 0;
                        Strenth = 0;
                        Percentage = 0;
                        srtAbsentDays = string.Empty;

                        WorkingDay = 0;
                        MPRID = 0;
                        // A per-student working-day count for this month takes precedence. When no
                        // row exists or the value is 0, the month's standard-wide sum from dsall
                        // is used instead.
                        strquery = "Select WorkingDay FRom StudentTerm Where Imonth=" + z  + " and Sid=" + ds.Tables[0].Rows[counter]["Sid"].ToString();
                        ds1 = CF.GetDataSet(strquery);
                        if(ds1.Tables[0].Rows.Count > 0)
                        {
                            WorkingDay = CommonObj.checknullint(ds1.Tables[0].Rows[0]["WorkingDay"]);
                        }

                        // Months 6 to 10 map to term 1 and every other month to term 2. So z = 3
                        // gives SemYear 2, and z = 8 gives SemYear 1.
                        if (z == 1)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdJan"]);
                            SemYear = 2;
                        }
                        if (z == 2)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdFeb"]);
                            SemYear = 2;
                        }
                        if (z == 3)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdMar"]);
                            SemYear = 2;
                        }
                        if (z == 4)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdApr"]);
                            SemYear = 2;
                        }
                        if (z == 5)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdMay"]);
                            SemYear = 2;
                        }
                        if (z == 6)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdJun"]);
                            SemYear = 1;
                        }
                        if (z == 7)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdJul"]);
                            SemYear = 1;
                        }
                        if (z == 8)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdAug"]);
                            SemYear = 1;
                        }
                        if (z == 9)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdSep"]);
                            SemYear = 1;
                        }
                        if (z == 10)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdOct"]);
                            SemYear = 1;
                        }
                        if (z == 11)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdNov"]);
                            SemYear = 2;
                        }
                        if (z == 12)
                        {
                            if (WorkingDay == 0) WorkingDay = CommonObj.checknullint(dsall.Tables[0].Rows[0]["wdDec"]);
                            SemYear = 2;
                        }

                        string SiftQuery = string.Empty;
                        // LngId 1 selects shift 1 and any other value selects shift 2. DPR rows
                        // with a null or 0 shift are counted under either shift.
                        if (LngId == 1) SiftQuery = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)"; else SiftQuery = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                        // Treats ReadDate as a number whose string form has the month in
                        // characters 5 to 6 (as in yyyymmdd) and compares that to z. This count of
                        // PRESENT = 1 rows becomes the Presence column.
                        strquery = " SELECT COUNT(*) FROM DPR  WHERE dpr.SId = " + ds.Tables[0].Rows[counter]["Sid"].ToString()
                                + " And " + SiftQuery + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + z 
                                + " AND DEPTID = " + OrganizationComboBox.SelectedValue   +" AND DPR.PRESENT = 1";

                        ds1 = CF.GetDataSet(strquery);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            NumberDay = CommonObj.checknullint(ds1.Tables[0].Rows[0][0]);
                        }

                        // The same filter with PRESENT = 0 counts absences. The result ends up in
                        // the absent column of the insert, not in Strenth.
                        strquery = " SELECT COUNT(*) FROM DPR  WHERE dpr.Sid= " + ds.Tables[0].Rows[counter]["Sid"]
                            + " And " + SiftQuery + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + z 
                            + " AND DEPTID = " + OrganizationComboBox.SelectedValue + " AND DPR.PRESENT = 0";
                        
                        ds1 = CF.GetDataSet(strquery);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            Strenth = CommonObj.checknullint(ds1.Tables[0].Rows[0][0]);
                        }


                        // Percentage stays 0 when WorkingDay is 0, which avoids a division by
                        // zero. Example: 18 days present out of 24 working days gives 18 / 24 *
                        // 100 = 75.
                        if (WorkingDay != 0) Percentage = ((double)NumberDay / (double)WorkingDay) * 100;


                        // Characters 7 to 8 of ReadDate give the day of month. The rows are
                        // ordered by date and joined with a trailing comma, so absences on days 03
                        // and 17 give "03,17,".
                        strquery = " SELECT SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),7,2) FROM DPR  WHERE dpr.Sid= " + ds.Tables[0].Rows[counter]["Sid"]
                            + " And " + SiftQuery + " and SUBSTRING(rtrim(ltrim(str(dpr.ReadDate))),5,2)  =" + z 
                            + " AND DEPTID = " + OrganizationComboBox.SelectedValue + " AND DPR.PRESENT = 0 Order By ReadDate";
                        
                        ds1 = CF.GetDataSet(strquery);
                        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                        {
                            srtAbsentDays = srtAbsentDays + ds1.Tables[0].Rows[i][0].ToString()+",";
                        }

                        // Isnull makes an empty MPR return 0, so the first inserted row gets MPRID
                        // 1. The maximum is read again before every insert, so each new row gets
                        // the next id.
                        strquery = "Select Isnull(Max(MPRID),0) FRom MPR";
                        ds1 = CF.GetDataSet(strquery);
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            MPRID = CommonObj.checknullint(ds1.Tables[0].Rows[0][0]) + 1;
                        }

                        // Columns map as follows: Presence takes NumberDay, WorkingDays takes
                        // WorkingDay, absent takes Strenth, and Strenth and WebUpdateFlg are
                        // written as 0. AbsentDays is the only quoted string value.
                        strquery = "Insert into MPR  (MPRID,OrgId,DeptID,StdID,TermId,Sid,Imonth,Presence,Strenth,WorkingDays,Percentage,absent,WebUpdateFlg,AbsentDays)  " +
                            " Values (" + MPRID + "," + OrgId + "," + OrganizationComboBox.SelectedValue + "," + StdId  + ", "
                            + SemYear + " , " + ds.Tables[0].Rows[counter]["Sid"].ToString() 
                            + "," + z + "," + NumberDay  + "," + 0 + "," + WorkingDay  + ","+ Percentage  + "," + Strenth  
                            + "," + 0 + ", '" + srtAbsentDays  + "')";

                        CF.GetDataSet(strquery);

                    }
                }
            }
            catch (Exception err)
            {
                // An exception from any query ends the whole method at the failing student and
                // month, and the error is logged.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), err, true);
            }
        }
        /// <summary>
        /// NotificationListObj is a form field that must be filled before this call. The response
        /// string is not examined, so only an exception signals failure.
        /// </summary>
        private void SendNotification()
        {
            try 
            {
                // JavaScriptSerializer writes public properties under their own names, so the JSON
                // keys match the property names of the serialized objects.
                var js = new JavaScriptSerializer();
                string json = js.Serialize(NotificationListObj);
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                // This endpoint takes the key as plain header text, while deleteResultData
                // encrypts its key before sending it.
                wc.Headers["AuthenticationKey"] = "<notification-authentication-key>";
                wc.Encoding = Encoding.UTF8;
                var downloadedString = wc.UploadString(ApiUrl + "/api/alert/sendnotification", json); 
            }
            catch (Exception err)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Each check treats index 0 as "nothing chosen", and index -1 also fails the test. The
        /// first empty combo box found gets focus, and the handler stops there.
        /// </summary>
        private void ResultDataDeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    OrganizationComboBox.Focus();
                    return;
                }
                if (StandardCoboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StandardCoboBox.Focus();
                    return;
                }
                if (DivisionComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DivisionComboBox.Focus();
                    return;
                }
                if (ResultTypeComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select ResultType !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ResultTypeComboBox.Focus();
                    return;
                }

                if (ResultComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Result Or Exam Name !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ResultComboBox.Focus();
                    return;
                }
                // BatchId is a form field read by deleteResultData. It is not validated, so an
                // empty batch selection is passed on as whatever checknullint returns.
                BatchId = CommonObj.checknullint(BatchComboBox.SelectedValue);
                
                // The default button is No, so pressing Enter on the dialog does not delete
                // anything.
                if (MessageBox.Show("Are You Sure to Delete the Result OR Exam Data ?", "Vidyalaya",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) ==
                   DialogResult.Yes)
                {
                    short ExamTypeId = 0;
                    // Combo index 2 sends ExamTypeId 1 and index 1 sends 2. Any higher index
                    // leaves 0 in the request.
                    if (ResultTypeComboBox.SelectedIndex == 2)
                    {
                        ExamTypeId = 1;
                    }
                    else if (ResultTypeComboBox.SelectedIndex == 1)
                    {
                        ExamTypeId = 2;
                    }

                    deleteResultData(ExamTypeId);
                }
            }
            catch (Exception err)
            {

                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), err, true);
            }

        }
        /// <summary>
        /// The request identifies the result by batch, class, division, exam type, exam and
        /// organization. OrgGroupId is taken from the LicenseNo column of SysPara.
        /// </summary>
        public void deleteResultData(short ExamTypeId)
        {
            try
            {
                int OrgGroupId = 0;

                LoginModel loginModel = new LoginModel();
                DataSet ds=CF.GetDataSet("Select LicenseNo as OrgGroupId from SysPara");
                if(CommonObj.Checknullds(ds))
                {
                    // OrgGroupId stays 0 when SysPara returns nothing usable.
                    OrgGroupId = CommonObj.checknullint(ds.Tables[0].Rows[0][0]);
                }
                // The property names of this anonymous object become the JSON keys that the portal
                // endpoint receives.
                var returnData = new
                {
                    BatchId = BatchId,
                    ClassId = CommonObj.checknullint(StandardCoboBox.SelectedValue),
                    DivisionId = CommonObj.checknullint(DivisionComboBox.SelectedValue),
                    ExamTypeId = ExamTypeId,
                    ExamId = CommonObj.checknullint(ResultComboBox.SelectedValue),
                    OrgId = WebOrgId,
                    OrgGroupId = OrgGroupId
                };
                String json = Newtonsoft.Json.JsonConvert.SerializeObject(returnData);
                // These settings are process-wide on ServicePointManager, so they also affect any
                // other web request the application makes afterwards.
                ServicePointManager.Expect100Continue = true;
                // 768 and 3072 are TLS 1.1 and TLS 1.2, which the .NET 4.0 enum does not name
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                wc.Headers.Add("AuthenticationKey", Sapphire.Ohu.BaseFramework.Security.SecurityCryptography.EncryptString("<portal-authentication-secret>"));
                wc.Encoding = Encoding.UTF8;
                var downloadedString = wc.UploadString(ApiUrl + "/api/GenralAssessment/windowportalviewresultdelete", json);
                // JObject.Parse throws on a body that is not a JSON object, which sends control to
                // the catch block. So the success message appears whenever the response parses,
                // whatever its contents.
                dynamic result = JObject.Parse(downloadedString);
                if (result != null)
                {
                    MessageBox.Show("Data Deleted !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The user-activity log entry is written only after the success message.
                    ModMainObj.CreateModuleActivationSummaryUserLog("Result data Delete", "", 1026, 5);
                }
            }
            catch (Exception err)
            {

                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), err, true);
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    public partial class NotificationList
    {
        /// <summary>
        /// These properties have public setters and getters, so JSON serializers read and write
        /// each one under its own name.
        /// </summary>
        public int StudentID { set; get; }
        public int AcademicYear { set; get; }
        public int OrgId { set; get; }
        public int DepartmentID { set; get; }
        public int TypeId { set; get; }
        public string Name { set; get; }
        public string ResultDetails { set; get; }
        public int StandardID { set; get; }
        public int DivisionID { set; get; }
    }
}
