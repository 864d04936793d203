/*
 * Lets a user pick a standard, a division and one of that standard's optional subjects, then lists
 * the division's active students with a check flag for that subject and writes changed flags back
 * to subChoice. On load the form builds the grid columns, fills the standard list and sets
 * captions. Picking a standard reloads the division and optional-subject lists. A change of
 * division or subject runs FillGrid, which binds the query result to the grid. On save,
 * EventMng_Validate compares each bound row's current choice with its original value, resets that
 * student's mark entry when the choice changed, updates subChoice, and then reloads the grid.
 */
#region "Namespace"

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace VidyalayaWin
{
    /// <summary>
    /// The public EventMng_Validate, EventMng_PrintReport and EventMng_ExitForm methods below
    /// implement the three interfaces named here.
    /// </summary>
    public class StudentWiseSubject : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox cmb_standard;
        private System.Windows.Forms.ComboBox cmb_division;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblOptionalSub;
        private System.Windows.Forms.ComboBox ddl_Optionalsub;
        private System.Windows.Forms.Button btndSelectall;
        private System.Windows.Forms.Button btnSelectAll;

        /// <summary>
        /// Configured in the Load handler. Outcomes are reported back through the static
        /// clsEventManager.Cancel, Handled and Skip flags, not through this instance.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        string sErrorText = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Every query builder in the form overwrites this string just before running it, so no
        /// query text carries over from one method to the next.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Holds the last result of FillGrid. Its first table is the grid's DataSource, so checkbox
        /// edits land in its rows, and the save loop reads them back through DataBoundItem.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        string sErrorTextGuj = string.Empty;

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        System.Data.DataSet DsFordyncmiccolumn = new System.Data.DataSet();

        private System.ComponentModel.IContainer components = null;

        #region "Constructor"
        public StudentWiseSubject()
        {

            InitializeComponent();
        }
        #endregion

        #region "Load"

        /// <summary>
        /// Every exception is logged and not rethrown, so a failure part way leaves the form open
        /// with only the earlier steps done.
        /// </summary>
        private void StudentWiseSubject_Load(object sender, EventArgs e)
        {
            try
            {
                // The event manager gets its menu name and its panel and control names before
                // anything else runs, because the toolbar calls made later act on this state.
                EventMng.mvarMenuName = "MnuFee_Form(10)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                // No main table or row-id field is set, so saving is done only by the SQL in
                // EventMng_Validate.
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

		        // With AutoGenerateColumns turned off, a table bound later appears only through
		        // the named columns built here, so this step has to run before any grid binding.
		        ArrangeDetailGrid();
                

                FillCombo();
             

                // SetLabelCaption has no try block of its own, so a missing LngId cache entry
                // throws here and skips the edit lock and colour scheme below.
                SetLabelCaption();

                // The form starts locked with KeyPreview off. The Activated handler then switches
                // to edit mode and turns KeyPreview back on.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Runs on every activation, not only the first, so the panel layout and toolbar state are
        /// set again each time the form regains focus.
        /// </summary>
        private void StudentWiseSubject_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The width, left and top set here are assigned after CenterMainFrame, so they are
                // the values that last. For a form 1000 wide, the panel becomes 700 wide at left
                // 150.
                HeadingPanel.Width = this.Width / 2 + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // DetailPanel is placed directly under HeadingPanel. For a form 600 high with a
                // 100-high heading panel, its height is 600 - 100 - 90 = 410.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }       

        #endregion

        #region "Functions"

        /// <summary>
        /// Only the cached language id "2" swaps in the alternative captions. Any other value keeps
        /// the English text set by the designer.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                lblOptionalSub.Text = "ÑÓÂäÒâÈ ãÕØÒ";
                DivisionLabel.Text = "Õ½ô";
                btnSelectAll.Text = "ÍÖïÊ";
                btndSelectall.Text = "ÌâÍÖïÊ";
            }
        }
       
        /// <summary>
        /// Index 0 counts as no selection everywhere on this form. Changing the standard reloads
        /// both dependent lists but leaves the grid's current contents in place.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_standard.SelectedIndex > 0)
                {
                    // divId is converted to text, so SelectedValue is a string such as "12".
                    // Convert.ToInt64 later turns it back into 12.
                    SSQL = " Select Convert(Nvarchar(10),divId) As DivId,divName from Division " +
                        "  where stdId = " + Convert.ToInt64(cmb_standard.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmb_division, SSQL, "divId", "divName", "", 0, "", false);

                    // Lists only subjects marked non-compulsory for this standard, in the cached
                    // language, ordered by subOrder.
                    SSQL = " Select cdesc,subId from subSetting , mstSubject " +
                        " where subSetting.subId = mstsubject.Id " +
                        " and subSetting.compulsory = 0 " +
                        " and subSetting.stdId = " + Convert.ToInt64(cmb_standard.SelectedValue) + " and mstSubject.LngId = " + Convert.ToInt64(AppGlobel.Cache["LngId"].ToString()) + " order by subSetting.subOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(ddl_Optionalsub, SSQL, "SUBId", "cDesc", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the standards of the cached department, ordered by stdgrpNo. Selecting one then
        /// fires StandardComboBox_SelectedIndexChanged.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = " Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard " +
                    "where deptId = " + Convert.ToInt64(AppGlobel.Cache["DeptId"].ToString()) + " order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmb_standard, SSQL, "stdId", "stdName", "", 0, "", false);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            } 
        }
        #endregion

       

        #region "DetailGridView"

        /// <summary>
        /// Attaching any DataError handler stops the grid from showing its default error dialog.
        /// With this empty body, cell conversion errors are silently ignored.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Both language branches build the same six columns and differ only in header text. Each
        /// column's DataPropertyName equals its Name, so the names must match the aliases in
        /// FillGrid's query. The query's subchoice and subid fields have no column and are not
        /// shown.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
           
                // These initial instances are replaced inside each branch before use.
                System.Windows.Forms.DataGridViewCheckBoxColumn dgvchkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                System.Windows.Forms.DataGridViewColumn dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                
                if (AppGlobel.Cache["LngId"].ToString() == "2" )
                {
                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "id";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "id";
                    dgvcTextBox.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvcTextBox);
                    // The id and sid columns are hidden but stay bound, so the save loop can still
                    // read the student id from the sid cell.
                    dgvcTextBox.Visible = false;

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "sid";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "sId";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);
                    dgvcTextBox.Visible = false;


                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "grno";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "ÁäáâÓ Ìï.";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "rollno";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "ÚâÁÓä Ìï.";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "fullname";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "ÌâÑ";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvchkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                    dgvchkSelect.Name = "choice";
                    dgvchkSelect.DataPropertyName = dgvchkSelect.Name;
                    dgvchkSelect.HeaderText = "ÍÖïÊ½ä";
                    DetailGridView.Columns.Add(dgvchkSelect);
                }

                else
                {
                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "id";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "id";
                    dgvcTextBox.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(dgvcTextBox);
                    dgvcTextBox.Visible = false;

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "sid";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "sId";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);
                    dgvcTextBox.Visible = false;

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "grno";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "Gr No.";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "rollno";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "Roll No.";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvcTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    dgvcTextBox.Name = "fullname";
                    dgvcTextBox.DataPropertyName = dgvcTextBox.Name;
                    dgvcTextBox.HeaderText = "Full Name";
                    dgvcTextBox.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvcTextBox);

                    dgvchkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                    dgvchkSelect.Name = "choice";
                    dgvchkSelect.DataPropertyName = dgvchkSelect.Name;
                    dgvchkSelect.HeaderText = "Choice";
                    DetailGridView.Columns.Add(dgvchkSelect);
                }

                // Per-column fonts are applied before CommonObj.ArrangeDatagrid, so any style that
                // call sets is applied after them.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid is left editable, but four columns are locked below, so choice and the
                // hidden sid column remain the only editable columns.
                DetailGridView.ReadOnly = false;

                DetailGridView.Columns["id"].ReadOnly = true;
                DetailGridView.Columns["rollno"].ReadOnly = true;
                DetailGridView.Columns["grno"].ReadOnly = true;
                DetailGridView.Columns["fullname"].ReadOnly = true;

                DetailGridView.ScrollBars = ScrollBars.Both;

                // The percentages add up to 100. For a grid 617 wide, this gives 123, 123, 246 and
                // 123 pixels.
                DetailGridView.Columns["grno"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["rollno"].Width = (DetailGridView.Width * 20) / 100;
                DetailGridView.Columns["fullname"].Width = (DetailGridView.Width * 40) / 100;
                DetailGridView.Columns["choice"].Width = (DetailGridView.Width * 20) / 100;          

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Does nothing unless all three combos are past index 0, so the grid keeps whatever it
        /// last showed.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                if ((cmb_standard.SelectedIndex > 0) && (cmb_division.SelectedIndex > 0) && (ddl_Optionalsub.SelectedIndex > 0))
                {
                    // Matches subChoice to student on both sId and standard. It keeps active
                    // students of the chosen division, maps exSeatNo to grno, numbers rows 1..n as
                    // id, and takes fullname from the shared format expression.
                    SSQL = " select  distinct subChoice.sId as sid,ROW_NUMBER() OVER (ORDER BY (select null)) as id,subChoiceId as subchoice,SUBCHOICE.SUBiD as subid,choice,exSeatNo as grno,rollno," + ModMain.gVarFullNameFormatString +
                        " as fullname from student, subChoice  where subChoice.sId = student.sId  AND SUBCHOICE.STDID = STUDENT.STDiD " +
                        " and student.divId = " + Convert.ToInt64(cmb_division.SelectedValue) + " and subCHOICE.subId = " + Convert.ToInt64(ddl_Optionalsub.SelectedValue) +
                        " AND SUBCHOICE.STDiD = " + Convert.ToInt64(cmb_standard.SelectedValue) + " AND Student.active = 1  Order by Rollno";

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Binding a new table replaces the previous one, so unsaved checkbox
                            // changes are lost when the division or subject changes.
                            DetailGridView.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            // A query with no rows clears the grid. A dataset that fails
                            // Checknullds leaves the old binding in place.
                            DetailGridView.DataSource = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The division and subject handlers both just call FillGrid and rely on its guard for
        /// incomplete selections.
        /// </summary>
        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void ddl_Optionalsub_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        #endregion        

        #region "EventManager"
        
        /// <summary>
        /// Every return path and the final block set Cancel, Handled and Skip to true, including a
        /// successful save, so the caller treats the event as fully handled here.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (cmb_standard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cmb_division.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (ddl_Optionalsub.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Optional Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }


                // Button2 makes No the default, so pressing Enter cancels the save.
                if ((MessageBox.Show("R U SURE TO SAVE StudentWiseSubject ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) == DialogResult.No)
                {
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                
                try
                {
                    // Commits a pending checkbox edit into the bound row so the loop sees the last
                    // click. A failure here is ignored, and the loop uses whatever values the rows
                    // already hold.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch
                {
                }                
                
                // Each row sends up to two separate statements. An exception part way through goes
                // to the outer catch and leaves the rows already processed updated.
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    // A listed student's mark entry for the chosen subject is reset to present
                    // with zero marks only when that student's choice has changed since loading.
                    // This runs before the choice update for each row.
                    DataRowView drvChoice = DetailGridView.Rows[i].DataBoundItem as DataRowView;
                    // Object.Equals treats two DBNull values as equal. A row with no bound item,
                    // or one in the Added state, always counts as changed.
                    if (drvChoice == null || drvChoice.Row.RowState == DataRowState.Added || !Equals(drvChoice.Row["choice", DataRowVersion.Original], drvChoice.Row["choice"]))
                    {
                        // The reset runs whichever way the choice changed, checked or unchecked.
                        SSQL = "Update markEntry set present = 1,obtain = 0 where sid = " + Convert.ToInt64(DetailGridView.Rows[i].Cells["sid"].Value) + " and subId = " + Convert.ToInt64(ddl_Optionalsub.SelectedValue);
                        DbConnectObj.GetDataSet(SSQL);
                    }

                    // The cell value's text form is quoted, with single quotes doubled. A checked
                    // cell holding True is sent as the literal 'True'.
                    SSQL = "update subChoice set choice = isnull('" + DetailGridView.Rows[i].Cells["Choice"].Value.ToString().Replace("'", "''") + "',0) where sid = " + Convert.ToInt64(DetailGridView.Rows[i].Cells["sid"].Value) + " and subId = " + Convert.ToInt64(ddl_Optionalsub.SelectedValue);
                    DbConnectObj.GetDataSet(SSQL);
                }

                MessageBox.Show("StudentWiseSubject Saved Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading binds a fresh table, so the next save compares against the values just
                // written.
                FillGrid();
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }


        }

        /// <summary>
        /// Exports the grid's rows to Excel under the MDI parent's current caption plus " Report".
        /// The cast requires the parent to be an MDIMain, and any failure is logged with true as
        /// the last argument.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closes the form. Dispose then releases the designer components.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Blocks every key except backspace (char 8) and the digits 0 to 9, which are the only
        /// single characters int.TryParse accepts.
        /// </summary>
        private void txtPrefixCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != 8)
                {
                    int Result;
                    if (int.TryParse(e.KeyChar.ToString(), out Result) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats the save-time selection checks before loading, so the FillGrid guard below never
        /// fails once these have passed.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_standard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (cmb_division.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if (ddl_Optionalsub.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The fee !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                if ((cmb_standard.SelectedIndex > 0) && (cmb_division.SelectedIndex > 0) && (ddl_Optionalsub.SelectedIndex > 0))
                {
                    FillGrid();
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks every row in memory only. Nothing reaches the database until EventMng_Validate
        /// runs, and an empty grid is a no-op.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    (DetailGridView.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same loop as Select All, but clears every checkbox.
        /// </summary>
        private void btndSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    (DetailGridView.Rows[i].Cells["Choice"] as DataGridViewCheckBoxCell).Value = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores header clicks (index -1) and reacts only in the choice column, where it flips
        /// the value on its own.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("choice"))
                    {
                        // Only a value whose text is exactly "0" becomes checked. Any other text,
                        // such as 1, True or False, becomes unchecked. A null value throws and is
                        // logged.
                        if (DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["choice"] as DataGridViewCheckBoxCell).Value = true;
                        }
                        else
                        {
                            (DetailGridView.Rows[e.RowIndex].Cells["choice"] as DataGridViewCheckBoxCell).Value = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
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
        /// Designer layout: DetailGridView fills DetailPanel, and the selection controls sit in
        /// HeadingPanel. This method wires the combo, grid, button, Load and Activated handlers
        /// used above, and ControlBox is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.cmb_standard = new System.Windows.Forms.ComboBox();
            this.cmb_division = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.btndSelectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblOptionalSub = new System.Windows.Forms.Label();
            this.ddl_Optionalsub = new System.Windows.Forms.ComboBox();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(23, 117);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(619, 397);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(617, 395);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // cmb_standard
            // 
            this.cmb_standard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_standard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_standard.FormattingEnabled = true;
            this.cmb_standard.Location = new System.Drawing.Point(95, 11);
            this.cmb_standard.Name = "cmb_standard";
            this.cmb_standard.Size = new System.Drawing.Size(111, 21);
            this.cmb_standard.TabIndex = 6;
            this.cmb_standard.Tag = "";
            this.cmb_standard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // cmb_division
            // 
            this.cmb_division.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_division.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_division.FormattingEnabled = true;
            this.cmb_division.Location = new System.Drawing.Point(95, 37);
            this.cmb_division.Name = "cmb_division";
            this.cmb_division.Size = new System.Drawing.Size(111, 21);
            this.cmb_division.TabIndex = 7;
            this.cmb_division.Tag = "";
            this.cmb_division.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-5, 12);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(94, 18);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(-5, 38);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(94, 18);
            this.DivisionLabel.TabIndex = 9;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btndSelectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblOptionalSub);
            this.HeadingPanel.Controls.Add(this.ddl_Optionalsub);
            this.HeadingPanel.Controls.Add(this.cmb_division);
            this.HeadingPanel.Controls.Add(this.cmb_standard);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(620, 100);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "";
            // 
            // btndSelectall
            // 
            this.btndSelectall.Location = new System.Drawing.Point(133, 68);
            this.btndSelectall.Name = "btndSelectall";
            this.btndSelectall.Size = new System.Drawing.Size(126, 23);
            this.btndSelectall.TabIndex = 25;
            this.btndSelectall.Tag = "";
            this.btndSelectall.Text = "De-Select All";
            this.btndSelectall.UseVisualStyleBackColor = true;
            this.btndSelectall.Click += new System.EventHandler(this.btndSelectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(10, 68);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(104, 23);
            this.btnSelectAll.TabIndex = 24;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblOptionalSub
            // 
            this.lblOptionalSub.AutoSize = true;
            this.lblOptionalSub.Location = new System.Drawing.Point(259, 15);
            this.lblOptionalSub.Name = "lblOptionalSub";
            this.lblOptionalSub.Size = new System.Drawing.Size(91, 13);
            this.lblOptionalSub.TabIndex = 23;
            this.lblOptionalSub.Tag = "";
            this.lblOptionalSub.Text = "Optional Subject :";
            // 
            // ddl_Optionalsub
            // 
            this.ddl_Optionalsub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ddl_Optionalsub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddl_Optionalsub.FormattingEnabled = true;
            this.ddl_Optionalsub.Location = new System.Drawing.Point(396, 11);
            this.ddl_Optionalsub.Name = "ddl_Optionalsub";
            this.ddl_Optionalsub.Size = new System.Drawing.Size(167, 21);
            this.ddl_Optionalsub.TabIndex = 22;
            this.ddl_Optionalsub.Tag = "";
            this.ddl_Optionalsub.SelectedIndexChanged += new System.EventHandler(this.ddl_Optionalsub_SelectedIndexChanged);
            // 
            // StudentWiseSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "StudentWiseSubject";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentWiseSubject_Activated);
            this.Load += new System.EventHandler(this.StudentWiseSubject_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
