using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public class CBSETC : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterViewOk, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        public string mvarMainTable = string.Empty;

        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;

        private string ExistingBusRoot = string.Empty;

        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private clsEventManager EventMng = new clsEventManager();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private string AccessFrom = string.Empty;
        private string SSQL = string.Empty;
        private int LCNoOrganizationWise = 0;

        //----------------------CONSTRUCTOR--------------------------------
        public CBSETC()
            : base()
        {
            InitializeComponent();
        }


        #region " form Events "

        private void BirthCertificateEnglish_Activated(System.Object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * 0.5).ToString());
                FindPanel.Left = (this.Width / 2) - (FindPanel.Width / 2);
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;

                CommonObj.CenterMainFrame(MainPanel, this);

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                ArrangeFindGrid();

                AppGlobel.Cache.Insert("EventMng", EventMng);

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }



        }

        private void BirthCertificateEnglish_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager objdataman;
                EventMng.mvarMenuName = mvarMenuName;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = true;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;
                EventMng.DataControls.LngId = short.Parse(AppGlobel.Cache["LngId"].ToString());

                //Last Focus Change
                EventMng.DataControls.LastControlName = "txtTCRemarks";
                EventMng.DataControls.FirstControlName = "txtGrno";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "LCId";
                EventMng.DataControls.MainTable = "LC";

                //ClsDataManager for IndexField
                objdataman = new clsDataManager();
                objdataman.TableRowIDField = "LCID";
                objdataman = new clsDataManager();
                objdataman.Add(IdTextBox, "LCID", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdataman);


                sErrorText = "Enter The LC Number";
                objdataman = new clsDataManager();
                objdataman.Add(txtLcNo, "LCNO", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdataman);

                sErrorText = "Enter The LC Date";
                objdataman = new clsDataManager();
                objdataman.Add(txtLcDate, "LCDATE", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdataman);

                sErrorText = "Enter The SID";
                objdataman = new clsDataManager();
                objdataman.Add(TXTSID, "SID", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objdataman);

                #region non-mandatory
                sErrorText = "Enter The Date OF Leaving";
                objdataman = new clsDataManager();
                objdataman.Add(txtbirthdate, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter The Reason Of Leaving.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(cboReasonOfLeaving, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter The Conduct Of Student.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(cboConduct, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter The Attandance.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(txtattandance, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter The Total Number Of Days.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(txtoutof, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter Lc Book No.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(txtLcBookNo, "", "", false, sErrorText, true, "", sErrorTextGuj);
                sErrorText = "Enter Last Standard.";
                sErrorTextGuj = "";
                objdataman = new clsDataManager();
                objdataman.Add(txtLastStandard, "", "", false, sErrorText, true, "", sErrorTextGuj);
                #endregion non-mandatory

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);

                this.KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain objMdiMain = new MDIMain();
                objMdiMain.passList(DCObj);
                LoadDropDownlist();
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    setLableCaption();
                }

                DataSet ds = new DataSet();
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 20";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null)
                {
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {
                            LCNoOrganizationWise = CommonObj.checknullint(ds.Tables[0].Rows[0]["ITEMVALUE"].ToString());
                        }
                    }
                }


            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void setLableCaption()
        {
            StandardLabel.Text = "ËíÓÇ";
            DivisionLabel.Text = "Õ½ú";
            LcNoLabel.Text = "áëÔ.Öä.Ìï.";
            LcDateLabel.Text = "áëÔ.Öä. ÈâÓä¼";
            NameLabel.Text = "ÌâÑ";
            lblBirthdate.Text = "×âÛâ ÀíÅÒâ ÈâÓä¼";
            ReasonofLeavingLabel.Text = "×âÛâ ÀíÅÒâ »âÓÇ";
            LabelGrNo.Text = "‘.áâÓ.Ìï.";
            CopyNoLabel.Text = "»íÍä ÌïÏÓ ð";
            lblAdmissionDate.Text = "ÍýÕë× ÈâÓä¼ ð";
            lblReligion.Text = "ËÑô ð";
            lblfather.Text = "ãÍÈâ ð";
            lblmother.Text = "ÑâÈâ ð";
            lblLastStandard.Text = "½È ËíÓÇ ð";
            lblBirthdate.Text = "ÁnÑ ÈâÓä¼ ð";
            lblBdateWord.Text = "×bÊíÑâï ð";
            lblCast.Text = "ÞâãÈ ð";
            LBLcATEGORY.Text = "»ëÃë½Óä ð";

            ConductLabel.Text = "ÕÈúÇç»";
            AttandanceLabel.Text = "ÚâÁÓä";
            OutOfLabel.Text = "ÑâïÉä";
            LCBookNoLabel.Text = "áëÔ.Öä.Ïç» Ìï.";

            lblQgrno1.Text = "‘.áâÓ.Ìï.";
            lblQlcno.Text = "áëÔ.Öä.Ìï.";
            lblQstandard.Text = "ËíÓÇ";
            lblQSurname.Text = "áÃ» / ÌâÑ";
            SearchButton.Text = "×íË";

            lblLeaveSchool.Text = "×âÛâ ÀíÅÒâ ÈâÓä¼ ð";
        }

        private void LoadDropDownlist()
        {
            try
            {
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboQStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                if (cboQStandard.SelectedIndex > 0) cboQStandard.SelectedIndex = 0;

                SSQL = "Select ID,cdesc from mstReasonOfLeaving where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cboReasonOfLeaving, SSQL, "id", "cDesc", "", 0, "", false);
                if (cboReasonOfLeaving.SelectedIndex > 0) cboReasonOfLeaving.SelectedIndex = 0;

                SSQL = "Select ID,cdesc from mstLcConduct where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cboConduct, SSQL, "id", "cDesc", "", 0, "", false);
                if (cboConduct.SelectedIndex > 0) cboConduct.SelectedIndex = 0;

                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    cboLastboardResult.Items.Clear();
                    cboLastboardResult.DisplayMember = "Text";
                    cboLastboardResult.ValueMember = "Value";
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("--", "0"));
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("Pass", "1"));
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("Fail", "2"));
                    cboLastboardResult.SelectedIndex = 0;
                }
                else
                {
                    cboLastboardResult.Items.Clear();
                    cboLastboardResult.DisplayMember = "Text";
                    cboLastboardResult.ValueMember = "Value";
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("--", "0"));
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("ÍâÖ", "1"));
                    cboLastboardResult.Items.Add(new ComboItem<string, string>("ÌâÍâÖ", "2"));
                    cboLastboardResult.SelectedIndex = 0;
                }



                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 1)
                {
                    CboTCExamFailTwice.Items.Clear();
                    CboTCExamFailTwice.DisplayMember = "Text";
                    CboTCExamFailTwice.ValueMember = "Value";
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("--", "0"));
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("Once", "1"));
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("Twice", "2"));
                    CboTCExamFailTwice.SelectedIndex = 0;
                }
                else
                {
                    CboTCExamFailTwice.Items.Clear();
                    CboTCExamFailTwice.DisplayMember = "Text";
                    CboTCExamFailTwice.ValueMember = "Value";
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("--", "0"));
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("áë»", "1"));
                    CboTCExamFailTwice.Items.Add(new ComboItem<string, string>("Ïë", "2"));
                    CboTCExamFailTwice.SelectedIndex = 0;
                }
                
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }

        #endregion " form Events "

        #region " Event Listners "
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
                if (LCNoOrganizationWise == 1)
                {
                    txtLcNo.Text = (DbConnectObj.GetMaxId("lcNo", "Lc", "OrgId = " + AppGlobel.Cache["OrgId"].ToString())).ToString();
                    IdTextBox.Text = (DbConnectObj.GetMaxId("LCID", "Lc", "")).ToString();
                }
                else if (ModMain.gvarDisplayAutoCertiNo == 1)
                {
                    txtLcNo.Text = (DbConnectObj.GetMaxId("lcNo", "Lc", "deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
                    IdTextBox.Text = (DbConnectObj.GetMaxId("LCID", "Lc", "")).ToString();
                }
                IdTextBox.Text = (DbConnectObj.GetMaxId("LCID", "Lc", "")).ToString();
                txtCopyNo.Text = "1";
                txtLcDate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                txtbirthdate.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);



            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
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

        public void EventMng_Validate()
        {
            try
            {
                String strChkQry = String.Empty;
                DataSet DT = new DataSet();

                if (string.IsNullOrEmpty(txtLcNo.Text))
                {
                    MessageBox.Show("Enter Certificate No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtLcNo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtLcDate.Text))
                {
                    MessageBox.Show("Enter Certificate Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtLcDate.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtGrNo.Text))
                {
                    MessageBox.Show("Please Enter GR No. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtGrNo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtCopyNo.Text))
                {
                    MessageBox.Show("Enter The Copy Lc No !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtCopyNo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtbirthdate.Text))
                {
                    MessageBox.Show("Enter The Date Of Leaving !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    txtbirthdate.Focus();
                    return;
                }
                if (!string.IsNullOrEmpty(txtattandance.Text.ToString()) && !string.IsNullOrEmpty(txtoutof.Text.ToString()))
                {
                    if (CommonObj.checknullint(txtattandance.Text.ToString()) > CommonObj.checknullint(txtoutof.Text.ToString()))
                    {
                        MessageBox.Show("Attandance Must be Less Then the Total Days !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        txtattandance.Focus();
                        return;
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    strChkQry = "Select sId From lc where sId =" + SqlNumber(TXTSID.Text);
                    DT = DbConnectObj.GetDataSet(strChkQry);
                    if (DT != null)
                    {
                        if (CommonObj.Checknullds(DT))
                        {
                            if (CommonObj.Checknullds(DT))
                            {
                                MessageBox.Show("Certificate Already Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                txtGrNo.Focus();
                                return;
                            }
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    strChkQry = "select lcNo from lc where lcNo = " + SqlNumber(txtLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    DT = DbConnectObj.GetDataSet(strChkQry);
                    if (DT != null)
                    {
                        if (CommonObj.Checknullds(DT))
                        {
                            if (CommonObj.Checknullds(DT))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    strChkQry = "select lcNo from lc where lcNo = " + SqlNumber(txtLcNo.Text) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and lcId <> " + SqlNumber(IdTextBox.Text);
                    DT = DbConnectObj.GetDataSet(strChkQry);
                    if (DT != null)
                    {
                        if (CommonObj.Checknullds(DT))
                        {
                            if (CommonObj.Checknullds(DT))
                            {
                                MessageBox.Show("Certificate No Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                clsEventManager.Cancel = true;
                                clsEventManager.Handled = true;
                                clsEventManager.Skip = true;
                                return;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                clsEventManager.Cancel = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_AfterSave()
        {
            try
            {
                DataSet ds;
                string MatIds = string.Empty;
                int cnt = 0;

                if (AccessFrom == "")
                {
                    // The TC's fields reach the student on every save; quick entry only goes on to the next entry.
                    {
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                        {
                            SSQL = "select M.cDesc from subChoice  s INNER JOIN mstSubject M  ON M.Id = S.subId   inner join SubSetting SS ON ss.subId = S.subId AND SS.stdId = S.stdId Where Sid = " + SqlNumber(TXTSID.Text) + " And choice = 1 Order by SS.subOrder";
                            ds = new DataSet();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            MatIds = string.Empty;
                            for (cnt = 0; cnt < ds.Tables[0].Rows.Count; cnt++)
                            {
                                MatIds = MatIds + cnt + "." + ds.Tables[0].Rows[cnt]["cDesc"].ToString() + ",";
                            }
                            if (MatIds.Length > 0)
                            {
                                MatIds = MatIds.Substring(0, MatIds.Length - 1);
                            }


                            SSQL = "select  SID,STDID,lcDate,lcRemark,AdmissionRegNo, leftYear,leftStandard,DateOfLeaving,LastStandard,tcboardAnnualResult, previousSchool,lcno,LCBOOKNO,attandance,attandanceoutof,progress,conduct,reasonofLeave,ACTIVE,BLEFT,INACTIVEDATE,ROLLNO,  TCActivity,TCExamFailTwice,TCFeeConcesion,TCissueDate,TCLastExamStatus,TCLastExamStd,TCLastFee,TCNCC,TCPromotionStd,TCSubject,TCRemarks FROM STUDENT   WHERE SID = " + SqlNumber(TXTSID.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            int Active = 0;
                            int attandance = 0;
                            int outof = 0;
                            long stdid = 0;
                            DataSet dt1 = new DataSet();
                            dt1 = DbConnectObj.GetDataSet(SSQL);
                            if (dt1 != null)
                            {
                                if (CommonObj.Checknullds(dt1))
                                {
                                    if (CommonObj.Checknullds(dt1))
                                    {
                                        Active = CommonObj.checknullint(dt1.Tables[0].Rows[0]["active"].ToString());
                                        stdid = Int64.Parse(dt1.Tables[0].Rows[0]["STDID"].ToString());
                                    }
                                }
                            }

                            String LACYear = string.Empty;
                            String LACRemarks = string.Empty;
                            String LChouse = string.Empty;
                            String LCBoardName = string.Empty;
                            String reason1 = string.Empty;
                            String LCBookNo = string.Empty;
                            String LACstd = string.Empty;

                            String TCActivity = string.Empty;
                            String TCExamFailtwice = string.Empty;
                            String TCFeeConcession = string.Empty;
                            String TCLastExamStatus = string.Empty;
                            String TCLastExamStd = string.Empty;
                            String TCLastFee = string.Empty;
                            String TCNCC = string.Empty;
                            String TCPromotionStd = string.Empty;


                            long BirthDate = 0;
                            long InACtiveDate = 0;
                            long LcDate = 0;
                            long AdmissionRegNo = 0;
                            long LcNo = 0;
                            long DateOfLeaving = 0;



                            LACYear = CommonObj.gVarAcademicYear;
                            String[] yr = LACYear.Split(':');
                            String enyr = yr[0];
                            String stnyr = enyr.Split('-')[0];
                            String enyr1 = enyr.Split('-')[1];
                            String enyear = enyr1.Substring(2, enyr1.Length - 2);
                            LACYear = stnyr + "-" + enyear;



                            if (txtbirthdate.MaskCompleted == true)
                            {
                                BirthDate = VbFunction.DateToNumber(txtbirthdate.Text);
                            }

                            if (txtLcDate.MaskCompleted == true)
                            {
                                LcDate = VbFunction.DateToNumber(txtLcDate.Text);
                            }

                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                AdmissionRegNo = Int64.Parse(txtCopyNo.Text.ToString());
                            }

                            if (CommonObj.checknullint(cboReasonOfLeaving.SelectedIndex.ToString()) > 0)
                            {
                                reason1 = CommonObj.SetQuote(cboReasonOfLeaving.Text);

                            }


                            if ((!string.IsNullOrEmpty(txtLcNo.Text)))
                            {
                                LcNo = Int64.Parse(txtLcNo.Text.ToString());
                            }

                            if ((!string.IsNullOrEmpty(txtLastStandard.Text)))
                            {
                                LACstd = txtLastStandard.Text.ToString().Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTcActivity.Text)))
                            {
                                TCActivity = txtTcActivity.Text.ToString().Replace("'", "''");
                            }


                            if (CommonObj.checknullint(CboTCExamFailTwice.SelectedIndex.ToString()) > 0)
                            {
                                TCExamFailtwice = CboTCExamFailTwice.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCFeeConcession.Text)))
                            {
                                TCFeeConcession = txtTCFeeConcession.Text.Replace("'", "''");
                            }


                            if (txtDateOfLeaving.MaskCompleted == true)
                            {
                                DateOfLeaving = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                            }

                            if (txtLastStandard.Text == txtStandard.Text)
                            {
                                TCLastExamStatus = "Pass";
                            }

                            if ((!string.IsNullOrEmpty(txtLastStandard.Text)))
                            {
                                TCLastExamStd = txtLastStandard.Text.Replace("'", "''");
                            }


                            if ((!string.IsNullOrEmpty(txtTCLastFee.Text)))
                            {
                                TCLastFee = txtTCLastFee.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCNCC.Text)))
                            {
                                TCNCC = txtTCNCC.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtPromotionStd.Text)))
                            {
                                TCPromotionStd = txtPromotionStd.Text.Replace("'", "''");
                            }



                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                attandance = CommonObj.checknullint(txtattandance.Text.ToString());
                            }

                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                outof = CommonObj.checknullint(txtoutof.Text.ToString());
                            }


                            if (CommonObj.checknullint(cboLastboardResult.SelectedIndex.ToString()) > 0)
                            {
                                LCBoardName = cboLastboardResult.Text.Replace("'", "''");

                            }

                            if (CommonObj.checknullint(cboConduct.SelectedIndex.ToString()) > 0)
                            {
                                LChouse = cboConduct.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtLcBookNo.Text)))
                            {
                                LCBookNo = txtLcBookNo.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCRemarks.Text)))
                            {
                                LACRemarks = CommonObj.SetQuote(txtTCRemarks.Text);
                            }

                            if (Active == 1)
                            {
                                Active = 0;
                                if (txtDateOfLeaving.MaskCompleted == true)
                                {
                                    InACtiveDate = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                                }
                            }

                            SSQL = "update  STUDENT set leftYear= '" + LACYear + "',leftStandard = '" + stdid + "',dateOfleaving = '" + DateOfLeaving + "',LCBOOKNO = '" + LCBookNo + "'" + ",lcDate = '" + LcDate + "',AdmissionRegNo = '" + AdmissionRegNo + "'" + ",reasonOfLeave = '" + reason1 + "',RollNo = '" + 0 + "',LcNo = '" + LcNo + "'" + ",LastStandard = '" + LACstd + "',TCActivity = '" + TCActivity + "',TCExamFailTwice = '" + TCExamFailtwice + "',TCFeeConcesion = '" + TCFeeConcession + "',TCissueDate = '" + DateOfLeaving + "'" + ",TCLastExamStatus = '" + TCLastExamStatus + "',TCLastExamStd = '" + TCLastExamStd + "',TCLastFee = '" + TCLastFee + "',TCNCC = '" + TCNCC + "'" + ",TCPromotionStd = '" + TCPromotionStd + "',TCSubject = '" + MatIds + "',attandance = '" + attandance + "',attandanceOutOf = '" + outof + "'" + ",tcboardAnnualResult = '" + LCBoardName + "',Conduct = '" + LChouse + "',TCRemarks = '" + LACRemarks + "'" + ",active = '" + Active + "',InactiveDate = '" + InACtiveDate + "',BLeft = 1 WHERE SID = " + SqlNumber(TXTSID.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();

                            DbConnectObj.GetDataSet(SSQL);
                            if (ModMain.gvarRemovePendingFeeForLeft == 1)
                            {
                                SSQL = "Update FeeChoice set Feechoice.Amount = (Paid + exemption) where sid = " + SqlNumber(TXTSID.Text);
                                DbConnectObj.GetDataSet(SSQL);
                            }

                            if (ModMain.gVarQuickEntryMode)
                            {
                                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                                MDIMainObj.UpdateToolbarStatus((MDIMain.mvarActiveFormMode), true);
                                ToolStripButton ab = new ToolStripButton();
                                ab.Name = "AddSave";
                                MDIMainObj.toolStrip1_ItemClicked(ab, null);
                                clsEventManager.Cancel = true;
                            }
                        }

                        else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                        {
                            SSQL = "select M.cDesc from subChoice  s INNER JOIN mstSubject M  ON M.Id = S.subId   inner join SubSetting SS ON ss.subId = S.subId AND SS.stdId = S.stdId Where Sid = " + SqlNumber(TXTSID.Text) + " And choice = 1 Order by SS.subOrder";
                            ds = new DataSet();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            MatIds = string.Empty;
                            for (cnt = 0; cnt < ds.Tables[0].Rows.Count; cnt++)
                            {
                                MatIds = MatIds + cnt + "." + ds.Tables[0].Rows[cnt]["cDesc"].ToString() + ",";
                            }
                            if (MatIds.Length > 0)
                            {
                                MatIds = MatIds.Substring(0, MatIds.Length - 1);
                            }

                            SSQL = "select  SID,STDID,lcDate,lcRemark,AdmissionRegNo, leftYear,leftStandard,DateOfLeaving,LastStandard,tcboardAnnualResult, previousSchool,lcno,LCBOOKNO,attandance,attandanceoutof,progress,conduct,reasonofLeave,ACTIVE,BLEFT,INACTIVEDATE,ROLLNO,  TCActivity,TCExamFailTwice,TCFeeConcesion,TCissueDate,TCLastExamStatus,TCLastExamStd,TCLastFee,TCNCC,TCPromotionStd,TCSubject,TCRemarks FROM STUDENT   WHERE SID = " + SqlNumber(TXTSID.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + "";
                            int Active = 0;
                            int attandance = 0;
                            int outof = 0;
                            long stdid = 0;
                            DataSet dt1 = new DataSet();
                            dt1 = DbConnectObj.GetDataSet(SSQL);
                            if (dt1 != null)
                            {
                                if (CommonObj.Checknullds(dt1))
                                {
                                    if (CommonObj.Checknullds(dt1))
                                    {
                                        Active = CommonObj.checknullint(dt1.Tables[0].Rows[0]["active"].ToString());
                                        stdid = Int64.Parse(dt1.Tables[0].Rows[0]["STDID"].ToString());
                                    }
                                }
                            }

                            String LACYear = string.Empty;
                            String LACRemarks = string.Empty;
                            String LChouse = string.Empty;
                            String LCBoardName = string.Empty;
                            String reason1 = string.Empty;
                            String LCBookNo = string.Empty;
                            String LACstd = string.Empty;

                            String TCActivity = string.Empty;
                            String TCExamFailtwice = string.Empty;
                            String TCFeeConcession = string.Empty;
                            String TCLastExamStatus = string.Empty;
                            String TCLastExamStd = string.Empty;
                            String TCLastFee = string.Empty;
                            String TCNCC = string.Empty;
                            String TCPromotionStd = string.Empty;

                            long BirthDate = 0;
                            long InACtiveDate = 0;
                            long LcDate = 0;
                            long AdmissionRegNo = 0;
                            long LcNo = 0;
                            long DateOfLeaving = 0;



                            LACYear = CommonObj.gVarAcademicYear;
                            String[] yr = LACYear.Split(':');
                            String enyr = yr[0];
                            String stnyr = enyr.Split('-')[0];
                            String enyr1 = enyr.Split('-')[1];
                            String enyear = enyr1.Substring(2, enyr1.Length - 2);
                            LACYear = stnyr + "-" + enyear;



                            if (txtbirthdate.MaskCompleted == true)
                            {
                                BirthDate = VbFunction.DateToNumber(txtbirthdate.Text);
                            }

                            if (txtLcDate.MaskCompleted == true)
                            {
                                LcDate = VbFunction.DateToNumber(txtLcDate.Text);
                            }

                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                AdmissionRegNo = Int64.Parse(txtCopyNo.Text.ToString());
                            }

                            if (CommonObj.checknullint(cboReasonOfLeaving.SelectedIndex.ToString()) > 0)
                            {
                                reason1 = CommonObj.SetQuote(cboReasonOfLeaving.Text);

                            }


                            if ((!string.IsNullOrEmpty(txtLcNo.Text)))
                            {
                                LcNo = Int64.Parse(txtLcNo.Text.ToString());
                            }

                            if ((!string.IsNullOrEmpty(txtLastStandard.Text)))
                            {
                                LACstd = txtLastStandard.Text.ToString().Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTcActivity.Text)))
                            {
                                TCActivity = txtTcActivity.Text.ToString().Replace("'", "''");
                            }


                            if (CommonObj.checknullint(CboTCExamFailTwice.SelectedIndex.ToString()) > 0)
                            {
                                TCExamFailtwice = CboTCExamFailTwice.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCFeeConcession.Text)))
                            {
                                TCFeeConcession = txtTCFeeConcession.Text.Replace("'", "''");
                            }


                            if (txtDateOfLeaving.MaskCompleted == true)
                            {
                                DateOfLeaving = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                            }

                            if (txtLastStandard.Text == txtStandard.Text)
                            {
                                TCLastExamStatus = "Pass";
                            }

                            if ((!string.IsNullOrEmpty(txtLastStandard.Text)))
                            {
                                TCLastExamStd = txtLastStandard.Text.Replace("'", "''");
                            }


                            if ((!string.IsNullOrEmpty(txtTCLastFee.Text)))
                            {
                                TCLastFee = txtTCLastFee.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCNCC.Text)))
                            {
                                TCNCC = txtTCNCC.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtPromotionStd.Text)))
                            {
                                TCPromotionStd = txtPromotionStd.Text.Replace("'", "''");
                            }



                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                attandance = CommonObj.checknullint(txtattandance.Text.ToString());
                            }

                            if ((!string.IsNullOrEmpty(txtCopyNo.Text)))
                            {
                                outof = CommonObj.checknullint(txtoutof.Text.ToString());
                            }


                            if (CommonObj.checknullint(cboLastboardResult.SelectedIndex.ToString()) > 0)
                            {
                                LCBoardName = cboLastboardResult.Text.Replace("'", "''");

                            }

                            if (CommonObj.checknullint(cboConduct.SelectedIndex.ToString()) > 0)
                            {
                                LChouse = cboConduct.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtLcBookNo.Text)))
                            {
                                LCBookNo = txtLcBookNo.Text.Replace("'", "''");
                            }

                            if ((!string.IsNullOrEmpty(txtTCRemarks.Text)))
                            {
                                LACRemarks = CommonObj.SetQuote(txtTCRemarks.Text);
                            }

                            if (Active == 1)
                            {
                                Active = 0;
                                if (txtDateOfLeaving.MaskCompleted == true)
                                {
                                    InACtiveDate = VbFunction.DateToNumber(txtDateOfLeaving.Text);
                                }
                            }

                            SSQL = "update  STUDENT set leftYear= '" + LACYear + "',leftStandard = '" + stdid + "',dateOfleaving = '" + DateOfLeaving + "',LCBOOKNO = '" + LCBookNo + "'" + ",lcDate = '" + LcDate + "',AdmissionRegNo = '" + AdmissionRegNo + "'" + ",reasonOfLeave = '" + reason1 + "',RollNo = '" + 0 + "',LcNo = '" + LcNo + "'" + ",LastStandard = '" + LACstd + "',TCActivity = '" + TCActivity + "',TCExamFailTwice = '" + TCExamFailtwice + "',TCFeeConcesion = '" + TCFeeConcession + "',TCissueDate = '" + DateOfLeaving + "'" + ",TCLastExamStatus = '" + TCLastExamStatus + "',TCLastExamStd = '" + TCLastExamStd + "',TCLastFee = '" + TCLastFee + "',TCNCC = '" + TCNCC + "'" + ",TCPromotionStd = '" + TCPromotionStd + "',TCSubject = '" + MatIds + "',attandance = '" + attandance + "',attandanceOutOf = '" + outof + "'" + ",tcboardAnnualResult = '" + LCBoardName + "',Conduct = '" + LChouse + "',TCRemarks = '" + LACRemarks + "'" + ",active = '" + Active + "',InactiveDate = '" + InACtiveDate + "',BLeft = 1 WHERE SID = " + SqlNumber(TXTSID.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();

                            DbConnectObj.GetDataSet(SSQL);
                            if (ModMain.gvarRemovePendingFeeForLeft == 1)
                            {
                                SSQL = "Update FeeChoice set Feechoice.Amount = (Paid + exemption) where sid = " + SqlNumber(TXTSID.Text);
                                DbConnectObj.GetDataSet(SSQL);
                            }

                            if (ModMain.gVarQuickEntryMode)
                            {
                                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                                MDIMainObj.UpdateToolbarStatus((MDIMain.mvarActiveFormMode), true);
                                ToolStripButton ab = new ToolStripButton();
                                ab.Name = "Next";
                                MDIMainObj.toolStrip1_ItemClicked(ab, null);
                                clsEventManager.Cancel = true;
                            }
                        }
                    }

                    DialogResult objMessageBox = MessageBox.Show("Print The Certificate Now ?? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (objMessageBox == DialogResult.Yes)
                    {
                        this.EventMng_PrintReport();
                    }
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }

        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = (DbConnectObj.GetMaxId("LCId", this.mvarMainTable, "")).ToString();
            if (CommonObj.checknullint(txtLcNo.Text.ToString()) <= 0)
            {
                txtLcNo.Text = (DbConnectObj.GetMaxId("lcNo", this.mvarMainTable, "deptId = " + AppGlobel.Cache["DeptId"].ToString())).ToString();
            }
        }

        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet ds = new DataSet();

                SSQL = "select Student.sId,grno,student.stdId, surname + '  ' + name + '  ' + father as studentName,stdName,divName ,inactiveReason,active,inactiveDate,  MstReligion.cdesc As Religion,AdmissionDate,Father,Mother,mstCatagory.cDesc AS Category,PreviousSchool, AdmissionDate,Father,mother,caste,birthdate,birthDateWord,photoPath,phone,REASONOFLEAVE,TCBoardAnnualResult,attandance,attandanceOutOf, fatherOccupationId , motherOccupationId,relationName,relationOccupationId,dateofLeaving,LastStandard,Conduct,Student.LCBookNo, TCActivity,TCExamFailTwice,TCFeeConcesion,TCissueDate,TCLastExamStatus,TCLastExamStd,TCLastFee,TCNCC,TCPromotionStd,TCSubject,AdmissionRegNo from student,STANDARD,DIVISION,MstReligion,mstCatagory,Lc   where student.sid = " + SqlNumber(TXTSID.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Student.stdId = standard.stdId AND mstCatagory.Id=Student.CatagoryId AND Student.divId = Division.divId  AND MstReligion.Id=Student.ReligionId AND LC.Sid = Student.Sid";
                ds = DbConnectObj.GetDataSet(SSQL);


                if (CommonObj.Checknullds(ds))
                {
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdName"].ToString()))
                    {
                        txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString();
                    }
                    else
                    {
                        txtStandard.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["divName"].ToString()))
                    {
                        txtDivision.Text = ds.Tables[0].Rows[0]["divName"].ToString();
                    }
                    else
                    {
                        txtDivision.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["grno"].ToString()))
                    {
                        txtGrNo.Text = ds.Tables[0].Rows[0]["grno"].ToString();
                    }
                    else
                    {
                        txtGrNo.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["dateofLeaving"].ToString()))
                    {
                        txtDateOfLeaving.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["dateofLeaving"].ToString()))).ToString();
                    }
                    else
                    {
                        txtDateOfLeaving.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["reasonOfLeave"].ToString()))
                    {
                        cboReasonOfLeaving.Text = ds.Tables[0].Rows[0]["reasonOfLeave"].ToString();
                    }
                    else
                    {
                        cboReasonOfLeaving.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AdmissionRegNo"].ToString()))
                    {
                        txtCopyNo.Text = ds.Tables[0].Rows[0]["AdmissionRegNo"].ToString();
                    }
                    else
                    {
                        txtCopyNo.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                    {
                        txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                    }
                    else
                    {
                        txtName.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AdmissionDate"].ToString()))
                    {
                        txtadmissionDate.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["AdmissionDate"].ToString()))).ToString();
                    }
                    else
                    {
                        txtadmissionDate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Father"].ToString()))
                    {
                        txtFatherName.Text = ds.Tables[0].Rows[0]["Father"].ToString();
                    }
                    else
                    {
                        txtFatherName.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Mother"].ToString()))
                    {
                        txtmothername.Text = ds.Tables[0].Rows[0]["Mother"].ToString();
                    }
                    else
                    {
                        txtmothername.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Religion"].ToString()))
                    {
                        txtReligion.Text = ds.Tables[0].Rows[0]["Religion"].ToString();
                    }
                    else
                    {
                        txtReligion.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BirthDate"].ToString()))
                    {
                        txtbirthdate.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["BirthDate"].ToString()))).ToString();
                    }
                    else
                    {
                        txtbirthdate.Text = "";
                    }

                    if (!string.IsNullOrEmpty(txtbirthdate.Text.ToString()))
                    {
                        txtBirthDateinWord.Text = (NumberToWord.GetDateInWord(VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["BirthDate"].ToString())), "Eng"));
                    }
                    else
                    {
                        txtBirthDateinWord.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["caste"].ToString()))
                    {
                        TxtCast.Text = ds.Tables[0].Rows[0]["caste"].ToString();
                    }
                    else
                    {
                        TxtCast.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Category"].ToString()))
                    {
                        txtCategory.Text = ds.Tables[0].Rows[0]["Category"].ToString();
                    }
                    else
                    {
                        txtCategory.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastStandard"].ToString()))
                    {
                        txtLastStandard.Text = ds.Tables[0].Rows[0]["LastStandard"].ToString();
                    }
                    else
                    {
                        txtLastStandard.Text = "";
                    }
                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["InActiveDate"].ToString()))
                    {
                        txtDateOfLeaving.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["InActiveDate"].ToString()))).ToString();
                    }
                    else
                    {
                        txtDateOfLeaving.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCActivity"].ToString()))
                    {
                        txtTcActivity.Text = ds.Tables[0].Rows[0]["TCActivity"].ToString();
                    }
                    else
                    {
                        txtTcActivity.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCExamFailTwice"].ToString()))
                    {
                        CboTCExamFailTwice.Text = ds.Tables[0].Rows[0]["TCExamFailTwice"].ToString();
                    }
                    else
                    {
                        CboTCExamFailTwice.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString()))
                    {
                        txtTCFeeConcession.Text = ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString();
                    }
                    else
                    {
                        txtTCFeeConcession.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCissueDate"].ToString()))
                    {
                        txtDateOfLeaving.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["TCissueDate"].ToString()))).ToString();
                    }
                    else
                    {
                        txtDateOfLeaving.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCLastExamStd"].ToString()))
                    {
                        txtLastStandard.Text = ds.Tables[0].Rows[0]["TCLastExamStd"].ToString();
                    }
                    else
                    {
                        txtLastStandard.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCLastFee"].ToString()))
                    {
                        txtTCLastFee.Text = ds.Tables[0].Rows[0]["TCLastFee"].ToString();
                    }
                    else
                    {
                        txtTCLastFee.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCNCC"].ToString()))
                    {
                        txtTCNCC.Text = ds.Tables[0].Rows[0]["TCNCC"].ToString();
                    }
                    else
                    {
                        txtTCNCC.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCPromotionStd"].ToString()))
                    {
                        txtPromotionStd.Text = ds.Tables[0].Rows[0]["TCPromotionStd"].ToString();
                    }
                    else
                    {
                        txtPromotionStd.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["attandance"].ToString()))
                    {
                        txtattandance.Text = ds.Tables[0].Rows[0]["attandance"].ToString();
                    }
                    else
                    {
                        txtattandance.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["attandanceOutOf"].ToString()))
                    {
                        txtoutof.Text = ds.Tables[0].Rows[0]["attandanceOutOf"].ToString();
                    }
                    else
                    {
                        txtoutof.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Conduct"].ToString()))
                    {
                        cboConduct.Text = ds.Tables[0].Rows[0]["Conduct"].ToString();
                    }
                    else
                    {
                        cboConduct.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCBoardAnnualResult"].ToString()))
                    {
                        cboLastboardResult.Text = ds.Tables[0].Rows[0]["TCBoardAnnualResult"].ToString();
                    }
                    else
                    {
                        cboLastboardResult.Text = "";
                    }

                    if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LCBookNo"].ToString()))
                    {
                        txtLcBookNo.Text = ds.Tables[0].Rows[0]["LCBookNo"].ToString();
                    }
                    else
                    {
                        txtLcBookNo.Text = "";
                    }
                }
            }

            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }

        }

        public void EventMng_Save()
        {
        }
        public void EventMng_PrintReport()
        {
            try
            {
                if (ModMain.ViewMode)
                {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text);
                }
                else
                {
                    DataSet ddd = new DataSet();
                    String sWhere;
                    String sReportFile;
                    CrystalReportForm ssss = new CrystalReportForm();

                    if (CommonObj.checknullint(IdTextBox.Text) >= 0)
                    {
                        Boolean PrePrinted = false;
                        SSQL = "Select LcPrePrinted from sysPara ";
                        ddd = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ddd))
                        {
                            PrePrinted = Convert.ToBoolean(CommonObj.checknullint(ddd.Tables[0].Rows[0]["LcPrePrinted"].ToString()));
                        }
                        else
                        {
                            PrePrinted = false;
                        }
                        if (!PrePrinted)
                        {
                            sReportFile = ModMain.gStrReportPath + @"reportUser\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\certi_FULL_CBSETC.rpt";
                        }
                        else
                        {
                            sReportFile = ModMain.gStrReportPath + @"reportUser\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\certi_PRINT_CBSETC.rpt";
                        }
                        sWhere = "1 = 1";
                        sWhere = sWhere + " AND {student.sid} =" + SqlNumber(TXTSID.Text);
                        sWhere = sWhere + " AND {student.bleft} = 1 ";
                        sWhere = sWhere + " AND {student.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        ssss = new CrystalReportForm();
                        ssss.GenerateRep(sReportFile, sWhere, null, 0, null, null, null, false, false);
                        ssss.Show();
                    }
                }

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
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
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }
        #endregion " Event Listners "

        #region " Windows Form Designer generated code "

        private void CacenlSearchButton_Click(System.Object sender, System.EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        private void OkSearchButton_Click(System.Object sender, System.EventArgs e)
        {
            //Fill Find Grid View Clicked Values Row Wise In UI Controls
            try
            {
                long id = 0;
                if (!(FindGridView.Rows.Count > 0))
                    return;
                int rowIndex = FindGridView.SelectedCells[0].RowIndex;
                id = (Int64.Parse(FindGridView.Rows[rowIndex].Cells[0].Value.ToString()));

                EventMng.DataControls.SearchRowIDValue = (id.ToString());
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void FindGridView_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblQgrno1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.TextBox txtQLcNo2;
        private System.Windows.Forms.TextBox txtQLcno1;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblQlcno;
        private System.Windows.Forms.Label lblQSurname;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtoutof;
        private System.Windows.Forms.TextBox txtattandance;
        private System.Windows.Forms.Label OutOfLabel;
        private System.Windows.Forms.Label ConductLabel;
        private System.Windows.Forms.Label RemarkLabel;
        private System.Windows.Forms.Label AttandanceLabel;
        private System.Windows.Forms.MaskedTextBox txtbirthdate;
        private System.Windows.Forms.Label lblBirthdate;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtLcBookNo;
        private System.Windows.Forms.Label LCBookNoLabel;
        private System.Windows.Forms.TextBox txtCopyNo;
        private System.Windows.Forms.Label CopyNoLabel;
        private System.Windows.Forms.Label ReasonofLeavingLabel;
        private System.Windows.Forms.MaskedTextBox txtLcDate;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox txtLcNo;
        private System.Windows.Forms.Label LcDateLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label LabelGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label LcNoLabel;
        private System.Windows.Forms.TextBox txtQsurname;
        private System.Windows.Forms.ComboBox cboReasonOfLeaving;
        private System.Windows.Forms.ComboBox cboConduct;
        private System.Windows.Forms.ComboBox cboQStandard;
        private System.Windows.Forms.TextBox txtLastStandard;
        private System.Windows.Forms.Label lblLastStandard;
        private System.Windows.Forms.TextBox txtReligion;
        private System.Windows.Forms.Label lblReligion;
        private System.Windows.Forms.MaskedTextBox txtadmissionDate;
        private System.Windows.Forms.Label lblAdmissionDate;
        private System.Windows.Forms.TextBox txtmothername;
        private System.Windows.Forms.Label lblmother;
        private System.Windows.Forms.TextBox txtFatherName;
        private System.Windows.Forms.Label lblfather;
        private System.Windows.Forms.TextBox TxtCast;
        private System.Windows.Forms.Label lblCast;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.Label LBLcATEGORY;
        private System.Windows.Forms.MaskedTextBox txtDateOfLeaving;
        private System.Windows.Forms.Label lblLeaveSchool;
        private System.Windows.Forms.TextBox txtBirthDateinWord;
        private System.Windows.Forms.Label lblBdateWord;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTcActivity;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTCNCC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtTCFeeConcession;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTCLastFee;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPromotionStd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CboTCExamFailTwice;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboLastboardResult;
        private System.Windows.Forms.TextBox txtTCRemarks;


        private void GrNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtGrNo_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtGrNo.Text))
                {
                    DataSet ds = new DataSet();
                    SSQL = "select sId,student.stdId, surname + '  ' + name + '  ' + father as studentName,stdName,divName ,inactiveReason,active,inactiveDate,  MstReligion.cdesc As Religion,AdmissionDate,Father,Mother,mstCatagory.cDesc AS Category, AdmissionDate,Father,mother,caste,birthdate,birthDateWord,photoPath,phone,LastStandard,attandance,attandanceOutOf, fatherOccupationId , motherOccupationId,relationName,relationOccupationId,bLeft,Conduct, TCActivity,TCExamFailTwice,TCFeeConcesion,TCissueDate,TCLastExamStatus,TCLastExamStd,TCLastFee,TCNCC,TCPromotionStd,TCSubject,TCRemarks from student,STANDARD,DIVISION,MstReligion,mstCatagory   where grno = " + SqlNumber(txtGrNo.Text) + " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND Student.stdId = standard.stdId AND mstCatagory.Id=Student.CatagoryId AND Student.divId = Division.divId  AND MstReligion.Id=Student.ReligionId";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.Checknullds(ds))
                        {

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["sId"].ToString()))
                            {
                                TXTSID.Text = ds.Tables[0].Rows[0]["sId"].ToString();
                            }
                            else
                            {
                                TXTSID.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["studentName"].ToString()))
                            {
                                txtName.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                            }
                            else
                            {
                                txtName.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["stdName"].ToString()))
                            {
                                txtStandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString();
                            }
                            else
                            {
                                txtStandard.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["divName"].ToString()))
                            {
                                txtDivision.Text = ds.Tables[0].Rows[0]["divName"].ToString();
                            }
                            else
                            {
                                txtDivision.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AdmissionDate"].ToString()))
                            {
                                txtadmissionDate.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["AdmissionDate"].ToString()))).ToString();
                            }
                            else
                            {
                                txtadmissionDate.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Father"].ToString()))
                            {
                                txtFatherName.Text = ds.Tables[0].Rows[0]["Father"].ToString();
                            }
                            else
                            {
                                txtFatherName.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Mother"].ToString()))
                            {
                                txtmothername.Text = ds.Tables[0].Rows[0]["Mother"].ToString();
                            }
                            else
                            {
                                txtmothername.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Religion"].ToString()))
                            {
                                txtReligion.Text = ds.Tables[0].Rows[0]["Religion"].ToString();
                            }
                            else
                            {
                                txtReligion.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BirthDate"].ToString()))
                            {
                                txtbirthdate.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["BirthDate"].ToString()))).ToString();
                            }
                            else
                            {
                                txtbirthdate.Text = "";
                            }

                            if (!string.IsNullOrEmpty(txtbirthdate.Text.ToString()))
                            {
                                txtBirthDateinWord.Text = (NumberToWord.GetDateInWord(VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["BirthDate"].ToString())), "Eng"));
                            }
                            else
                            {
                                txtBirthDateinWord.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["caste"].ToString()))
                            {
                                TxtCast.Text = ds.Tables[0].Rows[0]["caste"].ToString();
                            }
                            else
                            {
                                TxtCast.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Category"].ToString()))
                            {
                                txtCategory.Text = ds.Tables[0].Rows[0]["Category"].ToString();
                            }
                            else
                            {
                                txtCategory.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["attandance"].ToString()))
                            {
                                txtattandance.Text = ds.Tables[0].Rows[0]["attandance"].ToString();
                            }
                            else
                            {
                                txtattandance.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["attandanceOutOf"].ToString()))
                            {
                                txtoutof.Text = ds.Tables[0].Rows[0]["attandanceOutOf"].ToString();
                            }
                            else
                            {
                                txtoutof.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Conduct"].ToString()))
                            {
                                cboConduct.Text = ds.Tables[0].Rows[0]["Conduct"].ToString();
                            }
                            else
                            {
                                cboConduct.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastStandard"].ToString()))
                            {
                                txtLastStandard.Text = ds.Tables[0].Rows[0]["LastStandard"].ToString();
                            }
                            else
                            {
                                txtLastStandard.Text = "";
                            }



                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["LastStandard"].ToString()))
                            {
                                txtLastStandard.Text = ds.Tables[0].Rows[0]["LastStandard"].ToString();
                            }
                            else
                            {
                                txtLastStandard.Text = "";
                            }


                            if (CommonObj.checknullint(ds.Tables[0].Rows[0]["Active"].ToString()) == 0 && CommonObj.checknullint(ds.Tables[0].Rows[0]["bLeft"].ToString()) == 0)
                            {
                                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["inactiveReason"].ToString()))
                                {
                                    cboReasonOfLeaving.Text = ds.Tables[0].Rows[0]["inactiveReason"].ToString();
                                }
                                else
                                {
                                    cboReasonOfLeaving.Text = "";
                                }
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["InActiveDate"].ToString()))
                            {
                                txtDateOfLeaving.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["InActiveDate"].ToString()))).ToString();
                            }
                            else
                            {
                                txtDateOfLeaving.Text = "";
                            }


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCActivity"].ToString()))
                            {
                                txtTcActivity.Text = ds.Tables[0].Rows[0]["TCActivity"].ToString();
                            }
                            else
                            {
                                txtTcActivity.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCExamFailTwice"].ToString()))
                            {
                                CboTCExamFailTwice.Text = ds.Tables[0].Rows[0]["TCExamFailTwice"].ToString();
                            }
                            else
                            {
                                CboTCExamFailTwice.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString()))
                            {
                                txtTCFeeConcession.Text = ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString();
                            }
                            else
                            {
                                txtTCFeeConcession.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString()))
                            {
                                txtTCFeeConcession.Text = ds.Tables[0].Rows[0]["TCFeeConcesion"].ToString();
                            }
                            else
                            {
                                txtTCFeeConcession.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCissueDate"].ToString()))
                            {
                                txtDateOfLeaving.Text = (VbFunction.NumberToDate(long.Parse(ds.Tables[0].Rows[0]["TCissueDate"].ToString()))).ToString();
                            }
                            else
                            {
                                txtDateOfLeaving.Text = "";
                            }


                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCLastExamStd"].ToString()))
                            {
                                txtLastStandard.Text = ds.Tables[0].Rows[0]["TCLastExamStd"].ToString();
                            }
                            else
                            {
                                txtLastStandard.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCLastFee"].ToString()))
                            {
                                txtTCLastFee.Text = ds.Tables[0].Rows[0]["TCLastFee"].ToString();
                            }
                            else
                            {
                                txtTCLastFee.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCNCC"].ToString()))
                            {
                                txtTCNCC.Text = ds.Tables[0].Rows[0]["TCNCC"].ToString();
                            }
                            else
                            {
                                txtTCNCC.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCPromotionStd"].ToString()))
                            {
                                txtPromotionStd.Text = ds.Tables[0].Rows[0]["TCPromotionStd"].ToString();
                            }
                            else
                            {
                                txtPromotionStd.Text = "";
                            }

                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["TCRemarks"].ToString()))
                            {
                                txtTCRemarks.Text = ds.Tables[0].Rows[0]["TCRemarks"].ToString();
                            }
                            else
                            {
                                txtTCRemarks.Text = "";
                            }





                            SSQL = "select top 1 mf.cDesc AS LastFee from feeChoice FC inner join FeeSetting FS on FS.FeesettingId = FC.feeSettingId inner join mstFee MF on MF.Id = Fs.FeeId AND sId = " + SqlNumber(TXTSID.Text) + " and paid <> 0 Order By mf.codeno desc";
                            DataSet DT2 = new DataSet();
                            DT2 = DbConnectObj.GetDataSet(SSQL);
                            if (DT2 != null)
                            {
                                if (DT2.Tables.Count > 0)
                                {
                                    if (DT2.Tables[0].Rows.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(DT2.Tables[0].Rows[0]["LastFee"].ToString()))
                                        {
                                            txtTCLastFee.Text = DT2.Tables[0].Rows[0]["LastFee"].ToString();
                                        }
                                        else
                                        {
                                            txtTCLastFee.Text = "";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            clsEventManager.Cancel = true;
                            txtGrNo.Focus();
                            txtGrNo.Text = "";
                            txtName.Text = "";
                            txtStandard.Text = "";
                            txtDivision.Text = "";
                            TXTSID.Text = "";
                            txtattandance.Text = "";
                            txtoutof.Text = "";
                            return;
                        }


                    }
                    else
                    {
                        MessageBox.Show("Gr No Not Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        clsEventManager.Cancel = true;
                        txtGrNo.Focus();
                        txtGrNo.Text = "";
                        txtName.Text = "";
                        txtStandard.Text = "";
                        txtDivision.Text = "";
                        TXTSID.Text = "";
                        txtattandance.Text = "";
                        txtoutof.Text = "";
                        return;
                    }

                }

            }

            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void SearchButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                SSQL = "select LC.LCID, LC.LCNO,dbo.fGetDateFromNumber(LC.Lcdate) as Lcdate,GRNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER as StudentName  from lc,student  where LC.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Lc.sId = student.sId ";
                if (cboQStandard.SelectedIndex > 0)
                    SSQL = SSQL + " And student.stdId=" + cboQStandard.SelectedValue;
                if (!string.IsNullOrEmpty(txtQgrno1.Text))
                {
                    SSQL = SSQL + " and student.grno >= " + SqlNumber(txtQgrno1.Text);
                }

                if (!string.IsNullOrEmpty(txtQgrno2.Text))
                {
                    SSQL = SSQL + " and student.grno <= " + SqlNumber(txtQgrno2.Text);
                }

                if (!string.IsNullOrEmpty(txtQLcno1.Text))
                {
                    SSQL = SSQL + " and lc.lcno >= " + SqlNumber(txtQLcno1.Text);
                }

                if (!string.IsNullOrEmpty(txtQLcNo2.Text))
                {
                    SSQL = SSQL + "  and lc.lcno <=  " + SqlNumber(txtQLcNo2.Text);
                }
                if (!string.IsNullOrEmpty(txtQsurname.Text))
                {
                    SSQL = SSQL + "  and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'";
                }

                if (!string.IsNullOrEmpty(txtQName.Text))
                {
                    SSQL = SSQL + "  and student.name like '" + txtQName.Text.Replace("'", "''") + "%'";
                }
                SSQL = SSQL + " Order By lc.lcno , lc.lcdate,student.grno  ";
                DataTable dt = new DataTable();
                dt = DbConnectObj.GetDataSet(SSQL).Tables[0];
                FindGridView.DataSource = dt;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                //Lng Specifc Header Constant
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "LcId";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcno";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áëÔ.Öä.Ìï.";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcdate";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÈâÓä¼";
                    FindGridView.Columns.Add(column);
                    column.DefaultCellStyle.Format = "dd-MM-yyyy";

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GRNO";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "StudentName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãÕËâÉäúÌïç ÌâÑ";
                    FindGridView.Columns.Add(column);



                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "LcId";
                    FindGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcno";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Lc No";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "lcdate";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Lc Date";
                    FindGridView.Columns.Add(column);
                    column.DefaultCellStyle.Format = "dd-MM-yyyy";

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GRNO";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Gr No";
                    FindGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "StudentName";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Student Name";
                    FindGridView.Columns.Add(column);
                }
                //Regional Setting Based Font Assign
                for (int cnt = 0; cnt < FindGridView.Columns.Count; cnt++)
                {
                    FindGridView.Columns[cnt].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[cnt].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }



                //Columns Width Default
                CommonObj.ArrangeDatagrid(FindGridView);

                //Specific Settings Once More
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                FindGridView.Columns["lcno"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["lcdate"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["GRNO"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["StudentName"].Width = (FindGridView.Width * 55) / 100;
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


        private void txtGrNo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    AppGlobel.gVarDeptId = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                    StudentSearch ss = new StudentSearch();
                    ss.ShowDialog();

                    if (AppGlobel.Cache["GrNoDialog"] != null)
                    {
                        if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                        {
                            txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
                            txtGrNo_Leave(null, null);
                            txtGrNo.Focus();
                        }
                        else
                        {
                            txtGrNo.Focus();
                        }
                    }
                    else
                    {
                        txtGrNo.Focus();
                    }
                }
            }
            catch
            {

            }
        }

        private void txtattandance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtoutof_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtqStandard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtCopyNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtLCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void txtLcBookNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components = null;



        private void InitializeComponent()
        {
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cboQStandard = new System.Windows.Forms.ComboBox();
            this.txtQsurname = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.txtQLcNo2 = new System.Windows.Forms.TextBox();
            this.txtQLcno1 = new System.Windows.Forms.TextBox();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblQSurname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblQlcno = new System.Windows.Forms.Label();
            this.lblQgrno1 = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtTCRemarks = new System.Windows.Forms.TextBox();
            this.txtTcActivity = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTCNCC = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtTCFeeConcession = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtTCLastFee = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPromotionStd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CboTCExamFailTwice = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboLastboardResult = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDateOfLeaving = new System.Windows.Forms.MaskedTextBox();
            this.txtBirthDateinWord = new System.Windows.Forms.TextBox();
            this.TxtCast = new System.Windows.Forms.TextBox();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.txtLastStandard = new System.Windows.Forms.TextBox();
            this.txtReligion = new System.Windows.Forms.TextBox();
            this.txtadmissionDate = new System.Windows.Forms.MaskedTextBox();
            this.txtmothername = new System.Windows.Forms.TextBox();
            this.txtFatherName = new System.Windows.Forms.TextBox();
            this.cboConduct = new System.Windows.Forms.ComboBox();
            this.cboReasonOfLeaving = new System.Windows.Forms.ComboBox();
            this.txtoutof = new System.Windows.Forms.TextBox();
            this.txtattandance = new System.Windows.Forms.TextBox();
            this.OutOfLabel = new System.Windows.Forms.Label();
            this.ConductLabel = new System.Windows.Forms.Label();
            this.RemarkLabel = new System.Windows.Forms.Label();
            this.txtbirthdate = new System.Windows.Forms.MaskedTextBox();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.txtLcBookNo = new System.Windows.Forms.TextBox();
            this.txtCopyNo = new System.Windows.Forms.TextBox();
            this.txtLcDate = new System.Windows.Forms.MaskedTextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtLcNo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblBdateWord = new System.Windows.Forms.Label();
            this.lblmother = new System.Windows.Forms.Label();
            this.lblfather = new System.Windows.Forms.Label();
            this.AttandanceLabel = new System.Windows.Forms.Label();
            this.lblBirthdate = new System.Windows.Forms.Label();
            this.ReasonofLeavingLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.LabelGrNo = new System.Windows.Forms.Label();
            this.lblLeaveSchool = new System.Windows.Forms.Label();
            this.LBLcATEGORY = new System.Windows.Forms.Label();
            this.lblLastStandard = new System.Windows.Forms.Label();
            this.lblAdmissionDate = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.LcNoLabel = new System.Windows.Forms.Label();
            this.lblCast = new System.Windows.Forms.Label();
            this.lblReligion = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.CopyNoLabel = new System.Windows.Forms.Label();
            this.LcDateLabel = new System.Windows.Forms.Label();
            this.LCBookNoLabel = new System.Windows.Forms.Label();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cboQStandard);
            this.FindPanel.Controls.Add(this.txtQsurname);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtQName);
            this.FindPanel.Controls.Add(this.txtQLcNo2);
            this.FindPanel.Controls.Add(this.txtQLcno1);
            this.FindPanel.Controls.Add(this.txtQgrno2);
            this.FindPanel.Controls.Add(this.txtQgrno1);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.label5);
            this.FindPanel.Controls.Add(this.lblQSurname);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblQlcno);
            this.FindPanel.Controls.Add(this.lblQgrno1);
            this.FindPanel.Location = new System.Drawing.Point(8, 465);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(582, 301);
            this.FindPanel.TabIndex = 1;
            // 
            // cboQStandard
            // 
            this.cboQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStandard.FormattingEnabled = true;
            this.cboQStandard.Location = new System.Drawing.Point(348, 46);
            this.cboQStandard.Name = "cboQStandard";
            this.cboQStandard.Size = new System.Drawing.Size(97, 21);
            this.cboQStandard.TabIndex = 13;
            this.cboQStandard.Tag = "";
            // 
            // txtQsurname
            // 
            this.txtQsurname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQsurname.Location = new System.Drawing.Point(383, 22);
            this.txtQsurname.Name = "txtQsurname";
            this.txtQsurname.Size = new System.Drawing.Size(64, 20);
            this.txtQsurname.TabIndex = 6;
            this.txtQsurname.Tag = "";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(450, 45);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 14;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtQName
            // 
            this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQName.Location = new System.Drawing.Point(449, 22);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(67, 20);
            this.txtQName.TabIndex = 7;
            this.txtQName.Tag = "";
            // 
            // txtQLcNo2
            // 
            this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcNo2.Location = new System.Drawing.Point(192, 46);
            this.txtQLcNo2.Name = "txtQLcNo2";
            this.txtQLcNo2.Size = new System.Drawing.Size(79, 20);
            this.txtQLcNo2.TabIndex = 11;
            this.txtQLcNo2.Tag = "";
            // 
            // txtQLcno1
            // 
            this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcno1.Location = new System.Drawing.Point(85, 46);
            this.txtQLcno1.Name = "txtQLcno1";
            this.txtQLcno1.Size = new System.Drawing.Size(74, 20);
            this.txtQLcno1.TabIndex = 9;
            this.txtQLcno1.Tag = "";
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno2.Location = new System.Drawing.Point(192, 20);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(79, 20);
            this.txtQgrno2.TabIndex = 4;
            this.txtQgrno2.Tag = "";
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno1.Location = new System.Drawing.Point(85, 20);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(74, 20);
            this.txtQgrno1.TabIndex = 2;
            this.txtQgrno1.Tag = "";
            // 
            // lblQstandard
            // 
            this.lblQstandard.AutoSize = true;
            this.lblQstandard.Location = new System.Drawing.Point(286, 51);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(56, 13);
            this.lblQstandard.TabIndex = 12;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(159, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 10;
            this.label5.Tag = "3";
            this.label5.Text = "<= :";
            // 
            // lblQSurname
            // 
            this.lblQSurname.AutoSize = true;
            this.lblQSurname.Location = new System.Drawing.Point(286, 24);
            this.lblQSurname.Name = "lblQSurname";
            this.lblQSurname.Size = new System.Drawing.Size(94, 13);
            this.lblQSurname.TabIndex = 5;
            this.lblQSurname.Tag = "";
            this.lblQSurname.Text = "Surname / Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = "<= :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 271);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 17;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 271);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 16;
            this.OkSearchButton.Tag = "3";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "3";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 72);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(567, 185);
            this.FindGridView.TabIndex = 15;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblQlcno
            // 
            this.lblQlcno.Location = new System.Drawing.Point(15, 49);
            this.lblQlcno.Name = "lblQlcno";
            this.lblQlcno.Size = new System.Drawing.Size(65, 18);
            this.lblQlcno.TabIndex = 8;
            this.lblQlcno.Tag = "";
            this.lblQlcno.Text = "LC No  :";
            this.lblQlcno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQgrno1
            // 
            this.lblQgrno1.Location = new System.Drawing.Point(14, 22);
            this.lblQgrno1.Name = "lblQgrno1";
            this.lblQgrno1.Size = new System.Drawing.Size(65, 18);
            this.lblQgrno1.TabIndex = 1;
            this.lblQgrno1.Tag = "";
            this.lblQgrno1.Text = "Gr No >= :";
            this.lblQgrno1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtTCRemarks);
            this.MainPanel.Controls.Add(this.txtTcActivity);
            this.MainPanel.Controls.Add(this.label18);
            this.MainPanel.Controls.Add(this.txtTCNCC);
            this.MainPanel.Controls.Add(this.label17);
            this.MainPanel.Controls.Add(this.txtTCFeeConcession);
            this.MainPanel.Controls.Add(this.label16);
            this.MainPanel.Controls.Add(this.txtTCLastFee);
            this.MainPanel.Controls.Add(this.label15);
            this.MainPanel.Controls.Add(this.txtPromotionStd);
            this.MainPanel.Controls.Add(this.label14);
            this.MainPanel.Controls.Add(this.CboTCExamFailTwice);
            this.MainPanel.Controls.Add(this.label13);
            this.MainPanel.Controls.Add(this.cboLastboardResult);
            this.MainPanel.Controls.Add(this.label12);
            this.MainPanel.Controls.Add(this.txtDateOfLeaving);
            this.MainPanel.Controls.Add(this.txtBirthDateinWord);
            this.MainPanel.Controls.Add(this.TxtCast);
            this.MainPanel.Controls.Add(this.txtCategory);
            this.MainPanel.Controls.Add(this.txtLastStandard);
            this.MainPanel.Controls.Add(this.txtReligion);
            this.MainPanel.Controls.Add(this.txtadmissionDate);
            this.MainPanel.Controls.Add(this.txtmothername);
            this.MainPanel.Controls.Add(this.txtFatherName);
            this.MainPanel.Controls.Add(this.cboConduct);
            this.MainPanel.Controls.Add(this.cboReasonOfLeaving);
            this.MainPanel.Controls.Add(this.txtoutof);
            this.MainPanel.Controls.Add(this.txtattandance);
            this.MainPanel.Controls.Add(this.OutOfLabel);
            this.MainPanel.Controls.Add(this.ConductLabel);
            this.MainPanel.Controls.Add(this.RemarkLabel);
            this.MainPanel.Controls.Add(this.txtbirthdate);
            this.MainPanel.Controls.Add(this.txtDivision);
            this.MainPanel.Controls.Add(this.txtStandard);
            this.MainPanel.Controls.Add(this.txtLcBookNo);
            this.MainPanel.Controls.Add(this.txtCopyNo);
            this.MainPanel.Controls.Add(this.txtLcDate);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.txtLcNo);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.lblBdateWord);
            this.MainPanel.Controls.Add(this.lblmother);
            this.MainPanel.Controls.Add(this.lblfather);
            this.MainPanel.Controls.Add(this.AttandanceLabel);
            this.MainPanel.Controls.Add(this.lblBirthdate);
            this.MainPanel.Controls.Add(this.ReasonofLeavingLabel);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.LabelGrNo);
            this.MainPanel.Controls.Add(this.lblLeaveSchool);
            this.MainPanel.Controls.Add(this.LBLcATEGORY);
            this.MainPanel.Controls.Add(this.lblLastStandard);
            this.MainPanel.Controls.Add(this.lblAdmissionDate);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.LcNoLabel);
            this.MainPanel.Controls.Add(this.lblCast);
            this.MainPanel.Controls.Add(this.lblReligion);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.CopyNoLabel);
            this.MainPanel.Controls.Add(this.LcDateLabel);
            this.MainPanel.Controls.Add(this.LCBookNoLabel);
            this.MainPanel.Location = new System.Drawing.Point(8, 5);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(756, 458);
            this.MainPanel.TabIndex = 0;
            // 
            // txtTCRemarks
            // 
            this.txtTCRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCRemarks.Location = new System.Drawing.Point(354, 425);
            this.txtTCRemarks.Name = "txtTCRemarks";
            this.txtTCRemarks.Size = new System.Drawing.Size(276, 20);
            this.txtTCRemarks.TabIndex = 60;
            // 
            // txtTcActivity
            // 
            this.txtTcActivity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTcActivity.Location = new System.Drawing.Point(355, 399);
            this.txtTcActivity.Name = "txtTcActivity";
            this.txtTcActivity.Size = new System.Drawing.Size(276, 20);
            this.txtTcActivity.TabIndex = 58;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 402);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(336, 18);
            this.label18.TabIndex = 57;
            this.label18.Tag = "3";
            this.label18.Text = "Extra - Curicullar Activities in which pupils take part : ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTCNCC
            // 
            this.txtTCNCC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCNCC.Location = new System.Drawing.Point(355, 374);
            this.txtTCNCC.Name = "txtTCNCC";
            this.txtTCNCC.Size = new System.Drawing.Size(276, 20);
            this.txtTCNCC.TabIndex = 56;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 379);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(336, 18);
            this.label17.TabIndex = 55;
            this.label17.Tag = "3";
            this.label17.Text = "Whethere NCC Cadet/Boy Scout/Girl Guid :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTCFeeConcession
            // 
            this.txtTCFeeConcession.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCFeeConcession.Location = new System.Drawing.Point(355, 350);
            this.txtTCFeeConcession.Name = "txtTCFeeConcession";
            this.txtTCFeeConcession.Size = new System.Drawing.Size(276, 20);
            this.txtTCFeeConcession.TabIndex = 54;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 353);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(336, 18);
            this.label16.TabIndex = 53;
            this.label16.Tag = "3";
            this.label16.Text = "Fee Concession Available, if so it nature :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTCLastFee
            // 
            this.txtTCLastFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTCLastFee.Location = new System.Drawing.Point(355, 324);
            this.txtTCLastFee.Name = "txtTCLastFee";
            this.txtTCLastFee.Size = new System.Drawing.Size(276, 20);
            this.txtTCLastFee.TabIndex = 52;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 326);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(336, 18);
            this.label15.TabIndex = 51;
            this.label15.Tag = "3";
            this.label15.Text = "Month up to which the pupils has paid school dues : ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPromotionStd
            // 
            this.txtPromotionStd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPromotionStd.Location = new System.Drawing.Point(355, 297);
            this.txtPromotionStd.Name = "txtPromotionStd";
            this.txtPromotionStd.Size = new System.Drawing.Size(276, 20);
            this.txtPromotionStd.TabIndex = 50;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 301);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(336, 18);
            this.label14.TabIndex = 49;
            this.label14.Tag = "3";
            this.label14.Text = "Whether Qualified promotion to the higher class :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CboTCExamFailTwice
            // 
            this.CboTCExamFailTwice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CboTCExamFailTwice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboTCExamFailTwice.FormattingEnabled = true;
            this.CboTCExamFailTwice.Location = new System.Drawing.Point(355, 270);
            this.CboTCExamFailTwice.Name = "CboTCExamFailTwice";
            this.CboTCExamFailTwice.Size = new System.Drawing.Size(275, 21);
            this.CboTCExamFailTwice.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 273);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(336, 18);
            this.label13.TabIndex = 47;
            this.label13.Tag = "3";
            this.label13.Text = "Whether failed , if so once/twice in the same class :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboLastboardResult
            // 
            this.cboLastboardResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLastboardResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLastboardResult.FormattingEnabled = true;
            this.cboLastboardResult.Location = new System.Drawing.Point(355, 242);
            this.cboLastboardResult.Name = "cboLastboardResult";
            this.cboLastboardResult.Size = new System.Drawing.Size(277, 21);
            this.cboLastboardResult.TabIndex = 46;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 246);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(336, 18);
            this.label12.TabIndex = 45;
            this.label12.Tag = "3";
            this.label12.Text = "School/Board Annual Examination last taken with Result :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDateOfLeaving
            // 
            this.txtDateOfLeaving.Location = new System.Drawing.Point(445, 160);
            this.txtDateOfLeaving.Mask = "00/00/0000";
            this.txtDateOfLeaving.Name = "txtDateOfLeaving";
            this.txtDateOfLeaving.Size = new System.Drawing.Size(100, 20);
            this.txtDateOfLeaving.TabIndex = 36;
            this.txtDateOfLeaving.Tag = "3";
            this.txtDateOfLeaving.ValidatingType = typeof(System.DateTime);
            // 
            // txtBirthDateinWord
            // 
            this.txtBirthDateinWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirthDateinWord.Enabled = false;
            this.txtBirthDateinWord.Location = new System.Drawing.Point(87, 161);
            this.txtBirthDateinWord.Name = "txtBirthDateinWord";
            this.txtBirthDateinWord.Size = new System.Drawing.Size(257, 20);
            this.txtBirthDateinWord.TabIndex = 34;
            this.txtBirthDateinWord.Tag = "3";
            // 
            // TxtCast
            // 
            this.TxtCast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtCast.Enabled = false;
            this.TxtCast.Location = new System.Drawing.Point(623, 131);
            this.TxtCast.Name = "TxtCast";
            this.TxtCast.Size = new System.Drawing.Size(84, 20);
            this.TxtCast.TabIndex = 32;
            // 
            // txtCategory
            // 
            this.txtCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCategory.Enabled = false;
            this.txtCategory.Location = new System.Drawing.Point(445, 133);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(100, 20);
            this.txtCategory.TabIndex = 30;
            // 
            // txtLastStandard
            // 
            this.txtLastStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastStandard.Location = new System.Drawing.Point(445, 106);
            this.txtLastStandard.Name = "txtLastStandard";
            this.txtLastStandard.Size = new System.Drawing.Size(100, 20);
            this.txtLastStandard.TabIndex = 24;
            // 
            // txtReligion
            // 
            this.txtReligion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReligion.Enabled = false;
            this.txtReligion.Location = new System.Drawing.Point(623, 80);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Size = new System.Drawing.Size(84, 20);
            this.txtReligion.TabIndex = 20;
            // 
            // txtadmissionDate
            // 
            this.txtadmissionDate.Location = new System.Drawing.Point(445, 81);
            this.txtadmissionDate.Mask = "00/00/0000";
            this.txtadmissionDate.Name = "txtadmissionDate";
            this.txtadmissionDate.Size = new System.Drawing.Size(100, 20);
            this.txtadmissionDate.TabIndex = 18;
            this.txtadmissionDate.Tag = "3";
            this.txtadmissionDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtmothername
            // 
            this.txtmothername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmothername.Enabled = false;
            this.txtmothername.Location = new System.Drawing.Point(87, 107);
            this.txtmothername.Name = "txtmothername";
            this.txtmothername.Size = new System.Drawing.Size(257, 20);
            this.txtmothername.TabIndex = 22;
            // 
            // txtFatherName
            // 
            this.txtFatherName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFatherName.Enabled = false;
            this.txtFatherName.Location = new System.Drawing.Point(87, 82);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(257, 20);
            this.txtFatherName.TabIndex = 16;
            // 
            // cboConduct
            // 
            this.cboConduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboConduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConduct.Enabled = false;
            this.cboConduct.FormattingEnabled = true;
            this.cboConduct.Location = new System.Drawing.Point(253, 133);
            this.cboConduct.Name = "cboConduct";
            this.cboConduct.Size = new System.Drawing.Size(121, 21);
            this.cboConduct.TabIndex = 28;
            // 
            // cboReasonOfLeaving
            // 
            this.cboReasonOfLeaving.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboReasonOfLeaving.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReasonOfLeaving.FormattingEnabled = true;
            this.cboReasonOfLeaving.Location = new System.Drawing.Point(84, 214);
            this.cboReasonOfLeaving.Name = "cboReasonOfLeaving";
            this.cboReasonOfLeaving.Size = new System.Drawing.Size(327, 21);
            this.cboReasonOfLeaving.TabIndex = 44;
            // 
            // txtoutof
            // 
            this.txtoutof.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtoutof.Enabled = false;
            this.txtoutof.Location = new System.Drawing.Point(244, 187);
            this.txtoutof.Name = "txtoutof";
            this.txtoutof.Size = new System.Drawing.Size(101, 20);
            this.txtoutof.TabIndex = 42;
            this.txtoutof.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtoutof_KeyPress);
            // 
            // txtattandance
            // 
            this.txtattandance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtattandance.Enabled = false;
            this.txtattandance.Location = new System.Drawing.Point(87, 188);
            this.txtattandance.Name = "txtattandance";
            this.txtattandance.Size = new System.Drawing.Size(101, 20);
            this.txtattandance.TabIndex = 40;
            this.txtattandance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtattandance_KeyPress);
            // 
            // OutOfLabel
            // 
            this.OutOfLabel.AutoSize = true;
            this.OutOfLabel.Location = new System.Drawing.Point(198, 190);
            this.OutOfLabel.Name = "OutOfLabel";
            this.OutOfLabel.Size = new System.Drawing.Size(44, 13);
            this.OutOfLabel.TabIndex = 41;
            this.OutOfLabel.Tag = "";
            this.OutOfLabel.Text = "Out Of :";
            // 
            // ConductLabel
            // 
            this.ConductLabel.AutoSize = true;
            this.ConductLabel.Location = new System.Drawing.Point(194, 136);
            this.ConductLabel.Name = "ConductLabel";
            this.ConductLabel.Size = new System.Drawing.Size(53, 13);
            this.ConductLabel.TabIndex = 27;
            this.ConductLabel.Tag = "";
            this.ConductLabel.Text = "Conduct :";
            // 
            // RemarkLabel
            // 
            this.RemarkLabel.Location = new System.Drawing.Point(8, 428);
            this.RemarkLabel.Name = "RemarkLabel";
            this.RemarkLabel.Size = new System.Drawing.Size(336, 18);
            this.RemarkLabel.TabIndex = 59;
            this.RemarkLabel.Tag = "3";
            this.RemarkLabel.Text = "Remarks :";
            this.RemarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtbirthdate
            // 
            this.txtbirthdate.Enabled = false;
            this.txtbirthdate.Location = new System.Drawing.Point(87, 134);
            this.txtbirthdate.Mask = "00/00/0000";
            this.txtbirthdate.Name = "txtbirthdate";
            this.txtbirthdate.Size = new System.Drawing.Size(100, 20);
            this.txtbirthdate.TabIndex = 26;
            this.txtbirthdate.Tag = "3";
            this.txtbirthdate.ValidatingType = typeof(System.DateTime);
            // 
            // txtDivision
            // 
            this.txtDivision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDivision.Enabled = false;
            this.txtDivision.Location = new System.Drawing.Point(623, 56);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(84, 20);
            this.txtDivision.TabIndex = 14;
            // 
            // txtStandard
            // 
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStandard.Enabled = false;
            this.txtStandard.Location = new System.Drawing.Point(445, 56);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(101, 20);
            this.txtStandard.TabIndex = 12;
            // 
            // txtLcBookNo
            // 
            this.txtLcBookNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLcBookNo.Location = new System.Drawing.Point(277, 28);
            this.txtLcBookNo.Name = "txtLcBookNo";
            this.txtLcBookNo.Size = new System.Drawing.Size(74, 20);
            this.txtLcBookNo.TabIndex = 4;
            this.txtLcBookNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLcBookNo_KeyPress);
            // 
            // txtCopyNo
            // 
            this.txtCopyNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopyNo.Location = new System.Drawing.Point(623, 28);
            this.txtCopyNo.Name = "txtCopyNo";
            this.txtCopyNo.Size = new System.Drawing.Size(84, 20);
            this.txtCopyNo.TabIndex = 8;
            this.txtCopyNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCopyNo_KeyPress);
            // 
            // txtLcDate
            // 
            this.txtLcDate.Location = new System.Drawing.Point(623, 161);
            this.txtLcDate.Mask = "00/00/0000";
            this.txtLcDate.Name = "txtLcDate";
            this.txtLcDate.Size = new System.Drawing.Size(84, 20);
            this.txtLcDate.TabIndex = 38;
            this.txtLcDate.Tag = "3";
            this.txtLcDate.ValidatingType = typeof(System.DateTime);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(634, 412);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 61;
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(87, 2);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(81, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // txtLcNo
            // 
            this.txtLcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLcNo.Location = new System.Drawing.Point(445, 28);
            this.txtLcNo.Name = "txtLcNo";
            this.txtLcNo.Size = new System.Drawing.Size(100, 20);
            this.txtLcNo.TabIndex = 6;
            this.txtLcNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLCNo_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(87, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(257, 20);
            this.txtName.TabIndex = 10;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(87, 29);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(101, 20);
            this.txtGrNo.TabIndex = 2;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // lblBdateWord
            // 
            this.lblBdateWord.Location = new System.Drawing.Point(-22, 163);
            this.lblBdateWord.Name = "lblBdateWord";
            this.lblBdateWord.Size = new System.Drawing.Size(103, 18);
            this.lblBdateWord.TabIndex = 33;
            this.lblBdateWord.Tag = "";
            this.lblBdateWord.Text = "In Word :";
            this.lblBdateWord.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblmother
            // 
            this.lblmother.Location = new System.Drawing.Point(-22, 110);
            this.lblmother.Name = "lblmother";
            this.lblmother.Size = new System.Drawing.Size(103, 18);
            this.lblmother.TabIndex = 21;
            this.lblmother.Tag = "";
            this.lblmother.Text = "Mother :";
            this.lblmother.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblfather
            // 
            this.lblfather.Location = new System.Drawing.Point(-22, 84);
            this.lblfather.Name = "lblfather";
            this.lblfather.Size = new System.Drawing.Size(103, 18);
            this.lblfather.TabIndex = 15;
            this.lblfather.Tag = "";
            this.lblfather.Text = "Father :";
            this.lblfather.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AttandanceLabel
            // 
            this.AttandanceLabel.Location = new System.Drawing.Point(-22, 191);
            this.AttandanceLabel.Name = "AttandanceLabel";
            this.AttandanceLabel.Size = new System.Drawing.Size(103, 18);
            this.AttandanceLabel.TabIndex = 39;
            this.AttandanceLabel.Tag = "";
            this.AttandanceLabel.Text = "Attandance :";
            this.AttandanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBirthdate
            // 
            this.lblBirthdate.Location = new System.Drawing.Point(-22, 137);
            this.lblBirthdate.Name = "lblBirthdate";
            this.lblBirthdate.Size = new System.Drawing.Size(103, 18);
            this.lblBirthdate.TabIndex = 25;
            this.lblBirthdate.Tag = "";
            this.lblBirthdate.Text = "Birth Date :";
            this.lblBirthdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ReasonofLeavingLabel
            // 
            this.ReasonofLeavingLabel.Location = new System.Drawing.Point(-22, 214);
            this.ReasonofLeavingLabel.Name = "ReasonofLeavingLabel";
            this.ReasonofLeavingLabel.Size = new System.Drawing.Size(103, 18);
            this.ReasonofLeavingLabel.TabIndex = 43;
            this.ReasonofLeavingLabel.Tag = "";
            this.ReasonofLeavingLabel.Text = "Reason :";
            this.ReasonofLeavingLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(-22, 59);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(103, 18);
            this.NameLabel.TabIndex = 9;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelGrNo
            // 
            this.LabelGrNo.Location = new System.Drawing.Point(-22, 33);
            this.LabelGrNo.Name = "LabelGrNo";
            this.LabelGrNo.Size = new System.Drawing.Size(103, 18);
            this.LabelGrNo.TabIndex = 1;
            this.LabelGrNo.Tag = "";
            this.LabelGrNo.Text = "Gr No :";
            this.LabelGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLeaveSchool
            // 
            this.lblLeaveSchool.Location = new System.Drawing.Point(350, 165);
            this.lblLeaveSchool.Name = "lblLeaveSchool";
            this.lblLeaveSchool.Size = new System.Drawing.Size(91, 13);
            this.lblLeaveSchool.TabIndex = 35;
            this.lblLeaveSchool.Tag = "";
            this.lblLeaveSchool.Text = "Issue Date :";
            this.lblLeaveSchool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LBLcATEGORY
            // 
            this.LBLcATEGORY.Location = new System.Drawing.Point(359, 136);
            this.LBLcATEGORY.Name = "LBLcATEGORY";
            this.LBLcATEGORY.Size = new System.Drawing.Size(82, 13);
            this.LBLcATEGORY.TabIndex = 29;
            this.LBLcATEGORY.Tag = "";
            this.LBLcATEGORY.Text = "Category :";
            this.LBLcATEGORY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLastStandard
            // 
            this.lblLastStandard.Location = new System.Drawing.Point(335, 109);
            this.lblLastStandard.Name = "lblLastStandard";
            this.lblLastStandard.Size = new System.Drawing.Size(106, 13);
            this.lblLastStandard.TabIndex = 23;
            this.lblLastStandard.Tag = "";
            this.lblLastStandard.Text = "Last Standard :";
            this.lblLastStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAdmissionDate
            // 
            this.lblAdmissionDate.Location = new System.Drawing.Point(328, 84);
            this.lblAdmissionDate.Name = "lblAdmissionDate";
            this.lblAdmissionDate.Size = new System.Drawing.Size(113, 13);
            this.lblAdmissionDate.TabIndex = 17;
            this.lblAdmissionDate.Tag = "";
            this.lblAdmissionDate.Text = "Admission Date :";
            this.lblAdmissionDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(358, 58);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(83, 13);
            this.StandardLabel.TabIndex = 11;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LcNoLabel
            // 
            this.LcNoLabel.Location = new System.Drawing.Point(368, 31);
            this.LcNoLabel.Name = "LcNoLabel";
            this.LcNoLabel.Size = new System.Drawing.Size(73, 13);
            this.LcNoLabel.TabIndex = 5;
            this.LcNoLabel.Tag = "";
            this.LcNoLabel.Text = "LC No. :";
            this.LcNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCast
            // 
            this.lblCast.Location = new System.Drawing.Point(575, 135);
            this.lblCast.Name = "lblCast";
            this.lblCast.Size = new System.Drawing.Size(44, 13);
            this.lblCast.TabIndex = 31;
            this.lblCast.Tag = "";
            this.lblCast.Text = "Cast :";
            this.lblCast.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReligion
            // 
            this.lblReligion.Location = new System.Drawing.Point(558, 83);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(61, 13);
            this.lblReligion.TabIndex = 19;
            this.lblReligion.Tag = "";
            this.lblReligion.Text = "Religion :";
            this.lblReligion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(559, 59);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(60, 13);
            this.DivisionLabel.TabIndex = 13;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CopyNoLabel
            // 
            this.CopyNoLabel.Location = new System.Drawing.Point(535, 30);
            this.CopyNoLabel.Name = "CopyNoLabel";
            this.CopyNoLabel.Size = new System.Drawing.Size(84, 13);
            this.CopyNoLabel.TabIndex = 7;
            this.CopyNoLabel.Tag = "";
            this.CopyNoLabel.Text = "Adm Reg No :";
            this.CopyNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LcDateLabel
            // 
            this.LcDateLabel.Location = new System.Drawing.Point(557, 166);
            this.LcDateLabel.Name = "LcDateLabel";
            this.LcDateLabel.Size = new System.Drawing.Size(62, 13);
            this.LcDateLabel.TabIndex = 37;
            this.LcDateLabel.Tag = "";
            this.LcDateLabel.Text = "LC Date :";
            this.LcDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LCBookNoLabel
            // 
            this.LCBookNoLabel.Location = new System.Drawing.Point(178, 31);
            this.LCBookNoLabel.Name = "LCBookNoLabel";
            this.LCBookNoLabel.Size = new System.Drawing.Size(93, 13);
            this.LCBookNoLabel.TabIndex = 3;
            this.LCBookNoLabel.Tag = "";
            this.LCBookNoLabel.Text = "LC Book No :";
            this.LCBookNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CBSETC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(768, 772);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "CBSETC";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion " Windows Form Designer generated code "
    }
}
