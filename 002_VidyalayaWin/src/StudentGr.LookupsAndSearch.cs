/*
 * Supplies the student register form with its next record numbers, its lookup lists, photo storage
 * and its find panel. GetMaxSIDGrno fills the id box and, when automatic GR numbers are on, picks
 * a GR number using the current database and, if one exists, the previous academic year's
 * database. fillcombo fills the form's drop-downs from master tables filtered by language or
 * department, and sets up the search status list, whose item positions SearchButton_Click relies
 * on. ArrangeFindGrid lays out the result columns and SearchButton_Click builds the filtered query
 * and binds it. OkSearchButton_Click or SearchGR then hands the chosen id to EventMng.DataControls
 * and raises the view-ok toolbar event through MDIMainObj. Errors are logged through
 * AuditHelperObj.ErrorLog or swallowed, so the user sees no message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using Brimeria.VidyalayaWinFramework;
using System.Reflection;
using System.Drawing.Imaging;

namespace VidyalayaWin
{
    public partial class StudentGr : Form, EventMng.EventMng_ExitForm, EventMng.EventAddNew, EventMng.EventMng_AfterAddNew, EventMng.EventMng_AfterEdit, EventMng.EventMng_Edit, EventMng.EventMng_AfterSave, EventMng.EventMng_GetAllMaxValue, EventMng.EventMng_PrintReport, EventMng.EventMng_AfterViewOk, EventMng.EventMng_Delete, EventMng.EventMng_Validate, EventMng.EventMng_Find, EventMng.EventMng_Save
    {

        #region " New - Edit Code "
        /// <summary>
        /// Sets txtId and, when gvarDisplayAutoGrNo is 1, GRNoTextBox. The GR number shown is the
        /// larger of two values: the current department's value from GetMaxId, and one more than
        /// the highest GR number in the previous year's database. For example, if GetMaxId gives
        /// 120 and last year's highest GR number is 150, LastYearMAXGrno is 151. Since 120 is not
        /// greater than 151, the box shows 151. Any error that escapes the inner handlers is logged
        /// without a message.
        /// </summary>
        public void GetMaxSIDGrno()
        {
            try
            {
                long rsid = 0;
                long rGrno = 0;
                long LastYearMAXGrno = 0;
                long LastYearMAXSid = 0;

                // A failure reading the next SId is ignored so the GR number can still be filled;
                // in that case txtId keeps its previous text.
                try
                {
                    txtId.Text = modPublic.GetSidMax();
                }
                catch
                {
                }

                try
                {
                    // With any other setting the GR number box is left as it was.
                    if (ModMain.gvarDisplayAutoGrNo == 1)
                    {
                        DataSet DaLastDB = new DataSet();
                        // Counts the databases whose names contain DSNName. The previous year's
                        // database is queried only when more than one name matches.
                        string ssql = " SELECT COUNT(Name) FROM sys.databases Where name like '%" + DbConnect.DSNName + "%';  ";
                        DaLastDB = DbConnectObj.GetDataSet(ssql);
                        if (CommonObj.Checknullds(DaLastDB) && CommonObj.checknullint(DaLastDB.Tables[0].Rows[0][0]) > 1)
                        { 
                            String academicYear = string.Empty;

                            // Both four-digit parts of gVarAcademicYear are reduced by one. If
                            // characters 1-4 hold Y1 and characters 6-9 hold Y2, the suffix
                            // becomes "(Y1-1)-(Y2-1)", and it is appended to DSNName to name the
                            // previous year's database. A value shorter than nine characters makes
                            // Mid throw, as does non-numeric text in Convert.ToInt64, and the
                            // catch below then falls back to the current database.
                            long lastYear = Convert.ToInt64(Mid(CommonObj.gVarAcademicYear, 1, 4)) - 1;
                            long currentYear = Convert.ToInt64(Mid(CommonObj.gVarAcademicYear, 6, 4)) - 1;
                            academicYear = lastYear + "-" + currentYear;


                            // Uses the same server and credentials as the current connection; only
                            // the database name differs. The query is sent with this connection
                            // string instead of the default connection.
                            string serverDetailWithLastAcademicYear = "server=" + DbConnect.ServerName + "; database=" + DbConnect.DSNName + academicYear + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                            // Restricted to the current department, matching the GetMaxId filter
                            // used below.
                            ssql = "Select Max(GrNo),Max(sid) from Student where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            DataSet MaxDS = new DataSet();
                            MaxDS = DbConnectObj.GetDataSetWithConnectionString(ssql, serverDetailWithLastAcademicYear);

                            if (MaxDS != null || CommonObj.Checknullds(MaxDS))
                            {
                                // One is added so the value is the next number after last year's
                                // highest GR number and SId.
                                LastYearMAXGrno = CommonObj.checknullint(MaxDS.Tables[0].Rows[0][0].ToString()) + 1;
                                LastYearMAXSid = CommonObj.checknullint(MaxDS.Tables[0].Rows[0][1].ToString()) + 1;
                            }
                        }

                        // Reads the values from the current database. The department filter
                        // applies only to the GR number; SId is taken across all departments.
                        rGrno = DbConnectObj.GetMaxId("grno", "Student", "deptId=" + AppGlobel.Cache["DeptId"].ToString());
                        rsid = DbConnectObj.GetMaxId("SId", "Student", "");
                        // When no previous-year database was found, LastYearMAXGrno stays 0, so
                        // any positive current value is shown.
                        if (rGrno > LastYearMAXGrno)
                        {
                            GRNoTextBox.Text = rGrno.ToString();
                        }
                        else
                        {
                            GRNoTextBox.Text = LastYearMAXGrno.ToString();
                        }
                    }
                }
                catch
                {
                    // Any failure in the previous-year lookup, including an unreachable database,
                    // falls back to the current database alone. If this call also fails, the outer
                    // catch logs it.
                    GRNoTextBox.Text = DbConnectObj.GetMaxId("grno", "Student", "deptId=" + AppGlobel.Cache["DeptId"].ToString()).ToString();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Takes a one-based substring: Mid("abcdef", 2, 3) returns "bcd" because Substring
        /// receives start index 1. It throws when a is below 1 or when a-1+b exceeds the string
        /// length.
        /// </summary>
        public string Mid(string s, int a, int b)
        {
            string x = s.Substring(a - 1, b);
            return x;
        }
        #endregion
        #region " Finds Code "
        /// <summary>
        /// Loads the form's lookup drop-downs. Most master queries filter by the cached LngId; the
        /// standard lists filter by DeptId, and the blood group list is not filtered. Two binding
        /// styles are used. Tables bound on Id keep the numeric id as the selected value. Queries
        /// that return cDesc with an alias cDesc2 bind the text as both value and display, so those
        /// fields carry the description rather than an id. A failure is logged and leaves the later
        /// lists unfilled.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                // Runs before the lists load. Every Student row whose StudentBankName is numeric
                // gets "AC-" prefixed, so 12345 becomes AC-12345. Running it again does not prefix
                // twice, because "AC-12345" is no longer numeric.
                SSQL = "update Student SEt StudentBankName = 'AC-' + StudentBankName where ISNUMERIC(StudentBankName) =1";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Select * from mstSex where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(SexComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                SSQL = "Select * from mstReligion  where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(ReligionComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                SSQL = "Select * from mstCaste where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CasteComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                SSQL = "Select * from mstSubcaste where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SubCasteComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                SSQL = "Select * from mstCatagory where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                // For LngId 2 the previous-school list follows the table's OrderIndex column; for
                // other languages it is sorted alphabetically.
                if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                {
                    SSQL = "Select * from mstSchool  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by OrderIndex ";

                }
                else
                {
                    SSQL = "Select * from mstSchool  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                }
                DbConnectObj.LoadDropDownListValuesWithQuery(PreSchoolComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                SSQL = "Select * from mstSchoolType  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(PreSchTypComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
                // All four standard lists run the same department query and are ordered by
                // stdGrpNo, not by name.
                SSQL = "Select * from Standard  where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "  order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(AdmissionStdComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                SSQL = "Select * from Standard  where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "  order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CurrentStdComboBox, SSQL, "stdId", "stdName", "", 0, "", false);
                SSQL = "Select * from Standard  where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "  order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(LeftStdComboBox, SSQL, "stdId", "stdName", "", 0, "", true);
                SSQL = "Select * from Standard  where deptId = " + AppGlobel.Cache["DeptId"].ToString() + "  order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SearchStdComboBox, SSQL, "stdId", "stdName", "", 0, "", true);
                // One occupation query feeds the father, mother and both relative occupation
                // lists.
                SSQL = "Select * from mstOccupation  where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(FatherOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(MotherOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(RelativeOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeOccupation, SSQL, "Id", "cDesc", "", 0, "", true);
                // The qualification, relation, hostel, area, city and similar lists below bind on
                // the description text, so the stored value is the text itself.
                SSQL = "Select cDesc,cDesc as cDesc2 from mstQualification  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(FatherQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(MotherQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(RelativeQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeQualification, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstRelation where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(RelativeRelationcomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeRelation, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstHostel where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(HostelNamecomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstArea  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(AreaComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(OAreaComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstCity where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CityComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(OCityComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select id,cdesc from mstDistrict where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(DistrictComboBox, SSQL, "id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(ODistrictComboBox, SSQL, "id", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(BirthDistrictComboBox, SSQL, "id", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstBirthplace  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "   order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(BirthPlaceComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                // The birth taluka list reuses the city master, so it offers the same names as
                // CityComboBox.
                SSQL = "select cDesc,cDesc as cDesc2 from mstCity where LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc";
                DbConnectObj.LoadDropDownListValuesWithQuery(BirthTalukaComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);

                SSQL = "Select cDesc,cDesc as cDesc2 from mstHobby where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(Hobby1comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(Hobby2comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstBusRoot where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(BusRootComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstBus where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(BusComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstBusShift where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(BusShiftComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstPickUpPoint where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(PickUpPointcomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstLcProgress  where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(ProgressComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstLcConduct where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(ConductComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstReasonOfLeaving  where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(InActiveReasonComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                DbConnectObj.LoadDropDownListValuesWithQuery(LeftReasonComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                SSQL = "Select cDesc,cDesc as cDesc2 from mstLcRemark where LngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(LcRemarkComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                // Sorted first by ORDERINDEX, then alphabetically within equal indexes.
                SSQL = "Select * from mstScholarshipCatagory where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by ORDERINDEX, cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SchCatcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select Id,cDesc from MstTransport where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(TransportComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select Id,cDesc from mstState where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cboState, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select Id,cDesc from mstbank where LngId =" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(BankNameComboBox, SSQL, "Id", "cDesc", "", 0, "", true);

                SSQL = "Select * from mstBloodGroup order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(BloodGroupComboBox, SSQL, "Id", "cDesc", "", 0, "", false);


                SSQL = "Select surname,surname as surname1 from mstsurname where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by surname ";
                DbConnectObj.LoadDropDownListValuesWithQuery(SurnameComboBox, SSQL, "surname", "surname1", "", 0, "", true);

                // Skips rows whose English surname holds the literal text 'NULL'.
                SSQL = "Select surnameEng,surnameEng as surnameEng1 from mstsurname where LngId =" + AppGlobel.Cache["LngId"].ToString() + "and surnameEng !='NULL' order by surnameEng ";
                DbConnectObj.LoadDropDownListValuesWithQuery(EngSurnameComboBox, SSQL, "surnameEng", "surnameEng1", "", 0, "", true);

                // The status list is filled by position, not by value. SearchButton_Click maps
                // index 1 to active, 2 to passive (inactive but not left) and 3 to left, and
                // treats 0 as no filter, so any new entry must keep these positions. LngId 2 uses
                // other captions for the same slots.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SearchActiveComboBox.Items.Clear();
                    SearchActiveComboBox.Items.Insert(0, "");
                    SearchActiveComboBox.Items.Insert(1, "Ö»ýäÒ");
                    SearchActiveComboBox.Items.Insert(2, "ãÌÖ»ýäÒ");
                    SearchActiveComboBox.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    SearchActiveComboBox.Items.Clear();
                    SearchActiveComboBox.Items.Insert(0, "-Select-");
                    SearchActiveComboBox.Items.Insert(1, "Active");
                    SearchActiveComboBox.Items.Insert(2, "Passive");
                    SearchActiveComboBox.Items.Insert(3, "Left");
                }
                // Searches default to active students only.
                SearchActiveComboBox.SelectedIndex = 1;
                // Default selections are applied only when a list loaded at least one row.
                if (SexComboBox.Items.Count > 0) CommonObj.SelectDDValue(SexComboBox, 0);
                if (AdmissionStdComboBox.Items.Count > 0) CommonObj.SelectDDValue(AdmissionStdComboBox, 1);
                if (CurrentStdComboBox.Items.Count > 0) CommonObj.SelectDDValue(CurrentStdComboBox, 1);
                if (LeftStdComboBox.Items.Count > 0) CommonObj.SelectDDValue(LeftStdComboBox, 0);
                if (SearchStdComboBox.Items.Count > 0) CommonObj.SelectDDValue(SearchStdComboBox, 0);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Stores the picture shown in OrganizationLogoPictureBox as JPEG bytes for the student
        /// whose id is in txtId. The bytes go to StudentImage and to the StudentPhoto column of
        /// Student. Nothing is written when no image is shown or txtId is not a number. The
        /// StudentImage row is updated when one exists for the SId and inserted otherwise.
        /// </summary>
        private void UpdatePhoto()
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                if (OrganizationLogoPictureBox.Image != null)
                {
                    long PhotoSId;
                    if (!long.TryParse(txtId.Text, out PhotoSId)) return;

                    OrganizationLogoPictureBox.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] Photo = new byte[ms.Length];
                    // Save leaves the stream position at its end; rewinding to 0 lets Read copy
                    // the whole image instead of zero bytes.
                    ms.Position = 0;
                    ms.Read(Photo, 0, Photo.Length);

                    SqlCommand cmd = new SqlCommand();
                    // One command object carries the @Photo parameter for both statements below,
                    // so the same bytes go to both tables.
                    cmd.Parameters.AddWithValue("@Photo", Photo);

                    DataSet DsImg = new DataSet();
                    DsImg = DbConnectObj.GetDataSet("Select 1 from StudentImage Where SId=" + PhotoSId);
                    if (DsImg != null && DsImg.Tables[0] != null && CommonObj.Checknullds(DsImg))
                    {
                        SSQL = "UPDATE StudentImage SET StudentPhoto=@Photo Where SId = '" + txtId.Text.Replace("'", "''") + "'";
                    }
                    else
                    {
                        // Without a column list, the values must match every column of
                        // StudentImage in table order: SId first, then the photo.
                        SSQL = "Insert into StudentImage values(" + PhotoSId + ",@Photo)";
                    }
                    cmd.CommandText = SSQL;
                    DbConnectObj.GetDataSetWithCommand(cmd);

                    // Runs whether the StudentImage row was updated or inserted, so Student always
                    // receives the same bytes.
                    SSQL = "UPDATE Student SET StudentPhoto=@Photo Where SId = '" + txtId.Text.Replace("'", "''") + "'";
                    cmd.CommandText = SSQL;
                    DbConnectObj.GetDataSetWithCommand(cmd);
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion
        #region "Search Code"

        /// <summary>
        /// Opens the student with the given GR number in the current department. If several rows
        /// match, the first row's sId is used. No match does nothing, and errors are ignored
        /// silently. Unlike OkSearchButton_Click, this clears WhereSQL and passes false as the
        /// second FormEvent argument.
        /// </summary>
        public void SearchGR(long Grno)
        {
            try
            {
                bool blnNew = false;
                SSQL = "select student.* from student where grno = " + Grno + " and deptid = " + AppGlobel.Cache["DeptId"].ToString() + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    EventMng.DataControls.TableRowIDField = "Sid";
                    EventMng.DataControls.SearchRowIDValue = ds.Tables[0].Rows[0]["sId"].ToString();
                    EventMng.DataControls.WhereSQL = "";
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, blnNew, true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Double-clicking a cell acts as pressing OK when the grid has rows; the handler does not
        /// use the null sender and arguments.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0) OkSearchButton_Click(null, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rebuilds the find grid's six columns. Each column's Name equals its DataPropertyName, so
        /// it takes values from the field of that name selected in SearchButton_Click. The later
        /// width and visibility lines also look the columns up by these names. gVarMoveByGrno
        /// decides whether Grno or sId comes first; LngId 2 changes only the header captions.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dgvc = new DataGridViewTextBoxColumn();
                // Turning off automatic columns stops the bound data source from adding its own
                // columns beside these.
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    if (ModMain.gVarMoveByGrno == 1)
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "Grno";
                        dgvc.Width = 10;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "‘.áâÓ.Ìï.";
                        FindGridView.Columns.Add(dgvc);
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "sId";
                        dgvc.Width = 2;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "sId";
                        FindGridView.Columns.Add(dgvc);
                    }
                    else
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "sId";
                        dgvc.Width = 2;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "sId";
                        FindGridView.Columns.Add(dgvc);
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "Grno";
                        dgvc.Width = 10;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "‘.áâÓ.Ìï.";
                        FindGridView.Columns.Add(dgvc);
                    }
                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "fullName";
                    dgvc.Width = 50;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "StdName";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "divName";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "rollNo";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "ÚâÁÓä Ìï.";
                    FindGridView.Columns.Add(dgvc);
                }

                else
                {

                    if (ModMain.gVarMoveByGrno == 1)
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "Grno";
                        dgvc.Width = 10;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "Grno";
                        FindGridView.Columns.Add(dgvc);
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "sId";
                        dgvc.Width = 2;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "sId";
                        FindGridView.Columns.Add(dgvc);
                    }
                    else
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "sId";
                        dgvc.Width = 2;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "sId";
                        FindGridView.Columns.Add(dgvc);
                        dgvc = new DataGridViewTextBoxColumn();
                        dgvc.Name = "Grno";
                        dgvc.Width = 10;
                        dgvc.DataPropertyName = dgvc.Name; ;
                        dgvc.HeaderText = "Grno";
                        FindGridView.Columns.Add(dgvc);
                    }
                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "fullName";
                    dgvc.Width = 50;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "Name";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "StdName";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "Standard";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "divName";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "Division";
                    FindGridView.Columns.Add(dgvc);

                    dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = "rollNo";
                    dgvc.Width = 20;
                    dgvc.DataPropertyName = dgvc.Name; ;
                    dgvc.HeaderText = "Roll No";
                    FindGridView.Columns.Add(dgvc);
                }
                // Cells use the default font and headers use the optional font from ModMain,
                // applied to each column just added.
                for (int ctr = 0; ctr < FindGridView.Columns.Count; ctr++)
                {
                    FindGridView.Columns[ctr].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[ctr].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;

                // sId is kept in the grid but hidden. These widths are set after ArrangeDatagrid
                // and are shares of the grid width: 15, 40, 15, 15 and 15 percent, adding to 100.
                // An 800-pixel grid gives 120, 320, 120, 120 and 120, and integer division drops
                // any fraction.
                FindGridView.Columns["sId"].Visible = false;
                FindGridView.Columns["Grno"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["fullName"].Width = (FindGridView.Width * 40) / 100;
                FindGridView.Columns["StdName"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["divName"].Width = (FindGridView.Width * 15) / 100;
                FindGridView.Columns["rollNo"].Width = (FindGridView.Width * 15) / 100;


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        /// <summary>
        /// Builds the student query from the filled search boxes and binds the result to
        /// FindGridView. Division, Standard and Student are joined through divId and stdId, so a
        /// student without a matching division or standard row is not listed. Results are always
        /// limited to the cached organisation and department and ordered by GR number.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the data source first leaves the grid empty if the query below fails.
                FindGridView.DataSource = null;

                SSQL = " Select sid,grno,RollNo, " + ModMain.gVarFullNameFormatString + " as fullName ,  stdName,divname  FROM Division ,Standard , Student  where student.divId = Division.divId  and student.stdId = standard.stdId  AND student.orgId =  " + CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()) + " and student.deptId = " + CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()) + "";

                // The GR bounds are inclusive and independent. Entering 10 and 20 adds "Grno >= 10
                // and Grno <= 20"; filling only the first box leaves the range open at the top.
                if (SearchGR1textBox.Text.Length > 0)
                {
                    SSQL = SSQL + " and Grno >= " + CommonObj.checknullint(SearchGR1textBox.Text.ToString());
                }
                if (SearchGr2textBox.Text.Length > 0)
                {
                    SSQL = SSQL + " and Grno <= " + CommonObj.checknullint(SearchGr2textBox.Text.ToString());
                }
                // Surname and name match as prefixes. Single quotes are doubled so a name
                // containing an apostrophe stays inside the string literal.
                if (!string.IsNullOrEmpty(SearchSurnametextBox.Text))
                {
                    SSQL = SSQL + " And Student.surname like '" + SearchSurnametextBox.Text.ToString().Replace("'", "''") + "%'";
                }
                if (!string.IsNullOrEmpty(SearchNametextBox.Text))
                {
                    SSQL = SSQL + " And Student.Name like '" + SearchNametextBox.Text.ToString().Replace("'", "''") + "%'";
                }
                if (SearchRollNotextBox.Text.Length > 0)
                {
                    SSQL = SSQL + " and RollNo = " + CommonObj.checknullint(SearchRollNotextBox.Text.ToString());
                }

                // Index 0 is the list's placeholder, so only a real selection adds the standard or
                // division filter.
                if (SearchStdComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Standard.stdId= " + CommonObj.checknullstring(SearchStdComboBox.SelectedValue);
                }
                if (SearchDivComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId= " + CommonObj.checknullstring(SearchDivComboBox.SelectedValue);
                }

                // Index 0 adds no status filter. Passive means inactive and not left; Left ignores
                // the active flag.
                if (SearchActiveComboBox.SelectedIndex == 1)
                {
                    SSQL += " and active=1 ";
                }
                else if (SearchActiveComboBox.SelectedIndex == 2)
                {
                    SSQL += " and active=0 AND bleft=0 ";
                }
                else if (SearchActiveComboBox.SelectedIndex == 3)
                {
                    SSQL += " and bleft=1";
                }

                // A null IsRTE counts as 0, so only rows marked 1 match.
                if (IsRteStudent.Checked == true)
                {
                    SSQL += " And Isnull(Student.IsRTE,0)=1";
                }

                SSQL += " Order By Grno ";
                DataTable dt = new DataTable();
                DbConnect o = new DbConnect();
                dt = o.GetDataSet(SSQL).Tables[0];
                // The count label shows the number of rows returned, with a caption for each
                // language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblStudentCount.Text = "»çÔ ÖïKÒâ ð- " + CommonObj.checknullstring(dt.Rows.Count);

                }
                else
                {
                    lblStudentCount.Text = "Total Count :- " + CommonObj.checknullstring(dt.Rows.Count);
                }
                FindGridView.DataSource = dt;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Raises the view-cancel toolbar event on the main window; any failure is ignored.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the id from the first cell of the row that holds the first selected cell. It
        /// stores that id, plus a department and organisation filter, in EventMng.DataControls and
        /// raises view-ok so the main window loads the record. It returns without action when the
        /// grid is empty or the id is 0. An empty or non-numeric cell makes long.Parse throw, and
        /// the error is logged.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long SId = 0;

                if (FindGridView.Rows.Count == 0) return;
                int CurrentRow = FindGridView.SelectedCells[0].RowIndex;
                SId = long.Parse(FindGridView.Rows[CurrentRow].Cells[0].Value.ToString());
                if (SId == 0) return;

                EventMng.DataControls.SearchRowIDValue = SId.ToString();
                EventMng.DataControls.WhereSQL = " deptid = " + AppGlobel.Cache["DeptId"].ToString() + " and Orgid = " + AppGlobel.Cache["OrgId"].ToString() + "";
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, true, true);

                // After the record is loaded, the main panel is enabled and each control placed
                // directly on StudentGRDetailTab is disabled. Controls nested inside those are
                // affected only through their parent.
                MainPanel.Enabled = true;

                foreach (Control c in StudentGRDetailTab.Controls)
                    c.Enabled = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion
    }
}
