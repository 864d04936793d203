/*
 * Copies selected employee records from another year's database into the current one. Choosing a
 * year loads that database's schools, choosing a school loads its departments, and choosing a
 * department fills the grid with that department's employees, each with a tick box. Combo index 0
 * counts as no selection at every step. The import first checks every ticked code against the
 * current department and stops before writing anything if one is already used. It then re-reads
 * each ticked source row and inserts it with a new id and the current cached OrgId and DeptId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public class ImportEmployee : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// These indexes match the order in which ArrangeDetailGrid adds its columns: Id, EmpId,
        /// CodeNo, Name, Choice.
        /// </summary>
        private const int s_id = 0;
        private const int S_empid = 1;
        private const int S_empcode = 2;
        private const int S_NAME = 3;
        private const int col_IMPORT = 4;

        private Panel HeadingPanel;
        private Panel DetailPanel;
        private DataGridView DetailGridView;
        private Label lblschool;
        private Label lblimportfrom;
        private ComboBox cmbschool;
        private ComboBox cmbyear;
        private Button btndeselectall;
        private Button btnselectall;
        private Label lblyear;
        private Label lbldept;
        private ComboBox cmbdept;
        private Button btnimport;

        /// <summary>
        /// Keeps the document's working query text. Every handler overwrites it before use, so no
        /// handler relies on the value left by another.
        /// </summary>
        private string sErrorText = string.Empty;
        private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
       
        clsEventManager EventMng = new clsEventManager();

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only builds the controls. Combos and grid are filled later by the Load handler and by
        /// the selection cascade.
        /// </summary>
        public ImportEmployee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form gains focus, so the layout, toolbar state and grid columns are
        /// reapplied on every activation, not just once.
        /// </summary>
        private void ImportEmployee_Activated(object sender, EventArgs e)
        {
            try
            {
                this.CommonObj.CenterMainFrame(this.HeadingPanel, this);

                // Leaves 22 pixels on the left and 28 on the right. For example, a 910-pixel-wide
                // form gives a heading 860 wide.
                HeadingPanel.Width = this.Width - (22 + 28);
                HeadingPanel.Left = 22;
                HeadingPanel.Top = 22;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel sits directly under the heading and takes the remaining height
                // less 80. A 560-high form with a 102-high heading gives 378.
                DetailPanel.Height = this.Height - (HeadingPanel.Height + 80);


                this.KeyPreview = true;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                
                // Clears and rebuilds the grid columns. Activation therefore resets column layout,
                // while a bound DataSource keeps its rows.
                ArrangeDetailGrid();
                setLableCaption();
                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Swaps the English captions for alternate-language text only when the cached LngId is
        /// "2". Otherwise the designer captions stay.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblyear.Text = "ÕØú";
                btnimport.Text = "áâÒâÈ";
                lblschool.Text = "×âÛâ";
                lbldept.Text = "ãÕÐâ½";
                btnselectall.Text = "ÍÖïÊ";
                btndeselectall.Text = "ÌâÍÖïÊ";
                lblimportfrom.Text = "ÑâïÉä áâÒâÈ";
            }
        }
        /// <summary>
        /// Fills the year list before anything else because the whole selection cascade starts from
        /// cmbyear.
        /// </summary>
        private void ImportEmployee_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillCombo();
                this.CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                // Publishes this form's event manager in the shared cache under "EventMng".
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // This local MDIMain hides the field of the same name, so the list is passed to a
                // fresh instance rather than to MDIMainObj.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Ticks every row's Choice cell. There is no new-row placeholder to skip because
        /// ArrangeDetailGrid turns off AllowUserToAddRows.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the server databases whose names contain VIDYALAYA. The year column is the name
        /// with that word removed. Elsewhere, cmbyear.Text is put back after a VIDYALAYA prefix to
        /// rebuild the database name.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "SELECT replace(Name,'Vidyalaya','') as year,name as Name1  FROM Sys.SYSDATABASES where name like '%VIDYALAYA%'";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbyear, SSQL, "Name1", "year", "", 0, "", true);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Reads employees only from the database picked in cmbyear and only for the selected
        /// department. With no department selected, the grid is left as it is.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();

                if (cmbdept.SelectedIndex > 0)
                {
                    // ROW_NUMBER over a constant order gives a running serial number for display
                    // only. EmpId carries the real source key, and Choice starts at 0 for every
                    // row. The Replace doubles any closing bracket so the year text stays inside
                    // the bracketed database name.
                    SSQL = "select ROW_NUMBER() OVER (ORDER BY (select null)) as id, id as EmpId,surname + ' ' + name + ' ' + father as Name,icodeNo as CodeNo,0 as Choice from [VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.emp  where deptId = " + cmbdept.SelectedValue;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    DetailGridView.DataSource = ds.Tables[0];
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }
        /// <summary>
        /// Builds the same five columns for both languages; only the headers differ.
        /// AutoGenerateColumns is off, so query columns without a matching DataPropertyName are not
        /// shown.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvCol1 = new DataGridViewTextBoxColumn();
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    #region "Guj"
                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "Id";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "áâåÅä";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");

                    DetailGridView.Columns.Add(dgvCol1);

                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "EmpId";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "EmpId";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol1);
                    // EmpId stays bound but hidden because the import reads it to find the source
                    // row.
                    dgvCol1.Visible = false;

                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "CodeNo";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "»íÅ Ìï.";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol1);

                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "Name";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "»Ñô¿âÓäÌç ÌâÑ";
                    dgvCol1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol1);

                    DataGridViewCheckBoxColumn dgvCol = new DataGridViewCheckBoxColumn();
                    dgvCol.Name = "Choice";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "áâÒâÈ ÍÖïÊ½ä";
                    dgvCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvCol);
                    #endregion
                }
                else
                {
                    #region "Eng"

                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "Id";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "Id";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol1);


                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "EmpId";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "EmpId";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol1);
                    dgvCol1.Visible = false;


                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "CodeNo";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "Code No";
                    dgvCol1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvCol1);

                    dgvCol1 = new DataGridViewTextBoxColumn();
                    dgvCol1.Name = "Name";
                    dgvCol1.DataPropertyName = dgvCol1.Name;
                    dgvCol1.HeaderText = "Name";
                    dgvCol1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvCol1);

                    DataGridViewCheckBoxColumn dgvCol = new DataGridViewCheckBoxColumn();
                    dgvCol.Name = "Choice";
                    dgvCol.DataPropertyName = dgvCol.Name;
                    dgvCol.HeaderText = "Import Choice";
                    dgvCol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(dgvCol);

                    #endregion
                }
                //set default properties
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    // Each column gets the application-wide default fonts: one for cells, an
                    // optional one for headers.
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;

                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is editable, but every column except Choice is made read-only below, so
                // the tick box is the only thing a user can change.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["Id"].ReadOnly = true;
                DetailGridView.Columns["EmpId"].ReadOnly = true;
                DetailGridView.Columns["CodeNo"].ReadOnly = true;
                DetailGridView.Columns["Name"].ReadOnly = true;

                // Shares the width among the four visible columns as 20, 20, 40 and 20 percent. An
                // 857-pixel grid gives 171, 171, 342 and 171.
                DetailGridView.Columns["Id"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["CodeNo"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["Name"].Width = (DetailGridView.Width * 40) / 100;
                DetailGridView.Columns["Choice"].Width = (DetailGridView.Width * 20) / 100;
                
                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }
        /// <summary>
        /// Having a handler, even an empty one, stops the grid from showing its default error
        /// dialog when a bound value cannot be shown or converted.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #region EventHandlers

        /// <summary>
        /// Sets the shared Cancel, Handled and Skip flags to true and does nothing else.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                // Exports the grid as it stands, titled with the parent window's current label
                // plus " Report". The cast assumes the MDI parent is an MDIMain.
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report");
            }
            catch
            {
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        #endregion
        /// <summary>
        /// Flips the clicked row's Choice cell. The bound value starts as 0 from the query, so "0"
        /// means unticked.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Choice"))
                    {
                        // Any value other than the text "0" counts as ticked and is cleared on
                        // click.
                        if (DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                        {
                            ((DataGridViewCheckBoxCell)DetailGridView.Rows[e.RowIndex].Cells["Choice"]).Value = true;
                        }
                        else
                        {
                            ((DataGridViewCheckBoxCell)DetailGridView.Rows[e.RowIndex].Cells["Choice"]).Value = false;
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Loads the departments of the chosen school from the selected year's database.
        /// </summary>
        private void cmbschool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbschool.SelectedIndex > 0)
                {
                    DataSet RMan = new DataSet();
                    // VIDYALAYA is nine characters long, so Substring(9, 9) takes the nine
                    // characters after it in the current database name. When that equals the
                    // chosen year, the source and target databases are the same and the user's own
                    // department is left out of the list.
                    if (cmbyear.Text == DbConnect.CurrentDBName.Substring(9, 9))
                        SSQL = "Select deptId,deptName from [VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.department where orgId =  " + cmbschool.SelectedValue + " AND DEPTID <> " + AppGlobel.Cache["DeptId"].ToString();
                    else
                        SSQL = "Select deptId,deptName from [VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.department where orgId =  " + cmbschool.SelectedValue;

                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "deptId", "deptName", "", 0, "", false);


                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// The first step of the cascade: a real year selection loads that year's schools for the
        /// current language. Any other selection clears the school list.
        /// </summary>
        private void cmbyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbyear.Text != "" && cmbyear.Text != "0" && cmbyear.SelectedIndex > 0)
                {
                    if (cmbyear.SelectedIndex > 0)
                    {
                        // Only organizations whose LngId matches the cached language are listed.
                        SSQL = " Select orgId,orgName from [VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.organization WHERE LngId = '" + AppGlobel.Cache["LngId"].ToString() + "'";
                        DbConnectObj.LoadDropDownListValuesWithQuery(cmbschool, SSQL, "orgid", "orgName", "", 0, "", false);
                    }
                }
                else
                {
                    cmbschool.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Clears the grid first, so switching to the placeholder entry leaves it empty instead of
        /// showing the last department's staff.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.DataSource = null;
                if (cmbdept.SelectedIndex > 0)
                {
                    FillGrid();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Imports the ticked rows in two passes: a full duplicate check, then the inserts. A
        /// duplicate found in the first pass aborts the whole import before any row is written.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            try
            {
                // No import is allowed while the year-change flag is set.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due To Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbyear.SelectedIndex <= 0)
                {
                    MessageBox.Show("PLease Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbschool.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select School !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Button2 makes No the default answer for the confirmation.
                if (MessageBox.Show("Sure To Import The Employee Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                try
                {
                    // Pushes an edit still open in the current cell, such as a just-clicked tick
                    // box, into the cell value so both loops see it.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Only rows with a code number above zero are checked for duplicates. Rows
                    // without a code skip this check but can still be inserted by the second loop.
                    if(CommonObj.checknullint(DetailGridView.Rows[i].Cells["CodeNo"].Value.ToString()) > 0)
                    {
                        if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                        {
                            // This emp table has no database prefix, so it is the connection's
                            // current database. The match is on the same code within the user's
                            // cached department.
                            SSQL = "select id,icodeNo from emp where icodeNo = " + DetailGridView.Rows[i].Cells["CodeNo"].Value.ToString() + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds != null && CommonObj.Checknullds(ds))
                            {
                                MessageBox.Show("Empolyee Code " + ds.Tables[0].Rows[0]["ICODENO"].ToString() + " Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }

                // Insert pass. Each ticked row's full source record is fetched again by EmpId from
                // the selected year.
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                    {
                        // The join with organization only keeps employees whose orgId exists in
                        // that year's organization table. E.* limits the result to emp columns.
                        SSQL = "select E.* from [VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.emp E,[VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "].dbo.organization O where E.orgId = O.orgId and id = " + DetailGridView.Rows[i].Cells["EmpId"].Value.ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds != null && CommonObj.Checknullds(ds))
                        {
                            // The column list and the value list are built by the same filter over
                            // the same columns, so the nth name always pairs with the nth value.
                            // ID, ORGID, DEPTID and TEMPBIRTHDATE are left out of both lists and
                            // appended at fixed positions.
                            SSQL = " Insert into emp (id,";
                            for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                            {
                                if (ds.Tables[0].Columns[j].ToString().ToUpper() != "ID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "ORGID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "DEPTID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "TEMPBIRTHDATE")
                                {
                                    SSQL = SSQL + ds.Tables[0].Columns[j].ToString().ToUpper() + ",";
                                }
                            }
                            SSQL = SSQL + "TEMPBIRTHDATE,orgId,deptId ) VALUES (";
                            // The new id comes from GetMaxId on the target emp table and is looked
                            // up again for every row, so successive inserts in one import each get
                            // their own lookup.
                            SSQL = SSQL + DbConnectObj.GetMaxId("id", "emp", "").ToString() + ",";
                            for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                            {
                                if (ds.Tables[0].Columns[j].ToString().ToUpper() != "ID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "ORGID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "DEPTID" && ds.Tables[0].Columns[j].ToString().ToUpper() != "TEMPBIRTHDATE")
                                {
                                    // Database nulls become SQL NULL. Every other value is sent as
                                    // quoted text after SetQuote, whatever its column type.
                                    if (ds.Tables[0].Rows[0][j] == DBNull.Value)
                                        SSQL = SSQL + "NULL,";
                                    else
                                        SSQL = SSQL + "'" + CommonObj.SetQuote(CommonObj.checknullstring(ds.Tables[0].Rows[0][j].ToString())) + "',";
                                }
                            }
                            // The column list always names TEMPBIRTHDATE, so this branch must
                            // supply its value. A non-empty date is rewritten as yyyy-MM-dd. For
                            // example, a stored birth date of 5 March 2010 is sent as
                            // '2010-03-05'.
                            if (ds.Tables[0].Columns["TEMPBIRTHDATE"].ToString().ToUpper() == "TEMPBIRTHDATE")
                            {
                                if (CommonObj.checknullstring(ds.Tables[0].Rows[0]["TEMPBIRTHDATE"]) != "")
                                {
                                    DateTime dt = Convert.ToDateTime(CommonObj.checknullstring(ds.Tables[0].Rows[0]["TEMPBIRTHDATE"]));
                                    string tempbdate = dt.ToString("yyyy-MM-dd");
                                    SSQL = SSQL + "'" + tempbdate + "',";
                                }
                                else
                                {
                                    // An empty date is passed through as quoted text with no
                                    // conversion.
                                    SSQL = SSQL + "'" + ds.Tables[0].Rows[0]["TEMPBIRTHDATE"].ToString() + "',";
                                }
                            }
                            // The copied employee is reassigned to the user's cached OrgId and
                            // DeptId, not the source school and department.
                            SSQL = SSQL + AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + ")";
                            DbConnectObj.GetDataSet(SSQL);    //for inserting record into table
                        }
                    }
                }

                // The message appears once every ticked row has been processed, even when no row
                // was ticked.
                MessageBox.Show("ImportEmployee Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, true);
            }
        }

        /// <summary>
        /// Releases designer-created components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two panels and wires the events. The three combo handlers form the year,
        /// school and department cascade, and the grid fills the detail panel, which is anchored to
        /// stretch vertically.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new Panel();
            this.btnimport = new Button();
            this.btndeselectall = new Button();
            this.btnselectall = new Button();
            this.lblyear = new Label();
            this.lbldept = new Label();
            this.cmbdept = new ComboBox();
            this.lblschool = new Label();
            this.cmbschool = new ComboBox();
            this.cmbyear = new ComboBox();
            this.lblimportfrom = new Label();
            this.DetailPanel = new Panel();
            this.DetailGridView = new DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnimport);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnselectall);
            this.HeadingPanel.Controls.Add(this.lblyear);
            this.HeadingPanel.Controls.Add(this.lbldept);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.lblschool);
            this.HeadingPanel.Controls.Add(this.cmbschool);
            this.HeadingPanel.Controls.Add(this.cmbyear);
            this.HeadingPanel.Controls.Add(this.lblimportfrom);
            this.HeadingPanel.Location = new Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new Size(859, 102);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnimport
            // 
            this.btnimport.Location = new Point(316, 62);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new Size(79, 26);
            this.btnimport.TabIndex = 7;
            this.btnimport.Text = "Import";
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new EventHandler(this.btnimport_Click);
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new Point(512, 62);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new Size(79, 26);
            this.btndeselectall.TabIndex = 9;
            this.btndeselectall.Text = "DeSelect All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new EventHandler(this.DeselectAllButton_Click);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new Point(415, 62);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new Size(79, 26);
            this.btnselectall.TabIndex = 8;
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new EventHandler(this.SelectAllButton_Click);
            // 
            // lblyear
            // 
            this.lblyear.Location = new Point(105, 9);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new Size(54, 18);
            this.lblyear.TabIndex = 1;
            this.lblyear.Text = "Year :";
            this.lblyear.TextAlign = ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new Point(410, 36);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new Size(109, 18);
            this.lbldept.TabIndex = 5;
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbdept.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new Point(525, 33);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new Size(141, 21);
            this.cmbdept.TabIndex = 6;
            this.cmbdept.SelectedIndexChanged += new EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblschool
            // 
            this.lblschool.Location = new Point(105, 36);
            this.lblschool.Name = "lblschool";
            this.lblschool.Size = new Size(54, 18);
            this.lblschool.TabIndex = 3;
            this.lblschool.Text = "School :";
            this.lblschool.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbschool
            // 
            this.cmbschool.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbschool.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbschool.FormattingEnabled = true;
            this.cmbschool.Location = new Point(165, 33);
            this.cmbschool.Name = "cmbschool";
            this.cmbschool.Size = new Size(239, 21);
            this.cmbschool.TabIndex = 4;
            this.cmbschool.SelectedIndexChanged += new EventHandler(this.cmbschool_SelectedIndexChanged);
            // 
            // cmbyear
            // 
            this.cmbyear.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbyear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbyear.FormattingEnabled = true;
            this.cmbyear.Location = new Point(165, 6);
            this.cmbyear.Name = "cmbyear";
            this.cmbyear.Size = new Size(153, 21);
            this.cmbyear.TabIndex = 2;
            this.cmbyear.SelectedIndexChanged += new EventHandler(this.cmbyear_SelectedIndexChanged);
            // 
            // lblimportfrom
            // 
            this.lblimportfrom.Location = new Point(0, 9);
            this.lblimportfrom.Name = "lblimportfrom";
            this.lblimportfrom.Size = new Size(99, 18);
            this.lblimportfrom.TabIndex = 0;
            this.lblimportfrom.Text = "Import From  :";
            this.lblimportfrom.TextAlign = ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new Point(23, 144);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new Size(859, 337);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = DockStyle.Fill;
            this.DetailGridView.Location = new Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new Size(857, 335);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellContentClick += new DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.DataError += new DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // ImportEmployee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(894, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ImportEmployee";
            this.ShowIcon = false;
            this.Activated += new EventHandler(this.ImportEmployee_Activated);
            this.Load += new EventHandler(this.ImportEmployee_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
