/*
 * Runs an employee search for a report form and shows the results in FindGridView. EventMng_Find
 * checks that at least one view field is chosen, then calls ArrangeFindGrid to build the grid
 * columns from lstviewfieldto. It then builds one SQL string from the checked lists, text boxes,
 * date ranges and combos, adds an optional ORDER BY, and swaps the TempSrNo placeholder for a
 * ROW_NUMBER expression before binding the result. The toolbar handlers and the Ok/Cancel buttons
 * move the shared MDIMain.mvarActiveFormMode between view modes and set the clsEventManager flags
 * read by the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.OleDb;

using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class EmployeeUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {


        #region  General Declration

        /// <summary>
        /// Region directives are not declarations, so this attribute attaches to the next member
        /// declared, EventMng_Find.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]

        #endregion

        #region  Events
        public void EventMng_Find()
        {
            try
            {
                // With no view fields chosen there would be no data columns to show, so the search
                // stops before any query runs. The flags are set to Handled and Skip with Cancel
                // cleared.
                if (lstviewfieldto.Items.Count <= 0)
                {
                    MessageBox.Show("Select The Field To View !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Handled = true;
                    clsEventManager.Cancel = false;
                    clsEventManager.Skip = true;
                    return;
                }
                
                // Each exit from the try, normal or by exception, sets the cursor back to Default.
                Cursor.Current = Cursors.WaitCursor;
                
                // The mode is set before the grid is rebuilt. OkSearchButton_Click sets the same
                // mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                // The columns must exist before the DataSource is assigned further down.
                // AutoGenerateColumns is false, so each column binds to the query result by its
                // DataPropertyName.
                ArrangeFindGrid();                  
                   string _sqlStr; string _sWhr;
                   DataSet ookDS = new DataSet();
                   // _sWhr is reused by every list filter below. Each block resets it before use,
                   // so no earlier list leaks into a later one.
                   _sWhr = "";           

                   // The base query joins Emp to each lookup table through equality tests in the
                   // WHERE clause. An employee whose lookup id has no matching row is therefore
                   // left out. Rows are limited to the DeptId and OrgId held in AppGlobel.Cache.
                   // Stored numeric dates come back converted by dbo.fGetDateFromNumber. TempSrNo
                   // is a placeholder that is replaced just before the query runs.
                   _sqlStr = "Select TempSrNo, surname,name,father,csurnameEng,cnameEng,cfatherEng,iCodeNo,sortName,KQualificationID,KQualificationEduID,KQualificationProID,cMainSubjectEdu,cSubSubjectEdu,cMainSubjectPro,cSubSubjectPro,cCaste,dbo.fGetDateFromNumber(IBirthdate) AS IBirthdate,CPhoneNo,INoOfDependent,INoOfChildren,bMerriage,dbo.fGetDateFromNumber(IInterviewDate) AS IInterviewDate,dbo.fGetDateFromNumber(IAppointmentDate) AS IAppointmentDate,dbo.fGetDateFromNumber(IJobJoinDate) AS IJobJoinDate,dbo.fGetDateFromNumber(ISchoolJoinDate) AS ISchoolJoinDate,dbo.fGetDateFromNumber(ILeavingDate) AS ILeavingDate,dbo.fGetDateFromNumber(IRetiREDate) AS IRetiREDate,dbo.fGetDateFromNumber(IStopPayDate) AS IStopPayDate,CReasonOfLeave,CLeavingRemark,CPreviousSchool,CJoinSchool,CSurplusOrderNo,dbo.fGetDateFromNumber(isurplusDate) AS isurplusDate,cReasonOfSurplus,iSurplusPaidSalary,CSurplusJoinSchool,CSurplusRemark,CGPFNo,CPANNo,IBasic,CBankAcNo,iIncrementAmount,IIncrementMonth,GPFOpening,cAddress1_pr,cAddress2_pr,ccity_Pr,cDistrict_Pr,cpincode_Pr,cphoneno,cAddress1_p,cAddress2_p,cCity_p,cDistrict_P,cPincode_p,EmpEmail,BankName,IFSCCode,BankBranch,AdharcardNo, mstsex.cdesc as sex ,mstReligion.cdesc as religion,  mstCatagory.cdesc as catEgory ,mstBloodGroup.cdesc as bloodgroup,  mstEmployeeType.Cdesc as EmpType, mstDesignation.Cdesc as Designation,  mstEmployeeDepartment.Cdesc as EmpDepartment,  mstBudgetHeadCode.Cdesc as BudgetHead, mstPfCategoryCode.Cdesc as PFCategory,  mstClassCode.Cdesc as Class, mstHRACategoryCode.Cdesc as HRACategory,  mstTypeOfPostCode.Cdesc as TypeOfPost, mstGradeCode.Cdesc as Grade ,  mstDACategoryCode.Cdesc AS DACategory,  mstProfessionalTaxCode.Cdesc as ProfessionalTax, mstGPFScheduAlCode.Cdesc as GPFSchedule,Emp.MobileNo  from Emp,mstSex,mstReligion,mstCatagory,mstBloodGroup, mstEmployeeType, mstdesignation, mstEmployeeDepartment,  mstBudgetHeadCode, mstPfCategoryCode, mstClassCode, mstHRACategoryCode, mstTypeOfPostCode, mstGradeCode, mstDACategoryCode,  mstProfessionalTaxCode, mstGPFScheduAlCode  Where EMP.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and EMP.orgId = "+ AppGlobel.Cache["OrgId"].ToString() +" and EMP.sexId = mstSex.Id  and EMP.kReligionId = mstReligion.Id  and EMP.kCategoryId = mstCatagory.Id  and EMP.kbloodgroupId = mstBloodGroup.Id AND EMP.TYPEID = mstEmployeeType.id  and emp.designationId = mstdesignation.id and emp.kschoolDeptId = mstEmployeeDepartment.id  and emp.kBudgetHeadCodeId = mstBudgetHeadCode.id and emp.kPFCategoryCodeId = mstPfCategoryCode.id and emp.kClassCodeId = mstClassCode.id  and emp.kHRACategoryCodeId = mstHRACategoryCode.id and emp.kTypeOfPostCodeId = mstTypeOfPostCode.id and emp.kGradeCodeId = mstGradeCode.id  and emp.kDACategoryCodeId = mstDaCategoryCode.id and emp.kProfessionalTaxCodeId = mstProfessionalTaxCode.id and  emp.kGpfSchedualCodeId = mstGPFSchedualCode.id ";
 
                 // For numeric id lists, the first column of each checked row is joined with
                 // commas, and a closing 0 absorbs the last comma. Checked ids 3 and 7 give " (
                 // 3,7, 0 ) ". An unchecked list adds no condition at all.
                 if (lstEmpType.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";
                   foreach( DataRowView row in lstEmpType.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   // Every filter is appended with AND, so all chosen lists must match together.
                   // Within one list, any checked value matches.
                   _sqlStr = _sqlStr + " And (emp.typeid In " + _sWhr + ")";
                 }
                 
                 if (lstDesignation.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstDesignation.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.designationId In " + _sWhr + ")";
                 }
                 
                 // Text lists quote each value and double any single quote, so O'Neil becomes
                 // 'O''Neil'. A closing empty string '' absorbs the last comma.
                 if (lstQualification.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                    
                   foreach( DataRowView row in lstQualification.CheckedItems )
                   {
                     _sWhr = _sWhr + "'" + row[0].ToString().Replace("'", "''") + "',";
                   }
                   _sWhr = _sWhr + " '' ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kQualificationId In " + _sWhr + ")";
                 }
                 // Index 0 of CmbSex counts as no filter. Only a later item adds the sexId test,
                 // using its SelectedValue.
                 if (CmbSex.SelectedIndex > 0)
                 {
                     _sqlStr = _sqlStr + " and emp.sexId = " + CmbSex.SelectedValue + "";
                 }                                  
                 if (lstReligion.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstReligion.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kReligionId In " + _sWhr + ")";
                 }
                 if (lstCaste.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstCaste.CheckedItems )
                   {
                     _sWhr = _sWhr + "'" + row[0].ToString().Replace("'", "''") + "',";
                   }
                   _sWhr = _sWhr + " '' ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.cCaste In " + _sWhr + ")";
                 }
                 if (lstQualiEdu.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                    
                   foreach( DataRowView row in lstQualiEdu.CheckedItems )
                   {
                     _sWhr = _sWhr + "'" + row[0].ToString().Replace("'", "''") + "',";
                   }
                   _sWhr = _sWhr + " '' ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kQualificationEduId In " + _sWhr + ")";
                 }
                 if (lstSurname.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                    
                   foreach( DataRowView row in lstSurname.CheckedItems )
                   {
                     _sWhr = _sWhr + "'" + row[0].ToString().Replace("'", "''") + "',";
                   }
                   _sWhr = _sWhr + " '' ) ";
                   
                   // The surname list matches exact values of CsurnameEng. The txtsurname box
                   // further down does a prefix match on the same column.
                   _sqlStr = _sqlStr + " And (emp.CsurnameEng In " + _sWhr + ")";
                 }
                 if (lstCategory.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstCategory.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kCategoryId In " + _sWhr + ")";
                 }
                 if (lstQualiPro.CheckedItems.Count > 0)
                 {
                   // This list puts the quotes into the separators instead. Values A and B give "
                   // ( 'A','B',' ' ) ", so the last list element is a single space, not the empty
                   // string the other text lists use.
                   _sWhr = " ( '";                   
                   foreach( DataRowView row in lstQualiPro.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0].ToString().Replace("'", "''") + "','";
                   }
                   _sWhr = _sWhr + " ' ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kQualificationProId In " + _sWhr + ")";
                 }
                 if (lstBloodGroup.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstBloodGroup.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.KbloodgroupId In " + _sWhr + ")";
                 }
                if (lstEmpDepartment.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstEmpDepartment.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.KSCHOOLDEPTID In " + _sWhr + ")";
                 }
                 if (lstBudgetHead.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstBudgetHead.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kBudgetHeadCodeId In " + _sWhr + ")";
                 }
                 if (lstPFCategory.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstPFCategory.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kPFCategoryCodeId In " + _sWhr + ")";
                 }
                 if (lstClass.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                    
                   foreach( DataRowView row in lstClass.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kClassCodeId In " + _sWhr + ")";
                 }
                 if (lstHRACategory.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstHRACategory.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kHRACategoryCodeId In " + _sWhr + ")";
                 }
                 if (lstTypeOfPost.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                   
                   foreach( DataRowView row in lstTypeOfPost.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                   
                   _sqlStr = _sqlStr + " And (emp.kTypeOfPostCodeId In " + _sWhr + ")";
                 }
                 if (lstGrade.CheckedItems.Count > 0)
                 {
                   _sWhr = " ( ";                    
                   foreach( DataRowView row in lstGrade.CheckedItems )
                   {
                     _sWhr = _sWhr + row[0] + ",";
                   }
                   _sWhr = _sWhr + " 0 ) ";
                 
                    _sqlStr = _sqlStr + " And (emp.kGradeCodeId In " + _sWhr + ")";
                 }
                 if (lstDACategory.CheckedItems.Count > 0)
                 {
                    _sWhr = " ( ";

                    foreach (DataRowView row in lstDACategory.CheckedItems)
                    {
                        _sWhr = _sWhr + row[0] + ",";
                    }
                    _sWhr = _sWhr + " 0 ) ";

                    _sqlStr = _sqlStr + " And (emp.kDACategoryCodeId In " + _sWhr + ")";
                 }
                 if (lstProfessionalTax.CheckedItems.Count > 0)
                 {
                    _sWhr = " ( ";                    
                    foreach( DataRowView row in lstProfessionalTax.CheckedItems )
                    {
                        _sWhr = _sWhr + row[0] + ",";
                    }
                    _sWhr = _sWhr + " 0 ) ";
                       
                    _sqlStr = _sqlStr + " And (emp.kProfessionalTaxCodeId In " + _sWhr + ")";
                 }
                 if (lstGPFSchedule.CheckedItems.Count > 0)
                 {
                    _sWhr = " ( ";
                    foreach (DataRowView row in lstGPFSchedule.CheckedItems)
                    {
                        _sWhr = _sWhr + row[0] + ",";
                    }
                    _sWhr = _sWhr + " 0 ) ";

                    _sqlStr = _sqlStr + " And (emp.kGpfSchedualCodeId In " + _sWhr + ")";
                 }
                 // The text is matched as a quoted exact value, with single quotes doubled. An
                 // empty box adds nothing.
                 if (txtSelectionAttempt.Text  != "")
                 {
                    _sqlStr = _sqlStr + " and emp.iSelectionAttempt = '"+ txtSelectionAttempt.Text.Replace("'", "''") +"'";
                 }
                 if (txtPaybillCode.Text != "")
                 {
                     _sqlStr = _sqlStr + " and emp.iCodeNo = '" + txtPaybillCode.Text.Replace("'", "''") + "'";
                 }
                 // Each date bound is applied only when VbFunction.IsDate accepts the text. It is
                 // converted with DateToNumber to match the numeric date columns. Text that is not
                 // a date is ignored silently.
                 if (VbFunction.IsDate(txtbirthdate1.Text))
                 {
                     _sqlStr = _sqlStr + " and Emp.ibirthdate >= " + VbFunction.DateToNumber(txtbirthdate1.Text) + "";
                 }
                 // The >= and <= tests make each pair an inclusive range, and either bound may be
                 // given alone. This pattern repeats for the interview, appointment, job join,
                 // school join, leaving and retire dates.
                 if (VbFunction.IsDate(txtBirthdate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.ibirthdate <= " + VbFunction.DateToNumber(txtBirthdate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtInterviewDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iInterviewDate >= " + VbFunction.DateToNumber(txtInterviewDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtInterviewDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iInterviewDate <= " + VbFunction.DateToNumber(txtInterviewDate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtAppointmentDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iAppointmentDate >= " + VbFunction.DateToNumber(txtAppointmentDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtAppointmentDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iAppointmentDate <= " + VbFunction.DateToNumber(txtAppointmentDate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtJobJoinDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iJobjoinDate >= " + VbFunction.DateToNumber(txtJobJoinDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtJobJoinDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iJobjoinDate <= " + VbFunction.DateToNumber(txtJobJoinDate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtSchoolJoinDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iSchooljoinDate >= " + VbFunction.DateToNumber(txtSchoolJoinDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtSchoolJoinDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iSchooljoinDate <= " + VbFunction.DateToNumber(txtSchoolJoinDate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtLeavingDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.ileavingDAte >= " + VbFunction.DateToNumber(txtLeavingDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtLeavingDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.ileavingDAte <= " + VbFunction.DateToNumber(txtLeavingDate2.Text) + "";
                 }
                 if (VbFunction.IsDate(txtRetireDate1.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iRetireDate >= " + VbFunction.DateToNumber(txtRetireDate1.Text) + "";
                 }
                 if (VbFunction.IsDate(txtRetireDate2.Text))
                 {
                     _sqlStr = _sqlStr + " and emp.iRetireDate <= " + VbFunction.DateToNumber(txtRetireDate2.Text) + "";
                 }
                 // Status index 1 keeps active rows and index 2 keeps inactive ones. Any other
                 // index adds no status test.
                 if (cmbstatus.SelectedIndex == 1)
                 {
                     _sqlStr = _sqlStr + " and Emp.active =1 ";
                 }
                 else if(cmbstatus.SelectedIndex ==2)
                 {
                     _sqlStr = _sqlStr + " and Emp.Active = 0 ";
                 }
                 if (txtname.Text != "")
                 {
                     // A prefix search: "Ra" becomes LIKE 'Ra%', so matching names start with the
                     // typed text.
                     _sqlStr = _sqlStr + " and emp.CnameEng like '" + txtname.Text.Replace("'", "''")+ "%'";
                 }
                 if (txtsurname.Text != "")
                 {
                     _sqlStr = _sqlStr + " and emp.CsurnameEng like '" + txtsurname.Text.Replace("'", "''") + "%'";
                 }
                 // ORDER BY is added once, only when sort fields exist. setOrderBy then adds one
                 // term per item, in list order, directly onto _sqlStr.
                 if (lstorderbyto.Items.Count > 0)
                 {
                     _sqlStr += " ORDER BY ";
                 }
                 for (int i = 0; i < lstorderbyto.Items.Count; i++)
                 {
                     setOrderBy(lstorderbyto.Items[i].ToString(), ref _sqlStr);
                 }
                 // The trailing " active " term comes after whatever setOrderBy appended for the
                 // chosen fields.
                 if (lstorderbyto.Items.Count > 0)
                 {
                     _sqlStr += " active ";
                 }

                 String OrderByField = "Null";
                 String SrnoField = "";

                 if (lstorderbyto.Items.Count > 0)
                 {
                     // The text after the last " ORDER BY " is reused inside ROW_NUMBER, so SrNo
                     // counts rows in the same order they are displayed. For "... ORDER BY x,
                     // active " the window becomes ORDER BY x, active. PARTITION BY 1 puts every
                     // row in one partition, so numbering never restarts.
                     OrderByField = StringBetweenTwoString(_sqlStr, " ORDER BY ");
                     SrnoField = "ROW_NUMBER() OVER(PARTITION BY 1 ORDER BY " + OrderByField + " ) as SrNo";
                 }
                 else
                 {
                     // With no sort fields, ordering by (select Null) numbers rows in no defined
                     // order.
                     SrnoField = "ROW_NUMBER() OVER (ORDER BY (select Null )) as SrNo";
                 }

                 // The replacement turns the first selected column into the computed SrNo.
                 // ArrangeFindGrid binds its SrNo column to that name.
                 _sqlStr = _sqlStr.Replace("TempSrNo", SrnoField);
                 ookDS = DbConnectObj.GetDataSet(_sqlStr);
                 // Only the first result table is shown. The bound columns built by
                 // ArrangeFindGrid pick their values from it by name.
                 FindGridView.DataSource = ookDS.Tables[0];  
                Cursor.Current = Cursors.Default;
                // On success both flags are cleared. The missing-field exit above and the catch
                // below set Handled instead.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception exc)
            {
                // Any failure while building or running the query lands here. The error is logged
                // with its last argument true, and Handled and Cancel are both set for the caller.
                Cursor.Current = Cursors.Default;
                /* Error Handling Class */
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, true);
                clsEventManager.Handled = true;
                clsEventManager.Cancel = true;
                /* Error Handling Class */
            }
        }
        /// <summary>
        /// Returns everything after the last occurrence of StartString. "a ORDER BY x, active "
        /// with " ORDER BY " gives "x, active ". If StartString is absent, LastIndexOf gives -1, so
        /// the text from index StartString.Length - 1 is returned. Any exception, such as a null
        /// STR or a start past the end, returns null.
        /// </summary>
        public string StringBetweenTwoString(string STR, string StartString)
        {
            try
            {
                int Pos1 = STR.LastIndexOf(StartString) + StartString.Length;
                string Result = STR.Substring(Pos1);
                return Result;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Runs after the user confirms a view. The form is locked for editing, the mode becomes
        /// fmViewMode, and the toolbar is refreshed for that mode.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                /* Avoid ClsFindEvent After Ok Click from Calling Form */
                clsEventManager.Cancel = true;

                CommonObj.UpdateFormEditLock(this, true);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
            }
            catch (Exception exc)
            {
                /* Error Handling Class */
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
                /* Error Handling Class */
            }
        }  
        /// <summary>
        /// Mimics a 1-based Mid: Mid("ABCDE", 2, 3) subtracts one from the start and returns "BCD".
        /// A start below 1 or a range past the end throws from Substring, since nothing here
        /// catches it.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string tempstr;
            tempstr = s.Substring(a - 1, b);
            return (tempstr);
        }
        /// <summary>
        /// The body is empty, so a save request changes nothing on this form.
        /// </summary>
        public void EventMng_Save()
        {
         
           
        }
        /// <summary>
        /// Exports the current FindGridView contents through ModMainObj.ExcelExport, passing the
        /// text of the MDI parent's CurrentUILabel. The cast needs MdiParent to be an MDIMain, and
        /// no exception handler surrounds it.
        /// </summary>
        public void EventMng_PrintReport()
        {          
            ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
        }
        /// <summary>
        /// Closing the form is the whole exit action; no mode or toolbar state is reset here.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// The body is empty, so this event does nothing here.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {

        }   

        #region Cancel/ Ok Buttons Events
        /// <summary>
        /// Region directives are not declarations, so this attribute and the summary below attach
        /// to CacenlSearchButton_Click.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        
        /// <summary>
        /// Conform to Undo the operation and Refresh the form 
        /// </summary>
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            // Cancel first runs the Ok handler with null arguments, which that handler never
            // reads. This applies the same toolbar and mode changes, then ClearFormContent empties
            // the form afterwards.
            try
            {
                OkSearchButton_Click(null, null);
                CommonObj.ClearFormContent(this);  
            }
            catch (Exception exc)
            {
                /* Error Handling Class */
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
                /* Error Handling Class */
            }
        }
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The framework first receives a btnViewCancel toolbar event. The form then enters
                // fmViewExitMode, the toolbar is refreshed for it, and editing is locked.
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                CommonObj.UpdateFormEditLock(this, true);
            }
            catch (Exception exc)
            {
                /* Error Handling Class */
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
                /* Error Handling Class */
            }
        } 
        #endregion

        /// <summary>
        /// The double-click handler is empty, so double-clicking a result row has no effect.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region  User Defined Function
        /// <summary>
        /// Rebuilds the result grid columns from scratch. An SrNo column always comes first,
        /// followed by one column per entry in lstviewfieldto, in list order. Fonts are then chosen
        /// per column and the grid is made read-only. Errors are logged and swallowed here, so
        /// EventMng_Find still runs its query even if column setup fails partway.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn _col = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                // Clearing first keeps repeated searches from piling up duplicate columns.
                FindGridView.Columns.Clear();
                // The language id is read from AppGlobel.Cache as a string. Only "2" selects the
                // alternate SrNo header, and every other value uses "Sr No".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    _col = new DataGridViewTextBoxColumn();
                    _col.Name = "SrNo";
                    _col.DataPropertyName = _col.Name;
                    _col.HeaderText = "»ýÑ";
                    FindGridView.Columns.Add(_col);
                }
                else
                {
                    _col = new DataGridViewTextBoxColumn();
                    _col.Name = "SrNo";
                    _col.DataPropertyName = _col.Name;
                    _col.HeaderText = "Sr No";
                    FindGridView.Columns.Add(_col);
                }
                for (int i = 0; i <= lstviewfieldto.Items.Count - 1; i++)
                {
                    // ArrangeGridOrder must run before the column is built, because FieldName and
                    // TitalName are read right after it for this item.
                    ArrangeGridOrder(lstviewfieldto.Items[i].ToString());

                    _col = new DataGridViewTextBoxColumn();
                    // The column name doubles as the DataPropertyName, so FieldName must match a
                    // column alias in the query built by EventMng_Find, or the column stays empty.
                    _col.Name = FieldName;
                    _col.DataPropertyName = _col.Name;
                    _col.HeaderText = TitalName;
                    FindGridView.Columns.Add(_col);
                }
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Listed names get the English cell font, and all other columns get the
                    // default font. The names are compared case-sensitively, except sortName,
                    // which matches in any case through ToUpper.
                    if (FindGridView.Columns[i].Name == "csurnameEng" || FindGridView.Columns[i].Name == "cnameEng" || FindGridView.Columns[i].Name == "cfatherEng" || FindGridView.Columns[i].Name == "BloodGroup" || FindGridView.Columns[i].Name == "PFCategory" || FindGridView.Columns[i].Name == "Class" || FindGridView.Columns[i].Name == "HRACategory" || FindGridView.Columns[i].Name == "TypeOfPost" || FindGridView.Columns[i].Name == "DACategory" || FindGridView.Columns[i].Name == "ProfessionalTax" || FindGridView.Columns[i].Name == "GPFSchedule" || FindGridView.Columns[i].Name == "EmpEmail" || FindGridView.Columns[i].Name == "BankBranch" || FindGridView.Columns[i].Name.ToUpper() == "SORTNAME")
                    {

                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        // Both branches give the header the same optional font; only the cell font
                        // differs.
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                // The read-only and no-add, no-delete, no-resize settings are applied after
                // ArrangeDatagrid, so they are the last values this method sets.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
            }
            catch (Exception exc)
            {
                /* Error Handling Class */
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
                /* Error Handling Class */
            }
        }
        #endregion              
    }
}
