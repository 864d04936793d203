/*
 * Builds one SQL select for the student field picked in CmbField, narrows it with the GR number,
 * standard, division and status controls, sorts it, and binds the result to DetailGridView. Every
 * query returns sId, rollno, grno, stdDiv, studentName and sField; lookup fields also return fId,
 * and some branches add Address. For several branches the sField member must already hold a SQL
 * column expression, because it is spliced into the text unchanged. The query text is assembled in
 * the shared SSQL member, and errors go to AuditHelperObj.ErrorLog instead of reaching the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using SqlClient = System.Data.SqlClient;
using DataRow = System.Data.DataRow;
using System.Reflection;
using System.Transactions;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        /// <summary>
        /// Runs in four stages: pick a base query by field, append filters, append an optional
        /// GROUP BY and then ORDER BY, then load and bind. Every base query ends its WHERE clause
        /// with the department condition taken from AppGlobel.Cache["DeptId"], so each later filter
        /// can simply be appended with a leading AND.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                System.Data.DataSet Ds = new System.Data.DataSet();

                // The case labels are compared with the combo text exactly, character for
                // character, so a label has to match the item text as the combo shows it. Text
                // that matches no label falls to default, which treats sField as a plain column
                // expression.
                switch (CmbField.Text)
                {
                    case "Blood Group":
                        // Lookup-backed field. fId carries the raw foreign key and sField carries
                        // the lookup description. The LEFT JOIN keeps students whose id is missing
                        // or has no row in mstBloodGroup, and those students show a null sField.
                        SSQL = " select  sId ,bloodgroupId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstBloodGroup.cDesc  as sField  from Student inner join Standard on Standard.stdId=Student.StdId inner join Division On Division.DivId=Student.DivId Left Join mstBloodGroup ON Student.bloodgroupId = mstBloodGroup.Id  where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Previous School Type":
                        // Same lookup pattern as Blood Group. It reads previousschoolTypeId as fId
                        // and takes the description from mstSchoolType.
                        SSQL = " select  sId ,previousschoolTypeId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstSchoolType.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstSchoolType ON student.previousschoolTypeId = mstSchoolType.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Sex":
                        // Same lookup pattern, reading sexId as fId and the description from
                        // mstSex.
                        SSQL = " select  sId ,sexId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstSex.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstSex ON student.SexId = mstSex.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Reshan Card Holder":
                        // Unlike the neighbouring lookups, Standard is reached through
                        // Division.stdid rather than Student.StdId, so stdDiv shows the standard
                        // that owns the student's division.
                        SSQL = " select  sId ,ResanCardHolderId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,   " + ModMain.gVarFullNameFormatString + " as studentName ,mstResanCardHolder.cDesc  as sField  from (((Student INNER JOIN dIVISION ON student.divId = division.divId) left outer JOIN mstResanCardHolder ON student.ResanCardHolderId = mstResanCardHolder.Id) INNER JOIN  Standard ON Division.stdid = Standard.stdid)  where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Original Organizaiton":
                        // Only this branch adds Student.Active = 1 to the base query. The status
                        // filter below is ANDed after it, so status index 2 (ACTIVE = 0) leaves no
                        // rows for this field. The sField value comes from Organization.Orgname
                        // rather than a cDesc column.
                        SSQL = " select  sId ,OriginalOrgId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,   " + ModMain.gVarFullNameFormatString + " as studentName ,Organization.Orgname as sField  from (((Student INNER JOIN dIVISION ON student.divId = division.divId) left outer JOIN Organization ON student.OriginalOrgId= Organization.OrgId) INNER JOIN  Standard ON Division.stdid = Standard.stdid) where Student.Active = 1 and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                   case "Scholarship Category":
                        // Same lookup pattern, reading scholarshipCatagoryId as fId and the
                        // description from mstScholarshipCatagory.
                        SSQL = " select  sId ,scholarshipCatagoryId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstScholarshipCatagory.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstScholarshipCatagory ON student.scholarshipCatagoryId = mstScholarshipCatagory.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Category":
                        // Same lookup pattern, reading catagoryId as fId and the description from
                        // mstCatagory.
                        SSQL = " select  sId ,catagoryId as fId , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstCatagory.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstCatagory ON student.catagoryId = mstCatagory.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Religion":
                        // Same lookup pattern, with religionId aliased as fid. Column name lookups
                        // on the bound DataTable are case-insensitive, so fid and fId resolve
                        // alike.
                        SSQL = " select  sId ,religionId as fid , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstReligion.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstReligion ON student.religionid = mstReligion.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Admission Standard":
                        // Standard is joined twice. ST gives the current class through the
                        // division, and the AdmissionStandard alias gives the admission class
                        // name. These are comma joins with equality conditions, so a student whose
                        // AdmissionStandard has no Standard row drops out, unlike the LEFT JOIN
                        // lookups.
                        SSQL = " select sId , STUDENT.AdmissionStandard AS fID, rollno ,grno, St.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , AdmissionStandard.STDNAME  as sField  from Student , Standard ST , Division, Standard as AdmissionStandard   where student.divId = division.divId  and Division.stdid = ST.stdId  and AdmissionStandard.stdId = Student.AdmissionStandard    and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;
                    case "Left Standard":
                        // Same double join of Standard as Admission Standard, with AST resolving
                        // leftStandard. A student whose leftStandard matches no stdId, such as one
                        // who has not left, is excluded from the grid.
                        SSQL = " select sId , STUDENT.leftStandard AS fID, rollno ,grno, St.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , AST.STDNAME  as sField  from Student , Standard ST ,Standard AST , Division  where  student.divId = division.divId  AND STUDENT.leftStandard = ast.stdid  and Division.stdid = St.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;
                    case "Fee Category":
                        // Same lookup pattern, reading feeCategoryId as fid and the description
                        // from mstFeeCategory.
                        SSQL = " select  sId ,feeCategoryId as fid , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName ,mstFeeCategory.cDesc  as sField  from Student Inner join Standard ON Standard.StdId=Student.StdId Inner join Division ON Division.DivId=Student.DivId Left Join mstFeeCategory ON student.feeCategoryId = mstFeeCategory.Id where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "Sticky Notes":
                        // Free-text detail stored in StudentOtherDetails. The LEFT JOIN keeps
                        // students with no detail row, and ISNULL turns their missing value into
                        // an empty string. No fId column is produced.
                        SSQL = " select  Student.sId ,ISNULL(StickyNotes,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;

                    case "IFSCCode":
                        // Same StudentOtherDetails pattern, reading IFSCCode and defaulting to an
                        // empty string.
                        SSQL = " select  Student.sId ,ISNULL(IFSCCode,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                   case "AadharCardNo":
                        // Same StudentOtherDetails pattern, reading AdharCardNo.
                        SSQL = " select  Student.sId ,ISNULL(AdharCardNo,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "AdmissionFee":
                        // Same pattern for admitionFee. ISNULL returns the type of its first
                        // argument, so the empty-string default has to convert to that column's
                        // type.
                        SSQL = " select  Student.sId ,ISNULL(admitionFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "TermFee":
                        // Same StudentOtherDetails pattern, reading TermFee.
                        SSQL = " select  Student.sId ,ISNULL(TermFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "TutionFee":
                        // Same StudentOtherDetails pattern, reading TutionFee.
                        SSQL = " select  Student.sId ,ISNULL(TutionFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "ExamFee":
                        // Same StudentOtherDetails pattern, reading ExamFee.
                        SSQL = " select  Student.sId ,ISNULL(ExamFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "LibraryFee":
                        // Same StudentOtherDetails pattern, reading LibraryFee.
                        SSQL = " select  Student.sId ,ISNULL(LibraryFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "OtherFee":
                        // Same StudentOtherDetails pattern, reading OtherFee. The name expression
                        // is only split onto a second string here.
                        SSQL = " select  Student.sId ,ISNULL(OtherFee,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,"+
                               "" + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "Attadance":
                        // When chkPresence is ticked, attendance is computed from dpr instead of
                        // read from a column. The correlated subquery counts Present = 1 rows in
                        // shift null, 1 or 2, and HAVING dpr.sId = Student.sid keeps only the
                        // current student's group. For example, 3 present rows in shift 1 plus 1
                        // in shift 3 gives 3. A student with no matching rows gets no group, and
                        // isnull turns that into 0.
                        if (chkPresence.Checked == true)
                        {                            
                              SSQL = "select sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv , "+ ModMain.gVarFullNameFormatString + " as studentName , " +
                                "isnull((select COUNT(*) from dpr where Present=1 and (ShiftId is null or ShiftId =1 or shiftId=2) group by sid having dpr.sId=Student.sid),0) as sField " + 
                                "From Student, Standard, Division " + 
                                "Where Student.divid = Division.divid and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        else
                        {
                            // Without chkPresence, sField is read as a stored column expression
                            // against Student, Standard and Division only.
                            SSQL = " select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Student,Standard,Division  where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;

                    case "Term1Presence":
                        if (chkPresence.Checked == true)
                        {
                           
                            // Same count as Attadance, limited to dates from fromdate to Todate of
                            // the stdTerm row whose mstTerm codeNo is 1 for the student's
                            // standard. If either date subquery returns more than one row, SQL
                            // Server raises an error and the catch block logs it. If it returns
                            // none, the comparison is unknown and the count falls back to 0.
                            SSQL = "select sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " +
                                " isnull((select COUNT(*) from dpr where Present=1 and (ShiftId is null or ShiftId =1 or shiftId=2) and ReadDate >= (select fromdate from stdTerm ST inner join mstTerm mt on mt.Id=ST.TermId where stdID = Student.StdId and mt.codeNo = 1) and ReadDate <= (select Todate from stdTerm ST inner join mstTerm mt on mt.Id=ST.TermId where stdID = Student.StdId and mt.Codeno = 1) group by sid having dpr.sId=Student.sid),0) as sField From Student, Standard, Division  Where Student.divid = Division.divid and Division.stdid = Standard.stdId    and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        else
                        {
                            // StudentOtherDetails is left-joined here, unlike the plain Attadance
                            // branch, so sField may name a column from either table.
                            SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Standard,Division, Student left join StudentOtherDetails  on Student.Sid = StudentOtherDetails.Sid where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;

                    case "Term2Presence":
                        if (chkPresence.Checked == true)
                        {
                           
                            // Same as Term1Presence, but the term boundaries come from the mstTerm
                            // row with codeNo 2.
                            SSQL = "select sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " +
                                "isnull((select COUNT(*) from dpr where Present=1 and (ShiftId is null or ShiftId =1 or shiftId=2) and ReadDate >= (select fromdate from stdTerm ST inner join mstTerm mt on mt.Id=ST.TermId where stdID = Student.StdId and mt.codeNo = 2) and ReadDate <= (select Todate from stdTerm ST inner join mstTerm mt on mt.Id=ST.TermId where stdID = Student.StdId and mt.Codeno = 2) group by sid having dpr.sId=Student.sid),0) as sField From Student, Standard, Division  Where Student.divid = Division.divid and Division.stdid = Standard.stdId    and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        else
                        {
                            // Stored-column fallback for term 2, with the same StudentOtherDetails
                            // left join as term 1.
                            SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Standard,Division, Student left join StudentOtherDetails  on Student.Sid = StudentOtherDetails.Sid  where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;

                    case "Attadance Out Of":
                        if (chkPresence.Checked == true)
                        {
                            // gPresenceStudentTerm selects where working days come from. With 0,
                            // the query sums the twelve monthly columns over every StdTerm row of
                            // the student's standard, so every student in a standard shows the
                            // same total. Any other value uses per-student StudentTerm rows.
                            if (ModMain.gPresenceStudentTerm == 0)
                            {
                                // Adding the twelve columns inside sum() follows SQL null rules: a
                                // StdTerm row with any null month contributes nothing. If no
                                // StdTerm row exists, sField is null.
                                SSQL = "select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv , " + ModMain.gVarFullNameFormatString + " as studentName ,(select  sum(WJUN+WJUL+WAUG+WSEP+WOCT+WNOV+WDEC+WJAN+WFEB+WMAR+WAPR+WMAY) from StdTerm Where StdID=Student.StdId) as sField  From Student, Standard, Division  Where Student.divid = Division.divid and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            }
                            else
                            {
                                // sum(workingday) is an aggregate, so this text is only valid once
                                // the GROUP BY added further down is appended. Because StudentTerm
                                // is joined as an inner join, students without StudentTerm rows do
                                // not appear.
                                SSQL = "select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv , " + ModMain.gVarFullNameFormatString + " as studentName , sum(workingday) as sField From Student, Standard, Division , StudentTerm Where Student.divid = Division.divid and Division.stdid = Standard.stdId and StudentTerm.sId=Student.sId and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            }
                        }
                        else
                        {
                            // Stored-column fallback used when chkPresence is not ticked.
                            SSQL = " select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Student,Standard,Division  where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;

                    case "Term1OutOf":
                        if (chkPresence.Checked == true)
                        {
                            // Same monthly sum as the standard-level Attadance Out Of case,
                            // limited to the term whose mstTerm codeNo is 1. For example, months
                            // of 20 and 22 with all other months at 0 give 42.
                            SSQL = "select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv , " + ModMain.gVarFullNameFormatString + " as studentName ,(select  sum(WJUN+WJUL+WAUG+WSEP+WOCT+WNOV+WDEC+WJAN+WFEB+WMAR+WAPR+WMAY) from StdTerm ST inner join mstTerm mt on mt.Id=ST.TermId Where StdID=Student.StdId and mt.codeNo = 1) as sField  From Student, Standard, Division  Where Student.divid = Division.divid and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        else
                        {
                            // Stored-column fallback for term 1, with StudentOtherDetails joined
                            // so sField can name its columns.
                            SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Standard,Division,Student left join StudentOtherDetails  on Student.Sid = StudentOtherDetails.Sid  where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;

                    case "Term2OutOf":
                        if (chkPresence.Checked == true)
                        {
                            // Monthly working-day sum limited to the term whose mstTerm codeNo is
                            // 2.
                            SSQL = "select  sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv , " + ModMain.gVarFullNameFormatString + " as studentName ,(select  sum(WJUN+WJUL+WAUG+WSEP+WOCT+WNOV+WDEC+WJAN+WFEB+WMAR+WAPR+WMAY) from StdTerm ST inner join mstTerm mt on mt.Id=ST.TermId Where StdID=Student.StdId and mt.codeNo = 2) as sField  From Student, Standard, Division  Where Student.divid = Division.divid and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        else
                        {
                            // Stored-column fallback for term 2.
                            SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Standard,Division,Student left join StudentOtherDetails  on Student.Sid = StudentOtherDetails.Sid  where  student.divId = division.divId  and Division.stdid = Standard.stdId  and Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        }
                        break;
                    // All of these labels share one query that treats sField as a numeric date
                    // column.
                    case "Birthdate":
                    case "Admission Date":
                    case "Date Of Leaving":
                    case "Lc Date":
                    case "InActive Date":
                    case "Old Lc Date":
                    case "Hostel Admission Date":
                    case "Old Leaving Date":
                    case "Current Standard Admission Date":
                        // Date fields are stored as numbers. A value of 0 becomes an empty string,
                        // and anything else is passed to dbo.fGetDateFromNumber. Under default SQL
                        // Server settings, Address is null whenever Address1 or Address2 is null.
                        SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,Address1 + ' ' + Address2 As Address,  " + ModMain.gVarFullNameFormatString + " as studentName ,  (case when "+ sField + " = 0 then '' else dbo.fGetDateFromNumber("+ sField + ")  end) as sField  from Student inner join Standard ON Student.stdId = Standard.stdId inner join Division ON Student.divId = Division.divId Left join StudentOtherDetails ON StudentOtherDetails.Sid = Student.sId Where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;
                    case "Hostel Name":
                        // The column is qualified with student., so it resolves to Student even if
                        // StudentOtherDetails has a column of the same name.
                        SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,Address1 + ' ' + Address2 As Address,  " + ModMain.gVarFullNameFormatString + " as studentName , student." + sField + "  as sField  from Student inner join Standard ON Student.stdId = Standard.stdId inner join Division ON Student.divId = Division.divId Left join StudentOtherDetails ON StudentOtherDetails.Sid = Student.sId Where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;
                     
                    case "Parent AadharCardNo":
                        // Same StudentOtherDetails pattern, reading ParentAadharCardNo.
                        SSQL = " select  Student.sId ,ISNULL(ParentAadharCardNo,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    case "Board SID No/Avedan App No":
                        // Same StudentOtherDetails pattern, reading AvedanApplicationNo.
                        SSQL = " select  Student.sId ,ISNULL(AvedanApplicationNo,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                            "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                            "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                            "INNER JOIN Division ON Division.divId = Student.divId " +
                            "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;
                    case "Mother AadharCardNo":
                        // Same StudentOtherDetails pattern, reading MotherAadharCardNo.
                        SSQL = " select  Student.sId ,ISNULL(MotherAadharCardNo,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                               "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                               "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                               "INNER JOIN Division ON Division.divId = Student.divId " +
                               "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;
                    case "AbhaNo": 
                        // Same StudentOtherDetails pattern, reading AbhaNo.
                        SSQL = " select  Student.sId ,ISNULL(AbhaNo,'') as sField  , rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,  " + ModMain.gVarFullNameFormatString + " as studentName " +
                            "From Student LEFT JOIN StudentOtherDetails on StudentOtherDetails.Sid=Student.sId " +
                            "INNER JOIN Standard ON Standard.stdId= Student.stdId " +
                            "INNER JOIN Division ON Division.divId = Student.divId " +
                            "WHERE  Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ";
                        break;

                    default:
                        // Generic path: sField is placed into the select list as written. Student,
                        // Standard, Division and a left-joined StudentOtherDetails are all in
                        // scope, so it can name a column from any of them.
                        SSQL = " select  Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName as stdDiv ,Address1 + ' ' + Address2 As Address,  " + ModMain.gVarFullNameFormatString + " as studentName , " + sField + "  as sField  from Student inner join Standard ON Student.stdId = Standard.stdId inner join Division ON Student.divId = Division.divId Left join StudentOtherDetails ON StudentOtherDetails.Sid = Student.sId Where Student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                        break;
                }


                // grNo is reused for both bounds. Each bound is applied only when its text is
                // non-blank and parses as a long, and any other text is ignored. For example,
                // "100" to "abc" adds only GRNO >= 100.
                long grNo;
                if (txtGrNoFrom.Text.Trim() != "" && long.TryParse(txtGrNoFrom.Text.Trim(), out grNo))
                {
                    SSQL = SSQL + " AND STUDENT.GRNO >= " + grNo;
                }
                if (txtGrNoTo.Text.Trim() != "" && long.TryParse(txtGrNoTo.Text.Trim(), out grNo))
                {
                    SSQL = SSQL + " AND STUDENT.GRNO <= " + grNo;
                }
                // Index 0 acts as the no-filter entry. Any later selection appends an equality on
                // the selected standard's value.
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.stdId = " + CmbStandard.SelectedValue + "";
                }
                // Same rule as the standard filter, applied to divId.
                if (CmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND STUDENT.divId = " + CmbDivision.SelectedValue + "";
                }

                // Status index 1 keeps active students, 2 keeps inactive students who have not
                // left, and 3 keeps students who have left. Index 0 or any other index adds no
                // condition.
                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL += " and STUDENT.ACTIVE = 1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                }
                else if (CmbStatus.SelectedIndex == 3)
                {
                    SSQL += " and STUDENT.bLeft = 1  ";
                }

                // Only the StudentTerm branch of Attadance Out Of aggregates per student, so it
                // alone needs a GROUP BY. The grouped name expression is fixed, so it has to match
                // what gVarFullNameFormatString puts in the select list for the query to be valid.
                // The GROUP BY also has to come before the ORDER BY appended next.
                if (ModMain.gPresenceStudentTerm == 1 && chkPresence.Checked == true && CmbField.Text == "Attadance Out Of")
                {                    
                    SSQL = SSQL + " group by Student.sId, rollno ,grno, Standard.stdName + ' ' + division.divName , student.surname + ' ' + student.Name + ' ' + student.father";
                }

                // ORDER BY is appended last because it must end the statement. Index 1 sorts by
                // roll number, and every other index sorts by GR number.
                if (CmbOrderby.SelectedIndex == 1)
                {
                    SSQL += " ORDER BY ROLLNO ";
                }
                else
                {
                    SSQL += " ORDER BY GRNO ";
                }
                // Detaching the grid first means that if the query throws, the grid is left empty
                // instead of still showing the previous field's data.
                DetailGridView.DataSource = null;
                // Ds now holds the DataSet returned for the assembled SSQL, and only its first
                // table is shown.
                Ds = DbConnectObj.GetDataSet(SSQL);
                DetailGridView.DataSource = Ds.Tables[0];
            }
            catch (System.Exception Ex)
            {
                // The error is logged with the form name and the current method's signature, and
                // is not rethrown. The grid keeps whatever DataSource it had when the exception
                // occurred.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }

        }
    }


}
