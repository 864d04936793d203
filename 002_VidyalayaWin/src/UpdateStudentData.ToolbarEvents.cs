/*
 * Provides the toolbar handlers for a form that writes one chosen student column for every row of
 * DetailGridView. The validate handler does the real work: for each grid row, the case matching
 * CmbField.Text decides how the value is checked and how an UPDATE is built. That UPDATE targets
 * StudentOtherDetails or student, and the column named by sField. The handler then appends a WHERE
 * on the row's sid and runs the statement before moving to the next row. The print handler exports
 * the grid to Excel. The after-save and add-new handlers unbind the grid and hide the two inline
 * editors. The handlers share the partial class's SSQL, sField, ds, CommonObj and DbConnectObj
 * members.
 */
using System;
using System.Linq;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using Brimeria.VidyalayaWinFramework;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        /// <summary>
        /// Checks and writes all grid rows in one pass. The steps run in this order: require a
        /// chosen field, commit any pending cell edit, then loop the rows, then show a success
        /// message. Each row's UPDATE runs before the next row is checked. A format or duplicate
        /// failure on row 5 therefore returns after rows 0 to 4 are already written. Every exit
        /// path (early return, normal end, exception) sets Cancel, Handled and Skip on
        /// clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // With no field chosen there is nothing to map a column to, so the method sets the
                // three flags and returns before reading the grid.
                if (CmbField.Text == "")
                {
                    MessageBox.Show("Please Select The Field !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                // CommitEdit pushes a cell still in edit mode into the grid, so the loop reads
                // what was just typed. Any exception from the commit is swallowed, and the loop
                // then reads whatever the cells already hold.
                try
                {
                    this.DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch (Exception ex){}
                DataSet DataSet1 = new DataSet();
                DataSet DataSetnew = new DataSet();
                // Strstatus carries the lookup query for the master-table cases, and DataSetnew
                // receives that query's result.
                string Strstatus = "";
                // The bound is Rows.Count - 1 inclusive, so every row is visited. With zero rows
                // the body never runs, and the success message still appears.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    // The case labels are the combo's display text, such as "Blood Group" with a
                    // space. The column actually written is sField, so the label only chooses the
                    // handling and never appears in the SQL.
                    switch (CmbField.Text)
                    {
                        // For these three fields a non-empty value must be exactly 12 characters
                        // long. Only the length is tested, so "1234 5678 9012" (14 characters) is
                        // rejected, while any 12 characters pass.
                        case "AadharCardNo":
                        case "Parent AadharCardNo":
                        case "Mother AadharCardNo":       
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) != "")  
                            {
                            if (!(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()).Length == 12))
                            {
                                // The message names sField and the offending value. The user sees
                                // the column name rather than the combo text.
                                MessageBox.Show("Please Enter the Valid " + sField + "-" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            }
                            // This check runs only for a non-empty 12-character value. Because the
                            // block above already returned on any other non-empty length, in
                            // practice it runs for every non-empty value that reaches here.
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) != "" && CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()).Length == 12)
                            {
                                // Looks for another student holding the same value. The query
                                // joins student to Division for divcode and to StudentOtherDetails
                                // for the column. The clause "student.SID <> sid" excludes the
                                // row's own student, so re-saving an unchanged number does not
                                // count as a duplicate.
                                SSQL = "Select divcode,Grno,ISNULL(" + sField + ",'') as " + sField + " from student,Division,StudentOtherDetails where student.divid = division.divid  and student.sid = StudentOtherDetails.sid AND " + sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString())) + "' and student.SID <> " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["sid"].Value);
                                ds = DbConnectObj.GetDataSet(SSQL);
                                // This test uses Rows.Count on the first table directly, whereas
                                // the UID, SUID and PENNo cases use Checknullds for the same
                                // decision.
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    // Only the first matching row's divCode and Grno are reported,
                                    // even if several students share the value.
                                    MessageBox.Show(sField + "-" + DetailGridView.Rows[i].Cells["sField"].Value + " Alerady Added !!!" + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Gr. No. - " + ds.Tables[0].Rows[0]["Grno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            // An empty cell skips both the length and duplicate checks and still
                            // reaches this UPDATE. The column is therefore written for blank rows
                            // too.
                            SSQL = "Update StudentOtherDetails set " + sField + " = '" + CommonObj.SetQuote(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "'";
                            break;
                        // Follows the same rules as the three cases above, except a non-empty
                        // value must be exactly 14 characters, so 12 or 15 characters are
                        // rejected.
                        case "AbhaNo":
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) != "")
                            {
                            if (!(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()).Length == 14))
                            {
                                MessageBox.Show("Please Enter the Valid " + sField + "-" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                            }
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) != "" && CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString()).Length == 14)
                            {
                                SSQL = "Select divcode,Grno,ISNULL(" + sField + ",'') as " + sField + " from student,Division,StudentOtherDetails where student.divid = division.divid  and student.sid = StudentOtherDetails.sid AND " + sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value.ToString())) + "' and student.SID <> " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["sid"].Value);
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show(sField + "-" + DetailGridView.Rows[i].Cells["sField"].Value + " Alerady Added !!!" + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Gr. No. - " + ds.Tables[0].Rows[0]["Grno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            SSQL = "Update StudentOtherDetails set " + sField + " = '" + CommonObj.SetQuote(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "'";
                            break;
                        // These StudentOtherDetails columns take the cell text as a quoted string
                        // with no checks. This includes numeric-looking ones such as Term1Presence
                        // and MaintanceAmount.
                        case "Sticky Notes":
                        case "IFSCCode":
                        case "Document Detail":
                        case "Presence Percentage":
                        case "PeriodOfMaintance":
                        case "MaintanceAmount":
                        case "LumsumPayment":
                        case "AdharEnrolmentNo":
                        case "RationCardNo":
                        case "BPLCardNo":
                        case "BookAndAdhocGrant":
                        case "AdditionalAllowanceForDisability":
                        case "GuardianName":
                        case "PostofficeName":
                        case "PostOfficeBranchCode":
                        case "PostOfficeAccountNo":
                        case "FarmerType":
                        case "HostelType":
                        case "HabitationType":
                        case "BrotherSisterScholarship":
                        case "AddressInEng":
                        case "Term1Presence":
                        case "Term2Presence":
                        case "Term1OutOf":
                        case "Term2OutOf":
                        case "Term3Presence":
                        case "Term3OutOf":
                        case "Term2Height":
                        case "Term2Weight":
                        case "Term3Height":
                        case "Term3Weight":
                            SSQL = "Update StudentOtherDetails set " + sField + " = '" + CommonObj.SetQuote(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "'";
                            break;
                        // Builds the same quoted-string UPDATE on StudentOtherDetails as the group
                        // above.
                        case "Board SID No/Avedan App No":
                            SSQL = "Update StudentOtherDetails set " + sField + " = '" + CommonObj.SetQuote(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "'";
                            break;
                        // Written unquoted as the integer returned by checknullint for the cell,
                        // rather than as text.
                        case "IsScholarshipEligible":
                            SSQL = "Update StudentOtherDetails set " + sField + " = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["sField"].Value) + "";
                            break;
                        // This is the lookup-or-fallback pattern repeated by the master-table
                        // cases below. The cell shows a description, and the query looks up its id
                        // (orgId by orgName here). When Checknullds accepts the result, the first
                        // row's first column is written unquoted. Otherwise the hidden fid cell of
                        // the same row is written as a quoted string.
                        case "Original Organizaiton":
                            DataSetnew = new DataSet();
                            Strstatus = " select orgId from Organization where orgName='"+ CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                // Only Rows[0][0] is used, so if several master rows share the
                                // description, the first one returned wins.
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                // The fallback reads fid rather than the displayed sField cell, so
                                // a description with no master match still stores the row's
                                // existing id.
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;

                        // Uses the same lookup-or-fid pattern, matching mstReligion.cDesc and
                        // writing its id.
                        case "Religion":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstReligion where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstResanCardHolder.
                        case "Reshan Card Holder":
                            DataSetnew = new DataSet();
                           
                            Strstatus = " select id from mstResanCardHolder where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstCatagory.
                        case "Category":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstCatagory where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstScholarshipCatagory.
                        case "Scholarship Category":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstScholarshipCatagory where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstSex. For example, a cell
                        // "Male" matching a row with id 1 produces "Update student set <sField> =
                        // 1".
                        case "Sex":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstSex where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;

                        // Uses the same lookup-or-fid pattern against mstSchoolType.
                        case "Previous School Type":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstSchoolType where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstBloodGroup.
                        case "Blood Group":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstBloodGroup where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // Uses the same lookup-or-fid pattern against mstFeeCategory.
                        case "Fee Category":
                            DataSetnew = new DataSet();
                            Strstatus = " select id from mstFeeCategory where cDesc='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;

                        // These student date columns are stored as numbers. The cell text goes
                        // through VbFunction.DateToNumber and the result is placed unquoted in the
                        // UPDATE.
                        case "Admission Date":
                        case "Date Of Leaving":
                        case "Lc Date":
                        case "InActive Date":
                        case "Old Lc Date":
                        case "Hostel Admission Date":
                        case "Old Leaving Date":
                        case "Current Standard Admission Date":
                            SSQL = "Update student set " + this.sField + " = " + VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "";
                            break;

                        // Birthdate stores the numeric date like the cases above and also sets
                        // birthDateWord in the same statement.
                        case "Birthdate":
                            SSQL = "Update student set " + this.sField + " = " + VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["sField"].Value.ToString()) + "";
                            // The word form is built from a round trip: text to number through
                            // DateToNumber, then checknullint, then back to a date through
                            // NumberToDate. NumberToWord.GetDateInWord then converts it in the
                            // language held in AppGlobel.Cache["Lng"]. This makes the words
                            // describe the same value that was stored, not the raw cell text.
                            SSQL = SSQL + ",birthDateWord = '" + NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint(VbFunction.DateToNumber(DetailGridView.Rows[i].Cells["sField"].Value.ToString()))).ToString(), AppGlobel.Cache["Lng"].ToString()) + "'";
                            break;
                        // Uses the lookup-or-fid pattern, but against Standard, matching stdname
                        // and writing stdid.
                        case "Admission Standard":
                            DataSetnew = new DataSet();
                            Strstatus = " select stdid from Standard where stdname='" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' ";
                            DataSetnew = DbConnectObj.GetDataSet(Strstatus);
                            if (CommonObj.Checknullds(DataSetnew))
                            {
                                SSQL = "Update student set " + this.sField + " = " + DataSetnew.Tables[0].Rows[0][0] + "";
                            }
                            else
                            {
                                SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["fid"].Value)) + "'";
                            }
                            break;
                        // These yes/no style columns of student are written unquoted as the
                        // integer checknullint gives for the cell.
                        case "Left":
                        case "Active":
                        case "Ear Defect":
                        case "Throat Defect":
                        case "Eye Defect":
                        case "Handicapt Defect":
                        case "Oversease Defect":
                        case "Other Defect":
                        case "Hostel":
                        case "Minority":
                        case "RTE":
                        case "Gyan Sadhana":
                        case "Gyan Setu":
                        case "Namolakshmi":
                        case "Namo Saraswati":
                            SSQL = "Update student set " + this.sField + " = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells["sField"].Value) + "";
                            break;
                        // A non-empty UID must not belong to another student. Leading apostrophes
                        // are stripped with TrimStart before both the duplicate query and the
                        // write. A cell such as "'012345" is therefore checked and stored as
                        // "012345".
                        case "UID":
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value) != "")
                            {
                                // The excluded sid is inserted through Value.ToString() directly,
                                // unlike the StudentOtherDetails checks, which pass it through
                                // checknullint.
                                SSQL = "Select UID,Grno,divcode From Student,Division Where Student.divid = Division.divid and UID = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value).TrimStart(new char[] { '\'' })) + "' and SID <> " + DetailGridView.Rows[i].Cells["sid"].Value.ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    MessageBox.Show(sField + "-" + DetailGridView.Rows[i].Cells["sField"].Value + " Alerady Added !!!" + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Gr. No. - " + ds.Tables[0].Rows[0]["Grno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            // This UPDATE replaces the SELECT text left in SSQL by the duplicate
                            // check. An empty UID also reaches this line and is written.
                            SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value).TrimStart(new char[] { '\'' })) + "'";
                            break;

                        // Follows the same duplicate rule as UID, matching on SUID, but the value
                        // is used exactly as entered, with no apostrophe stripping.
                        case "SUID":
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value) != "")
                            {
                                SSQL = "Select SUID,Grno,divcode From Student,Division Where Student.divid = Division.divid and SUID = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' and SID <> " + DetailGridView.Rows[i].Cells["sid"].Value.ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    MessageBox.Show(sField + "-" + DetailGridView.Rows[i].Cells["sField"].Value + " Alerady Added !!!" + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Gr. No. - " + ds.Tables[0].Rows[0]["Grno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "'";
                            break;

                        // Follows the same duplicate rule as SUID, matching on PENNo with no
                        // trimming.
                        case "PENNo":
                            if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value) != "")
                            {
                                SSQL = "Select PENNo,Grno,divcode From Student,Division Where Student.divid = Division.divid and PENNo = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "' and SID <> " + DetailGridView.Rows[i].Cells["sid"].Value.ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    MessageBox.Show(sField + "-" + DetailGridView.Rows[i].Cells["sField"].Value + " Alerady Added !!!" + Environment.NewLine + "In Division - " + ds.Tables[0].Rows[0]["divCode"].ToString() + ", Gr. No. - " + ds.Tables[0].Rows[0]["Grno"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    return;
                                }
                            }
                            SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "'";
                            break;
                        // Any field not listed above is written into the student table as quoted
                        // text under sField.
                        default:
                            SSQL = "Update student set " + this.sField + " = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells["sField"].Value)) + "'";
                            break;
                    }

                    // Every case leaves SSQL as an UPDATE with no WHERE clause, so this line must
                    // follow the switch to limit the write to the row's own SID. The statement is
                    // run through GetDataSet, and its result is not used.
                    SSQL = SSQL + " where SID = " + DetailGridView.Rows[i].Cells["sid"].Value.ToString();
                    DbConnectObj.GetDataSet(SSQL);
                }
                // The success message is reached only after every row has been written.
                MessageBox.Show("StudentData Updated Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                // On any exception, the method hides the inline date and combo editors and logs
                // the error with the form name and this method's signature. It then sets the three
                // flags. Rows updated before the failure stay written.
                dateTextBox1.Visible = false;
                comboBox1.Visible = false;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        /// <summary>
        /// Exports the grid as it is currently shown. The title is the MDI parent's CurrentUILabel
        /// text plus " Report". The cast requires that the form is hosted in an MDIMain parent, and
        /// a failure there is logged rather than raised.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView,((MDIMain)MdiParent).CurrentUILabel.Text +" Report", false,false,"");  
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closing the form needs no extra work from this handler.
        /// </summary>
        public void EventMng_ExitForm()
        {
        }

        /// <summary>
        /// Unbinds the grid and hides dateTextBox1 and comboBox1, exactly as EventMng_AddNew does.
        /// Either event leaves the form empty, ready for a new field to be chosen and loaded.
        /// </summary>
        public void EventMng_AfterSave()
        {
            DetailGridView.DataSource = null;
            dateTextBox1.Visible = false;
            comboBox1.Visible = false;
        }

        /// <summary>
        /// Clears the grid binding and hides the same two inline editors, so a new entry starts
        /// with no rows and no leftover editor showing.
        /// </summary>
        public void EventMng_AddNew()
        {
            DetailGridView.DataSource = null;
            dateTextBox1.Visible = false;
            comboBox1.Visible = false;
        }
    }
}
