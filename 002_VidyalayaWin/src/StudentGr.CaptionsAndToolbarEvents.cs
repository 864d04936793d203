/*
 * Supplies the student general-register form's answers to the shared toolbar event manager: screen
 * captions, defaults for a new record, the follow-up work after a save, loading extra fields after
 * a record is viewed, refusing deletes, filling next numbers, find, export and close. The methods
 * share the form-level SSQL and ds fields, which each query overwrites, so no method can rely on a
 * result another one left behind. Refusals set clsEventManager's Cancel, Handled and Skip flags
 * together. ModMain globals switch features on and off. MDIMain.mvarActiveFormMode tells the save
 * follow-up whether the record was added or edited. txtId carries the student's Sid from
 * GetAllMaxValue to the other handlers.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using VidyalayaWin;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

using Newtonsoft.Json;


namespace VidyalayaWin
{
    public partial class StudentGr : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        #region "Event Manager Events"
        /// <summary>
        /// Colours seventeen labels red and, only when the cached LngId reads "2", replaces the
        /// captions of labels, check boxes, buttons, group boxes and tab pages with the
        /// alternate-language texts that follow. Any other LngId keeps the designer captions. An
        /// exception is caught and dropped, whether it comes from reading the cache or from a
        /// control. Captions set before the failing line stay, and the rest keep their designer
        /// text.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                GRNolabel.ForeColor = Color.Red;
                NameLabel.ForeColor = Color.Red;
                HeadSurnamelabel.ForeColor = Color.Red;
                HeadNameLabel.ForeColor = Color.Red;
                Headfathernamelabel.ForeColor = Color.Red;
                lblSex.ForeColor = Color.Red;
                Religionlabel.ForeColor = Color.Red;
                BirthDatelabel.ForeColor = Color.Red;
                Categorylabel.ForeColor = Color.Red;
                PreSchTyplabel.ForeColor = Color.Red;
                Stdlabel.ForeColor = Color.Red;
                Admissionlabel.ForeColor = Color.Red;
                Currentlabel.ForeColor = Color.Red;
                Divlabel.ForeColor = Color.Red;
                Datelabel.ForeColor = Color.Red;
                Yearlabel.ForeColor = Color.Red;
                lblBloodGroup.ForeColor = Color.Red;
                // The setting is compared as a string, so a value cached as the number 2 still
                // matches once ToString turns it into "2".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblEnquiryNo.Text = "ÍèÀÍÓÀ ÎâëÑô Ìï.";
                    InActiveReasonlabel.Text = "»Ñä »Òâõ »âÓÇ";
                    LcRemarklabel.Text = "áëÔ.Öä.ÌíïË";
                    Englabel.Text = "ÌâÑ áï½ýë‘Ñâï";

                    NameLabel.Text = "ÌâÑ";
                    GRNolabel.Text = "‘.áâÓ.Ìï.";
                    FormNolabel.Text = "ÎâëÑô Ìï. ð";
                    UIDlabel.Text = "¥çáâåÅä ð";
                    HeadSurnamelabel.Text = "áÃ»";
                    HeadNameLabel.Text = "ÌâÑ";
                    Headfathernamelabel.Text = "ãÍÈâÌïç ÌâÑ";
                    HeadMotherNamelabel.Text = "ÑâÈâÌïç ÌâÑ";

                    lblSex.Text = "ÁâÈ";
                    Religionlabel.Text = "ËÑô";
                    Castelabel.Text = "ÞâÈä";
                    SubCastelabel.Text = "ÍëÃâ ÞâÈä";
                    BirthDatelabel.Text = "ÁnÑ ÈâÓä¼";
                    BirthPlacelabel.Text = "ÁnÑ sÉÛ";
                    BirthTalukalabel.Text = "ÁnÑ ÈâÔç»í";
                    BirthDistlabel.Text = "ÁnÑ ‘lÔí";
                    BirthDateWordlabel.Text = "ÁnÑ ÈâÓä¼ ×bÊíÑïâð";
                    ActivecheckBox.Text = "Ö®äÒ";
                    Categorylabel.Text = "»ëÃë½Óä";
                    SchCatlabel.Text = "s»íÔÓ×äÍ »ëÃë½Óä";
                    PreSchoollabel.Text = "áâ½ÛÌä ×âÛâ";
                    PreSchTyplabel.Text = "×âÛâÌí Íý»âÓ";
                    lblBloodGroup.Text = "bÔÅ ½ýçÍ";
                    Yearlabel.Text = "ÕØô";
                    Datelabel.Text = " ÈâÓä¼";
                    Stdlabel.Text = "ËíÓÇ";
                    Divlabel.Text = "Õ½ô";
                    RollNolabel.Text = "ÚâÁÓä Ìï.";
                    Currentlabel.Text = "¿âÔç";
                    Admissionlabel.Text = "ÍýÕë×";
                    Leftlabel.Text = "ÀíÅÒâ";
                    LeftReasonlabel.Text = "ÀíÅÒâ »âÓÇ";
                    Presencelabel.Text = "ÚâÁÓä";
                    OutOflabel.Text = "ÑïâÉä";
                    Conductlabel.Text = "ÕÈôÇç»";
                    Progresslabel.Text = "áBÒâÖ";
                    lblRemark.Text = "ÌíË";
                    GRNoNamelabel.Text = "‘.áâÓ.Ìï./ÌâÑð";
                    lblGrNo.Text = "‘.áâÓ.Ìï./ÌâÑð";
                    lblFather.Text = "ãÍÈâÌïç ÌâÑ";
                    lblMother.Text = "ÑâÈâÌïç ÌâÑ";
                    lblRelative.Text = "ÕâÔäÌçï ÌâÑ";
                    lblRelative2.Text = "ÕâÔäÌçï ÌâÑ";
                    FDNamelabel.Text = "ÌâÑ";
                    FDAgelabel.Text = "øÑÓ";
                    lblOccupation.Text = "vÒÕÖâÒ";
                    lblQualification.Text = "ÔâÒ»âÈ";
                    lblIncome.Text = "áâÕ»";

                    // Tab pages are addressed by position, so reordering pages in the designer
                    // moves these captions onto different pages. An index past the last page
                    // throws, and the empty catch then skips every caption after this point.
                    StudentGRDetailTab.TabPages[0].Text = "‘.áâÓ.ãÕ½È";
                    StudentGRDetailTab.TabPages[1].Text = "án¥ ãÕ½È";
                    StudentGRDetailTab.TabPages[2].Text = "»çÃçïÏ -sÕâsÉ ãÕ½È";

                    HostelcheckBox.Text = "ÚísÃëÔ";
                    Arealabel.Text = "áëÓäÒâ/×ÚëÓ";
                    Pincodelabel.Text = "ÍäÌ »íÅ";
                    Phonenolabel.Text = "ÎíÌ";
                    lblArea.Text = "áëÓäÒâ/×ÚëÓ";
                    lblPhone.Text = "ÎíÌ";
                    lblPinCode.Text = "ÍäÌ »íÅ";

                    BusRootlabel.Text = "ÏÖ #Ã";
                    Buslabel.Text = "ÏÖ";
                    BusShiftlabel.Text = "ÏÖ×äPÃ";
                    PickupPointlabel.Text = "Íä»áÍ ÍâëånÃ";
                    OldGrNolabel.Text = "ÁçÌí ‘.áâÓ.Ìï.";
                    lblPresentAddress.Text = "ÖïÍ»õÌç ÖÓÌâÑç";
                    groupBox1.Text = "ÍýÕë×Ìä ãÕ½È";
                    lblAddress.Text = "áíÎäÖ / »âÒÑä ÖÓÌâÑç";
                    groupBox4.Text = "sÕâsÉ";
                    MinorityCheckBox.Text = "Ô¾çÑÈä";
                    RTECheckBox.Text = "áâÓ.Ãä.å.";
                    chkGyanSadhana.Text = "ÞâÌ ÖâËÌâ";
                    EarcheckBox.Text = "»âÌ ¼âÑä";
                    ThroatcheckBox.Text = "½Ûâ ¼âÑä";
                    BlindcheckBox.Text = "áïâ¼ ¼âÑä";
                    OverseasecheckBox.Text = "ÊÓäÒâÍâÓÌä ¼âÑä";
                    HandicapcheckBox.Text = "áÍï½";
                    OtherDefectcheckBox.Text = "ánÒ ¼âÑä";
                    lblHeight.Text = "é¿âå";
                    lblWeight.Text = "ÕÁÌ";
                    lblRemark.Text = "ÌíË";
                    lblHobby.Text = "ÚíÏä";
                    LeftCheckBox.Text = "×âÛâ ÀíÅä";
                    Attemptlabel.Text = "Íý¥tÌ";
                    GrSearchlabel.Text = "‘.áâÓ.Ìï.";
                    SearchSurnamelabel.Text = "áÃ»";
                    SearchNamelabel.Text = "ÌâÑ";
                    SearchStdlabel.Text = "ËíÓÇ";
                    SearchDivlabel.Text = "Õ½ô";
                    SearchRollNolabel.Text = "ÚâÁÓä Ìï.";
                    SearchActivelabel.Text = "Ö®äÒ";
                    InActiveDateLabel.Text = "ÌâÑ »Ñä »¥âú ÈâÓä¼ð";

                    MobileNolabel.Text = "ÑíÏâåÔ ÌïÏÓ";
                    lblMobile.Text = "ÑíÏâåÔ ÌïÏÓ";
                    chkGyanSetu.Text = "ÞâÌ ÖëÈß";
                    chkNamolakshmi.Text = "ÌÑíÔxÑä";
                    chkNamoSaraswati.Text = "ÌÑí ÖÓsÕÈä";
                    StuEmaillabel.Text = "ãÕËâÉäô å-ÑëÔ";
                    Transportlabel.Text = "ÑçÖâÎÓäÌí Íý»âÓ ð";
                    Banknamelabel.Text = "Ïëï»Ìçï ÌâÑ";
                    SearchLabel.Text = "×íË";
                    SearchButton.Text = "×íË";
                    CancelSearchButton.Text = "»ënÖÔ";
                    OkSearchButton.Text = "áí»ë";
                    lblBankAccHolder.Text = "áë»âénÃ Ìç ÌâÑ";
                    lblBankAccount.Text = "Ïëï» áë»âénÃ Ìï.";
                    IFSCnolabel.Text = "áâå.áëÎ.áëÖ.Öä.  »íÅ";
                    AAdharNolabel.Text = "áâËâÓ»âÅô Ìï.";
                    BankBranchlabel.Text = "Ïëï» ×â¼â ð";

                    lblState.Text = "ÓâÁÒ";
                    Addresslabel.Text = "»íÍä ÖïÍ»õÌç ÖÓÌâÑç";
                    Citylabel.Text = "×ÚëÓ ";
                    Districtlabel.Text = "ÁälÔí";
                    Remarklabel.Text = "ÌíïË";

                    groupBox3.Text = " áíÎäÖ / »âÒÑä ÖÓÌâÑç";

                    lblCityF.Text = "×ÚëÓ";
                    lblDistrictF.Text = "ÁälÔí";
                    lblRoomNof.Text = "ÓçÑ ÌïÏÓ";
                    lblAbhaNo.Text = "áâÐâ Ìï.";
                }
            }
            catch
            {
            }
        }

        #region "Event Manager Interface"
        /// <summary>
        /// Only guards the start of an add. While the year-change flag is set it warns and raises
        /// all three event-manager flags so the add does not go ahead. Otherwise it returns without
        /// touching anything, and the add continues.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The same Cancel, Handled, Skip trio is used by Edit and Delete to refuse
                    // their operations.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Prepares a blank record. It resets the combo selections, fetches the next numbers and
        /// sets Attempt to "1". It opens the GR detail tab and enables the tab pages. Where the
        /// matching ModMain flags equal 1, it restores the last admission and current-standard
        /// details saved in the registry. Finally it reads the SysPara bank-language switch.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                // This inner catch keeps a failing combo selection, for example one on an empty
                // list, from stopping the numbering and registry defaults further down.
                try
                {
                    SearchActiveComboBox.SelectedIndex = 0;
                    CommonObj.SelectDDValue(SexComboBox, 0);
                    CommonObj.SelectDDValue(AdmissionStdComboBox, 1);
                    CommonObj.SelectDDValue(CurrentStdComboBox, 1);
                    CommonObj.SelectDDValue(LeftStdComboBox, 0);
                    CommonObj.SelectDDValue(SearchStdComboBox, 0);


                    CommonObj.SelectDDValue(SexComboBox, 1);
                    CommonObj.SelectDDValue(ReligionComboBox, 1);
                    CommonObj.SelectDDValue(CategoryComboBox, 1);
                    CommonObj.SelectDDValue(SchCatcomboBox, 1);
                    CommonObj.SelectDDValue(PreSchTypComboBox, 1);
                    CommonObj.SelectDDValue(BloodGroupComboBox, 1);
                    txtId.Enabled = false;

                }
                catch
                {
                }

                GetMaxSIDGrno();
                AttempttextBox.Text = "1";
                StudentGRDetailTab.SelectedTab = GrDetailTab;
                CurrentStdComboBox.Enabled = true;
                ActivecheckBox.Checked = true;
                foreach (Control objCtrl in StudentGRDetailTab.Controls)
                    objCtrl.Enabled = true;

                if (ModMain.gVarLastAdmissionDateAuto == 1)
                {
                    // Restores the admission date and year under the product name. The current
                    // text is passed as the fallback argument.
                    AdmissionDateMaskTextBox.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtadmissionDate", AdmissionDateMaskTextBox.Text);
                    AdmissionYeartextBox.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtadmissioninyear", AdmissionYeartextBox.Text);
                }

                if (ModMain.gVarLastAdmissionStandardAuto == 1)
                {
                    string varDefaultValue = "";
                    varDefaultValue = (string)Common.GetSettingFromRegistry(Application.ProductName, "cboadmissioninstandard", "");

                    // A missing registry value arrives as null after the string cast. It is turned
                    // into "" so the comparison below does not throw.
                    if (varDefaultValue == null)
                        varDefaultValue = "";

                    // Finds the row in the bound DataTable whose ValueMember column, as text,
                    // equals the stored value, and selects that row's position. This assumes item
                    // order matches row order. For example, with values 3, 4, 5 and "5" stored,
                    // the counter reaches 2 and index 2 is selected. If nothing matches, the
                    // selection is left as it was.
                    int varLoopCounter = 0;
                    // A DataSource that is not a DataTable makes this cast throw. The outer catch
                    // then logs it and skips everything below, including the SysPara check.
                    DataTable dtsSource = (DataTable)AdmissionStdComboBox.DataSource;
                    if (dtsSource != null)
                    {
                        foreach (DataRow drow in dtsSource.Rows)
                        {
                            if (drow[AdmissionStdComboBox.ValueMember.ToString()].ToString() == varDefaultValue.ToString())
                            {
                                AdmissionStdComboBox.SelectedIndex = varLoopCounter;
                                break;
                            }
                            varLoopCounter += 1;
                        }
                    }
                    else
                        AdmissionStdComboBox.SelectedIndex = -1;

                }

                if (ModMain.gvarLastCurrentAdmissionDateAuto == 1)
                {
                    CurrentDateMaskTextBox.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtcurrentstandardadmissiondate", CurrentDateMaskTextBox.Text);
                    CurrentYeartextBox.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtcurrentyear", CurrentYeartextBox.Text);
                }

                if (ModMain.gVarLastCurrentStandardAuto == 1)
                {
                    string varDefaultValue = "";
                    varDefaultValue = (string)Common.GetSettingFromRegistry(Application.ProductName, "cbocurrentstandard", "");

                    if (varDefaultValue == null)
                        varDefaultValue = "";

                    int varLoopCounter = 0;
                    DataTable dtsSource = (DataTable)CurrentStdComboBox.DataSource;
                    if (dtsSource != null)
                    {
                        foreach (DataRow drow in dtsSource.Rows)
                        {
                            if (drow[CurrentStdComboBox.ValueMember.ToString()].ToString() == varDefaultValue.ToString())
                            {
                                CurrentStdComboBox.SelectedIndex = varLoopCounter;
                                break;
                            }
                            varLoopCounter += 1;
                        }
                    }
                    else
                        CurrentStdComboBox.SelectedIndex = -1;


                    // The division is restored only inside the current-standard block, so it
                    // follows gVarLastCurrentStandardAuto and has no flag of its own.
                    string varDefaultValue1 = "";
                    varDefaultValue1 = (string)Common.GetSettingFromRegistry(Application.ProductName, "cbocurrentDivision", "");

                    if (varDefaultValue1 == null)
                        varDefaultValue1 = "";

                    int varLoopCounter1 = 0;
                    DataTable dtsSource1 = (DataTable)CurrentDivComboBox.DataSource;
                    if (dtsSource1 != null)
                    {
                        foreach (DataRow drow1 in dtsSource1.Rows)
                        {
                            if (drow1[CurrentDivComboBox.ValueMember.ToString()].ToString() == varDefaultValue1.ToString())
                            {
                                CurrentDivComboBox.SelectedIndex = varLoopCounter1;
                                break;
                            }
                            varLoopCounter1 += 1;
                        }
                    }
                    else
                        CurrentDivComboBox.SelectedIndex = -1;
                }

                // Reads the FeeBankinEng switch from SysPara. This code only ever raises
                // ModMain.gVarFeeBankinEng to 1 and never sets it back to 0, so once it is on it
                // stays on for later records.
                SSQL = "select FeeBankinEng from SysPara";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["FeeBankinEng"]) == "1")
                    {
                        ModMain.gVarFeeBankinEng = 1;
                    }
                }
                if (ModMain.gVarFeeBankinEng == 1)
                {
                    // The bank name combo and text box get Tag 3 only while the switch is on. When
                    // it is off, their existing Tag is left alone.
                    BankNameComboBox.Tag = 3;
                    BankbtextBox.Tag = 3;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }


        }

        /// <summary>
        /// After an edit starts, it hides txtId and repeats the same FeeBankinEng check as a new
        /// record, so the bank fields are tagged the same way in both modes.
        /// </summary>
        public void EventMng_AfterEdit()
        {

            try
            {
                txtId.Visible = false;

                SSQL = "select FeeBankinEng from SysPara";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["FeeBankinEng"]) == "1")
                    {
                        ModMain.gVarFeeBankinEng = 1;
                    }
                }
                if (ModMain.gVarFeeBankinEng == 1)
                {
                    BankNameComboBox.Tag = 3;
                    BankbtextBox.Tag = 3;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs after a record is stored, in this order: photo update, fee flag reset, add-mode
        /// subject and fee generation, pending-fee clearing for left or inactive students, the
        /// studentotherdetails upsert, and then quick-entry navigation. Every step reads the Sid
        /// from txtId.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                UpdatePhoto();

                StudentGRDetailTab.TabIndex = 0;
                // gVarFeeNewGR is cleared on every save and is true only from the point fees are
                // generated for a record saved in add mode. It stays true until the next save
                // clears it.
                ModMain.gVarFeeNewGR = false;

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    modPublic.GenerateSubjectChoice(CommonObj.checknullBigint(txtId.Text));
                    if (ModMain.gVarGenerateFeeOnGrEntry == 1)
                    {
                        ModMain.gVarFeeNewGR = true;
                        modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(txtId.Text));
                    }
                }

                if (ModMain.gvarRemovePendingFeeForLeft == 1)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        if (LeftCheckBox.Checked == true)
                        {
                            // Sets each FeeChoice row of this student to Amount = Paid +
                            // exemption, so nothing is left due beyond what was paid or exempted.
                            // For example, Amount 5000, Paid 3000 and exemption 500 become Amount
                            // 3500.
                            SSQL = "Update FeeChoice set Feechoice.Amount = (Paid + exemption) where sid =" + CommonObj.checknullBigint(txtId.Text);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }

                if (ModMain.gvarRemovePendingFeeForInActive == 1)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        // Requires the student to be not left as well as inactive, so a left
                        // student is handled only by the block above. With both flags on, the
                        // update runs at most once per save.
                        if (ActivecheckBox.Checked == false && LeftCheckBox.Checked == false)
                        {
                            SSQL = "Update FeeChoice set Feechoice.Amount = (Paid + exemption) where sid =" + CommonObj.checknullBigint(txtId.Text);
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }

                // Upserts the extra fields. When no studentotherdetails row exists for the Sid, a
                // row is inserted; otherwise the existing row is updated. Each text value passes
                // through SetQuote before it is placed between quotes.
                SSQL = "select * from studentotherdetails where Sid=" + CommonObj.checknullBigint(txtId.Text);
                ds = DbConnectObj.GetDataSet(SSQL);

                string IFSCode = CommonObj.checknullstring(IFSCcodetextBox.Text);
                string Adharcardno = CommonObj.checknullstring(AadharCardNotextBox.Text);
                string AhbaCode = CommonObj.checknullstring(txtAbhaNo.Text);

                if (ds.Tables[0].Rows.Count == 0)
                {
                    SSQL = @"insert into  studentotherdetails (Sid,IFSCCode,ADHARCARDNO,RTEAppNo,RTEBankName,AbhaNo) values (" + CommonObj.checknullBigint(txtId.Text) + ",'" + CommonObj.SetQuote(IFSCode) + "','" + CommonObj.SetQuote(Adharcardno) + "','" + CommonObj.SetQuote(txtRTEAppNo.Text) + "','" + CommonObj.SetQuote(txtRTEBankName.Text) + "','" + CommonObj.SetQuote(AhbaCode) + "')";
                }
                else
                {
                    SSQL = "update  studentotherdetails " +
                                     " set IFSCCode= '" + CommonObj.SetQuote(IFSCode) + "',ADHARCARDNO='" + CommonObj.SetQuote(Adharcardno) + "',RTEAppNo='" + CommonObj.SetQuote(txtRTEAppNo.Text) + "'" +
                                     ",RTEBankName='" + CommonObj.SetQuote(txtRTEBankName.Text) + "',AbhaNo='" + CommonObj.SetQuote(AhbaCode) + "'" +
                                     " where Sid=" + CommonObj.checknullBigint(txtId.Text);
                }

                DbConnectObj.GetDataSet(SSQL);

                // In quick-entry mode the form is first set to blank mode with the toolbar
                // refreshed. A throwaway ToolStripButton, never added to any strip, carries only a
                // Name into the MDI toolbar handler as if that item had been clicked. After an
                // add, the name is AddSave. After an edit, it is Next, and the form's edit lock is
                // released. Cancel is set in both branches.
                if (ModMain.gVarQuickEntryMode)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton btn = new ToolStripButton();
                        btn.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(btn, null);
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton btn = new ToolStripButton();
                        btn.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(btn, null);
                        clsEventManager.Cancel = true;
                        CommonObj.UpdateFormEditLock(this, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Refuses edits during a year change, the same way AddNew does. Otherwise it locks the
        /// current standard, which stays selectable when adding, and enables the tab control's
        /// direct children, the tab pages.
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
                CurrentStdComboBox.Enabled = false;
                foreach (Control objCtrl in StudentGRDetailTab.Controls)
                    objCtrl.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// During a year change it shows the year-lock warning. Otherwise it shows the register
        /// warning. Either way it raises the three flags and returns, so no delete goes through.
        /// </summary>
        public void EventMng_Delete()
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

                MessageBox.Show("Can Not Delete The Record From General Register !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;

                // The delete is always refused, so the record's table and Sid are not written
                // to DeleteRecord. No row is logged, since the pupil stays in the register.
                DbConnectObj.GetDataSet("insert into DeleteRecord values ('" + EventMng.DataControls.MainTable + "'," + CommonObj.checknullBigint(txtId.Text) + ")");
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// After a record is shown, it loads what the bound fields do not cover. From student it
        /// takes the photo, GR number, full name and APAARID. From studentotherdetails it takes the
        /// bank and identity fields. If the admission standard is still blank, it picks a default.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                // The full name is built in SQL as surname, name and father joined by spaces. The
                // same text fills the name boxes on two tabs.
                SSQL = " select Grno,surname+' '+name+' '+father as fullname,StudentPhoto,APAARID from student " +
                       "where sid="+CommonObj.checknullint(txtId.Text.ToString());

                ds = DbConnectObj.GetDataSet(SSQL);
                // The picture is cleared before loading, so a previous student's photo does not
                // remain when this one has none or fails to decode.
                this.OrganizationLogoPictureBox.Image = null;
                if (ds != null && CommonObj.Checknullds(ds))
                {

                    try
                    {
                        if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["StudentPhoto"]) != "")
                        {
                            byte[] rawData = new byte[0];
                            rawData = (byte[])ds.Tables[0].Rows[0]["StudentPhoto"];
                            MemoryStream memStream = new MemoryStream(rawData);
                            try
                            {
                                // An image that cannot be decoded is ignored here, leaving the
                                // picture box empty.
                                OrganizationLogoPictureBox.Image = Image.FromStream(memStream);
                            }
                            catch { }
                        }
                        else
                        {
                            OrganizationLogoPictureBox.Image = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                    }


                }

                if (ds != null && CommonObj.Checknullds(ds))
                {
                    FDNametextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["fullName"]).ToString();

                    FDGRNotextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["grno"]).ToString();

                    ODNametextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["fullName"]).ToString();
                    ODGrNoTextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["grno"]).ToString();
                    APAARIDtextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["APAARID"]).ToString();

                }

                // Here the Sid is compared as a quoted string, unlike the numeric comparison used
                // in the save follow-up.
                SSQL = " select * from studentotherdetails where sid='" + CommonObj.SetQuote(txtId.Text.ToString()) + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds != null && CommonObj.Checknullds(ds))
                {
                    IFSCcodetextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["IFSCCode"]).ToString();
                    AadharCardNotextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["ADHARCARDNO"]).ToString();
                    txtRTEAppNo.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["RTEAppNo"]).ToString();
                    txtRTEBankName.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["RTEBankName"]).ToString();
                    txtAbhaNo.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["AbhaNo"]).ToString(); 
                }




                // A blank admission standard falls back to the item at index 1, matching the
                // add-mode default set in EventMng_AfterAddNew.
                if (AdmissionStdComboBox.Text == "")
                    if (AdmissionStdComboBox.Items.Count > 0)
                        AdmissionStdComboBox.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// A GR number of "0" is replaced by the next GR number for the cached department. Any
        /// other value is kept. txtId always receives a fresh Sid from GetSidMax, which the save
        /// follow-up then uses.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                if (GRNoTextBox.Text == "0")
                {
                    GRNoTextBox.Text = DbConnectObj.GetMaxId("grno", "student", "deptId=" + AppGlobel.Cache["DeptId"]).ToString();
                }
                txtId.Text = modPublic.GetSidMax();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Exports the find grid to Excel, with the MDI parent's current label as the title. A
        /// parent that is not MDIMain makes the cast throw, and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Closes the form directly, with no year-lock or error handling.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Switches the form to view/print mode and clears Handled and Cancel, so a refusal left
        /// from an earlier operation does not carry into the find.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #endregion
    }
}
