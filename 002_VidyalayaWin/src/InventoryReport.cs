/*
 * Lets the user pick an inventory report from a list read from ReportMaster, narrow it with item
 * group, item, location, number and date filters, and open it in a new CrystalReportForm window.
 * On load the report, group and location combos are filled. Choosing a report turns filter
 * controls on or off, and choosing a group refills the item combo. The OK handler switches on the
 * selected report number, builds a .rpt path for the current language and a Crystal selection
 * formula from the filters, and for some reports first rebuilds working tables such as ttTempData,
 * TempInventoryLocation, tempDeadStock or InventoryStock with SQL. The cached LngId decides
 * captions, which master rows appear and whether typed keys are translated, while ProcessCmdKey
 * makes Enter move focus and Escape close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;


namespace VidyalayaWin
{
    public partial class InventoryReport : Form
    {
        public InventoryReport()
        {
            // InitializeComponent creates the controls and hooks Load, Activated, KeyDown,
            // KeyPress and the button and combo handlers, so nothing that touches a control can
            // run before it.
            InitializeComponent();
        }

        #region "Class Level Variables"

        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Scratch SQL text shared by LoadCombo, btnok_Click, CmbGroup_SelectedIndexChanged and
        /// InventoryStockDateWiseReport. Each of them assigns it in full before running it, so no
        /// value carries from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// btnok_Click and InventoryStockDateWiseReport each declare a local named ds, so inside
        /// those methods ds means the local and not this field.
        /// </summary>
        DataSet ds = new DataSet();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Likewise hidden by a local crf in btnok_Click and InventoryStockDateWiseReport; each
        /// case there assigns a fresh CrystalReportForm to the local before showing it.
        /// </summary>
        CrystalReportForm crf = new CrystalReportForm();
        /// <summary>
        /// Name of the combo box on which Enter was last pressed, read and written only by
        /// ProcessCmdKey. It is not cleared when focus moves away, so after leaving a combo and
        /// coming back to it, a single Enter moves on.
        /// </summary>
        string LastActiveControl = "";

        #endregion

        #region "Events"

        /// <summary>
        /// Wired to the Activated event by InitializeComponent; its body is empty, so activating
        /// the form runs no code of its own.
        /// </summary>
        private void InventoryReport_Activated(object sender, EventArgs e)
        {

        }

        private void InventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // With KeyPreview on, Form_KeyDown and Form_KeyPress see each key before the
                // focused control does, which is what lets Form_KeyPress replace characters for
                // every box on the form.
                this.KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                CommonObj.ApplyColorScheme(this);
                // Captions are switched before LoadCombo runs; a failure inside setLableCaption is
                // swallowed there and does not stop the combos from loading.
                setLableCaption();
                this.CommonObj.ApplyColorScheme(this);
                LoadCombo();

                // Every filter starts enabled, so until CmbSelectReport_SelectedIndexChanged sees
                // a report at index 1 or above, all boxes can be filled in whatever report is then
                // run.
                lblGroup.Enabled = true;
                CmbGroup.Enabled = true;
                lblItemName.Enabled = true;
                CmbName.Enabled = true;
                LblLocation.Enabled = true;
                CmbLocation.Enabled = true;
                lblFromNo.Enabled = true;
                lblToNo.Enabled = true;
                txtFromNo.Enabled = true;
                txtToNo.Enabled = true;
                lblFromDate.Enabled = true;
                txtFromDate.Enabled = true;
                lblToDate.Enabled = true;
                txtToDate.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so the form stays open with whichever combos were
                // filled before the exception.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached LngId is "2", replaces the captions of the filter labels and both
        /// buttons with the alternate-language texts; for any other value the designer captions
        /// stay. label1 and the form title are never changed here. The empty catch means a missing
        /// LngId entry leaves every caption as designed.
        /// </summary>
        private void setLableCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblGroup.Text = "áâåÃÑ ½ýçÍ";
                    lblItemName.Text = "áâåÃÑ ÌâÑ";
                    LblLocation.Text = "sÉÛ";
                    lblFromNo.Text = "Ìï.Éä";
                    lblToNo.Text = "ÖçËä";
                    lblFromDate.Text = "ÈâÓä¼ Éä";
                    lblToDate.Text = "ÖçËä";
                    btnok.Text = "áí»ë";
                    cmdCancel.Text = "»ënÖÔ";
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Fills the three combos that do not depend on another selection: CmbSelectReport from
        /// ReportMaster rows with reportGroup 5001 and reportSelect = 1 in reportOrder order, then
        /// CmbGroup and CmbLocation. CmbName is left for CmbGroup_SelectedIndexChanged. An
        /// exception stops at the first failing query, so a failed report list also leaves groups
        /// and locations empty.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                SSQL = "SELECT ReportNo,reportName from ReportMaster " +
                                " where reportGroup = " + 5001 + " and reportSelect = 1 Order by reportOrder ";
                // reportNo becomes each entry's value and is what btnok_Click and
                // CmbSelectReport_SelectedIndexChanged read through SelectedValue, so
                // ReportMaster.reportNo has to carry the numbers in enuinventoryName.
                DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbSelectReport, SSQL, "reportNo", "reportName", "", 0, "", false);

                // When ModMain.gVarInventoryCommonForAllDept is 1, every group row is listed. With
                // any other value, only rows whose LngId equals the cached language id appear. The
                // location query below follows the same rule.
                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    SSQL = "Select cDesc,Id from mstItemGroup ";
                }
                else
                {
                    SSQL = "Select cDesc,Id from mstItemGroup where LngId = " + AppGlobel.Cache["LngId"].ToString();
                }
                DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbGroup, SSQL, "Id", "cDesc", "", 0, "", false);

                if (ModMain.gVarInventoryCommonForAllDept == 1)
                {
                    SSQL = "Select cDesc,Id from mstItemlocation ";
                }
                else
                {
                    SSQL = "Select cDesc,Id from mstItemlocation where LngId = " + AppGlobel.Cache["LngId"].ToString();
                }
                DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbLocation, SSQL, "Id", "cDesc", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Translation applies only in language 2 and only when the focused control's Tag
                // is not "3". The two date boxes and CmbSelectReport carry Tag "3", so masks and
                // report search get the character as typed. If ActiveControl is null the Tag
                // access throws, the catch swallows it and the key passes through unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(ActiveControl.Tag) != "3"))
                {
                    // The returned character replaces e.KeyChar, so the focused control receives
                    // the translated character, not the one pressed.
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }

        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same language and Tag test as Form_KeyPress. KeyDown is raised before KeyPress
                // for a key, so NumPadBool is already set for that key when Form_KeyPress calls
                // sulekhKeyBoard. Outside language 2, or in a Tag "3" control, the flag is left as
                // it was.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && (CommonObj.checknullstring(ActiveControl.Tag) != "3"))
                {
                    // Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9, so keypad 7 (103) sets
                    // the flag to true while the 7 on the main row (55) sets it to false; keypad
                    // plus, minus, times and divide also count.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the selected report. Each case builds the path from gStrReportPath, "Report",
        /// Common.getversion() and the upper-cased cached Lng, and builds SEdditQuery as a Crystal
        /// selection formula in {table.field} syntax. It then creates a new CrystalReportForm,
        /// calls GenerateRep and shows it without blocking, so every click opens another viewer
        /// window. Cases 5001, 5013, 5014 and 5015 first write working tables in the database.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                CrystalReportForm crf = new CrystalReportForm();
                DataSet ds = new DataSet();
                string SEdditQuery = "";
                string ReportPaths = "";
                DataSet itemReportDS = new DataSet();
                DataSet dsCheckList = new DataSet();


                // Only an empty selection (index -1) is stopped here; index 0 goes on to the
                // switch with that entry's value.
                if (CmbSelectReport.SelectedIndex < 0)
                {
                    MessageBox.Show("Select The Report. !!! ", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbSelectReport.Focus();
                    return;
                }

                // The selected reportNo is matched against literal numbers that equal the
                // enuinventoryName values; a number with no case reaches default and opens
                // nothing.
                switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                {
                    case 5001:
                        //Item Group Wise Item Register 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_GroupwiseItemRegister.rpt";
                        // Empties ttTempData of every row, not only the current user's, before
                        // this run's rows are added.
                        DbConnectObj.GetDataSet("Delete FRom ttTempData");
                        // The trailing "Where 1=1" lets each optional filter below be appended
                        // with a leading AND, whatever combination is chosen. Inner joins drop
                        // items whose group, department, organization or location row is missing.
                        SSQL = "SELECT * FROM itemMaster itemMaster " +
                                                  " INNER JOIN mstItemGroup mstItemGroup ON" +
                                                  "          itemMaster.ItemGroupId = mstItemGroup.Id" +
                                                  " INNER JOIN Department Department ON " +
                                                  "          itemMaster.deptId = Department.deptId  " +
                                                  " INNER JOIN Organization Organization ON " +
                                                  "          itemMaster.orgId = Organization.orgId" +
                                                  " INNER JOIN mstItemLocation mstItemLocation ON" +
                                                  "          itemMaster.locationId = mstItemLocation.Id" +
                                                  " Where 1=1 ";
                        //Selecting Group

                        if (CmbGroup.SelectedIndex > 0)
                        {
                            // Index 0 is treated as no filter in every combo, so the first list
                            // entry never narrows a query. SelectedValue is appended without
                            // quotes, so it has to be a numeric Id.
                            SSQL = SSQL + " AND itemMaster.ITEMGROUPID = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " AND itemMaster.itemId = " + CmbName.SelectedValue;
                        }

                        if (CmbLocation.SelectedIndex > 0)
                        {
                            SSQL = SSQL + " AND mstITEMlocation.Id = " + CmbLocation.SelectedValue;
                        }
                        DataSet ds1 = new DataSet();
                        DataSet ds2 = new DataSet();

                        // One row per matching item; the per-item loop runs only when Checknullds
                        // accepts the result.
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1) == true)
                        {
                            for (int First = 0; First < ds1.Tables[0].Rows.Count; First++)
                            {
                                String InwardQtySql = "";
                                String Location = "";
                                Int64 OP = 0;
                                Int64 IwQty = 0;
                                Int64 prodche = 0;
                                // SUM over no rows gives one row holding NULL, so an item with no
                                // inward lines still yields a row, and its total goes through
                                // checknullBigint.
                                InwardQtySql = " Select sum(qty) as InwardQty from itemInwardDetail where ItemId= " + CommonObj.checknullint(ds1.Tables[0].Rows[First]["ItemId"]);
                                ds2 = DbConnectObj.GetDataSet(InwardQtySql);
                                IwQty = CommonObj.checknullBigint(ds2.Tables[0].Rows[0]["InwardQty"]);

                                // Items with StockTypeId 2 take their out-quantity from
                                // itemIssueDetail, all others from itemOutwardDetail, and both
                                // land in the same column of ttTempData.
                                if (CommonObj.checknullint(ds1.Tables[0].Rows[First]["StockTypeId"]) == 2)
                                {
                                    InwardQtySql = " Select sum(qty) as IssueQty from itemIssueDetail where ItemId= " + CommonObj.checknullint(ds1.Tables[0].Rows[First]["ItemId"]);
                                    ds2 = DbConnectObj.GetDataSet(InwardQtySql);
                                    prodche = CommonObj.checknullBigint(ds2.Tables[0].Rows[0]["IssueQty"]);
                                }
                                else
                                {
                                    InwardQtySql = " Select sum(qty) as OutwardQty from itemOutwardDetail  where ItemId= " + CommonObj.checknullint(ds1.Tables[0].Rows[First]["ItemId"]);
                                    ds2 = DbConnectObj.GetDataSet(InwardQtySql);
                                    prodche = CommonObj.checknullBigint(ds2.Tables[0].Rows[0]["OutwardQty"]);
                                }
                                OP = CommonObj.checknullBigint(ds1.Tables[0].Rows[First]["OpeningStock"]);
                                // The variable named Location receives the item's ItemCode, and
                                // that code is what is written as the third value of the insert.
                                Location = CommonObj.checknullstring(ds1.Tables[0].Rows[First]["ItemCode"]);
                                // Values are positional, so ttTempData's columns must be in this
                                // order: item id, inward total, item code, OrgId, DeptId, out
                                // total, UserCode. Example: item 12 with StockTypeId 2, inward 50
                                // and issues 20 gives ('12','50',code,org,dept,'20',user). Quotes
                                // in the code are doubled for the SQL literal.
                                InwardQtySql = "Insert into ttTempData Values ('" + CommonObj.checknullBigint(ds1.Tables[0].Rows[First]["ItemId"]) + "','" + CommonObj.checknullBigint(IwQty) + "','" + CommonObj.checknullstring(Location).Replace("'", "''") + "','" + CommonObj.checknullint(AppGlobel.Cache["OrgId"]) + "','" + CommonObj.checknullint(AppGlobel.Cache["DeptId"]) + "','" + CommonObj.checknullBigint(prodche) + "','" + CommonObj.checknullint(AppGlobel.Cache["UserCode"]) + "')";
                                // GetDataSet is also used to run statements that return no rows,
                                // such as this insert and the delete above.
                                DbConnectObj.GetDataSet(InwardQtySql);
                            }
                        }

                        // The formula is applied by Crystal to the report's own data. Example:
                        // with the flag not 1, DeptId 3, OrgId 1 and group Id 7 chosen, the text
                        // becomes " {itemMaster.deptId} = 3 AND {Organization.OrgId} = 1 AND
                        // {ITEMMASTER.ITEMGROUPID} = 7".
                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        if (CmbLocation.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {mstITEMlocation.Id} = " + CmbLocation.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        // Only the path and the formula vary between cases; the other arguments
                        // are the same in every case except 5014, which passes parameter names and
                        // values.
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");

                        // Show does not block, so this handler returns at once and the filter form
                        // stays usable while the viewer is open.
                        crf.Show();

                        break;
                    // Both numbers share the filter code. 5002 reads the location summary report
                    // directly, while 5015 first rebuilds TempInventoryLocation and uses a second
                    // report file.
                    case 5002:
                    case 5015:
                        //Item Location Wise Item Summary 
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue) == 5002)
                        {
                            ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_LocationwiseItemSummary.rpt";
                        }
                        else
                        {
                            // One batch deletes every TempInventoryLocation row, then inserts
                            // inward, outward and issue lines tagged with a Title of 'Inward',
                            // 'Outward' or 'Issue'. Issue lines record ToLocation in the location
                            // column. The date of each line comes from itemIssueDate in all three
                            // sources.
                            SSQL = " Delete From TempInventoryLocation " +
                                    " insert into TempInventoryLocation " +
                                    "select 'Inward' as Title,II.itemIssueDate as TransactionDate,IM.ItemCode,IM.ItemName,Id.Qty,Id.Location,IM.ItemId from itemInward II " +
                                    "inner join itemInwardDetail Id ON II.itemIssueId=Id.itemIssueId " +
                                    "Inner join ItemMaster IM ON IM.ItemId= Id.ItemId " +
                                    "Union All " +
                                    "select 'Outward' as Title,IO.itemIssueDate,IM.ItemCode,IM.ItemName,Id.Qty,Id.Location,IM.ItemId from itemOutward IO " +
                                    "Inner join itemOutwardDetail Id ON IO.itemIssueId=Id.itemIssueId " +
                                    "Inner join ItemMaster IM ON IM.ItemId= Id.ItemId " +
                                    "Union All " +
                                    "select 'Issue' as Title,II.itemIssueDate,IM.ItemCode,IM.ItemName,Id.Qty,Id.ToLocation,IM.ItemId from itemIssue II " +
                                    "Inner Join itemIssueDetail Id ON II.itemIssueId=Id.itemIssueId " +
                                    "Inner join ItemMaster IM ON IM.ItemId= Id.ItemId";
                            DbConnectObj.GetDataSet(SSQL);
                            ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_LocationwiseItemSummary1.rpt";
                        }

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }


                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        if (CmbLocation.SelectedIndex > 0)
                        {
                            // For 5002 the location is matched by Id. For 5015 it is matched by
                            // the location's display text against the text column of
                            // TempInventoryLocation, with quotes doubled inside the Crystal string
                            // literal.
                            if (CommonObj.checknullint(CmbSelectReport.SelectedValue) == 5002)
                            {
                                SEdditQuery = SEdditQuery + " AND {mstITEMlocation.ID} = " + CmbLocation.SelectedValue;
                            }
                            else
                            {
                                SEdditQuery = SEdditQuery + " AND {TempInventoryLocation.Location} = '" + CmbLocation.Text.Replace("'", "''") + "'";
                            }
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");

                        crf.Show();

                        break;
                    // Inward details take group, item, number range and date range filters; the
                    // location combo is not read for this report.
                    case 5004:
                        //Item Inwards Details 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemInwardDetail.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }


                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        //From No                        
                        Int64 fromNo;
                        // A bound is added only when the box parses as a whole number after
                        // trimming, so text like "12a" adds nothing.
                        // CmbSelectReport_SelectedIndexChanged disables these boxes for this
                        // report, but a disabled box keeps its Text, and that text is still read
                        // here.
                        if (txtFromNo.Text != "" && Int64.TryParse(txtFromNo.Text.Trim(), out fromNo))
                        {
                            SEdditQuery = SEdditQuery + " and {itemInward.itemIssueNo} >= " + fromNo;
                        }

                        //To No                        
                        Int64 toNo;
                        if (txtToNo.Text != "" && Int64.TryParse(txtToNo.Text.Trim(), out toNo))
                        {
                            SEdditQuery = SEdditQuery + " and {itemInward.itemIssueNo} <= " + toNo;
                        }

                        //From Date
                        if (VbFunction.IsDate(txtFromDate.Text) == true)
                        {
                            // A date bound is added only when VbFunction.IsDate accepts the text.
                            // The date is compared as the number DateToNumber returns, the same
                            // form used against itemIssueDate in this form's SQL queries.
                            SEdditQuery = SEdditQuery + " and {itemInward.itemIssueDate} >= " + VbFunction.DateToNumber(txtFromDate.Text);
                        }

                        //To Date
                        if (VbFunction.IsDate(txtToDate.Text) == true)
                        {
                            SEdditQuery = SEdditQuery + " and {itemInward.itemIssueDate} <= " + VbFunction.DateToNumber(txtToDate.Text);
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // Outward details use the same group, item and date filters as inward details,
                    // but against itemOutward and without a number range.
                    case 5005:
                        //Item Outwards Details 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemOutwardDetail.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        //From Date
                        if (VbFunction.IsDate(txtFromDate.Text) == true)
                        {
                            SEdditQuery = SEdditQuery + " and {itemOutward.itemIssueDate} >= " + VbFunction.DateToNumber(txtFromDate.Text);
                        }

                        //To Date
                        if (VbFunction.IsDate(txtToDate.Text) == true)
                        {
                            SEdditQuery = SEdditQuery + " and {itemOutward.itemIssueDate} <= " + VbFunction.DateToNumber(txtToDate.Text);
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // All three issue reports share one filter set and differ only in the .rpt
                    // file; department and organization are matched on itemIssue rather than
                    // itemMaster.
                    case 5003:
                    case 5016:
                    case 5017:
                        //Item Issue Details 
                        if (CommonObj.checknullint(CmbSelectReport.SelectedValue) == 5003)
                        {
                            ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemIssueDetail.rpt";

                        }
                        else if (CommonObj.checknullint(CmbSelectReport.SelectedValue) == 5016)
                        {
                            ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemIssueGroupwiseCollectionSummary.rpt";
                        }
                        else if (CommonObj.checknullint(CmbSelectReport.SelectedValue) == 5017)
                        {
                            ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemIssueCollectionSummary.rpt";
                        }

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemIssue.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {itemIssue.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        //From Date
                        if (VbFunction.IsDate(txtFromDate.Text) == true)
                        {
                            SEdditQuery = SEdditQuery + " and {itemIssue.itemIssueDate} >= " + VbFunction.DateToNumber(txtFromDate.Text);
                        }

                        //To Date
                        if (VbFunction.IsDate(txtToDate.Text) == true)
                        {
                            SEdditQuery = SEdditQuery + " and {itemIssue.itemIssueDate} <= " + VbFunction.DateToNumber(txtToDate.Text);
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // The date-wise stock report has its own validation and table building, so
                    // everything, including the check for required dates, happens in
                    // InventoryStockDateWiseReport.
                    case 5014:

                        //Item Stock Date Wise 
                        InventoryStockDateWiseReport();

                        break;
                    // Stock summary, stock value, above maximum, ledger and ledger with value all
                    // use only the department and organization, group and item filters.
                    case 5006:
                        //Item Stock Summary 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemStockSummary.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }
                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    case 5007:
                        //Item Stock Value 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemStockValue.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // No maximum-quantity condition is added to the formula here; only the
                    // department, group and item filters reach the report.
                    case 5008:
                        //Item Stock Above Maximum
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_StockAboveMaximum.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // Uses the same Inv_StockAboveMaximum.rpt file as 5008 and differs by the
                    // extra minQty condition below. Example: minQty 10 with STOCK 10 is kept,
                    // while STOCK 11 is left out.
                    case 5009:
                        //Item Stock Below Minimum Report
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_StockAboveMaximum.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Minimum Quantity
                        SEdditQuery = SEdditQuery + " AND {itemMaster.minQty} >= {itemMaster.STOCK} ";

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    case 5010:
                        //Item Ledger 
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemLedgerReport.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    case 5011:
                        //Item Ledger with Value
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemLedgerWithValue.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // Item detail is the only stock listing among these that also honours the
                    // location combo.
                    case 5012:
                        //Item Detail Report
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemDetailReport.rpt";

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            SEdditQuery = " 1 = 1 ";
                        }
                        else
                        {
                            SEdditQuery = " {itemMaster.deptId} = " + AppGlobel.Cache["DeptId"].ToString();
                            SEdditQuery = SEdditQuery + " AND {Organization.OrgId} = " + AppGlobel.Cache["OrgId"].ToString();
                        }

                        //Selecting Group
                        if (CmbGroup.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.ITEMGROUPID} = " + CmbGroup.SelectedValue;
                        }

                        //Selecting Item
                        if (CmbName.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {ITEMMASTER.itemId} = " + CmbName.SelectedValue;
                        }

                        //Selecting Location
                        if (CmbLocation.SelectedIndex > 0)
                        {
                            SEdditQuery = SEdditQuery + " AND {mstITEMlocation.Id} = " + CmbLocation.SelectedValue;
                        }

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // Builds one tempDeadStock row per item group with summed opening, inward and
                    // outward figures, then shows Audit_Patrak12.rpt filtered to this user's rows.
                    // Group, item and location choices are not read for this report.
                    case 5013:

                        
                        
                        DataSet orgDS = new DataSet();
                        DataSet blankTableDS = new DataSet();
                        string reportTitle = "";

                        // Removes only the current user's earlier rows, so rows other users built
                        // for the same report stay in place.
                        DbConnectObj.GetDataSet("delete tempDeadStock from tempDeadStock where addUser = " + AppGlobel.Cache["UserCode"].ToString());

                        // "where 1 = 0" returns no rows but gives a table with tempDeadStock's
                        // columns, so rows added to it have the right shape for InsertDT.
                        blankTableDS = DbConnectObj.GetDataSet("select tempDeadStock.* from tempDeadStock where 1 = 0 ");                        

                        if (ModMain.gVarInventoryCommonForAllDept == 1)
                        {
                            // Groups come in orderIndex order, and that index is copied into each
                            // row's orderNo.
                            orgDS = DbConnectObj.GetDataSet("select mstItemGroup.* from mstItemGroup order by orderIndex ");
                        }
                        else
                        {
                            orgDS = DbConnectObj.GetDataSet("select mstItemGroup.* from mstItemGroup where lngId = " + AppGlobel.Cache["LngId"].ToString() + " order by orderIndex ");
                        }

                        // Every group's figures are written into Rows[0] of blankTableDS,
                        // AcceptChanges is called, and the table is then passed to InsertDT for
                        // tempDeadStock.
                        foreach (DataRow orgDR in orgDS.Tables[0].Rows)
                        {
                            blankTableDS.Tables[0].Rows.Add();

                            // The sums cover the group's items in the cached DeptId whatever
                            // gVarInventoryCommonForAllDept holds. A group with no items returns
                            // one row of NULLs, which goes through VbFunction.CheckNull.
                            SSQL = "select sum(openingStock) as opStock,sum(openingValue) as opValue , "
                                + " sum(inwardqty) as inQty ,sum(inwardValue) as inValue , "
                                + " sum(outwardQty) as outQty ,sum(outwardValue) as outValue "
                                + " from itemMaster where itemGroupId = " + orgDR["id"].ToString()
                                + " and itemMaster.deptId = " + AppGlobel.Cache["DeptId"].ToString();

                            itemReportDS = DbConnectObj.GetDataSet(SSQL);

                            blankTableDS.Tables[0].Rows[0]["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                            blankTableDS.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                            blankTableDS.Tables[0].Rows[0]["itemName"] = orgDR["cDesc"].ToString();
                            blankTableDS.Tables[0].Rows[0]["orderNo"] = orgDR["orderIndex"].ToString();

                            // Column names here, such as OpenigValue, have to match tempDeadStock
                            // exactly as spelled.
                            blankTableDS.Tables[0].Rows[0]["OpeningStock"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opStock"], true, "").ToString();
                            blankTableDS.Tables[0].Rows[0]["OpenigValue"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opValue"], true, "").ToString();

                            blankTableDS.Tables[0].Rows[0]["inwardStock"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["inQty"], true, "").ToString();
                            blankTableDS.Tables[0].Rows[0]["inwardValue"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["inValue"], true, "").ToString();

                            blankTableDS.Tables[0].Rows[0]["outwardStock"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["outQty"], true, "").ToString();
                            blankTableDS.Tables[0].Rows[0]["outwardValue"] = VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["outValue"], true, "").ToString();

                            // The two values are added as numbers.
                            blankTableDS.Tables[0].Rows[0]["opInwardStock"] = CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opStock"], true, "").ToString())
                                + CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["inQty"], true, "").ToString());

                            // "invalue" reaches the inValue alias because DataRow column lookup by
                            // name ignores case when no two columns differ only by case.
                            blankTableDS.Tables[0].Rows[0]["opInwardValue"] = CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opValue"], true, "").ToString())
                                + CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["invalue"], true, "").ToString());

                            // Net stock is opening plus inward minus outward. Example: opening
                            // 100, inward 40 and outward 30 give opInwardStock 140 and netStock
                            // 110; the value columns follow the same pattern.
                            blankTableDS.Tables[0].Rows[0]["netStock"] = CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opStock"], true, "").ToString())
                                                                         + CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["inQty"], true, "").ToString())
                                                                         - CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["outQty"], true, "").ToString());

                            blankTableDS.Tables[0].Rows[0]["netValue"] = CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["opValue"], true, "").ToString())
                                                                         + CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["invalue"], true, "").ToString())
                                                                         - CommonObj.checknullDecimal(VbFunction.CheckNull(itemReportDS.Tables[0].Rows[0]["outValue"], true, "").ToString());

                            // addUser ties the row to the current user, which both the delete at
                            // the start of this case and the report formula below filter on.
                            blankTableDS.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();

                            blankTableDS.Tables[0].AcceptChanges();
                            DbConnectObj.InsertDT(blankTableDS, "tempDeadStock");
                        }

                        

                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            reportTitle = "ÍÝ» - 12  ÖÌë " + CommonObj.gVarAcademicYear + " »âÒÑä ÈÉâ áËú»âÒÑä ÕsÈçáíÌä Ú»ä»È Ê×âúÕÈç ÍÝ»";
                        }
                        else
                        {
                            reportTitle = "Patrak - 12  Temperaroy And Permanent Item In Year " + CommonObj.gVarAcademicYear + " Detail Patrak ";
                        }

                        // The formula keeps only rows of the cached OrgId written by the current
                        // user, so another user's run does not show up here.
                        ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Audit_Patrak12.rpt";
                        SEdditQuery = "1=1";
                        SEdditQuery = SEdditQuery + " and {tempDeadStock.ORGID} = " + AppGlobel.Cache["OrgId"].ToString();                        
                        SEdditQuery = SEdditQuery + " and {tempDeadStock.addUser} = " + AppGlobel.Cache["UserCode"].ToString();

                        crf = new CrystalReportForm();
                        crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, null, null, false, false, "");
                        crf.Show();

                        break;
                    // Report numbers from ReportMaster with no case here leave the switch without
                    // opening anything.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes true as the last ErrorLog argument.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Turns filter controls on or off for the chosen report. Index 0 and report numbers
        /// without a case leave the controls as the previous choice set them, and values already
        /// typed into any box remain.
        /// </summary>
        private void CmbSelectReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbSelectReport.SelectedIndex > 0)
                {
                    switch (CommonObj.checknullint(CmbSelectReport.SelectedValue.ToString()))
                    {
                        // Group, item and location filters: group-wise register, both location
                        // summaries and item detail.
                        case (int)enuinventoryName.enuItemGroupwise:
                        case (int)enuinventoryName.enuLocationwiseItem:
                        case (int)enuinventoryName.enuItemDetail:
                        case (int)enuinventoryName.enuLocationwiseItem1:
                            lblGroup.Enabled = true;
                            CmbGroup.Enabled = true;
                            lblItemName.Enabled = true;
                            CmbName.Enabled = true;
                            LblLocation.Enabled = true;
                            CmbLocation.Enabled = true;
                            lblFromNo.Enabled = false;
                            lblToNo.Enabled = false;
                            txtFromNo.Enabled = false;
                            txtToNo.Enabled = false;
                            lblFromDate.Enabled = false;
                            txtFromDate.Enabled = false;
                            lblToDate.Enabled = false;
                            txtToDate.Enabled = false;

                            break;
                        // Stock listings and ledgers use group and item only.
                        case (int)enuinventoryName.enuItemStock:
                        case (int)enuinventoryName.enuItemStockValue:
                        case (int)enuinventoryName.enuStockAboveMaximum:
                        case (int)enuinventoryName.enuStockBelowMinimum:
                        case (int)enuinventoryName.enuItemLedger:
                        case (int)enuinventoryName.enuItemLedgerWithValue:
                            lblGroup.Enabled = true;
                            CmbGroup.Enabled = true;
                            lblItemName.Enabled = true;
                            CmbName.Enabled = true;
                            LblLocation.Enabled = false;
                            CmbLocation.Enabled = false;
                            lblFromNo.Enabled = false;
                            lblToNo.Enabled = false;
                            txtFromNo.Enabled = false;
                            txtToNo.Enabled = false;
                            lblFromDate.Enabled = false;
                            txtFromDate.Enabled = false;
                            lblToDate.Enabled = false;
                            txtToDate.Enabled = false;
                            break;
                        // Issue, inward, outward, date-wise stock and the two collection summaries
                        // use group, item and the date range.
                        case (int)enuinventoryName.enuItemIssue:
                        case (int)enuinventoryName.enuItemInward:
                        case (int)enuinventoryName.enuItemOutward:
                        case (int)enuinventoryName.enuItemStockDateWise:
                        case (int)enuinventoryName.enuItemIssueGroupwiseCollectionSummary:
                        case (int)enuinventoryName.enuItemIssueCollectionSummary:
                            lblGroup.Enabled = true;
                            CmbGroup.Enabled = true;
                            lblItemName.Enabled = true;
                            CmbName.Enabled = true;
                            LblLocation.Enabled = false;
                            CmbLocation.Enabled = false;
                            lblFromNo.Enabled = false;
                            lblToNo.Enabled = false;
                            txtFromNo.Enabled = false;
                            txtToNo.Enabled = false;
                            lblFromDate.Enabled = true;
                            txtFromDate.Enabled = true;
                            lblToDate.Enabled = true;
                            txtToDate.Enabled = true;
                            break;
                        // The audit report reads no filter, so all are disabled.
                        case (int)enuinventoryName.enuAuditPatrak12:
                            lblGroup.Enabled = false;
                            CmbGroup.Enabled = false;
                            lblItemName.Enabled = false;
                            CmbName.Enabled = false;
                            LblLocation.Enabled = false;
                            CmbLocation.Enabled = false;
                            lblFromNo.Enabled = false;
                            lblToNo.Enabled = false;
                            txtFromNo.Enabled = false;
                            txtToNo.Enabled = false;
                            lblFromDate.Enabled = false;
                            txtFromDate.Enabled = false;
                            lblToDate.Enabled = false;
                            txtToDate.Enabled = false;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Refills CmbName with the items of the chosen group, keyed by ItemId, so btnok_Click can
        /// filter on {ITEMMASTER.itemId}. Choosing index 0 leaves CmbName with the list loaded for
        /// the previous group, and an item from it can still be selected.
        /// </summary>
        private void CmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbGroup.SelectedIndex > 0)
                {
                    // With the common-for-all-departments flag at 1, items from every department
                    // are listed; otherwise only those in the cached DeptId appear.
                    if (ModMain.gVarInventoryCommonForAllDept == 1)
                    {
                        SSQL = "Select ItemName,ItemId from itemMaster where itemGroupId = " + CmbGroup.SelectedValue;
                    }
                    else
                    {
                        SSQL = "Select ItemName,ItemId from itemMaster where deptId = " + AppGlobel.Cache["DeptId"].ToString()
                            + " AND itemGroupId = " + CmbGroup.SelectedValue;
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbName, SSQL, "ItemId", "ItemName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds InventoryStock with one row per item and day that had issues or inwards in the
        /// range, then gives each row an opening stock and opens Inv_ItemStockDateWise.rpt. The
        /// steps depend on running in order: clear, insert issue totals, merge inward totals, set
        /// the first day's opening stock, then carry the balance to later days. The group and item
        /// combos are not read here.
        /// </summary>
        private void InventoryStockDateWiseReport()
        {
            try
            {
                CrystalReportForm crf = new CrystalReportForm();
                DataSet ds = new DataSet();
                DataSet dsIssue = new DataSet();
                String SEdditQuery = "";
                String ReportPaths = "";
                //Validations

                if (txtFromDate.Text == "  /  /" || VbFunction.IsDate(txtFromDate.Text) == false)
                {
                    // The literal "  /  /" test and IsDate stop a blank or invalid date here,
                    // before InventoryStock is touched, so a rejected run leaves the table as it
                    // was.
                    MessageBox.Show("Enter The Proper From Date !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFromDate.Focus();
                    return;
                }

                if (txtToDate.Text == "  /  /" || VbFunction.IsDate(txtToDate.Text) == false)
                {
                    MessageBox.Show("Enter The Proper To Date !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtToDate.Focus();
                    return;
                }

                try
                {
                    // Deletes every InventoryStock row for all users; a failure is swallowed, and
                    // building continues over whatever rows remain.
                    DbConnectObj.GetDataSet("Delete from InventoryStock ");
                }
                catch
                {

                }

                //Get All Item 
                SSQL = " select ItemId,itemIssueDate,Sum(Qty) as IssueQty from itemIssue II Inner join ItemIssueDetail IID ON II.itemIssueId = IID.itemIssueId "
                      + " Where itemIssueDate >= " + VbFunction.DateToNumber(txtFromDate.Text)
                      + " And itemIssueDate <= " + VbFunction.DateToNumber(txtToDate.Text)
                      + " Group By ItemId,itemIssueDate Order By itemIssueDate";
                // Issues in the range are summed per item and per day, one row for each pair; the
                // range is inclusive at both ends.
                ds = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each new row gets only IssueQty; InwardQty and OpStock stay NULL until the
                    // steps below.
                    SSQL = " Insert into InventoryStock (ItemId,StockDate,IssueQty) Values ('" + CommonObj.checknullstring(dr["ItemId"]) + "','" + CommonObj.checknullstring(dr["ItemIssueDate"]) + "','" + CommonObj.checknullstring(dr["IssueQty"]) + "')";
                    DbConnectObj.GetDataSet(SSQL);
                }

                //Get All Item 
                SSQL = " select ItemId,itemIssueDate,Sum(Qty) as IssueQty from itemInward II Inner join ItemInwardDetail IID ON II.itemIssueId = IID.itemIssueId "
                      + " Where itemIssueDate >= " + VbFunction.DateToNumber(txtFromDate.Text)
                      + " And itemIssueDate <= " + VbFunction.DateToNumber(txtToDate.Text)
                      + " Group By ItemId,itemIssueDate Order By itemIssueDate";
                // The inward totals also arrive in a column named IssueQty and are written to
                // InwardQty.
                ds = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Merges inward totals into the issue rows. Example: item 12 issued 5 and
                    // received 8 on the same day becomes one row with IssueQty 5 and InwardQty 8.
                    // A day with only receipts gets a new row with InwardQty alone.
                    SSQL = "Select 1 from InventoryStock Where ItemID=" + CommonObj.checknullstring(dr["ItemId"]) + "  and StockDate= " + CommonObj.checknullstring(dr["ItemIssueDate"]);
                    dsIssue = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsIssue))
                    {
                        SSQL = "Update InventoryStock Set InwardQty =" + CommonObj.checknullstring(dr["IssueQty"]) + " Where ItemID=" + CommonObj.checknullstring(dr["ItemId"]) + "  and StockDate= " + CommonObj.checknullstring(dr["ItemIssueDate"]);
                        DbConnectObj.GetDataSet(SSQL);
                    }
                    else
                    {
                        SSQL = " Insert into InventoryStock (ItemId,StockDate,InwardQty) Values ('" + CommonObj.checknullstring(dr["ItemId"]) + "','" + CommonObj.checknullstring(dr["ItemIssueDate"]) + "','" + CommonObj.checknullstring(dr["IssueQty"]) + "')";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                //Find The Opening Stock
                SSQL = "Select Min(StockDate) as StockDate,ItemId,(select OpeningStock from ItemMaster Where itemId=InventoryStock.ItemId) from InventoryStock Group By ItemId";
                // One row per item with its earliest day in the range; the unnamed third column
                // holds ItemMaster.OpeningStock and is read later as dr[2].
                ds = DbConnectObj.GetDataSet(SSQL);
                // ds is reassigned inside this loop, but foreach keeps the Rows collection it
                // started with, so the loop still walks every item from the query above. The same
                // holds for the outer loop further down.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataSet ds1 = new DataSet();

                    //Issue
                    SSQL = "select  Im.OpeningStock - Isnull(Sum(ID.qty),0),IM.ItemId from itemMaster IM " +
                                    " LEFT join (itemIssueDetail ID" +
                                    " INNER join itemIssue II ON II.itemIssueId = ID.itemIssueId" +
                                    " AND II.itemIssueDate < " + CommonObj.checknullint(dr["StockDate"]) + ") ON ID.itemid = IM.ItemId" +
                                    " WHERE IM.ItemId =" + CommonObj.checknullint(dr["ItemId"]) +
                                    " GRoup by IM.ItemId,Im.OpeningStock";
                    // The LEFT join with ISNULL means an item with no issues before its first day
                    // still returns a row, holding its plain OpeningStock. Example: OpeningStock
                    // 100 and earlier issues of 30 give 70.
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        // This stores the issue query result. The issue query already starts from
                        // OpeningStock minus issues before StockDate.
                        SSQL = "Update InventoryStock Set OpStock =" + CommonObj.checknullint(ds.Tables[0].Rows[0][0]) + " Where ItemID=" + CommonObj.checknullstring(dr["ItemId"]) + "  and StockDate= " + CommonObj.checknullstring(dr["StockDate"]);
                        // Only the item's earliest-day row is updated; later rows get their
                        // OpStock in the carry-forward step.
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    //Inward
                    SSQL = "select  Isnull(Sum(ID.qty),0),IM.ItemId from itemMaster IM " +
                                   " inner join itemInwardDetail ID ON ID.itemid = IM.ItemId" +
                                   " inner join itemInward II ON II.itemIssueId = ID.itemIssueId" +
                                   " AND IM.ItemId =" + CommonObj.checknullint(dr["ItemId"]) +
                                   " AND II.itemIssueDate < " + CommonObj.checknullint(dr["StockDate"]) +
                                   " GRoup by IM.ItemId,Im.OpeningStock";
                    // Inner joins mean an item with no inward before its first day returns no row,
                    // so Checknullds fails and OpStock keeps the value set from the issue query.
                    // Example: 70 plus earlier inwards of 20 gives 90.
                    ds1 = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds1))
                    {
                        // This adds the earlier inward total to the OpStock already stored for the
                        // same row.
                        SSQL = "Update InventoryStock Set OpStock = Isnull(OpStock," + CommonObj.checknullint(dr[2]) + ") + " + CommonObj.checknullint(ds1.Tables[0].Rows[0][0]) + " Where ItemID=" + CommonObj.checknullstring(dr["ItemId"]) + "  and StockDate= " + CommonObj.checknullstring(dr["StockDate"]);
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                // Carry-forward step: each item's later days take their opening stock from the
                // closing balance of the day before.
                SSQL = "Select distinct ItemId from InventoryStock ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // IssQty holds the running balance of one item and is reset to 0 for each item.
                int IssQty = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    IssQty = 0;
                    SSQL = "Select * from InventoryStock Where ItemId=" + CommonObj.checknullstring(dr["ItemId"]) + "    AND StockDate = (Select Min(StockDate) from InventoryStock Where ItemId= " + CommonObj.checknullstring(dr["ItemId"]) + " ) Order By StockDate";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        // The first day's closing balance is opening minus issues plus inwards.
                        // Example: 90 - 5 + 8 = 93. When Checknullds rejects the result, IssQty
                        // stays 0.
                        IssQty = CommonObj.checknullint(ds.Tables[0].Rows[0]["OpStock"]) - CommonObj.checknullint(ds.Tables[0].Rows[0]["IssueQty"]) + CommonObj.checknullint(ds.Tables[0].Rows[0]["InwardQty"]);

                    }
                    // Later days come back in date order, which the running balance relies on.
                    SSQL = "Select * from InventoryStock Where ItemId=" + CommonObj.checknullstring(dr["ItemId"]) + "    AND StockDate > (Select Min(StockDate) from InventoryStock Where ItemId= " + CommonObj.checknullstring(dr["ItemId"]) + " ) Order By StockDate";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    foreach (DataRow dr1 in ds.Tables[0].Rows)
                    {
                        // This update targets only the row dr1 for this item.
                        SSQL = "Update InventoryStock Set OpStock =" + IssQty + " Where ItemID=" + CommonObj.checknullstring(dr["ItemId"]) + "  AND StockDate = " + CommonObj.checknullstring(dr1["StockDate"]);
                        // Example: with 93 carried, the next day's OpStock becomes 93. If that day
                        // issues 10 and receives nothing, 83 is carried to the day after.
                        DbConnectObj.GetDataSet(SSQL);
                        // The carry starts from the OpStock just written for dr1.
                        IssQty = IssQty - CommonObj.checknullint(dr1["IssueQty"]) + CommonObj.checknullint(dr1["InwardQty"]);
                    }
                }

                ReportPaths = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Inv_ItemStockDateWise.rpt";

                // No record filter, so the report shows the whole InventoryStock table just built.
                SEdditQuery = " 1=1";

                crf = new CrystalReportForm();

                // The names must match parameter fields in the report file; the values are the
                // date texts as typed, not the converted numbers.
                String[] names = { "ReceiptDate1", "ReceiptDate2" };
                String[] values = { txtFromDate.Text, txtToDate.Text };

                crf.GenerateRep(ReportPaths, SEdditQuery, null, 0, null, names, values, false, false, "");
                crf.Show();


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resets MDIMain.mvarActiveFormMode to fmNoForm before closing. Closing with Escape
        /// through ProcessCmdKey sets MDIMain.isModel instead and leaves this mode untouched.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                Close();
            }
            catch { }
        }

        /// <summary>
        /// Makes Enter behave like Tab and Escape close the form. On a combo box the first Enter
        /// only records its name, and a second Enter on the same combo moves on; on any other
        /// control one Enter moves on. The key is still passed to the base class in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // The test compares the exact type name, so a control of a class derived from
                    // ComboBox takes the non-combo branch and moves on at the first Enter.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            // SendKeys.Send queues a Tab keystroke, so focus moves when that Tab
                            // is processed after this call returns.
                            System.Windows.Forms.SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                    }
                }


                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch { }
            // The result comes from the base class, so Enter and Escape are not reported as
            // handled by this override.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Enum For Inventory Report
        /// </summary>
        /// 
        public enum enuinventoryName
        {

            /// <summary>
            /// These numbers must equal ReportMaster.reportNo. CmbSelectReport_SelectedIndexChanged
            /// switches on the names while btnok_Click uses the same numbers as literals, so a
            /// change has to be made in both places.
            /// </summary>
            enuItemGroupwise = 5001,
            enuLocationwiseItem = 5002,
            enuItemIssue = 5003,
            enuItemInward = 5004,
            enuItemOutward = 5005,
            enuItemStock = 5006,
            enuItemStockValue = 5007,
            enuStockAboveMaximum = 5008,
            enuStockBelowMinimum = 5009,
            enuItemLedger = 5010,
            enuItemLedgerWithValue = 5011,
            enuItemDetail = 5012,
            enuAuditPatrak12 = 5013,
            enuItemStockDateWise = 5014,
            /// <summary>
            /// The second location summary, which btnok_Click builds from TempInventoryLocation.
            /// </summary>
            enuLocationwiseItem1 = 5015,
            enuItemIssueGroupwiseCollectionSummary = 5016,
            enuItemIssueCollectionSummary = 5017
        }

    }
}
