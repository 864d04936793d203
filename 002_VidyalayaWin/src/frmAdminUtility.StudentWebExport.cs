/*
 * Builds a filtered student query and hands its result to CommonExcelExport as an Excel export. It
 * fills a chain of organisation, department, standard group, standard and division drop-downs that
 * supply that query's filters. It also installs two fee-summary stored procedures from .sql files
 * kept beside the program. Each cascade handler loads the next combo from the current selection's
 * value, so picking from the top down gives the export a matching org-to-division path. Every
 * handler assigns the shared SSQL field fresh before passing it to DbConnectObj, so no query text
 * carries over between them. Failures in the cascade and install handlers go to
 * AuditHelperObj.ErrorLog, while export failures are shown to the user.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;
using Sapphire.Ohu.BaseFramework;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;
using System.IO;
using AForge;
using AForge.Video.DirectShow;
using AForge.Video;
using iTextSharp.text.pdf;
using iTextSharp.text;


namespace VidyalayaWin
{
    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Builds the WHERE clause piece by piece on a base query ending in Where 1=1, so every
        /// optional filter can simply be appended. For each combo, index 0 means no filter and only
        /// an index above 0 adds a condition. The DataSet that comes back is passed to
        /// CommonExcelExport with the label Student Web Export.
        /// </summary>
        private void btnStudentWebExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataSet Sds = new System.Data.DataSet();
                // LngId 1 selects the shorter query, which exports Gender as mstSex.cDesc stands.
                // Any other value selects the query that also has the Eng name columns, Division
                // Code, Mother Name Eng and a translated Gender. Both queries share the same
                // joins.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    // The select has three groups, each starting again with Grno AS IDNo: student
                    // details, then father, mother and relative details, then present, permanent
                    // and emergency addresses. Because of this, aliases such as IDNo, ParentEmail
                    // and PresentCity appear more than once. Columns with no source are filled
                    // with '' so the column still exists in the output. INNER JOINs on Standard,
                    // Division and mstSex drop any student whose stdId, divId or sexId has no
                    // matching row. The other lookups are LEFT JOINs and fall back to '' through
                    // ISNULL.
                    SSQL = "SELECT Grno AS IDNo,Grno AS [Registration Number],Name AS StudentName,Father AS FatherName," +
        "surname AS SurName, STD.stdName AS Standard,DIV.divName AS Division,S.RollNo," +
        "CASE When ADMSTD.stdName IS NULL then '' else ADMSTD.stdNAme end AS [Admission Standard], " +
        "S.AdmissionDate AS [School Admission Date],ISNULL(S.previousSchool,'') AS [Previous School]," +
        "ISNULL(S.birthdate,'') AS DOB,MS.cDesc AS Gender, ISNULL(MB.cDesc,'') AS BloodGroup,ISNULL(MR.cDesc,'') AS RELIGION,ISNULL(S.caste,'') as [CAST],ISNULL(S.subcaste,'') AS [SUB CAST], ISNULL(MC.cDesc,'') as [CAST CATEGORY]," +
        "ISNULL(S.phone,'') AS PARENTCONTACTNO,'' AS ParentEmail,ISNULL(S.Mobileno,'') AS StudentContactNo," +
        "ISNULL(s.StudentEmail,'') AS StudentEmail, ISNULL(S.Address1,'') AS PresentStreetOne," +
        "ISNULL(S.address2,'') AS PresentStreetTwo,ISNULL(S.Area,'') AS PresentStreetThree," +
        "ISNULL(S.city,'') AS PresentCity, ISNULL(S.pincode,'') AS PresentZipCode," +
        "ISNULL(S.StateName,'') AS PresentState,'' AS PresentCountry,ISNULL(phone,'') AS PresentContactno," +
        "'' AS [Emergency Contact No],ISNULL(S.birthPlace,'') AS BirthPlace," +
        "ISNULL(S.birthTaluka,'') AS BirthTaluka,ISNULL(S.birthDist,'') AS BirthDistrict, " +
        "ISNULL(MH.cDesc,'') AS House,'' AS Mothertongue,ISNULL(S.Uid,'') AS UIDNumber,ISNULL(SD.ADHARCARDNO,'') AS AdhaarNumber," +
        "'' AS Quota,SUID, ISNULL(Leftstd.stdCode,'') AS [Left Standard], S.dateofleaving AS [Left Date], ISNULL(LcNo,'') AS [LC Number], " +
        "LcDate AS [LC Date], ISNULL(ReasonOfLeave,'') AS [Lc Reason], ISNULL(S.Progress,'') AS [LC Progress],ISNULL(S.Conduct,'') AS [LC Conduct],ISNULL(S.lcRemark,'') AS [LC Remark], '' as [Birth State], '' AS [Birth Country] ," +
        "CASE When ADMSTD.stdName IS NULL then STD.stdNAme end AS  [Previous Standard] " +
        ",Grno AS IDNo,Father AS [Father Name]  ,'' as [Father Birthdate]," +
        "ISNULL(S.fatherOccupationId,'') AS [Father Occupation],  ISNULL(S.fatherQualificationId,'') AS [Father Qualification]," +
        "ISNULL(S.FatherMobileNo,'') AS [Father Contact No],'' AS [Father Mail],  ISNULL(S.officeAddress1,'') AS [Father Office Adress]," +
        "'' as [Father Income],mother AS [Mother Name],'' as [Mother Birthdate],  ISNULL(S.motherOccupationId,'') AS [Mother Occupation]," +
        "ISNULL(S.motherQualificationId,'') AS [Mother Qualification],  ISNULL(S.MotherMobileNo,'') AS [Mother Contact No]," +
        "'' AS [Mother Mail],'' AS [Mother Office Adress],'' as [Mother Income],  '' as [Marriage Anniversary],ISNULL(S.relationId,'') AS [Relative Relation],ISNULL(S.relationName,'') AS [Relative Name],  '' as [Relative Birthdate]," +
        "ISNULL(S.relationOccupationId,'') AS [Relative Occupation],ISNULL(S.relationQualificationId,'') AS [Relative Qualification],  '' as [Relative Contact No],'' as [Relative Mail],'' as [Relative Office Adress],'' as [Relative Income] " +
        " ,Grno AS IDNo,ISNULL(S.phone,'') AS ParentContactNo,'' AS ParentEmail,ISNULL(S.Mobileno,'') AS StudentContactNo, " +
        " ISNULL(s.StudentEmail,'') AS StudentEmail, ISNULL(S.address1,'') AS PresentStreetOne,ISNULL(S.address2,'') AS PresentStreetTwo,ISNULL(S.Area,'') AS PresentStreetThree,  ISNULL(S.city,'') AS PresentCity, ISNULL(S.pincode,'') AS PresentZipCode,ISNULL(S.StateName,'') AS PresentState,'' AS PresentCountry,ISNULL(phone,'') AS PresentContactNo " +
        " ,ISNULL(S.officeAddress1,'') AS PermanentStreetOne,ISNULL(S.officeAddress2,'') AS PermanentStreetTwo,ISNULL(S.OfficeArea,'') AS PermanentStreetThree,  ISNULL(S.officeCity,'') AS PermanentCity,ISNULL(S.officepincode,'') AS PermanentZipCode,ISNULL(S.StateName,'') AS PermanentState,'' AS PermanentCountry,  ISNULL(officePhone,'') AS PermanentContactNo, '' AS EmergencyStreetOne,'' AS EmergencyStreetTwo,'' AS EmergencyStreetThree,'' AS EmergencyCity,  '' as EmergencyZipCode,'' as EmergencyState, '' as EmergencyCountry,'' as EmergencyContactNo" +
        " from Student S INNER JOIN Standard STD ON STD.stdId = S.stdId INNER JOIN Division DIV ON DIV.divId = S.divId LEFT JOIN Standard ADMSTD ON ADMSTD.stdId = S.AdmissionStandard INNER JOIN mstSex MS ON MS.Id = S.sexId LEFT JOIN mstBloodGroup MB ON MB.Id = S.bloodgroupId LEFT JOIN mstReligion MR ON MR.Id = S.ReligionId LEFT JOIN mstHouse MH ON MH.Id = S.HouseId LEFT Join StudentOtherDetails SD ON SD.Sid = S.sId LEFT Join Standard LEFTStd ON LEFTStd.stdId = S.LeftStandard LEFT Join mstCatagory MC ON MC.Id = S.catagoryId Where 1=1 ";
                }
                else
                {

                    // Previous Standard is filled only when no admission standard matches. Such a
                    // student gets '' as Admission Standard and STD.stdName as Previous Standard,
                    // while a matched one gets the admission standard name and NULL as Previous
                    // Standard. Gender maps two literal cDesc values to MALE and FEMALE, and any
                    // other stored value gives NULL.
                    SSQL = "SELECT Grno AS IDNo,Grno AS [Registration Number],Name AS StudentName,NameEng AS StudentNameEng,Father AS FatherName,FatherEng AS FatherNameEng," +
                    "surname AS SurName,surnameEng AS SurNameEng, STD.stdName AS Standard,DIV.divName AS Division,DIV.divCode AS [Division Code],S.RollNo," +
                    "CASE When ADMSTD.stdName IS NULL then '' else ADMSTD.stdNAme end AS [Admission Standard], " +
                    "S.AdmissionDate AS [School Admission Date],ISNULL(S.previousSchool,'') AS [Previous School],"+
                    "ISNULL(S.birthdate,'') AS DOB, CASE When MS.cDesc = 'Íç#Ø' then 'MALE' When MS.cDesc = 'sÝä' then 'FEMALE' end" +
                    " AS Gender, " +
                    "ISNULL(MB.cDesc,'') AS BloodGroup,ISNULL(MR.cDesc,'') AS RELIGION,ISNULL(S.caste,'') as [CAST]," +
                    "ISNULL(S.subcaste,'') AS [SUB CAST], ISNULL(MC.cDesc,'') as [CAST CATEGORY],ISNULL(S.phone,'') AS PARENTCONTACTNO,'' AS ParentEmail,ISNULL(S.Mobileno,'') AS StudentContactNo," +
                    "ISNULL(s.StudentEmail,'') AS StudentEmail, ISNULL(S.Address1,'') AS PresentStreetOne,ISNULL(S.address2,'') AS PresentStreetTwo,ISNULL(S.Area,'') AS PresentStreetThree," +
                    "ISNULL(S.city,'') AS PresentCity, ISNULL(S.pincode,'') AS PresentZipCode,ISNULL(S.StateName,'') AS PresentState,'' AS PresentCountry,ISNULL(phone,'') AS PresentContactno," +
                    "'' AS [Emergency Contact No],ISNULL(S.birthPlace,'') AS BirthPlace, ISNULL(S.birthTaluka,'') AS BirthTaluka,ISNULL(S.birthDist,'') AS BirthDistrict, " +
                    "ISNULL(MH.cDesc,'') AS House,'' AS Mothertongue,ISNULL(S.Uid,'') AS UIDNumber,ISNULL(SD.ADHARCARDNO,'') AS AdhaarNumber," +
                    "'' AS Quota,SUID, ISNULL(Leftstd.stdCode,'') AS [Left Standard], S.dateofleaving AS [Left Date], ISNULL(LcNo,'') AS [LC Number], " +
                    "LcDate AS [LC Date], ISNULL(ReasonOfLeave,'') AS [Lc Reason], ISNULL(S.Progress,'') AS [LC Progress],ISNULL(S.Conduct,'') AS [LC Conduct],ISNULL(S.lcRemark,'') AS [LC Remark], '' as [Birth State], '' AS [Birth Country] ," +
                    "CASE When ADMSTD.stdName IS NULL then STD.stdNAme end AS  [Previous Standard] " +
                    ",Grno AS IDNo,Father AS [Father Name],FatherEng AS [Father Name Eng]  ,'' as [Father Birthdate]," +
                    "ISNULL(S.fatherOccupationId,'') AS [Father Occupation],  ISNULL(S.fatherQualificationId,'') AS [Father Qualification]," +
                    "ISNULL(S.FatherMobileNo,'') AS [Father Contact No],'' AS [Father Mail],  ISNULL(S.officeAddress1,'') AS [Father Office Adress]," +
                    "'' as [Father Income],mother AS [Mother Name],MotherEng AS [Mother Name Eng],'' as [Mother Birthdate],  ISNULL(S.motherOccupationId,'') AS [Mother Occupation]," +
                    "ISNULL(S.motherQualificationId,'') AS [Mother Qualification],  ISNULL(S.MotherMobileNo,'') AS [Mother Contact No]," +
                    "'' AS [Mother Mail],'' AS [Mother Office Adress],'' as [Mother Income],  '' as [Marriage Anniversary],ISNULL(S.relationId,'') AS [Relative Relation],ISNULL(S.relationName,'') AS [Relative Name],  '' as [Relative Birthdate]," +
                    "ISNULL(S.relationOccupationId,'') AS [Relative Occupation],ISNULL(S.relationQualificationId,'') AS [Relative Qualification],  '' as [Relative Contact No],'' as [Relative Mail],'' as [Relative Office Adress],'' as [Relative Income] " +
                    " ,Grno AS IDNo,ISNULL(S.phone,'') AS ParentContactNo,'' AS ParentEmail,ISNULL(S.Mobileno,'') AS StudentContactNo, " +
                    " ISNULL(s.StudentEmail,'') AS StudentEmail, ISNULL(S.address1,'') AS PresentStreetOne,ISNULL(S.address2,'') AS PresentStreetTwo,ISNULL(S.Area,'') AS PresentStreetThree,  ISNULL(S.city,'') AS PresentCity, ISNULL(S.pincode,'') AS PresentZipCode,ISNULL(S.StateName,'') AS PresentState,'' AS PresentCountry,ISNULL(phone,'') AS PresentContactNo " +
                    " ,ISNULL(S.officeAddress1,'') AS PermanentStreetOne,ISNULL(S.officeAddress2,'') AS PermanentStreetTwo,ISNULL(S.OfficeArea,'') AS PermanentStreetThree,  ISNULL(S.officeCity,'') AS PermanentCity,ISNULL(S.officepincode,'') AS PermanentZipCode,ISNULL(S.StateName,'') AS PermanentState,'' AS PermanentCountry,  ISNULL(officePhone,'') AS PermanentContactNo, '' AS EmergencyStreetOne,'' AS EmergencyStreetTwo,'' AS EmergencyStreetThree,'' AS EmergencyCity,  '' as EmergencyZipCode,'' as EmergencyState, '' as EmergencyCountry,'' as EmergencyContactNo" +
                    " from Student S INNER JOIN Standard STD ON STD.stdId = S.stdId INNER JOIN Division DIV ON DIV.divId = S.divId LEFT JOIN Standard ADMSTD ON ADMSTD.stdId = S.AdmissionStandard INNER JOIN mstSex MS ON MS.Id = S.sexId LEFT JOIN mstBloodGroup MB ON MB.Id = S.bloodgroupId LEFT JOIN mstReligion MR ON MR.Id = S.ReligionId LEFT JOIN mstHouse MH ON MH.Id = S.HouseId LEFT Join StudentOtherDetails SD ON SD.Sid = S.sId LEFT Join Standard LEFTStd ON LEFTStd.stdId = S.LeftStandard LEFT Join mstCatagory MC ON MC.Id = S.catagoryId Where 1=1 ";
                }
                // Organisation and department are tested separately, so picking an organisation
                // alone filters only on orgId.
                if (cmbOrg.SelectedIndex > 0)
                {
                    // The selected value is written straight into the SQL text, so the bound orgId
                    // of the chosen row is what the query compares against.
                    SSQL = SSQL + "and S.orgId = " + cmbOrg.SelectedValue + "";
                }

                if (cmbDept.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and S.deptId= " + cmbDept.SelectedValue;
                }

                // With neither combo above index 0, the export is limited to the organisation and
                // department held in AppGlobel.Cache. If only one of the two is picked, only that
                // one is filtered.
                if (cmbOrg.SelectedIndex <= 0 && cmbDept.SelectedIndex <= 0)
                {
                    SSQL = SSQL + "and S.orgId = " + AppGlobel.Cache["OrgId"].ToString() + " and S.deptId= " + AppGlobel.Cache["DeptId"].ToString();
                }



                // The group is matched on STD, the current standard joined through S.stdId, not on
                // the admission or left standard.
                if (cmbStandardGroup.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and STD.stdGrpNo = " + cmbStandardGroup.SelectedValue;
                }
                // Standard and division compare against the student's own stdId and divId. Their
                // lists are filled by the cascade handlers below, so their values belong to the
                // chosen group and standard.
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and S.STDID = " + cmbStandard.SelectedValue;
                }
                if (cmbDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and S.DIVID = " + cmbDivision.SelectedValue;
                }
                //'----------------StudentStatus
                if (cmbactivestatus.SelectedIndex == 1)
                {
                    // ADD ACTIVE STUDENT
                    SSQL = SSQL + " and S.ACTIVE = 1 ";
                }
                else if (cmbactivestatus.SelectedIndex == 2)
                {
                    // ADD QUIT STUDENT
                    SSQL = SSQL + " and S.ACTIVE = 0 and S.bLeft = 0  ";
                }
                else if (cmbactivestatus.SelectedIndex == 3)
                {
                    // ADD LEFT STUDENT
                    SSQL = SSQL + " and S.bLeft = 1  ";
                }

                // StudentOtherDetails is LEFT JOINed, so its columns are NULL for a student with
                // no row there. Requiring IsScholarshipEligible=1 therefore also drops students
                // with no such row.
                if (chkScholarshipEligible.CheckState == CheckState.Checked)
                {
                    SSQL = SSQL + "And SD.IsScholarshipEligible=1";
                }
                // Only a fully Checked box adds the RTE condition; an indeterminate state adds
                // nothing.
                if (CHKRTE.CheckState == CheckState.Checked)
                {
                    SSQL = SSQL + " And S.IsRTE=1";
                }

                // The date filter is added only when VbFunction.IsDate accepts the text.
                // AdmissionDate is compared against the number from VbFunction.DateToNumber, not a
                // SQL date literal, and >= keeps students admitted on the entered day.
                if (txtAdmissionDate.Text.Trim() != "  /  /" && VbFunction.IsDate(txtAdmissionDate.Text))
                {
                    SSQL = SSQL + " and S.AdmissionDate >= " + VbFunction.DateToNumber(txtAdmissionDate.Text);
                }

                // The full SQL text runs in one call, and the result goes to the export with no
                // row check, so an empty result still reaches CommonExcelExport.
                Sds = DbConnectObj.GetDataSet(SSQL);
                Type type = typeof(Microsoft.Office.Interop.Excel.Application);
                string pathname = "Student Web Export";
                CommonExcelExport(Sds, pathname, false, false, "", "");
            }
            catch (Exception ex)
            {
                // Class not registered in the exception text is taken to mean Excel cannot be
                // started here. ex.ToString() includes inner exceptions and stack text, so the
                // phrase is matched there too. Any other failure, including a SQL error, shows
                // only ex.Message.
                if (ex.ToString().Contains("Class not registered"))
                {
                    MessageBox.Show("Excel Not Avaliable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// First link of the cascade: loads the departments of the chosen organisation ordered by
        /// DEPTID, with deptId as value and DEPTNameEng as text. At index 0 the list stays empty,
        /// and the export then falls back to the cached organisation and department.
        /// </summary>
        private void cmbOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing before the reload means a skipped or failed load keeps no departments
                // from the previous organisation.
                cmbDept.DataSource = null;
                if (cmbOrg.SelectedIndex > 0)
                {
                    SSQL = "Select DEPTID,DEPTNameEng from DEPARTMENT WHERE ORGID =  " + cmbOrg.SelectedValue + " order by DEPTID";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDept, SSQL, "deptId", "DEPTNameEng");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged with the form and method name; the user sees no message.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Loads standard groups for the chosen department. stdGrpNo is selected twice: converted
        /// to varchar(10) as the shown text, and unchanged as stdGrpNo2, the bound value. That
        /// value is used by the export filter and by the standard lookup.
        /// </summary>
        private void cmbDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbStandardGroup.DataSource = null;
                if (cmbDept.SelectedIndex > 0)
                {
                    SSQL = "select convert(varchar(10),stdgrpNo) as stdgrpNo,stdGrpNo as stdGrpNo2 from standardGroup where deptId = " + cmbDept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandardGroup, SSQL, "stdGrpNo2", "stdgrpNo");
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// The standard lookup filters on cmbStandardGroup.SelectedValue and cmbDept.SelectedValue
        /// together, since groups are loaded per department. Choosing index 0 clears both standard
        /// and division, so neither lower-level filter stays active.
        /// </summary>
        private void cmbStandardGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandardGroup.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdCode as stdName from standard where stdGrpNo = " + cmbStandardGroup.SelectedValue + " and deptId = " + cmbDept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName");

                }
                else
                {
                    cmbStandard.DataSource = null;
                    cmbDivision.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Last link: loads the divisions of the chosen standard ordered by divOrder, showing
        /// divCode. At index 0 the division list is cleared.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divCode as divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName");
                }
                else
                {
                    cmbDivision.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, installs OptionalFeeSummaryForWebGet and
        /// FeeReceiptSummaryForWebGet into the current database. The scripts come from .sql files
        /// and run through VersionUpdate.ExecuteScript. Whether a procedure exists is tested
        /// against sysobjects rows of type 'P' with that name.
        /// </summary>
        private void cmdExecuteSP_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dialogResult = MessageBox.Show("Do you want to Execute Sps For Exporting Web Data? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    System.Data.DataSet Sds = new System.Data.DataSet();
                    string scriptFile = "";
                    // Paths are the application base directory plus SP\ plus the file name, so the
                    // scripts must sit in an SP folder beside the running program.
                    scriptFile = System.AppDomain.CurrentDomain.BaseDirectory + "SP\\" + "OptionalFeeSummaryForWebGet.sql";
                    // Both files are checked before any database work, so a missing file stops the
                    // run with a message before either procedure is installed.
                    if (!File.Exists(scriptFile))
                    {
                        MessageBox.Show("OptionalFeeSummaryForWebGet Sp Not Exist in " + System.AppDomain.CurrentDomain.BaseDirectory + "SP\\", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    scriptFile = System.AppDomain.CurrentDomain.BaseDirectory + "SP\\" + "FeeReceiptSummaryForWebGet.sql";
                    if (!File.Exists(scriptFile))
                    {
                        MessageBox.Show("FeeReceiptSummaryForWebGet Sp Not Exist in " + System.AppDomain.CurrentDomain.BaseDirectory + "SP\\", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }



                    Sds = null;
                    string checkSql = "";

                    // A procedure already there is not installed again; the run stops only when
                    // both are there, so one missing after an earlier failed run still gets installed.
                    bool bFeeReceiptThere = false, bOptionalFeeThere = false;
                    checkSql = "select * from sysobjects where type='P' and name='FeeReceiptSummaryForWebGet'";
                    Sds = DbConnectObj.GetDataSet(checkSql);

                    // Checknullds decides whether the sysobjects lookup found the procedure. When
                    // it does, the user is told and the flag is set, so that script is skipped
                    // later.
                    if (CommonObj.Checknullds(Sds))
                    {
                        MessageBox.Show("FeeReceiptSummaryForWebGet" + " is already there in " + DbConnect.CurrentDBName + " Database. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bFeeReceiptThere = true;
                    }

                    checkSql = "select * from sysobjects where type='P' and name='OptionalFeeSummaryForWebGet'";
                    Sds = DbConnectObj.GetDataSet(checkSql);

                    if (CommonObj.Checknullds(Sds))
                    {
                        MessageBox.Show("OptionalFeeSummaryForWebGet" + " is already there in " + DbConnect.CurrentDBName + " Database. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bOptionalFeeThere = true;
                    }

                    // With both procedures present, the method returns before the wait cursor is
                    // set and without the success message.
                    if (bFeeReceiptThere && bOptionalFeeThere)
                        return;

                    // The wait cursor covers only the script execution; the earlier returns happen
                    // before it is set.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // OptionalFeeSummaryForWebGet is executed first and FeeReceiptSummaryForWebGet
                    // second, each only when it is not there yet. If the first script throws, the
                    // second is never run.
                    scriptFile = System.AppDomain.CurrentDomain.BaseDirectory + "SP\\" + "OptionalFeeSummaryForWebGet.sql";
                    if (!bOptionalFeeThere && CommonObj.checknullstring(scriptFile) != "")
                        VersionUpdate.ExecuteScript(scriptFile);


                    scriptFile = System.AppDomain.CurrentDomain.BaseDirectory + "SP\\" + "FeeReceiptSummaryForWebGet.sql";
                    if (!bFeeReceiptThere && CommonObj.checknullstring(scriptFile) != "")
                        VersionUpdate.ExecuteScript(scriptFile);

                    // The success message is reached only when every needed script ran without
                    // throwing; a throw goes to the catch instead.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show("Sucessfully Execution Done !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {

                // Resets the wait cursor set before the scripts, then logs the error without
                // showing a message, so a failed install leaves only the log entry.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
    }
}
