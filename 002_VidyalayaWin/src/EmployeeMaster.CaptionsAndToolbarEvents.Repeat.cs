/*
 * Implements the employee master form's toolbar events: captions, defaults for a new record,
 * validation, delete guards, navigation after a save, and loading the photo after a view. Each
 * guard that stops an operation shows a message box, sets clsEventManager.Cancel, Handled and Skip
 * together, and returns. The methods share the form's SSQL field, the employee Id held in txtId,
 * and MDIMain.mvarActiveFormMode, which selects which duplicate checks run and where quick entry
 * goes after a save. Queries are scoped by the DeptId in AppGlobel.Cache. While
 * ModMain.gvarChangeYear is set, add, edit and delete are all refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VidyalayaWin;
using Brimeria.VidyalayaWinFramework;
using System.IO;
using Sapphire.Ohu.DataAccess;


namespace VidyalayaWin
{
    public partial class EmployeeMaster : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        /// <summary>
        /// Sets label colours and, for one language setting, replaces the captions on the form.
        /// </summary>
        private void SetLabelCaption()
        {
            // These labels are turned red whatever the language setting, before any caption text
            // is replaced.
            label31.ForeColor = Color.Red;
            lblName2.ForeColor = Color.Red;
            label51.ForeColor = Color.Red;
            SoftwareLanguageLabel.ForeColor = Color.Red;
            lblPayBillCode.ForeColor = Color.Red;
            lblPayBillOrder.ForeColor = Color.Red;
            lblShortName.ForeColor = Color.Red;
            lblEmpType.ForeColor = Color.Red;
            lblDesignation.ForeColor = Color.Red;
            lblQualification1.ForeColor = Color.Red;
            lblReligion.ForeColor = Color.Red;
            lblSex.ForeColor = Color.Red;
            lblCategory.ForeColor = Color.Red;
            lblEmpDapt.ForeColor = Color.Red;
            lblBloodGroup.ForeColor = Color.Red;
            label53.ForeColor = Color.Red;
            label45.ForeColor = Color.Red;
            label50.ForeColor = Color.Red;
            label48.ForeColor = Color.Red;
            label55.ForeColor = Color.Red;
            label65.ForeColor = Color.Red;
            label54.ForeColor = Color.Red;
            label81.ForeColor = Color.Red;
            label41.ForeColor = Color.Red;
            label49.ForeColor = Color.Red;
            label46.ForeColor = Color.Red;
            label52.ForeColor = Color.Red;
            label61.ForeColor = Color.Red;
            label60.ForeColor = Color.Red;

            // Captions are replaced only when the cached LngId value converts to exactly the
            // string "2". Any other value keeps the captions set in the designer. A missing cache
            // entry fails at ToString().
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                includecheckBox.Text = "Íë ÏäÔÑâï ÖÑâÕë× »ÓëÔ";
                lblQDept.Text = "ãÕÐâ½";
                lblEmpDapt.Text = "ãÕÐâ½";
                PaybillcheckBox.Text = "Íë ÏäÔÑâï ÖÑâÕë× »ÓëÔ";
                lblPayBillCode.Text = "Íë-ÏäÔ »íÅ";
                lblSex.Text = "ÁâÈ";
                lblReligion.Text = "ËÑú";
                lblCaste.Text = "ÞâãÈ";
                lblQualification1.Text = "×ìÜÇä» ÔâÒ»âÈ";
                lblBloodGroup.Text = "bÔÅ ½ýçÍ";
                lblIncreamentDate.Text = "åÁâÎâÌí ÑâÖ";
                lblBirthDate.Text = "ÁnÑ ÈâÓä¼";
                lblGpfNo.Text = "‘.Íä.áëÎ.Ìï.";
                lblBankAcc.Text = "Ïëï» áë»âénÃ Ìï.";
                lblPhoneNo.Text = "ÎíÌ ÌïÏÓ";
                MaritalcheckBox.Text = "ÍÓÇäÈ";
                ActivecheckBox.Text = "Ö»ýäÒ";
                lblBasic.Text = "ÏëÂä»";
                lblPresentAddress.Text = "ÚâÔÌç ÖÓÌâÑç";
                lblPermenent.Text = "»âÒÑä ÖÓÌâÑç";
                lblCity.Text = "×ÚëÓ";
                lblPincode.Text = "ÍäÌ»íÅ";
                lblCity2.Text = "×ÚëÓ";
                lblPinCode2.Text = "ÍäÌ»íÅ";
                lblStopPayDate.Text = "sÃíÍ Íë ÅëÃ";
                lblNoOfDependent.Text = "áâËâÓäÈÌä ÖïKÒâ";
                lblNoOfChildren.Text = "ÏâÛ»íÌä ÖïKÒâ";
                lblName.Text = "ÌâÑ";
                SurpluscheckBox.Text = "ÎâÁÔ Àë";
                lblStatus.Text = "sÃëÃÖ";
                lblNo.Text = "Ìï.";
                lblNewChangechk.Text = "ÌÕäÌ »ë ×âÛâ ÏÊÔëÔ";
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
                lblUniversity.Text = "ÒçãÌÕÖäôÃä";
                lblYear.Text = "ÕØô";
                lblQualification.Text = "ÔâÒ»âÈ";
                lblSubSubject.Text = "½âìÇ ãÕØÒ";
                lblMainSubject.Text = "ÑçKÒ ãÕØÒ";
                lblPercentage.Text = "Ã»â";
                lblResult.Text = "ÍãÓÇâÑ";
                lblCLStarting.Text = "×Óç Öä.áëÔ";
                lblMedicalOpening.Text = "×Óç ÑëãÅ»Ô";
                lblELOpening.Text = "×Óç å.áëÔ";
                // Tab captions are set by position, so EmployeeDetailTab must have at least four
                // pages in this order or the indexer throws.
                EmployeeDetailTab.TabPages[0].Text = "áï½È ÑâãÚÈä";
                EmployeeDetailTab.TabPages[1].Text = "Ìí»ÓäÌä ÑâãÚÈä";
                EmployeeDetailTab.TabPages[2].Text = "×ìÜãÇ» ÑâãÚÈä";
                EmployeeDetailTab.TabPages[3].Text = "Íë ÏäÔ ãÕ½È";
                CodeSearchLabel.Text = "»íÅ";
                SoftwareLanguageLabel.Text = "ÌâÑ";
                DescriptionSearchLable.Text = "áÃ»";
                lblType.Text = "Íý»âÓ";
                SearchButton.Text = "×íË";
                lblEmpType.Text = "Íý»âÓ";
                lblDistrict1.Text = "ÁälÔí";
                lblDistrict2.Text = "ÁälÔí";
                SearchLabel.Text = "×íË";
                CancelSearchButton.Text = "»ënÖÔ";
                OkSearchButton.Text = "áí»ë";
                lblGpgOpening.Text = "‘.Íä.áëÎ. áí.ãÖÔ»";
                lblPayBillOrder.Text = "Íë-ÏäÔ »ýÑ";
                lblEmail.Text = "å-ÑëÔ";
                lblBankName.Text = "Ïëï»Ìçï ÌâÑ";
                lblIFSCcode.Text = "áâå.áëÎ.Öä. »íÅ";
                lblAadharCard.Text = "áâËâÓ»âÅô";
                lblBankBranch.Text = "Ïëï» ×â¼â";
            }
        }

        /// <summary>
        /// Runs before a new record is started and refuses it while the year-change lock is on.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                // Setting the three flags before returning is what stops the add from going ahead.
                // Only the warning is shown to the user.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and the current method's signature and are
                // not rethrown, so the add continues if the check itself throws.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the form for a new employee by filling in generated numbers, enabling the pages
        /// and presetting every lookup combo.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // The Id is generated rather than typed, so its box is locked for a new record.
                txtId.Enabled = false;

                // The Id comes from GetMaxId over the whole Emp table with an empty filter, so it
                // is not tied to a department.
                txtId.Text = DbConnectObj.GetMaxId("Id", "Emp", "").ToString();

                // The code number is looked up only among Emp rows of the current DeptId. Two
                // departments can therefore get the same icodeno, and the duplicate check in
                // EventMng_Validate is scoped the same way.
                Icodetxt.Text = DbConnectObj.GetMaxId("icodeno", "Emp", " DEPTID = " + AppGlobel.Cache["DeptId"]).ToString();

                // Starts entry on OrgDetailTab whichever tab was open before.
                EmployeeDetailTab.SelectedTab = OrgDetailTab;

                // EmployeeDetailTab.Controls holds its tab pages, so this enables every page and,
                // through them, the fields they contain.
                foreach (Control ctrl in EmployeeDetailTab.Controls)
                    ctrl.Enabled = true;

                SurnametextBox.Focus();

                #region Combobox Select Starting Fix Value
                // Every combo box below is preset with SelectDDValue(…, 1), so a new record starts
                // from the same fixed selections rather than being left blank.
                CommonObj.SelectDDValue(EmptypecomboBox, 1);
                CommonObj.SelectDDValue(DesignationcomboBox, 1);
                CommonObj.SelectDDValue(QualifiactioncomboBox, 1);
                CommonObj.SelectDDValue(ReligioncomboBox, 1);
                CommonObj.SelectDDValue(SexcomboBox, 1);
                CommonObj.SelectDDValue(CatcomboBox, 1);
                CommonObj.SelectDDValue(EmpdeptcomboBox, 1);
                CommonObj.SelectDDValue(CastecomboBox, 1);
                CommonObj.SelectDDValue(BloodgroupcomboBox, 1);
                CommonObj.SelectDDValue(catcombo, 1);

                CommonObj.SelectDDValue(TypeofpostcomboBox, 1);
                CommonObj.SelectDDValue(designatiocmb, 1);
                CommonObj.SelectDDValue(GradecomboBox, 1);
                CommonObj.SelectDDValue(BudgetHeadCmb, 1);
                CommonObj.SelectDDValue(BankcomboBox, 1);
                CommonObj.SelectDDValue(PfCategorycmb, 1);
                CommonObj.SelectDDValue(DACategoryCmb, 1);
                CommonObj.SelectDDValue(Classcmb, 1);
                CommonObj.SelectDDValue(Professionaltxtcodecmb, 1);
                CommonObj.SelectDDValue(HRACAtcmb, 1);
                CommonObj.SelectDDValue(GpfcodeComboBox, 1);
                CommonObj.SelectDDValue(CLAcatcmb, 1);
                CommonObj.SelectDDValue(DistcodeComboBox, 1);
                CommonObj.SelectDDValue(GIcatCmb, 1);
                CommonObj.SelectDDValue(BlankCodecmb, 1);
                // New employees start with Active checked.
                ActivecheckBox.Checked = true;


                #endregion

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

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
        /// After a save, stores the photo. In quick entry mode it also moves straight to the next
        /// record without the user pressing a toolbar button.
        /// </summary>
        public void EventMng_AfterSave()
        {

            try
            {
                // UpdatePhoto runs first in the try block, so if it throws, the tab reset and
                // quick entry navigation are skipped and only the error is logged.
                UpdatePhoto();

                EmployeeDetailTab.TabIndex = 0;
                // Without quick entry mode, nothing follows the photo update and the form is left
                // as the save put it.
                if (ModMain.gVarQuickEntryMode)
                {
                    // After an add, the mode is set to blank and the toolbar refreshed before the
                    // synthetic click. The click handler therefore runs against blank-form state,
                    // not add mode.
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        // A throwaway ToolStripButton named "AddSave" is passed to the MDI toolbar
                        // handler to act like a click on that button. The handler is called with a
                        // null event argument, so it evidently goes by the Name value.
                        ToolStripButton tstr1 = new ToolStripButton();
                        tstr1.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(tstr1, null);
                        // Cancel is set after the synthetic click has run.
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        // After an edit, the same blank-mode switch is followed by a synthetic
                        // "Next" click, which moves on to the following record.
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton tstr1 = new ToolStripButton();
                        tstr1.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(tstr1, null);
                        clsEventManager.Cancel = true;
                        // The edit lock is released through UpdateFormEditLock(this, false) only
                        // on this edit-mode path.
                        CommonObj.UpdateFormEditLock(this, false);
                    }

                }


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Refuses editing while the year-change lock is on; otherwise enables every tab page so
        /// the loaded record can be changed.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // Same page enabling as EventMng_AfterAddNew. It is skipped when the lock check
                // returns early.
                foreach (Control ctrl in EmployeeDetailTab.Controls)
                    ctrl.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Blocks deleting an employee who is still referred to elsewhere, then logs the deletion.
        /// Unlike the other handlers there is no try/catch here, so a failing query is not logged
        /// by this method.
        /// </summary>
        public void EventMng_Delete()
        {
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
            }
            // Nine tables are checked in turn: division, pyPayBill, itemIssue, libBookIssue,
            // ttTeacherWiseWorkLoad, dpr, resultStatasticDetail, empTaxEntry and LeaveEntry. The
            // first one where Checknullds returns true for the result shows its message and stops
            // the delete. The later tables are then not queried.
            SSQL = "SELECT empId FROM division WHERE empId  = '" + txtId.Text.Replace("'", "''") + "'";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Division Master !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            SSQL = "SELECT KempID FROM pyPayBill WHERE kempId  = '" + txtId.Text.Replace("'", "''") + "'";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Paybill !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            SSQL = "SELECT empID FROM itemIssue WHERE empId = '" + txtId.Text.Replace("'", "''") + "'";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in in Item Issue !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            // Only book-issue rows with readerCode = 2 in the current DeptId count here. A row
            // with the same readerId under another readerCode or department does not block the
            // delete.
            SSQL = "SELECT  readerId FROM libBookIssue WHERE readerId  = '" + txtId.Text.Replace("'", "''") + "' and readerCode = 2 and deptId = " + AppGlobel.Cache["DeptId"];
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Book Issue !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            SSQL = "SELECT  empId FROM ttTeacherWiseWorkLoad WHERE empId= '" + txtId.Text.Replace("'", "''") + "' ";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Teacherwise Work Load !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            SSQL = "SELECT   EmpId FROM dpr WHERE empId= '" + txtId.Text.Replace("'", "''") + "' ";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Daily Presence Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            SSQL = "SELECT  EmpId FROM resultStatasticDetail WHERE empId= '" + txtId.Text.Replace("'", "''") + "' ";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred inResult Statastic Detail Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            SSQL = "SELECT   EmpId FROM empTaxEntry WHERE empId= '" + txtId.Text.Replace("'", "''") + "' ";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred in Income Tax Detail !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            SSQL = "SELECT  EmpId FROM LeaveEntry WHERE empId= '" + txtId.Text.Replace("'", "''") + "' ";
            ds = DbConnectObj.GetDataSet(SSQL);
            if (ds != null)
            {
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Can Not Delete !! Referred inResult Statastic Leave Entry !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }

            // Reached only when all nine checks passed. A DeleteRecord row tagged 'Emp' with the
            // numeric Id is written, and the insert is sent through GetDataSet like the queries
            // above.
            DbConnectObj.GetDataSet("insert into DeleteRecord values ('Emp'," + CommonObj.checknullint(txtId.Text) + ")");
        }

        public void EventMng_AfterViewOk()
        {
            try
            {
                // Reads the stored photo for the Id in txtId and then fills the job code and name
                // fields.
                SSQL = "Select EmpPhoto From Emp Where Id = '" + CommonObj.checknullint(txtId.Text.Replace("'", "''")) + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The picture is cleared before the lookup so an earlier employee's photo does not
                // stay visible when this one has none or the load fails.
                OrganizationLogoPictureBox.Image = null;
                if (CommonObj.Checknullds(ds) && ds.Tables[0].Rows[0]["EmpPhoto"] is byte[])
                {
                    // This cast runs only when EmpPhoto holds binary data. Any failure here is swallowed
                    // by the empty catch, which leaves the picture blank.
                    byte[] imgbytes = (byte[])ds.Tables[0].Rows[0]["EmpPhoto"];
                    MemoryStream stream = new MemoryStream(imgbytes);
                    OrganizationLogoPictureBox.Image = Image.FromStream(stream);
                }

                // The job code simply mirrors the paybill code box.
                JobcodetextBox.Text = Icodetxt.Text;

                // The parts are joined with single spaces and a trailing space. For example,
                // surname "X", name "Y" and father "Z" give "X Y Z ". Because this runs after the
                // photo load inside the same try, a failure there leaves both job fields
                // unchanged.
                JobNameTextBox.Text = SurnametextBox.Text + " " + NametextBox.Text + " " + FathertextBox.Text + " ";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the same two generated numbers as EventMng_AfterAddNew.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtId.Text = DbConnectObj.GetMaxId("Id", "Emp", "").ToString();

                // The code number is again limited to the current DeptId. If either lookup throws,
                // the empty catch leaves the boxes as they were.
                Icodetxt.Text = DbConnectObj.GetMaxId("icodeno", "Emp", " DEPTID = " + AppGlobel.Cache["DeptId"]).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the rows of FindGridView to Excel, passing the text of the MDI parent's
        /// CurrentUILabel.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                // The cast assumes the form is hosted in an MDIMain parent. Otherwise the cast
                // throws and the empty catch makes the export do nothing.
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch
            {
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Switches to view/print mode for a search.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                // Handled and Cancel are cleared here, so flags left set by an earlier refused
                // operation do not carry into the find.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Save()
        {
        }

        /// <summary>
        /// Checks the date fields, then checks that the paybill code and order are unique within
        /// the department. It stops at the first failure and focuses the offending box.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                // An empty box and the bare mask text "  /  /" both count as no date entered and
                // are not checked. A partial entry such as "12/05/" is neither, so it goes to
                // VbFunction.IsDate.
                if (Birthdatetxt.Text != "" && Birthdatetxt.Text != "  /  /")
                {
                    if (!VbFunction.IsDate(Birthdatetxt.Text))
                    {
                        MessageBox.Show("Enter The Correct Birthdate !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                        MessageBox.Show("Enter The Correct Appintment Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                        MessageBox.Show("Enter The Correct Interview Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                        MessageBox.Show("Enter The Correct School join Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        Schooljoindatetxt.Focus();
                        return;
                    }
                }

                // In add mode, any existing Emp row in this DeptId with the same iCodeNo, or the
                // same paybillOrder, is a clash.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // The code is matched as quoted text, with single quotes doubled so the value
                    // stays inside the literal.
                    SSQL = "Select iCodeNo From EMP Where iCodeNo ='" + Icodetxt.Text.ToString().Replace("'", "''") + "' and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
                            MessageBox.Show("Paybill Order Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            PaybilltextBox.Focus();
                            return;
                        }
                    }
                }

                // In edit mode, the same two checks also exclude the record being edited with
                // Id<>.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // For example, when editing Id 7 with code 15, the record's own row is
                    // skipped, so only another employee in the same department holding code 15
                    // raises the message.
                    SSQL = "Select iCodeNo From EMP Where iCodeNo ='" + Icodetxt.Text.ToString().Replace("'", "''") + "' and Id<>" + CommonObj.checknullint(txtId.Text) + "  and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Code Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            Icodetxt.Focus();
                            return;
                        }
                    }

                    // The paybill order check uses the same exclusion. An unchanged order
                    // therefore never clashes with itself.
                    SSQL = "Select paybillOrder From EMP Where paybillOrder = '" + PaybilltextBox.Text.Replace("'", "''") + "' and Id<>" + CommonObj.checknullint(txtId.Text) + " and DeptId  =" + AppGlobel.Cache["DeptId"];
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds != null)
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            MessageBox.Show("Paybill Order Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            clsEventManager.Cancel = true;
                            clsEventManager.Handled = true;
                            clsEventManager.Skip = true;
                            PaybilltextBox.Focus();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }
}
