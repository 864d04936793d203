/*
 * Windows Forms search screen that filters student records by name fields, department, standard,
 * division, status and comma-separated number lists, and shows the matches in a read-only grid. On
 * Load it fills the department and status lists; selecting a department loads its standards, and
 * selecting a standard loads its divisions. FillGrid rebuilds one SQL query from every filter each
 * time a name box, the status or the division changes, or Search is clicked, and binds the first
 * result table to the grid. ArrangeDetailGrid defines that grid's columns on every activation. The
 * cached language id chooses the captions, status texts and grid headers, and decides whether
 * typed keys are remapped; the grid can be exported to Excel from Print or from the event
 * manager's print hook.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace VidyalayaWin
{
    /// <summary>
    /// Implements the three event-manager interfaces, so a shared toolbar can validate, print or
    /// close this form through the public EventMng_ methods below.
    /// </summary>
    public class UStudentSearch : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.Label lblstatus;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.Label lblrollno;
        private System.Windows.Forms.TextBox txtgrno;
        private System.Windows.Forms.Label lbldivision;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblfather;
        private System.Windows.Forms.TextBox txtfather;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblsurname;
        private System.Windows.Forms.TextBox txtsurname;
        private System.Windows.Forms.Label lblfeecard;
        private System.Windows.Forms.TextBox txtfeecard;
        private System.Windows.Forms.Label lblgrno;
        private System.Windows.Forms.TextBox txtrollno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtfathereng;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtnameeng;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtsurnameeng;
        private System.Windows.Forms.Button BtnClose;
        private System.ComponentModel.IContainer components = null;

        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Shared query buffer. FillCombo, the two cascade handlers and FillGrid each overwrite it
        /// completely before running it, so no text carries over from one call to the next.
        /// </summary>
        string SSQL = string.Empty;
        /// <summary>
        /// Replaced by every FillGrid run. The grid's DataSource points at its first table, so the
        /// grid shows the last successful search.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Name of the combo box that last received Enter. ProcessCmdKey uses it so that the first
        /// Enter on a combo stays put and a second Enter on the same combo moves on.
        /// </summary>
        string LastActiveControl = "";
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        public UStudentSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time the form gains focus, not just once, so the grid columns are cleared and
        /// rebuilt and the captions reapplied on every activation.
        /// </summary>
        private void UStudentSearch_Activated(object sender, EventArgs e)
        {
            try
            {
                // Load sets KeyPreview to false, but Activated fires after Load, so the form-level
                // key handlers end up receiving keys before the focused control does.
                this.KeyPreview = true;
                ArrangeDetailGrid();
                setLableCaption();
            }
            catch 
            {
            }
        }
        private void setLableCaption()
        {
            // The lookup and ToString throw if the cache has no LngId entry; the caller's catch
            // absorbs that. For any id other than "2", the designer captions are left as they are.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblname.Text = "ÌâÑ";
                lblsurname.Text = "áÃ»";
                lblfather.Text = "ãÍÈâ";
                lblfeecard.Text = "ÕËç Îä »âÅô Ìï.";
                lblgrno.Text = "ÕËç ‘.áâÓ.Ìï.";
                lblrollno.Text = "ÕËç ÚâÁÓä Ìï.";
                lblstandard.Text = "ËíÓÇ";
                lbldivision.Text = "Õ½ô";
                lblstatus.Text = "ãsÉãÈ";
            }
        }
        private void UStudentSearch_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the event manager's static print flag while the form loads.
                clsEventManager.IsPrintEnable = false;
                // FillCombo sets the status selection to index 1, which raises
                // cmbstatus_SelectedIndexChanged. The first grid fill therefore happens here,
                // filtered to Active students.
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch 
            {
            }
        }
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The typed character is replaced by the keyboard helper's mapping only when the
                // language id is "2" and the focused control's Tag is not "3". Controls the
                // designer tags "3", such as the (Eng) name boxes, cmbdept and the buttons,
                // receive keys unchanged.
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ActiveControl.Tag) != "3")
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
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(ActiveControl.Tag) != "3")
                {
                    // Key codes 96 to 105 are Keys.NumPad0 to Keys.NumPad9. KeyDown fires before
                    // KeyPress, so this flag is already set when Form_KeyPress calls
                    // sulekhKeyBoard for the same keystroke.
                    if ((((((((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || e.KeyCode == Keys.Add) || (e.KeyCode == Keys.Divide)) || (e.KeyCode == Keys.Subtract)) || (e.KeyCode == Keys.Multiply))))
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
        /// Turns Enter into Tab, except on combo boxes. The first Enter on a combo only records its
        /// name; a second Enter on the same combo tabs on. LastActiveControl is not cleared after
        /// tabbing, so on returning to that combo a single Enter tabs. Example: Enter on cmbdept
        /// stays, Enter again moves to the next field.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Return)
                {
                    if (CommonObj.checknullstring(ActiveControl.GetType().FullName) == "System.Windows.Forms.ComboBox")
                    {
                        if (LastActiveControl != CommonObj.checknullstring(ActiveControl.Name))
                        {
                            LastActiveControl = CommonObj.checknullstring(ActiveControl.Name);
                        }
                        else
                        {
                            // SendKeys queues the Tab. The method still falls through to
                            // base.ProcessCmdKey, so the Enter also gets its default handling.
                            SendKeys.Send("{Tab}");
                        }
                    }
                    else
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
                // Escape sets the static MDIMain.isModel flag, closes the form, and focuses the
                // MDIMain held in MDIMainObj. Returning false skips base processing for this key.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    MDIMainObj.Focus();
                    return false;
                }
            }
            catch 
            {
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region F U N C T I O N S ********************************************************
        private void FillCombo()
        {
            try
            {
                // Departments are limited to organizations with the current language id. Each
                // display text is built as deptNameEng, a dash, then deptCode.
                SSQL = "Select deptId,deptNameEng + '-' + deptCode as DeptNameEng from Department ,organization where Department.orgId = Organization.orgId  AND organization.lngId  = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "deptId", "deptNameEng", "", 0, "", false);

                // Status items are inserted at fixed positions 0 to 3 because FillGrid maps
                // SelectedIndex 1, 2 and 3 to Active, Passive and Left conditions. Index 0 is an
                // empty entry and adds no status condition. The two branches differ only in their
                // texts.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    cmbstatus.Items.Insert(0, "");
                    cmbstatus.Items.Insert(1, "Ö»ýäÒ");
                    cmbstatus.Items.Insert(2, "ãÌÖ»ýäÒ");
                    cmbstatus.Items.Insert(3, "×âÛâ ÀíÅä ½¥ëÔ");
                }
                else
                {
                    cmbstatus.Items.Insert(0, "");
                    cmbstatus.Items.Insert(1, "Active");
                    cmbstatus.Items.Insert(2, "Passive");
                    cmbstatus.Items.Insert(3, "Left");
                }
                // Setting index 1 raises SelectedIndexChanged, so FillGrid runs here with the
                // Active filter before the form is shown.
                cmbstatus.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated as no department, and the standard list is not reloaded then.
                // Changing the department does not refresh the grid; only a division change, a
                // name edit, status or Search does.
                if (cmbdept.SelectedIndex > 0)
                {
                    // The selected department id is put straight into the query text, and
                    // standards come back in stdOrder.
                    SSQL = "Select stdId,stdName from Standard where deptId = " + cmbdept.SelectedValue + " order by stdOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        private void cmbstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule one level down: a standard at index 1 or above reloads the division
                // list, ordered by divOrder.
                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cmbstandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a division at index 1 or above runs the search. FillGrid reads every
            // filter, so the department and standard chosen earlier also apply.
            if (cmbdivision.SelectedIndex > 0)
            {
                FillGrid();
            }
        }
        /// <summary>
        /// Checks characters only, not their order. Digits, commas and spaces pass; anything else
        /// fails. Null and an empty string both return true. Example: "12, 15" is true and "12a" is
        /// false.
        /// </summary>
        private bool IsNumberList(string value)
        {
            if (value == null)
            {
                return true;
            }
            foreach (char c in value)
            {
                if (!(c >= '0' && c <= '9') && c != ',' && c != ' ')
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Stops at the first invalid number box with a message and leaves the grid unchanged.
        /// Otherwise it appends one condition per non-empty filter to a fixed base query and
        /// rebinds the grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // A leading or trailing comma would leave an empty item in the IN list built
                // below. Example: "12,15," shows the last-comma message and returns.
                if (txtgrno.Text.Length > 0)
                {
                    if (txtgrno.Text.Substring(txtgrno.Text.Length - 1, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON OF GRNO !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (txtgrno.Text.Substring(0, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE FIRST COLON OF GRNO !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (txtrollno.Text.Length > 0)
                {
                    if (txtrollno.Text.Substring(txtrollno.Text.Length - 1, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON OF ROLL NO !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (txtrollno.Text.Substring(0, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE FIRST COLON OF ROLL NO !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (txtfeecard.Text.Length > 0)
                {
                    if (txtfeecard.Text.Substring(txtfeecard.Text.Length - 1, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON OF FEECARD !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (txtfeecard.Text.Substring(0, 1) == ",")
                    {
                        MessageBox.Show("NOT A VALID INPUT REMOVE THE FIRST COLON OF FEECARD !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Pasting into a box is not blocked by the KeyPress handlers below, so this
                // character check keeps letters out of the three IN lists.
                if (!IsNumberList(txtgrno.Text) || !IsNumberList(txtrollno.Text) || !IsNumberList(txtfeecard.Text))
                {
                    MessageBox.Show("NOT A VALID INPUT ONLY NUMBERS AND COMMAS ARE ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // ROW_NUMBER over (select null) numbers the rows 1..n without a defined order and
                // feeds the hidden Id column. STDDIV joins the standard and division names with
                // two spaces. Students are limited to organizations with the current language id.
                SSQL = " Select ROW_NUMBER() OVER (ORDER BY (select null)) as ID,grno,rollno, SURNAME , NAME , FATHER , SID,feeCardNo, STDNAME + '  ' +DIVNAME AS STDDIV,MobileNo,orgName,deptName FROM STUDENT,DIVISION,STANDARD,Department ,organization  WHERE student.orgId = Organization.orgId and student.deptid=Department.deptid  and STUDENT.STDID = STANDARD.STDID  AND STUDENT.DIVID = DIVISION.DIVID  and organization.lngId = " + AppGlobel.Cache["LngId"].ToString();

                // Each name box adds a prefix LIKE match, and single quotes are doubled. Example:
                // O'Neil becomes LIKE 'O''Neil%'. The emptiness test trims, but the untrimmed text
                // is what gets matched, so trailing spaces take part in the match.
                if (txtname.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.NAME LIKE '" + txtname.Text.Replace("'", "''") + "%'";
                }

                if (txtfather.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.FATHER LIKE '" + txtfather.Text.Replace("'", "''") + "%'";
                }

                if (txtsurname.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.SURNAME LIKE '" + txtsurname.Text.Replace("'", "''") + "%'";
                }

                // The department, standard and division conditions apply only at index 1 or above,
                // and each uses the item's SelectedValue id.
                if (cmbdept.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.deptId = " + cmbdept.SelectedValue;
                }

                if (txtnameeng.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.NAMEENG LIKE '" + txtnameeng.Text.Replace("'", "''") + "%'";
                }

                if (txtfathereng.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.FATHERENG LIKE '" + txtfathereng.Text.Replace("'", "''") + "%'";
                }

                if (txtsurnameeng.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " AND STUDENT.SURNAMEENG LIKE '" + txtsurnameeng.Text.Replace("'", "''") + "%'";
                }

                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.stdId = " + cmbstandard.SelectedValue;
                }

                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.DIVID = " + cmbdivision.SelectedValue;
                }

                // The box text goes into the IN list as typed. Example: "12,15" gives "and
                // student.Grno IN (12,15)". A box holding only spaces adds no condition.
                if (txtgrno.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " and student.Grno IN (" + txtgrno.Text + ")";
                }

                if (txtrollno.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " and student.ROLLNO IN (" + txtrollno.Text +")";
                }

                if (txtfeecard.Text.Trim().Length > 0)
                {
                    SSQL = SSQL + " and student.FEECARDNO IN (" + txtfeecard.Text + ")";
                }

                // Index 1 gives ACTIVE = 1; index 2 gives ACTIVE = 0 with bLeft = 0; index 3 gives
                // bLeft = 1. Index 0 or no selection adds no status condition.
                if (cmbstatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and STUDENT.ACTIVE = 1 ";
                }
                else if (cmbstatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                }
                else if (cmbstatus.SelectedIndex == 3)
                {
                    SSQL = SSQL + " and STUDENT.bLeft = 1  ";
                }


                // ORDER BY must come after every appended condition, so it is added last.
                SSQL = SSQL + " ORDER BY grNo ";

                ds = DbConnectObj.GetDataSet(SSQL);

                // AutoGenerateColumns is false, so only the columns built in ArrangeDetailGrid
                // appear, each filled from the result column named in its DataPropertyName.
                DetailGridView.DataSource = ds.Tables[0];
                
            }
            catch (Exception ex)
            {
                // Failures, including database errors, are written to the error log with the form
                // and method names, and the grid keeps its previous data.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Clears and rebuilds the column set on every activation. Both branches create the same
        /// twelve named columns in the same order and differ only in header texts; Id and SID are
        /// added hidden.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol = new DataGridViewTextBoxColumn();
                // Without this, binding would add a column for every field in the result table, in
                // SELECT order, next to the ones defined here.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Id";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "áâåÅä";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    // Visible is set after the column is added, and it still takes effect because
                    // the column object is the same one.
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "SID";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "SID";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "SURNAME";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "áÃ»";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);


                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "NAME";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÌâÑ";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FATHER";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ãÍÈâÌç ÌâÑ";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "STDDIV";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ËíÓÇ";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÚâÁÓä Ìï.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "GrNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "‘.áâÓ.Ìï.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FeeCardNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "»âÅô Ìï.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "MobileNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÑíÏâåÔÌï.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "orgName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ÖsÉâ.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "deptName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "ãÕÐâ½.";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "Id";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Id";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "SID";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "SID";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Visible = false;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "SURNAME";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "SURNAME";
                    dgvCol.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "NAME";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "NAME";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FATHER";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "FATHER";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "STDDIV";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "STD";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "RollNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Roll No";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "GrNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Gr No";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "FeeCardNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Fee Card No";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "MobileNo";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "MobileNo";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);


                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "orgName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Organization";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);
                    // These two columns carry an integer Tag 3 only in this branch. The key
                    // handlers read the Tag of the focused control, not of a grid column.
                    dgvCol.Tag = 3;

                    dgvCol = new DataGridViewTextBoxColumn();
                    dgvCol.Name = "deptName";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Department";
                    dgvCol.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol);
                    dgvCol.Tag = 3;
                }
                // Cells use the default font and headers the optional font from ModMain's static
                // settings. Both are applied to each column in turn.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                // The resize, add, delete, read-only and scrollbar settings come after this shared
                // call, so they are what remains in effect.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog when a cell value cannot be formatted.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion
        #region B U T T O N S E V E N T S ****************************************************
        //..................... Start Of Event Manager Events

        #region EventMng_Functions
        #region EventMng_Validate
        public void EventMng_Validate()
        {
            try
            {
                // Sets three static event-manager flags to true before any other work in this
                // method.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        #endregion
        #region EventMng_PrintReport
        public void EventMng_PrintReport()
        {
            try
            {
                // The report title is the MDI parent's CurrentUILabel text plus " Report". If the
                // form has no MDIMain parent, the cast throws and the catch absorbs it with no
                // export.
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {
            }
        }
        #endregion
        #region EventMng_ExitForm
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
        #endregion
        //..................... End Of Event Manager Events..........

        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same query and validation as the automatic refreshes, using whatever
                // the filters hold now.
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion
        /// <summary>
        /// Restricts typing by the last character of the text, not the caret position. After a
        /// trailing comma only digits and control keys pass; otherwise digits, commas and control
        /// keys pass. Example: with "12," a comma is suppressed and "3" gives "12,3".
        /// </summary>
        private void txtrollno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (txtrollno.Text.Length > 0 && txtrollno.Text.Substring(txtrollno.Text.Length - 1, 1) == ",")
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(","))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Same rule for the GR number box, so two commas cannot be typed one after another at the
        /// end.
        /// </summary>
        private void txtgrno_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (txtgrno.Text.Length > 0 && txtgrno.Text.Substring(txtgrno.Text.Length - 1, 1) == ",")
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(","))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Same rule for the fee card box.
        /// </summary>
        private void txtfeecard_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (txtfeecard.Text.Length > 0 && txtfeecard.Text.Substring(txtfeecard.Text.Length - 1, 1) == ",")
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(","))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Each keystroke in a name box runs the full query again. If a number box currently ends
        /// or starts with a comma, its message box appears on each of these keystrokes.
        /// </summary>
        private void txtsurname_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void txtname_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void txtfather_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void txtsurnameeng_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void txtnameeng_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void txtfathereng_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// Also raised during FillCombo when index 1 is set, which gives the first search.
        /// </summary>
        private void cmbstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports under the fixed title "Student Search". Unlike the other handlers, it passes
        /// true as the last ErrorLog argument.
        /// </summary>
        private void btnprint_Click(object sender, EventArgs e)
        {
            try
            {
                ModMainObj.ExcelExport(this.DetailGridView, "Student Search", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #region MAIN MENU CODES

        #endregion

        /// <summary>
        /// Releases the designer component container when disposing, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the heading panel of filters above a grid panel and wires the handlers. Only the
        /// three number boxes get KeyPress filters, and only the six name boxes refresh on
        /// TextChanged. Tag "3" is set on the (Eng) boxes, cmbdept, the buttons and several labels.
        /// cmbstatus is a DropDownList, so only its four items can be chosen. ControlBox is false,
        /// which leaves Escape and the X button as the ways to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.BtnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtfathereng = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtnameeng = new System.Windows.Forms.TextBox();
            this.txtsurnameeng = new System.Windows.Forms.TextBox();
            this.txtfeecard = new System.Windows.Forms.TextBox();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.txtgrno = new System.Windows.Forms.TextBox();
            this.lbldivision = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.lblstandard = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblfather = new System.Windows.Forms.Label();
            this.txtfather = new System.Windows.Forms.TextBox();
            this.lblname = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtsurname = new System.Windows.Forms.TextBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.btnprint = new System.Windows.Forms.Button();
            this.lblstatus = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblfeecard = new System.Windows.Forms.Label();
            this.lblgrno = new System.Windows.Forms.Label();
            this.lblrollno = new System.Windows.Forms.Label();
            this.lblsurname = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.BtnClose);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.txtfathereng);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.txtnameeng);
            this.HeadingPanel.Controls.Add(this.txtsurnameeng);
            this.HeadingPanel.Controls.Add(this.txtfeecard);
            this.HeadingPanel.Controls.Add(this.txtrollno);
            this.HeadingPanel.Controls.Add(this.txtgrno);
            this.HeadingPanel.Controls.Add(this.lbldivision);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.lblstandard);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.lblfather);
            this.HeadingPanel.Controls.Add(this.txtfather);
            this.HeadingPanel.Controls.Add(this.lblname);
            this.HeadingPanel.Controls.Add(this.txtname);
            this.HeadingPanel.Controls.Add(this.txtsurname);
            this.HeadingPanel.Controls.Add(this.btnsearch);
            this.HeadingPanel.Controls.Add(this.btnprint);
            this.HeadingPanel.Controls.Add(this.lblstatus);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.cmbstatus);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.lblfeecard);
            this.HeadingPanel.Controls.Add(this.lblgrno);
            this.HeadingPanel.Controls.Add(this.lblrollno);
            this.HeadingPanel.Controls.Add(this.lblsurname);
            this.HeadingPanel.Controls.Add(this.lbldept);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(909, 177);
            this.HeadingPanel.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.Snow;
            this.BtnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.ForeColor = System.Drawing.Color.Red;
            this.BtnClose.Location = new System.Drawing.Point(857, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(31, 26);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Tag = "3";
            this.BtnClose.Text = "X";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(543, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 18);
            this.label1.TabIndex = 11;
            this.label1.Tag = "3";
            this.label1.Text = "Father(Eng)  :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtfathereng
            // 
            this.txtfathereng.Location = new System.Drawing.Point(667, 28);
            this.txtfathereng.Name = "txtfathereng";
            this.txtfathereng.Size = new System.Drawing.Size(162, 20);
            this.txtfathereng.TabIndex = 12;
            this.txtfathereng.Tag = "3";
            this.txtfathereng.TextChanged += new System.EventHandler(this.txtfathereng_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(274, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 18);
            this.label2.TabIndex = 9;
            this.label2.Tag = "3";
            this.label2.Text = "Name (Eng) :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtnameeng
            // 
            this.txtnameeng.Location = new System.Drawing.Point(391, 28);
            this.txtnameeng.Name = "txtnameeng";
            this.txtnameeng.Size = new System.Drawing.Size(146, 20);
            this.txtnameeng.TabIndex = 10;
            this.txtnameeng.Tag = "3";
            this.txtnameeng.TextChanged += new System.EventHandler(this.txtnameeng_TextChanged);
            // 
            // txtsurnameeng
            // 
            this.txtsurnameeng.Location = new System.Drawing.Point(121, 28);
            this.txtsurnameeng.Name = "txtsurnameeng";
            this.txtsurnameeng.Size = new System.Drawing.Size(148, 20);
            this.txtsurnameeng.TabIndex = 8;
            this.txtsurnameeng.Tag = "3";
            this.txtsurnameeng.TextChanged += new System.EventHandler(this.txtsurnameeng_TextChanged);
            // 
            // txtfeecard
            // 
            this.txtfeecard.Location = new System.Drawing.Point(120, 134);
            this.txtfeecard.Name = "txtfeecard";
            this.txtfeecard.Size = new System.Drawing.Size(148, 20);
            this.txtfeecard.TabIndex = 24;
            this.txtfeecard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfeecard_KeyPress);
            // 
            // txtrollno
            // 
            this.txtrollno.Location = new System.Drawing.Point(120, 82);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(709, 20);
            this.txtrollno.TabIndex = 20;
            this.txtrollno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrollno_KeyPress);
            // 
            // txtgrno
            // 
            this.txtgrno.Location = new System.Drawing.Point(120, 108);
            this.txtgrno.Name = "txtgrno";
            this.txtgrno.Size = new System.Drawing.Size(709, 20);
            this.txtgrno.TabIndex = 22;
            this.txtgrno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrno_KeyPress);
            // 
            // lbldivision
            // 
            this.lbldivision.Location = new System.Drawing.Point(543, 58);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.Size = new System.Drawing.Size(118, 18);
            this.lbldivision.TabIndex = 17;
            this.lbldivision.Tag = "";
            this.lbldivision.Text = "Division :";
            this.lbldivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(667, 54);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(162, 21);
            this.cmbdivision.TabIndex = 18;
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // lblstandard
            // 
            this.lblstandard.Location = new System.Drawing.Point(274, 58);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(110, 18);
            this.lblstandard.TabIndex = 15;
            this.lblstandard.Tag = "";
            this.lblstandard.Text = "Standard :";
            this.lblstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(390, 55);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(146, 21);
            this.cmbstandard.TabIndex = 16;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblfather
            // 
            this.lblfather.Location = new System.Drawing.Point(543, 7);
            this.lblfather.Name = "lblfather";
            this.lblfather.Size = new System.Drawing.Size(118, 18);
            this.lblfather.TabIndex = 4;
            this.lblfather.Tag = "";
            this.lblfather.Text = "Father  :";
            this.lblfather.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtfather
            // 
            this.txtfather.Location = new System.Drawing.Point(667, 2);
            this.txtfather.Name = "txtfather";
            this.txtfather.Size = new System.Drawing.Size(162, 20);
            this.txtfather.TabIndex = 5;
            this.txtfather.TextChanged += new System.EventHandler(this.txtfather_TextChanged);
            // 
            // lblname
            // 
            this.lblname.Location = new System.Drawing.Point(274, 7);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(110, 18);
            this.lblname.TabIndex = 2;
            this.lblname.Tag = "";
            this.lblname.Text = "Name  :";
            this.lblname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(390, 3);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(146, 20);
            this.txtname.TabIndex = 3;
            this.txtname.TextChanged += new System.EventHandler(this.txtname_TextChanged);
            // 
            // txtsurname
            // 
            this.txtsurname.Location = new System.Drawing.Point(120, 3);
            this.txtsurname.Name = "txtsurname";
            this.txtsurname.Size = new System.Drawing.Size(148, 20);
            this.txtsurname.TabIndex = 1;
            this.txtsurname.TextChanged += new System.EventHandler(this.txtsurname_TextChanged);
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(667, 134);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(79, 34);
            this.btnsearch.TabIndex = 27;
            this.btnsearch.Tag = "3";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // btnprint
            // 
            this.btnprint.Location = new System.Drawing.Point(750, 134);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(79, 34);
            this.btnprint.TabIndex = 28;
            this.btnprint.Tag = "3";
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // lblstatus
            // 
            this.lblstatus.Location = new System.Drawing.Point(274, 136);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(110, 18);
            this.lblstatus.TabIndex = 25;
            this.lblstatus.Tag = "";
            this.lblstatus.Text = "Status :";
            this.lblstatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(120, 55);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(148, 21);
            this.cmbdept.TabIndex = 14;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbstatus
            // 
            this.cmbstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(390, 134);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(146, 21);
            this.cmbstatus.TabIndex = 26;
            this.cmbstatus.SelectedIndexChanged += new System.EventHandler(this.cmbstatus_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(-10, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 18);
            this.label3.TabIndex = 7;
            this.label3.Tag = "3";
            this.label3.Text = "Surname(Eng)  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblfeecard
            // 
            this.lblfeecard.Location = new System.Drawing.Point(-10, 136);
            this.lblfeecard.Name = "lblfeecard";
            this.lblfeecard.Size = new System.Drawing.Size(125, 18);
            this.lblfeecard.TabIndex = 23;
            this.lblfeecard.Tag = "";
            this.lblfeecard.Text = "Fee Card No :";
            this.lblfeecard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblgrno
            // 
            this.lblgrno.Location = new System.Drawing.Point(-10, 110);
            this.lblgrno.Name = "lblgrno";
            this.lblgrno.Size = new System.Drawing.Size(125, 18);
            this.lblgrno.TabIndex = 21;
            this.lblgrno.Tag = "";
            this.lblgrno.Text = "Multi GR No.  :";
            this.lblgrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblrollno
            // 
            this.lblrollno.Location = new System.Drawing.Point(-10, 84);
            this.lblrollno.Name = "lblrollno";
            this.lblrollno.Size = new System.Drawing.Size(125, 18);
            this.lblrollno.TabIndex = 19;
            this.lblrollno.Tag = "";
            this.lblrollno.Text = "Multi Roll No  :";
            this.lblrollno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblsurname
            // 
            this.lblsurname.Location = new System.Drawing.Point(-10, 7);
            this.lblsurname.Name = "lblsurname";
            this.lblsurname.Size = new System.Drawing.Size(125, 18);
            this.lblsurname.TabIndex = 0;
            this.lblsurname.Tag = "";
            this.lblsurname.Text = "Surname  :";
            this.lblsurname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(-10, 58);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(125, 18);
            this.lbldept.TabIndex = 13;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 192);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(910, 312);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(908, 310);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // UStudentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 516);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "UStudentSearch";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.UStudentSearch_Activated);
            this.Load += new System.EventHandler(this.UStudentSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
