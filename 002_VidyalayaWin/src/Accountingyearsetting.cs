/*
 * Manages the accounting years of the department held in AppGlobel.Cache["DeptId"]: it switches
 * the active year, renames a year, builds next year's ledgers from the current ones, adds a year
 * from a ledger template, deletes a year and adds a profit-and-loss ledger row. The load handler
 * fills the text boxes from the ModMain globals and the database name, then fills the year combo
 * from the distinct years in Ledgers. Each button handler builds its SQL in the shared SSQL field
 * and runs it through DbConnectObj.GetDataSet. The change and rename handlers rewrite
 * ModMain.gVarAccountYear_, gDatAccSDate and gDatAccEDate so the rest of the program works on the
 * new year. The load and button handlers log errors through AuditHelperObj without rethrowing, so
 * statements that ran before a failing one in the same handler stay applied.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
namespace VidyalayaWin
{
    public partial class Accountingyearsetting : System.Windows.Forms.Form
    {
        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        ModMain ModMainObj = new ModMain();

        MDIMain mdimain = new MDIMain();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Scratch query text reused by every button handler and by AccYearListing; each one
        /// overwrites it before running its next statement.
        /// </summary>
        string SSQL = string.Empty;

        /// <summary>
        /// Name of the combo box that last received Enter, used by ProcessCmdKey so that the first
        /// Enter on a combo stays there and the second moves focus on.
        /// </summary>
        string LastActiveControl = "";
        #region FormMethods

        /// <summary>
        /// For Making Designer Work
        /// </summary>
        public Accountingyearsetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Page Load Function
        /// </summary>
        /// <param name="sender">Object References</param>
        /// <param name="e">Event Arguments</param>
        private void Accountingyearsetting_Load(object sender, EventArgs e)
        {
            try
            {
                // The stored year may carry an "Acc :" prefix, so it is stripped: "Acc :
                // 2023-2024" becomes "2023-2024".
                txtCurrentAccYear.Text = ModMain.gVarAccountYear_.Replace("Acc :", "").Trim();
                txtFromDate.Text = ModMain.gDatAccSDate.ToString("dd/MM/yyyy");
                txtToDate.Text = ModMain.gDatAccEDate.ToString("dd/MM/yyyy");

                // Switches off printing in the shared event manager while this form is loaded.
                clsEventManager.IsPrintEnable = false;

                string FYear = "";
                string TYear = "";
                // The year is read from nine characters of the database name starting at index 9;
                // if those characters are "2023-2024", FYear is "2023" and TYear is "2024". A
                // shorter name or one with no '-' there throws and goes to the catch below.
                FYear = DbConnect.CurrentDBName.Substring(9, 9).Split('-')[0];
                TYear = DbConnect.CurrentDBName.Substring(9, 9).Split('-')[1];

                // The parentheses make each part add 1 as a number before the text is joined, so
                // "2023" and "2024" give "2024-2025", the year that btnCreate_Click builds and
                // btnDelete_Click removes.
                txtCreateNewAccYear.Text = (CommonObj.checknullint(FYear) + 1) + "-" + (CommonObj.checknullint(TYear) + 1);

                // Only the SUPERUSER account gets the new-year box enabled here, so that user
                // alone can type a different year to create or delete.
                if (CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                {
                    txtCreateNewAccYear.Enabled = true;
                }

                AccYearListing();

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void AccYearListing()
        {
            try
            {
                // Lists each year that has at least one ledger row for the department; the same
                // column serves as both display text and value.
                SSQL = "SELECT DISTINCT ACCYEAR,ACCYEAR As Acc FROM Ledgers where deptId =  " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbChangeAccountingYear, SSQL, "Acc", "ACCYEAR", "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        /// <summary>
        /// Convert Regional Language
        /// </summary>
        /// <param name="sender">Object reference</param>
        /// <param name="e">Event Argument</param>
        private void Form_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // With language id "2", every typed character is mapped through sulekhKeyBoard
                // unless the focused control's Tag is "3", which opts that control out.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // KeyChar is writable, so the mapped character replaces the typed one before
                    // the control receives it.
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch { }
        }

        private void Form_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // Same language and Tag test as Form_KeyPress; KeyDown fires before KeyPress, so
                // NumPadBool is already set when sulekhKeyBoard runs for the same key.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // NumPadBool is true only for the keypad digits and the four keypad operators,
                    // and false for every other key.
                    if ((e.KeyCode >= System.Windows.Forms.Keys.NumPad0 && e.KeyCode <= System.Windows.Forms.Keys.NumPad9) || e.KeyCode == System.Windows.Forms.Keys.Add || e.KeyCode == System.Windows.Forms.Keys.Divide ||
                    e.KeyCode == System.Windows.Forms.Keys.Subtract || e.KeyCode == System.Windows.Forms.Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Turns Enter into Tab so the user can move through fields with Enter, and closes the form
        /// on Escape.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // On a combo box the first Enter only records the combo's name, so it does not
                    // move on; a second Enter on the same combo tabs away. LastActiveControl is
                    // not cleared when focus leaves, so on coming back to that same combo the
                    // first Enter tabs at once.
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
                else if (keyData == Keys.Escape)
                {
                    // MDIMain.isModel is set before closing so the main window knows this form was
                    // shut with Escape.
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch { }

            // The base handler still runs after the Tab or the close, so the key also gets its
            // usual handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 counts as no choice, as does -1 when nothing is selected.
                if (cmbChangeAccountingYear.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Account Year To Change  !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbChangeAccountingYear.Focus();
                    return;
                }

                // Makes the picked year the department's stored year; GetDataSet is used here only
                // to run the update.
                SSQL = "update department set accyear = '" + cmbChangeAccountingYear.Text.Trim().Replace("'", "''") + "' where deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                CommonObj.gVarAccountYear = cmbChangeAccountingYear.Text.Trim();
                ModMain.gVarAccountYear_ = cmbChangeAccountingYear.Text.Trim();
                // A year runs from 1 April of its first part to 31 March of its second, so
                // "2023-2024" gives 01/04/2023 to 31/03/2024. The invariant culture keeps the
                // parse the same on any regional setting.
                ModMain.gDatAccSDate = DateTime.ParseExact("01/04/" + CommonObj.gVarAccountYear.Split('-')[0], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                ModMain.gDatAccEDate = DateTime.ParseExact("31/03/" + CommonObj.gVarAccountYear.Split('-')[1], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);


                ((MDIMain)Application.OpenForms["MDIMain"]).MDIMainText("VIDYALAYA       Acd : "
                                    + ModMain.gVarAcademicYear_ + "     Acc : "
                                    + ModMain.gVarAccountYear_ + "  /  "
                                    + AppGlobel.Cache["DepartmentName"].ToString() + "  /  "
                                    + AppGlobel.Cache["OrganizationName"].ToString());

                txtCurrentAccYear.Text = CommonObj.gVarAccountYear.Replace("Acc :", "").Trim();

                MessageBox.Show("AccountYear Changed !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading with null arguments fills the boxes again from the globals just
                // changed and refreshes the year list.
                Accountingyearsetting_Load(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void btnAddYear_Click(object sender, EventArgs e)
        {
            try
            {
                // The year must be exactly nine characters, such as "2002-2003".
                if (txtUpdateAs.Text.Length != 9)
                {
                    MessageBox.Show("Not Valid Year !!!" + System.Environment.NewLine + "Enter In Formate  2002-2003 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The second part must be exactly one more than the first: "2002-2003" gives 2003
                // - 2002 = 1 and passes, while "2002-2004" gives 2 and is refused. Nine characters
                // with no '-' make the [1] index throw, and the catch logs it.
                if ((CommonObj.checknullint(txtUpdateAs.Text.Split('-')[1]) - CommonObj.checknullint(txtUpdateAs.Text.Split('-')[0])) != 1)
                {
                    MessageBox.Show("Not Valid Year !!!" + System.Environment.NewLine + "Enter In Formate  2002-2003 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DataSet DS = new DataSet();
                SSQL = "select l_no from ledgers where accYear = '" + txtUpdateAs.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DS = DbConnectObj.GetDataSet(SSQL);
                // A true result from Checknullds on the ledger lookup means the year already has
                // ledger rows for this department, so nothing is copied a second time.
                if (CommonObj.Checknullds(DS))
                {
                    MessageBox.Show("Year Already Generated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The default button is No, so pressing Enter on either prompt cancels the action.
                if (MessageBox.Show("Sure To Add The New Accounting Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Make Sure You Are Admin User ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Copies the ledger list from the template table whose name ends in the language
                // id, stamping this department, organization and the typed year. No balance
                // columns are copied, so the new rows take whatever defaults the table gives them.
                SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",'" + txtUpdateAs.Text.Replace("'", "''") + "' From P_Ledgers_" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                MessageBox.Show("New Accounting Year " + txtUpdateAs.Text + "Created !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }


        /// <summary>
        /// Builds the year in txtCreateNewAccYear from the current year's ledgers. The opening
        /// balances carry forward, except for the groups that are reset to zero below.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet DS = new DataSet();
                SSQL = "select l_no from ledgers where accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DS = DbConnectObj.GetDataSet(SSQL);
                // Stops if the target year already has ledger rows, so the copy below never
                // doubles a year's ledgers.
                if (CommonObj.Checknullds(DS))
                {
                    MessageBox.Show("Year Already Generated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Sure To Create The New Accounting Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Make Sure You Are Admin User ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Runs for the current year's date range, department and database year slice
                // before the copy, so whatever it writes to the current ledgers is in place when
                // they are copied.
                modAccount.UpdateClosingBalance(ModMain.gDatAccSDate,
                                                ModMain.gDatAccEDate,
                                                CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()),
                                                DbConnect.CurrentDBName.Substring(9, 9));

                // The source rows are the current year's, with the "Acc :" prefix stripped;
                // balances and CAPITALSHARE are copied and then given the new department,
                // organization and year values.
                SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE,deptId,orgId,accyear )" +
                    " Select L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE," + AppGlobel.Cache["DeptId"].ToString() + "," + AppGlobel.Cache["OrgId"].ToString() + ",'" + txtCreateNewAccYear.Text.Replace("'", "''") + "'" +
                    " From Ledgers where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                DbConnectObj.GetDataSet(SSQL);

                // Groups 26, 28 and 29 in the new year start from zero. This must run before the
                // last update, which copies Balance into Op_Balance.
                SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 26 + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 28 + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 29 + " And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                // Ledgers whose groups have MGroup 3 or 4 in the current language's Groups rows
                // are also zeroed in the new year.
                SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 3 and lngid=" + AppGlobel.Cache["LngId"].ToString() + ") And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 4 and lngid = " + AppGlobel.Cache["LngId"].ToString() + ")  And deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                // The remaining balance becomes the opening balance of every new-year ledger. A
                // ledger copied with BALANCE 500 opens at 500, while one in group 26 opens at 0
                // because it was zeroed first.
                SSQL = "Update Ledgers Set Op_Balance = balance  Where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and Ledgers.accYear = '" + txtCreateNewAccYear.Text.Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                MessageBox.Show("New Accounting Year Created !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                AccYearListing();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the year shown in txtCreateNewAccYear, not the one picked in the combo,
                // and refuses when that is the year in use.
                if (CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() == txtCreateNewAccYear.Text.Trim())
                {
                    MessageBox.Show("Can Not Delete The year In Use !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Sure To Delete The Accounting Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Make Sure You Are Admin User ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Detail rows go first, then transaction rows, then ledgers, so a failure partway
                // never leaves detail rows without their transaction rows.
                SSQL = "Delete tblTran_Detail from tblTran_Detail Where DEPTId = " + AppGlobel.Cache["DeptId"].ToString() + " AND ACCYEAR = '" + txtCreateNewAccYear.Text.Trim().Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Delete tblTran from tblTran Where DEPTId = " + AppGlobel.Cache["DeptId"].ToString() + " AND ACCYEAR = '" + txtCreateNewAccYear.Text.Trim().Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Delete Ledgers from Ledgers Where DEPTId = " + AppGlobel.Cache["DeptId"].ToString() + " AND ACCYEAR = '" + txtCreateNewAccYear.Text.Trim().Replace("'", "''") + "'";
                DbConnectObj.GetDataSet(SSQL);

                MessageBox.Show("AccountingYear Deleted !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                AccYearListing();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void btnUpdateSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Renames the year picked in the combo to the typed year across the ledger,
                // transaction, detail, pay-bill and department tables.
                if (cmbChangeAccountingYear.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Year");
                    return;
                }

                if (txtUpdateAs.Text.Length != 9)
                {
                    MessageBox.Show("Not Valid Year !!!" + System.Environment.NewLine + "Enter In Formate  2002-2003 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Same one-year-gap test as in btnAddYear_Click: "2002-2003" passes and
                // "2003-2002" does not.
                if ((CommonObj.checknullint(txtUpdateAs.Text.Split('-')[1]) - CommonObj.checknullint(txtUpdateAs.Text.Split('-')[0])) != 1)
                {
                    MessageBox.Show("Not Valid Year !!!" + System.Environment.NewLine + "Enter In Formate  2002-2003 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DataSet DS = new DataSet();

                SSQL = "select accYear from ledgers where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and accYear = '" + txtUpdateAs.Text.Trim().Replace("'", "''") + "'";
                DS = DbConnectObj.GetDataSet(SSQL);
                // The new name must not already be used by this department's ledgers, or two years
                // would merge into one.
                if (CommonObj.Checknullds(DS))
                {
                    MessageBox.Show("Can Not Update Year Already Exist !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Sure To Update Selected Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Four separate confirmations, each with No as the default, must all be answered
                // Yes before anything is changed.
                if (MessageBox.Show("The Changes Are Not Reversible ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Sure To Update The Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                if (MessageBox.Show("Make Sure You Know The Functionality Properly ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Each table is renamed by its own statement, and any rows already updated stay
                // renamed if a later statement fails.
                SSQL = "update Ledgers set accYear = '" + txtUpdateAs.Text.Trim().Replace("'", "''") + "' where accYear = '" + cmbChangeAccountingYear.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "update tblTran set accYear = '" + txtUpdateAs.Text.Trim().Replace("'", "''") + "' where accYear = '" + cmbChangeAccountingYear.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "update tblTran_Detail set accYear = '" + txtUpdateAs.Text.Trim().Replace("'", "''") + "' where accYear = '" + cmbChangeAccountingYear.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "update pyPayBill set accYear = '" + txtUpdateAs.Text.Trim().Replace("'", "''") + "' where accYear = '" + cmbChangeAccountingYear.Text.Replace("'", "''") + "' and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                DbConnectObj.GetDataSet(SSQL);

                // The department's own year is renamed with its ledgers.
                using (System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(DbConnect.sConnStr))
                using (System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand("update department set accyear = @NewYear where accyear = @OldYear and deptId = @DeptId", Con))
                {
                    Cmd.Parameters.AddWithValue("@NewYear", txtUpdateAs.Text.Trim());
                    Cmd.Parameters.AddWithValue("@OldYear", cmbChangeAccountingYear.Text.Trim());
                    // DeptId goes in as a number through checknullint, while both years are sent
                    // as trimmed text.
                    Cmd.Parameters.AddWithValue("@DeptId", CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()));
                    Con.Open();
                    Cmd.ExecuteNonQuery();
                }

                // The globals and the year range are recomputed only when the renamed year is the
                // one in use; renaming any other year leaves them as they are.
                if (CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() == cmbChangeAccountingYear.Text.Trim())
                {
                    CommonObj.gVarAccountYear = txtUpdateAs.Text.Trim();
                    ModMain.gVarAccountYear_ = CommonObj.gVarAccountYear;
                    ModMain.gDatAccSDate = DateTime.ParseExact("01/04/" + CommonObj.gVarAccountYear.Split('-')[0], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    ModMain.gDatAccEDate = DateTime.ParseExact("31/03/" + CommonObj.gVarAccountYear.Split('-')[1], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }

                // The "Acc :" prefix is stripped before the year is placed after the caption's own
                // "Acc : " label.
                mdimain.MDIMainText("VIDYALAYA       Acd : "
                                    + ModMain.gVarAcademicYear_
                                    + "     Acc : "
                                    + ModMain.gVarAccountYear_.Replace("Acc :", "").Trim()
                                    + "  /  "
                                    + AppGlobel.Cache["DepartmentName"].ToString()
                                    + "  /  "
                                    + AppGlobel.Cache["OrganizationName"].ToString());

                MessageBox.Show("Year Updated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        private void btnProfitLossLedger_Click(object sender, EventArgs e)
        {
            try
            {

                // Makes sure the current year has ledger 3 in group 1 for this organization and
                // department, and adds it if it is missing.
                if (MessageBox.Show("Sure To Update Ledger for current accounting year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                DataSet DS = new DataSet();
                SSQL = "select Ledgers.* from Ledgers where L_No = 3 and orgId = " + AppGlobel.Cache["OrgId"].ToString() + " and deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and gr_no = 1 and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                DS = DbConnectObj.GetDataSet(SSQL);
                // The insert runs only when Checknullds reports no such row, so pressing the
                // button again does not add a duplicate.
                if (!CommonObj.Checknullds(DS))
                {

                    SSQL = " Insert into Ledgers (L_No,Name ,Type, orgId, deptId, Gr_No, DelType, Modify, AddUser, AddDate, accYear) values (3,";
                    // The name and type are stored in the language-2 text when the language id is
                    // "2", and in English with type 'Cr' otherwise.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        SSQL += "'ÌÎâ- Ìç»×âÌ ¼âÈç','ÁÑâ',";
                    }
                    else
                    {
                        SSQL += "'PROFIT AND LOSS ACCOUNT ','Cr',";
                    }
                    // AddDate goes in as an unquoted eight-digit yyyyMMdd number taken from the
                    // local clock, and AddUser is fixed at 1.
                    SSQL += "'" + AppGlobel.Cache["OrgId"].ToString() + "','" + AppGlobel.Cache["DeptId"].ToString() + "',1,'P','Y',1," + System.DateTime.Now.ToString("yyyyMMdd") + ",'" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "')";
                    DbConnectObj.GetDataSet(SSQL);

                    // Transactions of the current year that have no profit-and-loss value get 0.
                    // This runs only together with the ledger insert above.
                    SSQL = "UPDATE TBLTRAN SET PROFITANDLOSS = 0 WHERE PROFITANDLOSS IS NULL AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " AND ACCYEAR = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                    DbConnectObj.GetDataSet(SSQL);

                    MessageBox.Show("Record Updated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Record Already Exists !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex);
            }
        }

        #endregion
    }
}
