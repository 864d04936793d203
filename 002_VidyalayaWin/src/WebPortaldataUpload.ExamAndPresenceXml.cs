/*
 * Reads exam marks and attendance from the local database and sends them, as XML text built row by
 * row, to portal web service methods. The exam method uploads a per-student exam summary and then
 * a per-subject detail for the standard, exam and optional division picked on the form. The daily
 * method uploads attendance one date at a time, and the monthly method uploads the monthly
 * register for a division. The methods share the form fields sQuery, ds, RootNode and StrXmlDoc
 * and overwrite them on each call. Any exception is logged and ends the method; uploads already
 * sent before the failure stay sent.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection ;
using Microsoft.Win32 ;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        /// <summary>
        /// Runs two query-and-upload passes for the exam picked in ResultComboBox: a summary with
        /// one element per student, then a detail with one element per subject mark entry.
        /// </summary>
        private void MakeExamDataXML()
        {
            try
            {
                string a = string.Empty;
                
                // Groups by student, exam code, AcademicId and order index, so each student gets
                // one row with summed maximum and obtained marks and the average of PR across that
                // exam's mark entries.
                sQuery = "select S.AcademicId,ME.Code AS ResultName,SUM(M.maxiMark) AS TotalMark, SUM(M.obtain) AS TotalObtain,avg(PR) AS PR,ME.OrderIndex from MarkEntry M INNER JOIN mstExam ME ON ME.Id = M.ExamId INNER JOIN Student S ON S.sId = M.sid WHERE M.stdId = " + StandardCoboBox .SelectedValue + " AND M.ExamId =" + ResultComboBox.SelectedValue + "";
                // Index 0 of the division list applies no division filter, so every division of
                // the standard is included.
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery += " AND S.DivId=" + DivisionComboBox.SelectedValue;
                sQuery += " GROUP BY S.SID,ME.Code,s.AcademicId,ME.OrderIndex   ";


                ds = CF.GetDataSet(sQuery);

                
                RootNode = "ViewResult";

                a = "<Table>";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    a = a + "<" + RootNode + " ";
                    a = a + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    a = a + "ExamName = '" + ds.Tables[0].Rows[i]["ResultName"] + "' ";

                    // ResultId is filled from the same AcademicId column as the AcademicId
                    // attribute.
                    a = a + "ResultId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";

                    a = a + "TotalMarks = '" + ds.Tables[0].Rows[i]["TotalMark"] + "' ";

                    a = a + "TotalObtain = '" + ds.Tables[0].Rows[i]["TotalObtain"] + "' ";

                    // Status, grade, grade point, rank, percentage and remarks are not computed
                    // here; they are sent as empty strings or '0'.
                    a = a + "ResultStatus = '' ";

                    a = a + "ResultGrade = '' ";
                    a = a + "ResultGradePoint = '0' ";
                    a = a + "RankNumber = '0' ";
                    a = a + "Percentage = '0' ";

                    a = a + "Percentile = '" + ds.Tables[0].Rows[i]["PR"] + "' ";

                    a = a + "ResultRemark = '' ";
                    a = a + "OtherRemark1 = '' ";
                    a = a + "ResultOrder = '" + ds.Tables[0].Rows[i]["OrderIndex"] + "' ";

                    a = a + "/>\r\n";
                }

                a = a + "</Table>";
                // This call runs even when the query returned no rows, in which case the payload
                // is just "<Table></Table>". The division argument is SelectedValue even when
                // index 0 left the query unfiltered.
                ServiceObj.WindowPortalViewResultAdd(a, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 2, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);



                //Exam Detail
                sQuery = "select S.AcademicId,MS.Code AS SubjectName,M.obtain,M.SubOrder,M.PRESENT,M.PR,M.MaxiMark from MarkEntry M  INNER JOIN mstExam ME ON ME.Id = M.ExamId INNER JOIN mstSubject MS ON MS.Id = M.subId INNER JOIN Student S ON S.sId = M.sid WHERE M.stdId = " + StandardCoboBox .SelectedValue + " AND M.ExamId =" + ResultComboBox.SelectedValue + "";
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery += " AND S.DivId=" + DivisionComboBox.SelectedValue;
                // Unlike the summary, this query has no GROUP BY, so a student gets one element
                // per mark entry row.
                ds = CF.GetDataSet(sQuery);
                
                RootNode = "ViewResultDetail";

                a = "<Table>";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    a = a + "<" + RootNode + " ";
                    a = a + "SubjectName = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    a = a + "SubjectCode = '" + ds.Tables[0].Rows[i]["SubjectName"] + "' ";
                    a = a + "Minimum = '0' ";

                    a = a + "Maximum = '" + ds.Tables[0].Rows[i]["MaxiMark"] + "' ";


                    a = a + "Obtain = '" + ds.Tables[0].Rows[i]["obtain"] + "' ";

                    // Passes the PRESENT column value as it is stored.
                    a = a + "IsPresent = '" + ds.Tables[0].Rows[i]["present"] + "' ";

                    a = a + "ResultId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";

                    a = a + "Remark = '' ";

                    a = a + "SubjectGrade = '' ";
                    a = a + "SubjectGradePoint = '0' ";
                    a = a + "Percentile = '0' ";
                    a = a + "GraceMark = '0' ";
                    a = a + "SubjectOrder = '" + ds.Tables[0].Rows[i]["SubOrder"] + "' ";

                    a = a + "/>\r\n";
                }

                a = a + "</Table>";
                ServiceObj.WindowPortalViewResultDetailAdd(a, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 2, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                // Reached only if both uploads returned without throwing.
                MessageBox.Show("Data Synch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ModMainObj.CreateModuleActivationSummaryUserLog("Exam Data Synch", "", (long)1026, (long)5);


                
            }
            catch (Exception ex)
            {
                // Every failure in either pass lands here; if the detail pass fails, the summary
                // has already been uploaded.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Uploads attendance for one division, one date per service call. It covers each distinct
        /// DPR read date from FromDate through dateTimePicker2's value, both as numbers from
        /// DateToNumber.
        /// </summary>
        private void MakeDailyPresenceAddXML(int divId, DateTime FromDate)
        {
            try
            {
                System.Data.DataSet dt = new DataSet();
                int rtrn = 0;
                // ds holds the date list for the whole loop, so the per-date rows go into dt
                // rather than ds.
                sQuery = "select distinct Dpr.ReadDate From DPR Where DPR.ReadDate>=" + DateToNumber(FromDate) + " AND DPR.ReadDate <=" + DateToNumber(dateTimePicker2.Value) + " Order By ReadDate";
                ds = CF.GetDataSet(sQuery);

                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)

                {

                    // Only active students with a nonzero AcademicId in the given division are
                    // selected for that date.
                    sQuery = "select Student.AcademicId,DPR.Present,DPR.ReadDate from dpr INNER JOIN Student ON dpr.SId =Student.sId AND Student.Active = 1 AND Student.AcademicId <> 0 AND DPR.ReadDate=" + ds.Tables[0].Rows[j]["ReadDate"].ToString() + " AND Student.divId=" + divId;
                    dt = CF.GetDataSet(sQuery);



                    // RootNode is set only when rows exist; with no rows no elements are written,
                    // so its value does not matter.
                    if (dt.Tables[0].Rows.Count > 0)
                        RootNode = "DPR";

                    StrXmlDoc = "<Table>\r\n";

                    for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                    {
                        StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                        StrXmlDoc = StrXmlDoc + " AcademicId = '" + dt.Tables[0].Rows[i]["AcademicId"].ToString() + "' ";
                        StrXmlDoc = StrXmlDoc + "Present = '" + dt.Tables[0].Rows[i]["Present"].ToString() + "' ";

                        StrXmlDoc = StrXmlDoc + "/>\r\n";

                    }

                    StrXmlDoc = StrXmlDoc + "</Table>";


                    // An empty result leaves exactly "<Table>\r\n</Table>", and that date is
                    // skipped instead of uploaded.
                    if (StrXmlDoc != "<Table>\r\n</Table>")
                    {
                        // The date is sent as the numeric ReadDate from the database, parsed with
                        // long.Parse.
                        rtrn = ServiceObj.WindowPortalDailyPresenceAdd(WebOrgId, long.Parse(ds.Tables[0].Rows[j]["ReadDate"].ToString()), divId, StrXmlDoc);


                    }
                    // Lets the form process pending messages between dates during a long upload.
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        //monthly Register
        private void MakeMonthlyPresenceAddXML(int divId)
        {
            try
            {
                // Asks the portal, through a query run by the service, for its own id of this
                // division; it stays 0 when nothing comes back.
                sQuery = "select sCommon.fGetIntIdForOrg(" + divId + "," + WebOrgId + ")";
                ds = ServiceObj.WindowPortalGetQueryData(sQuery);
                int rtrn = 0;
                int PortalDivId = 0;
                if (ds != null && CommonObj.Checknullds(ds))
                    PortalDivId = CommonObj.checknullint(ds.Tables[0].Rows[0][0].ToString());

                int orgid=0;
                string Acdyear="";

                // The organization id comes from the department picked in OrganizationComboBox,
                // and that organization's AcdYear is used below to pick calendar years.
                sQuery = "Select OrgId FRom Department Where DeptId =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);

                if (ds != null && CommonObj.Checknullds(ds))
                    orgid = CommonObj.checknullint(ds.Tables[0].Rows[0]["OrgId"].ToString());

                sQuery = "select AcdYear from Organization Where OrgId = " + orgid;
                ds = CF.GetDataSet(sQuery);

                if (ds != null && CommonObj.Checknullds(ds))
                    Acdyear = ds.Tables[0].Rows[0]["AcdYear"].ToString();

                int StartMonth;
                // An organization-specific ConfigurationSetup value is used when one exists;
                // otherwise the ConfigurationMaster value is taken.
                sQuery = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + orgid + " WHERE  C.Id = 1";
                ds = CF.GetDataSet(sQuery);

                // When no configuration row is found, the start month falls back to 6.
                if (ds != null && CommonObj.Checknullds(ds))
                    StartMonth = CommonObj.checknullint(ds.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                else
                    StartMonth = 6;





                // Takes every MPR row for students of the division, with no date or month filter.
                sQuery = "select * From MPR M INNER JOIN Student S ON S.SID = M.SID AND S.divId = " + divId;



                System.Data.DataSet dt = new DataSet();


                dt = CF.GetDataSet(sQuery);
                RootNode = "RowData";

                StrXmlDoc = "<Table>\r\n";

                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    StrXmlDoc = StrXmlDoc + " AcademicId = '" + dt.Tables[0].Rows[i]["AcademicId"].ToString() + "' ";
                    //Structure Values
                    StrXmlDoc = StrXmlDoc + " AttendanceTypeId = '" + 1 + "' ";
                    StrXmlDoc = StrXmlDoc + " SubjectId = '" + 0 + "' ";

                    StrXmlDoc = StrXmlDoc + " ForMonth = '" + dt.Tables[0].Rows[i]["iMonth"].ToString() + "' ";
                    // Months at or after StartMonth take the first four characters of AcdYear, and
                    // earlier months take the four characters starting at index 5. With an AcdYear
                    // shaped like "AAAA-BBBB" and StartMonth 6, iMonth 7 gives "AAAA" and iMonth 3
                    // gives "BBBB". An AcdYear shorter than nine characters makes Substring throw,
                    // which ends the whole method.
                    if (CommonObj.checknullint(dt.Tables[0].Rows[i]["iMonth"].ToString()) >= StartMonth)
                        StrXmlDoc = StrXmlDoc + "ForYear = '" + Acdyear.ToString().Substring(0, 4) + "' ";
                    else
                        StrXmlDoc = StrXmlDoc + "ForYear = '" + Acdyear.ToString().Substring(5, 4) + "' ";

                    // Working days, presence, absence, percentage and absent days are copied
                    // straight from the MPR columns.
                    StrXmlDoc = StrXmlDoc + "TotalCount = '" + dt.Tables[0].Rows[i]["WorkingDays"] + "' ";
                    StrXmlDoc = StrXmlDoc + "PresentCount = '" + dt.Tables[0].Rows[i]["Presence"] + "' ";
                    StrXmlDoc = StrXmlDoc + "AbsentCount = '" + dt.Tables[0].Rows[i]["Absent"] + "' ";
                    StrXmlDoc = StrXmlDoc + "AveragePresence = '" + dt.Tables[0].Rows[i]["Percentage"] + "' ";

                    StrXmlDoc = StrXmlDoc + "AbsentDays = '" + dt.Tables[0].Rows[i]["AbsentDays"] + "' ";

                    StrXmlDoc = StrXmlDoc + "UpdatedUserId = '" + 3 + "' ";
                    // Every row carries the local time at which its element was built, formatted
                    // year first.
                    StrXmlDoc = StrXmlDoc + "UpdatedDateTime = '" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "' ";




                    StrXmlDoc = StrXmlDoc + "/>\r\n";

                }

                StrXmlDoc = StrXmlDoc + "</Table>";


                // Skips the upload when the division has no MPR rows, leaving an empty table.
                if (StrXmlDoc != "<Table>\r\n</Table>")
                {
                    // Goes through WebServiceObj rather than ServiceObj and is keyed by the portal
                    // division id found above.
                    rtrn = WebServiceObj.PortalMonthlyRegisterUpdate(StrXmlDoc, PortalDivId);


                }
                Application.DoEvents();


            }
            catch (Exception ex)
            {
                // Any failure, including a missing column or a short AcdYear, is logged here and
                // nothing further is sent.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

    }
}
