/*
 * Copies student academic records and exam results from the local database to the web portal as
 * XML batches. MakeStudentAcademicXML gives each active student in the selected class and division
 * an AcademicId. MakeResultDataXML later sends result rows that the Student table's AcademicId
 * ties to those students. Each method fills the form-level fields ds, sQuery and RootNode, and
 * each builds a `<Table>` string of attribute-only elements. The ServiceObj call then sends that
 * string with WebOrgId and, for results, BatchId. Failures are passed to AuditHelperObj.ErrorLog
 * and are not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
     /// <summary>
     /// Builds one StudentMaster element per active student in the chosen class and division and
     /// sends them to the portal as a single batch. Students with no AcademicId get a new one, and
     /// each local row gets it back once the batch has been sent.
     /// </summary>
     private void MakeStudentAcademicXML(int DivId,int StdId)
        {
            try
            {
                string sImageData1 = string.Empty;
                long StudId = 0;
                long AcdId = 0;
                int Index = 1;
                string sQuery1 =string.Empty;
                List<string> LocalUpdates = new List<string>();

                // The portal's highest academic Id for this organisation is the starting point for
                // new ids, so new ids follow those already on the portal.
                ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(Max(Id),0) From sStudent.tAcademic Where OrgId=" + WebOrgId);
                if (CommonObj.Checknullds(ds))
                {
                    // With no rows on the portal yet, the seed is the organisation id followed by
                    // nine zeros. For example, WebOrgId 12 gives 12000000000.
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        sImageData1 = WebOrgId.ToString() + "000000000";
                    else
                        sImageData1 = ds.Tables[0].Rows[0][0].ToString();
                }
                else
                    sImageData1 = WebOrgId.ToString() + "000000000";

                // sQuery1 stays empty, so the WHERE clause starts directly with deptId. Only
                // active students with StudentId of 0 or more are read.
                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active, bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + sQuery1 + " deptId = " + OrganizationComboBox.SelectedValue + "  and  Active = 1 And IsNull(StudentId,0) >= 0";
                // At combo index 0 the class filter is skipped, and every class in the department
                // is included.
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery = sQuery + " And divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentMaster";
                StrXmlDoc = "<Table>";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // One student without a portal StudentId stops the whole run before anything
                    // is sent. It also sets StudentFlg, and no local row is changed.
                    if (ds.Tables[0].Rows[i]["StudentId"].ToString().Equals("0"))
                    {
                        MessageBox.Show("Sync Student Data First !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        StudentFlg = true;
                        return;
                    }
                    StudId = long.Parse(ds.Tables[0].Rows[i]["StudentId"].ToString());
                    // New ids grow by a rising step, because Index goes up after each use. From
                    // seed 12000000000 the ids are 12000000001, then +2 gives 12000000003, then +3
                    // gives 12000000006.
                    if (ds.Tables[0].Rows[i]["AcademicId"].ToString().Equals("0"))
                    {
                        sImageData1 = (long.Parse(sImageData1.ToString()) + Index).ToString();
                        Index++;
                        AcdId = long.Parse(sImageData1);
                    }
                    else
                    {
                        // A student who already has an AcademicId keeps it, so sending the same
                        // class again repeats the same ids.
                        AcdId = long.Parse(ds.Tables[0].Rows[i]["AcademicId"].ToString());
                    }

                    StrXmlDoc = StrXmlDoc + "<" + RootNode + " ";
                    // StudentId, AcademicId, OrgId and BatchId are numeric and are written
                    // unescaped. The column values below go through EscapeXmlAttributeValue,
                    // because every attribute is single-quoted.
                    StrXmlDoc = StrXmlDoc + " StudentId = '" + StudId + "' ";
                    StrXmlDoc = StrXmlDoc + " AcademicId = '" + AcdId + "' ";
                    StrXmlDoc = StrXmlDoc + " OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc = StrXmlDoc + " BatchId = '" + BatchId + "' ";
                    StrXmlDoc = StrXmlDoc + " DivisionId = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["divId"]) + "' ";
                    StrXmlDoc = StrXmlDoc + " ClassId = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["stdId"]) + "' ";
                    StrXmlDoc = StrXmlDoc + " RollNo = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["Rollno"]) + "' ";
                    StrXmlDoc = StrXmlDoc + "/>";
                    // Each local row is updated only after the batch has been sent. If the send
                    // throws, the rows keep their AcademicId and WebUpdateFlg.
                    LocalUpdates.Add("Update Student Set WebUpdateFlg=0, AcademicId=" + AcdId + ",StudentId=" + StudId + "  where Sid=" + ds.Tables[0].Rows[i]["Sid"].ToString());
                }
                StrXmlDoc = StrXmlDoc + "</Table>";
                // The whole class goes in one call. With no matching students, an empty
                // `<Table></Table>` is still sent.
                ServiceObj.WindowPortalStudentAcademicAdd(StrXmlDoc, WebOrgId);
                // Updates run one row at a time. If one fails, the rows before it are already
                // written and the rest are not.
                foreach (string UpdateQuery in LocalUpdates)
                    CF.GetDataSet(UpdateQuery);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Sends the selected result for the chosen class, and the division if one is picked, as
        /// two batches. The first is one summary element per student; the second is one element per
        /// chosen subject entry. It then shows a confirmation and writes an activity log entry.
        /// </summary>
        private void MakeResultDataXML()
        {
            try
            {
                string sImageData = string.Empty;

                // Joining Student supplies the AcademicId assigned during the academic sync. A
                // NULL AcademicId becomes an empty attribute value, because DBNull converts to an
                // empty string.
                sQuery = "select S.AcademicId,MR.Code AS ResultName,F.finalResultId,F.TotalMark,F.TotalObtain, f.STATUS , f.Grade, " +
                "f.RANKNO, f.PERCENTAGE, f.Percentile, f.remark1, f.remark2,Mr.OrderIndex from FinalResult F INNER JOIN mstResult MR ON MR.Id = F.resultId "
                + "INNER JOIN Student S ON S.sId = F.sid WHERE F.stdId = " + StandardCoboBox.SelectedValue + " AND F.resultId =" + ResultComboBox.SelectedValue;
                // This division filter matches the one on the detail query, so both batches cover
                // the same students.
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                RootNode = "ViewResult";

                // sImageData is only the XML buffer here. It is reused for the detail batch after
                // the summary is sent.
                sImageData = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    sImageData = sImageData + "<" + RootNode + " ";
                    sImageData = sImageData + "AcademicId = '" + ds.Tables[0].Rows[i]["AcademicId"] + "' ";
                    sImageData = sImageData + "ExamName = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["ResultName"]) + "' ";
                    sImageData = sImageData + "ResultId = '" + ds.Tables[0].Rows[i]["FinalResultId"] + "' ";
                    sImageData = sImageData + "TotalMarks = '" + ds.Tables[0].Rows[i]["TotalMark"] + "' ";
                    sImageData = sImageData + "TotalObtain = '" + ds.Tables[0].Rows[i]["TotalObtain"] + "' ";
                    // Two exact STATUS strings are sent as Pass and Fail. Any other status is sent
                    // escaped, as stored.
                    if (ds.Tables[0].Rows[i]["STATUS"].ToString().Equals("ÍâÖ"))
                        sImageData = sImageData + "ResultStatus = 'Pass' ";
                    else if (ds.Tables[0].Rows[i]["STATUS"].ToString().Equals("ÌâÍâÖ"))
                        sImageData = sImageData + "ResultStatus = 'Fail' ";
                    else
                        sImageData = sImageData + "ResultStatus = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["STATUS"]) + "' ";

                    sImageData = sImageData + "ResultGrade = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["Grade"]) + "' ";
                    // Grade point is always sent as 0; it is not read from the query.
                    sImageData = sImageData + "ResultGradePoint = '0' ";
                    sImageData = sImageData + "RankNumber = '" + ds.Tables[0].Rows[i]["RANKNO"] + "' ";
                    sImageData = sImageData + "Percentage = '" + ds.Tables[0].Rows[i]["PERCENTAGE"] + "' ";
                    sImageData = sImageData + "Percentile = '" + ds.Tables[0].Rows[i]["Percentile"] + "' ";
                    sImageData = sImageData + "ResultRemark = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["remark1"]) + "' ";
                    sImageData = sImageData + "OtherRemark1 = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["remark2"]) + "' ";
                    sImageData = sImageData + "ResultOrder = '" + ds.Tables[0].Rows[i]["OrderIndex"] + "' ";
                    // A CRLF after each element keeps one record per line. Whitespace between
                    // elements does not change the XML content.
                    sImageData = sImageData + "/>\r\n";
                }
                sImageData = sImageData + "</Table>";
                // The summary is sent before the detail query runs. If this call throws, the
                // detail batch and the confirmation are skipped.
                ServiceObj.WindowPortalViewResultAdd(sImageData, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 1, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                // The condition R.Choice = 1 in the join keeps only entries with Choice 1. Grace
                // adds three grace columns and treats NULL as 0, so 2, NULL and 1 give 3.
                sQuery = "select F.finalResultId,MS.Code AS SubjectName,R.obtain,R.present,R.remark,R.Maxi,R.mini,R.SubOrder,R.subGrade,"
                + "Isnull(R.obtainKrupa,0) + isnull(R.obtainSiddhi,0) + isnull(R.obtainSpecial,0) AS Grace from FinalResult F INNER JOIN ResultEntry R "
                + "on F.finalResultId =R.finalResultId INNER JOIN mstResult MR ON MR.Id = F.resultId AND "
                + "R.Choice = 1 INNER JOIN mstSubject MS ON MS.Id = R.subId INNER JOIN Student S ON S.sId = F.sid "
                + "WHERE F.stdId = " + StandardCoboBox.SelectedValue + " AND F.resultId =" + ResultComboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    sQuery = sQuery + " AND S.DivId=" + DivisionComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                RootNode = "ViewResultDetail";

                sImageData = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    sImageData = sImageData + "<" + RootNode + " ";
                    sImageData = sImageData + "SubjectName = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["SubjectName"]) + "' ";
                    // SubjectCode is filled from the same mstSubject Code column as SubjectName.
                    sImageData = sImageData + "SubjectCode = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["SubjectName"]) + "' ";
                    sImageData = sImageData + "Minimum = '" + ds.Tables[0].Rows[i]["Mini"] + "' ";
                    sImageData = sImageData + "Maximum = '" + ds.Tables[0].Rows[i]["Maxi"] + "' ";
                    sImageData = sImageData + "Obtain = '" + ds.Tables[0].Rows[i]["obtain"] + "' ";
                    sImageData = sImageData + "IsPresent = '" + ds.Tables[0].Rows[i]["present"] + "' ";
                    // FinalResultId links each detail element to its summary element sent above.
                    sImageData = sImageData + "ResultId = '" + ds.Tables[0].Rows[i]["FinalResultId"] + "' ";
                    sImageData = sImageData + "Remark = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["remark"]) + "' ";
                    sImageData = sImageData + "SubjectGrade = '" + EscapeXmlAttributeValue(ds.Tables[0].Rows[i]["subGrade"]) + "' ";
                    sImageData = sImageData + "SubjectGradePoint = '0' ";
                    // Subject percentile is always sent as 0.
                    sImageData = sImageData + "Percentile = '0' ";
                    sImageData = sImageData + "GraceMark = '" + ds.Tables[0].Rows[i]["Grace"] + "' ";
                    sImageData = sImageData + "SubjectOrder = '" + ds.Tables[0].Rows[i]["SubOrder"] + "' ";
                    sImageData = sImageData + "/>\r\n";
                }
                sImageData = sImageData + "</Table>";
                ServiceObj.WindowPortalViewResultDetailAdd(sImageData, BatchId, CommonObj.checknullint(StandardCoboBox.SelectedValue), CommonObj.checknullint(DivisionComboBox.SelectedValue), 1, CommonObj.checknullint(ResultComboBox.SelectedValue), WebOrgId);
                // The message appears only when both batches are sent without an exception.
                MessageBox.Show("Data Synch !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ModMainObj.CreateModuleActivationSummaryUserLog("Result Data Synch", "", 1026, 5);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Makes any value safe inside a single-quoted attribute. Convert.ToString turns null and
        /// DBNull into an empty string, and SecurityElement.Escape replaces &lt;, &gt;, &amp;, "
        /// and ' with entities. For example, O'Neil becomes O&amp;apos;Neil. The ?? returns an
        /// empty string if Escape returns null.
        /// </summary>
        private static string EscapeXmlAttributeValue(object value)
        {
            return System.Security.SecurityElement.Escape(Convert.ToString(value)) ?? string.Empty;
        }
    }
}
