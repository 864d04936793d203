/*
 * Lists students for one of six certificate or LC-check reports and prints the rows the user
 * ticks. On load, PageLoadEvent sets up the event manager and the academic year text, then fills
 * the standard, report, fee and gender lists. Choosing a report in cboSelectReport decides which
 * filter controls are shown and reloads the previous-school list. Apply_Click builds a query from
 * the filters and binds the result to FindGridView. cmdPrint_Click reads the hidden sid of each
 * ticked row and opens report windows. Every query is built in the shared SSQL field, and
 * department, language id and language name are read from AppGlobel.Cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class OtherReports : System.Windows.Forms.Form, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declarations

        public string mvarMainTable = string.Empty;
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string ExistingBusRoot = string.Empty;
        string AccessFrom = string.Empty;
        /// <summary>
        /// Holds the query text being built. Each method overwrites it before use, so no value
        /// carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Each value equals the position of its entry in cboSelectReport, because LoadDropDownlist
        /// adds the six items in this order. The switches compare these values with SelectedIndex,
        /// so reordering the items or the members changes which report runs.
        /// </summary>
        public enum enuOtherCertificateReport
        {
            enuLcCheckAdmit = 0,
            enuLcCheckLeft = 1,
            enuLcCheckForParents = 2,
            enuDomisile = 3,
            enuNOC = 4,
            enuFitnessCertificate=5
        }

        /// <summary>
        /// Empty list that PageLoadEvent hands to MDIMain.passList.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        /// <summary>
        /// Stored in AppGlobel.Cache under "EventMng" on load and again on every activation, so the
        /// cache entry names this form's manager.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        #endregion

        #region "FORM EVENT & PROCEDURES "

        public OtherReports()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Runs on every activation. It re-centres the panel and then pins its top at 35, so only
        /// the horizontal centring is kept.
        /// </summary>
        private void BirthCertificateEnglish_Activated(object sender, EventArgs e)
        {
            try
            {
                MainPanel.BorderStyle = BorderStyle.FixedSingle;
                CommonObj.CenterMainFrame(MainPanel, this);
                MainPanel.Top = 35;

                // Columns are built only once, on the first activation. Apply_Click binds with
                // AutoGenerateColumns off, so without these columns the grid would show nothing.
                if (FindGridView.Columns.Count == 0)
                    ArrangeFindGrid();

                // Puts this form's manager back in the shared cache after another form has been
                // active.
                AppGlobel.Cache.Insert("EventMng", EventMng);

                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BirthCertificateEnglish_Load(object sender, EventArgs e)
        {
           // Load does nothing beyond PageLoadEvent.
           PageLoadEvent();
        }

        /// <summary>
        /// Sets up the event manager flags and dirty-check names, locks the form for edit, and
        /// applies colours. It then derives the short academic year and fills the dropdowns. Any
        /// exception, such as a missing cache key, is logged and ends the method early, which
        /// leaves the lists unfilled.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                clsDataManager clsDM = new clsDataManager();

                EventMng.mvarMenuName = mvarMenuName;
                // Static mode shared with MDIMain; this form always reports edit mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                EventMng.IsDirty = false;
                // Static flag on clsEventManager, so clearing it affects whatever reads it
                // globally, not just this form.
                clsEventManager.IsPrintEnable = false;
                EventMng.HasDept = true;
                EventMng.HasOrg = true;
                EventMng.HasLng = false;

                // Make DataControls for DirtyCheck   
                EventMng.DataControls.LngId = Int16.Parse(AppGlobel.Cache["LngId"].ToString());// Langauge check
                EventMng.DataControls.LastControlName = "txtToLcNo";
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "LcId";
                EventMng.DataControls.MainTable = "Lc";

                // This local manager is not kept after the method returns; only EventMng carries
                // the settings onward.
                clsDM.TableRowIDField = "LcId";
            
                // Make controls for tool bar function
             
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";


                // Lock form for edit until all necessary steps are done
                CommonObj.UpdateFormEditLock(this, true);

                // Lets the form see key events before the focused control does.
                KeyPreview = true;

                CommonObj.ApplyColorScheme(this);

                AppGlobel.Cache.Insert("EventMng", EventMng);
                // This local hides the field of the same name, so passList runs on a fresh MDIMain
                // instance.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                //this code is additional for Language GUJARATI Functionality
                if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 2)
                {
                    // Only language id 2 gets replaced captions; every other id keeps the designer
                    // text.
                    setLableCaption();
                }
                // Shortens the second half of the academic year to its last two digits. For
                // example "1111-2222" splits into "1111" and "2222", Substring(2, 2) gives "22",
                // and the box shows "1111-22". The text needs a '-' and at least two characters
                // after it; otherwise the exception skips LoadDropDownlist.
                String gYear = "";
                gYear = CommonObj.gVarAcademicYear;
                String prevYear = gYear.Split('-')[0];
                String CurrYear = gYear.Split('-')[1];
                String CurrYrNew = CurrYear.Substring(2, CurrYear.Length - 2);
                gYear = prevYear + "-" + CurrYrNew;
                txtYear.Text = gYear;
                // Must run after txtYear is set. Selecting the first report here fires
                // cboSelectReport_SelectedIndexChanged, whose admit-report query reads
                // txtYear.Text.
                LoadDropDownlist();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Replaces label and button captions with fixed strings for language id 2. The grid
        /// headers for that language are set separately in ArrangeFindGrid.
        /// </summary>
        private void setLableCaption()
        {
            StandardLabel.Text = "ËíÓÇ";
            DivisionLabel.Text = "Õ½ú";
            LBLYEAR.Text = "ÕØô";
            lblPreviousSchool.Text = "áâ½ÛÌä ×âÛâ";
            lblGrNo.Text = "‘.áâÓ.Ìï.";
            cmdApply.Text = "áÑÔ";
            cmdSelectAll.Text = "ÍÖïÊ";
            cmdDselectAll.Text = "ÌâÍÖïÊ";
            cmdPrint.Text = "ÍýänÃ";
            lbldate.Text = "ÈâÓä¼ ";
            lblExamName.Text = "ÍÓäÜâÌïç ÌâÑ";
            lblFeeName.Text = "Îä ÌâÑ";
            lblGender.Text = "ÁâÈ";
        }
        /// <summary>
        /// Fills the standard, report, fee and gender controls. Any failure is logged and leaves
        /// the remaining lists unfilled.
        /// </summary>
        private void LoadDropDownlist()
        {
            try
            {
                // Standards of the current department, in stdGrpNo order.
                SSQL = "Select stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";

                DbConnectObj.LoadDropDownListValuesWithQuery(cboStandard, SSQL, "stdId", "stdName", "", 0, "", false);
                // Entry 0 counts as "no standard" everywhere else; Apply_Click filters on standard
                // only when the index is above 0.
                if (cboStandard.SelectedIndex > 0)
                    cboStandard.SelectedIndex = 0;
                // Items are anonymous objects. DisplayMember "Text" reads their property, so the
                // list shows the captions. Later code uses SelectedIndex, not the Value strings.
                cboSelectReport.Items.Clear();
                cboSelectReport.DisplayMember = "Text";
                cboSelectReport.ValueMember = "Value";
                cboSelectReport.Items.Add(new { Text = "Lc Check For Admit Student", Value = "0" });
                cboSelectReport.Items.Add(new { Text = "Lc Check For Left Student", Value = "1" });
                cboSelectReport.Items.Add(new { Text = "Lc Check For Parents", Value = "2" });
                cboSelectReport.Items.Add(new { Text = "Domisile Certificate", Value = "3" });
                cboSelectReport.Items.Add(new { Text = "NOC Certificate", Value = "4" });
                cboSelectReport.Items.Add(new { Text = "Fitness Certificate", Value = "5" });
                // Setting the index raises SelectedIndexChanged, which sets up the controls for
                // the admit report.
                cboSelectReport.SelectedIndex = 0;


                DataSet dsFee = new DataSet();
                SSQL = "select id,cDesc from mstFee where lngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ";
                dsFee = DbConnectObj.GetDataSet(SSQL);
                // The fee list is bound only when Checknullds accepts the data set; otherwise it
                // stays empty and Apply_Click adds no fee filter.
                if (CommonObj.Checknullds(dsFee))
                {
                    // Because the source is a DataTable, each checked item is a DataRowView.
                    // Apply_Click relies on this when it reads drow["id"].
                    lstFee.DataSource = dsFee.Tables[0];
                    lstFee.DisplayMember = "cDesc";
                    lstFee.ValueMember = "id";
                }

                // Genders in the current language. As with the other lists, Apply_Click treats
                // index 0 as no filter.
                SSQL = "Select * from mstSex where LngId =" + AppGlobel.Cache["LngId"].ToString();

                DbConnectObj.LoadDropDownListValuesWithQuery(cmbGender, SSQL, "Id", "cDesc", "", 0, "", false);

            }
            catch (Exception ex) { AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false); }
        }

        #endregion
        #region EVENT FUNCTIONALITY

        /// <summary>
        /// Blocks adding a record while ModMain.gvarChangeYear is set, by raising the three static
        /// clsEventManager flags after the message.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    //Cancel
                    clsEventManager.Cancel = true;
                    //Hadled
                    clsEventManager.Handled = true;
                    // Skip
                    clsEventManager.Skip = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Puts into txtYear the value GetMaxId returns for LcNo in table LC for the current
        /// department, and sets today's date.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtYear.Text = DbConnectObj.GetMaxId("LcNo", "LC", "deptId = " + AppGlobel.Cache["DeptId"].ToString()).ToString();
                // The digits are given without separators because the "00/00/0000" mask on txtDate
                // supplies the slashes itself.
                txtDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        public void EventMng_AfterEdit()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }


        public void EventMng_Save()
        {
        }
       

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            // Toolbar exit only closes the form.
            Close();
        }
        #endregion

        #region PROCEDURES

      
        /// <summary>
        /// Builds six fixed columns with the same names in both languages; only the headers change.
        /// With AutoGenerateColumns off, bound tables fill these columns by DataPropertyName and
        /// extra query columns such as rollno are not shown. The check box column must stay at
        /// index 0, because the select-all buttons and CellClick address it by position.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn cCol = new DataGridViewTextBoxColumn();

                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")//Gujarati Language
                {
                    // Apply_Click's queries return no Checkbox field, so the ticks live only in
                    // the grid cells and are lost when Apply binds a new table.
                    cCol = new DataGridViewCheckBoxColumn();
                    cCol.Name = "Checkbox";
                    cCol.DataPropertyName = "Checkbox";
                    cCol.HeaderText = "ÍÖïÊ½ä";
                    FindGridView.Columns.Add(cCol);

                    Visible = true;

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "sid";
                    cCol.DataPropertyName = "sid";
                    cCol.HeaderText = "sid";
                    FindGridView.Columns.Add(cCol);


                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "stdName";
                    cCol.DataPropertyName = "stdName";
                    cCol.HeaderText = "ËíÓÇ";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "divName";
                    cCol.DataPropertyName = "divName";
                    cCol.HeaderText = "Õ½ô";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "GrNo";
                    cCol.DataPropertyName = "GrNo";
                    cCol.HeaderText = "‘.áâÓ.Ìï.";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "fullname";
                    cCol.DataPropertyName = "fullname";
                    cCol.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(cCol);
                }
                else
                {
                                       
                    cCol = new DataGridViewCheckBoxColumn();
                    cCol.Name = "Checkbox";
                    cCol.DataPropertyName = "Checkbox";
                    cCol.HeaderText = "Choice";
                    FindGridView.Columns.Add(cCol);

                    Visible = true;

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "sid";
                    cCol.DataPropertyName = "sid";
                    cCol.HeaderText = "sid";
                    FindGridView.Columns.Add(cCol);


                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "stdName";
                    cCol.DataPropertyName = "stdName";
                    cCol.HeaderText = "stdName";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "divName";
                    cCol.DataPropertyName = "divName";
                    cCol.HeaderText = "divName";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "GrNo";
                    cCol.DataPropertyName = "GrNo";
                    cCol.HeaderText = "GR NO";
                    FindGridView.Columns.Add(cCol);

                    cCol = new DataGridViewTextBoxColumn();
                    cCol.Name = "fullname";
                    cCol.DataPropertyName = "fullname";
                    cCol.HeaderText = "Name";
                    FindGridView.Columns.Add(cCol);
                 
                }
                //Change the Column font
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    // Cells use the default font, headers the optional font, both from ModMain.
                    FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Regular);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Regular);

                }

                CommonObj.ArrangeDatagrid(FindGridView);

                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                // With the grid read-only a click cannot tick a box by itself;
                // FindGridView_CellClick flips the value in code.
                FindGridView.ReadOnly = true;

                // sid stays hidden, but cmdPrint_Click reads it to pick the students for the
                // report.
                FindGridView.Columns["sid"].Visible = false;

                // Shares of the current grid width: 16, 17, 17, 17 and 33 percent, total 100.
                // Integer division rounds each share down; at the designer width of 685 this gives
                // 109, 116, 116, 116 and 226, which is 683 pixels.
                FindGridView.Columns["Checkbox"].Width = FindGridView.Width * 16 / 100;
                FindGridView.Columns["stdName"].Width = FindGridView.Width * 17 / 100;
                FindGridView.Columns["divName"].Width = FindGridView.Width * 17 / 100;
                FindGridView.Columns["GrNo"].Width = FindGridView.Width * 17 / 100;
                FindGridView.Columns["fullname"].Width = FindGridView.Width * 33 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
      
        /// <summary>
        /// Loads the students who have not left in the chosen division, with a present count from
        /// dpr. It needs both standard and division above index 0; otherwise the grid is left as it
        /// was.
        /// </summary>
        private void FillGrid()
        {

            try
            {
                if (cboStandard.SelectedIndex > 0 && cboDivision.SelectedIndex > 0)
                {
                    DataSet dsStudents = new DataSet();
                    string sOrder = string.Empty;
                    string sWhere = string.Empty;
                    // Language id 1 counts shift 1, every other id counts shift 2. Rows with a
                    // null or 0 shift are counted in both cases.
                    if (short.Parse(AppGlobel.Cache["LngId"].ToString()) == 1)
                    {
                        sWhere = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }
                    else
                    {
                        sWhere = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
                    }



                    // Checkbox is returned as the text 'false'; Convert.ToBoolean accepts it, so
                    // such rows read as unticked.
                    SSQL = " select STUDENT.sid,grNo,rollno,surname + ' ' + name + ' ' + father as fullname "
                        + " ,   (SELECT count(*) from dpr where dpr.sid = student.sid and dpr.present = 1 and " + sWhere + " ) as attandance"
                        + ",'false' as Checkbox "
                        + " from student "
                        + "  where  student.divId = " + cboDivision.SelectedValue
                        +" AND STUDENT.BLEFT = 0 "
                        + " and student.deptId = " +AppGlobel.Cache["DeptId"].ToString();


                    // sOrder is never assigned above, so this query has no ORDER BY.
                    if (string.IsNullOrEmpty(sOrder) == false)
                    {
                        SSQL = SSQL + " Order By " + sOrder;
                    }
                    dsStudents = DbConnectObj.GetDataSet(SSQL);
                    FindGridView.DataSource = dsStudents.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        #region FORM DESIGN RELATED EVENT & PROCEDURES
        private void CacenlSearchButton_Click(object sender, EventArgs e)
        {
            // Sends the view-cancel toolbar event through MDIMain.FormEvent.
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false,true);
        }

     
        /// <summary>
        /// Rejects any key that is not a control key, a digit or '.'; setting Handled keeps the
        /// character out of the box.
        /// </summary>
        private void PhoneTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //DIGITS ARE ALLOWED
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same rule as PhoneTextBox_KeyPress: digits, control keys and '.' only.
        /// </summary>
        private void GrNoTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //DIGITS ARE ALLOWED
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region CONTROLS EVENT & PROCEDURES

        /// <summary>
        /// Loads the divisions of the chosen standard in divOrder order and moves to the first
        /// entry, which Apply_Click treats as "any division". Choosing entry 0 of the standards
        /// leaves the division list unchanged.
        /// </summary>
        private void cboStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cboStandard.SelectedValue + " order by divOrder";
                 
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboDivision, SSQL, "divId", "divName", "", 0, "", false);
                    cboDivision.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Ticks every row by casting cell 0 to a check box cell, so it relies on the column order
        /// set in ArrangeFindGrid. With no rows it does nothing.
        /// </summary>
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell checkBox;
            foreach (DataGridViewRow row in FindGridView.Rows)
            {
                checkBox = (DataGridViewCheckBoxCell)row.Cells[0];
                checkBox.Value = true;
            }
        }
        /// <summary>
        /// Clears every tick the same way cmdSelectAll_Click sets them.
        /// </summary>
        private void cmdDSelectAll_Click(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell checkBox;
            foreach (DataGridViewRow row in FindGridView.Rows)
            {
                checkBox = (DataGridViewCheckBoxCell)row.Cells[0];
                checkBox.Value = false;
            }
        }

        /// <summary>
        /// Flips the tick only when the current cell is in column 0. A null value converts to
        /// false, so the first click on an unset cell ticks it. Header clicks give a row index of
        /// -1, and the exception this raises is swallowed by the empty catch.
        /// </summary>
        private void FindGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (FindGridView.CurrentCell.ColumnIndex.Equals(0))
                {
                    if (Convert.ToBoolean(FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value) == true)
                    {
                        FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value = false;
                    }
                    else
                    {
                        FindGridView.Rows[e.RowIndex].Cells["Checkbox"].Value = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Allows digits, control keys and one '-' in the year. For example, in "1111-22" a second
        /// '-' is refused because the text already holds one.
        /// </summary>
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {


            try
            {
                if (txtYear.Text.Contains("-") == true && e.KeyChar.Equals('-'))
                {
                    e.Handled = true;
                }
                else if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// First puts every optional control back to its baseline: date, exam name, fee and gender
        /// hidden; year and previous school enabled and shown. The switch then adjusts for the
        /// chosen report and sets the previous-school query. Exceptions are swallowed by the empty
        /// catch.
        /// </summary>
        private void cboSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                    txtDate.Visible = false;
                    lbldate.Visible = false;
                    txtDate.Text = "";
                    txtExamName.Visible = false;
                    lblExamName.Visible = false;

                    LBLYEAR.Enabled = true;
                    txtYear.Enabled = true;
                    lbldate.Enabled = true;
                    txtDate.Enabled = true;
                    cboPreviousSchool.Enabled = true;
                    cboPreviousSchool.Visible = true;
                    lblPreviousSchool.Enabled = true;
                    lblPreviousSchool.Visible = true;

            lstFee.Visible = false;
            chkSelectFee.Visible = false;
            lblFeeName.Visible = false;
            lblGender.Visible = false;
            cmbGender.Visible = false;


            switch (cboSelectReport.SelectedIndex)// report vise switch case For filling Previous School Combobox
                    {
                       case (int)enuOtherCertificateReport.enuLcCheckAdmit:
                            // For the admit check, only schools of students admitted in the year
                            // in txtYear at this moment are listed. Changing the year later does
                            // not refresh the list until a report is chosen again.
                            SSQL = "Select distinct previousSchool,previousSchool as previousSchool1 from student where deptId =  " + AppGlobel.Cache["DeptId"].ToString() + " and AdmissionYear = '" + txtYear.Text.Replace("'", "''") + "'";                        
                            break;
                       // The NOC report filters by fees and gender instead of year, date and
                       // previous school, so those controls are disabled and hidden. SSQL is not
                       // set in this case.
                       case (int)enuOtherCertificateReport.enuNOC:
                                    

                                    LBLYEAR.Enabled = false;
                                    txtYear.Enabled = false;
                                    lbldate.Enabled = false;
                                    txtDate.Enabled = false;
                                    lblPreviousSchool.Enabled = false;
                                    lblPreviousSchool.Visible = false;
                                    cboPreviousSchool.Enabled = false;
                                    cboPreviousSchool.Visible = false;
                                    txtExamName.Visible = true;
                                    lblExamName.Visible=true;

                                    lstFee.Visible = true;
                                    chkSelectFee.Visible = true;
                                    lblFeeName.Visible = true;
                                    lblGender.Visible = true;
                                    cmbGender.Visible = true;
                              
                        break;
                       default:
                            SSQL = "Select distinct previousSchool,previousSchool as previousSchool1 from student where deptId =  " + AppGlobel.Cache["DeptId"].ToString();                        
                        break;

                    }
                   
                    // Value and display are the same school name, taken from the two aliases of
                    // previousSchool.
                    DbConnectObj.LoadDropDownListValuesWithQuery(cboPreviousSchool, SSQL, "previousSchool1", "previousSchool", "", 0, "", false);
                    // Only the domicile report shows the date, and it defaults to today.
                    if (cboSelectReport.SelectedIndex == (int)enuOtherCertificateReport.enuDomisile)
                    {
                        txtDate.Visible = true;
                        lbldate.Visible = true;
                        txtDate.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                
            }
            catch
            { 
            
            }
           
        }

        /// <summary>
        /// Validates the GR box, then builds one of two queries from the filters and binds the
        /// result to the grid. Index 4 (enuNOC) lists students whose chosen fees are fully settled.
        /// Every other report lists students by standard, division and GR, plus year and school
        /// filters for some reports.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboSelectReport.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Report Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboSelectReport.Focus();
                    return;
                }
                // A GR list must start and end with a digit and hold only digits and single dots.
                // For example, "12.15.20" passes, while "12..15" and "12.a" are refused.
                if (txtGrNo.Text.Length > 0)
                {
                    char chkVal = txtGrNo.Text[txtGrNo.Text.Length-1];

                    if (Char.IsNumber(chkVal) == false)
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtGrNo.Focus();
                        return;
                    }
                    char first = txtGrNo.Text.ToCharArray().ElementAt(0);
                    if (Char.IsNumber(first) == false)
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtGrNo.Focus();
                        return;
                    }
                    string pattern = txtGrNo.Text;
                   
                    if(pattern.Contains("..")== true)
                    {
                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtGrNo.Focus();
                        return; 
                    }
                    if (pattern.Any(ch => (ch < '0' || ch > '9') && ch != '.'))
                    {
                        MessageBox.Show("NOT A VALID INPUT ONLY DIGITS AND COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtGrNo.Focus();
                        return;
                    }
                }
                // 4 is the value of enuNOC.
                if (cboSelectReport.SelectedIndex == 4 )
                {
                    // The inner select collects students with an active fee choice in the
                    // department. It stays open so the filters below can add to its WHERE clause
                    // before the GROUP BY.
                    SSQL = "Select Student.sid " +
                           ",Student.Grno,Student.rollNo,Student.surname + ' ' + Student.Name + ' ' + Student.father as fullname,Standard.stdName,Division.divName " +
                           " From Student,Standard,Division Where Standard.stdId=Student.stdId and Division.divId=Student.divId " +
                           " and Student.sId In ( Select  distinct Student.sid " +
                           " From Student Student  Inner Join feeChoice FeeChoice On FeeChoice.sId=Student.sId  " +
                           " Inner Join FeeSetting FeeSetting On FeeChoice.FeesettingId=FeeSetting.FeesettingId  " +
                           " Inner Join mstFee mstFee On mstFee.Id=FeeSetting.FeeId  " +
                           " Inner Join mstSex mstSex On mstSex.Id=Student.sexId  " +
                           " Where FeeChoice.choice=1 and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                  
                    if (cboStandard.SelectedIndex > 0)
                    {
                        SSQL += " and student.stdId = " + cboStandard.SelectedValue;
                    }
                    if (cboDivision.SelectedIndex > 0)
                    {
                        SSQL += " and student.divid = " + cboDivision.SelectedValue;
                    }
                    if (cmbGender.SelectedIndex > 0)
                    {
                        SSQL += " and Student.sexId = " + cmbGender.SelectedValue;
                    }
                    // Each checked fee id is followed by a comma, and -1 closes the list. For
                    // example, ids 3 and 7 give "IN ( 3,7, -1 )".
                    if (lstFee.CheckedItems.Count > 0)
                    {
                        SSQL += " AND mstFee.Id IN ( ";
                        foreach (object obj in lstFee.CheckedItems)
                        {
                            DataRowView drow = obj as DataRowView;
                            SSQL += drow["id"].ToString() + ",";
                        }
                        SSQL += " -1 ) ";
                    }
                    string gr = string.Empty;

                    // Dots become commas: "12.15.20" turns into "(12,15,20,-1 )".
                    if (!string.IsNullOrEmpty(txtGrNo.Text))
                    {
                        gr = "(" + txtGrNo.Text.Replace(".", ",") + ",-1 )";
                    }
                    else
                    {
                        gr = "(-1,-2)";
                    }
                    if (txtGrNo.Text.Length > 0)
                    {
                        SSQL += " and student.Grno IN " + gr;
                    }
                    SSQL += " Group by Student.sId ";
                    // Keeps only students for whom the total amount equals paid plus exemption
                    // over the matching fee choices, then closes the inner select.
                    SSQL += " having Sum(feeChoice.Amount) = sum(feeChoice.paid) + sum(feeChoice.exemption)) ";

                    
                    // divOrder comes from the Division table in the outer FROM.
                    SSQL += " ORDER BY divOrder,grno ";

                    DataSet dsStudents = new DataSet();
                    dsStudents = DbConnectObj.GetDataSet(SSQL);
                    FindGridView.DataSource = dsStudents.Tables[0];
                }
                else
                {
                    SSQL = " select STUDENT.sid,grNo,rollno,surname + ' ' + name + ' ' + father as fullname " +
                           ",  standard.stdName,Division.divName" +
                           " from Student,Standard,division " +
                           " where student.stdId = Standard.stdId " +
                           " and student.divId = Division.divId " +
                           " and student.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                    if (cboStandard.SelectedIndex > 0)
                    {
                        SSQL += " and student.stdId = " + cboStandard.SelectedValue;
                    }
                    if (cboDivision.SelectedIndex > 0)
                    {
                        SSQL += " and student.divid = " + cboDivision.SelectedValue;
                    }
                    string gr = string.Empty;
                    if (!string.IsNullOrEmpty(txtGrNo.Text))
                    {
                        gr = "(" + txtGrNo.Text.Replace(".", ",") + ",-1 )";
                    }
                    else
                    {
                        gr = "(-1,-2)";
                    }
                    if (txtGrNo.Text.Length > 0)
                    {
                        SSQL += " and student.Grno IN " + gr;
                    }
                    // Admit and fitness reports filter on previous school and admission year.
                    // Quotes are doubled, and without wildcards in the text LIKE compares the
                    // whole value.
                    if (cboSelectReport.SelectedIndex == (int)enuOtherCertificateReport.enuLcCheckAdmit || cboSelectReport.SelectedIndex == (int)enuOtherCertificateReport.enuFitnessCertificate)
                    {
                        if (cboPreviousSchool.SelectedIndex > 0)
                        {
                            SSQL += " and student.previousSchool like '" + cboPreviousSchool.Text.Replace("'", "''") + "'";
                        }
                        


                       

                        if (txtYear.Text.Length > 0)
                        {
                            SSQL += " and student.admissionyear like '" + txtYear.Text.Replace("'", "''") + "'";
                        }
                    }
                

                    // The left-student check matches the year against LeftYear instead.
                    if (cboSelectReport.SelectedIndex == (int)enuOtherCertificateReport.enuLcCheckLeft)
                    {
                     
                        if (txtYear.Text.Length > 0)
                        {
                            SSQL += " and student.LeftYear like '" + txtYear.Text.Replace("'", "''") + "'";
                        }
                       
                    }
                    DataSet dsStudents = new DataSet();
                    SSQL += " ORDER BY divOrder ,grno ";

                    dsStudents = DbConnectObj.GetDataSet(SSQL);
                    FindGridView.DataSource = dsStudents.Tables[0];
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens report windows for the ticked rows. LC checks and NOC share one formula naming
        /// every ticked sid; domicile and fitness open one window per ticked student.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
                try
                {
                // The list is a drop-down list, so its text is empty only when no report is
                // selected.
                if (cboSelectReport.Text == "")
                {
                    MessageBox.Show("Select The Report Type !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                    CrystalReportForm popfrm = new CrystalReportForm();
                    string selformula = "";
                    string compquery = "";
                    DataSet dsval = new DataSet();
                    string path = "";
                    // For every report but fitness, chains the ticked sids with "or" between the
                    // fixed -2 and -1 terms, so the formula stays well formed. For example, sids 5
                    // and 9 give "( {Student.sid} =  -2 or  {Student.sid} = 5 or  {Student.sid} =
                    // 9 or  {Student.sid} =  -1 )". With nothing ticked, only the two fixed terms
                    // remain.
                    if(cboSelectReport.SelectedIndex!=(int)enuOtherCertificateReport.enuFitnessCertificate)
                    {
                        selformula = "1 = 1";
                    
                        selformula = selformula + " AND {student.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                        selformula = selformula + " and ( {Student.sid} =  -2 or ";
                   
                        for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                        {

                            // Rows whose sid checknullint turns into 0 are skipped even when
                            // ticked.
                            if (CommonObj.checknullint(FindGridView.Rows[i].Cells["sid"].Value.ToString()) != 0 && Convert.ToBoolean(FindGridView.Rows[i].Cells["Checkbox"].Value) == true)
                            {
                                selformula = selformula + " {Student.sid} = " + FindGridView.Rows[i].Cells["sid"].Value.ToString() + " or ";
                            }
                        }
                        selformula = selformula + " {Student.sid} =  -1 ) ";
                       
                    }
                    switch (cboSelectReport.SelectedIndex)
                    {
                       

                        case (int)enuOtherCertificateReport.enuLcCheckAdmit:
                            // The path is the report root, "Report" plus Common.getversion(), the
                            // upper-cased language name, and the report file.
                            path = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\certi_LcCheckAdmit.rpt";
                            popfrm = new CrystalReportForm();
                            popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                            popfrm.Show();
                            break;
                        case (int)enuOtherCertificateReport.enuLcCheckLeft:
                            path = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\certi_LcCheckLeft.rpt";
                            popfrm = new CrystalReportForm();
                            popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                            popfrm.Show();
                            break;
                        case (int)enuOtherCertificateReport.enuLcCheckForParents:
                            path = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\certi_LcCheckForParents.rpt";
                            popfrm = new CrystalReportForm();
                            popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                            popfrm.Show();
                            break;
                        case (int)enuOtherCertificateReport.enuDomisile:
                            // A complete dd/MM/yyyy entry in the mask gives 10 characters;
                            // anything shorter stops printing.
                            if (txtDate.Text.Length < 10)
                            {
                                MessageBox.Show("Please Enter Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // The shared formula is replaced by a single-sid formula for each
                            // ticked student.
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.checknullint(FindGridView.Rows[i].Cells["sid"].Value.ToString()) != 0 && Convert.ToBoolean(FindGridView.Rows[i].Cells["Checkbox"].Value) == true)
                                {
                                    dsval = new DataSet();
                                  
                                    selformula = "{Student.sid} = " + FindGridView.Rows[i].Cells["sid"].Value.ToString();
                                   compquery="select 1 from MstCertificate Where Certificate= 'Domisile' and sid = " +FindGridView.Rows[i].Cells["sid"].Value.ToString();
                                   dsval = DbConnectObj.GetDataSet(compquery);
                                   // Adds a Domisile row to MstCertificate only when the student
                                   // has none, so reprinting keeps the first certificate number.
                                   // The next number comes from GetMaxId over existing Domisile
                                   // rows, and the date from VbFunction.DateToNumber on txtDate.
                                   if (dsval.Tables[0].Rows.Count == 0)
                                   {
                                       compquery = "insert into MstCertificate values (" + "'Domisile'" + "," + FindGridView.Rows[i].Cells["sid"].Value.ToString() +"," + DbConnectObj.GetMaxId("CertiNo", "MstCertificate", "Certificate='Domisile'") + "," + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtDate.Text)+ ")";
                                       DbConnectObj.GetDataSet(compquery);
                                   }
                                    
                                    // This report is read from the "reportUser" folder, without
                                    // the version part.
                                    path = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\certi_Domisile.rpt";
                                    popfrm = new CrystalReportForm();
                                    popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                                    popfrm.Show();
                                }
                            }
                            break;
                        case (int)enuOtherCertificateReport.enuNOC:
                            path = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\NOC_certificate.rpt";
                            // The exam name is passed to the report as text field ExamName, next
                            // to the shared formula.
                            string[] ReportTextFieldNames = { "ExamName" };
                            string[] ReportTextFieldValues = { CommonObj.checknullstring(txtExamName.Text) };
                            popfrm = new CrystalReportForm();
                          
                            popfrm.GenerateRep(path, selformula, null, 0, null, ReportTextFieldNames, ReportTextFieldValues, false, false);
                            popfrm.Show();
                            break;
                     case (int)enuOtherCertificateReport.enuFitnessCertificate:
                            // Fitness builds its own formula per ticked row, limited to the
                            // department and that single sid.
                            for (int i = 0; i <= FindGridView.Rows.Count - 1; i++)
                            {
                                if (CommonObj.checknullint(FindGridView.Rows[i].Cells["sid"].Value.ToString()) != 0 && Convert.ToBoolean(FindGridView.Rows[i].Cells["Checkbox"].Value) == true)
                                {
                                    selformula = "1 = 1";
                    
                                    selformula = selformula + " AND {student.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                            selformula = selformula + " AND {Student.sid} = " + FindGridView.Rows[i].Cells["sid"].Value.ToString();
                                    path = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fitness_Certificate.rpt";
                                    popfrm = new CrystalReportForm();
                                   popfrm.GenerateRep(path, selformula, null, 0, null, null, null, false, false);
                                    popfrm.Show();
                                    }
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                }
            }

        /// <summary>
        /// F3 sets the global department, opens StudentSearch modally, and reads "GrNoDialog" from
        /// the cache. A non-empty value replaces the whole GR box; in every case focus returns to
        /// the box. Exceptions are swallowed.
        /// </summary>
        private void txtGrNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    
                      AppGlobel.gVarDeptId= CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString());
                StudentSearch objSearch = new StudentSearch();
                objSearch.ShowDialog();
                if (AppGlobel.Cache["GrNoDialog"] != null)
                {
                    if (!string.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
                    {
                        txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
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
            catch { }
}

        /// <summary>
        /// Ticks or clears every fee in lstFee to match chkSelectFee. Any failure is logged.
        /// </summary>
        private void chkSelectFee_CheckedChanged(object sender, EventArgs e)
            {
                try
                {
                    for (int i = 0; i < lstFee.Items.Count; i++)
                    {
                        lstFee.SetItemChecked(i, chkSelectFee.Checked);
                    }
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                }
            }


        #endregion

        }
    }
