/*
 * Lists sent SMS records filtered by organization, department, standard, division, Gr number,
 * mobile number, SMS type, delivery status and a day-first date range. Load fills cascading combos
 * (organization, department, standard, division), each with a blank id-0 row first, then runs one
 * search. Each search first refreshes stored statuses: Common.UpdateHistory runs, then
 * updateHistory turns stored response lines into codes through UpdateSMSHistory, and only then
 * does BindGrid query and bind the grid. Status drop-down positions minus one equal those codes.
 * Clicking a Status cell posts to a configured delivery-report URL with shifted credentials and
 * shows the raw reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net;
using System.IO;
using System.Xml;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the three EventMng interfaces, whose methods near the end give the MDI host its
    /// validate, print and exit actions for this form.
    /// </summary>
    public class SMSHistory : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        //initializing column
        private const int S_ID = 0;
        private const  int col_Month          = 1;
        private const  int col_Vacation      = 2;
        private const  int col_Sunday       = 3;
        private const  int col_PublicHoliday   = 4;
        private const  int col_WorkingDays = 5;
        private const  int col_TotalDays = 6;
        private const  int COL_MODIFYDELETE = 7;
        
        //initializing variable
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// Shared scratch DataSet. Each Bind method and the department and standard handlers
        /// replace it with a fresh query result, and the table bound to each combo stays referenced
        /// by that combo after ds moves on.
        /// </summary>
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();

        //initializing an object
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Most catch blocks in the form pass the exception, the form name and the method signature
        /// to this logger instead of showing it. A failure therefore leaves the form running with
        /// whatever state it had reached.
        /// </summary>
        AuditHelper AuditHelperObj = new AuditHelper();

        #region Constructor

        /// <summary>
        /// Only builds the controls and wires their events; the lists and the first search wait for
        /// the Load event.
        /// </summary>
        public SMSHistory()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Form Events

        //For arranging the panels on form when form is activated
        private void SMSHistory_Activated(object sender, EventArgs e)
        {
            // Runs on each activation, so the panels are resized to the current form size and the
            // grid columns are rebuilt with widths taken from the grid's current width.
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // The heading spans the form width less 25 pixels at a fixed 11,10 offset. If the
                // heading keeps the designer height of 167, the detail panel starts at 10 + 167 =
                // 177 and takes the remaining height minus 65.
                HeadingPanel.Width = this.Width - 25;
                HeadingPanel.Left = 11;
                HeadingPanel.Top = 10;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 65;

                this.KeyPreview = true;
                // Sets the shared MDI form mode to no action and refreshes the toolbar so it
                // matches a form that does not edit records.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                ArrangeDetailGrid();
                // Activation follows Load, so these colors override whatever ApplyColorScheme gave
                // these labels there.
                label2.ForeColor = Color.Blue;
                lblTotalSMSCount.ForeColor = Color.Blue;
                lblCount.ForeColor = Color.Blue;
                lblNotes.ForeColor = Color.DarkRed;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SMSHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The two frame names must match HeadingPanel and DetailPanel on this form,
                // because they are given to the event manager as strings.
                EventMng.mvarMenuName = "FrmSMS_History(4)";
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // Load turns KeyPreview off after the edit lock is applied, and Activated turns it
                // back on.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);
                
                // Both date boxes start at today in dd/MM/yyyy, the day-first pattern BindGrid and
                // updateHistory parse, so the first search covers today only.
                txtFromDate.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
                txtToDate.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");

                // Organizations are bound before index 0 is selected. Selecting an organization
                // cascades through ddlOrg_SelectedIndexChanged to the departments, and a
                // department change reloads the standards.
                BindOrgComboBox();
                BindSmsTypeComboBox();
                ddlOrg.SelectedIndex = 0;

                // Positions here are codes. BindGrid sends SelectedIndex - 1, so blank gives -1,
                // InProcess 0, DELIVRD 1 and NDNC 11, the same numbers updateHistory writes for
                // those texts. Keep this order in step with that mapping.
                SMSStatusDropdownList.Items.Insert(0, "");
                SMSStatusDropdownList.Items.Insert(1, "InProcess");
                SMSStatusDropdownList.Items.Insert(2, "DELIVRD");
                SMSStatusDropdownList.Items.Insert(3, "EXPABSSU");
                SMSStatusDropdownList.Items.Insert(4, "EXPHDSTB");
                SMSStatusDropdownList.Items.Insert(5, "EXPMEMEX");
                SMSStatusDropdownList.Items.Insert(6, "EXPNWFAI");
                SMSStatusDropdownList.Items.Insert(7, "EXPNWTMO");
                SMSStatusDropdownList.Items.Insert(8, "EXPSMSTM");
                SMSStatusDropdownList.Items.Insert(9, "FAILED");
                SMSStatusDropdownList.Items.Insert(10, "InvalidD");
                SMSStatusDropdownList.Items.Insert(11, "Blacklis Barring");
                SMSStatusDropdownList.Items.Insert(12, "NDNC");

                // Runs the full search once; the handler never reads its null sender or args.
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion Form Events

        #region User Defined Function
        /// <summary>
        /// Loads organizations and puts a blank row with OrgId 0 first, so index 0 means no
        /// organization and BindGrid then sends OrgId 0.
        /// </summary>
        public void BindOrgComboBox()
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                ds = objSMS.GetOrganization();

                // NewRow only builds a row with the table's schema. InsertAt places it at position
                // 0, ahead of the queried rows.
                DataRow row = ds.Tables[0].NewRow();
                row["OrgId"] = 0;
                row["OrgNameEng"] = "";
                ds.Tables[0].Rows.InsertAt(row, 0);

                // Once ValueMember is set, SelectedValue yields OrgId, which
                // ddlOrg_SelectedIndexChanged and BindGrid read.
                ddlOrg.DataSource = ds.Tables[0];
                ddlOrg.DisplayMember = "OrgNameEng";
                ddlOrg.ValueMember = "OrgId";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads departments for the given organization id, with the same blank id-0 row first.
        /// Rebinding the combo can raise ddlDepartment_SelectedIndexChanged, which reloads the
        /// standards.
        /// </summary>
        public void BindDepartmentComboBox(int orgId)
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                ds = objSMS.GetDepartment(orgId);

                DataRow row = ds.Tables[0].NewRow();
                row["deptId"] = 0;
                row["deptNameEng"] = "";
                ds.Tables[0].Rows.InsertAt(row, 0);

                ddlDepartment.DataSource = ds.Tables[0];
                ddlDepartment.DisplayMember = "deptNameEng";
                ddlDepartment.ValueMember = "deptId";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Binds the SMS types with a blank first row. BindGrid sends the chosen entry's display
        /// text, not its ID, and only when the index is above 0.
        /// </summary>
        public void BindSmsTypeComboBox()
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                ds = objSMS.GetSmsType();

                DataRow row = ds.Tables[0].NewRow();
                row["ID"] = 0;
                row["SmsType"] = "";
                ds.Tables[0].Rows.InsertAt(row, 0);

                ddlSMSType.DataSource = ds.Tables[0];
                ddlSMSType.DisplayMember = "SmsType";
                ddlSMSType.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads standards for the selected department, blank row first. Unlike the standard
        /// handler, this also runs for index 0 and passes the blank row's id 0.
        /// </summary>
        private void ddlDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                ds = objSMS.GetStandard(CommonObj.checknullint(ddlDepartment.SelectedValue.ToString()));

                DataRow row = ds.Tables[0].NewRow();
                row["stdId"] = 0;
                row["stdName"] = "";
                ds.Tables[0].Rows.InsertAt(row, 0);

                ddlStandard.DataSource = ds.Tables[0];
                ddlStandard.DisplayMember = "stdName";
                ddlStandard.ValueMember = "stdId";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ddlStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Divisions reload only when a real standard is chosen. Choosing the blank
                // standard leaves the previous division list and its selection in place, and
                // BindGrid still reads that division.
                if (ddlStandard.SelectedIndex > 0)
                {
                    ManualSMSDAL objSMS = new ManualSMSDAL();
                    ds = objSMS.GetDivision(CommonObj.checknullint(ddlStandard.SelectedValue.ToString()));

                    DataRow row = ds.Tables[0].NewRow();
                    row["divId"] = 0;
                    row["DivName"] = "";
                    ds.Tables[0].Rows.InsertAt(row, 0);

                    ddlDivision.DataSource = ds.Tables[0];
                    ddlDivision.DisplayMember = "DivName";
                    ddlDivision.ValueMember = "divId";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ddlOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A change of organization rebinds the departments, which in turn drives the
                // standard reload.
                BindDepartmentComboBox(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));

                ManualSMSDAL objSMS = new ManualSMSDAL();
                DataSet dsLanguage = objSMS.GetLanguage(CommonObj.checknullint(ddlOrg.SelectedValue.ToString()));

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion User defined

        #region Methods
        /// <summary>
        /// Gathers the filter values, runs GetSMSHistory, writes the row count to lblCount and
        /// binds the grid. A filter left blank keeps its default: 0 for ids, an empty string for
        /// type and mobile, -1 for status, and today for either date.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                int OrgId = 0;
                int DeptId = 0;
                int stdId = 0;
                int divId = 0;
                int RollNo = 0;
                int SmsStatus = -1;
                string SmsStatustxt = string.Empty;
                DateTime sdate = DateTime.Now.Date;
                DateTime edate = DateTime.Now.Date;
                string mobileno = string.Empty;
                // The code treats "  /  /" as the unfilled date mask. That text, or anything
                // VbFunction.IsDate rejects, falls back to today; otherwise the text is read day
                // first as dd/MM/yyyy.
                if (txtFromDate.Text == "  /  /" || VbFunction.IsDate(txtFromDate.Text) == false)
                {
                    sdate = DateTime.Now.Date;
                }
                else
                {
                    var regDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy", DateSeparator = "/" };
                    sdate = Convert.ToDateTime(txtFromDate.Text, regDateFormat).Date;
                }
                if (txtFromDate.Text != "  /  /" && VbFunction.IsDate(txtFromDate.Text) == true)
                {
                    var FromDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy" };
                    sdate = Convert.ToDateTime(txtFromDate.Text, FromDateFormat).Date;
                }

                // The To date follows the same rule. Both bounds are cut to .Date, so the time of
                // day is dropped; whether the end day is included depends on GetSMSHistory.
                if (txtToDate.Text == "  /  /" || VbFunction.IsDate(txtToDate.Text) == false)
                {
                    edate = DateTime.Now.Date;
                }
                else
                {
                    var regDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy", DateSeparator = "/" };
                    edate = Convert.ToDateTime(txtToDate.Text, regDateFormat).Date;
                }

                if (txtToDate.Text != "  /  /" && VbFunction.IsDate(txtToDate.Text) == true)
                {
                    var ToDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy" };
                    edate = Convert.ToDateTime(txtToDate.Text, ToDateFormat).Date;
                }

                // A combo value is read only when it converts to non-empty text. The blank first
                // row's value 0 passes through and becomes id 0.
                if (CommonObj.checknullstring(ddlOrg.SelectedValue) != "" && ddlOrg.SelectedValue != null)
                    OrgId = CommonObj.checknullint(ddlOrg.SelectedValue.ToString());
                if (CommonObj.checknullstring(ddlDepartment.SelectedValue) != "" && ddlDepartment.SelectedValue != null)
                    DeptId = CommonObj.checknullint(ddlDepartment.SelectedValue.ToString());
                if (CommonObj.checknullstring(ddlStandard.SelectedValue) != "" && ddlStandard.SelectedValue != null)
                    stdId = CommonObj.checknullint(ddlStandard.SelectedValue.ToString());
                if (CommonObj.checknullstring(ddlDivision.SelectedValue) != "" && ddlDivision.SelectedValue != null)
                    divId = CommonObj.checknullint(ddlDivision.SelectedValue.ToString());
                // The Gr No. box is sent as the RollNo argument, and only a value above 0 counts.
                // Text that checknullint cannot read as positive keeps 0.
                if (CommonObj.checknullint(txtGrNo.Text) > 0)
                    RollNo = CommonObj.checknullint(txtGrNo.Text);
                // The type filter sends the display text of the chosen entry; index 0, the blank
                // row, leaves it empty.
                if (ddlSMSType.SelectedIndex > 0)
                {
                    SmsStatustxt = ddlSMSType.Text;
                }
                // The mobile number is sent exactly as typed, but only when checknullBigint reads
                // it as above 0.
                if (CommonObj.checknullBigint(txtMobileNo.Text) > 0)
                {
                    mobileno = txtMobileNo.Text;
                }
                // Index minus one is the status code. DELIVRD at index 2 gives 1, the blank entry
                // at index 0 gives -1, and no selection keeps the default -1.
                if (SMSStatusDropdownList.SelectedIndex > -1)
                    SmsStatus = CommonObj.checknullint(SMSStatusDropdownList.SelectedIndex - 1);
                
                DataSet dsSmsHistory = objSMS.GetSMSHistory(OrgId, DeptId, stdId, divId, RollNo, SmsStatustxt, sdate, edate, mobileno, SmsStatus);
                // The count comes from the first table before the empty check. The grid is bound
                // only when Checknullds accepts the set; otherwise its source is set to null.
                lblCount.Text = dsSmsHistory.Tables[0].Rows.Count.ToString();
                if (CommonObj.Checknullds(dsSmsHistory))
                {
                    grdHistory.DataSource = dsSmsHistory.Tables[0];
                }
                else
                {
                    grdHistory.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Pulls stored response text for the From/To range and writes a status code per SMS id
        /// through UpdateSMSHistory. Each response holds one record per line, with the SMS id and
        /// the status as its first two comma-separated fields.
        /// </summary>
        protected void updateHistory()
        {
            try
            {
                ManualSMSDAL objSMS = new ManualSMSDAL();
                string responseStatus = string.Empty;
                DateTime sdate = DateTime.Now.Date;
                DateTime edate = DateTime.Now.Date;
                DataSet ds2 = new DataSet();
                long smsid = 0;
                // Uses the same date fallback as BindGrid: an empty mask or invalid text gives
                // today.
                if (txtFromDate.Text == "  /  /" || VbFunction.IsDate(txtFromDate.Text) == false)
                {
                    sdate = DateTime.Now.Date;
                }
                else
                {
                    var regDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy", DateSeparator = "/" };
                    sdate = Convert.ToDateTime(txtFromDate.Text, regDateFormat).Date;
                }

                if (txtToDate.Text == "  /  /" || VbFunction.IsDate(txtToDate.Text) == false)
                {
                    edate = DateTime.Now.Date;
                }
                else
                {
                    var regDateFormat = new System.Globalization.DateTimeFormatInfo { ShortDatePattern = "dd/MM/yyyy", DateSeparator = "/" };
                    edate = Convert.ToDateTime(txtToDate.Text, regDateFormat).Date;
                }

                ds2 = objSMS.GetSMSReponse(sdate, edate);
                for (int k = 0; k < ds2.Tables[0].Rows.Count; k++)
                {
                    // Column 0 of each row is split into lines. The Trim on the status field
                    // removes spaces, and also a carriage return left from CRLF text when the
                    // status is the last field.
                    string[] responseWordArray = ds2.Tables[0].Rows[k][0].ToString().Split('\n');
                    for (int i = 0; i <= responseWordArray.Length - 1; i++)
                    {
                        string[] detailWordArray = responseWordArray[i].Split(',');
                        // Lines with fewer than two fields, such as blank lines, are skipped. So
                        // is any line whose first field is not a whole number, such as a header.
                        if (detailWordArray.Length > 1)
                        {
                            if (long.TryParse(detailWordArray[0].ToString(), out smsid))
                            {

                                // Known status texts map to codes "1" to "11". For example, the
                                // line "1045,FAILED" gives UpdateSMSHistory(1045, "8"). The
                                // comparison is exact and case-sensitive after Trim.
                                if (detailWordArray[1].Trim().Equals("DELIVRD"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "1");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPABSSU"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "2");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPHDSTB"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "3");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPMEMEX"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "4");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPNWFAI"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "5");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPNWTMO"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "6");
                                }
                                else if (detailWordArray[1].Trim().Equals("EXPSMSTM"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "7");
                                }
                                else if (detailWordArray[1].Trim().Equals("FAILED"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "8");
                                }
                                else if (detailWordArray[1].Trim().Equals("InvalidD"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "9");
                                }
                                else if (detailWordArray[1].Trim().Equals("Blacklis Barring"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "10");
                                }
                                else if (detailWordArray[1].Trim().Equals("NDNC"))
                                {
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), "11");
                                }
                                else
                                {
                                    // Any other status text, InProcess included, is written as its
                                    // trimmed text instead of as a code.
                                    objSMS.UpdateSMSHistory(Convert.ToInt64(detailWordArray[0]), detailWordArray[1].Trim());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            } 
        }

        /// <summary>
        /// Shifts every character's code up by one, so "abc" becomes "bcd" and an empty string
        /// returns empty. A character at code 65535 overflows Convert.ToChar and throws, and this
        /// method does not catch it.
        /// </summary>
        public static string DecryptURL(string Text)
        {
            string XORed=string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                XORed = XORed +  Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i,1)))+1);
            }
            return XORed;
        }

        #endregion Methods

        #region EventListeners
        #region Constraint & Constant Definition

        /// <summary>
        /// Rebuilds grdHistory's columns by hand with AutoGenerateColumns off, so only these twelve
        /// columns appear. Each one binds, through DataPropertyName, to the result column with the
        /// same name.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                DataGridViewColumn column1 = new DataGridViewTextBoxColumn();
                grdHistory.AutoGenerateColumns = false;

                // Clear must come first because Activated calls this method on every activation;
                // without it, each activation would add the columns again.
                grdHistory.Columns.Clear();
                DataGridViewCheckBoxColumn c1 = new DataGridViewCheckBoxColumn();

                // The add order fixes the column indices: Id is 0 and StatusDesc is 9, the index
                // grdHistory_CellClick tests.
                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "Id";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Id";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "AddDate";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Date";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "mobileno";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Mobile No.";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "Message";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Message";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "StdName";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "STD";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "DivName";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "DIV";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "RollNo";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Roll NO.";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "GrNo";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Gr No";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "SMSType";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "SMS Type";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "StatusDesc";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "Status";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "UserName";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "User";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                column1 = new DataGridViewTextBoxColumn();
                column1.Name = "lngid";
                column1.DataPropertyName = column1.Name;
                column1.HeaderText = "LNG";
                this.grdHistory.Columns.Add(column1);
                column1.Tag = 0x3;

                // Fonts are set per column from ModMain's English defaults before ArrangeDatagrid
                // runs.
                for (Int32 i = 0; i < grdHistory.Columns.Count; i++)
                {
                    grdHistory.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    grdHistory.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                }

                CommonObj.ArrangeDatagrid(grdHistory);

                this.grdHistory.AllowUserToResizeRows = false;
                this.grdHistory.AllowUserToAddRows = false;
                this.grdHistory.AllowUserToDeleteRows = false;
                grdHistory.ReadOnly = true;
                // Id and lngid stay in the grid but are hidden; grdHistory_CellClick reads Id from
                // the clicked row.
                grdHistory.Columns["Id"].Visible = false;
                grdHistory.Columns["lngid"].Visible = false;
                // Widths are percentages of the grid width and sum to 100. Multiplying before
                // dividing keeps integer precision: a 942-pixel grid gives Date 9420 / 100 = 94
                // and Message 31086 / 100 = 310.
                grdHistory.Columns["AddDate"].Width = Convert.ToInt32(grdHistory.Width) * 10 / 100;
                grdHistory.Columns["mobileno"].Width = Convert.ToInt32(grdHistory.Width) * 8 / 100;
                grdHistory.Columns["Message"].Width = Convert.ToInt32(grdHistory.Width) * 33 / 100;
                grdHistory.Columns["StdName"].Width = Convert.ToInt32(grdHistory.Width) * 6 / 100;
                grdHistory.Columns["DivName"].Width = Convert.ToInt32(grdHistory.Width) * 6 / 100;
                grdHistory.Columns["RollNo"].Width = Convert.ToInt32(grdHistory.Width) * 6 / 100;
                grdHistory.Columns["GrNo"].Width = Convert.ToInt32(grdHistory.Width) * 6 / 100;
                grdHistory.Columns["SMSType"].Width = Convert.ToInt32(grdHistory.Width) * 9 / 100;
                grdHistory.Columns["StatusDesc"].Width = Convert.ToInt32(grdHistory.Width) * 8 / 100;
                grdHistory.Columns["UserName"].Width = Convert.ToInt32(grdHistory.Width) * 8 / 100;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// This empty handler counts as handling DataError, so the grid does not show its default
        /// error dialog for bad cell values.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }


        #region Event Manager
        /// <summary>
        /// Performs no checks. Every call sets both static flags, Cancel and Handled, on
        /// clsEventManager.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
            }
            catch
            {
            }
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
        }

        public void EventMng_PrintReport()
        {
            // Exports grdHistory through ExcelExport, titled with the MDI parent's current label
            // text plus " Report". MdiParent must be an MDIMain, otherwise the cast throws, and
            // nothing here catches it.
            ModMainObj.ExcelExport(grdHistory, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
        }


        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion Event Manager


        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Removing before adding keeps a single KeyPress handler on an editing control the
                // grid reuses. Removing a handler that is not attached does nothing.
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

                System.Windows.Forms.TextBox tb = e.Control as TextBox;
                // Only text box editors get the filter. The grid is set read-only in
                // ArrangeDetailGrid, so no cell editor opens while that holds.
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch { }
        }

        private void Column1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Digits and control keys such as Backspace pass through; any other key is marked
                // handled and is not typed.
                if (!(char.IsControl(e.KeyChar)) && !(char.IsDigit(e.KeyChar)))
                    {
                        e.Handled = true;
                    }                
            }
            catch { }
        }

        #endregion Constraint & Constant Definition

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Order matters here. Common.UpdateHistory and updateHistory run before BindGrid,
                // so the grid is filled after the status updates for the range are written. The
                // cursor is reset on both the normal path and the error path.
                Cursor.Current = Cursors.WaitCursor;

                Common.UpdateHistory();
                updateHistory();
                BindGrid();
                
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void grdHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only on clicks in column 9, the StatusDesc column in ArrangeDetailGrid's
                // order, and asks the delivery-report service about that row's SMS.
                if (grdHistory.CurrentCell.ColumnIndex == 9)
                {
                    System.Web.UI.WebControls.LinkButton lb = sender as System.Web.UI.WebControls.LinkButton;
                    // The hidden Id column supplies the SMS id for the request.
                    int smsid = CommonObj.checknullint(grdHistory.Rows[grdHistory.CurrentCell.RowIndex].Cells["Id"].Value.ToString());
                    // Turns AddDate into yyMMdd. The value is parsed and printed with the current
                    // culture, then split on '/'. The parts must come as day, month, then year
                    // followed by the time: Substring(2, 2) takes the year's last two digits, and
                    // month and day are zero-padded. A culture with another order or separator
                    // gives different parts.
                    String[] sreldate = DateTime.Parse(grdHistory.Rows[grdHistory.CurrentCell.RowIndex].Cells["AddDate"].Value.ToString()).ToString().Split('/');
                    string strDate = String.Format("{00}", sreldate[2].Substring(2, 2)) + sreldate[1].PadLeft(2, '0') + sreldate[0].PadLeft(2, '0');
                    // The yyMMdd text becomes a number, sent as the DAY parameter.
                    long i = long.Parse(strDate);
                    SmsConfiguration objSms = new SmsConfiguration();
                    DataSet dsUrl = objSms.GetSMSURL();
                    string id = string.Empty;
                    string pwd = string.Empty;
                    string userid = string.Empty;
                    string userpw = string.Empty;
                    // The login id and password come from the first configuration row and pass
                    // through DecryptURL. Without a row both stay empty, and the request is still
                    // sent.
                    if (dsUrl.Tables[0] != null && CommonObj.Checknullds(dsUrl))
                    {
                        if (dsUrl.Tables[0].Rows[0]["LoginId"] != null)
                            id = DecryptURL(dsUrl.Tables[0].Rows[0]["LoginId"].ToString());
                        if (dsUrl.Tables[0].Rows[0]["LoginPassword"] != null)
                            pwd = DecryptURL(dsUrl.Tables[0].Rows[0]["LoginPassword"].ToString());
                    }
                    // The credentials, the SMS id and the day go in the query string of the
                    // SmsDeliveryReportXmlUrl app setting. The POST body is empty, so
                    // ContentLength is 0.
                    string targetURI = System.Configuration.ConfigurationManager.AppSettings["SmsDeliveryReportXmlUrl"] + "?Userid=" + id + "&UserPass=" + pwd + "&smsid=" + smsid + "&DAY=" + i;
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(targetURI);
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                    req.ContentLength = 0;
                    // GetResponse throws a WebException for an HTTP error status; the catch logs
                    // it, and the label keeps its old text.
                    HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                    Stream streamResponse = response.GetResponseStream();
                    StreamReader streamRead = new StreamReader(streamResponse);
                    Char[] readBuff = new Char[256];
                    // The reply is read 256 characters at a time and appended until Read returns 0
                    // at the end of the stream.
                    int count = streamRead.Read(readBuff, 0, 256);
                    String content = String.Empty;
                    while (count > 0)
                    {
                        String outputData = new String(readBuff, 0, count);
                        content += outputData;
                        count = streamRead.Read(readBuff, 0, 256);
                    }
                    XmlDocument doc = new XmlDocument();
                    // The raw reply text is shown as it arrives, without parsing.
                    SMSHistoryLabel.Text = content;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion EventListeners

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView grdHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.ComboBox ddlDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox ddlStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox ddlDepartment;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox ddlOrg;
        private System.Windows.Forms.Label lblOrganization;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblTotalSMSCount;
        private System.Windows.Forms.Label lblSmsStatus;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.ComboBox ddlSMSType;
        private System.Windows.Forms.Label lblSmsType;
        private System.Windows.Forms.Label lblToDate;
        /// <summary>
        /// Masked day/month/year box. Its unfilled text is the "  /  /" value that BindGrid and
        /// updateHistory test for.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        /// <summary>
        /// Status filter. Its items are added in Load, and their positions become the codes
        /// BindGrid sends.
        /// </summary>
        private System.Windows.Forms.ComboBox SMSStatusDropdownList;
        /// <summary>
        /// Shows the raw delivery-report text from grdHistory_CellClick; empty until a status cell
        /// is clicked.
        /// </summary>
        private System.Windows.Forms.Label SMSHistoryLabel;
        private System.Windows.Forms.Label lblNotes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the heading filters and the docked grid, and wires Load,
        /// Activated, the search button, the organization, department and standard combos, and the
        /// grid's click, data error and editing events; ddlDivision gets no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.SMSHistoryLabel = new System.Windows.Forms.Label();
            this.SMSStatusDropdownList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblTotalSMSCount = new System.Windows.Forms.Label();
            this.lblSmsStatus = new System.Windows.Forms.Label();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.ddlSMSType = new System.Windows.Forms.ComboBox();
            this.lblSmsType = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.ddlDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.ddlStandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.ddlDepartment = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.ddlOrg = new System.Windows.Forms.ComboBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.grdHistory = new System.Windows.Forms.DataGridView();
            this.lblNotes = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblNotes);
            this.HeadingPanel.Controls.Add(this.SMSHistoryLabel);
            this.HeadingPanel.Controls.Add(this.SMSStatusDropdownList);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.btnSearch);
            this.HeadingPanel.Controls.Add(this.lblCount);
            this.HeadingPanel.Controls.Add(this.lblTotalSMSCount);
            this.HeadingPanel.Controls.Add(this.lblSmsStatus);
            this.HeadingPanel.Controls.Add(this.lblMobileNo);
            this.HeadingPanel.Controls.Add(this.txtMobileNo);
            this.HeadingPanel.Controls.Add(this.ddlSMSType);
            this.HeadingPanel.Controls.Add(this.lblSmsType);
            this.HeadingPanel.Controls.Add(this.lblToDate);
            this.HeadingPanel.Controls.Add(this.txtToDate);
            this.HeadingPanel.Controls.Add(this.lblFromDate);
            this.HeadingPanel.Controls.Add(this.txtFromDate);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.txtGrNo);
            this.HeadingPanel.Controls.Add(this.ddlDivision);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.ddlStandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.ddlDepartment);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.ddlOrg);
            this.HeadingPanel.Controls.Add(this.lblOrganization);
            this.HeadingPanel.Location = new System.Drawing.Point(7, 9);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(944, 167);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "3";
            // 
            // SMSHistoryLabel
            // 
            this.SMSHistoryLabel.AutoSize = true;
            this.SMSHistoryLabel.Location = new System.Drawing.Point(631, 141);
            this.SMSHistoryLabel.Name = "SMSHistoryLabel";
            this.SMSHistoryLabel.Size = new System.Drawing.Size(0, 13);
            this.SMSHistoryLabel.TabIndex = 23;
            this.SMSHistoryLabel.Tag = "3";
            // 
            // SMSStatusDropdownList
            // 
            this.SMSStatusDropdownList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SMSStatusDropdownList.FormattingEnabled = true;
            this.SMSStatusDropdownList.Location = new System.Drawing.Point(127, 108);
            this.SMSStatusDropdownList.Name = "SMSStatusDropdownList";
            this.SMSStatusDropdownList.Size = new System.Drawing.Size(130, 21);
            this.SMSStatusDropdownList.TabIndex = 19;
            this.SMSStatusDropdownList.Tag = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(479, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(432, 13);
            this.label2.TabIndex = 24;
            this.label2.Tag = "3";
            this.label2.Text = "Note : For Get Latest SMS Status Click on Status Link (Shown Selected SMS Status Only)";
            this.label2.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(626, 108);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(167, 26);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(386, 111);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 13);
            this.lblCount.TabIndex = 21;
            this.lblCount.Tag = "3";
            this.lblCount.Text = "0";
            // 
            // lblTotalSMSCount
            // 
            this.lblTotalSMSCount.AutoSize = true;
            this.lblTotalSMSCount.Location = new System.Drawing.Point(272, 111);
            this.lblTotalSMSCount.Name = "lblTotalSMSCount";
            this.lblTotalSMSCount.Size = new System.Drawing.Size(88, 13);
            this.lblTotalSMSCount.TabIndex = 20;
            this.lblTotalSMSCount.Tag = "3";
            this.lblTotalSMSCount.Text = "Total SMS Count";
            // 
            // lblSmsStatus
            // 
            this.lblSmsStatus.AutoSize = true;
            this.lblSmsStatus.Location = new System.Drawing.Point(22, 111);
            this.lblSmsStatus.Name = "lblSmsStatus";
            this.lblSmsStatus.Size = new System.Drawing.Size(69, 13);
            this.lblSmsStatus.TabIndex = 18;
            this.lblSmsStatus.Tag = "3";
            this.lblSmsStatus.Text = "SMS Status :";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.AutoSize = true;
            this.lblMobileNo.Location = new System.Drawing.Point(272, 81);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(64, 13);
            this.lblMobileNo.TabIndex = 14;
            this.lblMobileNo.Tag = "3";
            this.lblMobileNo.Text = "Mobile No. :";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(367, 78);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(130, 20);
            this.txtMobileNo.TabIndex = 15;
            this.txtMobileNo.Tag = "3";
            // 
            // ddlSMSType
            // 
            this.ddlSMSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSMSType.FormattingEnabled = true;
            this.ddlSMSType.Location = new System.Drawing.Point(626, 78);
            this.ddlSMSType.Name = "ddlSMSType";
            this.ddlSMSType.Size = new System.Drawing.Size(303, 21);
            this.ddlSMSType.TabIndex = 17;
            this.ddlSMSType.Tag = "3";
            // 
            // lblSmsType
            // 
            this.lblSmsType.AutoSize = true;
            this.lblSmsType.Location = new System.Drawing.Point(523, 81);
            this.lblSmsType.Name = "lblSmsType";
            this.lblSmsType.Size = new System.Drawing.Size(63, 13);
            this.lblSmsType.TabIndex = 16;
            this.lblSmsType.Tag = "3";
            this.lblSmsType.Text = "SMS Type :";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(750, 53);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 10;
            this.lblToDate.Tag = "3";
            this.lblToDate.Text = "To Date :";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(821, 48);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(108, 20);
            this.txtToDate.TabIndex = 11;
            this.txtToDate.Tag = "3";
            this.txtToDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(523, 51);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Tag = "3";
            this.lblFromDate.Text = "From Date :";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(626, 48);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(102, 20);
            this.txtFromDate.TabIndex = 9;
            this.txtFromDate.Tag = "3";
            this.txtFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Tag = "3";
            this.label1.Text = "Gr No. :";
            // 
            // txtGrNo
            // 
            this.txtGrNo.Location = new System.Drawing.Point(127, 78);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(130, 20);
            this.txtGrNo.TabIndex = 13;
            this.txtGrNo.Tag = "3";
            // 
            // ddlDivision
            // 
            this.ddlDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDivision.FormattingEnabled = true;
            this.ddlDivision.Location = new System.Drawing.Point(367, 48);
            this.ddlDivision.Name = "ddlDivision";
            this.ddlDivision.Size = new System.Drawing.Size(130, 21);
            this.ddlDivision.TabIndex = 7;
            this.ddlDivision.Tag = "3";
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(272, 53);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Tag = "3";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlStandard
            // 
            this.ddlStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlStandard.FormattingEnabled = true;
            this.ddlStandard.Location = new System.Drawing.Point(127, 48);
            this.ddlStandard.Name = "ddlStandard";
            this.ddlStandard.Size = new System.Drawing.Size(130, 21);
            this.ddlStandard.TabIndex = 5;
            this.ddlStandard.Tag = "3";
            this.ddlStandard.SelectedIndexChanged += new System.EventHandler(this.ddlStandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(22, 48);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Tag = "3";
            this.lblStandard.Text = "Standard :";
            // 
            // ddlDepartment
            // 
            this.ddlDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDepartment.FormattingEnabled = true;
            this.ddlDepartment.Location = new System.Drawing.Point(626, 18);
            this.ddlDepartment.Name = "ddlDepartment";
            this.ddlDepartment.Size = new System.Drawing.Size(303, 21);
            this.ddlDepartment.TabIndex = 3;
            this.ddlDepartment.Tag = "3";
            this.ddlDepartment.SelectedIndexChanged += new System.EventHandler(this.ddlDepartment_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(523, 21);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(68, 13);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "3";
            this.lblDepartment.Text = "Department :";
            // 
            // ddlOrg
            // 
            this.ddlOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlOrg.FormattingEnabled = true;
            this.ddlOrg.Location = new System.Drawing.Point(127, 18);
            this.ddlOrg.Name = "ddlOrg";
            this.ddlOrg.Size = new System.Drawing.Size(370, 21);
            this.ddlOrg.TabIndex = 1;
            this.ddlOrg.Tag = "3";
            this.ddlOrg.SelectedIndexChanged += new System.EventHandler(this.ddlOrg_SelectedIndexChanged);
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(22, 21);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(72, 13);
            this.lblOrganization.TabIndex = 0;
            this.lblOrganization.Tag = "3";
            this.lblOrganization.Text = "Organization :";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.grdHistory);
            this.DetailPanel.Location = new System.Drawing.Point(7, 181);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(944, 289);
            this.DetailPanel.TabIndex = 1;
            this.DetailPanel.Tag = "3";
            // 
            // grdHistory
            // 
            this.grdHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdHistory.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistory.Location = new System.Drawing.Point(0, 0);
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.Size = new System.Drawing.Size(942, 287);
            this.grdHistory.TabIndex = 0;
            this.grdHistory.Tag = "3";
            this.grdHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHistory_CellClick);
            this.grdHistory.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.grdHistory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.ForeColor = System.Drawing.Color.Red;
            this.lblNotes.Location = new System.Drawing.Point(22, 145);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(381, 13);
            this.lblNotes.TabIndex = 25;
            this.lblNotes.Tag = "3";
            this.lblNotes.Text = "Note : After sending the SMS, the exact status will be updated after 20 minutes.";
            // 
            // SMSHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 477);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "SMSHistory";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.SMSHistory_Activated);
            this.Load += new System.EventHandler(this.SMSHistory_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
