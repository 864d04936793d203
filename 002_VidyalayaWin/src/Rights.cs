/*
 * Lets an administrator view and edit which actions each role may perform on each screen object,
 * stored as rows of eight 0/1 flags in the Rights table. The Load handler fills the role and
 * category combo boxes and builds the grid columns. When both combos sit above index 0, FeelGrid
 * binds one row per object in the category, with checkbox values taken from the role's Rights
 * rows. The user ticks cells one by one, per row from a right-click menu, or for all rows.
 * SaveButton then deletes that role's rights for the category and inserts a new row for each
 * object that has at least one ticked flag. Other handlers add, rename or delete roles, or rewrite
 * rights in bulk from fixed object-name lists; they share the SSQL and ds fields and the
 * AppGlobel.Cache entries LngId, UserName, UserCode and RoleCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    /// <summary>
    /// The grid captions, the description column in queries and the key translation all switch on
    /// AppGlobel.Cache["LngId"] being "2"; any other value keeps the designer's English texts.
    /// </summary>
    public class Rights : System.Windows.Forms.Form
    {
        #region Form Designer Code
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button CBSEButton;
        private System.Windows.Forms.Button ApplyColorButton;
        private System.Windows.Forms.Button GSEBButton;
        private System.Windows.Forms.Button SelectDefaultButton;
        private System.Windows.Forms.Button DeleteRoleButton;
        private System.Windows.Forms.Button DeSelectAllButton;
        private System.Windows.Forms.Button EditRoleButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button SelectAllButton;
        private System.Windows.Forms.ComboBox CategoryComboBox;
        private System.Windows.Forms.Button AddRoleButton;
        /// <summary>
        /// Value member is RoleCode and display member is RoleDescription, so SelectedValue is
        /// spliced into SQL as a number and Text is compared with role names such as
        /// "Administrator".
        /// </summary>
        private System.Windows.Forms.ComboBox RoleComboBox;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Columns 0 to 2 are text columns and columns 3 onward are checkboxes; the select, grant
        /// and revoke loops depend on that layout.
        /// </summary>
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Holds designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the controls are created here; data and columns are loaded later by the Load
        /// handler.
        /// </summary>
        public Rights()
        {
            InitializeComponent();
        }
        #endregion

        #region User Define Variable(s)

        /// <summary>
        /// Shared helpers for null checks, colour schemes, edit locks and grid styling.
        /// </summary>
        Common CommonObj = new Common();
        /// <summary>
        /// Every query and update on this form goes through this object, including INSERT, UPDATE
        /// and DELETE statements passed to GetDataSet.
        /// </summary>
        DbConnect DbConnectObj = new DbConnect();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Each handler overwrites this before running a query, so its value is only meaningful
        /// right after it is assigned.
        /// </summary>
        String SSQL = String.Empty;
        /// <summary>
        /// FeelGrid binds ds.Tables[0] to the grid. When later handlers reassign ds, the grid does
        /// not change, because it keeps the DataTable it was given.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// A separate new MDIMain instance used for UpdateToolbarStatus; the menus are changed on
        /// the open MDIMain form found through Application.OpenForms.
        /// </summary>
        MDIMain MdiMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
         /// <summary>
         /// Set on right-click from HitTest and read by the Grant All and Revoke All handlers.
         /// HitTest gives -1 when the click is not on a row, and the menu handlers then reach their
         /// empty catch and change nothing.
         /// </summary>
         private int currentMouseOverRow = 0;
        #endregion

        #region Events

        /// <summary>
        /// The body is empty, so activating the form runs nothing.
        /// </summary>
        private void Rights_Activated(object sender, EventArgs e)
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to the form's Load event. The combos are filled first; setting their index to 0
        /// raises SelectedIndexChanged, but those handlers need both indexes above 0, so no grid
        /// load runs yet. Columns are then built before any data can be bound, and the colour
        /// scheme is applied last so it covers the final captions.
        /// </summary>
        private void ChangeYearForm_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCombo();

                // Makes the form's KeyDown and KeyPress handlers see each key before the focused
                // control does.
                KeyPreview = true;
                CommonObj.UpdateFormEditLock(this, true);
                // AutoGenerateColumns is turned off inside, so later bindings fill only these
                // columns and never add new ones.
                ArrangeDetailGrid();
                SetLabelCaption();
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                // Failures are passed to the audit log instead of being rethrown, so the form can
                // still open with partial setup.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// For LngId "2", replaces button and label captions with stored literals; for any other
        /// language the designer texts stay.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblRole.Text = "ÓíÔ";
                lblCategory.Text = "ÑíÅÒçÔ";
                AddRoleButton.Text = "ÓíÔ øÑëÓÕí";
                EditRoleButton.Text = "ÓíÔ ÖçËâÓÕí";
                SaveButton.Text = "ÖëÕ";
                CloseButton.Text = "ÏïË";
                CBSEButton.Text = "ÏËä »ëÃë½Óä";
                GSEBButton.Text = "Óä<Óë×";
                DeleteRoleButton.Text = "ýÓíÔ ÓÊ";
                cmdRefresh.Text = "Óä<Óë×";
            }
        }

        #endregion

        #region User Define Function(s)

        /// <summary>
        /// Reloads both combos from the Roles and ObjectCategory tables. It runs at load and again
        /// after a role is added or renamed.
        /// </summary>
        private void LoadCombo()
        {
            try
            {
                SSQL = "select Roles.* from Roles";
                DbConnectObj.LoadDropDownListValuesWithQuery(RoleComboBox, SSQL, "RoleCode", "RoleDescription", "", 0, "", false);

                SSQL = "select ObjectCategory.* from ObjectCategory";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "CategoryCode", "ObjectCategory", "", 0, "", false);

                // Resetting both to index 0 raises SelectedIndexChanged, but FeelGrid needs both
                // above 0, so the grid keeps whatever rows it showed before. Every handler treats
                // index 0 as no selection.
                RoleComboBox.SelectedIndex = 0;
                CategoryComboBox.SelectedIndex = 0;

                // Focus goes to the role combo because a role must be chosen before anything else
                // can run.
                RoleComboBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// For LngId "2", each typed character is mapped through sulekhKeyBoard unless the focused
        /// control's Tag is "3". The designer gives Tag "3" to both combos and several buttons, so
        /// those keep the raw key. When ActiveControl is null, the Tag access throws, the empty
        /// catch swallows it, and the key passes unchanged.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                #region SUlekh
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag)!="3")
                    e.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                #endregion

            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyDown fires before KeyPress for the same key, so NumPadBool is set before
        /// Form_KeyPress runs. Codes 96 to 105 are Keys.NumPad0 to NumPad9. For example, NumPad5
        /// (101) sets the flag true, while the top-row 5 (D5, 53) sets it false.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region Sulekh
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply)
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
                    else
                        VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches the session to the database named by the role combo's text. It confirms the
        /// cached user name exists there, marks the current user inactive in the present database,
        /// and moves the connection. It then reloads RoleCode and UserCode, rebuilds the MDI menus
        /// and toolbar, reloads the organisation and system parameters, and closes the form.
        /// </summary>
        private void ChangeAcademicYearButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (RoleComboBox.SelectedIndex < 0)
                    return;

                // The database name comes from the combo's display text; server and credentials
                // come from DbConnect's static fields.
                String ConnectionString = "server=" + DbConnect.ServerName + "; database=" + RoleComboBox.Text + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                // Single quotes in the user name are doubled so the literal stays a single SQL
                // string.
                SSQL = " select userCode from users where UserName = '" + AppGlobel.Cache["UserName"].ToString().Replace("'", "''") + "'";
                ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, ConnectionString);
                // When the user has no row in the target database, the switch stops before
                // anything is changed.
                if (ds.Tables[0].Rows.Count == 0 || ds == null)
                {
                    MessageBox.Show("User Not Exist In Selected Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Runs before SetNewDatabaseConnection, so the update marks the user inactive in
                // the database being left.
                DbConnectObj.GetDataSet("Update Users Set isActive=0 Where UserCode =" + AppGlobel.Cache["UserCode"].ToString());

                // The static name and the live connection are both updated, and the lookup that
                // follows runs after this switch.
                DbConnect.CurrentDBName = RoleComboBox.Text;
                DbConnectObj.SetNewDatabaseConnection(RoleComboBox.Text);
                ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).DisableAllMenu();
                // Re-reads the user row so the cached RoleCode and UserCode match the new database
                // before the menus are enabled from them.
                SSQL = "select USERS.* from Users where UserName = '" + AppGlobel.Cache["UserName"].ToString().Replace("'", "''") + "'";
                ds = DbConnectObj.GetDataSet(SSQL);
                // When Checknullds rejects the result, the cache keeps the old codes, and the
                // menus are still rebuilt from UserName.
                if (CommonObj.Checknullds(ds))
                {
                    AppGlobel.Cache["RoleCode"] = ds.Tables[0].Rows[0]["RoleCode"].ToString();
                    AppGlobel.Cache["UserCode"] = ds.Tables[0].Rows[0]["UserCode"].ToString();
                }
                ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).EnableMenu(AppGlobel.Cache["UserName"].ToString());
                ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());
                // The static mode is set to no-form first so UpdateToolbarStatus receives that
                // mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                MdiMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);


                // long.Parse throws when the cached UserCode is not numeric; the catch below logs
                // it, and the form stays open.
                MDIMain.GETORGNAME(long.Parse(AppGlobel.Cache["UserCode"].ToString()));

                ModMainObj.GetSystemPara();
                // Reached only when every step succeeded; any exception skips the close.
                Close();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the grid for the chosen role and category, prompting and refocusing the combo that
        /// is still at index 0.
        /// </summary>
        private void FeelGrid()
        {
            try
            {
                if (RoleComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Role !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RoleComboBox.Focus();
                    return;
                }

                if (CategoryComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Category !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CategoryComboBox.Focus();
                    return;
                }

                // Both queries return the same column aliases. The LngId "2" version reads
                // ObjectDescription_Guj but names it ObjectDescription, so the grid column bound
                // to ObjectDescription works in both languages. The role filter sits in the ON
                // clause of the RIGHT JOIN, so objects with no Rights row for the role still
                // appear, with NULL R columns. ISNULL then turns their flags into 'false'. For
                // example, an object with no row for role 3 shows RightsCode NULL and all eight
                // flags 'false'.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                    this.SSQL = "Select R.RightsCode,O.ObjectCode,O.ObjectDescription_Guj as ObjectDescription, case when Isnull(R.Add_Access,0) = 0 then 'false' else 'true' end AS Add_Access," +
                                    " case when Isnull(R.Edit_Access,0) = 0 then 'false' else 'true' end AS Edit_Access, case when Isnull(R.Delete_Access,0) = 0 then 'false' else 'true' end AS Delete_Access," +
                                    " case when Isnull(R.Check_Access,0) = 0 then 'false' else 'true' end AS Check_Access, case when Isnull(R.Certify_Access,0) = 0 then 'false' else 'true' end AS Certify_Access," +
                                    " case when Isnull(R.View_Access,0) = 0 then 'false' else 'true' end AS View_Access, case when Isnull(R.Print_Access,0) = 0 then 'false' else 'true' end AS Print_Access," +
                                    " case when Isnull(R.Export_Access,0) = 0 then 'false' else 'true' end AS Export_Access" +
                                    " from Rights R Right join [Object] O ON O.ObjectCode = R.ObjectCode and R.RoleCode = " + RoleComboBox.SelectedValue + " Where O.CategoryCode = " + CategoryComboBox.SelectedValue;
                else
                    this.SSQL = "Select R.RightsCode,O.ObjectCode,O.ObjectDescription, case when Isnull(R.Add_Access,0) = 0 then 'false' else 'true' end AS Add_Access," +
                                    " case when Isnull(R.Edit_Access,0) = 0 then 'false' else 'true' end AS Edit_Access, case when Isnull(R.Delete_Access,0) = 0 then 'false' else 'true' end AS Delete_Access," +
                                    " case when Isnull(R.Check_Access,0) = 0 then 'false' else 'true' end AS Check_Access, case when Isnull(R.Certify_Access,0) = 0 then 'false' else 'true' end AS Certify_Access," +
                                    " case when Isnull(R.View_Access,0) = 0 then 'false' else 'true' end AS View_Access, case when Isnull(R.Print_Access,0) = 0 then 'false' else 'true' end AS Print_Access," +
                                    " case when Isnull(R.Export_Access,0) = 0 then 'false' else 'true' end AS Export_Access" +
                                    " from Rights R Right join [Object] O ON O.ObjectCode = R.ObjectCode and R.RoleCode = " + RoleComboBox.SelectedValue + " Where O.CategoryCode = " + CategoryComboBox.SelectedValue;

                // Results come back as the strings 'true' and 'false'; SaveButton reads them back
                // by comparing the cell text with "true".
                ds = DbConnectObj.GetDataSet(SSQL);
                // Binding matches the existing columns by DataPropertyName; with
                // AutoGenerateColumns off, no extra columns appear.
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Builds 11 columns in a fixed order: three text columns (RightsCode, ObjectCode,
        /// ObjectDescription), then eight checkboxes (Add, Edit, Delete, Check, Certify, View,
        /// Print, Export). The checkboxes therefore occupy indexes 3 to 10, which the index-based
        /// loops elsewhere rely on.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                // Clearing first means a repeated call rebuilds the columns instead of appending a
                // second set.
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn dgvChkCol = new DataGridViewCheckBoxColumn();

                // The two branches differ only in HeaderText. Name and DataPropertyName are the
                // same in both, so lookups by column name and data binding behave identically in
                // either language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RightsCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "RightsCode";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ObjectCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ObjectCode";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ObjectDescription";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "s®äÌ ÌâÑ";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    // Width is set after the column is added; the grid's designer
                    // AutoSizeColumnsMode is Fill.
                    dgvCol.Width = 700;

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Add_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "øÑëÓí";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Edit_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "ÖçËâÓí";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Delete_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "ÓÊ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Check_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = " ÈÍâÖ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Certify_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "ÍýÑâãÇÈ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "View_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "ÁíÕ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Print_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "ãÍýnÃ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Export_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "áëxÍíôÃ";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RightsCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "RightsCode";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ObjectCode";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ObjectCode";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "ObjectDescription";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Screen Name";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Width = 700;

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Add_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Add";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Edit_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Edit";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Delete_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Delete";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Check_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Check";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Certify_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Certify";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "View_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "View";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Print_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Print";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);

                    dgvChkCol = new DataGridViewCheckBoxColumn();
                    dgvChkCol.Name = "Export_Access";
                    dgvChkCol.DataPropertyName = dgvChkCol.Name;
                    dgvChkCol.HeaderText = "Export";
                    dgvChkCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvChkCol);
                }

                // Cell text uses the default font and headers use the optional font, both read
                // from ModMain globals, for every column including hidden ones.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // The settings below run after this call, so they win over any of the same
                // properties it may set.
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable so checkboxes can be ticked; the description column is then
                // locked and shaded separately.
                DetailGridView.ReadOnly = false;
                // The code columns are hidden but stay bound, so SaveButton can still read
                // ObjectCode from each row.
                DetailGridView.Columns["RightsCode"].Visible = false;
                DetailGridView.Columns["ObjectCode"].Visible = false;
                DetailGridView.Columns["ObjectDescription"].ReadOnly = true;
                DetailGridView.Columns["ObjectDescription"].DefaultCellStyle.BackColor = Color.Gray;

                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Ticks every checkbox cell, from column 3 to the last, in every row. With 11 columns, j
        /// runs from 3 to 10. Only the grid changes; nothing is stored until Save.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        for (int j = 3; j <= DetailGridView.Columns.Count - 1; j++)
                        {
                            ((DataGridViewCheckBoxCell)DetailGridView[j, i]).Value = true;
                            
                        }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same loop as Select All, but clears every flag; it also takes effect only on Save.
        /// </summary>
        private void DeSelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (DetailGridView.Rows.Count > 0)
                {
                    for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        for (int j = 3; j <= DetailGridView.Columns.Count - 1; j++)
                        {
                            ((DataGridViewCheckBoxCell)DetailGridView[j, i]).Value = false;
                        }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Deletes the selected role and its rights. Index 0 and the role whose text is exactly
        /// "Administrator" are refused silently, and the same confirmation is asked twice, both
        /// needing Yes.
        /// </summary>
        private void DeleteRoleButton_Click(object sender, EventArgs e)
        {
            if (RoleComboBox.SelectedIndex <= 0)
                return;

            if (RoleComboBox.Text == "Administrator")
                return;

            if (MessageBox.Show("Sure To Delete The Role !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                return;
            if (MessageBox.Show("Sure To Delete The Role !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                return;
            try
            {
                // These two cleanup deletes act on all roles. They remove Rights rows whose object
                // or role no longer exists, before the selected role is handled.
                SSQL = @"delete rights from rights where objectcode not in (select objectcode from object)";
                DbConnectObj.GetDataSet(SSQL);
                SSQL = "delete rights from rights where RoleCode not in (select RoleCode from roles) ";
                DbConnectObj.GetDataSet(SSQL);

                // Rights rows are removed before the role row, so no Rights row is left pointing
                // at the deleted role.
                this.SSQL = "delete rights from rights where RoleCode = " + RoleComboBox.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);

                this.SSQL = "delete roles from roles where RoleCode = " + RoleComboBox.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Opens the SecurityRole dialog in all-rights mode, then reads its RoleText and Rights
        /// after it closes. A new, non-blank name is inserted into Roles, and on request every
        /// object is granted all eight flags. A blank name only shows an error.
        /// </summary>
        private void AddRoleButton_Click(object sender, EventArgs e)
        {
            try
            {
                SecurityRole SecurityRoleInst = new SecurityRole();
                SecurityRoleInst.AllRights = true;
                SecurityRoleInst.ShowDialog();

                // Stays 0 when the name already exists or the insert returns null, which skips the
                // grant-all step below.
                int rolecode = 0;
                DataSet ObjectDs = new DataSet();
                string rolename=SecurityRoleInst.RoleText;
                if (CommonObj.checknullstring(rolename) != "")
                {
                    // The insert below runs only when Checknullds rejects the result of this
                    // query.
                    SSQL = "Select * from Roles Where RoleDescription like '" + rolename.Replace("'", "''") + "'";
                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (!CommonObj.Checknullds(ds))
                    {
                        SSQL = "insert into Roles (RoleDescription) Values ('" + rolename.Replace("'", "''") + "')";
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null)
                        {
                            // The new role's code is taken as one less than the value GetMaxId
                            // returns for RoleCode in Roles; for example, a return of 8 gives
                            // rolecode 7.
                            rolecode = Convert.ToInt32(DbConnectObj.GetMaxId("RoleCode", "Roles", "")) - 1;
                        }
                    }
                    
                    // All-rights needs both the dialog's Rights flag and a role created by this
                    // call; an existing role name never reaches this block.
                    if (SecurityRoleInst.Rights && rolecode != 0)
                    {
                        DialogResult dr = MessageBox.Show("R U Sure To Give All Rights? ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == System.Windows.Forms.DialogResult.Yes)
                        {
                            SSQL = "select ObjectCode from Object";
                            ObjectDs = DbConnectObj.GetDataSet(SSQL);
                            // One INSERT per object, each with all eight flags set to 1; 120
                            // objects mean 120 separate statements.
                            for (int i = 0; i <= ObjectDs.Tables[0].Rows.Count - 1; i++)
                            {
                                SSQL = "insert into Rights (RoleCode,ObjectCode,Add_Access,Edit_Access,Delete_Access,Check_Access,Certify_Access,View_Access,Print_Access,Export_Access)";
                                SSQL = SSQL + " values(" + rolecode + ", " + ObjectDs.Tables[0].Rows[i][0] + ",1,1,1,1,1,1,1,1 ) ";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                            MessageBox.Show("All Rights Assign Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("You Can Not Add Blank Role !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs whether or not a role was added, so both combos return to index 0.
                LoadCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Renames the selected role through the SecurityRole dialog in non-all-rights mode. Index
        /// 0 is refused silently, and the "Administrator" role with a warning.
        /// </summary>
        private void EditRoleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (RoleComboBox.SelectedIndex <= 0)
                    return;

                if (RoleComboBox.Text == "Administrator")
                {
                    MessageBox.Show("You Can Not Edit Administrator Role!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SecurityRole SecurityRoleInst = new SecurityRole();
                SecurityRoleInst.AllRights = false;
                SecurityRoleInst.ShowDialog();

                string rolename = SecurityRoleInst.RoleText;
                if (CommonObj.checknullstring(rolename) != "")
                {
                    // The name is trimmed and its quotes are doubled before the UPDATE; a blank
                    // name skips the update and shows an error instead.
                    SSQL = @"update Roles set RoleDescription =  '" + rolename.Replace("'", "''").Trim() + "' where RoleCode=" + RoleComboBox.SelectedValue;
                    DbConnectObj.GetDataSet(SSQL);
                }
                else
                {
                    MessageBox.Show("Please Enter Valid Role Name !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Both combos are reloaded and reset to index 0 after either outcome.
                LoadCombo();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rewrites rights in bulk after one confirmation. For roles other than "Exam" or "Fee", it
        /// deletes Rights rows of every role for the listed objects. For "Exam" and "Fee", it gives
        /// the selected role a fixed set of objects, deleting each set before inserting it so the
        /// role gets no duplicate rows.
        /// </summary>
        private void SelectDefaultButton_Click(object sender, EventArgs e) // For default role
        {
            try
            {

                if (MessageBox.Show("Sure To Select The Default !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {

                    // The role's display text decides the branch, so a renamed Exam or Fee role
                    // takes the first branch.
                    if (RoleComboBox.Text != "Exam" && RoleComboBox.Text != "Fee")
                    {
                        SSQL = @"select objectCode from object  where objectName in ('mnuUtility_Version', 'mnuUtility_ReportDesigner','mnuUtility_PhotographScaning','mnuUtility_MergeOrganization','mnuUtility_ImportEmployee', 'mnuUtility_FlushRight','mnuAccount_Form(15)','mnuAccount_Form(16)', 'mnuAccount_Form(20)','mnuAccount_Form(22)', 'mnuAccount_Form(23)','mnuAccount_Form(26)', 'mnuAccount_Form(27)','mnuAccount_Form(28)', 'mnuAccount_Form(29)','mnuAccount_Form(31)','mnuAccount_Form(32)','mnuAccount_Form(8)','mnuAccount_Form(9)','mnuAdmin_Form(6)','mnuExam_ExamwiseStudentPerfomance','mnuExam_ExamwiseSubjectResult','mnuExam_StudentResultCard','mnuExam_StudentwiseCombineResult','mnuExam_GradeEntry','mnuFee_CategorywiseSetting','mnuFee_DefaultFeeGroup','mnuFee_FeeReceiptByHead','mnuFee_FeeRegisterReport','mnuFee_MassFeeExemption','mnuFee_RemainFeeForNextYear','mnuFee_Group','mnuFee_Schedule','mnuMaster_Entry(42)','mnuMaster_Entry(8)','mnuStudent_DivisionAllotment','mnuUtility_Other')";

                        ds = DbConnectObj.GetDataSet(SSQL);
                        // Each matched object gets its own DELETE, with no RoleCode filter, so the
                        // rows go for all roles at once.
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            SSQL = "DELETE RIGHTS FROM RIGHTS WHERE OBJECTCODE = " + ds.Tables[0].Rows[i]["objectCode"].ToString();
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                    else
                    {
                        // The same delete-then-insert pair repeats for each object set: categories
                        // 2, 10 and 21, then presence forms, then the utility form, then student
                        // forms.
                        SSQL = "Delete From RightS Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where CategoryCode in (2,10,21))";
                        DbConnectObj.GetDataSet(SSQL);

                        // INSERT ... SELECT without a column list maps the values by the Rights
                        // table's column order. This must be role code, object code, then the
                        // eight flags, in the order of the explicit lists elsewhere: Add, Edit,
                        // Delete, Check, Certify, View, Print, Export.
                        SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,1,1,1,1,1,1,1,1 From Object Where CategoryCode in (2,10,21)";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Delete From Rights Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where ObjectName in ('mnuPresence_form(4)','mnuPresence_form(2)', 'mnuPresence_form(3)','mnuPresence_form(9)','mnuPresence_form(5)','mnuPresence_form(11)','mnuPresence_form(6)'))";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,1,1,1,1,1,1,1,1 From Object Where ObjectName in ('mnuPresence_form(4)','mnuPresence_form(2)', 'mnuPresence_form(3)','mnuPresence_form(9)','mnuPresence_form(5)','mnuPresence_form(11)','mnuPresence_form(6)')";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "Delete From Rights Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where ObjectName in ('mnuUtility_Form(1)'))";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,1,1,1,1,1,1,1,1 From Object Where ObjectName in ('mnuUtility_Form(1)')";
                        DbConnectObj.GetDataSet(SSQL);
                        
                        // Fee roles get the fee forms with only View, Print and Export set; the
                        // three forms named in the UPDATE also gain Add.
                        if(RoleComboBox.Text=="Fee")
                        {
                            // SQL Server ignores trailing spaces when comparing strings, so names
                            // such as 'MnuFee_Form(11) ' still match their objects.
                            SSQL = "Delete From Rights Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where ObjectName in ('MnuFee_Form(1)','MnuFee_Form(14)' ,'MnuFee_Form(11) ','MnuFee_Form(10) ','MnuFee_Form(16) ','MnuFee_Form(2) ', 'MnuFee_Form(19)','MnuFee_Form(30)', 'MnuFee_Form(31)', 'MnuFee_Form(33)','MnuFee_Form(34)', 'MnuFee_Form(4)','MnuFee_Form(5)','MnuFee_Form(7)', 'MnuFee_Form(9)'))";
                            DbConnectObj.GetDataSet(SSQL);
 
                            SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,0,0,0,0,0,1,1,1 From Object Where ObjectName in ('MnuFee_Form(1)','MnuFee_Form(14)' ,'MnuFee_Form(11) ','MnuFee_Form(10) ','MnuFee_Form(16) ','MnuFee_Form(2) ', 'MnuFee_Form(19)','MnuFee_Form(30)', 'MnuFee_Form(31)', 'MnuFee_Form(33)','MnuFee_Form(34)', 'MnuFee_Form(4)','MnuFee_Form(5)','MnuFee_Form(7)', 'MnuFee_Form(9)')";
                            DbConnectObj.GetDataSet(SSQL);
                            // Runs after the insert, so MnuFee_Form(14), for example, ends with
                            // Add, View, Print and Export as 1 and the other four flags as 0.
                            SSQL = "UPDATE R SET Add_Access = 1 FRom Rights R INNER JOIN Object O ON O.ObjectCode=R.ObjectCode AND R.RoleCode = " + RoleComboBox.SelectedValue + " AND O.ObjectName IN ('MnuFee_Form(14)','MnuFee_Form(16)','MnuFee_Form(30)')";
                            DbConnectObj.GetDataSet(SSQL);
                        }

                        SSQL = "Delete From Rights Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where ObjectName in ('mnuStudent_AdmissionAgeCriteria', 'mnuStudent_AdmissionForm', 'mnuStudent_Card', 'mnuStudent_ChangeDivision', 'mnuStudent_ChangeStandard', 'mnuStudent_GeneralRegister', 'mnuStudent_GrnoAllotment', 'mnuStudent_GrnoRollnoDivisionAllotment', 'mnuStudent_GrSearch', 'mnuStudent_RollnoGeneration', 'mnuStudent_ScholarshipPaidReports', 'mnuStudent_ScholarshipReport', 'mnuStudent_ScholarshipSetting', 'mnuStudent_Search', 'mnuStudent_StudentReports', 'mnuStudent_SummaryReports', 'mnuStudent_UpdateStudentData', 'mnuStudent_VerifyGrEntry', 'mnuStudent_CategarySexwiseReport'))";
                        DbConnectObj.GetDataSet(SSQL);

                        SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,1,1,1,1,1,1,1,1 From Object Where ObjectName in ('mnuStudent_AdmissionAgeCriteria', 'mnuStudent_AdmissionForm', 'mnuStudent_Card', 'mnuStudent_ChangeDivision', 'mnuStudent_ChangeStandard', 'mnuStudent_GeneralRegister', 'mnuStudent_GrnoAllotment', 'mnuStudent_GrnoRollnoDivisionAllotment', 'mnuStudent_GrSearch', 'mnuStudent_RollnoGeneration', 'mnuStudent_ScholarshipPaidReports', 'mnuStudent_ScholarshipReport', 'mnuStudent_ScholarshipSetting', 'mnuStudent_Search', 'mnuStudent_StudentReports', 'mnuStudent_SummaryReports', 'mnuStudent_UpdateStudentData', 'mnuStudent_VerifyGrEntry', 'mnuStudent_CategarySexwiseReport')";
                        DbConnectObj.GetDataSet(SSQL);

                        if (RoleComboBox.Text == "Exam")
                        {
                            // Repeated names in the IN list do not repeat rows; each matching
                            // object is deleted and inserted once.
                            SSQL = "Delete From RightS Where RoleCode=" + RoleComboBox.SelectedValue + " And ObjectCode In (Select ObjectCode From Object Where ObjectName IN('MnuExam_AnusuchiA', 'MnuExam_AnusuchiB', 'mnuExam_AnusuchiD', 'mnuExam_SubjectMaster', 'mnuExam_SubjectIndicatorMaster', 'mnuExam_StudentwiseSubject', 'mnuExam_StudentSelfAwareness', 'mnuExam_StudentSelfAwareness', 'mnuExam_StandardwiseSubject', 'mnuExam_StandardWiseReport', 'mnuExam_StandardwiseActivity', 'mnuExam_SelfAwareness', 'mnuExam_ResultStatistic', 'mnuExam_ResultSheet', 'mnuExam_ResultSetting', 'mnuExam_ResultMerge', 'mnuExam_ResultMaster', 'mnuExam_ReportScience', 'mnuExam_ReportSCE', 'mnuExam_ReportCBSE', 'mnuExam_Report', 'mnuExam_ParameterSetting', 'MnuExam_HetuMaster', 'MnuExam_Group1Master', 'MnuExam_Group2Master', 'MnuExam_Group3Master', 'MnuExam_Group1Master', 'MnuExam_Group2Master', 'MnuExam_Group3Master', 'MnuExam_Group3Master', 'MnuExam_Group2Master', 'MnuExam_Group1Master', 'mnuExam_GenerateSubjectChoice', 'mnuExam_GenerateResult', 'mnuExam_GenerateMarkEntry', 'mnuExam_ExamwisePresentEntry', 'mnuExam_ExamwiseMultiMarkEntry ', 'mnuExam_ExamwiseMarkSetting', 'MnuExam_ExamPrimaryreport', 'mnuExam_ExamSeatNoGeneration', 'mnuExam_ExamMaster', 'mnuExam_DivisionwiseResultInDetail', 'mnuExam_CoScholasticEvaluationCodeWise', 'mnuExam_ConsolidateResultSheet', 'mnuExam_CBSEOtherStatus'))";
                            DbConnectObj.GetDataSet(SSQL);

                            SSQL = "insert into Rights select " + RoleComboBox.SelectedValue + ", Objectcode,1,1,1,1,1,1,1,1 From Object Where ObjectName in ('MnuExam_AnusuchiA', 'MnuExam_AnusuchiB', 'mnuExam_AnusuchiD', 'mnuExam_SubjectMaster', 'mnuExam_SubjectIndicatorMaster', 'mnuExam_StudentwiseSubject', 'mnuExam_StudentSelfAwareness', 'mnuExam_StudentSelfAwareness', 'mnuExam_StandardwiseSubject', 'mnuExam_StandardWiseReport', 'mnuExam_StandardwiseActivity', 'mnuExam_SelfAwareness', 'mnuExam_ResultStatistic', 'mnuExam_ResultSheet', 'mnuExam_ResultSetting', 'mnuExam_ResultMerge', 'mnuExam_ResultMaster', 'mnuExam_ReportScience', 'mnuExam_ReportSCE', 'mnuExam_ReportCBSE', 'mnuExam_Report', 'mnuExam_ParameterSetting', 'MnuExam_HetuMaster', 'MnuExam_Group1Master', 'MnuExam_Group2Master', 'MnuExam_Group3Master', 'MnuExam_Group1Master', 'MnuExam_Group2Master', 'MnuExam_Group3Master', 'MnuExam_Group3Master', 'MnuExam_Group2Master', 'MnuExam_Group1Master', 'mnuExam_GenerateSubjectChoice', 'mnuExam_GenerateResult', 'mnuExam_GenerateMarkEntry', 'mnuExam_ExamwisePresentEntry', 'mnuExam_ExamwiseMultiMarkEntry ', 'mnuExam_ExamwiseMarkSetting', 'MnuExam_ExamPrimaryreport', 'mnuExam_ExamSeatNoGeneration', 'mnuExam_ExamMaster', 'mnuExam_DivisionwiseResultInDetail', 'mnuExam_CoScholasticEvaluationCodeWise', 'mnuExam_ConsolidateResultSheet', 'mnuExam_CBSEOtherStatus')";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }

                    // Shown after either branch completes without an exception.
                    MessageBox.Show("Rights Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Hidden by the designer. After confirmation, it deletes Rights rows of every role for the
        /// objects returned by the first query. It then grants all eight flags on two objects to
        /// the role cached in AppGlobel.Cache["RoleCode"], which is the logged-in user's role, not
        /// the one chosen in the combo.
        /// </summary>
        private void GSEBButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Select GSEB !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    SSQL = @"select objectCode from object  where objectname in ('mnuExam_StudentwiseSubject','mnuExam_GarleRoMarkEntry','mnuExam_StudentwiseResult','mnuExam_ResultStatistic','mnuExam_StudentResultCard','mnuExam_ExamwisePresentEntry', 'mnuExam_BoardResult','mnuExam_ExamwiseSubjectResult','mnuExam_ExamwiseStudentPerfomance','mnuExam_StudentwiseCombineResult','mnuExam_PendingResult','mnuExam_ProjectMarkEntry','mnuExam_GradeEntry', 'mnuExam_SubjectGradeEntry','mnuExam_CoScholasticEvaluation','mnuExam_SubjectIndicatorMaster','mnuExam_OMRPaperSetting','mnuExam_OMRScanning','mnuExam_OMRParameterSetting','mnuExam_OMRSheetCallibration','mnuExam_SelfAwareness','mnuExam_CBSEOtherStatus',  'mnuExam_StudentSelfAwareness','mnuExam_StandardwiseActivity','mnuExam_CoScholasticEvaluationCBSE','mnuExam_ScholasticEvaluationCBSE')  where Objectcode in (221,227,228,305,500,551,557,570,585,586,595,618,631,632,652,653,654,655,683,684,685,686,687,688,698)";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        DbConnectObj.GetDataSet("DELETE RIGHTS FROM RIGHTS WHERE OBJECTCODE = " + ds.Tables[0].Rows[i]["objectCode"].ToString());
                    }

                    SSQL = "select objectcode from object where objectNAME in ('mnuExam_CoScholasticEvaluation','mnuExam_SubjectIndicatorMaster')";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        // The cached RoleCode is inserted as text, so it must be a numeric string
                        // for the statement to parse.
                        DbConnectObj.GetDataSet("INSERT INTO Rights (RoleCode,ObjectCode,Add_Access,Edit_Access,Delete_Access,Check_Access,Certify_Access,View_Access,Print_Access,Export_Access) VALUES (" + AppGlobel.Cache["RoleCode"].ToString() + "," + ds.Tables[0].Rows[i]["objectCode"].ToString() + ",1,1,1,1,1,1,1,1)");
                    }


                    MessageBox.Show("Rights Updated ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Hidden by the designer. It follows the same delete-for-all-roles then
        /// insert-for-cached-role pattern as GSEBButton_Click, with its own two object lists.
        /// </summary>
        private void CBSEButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Sure To Select GSEB !!!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    SSQL = @"select objectCode from object  where objectname in ('mnuExam_StudentwiseSubject','mnuExam_GarleRoMarkEntry','mnuExam_StudentwiseResult','mnuExam_ResultStatistic','mnuExam_StudentResultCard','mnuExam_ExamwisePresentEntry', 'mnuExam_BoardResult','mnuExam_ExamwiseSubjectResult','mnuExam_ExamwiseStudentPerfomance','mnuExam_StudentwiseCombineResult','mnuExam_PendingResult','mnuExam_ProjectMarkEntry','mnuExam_GradeEntry', 'mnuExam_SubjectGradeEntry','mnuExam_CoScholasticEvaluation','mnuExam_SubjectIndicatorMaster','mnuExam_OMRPaperSetting','mnuExam_OMRScanning','mnuExam_OMRParameterSetting','mnuExam_OMRSheetCallibration','mnuExam_ReportSCE')";

                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        DbConnectObj.GetDataSet("DELETE RIGHTS FROM RIGHTS WHERE OBJECTCODE = " + ds.Tables[0].Rows[i]["objectCode"].ToString());
                    }

                    // These six objects are granted all flags for the cached role; no delete for
                    // that role runs first.
                    SSQL = "select objectcode from object where objectName in ('mnuExam_SelfAwareness','mnuExam_CBSEOtherStatus','mnuExam_StudentSelfAwareness','mnuExam_StandardwiseActivity','mnuExam_CoScholasticEvaluationCBSE','mnuExam_ScholasticEvaluationCBSE')";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        DbConnectObj.GetDataSet("INSERT INTO Rights (RoleCode,ObjectCode,Add_Access,Edit_Access,Delete_Access,Check_Access,Certify_Access,View_Access,Print_Access,Export_Access) VALUES (" + AppGlobel.Cache["RoleCode"].ToString() + "," + ds.Tables[0].Rows[i]["objectCode"].ToString() + ",1,1,1,1,1,1,1,1)");
                    }

                    MessageBox.Show("Rights Updated ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        /// <summary>
        /// Stores the grid's flags for the selected role and category. It deletes that role's
        /// Rights rows for the category, then inserts one row per grid row with at least one flag
        /// set. The statements run one by one, so an exception partway leaves the earlier rows
        /// stored and the rest missing, and it is logged with the true flag.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (RoleComboBox.SelectedIndex <= 0)
                    return;

                if (CategoryComboBox.SelectedIndex <= 0)
                    return;

                try
                {
                    // Commits a pending checkbox edit so a tick made just before clicking Save is
                    // in the cell's Value; a commit failure is ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }

                int Add_Access = 0, Certify_Access = 0, Edit_Access = 0, Check_Access = 0, Delete_Access = 0, View_Access = 0, Print_Access = 0, Export_Access = 0;
                int SumAccess = 0;
                // Removing everything first means unticked objects end with no row. FeelGrid's
                // RIGHT JOIN still shows those objects, with all flags false.
                this.SSQL = "delete from Rights where RoleCode = " + RoleComboBox.SelectedValue + @" and objectcode in (select objectcode from object where categorycode=" + CategoryComboBox.SelectedValue + @")";
                ds = DbConnectObj.GetDataSet(SSQL);

                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    // The Right Master screen, matched by its English or LngId "2" description, is
                    // forced to all flags when the role text is "Administrator" and the user name
                    // is SUPERUSER in any case. This keeps that screen fully granted whatever the
                    // grid shows.
                    if ((DetailGridView.Rows[i].Cells["ObjectDescription"].Value.ToString() == "Right Master" ||
                        DetailGridView.Rows[i].Cells["ObjectDescription"].Value.ToString() == "áãË»âÓ ÑâsÃÓ") && RoleComboBox.Text == "Administrator" && CommonObj.checknullstring(AppGlobel.Cache["UserName"].ToString()).ToUpper() == "SUPERUSER")
                    {
                        Add_Access = 1;
                        Certify_Access = 1;
                        Edit_Access = 1;
                        Check_Access = 1;
                        Delete_Access = 1;
                        View_Access = 1;
                        Print_Access = 1;
                        Export_Access = 1;
                    }
                    else
                    {
                        // Column lookups by name ignore case, so "ADD_Access" finds the Add_Access
                        // column. Both branches assign all eight flags, so no value carries over
                        // from the previous row.
                        if (DetailGridView.Rows[i].Cells["ADD_Access"].Value.ToString().ToLower() == "true")
                            Add_Access = 1;
                        else
                            Add_Access = 0;
                        if (DetailGridView.Rows[i].Cells["CERTIFY_Access"].Value.ToString().ToLower() == "true")
                            Certify_Access = 1;
                        else
                            Certify_Access = 0;
                        if (DetailGridView.Rows[i].Cells["EDIT_Access"].Value.ToString().ToLower() == "true")
                            Edit_Access = 1;
                        else
                            Edit_Access = 0;
                        if (DetailGridView.Rows[i].Cells["CHECK_Access"].Value.ToString().ToLower() == "true")
                            Check_Access = 1;
                        else
                            Check_Access = 0;
                        if (DetailGridView.Rows[i].Cells["DELETE_Access"].Value.ToString().ToLower() == "true")
                            Delete_Access = 1;
                        else
                            Delete_Access = 0;
                        if (DetailGridView.Rows[i].Cells["VIEW_Access"].Value.ToString().ToLower() == "true")
                            View_Access = 1;
                        else
                            View_Access = 0;
                        if (DetailGridView.Rows[i].Cells["PRINT_Access"].Value.ToString().ToLower() == "true")
                            Print_Access = 1;
                        else
                            Print_Access = 0;
                        if (DetailGridView.Rows[i].Cells["EXPORT_Access"].Value.ToString().ToLower() == "true")
                            Export_Access = 1;
                        else
                            Export_Access = 0;
                    }
                    // For example, ticking only Add and View gives SumAccess 2, so a row is
                    // inserted. A row with nothing ticked gives 0 and is skipped.
                    SumAccess = Add_Access + Certify_Access + Edit_Access + Check_Access + Delete_Access + View_Access + Print_Access + Export_Access;
                    if (SumAccess > 0)
                    {
                        this.SSQL = "insert into Rights (RoleCode,ObjectCode,Add_Access,Edit_Access,Delete_Access,Check_Access,Certify_Access,View_Access,Print_Access,Export_Access)";
                        // The values follow the column list order (Add, Edit, Delete, Check,
                        // Certify, View, Print, Export), not the order the flags were read.
                        // int.Parse throws when ObjectCode is empty, which stops the loop at that
                        // row.
                        this.SSQL = SSQL + " values(" + RoleComboBox.SelectedValue + "," + int.Parse(DetailGridView.Rows[i].Cells["ObjectCode"].Value.ToString()) + "," + Add_Access + "," + Edit_Access + "," + Delete_Access + "," + Check_Access + "," + Certify_Access + "," + View_Access + "," + Print_Access + "," + Export_Access + ")";
                        DbConnectObj.GetDataSet(SSQL);
                    }
                }
                MessageBox.Show("Rights Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Stores the selected category code in the cache under "RightCategoryCode" before opening
        /// the colour-scheme dialog modally. A null SelectedValue throws on ToString, and the
        /// dialog is not shown.
        /// </summary>
        private void ApplyColorButton_Click(object sender, EventArgs e)
        {
            try
            {
                AppGlobel.Cache.Insert("RightCategoryCode", CategoryComboBox.SelectedValue.ToString());

                ObjectWiseColorScheme ObjectWiseColorSchemeInst = new ObjectWiseColorScheme();
                ObjectWiseColorSchemeInst.ShowDialog();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Changing either combo reloads the grid once both are past index 0; the role combo's
        /// handler applies the same rule.
        /// </summary>
        private void CategoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (RoleComboBox.SelectedIndex > 0)
                {
                    if (CategoryComboBox.SelectedIndex > 0)
                        FeelGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
 
        /// <summary>
        /// Closes without saving; grid changes not stored by Save are lost.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A right-click builds a new two-item context menu, records the row under the pointer, and
        /// shows the menu at the click point. The row is stored before Show so the menu handlers
        /// act on that row.
        /// </summary>
        private void DetailGridView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    ContextMenu m = new ContextMenu();
                    m.MenuItems.Add(new MenuItem("Grant All", new EventHandler(GranAllMenuItem_Click)));
                    m.MenuItems.Add(new MenuItem("Revoke All", new EventHandler(RevokeAllMenuItem_Click)));
                    currentMouseOverRow = DetailGridView.HitTest(e.X, e.Y).RowIndex;
                    m.Show(DetailGridView, new Point(e.X, e.Y));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Ticks every checkbox column, from index 3 to the end, in the recorded row; nothing is
        /// stored until Save. Any exception, such as row -1, is swallowed.
        /// </summary>
        private void GranAllMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                for (int j = 3; j < DetailGridView.Columns.Count; j++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView[j, currentMouseOverRow]).Value = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears every checkbox column of the recorded row; it has the same index range and silent
        /// failure as Grant All.
        /// </summary>
        private void RevokeAllMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                for (int j = 3; j < DetailGridView.Columns.Count; j++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView[j, currentMouseOverRow]).Value = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the clicked cell's value directly. An empty value, "FALSE" in any case, or "0"
        /// becomes true; anything else becomes false. For the text columns, the cast to a checkbox
        /// cell throws, and the empty catch leaves the cell as it was.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == "" ||
                                CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).ToUpper() == "FALSE" || DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                        ((DataGridViewCheckBoxCell)DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = true;
                    else
                        ((DataGridViewCheckBoxCell)DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// The body is empty and the designer hides this button, so it has no effect.
        /// </summary>
        private void cmdAllCategory_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads only the category combo from ObjectCategory; the role combo and the grid are
        /// left as they are.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls the empty All Category handler with null arguments, which does nothing.
                cmdAllCategory_Click(null, null);
                 
                SSQL = @"select ObjectCategory.* from ObjectCategory";
                DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "CategoryCode", "ObjectCategory", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Same guard as the category handler: FeelGrid runs only when both combos are past index
        /// 0.
        /// </summary>
        private void RoleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (RoleComboBox.SelectedIndex > 0)
                {
                    if (CategoryComboBox.SelectedIndex > 0)
                        FeelGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Created in InitializeComponent; for LngId "2" its caption is replaced in
        /// SetLabelCaption.
        /// </summary>
        private System.Windows.Forms.Button cmdRefresh;
        /// <summary>
        /// Created hidden in InitializeComponent, and its click handler is empty.
        /// </summary>
        private System.Windows.Forms.Button cmdAllCategory;

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base Form release
        /// its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdAllCategory = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lblRole = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CBSEButton = new System.Windows.Forms.Button();
            this.ApplyColorButton = new System.Windows.Forms.Button();
            this.GSEBButton = new System.Windows.Forms.Button();
            this.SelectDefaultButton = new System.Windows.Forms.Button();
            this.DeleteRoleButton = new System.Windows.Forms.Button();
            this.DeSelectAllButton = new System.Windows.Forms.Button();
            this.EditRoleButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.SelectAllButton = new System.Windows.Forms.Button();
            this.CategoryComboBox = new System.Windows.Forms.ComboBox();
            this.AddRoleButton = new System.Windows.Forms.Button();
            this.RoleComboBox = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdRefresh);
            this.HeadingPanel.Controls.Add(this.cmdAllCategory);
            this.HeadingPanel.Controls.Add(this.lblCategory);
            this.HeadingPanel.Controls.Add(this.panel2);
            this.HeadingPanel.Controls.Add(this.lblRole);
            this.HeadingPanel.Controls.Add(this.CloseButton);
            this.HeadingPanel.Controls.Add(this.CBSEButton);
            this.HeadingPanel.Controls.Add(this.ApplyColorButton);
            this.HeadingPanel.Controls.Add(this.GSEBButton);
            this.HeadingPanel.Controls.Add(this.SelectDefaultButton);
            this.HeadingPanel.Controls.Add(this.DeleteRoleButton);
            this.HeadingPanel.Controls.Add(this.DeSelectAllButton);
            this.HeadingPanel.Controls.Add(this.EditRoleButton);
            this.HeadingPanel.Controls.Add(this.SaveButton);
            this.HeadingPanel.Controls.Add(this.SelectAllButton);
            this.HeadingPanel.Controls.Add(this.CategoryComboBox);
            this.HeadingPanel.Controls.Add(this.AddRoleButton);
            this.HeadingPanel.Controls.Add(this.RoleComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(931, 486);
            this.HeadingPanel.TabIndex = 8;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRefresh.Location = new System.Drawing.Point(504, 66);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(112, 25);
            this.cmdRefresh.TabIndex = 39;
            this.cmdRefresh.Tag = @"\";
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdAllCategory
            // 
            this.cmdAllCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAllCategory.Location = new System.Drawing.Point(637, 66);
            this.cmdAllCategory.Name = "cmdAllCategory";
            this.cmdAllCategory.Size = new System.Drawing.Size(112, 25);
            this.cmdAllCategory.TabIndex = 38;
            this.cmdAllCategory.Text = "All Category";
            this.cmdAllCategory.UseVisualStyleBackColor = true;
            this.cmdAllCategory.Visible = false;
            this.cmdAllCategory.Click += new System.EventHandler(this.cmdAllCategory_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(-2, 40);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(107, 18);
            this.lblCategory.TabIndex = 37;
            this.lblCategory.Text = "Module :";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.DetailGridView);
            this.panel2.Location = new System.Drawing.Point(4, 105);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(922, 376);
            this.panel2.TabIndex = 9;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(920, 374);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DetailGridView_MouseClick);
            // 
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(-2, 12);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(107, 18);
            this.lblRole.TabIndex = 36;
            this.lblRole.Text = "Role :";
            this.lblRole.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CloseButton
            // 
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Location = new System.Drawing.Point(767, 35);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(112, 56);
            this.CloseButton.TabIndex = 35;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CBSEButton
            // 
            this.CBSEButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CBSEButton.Location = new System.Drawing.Point(213, 66);
            this.CBSEButton.Name = "CBSEButton";
            this.CBSEButton.Size = new System.Drawing.Size(112, 25);
            this.CBSEButton.TabIndex = 34;
            this.CBSEButton.Text = "CBSE";
            this.CBSEButton.UseVisualStyleBackColor = true;
            this.CBSEButton.Visible = false;
            this.CBSEButton.Click += new System.EventHandler(this.CBSEButton_Click);
            // 
            // ApplyColorButton
            // 
            this.ApplyColorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ApplyColorButton.Location = new System.Drawing.Point(767, 5);
            this.ApplyColorButton.Name = "ApplyColorButton";
            this.ApplyColorButton.Size = new System.Drawing.Size(112, 25);
            this.ApplyColorButton.TabIndex = 32;
            this.ApplyColorButton.Tag = "3";
            this.ApplyColorButton.Text = "Apply Color";
            this.ApplyColorButton.UseVisualStyleBackColor = true;
            this.ApplyColorButton.Click += new System.EventHandler(this.ApplyColorButton_Click);
            // 
            // GSEBButton
            // 
            this.GSEBButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GSEBButton.Location = new System.Drawing.Point(80, 66);
            this.GSEBButton.Name = "GSEBButton";
            this.GSEBButton.Size = new System.Drawing.Size(112, 25);
            this.GSEBButton.TabIndex = 31;
            this.GSEBButton.Text = "GSEB";
            this.GSEBButton.UseVisualStyleBackColor = true;
            this.GSEBButton.Visible = false;
            this.GSEBButton.Click += new System.EventHandler(this.GSEBButton_Click);
            // 
            // SelectDefaultButton
            // 
            this.SelectDefaultButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectDefaultButton.Location = new System.Drawing.Point(637, 35);
            this.SelectDefaultButton.Name = "SelectDefaultButton";
            this.SelectDefaultButton.Size = new System.Drawing.Size(112, 25);
            this.SelectDefaultButton.TabIndex = 30;
            this.SelectDefaultButton.Tag = "3";
            this.SelectDefaultButton.Text = "Select Default";
            this.SelectDefaultButton.UseVisualStyleBackColor = true;
            this.SelectDefaultButton.Click += new System.EventHandler(this.SelectDefaultButton_Click);
            // 
            // DeleteRoleButton
            // 
            this.DeleteRoleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteRoleButton.Location = new System.Drawing.Point(637, 5);
            this.DeleteRoleButton.Name = "DeleteRoleButton";
            this.DeleteRoleButton.Size = new System.Drawing.Size(112, 25);
            this.DeleteRoleButton.TabIndex = 29;
            this.DeleteRoleButton.Text = "Delete Role";
            this.DeleteRoleButton.UseVisualStyleBackColor = true;
            this.DeleteRoleButton.Click += new System.EventHandler(this.DeleteRoleButton_Click);
            // 
            // DeSelectAllButton
            // 
            this.DeSelectAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeSelectAllButton.Location = new System.Drawing.Point(504, 35);
            this.DeSelectAllButton.Name = "DeSelectAllButton";
            this.DeSelectAllButton.Size = new System.Drawing.Size(112, 25);
            this.DeSelectAllButton.TabIndex = 27;
            this.DeSelectAllButton.Tag = "3";
            this.DeSelectAllButton.Text = "DeSelect All";
            this.DeSelectAllButton.UseVisualStyleBackColor = true;
            this.DeSelectAllButton.Click += new System.EventHandler(this.DeSelectAllButton_Click);
            // 
            // EditRoleButton
            // 
            this.EditRoleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditRoleButton.Location = new System.Drawing.Point(504, 5);
            this.EditRoleButton.Name = "EditRoleButton";
            this.EditRoleButton.Size = new System.Drawing.Size(112, 25);
            this.EditRoleButton.TabIndex = 26;
            this.EditRoleButton.Text = "Edit Role";
            this.EditRoleButton.UseVisualStyleBackColor = true;
            this.EditRoleButton.Click += new System.EventHandler(this.EditRoleButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(370, 66);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(112, 25);
            this.SaveButton.TabIndex = 25;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // SelectAllButton
            // 
            this.SelectAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectAllButton.Location = new System.Drawing.Point(370, 35);
            this.SelectAllButton.Name = "SelectAllButton";
            this.SelectAllButton.Size = new System.Drawing.Size(112, 25);
            this.SelectAllButton.TabIndex = 24;
            this.SelectAllButton.Tag = "3";
            this.SelectAllButton.Text = "Select All";
            this.SelectAllButton.UseVisualStyleBackColor = true;
            this.SelectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // CategoryComboBox
            // 
            this.CategoryComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CategoryComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CategoryComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CategoryComboBox.FormattingEnabled = true;
            this.CategoryComboBox.Location = new System.Drawing.Point(116, 36);
            this.CategoryComboBox.Name = "CategoryComboBox";
            this.CategoryComboBox.Size = new System.Drawing.Size(189, 21);
            this.CategoryComboBox.TabIndex = 23;
            this.CategoryComboBox.Tag = "3";
            this.CategoryComboBox.SelectedIndexChanged += new System.EventHandler(this.CategoryComboBox_SelectedIndexChanged);
            // 
            // AddRoleButton
            // 
            this.AddRoleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddRoleButton.Location = new System.Drawing.Point(370, 5);
            this.AddRoleButton.Name = "AddRoleButton";
            this.AddRoleButton.Size = new System.Drawing.Size(112, 25);
            this.AddRoleButton.TabIndex = 22;
            this.AddRoleButton.Text = "Add Role";
            this.AddRoleButton.UseVisualStyleBackColor = true;
            this.AddRoleButton.Click += new System.EventHandler(this.AddRoleButton_Click);
            // 
            // RoleComboBox
            // 
            this.RoleComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RoleComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RoleComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RoleComboBox.FormattingEnabled = true;
            this.RoleComboBox.Location = new System.Drawing.Point(116, 9);
            this.RoleComboBox.Name = "RoleComboBox";
            this.RoleComboBox.Size = new System.Drawing.Size(189, 21);
            this.RoleComboBox.TabIndex = 21;
            this.RoleComboBox.Tag = "3";
            this.RoleComboBox.SelectedIndexChanged += new System.EventHandler(this.RoleComboBox_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(939, 496);
            this.panel3.TabIndex = 10;
            // 
            // Rights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 507);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "Rights";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Roll and Rights Management";
            this.Activated += new System.EventHandler(this.Rights_Activated);
            this.Load += new System.EventHandler(this.ChangeYearForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
