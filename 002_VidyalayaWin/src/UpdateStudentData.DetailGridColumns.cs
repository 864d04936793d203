/*
 * Builds the columns of DetailGridView: each student's identity columns are shown read-only beside
 * one editable column for the field chosen in CmbField. ArrangeDetailGrid clears the grid and adds
 * the fixed columns (a hidden sid, then roll number, GR number, standard and name), choosing
 * header text by the cached LngId. It then adds one column named sField whose cell type, header
 * and input length depend on CmbField.Text and the form's sCaption. Fonts are set per column by
 * header text, the grid goes to CommonObj.ArrangeDatagrid, and the identity columns are locked.
 * Every column binds by DataPropertyName, so a bound source must expose those names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm,EventMng_AfterSave,EventAddNew
    {

        /// <summary>
        /// Because the first step clears every column, calling this again replaces the previous
        /// layout instead of adding to it. Column names double as DataPropertyName values, so each
        /// name must match a column of whatever data is bound to the grid. Any exception is caught
        /// and logged at the end, which can leave the grid holding only the columns added before
        /// the failure.
        /// </summary>
        void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgcolumn = new DataGridViewTextBoxColumn();
                // With automatic generation off, a bound data source cannot add columns of its own
                // beside these, so the grid shows only the columns defined in this method.
                DetailGridView.AutoGenerateColumns = false;
                // Without this clear, each call would append a second full set of columns after
                // the first one.
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();


                // A null LngId entry in AppGlobel.Cache throws here, and the catch logs it before
                // any column is built. Only the exact string "2" selects the first set of header
                // texts; any other value uses the English headers in the else branch. Both
                // branches add the same five columns with the same names, types and order, so
                // later lookups by name behave the same either way.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "sid";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "sid";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);
                    // Visible is set after Add on the same column object, so sid stays in the grid
                    // as a bound key column that the user never sees.
                    dgcolumn.Visible = false;

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "rollno";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    // None of these header texts appears in the font comparison list further down,
                    // so these columns receive the default font, not the English one.
                    dgcolumn.HeaderText = "Úâ.Ìï.";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "grno";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "‘.áâÓ.Ìï.";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "stdDiv";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "ËíÓÇ";
                    dgcolumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "studentName";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "ÌâÑ";
                    dgcolumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgcolumn);
                }
                else
                {
                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "sid";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "sid";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);
                    dgcolumn.Visible = false;

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "rollno";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "Roll No";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "grno";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "Gr No";
                    dgcolumn.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "stdDiv";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "Standard";
                    dgcolumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgcolumn);

                    dgcolumn = new DataGridViewTextBoxColumn();
                    dgcolumn.Name = "studentName";
                    dgcolumn.DataPropertyName = dgcolumn.Name;
                    dgcolumn.HeaderText = "Name";
                    dgcolumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgcolumn);
                }

                // The field chosen here decides the type of the single editable column. That
                // column is always named sField, so later code can find it by name whatever field
                // is chosen. Matching is exact and case-sensitive: "Birthdate" gets a DateTime
                // column, while "birthdate" would fall through to the default Int32 column.
                switch (CmbField.Text)
                {
                    case "Religion":
                    case "Category":
                    case "Scholarship Category":
                    case "Sex":
                    case "Reshan Card Holder":
                    case "Original Organizaiton":
                    case "Previous School Type":
                    case "Blood Group":
                    case "Admission Standard":
                    case "Left Standard":
                    case "Fee Category":
                    case "Contact Area":
                    case "Permanent Area":
                    case "Contact City":
                    case "Permanent City":
                    case "Birthtaluka":
                    case "Contact District":
                    case "Permanent Dist":
                    case "BirthDistrict":
                    case "StateName":
                    case "Birthplace":
                    case "Caste":
                    case "Sub Caste":
                    case "Previous School":
                    case "Hobby1":
                    case "Hobby2":
                    case "Father Occupation":
                    case "Mother Occupation":
                    case "Relation Occupation":
                    case "Current Occupation":
                    case "Father Qualification":
                    case "Mother Qualification":
                    case "Relation Qualification":
                    case "Bus Root":
                    case "Pickup Point":
                    case "Bus":

                    case "BusShift":
                    case "Hostel Name":
                        // For these fields sField holds an Int32, and a second hidden column named
                        // fid with header Colid is added. Only this branch adds fid, so bound data
                        // needs an fid column just for these fields.
                        dgcolumn = new DataGridViewTextBoxColumn();
                        dgcolumn.Name = "sField";
                        dgcolumn.DataPropertyName = dgcolumn.Name;
                        dgcolumn.HeaderText = sCaption;
                        dgcolumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgcolumn);

                        dgcolumn = new DataGridViewTextBoxColumn();
                        dgcolumn.Name = "fid";
                        dgcolumn.DataPropertyName = dgcolumn.Name;
                        dgcolumn.HeaderText = "Colid";
                        dgcolumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgcolumn);
                        dgcolumn.Visible = false;
                        break;

                    case "Birthdate":
                    case "Admission Date":
                    case "Date Of Leaving":
                    case "Lc Date":
                    case "InActive Date":
                    case "Old Lc Date":
                    case "Hostel Admission Date":
                    case "Old Leaving Date":
                        // Date fields get a DateTime value type and no companion column.
                        dgcolumn = new DataGridViewTextBoxColumn();
                        dgcolumn.Name = "sField";
                        dgcolumn.DataPropertyName = dgcolumn.Name;
                        dgcolumn.HeaderText = sCaption;
                        dgcolumn.ValueType = System.Type.GetType("System.DateTime");
                        DetailGridView.Columns.Add(dgcolumn);
                        break;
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
                    case "IsScholarshipEligible":
                    case "RTE":
                    case "Gyan Sadhana":
                    case "Gyan Setu":
                    case "Namolakshmi":
                    case "Namo Saraswati":
                        // Flag-type fields use a check box column in place of a text box column,
                        // still named sField and bound the same way.
                        chk = new DataGridViewCheckBoxColumn();
                        chk.Name = "sField";
                        chk.DataPropertyName = chk.Name;
                        chk.HeaderText = sCaption;
                        chk.ValueType = System.Type.GetType("System.bool");
                        DetailGridView.Columns.Add(chk);
                        break;
                    case "AadharCardNo":
                    case "Parent AadharCardNo":
                    case "Mother AadharCardNo":
                    case "APAARID":
                        dgcolumn = new DataGridViewTextBoxColumn();
                        dgcolumn.Name = "sField";
                        dgcolumn.DataPropertyName = dgcolumn.Name;
                        dgcolumn.HeaderText = sCaption;
                        dgcolumn.ValueType = System.Type.GetType("System.Int64");
                        DetailGridView.Columns.Add(dgcolumn);
                        ((DataGridViewTextBoxColumn)DetailGridView.Columns["sField"]).MaxInputLength = 12;
                        break;
                    case "AbhaNo":
                        dgcolumn = new DataGridViewTextBoxColumn();
                        dgcolumn.Name = "sField";
                        dgcolumn.DataPropertyName = dgcolumn.Name;
                        dgcolumn.HeaderText = sCaption;
                        dgcolumn.ValueType = System.Type.GetType("System.Int32");
                        DetailGridView.Columns.Add(dgcolumn);
                        ((DataGridViewTextBoxColumn)DetailGridView.Columns["sField"]).MaxInputLength = 14;
                        break;
                    default:
                        // Any field not listed above becomes an Int32 text column. A null sCaption
                        // is replaced on the form's own member, so the header is blank and later
                        // calls see an empty string, not null. Apart from that replacement, both
                        // branches build the same column.
                        if (sCaption == null)
                        {
                            sCaption = "";
                            dgcolumn = new DataGridViewTextBoxColumn();
                            dgcolumn.Name = "sField";
                            dgcolumn.DataPropertyName = dgcolumn.Name;
                            dgcolumn.HeaderText = sCaption;
                            dgcolumn.ValueType = System.Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(dgcolumn);
                        }
                        else
                        {
                            dgcolumn = new DataGridViewTextBoxColumn();
                            dgcolumn.Name = "sField";
                            dgcolumn.DataPropertyName = dgcolumn.Name;
                            dgcolumn.HeaderText = sCaption;
                            dgcolumn.ValueType = System.Type.GetType("System.Int32");
                            DetailGridView.Columns.Add(dgcolumn);
                        }
                        break;
                }

                // Each column's HeaderText is compared with a fixed list of English captions and
                // their counterparts in the other header set. A match gives the cells the English
                // font; every other column gets the default font, and all headers get the optional
                // font. The fixed identity headers are not in the list, so in practice only
                // sField, whose header is sCaption, can match: a caption of "E-mail" gives that
                // column the English font.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].HeaderText == "Surname English"
                       || DetailGridView.Columns[i].HeaderText == "áÃ» áï½ëý‘Ñâï"
                       || DetailGridView.Columns[i].HeaderText == "Name English"
                       || DetailGridView.Columns[i].HeaderText == "ÌâÑ áï½ëý‘Ñâï"
                       || DetailGridView.Columns[i].HeaderText == "Father English"
                       || DetailGridView.Columns[i].HeaderText == "ãÍÈâÌç ÌâÑ áï½ëý‘Ñâï"
                       || DetailGridView.Columns[i].HeaderText == "Mother English"
                       || DetailGridView.Columns[i].HeaderText == "ÑâÈâÌç ÌâÑ áï½ëý‘Ñâï"
                       || DetailGridView.Columns[i].HeaderText == "BloodGroup"
                       || DetailGridView.Columns[i].HeaderText == "bÔÅ½ýçÍ"
                       || DetailGridView.Columns[i].HeaderText == "E-mail"
                       || DetailGridView.Columns[i].HeaderText == "æ-ÑëÔ"
                       || DetailGridView.Columns[i].HeaderText == "AddressInEng"
                       || DetailGridView.Columns[i].HeaderText == "ÖÓÌâÑçï áï½ýë‘Ñâï"
                       || DetailGridView.Columns[i].HeaderText == "Photo Path"
                       || DetailGridView.Columns[i].HeaderText == "ÎíÃí ÍâÉ"
                       || DetailGridView.Columns[i].HeaderText == "SUID"
                       || DetailGridView.Columns[i].HeaderText == "áëÖÒçáâåÅä"
                       || DetailGridView.Columns[i].HeaderText == "PENNo"
                       || DetailGridView.Columns[i].HeaderText == "ãÍåÌ ÌïÏÓ"
                       || DetailGridView.Columns[i].HeaderText == "Exam Seat No."
                       || DetailGridView.Columns[i].HeaderText == "ÍÓäÜâ ÖäÃ Ìï."
                       || DetailGridView.Columns[i].HeaderText == "Bank Account No"
                       || DetailGridView.Columns[i].HeaderText == "áë»âénÃ Ìï."
                       || DetailGridView.Columns[i].HeaderText == "Bank Account Holder"
                       || DetailGridView.Columns[i].HeaderText == "áë»âénÃ Ìç ÌâÑ"
                       || DetailGridView.Columns[i].HeaderText == "IFSCCode"
                       || DetailGridView.Columns[i].HeaderText == "áâå.áëÎ.áëÖ.Öä.»íÅ"
                       || DetailGridView.Columns[i].HeaderText == "AadharCardNo"
                       || DetailGridView.Columns[i].HeaderText == "áâËâÓ»âÅô Ìï."
                       || DetailGridView.Columns[i].HeaderText == "Parent AadharCardNo"
                       || DetailGridView.Columns[i].HeaderText == "ãÍÈâÌí/ÑâÈâÌí áâËâÓ»âÅô Ìï."
                       || DetailGridView.Columns[i].HeaderText == "Sticky Notes"
                       || DetailGridView.Columns[i].HeaderText == "ãsÃ»ä ÌíÃ"
                       || DetailGridView.Columns[i].HeaderText == "Board SID No/Avedan App No"
                       || DetailGridView.Columns[i].HeaderText == "ÏíÅú áëÖ áâåÅä Ìï./áâÕëÊÌ áëÍ. Ìï."
                       || DetailGridView.Columns[i].HeaderText == "Mother AadharCardNo"
                       || DetailGridView.Columns[i].HeaderText == "ÑâÈâÌí áâËâÓ»âÅô Ìï."
                       || DetailGridView.Columns[i].HeaderText == "AbhaNo"
                       || DetailGridView.Columns[i].HeaderText == "áâÐâ Ìï."
                       || DetailGridView.Columns[i].HeaderText == "APAARID"
                       || DetailGridView.Columns[i].HeaderText == "áÍâÓáâåÅä")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }                    
                    // This check runs after the first one and overrides its font choice. Since &&
                    // binds tighter than ||, the English caption matches on its own, while the
                    // other caption matches only when gVarStudentFullNameInEnglish is 1.
                    if (DetailGridView.Columns[i].HeaderText == "StudentFullName/StudentFullNameAsPerAadharCard"
                       || DetailGridView.Columns[i].HeaderText == "ãÕËâÉäôÌïç ÍçÓç ÌâÑ/ãÕËâÉäôÌïç ÍçÓç ÌâÑ áâËâÓ»âÅô ÍýÑâÇë" && ModMain.gVarStudentFullNameInEnglish == 1)
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                // The shared arrangement call runs before the settings below, so the resize, add,
                // delete, read-only and width choices made afterwards are the ones this method
                // leaves in place.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // Making the whole grid editable and then locking the four visible identity
                // columns leaves sField as the only visible column a user can edit. With row
                // adding and deleting turned off, users can change values only in rows that come
                // from the bound data.
                DetailGridView.ReadOnly = false;
                // These lookups expect the four identity columns added in both language branches.
                // A missing name yields no column here, and the resulting exception goes to the
                // catch below.
                DetailGridView.Columns["rollno"].ReadOnly=true;
                DetailGridView.Columns["grno"].ReadOnly=true;
                DetailGridView.Columns["stdDiv"].ReadOnly=true;
                DetailGridView.Columns["studentName"].ReadOnly=true;
                // The roll number, GR number and standard columns get a fixed width of 120; the
                // name and sField columns are not given a width in this method.
                DetailGridView.Columns["rollno"].Width = 120;
                DetailGridView.Columns["grno"].Width = 120;
                DetailGridView.Columns["stdDiv"].Width = 120;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and the current method's signature instead
                // of being rethrown, so the caller carries on with whatever columns were built.
                // The final false argument is passed to ErrorLog unchanged.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
