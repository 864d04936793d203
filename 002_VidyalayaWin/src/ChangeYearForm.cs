/*
 * Lets the user move the session to another year's database and build a new year's database from
 * the current one. Load reads the year from the connected database name, lists the year databases
 * on the server and derives the following year into txtNextYear, which every creation path then
 * reads as the target year. Switching connects to the chosen database, checks that the user exists
 * there, marks the user inactive in the database being left, swaps the connection and rebuilds the
 * main window's menus. Creating rolls each department's ledgers forward inside the current
 * database and clears working tables; the stored-procedure path then has a master procedure
 * produce the target database, empties its year-bound tables and switches to it. The shared SSQL
 * and ds fields only ever hold the latest statement and result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using VidyalayaNetWin;
using VidyalayaWin.Forms.BasicForm;
using Brimeria.VidyalayaWinFramework;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
namespace VidyalayaWin
{
    public partial class ChangeYearForm : Form
    {
        /// <summary>
        /// Highest Student sid, read from the current database by both SQL Server creation paths.
        /// DelelteNewYearRecord is the only reader: it writes the value into syspara.MaxsId of the
        /// new database, so the figure survives after that database's Student table is emptied.
        /// </summary>
        private string gMaxSid;
        public ChangeYearForm()
        {
            InitializeComponent();
        }

        #region Variable Decalration

        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// Holds the statement most recently built by whichever method ran last. Every method
        /// assigns it before use, so it carries nothing from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Result set shared by Load and ChangeAcademicYearButton_Click; the click overwrites it
        /// with its two user lookups.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// A separate MDIMain instance, not the open main window. The switch code reaches the open
        /// window through Application.OpenForms["MDIMain"] for its menus, and uses this instance
        /// only for UpdateToolbarStatus and MDIMainText.
        /// </summary>
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();

        clsIniFiles inifile = new clsIniFiles(null);
        /// <summary>
        /// Name of the combo box that last received Enter. ProcessCmdKey uses it so that the first
        /// Enter on a combo box keeps focus there and the second one moves on.
        /// </summary>
        string LastActiveControl = "";
        #endregion

        #region Form Event Handling

        /// <summary>
        /// Order matters here: txtNextYear is derived from the text just put into
        /// CurrentAcademicYearTextBox, and the creation buttons later compare those two boxes.
        /// </summary>
        private void ChangeYearForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Removes the prefix in its two listed casings from the connected database name,
                // so the prefix followed by 2023-2024 shows as 2023-2024. Any other casing of the
                // prefix stays in the text.
                CurrentAcademicYearTextBox.Text = DbConnect.CurrentDBName.Replace("Vidyalaya", "").Replace("VIDYALAYA", "");

                //Get Academic Year
                SSQL = "SELECT REPLACE(name,'VIDYALAYA','') AS Name,database_id FROM sys.databases Where name Like 'Vidyalaya%'ORDER BY NAME DESC";
                // Lists every database whose name starts with the prefix, sorted by name
                // descending. database_id is passed as the value column and the name without the
                // upper-case prefix as the text column.
                DbConnectObj.LoadDropDownListValuesWithQuery(AcademicYearComboBox, SSQL, "database_id", "Name", "", 0, "", false);

                ds = DbConnectObj.GetDataSet(SSQL);
                // Adds one to each half of the current year: 2023-2024 gives 2024 and 2025, so
                // txtNextYear reads 2024-2025. A current name without a hyphen makes Split('-')[1]
                // throw, and Load ends in the catch below.
                txtNextYear.Text = (CommonObj.checknullint(CurrentAcademicYearTextBox.Text.ToUpper().Replace("VIDYALAYA", "").Split('-')[0]) + 1).ToString() + '-' + (CommonObj.checknullint(CurrentAcademicYearTextBox.Text.Split('-')[1]) + 1).ToString();

                // Lets the form's KeyDown and KeyPress handlers see each key before the focused
                // control does. The language-2 character mapping depends on this.
                KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                AcademicYearComboBox.Focus();
                CommonObj.ApplyColorScheme(this);
                clsEventManager.IsPrintEnable = false;
                CurrentAcademicYearTextBox.Enabled = false;
                // A super-user password of "0" hides both creation groups and leaves only the
                // Change group. For any other value the groups stay visible.
                if (ModMain.gvarSuperUserPassword == "0")
                {
                    grp_createnewacdyear.Visible = false;
                    grp_createoldacdyear.Visible = false;
                }

                setLableCaption();
            }
            catch (Exception ex)
            {
                // Any exception ends Load here, so the steps after the failing one do not run.
                // These include hiding the creation groups and setting the captions.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// When the cached language id is "2", every caption on the form is replaced with fixed
        /// text, including the captions of the two Create Old buttons. For any other id the
        /// designer captions stay.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                CurrentAcadamicYearLabel.Text = "¿âÔç  ×ìÜãÇ» ÕØú";
                grp_changeacdyear.Text = "ÍÖïÊ  ×ìÜãÇ» ÕØú";
                grp_createnewacdyear.Text = "ÌÕç  ×ìÜãÇ» ÕØú ÏÌâÕÕç";
                grp_createoldacdyear.Text = "ÁçÌç ×ìÜãÇ» ÕØô ÏÌâÕÕç";
                btncreatespnew.Text = "ÏÌâÕÕç";
                btncreatespold.Text = "ÏÌâÕÕç";
                btncreatenew.Text = "ÏÌâÕÕç";
                btncreateold.Text = "ÏÌâÕÕç";
                ChangeAcademicYearButton.Text = "ÏÊÔÕç";
            }
        }
        /// <summary>
        /// For language "2", each typed character goes through CommonFunctionWin's keyboard mapping
        /// and is replaced before the focused control gets it. Controls whose Tag is "3" are
        /// skipped, but no control in this form's designer has that Tag. A null ActiveControl or a
        /// missing cache entry throws, and the empty catch lets the key through unchanged.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Windows raises KeyDown before KeyPress for the same key. NumPadBool therefore already
        /// describes that key when Form_KeyPress calls the mapping helper.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    // Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9. These keys and the
                    // four keypad operator keys set the shared CommonFunctionWin.NumPadBool flag,
                    // and any other key clears it. In language 2 the flag therefore always follows
                    // the latest key pressed.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) ||
                         e.KeyCode == Keys.Add ||
                         e.KeyCode == Keys.Divide ||
                         e.KeyCode == Keys.Subtract ||
                         e.KeyCode == Keys.Multiply)

                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Handles Enter and Escape for the whole form before controls see them. The key is then
        /// always passed to the base class, so the control still gets its own handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    // Compares the full type name, so only a plain ComboBox takes this branch. A
                    // control derived from ComboBox is treated like any other control and tabs on
                    // the first Enter.
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        // The first Enter on a combo box only records its name and leaves focus
                        // there, so an auto-completed item can be confirmed; a second Enter on the
                        // same combo sends Tab. LastActiveControl is not cleared when focus
                        // leaves: Enter on combo A, then on a text box, then on A again tabs away
                        // at once.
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
                        // Every control other than a combo box moves focus to the next control on
                        // each Enter.
                        SendKeys.Send("{Tab}");
                    }
                }
                if (keyData == Keys.Escape)
                {
                    // Sets MDIMain.isModel before closing; the base call below still runs after
                    // Close.
                    MDIMain.isModel = true;
                    this.Close();
                }
            }
            catch
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Switches the session to the year picked in the combo box. Both creation paths call it
        /// with null arguments after setting the combo text, so it also finishes creating a year.
        /// Nothing is switched when the user is missing from the chosen database.
        /// </summary>
        private void ChangeAcademicYearButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is refused with a message, and any later entry proceeds.
                if (AcademicYearComboBox.SelectedIndex > 0)
                {
                    // Builds a direct connection to the chosen year: the database name is
                    // DbConnect.DSNName followed by the combo text, for example DSNName plus
                    // 2024-2025.
                    string connectionString = "server=" + DbConnect.ServerName + "; database=" + DbConnect.DSNName + AcademicYearComboBox.Text + "; UID=" +
                        DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";

                    // Reads the account year stored on the Ledgers rows of the cached department
                    // and organisation in the chosen database.
                    SSQL = " Select accyear from Ledgers where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " and orgId = " + AppGlobel.Cache["OrgId"].ToString();
                    DataSet ds1 = new DataSet();
                    ds1 = DbConnectObj.GetDataSetWithConnectionString(SSQL, connectionString);
                    // When Checknullds(ds1) passes, the first row's year goes into
                    // CommonObj.gVarAccountYear. ModMain.gVarAccountYear_ is assigned twice and
                    // ends as the combo text in both branches, while CommonObj.gVarAcademicYear is
                    // set only in the else branch.
                    if (CommonObj.Checknullds(ds1))
                    {
                        CommonObj.gVarAccountYear = ds1.Tables[0].Rows[0][0].ToString();
                        ModMain.gVarAccountYear_ = CommonObj.gVarAccountYear;
                        ModMain.gVarAccountYear_ = AcademicYearComboBox.Text;
                        ModMain.gVarAcademicYear_ = AcademicYearComboBox.Text;
                    }
                    else
                    {
                        CommonObj.gVarAccountYear = AcademicYearComboBox.Text;
                        CommonObj.gVarAcademicYear = AcademicYearComboBox.Text;
                        ModMain.gVarAccountYear_ = AcademicYearComboBox.Text;
                        ModMain.gVarAcademicYear_ = AcademicYearComboBox.Text;
                    }

                    // Looks up the logged-in user name, with quotes doubled, in the chosen
                    // database. The year globals above are already assigned at this point, so a
                    // missing user returns after they have changed.
                    SSQL = " select userCode from users where UserName = '" + CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString()).Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, connectionString);
                    // A null result or zero rows stops the switch before any change to the
                    // connection or the menus.
                    if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("User Not Exist In Selected Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Runs on the still-current connection, so it marks the user inactive in the
                    // database being left. It must come before SetNewDatabaseConnection, or it
                    // would run against the chosen database instead.
                    DbConnectObj.GetDataSet("Update Users Set isActive=0 Where UserCode =" + AppGlobel.Cache["UserCode"].ToString());
                    // Both CurrentDBName and the live connection move to the chosen database, and
                    // later GetDataSet calls go there.
                    DbConnect.CurrentDBName = DbConnect.DSNName + AcademicYearComboBox.Text;
                    DbConnectObj.SetNewDatabaseConnection(DbConnect.DSNName + AcademicYearComboBox.Text);
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).DisableAllMenu();

                    // Reloads the user's row from the new database, since RoleCode and UserCode
                    // are read per database. The menus rebuilt below use these cache values.
                    SSQL = "select USERS.* from Users where UserName = '" + CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString()).Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        AppGlobel.Cache["RoleCode"] = ds.Tables[0].Rows[0]["RoleCode"].ToString();
                        AppGlobel.Cache["UserCode"] = ds.Tables[0].Rows[0]["UserCode"].ToString();
                    }

                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).EnableMenu(CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString()));
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).EnableMenu_TreeView(CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString()));
                    // Resets the active form mode to none and refreshes the toolbar. The
                    // organisation is then reloaded for the cached user code, parsed as long, so a
                    // non-numeric code throws into the catch. The system parameters are reloaded
                    // from the new database.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                    MdiMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                    MDIMain.GETORGNAME(long.Parse(AppGlobel.Cache["UserCode"].ToString()));
                    ModMainObj.GetSystemPara();
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).SetMenu_TreeView();
                    // The form closes before FillOrganization runs on the main window. When a
                    // creation method made this call, that method's code after the call still runs
                    // after the close.
                    Close();
                    ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).FillOrganization();
                }
                else
                {
                    MessageBox.Show("Please Select Acadmeic Year to change !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks the target year, asks for confirmation four times, then runs CreateNewYear_SQL.
        /// That path works inside the current database and builds no separate database.
        /// </summary>
        private void btncreatenew_Click(object sender, EventArgs e)
        {
            try
            {
                // The second half of the current year must equal the first half of the target:
                // 2023-2024 with 2024-2025 passes, and 2023-2024 with 2025-2026 fails. A value
                // without a hyphen makes Split('-')[1] throw, and the catch logs it.
                if (CurrentAcademicYearTextBox.Text.Split('-')[1] != txtNextYear.Text.Split('-')[0])
                {
                    MessageBox.Show("Check The Year Current Year And New Year " + Environment.NewLine + "The Difference Must Be Of One Year " + Environment.NewLine + "The To Be Created Must Be" + CurrentAcademicYearTextBox.Text.Split('-')[1] + "-" + (CommonObj.checknullint(txtNextYear.Text.Split('-')[0]) + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Each of the four prompts defaults to No (Button2), so pressing Enter through
                // them cancels. Only four Yes answers reach the rollover.
                if (MessageBox.Show("Create The New Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("It will Do The All Year End Process ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Be Sure About Your Action ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Proceed with the Year Change ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                CreateNewYear_SQL();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Creates an earlier year typed into txtoldacdyear through the in-database path, after
        /// format, span and existence checks.
        /// </summary>
        private void btncreateold_Click(object sender, EventArgs e)
        {
            try
            {

                // Length 9 together with the pattern accepts only four digits, a hyphen and four
                // digits, such as 2019-2020.
                if (txtoldacdyear.Text.Length != 9 || !IsAcademicYearFormat(txtoldacdyear.Text))
                {
                    MessageBox.Show("Not as Valid Year " + Environment.NewLine + "Enter In Formate  2002-2003", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The second year must be exactly one more than the first. 2019-2020 passes;
                // 2019-2021 (2021 - 2019 = 2) and 2020-2019 (-1) are refused.
                if (CommonObj.checknullint(txtoldacdyear.Text.Split('-')[1]) - CommonObj.checknullint(txtoldacdyear.Text.Split('-')[0]) != 1)
                {
                    MessageBox.Show("Not as Valid Year " + Environment.NewLine + "Enter In Formate  2002-2004", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("Create The New AcadamicYear Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("It will Do The All Year End Process ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Be Sure About Your Action ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Proceed with the Year Change  ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet ys = new DataSet();
                // Looks up the exact prefixed name of the year database. When Checknullds passes,
                // the year counts as already added and nothing is created.
                SSQL = "SELECT Name FROM Sys.SYSDATABASES where name ='VIDYALAYA" + txtoldacdyear.Text.Replace("'", "''") + "'";
                ys = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ys))
                {
                    MessageBox.Show("Year Already Added !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // txtNextYear carries the target year into CreateNewYear_SQL, so from here on the
                // old year replaces the derived next year. Later next-year checks on this form
                // compare against this value.
                txtNextYear.Text = txtoldacdyear.Text;    // Enter in The Old Year
                CreateNewYear_SQL();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rolls the ledgers forward into txtNextYear inside the current database, moves every
        /// department and the session globals to that year, and clears working tables. The first
        /// loop must run before the second: it reads the source year from
        /// CommonObj.gVarAccountYear, which the second loop overwrites with the target year.
        /// </summary>
        private void CreateNewYear_SQL()
        {
            try
            {
                DataSet dsChkLed = new DataSet();
                DataSet dsh = new DataSet();
                // Returns one row per department, with its organisation and the code of the
                // organisation's language. That code later picks the P_Ledgers_ template table.
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    SSQL = "select l_no from ledgers where accYear = '" + txtNextYear.Text + "' and deptId = " + dr["deptId"].ToString();
                    dsChkLed = DbConnectObj.GetDataSet(SSQL);
                    // Departments that already have ledgers for the target year are skipped, so a
                    // second run does not copy them again.
                    if (dsChkLed != null && CommonObj.Checknullds(dsChkLed))
                    {

                    }
                    else  // If Ledger Account Not Exist
                    {
                        // This department's closing balances are updated first, so the BALANCE
                        // values copied below are current.
                        modAccount.UpdateClosingBalance(ModMain.gDatAccSDate, ModMain.gDatAccEDate, CommonObj.checknullint(dr["deptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, "", true, false);
                        // Copies this department's source-year ledgers under the target year,
                        // BALANCE included. A ledger closing at 5000 is inserted with BALANCE 5000
                        // for the new year.
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE,deptId,orgId,accyear ) " +
                               "Select L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE," + dr["deptId"].ToString() + "," + dr["orgId"].ToString() + ",'" + txtNextYear.Text + "' " +
                               "From Ledgers where deptId = " + dr["deptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        // SetCapitalAc receives CommonObj.gVarAccountYear as it stands, with any
                        // "Acc :" text still in it, not the trimmed year used in the copy above.
                        modAccount.SetCapitalAc(CommonObj.checknullint(dr["deptId"].ToString()), CommonObj.gVarAccountYear);

                        // Ledgers in group numbers 26 to 29, and below them every group whose
                        // MGroup is 3 or 4 in the cached language, start the new year at zero in
                        // both balance columns.
                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 26 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 27 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 28 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 29 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 3 and lngid=" + AppGlobel.Cache["LngId"].ToString() + ") And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 4 and lngid = " + AppGlobel.Cache["LngId"].ToString() + ")  And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        // Runs after the zeroing, so the zeroed groups open at 0 and every other
                        // ledger opens at its carried balance; the 5000 ledger gets Op_Balance
                        // 5000.
                        SSQL = "Update Ledgers Set Op_Balance = balance  Where  deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                //' 20 jul 2011 added for change deptIdWise acdeic year also
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    // Sets each department's year to the target in the current database.
                    SSQL = "update department set accyear = '" + txtNextYear.Text + "' where deptId = " + dr["deptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);

                    // The same values are set on every pass, so after the loop the session's
                    // account year is the target year. With no department rows the body never runs
                    // and the globals keep the source year.
                    CommonObj.gVarAccountYear = txtNextYear.Text.Trim();
                    ModMain.gVarAccountYear_ = CommonObj.gVarAccountYear;
                    // The dates are read as dd/MM/yyyy whatever the culture, so 2024-2025 gives
                    // 1 April 2024 to 31 March 2025.
                    ModMain.gDatAccSDate = System.DateTime.ParseExact("01/04/" + CommonObj.gVarAccountYear.Split('-')[0], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    ModMain.gDatAccEDate = System.DateTime.ParseExact("31/03/" + CommonObj.gVarAccountYear.Split('-')[1], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // Refreshes the main title through the MdiMainObj instance with the academic
                    // year, the new account year and the cached department and organisation names.
                    MdiMainObj.MDIMainText("VIDYALAYA       Acad : " + ModMain.gVarAcademicYear_ + "     Acc : " + ModMain.gVarAccountYear_ + "  /  " + AppGlobel.Cache["DepartmentName"].ToString() + "  /  " + AppGlobel.Cache["OrganizationName"].ToString());
                }
                //'20 jul 2011 added for change deptIdWise acdeic year also


                // //Delete Record General
                SSQL = "select Max(sid) AS MaxSid from Student";
                // Reads the highest Student sid into gMaxSid. A null maximum from an empty table
                // goes through CheckNull with an empty default.
                dsh = DbConnectObj.GetDataSet(SSQL);
                if (dsh.Tables[0].Rows.Count > 0)
                {
                    gMaxSid = CommonObj.checknullstring(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dsh.Tables[0].Rows[0]["MaxSid"], true, "")).ToString();
                }

                //' 20 jul 2011 added for change deptIdWise acdeic year also
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    SSQL = "select accYear from Ledgers where accYear = '" + txtNextYear.Text + "' and deptId = " + dr["deptId"].ToString();
                    dsChkLed = DbConnectObj.GetDataSet(SSQL);
                    // A department still without target-year ledgers gets its chart from the
                    // P_Ledgers_ table named by its language code, with no balance columns
                    // supplied. This happens, for example, when it had no ledgers in the source
                    // year, so the copy above inserted nothing.
                    if (!CommonObj.Checknullds(dsChkLed))
                    {
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + dr["deptId"].ToString() + "," + dr["orgId"].ToString() + ",'" + txtNextYear.Text + "' From P_Ledgers_" + dr["lng"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                //Delete Record General
                SSQL = "dELETE aprAvgTemp FROM aprAvgTemp";
                // Starts emptying a fixed list of working and report tables in the current
                // database. Each statement uses the DELETE table FROM table form.
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempFeeVasul FROM tempFeeVasul";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE OLDgR FROM OLDgR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE MPR FROM MPR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE monthlyPresence FROM monthlyPresence";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE ResultStatisticTemp FROM ResultStatisticTemp";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE RESULTSHEET FROM RESULTSHEET";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE conResultSheet FROM conResultSheet";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE feePosting FROM feePosting";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak10 FROM tempPatrak10 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak6 FROM tempPatrak6 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tttempData FROM tttempData ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "delete ttTimeTablePrint from ttTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "delete ttSchoolTimeTablePrint from ttSchoolTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempDeadStock FROM tempDeadStock ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak5 FROM tempPatrak5 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE pyTempAnnualSalary FROM pyTempAnnualSalary ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE studentTemp FROM studentTemp ";
                DbConnectObj.GetDataSet(SSQL);

                // //Delete Record General
                SSQL = "delete DeleteRecord from DeleteRecord";
                // The return values of these GetDataSet calls are not read, so the method goes on
                // to the next statement whatever each call returns.
                DbConnectObj.GetDataSet(SSQL);
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged here and not rethrown, so the button handlers that call
                // this method show no message of their own.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds the next year as a file-based copy. It inserts template ledgers in the current
        /// database and clears working tables. It then copies the current year's .mdb file into a
        /// folder named after the target year, empties the copy's year-bound tables over an ODBC
        /// connection and switches to it.
        /// </summary>
        private void CreateNewYear_ACS()
        {
            try
            {
                // Two prompts, both defaulting to No.
                if (MessageBox.Show("Are you sure to create new year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("You can not revert back the changes ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                DataSet dsChkLed = new DataSet();
                DataSet dsh = new DataSet();
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    SSQL = "select accYear from Ledgers where accYear = '" + txtNextYear.Text + "' and deptId = " + dr["deptId"].ToString();
                    dsChkLed = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsChkLed))
                    {

                    }
                    else  // If Ledger Account Not Exist
                    {
                        // Inserts template ledgers only for departments that lack target-year
                        // rows; this path carries no balances.
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + dr["deptId"].ToString() + "," + dr["orgId"].ToString() + ",'" + txtNextYear.Text + "' From P_Ledgers_" + dr["lng"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }

                // //Delete Record General
                SSQL = "DELETE aprAvgTemp.* FROM aprAvgTemp";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempFeeVasul.* FROM tempFeeVasul";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE OLDgR.* FROM OLDgR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE MPR.* FROM MPR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE monthlyPresence.* FROM monthlyPresence";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE ResultStatisticTemp.* FROM ResultStatisticTemp";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE RESULTSHEET.* FROM RESULTSHEET";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE conResultSheet.* FROM conResultSheet";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE feePosting.* FROM feePosting";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempPatrak10.* FROM tempPatrak10 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempPatrak6.* FROM tempPatrak6 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tttempData.* FROM tttempData ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Delete ttTimeTablePrint.* from ttTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "Delete ttSchoolTimeTablePrint.* from ttSchoolTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempDeadStock.* FROM tempDeadStock ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempPatrak5.* FROM tempPatrak5 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE tempStrength.* FROM tempStrengh ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE pyTempAnnualSalary.* FROM pyTempAnnualSalary ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "DELETE studentTemp.* FROM studentTemp ";
                DbConnectObj.GetDataSet(SSQL);

                // Sets VIEWSTUDENT to 3 in the current database; the copy's syspara gets 0 further
                // down.
                SSQL = "Update syspara set VIEWSTUDENT = 3 ";
                DbConnectObj.GetDataSet(SSQL);

                // ADD New YEAR BthPath
                string bthDBPath = "";
                // The target folder is DbConnect.ServerName\Data\ followed by the target year, and
                // it is created when missing.
                bthDBPath = DbConnect.ServerName + @"\Data\" + txtNextYear.Text;

                if (System.IO.Directory.Exists(bthDBPath) == false)
                {
                    System.IO.Directory.CreateDirectory(bthDBPath);
                }
                // The source file sits in the folder named by the nine characters of CurrentDBName
                // starting at index 9. Splitting on '-' and rejoining leaves them as they were, so
                // a nine-character prefix plus 2023-2024 reads from Data\2023-2024. A shorter name
                // makes Substring throw, and File.Copy throws when the target file already exists;
                // both go to the catch.
                System.IO.File.Copy(DbConnect.ServerName + @"\Data\" + DbConnect.CurrentDBName.Substring(9, 9).Split('-')[0] + '-' + DbConnect.CurrentDBName.Substring(9, 9).Split('-')[1] + @"\VIDYALAYA.mdb", DbConnect.ServerName + @"\Data\" + txtNextYear.Text + @"\VIDYALAYA.mdb");
                string newDatabase;
                newDatabase = "Provider=MSDASQL.1;Persist Security Info=False;Data Source=VIDYALAYA;DBQ=" + DbConnect.ServerName + @"\Data\" + txtNextYear.Text + @"\VIDYALAYA.mdb;UID=admin; Password=<password>";
                DataSet dsNewDatabase = new DataSet();
                DataSet ysNewLedger = new DataSet();
                DataSet ysFeeChoice = new DataSet();

                // 'Set SP Flag
                SSQL = "Update syspara set changeYear = 0 ";
                // From here on, each statement goes to the copied file through newDatabase, not to
                // the session's connection.
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                // 'Set SP Flag
                SSQL = "Update syspara set VIEWSTUDENT = 0 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Delete Record General
                SSQL = "delete inwardRegister.* from inwardRegister ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete OutwardRegister.* from OutwardRegister ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);


                //Delete Record Student
                SSQL = "Delete student.* From student";
                // Empties the student, general, fee, result, certificate, stock, library, payroll
                // and admission tables in the copy, so the new year starts without their rows.
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete studentActivity.* From studentActivity    ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete studentAdmission.* From studentAdmission ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete StudentEnquiry.* From StudentEnquiry ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete sscSubChoice.* From sscSubChoice";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete StudentOtherDetails.* From StudentOtherDetails";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Delete Record General
                SSQL = "Delete DPR.* From dpr ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete HOLIDAY.* From holiday ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete mprAvg.* From mprAvg ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Delete Record Fee
                SSQL = "Delete feechoice.* From feechoice";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete feeReceipt.* From feeReceipt";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete feeReceiptDetail.* From feeReceiptDetail";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Delete Record Result
                SSQL = "Delete finalResult.* From finalResult";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete resultEntry.* From resultEntry";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete markEntry.* From markEntry";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete subChoice.* From subChoice";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete resultWeightage.* From resultWeightage";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "Delete resultSetting.* From resultSetting";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete ResultStatastic.* from ResultStatastic";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete ResultStatasticDetail.* from    ResultStatasticDetail";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);


                //Delete Record Patrak
                SSQL = "delete LC.* from Lc";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete CHAracter.* from Character";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete FirstTrial.* from FirstTrial";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete Bonafied.* from Bonafied";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete Birth.* from Birth";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete Caste.* from Caste";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete TravelPass.* from TravelPass";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Delete Record Patrak English
                SSQL = "delete LCEnglish.* from LcEnglish";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete CharacterEng.* from CharacterEng";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete FirstTrialEng.* from FirstTrialEng";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete BonafiedEng.* from BonafiedEng";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete BirthEng.* from BirthEng";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete CasteEng.* from CasteEng";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                // Delete Record Patrak A & B
                SSQL = "delete PatrakA.* from PatrakA";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete PatrakADetail.* from PatrakADetail";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                //// Added For Add Year Through ACS 10 Sep 2010
                SSQL = "delete patrak5.* from patrak5 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                // Delete Cash Book
                SSQL = "delete itemInward.* from itemInward ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                SSQL = "delete itemInwardDetail.* from itemInwardDetail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Item OutWard
                SSQL = "delete itemOutward.* from itemOutward ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                SSQL = "delete itemOutwardDetail.* from itemOutwardDetail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                //Item Issue
                SSQL = "delete itemIssue.* from itemIssue ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                SSQL = "delete itemIssueDetail.* from itemIssueDetail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                //Item lib

                SSQL = "delete libBookIssue.* from libBookIssue ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);
                //Item Payroll
                SSQL = "delete pyPaybill.* from pyPaybill ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType1.* from pyRecordType1 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType10.* from pyRecordType10 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType10Detail.* from pyRecordType10Detail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType12.* from pyRecordType12 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType12Detail.* from pyRecordType12Detail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType3.* from pyRecordType3 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType3Detail.* from pyRecordType3Detail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType5.* from pyRecordType5 ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyRecordType5Detail.* from pyRecordType5Detail ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete empTaxEntry.* from empTaxEntry ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);


                //Addmission Committe
                SSQL = "delete adApplication.* from adApplication ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete adCommittee.* from adCommittee ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete adEntry.* from adEntry ";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                // 22-Feb-2010 Added For Implement Next Year
                SSQL = "delete Ledgers.* from Ledgers where accYear <> '" + txtNextYear.Text + "'";
                // Keeps only target-year Ledgers and pyPaybill rows in the copy, then stamps
                // Department and organization with the target year.
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "delete pyPaybill.* from pyPaybill where accYear <> '" + txtNextYear.Text + "'";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "update Department set accYear = '" + txtNextYear.Text + "'";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                SSQL = "update organization set acdYear = '" + txtNextYear.Text + "'";
                DbConnectObj.GetDataSetWithConnectionString(SSQL, newDatabase);

                // Select latest Year
                ChangeAcademicYearButton_Click(null, null);

                // Shown after ChangeAcademicYearButton_Click has run with the combo text as it
                // stands; that call closes this form first.
                MessageBox.Show("Year Successfully Created !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Creates an old year through the stored-procedure path after checking the next-year
        /// relation, a non-empty entry and its format.
        /// </summary>
        private void btncreatespold_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes the same check as the new-year buttons, on txtNextYear as it stands,
                // before the old year is copied into it.
                if (CurrentAcademicYearTextBox.Text.Split('-')[1] != txtNextYear.Text.Split('-')[0])
                {
                    MessageBox.Show("Check The Year Current Year And New Year " + Environment.NewLine + "The Difference Must Be Of One Year " + Environment.NewLine + "The To Be Created Must Be" + CurrentAcademicYearTextBox.Text.Split('-')[1] + "-" + (CommonObj.checknullint(txtNextYear.Text.Split('-')[0]) + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtoldacdyear.Text == "")
                {
                    MessageBox.Show("Enter The Old year Name !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The pattern alone fixes the length at nine characters; the two halves are not
                // compared with each other here.
                if (!IsAcademicYearFormat(txtoldacdyear.Text))
                {
                    MessageBox.Show("Not as Valid Year " + Environment.NewLine + "Enter In Formate  2002-2003", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DataSet ys = new DataSet();
                // LIKE with the entry between wildcards matches any database whose name contains
                // it. The entry 2019-2020 therefore matches the prefixed 2019-2020 database and
                // any other name containing that text.
                SSQL = "SELECT * FROM master.dbo.sysdatabases WHERE name like '%" + CommonObj.checknullstring(txtoldacdyear.Text).Replace("'", "''") + "%'";
                ys = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ys))
                {
                    MessageBox.Show(CommonObj.checknullstring(txtoldacdyear.Text) + Environment.NewLine + "This Year DataBase Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("Create The Old Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("It will Do The All Year End Process ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Be Sure About Your Action ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Proceed with the Year Change ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // Puts the old year into txtNextYear, which CreateNewYear_SQLWithSP and
                // DelelteNewYearRecord read as the target.
                txtNextYear.Text = txtoldacdyear.Text;    // Enter in The Old Year
                CreateNewYear_SQLWithSP();
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Returns true only for exactly four ASCII digits, a hyphen and four digits: 2002-2003
        /// passes, while 2002-03 and 02-2003 fail. \z also rejects a trailing newline that $ would
        /// allow, and null gives false.
        /// </summary>
        private static bool IsAcademicYearFormat(string year)
        {
            return year != null && System.Text.RegularExpressions.Regex.IsMatch(year, "^[0-9]{4}-[0-9]{4}\\z");
        }

        /// <summary>
        /// Creates the derived next year through the stored-procedure path after the adjacency
        /// check and a search of the database names.
        /// </summary>
        private void btncreatespnew_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentAcademicYearTextBox.Text.Split('-')[1] != txtNextYear.Text.Split('-')[0])
                {
                    MessageBox.Show("Check The Year Current Year And New Year " + Environment.NewLine + "The Difference Must Be Of One Year " + Environment.NewLine + "The To Be Created Must Be" + CurrentAcademicYearTextBox.Text.Split('-')[1] + "-" + (CommonObj.checknullint(txtNextYear.Text.Split('-')[0]) + 1), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataSet ys = new DataSet();
                // Searches master's database list for names containing the target text. Any match,
                // such as the prefixed next-year database, stops here with a message.
                SSQL = "SELECT * FROM master.dbo.sysdatabases WHERE name like '%" + CommonObj.checknullstring(txtNextYear.Text) + "%'";
                ys = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ys))
                {
                    MessageBox.Show(CommonObj.checknullstring(txtNextYear.Text) + Environment.NewLine + "This Year DataBase Already Exist !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("Create The New Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("It will Do The All Year End Process ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Be Sure About Your Action ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                if (MessageBox.Show("Proceed with the Year Change ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                CreateNewYear_SQLWithSP();

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rolls the ledgers forward in the current database, has sp_CreateNewYear in master build
        /// the target database from it, empties that database's year-bound tables and switches to
        /// it, with a progress form shown throughout. The ledger and department steps match
        /// CreateNewYear_SQL. Everything after the procedure call needs a database named after the
        /// target year.
        /// </summary>
        private void CreateNewYear_SQLWithSP()
        {
            // Created before the try so the catch can close it; on the early return below it has
            // not yet been shown.
            frmProgressBar fpro = new frmProgressBar("Please Wait...");

            try
            {
                DataSet ds1 = new DataSet();
                // Looks for the procedure in master. A null result or zero rows returns with a
                // message before anything changes.
                string connectionString = "server=" + DbConnect.ServerName + "; database=master; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150";
                string query = "select * from sysobjects where type='P' and name='sp_CreateNewYear'";
                ds1 = DbConnectObj.GetDataSetWithConnectionString(query, connectionString);
                if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("SP_CreateNewYear is not there in Master Database. !!!" + Environment.NewLine + "So Please Execute First and then Proceed. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataSet dsChkLed = new DataSet();
                DataSet dsh = new DataSet();
                fpro.Show();
                fpro.StartPosition = FormStartPosition.CenterParent;
                fpro.Text = "Year " + txtNextYear.Text + " Creating is in Progress...";
                fpro.Progressupdate();
                // This folder is passed to the procedure as the target path, with a trailing
                // backslash added at the call. It is created when missing.
                string bthDBPath = ModMain.gStrSqlDataPath;
                if (System.IO.Directory.Exists(bthDBPath) == false)
                {
                    System.IO.Directory.CreateDirectory(bthDBPath);
                }
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                fpro.Progressupdate();
                // The same per-department rollover as CreateNewYear_SQL, except that SetCapitalAc
                // receives the year with "Acc :" removed and trimmed.
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    fpro.Progressupdate();
                    SSQL = "select l_no from ledgers where accYear = '" + txtNextYear.Text + "' and deptId = " + dr["deptId"].ToString();
                    dsChkLed = DbConnectObj.GetDataSet(SSQL);
                    if (dsChkLed != null && CommonObj.Checknullds(dsChkLed))
                    {
                    }
                    else  // If Ledger Account Not Exist
                    {
                        fpro.Progressupdate();
                        // This department's closing balances are brought up to date before the
                        // copy, so the BALANCE values copied below are this year's closing figures.
                        modAccount.UpdateClosingBalance(ModMain.gDatAccSDate, ModMain.gDatAccEDate, CommonObj.checknullint(dr["deptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim(), 0, "", true, false);
                        fpro.Progressupdate();
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE,deptId,orgId,accyear ) " +
                               "Select L_No,Name,Gr_No,Type,DelType,Modify,OP_BALANCE,BALANCE,CAPITALSHARE," + dr["deptId"].ToString() + "," + dr["orgId"].ToString() + ",'" + txtNextYear.Text + "' " +
                               "From Ledgers where deptId = " + dr["deptId"].ToString() + " and accYear = '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "'";
                        DbConnectObj.GetDataSet(SSQL);
                        fpro.Progressupdate();

                        modAccount.SetCapitalAc(CommonObj.checknullint(dr["deptId"].ToString()), CommonObj.gVarAccountYear.Replace("Acc :", "").Trim());
                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 26 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 27 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 28 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No = " + 29 + " And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 3 and lngid=" + AppGlobel.Cache["LngId"].ToString() + ") And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance =0,Balance=0  Where Gr_No in(Select Gr_No From Groups Where MGroup = 4 and lngid = " + AppGlobel.Cache["LngId"].ToString() + ")  And deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Update Ledgers Set Op_Balance = balance  Where  deptId = " + dr["deptId"].ToString() + " and Ledgers.accYear = '" + txtNextYear.Text + "'";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                //8 Aug 2011 Added
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                fpro.Progressupdate();
                // After this loop, CommonObj.gVarAccountYear and ModMain.gDatAccSDate hold the
                // target year. DelelteNewYearRecord relies on both when it removes transactions.
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    fpro.Progressupdate();
                    SSQL = "update department set accyear = '" + txtNextYear.Text + "' where deptId = " + dr["deptId"].ToString();
                    DbConnectObj.GetDataSet(SSQL);

                    CommonObj.gVarAccountYear = txtNextYear.Text.Trim();
                    ModMain.gVarAccountYear_ = CommonObj.gVarAccountYear;
                    // The dates are read as dd/MM/yyyy whatever the culture, so 2024-2025 gives
                    // 1 April 2024 to 31 March 2025.
                    ModMain.gDatAccSDate = System.DateTime.ParseExact("01/04/" + CommonObj.gVarAccountYear.Split('-')[0], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    ModMain.gDatAccEDate = System.DateTime.ParseExact("31/03/" + CommonObj.gVarAccountYear.Split('-')[1], "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    MdiMainObj.MDIMainText("VIDYALAYA       Acad : " + ModMain.gVarAcademicYear_ + "     Acc : " + ModMain.gVarAccountYear_.Trim() + "  /  " + AppGlobel.Cache["DepartmentName"].ToString() + "  /  " + AppGlobel.Cache["OrganizationName"].ToString());
                }
                //8 Aug 2011 Added

                //Delete Record General
                fpro.Progressupdate();
                // Highest Student sid from the current database, kept in gMaxSid for
                // DelelteNewYearRecord to write into the new database.
                SSQL = "select Max(sid) AS MaxSid from Student";
                dsh = DbConnectObj.GetDataSet(SSQL);
                if (dsh.Tables[0].Rows.Count > 0)
                {
                    gMaxSid = CommonObj.checknullstring(Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dsh.Tables[0].Rows[0]["MaxSid"], true, "")).ToString();
                }

                //' 20 jul 2011 added for change deptIdWise acdeic year also
                SSQL = " select deptId ,DEPARTMENT.orgId,organization.LNGID , mstLanguage.code as lng from department,organization ,mstLanguage  WHERE Organization.orgId = Department.orgId  and Organization.lngId = mstLanguage.Id ";
                dsh = DbConnectObj.GetDataSet(SSQL);
                fpro.Progressupdate();
                foreach (DataRow dr in dsh.Tables[0].Rows)
                {
                    fpro.Progressupdate();
                    SSQL = "select accYear from Ledgers where accYear = '" + txtNextYear.Text + "' and deptId = " + dr["deptId"].ToString();
                    dsChkLed = DbConnectObj.GetDataSet(SSQL);
                    // Reads Tables[0] directly, so a null result throws here and goes to the catch
                    // below.
                    if (dsChkLed.Tables[0].Rows.Count == 0)
                    {
                        SSQL = "Insert into Ledgers (L_No,Name,Gr_No,Type,DelType,Modify,deptId,orgId,accyear ) Select L_No,Name,Gr_No,Type,DelType,Modify," + dr["deptId"].ToString() + "," + dr["orgId"].ToString() + ",'" + txtNextYear.Text + "' From P_Ledgers_" + dr["lng"].ToString();
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                // Clears the same working tables as CreateNewYear_SQL in the current database,
                // before the procedure is called.
                fpro.Progressupdate();
                //Delete Record General
                SSQL = "dELETE aprAvgTemp FROM aprAvgTemp";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempFeeVasul FROM tempFeeVasul";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE OLDgR FROM OLDgR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE MPR FROM MPR";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE monthlyPresence FROM monthlyPresence";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE ResultStatisticTemp FROM ResultStatisticTemp";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE RESULTSHEET FROM RESULTSHEET";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE conResultSheet FROM conResultSheet";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE feePosting FROM feePosting";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak10 FROM tempPatrak10 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak6 FROM tempPatrak6 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tttempData FROM tttempData ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "delete ttTimeTablePrint from ttTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "delete ttSchoolTimeTablePrint from ttSchoolTimeTablePrint";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempDeadStock FROM tempDeadStock ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE tempPatrak5 FROM tempPatrak5 ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE pyTempAnnualSalary FROM pyTempAnnualSalary ";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "dELETE studentTemp FROM studentTemp ";
                DbConnectObj.GetDataSet(SSQL);

                // //Delete Record General
                SSQL = "delete DeleteRecord from DeleteRecord";
                DbConnectObj.GetDataSet(SSQL);

                fpro.Progressupdate();
                // A failure to delete backup.dat in the data folder is logged, and the creation
                // carries on.
                try
                {
                    if (System.IO.File.Exists(bthDBPath + "\\backup.dat"))
                    {
                        System.IO.File.Delete(bthDBPath + "\\backup.dat");
                    }
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                }
                fpro.Progressupdate();
                // Both names are bracketed. The prefix is removed in three casings from
                // CurrentDBName and put back in upper case, so a current database of the prefix
                // plus 2023-2024 gives the upper-case prefix plus 2023-2024. The target is the
                // upper-case prefix plus txtNextYear. A failure here is rethrown and skips every
                // step below.
                callXMLSp("[VIDYALAYA" + DbConnect.CurrentDBName.Replace("VIDYALAYA", "").Replace("Vidyalaya", "").Replace("vidyalaya", "") + "]", "[VIDYALAYA" + txtNextYear.Text + "]", bthDBPath + "\\");

                fpro.Progressupdate();
                // Connects by name to the prefix plus the target year, so it needs the database
                // produced by the call above.
                DelelteNewYearRecord(txtNextYear.Text);

                fpro.Progressupdate();
                // DelelteNewYearRecord has left the combo text set to the target year, so this
                // switches the session into the new database and closes the form.
                ChangeAcademicYearButton_Click(null, null);

                fpro.Progressupdate();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // The success message is reached only when every call above has returned without
                // throwing.
                fpro.Close();
                MessageBox.Show("Year Successfully Created !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                // Failures rethrown by callXMLSp or DelelteNewYearRecord land here, so the success
                // message is skipped while the cursor and the progress form are still restored.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                fpro.Close();
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// This runs sp_CreateNewYear in master with the source name, target name and target
        /// folder. A failure is logged and rethrown, so the caller stops before the cleanup step
        /// and tells the user.
        /// </summary>
        private void callXMLSp(string SourceDBName, string TargetDBName, string TargetPath)
        {
            try
            {
                DataSet ds = new DataSet();
                List<SqlParameter> objLst = new List<SqlParameter>();
                SqlParameter sqlprm;
                DataSet dsStd = new DataSet();


                // All three values go as VarChar, with the names already in square brackets and
                // the path ending in a backslash.
                sqlprm = new SqlParameter() { ParameterName = "@SourceDBName", Value = SourceDBName, SqlDbType = SqlDbType.VarChar };
                objLst.Add(sqlprm);
                sqlprm = new SqlParameter() { ParameterName = "@TargetDBName", Value = TargetDBName, SqlDbType = SqlDbType.VarChar };
                objLst.Add(sqlprm);
                sqlprm = new SqlParameter() { ParameterName = "@TargetPath", Value = TargetPath, SqlDbType = SqlDbType.VarChar };
                objLst.Add(sqlprm);


                // Runs against master, where CreateNewYear_SQLWithSP found the procedure before
                // the rollover started.
                dsStd = DbConnectObj.GetDatasetFromSpwithconnstring("sp_CreateNewYear", objLst, "server=" + DbConnect.ServerName + "; database=master; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150");
                // GetDatasetFromSpwithconnstring logs a failed procedure and returns null.
                if (dsStd == null)
                    throw new Exception("Year " + TargetDBName + " could not be created by sp_CreateNewYear !!!");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }
        }

        /// <summary>
        /// Empties year-bound tables in the target database through NewYearSql, trims ledgers and
        /// transactions to the target year, and records the highest student id. It then reloads the
        /// year list with the target selected and flags Users in every year database. Any
        /// NewYearSql failure stops the method and leaves the later tables as they are.
        /// </summary>
        private void DelelteNewYearRecord(string Newyr)
        {
            try
            {
                // Connects by name to the prefix followed by Newyr; Newyr 2024-2025 opens the
                // prefixed 2024-2025 database.
                string connectionString = "server=" + DbConnect.ServerName + "; database=VIDYALAYA" + Newyr + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150";
                DataSet tables = new DataSet();
                string sess, connectionString1;
                int i;
                // NewYrFlg is set to '1' at the start and cleared near the end. If a step fails in
                // between, the catch logs it and passes it on to the caller, and the flag stays '1'
                // in the new database.
                SSQL = " update syspara set NewYrFlg ='1',changeYear = 0,VIEWSTUDENT = 0 ";
                NewYearSql(SSQL, connectionString);
                //Delete Record
                SSQL = " delete inwardRegister from inwardRegister ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete OutwardRegister from OutwardRegister ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Student
                SSQL = " Delete student From student ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete StudentOtherDetails from StudentOtherDetails ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete StudentTCDetail FRom StudentTCDetail ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete studentActivity From studentActivity  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete studentAdmission From studentAdmission ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete StudentEnquiry From StudentEnquiry ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete sscSubChoice From sscSubChoice ";
                NewYearSql(SSQL, connectionString);

                //Self Attendance
                SSQL = " Delete StudentSelfAwarness from StudentSelfAwarness ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ShiftAllocation from ShiftAllocation ";
                NewYearSql(SSQL, connectionString);
                //self Attendance

                SSQL = " WHILE (1=1) BEGIN     DELETE TOP(1000) FROM DPR     IF @@ROWCOUNT < 1 BREAK END ";
                // Deletes DPR in batches of 1000 until a pass removes nothing, so 2500 rows take
                // passes of 1000, 1000, 500 and 0. feechoice, resultEntry and MarkEntry are
                // cleared the same way.
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete HOLIDAY From holiday ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete mprAvg From mprAvg ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Folloup
                SSQL = " Delete PROFolloup FRom PROFolloup ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete PROFolloupDetail FRom PROFolloupDetail ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Fee
                SSQL = " WHILE (1=1) BEGIN     DELETE TOP(1000) FROM feechoice     IF @@ROWCOUNT < 1 BREAK END ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete feeReceipt From FeeReceipt ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete feeReceiptDetail From feeReceiptDetail ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete FeeReceiptTemp From FeeReceiptTemp ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete FeeReceiptDetailTemp From FeeReceiptDetailTemp ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete Feerefund From Feerefund ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Result
                SSQL = " Delete finalResult From finalResult ";
                NewYearSql(SSQL, connectionString);

                SSQL = " WHILE (1=1) BEGIN     DELETE TOP(1000) FROM resultEntry     IF @@ROWCOUNT < 1 BREAK END ";
                NewYearSql(SSQL, connectionString);

                SSQL = " WHILE (1=1) BEGIN     DELETE TOP(1000) FROM MarkEntry     IF @@ROWCOUNT < 1 BREAK END ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete From MarkEntry";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete subChoice From subChoice ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ResultStatastic from ResultStatastic ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ProjectMarkEntry from ProjectMarkEntry ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ResultStatasticDetail from ResultStatasticDetail ";
                NewYearSql(SSQL, connectionString);

                //for CCE Exam Grade
                SSQL = " Delete BoardMarksheet from BoardMarksheet ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete CoScholasticEvaluation from CoScholasticEvaluation ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete CoScholasticEvaluationGrade from CoScholasticEvaluationGrade ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete SelfAwarness from SelfAwarness ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete CBSEStatusCode from CBSEStatusCode ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ActivityMappingEntry from ActivityMappingEntry ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ScholasticEvaluationGrade from ScholasticEvaluationGrade ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ScholasticResultIndicator from ScholasticResultIndicator ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete CoScholasticEvaluationGrade from CoScholasticEvaluationGrade ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ExamPrimaryAnusuchiA from ExamPrimaryAnusuchiA ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ExamPrimaryAnusuchiB from ExamPrimaryAnusuchiB ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ExamPrimaryAnusuchiC from ExamPrimaryAnusuchiC ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ExamPrimaryMarksheet from ExamPrimaryMarksheet ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete ResultIndicator From ResultIndicator ";
                NewYearSql(SSQL, connectionString);

                // 03 Jan 2012 added
                SSQL = " Delete From SMSHistory ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Patrak
                SSQL = " delete LC from Lc ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete CHAracter from Character ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete FirstTrial from FirstTrial ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete Bonafied from Bonafied ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete Birth from Birth ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete Caste from Caste ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete TravelPass from TravelPass ";
                NewYearSql(SSQL, connectionString);

                //Delete Record Patrak English
                SSQL = " delete LCEnglish from LcEnglish ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete CharacterEng from CharacterEng ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete FirstTrialEng from FirstTrialEng ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete BonafiedEng from BonafiedEng ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete BirthEng from BirthEng ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete CasteEng from CasteEng ";
                NewYearSql(SSQL, connectionString);

                // Delete Record Patrak A & B
                SSQL = " delete PatrakA from PatrakA ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete PatrakADetail from PatrakADetail ";
                NewYearSql(SSQL, connectionString);

                // Added For Add Year Through ACS 10 Sep 2010
                SSQL = " delete patrak5 from patrak5 ";
                NewYearSql(SSQL, connectionString);

                // Delete Cash Book

                SSQL = " delete itemInward from itemInward  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete itemInwardDetail from itemInwardDetail ";
                NewYearSql(SSQL, connectionString);

                //Item OutWard
                SSQL = " delete itemOutward from itemOutward  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete itemOutwardDetail from itemOutwardDetail  ";
                NewYearSql(SSQL, connectionString);

                //Item Issue
                SSQL = " delete itemIssue from itemIssue  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete itemIssueDetail from itemIssueDetail ";
                NewYearSql(SSQL, connectionString);

                //Item lib
                SSQL = " delete libBookIssue from libBookIssue  ";
                NewYearSql(SSQL, connectionString);
                ////Update Identity into First
                SSQL = " DBCC CHECKIDENT ('MarkEntry', RESEED, 0) ";
                // Reseeding to 0 makes the next inserted row take identity 1 when the increment is
                // 1 and the table has had rows, so numbering restarts for the new year.
                NewYearSql(SSQL, connectionString);

                SSQL = " DBCC CHECKIDENT ('ResultEntry', RESEED, 0) ";
                NewYearSql(SSQL, connectionString);

                SSQL = " DBCC CHECKIDENT ('FeeReceiptDetailTemp', RESEED, 0) ";
                NewYearSql(SSQL, connectionString);

                SSQL = " DBCC CHECKIDENT ('ttTimeTable', RESEED, 0) ";
                NewYearSql(SSQL, connectionString);


                ////Item Payroll
                SSQL = " delete pyRecordType1 from pyRecordType1  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType10 from pyRecordType10 ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType10Detail from pyRecordType10Detail  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType12 from pyRecordType12 ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType12Detail from pyRecordType12Detail ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType3 from pyRecordType3  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType3Detail from pyRecordType3Detail  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType5 from pyRecordType5  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete pyRecordType5Detail from pyRecordType5Detail  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete empTaxEntry from empTaxEntry  ";
                NewYearSql(SSQL, connectionString);


                //Addmission Committe
                SSQL = " delete adApplication from adApplication  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete adCommittee from adCommittee  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete adEntry from adEntry  ";
                NewYearSql(SSQL, connectionString);

                //09 Jul 2012 for remove working day and leave data
                SSQL = " Delete WorkingDays from WorkingDays ";
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete LeaveEntry from LeaveEntry ";
                NewYearSql(SSQL, connectionString);

                //To avoid Negative balance issue
                SSQL = " Delete tblTran_Detail from tblTran_Detail ,tblTran  where tblTran.T_No = tblTran_Detail.T_No  and (tblTran.accYear <> '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' OR tblTran.tDate < " + VbFunction.DateToNumber(ModMain.gDatAccSDate.ToString()).ToString() + ")";
                // Detail rows go first because they are found through a join to tblTran; deleting
                // the headers first would leave the join nothing to match. A transaction is
                // removed when its accYear differs from the session account year, which is the
                // target year by now. It is also removed when its tDate is before
                // ModMain.gDatAccSDate as converted by VbFunction.DateToNumber.
                NewYearSql(SSQL, connectionString);

                SSQL = " Delete tblTran from tblTran   where   (tblTran.accYear <> '" + CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' OR tblTran.tDate <  " + VbFunction.DateToNumber(ModMain.gDatAccSDate.ToString()).ToString() + ")";
                NewYearSql(SSQL, connectionString);

                // Adds tblTran.ImportFlg when missing, so the update that sets it to null a few
                // statements later finds the column in older databases.
                SSQL = " IF NOT EXISTS( SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS    WHERE TABLE_NAME = 'tblTran'  AND  COLUMN_NAME = 'ImportFlg')  begin  Alter table tblTran add ImportFlg int default 0  end ";
                NewYearSql(SSQL, connectionString);

                // ScholasticEvaluation is cleared only when INFORMATION_SCHEMA.COLUMNS lists
                // columns for it, that is, when the table exists in this database.
                SSQL = " IF  EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME ='ScholasticEvaluation')    BEGIN   delete from ScholasticEvaluation  END ";
                NewYearSql(SSQL, connectionString);

                SSQL = "  UPDATE tblTran SET IMPORTFLG = null ";
                NewYearSql(SSQL, connectionString);

                // 22-Feb-2010 Added For Implement Next Year
                SSQL = "  delete Ledgers from Ledgers where accYear <> '" + txtNextYear.Text + "'";
                // Ledgers and pyPaybill keep only target-year rows, and Department and
                // organization are stamped with the target year.
                NewYearSql(SSQL, connectionString);

                SSQL = "  delete pyPaybill from pyPaybill where accYear <> '" + txtNextYear.Text + "'";
                NewYearSql(SSQL, connectionString);

                SSQL = " update Department set accYear =  '" + txtNextYear.Text + "'";
                NewYearSql(SSQL, connectionString);

                SSQL = "   update organization set acdYear =  '" + txtNextYear.Text + "'";
                NewYearSql(SSQL, connectionString);

                //ChallanEntry
                SSQL = " delete ChallanEntry from ChallanEntry  ";
                NewYearSql(SSQL, connectionString);

                // OMR Attendance
                SSQL = "  delete OMRPaperSetting from OMRPaperSetting ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete OMRScanHistory from OMRScanHistory  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete OMRScanHistory_check from OMRScanHistory_check  ";
                NewYearSql(SSQL, connectionString);
                // OMR Attendance

                // 07 Apr 2012 CCE Report
                SSQL = "  delete ResultSCEFASArange from ResultSCEFASArange ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ResultSCEOptionalSubjectGrade from ResultSCEOptionalSubjectGrade  ";
                NewYearSql(SSQL, connectionString);

                SSQL = " delete ResultSCESubjectGrade from ResultSCESubjectGrade  ";
                NewYearSql(SSQL, connectionString);

                //Remove all BatchId and AcademicId from student table
                SSQL = "  Update Student Set BatchId=0,AcademicId= 0 ";
                NewYearSql(SSQL, connectionString);
                //Remove all BatchId and AcademicId from student table

                // Rempove IDB Exe Hostory And User Log //
                SSQL = "  delete ttUserLog from ttUserLog ";
                NewYearSql(SSQL, connectionString);

                SSQL = "  delete ttExcelExportLog from ttExcelExportLog";
                NewYearSql(SSQL, connectionString);

                SSQL = "  delete ClientCommunication from ClientCommunication";
                NewYearSql(SSQL, connectionString);

                SSQL = " IF NOT EXISTS( SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME = 'syspara'  AND  COLUMN_NAME = 'MaxSid')  begin  Alter table syspara add MaxSid int default 0  end ";
                NewYearSql(SSQL, connectionString);

                // The MaxSid column is added to syspara when missing, before gMaxSid is written;
                // checknullint turns the stored text into the number written.
                SSQL = "  Update Syspara set MaxsId = " + CommonObj.checknullint(gMaxSid) + "";
                NewYearSql(SSQL, connectionString);

                SSQL = "  update syspara set NewYrFlg = null ";
                NewYearSql(SSQL, connectionString);

                // Added To select Last Year for selecting Organization
                AcademicYearComboBox.Text = txtNextYear.Text;

                //Get Academic Year
                SSQL = "SELECT REPLACE(name,'VIDYALAYA','') AS Name,database_id FROM sys.databases Where name Like 'Vidyalaya%'ORDER BY NAME DESC";
                // Reloads the year list so that it includes the new database. The text is set
                // again afterwards because reloading replaces the items, and
                // ChangeAcademicYearButton_Click reads that text.
                DbConnectObj.LoadDropDownListValuesWithQuery(AcademicYearComboBox, SSQL, "database_id", "Name", "", 0, "", false);

                // Added To select Last Year for selecting Organization
                AcademicYearComboBox.Text = txtNextYear.Text;

                // update Identty field
                sess = "server=" + DbConnect.ServerName + "; database=master; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150";

                // Walks every prefixed database listed in master. Each one gets a Users.UpdateFlg
                // bit column when missing, and all its users are set to 1. These calls bypass
                // NewYearSql, so a failure in one database does not stop the loop.
                tables = new DataSet();
                SSQL = "  SELECT Name FROM Sys.SYSDATABASES where name like 'VIDYALAYA%'";
                tables = DbConnectObj.GetDataSetWithConnectionString(SSQL, sess);

                for (i = 0; i < tables.Tables[0].Rows.Count; i++)
                {
                    sess = tables.Tables[0].Rows[i][0].ToString();

                    connectionString1 = "server=" + DbConnect.ServerName + "; database=" + sess + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    SSQL = " IF NOT EXISTS( SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Users' AND  COLUMN_NAME = 'UpdateFlg') BEGIN Alter table Users add UpdateFlg bit End";
                    DbConnectObj.GetDataSetWithConnectionString(SSQL, connectionString1);
                    DbConnectObj.GetDataSetWithConnectionString("Update Users Set UpdateFlg = 1", connectionString1);
                }
                // Runs through GetDataSet on the session's connection, which
                // ChangeAcademicYearButton_Click has not yet moved. The database being left
                // therefore ends with UpdateFlg null, and the other year databases keep 1.
                DbConnectObj.GetDataSet("Update Users Set UpdateFlg = null");

            }
            catch (System.Exception ex)
            {
                // Logs and rethrows, so CreateNewYear_SQLWithSP skips the switch and the success
                // message.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                throw;
            }

        }

        /// <summary>
        /// This runs one statement in the new year's database. GetDataSetWithConnectionString logs a
        /// failed statement and returns null, so that is thrown here, and the year is not reported
        /// as created.
        /// </summary>
        private void NewYearSql(string sql, string connectionString)
        {
            if (DbConnectObj.GetDataSetWithConnectionString(sql, connectionString) == null)
                throw new Exception("The new year could not be cleared at: " + sql.Trim() + " !!!");
        }
    }
}
