/*
 * A report filter form that collects a department, standard group, standard, division, gender, set
 * of categories, active status and as-of date, and turns them into a Crystal Reports selection
 * formula for the category and gender summary report. On load it fills the department, category,
 * gender and status lists. Choosing a department fills the standard groups, a group fills the
 * standards, and a standard fills the divisions, each through
 * DbConnect.LoadDropDownListValuesWithQuery with a query held in the shared SSQL field.
 * btnok_Click will not build the report until a group, a standard and a division are all chosen.
 * When the cached LngId is "2", captions are swapped and typed keys are remapped. Enter moves
 * focus like Tab, and Escape closes the form.
 */
#region Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using VidyalayaNetWin;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Brimeria.VidyalayaWinFramework;
using Newtonsoft.Json;
#endregion 
namespace VidyalayaWin
{
    #region ClassDeclaration
    #region CategoryGenderWiseSummaryReport

    public partial class CategoryGenderWiseSummaryReport : System.Windows.Forms.Form
    {
        #region Constructor
        public CategoryGenderWiseSummaryReport()
        {
            InitializeComponent();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Object of Common
        /// </summary>
        Common CommonObj = new Common();

        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A query buffer that each loader overwrites before use, so its value only matters inside
        /// the method that just set it.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Holds the category rows that stay bound to lstcategory, so checked items are
        /// DataRowViews of this table.
        /// </summary>
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        CrystalReportForm crf = new CrystalReportForm();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Name of the combo box that last received Enter. ProcessCmdKey uses it so a combo needs
        /// two presses of Enter before focus moves on.
        /// </summary>
        private string LastActiveControl = "";

        private const int cRollno = 1;
        private const int cGrno = 2;
        private const int cName = 3;
        public enum enuReportMerit
        {
            enuCategorySexwiseSummary
        };
        private const int cReadDate = 4;
        private const int CPERCENTAGE = 5;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox cmbgender;
        private System.Windows.Forms.Label lblgender;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LBLcATEGORY;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox chkPageBreak;
        private System.Windows.Forms.CheckedListBox lstcategory;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.ComboBox cmbstdgrp;
        private System.Windows.Forms.Label lblStdGrp;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdCancel;
        #endregion
        #region Events

        private void CategoryGenderWiseSummaryReport_Activated(object sender, EventArgs e)
        {
        }

        private void CategoryGenderWiseSummaryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview lets Form_KeyDown, Form_KeyPress and the Enter/Escape handling see
                // keys before the focused control does.
                KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                setLableCaption();
                CommonObj.ApplyColorScheme(this);
                LoadCombo();
                // The dd/MM/yyyy text fits the 00/00/0000 mask on txtdate. btnok_Click turns this
                // date into the admission and inactive-date filters.
                txtdate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");

            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, false);
            }

        }

        #endregion

        #region Methods

        void setLableCaption()
        {
            try
            {
                // Only language id "2" gets replacement captions. Any other id keeps the designer
                // texts.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    btnSelectAll.Text = "ÍÖïÊ";
                    btndeselectall.Text = "Ìâ ÍÖïÊ";
                    lblActiveStatus.Text = "Ö»ýäÒ ãsÉãÈ";
                    lblStdGrp.Text = "ËíÓÇ ½ýçÍ";
                    LBLcATEGORY.Text = "»ëÃë½Óä";
                    lblgender.Text = "ÁâãÈ";
                    lbldate.Text = "ÈâÓä¼";
                    lblStandard.Text = "ËíÓÇ";
                    lblDivision.Text = "Õ½ô";
                    chkPageBreak.Text = "ÍëÁ Ïýë»";
                    btnok.Text = "áí»ë";
                    cmdCancel.Text = "»ënÖÔ";
                }
            }
            catch
            {

            }
           
        }
        /// <summary>
        /// Load Combobox Data
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                // Department list for the cached language, shown as name-code and valued by
                // Deptid. Its SelectedIndexChanged starts the group, standard and division
                // cascade.
                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId  and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "Deptid", "DeptNameEng", "", 0, "",false);


                SSQL = "select cDesc,Id from mstCatagory where Lngid = " + AppGlobel.Cache["LngId"].ToString() + " ";
                DbConnectObj.GetDataSet(SSQL);
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // Id is the second selected column, so btnok_Click reads each checked row's
                    // index 1 as the category id.
                    lstcategory.DataSource = ds.Tables[0];
                    lstcategory.DisplayMember = "cDesc";
                    lstcategory.ValueMember = "Id";

                    // Called with null arguments so every category starts checked, meaning the
                    // report covers all categories unless the user unticks some.
                    btnSelectAll_Click(null, null);
                }

                SSQL = "select CDESC,ID from mstSex  where Lngid = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbgender, SSQL, "ID", "CDESC", "", 0, "",false);

                cmbstatus.Items.Clear();
                cmbstatus.DisplayMember = "Text";
                cmbstatus.ValueMember = "Value";

                if(AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    // The order of these entries matters: btnok_Click maps SelectedIndex 1, 2 and
                    // 3 to its status filters, and index 0 (blank) adds no status filter.
                    cmbstatus.DataSource = new[]
	                    {
		                    new { Text = "", Value = "0" },
		                    new { Text = "Ö»ýäÒ", Value = "1" },
		                    new { Text = "ãÌÖ»ýäÒ", Value = "2" },
		                    new { Text = "×âÛâ ÀíÅä ½¥ëÔ", Value = "3" },
	                    };
                }
                else
                {
                    cmbstatus.DataSource = new[]
	                    {
		                    new { Text = "", Value = "0" },
		                    new { Text = "Active", Value = "1" },
		                    new { Text = "Passive", Value = "2" },
		                    new { Text = "Left", Value = "3" },
	                    };
                }
                

                // Defaults to the second entry, which filters on STUDENT.ACTIVE = 1.
                cmbstatus.SelectedIndex = 1;

                // LOAD DEPARTMENT
                modPublic.getDepartmentSelection(cmbdept);
            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, false);
            }

        }




        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typed characters are remapped only under language "2", and only when the focused
                // control's Tag is not "3". txtdate, cmbdept and label2 carry Tag "3", so the date
                // and department keep raw keystrokes. If there is no active control, the exception
                // is swallowed.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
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
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Key codes 96 to 105 are Keys.NumPad0 to NumPad9. Together with the keypad
                    // operators they set the shared CommonFunctionWin.NumPadBool flag, and KeyDown
                    // fires before KeyPress for the same key.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {

            }
        }
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 counts as no selection here and in the other cascade handlers, so
                // nothing is reloaded for it.
                if (cmbdept.SelectedIndex > 0)
                {
                    // The group number is returned twice: once as varchar text for display and
                    // once as the raw value used when filtering standards.
                    SSQL = "select convert(varchar(10),stdgrpNo) as stdgrpNo,stdgrpNo as stdgrpNo1 from standardGroup " +
                        "where deptId = " + cmbdept.SelectedValue + " " +
                        "order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstdgrp, SSQL, "stdgrpNo1", "stdgrpNo", "", 0, "",false);
                }
            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, false);
            }
        }
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + "" +
                        " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "",false);
                }
            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, false);
            }

        }

        private void cmbstdgrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    // Standards are filtered by both the chosen group and the current department,
                    // since group numbers are looked up per department.
                    SSQL = "select stdId,stdName from standard where stdGrpNo = " + cmbstdgrp.SelectedValue + "" +
                        " and deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "",false);
                }
                else
                {
                    // Clearing the group empties both lower levels, so a stale standard or
                    // division cannot stay selected under no group.
                    cmbstandard.DataSource = null;
                    cmbdivision.DataSource = null;
                }
            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, false);
            }

        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                CrystalReportForm ObjCrystalReportForm = new CrystalReportForm();
                string Astr = "1=1";
                string strReportPath = "";
                // The path is composed as gStrReportPath + "Report" + Common.getversion() + "\" +
                // the cached Lng value + "\CategoryCaste_GR.rpt". For root R, version V and
                // language L, that gives RReportV\L\CategoryCaste_GR.rpt.
                strReportPath = ModMain.gStrReportPath + @"Report" + Common.getversion() + @"\" + AppGlobel.Cache["Lng"].ToString() + @"\CategoryCaste_GR.rpt";
                DataRowView Ds;
                #region Select Options

                // The checks run top-down through the cascade, so the user is told about the
                // highest missing level first. Each failed check returns without opening a report.
                if (cmbstdgrp.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard Group. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cmbstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division. !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only department selection mode 3 stores the chosen department in the registry
                // under the product name and the key cboDepartment.
                if (ModMain.gVarDeptSelection == 3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cboDepartment", cmbdept.SelectedValue.ToString());
                }
                #endregion
                if (cmbdivision.SelectedIndex > 0)
                {
                    Astr = "1=1";

                    // The formula uses Crystal field syntax and starts from "1=1" so every clause
                    // can begin with "and". For department 4, division 12 and gender 1 it becomes
                    // "1=1 and {STUDENT.DEPTID} = 4 and {STUDENT.divId} = 12 and {Student.sexId} =
                    // 1".
                    Astr = Astr + " and {STUDENT.DEPTID} = " + cmbdept.SelectedValue;
                    Astr = Astr + " and {STUDENT.divId} = " + cmbdivision.SelectedValue;
                    if (cmbgender.SelectedIndex > 0)
                    {
                        Astr = Astr + " and {Student.sexId} = " + cmbgender.SelectedValue;
                    }

                    // An unparseable date skips both date clauses, so no as-of filtering happens
                    // at all.
                    if (VbFunction.IsDate(txtdate.Text))
                    {
                        // A student counts at the date if they were never made inactive (value 0)
                        // or became inactive after it, and were admitted strictly before it. Both
                        // comparisons use VbFunction.DateToNumber.
                        Astr = Astr + " and ( {Student.inActiveDate} = 0  OR {Student.inActiveDate}  > " + VbFunction.DateToNumber(txtdate.Text) + ")";                                                   
                        Astr = Astr + " and  {Student.AdmissionDate} <  " + VbFunction.DateToNumber(txtdate.Text);
                    }

                    // If no category is checked, no category clause is added and every category is
                    // reported.
                    if (lstcategory.CheckedItems.Count > 0)
                    {
                        Astr += " and ( ";
                        foreach (object item in lstcategory.CheckedItems)
                        {
                            Ds = item as DataRowView;
                            // Each id is followed by " or ", and the final "= -1" term closes the
                            // group. Checked ids 2 and 5 give "( {Student.CatAgoryId} = 2 or
                            // {Student.CatAgoryId} = 5 or {Student.CatAgoryId} = -1 )".
                            Astr = Astr + " {Student.CatAgoryId} = " + Ds[1].ToString() + " or ";
                        }
                        Astr += " {Student.CatAgoryId} =  -1 ) ";
                    }

                    if (cmbstatus.SelectedIndex == 1)
                    {
                        Astr += " and {STUDENT.ACTIVE} = 1 ";
                    }
                    else if (cmbstatus.SelectedIndex == 2)
                    {
                        // "Passive" means inactive but not left. "Left" filters only on bLeft,
                        // whatever the ACTIVE value is.
                        Astr += " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0 ";
                    }
                    else if (cmbstatus.SelectedIndex == 3)
                    {
                        Astr += " and {STUDENT.bLeft} = 1 ";
                    }
                    int PageBreakChk = 0;
                    if (chkPageBreak.Checked)
                    {
                        PageBreakChk = 1;
                    }
                    else
                    {
                        PageBreakChk = 0;
                    }
                    // Filter and FilterValue are parallel arrays: the name PageBreak pairs with
                    // "1" when the box is ticked and "0" when it is not.
                    string[] Filter = new string[] { "PageBreak" };
                    string[] FilterValue = new string[] { PageBreakChk.ToString() };

                    ObjCrystalReportForm = new CrystalReportForm();
                    // A new viewer form is created for each click, so several reports can be open
                    // at once.
                    ObjCrystalReportForm.GenerateRep(strReportPath, Astr, null, 0, null, Filter, FilterValue, false, false, "");
                    ObjCrystalReportForm.Show();
                }

            }
            catch (Exception ExceptionObj)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ExceptionObj, true);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks every item by index. The same loop with false backs the De Select All
                // button.
                for (int i = 0; i < lstcategory.Items.Count; i++)
                {
                    lstcategory.SetItemChecked(i, true);
                }
            }
            catch
            {

            }
        }

        private void btndeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstcategory.Items.Count; i++)
                {
                    lstcategory.SetItemChecked(i, false);
                }
            }
            catch
            {

            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The MDI form's mode is reset to no form before closing.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {

            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Enter is turned into a Tab. Inside a combo box, the first Enter only records the
                // combo's name, and a second Enter in the same combo moves on. The recorded name
                // is not cleared when focus leaves, so returning to that combo later tabs on the
                // first Enter.
                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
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
                // Escape sets MDIMain.isModel before closing. Enter and Escape both still reach
                // base.ProcessCmdKey below.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {

            }
            // Calling the base method keeps normal key handling for every key, including those
            // handled above.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //* Dispose	
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components container before the base Form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent

        /// <summary>
        /// Builds and places the controls. The tab indexes follow the filter order: date, page
        /// break, department, group, standard, division, gender, category list, status, OK. Only
        /// the department, group and standard combos get SelectedIndexChanged handlers, which
        /// creates the cascade. The form's Load, KeyDown and KeyPress events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.cmbstdgrp = new System.Windows.Forms.ComboBox();
            this.lblStdGrp = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.lstcategory = new System.Windows.Forms.CheckedListBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.LBLcATEGORY = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.cmbgender = new System.Windows.Forms.ComboBox();
            this.lblgender = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.cmbstatus);
            this.HeadingPanel.Controls.Add(this.lblActiveStatus);
            this.HeadingPanel.Controls.Add(this.cmbstdgrp);
            this.HeadingPanel.Controls.Add(this.lblStdGrp);
            this.HeadingPanel.Controls.Add(this.lbldate);
            this.HeadingPanel.Controls.Add(this.txtdate);
            this.HeadingPanel.Controls.Add(this.lstcategory);
            this.HeadingPanel.Controls.Add(this.chkPageBreak);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.LBLcATEGORY);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.cmbgender);
            this.HeadingPanel.Controls.Add(this.lblgender);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 395);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(344, 344);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 136;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(140, 307);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(356, 21);
            this.cmbstatus.TabIndex = 18;
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(9, 308);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(120, 18);
            this.lblActiveStatus.TabIndex = 17;
            this.lblActiveStatus.Text = "Active Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstdgrp
            // 
            this.cmbstdgrp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstdgrp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstdgrp.FormattingEnabled = true;
            this.cmbstdgrp.Location = new System.Drawing.Point(140, 67);
            this.cmbstdgrp.Name = "cmbstdgrp";
            this.cmbstdgrp.Size = new System.Drawing.Size(356, 21);
            this.cmbstdgrp.TabIndex = 6;
            this.cmbstdgrp.SelectedIndexChanged += new System.EventHandler(this.cmbstdgrp_SelectedIndexChanged);
            // 
            // lblStdGrp
            // 
            this.lblStdGrp.Location = new System.Drawing.Point(9, 69);
            this.lblStdGrp.Name = "lblStdGrp";
            this.lblStdGrp.Size = new System.Drawing.Size(120, 18);
            this.lblStdGrp.TabIndex = 5;
            this.lblStdGrp.Text = "Standard Group :";
            this.lblStdGrp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(9, 16);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(120, 18);
            this.lbldate.TabIndex = 0;
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(140, 14);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(146, 20);
            this.txtdate.TabIndex = 1;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(System.DateTime);
            // 
            // lstcategory
            // 
            this.lstcategory.FormattingEnabled = true;
            this.lstcategory.Location = new System.Drawing.Point(140, 177);
            this.lstcategory.Name = "lstcategory";
            this.lstcategory.Size = new System.Drawing.Size(356, 124);
            this.lstcategory.TabIndex = 14;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(312, 16);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 2;
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(23, 245);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 16;
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(23, 216);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 15;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // LBLcATEGORY
            // 
            this.LBLcATEGORY.Location = new System.Drawing.Point(9, 177);
            this.LBLcATEGORY.Name = "LBLcATEGORY";
            this.LBLcATEGORY.Size = new System.Drawing.Size(120, 18);
            this.LBLcATEGORY.TabIndex = 13;
            this.LBLcATEGORY.Text = "Category :";
            this.LBLcATEGORY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(140, 123);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(356, 21);
            this.cmbdivision.TabIndex = 10;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(9, 125);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(120, 18);
            this.lblDivision.TabIndex = 9;
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(221, 344);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 19;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbgender
            // 
            this.cmbgender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbgender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbgender.FormattingEnabled = true;
            this.cmbgender.Location = new System.Drawing.Point(140, 150);
            this.cmbgender.Name = "cmbgender";
            this.cmbgender.Size = new System.Drawing.Size(356, 21);
            this.cmbgender.TabIndex = 12;
            // 
            // lblgender
            // 
            this.lblgender.Location = new System.Drawing.Point(9, 152);
            this.lblgender.Name = "lblgender";
            this.lblgender.Size = new System.Drawing.Size(120, 18);
            this.lblgender.TabIndex = 11;
            this.lblgender.Text = "Gender :";
            this.lblgender.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(140, 96);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(356, 21);
            this.cmbstandard.TabIndex = 8;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(9, 99);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(120, 18);
            this.lblStandard.TabIndex = 7;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(140, 40);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(356, 21);
            this.cmbdept.TabIndex = 4;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 18);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = "Department :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 405);
            this.panel3.TabIndex = 0;
            // 
            // CategoryGenderWiseSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 412);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "CategoryGenderWiseSummaryReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Category SexWise Summary Reports";
            this.Activated += new System.EventHandler(this.CategoryGenderWiseSummaryReport_Activated);
            this.Load += new System.EventHandler(this.CategoryGenderWiseSummaryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
#endregion
