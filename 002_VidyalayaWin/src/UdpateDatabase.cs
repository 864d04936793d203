/*
 * Gives an admin screen for bulk maintenance of student data in the current department (the cached
 * DeptId) and language (the cached LngId). It has four tools: rename one text value in a chosen
 * student column, move everyone from one category to another, refresh derived columns
 * (English-name copies and birthdate-in-words), and add student values that are missing from their
 * master lookup table. A read-only query box shows the result of a typed statement in a grid.
 * cmbExisting ties the rename and add-to-master tools together: its selected index picks the
 * column, and its change handler records in strMstDatabase which master table the add step must
 * write to. Every database call goes through DbConnect.GetDataSet with SQL built as strings, and
 * every handler sends exceptions to AuditHelper.ErrorLog instead of letting them escape.
 */
using Brimeria.VidyalayaWinFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// A WinForms child form that also takes part in the shared toolbar event scheme through the
    /// EventMng_* interfaces, so the MDI toolbar can call its validate, print and exit hooks.
    /// </summary>
    public class UdpateDatabase : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declarations
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        /// <summary>
        /// Public so the code that opens this form can set the menu caption; nothing in this class
        /// reads it.
        /// </summary>
        public string mvarMenuName = string.Empty;

        /// <summary>
        /// A scratch buffer for the SQL text. Each handler overwrites it before use, so it never
        /// carries a statement from one click to the next.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        DataSet ds = new DataSet();
        /// <summary>
        /// An empty list handed to MDIMain.passList on load. This form never adds data managers to
        /// it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A fresh MDIMain instance, not the running parent. The toolbar calls made through it
        /// depend on MDIMain's own static state.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsIniFiles inifile = new clsIniFiles(null);
        
        /// <summary>
        /// Stored in AppGlobel.Cache under "EventMng" during Load, so other code can find this
        /// form's event manager there.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// The master lookup table that matches the field chosen in cmbExisting.
        /// cmbExisting_SelectedIndexChanged sets it and btnaddtomaster_Click reads it, so an add
        /// always targets the table for the most recently selected field.
        /// </summary>
        string strMstDatabase = "";

        private System.ComponentModel.IContainer components = null;

        #endregion Declarations

        #region Constructor
        /// <summary>
        /// Builds only the designer controls. Combo contents and toolbar state are set later, in
        /// Load and Activated.
        /// </summary>
        public UdpateDatabase()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Events

        /// <summary>
        /// Runs after Load and again whenever the form regains focus. It re-lays out the panel and
        /// restores the toolbar to edit mode, so switching between MDI children leaves the right
        /// buttons enabled.
        /// </summary>
        private void UdpateDatabase_Activated(object sender, EventArgs e)
        {

            try
            {
                // CenterMainFrame runs first, and the three lines after it then override the
                // panel's width, left and top.
                CommonObj.CenterMainFrame(HeadingPanel, this);

                // Integer division sizes the panel. With a form Width of 773, the width is 773/2 +
                // 100 = 386 + 100 = 486, and Left = 386 − 486/2 = 386 − 243 = 143.
                HeadingPanel.Width = (this.Width / 2) + 100;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

               // Load sets KeyPreview to false, but Activated fires after Load, so the form ends
               // up previewing keys.
               this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                // Only the Save, Print and Revert toolbar buttons are enabled. The print button
                // reaches EventMng_PrintReport, which exports the query grid.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                setLableCaption();

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Has no body. Activated still calls it, so captions can be set here without changing the
        /// call order.
        /// </summary>
        private void setLableCaption()
        {

        }

        /// <summary>
        /// One-time setup when the form loads: it turns off printing, locks editing, registers the
        /// event manager and fills the combos. An exception at any step skips the remaining steps
        /// and is logged.
        /// </summary>
        private void UdpateDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                // A static flag, so this setting affects the shared event manager state, not only
                // this form.
                clsEventManager.IsPrintEnable = false;
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // Registers this form's event manager in the global cache under the "EventMng"
                // key.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                MDIMain mdmObj = new MDIMain();
                mdmObj.passList(DCObj);

                // Called last, after the colour scheme is applied, so the combos are filled on
                // already-styled controls.
                fillcombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Fills the field list and both category combos. The position of each cmbExisting item is
        /// significant: UpdateField_Click and cmbExisting_SelectedIndexChanged both switch on
        /// SelectedIndex + 1, so item n is handled by case n + 1. Inserting, removing or reordering
        /// an item shifts every later case.
        /// </summary>
        private void fillcombo()
        {
            try
            {
                // Index 0 "Surname" maps to case 1, the only case whose master table uses
                // surname-specific columns when inserting.
                cmbExisting.Items.Insert(0, "Surname");
                cmbExisting.Items.Insert(1, "Caste");
                cmbExisting.Items.Insert(2, "SubCaste");
                cmbExisting.Items.Insert(3, "BirthPlace");
                cmbExisting.Items.Insert(4, "BirthTaluka");
                cmbExisting.Items.Insert(5, "BirthDistrict");
                cmbExisting.Items.Insert(6, "Previous School");
                cmbExisting.Items.Insert(7, "Address Present Area");
                cmbExisting.Items.Insert(8, "Address Present City");
                cmbExisting.Items.Insert(9, "Address Present District");
                cmbExisting.Items.Insert(10, "Address Office Area");
                cmbExisting.Items.Insert(11, "Address Office City");
                cmbExisting.Items.Insert(12, "Address Office District");
                cmbExisting.Items.Insert(13, "Bus Root");
                cmbExisting.Items.Insert(14, "Bus PickupPoint");
                cmbExisting.Items.Insert(15, "Progress");
                cmbExisting.Items.Insert(16, "Conduct");
                cmbExisting.Items.Insert(17, "Father Occupation");
                cmbExisting.Items.Insert(18, "Mother Occupation");
                cmbExisting.Items.Insert(19, "Relative Occupation");
                cmbExisting.Items.Insert(20, "Father Qualification");
                cmbExisting.Items.Insert(21, "Mother Qualification");
                cmbExisting.Items.Insert(22, "Relative Qualification");
                cmbExisting.Items.Insert(23, "Hobby1");
                cmbExisting.Items.Insert(24, "Hobby2");

                // Loads categories for the current language only. Both combos run the same query,
                // so the old and new category lists are identical.
                SSQL = "select cDesc,Id from mstCatagory where lngId = " + AppGlobel.Cache["LngId"].ToString();

                // Binds "id" as the value and "cDesc" as the display text. btnupdateCategory_Click
                // puts SelectedValue straight into its updates.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsetcat, SSQL, "id", "cDesc", "");
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbsetcatas, SSQL, "id", "cDesc", "");

                // Marks the query box with the Blank data state, as the two text boxes are marked
                // when the field changes.
                txtquery.Tag = (int)clsDataManager.enuDataState.Blank;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        #endregion Events

        #region Other Events

        /// <summary>
        /// Sets Cancel, Handled and Skip on the shared event manager. Any exception from these
        /// setters is caught and ignored.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Exports whatever the query grid currently shows to Excel. The title is the MDI parent's
        /// current UI label plus " Report". If the form has no MDI parent, the cast fails, and the
        /// empty catch drops the error without a message or a log entry.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)(MdiParent)).CurrentUILabel.Text + " Report", false);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Called by the toolbar's exit action. Closing the form runs the normal Dispose path
        /// below.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }


        #endregion Other Events

        /// <summary>
        /// Prepares a value to sit inside a single-quoted SQL literal: it doubles each apostrophe
        /// and turns null into "". For example, O'Neil becomes O''Neil. Callers must still add the
        /// surrounding quotes themselves.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// An empty handler attached to DataError, so bad cell values in the query grid are ignored
        /// instead of raising the grid's default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Copies each student's local-language surname, name, father and mother into the matching
        /// *Eng columns, one UPDATE per student in the department. The work runs only when the
        /// cached LngId is "1". For any other LngId, nothing is written but the "DataBase Updated"
        /// message is still shown.
        /// </summary>
        private void btnupdateengname_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {

                    // The default button is No (Button2), so pressing Enter cancels the update.
                    if (MessageBox.Show("Sure To Update English Name ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                    DataSet dtst = new DataSet();

                    // ISNULL turns missing names into '' and a missing sid into 0, so every row
                    // yields a complete UPDATE statement. The *Eng columns are selected but not
                    // used.
                    SSQL = "select isnull(sid,0) as sid,isnull(surname,'') as surname,isnull(name,'') as name,isnull(father,'') as father,isnull(mother,'') as mother, surnameEng,nameEng,fatherEng,motherEng from student where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                    dtst = DbConnectObj.GetDataSet(SSQL);

                    foreach (DataRow dr in dtst.Tables[0].Rows)
                    {
                        SSQL = "Update student set ";
                        // Every value goes through SqlText. The WHERE clause pins the row by both
                        // deptId and sid, so only that one student in the current department
                        // changes.
                        SSQL = SSQL + " surnameEng = '" + SqlText(dr["surname"].ToString()) + "', nameEng = '" + SqlText(dr["name"].ToString()) + "' , fatherEng = '" + SqlText(dr["father"].ToString()) + "' , motherEng = '" + SqlText(dr["mother"].ToString()) + "' where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and sid = " + dr["sid"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                MessageBox.Show("DataBase Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Moves every student and staff member in the department, and every surname in the current
        /// language, from the old category to the new one. It uses three separate UPDATE statements
        /// and no per-row loop.
        /// </summary>
        private void btnupdateCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // An index of 0 is refused, as well as -1, so the first entry in the loaded list
                // can never be chosen as the old category.
                if (cmbsetcat.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Old Category  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (cmbsetcatas.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The New Category  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The user must answer Yes to three dialogs in a row. Each defaults to No, so one
                // Enter press at any of them stops the update.
                if (MessageBox.Show("Sure To Update The Category??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("The Changes Are Not Reversible??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("Permanent Update The Category??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // SelectedValue is the "id" column bound in fillcombo. It is concatenated without
                // quotes, so it must stay numeric. The column is spelled catagoryId in the SET
                // clause and caTagoryId in the WHERE clause; both refer to the same column only if
                // the database compares names without regard to case.
                SSQL = " update student set catagoryId = " + cmbsetcatas.SelectedValue + " where caTagoryId = " + cmbsetcat.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                // mstSurname is filtered by language (lngId), not department, so the change
                // reaches every surname entry in that language.
                SSQL = " update mstSurname set categoryId = " + cmbsetcatas.SelectedValue + " where categoryId = " + cmbsetcat.SelectedValue + " and lngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                // The emp table uses its own column, kCategoryId, for the category, and is limited
                // to the current department.
                SSQL = " update emp set kCategoryId = " + cmbsetcatas.SelectedValue + " where kCategoryId = " + cmbsetcat.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                MessageBox.Show("Category Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Recomputes the birthdate-in-words column for every student in the department, from that
        /// student's numeric birthdate.
        /// </summary>
        private void btnupdatebirthinword_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Update The Birthdate In Word??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("The Changes Are Not Reversible??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("Permanent Update The Birthdate In Word??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                DataSet dtst = new DataSet();

                SSQL = "select sid,birthdate,birthdateWord from Student where student.deptId = " + AppGlobel.Cache["DeptId"].ToString();

                dtst = DbConnectObj.GetDataSet(SSQL);

                // Receives the parse result only as a validity check. The statement below does not
                // use its value.
                DateTime dt;

                foreach (DataRow dr in dtst.Tables[0].Rows)
                {
                    // Takes the stored birthdate, turns it into a number with checknullint, then
                    // into a date string with VbFunction.NumberToDate, and accepts it only if
                    // DateTime.TryParse succeeds. Rows that fail are skipped, so their existing
                    // birthdateWord stays unchanged.
                    if (DateTime.TryParse(VbFunction.NumberToDate(CommonObj.checknullint(dr["birthdate"].ToString())), out dt))
                    {
                       // Runs NumberToDate a second time, this time to feed
                       // NumberToWord.GetDateInWord. The cached "Lng" value picks the output
                       // language. The resulting text is placed inside quotes without going
                       // through SqlText.
                       SSQL = " Update Student set birthdateWord = '" + NumberToWord.GetDateInWord(VbFunction.NumberToDate(CommonObj.checknullint(dr["birthdate"].ToString())), AppGlobel.Cache["Lng"].ToString()) + "' where student.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and sid = " + dr["sid"].ToString();

                      DbConnectObj.GetDataSet(SSQL);
                    }
                }

                MessageBox.Show("DataBase Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Replaces one exact value of the chosen student column with the text in txtNew, for every
        /// student in the department. For example, choosing "Caste" (index 1, case 2) with Existing
        /// "A" and New "B" changes every caste equal to "A" after trimming to "B". On success no
        /// message is shown.
        /// </summary>
        private void UpdateField_Click(object sender, EventArgs e)
        {
            try
            {
                // Here only -1 counts as no selection, because every item in this list is a real
                // field, index 0 included.
                if (cmbExisting.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Field To Update !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbExisting.Focus();
                    return;
                }

                if (MessageBox.Show("Sure To Update The Database??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("The Changes Are Not Reversible??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                if (MessageBox.Show("Permanent Update The Database??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // The index is turned into a string and back into an int, then shifted by one, so
                // the case numbers follow the fillcombo positions. For example, "Bus Root" at
                // index 13 runs case 14.
                switch (CommonObj.checknullint((cmbExisting.SelectedIndex).ToString()) + 1)
                {
                    case 1:
                        // Cases 1 to 23 trim only the stored column with RTRIM(LTRIM()). The typed
                        // existing text is compared exactly as entered, so a stray space in
                        // txtExisting means no row matches.
                        SSQL = "update student set surname = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(surname)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 2:
                        SSQL = "update student set caste = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(caste)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 3:
                        SSQL = "update student set subcaste = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(subcaste)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 4:
                        SSQL = "update student set birthPlace = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(birthplace)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 5:
                        SSQL = "update student set birthtaluka = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(birthtaluka)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 6:
                        SSQL = "update student set birthdist = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(birthdist)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 7:
                        SSQL = "update student set previousSchool = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(previousSchool)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 8:
                        SSQL = "update student set area = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(area)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 9:
                        SSQL = "update student set city = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(city)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 10:
                        SSQL = "update student set dist = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(dist)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 11:
                        SSQL = "update student set officeArea = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(officeArea)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 12:
                        SSQL = "update student set officeCity = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(officeCity)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 13:
                        SSQL = "update student set officeDist = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(officeDist)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 14:
                        SSQL = "update student set busroot = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(busroot)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 15:
                        SSQL = "update student set pickupPoint = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(pickupPoint)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 16:
                        SSQL = "update student set progress = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(progress)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 17:
                        SSQL = "update student set conduct = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(conduct)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 18:
                        // The *OccupationId and *QualificationId columns are compared and set as
                        // quoted text, the same way as the plain text fields.
                        SSQL = "update student set fatherOccupationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(fatherOccupationId)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 19:
                        SSQL = "update student set MotherOccupationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(MotherOccupationId)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 20:
                        SSQL = "update student set RelationOccupationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(RelationOccupationId))= '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;

                    case 21:
                        SSQL = "update student set fatherQualificationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(fatherQualificationId)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 22:
                        SSQL = "update student set MotherQualificationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(MotherQualificationId)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 23:
                        SSQL = "update student set relationQualificationId = '" + SqlText(txtNew.Text) + "' where RTRIM(LTRIM(relationQualificationId)) = '" + SqlText(txtExisting.Text) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 24:
                        // The two hobby cases use TRIM() on the column and also trim the typed
                        // existing text before comparing.
                        SSQL = "update student set hobbyId1 = '" + SqlText(txtNew.Text) + "' where trim(hobbyId1) = '" + SqlText(txtExisting.Text.Trim()) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;
                    case 25:
                        SSQL = "update student set hobbyId2 = '" + SqlText(txtNew.Text) + "' where trim(hobbyId2) = '" + SqlText(txtExisting.Text.Trim()) + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                        break;

                }

                // Runs the statement chosen by the switch. Every index from 0 to 24 has a case, so
                // SSQL always holds an update here.
                DbConnectObj.GetDataSet(SSQL);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Lists the distinct values of the chosen student column that do not yet appear in its
        /// master table, and records that table in strMstDatabase for btnaddtomaster_Click. It is
        /// also called directly with null arguments to refresh the list after an add.
        /// </summary>
        private void cmbExisting_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Resets both text boxes and the list to the default font before the switch. Only
                // the bus route and pickup point cases can then switch to the optional font.
                txtExisting.Tag = (int)clsDataManager.enuDataState.Blank;
                txtNew.Tag = (int)clsDataManager.enuDataState.Blank;

                txtExisting.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                txtNew.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                lstmasterdb.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);

                // The reset above happens even when no field is chosen, but the list is then left
                // bound to whatever data it had.
                if (cmbExisting.Text == "") return;

                DataSet dtst = new DataSet();

                switch (CommonObj.checknullint((cmbExisting.SelectedIndex).ToString()) + 1)
                {
                    case 1:
                        strMstDatabase = "mstSurname";
                        // The surname case checks against the SURNAME column of MSTSURNAME. Every
                        // other case checks against CDESC, which matches the different column sets
                        // btnaddtomaster_Click inserts for case 1 and for all others.
                        SSQL = "SELECT DISTINCT SURNAME as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND SURNAME NOT IN(SELECT SURNAME FROM MSTSURNAME WHERE mstSurname.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 2:
                        strMstDatabase = "MSTcaste";
                        SSQL = "SELECT DISTINCT CASTE as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND caste NOT IN(SELECT CDESC FROM MSTcaste WHERE mstcaste.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 3:
                        strMstDatabase = "mstSubCaste";
                        SSQL = "SELECT DISTINCT subCASTE as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND subcaste NOT IN(SELECT CDESC FROM mstSubCaste WHERE mstsubCaste.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 4:
                        strMstDatabase = "mstBirthPlace";
                        SSQL = "SELECT DISTINCT birthplace as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND birthplace NOT IN(SELECT CDESC FROM mstbirthplace WHERE mstbirthplace.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 5:
                        // Birth taluka values are checked against mstCity, the same master table
                        // used by the present and office city fields.
                        strMstDatabase = "mstCity";
                        SSQL = "SELECT DISTINCT birthtaluka as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND birthtaluka NOT IN(SELECT CDESC FROM mstcity WHERE mstcity.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 6:
                        strMstDatabase = "mstDistrict";
                        SSQL = "SELECT DISTINCT birthdist as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND birthdist NOT IN(SELECT CDESC FROM mstDistrict WHERE mstDistrict.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 7:
                        strMstDatabase = "mstSchool";
                        SSQL = "SELECT DISTINCT previousSchool as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND previousSchool NOT IN(SELECT CDESC FROM mstSchool WHERE mstSchool.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 8:
                        strMstDatabase = "mstArea";
                        SSQL = "SELECT DISTINCT area as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND area NOT IN(SELECT CDESC FROM mstArea WHERE mstArea.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 9:
                        strMstDatabase = "mstCity";
                        SSQL = "SELECT DISTINCT city as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND city NOT IN(SELECT CDESC FROM mstCity WHERE mstCity.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 10:
                        strMstDatabase = "mstDistrict";
                        SSQL = "SELECT DISTINCT dist as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND dist NOT IN(SELECT CDESC FROM mstDistrict WHERE mstDistrict.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 11:
                        strMstDatabase = "mstArea";
                        SSQL = "SELECT DISTINCT officeArea as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND officeArea NOT IN(SELECT CDESC FROM mstArea WHERE mstArea.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 12:
                        strMstDatabase = "mstCity";
                        SSQL = "SELECT DISTINCT officeCity as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND officeCity NOT IN(SELECT CDESC FROM mstCity WHERE mstCity.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 13:
                        strMstDatabase = "mstDistrict";
                        SSQL = "SELECT DISTINCT officeDist as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND officeDist NOT IN(SELECT CDESC FROM mstDistrict WHERE mstDistrict.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 14:

                        // When the cached route/pickup setting equals 1, this case shows its
                        // values in the optional font. The tags are set to Blank again, as they
                        // already were at the top.
                        if (ModMain.gVarRoutePickInEnglish == 1)
                        {
                            txtExisting.Tag = (int)clsDataManager.enuDataState.Blank;
                            txtNew.Tag = (int)clsDataManager.enuDataState.Blank;

                            txtExisting.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                            txtNew.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                            lstmasterdb.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                        }

                        strMstDatabase = "mstBusRoot";
                        SSQL = "SELECT DISTINCT busroot as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString()
                               +" AND busroot NOT IN(SELECT CDESC FROM mstBusRoot WHERE mstBusRoot.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        
                        break;
                    case 15:
                        if (ModMain.gVarRoutePickInEnglish == 1)
                        {
                            txtExisting.Tag = (int)clsDataManager.enuDataState.Blank;
                            txtNew.Tag = (int)clsDataManager.enuDataState.Blank;

                            txtExisting.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                            txtNew.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                            lstmasterdb.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                        }

                        strMstDatabase = "mstPickUpPoint";
                        SSQL = "SELECT DISTINCT pickupPoint as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND pickupPoint NOT IN(SELECT CDESC FROM mstPickUpPoint WHERE mstPickUpPoint.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 16:
                        strMstDatabase = "mstLcProgress";
                        SSQL = "SELECT DISTINCT progress as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND progress NOT IN(SELECT CDESC FROM mstLCProgress WHERE mstLCProgress.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 17:
                        strMstDatabase = "mstLcConduct";
                        SSQL = "SELECT DISTINCT conduct as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND conduct NOT IN(SELECT CDESC FROM mstLCConduct WHERE mstLCConduct.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 18:
                        strMstDatabase = "mstOccupation";
                        SSQL = "SELECT DISTINCT fatherOccupationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND fatherOccupationId NOT IN(SELECT CDESC FROM mstOccupation WHERE mstOccupation.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 19:
                        strMstDatabase = "mstOccupation";
                        SSQL = "SELECT DISTINCT MotherOccupationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND MotherOccupationId NOT IN(SELECT CDESC FROM mstOccupation WHERE mstOccupation.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 20:
                        strMstDatabase = "mstOccupation";
                        SSQL = "SELECT DISTINCT RelationOccupationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND RelationOccupationId NOT IN(SELECT CDESC FROM mstOccupation WHERE mstOccupation.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;

                    case 21:
                        strMstDatabase = "mstQualification";
                        SSQL = "SELECT DISTINCT fatherQualificationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND fatherQualificationId NOT IN(SELECT CDESC FROM mstQualification WHERE mstQualification.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 22:
                        strMstDatabase = "mstQualification";
                        SSQL = "SELECT DISTINCT MotherQualificationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND MotherQualificationId NOT IN(SELECT CDESC FROM mstQualification WHERE mstQualification.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 23:
                        strMstDatabase = "mstQualification";
                        SSQL = "SELECT DISTINCT relationQualificationId as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND relationQualificationId NOT IN(SELECT CDESC FROM mstQualification WHERE mstQualification.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 24:
                        strMstDatabase = "mstHobby";
                        SSQL = "SELECT DISTINCT hobbyId1 as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND hobbyId1 NOT IN(SELECT CDESC FROM mstHobby WHERE mstHobby.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                    case 25:
                        strMstDatabase = "mstHobby";
                        SSQL = "SELECT DISTINCT hobbyId2 as cDesc FROM STUDENT  WHERE STUDENT.DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND hobbyId2 NOT IN(SELECT CDESC FROM mstHobby WHERE mstHobby.lngId = " + AppGlobel.Cache["LngId"].ToString() + ")";
                        break;
                              
                }

                DbConnectObj.GetDataSet(SSQL);

                dtst = DbConnectObj.GetDataSet(SSQL);

                // The list is rebound only when CommonObj.Checknullds accepts the result. Both the
                // display and the value are the cdesc column, so each checked item's text is the
                // exact value that will be inserted.
                if (CommonObj.Checknullds(dtst))
                {
                    lstmasterdb.DataSource = dtst.Tables[0];
                    lstmasterdb.DisplayMember = "cdesc";
                    lstmasterdb.ValueMember = "cdesc";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Ticks every item in the list. An empty list skips the loop.
        /// </summary>
        private void btnselectall_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstmasterdb.Items.Count > 0)
                {
                    for (int i = 0; i < lstmasterdb.Items.Count; i++)
                    {
                        lstmasterdb.SetItemChecked(i, true);
                    }
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Clears the tick on every item, the mirror of btnselectall_Click.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstmasterdb.Items.Count > 0)
                {
                    for (int i = 0; i < lstmasterdb.Items.Count; i++)
                    {
                        lstmasterdb.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Inserts every ticked value into the master table named by strMstDatabase, for the
        /// current language. It then reloads the list, and the reload query's NOT IN filter drops
        /// the values just added.
        /// </summary>
        private void btnaddtomaster_Click(object sender, EventArgs e)
        {
            try
            {

                // Only an empty cmbExisting text skips the work. No dialog asks for confirmation,
                // and none reports that nothing was done.
                if (cmbExisting.Text != "")
                {
                    DataSet dtst = new DataSet();

                    switch (CommonObj.checknullint((cmbExisting.SelectedIndex).ToString()) + 1)
                    {
                        case 1:
                            // Checked state is read by index for each item, so ticks must not
                            // change while the loop runs.
                            for (int i = 0; i < lstmasterdb.Items.Count; i++)
                            {
                                if (lstmasterdb.GetItemCheckState(i) == CheckState.Checked)
                                {
                                    SSQL = " Insert into " + strMstDatabase + " (surnameId,surnameNo,surname,lngId) values (";
                                    // Each key comes from GetMaxId. surnameId is taken across the
                                    // whole table, and surnameNo only across rows with the current
                                    // lngId. GetMaxId is called again for every ticked item, after
                                    // the previous insert has been sent.
                                    SSQL = SSQL + DbConnectObj.GetMaxId("surnameId", strMstDatabase, "").ToString() + "," + DbConnectObj.GetMaxId("surnameNo", strMstDatabase, " lngid = " + AppGlobel.Cache["LngId"].ToString()).ToString();
                                    SSQL = SSQL + ",'" + SqlText(lstmasterdb.GetItemText(lstmasterdb.Items[i])) + "'," + AppGlobel.Cache["LngId"].ToString() + ")";

                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                            break;

                        default:
                            // Every master table except the surname table takes Id, codeNo, code,
                            // cDesc and lngId. Id is taken across the whole table, while codeNo
                            // and code are taken within the current language.
                            for (int i = 0; i < lstmasterdb.Items.Count; i++)
                            {
                                if (lstmasterdb.GetItemCheckState(i) == CheckState.Checked)
                                {
                                    SSQL = " Insert into " + strMstDatabase + " (Id,codeNo,code,cDesc,lngId) values (";
                                    SSQL = SSQL + DbConnectObj.GetMaxId("id", strMstDatabase, "").ToString() + "," + DbConnectObj.GetMaxId("codeNo", strMstDatabase, " lngid = " + AppGlobel.Cache["LngId"].ToString()).ToString() + "," + DbConnectObj.GetMaxId("code", strMstDatabase, " lngid = " + AppGlobel.Cache["LngId"].ToString()).ToString();
                                    SSQL = SSQL + ",'" + SqlText(lstmasterdb.GetItemText(lstmasterdb.Items[i])) + "'," + AppGlobel.Cache["LngId"].ToString() + ")";

                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                            break;
                    }

                    // The DataSource is cleared first, so the reload below rebinds from scratch
                    // instead of on top of the old table.
                    lstmasterdb.DataSource = null;
                    // Rebuilds the query and list for the same field. Because the inserted values
                    // now exist in the master table, they no longer appear.
                    cmbExisting_SelectedIndexChanged(null, null);

                    MessageBox.Show("Master Database Updated  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Runs the text in the query box and shows the first result table in DetailGridView for
        /// browsing or for export through EventMng_PrintReport.
        /// </summary>
        private void btnexecute_Click(object sender, EventArgs e)
        {
            try
            {

                // The text is uppercased and searched anywhere, so the keyword counts even inside
                // a column name or a literal. For example, "select LastUpdated from emp" contains
                // UPDATE and is refused.
                if (txtquery.Text.ToUpper().Contains("DELETE"))
                {
                    MessageBox.Show("Can Not execute Delete Statement !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                if (txtquery.Text.ToUpper().Contains("UPDATE"))
                {
                    MessageBox.Show("Can Not execute Update Statement !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (txtquery.Text.ToUpper().Contains("ALTER"))
                {
                    MessageBox.Show("Can Not execute Alter Statement !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (txtquery.Text.ToUpper().Contains("TRUNCATE"))
                {
                    MessageBox.Show("Can Not execute Truncate Statement !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The statement runs exactly as typed, with nothing changed.
                SSQL = txtquery.Text;

                DataSet dtst = new DataSet();

                dtst = DbConnectObj.GetDataSet(SSQL);

                // If the statement returns no result table, Tables[0] throws, and the catch logs
                // the error without showing anything to the user.
                DetailGridView.DataSource = dtst.Tables[0];
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex);
            }
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on an explicit dispose. The base Form
            // then disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.btnupdateengname = new System.Windows.Forms.Button();
            this.btnupdatebirthinword = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnupdateCategory = new System.Windows.Forms.Button();
            this.cmbsetcatas = new System.Windows.Forms.ComboBox();
            this.cmbsetcat = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UpdateField = new System.Windows.Forms.Button();
            this.cmbExisting = new System.Windows.Forms.ComboBox();
            this.txtExisting = new System.Windows.Forms.TextBox();
            this.txtNew = new System.Windows.Forms.TextBox();
            this.lblstandard = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.lblgrno = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstmasterdb = new System.Windows.Forms.CheckedListBox();
            this.btnaddtomaster = new System.Windows.Forms.Button();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnselectall = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnexecute = new System.Windows.Forms.Button();
            this.txtquery = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnupdateengname);
            this.HeadingPanel.Controls.Add(this.btnupdatebirthinword);
            this.HeadingPanel.Controls.Add(this.groupBox4);
            this.HeadingPanel.Controls.Add(this.groupBox3);
            this.HeadingPanel.Controls.Add(this.groupBox2);
            this.HeadingPanel.Controls.Add(this.groupBox1);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 3);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(749, 521);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnupdateengname
            // 
            this.btnupdateengname.Location = new System.Drawing.Point(388, 287);
            this.btnupdateengname.Name = "btnupdateengname";
            this.btnupdateengname.Size = new System.Drawing.Size(291, 23);
            this.btnupdateengname.TabIndex = 4;
            this.btnupdateengname.Tag = "3";
            this.btnupdateengname.Text = "Update English Name";
            this.btnupdateengname.UseVisualStyleBackColor = true;
            this.btnupdateengname.Click += new System.EventHandler(this.btnupdateengname_Click);
            // 
            // btnupdatebirthinword
            // 
            this.btnupdatebirthinword.Location = new System.Drawing.Point(23, 287);
            this.btnupdatebirthinword.Name = "btnupdatebirthinword";
            this.btnupdatebirthinword.Size = new System.Drawing.Size(328, 23);
            this.btnupdatebirthinword.TabIndex = 3;
            this.btnupdatebirthinword.Tag = "3";
            this.btnupdatebirthinword.Text = "Update Birth Date In Word";
            this.btnupdatebirthinword.UseVisualStyleBackColor = true;
            this.btnupdatebirthinword.Click += new System.EventHandler(this.btnupdatebirthinword_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnupdateCategory);
            this.groupBox4.Controls.Add(this.cmbsetcatas);
            this.groupBox4.Controls.Add(this.cmbsetcat);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(17, 223);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(709, 57);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "3";
            this.groupBox4.Text = "Update Student Database";
            // 
            // btnupdateCategory
            // 
            this.btnupdateCategory.Location = new System.Drawing.Point(593, 22);
            this.btnupdateCategory.Name = "btnupdateCategory";
            this.btnupdateCategory.Size = new System.Drawing.Size(97, 23);
            this.btnupdateCategory.TabIndex = 4;
            this.btnupdateCategory.Tag = "3";
            this.btnupdateCategory.Text = "Update";
            this.btnupdateCategory.UseVisualStyleBackColor = true;
            this.btnupdateCategory.Click += new System.EventHandler(this.btnupdateCategory_Click);
            // 
            // cmbsetcatas
            // 
            this.cmbsetcatas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsetcatas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsetcatas.FormattingEnabled = true;
            this.cmbsetcatas.Location = new System.Drawing.Point(371, 23);
            this.cmbsetcatas.Name = "cmbsetcatas";
            this.cmbsetcatas.Size = new System.Drawing.Size(208, 21);
            this.cmbsetcatas.TabIndex = 3;
            // 
            // cmbsetcat
            // 
            this.cmbsetcat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsetcat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsetcat.FormattingEnabled = true;
            this.cmbsetcat.Location = new System.Drawing.Point(123, 23);
            this.cmbsetcat.Name = "cmbsetcat";
            this.cmbsetcat.Size = new System.Drawing.Size(208, 21);
            this.cmbsetcat.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(319, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 18);
            this.label1.TabIndex = 2;
            this.label1.Tag = "3";
            this.label1.Text = "as";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 18);
            this.label3.TabIndex = 0;
            this.label3.Tag = "3";
            this.label3.Text = "Set Category :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UpdateField);
            this.groupBox3.Controls.Add(this.cmbExisting);
            this.groupBox3.Controls.Add(this.txtExisting);
            this.groupBox3.Controls.Add(this.txtNew);
            this.groupBox3.Controls.Add(this.lblstandard);
            this.groupBox3.Controls.Add(this.lblname);
            this.groupBox3.Controls.Add(this.lblgrno);
            this.groupBox3.Location = new System.Drawing.Point(17, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(709, 86);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "3";
            this.groupBox3.Text = "Update Student Database";
            // 
            // UpdateField
            // 
            this.UpdateField.Location = new System.Drawing.Point(572, 52);
            this.UpdateField.Name = "UpdateField";
            this.UpdateField.Size = new System.Drawing.Size(97, 23);
            this.UpdateField.TabIndex = 6;
            this.UpdateField.Tag = "3";
            this.UpdateField.Text = "Update";
            this.UpdateField.UseVisualStyleBackColor = true;
            this.UpdateField.Click += new System.EventHandler(this.UpdateField_Click);
            // 
            // cmbExisting
            // 
            this.cmbExisting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExisting.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExisting.FormattingEnabled = true;
            this.cmbExisting.Location = new System.Drawing.Point(125, 26);
            this.cmbExisting.Name = "cmbExisting";
            this.cmbExisting.Size = new System.Drawing.Size(252, 21);
            this.cmbExisting.TabIndex = 1;
            this.cmbExisting.Tag = "3";
            this.cmbExisting.SelectedIndexChanged += new System.EventHandler(this.cmbExisting_SelectedIndexChanged);
            // 
            // txtExisting
            // 
            this.txtExisting.Location = new System.Drawing.Point(125, 54);
            this.txtExisting.Name = "txtExisting";
            this.txtExisting.Size = new System.Drawing.Size(165, 20);
            this.txtExisting.TabIndex = 3;
            this.txtExisting.Tag = "";
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(371, 54);
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(182, 20);
            this.txtNew.TabIndex = 5;
            this.txtNew.Tag = "";
            // 
            // lblstandard
            // 
            this.lblstandard.AutoSize = true;
            this.lblstandard.Location = new System.Drawing.Point(313, 57);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(35, 13);
            this.lblstandard.TabIndex = 4;
            this.lblstandard.Tag = "3";
            this.lblstandard.Text = "New :";
            // 
            // lblname
            // 
            this.lblname.Location = new System.Drawing.Point(30, 57);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(89, 18);
            this.lblname.TabIndex = 2;
            this.lblname.Tag = "3";
            this.lblname.Text = "Existing :";
            this.lblname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblgrno
            // 
            this.lblgrno.Location = new System.Drawing.Point(30, 29);
            this.lblgrno.Name = "lblgrno";
            this.lblgrno.Size = new System.Drawing.Size(89, 18);
            this.lblgrno.TabIndex = 0;
            this.lblgrno.Tag = "3";
            this.lblgrno.Text = "Field Name :";
            this.lblgrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstmasterdb);
            this.groupBox2.Controls.Add(this.btnaddtomaster);
            this.groupBox2.Controls.Add(this.btndeselectall);
            this.groupBox2.Controls.Add(this.btnselectall);
            this.groupBox2.Location = new System.Drawing.Point(17, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(709, 121);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "3";
            this.groupBox2.Text = "Add To Master Database";
            // 
            // lstmasterdb
            // 
            this.lstmasterdb.FormattingEnabled = true;
            this.lstmasterdb.Location = new System.Drawing.Point(234, 15);
            this.lstmasterdb.Name = "lstmasterdb";
            this.lstmasterdb.Size = new System.Drawing.Size(446, 94);
            this.lstmasterdb.TabIndex = 3;
            this.lstmasterdb.Tag = "3";
            // 
            // btnaddtomaster
            // 
            this.btnaddtomaster.Location = new System.Drawing.Point(36, 83);
            this.btnaddtomaster.Name = "btnaddtomaster";
            this.btnaddtomaster.Size = new System.Drawing.Size(168, 23);
            this.btnaddtomaster.TabIndex = 2;
            this.btnaddtomaster.Tag = "3";
            this.btnaddtomaster.Text = "Add To Master";
            this.btnaddtomaster.UseVisualStyleBackColor = true;
            this.btnaddtomaster.Click += new System.EventHandler(this.btnaddtomaster_Click);
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(36, 52);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(168, 23);
            this.btndeselectall.TabIndex = 1;
            this.btndeselectall.Tag = "3";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new System.Drawing.Point(36, 21);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(168, 23);
            this.btnselectall.TabIndex = 0;
            this.btnselectall.Tag = "3";
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new System.EventHandler(this.btnselectall_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnexecute);
            this.groupBox1.Controls.Add(this.txtquery);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DetailGridView);
            this.groupBox1.Location = new System.Drawing.Point(17, 316);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 197);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "3";
            this.groupBox1.Text = "Query Execution";
            // 
            // btnexecute
            // 
            this.btnexecute.Location = new System.Drawing.Point(583, 19);
            this.btnexecute.Name = "btnexecute";
            this.btnexecute.Size = new System.Drawing.Size(107, 40);
            this.btnexecute.TabIndex = 2;
            this.btnexecute.Tag = "3";
            this.btnexecute.Text = "Execute";
            this.btnexecute.UseVisualStyleBackColor = true;
            this.btnexecute.Click += new System.EventHandler(this.btnexecute_Click);
            // 
            // txtquery
            // 
            this.txtquery.Location = new System.Drawing.Point(99, 19);
            this.txtquery.Multiline = true;
            this.txtquery.Name = "txtquery";
            this.txtquery.Size = new System.Drawing.Size(478, 40);
            this.txtquery.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Tag = "3";
            this.label2.Text = "Query :";
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(31, 65);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(659, 122);
            this.DetailGridView.TabIndex = 3;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // UdpateDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 530);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "UdpateDatabase";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.UdpateDatabase_Activated);
            this.Load += new System.EventHandler(this.UdpateDatabase_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Holds every group box and the two update buttons. Activated resizes and repositions it
        /// each time the form gains focus.
        /// </summary>
        private System.Windows.Forms.Panel HeadingPanel;
        /// <summary>
        /// Shows the first table returned by the query box and is the source for the Excel export.
        /// Its DataError event is handled by an empty method.
        /// </summary>
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The label that reads "Existing :".
        /// </summary>
        private System.Windows.Forms.Label lblname;
        /// <summary>
        /// The label that reads "New :".
        /// </summary>
        private System.Windows.Forms.Label lblstandard;
        /// <summary>
        /// The label that reads "Field Name :", beside cmbExisting.
        /// </summary>
        private System.Windows.Forms.Label lblgrno;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The exact stored value to replace. It is compared against the trimmed column in
        /// UpdateField_Click.
        /// </summary>
        private System.Windows.Forms.TextBox txtExisting;
        /// <summary>
        /// The replacement value. It is written into the chosen column as typed, apart from doubled
        /// apostrophes.
        /// </summary>
        private System.Windows.Forms.TextBox txtNew;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnselectall;
        /// <summary>
        /// The field list. Its index drives both switch statements and, through strMstDatabase, the
        /// master table used by the add step.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbExisting;
        private System.Windows.Forms.Button btnaddtomaster;
        private System.Windows.Forms.Button btnupdateengname;
        private System.Windows.Forms.Button btnupdatebirthinword;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The target category. Its SelectedValue becomes the new category id in all three updates.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbsetcatas;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The source category. Its SelectedValue picks which rows the three updates move.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbsetcat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnexecute;
        /// <summary>
        /// A multi-line box whose text is searched for the four refused keywords before it is run.
        /// </summary>
        private System.Windows.Forms.TextBox txtquery;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnupdateCategory;
        private System.Windows.Forms.Button UpdateField;
        /// <summary>
        /// A checked list bound to the cdesc column. Its ticked items are the values
        /// btnaddtomaster_Click inserts into the master table.
        /// </summary>
        private System.Windows.Forms.CheckedListBox lstmasterdb;
        #endregion Designer generated code

    }
}
