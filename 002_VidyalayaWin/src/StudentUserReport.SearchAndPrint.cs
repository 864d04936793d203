/*
 * Builds and runs a filtered student listing for this form and shows it in FindGridView.
 * EventMng_Find first checks that view fields were chosen, has ArrangeFindGrid lay out the grid
 * columns, then assembles one SQL SELECT by appending a condition for each filter that is set, and
 * binds the first result table to the grid. SqlNumber, SqlNumberList and quote doubling turn typed
 * or checked values into SQL literals, and the TempSrNo placeholder is replaced by a ROW_NUMBER
 * expression that follows the chosen sort. Grid columns bind by name, so the field names
 * ArrangeFindGrid uses must match column aliases in the query. The other event-manager handlers
 * switch form modes and toolbar state, export the grid, or do nothing.
 */
using System;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using System.Data.SqlClient;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Data;
using System.Reflection;
using System.Web.Services;
using System.ComponentModel;
using System.Drawing;

    

using System.Drawing.Imaging;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;

using System.Data.Sql;
using System.Globalization;
using System.Runtime.InteropServices;
using Brimeria.VidyalayaWinFramework;
using Microsoft.Reporting.WinForms;

namespace VidyalayaWin
{
    public partial class StudentUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_AfterSave, EventMng_Save,
      EventMng_Edit,
      EventMng_GetAllMaxValue,
      EventMng_PrintReport,
      EventMng_ExitForm,
      EventMng_Find,
       EventMng_AfterViewOk
    {

        /// <summary>
        /// Runs the search from the current filter controls. The clsEventManager flags it leaves
        /// report the outcome: Handled and Cancel are false on success, both true when an exception
        /// is caught, and Skip is set only on the empty view-field stop.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {

                // With no fields chosen to view, the grid would hold only the serial column, so
                // the search stops here before any query is built.
                if (lstviewfieldto.Items.Count <= 0)
                {
                    MessageBox.Show("Select The Field To View !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Handled and Skip true with Cancel false mark a handled stop that is not a
                    // failure; the wait cursor has not been set yet, so nothing needs resetting.
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = false;
                    clsEventManager.Skip = true;
                    return;
                }


                // The wait cursor stays until the grid is bound; both the success path and the
                // catch block restore Cursors.Default.
                Cursor.Current = Cursors.WaitCursor;


                // The mode is switched before the query runs, so the form is already in view-exit
                // mode even if the query then fails.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;

                // Columns are laid out before data arrives; AutoGenerateColumns is turned off
                // there, so only the chosen fields show even though the query selects every
                // Student column.
                ArrangeFindGrid();

                string strSql;
                string strFilter;
                DataSet ds = new DataSet();

                // strFilter is reused by every list filter below; each block resets it to " ( "
                // before building its own list.
                strFilter = "";


                // TempSrNo is a placeholder replaced near the end by a ROW_NUMBER expression. Each
                // date column is treated as a number: the expression joins its last two digits,
                // characters five and six of the eight-character str() form, and its first four
                // digits with slashes. The aliases (lfst, adst, LFDT, ADDT, BD, StudentName and
                // the rest) are the names grid columns bind to.
                strSql = "Select TempSrNo ,*, " + " (SELECT lfSTD.STDNAME  FROM STANDARD lfSTD  WHERE lfSTD.STDID = STUDENT.LeftStandard )as lfst ," + " (SELECT ASSTD.STDNAME  FROM STANDARD ASSTD  WHERE ASSTD.STDID = STUDENT.AdmissionStandard )as adst , (SELECT (right(S.dateofleaving,2) + '/' + substring(str(S.dateofleaving,8),5,2)+ '/'+ left(S.dateofleaving,4))  FROM STUDENT S WHERE S.SID = STUDENT.SID )as LFDT , " + ModMain.gVarFullNameFormatString + " As StudentName," + "Student.hostelName, " + ModMain.gVarStudentEngFullNameFormatString + " As StudentNameEng," +
                 " (right(AdmissionDate,2) + '/' + substring(str(AdmissionDate,8),5,2)+ '/'+ left(AdmissionDate,4)) as ADDT , (right(birthdate,2) + '/' + substring(str(birthdate,8),5,2)+ '/'+ left(birthdate,4)) as BD , " +
                 "mstsex.cdesc as sex ,mstReligion.cdesc as religion, mstCatagory.cdesc as catagory, mstCatagory.Code as CatagoryCode ,mstScholarshipCatagory.cdesc as scCatagory,mstBloodGroup.cdesc as bloodgroup,mstSchoolType.cdesc as schoolType" +
                 ",MstTransport.cDesc as TransportMode, StudentPeltanex.SurnamePeltanex,StudentPeltanex.NamePeltanex,StudentPeltanex.FatherPeltanex,StudentPeltanex.MotherPeltanex,StudentPeltanex.CastePeltanex,StudentPeltanex.SubCastePeltanex";


                // The inner joins on STANDARD and DIVISION drop students without a matching
                // standard or division row; the other lookups are left joins, so unmatched
                // students still appear with null descriptions. Every search is limited to the
                // department and organisation held in AppGlobel.Cache.
                strSql = string.Concat(strSql, " From Student Student INNER JOIN STANDARD ON STANDARD.STDID = STUDENT.STDID  INNER JOIN DIVISION ON DIVISION.DIVID = STUDENT.DIVID  LEFT JOIN MSTSEX ON MSTSEX.ID = STUDENT.SEXID  LEFT JOIN StudentOtherDetails StudentOtherDetails ON StudentOtherDetails.Sid=Student.Sid  LEFT JOIN mstReligion ON mstReligion.Id = Student.ReligionId  LEFT JOIN MSTCATAGORY ON MSTCATAGORY.ID = STUDENT.CATAGORYID  LEFT JOIN mstSchoolType ON mstSchoolType.ID = STUDENT.previousschooltypeId  LEFT JOIN mstScholarshipCatagory ON mstScholarshipCatagory.ID = Student.Scholarshipcatagoryid  LEFT JOIN mstBloodGroup ON mstBloodGroup.ID = STUDENT.bloodgroupId  Left Join StudentPeltanex on Student.sid=StudentPeltanex.sid  Left Join MstTransport on Student.ModeOfTransport=MstTransport.Id  Where STUDENT.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and student.orgId =" + AppGlobel.Cache["OrgId"].ToString());



                // Each ticked flag checkbox adds one AND condition; an unticked box leaves that
                // column unfiltered.
                if (chkScholarshipEligible.CheckState == CheckState.Checked)
                {
                    strSql += "And isnull(StudentOtherDetails.IsScholarshipEligible,0)  =1";
                }
                if (CHKRTE.CheckState == CheckState.Checked)
                {
                    strSql += " And Student.IsRTE=1";
                }
                if (chkGyanSadhana.CheckState == CheckState.Checked)
                {
                    // ISNULL(...,0) makes a null flag count as not set, so such students are
                    // excluded when the box is ticked.
                    strSql += " And ISNULL(Student.GyanSadhana,0)=1";
                }
                if (chkMinority.CheckState == CheckState.Checked)
                {
                    strSql += " And Student.minority=1";
                }
                // Builds an IN list from the checked rows, writing each id followed by " , "; the
                // closing " 0 ) " fills the slot after the last comma, so ticking ids 3 and 7
                // gives " ( 3 , 7 ,  0 ) ".
                if (lstStandardGroup.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    // Each checked item is a DataRowView from the list's bound table; its id is
                    // written unquoted, so these lists expect numeric ids.
                    foreach (DataRowView Rs in lstStandardGroup.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";

                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    // Standard groups are matched through the joined STANDARD row's stdGrpNo, not
                    // through a Student column.
                    strSql = strSql + " And (standard.stdGrpNo In " + strFilter + ")";
                }



                // Scheme flags are null-guarded the same way as GyanSadhana above.
                if (chkGyanSetu.CheckState == CheckState.Checked)
                {
                    strSql += " And ISNULL(Student.GyanSetu,0)=1";
                }
                if (chkNamolakshmi.CheckState == CheckState.Checked)
                {
                    strSql += " And ISNULL(Student.Namolakshmi,0)=1";
                }


                if (chkNamoSaraswati.CheckState == CheckState.Checked)
                {
                    strSql += " And ISNULL(Student.NamoSaraswati,0)=1";
                }


                // Same numeric IN-list pattern, applied to the student's own STDID.
                if (lstStandard.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstStandard.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.STDID In " + strFilter + ")";
                }


                // Same numeric IN-list pattern for divisions against STUDENT.DIVID.
                if (lstDivision.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstDivision.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.DIVID In " + strFilter + ")";
                }




                // Index 0 of CboSex acts as no filter; any later item writes its SelectedValue
                // straight into the SQL.
                if (CboSex.SelectedIndex > 0)
                {
                    strSql += " and student.sexId = " + CboSex.SelectedValue;
                }
                if (lstReligion.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstReligion.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.RELIGIONID In " + strFilter + ")";
                }

                // Text-valued lists quote each id and double any single quote inside it, so a
                // value a'b becomes 'a''b'. The closing '' fills the slot after the final comma:
                // ticking A and B gives " ( 'A','B', '' ) ".
                if (lstCaste.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstCaste.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.CASTE In " + strFilter + ")";
                }

                // Same quoted-list pattern for sub-caste against STUDENT.SUBCASTE.
                if (lstSubCaste.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstSubCaste.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.SUBCASTE In " + strFilter + ")";
                }
                // Surnames ticked here must match exactly, unlike the prefix match on txtsurname
                // further down; both can apply together.
                if (lstSurname.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstSurname.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.surname In " + strFilter + ")";
                }
                // Categories use the numeric pattern against STUDENT.catagoryId.
                if (lstCategory.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstCategory.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.catagoryId In " + strFilter + ")";
                }

                // Scholarship categories use the numeric pattern against
                // STUDENT.scholarshipcatagoryId.
                if (lstScholarshipCategory.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstScholarshipCategory.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.scholarshipcatagoryId In " + strFilter + ")";
                }

                // Blood groups use the numeric pattern against STUDENT.bloodgroupId.
                if (lstBloodGroup.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstBloodGroup.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.bloodgroupId In " + strFilter + ")";
                }
                // Previous school types use the numeric pattern against
                // STUDENT.previousschooltypeId.
                if (lstPreviousSchoolType.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstPreviousSchoolType.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.previousschooltypeId In " + strFilter + ")";
                }

                // Unlike the other quoted lists, this one has its trailing comma trimmed instead
                // of an empty string appended, giving " ( 'A','B'  ) ".
                if (lstPreviousSchool.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstPreviousSchool.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter.TrimEnd(',');
                        strFilter = strFilter + "  ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.previousSchool In " + strFilter + ")";
                }

                // States are matched by the checked rows' cDesc column, not their id, against
                // STUDENT.StateName.
                if (lstState.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstState.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["cDesc"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.StateName In " + strFilter + ")";
                }



                // Status index 0 keeps active students, 1 keeps inactive ones that have not left,
                // 2 keeps those marked as left; any other index adds no status condition.
                if (cmbstatus.SelectedIndex == 0)
                {
                    strSql = strSql + " and student.active =1 ";
                }
                else if (cmbstatus.SelectedIndex == 1)
                {
                    strSql = strSql + " and student.active = 0 and student.Bleft = 0 ";
                }
                else if (cmbstatus.SelectedIndex == 2)
                {
                    strSql = strSql + " and student.Bleft = 1 ";
                }
                // The in-hostel box and the hostel-name list are separate conditions and both
                // apply when set.
                if (chkinhostel.CheckState == CheckState.Checked)
                {
                    strSql = strSql + " and student.hostel = 1 ";
                }

                // Hostel names are compared as quoted text against STUDENT.hostelname.
                if (lstHostel.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstHostel.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.hostelname In " + strFilter + ")";
                }


                // Only the first hobby column, hobbyid1, is compared, so a hobby held in another
                // column does not match.
                if (lstHobby.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstHobby.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.hobbyid1 In " + strFilter + ")";
                }

                // Occupations are matched as quoted text against the father's occupation column.
                if (lstOccupation.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstOccupation.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.fatheroccupationId In " + strFilter + ")";
                }



                // The area, city and birth-place lists below all follow the same quoted pattern,
                // each against its own Student column.
                if (lstArea.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstArea.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.area In " + strFilter + ")";
                }


                if (lstCity.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstCity.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.city In " + strFilter + ")";
                }


                if (lstBirthplace.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstBirthplace.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.BIRTHPLACE In " + strFilter + ")";
                }



                if (lstBirthTaluka.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstBirthTaluka.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.BIRTHTALUKA In " + strFilter + ")";
                }


                if (lstBirthDist.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstBirthDist.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.BIRTHDIST In " + strFilter + ")";
                }

                // This list closes with "'' ) " without a leading space; the resulting SQL means
                // the same.
                if (lstPickupPoint.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstPickupPoint.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + "'' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.PICKUPPOINT In " + strFilter + ")";
                }

                // Transport mode ids are numeric, so this list uses the " 0 ) " closer rather than
                // quoted strings.
                if (lstModeOfTransport.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstModeOfTransport.CheckedItems)
                    {
                        strFilter = strFilter + Rs["id"].ToString() + " , ";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " 0 ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.ModeOfTransport In " + strFilter + ")";
                }


                // Bus routes are compared as quoted text against the BUSROOT column.
                if (lstBusRoot.CheckedItems.Count > 0)
                {
                    strFilter = " ( ";

                    foreach (DataRowView Rs in lstBusRoot.CheckedItems)
                    {
                        strFilter = strFilter + "'" + Rs["id"].ToString().Replace("'", "''") + "',";
                    }
                    if (strFilter != "")
                    {
                        strFilter = strFilter + " '' ) ";
                    }
                    else
                    {
                        strFilter = Mid(strFilter, 1, strFilter.Length - 1) + " ) ";
                    }

                    strSql = strSql + " And (STUDENT.BUSROOT In " + strFilter + ")";
                }


                // Each range bound is applied on its own, so a lower bound alone or an upper bound
                // alone works. Text SqlNumber cannot parse skips the bound silently; the invariant
                // form keeps culture separators out of the SQL, so " 1,200.5 " is written as
                // 1200.5.
                if (txtrollno1.Text.Trim().Length > 0 && SqlNumber(txtrollno1.Text) != null)
                {
                    strSql = strSql + " and student.rollno >= " + SqlNumber(txtrollno1.Text);
                }
                if (txtrollno2.Text.Trim().Length > 0 && SqlNumber(txtrollno2.Text) != null)
                {
                    strSql = strSql + " and student.rollno <= " + SqlNumber(txtrollno2.Text);
                }

                // GR number bounds follow the same rule, using txtgrno1 and txtgrnno2.
                if (txtgrno1.Text.Trim().Length > 0 && SqlNumber(txtgrno1.Text) != null)
                {
                    strSql = strSql + " and student.grno >= " + SqlNumber(txtgrno1.Text);
                }
                if (txtgrnno2.Text.Trim().Length > 0 && SqlNumber(txtgrnno2.Text) != null)
                {
                    strSql = strSql + " and student.grno <= " + SqlNumber(txtgrnno2.Text);
                }

                // Income bounds accept decimal values because SqlNumber parses as decimal.
                if (txtincome1.Text.Trim().Length > 0 && SqlNumber(txtincome1.Text) != null)
                {
                    strSql = strSql + " and student.income >= " + SqlNumber(txtincome1.Text);
                }
                if (txtincome2.Text.Trim().Length > 0 && SqlNumber(txtincome2.Text) != null)
                {
                    strSql = strSql + " and student.income <= " + SqlNumber(txtincome2.Text);
                }

                // Birth dates are compared in the numeric form VbFunction.DateToNumber returns;
                // text VbFunction.IsDate rejects adds no condition.
                if (txtbirthdate1.Text != "" && VbFunction.IsDate(txtbirthdate1.Text))
                {
                    strSql += " and studenT.birthdate >= " + VbFunction.DateToNumber(txtbirthdate1.Text);
                }

                if (txtbirthdate2.Text.Length > 0 && VbFunction.IsDate(txtbirthdate2.Text))
                {
                    strSql += " and studenT.birthdate <= " + VbFunction.DateToNumber(txtbirthdate2.Text);
                }
                // Name and surname are prefix matches: the typed text is followed by % with quotes
                // doubled, so typing Pa finds every name starting with Pa.
                if (txtname.Text.Length > 0)
                {
                    strSql = strSql + " and student.name like '" + txtname.Text.Replace("'", "''") + "%'";
                }
                if (txtsurname.Text.Length > 0)
                {
                    strSql = strSql + " and student.surname like '" + txtsurname.Text.Replace("'", "''") + "%'";
                }

                // Each ticked defect box requires its flag to equal 1, so several ticked boxes
                // must all hold for a student to appear.
                if (chkblind.Checked == true)
                {
                    strSql = strSql + " and student.eyeDefect = 1 ";
                }
                if (chkthroat.Checked == true)
                {
                    strSql = strSql + " and student.ThroatDefect = 1 ";
                }

                if (chkear.Checked == true)
                {
                    strSql = strSql + " and student.earDefect = 1 ";
                }

                if (chkotherdefect.Checked == true)
                {
                    strSql = strSql + " and student.otherDefect = 1 ";
                }

                if (chkoverseas.Checked == true)
                {
                    strSql = strSql + " and student.overseaseDefect = 1 ";
                }

                if (chkhandicap.Checked == true)
                {
                    strSql = strSql + " and student.handicaptDefect = 1 ";
                }


                // Admission dates have no separate emptiness check and rely on VbFunction.IsDate
                // alone to decide whether to filter.
                if (VbFunction.IsDate(txtadmissiondate1.Text))
                {
                    strSql += " and student.AdmissionDate >=" + VbFunction.DateToNumber(txtadmissiondate1.Text);
                }

                if (VbFunction.IsDate(txtadmissiondate2.Text))
                {
                    strSql += " and student.AdmissionDate <=" + VbFunction.DateToNumber(txtadmissiondate2.Text);
                }

                string strvargr;
                // SqlNumberList leaves a comma after each number it keeps, and -1 closes the list:
                // "12, 15" becomes "(12,15,-1 )". If nothing parses, the list is just "(-1 )".
                if (txtmultigr.Text != "")
                {
                    strvargr = "(" + SqlNumberList(txtmultigr.Text) + "-1 )";
                }
                else
                {
                    strvargr = "(-1,-2)";
                }



                // Multi GR
                if (txtmultigr.Text.Length > 0)
                {
                    // The GR IN list is applied only when the multi-GR box has text.
                    strSql = strSql + " and student.Grno IN " + strvargr;
                }

                // ORDER BY is written once, then setOrderBy appends to strSql by reference for
                // each entry of lstorderbyto in list order.
                if (lstorderbyto.Items.Count > 0)
                {
                    strSql = strSql + " ORDER BY ";
                }

                for (int i = 0; i < lstorderbyto.Items.Count; i++)
                {
                    setOrderBy(lstorderbyto.Items[i].ToString(), ref strSql);
                }

                if (lstorderbyto.Items.Count > 0)
                {
                    // Trailing commas left after the last sort entry are trimmed so the clause
                    // ends cleanly.
                    strSql = strSql.TrimEnd(',');
                }

                // OrderByField stays "Null" when no sort is chosen; it is replaced only when an
                // ORDER BY clause exists.
                string OrderByField = "Null";
                string SrnoField = "";

                if (lstorderbyto.Items.Count > 0)
                {
                    // The text after the final " ORDER BY " is reused inside ROW_NUMBER, so SrNo
                    // counts rows in the same order the result is sorted; PARTITION BY 1 keeps
                    // every row in one partition.
                    OrderByField = StringBetweenTwoString(strSql, " ORDER BY ");
                    SrnoField = "ROW_NUMBER() OVER(PARTITION BY 1 ORDER BY " + OrderByField + " ) as SrNo";
                }
                else
                {
                    // With no sort, numbering uses ORDER BY (select Null), which gives the rows no
                    // defined order.
                    SrnoField = "ROW_NUMBER() OVER (ORDER BY (select Null )) as SrNo";
                }


                // Replace swaps every occurrence of TempSrNo, including the first select item, for
                // the SrNo expression; it must run after the ORDER BY text is final.
                strSql = strSql.Replace("TempSrNo", SrnoField);

                // Only the first table of the returned DataSet is bound; the grid shows just the
                // columns ArrangeFindGrid created.
                ds = DbConnectObj.GetDataSet(strSql);

                FindGridView.DataSource = ds.Tables[0];

                Cursor.Current = Cursors.Default;

                // Both flags false report a completed search.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                // The cursor is restored and the error logged; Handled and Cancel both true report
                // the search as failed.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Handled = true;
                clsEventManager.Cancel = true;
            }
        }
        #region Helper
        /// <summary>
        /// Returns everything after the last occurrence of StartString: for "x ORDER BY a, b" and "
        /// ORDER BY " it gives "a, b". When StartString is absent, LastIndexOf returns -1 and the
        /// result starts at index StartString.Length - 1; an exception such as a null STR yields
        /// null.
        /// </summary>
        public string StringBetweenTwoString(string STR, string StartString)
        {
            try
            {
                int startPos = STR.LastIndexOf(StartString) + StartString.Length;
                string s1 = STR.Substring(startPos);
                return s1;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs after view OK: sets Cancel true, locks editing on the form, and puts the main
        /// window into view mode with its toolbar refreshed to match.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                clsEventManager.Cancel = true;
                CommonObj.UpdateFormEditLock(this, true);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        #endregion

        #region "Helper"

        /// <summary>
        /// VB-style Mid where b is the 1-based inclusive end position, not a length: Mid("abcd", 2,
        /// 4) takes Substring(1, 3) and returns "bcd". Positions outside the string throw from
        /// Substring.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string sreturn = s.Substring(a - 1, b - (a - 1));
            return sreturn;
        }

        /// <summary>
        /// Parses with NumberStyles.Number and the invariant culture, so surrounding spaces, a
        /// sign, thousands commas and a dot decimal are accepted; returns the invariant string, or
        /// null when parsing fails. Decimal keeps trailing zeros, so "5.50" stays "5.50".
        /// </summary>
        private string SqlNumber(string s)
        {
            decimal number;
            if (decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return null;
        }

        /// <summary>
        /// Treats dots and commas alike as separators, keeps only parts that parse as long, and
        /// writes each kept number followed by a comma: "12.15,x" gives "12,15,". Input with
        /// nothing numeric returns an empty string.
        /// </summary>
        private string SqlNumberList(string s)
        {
            string sreturn = "";
            foreach (string part in s.Replace(".", ",").Split(','))
            {
                long number;
                if (long.TryParse(part.Trim(), out number))
                {
                    sreturn = sreturn + number.ToString(CultureInfo.InvariantCulture) + ",";
                }
            }
            return sreturn;
        }
        #endregion

        //Save(Insert / Edit)
        public void EventMng_Save()
        {

        }

        //PrintReport
        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid's current rows through ModMainObj.ExcelExport with the MDI
                // parent's CurrentUILabel text; if the form has no MDIMain parent the cast or
                // member access throws and the catch logs it.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        //ExitForm
        public void EventMng_ExitForm()
        {
            Close();
        }


        //GetAllMaxValue
        public void EventMng_GetAllMaxValue()
        {

        }

        /// <summary>
        /// Empty members required by the event-manager interfaces the form declares; this form has
        /// no add, edit, validate or save behaviour.
        /// </summary>
        public void EventMng_AddNew() { }
        public void EventMng_AfterAddNew() { }
        public void EventMng_AfterEdit() { }
        public void EventMng_Validate() { }
        public void EventMng_AfterSave() { }
        public void EventMng_Edit() { }

        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The old preview dialog is closed and replaced by a fresh one on each click, then
                // bound to printDocument1 and shown modally.
                printPreviewDialog1.Close();
                printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Performs the OK action first, which cancels the view through the main window and locks
        /// the form, then clears the form's contents with CommonObj.ClearFormContent.
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                OkSearchButton_Click(null, null);

                CommonObj.ClearFormContent(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Raises btnViewCancel through MDIMainObj.FormEvent, then sets view-exit mode, refreshes
        /// the toolbar to match and locks editing. CacenlSearchButton_Click also calls it directly
        /// with null arguments, so it must not use sender or e.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            // Processing begins
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                CommonObj.UpdateFormEditLock(this, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);

            }
        }


        //  Find Grid
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        //  Find Report 
        private void ArrangeFindGrid()
        {
            // Rebuilds FindGridView's columns from scratch: a SrNo column first, then one column
            // per chosen view field, each bound by name to the query column of the same name.
            try
            {
                DataGridViewColumn Col = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();

                // When LngId is "2" the serial column gets a different header text; its name and
                // binding stay SrNo either way.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "SrNo";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "»ýÑ";
                    FindGridView.Columns.Add(Col);
                }
                else
                {
                    Col = new DataGridViewTextBoxColumn();
                    Col.Name = "SrNo";
                    Col.DataPropertyName = Col.Name;
                    Col.HeaderText = "Sr No";
                    FindGridView.Columns.Add(Col);
                }


                for (int i = 0; i <= lstviewfieldto.Items.Count - 1; i++)
                {
                    // Serial-number entries in the view list are skipped because SrNo was already
                    // added first, which avoids a duplicate column.
                    if (lstviewfieldto.Items[i].ToString() != "Sr.No." && lstviewfieldto.Items[i].ToString() != "»ýÑ")
                    {

                        // ArrangeGridOrder is called for its effect on FieldName and TitalName,
                        // which are read right after, so those fields hold the current item's
                        // values only until the next call.
                        ArrangeGridOrder(lstviewfieldto.Items[i].ToString());

                        Col = new DataGridViewTextBoxColumn();
                        // The column name doubles as DataPropertyName, so FieldName has to equal a
                        // column or alias the query returns, or the column stays empty.
                        Col.Name = FieldName;
                        Col.DataPropertyName = Col.Name;
                        Col.HeaderText = TitalName;
                        FindGridView.Columns.Add(Col);
                    }
                }

                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Listed columns hold English text, codes or numbers and get the English
                    // default font; every other column uses the general default font. Header cells
                    // get the optional font in both branches.
                    if (FindGridView.Columns[i].Name == "StudentNameEng" || FindGridView.Columns[i].Name == "CastInEng" || FindGridView.Columns[i].Name == "SubCastInEng" || FindGridView.Columns[i].Name == "NameEng" || FindGridView.Columns[i].Name == "surnameEng" || FindGridView.Columns[i].Name == "FatherEng" || FindGridView.Columns[i].Name == "MotherEng" || FindGridView.Columns[i].Name == "BloodGroup" || FindGridView.Columns[i].Name == "RTEAppNo" || FindGridView.Columns[i].Name == "RTEBankName" || FindGridView.Columns[i].Name == "IFSCCode" || FindGridView.Columns[i].Name == "BankAccountHolder" || FindGridView.Columns[i].Name == "StudentBankAccountNo" || FindGridView.Columns[i].Name == "StickyNotes" || FindGridView.Columns[i].Name == "ADHARCARDNO" ||  FindGridView.Columns[i].Name == "ParentAadharcardNo" || FindGridView.Columns[i].Name == "MotherAadharCardNo" || FindGridView.Columns[i].Name == "CatagoryCode")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }

                    // StudentFullName is switched to the English font afterwards when the
                    // full-name setting is 1, overriding the choice just made.
                    if (FindGridView.Columns[i].Name == "StudentFullName" && ModMain.gVarStudentFullNameInEnglish == 1)
                    {
                        // English Type
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }



                }


                // After CommonObj.ArrangeDatagrid the grid is made read-only with no row adding,
                // deleting or resizing, since it only displays search results.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so EventMng_Find goes on to run the query even
                // when the layout failed.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }
}
