/*
 * Uploads one division's students from the local Student table to the web portal as three XML
 * batches: master records, addresses and personal details. It first reads the language id, then
 * the portal's highest student and academic ids. It copies the portal's student numbers into
 * StudentPortalTemp to check for GR number clashes, and checks the running student count against
 * NoofStudentLimit. Master rows are posted before the local StudentId and AcademicId columns are
 * written back, so the later address and personal-detail queries read those ids from Student. A
 * clash, the limit or an over-long GR number stops the upload early and sets StudentFlg.
 */
using System;
using System.Data;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;

namespace VidyalayaWin
{
    public partial class WebPortaldataUpload : Form
    {
        /// <summary>
        /// Turns a comma-separated entry into a quoted SQL IN list: each item is trimmed, stripped
        /// of outer quotes, and has inner quotes doubled. For example, "A1, 'B2'" becomes
        /// 'A1','B2', and O'K becomes 'O''K'.
        /// </summary>
        private static string ToSqlInList(string text)
        {
            return string.Join(",", text.Split(',').Select(s => "'" + s.Trim().Trim('\'').Replace("'", "''") + "'"));
        }

        private void MskeStudentXML(int DivId, int StdId)
        {
            try
            {
                // StudentId and AcademicId hold the last id issued, as strings. They start from
                // the portal maximum and move up as new ids are handed out in the master loop.
                string StudentId = string.Empty;
                string AcademicId = string.Empty;
                Int64 StudentCode = 0;
                Int64 AcademicCode = 0;
                // Write-back statements are gathered here and run only after the master XML has
                // been posted. If that post throws, no local row gets a portal id.
                System.Collections.Generic.List<string> LocalUpdates = new System.Collections.Generic.List<string>();
                // One counter serves both id kinds, so it advances once for each id handed out,
                // student or academic.
                int iCounter = 1;
                string strGrNo = string.Empty;

                // LngId is changed only when a row comes back. Otherwise it keeps its earlier
                // value, which later decides whether address, birth-date-in-words and caste fields
                // are sent.
                sQuery = "select LngId from Organization  Org INNER JOIN Department Dpt ON Org.OrgId =  Dpt.OrgId And Dpt.Deptid =" + OrganizationComboBox.SelectedValue;
                ds = CF.GetDataSet(sQuery);
                if (CommonObj.Checknullds(ds))
                    LngId = Int32.Parse(ds.Tables[0].Rows[0][0].ToString());
                // When the GR number box is empty, the filter prefix stays empty and each query's
                // WHERE clause starts directly with its other conditions.
                if (!GRNoTextBox.Text.Trim().Equals(""))
                    strGrNo = "GRNo in (" + ToSqlInList(GRNoTextBox.Text.Trim()) + ") AND ";
                // If the portal has no students for this organisation yet, ids are seeded from the
                // org id followed by nine zeros. For example, WebOrgId 12 gives 12000000000.
                ds = ServiceObj.WindowPortalGetQueryData("Select IsNull(Max(Id),0) From sStudent.tStudentMaster Where OrgId=" + WebOrgId);
                if (CommonObj.Checknullds(ds))
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        StudentId = WebOrgId.ToString() + "000000000";
                    else
                        StudentId = ds.Tables[0].Rows[0][0].ToString();
                else
                    StudentId = WebOrgId.ToString() + "000000000";

                // Academic ids are seeded the same way as student ids, from the portal's own
                // maximum for this organisation.
                ds = ServiceObj.WindowPortalGetQueryData("Select ISNULL(Max(Id),0) From sStudent.tAcademic Where OrgId=" + WebOrgId);

                if (CommonObj.Checknullds(ds))
                    if (ds.Tables[0].Rows[0][0].ToString().Equals("0"))
                        AcademicId = WebOrgId.ToString() + "000000000";
                    else
                        AcademicId = ds.Tables[0].Rows[0][0].ToString();
                else
                    AcademicId = WebOrgId.ToString() + "000000000";
                // The portal's id and number for every student of this organisation are copied
                // into the local StudentPortalTemp table so they can be joined against local data.
                ds = ServiceObj.WindowPortalGetQueryData("Select Id,Number,OrgId From sStudent.tStudentMaster Where OrgId=" + WebOrgId);

                // The temp table is cleared first so numbers from an earlier run or organisation
                // are not matched.
                CF.GetDataSet("Delete From StudentPortalTemp");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    CF.GetDataSet("Insert into StudentPortalTemp values (" + ds.Tables[0].Rows[i][0].ToString() + ",'" + ds.Tables[0].Rows[i][1].ToString().Replace("'", "''") + "'," + WebOrgId + ")");
                }


                // Finds local students in this division whose GR number already exists on the
                // portal under a different StudentId than the one stored locally. Local students
                // with no StudentId yet are excluded by the StudentId > 0 condition.
                ds = CF.GetDataSet("SELECT GRNo FRom StudentPortalTemp A" +
                    " INNER JOIN Student S ON A.Number = S.GRno AND S.StudentId > 0 AND isnull(S.StudentId,0) <> A.StudentId" +
                    " Where " + strGrNo + " S.DivId=" + DivId);

                // Any clash lists the GR numbers and stops the whole upload before anything is
                // sent.
                if (CommonObj.Checknullds(ds))
                {
                    string strAlert = string.Empty;
                    strAlert = "Student GR Number Already Exist with Different StudentId as Listed : ...";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        strAlert = strAlert + ds.Tables[0].Rows[i][0].ToString() + ",";
                    }
                    MessageBox.Show(strAlert, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StudentFlg = true;
                    return;
                }

                // Counts only active students in this standard and division that have neither a
                // StudentId nor an AcademicId yet, meaning students not yet on the portal.
                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active," +
                    " bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + strGrNo +
                    " deptId = " + OrganizationComboBox.SelectedValue + " AND IsNull(StudentId,0) = 0 AND Isnull(AcademicId,0)  =0   and " +
                    " Active = 1  And stdId = " + StdId + " And divid = " + DivId;
                if (!GRNoTextBox.Text.Trim().Equals(""))
                    sQuery = sQuery + " AND GRNo in (" + ToSqlInList(GRNoTextBox.Text.Trim()) + ")";
                ds = CF.GetDataSet(sQuery);

                // NoofStudentActual is a field, so the count builds up across calls. The limit
                // applies to the running total, not to this division alone.
                NoofStudentActual = NoofStudentActual + ds.Tables[0].Rows.Count;
                if (NoofStudentActual > NoofStudentLimit)
                {
                    MessageBox.Show("Number Of Student Limit Exceed !!!" + Environment.NewLine + "NoofStudentActual-" + NoofStudentActual + Environment.NewLine + "NoofStudentLimit-" + NoofStudentLimit, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    StudentFlg = true;
                    return;
                }


                // Reselects active students, both new and already uploaded. The standard and
                // division filters are added only when a real item is chosen, since index 0 is
                // treated as no filter.
                sQuery = "select sId,GrNo,stdId,divId,orgid,Rollno,surNameEng,NameEng,FatherEng, StudentPhoto,photopath,attandance,attandanceOutOf,active," +
                    " bleft,Isnull(WebUpdateFlg,0) as WebUpdateFlg,IsNull(StudentId,0) AS StudentId,Isnull(AcademicId,0) As AcademicId from Student WHERE " + strGrNo +
                    " deptId = " + OrganizationComboBox.SelectedValue + "  and  Active = 1 ";
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery += " And stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery += " And divid = " + DivId;
                }

                ds = CF.GetDataSet(sQuery);

                RootNode = "StudentMaster";

                StrXmlDoc = "<Table>";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A GR number longer than 12 characters aborts the upload before any XML is
                    // posted.
                    if (ds.Tables[0].Rows[i]["GrNo"].ToString().Length > 12)
                    {
                        MessageBox.Show("Make GrNo 12 digit !!!", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        StudentFlg = true;
                        return;
                    }

                    // A zero StudentId means the student has never been uploaded, so a new id
                    // above the portal maximum is issued. Otherwise the stored id is reused and
                    // the portal record keeps its id.
                    if (ds.Tables[0].Rows[i]["StudentId"].ToString().Equals("0"))
                    {
                        StudentId = (Int64.Parse(StudentId.ToString()) + iCounter).ToString();
                        iCounter += 1;
                        StudentCode = Int64.Parse(StudentId);
                    }
                    else
                        StudentCode = Int64.Parse(ds.Tables[0].Rows[i]["StudentId"].ToString());

                    if (ds.Tables[0].Rows[i]["AcademicId"].ToString().Equals("0"))
                    {
                        AcademicId = (Int64.Parse(AcademicId.ToString()) + iCounter).ToString();
                        iCounter += 1;
                        AcademicCode = Int64.Parse(AcademicId);
                    }
                    else
                        AcademicCode = Int64.Parse(ds.Tables[0].Rows[i]["AcademicId"].ToString());

                    // Builds one self-closing element per student. Values are single-quoted
                    // attributes, and free text passes through ReplaceXMLSymbols or
                    // SecurityElement.Escape so quotes and angle brackets do not break the markup.
                    StrXmlDoc += "<" + RootNode + " ";
                    StrXmlDoc += " StudentId = '" + StudentCode + "' ";
                    StrXmlDoc += " AcademicId = '" + AcademicCode + "' ";
                    StrXmlDoc += " OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc += " BatchId = '" + BatchId + "' ";
                    StrXmlDoc += " LastName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["surNameEng"].ToString()) + "' ";
                    StrXmlDoc += " FirstName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["NameEng"].ToString()) + "' ";
                    StrXmlDoc += " MiddleName = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["FatherEng"].ToString()) + "' ";
                    StrXmlDoc += " DivisionId = '" + ds.Tables[0].Rows[i]["divId"].ToString() + "' ";
                    StrXmlDoc += " ClassId = '" + ds.Tables[0].Rows[i]["stdId"].ToString() + "' ";
                    StrXmlDoc += " GRNo = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["GrNo"].ToString()) + "' ";
                    StrXmlDoc += " RollNo = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["Rollno"].ToString()) + "' ";
                    StrXmlDoc += " StatusId1 = '" + ds.Tables[0].Rows[i]["active"].ToString() + "' ";
                    StrXmlDoc += " StatusId2 = '" + ds.Tables[0].Rows[i]["bleft"].ToString() + "' ";
                    // The admission category is the org id with the digits 00001 appended. For
                    // example, org 12 gives 1200001.
                    StrXmlDoc += " AdmissionCategoryId = '" + WebOrgId + "00001' ";
                    StrXmlDoc += "/>";

                    // Resets WebUpdateFlg to 0 and stores the ids that were just sent, keyed by
                    // the local Sid.
                    LocalUpdates.Add("Update Student Set WebUpdateFlg=0, AcademicId=" + AcademicCode + ",StudentId=" + StudentCode + "  where Sid=" + ds.Tables[0].Rows[i]["Sid"].ToString());

                }

                StrXmlDoc += "</Table>";

                // The master batch must reach the portal before the write-backs run. The address
                // and personal-detail queries below read StudentId from Student, so they see the
                // new ids only after these updates.
                ServiceObj.WindowPortalStudentMasterAdd(StrXmlDoc, WebOrgId);
                foreach (string UpdateQuery in LocalUpdates)
                    CF.GetDataSet(UpdateQuery);

                // Address rows skip students who have left (bleft = 0). A non-numeric pincode is
                // sent as 0.
                sQuery = "select sId,StudentId,address1,address2,city,Dist,CASE WHEN ISNUMERIC(pincode)=1 THEN pincode ELSE 0 END as pincode,StudentEmail, MobileNo,Isnull(WebUpdateFlg,0) as WebUpdateFlg from Student " +
                    "where " + strGrNo + " 1=1 And deptId = " + OrganizationComboBox.SelectedValue + " And Active = 1 and bleft = 0";
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery += " And stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery += " And divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentAddress";
                StrXmlDoc = "<Table>";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc += "<" + RootNode + " ";
                    StrXmlDoc += "StudentId = '" + ds.Tables[0].Rows[i]["StudentId"].ToString() + "' ";
                    // Address lines and city are sent only when the organisation's language id is
                    // 1. Pincode, email and mobile are always sent.
                    if (LngId == 1)
                    {
                        StrXmlDoc += "Address1 = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["address1"].ToString()) + "' ";
                        StrXmlDoc += "Address2 = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["address2"].ToString()) + "' ";
                        StrXmlDoc += "City = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["city"].ToString()) + "' ";
                    }
                    StrXmlDoc += "Pincode = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["pincode"].ToString()) + "' ";
                    StrXmlDoc += "OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc += "StudentEmail = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["StudentEmail"].ToString()) + "' ";
                    StrXmlDoc += "MobileNo = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["MobileNo"].ToString()) + "' ";
                    StrXmlDoc += "/>\r\n";
                }
                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentCommunicationAdd(StrXmlDoc, WebOrgId);

                // Joining mstBloodGroup in the WHERE clause drops any student whose bloodgroupId
                // has no matching row, so such students get no personal-detail record.
                sQuery = " select Student.StudentId,Student.birthdate,Student.sexId,Student.height,Student.weight,Student.fatherName,Student.MotherName," +
                    " Student.StudentEmail,Student.MobileNo,Student.caste,Student.subcaste,Student.birthDateWord," +
                    " Student.fatherOccupationId,Isnull(Student.WebUpdateFlg,0) as WebUpdateFlg,mstBloodGroup.cDesc " +
                    "from Student,mstBloodGroup where " + strGrNo + "  mstBloodGroup.Id=Student.bloodgroupId  And Student.Active = 1 and Student.bleft = 0" +
                    " And Student.deptId = " + OrganizationComboBox.SelectedValue;
                if (StandardCoboBox.SelectedIndex > 0)
                {
                    sQuery += " And student.stdId = " + StdId;
                }
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sQuery += " And student.divid = " + DivId;
                }
                ds = CF.GetDataSet(sQuery);
                RootNode = "StudentPersonalDetail";
                StrXmlDoc = "<Table>";

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StrXmlDoc += "<" + RootNode + " ";
                    StrXmlDoc += "StudentId = '" + ds.Tables[0].Rows[i]["StudentId"].ToString() + "' ";
                    // The birth date is sent in its default string form, so the format depends on
                    // the column type and the current culture.
                    StrXmlDoc += "DateOfBirth = '" + ds.Tables[0].Rows[i]["birthdate"].ToString() + "' ";
                    if (LngId == 1)
                        StrXmlDoc += "BirthDateInWord = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["birthDateWord"].ToString()) + "' ";
                    StrXmlDoc += "GenderId = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["sexId"].ToString()) + "' ";
                    StrXmlDoc += "StudentEmail = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["StudentEmail"].ToString()) + "' ";
                    StrXmlDoc += "MobileNo = '" + SecurityElement.Escape(ds.Tables[0].Rows[i]["MobileNo"].ToString()) + "' ";
                    if (LngId == 1)
                        StrXmlDoc += "FamilyCast = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["caste"].ToString()) + "' ";
                    if (LngId == 1)
                        StrXmlDoc += "FamilySubCast = '" + ReplaceXMLSymbols(ds.Tables[0].Rows[i]["subcaste"].ToString()) + "' ";
                    StrXmlDoc += "OrgId = '" + WebOrgId + "' ";
                    StrXmlDoc += "/>";
                    // WebUpdateFlg is set to 1 as each row is added, before the batch is posted.
                    // If that post fails, these rows stay marked.
                    CF.GetDataSet("update Student set WebUpdateFlg = 1 where StudentId=" + ds.Tables[0].Rows[i]["StudentId"]);
                }

                StrXmlDoc += "</Table>";
                ServiceObj.WindowPortalStudentOtherAdd(StrXmlDoc, WebOrgId);
            }
            catch (Exception Ex)
            {
                // Any failure in a query or service call ends the method here. It is logged with
                // the method name, StudentFlg is left unchanged, and the error is not rethrown.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

    }
}
