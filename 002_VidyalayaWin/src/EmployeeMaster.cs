/*
 * Employee master screen that a toolbar-driven event framework drives through the EventMng_
 * interface methods: adding and editing open the tab pages, validation checks dates and that the
 * paybill code and order are unique within the department, saving is followed by a photo update,
 * and deleting is refused while other tables still point at the employee. Add, edit and delete are
 * all refused while ModMain.gvarChangeYear is set. Refusals set Cancel, Handled and Skip on
 * clsEventManager. Most methods reuse the SSQL and ds fields, and read AppGlobel.Cache["DeptId"]
 * and ["LngId"]. Finding runs through SearchButton_Click, which fills FindGridView, and
 * OkSearchButton_Click, which passes the chosen Id to the framework before the view-ok step loads
 * the photo.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Brimeria.VidyalayaWin;
using AForge.Video;
using AForge.Video.DirectShow;


namespace VidyalayaWin
{
    public partial class EmployeeMaster : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew
        , EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue
        , EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate
        , EventMng_Find, EventMng_Save
    {
        #region Local Veriable Declarattion

        /// <summary>
        /// Colours the labels of the required fields red for every language. When the cached LngId
        /// is "2" it also replaces the designer captions of labels, check boxes, buttons and the
        /// four tab pages; with any other LngId the designer text stays. PaybillcheckBox and
        /// lblResult are each assigned twice in that block, and the later assignment is the one
        /// that shows.
        /// </summary>
        private void SetLabelCaption()
        {
            // The colouring comes before the language test, so the same fields are marked red
            // whichever caption text they end up with.
            label31.ForeColor=Color.Red;
            lblName2.ForeColor=Color.Red;
            label51.ForeColor=Color.Red;
            SoftwareLanguageLabel.ForeColor=Color.Red;
            lblPayBillCode.ForeColor=Color.Red;
            lblPayBillOrder.ForeColor=Color.Red;
            lblShortName.ForeColor=Color.Red;
            lblEmpType.ForeColor=Color.Red;
            lblDesignation.ForeColor=Color.Red;
            lblQualification1.ForeColor=Color.Red;
            lblReligion.ForeColor=Color.Red;
            lblSex.ForeColor=Color.Red;
            lblCategory.ForeColor=Color.Red;
            lblEmpDapt.ForeColor=Color.Red;
            lblBloodGroup.ForeColor=Color.Red;
            label53.ForeColor=Color.Red;
            label45.ForeColor=Color.Red;
            label50.ForeColor=Color.Red;
            label48.ForeColor=Color.Red;
            label55.ForeColor=Color.Red;
            label65.ForeColor=Color.Red;
            label54.ForeColor=Color.Red;
            label81.ForeColor=Color.Red;
            label41.ForeColor=Color.Red;
            label49.ForeColor=Color.Red;
            label46.ForeColor=Color.Red;
            label52.ForeColor=Color.Red;
            label61.ForeColor=Color.Red;
            label60.ForeColor=Color.Red;


            if(AppGlobel.Cache["LngId"].ToString() =="2")
            {
                includecheckBox.Text ="Íë ÏäÔÑâï ÖÑâÕë× »ÓëÔ";
                lblQDept.Text   = "ãÕÐâ½";
                lblEmpDapt.Text ="ãÕÐâ½";
                PaybillcheckBox.Text="Íë ÏäÔÑâï ÖÑâÕë× »ÓëÔ";
                lblPayBillCode.Text="Íë-ÏäÔ »íÅ";
                lblSex.Text="ÁâÈ";
                lblReligion.Text="ËÑú";
                lblCaste.Text="ÞâãÈ";
                lblQualification1.Text = "×ìÜÇä» ÔâÒ»âÈ";
                lblBloodGroup.Text = "bÔÅ ½ýçÍ";
                lblIncreamentDate.Text = "åÁâÎâÌí ÑâÖ";
                lblBirthDate.Text = "ÁnÑ ÈâÓä¼";
                lblGpfNo.Text="‘.Íä.áëÎ.Ìï.";
                lblBankAcc.Text = "Ïëï» áë»âénÃ Ìï.";
                lblPhoneNo.Text = "ÎíÌ ÌïÏÓ";
                MaritalcheckBox.Text="ÍÓÇäÈ";
                ActivecheckBox.Text="Ö»ýäÒ";
                lblBasic.Text = "ÏëÂä»";
                lblPresentAddress.Text = "ÚâÔÌç ÖÓÌâÑç";
                lblPermenent.Text = "»âÒÑä ÖÓÌâÑç";
                lblCity.Text = "×ÚëÓ";
                lblPincode.Text = "ÍäÌ»íÅ";
                lblCity2.Text = "×ÚëÓ";
                lblPinCode2.Text = "ÍäÌ»íÅ";
                lblStopPayDate.Text="sÃíÍ Íë ÅëÃ";
                lblNoOfDependent.Text="áâËâÓäÈÌä ÖïKÒâ";
                lblNoOfChildren.Text="ÏâÛ»íÌä ÖïKÒâ";
                lblName.Text="ÌâÑ";
                SurpluscheckBox.Text="ÎâÁÔ Àë";
                lblStatus.Text="sÃëÃÖ";
                lblNo.Text="Ìï.";
                lblNewChangechk.Text="ÌÕäÌ »ë ×âÛâ ÏÊÔëÔ";
                lblLeavingRemark.Text = "ÀíÅÒâ ÌíïË";
                lblPaidSalary.Text = "¿ç»ÕëÔ Í½âÓ";
                lblSchoolJoin.Text = "ÁíÅâÒëÔ ×âÛâ/ÈâÓä¼";
                lblSurPlusRemark.Text = "ÎâÁÔ ÌíïË";
                lblCategory.Text = "»ëÃë½Óä";
                lblDesignation.Text = "Úí§í";
                lblPanNo.Text = "ÍâÌ Ìï.";
                lblIncreament.Text = "åÁâÎí";
                lblShortName.Text = "Ãçï»ç ÌâÑ";
                PaybillcheckBox.Text = "Íë ÏäÔÑâï ÖÑâÕë× »ÓÕí";
                lblMobileNo.Text = "ÑíÏâåÔ Ìï.";
                lblCodeName.Text = "»íÅ / ÌâÑ";
                lblInterviewDate.Text = "ånÃÓvÒç ÈâÓä¼";
                lblAppoinmentDate.Text = "ãÌÑÇç» ÈâÓä¼";
                lblJobJoinDate.Text = "Ìí»Óä ÁíÅâÒâ ÈâÓä¼";
                lblSchoolJoinDate.Text = "×âÛâ ÁíÅâÒâ ÈâÓä¼";
                lblSelectionAttempt.Text = "ÍÖïÊ½ä ÍýÒtÌ";
                lblRetireDate.Text = "ãÌÕöÈä ÈâÓä¼";
                lblPreviousSchool.Text = "áâ½ÛÌä ×âÛâ";
                lblReasonOfLeave.Text = "ÀíÅÒâ »âÓÇ";
                lblLeavinngDate.Text = "ÀíÅÒâ ÈâÓä¼";
                lblJoinSchool.Text = "ÁíÅâÒëÔ ×âÛâ";
                lblOrderNo.Text = "ÎâÁÔ áíÅÓ ÌïÏÓ";
                lblSurPlusDate.Text = "ÎâÁÔ  ÈâÓä¼";
                lblSurplusReason.Text = "ÎâÁÔ »âÓÇ";
                lblResult.Text = "ÍãÓÇâÑ";
                lblUniversity.Text = 	"ÒçãÌÕÖäôÃä";
                lblYear.Text = "ÕØô";
                lblQualification.Text = "ÔâÒ»âÈ";
                lblSubSubject.Text = "½âìÇ ãÕØÒ";
                lblMainSubject.Text = "ÑçKÒ ãÕØÒ";
                lblPercentage.Text = "Ã»â";
                lblResult.Text = "ÍãÓÇâÑ";
                lblCLStarting.Text = "×Óç Öä.áëÔ";
                lblMedicalOpening.Text = "×Óç ÑëãÅ»Ô";
                lblELOpening.Text = "×Óç å.áëÔ";
                // Tab pages are addressed by position 0 to 3, so reordering the pages in the
                // designer moves these captions onto other pages, and a tab control with fewer
                // than four pages throws here.
                EmployeeDetailTab.TabPages[0].Text = "áï½È ÑâãÚÈä";
                EmployeeDetailTab.TabPages[1].Text = "Ìí»ÓäÌä ÑâãÚÈä";
                EmployeeDetailTab.TabPages[2].Text = "×ìÜãÇ» ÑâãÚÈä";
                EmployeeDetailTab.TabPages[3].Text = "Íë ÏäÔ ãÕ½È";
                CodeSearchLabel.Text = "»íÅ";
                SoftwareLanguageLabel.Text = "ÌâÑ";
                DescriptionSearchLable.Text = "áÃ»";
                lblType.Text="Íý»âÓ";
                SearchButton.Text="×íË";

                lblEmpType.Text="Íý»âÓ";
                lblDistrict1.Text = "ÁälÔí";
                lblDistrict2.Text = "ÁälÔí";
                SearchLabel.Text="×íË";
                CancelSearchButton.Text="»ënÖÔ";
                OkSearchButton.Text="áí»ë";
                lblGpgOpening.Text = "‘.Íä.áëÎ. áí.ãÖÔ»";
                lblPayBillOrder.Text = "Íë-ÏäÔ »ýÑ";
                lblEmail.Text = "å-ÑëÔ";
                lblBankName.Text = "Ïëï»Ìçï ÌâÑ";
                lblIFSCcode.Text = "áâå.áëÎ.Öä. »íÅ";
                lblAadharCard.Text = "áâËâÓ»âÅô";
                lblBankBranch.Text = "Ïëï» ×â¼â";

            }
        }
        #endregion

        #region Interface Section
         /// <summary>
         /// Runs when an add is requested. If the year-change lock is set, it shows a warning and
         /// returns with the three clsEventManager flags set. Otherwise it only writes a user
         /// activity log entry.
         /// </summary>
         public void  EventMng_AddNew()
          {
            try
            {
                 
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
               // This line runs only when the lock is off, so a refused add writes no activity log
               // entry.
               ModMainObj.CreateModuleActivationSummaryUserLog("Employee Save","", 475, 17);
            }
            catch (Exception error)
            {
                // Exceptions are written to the error log and not rethrown, so the add goes on
                // with whatever flags were already set.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
          }

        /// <summary>
        /// Prepares a blank record after the framework has cleared the form. It fills in the new Id
        /// and employee code, opens the organisation tab, enables the pages, gives each drop-down
        /// its starting selection and marks the employee active.
        /// </summary>
        public void EventMng_AfterAddNew()
         {
            try
            {
                // The Id is generated here and not typed, so its box is locked while adding.
                txtId.Enabled = false;
                // The Id comes from the whole Emp table with an empty filter, so Ids are shared
                // across departments.
                txtId.Text = DbConnectObj.GetMaxId("Id", "Emp", "").ToString();
                // The code is numbered per department through the filter text; with DeptId 3 the
                // filter passed is "  DEPTID = 3". Two employees in different departments can
                // therefore have the same code.
                Icodetxt.Text  = DbConnectObj.GetMaxId("icodeno", "Emp", " " + " DEPTID = " + AppGlobel.Cache["DeptId"]).ToString();
                this.EmployeeDetailTab.SelectedTab = this.OrgDetailTab;
                // The loop covers only the direct children of the tab control, which are its
                // pages. Enabling a page lets its child controls respond again, unless a child has
                // been disabled on its own.
                foreach (Control myControl in this.EmployeeDetailTab.Controls)
                    myControl.Enabled = true;
                
                
                SurnametextBox.Focus();                
                // Every list is passed 1 through CommonObj.SelectDDValue. This depends on
                // fillcombo having loaded the lists already.
                CommonObj.SelectDDValue(EmptypecomboBox, 1);
                CommonObj.SelectDDValue(DesignationcomboBox, 1);
                // If EmpPhoto is DBNull, the picture is left empty. The job code and name lines
                // below still run, so they take the loaded record's values.
                CommonObj.SelectDDValue(QualifiactioncomboBox, 1);
                CommonObj.SelectDDValue(ReligioncomboBox, 1);
                CommonObj.SelectDDValue(SexcomboBox, 1);
                CommonObj.SelectDDValue(CatcomboBox, 1);
                CommonObj.SelectDDValue(EmpdeptcomboBox, 1);
                CommonObj.SelectDDValue(CastecomboBox,1);
                CommonObj.SelectDDValue(BloodgroupcomboBox,1);
                CommonObj.SelectDDValue(catcombo,1);
                CommonObj.SelectDDValue(TypeofpostcomboBox,1);
                CommonObj.SelectDDValue(designatiocmb,1);
                CommonObj.SelectDDValue(GradecomboBox,1);
                CommonObj.SelectDDValue(BudgetHeadCmb,1);
                CommonObj.SelectDDValue(BankcomboBox,1);
                CommonObj.SelectDDValue(PfCategorycmb,1);
                CommonObj.SelectDDValue(DACategoryCmb,1);
                CommonObj.SelectDDValue(Classcmb,1);
                CommonObj.SelectDDValue(Professionaltxtcodecmb,1);
                CommonObj.SelectDDValue(HRACAtcmb,1);
                CommonObj.SelectDDValue(GpfcodeComboBox,1);
                CommonObj.SelectDDValue(CLAcatcmb,1);
                CommonObj.SelectDDValue(DistcodeComboBox,1);
                CommonObj.SelectDDValue(GIcatCmb,1);
                CommonObj.SelectDDValue(BlankCodecmb, 1);


                // New employees start as active, which is the row set the search status filter
                // shows by default (index 1, Active=1).
                this.ActivecheckBox.Checked = true;
            
            }
            catch(Exception error)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
        }

        /// <summary>
        /// Does nothing after an edit. It exists because the EventMng_AfterEdit interface requires
        /// the method.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {

            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs once the framework has saved. The photo is written first because UpdatePhoto
        /// updates an existing Emp row by Id, and in add mode that row exists only after the save.
        /// In quick entry mode it then starts the next entry by itself.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                UpdatePhoto();
                this.EmployeeDetailTab.TabIndex = 0;
                if (ModMain.gVarQuickEntryMode == true)
                {
                    // The ToolStripButton is created only to carry a name and is never added to a
                    // toolbar. toolStrip1_ItemClicked receives it as if that toolbar item had been
                    // clicked.
                    ToolStripButton ePControl;
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // The mode is set back to blank and the toolbar refreshed before the
                        // simulated click, so the click starts from a blank-form state.
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ePControl = new ToolStripButton();
                        ePControl.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(ePControl, null);
                        // After an add, a simulated "AddSave" click follows, and Cancel is set
                        // once that click has run.
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        // After an edit, the form moves to the record named by "Next" and the
                        // form's edit lock is released with UpdateFormEditLock(this, false).
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ePControl = new ToolStripButton();
                        ePControl.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(ePControl, null);
                        clsEventManager.Cancel = true;
                        CommonObj.UpdateFormEditLock(this, false);
                    }
                }
            }
            catch (Exception error)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
        }

        /// <summary>
        /// Uses the same year-change refusal as EventMng_AddNew. Otherwise it re-enables the tab
        /// pages so the loaded record can be changed.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                 
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                foreach (Control MyControl in this.EmployeeDetailTab.Controls)
                    MyControl.Enabled = true;

            }
            catch(Exception error)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
        }

        /// <summary>
        /// Refuses deletion while the year is locked or while any of nine tables still holds this
        /// employee's Id. The tables are checked in this order: division, pyPayBill, itemIssue,
        /// libBookIssue, ttTeacherWiseWorkLoad, dpr, resultStatasticDetail, empTaxEntry and
        /// LeaveEntry. The first table that matches decides the message. This handler has no
        /// try/catch, so an exception from any query reaches the caller.
        /// </summary>
        public void EventMng_Delete()
        {

            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
            else
            {

                // The Id is compared as quoted text, with any single quote doubled, and each query
                // result overwrites the shared ds field.
                SSQL = "SELECT empId FROM division WHERE empId  = '" +
                     txtId.Text.Replace("'", "''") + "'";
                 
                // If GetDataSet returns null, the check for that table is skipped and the next
                // table is tried. A true result from Checknullds is treated as "referenced".
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in Division Master !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }

                SSQL = "SELECT KempID FROM pyPayBill WHERE kempId  = '" +
                   txtId.Text.Replace("'", "''") + "'";
                
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in Paybill !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }

                SSQL = "SELECT empID FROM itemIssue WHERE empId = '" +
                    txtId.Text.Replace("'", "''") + "'";
                
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in in Item Issue !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }

                // Book issues count only when readerCode is 2 and they belong to the current
                // department. Issues under another reader code or in another department do not
                // block the delete.
                SSQL = "SELECT  readerId FROM libBookIssue WHERE readerId  = '" +
                                     txtId.Text.Replace("'", "''") + "' and readerCode = 2 and deptId = " + AppGlobel.Cache["DeptId"];
               
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in Book Issue !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }

                SSQL = "SELECT  empId FROM ttTeacherWiseWorkLoad WHERE empId= '" +
                   txtId.Text.Replace("'", "''") + "' ";
                
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in Teacherwise Work Load !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }
                
                 SSQL = "SELECT   EmpId FROM dpr WHERE empId= '" +
                   txtId.Text.Replace("'", "''") + "' ";
              
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        // From this table onwards the message uses a warning icon rather than an
                        // error icon, but the refusal works the same way.
                        MessageBox.Show("Can Not Delete !! Referred in Daily Presence Entry !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }


                 SSQL = "SELECT  EmpId FROM resultStatasticDetail WHERE empId= '" +
                   txtId.Text.Replace("'", "''") + "' ";
               
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred inResult Statastic Detail Entry !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }


                SSQL = "SELECT   EmpId FROM empTaxEntry WHERE empId= '" +
                   txtId.Text.Replace("'", "''") + "' ";
                
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred in Income Tax Detail !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }

                 SSQL = "SELECT  EmpId FROM LeaveEntry WHERE empId= '" +
                   txtId.Text.Replace("'", "''") + "' ";
               
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Can Not Delete !! Referred inResult Statastic Leave Entry !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;

                    }
                }



                // Reached only when no table referenced the Id. It records the table name 'Emp'
                // and the numeric Id in DeleteRecord. This method does not remove the Emp row
                // itself.
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('Emp'," + CommonObj.checknullint(txtId.Text) + ")");
            }
        }

        /// <summary>
        /// Runs after a record has been chosen for viewing. It clears the picture first, so an
        /// employee without a stored photo does not keep the previous employee's image. It then
        /// loads EmpPhoto by Id and fills the job-tab code and full name from the loaded fields.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                // The Id text has quotes doubled, goes through checknullint, and is then compared
                // as a quoted value.
                SSQL = "Select EmpPhoto From Emp Where Id = '" + CommonObj.checknullint(txtId.Text.Replace("'", "''")) + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                OrganizationLogoPictureBox.Image = null;
                if (CommonObj.Checknullds(ds) && ds.Tables[0].Rows[0]["EmpPhoto"] != DBNull.Value)
                {
                    // The stream is not closed, because an Image created by Image.FromStream needs
                    // its stream to stay open for as long as the image is in use.
                    byte[] img = (byte[])ds.Tables[0].Rows[0]["EmpPhoto"];
                    var ms = new System.IO.MemoryStream(img);
                    OrganizationLogoPictureBox.Image = System.Drawing.Image.FromStream(ms);
                }
                
                JobcodetextBox.Text = Icodetxt.Text;
                // The name matches CodeNametextBox_TextChanged: surname, name and father's name
                // each followed by one space, so "A", "B" and "C" give "A B C " with a trailing
                // space. Any failure in this method is swallowed without a log entry.
                JobNameTextBox.Text = SurnametextBox.Text + " " + NametextBox.Text + " " + FathertextBox.Text +" ";

            }

            catch 
            {

            }
        }

        /// <summary>
        /// Recomputes only the next Id and the department's next code, using the same calls as
        /// EventMng_AfterAddNew. Errors are ignored silently.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtId.Text = DbConnectObj.GetMaxId("Id", "Emp", "").ToString();
                Icodetxt.Text  = DbConnectObj.GetMaxId("icodeno", "Emp", " " + " DEPTID = " + AppGlobel.Cache["DeptId"]).ToString();
                
            }
            catch
            {
               
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the current search results to Excel, with the MDI parent's current UI
                // label as the caption. If the parent is not an MDIMain the cast throws, and the
                // empty catch hides it.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)(this.MdiParent)).CurrentUILabel.Text, false, false, "");
            }
            catch
            {

            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_Find()
        {
            try
            {
                // Switches the shared form mode to view/print. It clears Handled and Cancel so
                // that flags left by an earlier refusal do not block the find.
                MDIMain.mvarActiveFormMode= MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception error)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
        }

        public void EventMng_Save()
        {

        }

        /// <summary>
        /// Runs before a save. The four date boxes are optional: empty text, or the bare mask "  /
        /// /", skips their check. Any other text must pass VbFunction.IsDate. After that, the
        /// paybill code and paybill order must be unique within the current department. The first
        /// failure shows a message, sets the flags, moves focus to the box at fault and returns.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                if (Birthdatetxt.Text != "" && Birthdatetxt.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(Birthdatetxt.Text))
                    {
                        MessageBox.Show("Enter The Correct Birthdate !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        Birthdatetxt.Focus();
                        return;
                    }

                }
                if (AppintmentdateTextBox.Text != "" && AppintmentdateTextBox.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(AppintmentdateTextBox.Text))
                    {
                        MessageBox.Show("Enter The Correct Appintment Date !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        AppintmentdateTextBox.Focus();
                        return;
                    }

                }

                if (interviewdatetxt.Text != "" && interviewdatetxt.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(interviewdatetxt.Text))
                    {
                        MessageBox.Show("Enter The Correct Interview Date !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        interviewdatetxt.Focus();
                        return;
                    }

                }

                if (Schooljoindatetxt.Text != "" && Schooljoindatetxt.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(Schooljoindatetxt.Text))
                    {
                        MessageBox.Show("Enter The Correct School join Date !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        Schooljoindatetxt.Focus();
                        return;
                    }

                }

                // When adding, any existing row in the department with the same code fails the
                // check. For example, code 15 already used in DeptId 3 refuses a new code 15
                // there.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    SSQL = "Select iCodeNo From EMP Where iCodeNo ='" + Icodetxt.Text.ToString().Replace("'", "''") + "' and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Code Already Exist !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            Icodetxt.Focus();
                            return;
                        }

                    }

                    SSQL = "Select paybillOrder From EMP Where paybillOrder = '" + PaybilltextBox.Text.Replace("'", "''") + "' and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Order Already Exist !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            PaybilltextBox.Focus();
                            return;
                        }

                    }
                }

                // When editing, the record's own row is left out with Id<>. For example, editing
                // Id 42 while keeping its code 15 passes, unless another row in the department
                // also has 15.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    SSQL = "Select iCodeNo From EMP Where iCodeNo ='" + Icodetxt.Text.ToString().Replace("'", "''") + "' and Id<>" + CommonObj.checknullint(this.txtId.Text) + "  and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Code Already Exist !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            Icodetxt.Focus();
                            return;
                        }

                    }

                    SSQL = "Select paybillOrder From EMP Where paybillOrder = '" + PaybilltextBox.Text.Replace("'", "''") + "' and Id<>" + CommonObj.checknullint(this.txtId.Text) + " and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Order Already Exist !!!", "Vidyalaya",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            PaybilltextBox.Focus();
                            return;
                        }

                    }

                }

            }
            catch (Exception error)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), error, false);
            }
        }



        #endregion

        #region Validation Event and Functions
        /// <summary>
        /// Loads every drop-down. Most lists are filtered by the cached LngId, which is placed into
        /// the SQL without quotes. Blood group, GI category and the treasury code tables are not
        /// filtered by language. Each query is kept in SSQL until the next assignment, so one query
        /// can feed several boxes.
        /// </summary>
        void fillcombo()
        {
            string sLng = AppGlobel.Cache["LngId"].ToString();
            SSQL = "Select Id,cDesc From mstSex Where LngId=" + sLng + " order by OrderIndex";
            DbConnectObj.LoadDropDownListValuesWithQuery(SexcomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            SSQL = "Select Id,cDesc From mstEmployeeType Where LngId=" + sLng + " order by OrderIndex";
            DbConnectObj.LoadDropDownListValuesWithQuery(EmptypecomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            // The employee type query is loaded a second time into the search box, which is the
            // only kind of box given true as the last argument.
            DbConnectObj.LoadDropDownListValuesWithQuery(SearchTypecomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
            SSQL = "Select Id,cDesc From mstReligion Where LngId=" + sLng + " order by OrderIndex";
            DbConnectObj.LoadDropDownListValuesWithQuery(ReligioncomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            SSQL = "Select Id,cDesc From mstCatagory Where LngId=" + sLng + " order by OrderIndex";
            DbConnectObj.LoadDropDownListValuesWithQuery(CatcomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            SSQL = "Select Id,cDesc From mstDesignation Where LngId=" + sLng + " order by OrderIndex";
            DbConnectObj.LoadDropDownListValuesWithQuery(DesignationcomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            SSQL = "Select Id,cDesc From mstBloodGroup order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(BloodgroupcomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            SSQL = "Select Id,cDesc From mstEmployeeDepartment Where LngId=" + sLng + " order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(EmpdeptcomboBox, SSQL, "Id", "cDesc", "", 0, "", false);
            // The department list is reused for the search department box in the same way.
            DbConnectObj.LoadDropDownListValuesWithQuery(SearchDeptcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
            // The caste, qualification, bank and city lists keep their text in Emp, so the text is
            // both the value and what is shown.
            SSQL = "Select cDesc,cDesc as cDesc2 From mstCaste Where LngId=" + sLng + " order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(CastecomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            SSQL = "Select cDesc,cDesc as cDesc2 From mstQualification Where LngId=" + sLng + " order by OrderIndex";
            // One qualification query fills the main qualification box and all six qualification
            // rows of the qualification grid.
            foreach (ComboBox cmb in new ComboBox[] { QualifiactioncomboBox, Q1Cmb, Q2Cmb, Q3Cmb, Q4Cmb, Q5Cmb, Q6Cmb })
                DbConnectObj.LoadDropDownListValuesWithQuery(cmb, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            SSQL = "Select cDesc,cDesc as cDesc2 From mstBank Where LngId=" + sLng + " order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(BankcomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            SSQL = "Select cDesc,cDesc as cDesc2 From mstCity Where LngId=" + sLng + " order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(CitycomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            // The same city list serves both the present and the permanent address, and the
            // district list below does the same.
            DbConnectObj.LoadDropDownListValuesWithQuery(city2comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            SSQL = "Select cDesc,cDesc as cDesc2 From mstDistrict Where LngId=" + sLng + " order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(DistcomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            DbConnectObj.LoadDropDownListValuesWithQuery(Dist2comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", false);
            // The treasury (computer paybill) code lists.
            FillCodeCombo(DistcodeComboBox, "mstDistrictCode");
            FillCodeCombo(catcombo, "mstCategoryCode");
            FillCodeCombo(TypeofpostcomboBox, "mstTypeOfPostCode");
            FillCodeCombo(designatiocmb, "mstDesignationCode");
            FillCodeCombo(GradecomboBox, "mstGradeCode");
            FillCodeCombo(CLAcatcmb, "mstCLACategoryCode");
            FillCodeCombo(BudgetHeadCmb, "mstBudgetHeadCode");
            FillCodeCombo(BlankCodecmb, "mstBankCode");
            FillCodeCombo(PfCategorycmb, "mstPFCategoryCode");
            FillCodeCombo(DACategoryCmb, "mstDACategoryCode");
            FillCodeCombo(Classcmb, "mstClassCode");
            FillCodeCombo(Professionaltxtcodecmb, "mstProfessionalTaxCode");
            FillCodeCombo(GpfcodeComboBox, "mstGPFSchedualCode");
            FillCodeCombo(HRACAtcmb, "mstHRACategoryCode");
            SSQL = "Select Id,cDesc From mstGICategory order by cDesc";
            DbConnectObj.LoadDropDownListValuesWithQuery(GIcatCmb, SSQL, "Id", "cDesc", "", 0, "", false);
            // The order of these three entries matters: SearchButton_Click treats index 1 as
            // Active=1 and index 2 as Active=0. The default of index 1 lists active employees
            // only.
            SearchstatuscomboBox.Items.Clear();
            SearchstatuscomboBox.Items.AddRange(new object[] { "All", "Active", "Left" });
            SearchstatuscomboBox.SelectedIndex = 1;
        }

        /// <summary>
        /// Runs a select whose values come as the command's parameters.
        /// </summary>
        DataSet SelectWithCommand(SqlCommand cmd)
        {
            // Fill opens the connection itself and closes it when done, and the using block
            // disposes it. Any connection already set on the command is replaced. The caller reads
            // Tables[0] of the result.
            DataSet dsResult = new DataSet();
            using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
            {
                cmd.Connection = con;
                new SqlDataAdapter(cmd).Fill(dsResult);
            }
            return dsResult;
        }

        /// <summary>
        /// Every treasury code table is read with the same column names: Id, Code, cDesc and
        /// CodeNo. The text shown is the code, then " - ", then the description, so Code "07" with
        /// cDesc "X" shows "07 - X". The items are sorted by CodeNo.
        /// </summary>
        void FillCodeCombo(ComboBox cmb, string sTable)
        {
            // The table name is joined into the SQL directly, so only the literal table names in
            // fillcombo reach this point.
            SSQL = "Select Id,Code+' - '+cDesc as cDesc From " + sTable + " order by CodeNo";
            DbConnectObj.LoadDropDownListValuesWithQuery(cmb, SSQL, "Id", "cDesc", "", 0, "", false);
        }

        /// <summary>
        /// Writes whatever picture is on screen to Emp.EmpPhoto for the current Id, with both
        /// values passed as parameters. When the picture box is empty nothing is written, so
        /// clearing the picture leaves the stored photo in place.
        /// </summary>
        private void UpdatePhoto()
        {
            try
            {
                if (OrganizationLogoPictureBox.Image != null)
                {
                    MemoryStream Stream = new MemoryStream();
                    // Every image is re-encoded as JPEG whatever file type it came from, so
                    // transparency in a PNG or GIF is lost.
                    OrganizationLogoPictureBox.Image.Save(Stream, ImageFormat.Jpeg);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Parameters.AddWithValue("@Photo", Stream.ToArray());
                    cmd.Parameters.AddWithValue("@Id", CommonObj.checknullint(txtId.Text));
                    cmd.CommandText = "UPDATE Emp SET EmpPhoto=@Photo Where Id=@Id";
                    // GetDataSetWithCommand is used here only to run the UPDATE. Its result is not
                    // read.
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void LogoButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "image files|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Image.FromFile keeps the chosen file locked for as long as the image is
                    // shown. The path is copied to PathNameTextBox, and the database gets the
                    // picture only later, in UpdatePhoto after a save.
                    OrganizationLogoPictureBox.Image = Image.FromFile(openFileDialog1.FileName);
                    PathNameTextBox.Text = openFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                // Unlike most handlers in this form, this one passes true as the last ErrorLog
                // argument.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void CodeNametextBox_TextChanged(object sender, EventArgs e)
        {
            // The job tab shows the code and full name as they are typed.
            JobcodetextBox.Text = Icodetxt.Text;
            JobNameTextBox.Text = SurnametextBox.Text + " " + NametextBox.Text + " " + FathertextBox.Text + " ";
        }

        /// <summary>
        /// Each of the three Leave handlers pairs a name box with its English counterpart.
        /// </summary>
        private void SurnametextBox_Leave(object sender, EventArgs e)
        {
            CopyToEnglish(SurnametextBox, SurnameengtextBox);
        }

        private void NametextBox_Leave(object sender, EventArgs e)
        {
            CopyToEnglish(NametextBox, NameengtextBox);
        }

        private void FathertextBox_Leave(object sender, EventArgs e)
        {
            CopyToEnglish(FathertextBox, FatherengtextBox);
        }

        void CopyToEnglish(TextBox txtName, TextBox txtEnglish)
        {
            // In English the name is already English: an empty English box takes it.
            if (AppGlobel.Cache["LngId"].ToString() != "2" && txtEnglish.Text.Trim() == "")
                txtEnglish.Text = txtName.Text.Trim();
        }

        /// <summary>
        /// The present-address and permanent-address city boxes share SetCityDetail, each paired
        /// with its own district box and pin box.
        /// </summary>
        private void CitycomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCityDetail(CitycomboBox, DistcomboBox, pinTextBox);
        }

        private void city2comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCityDetail(city2comboBox, Dist2comboBox, Pin2textBox);
        }

        /// <summary>
        /// Fills the district and pin code from mstCity for the chosen city name and the current
        /// LngId. Nothing happens at index 0, with no selection (-1), or in view/print mode, so
        /// browsing records does not overwrite the stored district and pin. If no row matches, the
        /// boxes are left unchanged. If several rows match, the first row is used.
        /// </summary>
        void SetCityDetail(ComboBox cmbCity, ComboBox cmbDist, TextBox txtPin)
        {
            try
            {
                if (cmbCity.SelectedIndex <= 0 || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmViewPrintMode) return;
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@City", cmbCity.Text);
                cmd.Parameters.AddWithValue("@LngId", AppGlobel.Cache["LngId"].ToString());
                cmd.CommandText = "Select district,pincode From mstCity Where cDesc=@City and LngId=@LngId";
                ds = SelectWithCommand(cmd);
                if (CommonObj.Checknullds(ds))
                {
                    // The district is set through Text, matching the district lists, which show
                    // the stored text.
                    cmbDist.Text = ds.Tables[0].Rows[0]["district"].ToString();
                    txtPin.Text = ds.Tables[0].Rows[0]["pincode"].ToString();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Changechk_CheckedChanged(object sender, EventArgs e)
        {
            // The previous school is asked only of an employee who changed school.
            PriviousTextBox.Enabled = Changechk.Checked;
        }

        /// <summary>
        /// Enables the six surplus detail boxes only while the surplus box is ticked. Unticking
        /// disables them but does not clear what they hold.
        /// </summary>
        private void SurpluscheckBox_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control c in new Control[] { SurplusordertextBox, surplusrsntxt, SurpusDatetext, textJoinschooltext, paidsalrytext, surplusremarktext })
                c.Enabled = SurpluscheckBox.Checked;
        }

        private void MobileNoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty mobile number is allowed. Any shorter non-empty value blocks leaving the
            // box, for example "98765" (5 characters). Longer values are not checked here.
            if (MobileNoTextBox.Text.Trim() != "" && MobileNoTextBox.Text.Trim().Length < 10)
            {
                MessageBox.Show("Enter The Correct Mobile No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Whole numbers: digits and control keys only.
        /// </summary>
        void DigitOnly(KeyPressEventArgs e)
        {
            // Control characters such as Backspace are let through. Pasted text does not arrive
            // key by key, so it is not filtered.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Amounts and percentages: digits, control keys and one '.'.
        /// </summary>
        void DecimalOnly(object sender, KeyPressEventArgs e)
        {
            // A '.' is refused once the box's text already holds one, so typing '.' into "12.5" is
            // blocked. The sender must be a TextBox, or the cast throws.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }

        /// <summary>
        /// The count, phone and order boxes accept whole numbers only. The leave, salary, amount,
        /// basic, GPF and percentage boxes below accept decimals.
        /// </summary>
        private void MobileNoTextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void PhnTextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void PaybilltextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void NoofchilderntextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void NoofdepttextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void SelectionTextBox_KeyPress(object sender, KeyPressEventArgs e) { DigitOnly(e); }
        private void elopeningtext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void medicalopeningtext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void ClOpeningtext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void paidsalrytext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void Amounttext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void basictextBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void Gpftext_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p1textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p2textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p3textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p4textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p5textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        private void p6textBox_KeyPress(object sender, KeyPressEventArgs e) { DecimalOnly(sender, e); }
        #endregion

        #region Find Validation & Events
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            // Sends the view-cancel toolbar event to the MDI parent, the same path the toolbar
            // itself uses.
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        /// <summary>
        /// Takes the Id from the first cell of the row that holds the first selected cell. Column 0
        /// must stay the hidden Id column built by ArrangeFindGrid. An Id of 0 is ignored.
        /// Otherwise the Id is handed to EventMng.DataControls before the view-ok event fires. If
        /// no cell is selected, the index throws and the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long lID = 0;
                if (FindGridView.Rows.Count > 0)
                {
                    int iRowIndex = FindGridView.SelectedCells[0].RowIndex;
                    lID = long.Parse(FindGridView.Rows[iRowIndex].Cells[0].Value.ToString());
                    if (lID == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = lID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passing null sender and args is fine here, because OkSearchButton_Click reads
            // neither.
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        /// <summary>
        /// Builds the find grid by hand; AutoGenerateColumns is off, so only these five columns
        /// appear. Each entry gives the column name, the header used in English and the header used
        /// when LngId is "2". The name is also the DataPropertyName, so it must match the aliases
        /// in the SearchButton_Click query.
        /// </summary>
        void ArrangeFindGrid()
        {
            try
            {
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                bool bGuj = AppGlobel.Cache["LngId"].ToString() == "2";
                string[,] sCols = { { "Id", "Id", "Id" }, { "iCodeNo", "No", "Ìï." }, { "paybillOrder", "Order", "»ýÑ" }, { "FullName", "Name", "ÌâÑ" }, { "Designation", "Designation", "Úâë}âë" } };
                for (int i = 0; i < sCols.GetLength(0); i++)
                {
                    DataGridViewColumn col = new DataGridViewTextBoxColumn();
                    col.Name = sCols[i, 0];
                    col.DataPropertyName = col.Name;
                    col.HeaderText = bGuj ? sCols[i, 2] : sCols[i, 1];
                    // Each column gets new Font objects built from the global cell font and the
                    // optional header font.
                    col.DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    col.HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    FindGridView.Columns.Add(col);
                }
                // The general grid styling is applied first, and the settings after it are applied
                // last.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.Columns["Id"].Visible = false;
                // The visible columns take 10, 10, 50 and 28 percent of the grid width, with
                // integer division. A grid 800 pixels wide gives 80, 80, 400 and 224.
                FindGridView.Columns["iCodeNo"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["paybillOrder"].Width = FindGridView.Width * 10 / 100;
                FindGridView.Columns["FullName"].Width = FindGridView.Width * 50 / 100;
                FindGridView.Columns["Designation"].Width = FindGridView.Width * 28 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Builds the search from a fixed department filter, adding a condition only for each input
        /// that is filled in. Each value goes in as a parameter. The number and code apply only
        /// when the text is numeric. Surname and name match anywhere, so "pat" becomes "%pat%". The
        /// department and type filters apply above index 0. The results are ordered by paybill
        /// order and then code.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // The left join keeps employees who have no designation; their Designation cell is
                // empty.
                SSQL = "Select Emp.Id,Emp.iCodeNo,Emp.paybillOrder,Emp.Surname+' '+Emp.Name+' '+Emp.Father as FullName,mstDesignation.cDesc as Designation From Emp Left Join mstDesignation On mstDesignation.Id=Emp.DesignationId Where Emp.DeptId=@DeptId";
                cmd.Parameters.AddWithValue("@DeptId", AppGlobel.Cache["DeptId"].ToString());
                if (VbFunction.IsNumeric(SearchNotextBox.Text)) { SSQL += " And Emp.iCodeNo=@No"; cmd.Parameters.AddWithValue("@No", CommonObj.checknullint(SearchNotextBox.Text)); }
                if (VbFunction.IsNumeric(CodeSearchTextBox.Text)) { SSQL += " And Emp.Code=@Code"; cmd.Parameters.AddWithValue("@Code", CommonObj.checknullint(CodeSearchTextBox.Text)); }
                if (Surnametext.Text.Trim() != "") { SSQL += " And Emp.Surname like @Surname"; cmd.Parameters.AddWithValue("@Surname", "%" + Surnametext.Text.Trim() + "%"); }
                if (NameText.Text.Trim() != "") { SSQL += " And Emp.Name like @Name"; cmd.Parameters.AddWithValue("@Name", "%" + NameText.Text.Trim() + "%"); }
                if (SearchDeptcomboBox.SelectedIndex > 0) { SSQL += " And Emp.KSCHOOLDEPTID=@SchoolDept"; cmd.Parameters.AddWithValue("@SchoolDept", SearchDeptcomboBox.SelectedValue.ToString()); }
                if (SearchTypecomboBox.SelectedIndex > 0) { SSQL += " And Emp.TypeId=@TypeId"; cmd.Parameters.AddWithValue("@TypeId", SearchTypecomboBox.SelectedValue.ToString()); }
                // A null Active value counts as 0, so employees with no status appear under "Left"
                // (index 2) and not under "Active".
                if (SearchstatuscomboBox.SelectedIndex > 0) SSQL += " And isnull(Emp.Active,0)=" + (SearchstatuscomboBox.SelectedIndex == 1 ? "1" : "0");
                // When ticked, only employees flagged for the paybill are listed.
                if (includecheckBox.Checked) SSQL += " And Emp.bPaybill=1";
                cmd.CommandText = SSQL + " Order By Emp.paybillOrder,Emp.iCodeNo";
                // The first table of the result is bound directly, and the grid's DataPropertyName
                // settings pick out its columns.
                FindGridView.DataSource = SelectWithCommand(cmd).Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion

    }
}
