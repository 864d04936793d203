/*
 * Lets the user check one or more monthly paybill reports, pick a year and a month, and then
 * produces each checked report with CrystalReportForm, either sent straight to print or opened in
 * a preview window. On load the report list is bound to a fixed array whose positions match
 * enuPaybillOtherReport. The department list comes from the database, and the year combo gets the
 * two years of the account year; picking a year then fills the month combo. btnok_Click checks the
 * inputs and walks the checked reports in list order, building a report path and a selection
 * condition for each. The strength report first rebuilds the TEMPSTRENGH table from per-group
 * student counts. Key handlers remap typing when the cached language id is "2" and turn Enter into
 * Tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;


namespace VidyalayaWin
{
    /// <summary>
    /// Form that gathers report, department, year, month and print-or-preview choices, then runs
    /// the matching report files one after another from btnok_Click.
    /// </summary>
    public class MonthlyPaybillReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// The numbers are list positions as well as ids. btnok_Click switches on the index of the
        /// checked row, not on its bound Value, so the order of the array in LoadCombo must follow
        /// these numbers. For example, the sixth row (index 5) is handled as
        /// enuPaybillIncrementPatrak whatever its text says.
        /// </summary>
        public enum enuPaybillOtherReport 
        {
            enuPaybillCoveringLetter = 0,
            enuPaybillFile = 1,
            enuPaybillCertificate = 2,
            enuPaybillAvgPresence = 3,
            enuPaybillStrengthPatrak = 4,
            enuPaybillIncrementPatrak = 5,
            enuPaybillMahekamTeaching = 6,
            enuPaybillMahekamNonTeaching = 7,
            enuPaybillRecordType1 = 8,
            enuPaybillRecordType3 = 9,
            enuPaybillRecordType5 = 10,
            enuPaybillRecordType10 = 11,
            enuPaybillRecordType12 = 12
        }

        /// <summary>
        /// Category codes matched against mstCatagory.CodeNo in the strength counts. The "other"
        /// queries exclude CodeNo 2, 3 and 4 as literals written in the SQL, so changing cn_Sc,
        /// cn_St or cn_Baxi would not change that exclusion list.
        /// </summary>
        const int cn_Open = 1;
        const int cn_Sc = 2;
        const int cn_St = 3;
        const int cn_Baxi = 4;

        /// <summary>
        /// Helper instances created with the form; CommonObj and DbConnectObj serve every handler
        /// below.
        /// </summary>
        private Common CommonObj = new Common();
        private DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// SSQL and ds are shared: LoadCombo uses them for the department query, and btnok_Click
        /// reuses SSQL for each strength query it builds.
        /// </summary>
        private String SSQL = String.Empty;
        private DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Every caught exception in Load, LoadCombo and btnok_Click is passed here with the form
        /// name and the current method's signature, instead of being rethrown.
        /// </summary>
        private AuditHelper AuditHelperObj = new AuditHelper();

        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Name of the combo box that last took an Enter key in ProcessCmdKey. A first Enter on a
        /// combo only records its name; a second Enter on the same combo moves focus on.
        /// </summary>
        String LastActiveControl = "";

        /// <summary>
        /// Field initializers above run before this body, so the helpers exist by the time
        /// InitializeComponent wires up the Load, key and click handlers.
        /// </summary>
        public MonthlyPaybillReport()
        {
            InitializeComponent();
        }

        private void MonthlyPaybillReport_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares the form once it loads: key preview, lock state, colors, captions, then the
        /// three lists. LoadCombo runs last, so a failure in the earlier steps skips filling the
        /// lists.
        /// </summary>
        private void MonthlyPaybillReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // With KeyPreview on, Form_KeyDown and Form_KeyPress see each keystroke before the
                // focused control does, which the language remapping below needs.
                this.KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                // Captions change only for language id "2"; otherwise the designer text stays as
                // is.
                setLableCaption();
                CommonObj.ApplyColorScheme(this);
                LoadCombo();
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the form stays open with whatever lists
                // were filled before the failure.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the captions of the two select buttons, the year and month labels, and the OK
        /// and Cancel buttons when the cached LngId is "2". For any other id the English designer
        /// captions are kept.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                btnSelectAll.Text = "ÍÖïÊ";
                btndeselectall.Text = "Ìâ ÍÖïÊ";
                lblyear.Text = "ÕØô";
                lblmonth.Text = "ÑãÚÌí";
                btnok.Text = "áí»ë";
                cmdCancel.Text = "»ënÖÔ";
            }
        }

        /// <summary>
        /// Fills the report list, the department list and the year combo. The year combo's three
        /// fixed positions are what CmbYear_SelectedIndexChanged reads, so the order of adds
        /// matters.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Items must be empty before DataSource is set, because a CheckedListBox cannot
                // take a data source while it holds manually added items.
                LstReport.Items.Clear();

                // Each entry pairs display text with its enum value. The position in this array is
                // what btnok_Click switches on, so keep entries in enum order when adding or
                // moving a report.
                var status = new[] {   new {text = "Paybill Covering Letter", Value = (int)(enuPaybillOtherReport.enuPaybillCoveringLetter)},
                                        new {text = "Paybill File", Value = (int)(enuPaybillOtherReport.enuPaybillFile)},
                                        new {text = "Paybill Ceftificate", Value = (int)(enuPaybillOtherReport.enuPaybillCertificate)},
                                        new {text = "Paybill Average Presence", Value = (int)(enuPaybillOtherReport.enuPaybillAvgPresence)},
                                        new {text = "Paybill Strenght Patrak", Value = (int)(enuPaybillOtherReport.enuPaybillStrengthPatrak)},
                                        new {text = "Paybill Increment Patrak", Value = (int)(enuPaybillOtherReport.enuPaybillIncrementPatrak)},
                                        new {text = "Paybill Mahekam Patrak - Teaching", Value = (int)(enuPaybillOtherReport.enuPaybillMahekamTeaching)},
                                        new {text = "Paybill Mahekam Patrak - Non Teaching", Value = (int)(enuPaybillOtherReport.enuPaybillMahekamNonTeaching)},
                                        new {text = "Paybill Record Type - 1", Value = (int)(enuPaybillOtherReport.enuPaybillRecordType1)},
                                        new {text = "Paybill Record Type - 3", Value = (int)(enuPaybillOtherReport.enuPaybillRecordType3)},
                                        new {text = "Paybill Record Type - 5", Value = (int)(enuPaybillOtherReport.enuPaybillRecordType5)},
                                        new {text = "Paybill Record Type - 10", Value = (int)(enuPaybillOtherReport.enuPaybillRecordType10)},
                                        new {text = "Paybill Record Type - 12", Value = (int)(enuPaybillOtherReport.enuPaybillRecordType12)}   };

                // Binding shows the text member and keeps Value as the item value. Check state
                // still belongs to the row index, which is what the click handler uses.
                LstReport.DataSource = status;
                LstReport.DisplayMember = "text";
                LstReport.ValueMember = "Value";

                // Lists departments of organizations in the cached language. The display text
                // joins name and code with a hyphen, so a department named "Primary" with code
                // "P1" shows "Primary-P1". The id column is aliased id and is read back as
                // dr["id"] when conditions are built.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,deptId as id from Department ,organization " + 
                        "  where Department.orgId = Organization.orgId " +
                        "  and organization.lngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                // Binding happens only when Checknullds accepts the set. Otherwise lstDept stays
                // empty, the pre-check loop below does nothing, and the department-based reports
                // refuse to run.
                if (CommonObj.Checknullds(ds))
                {
                    lstDept.DataSource = ds.Tables[0];
                    lstDept.DisplayMember = "deptNameEng";
                    lstDept.ValueMember = "id";
                }
                // Pre-checks the department whose id equals the cached DeptId. ItemArray[1] is the
                // id because the query selects the name first and the id second.
                for (int i = 0; i < lstDept.Items.Count; i++)
                {
                    DataRowView dr = (DataRowView)lstDept.Items[i];
                    if (dr.Row.ItemArray[1].ToString() == AppGlobel.Cache["DeptId"].ToString())
                    {
                        lstDept.SetItemChecked(i, true);
                    }
                }
                // A blank first entry makes index 0 mean no year chosen, which btnok_Click rejects
                // through the empty-text check.
                CmbYear.Items.Add("");
                // The account year text has its "Acc :" prefix removed and is trimmed.
                // VbFunction.Left and VbFunction.Right at length 4 then give index 1 and index 2.
                // The month handler pairs index 1 with months 4 to 12 and index 2 with months 1 to
                // 3.
                CmbYear.Items.Add(VbFunction.Left(CommonObj.gVarAccountYear.Replace("Acc :","").Trim(), 4));
                CmbYear.Items.Add(VbFunction.Right(CommonObj.gVarAccountYear.Replace("Acc :","").Trim(), 4));                    
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// For language id "2", passes each typed character through sulekhKeyBoard unless the
        /// focused control's Tag is "3". In the designer, lstDept, LstReport, both radio buttons
        /// and one label carry Tag "3", so those keep the raw character.
        /// </summary>
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // If no control has focus, reading ActiveControl.Tag throws. The empty catch
                    // then leaves the character unchanged.
                    if (CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                    {
                        e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before KeyPress for the same key. For language id "2" it sets the static
        /// CommonFunctionWin.NumPadBool, which is shared by every form using that class, to say
        /// whether the key came from the numeric keypad.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if ((CommonObj.checknullstring(this.ActiveControl.Tag) != "3"))
                    {
                        // Key codes 96 to 105 are Keys.NumPad0 through Keys.NumPad9. Together with
                        // the four keypad operator keys they set the flag to true; any other key
                        // sets it to false.
                        if ((((int)e.KeyCode >= 96) & ((int)e.KeyCode <= 105)) | ((e.KeyCode == System.Windows.Forms.Keys.Add) | (e.KeyCode == System.Windows.Forms.Keys.Divide) | (e.KeyCode == System.Windows.Forms.Keys.Subtract) | (e.KeyCode == System.Windows.Forms.Keys.Multiply)))
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                        else
                            VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks that at least one report, a year and a month are chosen. It then handles each
        /// checked report in list order, so several reports can come from one click. Each case
        /// builds its own path and condition and creates a fresh CrystalReportForm. In preview mode
        /// every checked report opens its own window.
        /// </summary>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                CrystalReportForm crf = new CrystalReportForm();
                string condition = "1=1";
                string ReportPath = "";
                DataSet dtCheckStaff = new DataSet();
                DataSet dt = new DataSet();
                String[] str; String[] FieldList;

                // The checks run in this order and stop at the first failure, so a missing report
                // choice is reported before a missing year or month.
                if (LstReport.CheckedItems.Count <= 0)
                {
                    MessageBox.Show("Select The Report. !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (CmbYear.Text == "")
                {
                    MessageBox.Show("Please Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // CmbMonth holds only a blank item until a year is picked, so this check also
                // catches the case where no year was chosen from the list.
                if (CmbMonth.Text == "")
                {
                    MessageBox.Show("Please Select Month !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A return inside a case (missing department) ends the whole loop. Reports earlier
                // in the list have already been produced and later ones are skipped.
                for (int i = 0; i <= LstReport.Items.Count - 1; i++)
                {
                    if (LstReport.GetItemCheckState(i) == CheckState.Checked)
                    {
                        // The switch works on position i, not on the item's Value, which is why
                        // LoadCombo's order must match the enum.
                        switch (i)
                        {
                            case (int)(enuPaybillOtherReport.enuPaybillCoveringLetter):
                                #region Covering Letter
                                // Path is gStrReportPath, then "Report" with Common.getversion()
                                // appended, then the cached Lng in upper case as a folder, then
                                // the file name. For Lng "eng" the folder part is
                                // ...\ENG\Pb_CoveringLetter.rpt. The same pattern is used for
                                // every report.
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_CoveringLetter.rpt";
                                condition = "1=1";
                                // The condition uses braced {table.field} names and is limited to
                                // the cached organization, not to the checked departments.
                                condition = condition + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                                // FieldList and str are parallel arrays: the named field
                                // "MonthYear" receives the month text, a spaced hyphen and the
                                // year text, such as "May - " followed by the chosen year.
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                // Preview opens whenever Print is not checked. Neither radio
                                // button is checked at start, so the default is a preview window.
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            case (int)(enuPaybillOtherReport.enuPaybillFile):
                                #region File
                                // Same flow as the covering letter, pointed at Pb_File.rpt with
                                // the same organization filter and MonthYear value.
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_File.rpt";
                                condition = "1=1";
                                condition = condition + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Lists employees of the cached department whose bPaybill is 1,
                            // optionally narrowed to those whose increment month matches the
                            // chosen month.
                            case (int)(enuPaybillOtherReport.enuPaybillIncrementPatrak):
                                #region Increment Patrak
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_IncPatrak.rpt";
                                condition = "1=1";
                                // Uses the cached DeptId, not the lstDept check boxes, so checking
                                // other departments has no effect on this report.
                                condition = condition + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition += " and {emp.bPaybill} = 1 ";
                                // The month test is added only when the combo's selected index is
                                // past the blank first entry.
                                if (CmbMonth.SelectedIndex > 0)
                                {
                                    // Inside the report condition, iIncrementMonth is turned into
                                    // text and its commas are removed. Characters 5 and 6 are then
                                    // compared with the month id padded to two digits: if
                                    // getmonthid returns 4 the test is against '04', and 11 stays
                                    // '11'.
                                    condition = condition + " AND mid(cstr(Replace (CSTR({emp.iIncrementMonth}),\",\",\"\")),5,2) =  '" + String.Format("{0:00}", Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString())) + "'";
                                }
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            case (int)(enuPaybillOtherReport.enuPaybillCertificate):
                                #region
                                // Same flow as the covering letter, pointed at Pb_CERTIFICATE.rpt
                                // with the organization filter and MonthYear value.
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_CERTIFICATE.rpt";
                                condition = "1=1";
                                condition = condition + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Average presence reads MPRAVG rows for the chosen month and year,
                            // limited to the checked departments. It runs only when at least one
                            // department is checked.
                            case (int)(enuPaybillOtherReport.enuPaybillAvgPresence):
                                #region
                                if (lstDept.CheckedItems.Count <= 0)
                                {
                                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_avgPresence.rpt";
                                condition = "1=1";
                                // Month filters use the number getmonthid returns for the month
                                // text in the cached language. The year goes in as the raw combo
                                // text, with no quotes.
                                condition = condition + " and {MPRAVG.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {MPRAVG.iYear} = " + CmbYear.Text;
                                condition = condition + " and {MSTMONTH.lngId} = " + AppGlobel.Cache["LngId"].ToString();
                                // Builds an OR chain that always ends with a -1 term, so the
                                // trailing "or" is closed. With ids 3 and 7 checked it appends "(
                                // {MPRAVG.deptId} = 3 or {MPRAVG.deptId} = 7 or {MPRAVG.deptId} =
                                // -1 )".
                                if (lstDept.CheckedItems.Count > 0)
                                {
                                    condition += " and ( ";
                                    foreach (var items in lstDept.CheckedItems)
                                    {
                                        object obj = items;
                                        DataRowView dr = obj as DataRowView;
                                        condition = condition + " {MPRAVG.deptId} = " + dr["id"].ToString() + " or ";
                                    }
                                    condition += " {MPRAVG.deptId} =  -1 ) ";
                                }

                                crf = new CrystalReportForm();
                                // No FieldList or values are passed here, so this report gets no
                                // MonthYear text.
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Strength report: rebuilds TEMPSTRENGH with one row per standard
                            // group of the checked departments, holding division and student
                            // counts by sex and category, then shows the report filtered to the
                            // chosen month and year.
                            case (int)(enuPaybillOtherReport.enuPaybillStrengthPatrak):
                                #region
                                if (lstDept.CheckedItems.Count <= 0)
                                {
                                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_STRENGTHPATRAK.rpt";
                                 
                                // Every row of TEMPSTRENGH is deleted first, whatever its month,
                                // year or department. The report therefore shows only what this
                                // click inserts.
                                DbConnectObj.GetDataSet("DELETE TEMPSTRENGH FROM TEMPSTRENGH ");

                                // The "1 = 0" filter returns no rows but keeps TEMPSTRENGH's
                                // columns, so the returned table serves as a template for the rows
                                // inserted below.
                                SSQL = "Select TEMPSTRENGH.* from TEMPSTRENGH where 1 = 0 ";
                                dtCheckStaff = DbConnectObj.GetDataSet(SSQL);

                                dt = new DataSet();
                                // Fetches standard groups with their department and organization
                                // for the checked departments, using the same OR chain closed by a
                                // -1 term as the presence report.
                                SSQL = "select stdGrpNo,deptID,orgid from standardGroup where 1 = 1 ";
                                if (lstDept.CheckedItems.Count > 0)
                                {
                                    SSQL += " and ( ";
                                    foreach (var items in lstDept.CheckedItems)
                                    {
                                        object obj = items;
                                        DataRowView dr = obj as DataRowView;                                        
                                            SSQL = SSQL + " deptId = " + dr["id"].ToString() + " or ";
                                    }
                                    SSQL += " deptId =  -1 ) ";
                                }
                                dt = DbConnectObj.GetDataSet(SSQL);

                                DataSet ds1 = new DataSet();
                                // The first-day date of the chosen month, from
                                // getmonthfirstandlastday with flag 0, sets the cut-off for
                                // counting students as active.
                                DateTime sdt = DateTime.Parse(Common.getmonthfirstandlastday(CmbYear.Text, CmbMonth.Text, 0));
                                DateTime Edt = DateTime.Parse(Common.getmonthfirstandlastday(CmbYear.Text, CmbMonth.Text, 1));
                                // Counters are set again for each group inside the loop, so no
                                // value carries over from one group to the next.
                                long Student_M_Cnt = 0; long Student_F_Cnt = 0; long Student_Total = 0;
                                long Student_SC_M_Cnt = 0; long Student_SC_F_Cnt = 0; long Student_SC_Total = 0;
                                long Student_baxi_M_Cnt = 0; long Student_baxi_F_Cnt = 0; long Student_baxi_Total = 0;
                                long Student_ST_M_Cnt = 0; long Student_ST_F_Cnt = 0; long Student_ST_Total = 0;
                                long Student_oth_M_Cnt = 0; long Student_oth_F_Cnt = 0; long Student_oth_Total = 0;

                                // One pass per standard group. The pass fills a row of the
                                // template table and calls InsertDT, which adds that group's
                                // figures to TEMPSTRENGH.
                                foreach (DataRow DtRow in dt.Tables[0].Rows)
                                {
                                    dtCheckStaff.Tables[0].Rows.Add();
                                    dtCheckStaff.Tables[0].Rows[0]["stdGrpNo"] = DtRow["stdGrpNo"].ToString();
                                    dtCheckStaff.Tables[0].Rows[0]["deptId"] = DtRow["deptId"].ToString();
                                    dtCheckStaff.Tables[0].Rows[0]["orgId"] = DtRow["orgId"].ToString();
                                    // iMonth and iYear are stored in the same form that the final
                                    // condition filters on, so the inserted rows match the
                                    // report's selection.
                                    dtCheckStaff.Tables[0].Rows[0]["iMonth"] = Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                    dtCheckStaff.Tables[0].Rows[0]["iYear"] = CmbYear.Text;

                                    // Counts divisions whose standard belongs to this group and
                                    // whose department is the group's department. ISNULL keeps the
                                    // cell from being null, so Rows[0][0] always exists.
                                    SSQL = "SELECT isnull(COUNT(*),0) FROM DIVISION ,STANDARD "+
                                                "  WHERE STANDARD.STDID = DIVISION.STDID " +
                                                "  AND STANDARD.STDGRPNO = " + DtRow["STDGRPNO"].ToString() +
                                                " AND DIVISION.DEPTID = " + DtRow["deptId"].ToString();
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    dtCheckStaff.Tables[0].Rows[0]["NoOfDiv"] = ds1.Tables[0].Rows[0][0].ToString();
                                    // Counts male students in this group and department who are
                                    // still active on the first day: inActiveDate is 0, or later
                                    // than the first day after VbFunction.DateToNumber converts
                                    // it.
                                    SSQL = "select isnull(count(*),0) from Student ,standard " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId = " + ModMain.gConstSexMale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_M_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    // Same active-student count for the female sex id. The total
                                    // below adds only these two sexes, so students with any other
                                    // sexId value are left out.
                                    SSQL = "select isnull(count(*),0) from Student ,standard " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId = " + ModMain.gConstSexFemale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_F_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    Student_Total = Student_M_Cnt + Student_F_Cnt;

                                    // Counts male students whose category code is not 2, 3 or 4,
                                    // matched in the cached language. These are the students
                                    // outside the three coded categories counted below.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                        " where student.stdId = Standard.stdId " +
                                        " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo NOT IN ( 2,3,4) " +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                        " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexMale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_oth_M_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    // Female counterpart of the count for categories other than 2,
                                    // 3 and 4.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo NOT IN ( 2,3,4) " +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexFemale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_oth_F_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    Student_oth_Total = Student_oth_M_Cnt + Student_oth_F_Cnt;

                                    // Male students whose category CodeNo equals cn_Sc (2), with
                                    // the same department, group and active-date tests.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_Sc +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexMale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_SC_M_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    // Female students whose category CodeNo equals cn_Sc.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_Sc +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexFemale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_SC_F_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    Student_SC_Total = Student_SC_M_Cnt + Student_SC_F_Cnt;

                                    // Male students whose category CodeNo equals cn_St (3).
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_St +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexMale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_ST_M_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    // Female students whose category CodeNo equals cn_St.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_St +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexFemale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_ST_F_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    Student_ST_Total = Student_ST_M_Cnt + Student_ST_F_Cnt;

                                    // Male students whose category CodeNo equals cn_Baxi (4).
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_Baxi +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexMale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_baxi_M_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    // Female students whose category CodeNo equals cn_Baxi.
                                    SSQL = "select isnull(count(*),0) from Student ,standard ,mstCatagory " +
                                                " where student.stdId = Standard.stdId " +
                                                " and student.catagoryId = mstCatagory.Id " +
                                                " and mstCatagory.CodeNo = " + cn_Baxi +
                                                " and mstCatagory.lngId = " + AppGlobel.Cache["LngId"].ToString() +
                                                " and student.deptId = " + DtRow["deptId"].ToString() +
                                                " and standard.stdGrpNo = " + DtRow["stdGrpNo"].ToString() +
                                                " and standard.deptId = " + DtRow["deptId"].ToString() +
                                                " and (inActiveDate = 0 or inactivedate > " + VbFunction.DateToNumber(sdt.ToString()) + ") " +
                                                " and sexId =  " + ModMain.gConstSexFemale;
                                    ds1 = DbConnectObj.GetDataSet(SSQL);
                                    Student_baxi_F_Cnt = CommonObj.checknullint(ds1.Tables[0].Rows[0][0].ToString());

                                    Student_baxi_Total = Student_baxi_M_Cnt + Student_baxi_F_Cnt;

                                    // Each category writes its total, male and female counts into
                                    // its own three columns. Totals are sums of the two sex
                                    // counts, for example 12 male and 9 female give 21.
                                    dtCheckStaff.Tables[0].Rows[0]["totalStudent"] = Student_Total;
                                    dtCheckStaff.Tables[0].Rows[0]["totalMale"] = Student_M_Cnt;
                                    dtCheckStaff.Tables[0].Rows[0]["totalFemale"] = Student_F_Cnt;

                                    dtCheckStaff.Tables[0].Rows[0]["scTotal"] = Student_SC_Total;
                                    dtCheckStaff.Tables[0].Rows[0]["scMale"] = Student_SC_M_Cnt;
                                    dtCheckStaff.Tables[0].Rows[0]["scFemale"] = Student_SC_F_Cnt;

                                    dtCheckStaff.Tables[0].Rows[0]["stTotal"] = Student_ST_Total;
                                    dtCheckStaff.Tables[0].Rows[0]["stMale"] = Student_ST_M_Cnt;
                                    dtCheckStaff.Tables[0].Rows[0]["stFemale"] = Student_ST_F_Cnt;

                                    dtCheckStaff.Tables[0].Rows[0]["BaxiTotal"] = Student_baxi_Total;
                                    dtCheckStaff.Tables[0].Rows[0]["baxiMale"] = Student_baxi_M_Cnt;
                                    dtCheckStaff.Tables[0].Rows[0]["baxiFemale"] = Student_baxi_F_Cnt;

                                    dtCheckStaff.Tables[0].Rows[0]["OtherTotal"] = Student_oth_Total;
                                    dtCheckStaff.Tables[0].Rows[0]["otherMale"] = Student_oth_M_Cnt;
                                    dtCheckStaff.Tables[0].Rows[0]["otherFemale"] = Student_oth_F_Cnt;

                                    // AcceptChanges marks the row as unchanged before the set is
                                    // handed to InsertDT for the TEMPSTRENGH table.
                                    dtCheckStaff.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dtCheckStaff, "TEMPSTRENGH");
                                }

                                // No department filter is needed here, because TEMPSTRENGH was
                                // emptied and now holds only the checked departments' groups. The
                                // language filter applies to MSTMONTH.
                                condition = "1=1";
                                condition = condition + " and {TEMPSTRENGH.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {TEMPSTRENGH.iYear} = " + CmbYear.Text;
                                condition = condition + " and {MSTMONTH.lngId} = " + AppGlobel.Cache["LngId"].ToString();

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Same flow as the covering letter, pointed at the teaching Mahekam
                            // report with the organization filter and MonthYear value.
                            case (int)(enuPaybillOtherReport.enuPaybillMahekamTeaching):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_MahekamTeaching.rpt";
                                condition = "1=1";
                                condition = condition + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Same flow as the teaching version, pointed at the non-teaching
                            // Mahekam report file.
                            case (int)(enuPaybillOtherReport.enuPaybillMahekamNonTeaching):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\Pb_MahekamNonTeaching.rpt";
                                condition = "1=1";
                                condition = condition + " and {organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString();
                                FieldList = new String[] {   "MonthYear" };
                                str = new String[] {   CmbMonth.Text + " - " + CmbYear.Text };
                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, FieldList, str, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // The record-type reports each read their own pyRecordType table. They
                            // filter by the cached DeptId, the month id and the year text, and
                            // pass no MonthYear value.
                            case (int)(enuPaybillOtherReport.enuPaybillRecordType10):
                                #region
                                // The file name starts with "X_" rather than "Pb_", but it still
                                // sits in the same language folder as the others.
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType10.rpt";
                                condition = "1=1";
                                condition = condition + " and {pyRecordType10.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition = condition + " and {pyRecordType10.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {pyRecordType10.iyear} = " + CmbYear.Text;

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Record type 12 follows the same department, month and year filter on
                            // pyRecordType12.
                            case (int)(enuPaybillOtherReport.enuPaybillRecordType12):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType12.rpt";
                                condition = "1=1";
                                condition = condition + " and {pyRecordType12.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition = condition + " and {pyRecordType12.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {pyRecordType12.iyear} = " + CmbYear.Text;

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Record type 3 follows the same department, month and year filter on
                            // pyRecordType3.
                            case (int)(enuPaybillOtherReport.enuPaybillRecordType3):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType3.rpt";
                                condition = "1=1";
                                condition = condition + " and {pyRecordType3.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition = condition + " and {pyRecordType3.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {pyRecordType3.iyear} = " + CmbYear.Text;

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                            // Record type 5 follows the same department, month and year filter on
                            // pyRecordType5.
                            case (int)(enuPaybillOtherReport.enuPaybillRecordType5):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType5.rpt";
                                condition = "1=1";
                                condition = condition + " and {pyRecordType5.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition = condition + " and {pyRecordType5.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {pyRecordType5.iyear} = " + CmbYear.Text;

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }

                                #endregion
                                break;
                            // Record type 1 follows the same department, month and year filter on
                            // pyRecordType1.
                            case (int)(enuPaybillOtherReport.enuPaybillRecordType1):
                                #region
                                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + @"\X_recordType1.rpt";
                                condition = "1=1";
                                condition = condition + " and {pyRecordType1.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                                condition = condition + " and {pyRecordType1.iMonth} = " + Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString());
                                condition = condition + " and {pyRecordType1.iyear} = " + CmbYear.Text;

                                crf = new CrystalReportForm();
                                crf.GenerateRep(ReportPath, condition, null, 0, null, null, null, rbPrint.Checked, false, "");
                                if (rbPrint.Checked == false)
                                {
                                    crf.Show();
                                }
                                #endregion
                                break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike Load, this call passes true as the last ErrorLog argument. Any exception
                // ends the loop, so later checked reports are not produced.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks every report in LstReport; the department list is left as it is.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < LstReport.Items.Count; i++)
                {
                    LstReport.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecks every report in LstReport; the department list is left as it is.
        /// </summary>
        private void btndeselectall_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < LstReport.Items.Count; i++)
                {
                    LstReport.SetItemChecked(i, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refills CmbMonth to match the account-year half chosen. Index 1 gives months 4 to 12 and
        /// index 2 gives months 1 to 3, each list led by a blank entry. Index 0, the blank year,
        /// leaves the month list unchanged.
        /// </summary>
        private void CmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (CmbYear.SelectedIndex == 1)
                {
                    CmbMonth.Items.Clear();
                    CmbMonth.Items.Add("");
                    // Month names come from NumberToWord.GetMonthName in the cached Lng. Setting
                    // SelectedIndex to 0 on each pass leaves the blank entry selected at the end,
                    // so the user must choose a month again.
                    for (int i = 4; i <= 12; i++)
                    {
                        CmbMonth.Items.Add(NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString()));
                        CmbMonth.SelectedIndex = 0;
                    }
                }
                if (CmbYear.SelectedIndex == 2)
                {
                    CmbMonth.Items.Clear();
                    CmbMonth.Items.Add("");
                    for (int i = 1; i <= 3; i++)
                    {
                        CmbMonth.Items.Add(NumberToWord.GetMonthName(i, AppGlobel.Cache["Lng"].ToString()));
                        CmbMonth.SelectedIndex = 0;
                    }
                }
        }

        /// <summary>
        /// Marks the MDI parent as having no active form mode, then closes the form. Any error is
        /// ignored.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter on a combo box must be pressed twice to move on: the first press records the
        /// combo's name and the second sends Tab. On other controls Enter tabs at once, and Escape
        /// closes the form. The key is always passed to the base method, so normal handling still
        /// follows.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // The stored name is not cleared when focus leaves. After Enter on
                        // CmbYear, a mouse move to CmbMonth and back, a single Enter on CmbYear
                        // tabs straight away.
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
                if (keyData == (Keys.Escape))
                {
                    // Sets the MDI's static isModel flag before closing. Cancel instead sets
                    // mvarActiveFormMode, so the two ways out leave the MDI state differently.
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Windows Form Designer generated code

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. lstDept, LstReport, rbPreview, rbPrint and lblemployee get Tag "3",
        /// which exempts them from the key remapping. Neither radio button is set as checked, so
        /// reports preview until Print is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lstDept = new System.Windows.Forms.CheckedListBox();
            this.rbPreview = new System.Windows.Forms.RadioButton();
            this.rbPrint = new System.Windows.Forms.RadioButton();
            this.CmbMonth = new System.Windows.Forms.ComboBox();
            this.lblmonth = new System.Windows.Forms.Label();
            this.LstReport = new System.Windows.Forms.CheckedListBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.lblyear = new System.Windows.Forms.Label();
            this.lblemployee = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.lstDept);
            this.HeadingPanel.Controls.Add(this.rbPreview);
            this.HeadingPanel.Controls.Add(this.rbPrint);
            this.HeadingPanel.Controls.Add(this.CmbMonth);
            this.HeadingPanel.Controls.Add(this.lblmonth);
            this.HeadingPanel.Controls.Add(this.LstReport);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.lblyear);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(675, 457);
            this.HeadingPanel.TabIndex = 8;
            // 
            // lstDept
            // 
            this.lstDept.FormattingEnabled = true;
            this.lstDept.Location = new System.Drawing.Point(359, 11);
            this.lstDept.Name = "lstDept";
            this.lstDept.Size = new System.Drawing.Size(281, 79);
            this.lstDept.TabIndex = 130;
            this.lstDept.Tag = "3";
            // 
            // rbPreview
            // 
            this.rbPreview.AutoSize = true;
            this.rbPreview.Location = new System.Drawing.Point(228, 375);
            this.rbPreview.Name = "rbPreview";
            this.rbPreview.Size = new System.Drawing.Size(63, 17);
            this.rbPreview.TabIndex = 129;
            this.rbPreview.TabStop = true;
            this.rbPreview.Tag = "3";
            this.rbPreview.Text = "Preview";
            this.rbPreview.UseVisualStyleBackColor = true;
            // 
            // rbPrint
            // 
            this.rbPrint.AutoSize = true;
            this.rbPrint.Location = new System.Drawing.Point(120, 375);
            this.rbPrint.Name = "rbPrint";
            this.rbPrint.Size = new System.Drawing.Size(46, 17);
            this.rbPrint.TabIndex = 128;
            this.rbPrint.TabStop = true;
            this.rbPrint.Tag = "3";
            this.rbPrint.Text = "Print";
            this.rbPrint.UseVisualStyleBackColor = true;
            // 
            // CmbMonth
            // 
            this.CmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMonth.FormattingEnabled = true;
            this.CmbMonth.Location = new System.Drawing.Point(114, 40);
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(225, 21);
            this.CmbMonth.TabIndex = 127;
            this.CmbMonth.Tag = "";
            // 
            // lblmonth
            // 
            this.lblmonth.Location = new System.Drawing.Point(8, 43);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(100, 18);
            this.lblmonth.TabIndex = 126;
            this.lblmonth.Tag = "";
            this.lblmonth.Text = "Month :";
            this.lblmonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LstReport
            // 
            this.LstReport.FormattingEnabled = true;
            this.LstReport.Location = new System.Drawing.Point(120, 107);
            this.LstReport.Name = "LstReport";
            this.LstReport.Size = new System.Drawing.Size(520, 259);
            this.LstReport.TabIndex = 125;
            this.LstReport.Tag = "3";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(8, 179);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 120;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(8, 150);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 119;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(277, 410);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 37);
            this.btnok.TabIndex = 30;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbYear
            // 
            this.CmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(114, 13);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(225, 21);
            this.CmbYear.TabIndex = 11;
            this.CmbYear.Tag = "";
            this.CmbYear.SelectedIndexChanged += new System.EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // lblyear
            // 
            this.lblyear.Location = new System.Drawing.Point(8, 16);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new System.Drawing.Size(100, 18);
            this.lblyear.TabIndex = 10;
            this.lblyear.Tag = "";
            this.lblyear.Text = "Year :";
            this.lblyear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblemployee
            // 
            this.lblemployee.Location = new System.Drawing.Point(-6, 107);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(114, 18);
            this.lblemployee.TabIndex = 118;
            this.lblemployee.Tag = "3";
            this.lblemployee.Text = " Select Report :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 464);
            this.panel3.TabIndex = 10;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(413, 410);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // MonthlyPaybillReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 470);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "MonthlyPaybillReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monthly Paybill Reports";
            this.Activated += new System.EventHandler(this.MonthlyPaybillReport_Activated);
            this.Load += new System.EventHandler(this.MonthlyPaybillReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        /// <summary>
        /// Year combo whose index 0, 1 and 2 positions are fixed by LoadCombo and read by
        /// CmbYear_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Label lblyear;
        private System.Windows.Forms.Label lblemployee;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        /// <summary>
        /// Report choices. Each row's position equals an enuPaybillOtherReport value, and check
        /// state is read by position in btnok_Click.
        /// </summary>
        private System.Windows.Forms.CheckedListBox LstReport;
        /// <summary>
        /// Month combo filled only after a year is picked. Its text feeds getmonthid and the
        /// MonthYear value.
        /// </summary>
        private System.Windows.Forms.ComboBox CmbMonth;
        private System.Windows.Forms.Label lblmonth;
        /// <summary>
        /// Department check list bound to id and name. Its checked rows limit the presence and
        /// strength reports only.
        /// </summary>
        private System.Windows.Forms.CheckedListBox lstDept;
        private System.Windows.Forms.RadioButton rbPreview;
        /// <summary>
        /// When checked, reports go to GenerateRep in print mode and no preview window is shown.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPrint;
        private System.Windows.Forms.Button cmdCancel;
    }
}
