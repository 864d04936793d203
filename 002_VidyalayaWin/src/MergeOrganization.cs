/*
 * Merges one or more existing organizations into a new organization for a chosen software
 * language. Picking a language fills a checked list with that language's organizations and a combo
 * with its trusts. The import button validates the inputs, then inserts the new organization, one
 * department, and ledger rows copied from a per-language table. It then copies each checked
 * organization's standard groups, standards, employees and divisions under the new ids, storing
 * each source id in an old-id column so divisions can be remapped. The validate and delete toolbar
 * hooks report their outcome through the static clsEventManager flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace VidyalayaWin
{
    public partial class MergeOrganization : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        // Local Error Variable Decleration of Message Displaying Primarily
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        //Setting of Form Menu Bar Current Form Name in Local Variable
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Shared buffer for every SQL statement the form builds; each method assigns it afresh
        /// before appending, so nothing carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        /// <summary>
        /// Holds the latest query result for the validation lookups and the language handler. The
        /// organization list binds to a table taken from it, so later reassigning ds leaves that
        /// binding unchanged.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Handed to MDIMain.passList when the form loads.
        /// </summary>
        System.Collections.Generic.List<VidyalayaWin.clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();

        AuditHelper AuditHelperObj = new AuditHelper();
        Common CommonObj = new Common();

        /// <summary>
        /// Published in AppGlobel.Cache under the "EventMng" key during Load.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();

        public MergeOrganization()
        {
            InitializeComponent();
        }

        private void MergeOrganization_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The heading panel becomes half the form width and is centered 25 pixels from the
                // top. For example, an 800-wide form gives width 400 and left 800/2 - 400/2 = 200;
                // integer division truncates odd widths.
                HeadingPanel.Width = this.Width / 2;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                KeyPreview = true;

                // Runs on every activation, so switching back to this form resets the shared form
                // mode to edit mode and re-enables only AddSave, Print and EditRevert on the
                // toolbar.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;

                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // Any exception in this block, including from the caption switch, is swallowed by
                // the empty catch below.
                setLableCaption();
            }
            catch
            { }
        }

        private void setLableCaption()
        {
            // Only when the cached language id is "2" are these captions replaced with the strings
            // below; any other value keeps the designer captions.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblEngName.Text = "áï½ëý‘ ÌâÑ";
                lblorgName.Text = "ÌâÑ";
                btnimport.Text = "ÑÁô";
                lblLanguage.Text = "ÖâëÎÃÕëÓÌä ÐâØâ";
                lblTrustName.Text = "Ã÷sÃ";
                lblAdmin.Text = "Öï¿âÔÌÌí Íý»âÓ";
                lblSchool.Text = "×âÛâÌí Íý»âÓ";
            }
        }

        private void MergeOrganization_Load(object sender, EventArgs e)
        {
            try
            {
                // Load fires before Activated, so although KeyPreview is turned off here, it ends
                // up true once the form is shown.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);

                KeyPreview = false;

                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);

                // A fresh local MDIMain instance, separate from the field of the same name,
                // receives DCObj.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
                // Printing is turned off for this form; its EventMng_PrintReport hook does
                // nothing.
                clsEventManager.IsPrintEnable = false;
            }
            catch
            { }
        }

        private void FillCombo()
        {
            try
            {
                SSQL = "Select * from mstLanguage";
                // The validation, the language handler and the import button all require
                // SelectedIndex above 0, so index 0 of this combo counts as no language chosen.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsoftlng, SSQL, "id", "cDesc", "", 0, "", true);

                // Both combos are cleared before the fixed entries are inserted, which keeps their
                // positions stable: Boys is 0 and Mix is 2; Public Trust is 0 and Corporation is
                // 5.
                cmbtypeofschool.Items.Clear();
                cmbadministrativetype.Items.Clear();

                cmbtypeofschool.Items.Insert(0, "Boys");
                cmbtypeofschool.Items.Insert(1, "Girls");
                cmbtypeofschool.Items.Insert(2, "Mix");

                cmbadministrativetype.Items.Insert(0, "Public Trust");
                cmbadministrativetype.Items.Insert(1, "Mandli Registration");
                cmbadministrativetype.Items.Insert(2, "Government");
                cmbadministrativetype.Items.Insert(3, "Gram Panchayat");
                cmbadministrativetype.Items.Insert(4, "Nagar Palika");
                cmbadministrativetype.Items.Insert(5, "Corporation");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        public void EventMng_Validate()
        {
            try
            {
                // An index of -1 (nothing selected) or 0 both fail this test.
                if (!(cmbsoftlng.SelectedIndex > 0))
                {
                    MessageBox.Show("Select The Software Langauage !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbsoftlng.Focus();
                    // Every failed check raises all three clsEventManager flags and returns at
                    // once, so later checks are skipped and the caller reads the flags.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // In add mode, any organization row with the same name blocks saving. Single
                    // quotes are doubled to keep the name inside the SQL literal, so St. Mary's
                    // becomes 'St. Mary''s'.
                    SSQL = "Select orgId From Organization Where orgName = '" + txtname.Text.Replace("'", "''") + "'";

                    ds = DbConnectObj.GetDataSet(SSQL);

                    // A true result from Checknullds is treated as a name match.
                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Organization Name Already Exist  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode, the row whose orgid equals txtorgid is excluded. Keeping a
                    // name unchanged therefore passes, while taking another organization's name
                    // fails.
                    SSQL = "Select orgId From Organization Where orgName = '" + txtname.Text.Replace("'", "''") + "' and orgid <> " + txtorgid.Text;
                   
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        MessageBox.Show("Organization Name Already in Use  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                }

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_PrintReport()
        {

        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_Delete()
        {
            try
            {
                // When gvarChangeYear is set, the database counts as locked for a year change and
                // the same three flags cancel the delete.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (txtorgid.Text.Length < 0)
                    return;

                // Records are not deleted from this form; the user is pointed to the Utility
                // screen and the flags below cancel the toolbar action.
                MessageBox.Show("Delete from Utility !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            try
            {
                // Puts the text of what GetMaxId returns for Organization.orgId into txtorgid, the
                // box the edit-mode duplicate check reads.
                txtorgid.Text  = DbConnectObj.GetMaxId("orgId", "Organization", "").ToString();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void cmbsoftlng_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With index 0 or no selection, the organization list and trust combo keep their
                // previous contents.
                if (cmbsoftlng.SelectedIndex > 0)
                {
                    // orgId is the first selected column, which is why the import loop can read
                    // each checked item's id as ItemArray[0] of its bound row.
                    SSQL = " Select orgId,orgNameEng from organization where LngId = " + cmbsoftlng.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    lstOrganiztion.DataSource = ds.Tables[0];
                    lstOrganiztion.DisplayMember = "orgNameEng";
                    lstOrganiztion.ValueMember = "orgId";

                    // The trust combo is reloaded with only the trusts of the chosen language.
                    SSQL = "SELECT * FROM TrustMaster where lngId = " + cmbsoftlng.SelectedValue;

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbtrustname, SSQL, "TrustId", "TrustName", "", 0, "", true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnimport_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: language, English name, name, trust, then at least one
                // checked organization. The first failure focuses its control and returns before
                // anything is written.
                if (cmbsoftlng.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Language !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbsoftlng.Focus();
                    return;
                }


                if (txtengname.Text.Trim() == "")
                {
                    MessageBox.Show("Enter the Organization Name In English !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtengname.Focus();
                    return;
                }

                if (txtname.Text.Trim() == "")
                {
                    MessageBox.Show("Enter the Organization Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtname.Focus();
                    return;
                }

                if (cmbtrustname.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Enter Trust Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbtrustname.Focus();
                    return;
                }

                if (lstOrganiztion.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Please Select Organization To Merge !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lstOrganiztion.Focus();
                    return; 
                }


                // The progress form is shown before the first write. Progressupdate is then called
                // after the organization insert, once per checked organization, for each copied
                // row and once per list item.
                Forms.BasicForm.frmProgressBar frm = new Forms.BasicForm.frmProgressBar("Please Wait...");
                frm.Show();

                frm.StartPosition = FormStartPosition.CenterParent;

                frm.Text = "Merging Organization is in Progress...";

                frm.Progressupdate();


                /*
                 * Get all records from selected Organization 
                 * and insert them into New Organization
                 */
                DataSet dsDetails = new DataSet();
                DataSet dsOrganization = new DataSet();
                DataSet dsReferance = new DataSet();
                
                
                Int64 pOrgId = 0;
                Int64 pDeptId = 0;

                // Ids for the new organization and its single department are fetched once and
                // reused by every insert below, including all copied rows.
                pOrgId = CommonObj.checknullint( DbConnectObj.GetMaxId("orgid", "Organization", "").ToString());
                pDeptId = CommonObj.checknullint(DbConnectObj.GetMaxId("deptId", "Department", "").ToString());

                // Ids and the language id go in as quoted literals and names have their quotes
                // doubled. addDate is today's local date as an eight-digit yyyyMMdd string, a
                // format every insert in this method repeats.
                SSQL = " Insert into organization(orgId,orgName,orgNameEng,addUser,addDate,lngId) Values(";
                SSQL = SSQL + "'" + pOrgId + "','" + txtname.Text.Replace("'", "''") + "','" + txtengname.Text.Replace("'", "''") + "','" + AppGlobel.Cache["UserCode"].ToString() + "','";
                SSQL = SSQL + System.DateTime.Now.ToString("yyyyMMdd") + "','" + cmbsoftlng.SelectedValue + "')";
                DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                frm.Progressupdate();

                // Each merged organization gets exactly one department, named Dept 1 in both name
                // columns.
                SSQL = " Insert into Department(orgId,deptId,deptNameEng,deptName,AccYear,addUser,addDate) Values(";
                SSQL = SSQL + "'" + pOrgId + "','" + pDeptId + "','Dept 1','Dept 1','";
                // The account year is gVarAccountYear with the "Acc :" prefix removed and trimmed,
                // so "Acc :  ABC " gives "ABC". The ledger copy below uses the same value.
                SSQL = SSQL + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "','" + AppGlobel.Cache["UserCode"].ToString() + "','";
                SSQL = SSQL + System.DateTime.Now.ToString("yyyyMMdd") + "')";
                DbConnectObj.GetDataSetWithErrorThrow(SSQL);

                // Ledger rows are copied from a table named P_Ledgers_ plus the first three
                // characters of the language combo's display text, so "English" reads
                // P_Ledgers_Eng. Display text shorter than three characters makes Substring throw,
                // which the outer catch handles.
                SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear )  Select L_No,Name,Gr_No,Type,DelType,Modify,";
                SSQL = SSQL + pDeptId + "," + pOrgId + ",'" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' From P_Ledgers_" + cmbsoftlng.GetItemText(cmbsoftlng.SelectedItem).Substring(0, 3);
                DbConnectObj.GetDataSetWithErrorThrow(SSQL);

                // Walks every list item but copies data only for checked ones; the Progressupdate
                // after the if also runs for unchecked items.
                for (int i = 0; i < lstOrganiztion.Items.Count; i++)
                {
                    if (lstOrganiztion.GetItemCheckState(i) == CheckState.Checked)
                    {
                        // Each checked item's source orgId is read from column 0 of its bound
                        // DataRowView, matching the orgId-first query in the language handler.
                        frm.Progressupdate();
                        //StandardGroup
                        SSQL = "select * from StandardGroup where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        dsOrganization = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsOrganization.Tables[0].Rows)
                        {
                            frm.Progressupdate();

                            // A new id is queried from StandardGroup for every row, after the
                            // previous row has been inserted. The source stdGrpNo is written both
                            // to stdGrpNo and to oldStdGrpNo.
                            SSQL = " Insert into StandardGroup(id,codeNo,code,stdGrpNo,deptId,orgId,oldStdGrpNo,addUser,addDate) Values(";
                            SSQL = SSQL + "'" + DbConnectObj.GetMaxId("id", "StandardGroup", "").ToString() +  "','" + dr["codeNo"].ToString().Replace("'", "''") + "','" + dr["code"].ToString().Replace("'", "''") + "','" + dr["stdGrpNo"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + pDeptId + "','" + pOrgId + "','" + dr["stdGrpNo"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + AppGlobel.Cache["UserCode"].ToString() + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "')";
                            DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                        }
                        
                        //Standard
                        SSQL = "select * from Standard where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        dsOrganization = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsOrganization.Tables[0].Rows)
                        {
                            frm.Progressupdate();

                            // stdGrpNo is copied unchanged, and oldStdId keeps the source stdId so
                            // the division step can find the new standard.
                            SSQL = " Insert into Standard(stdId,stdcode,stdName,deptId,orgId,stdNo,stdGrpNo,stdInwords,stdIndex,streamId,oldStdId,addUser,addDate) Values(";
                            SSQL = SSQL + "'" + DbConnectObj.GetMaxId("stdId", "Standard", "").ToString() + "','" + dr["stdCode"].ToString().Replace("'", "''") + "','" + dr["stdname"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + pDeptId + "','" + pOrgId + "','" + dr["stdNo"].ToString().Replace("'", "''") + "','" + dr["stdGrpNo"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["stdInwords"].ToString().Replace("'", "''") + "','" + dr["stdIndex"].ToString().Replace("'", "''") + "','" + dr["streamId"].ToString().Replace("'", "''") + "','" + dr["stdId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + AppGlobel.Cache["UserCode"].ToString() + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "')";
                            DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                        }
                        
                        // Emp
                        SSQL = "select * from emp where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        dsOrganization = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsOrganization.Tables[0].Rows)
                        {
                            frm.Progressupdate();

                            // Every column except ID, deptId, orgId, oldEmpId, addUser and addDate
                            // is copied verbatim as a quoted string, dates and code ids included.
                            // oldEmpId receives the source id for the division step. DBNull values
                            // become '' because DBNull.ToString returns an empty string.
                            SSQL = " Insert into emp(ID,deptId,orgId,code,surname,name,father,sortName,aliasName,designationId,sexid,typeId,active ,iCodeNo,cSurnameEng,cNameEng,cFatherEng,cAddress1_pr,cAddress2_pr,cDistrict_pr,cCity_pr,cPincode_pr,cAddress1_p,cAddress2_p,cDistrict_p,cCity_p,cPincode_p,cPhoneNo,iBirthDate,kDistCodeId,kCategoryCodeId,kBudgetHeadCodeId,kDesignationCodeId,kGradeCodeId,kTypeOfPostCodeId,kPFCategoryCodeId,kBankCodeId,kDACategoryCodeId,kCLACAtegoryCodeId,kClassCodeId,kProfessionalTaxCodeId,kGpfSchedualCodeId,kCategoryId,kReligionId,kBloodGroupId,kQualificationId,kHRACategoryCodeId,cCaste,iInterviewDate,iAppointmentDate,iJobjoinDate,iSchooljoinDate,iSelectionAttempt,iRetireDate,cPreviousSchool,bNewChange,ileavingDAte,cReasonOfLeave,cjoinSchool,cLeavingRemark,bSurplus,iSurplusPaidSalary,csurplusOrderNo,cReasonOfSurplus,isurplusDate,cSurplusRemark,cSurplusJoinSchool,iIncrementMonth,iStopPayDate,cGpfNo,cPanNo,cBankAcNo,CCode3,cNameOfNomine,bMerriage,IbASIC,iIncrementAmount,iNoOfdependent,inoofchildren,bLeft,kQualificationEduId,kQualificationProId,cYearEdu,cYearPro,cMainSubjectEdu,cMainSubjectPro,cSubSubjectEdu,cSubSubjectPro,cResultEdu,cResultPro,cUnivercityEdu,cUnivercityPro,oldEmpId,KSCHOOLDEPTID,addUser,addDate) Values(";
                            // Values are appended in exactly the order of the column list above; a
                            // new column must go at the matching position in both places.
                            SSQL = SSQL + "'" + DbConnectObj.GetMaxId("Id", "emp", "").ToString() + "','" + pDeptId + "','" + pOrgId + "','" + dr["code"].ToString().Replace("'", "''") + "','" + dr["surname"].ToString().Replace("'", "''") + "','" + dr["name"].ToString().Replace("'", "''") + "','" + dr["father"].ToString().Replace("'", "''") + "','" ;
                            SSQL = SSQL + dr["sortName"].ToString().Replace("'", "''")+ "','" + dr["aliasName"].ToString().Replace("'", "''")+ "','" + dr["designationId"].ToString().Replace("'", "''")+ "','" + dr["sexId"].ToString().Replace("'", "''") + "','" + dr["typeId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["active"].ToString().Replace("'", "''") + "','"  + dr["iCodeNo"].ToString().Replace("'", "''")+ "','" + dr["cSurnameEng"].ToString().Replace("'", "''") + "','" + dr["cNameEng"].ToString().Replace("'", "''") + "','" + dr["cFatherEng"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cAddress1_pr"].ToString().Replace("'", "''") + "','"  + dr["cAddress2_pr"].ToString().Replace("'", "''")+ "','" + dr["cDistrict_pr"].ToString().Replace("'", "''") + "','" + dr["cCity_pr"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cPincode_pr"].ToString().Replace("'", "''") + "','"  + dr["cAddress1_p"].ToString().Replace("'", "''")+ "','" + dr["cAddress2_p"].ToString().Replace("'", "''") + "','" + dr["cDistrict_p"].ToString().Replace("'", "''") + "','" + dr["cCity_p"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cPincode_p"].ToString().Replace("'", "''") +  "','" + dr["cPhoneNo"].ToString().Replace("'", "''")+ "','" + dr["iBirthDate"].ToString().Replace("'", "''") + "','" + dr["kDistCodeId"].ToString().Replace("'", "''") + "','" + dr["kCategoryCodeId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["kBudgetHeadCodeId"].ToString().Replace("'", "''") + "','" +  dr["kDesignationCodeId"].ToString().Replace("'", "''") + "','" + dr["kGradeCodeId"].ToString().Replace("'", "''") + "','" + dr["kTypeOfPostCodeId"].ToString().Replace("'", "''") + "','" + dr["kPFCategoryCodeId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["kBankCodeId"].ToString().Replace("'", "''") + "','" +  dr["kDACategoryCodeId"].ToString().Replace("'", "''") + "','" + dr["kCLACAtegoryCodeId"].ToString().Replace("'", "''") + "','" + dr["kClassCodeId"].ToString().Replace("'", "''") + "','" + dr["kProfessionalTaxCodeId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["kGpfSchedualCodeId"].ToString().Replace("'", "''")  + "','"+ dr["kCategoryId"].ToString().Replace("'", "''") + "','" + dr["kReligionId"].ToString().Replace("'", "''") + "','" + dr["kBloodGroupId"].ToString().Replace("'", "''") + "','" + dr["kQualificationId"].ToString().Replace("'", "''") + "','" ;
                            SSQL = SSQL + dr["kHRACategoryCodeId"].ToString().Replace("'", "''") + "','" +  dr["cCaste"].ToString().Replace("'", "''")+ "','" + dr["iInterviewDate"].ToString().Replace("'", "''") + "','" + dr["iAppointmentDate"].ToString().Replace("'", "''") + "','" + dr["iJobjoinDate"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["iSchooljoinDate"].ToString().Replace("'", "''") + "','" + dr["iSelectionAttempt"].ToString().Replace("'", "''")+ "','" + dr["iRetireDate"].ToString().Replace("'", "''") + "','" + dr["cPreviousSchool"].ToString().Replace("'", "''") + "','" + dr["bNewChange"].ToString().Replace("'", "''") + "','" ;
                            SSQL = SSQL + dr["ileavingDAte"].ToString().Replace("'", "''") + "','" + dr["cReasonOfLeave"].ToString().Replace("'", "''")+ "','" + dr["cjoinSchool"].ToString().Replace("'", "''") + "','" + dr["cLeavingRemark"].ToString().Replace("'", "''") + "','" + dr["bSurplus"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["iSurplusPaidSalary"].ToString().Replace("'", "''") + "','" +  dr["csurplusOrderNo"].ToString().Replace("'", "''")+ "','" + dr["cReasonOfSurplus"].ToString().Replace("'", "''") + "','" + dr["isurplusDate"].ToString().Replace("'", "''") + "','" + dr["cSurplusRemark"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cSurplusJoinSchool"].ToString().Replace("'", "''") + "','"  + dr["iIncrementMonth"].ToString().Replace("'", "''")+ "','" + dr["iStopPayDate"].ToString().Replace("'", "''") + "','" + dr["cGpfNo"].ToString().Replace("'", "''") + "','" + dr["cPanNo"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cBankAcNo"].ToString().Replace("'", "''") + "','" + dr["CCode3"].ToString().Replace("'", "''") + "','" + dr["cNameOfNomine"].ToString().Replace("'", "''") + "','" + dr["bMerriage"].ToString().Replace("'", "''") + "','" + dr["IbASIC"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["iIncrementAmount"].ToString().Replace("'", "''") + "','" + dr["iNoOfdependent"].ToString().Replace("'", "''") + "','" + dr["inoofchildren"].ToString().Replace("'", "''") + "','" + dr["bLeft"].ToString().Replace("'", "''") + "','" + dr["kQualificationEduId"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["kQualificationProId"].ToString().Replace("'", "''") + "','"+ dr["cYearEdu"].ToString().Replace("'", "''") + "','" + dr["cYearPro"].ToString().Replace("'", "''") + "','" + dr["cMainSubjectEdu"].ToString().Replace("'", "''") + "','" + dr["cMainSubjectPro"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cSubSubjectEdu"].ToString().Replace("'", "''") + "','"  + dr["cSubSubjectPro"].ToString().Replace("'", "''")+ "','" + dr["cResultEdu"].ToString().Replace("'", "''") + "','" + dr["cResultPro"].ToString().Replace("'", "''") + "','" + dr["cUnivercityEdu"].ToString().Replace("'", "''") + "','";
                            SSQL = SSQL + dr["cUnivercityPro"].ToString().Replace("'", "''") + "','" +  dr["id"].ToString().Replace("'", "''")+ "','" + dr["KSCHOOLDEPTID"].ToString().Replace("'", "''") + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "')";
                            DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                        }


                        // Division
                        frm.Progressupdate();
                        // Divisions are copied after standards and employees because each
                        // division's stdId and empId are remapped through the oldStdId and
                        // oldEmpId values just written.
                        SSQL = "select * from division where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        string pStdId = "";
                        dsOrganization = DbConnectObj.GetDataSet(SSQL);

                        foreach (DataRow dr in dsOrganization.Tables[0].Rows)
                        {
                            frm.Progressupdate();

                            SSQL = " Insert into division (divId,deptId,orgId,stdId,divName,divCode,empId,roomNo,regularDay,halfDay,oldDivId,addUser,addDate) values(";
                            SSQL = SSQL + "'" + DbConnectObj.GetMaxId("divId", "Division", "").ToString()  + "','" + pDeptId + "','" + pOrgId + "','";

                            // This lookup searches all of Standard by oldStdId, not only the new
                            // organization, and takes the first row; with no match the division
                            // gets stdId 0.
                            pStdId = "select stdid from Standard WHERE oldStdId = " + dr["stdId"].ToString();
                            dsReferance = DbConnectObj.GetDataSet(pStdId);

                            if (dsReferance.Tables[0].Rows.Count > 0)
                            {
                                SSQL = SSQL + dsReferance.Tables[0].Rows[0]["stdid"].ToString()  + "','";
                            }
                            else
                            {
                                SSQL = SSQL + "0" + "','";
                            }


                            SSQL = SSQL + dr["divName"].ToString().Replace("'", "''") + "','" + dr["divCode"].ToString().Replace("'", "''") + "','";

                            string pEmpid = "";

                            // Same remapping for the class teacher: the first emp row whose
                            // oldEmpId equals the source EMPId, or 0 when none is found.
                            pEmpid = "select Id from emp WHERE oldEmpID = " + dr["EMPId"].ToString();
                            dsReferance = DbConnectObj.GetDataSet(pEmpid);

                            if (dsReferance.Tables[0].Rows.Count > 0)
                            {
                                SSQL = SSQL + dsReferance.Tables[0].Rows[0]["Id"].ToString() + "','";
                            } 
                            else
                            {
                                SSQL = SSQL + "0" +"','";
                            }


                            // oldDivId keeps the source divId.
                            SSQL = SSQL + dr["roomNo"].ToString().Replace("'", "''") + "','" + dr["regularDay"].ToString().Replace("'", "''")  + "','" + dr["halfDay"].ToString().Replace("'", "''")  + "','" ;
                            SSQL = SSQL + dr["divId"].ToString().Replace("'", "''") + "','" + AppGlobel.Cache["UserCode"].ToString() + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "')";
                            DbConnectObj.GetDataSetWithErrorThrow(SSQL);
                        }

                        // After the copy, the old-id columns on the source organization's own rows
                        // are reset to 0. The four resets use GetDataSet rather than
                        // GetDataSetWithErrorThrow, which every insert uses.
                        SSQL = "update standardGroup set oldStdGrpNo = 0 where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "update Standard set oldStdId = 0 where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "update Division set oldDivId = 0 where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "update emp set oldEmpId = 0 where orgId = " + (((DataRowView)(lstOrganiztion.Items[i])).Row.ItemArray[0]);
                        DbConnectObj.GetDataSet(SSQL);
                    }
                  
                    frm.Progressupdate();
                }

                // The progress form is closed and success is reported only after every list item
                // has been processed.
                frm.Close();


                MessageBox.Show("Organization Merged Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception stops the merge at the failing statement and is logged with a last
                // argument of true, where the other handlers pass false. Statements already
                // executed are not undone here.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
