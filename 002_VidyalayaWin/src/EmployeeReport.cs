/*
 * Lets a user pick one employee report, narrow it by post type, department, status, checked
 * employees or birth month, and open the matching report file in a new CrystalReportForm, filtered
 * by a selection formula built from those choices. On load the combos are filled from lookup
 * tables and a twelve-entry month list. Changing type, status or department calls FILLLIST, which
 * rebinds the checked employee list for the department id held in AppGlobel.Cache. Changing the
 * report swaps the department combo's data source and enables, disables or hides controls to suit.
 * On OK, some report branches first write computed values back into emp rows before the report is
 * generated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class EmployeeReport : Form
    {
        Common CommonObj = new Common(); //Object for CommonClass Class
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Shared query text written by LoadCombo, FILLLIST, btnok_Click and
        /// CmbSelectReport_SelectedIndexChanged; its value carries over between calls, so a method
        /// must assign it before it appends to it.
        /// </summary>
        String SSQL = String.Empty;
        /// <summary>
        /// Members are compared with the ReportNo value bound to CmbSelectReport; btnok_Click
        /// switches on them, and a selected number with no matching member falls through the switch
        /// and opens no report.
        /// </summary>
        public enum enuEmployeeReport
        {
            enuServiceCerti = 6002,
            enuPersonalDetail = 6001,
            enuIdentityCard = 6003,
            enuPresencePatrak = 6004,
            enuTeachingEmployeeDetail = 6005,
            enuEmployeeBirthdateReport = 6006,
            enuEmpList = 6007,
            enuCountEmployeeCategorySexwise = 6008
        }
        /// <summary>
        /// Holds FILLLIST's employee rows; lstEmployee is bound to its first table, and btnok_Click
        /// reads each checked item back as a DataRowView over these rows.
        /// </summary>
        DataSet ds = new DataSet();

        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Used by the personal detail and identity card branches to pass each employee's photo
        /// path to GetPhoto.
        /// </summary>
        modPhoto modPhotoObj = new modPhoto();
        /// <summary>
        /// Every handler with a typed catch hands the exception here with the form name and the
        /// current method's signature instead of letting it escape the event.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();
        CrystalReportForm crf = new CrystalReportForm();

        public EmployeeReport()
        {
            InitializeComponent();
        }

        private void EmployeeReport_Activated(object sender, EventArgs e)
        {
        }

        private void EmployeeReport_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview makes the form's KeyDown and KeyPress handlers run before the focused
                // control sees the key, which Form_KeyPress needs so it can rewrite characters
                // typed into any control.
                KeyPreview = true;                

                CommonObj.UpdateFormEditLock(this, true);    //Update true/false status for Control Settings in Form

                CommonObj.ApplyColorScheme(this); //Apply BackColor for controls in Form

                // Replaces captions only for language id "2"; with any other language the
                // designer's English captions remain.
                setLableCaption();

                CommonObj.ApplyColorScheme(this); //Apply BackColor for controls in Form
                LoadCombo();
                // The month controls start hidden; CmbSelectReport_SelectedIndexChanged shows them
                // only while the birthdate report is selected.
                CmbMonth.Visible = false;
                lblMonth.Visible = false;
            }
            catch (Exception ex)
            {
                // Load failures are logged with false as the last argument, while btnok_Click
                // passes true for its failures.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }         
        }

        /// <summary>
        /// Only the buttons and labels listed here get new captions; the report label, the form
        /// title and the combo contents keep their designer or query text.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                btnSelectAll.Text = "ÍÖïÊ"; //Select All
                btndeselectall.Text = "Ìâ ÍÖïÊ"; //De Select All
                lblDepartment.Text = "ãÕÐâ½"; //Department
                lblTypeOfPost.Text = "Íý»âÓ"; //Type Of Post
                lblemployee.Text = "»Ñô¿âÓä"; //Employee
                lblStatus.Text = "Ö»ýäÒ"; //Status
                btnok.Text = "áí»ë"; //Ok
                cmdCancel.Text = "»ënÖÔ"; //Cancel
                lblMonth.Text = "ÑãÚÌí"; //Month
            }
             
        }

        /// <summary>
        /// function to Bind report, employee type, department, status and month in comboBox
        /// </summary>
        void LoadCombo()
        {
            try
            {
                // Only ReportMaster rows of report group 6001 flagged reportSelect = 1 are listed,
                // in reportOrder order; ReportNo becomes the combo value that btnok_Click and
                // CmbSelectReport_SelectedIndexChanged compare with enuEmployeeReport.
                SSQL = "SELECT ReportNo,reportName from ReportMaster  where reportGroup = " + 6001 +
                " and reportSelect = 1 Order by reportOrder ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbSelectReport , SSQL, "reportNo", "reportName", "", 0, "", false);
                
                // Type and department lookups are filtered by the cached language id, so their
                // descriptions appear in the user's language and sort by that description.
                SSQL = "Select * from mstEmployeeType WHERE LNGID = " + AppGlobel.Cache["LngId"] + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbEmpType, SSQL, "Id", "cDesc", "", 0, "", false);

                // This is the default department source (mstEmployeeDepartment ids);
                // CmbSelectReport_SelectedIndexChanged may replace it with Department rows for
                // some reports.
                SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"] + " order by cDesc ";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "", 0, "", false); 

                // FILLLIST and btnok_Click read this combo by index: 1 adds active = 1, 2 adds
                // active = 0, and any other index adds no status filter.
                Common.Fillstatuscombo(CmbStatus, true);
                
                // Inserting at index i the name of month i + 1 keeps index 0 as the first month
                // and index 11 as the twelfth; names come from NumberToWord in the cached
                // language.
                for (int i = 0; i < 12; i++)
                {
                    CmbMonth.Items.Insert(i, NumberToWord.GetMonthName(i + 1, AppGlobel.Cache["Lng"].ToString()));                     
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
        /// <summary>
        /// Rebuilds the employee list from emp rows of the cached department, narrowed by type and
        /// active flag; the department combo is not part of this query.
        /// </summary>
        void FILLLIST()
        {
            try
            {
                // empName joins Surname, Name and Father with single spaces for display, while Id
                // becomes the value member that btnok_Click reads back as rowView["id"].
                SSQL = " Select Id,Surname + ' ' + Name + ' ' + Father as empName  from emp where deptId = " + AppGlobel.Cache["DeptId"].ToString();

                // Only an index above 0 adds a type filter, so the first entry leaves every type
                // in the list.
                if (CmbEmpType.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND EMP.TypeId = " + (CmbEmpType.SelectedValue);
                }
                if (CmbStatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and emp.active =  1 ";
                }
                else if (CmbStatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and emp.active =  0 ";
                }
               
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);

                // The list is rebound only when Checknullds accepts the dataset; otherwise
                // lstEmployee keeps the rows it showed before.
                if (CommonObj.Checknullds(ds))
                {
                    lstEmployee.DataSource = ds.Tables[0];
                    lstEmployee.DisplayMember = "empName";
                    lstEmployee.ValueMember = "Id";
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rewrites each typed character for language id "2" through
        /// CommonFunctionWin.sulekhKeyBoard.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Controls whose Tag is "3" (CmbSelectReport and label1 in the designer) keep raw
                // keyboard input; any exception, such as when no control is active, is swallowed
                // and the key passes unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")        // Check for the Sulekh keyboard      
                {
                    e.KeyChar = (Char)VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            { }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs only under the same language and Tag conditions as Form_KeyPress, so the
                // flag is touched only when that mapping will run.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")      // Check for the KeyDown N Key
                {
                    // Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9; together with the
                    // keypad operators they set the shared static NumPadBool, and because KeyDown
                    // fires before KeyPress the flag is already current when Form_KeyPress calls
                    // the mapping.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == Keys.Add) || (e.KeyCode == Keys.Divide) || (e.KeyCode == Keys.Subtract) || (e.KeyCode == Keys.Multiply))
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            { }

        }

        /// <summary>
        /// * Selecting department will reload the employee list.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // FILLLIST does not read the department combo, so the reload reflects the current
                // type and status choices.
                FILLLIST();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }       

        /// <summary>
        /// function to build the selection for the chosen report, employees and department and show it in the Crystal Report Viewer
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            // Every report branch follows the same pattern: build the report file path, build a
            // selection formula from the filters, optionally update emp rows, then open a new
            // viewer form.
            try
            {
                CrystalReportForm Crf = new CrystalReportForm();
                // Starting from "1=1" lets every filter be appended as " and ..." without treating
                // the first condition specially.
                String selectionformula = "1=1";
                String reportfilename = "";
                DataSet ds5 = new DataSet();
                DataSet ds6 = new DataSet();
                DataSet ds7 = new DataSet();
                DataSet ds8 = new DataSet();
                String temp = "";
                String ReportPhtoPath = "";

                // Only an empty selection is rejected here; index 0 passes this check.
                if (CmbSelectReport.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Report.!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                } 

                switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                {
                    // Service certificate: before the report opens, the service length up to today
                    // is recomputed and stored for the employees in scope.
                    case (int)enuEmployeeReport.enuServiceCerti:
                        {                            
                            // The file path is gStrReportPath + "Report" + version + "\" +
                            // upper-cased language + "\" + file name; with version 5 and language
                            // "en" it ends in "Report5\EN\Emp_ServiceCertificate.rpt".
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_ServiceCertificate.rpt";
                            // With checked ids 12 and 15 this builds " AND EMP.ID IN ( 12 , 15 ,
                            // -1 ) "; the trailing -1 absorbs the comma left after the last id.
                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                temp = " AND EMP.ID IN ( ";

                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    temp = temp + rowView["id"] + " , ";
                                }
                                temp = temp + " -1 ) ";
                            }

                            // Without checked employees temp stays empty, so every employee of the
                            // cached department is updated; type and status filters are not
                            // applied to this update set.
                            SSQL = "select ID,iJobJoinDate,itempJobYear,itempJobMonth,itempJobDays from emp  where emp.deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            if (temp != "")
                            {
                                SSQL = SSQL + temp;
                            }

                            ds5 = DbConnectObj.GetDataSet(SSQL);

                            long cmonth = 0;
                            long cyear = 0;
                            long cday = 0;

                            DateTime curdate = System.DateTime.Now;

                            // cyear, cmonth and cday are passed by reference and overwritten for
                            // each row, then stored in that row's itempJobYear, itempJobMonth and
                            // itempJobDays.
                            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
                            {
                                // The numeric join date goes through checknullint and NumberToDate
                                // before the difference to today's short date string is computed.
                                modPublic.getYearMonthDays(VbFunction.NumberToDate(CommonObj.checknullint(ds5.Tables[0].Rows[i]["ijobJoinDate"].ToString())), curdate.ToShortDateString(), ref cyear, ref cmonth, ref cday);

                                SSQL = " Update emp set itempJobYear = " + cyear + " ,itempJobMonth = " + cmonth + " ,itempJobdays = " + cday + " where emp.deptId = " + AppGlobel.Cache["DeptId"].ToString() +
                                        " and Id = " + CommonObj.checknullBigint(ds5.Tables[0].Rows[i]["Id"].ToString());

                                // GetDataSet is used here only to execute the UPDATE; its result
                                // is discarded.
                                DbConnectObj.GetDataSet(SSQL);                                
                            }

                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                            }
                            // For this report the department combo holds mstEmployeeDepartment
                            // ids, which is why its value is compared with emp.kschooldeptid
                            // rather than emp.deptId.
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                            }

                            // Checked ids 12 and 15 give " and (  {emp.Id} = 12 or  {emp.Id} = 15
                            // or  {emp.Id} =  -1 ) "; the final -1 term closes the trailing "or".
                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                }                                
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                            }

                            // A new viewer form is created on each click, so reports opened
                            // earlier stay open alongside it.
                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                    // Personal detail uses the same formula filters as the service certificate,
                    // but it does not update service length; instead it passes photo paths to
                    // GetPhoto before the report opens.
                    case (int)enuEmployeeReport.enuPersonalDetail:
                        {                            
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_PersonalDetail.rpt";

                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                            }
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                            }

                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                }
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                            }

                            // This photo list covers every employee of the cached department with
                            // a non-empty path; the type, department, checked and status filters
                            // used in the formula are not applied to it.
                            SSQL = "Select * from Emp Where Deptid =" + AppGlobel.Cache["DeptId"].ToString() + " And EmpPhotoPath <> ''";

                            ds5 = DbConnectObj.GetDataSet(SSQL);

                            foreach (DataRow row in ds5.Tables[0].Rows)
                            {
                                // When CheckNull yields an empty string, NoImage.JPEG in the
                                // application's base directory is used; the chosen path is then
                                // passed to GetPhoto with the emp photo and path column names.
                                if (((string)VbFunction.CheckNull(row["empPHOTOPATH"], false, "")).ToString() != "")
                                {
                                    ReportPhtoPath = (row["empPHOTOPATH"]).ToString();
                                }
                                else
                                {
                                    ReportPhtoPath = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                                }

                                modPhotoObj.GetPhoto(ReportPhtoPath, "empPhoto", "empPhotoPath", "emp");
                                 
                            }


                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                    // Employee list: only the formula filters apply; no rows are updated and no
                    // photos are processed.
                    case (int)enuEmployeeReport.enuEmpList:
                        {                            
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_List.rpt";

                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                            }
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                            }

                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                }
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                                SSQL = SSQL + " and emp.ACTIVE =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                                SSQL = SSQL + " and emp.ACTIVE =  0 ";

                            }

                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }                    
                    // Identity card: the photo query below mirrors every formula condition, so
                    // GetPhoto runs only for the employees the report will show.
                    case (int)enuEmployeeReport.enuIdentityCard:
                        {                            
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_IdentityCard.rpt";

                            selectionformula = "1=1";

                            // This query starts with the cached department, and each branch below
                            // appends the same condition to both SSQL and the formula.
                            SSQL = "select empPhotoPath ,empPhoto from emp where deptid = " + AppGlobel.Cache["DeptId"].ToString();

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                                SSQL = SSQL + " and emp.TypeId = " + CmbEmpType.SelectedValue;
                            }
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                                SSQL = SSQL + " and emp.kschooldeptid = " + CmbDepartment.SelectedValue;

                            }

                            // Same -1 closing trick as the formula, applied to the SQL text: ids
                            // 12 and 15 give " and (  emp.Id = 12 or  emp.Id = 15 or  emp.Id =  -1
                            // ) ".
                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                SSQL = SSQL + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                    SSQL = SSQL + " emp.Id = " + rowView["id"] + " or ";
                                }
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                                SSQL = SSQL + " emp.Id =  -1 ) ";
                                
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                                SSQL = SSQL + " and emp.ACTIVE =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                                SSQL = SSQL + " and emp.ACTIVE =  0 ";

                            }

                            // GetPhoto is called in row order for each matching employee before
                            // the viewer is opened.
                            ds5 = DbConnectObj.GetDataSet(SSQL);

                            foreach (DataRow row in ds5.Tables[0].Rows)
                            {
                                if (((string)VbFunction.CheckNull(row["empPHOTOPATH"], false, "")).ToString() != "")
                                {
                                    ReportPhtoPath = (row["empPHOTOPATH"]).ToString();
                                }
                                else
                                {
                                    ReportPhtoPath = AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                                }

                                modPhotoObj.GetPhoto(ReportPhtoPath, "empPhoto", "empPhotoPath", "emp");

                            }

                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                    // Presence sheet: formula filters only; their order differs from other
                    // branches but does not matter, because every condition is joined with "and".
                    case (int)enuEmployeeReport.enuPresencePatrak:
                        {                            
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_PresenceSheet.rpt";

                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                }
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                            }
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                            }
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.kschooldeptid} = " + CmbDepartment.SelectedValue;
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                            }

                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;

                        }
                    // Teaching detail: the report is filtered by cached department, checked
                    // employees, type and status; this branch does not read the department combo.
                    case (int)enuEmployeeReport.enuTeachingEmployeeDetail:
                        {                            
                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_DetailPatrak.rpt";

                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.deptId} = " + AppGlobel.Cache["DeptId"].ToString();

                            if (lstEmployee.CheckedItems.Count > 0)
                            {
                                selectionformula = selectionformula + " and ( ";
                                foreach (var item in lstEmployee.CheckedItems)
                                {
                                    DataRowView rowView = item as DataRowView;
                                    selectionformula = selectionformula + " {emp.Id} = " + rowView["id"] + " or ";
                                }
                                selectionformula = selectionformula + " {emp.Id} =  -1 ) ";
                            }
                            if (CmbEmpType.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.TypeId} = " + CmbEmpType.SelectedValue;
                            }

                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                            }
                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                    // Birthdate report: the department combo here holds Department.DeptId values
                    // (loaded by CmbSelectReport_SelectedIndexChanged), so it filters emp.DeptId;
                    // the cached department is not used.
                    case (int)enuEmployeeReport.enuEmployeeBirthdateReport:
                        {                            
                            // Without a department choice every emp row is selected, so the update
                            // loop below touches all employees.
                            SSQL = "select ID,tempBirthdate,tempMonth,tempDay,ibirthdate FROM emp  where 1 = 1 ";
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " and DeptId = " + CmbDepartment.SelectedValue;
                            }

                            ds5 = DbConnectObj.GetDataSet(SSQL);
                            // Rows whose numeric birthdate converts to a valid date get that date
                            // text, its month and its day stored in tempBirthdate, tempMonth and
                            // tempDay; a date of 15 March stores month 3 and day 15.
                            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
                            {
                                if (VbFunction.IsDate(VbFunction.NumberToDate(CommonObj.checknullint(ds5.Tables[0].Rows[i]["ibirthdate"].ToString()))))
                                {
                                    SSQL = " Update  emp set tempBirthdate = '" + VbFunction.NumberToDate(CommonObj.checknullint(ds5.Tables[0].Rows[i]["ibirthdate"].ToString())) +
                                            "' ,tempMonth = " + DateTime.Parse(VbFunction.NumberToDate(CommonObj.checknullint(ds5.Tables[0].Rows[i]["ibirthdate"].ToString()))).Month +
                                            " ,tempDay = " + DateTime.Parse(VbFunction.NumberToDate(CommonObj.checknullint(ds5.Tables[0].Rows[i]["ibirthdate"].ToString()))).Day +
                                            " where 1 = 1 and Id = " + CommonObj.checknullBigint(ds5.Tables[0].Rows[i]["Id"].ToString());
                                    // The update is narrowed by the same department condition as
                                    // the select that produced the row.
                                    if (CmbDepartment.SelectedIndex > 0)
                                    {
                                        SSQL = SSQL + " and DeptId = " + CmbDepartment.SelectedValue;
                                    }
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                            
                            // Unlike other branches, the status combo is ignored here: only active
                            // employees are reported, and organization rows must match the cached
                            // language id.
                            selectionformula = "1 = 1";
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.DEPTID} = " + CmbDepartment.SelectedValue;
                            }

                            selectionformula = selectionformula + " and {emp.active} = 1 ";
                            selectionformula = selectionformula + " and {organization.lngId} =  " + AppGlobel.Cache["LngId"];

                            // An empty month text skips the month filter; the combo keeps any
                            // earlier choice even while hidden.
                            if (CmbMonth.Text != "")
                            {
                                selectionformula = selectionformula + " and {emp.ibirthdate} <>  0";
                                // The formula strips commas from ibirthdate's string form and
                                // compares characters 5 and 6 with the month as two digits: March
                                // gives getmonthid 3, formatted "03", which matches a value whose
                                // digits are 19850315.
                                selectionformula = selectionformula + " AND mid(cstr(Replace (CSTR({emp.iBIRTHDATE}),\",\",\"\")),5,2) =  '" + String.Format("{0:00}", Common.getmonthid(CmbMonth.Text, AppGlobel.Cache["LngId"].ToString())) + "'";
                            }

                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "Emp_BirthdateReport.rpt";

                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                    // Category-sex count: the scope is the cached organization id rather than the
                    // department, narrowed only by the department combo and status; type and
                    // employee choices are ignored, and the handler disables those controls.
                    case (int)enuEmployeeReport.enuCountEmployeeCategorySexwise:
                        {
                            selectionformula = "1=1";

                            selectionformula = selectionformula + " and {emp.orgid} = " + AppGlobel.Cache["OrgId"];
                            if (CmbDepartment.SelectedIndex > 0)
                            {
                                selectionformula = selectionformula + " and {emp.Deptid} = " + CmbDepartment.SelectedValue;
                            }
                            if (CmbStatus.SelectedIndex == 1)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  1 ";
                            }
                            else if (CmbStatus.SelectedIndex == 2)
                            {
                                selectionformula = selectionformula + " and {emp.ACTIVE} =  0 ";
                            }

                            reportfilename = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + "CountEmployeeCategorySexwise.rpt";

                            Crf = new CrystalReportForm();
                            Crf.GenerateRep(reportfilename, selectionformula, null, 0, null, null, null, false, false, "");
                            Crf.Show();
                            break;
                        }
                } 

              

            }
            catch (Exception ex)
            {
                // Failures while building or opening a report are logged with true as the last
                // argument, unlike the false used elsewhere in this form.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Checks every current item by index; with an empty list the loop does nothing.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, true);

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Clears the check on every current item; the list's rows are left unchanged.
        /// </summary>
        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstEmployee.Items.Count; i++)
                {
                    lstEmployee.SetItemChecked(i, false);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds the employee list for the new type; FILLLIST catches and logs its own
        /// exceptions.
        /// </summary>
        private void CmbEmpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        /// <summary>
        /// Rebuilds the employee list for the new status: index 1 lists active employees, index 2
        /// inactive, others all.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FILLLIST();
        }

        /// <summary>
        /// Only an index above 0 changes the controls; selecting the first report leaves them as
        /// they were for the previous choice.
        /// </summary>
        private void CmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbSelectReport.SelectedIndex > 0)
            {
                // The month controls are shown only for the birthdate report, the one branch in
                // btnok_Click that reads CmbMonth.
                if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeReport.enuEmployeeBirthdateReport)
                {
                    lblMonth.Visible = true;
                    CmbMonth.Visible = true;
                }
                else
                {
                    lblMonth.Visible = false;
                    CmbMonth.Visible = false;
                }

                // Birthdate and category-sex count get Department rows keyed by DeptId for the
                // cached organization, matching their emp.DEPTID formulas; other reports get
                // mstEmployeeDepartment ids, matching emp.kschooldeptid.
                if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeReport.enuEmployeeBirthdateReport || CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeReport.enuCountEmployeeCategorySexwise)
                {
                    SSQL = "Select * from Department WHERE orgid = " + AppGlobel.Cache["OrgId"] + " order by deptName ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "DeptId", "deptName", "", 0, "", false);
                }
                else
                {
                    SSQL = "Select * from mstEmployeeDepartment WHERE LNGID = " + AppGlobel.Cache["LngId"] + " order by cDesc ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDepartment, SSQL, "Id", "cDesc", "", 0, "", false);
                }

                // The count report's branch ignores type and checked employees, so those controls
                // and the select buttons are disabled; selecting any other report re-enables them.
                if (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()) == (int)enuEmployeeReport.enuCountEmployeeCategorySexwise)
                {
                    lblTypeOfPost.Enabled = false;
                    CmbEmpType.Enabled = false;

                    lblMonth.Visible = false;
                    CmbMonth.Visible = false;

                    lstEmployee.Enabled = false;
                    
                    lblemployee.Enabled = false;

                    btnSelectAll.Enabled = false;
                    btndeselectall.Enabled = false;
                }
                else
                {
                    lblTypeOfPost.Enabled = true;
                    CmbEmpType.Enabled = true;
                    lstEmployee.Enabled = true;

                    lblemployee.Enabled = true;
                    
                    btnSelectAll.Enabled = true;
                    btndeselectall.Enabled = true;
                }
            }


          
        }

        /// <summary>
        /// Cancel resets the shared MDIMain form mode to fmNoForm before closing.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch
            { }

        }

        /// <summary>
        /// function to move to the next control by pressing enter key and to close the form by pressing escape key
        /// </summary>
        /// <param name="msg">window message being processed</param>
        /// <param name="keyData">key that was pressed</param>        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                // On a combo the first Enter only records that combo's name, leaving its dropdown
                // or autocomplete handling alone; a second consecutive Enter on the same combo
                // sends Tab. Other controls move on after one Enter.
                if (keyData == Keys.Return)      //Check for the Enter  Key
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // LastActiveControl is not cleared on leaving a combo, so returning later
                        // to the same combo needs only one Enter to move on.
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

                // Escape sets the shared MDIMain.isModel flag and closes the form without changing
                // mvarActiveFormMode, unlike Cancel.
                if (keyData == Keys.Escape)      //Check for the Escape Key
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            { }
            // The key is still passed to the base class, so Enter and Escape also get default
            // processing after the handling above.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Name of the last combo that received Enter; empty until the first such key press.
        /// </summary>
        private string LastActiveControl = "";
    }
}
