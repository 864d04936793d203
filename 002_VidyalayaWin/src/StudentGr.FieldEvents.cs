/*
 * Event handlers for the student register form that keep related fields in step as the user types
 * or picks values. Picking a surname, previous school, city or birth place looks up that value's
 * master row for the current language and fills the related boxes. Validating a form number copies
 * a matching admission record into most of the form, or clears those fields when there is no
 * match. Most handlers act only in add mode, some in edit mode too, and read the mode from
 * MDIMain.mvarActiveFormMode and the language and department from AppGlobel.Cache. They share the
 * form's SSQL and ds members, digit-only key filters guard the number boxes, and rejections are
 * signalled through clsEventManager flags.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class StudentGr : Form, EventMng_ExitForm, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Edit, EventMng_AfterSave, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_AfterViewOk, EventMng_Delete, EventMng_Validate, EventMng_Find, EventMng_Save
    {
        /// <summary>
        /// In add mode only, so an existing record is never overwritten while editing. It looks up
        /// the chosen surname in mstSurname for the current language id and copies the first row's
        /// English surname, caste and sub-caste, then selects the religion and category entries
        /// that match the row's ids.
        /// </summary>
        private void SurnameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (SurnameComboBox.Text.Length > 0)
                    {
                        // LIKE with no wildcard of its own matches the whole surname text, and the
                        // language id keeps rows from other languages out. Ordering by surname
                        // makes row 0 the one used when several rows match. The text goes through
                        // CommonObj.SetQuote before it is placed inside the quotes.
                        SSQL = "Select mstSurname.* from mstSurname where surname like '" + CommonObj.SetQuote(SurnameComboBox.Text.Trim()) + "' and LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by surname ";
                        // This local ds hides the form-level ds, so this lookup leaves the shared
                        // dataset used by other handlers untouched.
                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            // Every read below uses Rows[0], so it depends on the check above
                            // passing only when the first table has at least one row.
                            EngSurnameComboBox.Text = (CommonObj.checknullstring(ds.Tables[0].Rows[0]["SURNAMEeng"]));
                            CasteComboBox.Text = (CommonObj.checknullstring(ds.Tables[0].Rows[0]["caste"]));
                            SubCasteComboBox.Text = (CommonObj.checknullstring(ds.Tables[0].Rows[0]["subCaste"]));
                            // i1 tracks the row position, because a combo bound straight to a
                            // DataTable shows its items in row order. Example: if the religionId
                            // matches the third row, i1 is 2 and SelectedIndex becomes 2.
                            int i1 = 0;
                            DataTable dt = (DataTable)ReligionComboBox.DataSource;

                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Both sides are compared as strings, so the stored id must
                                    // have the same text form as the value column, for example "3"
                                    // matching "3".
                                    if (dr[ReligionComboBox.ValueMember.ToString()].ToString() == CommonObj.checknullstring(ds.Tables[0].Rows[0]["religionId"]))
                                    {
                                        ReligionComboBox.SelectedIndex = i1;
                                        break;
                                    }
                                    // If no row matches, the loop ends without changing
                                    // SelectedIndex, so the previous religion stays selected.
                                    i1++;
                                }
                            }
                            else ReligionComboBox.SelectedIndex = -1;

                            // i1 must be reset here because the religion scan leaves it at the
                            // match position or at the row count.
                            i1 = 0;
                            dt = (DataTable)CategoryComboBox.DataSource;
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // This uses the same string comparison as the religion scan.
                                    // If nothing matches, the current category selection is kept.
                                    if (dr[CategoryComboBox.ValueMember.ToString()].ToString() == CommonObj.checknullstring(ds.Tables[0].Rows[0]["categoryId"]))
                                    {
                                        CategoryComboBox.SelectedIndex = i1;
                                        break;
                                    }
                                    i1++;
                                }
                            }
                            else CategoryComboBox.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the Active box as the opposite of the Left box: checking Left clears Active, and
        /// unchecking Left sets it again.
        /// </summary>
        private void LeftCheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                if (LeftCheckBox.Checked == true)
                {
                    ActivecheckBox.Checked = false;
                }
                else
                {
                    ActivecheckBox.Checked = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the English caste box in every mode. When the language id is "1", the caste text
        /// is copied unchanged. Otherwise the English spelling is taken from an existing STUDENT
        /// record with the same caste.
        /// </summary>
        private void CasteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    CasteEngtextBox.Text = CasteComboBox.Text.ToString();
                }
                else
                {
                    // Single quotes are doubled so the caste text stays inside the literal.
                    // DISTINCT can still return several spellings, and then the first returned row
                    // is used. The result goes into the shared form-level ds.
                    SSQL = "SELECT DISTINCT castInEng FROM STUDENT WHERE Caste LIKE '" + CasteComboBox.Text.Replace("'", "''") + "' and castineng is not null";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        CasteEngtextBox.Text = ds.Tables[0].Rows[0]["castInEng"].ToString();
                    }
                    else
                    {
                        // The box is cleared when no earlier student has an English spelling, so a
                        // value from the previous caste is not carried over.
                        CasteEngtextBox.Text = "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the caste handler, but for sub-caste: it copies the text when the language id
        /// is "1" and otherwise looks up an English sub-caste from existing STUDENT records.
        /// </summary>
        private void SubCasteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    SubCasteEngtextBox.Text = SubCasteComboBox.Text.ToString();
                }
                else
                {
                    SSQL = "SELECT DISTINCT SubcastInEng FROM STUDENT WHERE SubCaste LIKE '" + SubCasteComboBox.Text.Replace("'", "''") + "' and subcastineng is not null";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        SubCasteEngtextBox.Text = ds.Tables[0].Rows[0]["SubcastInEng"].ToString();
                    }
                    else
                    {
                        // The box is cleared on no match so a stale English sub-caste does not
                        // remain.
                        SubCasteEngtextBox.Text = "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the Minority box from the chosen religion. Index 0 and -1 both count as no choice
        /// and clear the box.
        /// </summary>
        private void ReligionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ReligionComboBox.SelectedIndex > 0)
                {
                    // The text is compared with "HINDU" ignoring case and with two fixed strings
                    // exactly. Any match clears Minority, and any other selected religion sets it.
                    if ((ReligionComboBox.Text.ToUpper() == "HINDU") || (ReligionComboBox.Text == "ãÚïÊç") || (ReligionComboBox.Text.ToString() == "ãÚnÊç"))
                    {
                        MinorityCheckBox.Checked = false;
                    }
                    else
                    {
                        MinorityCheckBox.Checked = true;
                    }
                }
                else
                {
                    MinorityCheckBox.Checked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When a real standard is chosen (index above 0), SearchDivComboBox is reloaded with that
        /// standard's divisions in divOrder order. Choosing index 0 leaves the division list as it
        /// was.
        /// </summary>
        private void SearchStdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (SearchStdComboBox.SelectedIndex > 0)
                {
                    // divId is converted to nvarchar so the division combo's values are strings.
                    // SelectedValue is placed into the query as it stands, so it must be a numeric
                    // standard id.
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + (SearchStdComboBox.SelectedValue + " order by divOrder");
                    // "divId" and "divName" name the value column and display column that the list
                    // is loaded with.
                    DbConnectObj.LoadDropDownListValuesWithQuery(SearchDivComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same as the search handler for the current standard, reloading
        /// CurrentDivComboBox. It also runs when FormNoTextBox_Validated sets
        /// CurrentStdComboBox.SelectedValue.
        /// </summary>
        private void CurrentStdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentStdComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + (CurrentStdComboBox.SelectedValue + " order by divOrder");
                    DbConnectObj.LoadDropDownListValuesWithQuery(CurrentDivComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch
            {
            }
        }
                
        /// <summary>
        /// In add mode only, it looks up the chosen previous school in mstSchool for the current
        /// language and selects the school type whose value matches the row's SchooltYPEId. It uses
        /// the same positional scan as the surname handler.
        /// </summary>
        private void PreSchoolComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (PreSchoolComboBox.Text.Length > 0)
                    {
                        SSQL = "Select * from mstSchool where cdesc like '" + PreSchoolComboBox.Text.Replace("'","''").Trim() + "' and Lngid=" + AppGlobel.Cache["LngId"].ToString() + " order by cdesc ";
                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            int i1 = 0;
                            DataTable dt = (DataTable)PreSchTypComboBox.DataSource;
                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // This is a string comparison against the bound table's value
                                    // column. If nothing matches, the loop ends and the school
                                    // type selection is left unchanged.
                                    if (dr[PreSchTypComboBox.ValueMember.ToString()].ToString() == CommonObj.checknullstring(ds.Tables[0].Rows[0]["SchooltYPEId"]))
                                    {
                                        PreSchTypComboBox.SelectedIndex = i1;
                                        break;
                                    }
                                    i1++;
                                }
                            }
                            else PreSchTypComboBox.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs in add and edit mode and fills the O pincode box and O district from mstCity for
        /// the chosen city. Unlike the add-only lookups, it refreshes these fields when an existing
        /// record is edited.
        /// </summary>
        private void OCityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    if (OCityComboBox.Text.Length > 0)
                    {
                        SSQL = "Select * from mstCity where cdesc like '" + OCityComboBox.Text.Replace("'", "''").Trim() + "' and Lngid=" + AppGlobel.Cache["LngId"].ToString() + " order by cdesc ";
                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            // VbFunction.CheckNull is applied before ToString, so a null pincode
                            // or district in the city row is turned into a value before it reaches
                            // the box.
                            OpincodetextBox.Text = VbFunction.CheckNull(ds.Tables[0].Rows[0]["pincode"]).ToString();
                            ODistrictComboBox.Text = VbFunction.CheckNull(ds.Tables[0].Rows[0]["district"]).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the O-city handler, but fills ODPincodetextBox and DistrictComboBox. These
        /// are the boxes FormNoTextBox_Validated also writes the admission record's pincode and
        /// district into.
        /// </summary>
        private void CityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    if (CityComboBox.Text.Length > 0)
                    {
                        // The missing space between the closing quote and "and" is still valid
                        // SQL, because the quote ends the literal.
                        SSQL = "Select * from mstcity where cdesc like '" + CityComboBox.Text.Replace("'", "''").Trim() + "'and Lngid=" + AppGlobel.Cache["LngId"].ToString() + "  order by cdesc ";
                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            ODPincodetextBox.Text = VbFunction.CheckNull(ds.Tables[0].Rows[0]["pincode"]).ToString();
                            DistrictComboBox.Text = VbFunction.CheckNull(ds.Tables[0].Rows[0]["district"]).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In add mode only, it fills the birth taluka and birth district from mstBirthplace for
        /// the chosen birth place. ToString turns a DBNull column into empty text.
        /// </summary>
        private void BirthPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (BirthPlaceComboBox.Text.Length > 0)
                    {
                        SSQL = "Select * from mstBirthplace where cdesc like '" + BirthPlaceComboBox.Text.Replace("'", "''").Trim() + "' and Lngid=" + AppGlobel.Cache["LngId"].ToString() + " order by cdesc ";
                        DataSet ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            BirthTalukaComboBox.Text = ds.Tables[0].Rows[0]["birthTaluka"].ToString();
                            BirthDistrictComboBox.Text = ds.Tables[0].Rows[0]["BirthDist"].ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pre-fills a new student from an admission form. It acts only in add mode and only when
        /// CommonObj.checknullBigint gives a form number above zero. When studentAdmission has that
        /// form number in the current department, the record is copied into the form. Otherwise the
        /// listed fields are cleared.
        /// </summary>
        private void FormNoTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                DataSet ds;
                if (CommonObj.checknullBigint(FormNoTextBox.Text) > 0)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // FormNo is compared as quoted text with single quotes doubled. DeptId
                        // confines the match to the current department.
                        SSQL = "select * from studentAdmission where FormNo='" + FormNoTextBox.Text.Replace("'", "''") + "' and deptId=" + AppGlobel.Cache["DeptId"].ToString();
                        ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {
                            SurnameComboBox.Text = ds.Tables[0].Rows[0]["Surname"].ToString();
                            NametextBox.Text = ds.Tables[0].Rows[0]["name"].ToString();
                            FathertextBox.Text = ds.Tables[0].Rows[0]["FatherName"].ToString();
                            MotherTextBox.Text = ds.Tables[0].Rows[0]["MotherName"].ToString();
                            // With language id "1", the English name boxes get the same values as
                            // the main name boxes.
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                EngSurnameComboBox.Text = ds.Tables[0].Rows[0]["Surname"].ToString();
                                EngNametextBox.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                                EngFatherNametextBox.Text = ds.Tables[0].Rows[0]["FatherName"].ToString();
                                EngMotherNametextBox.Text = ds.Tables[0].Rows[0]["MotherName"].ToString();
                            }
                            // This has its own try so that a Sex value that cannot be set is only
                            // logged and the rest of the record still loads. Sex is matched again
                            // by the loop further down.
                            try
                            {
                                SexComboBox.SelectedValue = CommonObj.checknullint(ds.Tables[0].Rows[0]["SexId"].ToString());
                            }
                            catch (Exception ex)
                            {
                                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                            }

                            // The birth date is stored as a number that VbFunction.NumberToDate
                            // converts. Convert.ToInt64 throws on empty or non-numeric text, which
                            // jumps to the outer catch, so the fields below this line are then not
                            // filled.
                            BirthDateMaskTextBox.Text = VbFunction.NumberToDate(Convert.ToInt64((ds.Tables[0].Rows[0]["birthdate"].ToString()))).ToString();
                            Address1textBox.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                            Address2textBox.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
                            AreaComboBox.Text = ds.Tables[0].Rows[0]["Area"].ToString();
                            CityComboBox.Text = ds.Tables[0].Rows[0]["City"].ToString();
                            // Pincode and district are assigned after the city, so the admission
                            // record's own values are what remain in these boxes.
                            ODPincodetextBox.Text = ds.Tables[0].Rows[0]["Pincode"].ToString();
                            DistrictComboBox.Text = ds.Tables[0].Rows[0]["Dist"].ToString();
                            PhoneNotextBox.Text = ds.Tables[0].Rows[0]["Phone"].ToString();
                            PreSchoolComboBox.Text = ds.Tables[0].Rows[0]["PreviousSchool"].ToString();
                            // The full name is surname, name and father name joined by single
                            // spaces. For example S, N and F give "S N F", and the Other Detail
                            // name box gets the same text.
                            FDNametextBox.Text = (ds.Tables[0].Rows[0]["Surname"].ToString()) + " " + (ds.Tables[0].Rows[0]["Name"].ToString()) + " " + (ds.Tables[0].Rows[0]["FatherName"].ToString());
                            ODNametextBox.Text = FDNametextBox.Text.ToString();
                            FathernametextBox.Text = (ds.Tables[0].Rows[0]["FatherName"].ToString());
                            MothernametextBox.Text = (ds.Tables[0].Rows[0]["MotherName"].ToString());
                            // This converts the birth date with checknullint, not Convert.ToInt64,
                            // and renders it in words for the language code held in
                            // AppGlobel.Cache["Lng"].
                            BirthDateWordTextBox.Text = NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint((ds.Tables[0].Rows[0]["BIRTHDATE"].ToString()))).ToString(), AppGlobel.Cache["Lng"].ToString());
                            // The CasteId and SubCasteId columns are placed directly into the
                            // combo text, not matched against list values.
                            CasteComboBox.Text = ds.Tables[0].Rows[0]["CasteId"].ToString();
                            SubCasteComboBox.Text = ds.Tables[0].Rows[0]["SubCasteId"].ToString();
                            MobileNotextBox.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                            FatherMobileNotextBox.Text = ds.Tables[0].Rows[0]["FAtherMobileNo"].ToString();
                            MotherMobileNotextBox.Text = ds.Tables[0].Rows[0]["MotherMobileno"].ToString();
                            UIDTextBox.Text = ds.Tables[0].Rows[0]["UID"].ToString();
                            AadharCardNotextBox.Text = ds.Tables[0].Rows[0]["AadharCardNo"].ToString();
                            BirthPlaceComboBox.Text = ds.Tables[0].Rows[0]["BirthPlace"].ToString();
                            OldGRNotextBox.Text = CommonObj.checknullstring(ds.Tables[0].Rows[0]["oldGrNo"].ToString());

                            // This has its own try so that a bad FormDate does not stop the
                            // standard, sex, religion and category selections that follow.
                            try
                            {
                                AdmissionDateMaskTextBox.Text = VbFunction.NumberToDate(CommonObj.checknullint((ds.Tables[0].Rows[0]["FormDate"].ToString()))).ToString();

                                // The current date starts out equal to the admission date.
                                CurrentDateMaskTextBox.Text = AdmissionDateMaskTextBox.Text;

                                // Setting Text in code does not raise Validated, so both handlers
                                // are called directly to fill the admission and current year
                                // boxes.
                                AdmissionDateMaskTextBox_Validated(sender, e);
                                CurrentDateMaskTextBox_Validated(sender, e);

                            }
                            catch
                            {
                            }
                            // Each loop checks that the id exists as the first column of a bound
                            // item before assigning SelectedValue, so an unknown id leaves the
                            // selection as it is. This relies on the value column being the first
                            // column of the bound rows.
                            for (int i = 0; i < AdmissionStdComboBox.Items.Count; i++)
                            {
                                if (((DataRowView)AdmissionStdComboBox.Items[i]).Row.ItemArray[0].ToString() == ds.Tables[0].Rows[0]["StdId"].ToString())
                                {
                                    AdmissionStdComboBox.SelectedValue = ds.Tables[0].Rows[0]["StdId"].ToString();
                                    break;
                                }
                            }
                            // The current standard gets the same StdId as the admission standard.
                            // Changing its selection reloads the current division list through
                            // CurrentStdComboBox_SelectedIndexChanged.
                            for (int i = 0; i < CurrentStdComboBox.Items.Count; i++)
                            {
                                if (((DataRowView)CurrentStdComboBox.Items[i]).Row.ItemArray[0].ToString() == ds.Tables[0].Rows[0]["StdId"].ToString())
                                {
                                    CurrentStdComboBox.SelectedValue = ds.Tables[0].Rows[0]["StdId"].ToString();
                                    break;
                                }
                            }
                            // Sex, religion and category are matched against the bound items in
                            // the same way.
                            for (int i = 0; i < SexComboBox.Items.Count; i++)
                            {
                                if (((DataRowView)SexComboBox.Items[i]).Row.ItemArray[0].ToString() == ds.Tables[0].Rows[0]["SexId"].ToString())
                                {
                                    SexComboBox.SelectedValue = ds.Tables[0].Rows[0]["SexId"].ToString();
                                    break;
                                }
                            }
                            for (int i = 0; i < ReligionComboBox.Items.Count; i++)
                            {
                                if (((DataRowView)ReligionComboBox.Items[i]).Row.ItemArray[0].ToString() == ds.Tables[0].Rows[0]["ReligionId"].ToString())
                                {
                                    ReligionComboBox.SelectedValue = ds.Tables[0].Rows[0]["ReligionId"].ToString();
                                    break;
                                }
                            }
                            for (int i = 0; i < CategoryComboBox.Items.Count; i++)
                            {

                                if (((DataRowView)CategoryComboBox.Items[i]).Row.ItemArray[0].ToString() == ds.Tables[0].Rows[0]["CategoryId"].ToString())
                                {
                                    CategoryComboBox.SelectedValue = ds.Tables[0].Rows[0]["CategoryId"].ToString();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no admission record, the listed fields are cleared so values
                            // from an earlier form number do not stay on screen. The list includes
                            // the age and both year boxes.
                            SurnameComboBox.Text = "";
                            NametextBox.Text = "";
                            FathertextBox.Text = "";
                            MotherTextBox.Text = "";
                            EngSurnameComboBox.Text = "";
                            EngNametextBox.Text = "";
                            EngFatherNametextBox.Text = "";
                            EngMotherNametextBox.Text = "";
                            SexComboBox.Text = "";
                            txtAge.Text = "";
                            BirthDateMaskTextBox.Text = "";
                            Address1textBox.Text = "";
                            Address2textBox.Text = "";
                            AreaComboBox.Text = "";
                            CityComboBox.Text = "";
                            ODPincodetextBox.Text = "";
                            DistrictComboBox.Text = "";
                            PhoneNotextBox.Text = "";
                            PreSchoolComboBox.Text = "";
                            FDNametextBox.Text = "";
                            ODNametextBox.Text = "";
                            FathernametextBox.Text = "";
                            MothernametextBox.Text = "";
                            BirthDateWordTextBox.Text = "";
                            CasteComboBox.Text = "";
                            SubCasteComboBox.Text = "";
                            MobileNotextBox.Text = "";
                            AdmissionStdComboBox.Text = "";
                            CurrentStdComboBox.Text = "";
                            ReligionComboBox.Text = "";
                            CategoryComboBox.Text = "";
                            CurrentDateMaskTextBox.Text = "";
                            AdmissionDateMaskTextBox.Text = "";
                            AdmissionYeartextBox.Text = "";
                            CurrentYeartextBox.Text = "";
                            UIDTextBox.Text = "";
                            AadharCardNotextBox.Text = "";
                            BirthPlaceComboBox.Text = "";
                            OldGRNotextBox.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
               // Any other failure is logged with the form name and method signature, and the
               // fields that were already filled keep their values.
               AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Copies the surname into the English surname box when the language code is "Eng". This
        /// tests AppGlobel.Cache["Lng"], while the lookup handlers test LngId "1".
        /// </summary>
        private void SurnameComboBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    EngSurnameComboBox.Text = SurnameComboBox.Text;
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Lets only the digits 0 to 9 and backspace through. int.TryParse on a single character
        /// fails for anything else, and e.Handled stops that key from being entered.
        /// </summary>
        private void AadharCardNotextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int result;
                    if (!int.TryParse(e.KeyChar.ToString(), out result))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same digit filter as the Aadhar box, but it also sets the shared
        /// clsEventManager.Cancel flag when a key is rejected.
        /// </summary>
        private void MobileNotextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int result;
                    if (!int.TryParse(e.KeyChar.ToString(), out result))
                    {
                        clsEventManager.Cancel = true;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same digit filter for the O pincode box, and it also sets
        /// clsEventManager.Cancel on a rejected key.
        /// </summary>
        private void OpincodetextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int result;
                    if (!int.TryParse(e.KeyChar.ToString(), out result))
                    {
                        clsEventManager.Cancel = true;
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the language code is "Eng" and a caste is entered, the typed caste is used as its
        /// English form. Empty text leaves the English box as it was, and errors are logged.
        /// </summary>
        private void CasteComboBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng" && CasteComboBox.Text != "")
                {
                    CasteEngtextBox.Text = CasteComboBox.Text;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Does the same as the caste handler for sub-caste: with "Eng" and non-empty text, the
        /// sub-caste is copied into the English box.
        /// </summary>
        private void SubCasteComboBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng" && SubCasteComboBox.Text != "")
                {
                    SubCasteEngtextBox.Text = SubCasteComboBox.Text;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rejects a roll number that an active student in the same department and current division
        /// already holds. It returns early for "0", for no division (index 0 or -1), and for text
        /// that is not a whole number.
        /// </summary>
        private void RollNoTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (RollNoTextBox.Text == "0") return;
                if (CurrentDivComboBox.SelectedIndex <= 0) return;
                long rollNo;
                // Parsing into a long means only a number is placed into the query.
                if (!long.TryParse(RollNoTextBox.Text, out rollNo)) return;

                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    // Example: if an active student in division 5 holds roll 12, entering 12 for a
                    // new student in division 5 finds that row and triggers the message.
                    SSQL = "Select rollno From student Where deptId =" + AppGlobel.Cache["DeptId"].ToString() +
                        " and divId=" + CurrentDivComboBox.SelectedValue + " and rollno =" + rollNo + "  and Active = 1";
                }
                else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                {
                    // In edit mode the record's own sid from txtId is excluded, so keeping a
                    // student's existing roll number is not reported as a duplicate. The check is
                    // skipped if txtId is not numeric.
                    long sid;
                    if (!long.TryParse(txtId.Text, out sid)) return;
                    SSQL = "Select rollno From student Where deptId =" + AppGlobel.Cache["DeptId"].ToString() +
                        " and divId=" + CurrentDivComboBox.SelectedValue + " and rollno =" + rollNo +
                        " and sid<>" + sid + "  and Active = 1";
  
                }
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    MessageBox.Show("Roll No Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The three flags tell the event manager that the entry was rejected. The
                    // handler then returns with the roll number left as typed.
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter as the Aadhar box, without setting
        /// clsEventManager.Cancel.
        /// </summary>
        private void FatherMobileNotextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int result;
                    if (!int.TryParse(e.KeyChar.ToString(), out result))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter for the mother's mobile number.
        /// </summary>
        private void MotherMobileNotextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    int result;
                    if (!int.TryParse(e.KeyChar.ToString(), out result))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles a GR number of "0" by showing a message and setting the Cancel and Skip flags.
        /// Execution still continues to the add-mode copy below.
        /// </summary>
        private void GRNoTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (GRNoTextBox.Text == "0")
                {
                    MessageBox.Show("Enter the GRNo !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Skip = true;
                }
                long grNo;
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && long.TryParse(GRNoTextBox.Text, out grNo))
                {
                    SSQL = "Select grno From student Where deptId =" + AppGlobel.Cache["DeptId"].ToString() +
                        " and grno =" + grNo;
                    
                }
                // In add mode, the GR number is copied into the family-detail and other-detail GR
                // boxes, including when it is "0".
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    FDGRNotextBox.Text = GRNoTextBox.Text;
                    ODGrNoTextBox.Text = GRNoTextBox.Text;
                }

            }
            catch 
            {
            }
        }

        /// <summary>
        /// With language code "Eng", the father's name is copied into the English box. In add mode
        /// the name fields are rebuilt from what was typed: full name "S N F" for surname S, name N
        /// and father F, father's name "S F", and the Other Detail name set equal to the full name.
        /// </summary>
        private void FathertextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    EngFatherNametextBox.Text = FathertextBox.Text;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    FDNametextBox.Text = SurnameComboBox.Text + " " + NametextBox.Text + " " + FathertextBox.Text;
                    FathernametextBox.Text = SurnameComboBox.Text + " " + FathertextBox.Text;
                    ODNametextBox.Text = FDNametextBox.Text;
                }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the name into the English box only. The full-name boxes are rebuilt only when
        /// FathertextBox is validated, so a later change to the name shows there after that.
        /// </summary>
        private void NametextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    EngNametextBox.Text = NametextBox.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// With "Eng", the mother's name is copied into the English box. In add mode the mother's
        /// name box becomes surname plus mother, so S and M give "S M".
        /// </summary>
        private void MotherTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["Lng"].ToString() == "Eng")
                {
                    EngMotherNametextBox.Text = MotherTextBox.Text;
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    MothernametextBox.Text = SurnameComboBox.Text + " " + MotherTextBox.Text;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// In add mode, when the text is a valid date, the last four characters are taken as the
        /// current year. A "dd/mm/yyyy" entry gives "yyyy". It is also called directly from
        /// FormNoTextBox_Validated.
        /// </summary>
        private void CurrentDateMaskTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (VbFunction.IsDate(CurrentDateMaskTextBox.Text))
                    {
                        string year = string.Empty;
                        year = VbFunction.Right(CurrentDateMaskTextBox.Text.ToString(), 4);
                        CurrentYeartextBox.Text = year;
                    }
                }
               
            }
            catch
            {
            }
        }

        /// <summary>
        /// In add mode, when the left date is valid, the left year is copied from the current year
        /// box, not from the left date. The inactive date is set to the left date.
        /// </summary>
        private void LeftDateMaskTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (VbFunction.IsDate(LeftDateMaskTextBox.Text))
                    {
                        LeftYearTextBox.Text = CurrentYeartextBox.Text;
                        InActiveDateTextBox.Text = LeftDateMaskTextBox.Text;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Always moves entry to the Other Detail tab and focuses its GR number box when the old GR
        /// number is validated, in every mode.
        /// </summary>
        private void OldGRNotextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                StudentGRDetailTab.SelectedTab = OtherDetailTab;
                ODGrNoTextBox.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves entry to the Family Health tab and focuses its GR number box once the pick-up
        /// point is validated.
        /// </summary>
        private void PickUpPointcomboBox_Validated(object sender, EventArgs e)
        {
            try
            {

                StudentGRDetailTab.SelectedTab = FamilyHealthDetailTab;
                FDGRNotextBox.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// In add mode, when the admission date is valid, its last four characters become the
        /// admission year. FormNoTextBox_Validated calls this directly after filling the date in
        /// code.
        /// </summary>
        private void AdmissionDateMaskTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (VbFunction.IsDate(AdmissionDateMaskTextBox.Text))
                    {
                        string year = string.Empty;
                        year = VbFunction.Right(AdmissionDateMaskTextBox.Text.ToString(), 4);
                        AdmissionYeartextBox.Text = year;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
