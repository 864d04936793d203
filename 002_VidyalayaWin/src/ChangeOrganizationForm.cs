/*
 * Lets the logged-in user pick an organization and a department and stores that pair on their
 * USERS row. Load fills the organization combo, which fires SelectedIndexChanged to fill the
 * department combo; the Change button checks both choices, writes them, then refreshes the main
 * window's organization name, system parameters and menu tree. Index 0 of either combo is treated
 * as no choice throughout. The SSQL field is reused by every query the form runs, and Enter and
 * Escape are handled by ProcessCmdKey and the combos' KeyDown handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace VidyalayaWin
{
    public partial class ChangeOrganizationForm : Form
    {
        Common CommonObj = new Common();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        AuditHelper AuditHelperObj = new AuditHelper();
        string SSQL = string.Empty;
        /// <summary>
        /// Name of the combo box that last received Enter, so a second Enter on the same combo
        /// moves focus on.
        /// </summary>
        String LastActiveControl = "";
     

        public ChangeOrganizationForm()
        {
            InitializeComponent();
        }

        private void ChangeOrganizationForm_Load(object sender, EventArgs e)
        {
            try
            {

                // ADMIN and SUPERUSER (compared in upper case) see every organization; any other
                // user sees only those joined to their UserCode through UserMapping, with distinct
                // removing duplicate mappings.
                if (AppGlobel.Cache["UserName"].ToString().ToUpper() == "ADMIN" || CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                {
                    SSQL = "select Convert(nvarchar(10),orgId) AS orgId,orgNameENG from organization order by orgid ";
                }
                else
                {
                    SSQL = "select distinct Convert(nvarchar(10),o.orgId) AS orgId,orgNameENG from organization o,UserMapping u where o.orgId=u.orgid and u.userid=" + Convert.ToInt64(AppGlobel.Cache["UserCode"]) + " order by orgId";
                }
                DbConnectObj.LoadDropDownListValuesWithQuery(OrganizationComboBox, SSQL, "orgId", "orgNameEng", "", 0, "", false);

                // Setting SelectedIndex raises SelectedIndexChanged, which loads departments. For
                // example, 4 items gives index 1, the first real entry; a single item gives -1, so
                // no department list is loaded.
                if (OrganizationComboBox.Items.Count > 1)
                    OrganizationComboBox.SelectedIndex = 1;
                else
                    OrganizationComboBox.SelectedIndex = -1;

                CommonObj.UpdateFormEditLock(this, true);

                OrganizationComboBox.Focus();

                CommonObj.ApplyColorScheme(this);

                OrganizationComboBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }




        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // With LngId "2", typed characters are replaced through sulekhKeyBoard, but not
                // for controls tagged "3", which every control this form's designer adds is;
                // errors are ignored.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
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
                    // Key codes 96 to 105 are NumPad0 to NumPad9; together with the numpad
                    // operator keys they set NumPadBool, and any other key clears it.
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract) || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }


        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // On a combo, the first Enter only records its name and a repeat Enter sends Tab;
                // on any other control Enter sends Tab at once. The key still goes on to the base
                // handler.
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
                            System.Windows.Forms.SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                    }
                }

                // Escape sets MDIMain.isModel and closes the form, returning false instead of
                // passing the key to the base handler.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    return false;
                }
            }
            catch
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OrganizationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 and -1 are skipped, so departments are reloaded only for a real
                // organization.
                if (OrganizationComboBox.SelectedIndex > 0)
                {
                    // The admin query shows each department as name plus '-' plus code; the user
                    // query shows the plain name and keeps only departments mapped to this user.
                    // Both are ordered by deptOrder.
                    if (AppGlobel.Cache["UserName"].ToString().ToUpper() == "ADMIN" || CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString().ToUpper()) == "SUPERUSER")
                        SSQL = "select Convert(nvarchar(10),deptId) AS deptId,deptNameEng + '-' + deptCode as DeptNameEng from DEPARTMENT where orgId = " + Convert.ToInt64(OrganizationComboBox.SelectedValue) + " Order By deptOrder";
                    else
                        SSQL = "select distinct Convert(nvarchar(10),d.deptId) AS deptId,d.deptNameEng,d.DeptOrder from DEPARTMENT d, UserMapping u where u.deptid=d.deptid and d.orgId = " + Convert.ToInt64(OrganizationComboBox.SelectedValue) + " AND u.UserId=" + Convert.ToInt64(AppGlobel.Cache["UserCode"]) + "  Order By deptOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DepartmentComboBox, SSQL, "deptId", "deptNameEng", "", 0, "", false);
                    // Like the organization list, picks index 1 when there is more than one item,
                    // else clears the selection.
                    if (DepartmentComboBox.Items.Count > 1)
                        DepartmentComboBox.SelectedIndex = 1;
                    else
                        DepartmentComboBox.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void OrganizationComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
            catch
            {
            }
        }

        private void DepartmentComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
            catch
            {
            }
        }

        private void ChangeButton_Click(object sender, EventArgs e)
        {
            try
            {

                // Either combo at index 0 or -1 stops with a message before anything is written.
                if (OrganizationComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Organization !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (DepartmentComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Writes the chosen organization and department ids to the USERS row whose
                // USERCODE matches the cached user code.
                SSQL = " update USERS set orgId = " + Convert.ToInt64(OrganizationComboBox.SelectedValue) + ",deptId = " + Convert.ToInt64(DepartmentComboBox.SelectedValue) + " WHERE USERCODE = " + Convert.ToInt64(AppGlobel.Cache["UserCode"]);
                DbConnectObj.GetDataSet(SSQL);
                // These refreshes run after the update and before Close; any exception is logged
                // and leaves the form open.
                MDIMain.GETORGNAME(long.Parse(AppGlobel.Cache["UserCode"].ToString()));
                ModMainObj.GetSystemPara();
                ((MDIMain)Application.OpenForms["MDIMain"]).SetMenu_TreeView();
                Close();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }
}
