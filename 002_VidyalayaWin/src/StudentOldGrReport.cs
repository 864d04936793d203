/*
 * Serves as the filter screen for student GR reports across academic-year databases. On load it
 * fills the school, year and three order-by lists, and choosing a school reloads that school's
 * departments. When the cached language id is "2", every activation swaps the captions for fixed
 * localized text, and form-level key handlers pass keystrokes for controls not tagged "3" through
 * CommonFunctionWin before the control receives them. The address listing button turns each filled
 * filter box into one more WHERE condition on the shared SSQL string, and the address label button
 * opens a Crystal report file chosen by the cached language folder. Enter moves focus like Tab and
 * Escape closes the form.
 */
#region ------------------------- NameSpace -----------------------

using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using VidyalayaNetWin;
using Brimeria.VidyalayaWinFramework;


#endregion

namespace VidyalayaWin
{
    public partial class StudentoldGrReport : System.Windows.Forms.Form
    {
        #region ------------ Global Common Class Object -----------
        /// <summary>
        /// CommonObj supplies the null-to-string check used by the key handlers and ProcessCmdKey,
        /// plus the edit-lock and colour-scheme calls made on load.
        /// </summary>
        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// SSQL is shared and overwritten by LoadCombo, the school handler and the address listing,
        /// so it only ever holds the last query built.
        /// </summary>
        string SSQL = string.Empty;
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Each address-label click assigns a new CrystalReportForm here before generating, so
        /// every report opens in its own window.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Holds the full path of the last report file requested.
        /// </summary>
        string rptFile = "";
      
        #endregion
        /// <summary>
        /// Name of the last ComboBox that received Enter; ProcessCmdKey compares against it to
        /// decide whether Enter stays on a combo or tabs away.
        /// </summary>
        string LastActiveControl = "";
        public StudentoldGrReport()
        {
            InitializeComponent();
        }


        #region ------------------------ Events -------------------------

        private void StudentoldGrReport_Activated(object sender, System.EventArgs e)
        {
            // Runs on every activation, not just once, so captions are reapplied whenever the form
            // regains focus, for example after a report window is closed.
            setLableCaption();

        }
        private void StudentoldGrReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // KeyPreview makes the form's KeyDown and KeyPress handlers run before the focused
                // control sees the key, which is what lets Form_KeyPress rewrite e.KeyChar.
                this.KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                LoadCombo();
                // Only the surname box is given the default font from ModMain; the other text
                // boxes keep the font set in the designer.
                txtQsurname.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);

            }
            catch (Exception ex)
            {
                // Load failures are logged with false as the last ErrorLog argument, and the form
                // still opens with whatever was loaded before the exception.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion -------------- Form Load Events End -------------------


        /// <summary>
        /// set lable caption
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                // Captions change only for language id "2"; for any other id the English text set
                // in InitializeComponent stays. An exception part way through is swallowed,
                // leaving the captions already replaced in place and the rest in English.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.lblSchoolName.Text = "×âÛâ";
                    this.lblDepartment.Text = "ãÕÐâ½";
                    this.lblCurrentOccupation.Text = "ÚâÔÌí vÒÕÖâÒ";
                    this.lblArea.Text = "áëãÓÒâ";
                    this.lblCity.Text = "×ÚëÓ";
                    this.lbldistrict.Text = "‘lÔí";
                    this.lblQgrno1.Text = "‘.áâÓ.Ìï.";
                    this.lblQSurname.Text = "áÃ»";
                    this.lblQName.Text = "ÌâÑ";
                    this.lblqbirthplace.Text = "ÁnÑsÉÛ";
                    this.lblqBirthcity.Text = "ÁnÑ ÈâÔç»í";
                    this.LBLQBIRTHDIST.Text = "ÁnÑ ‘lÔí";
                    this.lblQbirthdate.Text = "ÁnÑ ÈâÓä¼";
                    this.lblQaddmissiondate.Text = "Êâ¼Ô ÈâÓä¼";
                    this.LBLYEAR.Text = "ÕØú";
                    // The check boxes reuse the same localized strings as their matching labels,
                    // so birth date, admission date, birthplace and occupation read identically in
                    // both places.
                    this.CHKBIRTHDATE.Text = "ÁnÑ ÈâÓä¼";
                    this.chkAdmissiondate.Text = "Êâ¼Ô ÈâÓä¼";
                    this.chkBirthplace.Text = "ÁnÑsÉÛ";
                    this.chkOccupation.Text = "ÚâÔÌí vÒÕÖâÒ";
                    this.chkphoneno.Text = "ÎíÌ Ìï.";
                    this.chkCurrentAddress.Text = "ÚâÔÌç ÖÓÌâÑç";
                    this.btnbirthplacelisting.Text = "ÁnÑsÉÛ ÍýÑâÇë ÒâÊä";
                    this.btnAddressLabel.Text = "ÖÓÌâÑâ ÔëÏÔ"; 
                    this.btnAddressListing.Text = "ÖÓÌâÑâ ÒâÊä";
                    this.btnDetailListing.Text = "ãÕ½ÈÑâï ÒâÊä";
                    this.btnBirthplaceGroup.Text = "ÁnÑsÉÛ ÍýÑâÇë ½ýçÍ";
                    this.btnAddresswiseGroup.Text = "ÖÓÌâÑâ ÍýÑâÇë ½ýçÍ";
                    this.btnRegistrationFee.Text = "Ó‘sÃÓë×Ì Îä ÔäsÃäï½";
                    this.btnPreviousSchoolListing.Text = "áâ½ÛÌä ×âÛâ ÔäsÃäï½";

                }
            }
            catch
            {
            }
        }

        #region ---------------------------- Functions -------------------------------

        /// <summary>
        /// Loading all required drop downs
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Schools are restricted to the cached language id and listed in orgid order.
                SSQL = "Select orgId,orgName from organization WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() + " order by orgid";
                // cmbschool gets orgId as its value and orgName as its display text;
                // cmbschool_SelectedIndexChanged relies on that value.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbschool, SSQL, "orgId", "orgName", "", 0, "", false);
                //Loading year in Combo
                SSQL = "SELECT replace(Name,'Vidyalaya','') as year,Name as Name1 FROM Sys.SYSDATABASES where name like '%VIDYALAYA%'";
                // Years come from the server's database list: each database whose name contains
                // VIDYALAYA is shown with 'Vidyalaya' removed from its display text while the full
                // database name is kept as the value, so a database named VidyalayaX shows as X.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbyear, SSQL, "Name1", "year", "", 0, "", true);
                // Load Order By using Anonyomus Type
                cmborderby1.Items.Clear();
                // DisplayMember and ValueMember name the Text and Value properties of the
                // anonymous objects bound below, so SelectedValue yields the code string, such as
                // "3" for Grno.
                cmborderby1.DisplayMember = "Text";
                cmborderby1.ValueMember = "Value";

                cmborderby2.Items.Clear();
                cmborderby2.DisplayMember = "Text";
                cmborderby2.ValueMember = "Value";

                cmborderby3.Items.Clear();
                cmborderby3.DisplayMember = "Text";
                cmborderby3.ValueMember = "Value";
                // Each combo gets its own array instance: binding one array to all three would
                // share a single CurrencyManager in the form's BindingContext, so picking a sort
                // key in one box would move the other two. The blank first entry with value "0" is
                // the default choice at every level.
                var orderby1 = new[] { 
            new { Text = "", Value="0" },
            new { Text = "Surname", Value = "1" },
            new { Text = "Name", Value = "2" },
            new { Text = "Grno", Value = "3" },
            new { Text = "BirthPlace", Value = "4" },
            new { Text = "BirthTaluka", Value = "5" },
            new { Text = "BirthDistrict", Value = "6" },
            new { Text = "BirthDate", Value = "7" },
            new { Text = "Admissiondate", Value = "8" },
            new { Text = "Current Occupation", Value = "9" },
            new { Text = "Current Area", Value = "10" },
            new { Text = "Current City", Value = "11" },
            new { Text = "Current District", Value = "12" },
            new { Text = "School", Value = "13" },
            new { Text = "Department", Value = "14" },
            new { Text = "PreviousSchool", Value = "15" }
        };

                var orderby2 = new[] { 
            new { Text = "", Value="0" },
            new { Text = "Surname", Value = "1" },
            new { Text = "Name", Value = "2" },
            new { Text = "Grno", Value = "3" },
            new { Text = "BirthPlace", Value = "4" },
            new { Text = "BirthTaluka", Value = "5" },
            new { Text = "BirthDistrict", Value = "6" },
            new { Text = "BirthDate", Value = "7" },
            new { Text = "Admissiondate", Value = "8" },
            new { Text = "Current Occupation", Value = "9" },
            new { Text = "Current Area", Value = "10" },
            new { Text = "Current City", Value = "11" },
            new { Text = "Current District", Value = "12" },
            new { Text = "School", Value = "13" },
            new { Text = "Department", Value = "14" },
            new { Text = "PreviousSchool", Value = "15" }
        };

                var orderby3 = new[] { 
            new { Text = "", Value="0" },
            new { Text = "Surname", Value = "1" },
            new { Text = "Name", Value = "2" },
            new { Text = "Grno", Value = "3" },
            new { Text = "BirthPlace", Value = "4" },
            new { Text = "BirthTaluka", Value = "5" },
            new { Text = "BirthDistrict", Value = "6" },
            new { Text = "BirthDate", Value = "7" },
            new { Text = "Admissiondate", Value = "8" },
            new { Text = "Current Occupation", Value = "9" },
            new { Text = "Current Area", Value = "10" },
            new { Text = "Current City", Value = "11" },
            new { Text = "Current District", Value = "12" },
            new { Text = "School", Value = "13" },
            new { Text = "Department", Value = "14" },
            new { Text = "PreviousSchool", Value = "15" }
        };
                // DataSource is assigned last, after DisplayMember, ValueMember and Items.Clear,
                // because Items cannot be edited directly once a combo is data-bound.
                cmborderby1.DataSource = orderby1;
                cmborderby2.DataSource = orderby2;
                cmborderby3.DataSource = orderby3;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Key remapping applies only when the cached language id is "2"; other languages
                // receive keystrokes unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // Controls tagged "3" in the designer, such as the date masks, registration
                    // fee boxes and order-by combos, keep raw keystrokes; untagged ones such as
                    // surname, name, GR number, area and city have each character replaced. If
                    // ActiveControl is null the exception is caught and the key passes through
                    // unchanged.
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        // Assigning e.KeyChar replaces the character the focused control will
                        // receive.
                        e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }
            }
            catch
            {
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        // KeyDown fires before KeyPress for the same keystroke, so NumPadBool
                        // already reflects the current key when Form_KeyPress runs: true for
                        // NumPad0 to NumPad9 and the numpad add, subtract, multiply and divide
                        // keys, false for any other key.
                        if ((e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                            CommonFunctionWin.NumPadBool = true;
                        else
                            CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loading department
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbschool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated as no school chosen; the department list is then left as it
                // was, not cleared.
                if (cmbschool.SelectedIndex > 0)
                {
                    // SelectedValue is the orgId bound in LoadCombo, so only that organization's
                    // departments are loaded, with deptId as value and deptName as text.
                    SSQL = "Select DEPTID,DEPTName from DEPARTMENT WHERE ORGID =  " + cmbschool.SelectedValue + "";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "deptId", "deptName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

       
       
        /// <summary>
        /// report Address Label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddressLabel_Click(object sender, EventArgs e)
        {
            try
            {

                crf = new CrystalReportForm();
                // The path is the report root, then a reportUser folder, then the cached Lng
                // value, then LABEL_OldGRADDRESS.rpt, so each language needs its own copy of the
                // report file in its own folder.
                rptFile = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString() + "\\LABEL_OldGRADDRESS.rpt";
                // The call passes only the report file; no value from this form's filter boxes is
                // handed to it.
                crf.GenerateRep(rptFile, "", null, 0, null, null, null, false, false, "");
                // Show opens the report modelessly, so the filter form stays usable while the
                // report is open.
                crf.Show();
            }
            catch (Exception ex)
            {
                // Errors here pass true as the last ErrorLog argument, unlike the load and
                // filter-building paths, which pass false.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }



        /// <summary>
        /// report Address Listing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddressListing_Click(object sender, EventArgs e)
        {
            try
            {

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                string StrXls = "Provider=MSDASQL.1;Persist Security Info=true;Data Source=Vidyalaya;DBQ=VIDYALAYA" + CommonObj.gVarAcademicYear + ";UID=sa;PWD=" + DbConnect.DBPassword + ";";
                // Empties the oldGr table through DbConnectObj before the student query is
                // assembled.
                DbConnectObj.GetDataSet("Delete OLDGR from oldGr ");

                // The base query joins student to organization on orgid and keeps only
                // organizations of the current language; every filled filter below appends one
                // more " and ..." condition, so empty boxes add nothing.
                SSQL = " Select sid,grno,student.surname , student.name , student.father ,  BirthDate,BirthPlace,BirthTaluka,BirthDist,  " +
"STUDENT.address1,STUDENT.address2,STUDENT.area,STUDENT.city,STUDENT.pincode,STUDENT.dist ,STUDENT.phone,  " +
" remark1,admissiondate,Student.currentOccupationID as currentOccupation ,STUDENT.orgId,deptId ,previousSchool " +
" FROM  student ,organization  WHERE student.orgid = Organization.orgId " +
 "  and Organization.LngId = " + AppGlobel.Cache["LngId"].ToString();

                // School and department filters apply only past index 0, the same rule the school
                // handler uses.
                if (cmbschool.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.ORGID = " + cmbschool.SelectedValue + "";

                }
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.DEPTID = " + cmbdept.SelectedValue + "";

                }

                // GR bounds are added only when the trimmed text parses as a long; a value like
                // 12A is ignored without an error. With 100 and 250 the query gains " and
                // student.GRNO >= 100 and student.GRNO <= 250", and either bound may be given
                // alone.
                long grnoFrom;
                if (txtQgrno1.Text != "" && long.TryParse(txtQgrno1.Text.Trim(), out grnoFrom))
                {
                    SSQL = SSQL + " and student.GRNO >= " + grnoFrom;
                }
                long grnoTo;
                if (txtQgrno2.Text != "" && long.TryParse(txtQgrno2.Text.Trim(), out grnoTo))
                {
                    SSQL = SSQL + " and student.GRNO <= " + grnoTo;
                }
                // Date bounds are inclusive and compared as the numbers VbFunction.DateToNumber
                // returns; a mask left empty or holding an invalid date fails IsDate and adds no
                // condition.
                if (VbFunction.IsDate(txtqBirthdate1.Text))
                {
                    SSQL = SSQL + " and student.BIRTHDATE >= " + VbFunction.DateToNumber(txtqBirthdate1.Text);
                }
                if (VbFunction.IsDate(txtqBirthdate2.Text))
                {
                    SSQL = SSQL + " and student.BIRTHDATE <= " + VbFunction.DateToNumber(txtqBirthdate2.Text);
                }
                if (VbFunction.IsDate(txtQAdmissiondate1.Text))
                {
                    SSQL = SSQL + " and student.ADMISSIONDATE >= " + VbFunction.DateToNumber(txtQAdmissiondate1.Text);
                }
                if (VbFunction.IsDate(txtQAdmissiondate2.Text))
                {
                    SSQL = SSQL + " and student.ADMISSIONDATE <= " + VbFunction.DateToNumber(txtQAdmissiondate2.Text);
                }
                // Text filters are prefix matches: a trailing % is appended and single quotes are
                // doubled, so a'b becomes like 'a''b%'.
                if (txtQsurname.Text != "")
                {
                    SSQL = SSQL + " and student.surname like '" + txtQsurname.Text.Replace("'", "''") + "%'" ;
                }
                if (txtQName.Text != "")
                {
                    SSQL = SSQL + " and student.name like '" + txtQName.Text.Replace("'", "''") + "%'" ;
                }
                if (txtQBirthplace.Text != "")
                {
                    SSQL = SSQL + " and student.birthplace like '" + txtQBirthplace.Text.Replace("'", "''") + "%'";
                }
                if (txtqBirthTaluka.Text != "")
                {
                    SSQL = SSQL + " and student.birthTaluka like '" + txtqBirthTaluka.Text.Replace("'", "''") + "%'" ;
                }
                if (txtQBirthDist.Text != "")
                {
                    SSQL = SSQL + " and student.birthdist like '" + txtQBirthDist.Text.Replace("'", "''") + "%'" ;
                }
                if (txtArea.Text != "")
                {
                    SSQL = SSQL + " and student.area like '" + txtArea.Text.Replace("'", "''") + "%'" ;
                }
                if (txtCity.Text != "")
                {
                    SSQL = SSQL + " and student.city like '" + txtCity.Text.Replace("'", "''") + "%'" ;
                }
                if (txtDistrict.Text != "")
                {
                    SSQL = SSQL + " and student.dist like '" + txtDistrict.Text.Replace("'", "''") + "%'" ;
                }
                if (txtCurrentOccupation.Text != "")
                {
                    // The occupation text is matched with LIKE against the CURRENTOCCUPATIONID
                    // column, not against a name column.
                    SSQL = SSQL + " and student.CURRENTOCCUPATIONID  like '" + txtCurrentOccupation.Text.Replace("'", "''") + "%'" ;
                }
                //Database Name 
                string CurDate = CommonObj.gVarAcademicYear;
            }
            catch (Exception ex)
            {
                // Failures while building the filter are logged with false as the last ErrorLog
                // argument.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        
        /// <summary>
        /// Birthplace Listing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnbirthplacelisting_Click(object sender, EventArgs e)
        {
            // This and the remaining report handlers all share one pattern: any exception is
            // logged with true as the last ErrorLog argument.
            try
            {

                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Detail Listing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetailListing_Click(object sender, EventArgs e)
        {
            try
            {



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        /// <summary>
        /// Birthplace Group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBirthplaceGroup_Click(object sender, EventArgs e)
        {
            try
            {


                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Address Group
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddresswiseGroup_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Reg Fee Lisitng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegistrationFee_Click(object sender, EventArgs e)
        {
            try
            {
               

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Previous School Listing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviousSchoolListing_Click(object sender, EventArgs e)
        {
            try
            {
                

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
{
                try
            {
                    // Enter on any control other than a ComboBox becomes a Tab, moving focus to
                    // the next control in tab order.
                    if (keyData == Keys.Return)
                    {
                        // The exact type name is compared, so only plain ComboBox controls get the
                        // two-press behaviour: the first Enter stores the combo's name and keeps
                        // focus there, and a second Enter on the same combo tabs away. For
                        // example, Enter in cmbschool stores "cmbschool", and pressing Enter again
                        // sends Tab.
                        if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                        {
                            // LastActiveControl is not reset after tabbing, so coming back to the
                            // same combo later and pressing Enter tabs away at once.
                            if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                            {
                                LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                            }
                            else
                            {
                                SendKeys.Send("{Tab}");
                            }
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }

                    }

                    if (keyData == Keys.Escape)
                    {
                        // Escape sets the static MDIMain.isModel flag to true before the form
                        // closes.
                        MDIMain.isModel = true;
                        Close();
                    }
                
                }
                catch
                {
                
                }
    // The base call runs after every branch, even after Tab or Close, and its result is returned,
    // so Enter and Escape still go on to normal key processing instead of being marked handled.
    return base.ProcessCmdKey(ref msg,keyData);
}
    }
}
