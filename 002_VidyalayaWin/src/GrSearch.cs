/*
 * Searches student general-register records across one or all yearly databases and opens the
 * chosen student in the StudentGr form. On load it configures the shared event manager, fills the
 * school and year lists, and applies captions for language 2. Each activation resizes the panels
 * and rebuilds the grid columns. A search builds one SQL statement from the filled fields and runs
 * it against each yearly database, stamping each row with its year before binding the merged table
 * to the grid. A double-click switches the session to that row's database, organization,
 * department and year, then opens StudentGr and searches it by the row's GR number.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using System.Drawing;

using Brimeria.VidyalayaWinFramework;
using VidyalayaWin;
using VidyalayaWin.Forms.BasicForm;

namespace VidyalayaWin
{
    public partial class GrSearch : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Zero-based grid column positions in the order ArrangeDetailGrid adds them: sId, GrNo,
        /// FullName, StdName, AdmissionYear, orgid, deptid. The double-click handler reads
        /// Cells[1], [4], [5] and [6] by these same positions, so any reordering of the columns
        /// must keep all of them in step.
        /// </summary>
        private const int S_ID = 0;
        private const int S_GRNO = 1;
        private const int S_NAME = 2;
        private const int S_STANDARD = 3;
        private const int S_CURRENTYEAR = 4;
        private const int S_OrgId = 5;
        private const int S_DeptID = 6;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        
        /// <summary>
        /// Search state shared across calls: ds holds each raw query result, dt1 holds a copy of
        /// one year's rows, and dt2 is the merged table that is bound to DetailGridView.
        /// </summary>
        DataSet ds = new DataSet();
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();

        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Holds this form's settings for the shared event framework: the menu name, the dirty
        /// flag, the main and find panel names, and the table row-id field. GrSearch_Load fills it
        /// in.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        public GrSearch()
        {
            InitializeComponent();
        }

        private void GrSearch_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation, not just the first, so the layout follows the current
                // form size each time the form comes back into focus.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The heading panel is made 500 pixels wider than half the form and then centred.
                // For example, a form width of 951 gives 475 + 500 = 975, and Left = 475 - 487 =
                // -12.
                HeadingPanel.Width = this.Width / 2 + 500;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                // The detail panel takes the heading panel's width and left edge and sits right
                // under it. Its height is whatever is left of the form after the heading panel and
                // a 90-pixel margin.
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                KeyPreview = true;

                // Moves the shared static form mode from the blank mode set in Load to edit mode.
                // It then turns on only the listed toolbar buttons, so Print reaches
                // EventMng_PrintReport.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                // The columns are rebuilt on every activation. Because AutoGenerateColumns is
                // false, any table already bound to the grid rebinds to these columns by
                // DataPropertyName.
                ArrangeDetailGrid();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        private void GrSearch_Load(object sender, EventArgs e)
        {
            try
            {
                // Load runs before the first Activated, so the event manager and the combo boxes
                // are ready before any layout or search happens.
                EventMng.mvarMenuName = "mnuStudent_GrSearch";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;

                //Set this Controls
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";

                //Set this table details.
                EventMng.DataControls.MainTable = "Student";
                EventMng.DataControls.TableRowIDField = "Sid";

                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                // Fills the school and year lists before the form is locked and coloured. The year
                // list must be filled before a search, because btnSearch_Click builds database
                // names from its items.
                FillCombo();

                //Lock main frame.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;

                // Colouring is applied first and the captions are set after it, so the language-2
                // captions replace the designer text last.
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, true);
            }
        }

        /// <summary>
        /// Changes the captions only when the cached language id is "2"; any other value keeps the
        /// designer's English text. The empty catch means a missing cache entry simply leaves the
        /// English captions in place.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblSchool.Text = "×âÛâ";
                    lbldepartment.Text = "ãÕÐâ½";
                    lblGrNo.Text = "‘.áâÓ.Ìï.";
                    lblBirthdate.Text = "ÁnÑÈâÓä¼";
                    lblSurname.Text = "áÃ»";
                    lblName.Text = "ÌâÑ";
                    lblFather.Text = "ãÍÈâÌç ÌâÑ";
                    lblMother.Text = "ÑâÈâÌç ÌâÑ";
                    lblBirthplace.Text = "ÁnÑsÉÛ";
                    lblYear.Text = "ÕØú";
                    chkLeft.Text = "×âÛâ ÀíÅëÔ";
                    btnSearch.Text = "×íË";
                    
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Builds one SELECT over STUDENT, STANDARD and ORGANIZATION that adds only the filters
        /// whose fields are filled. It runs that statement against every yearly database when no
        /// year is chosen, or against the chosen year's database otherwise. It then shows the row
        /// count and binds the result to the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The progress window is created outside the try block, so the catch can still close
            // it if any step throws.
            frmProgressBar frmProgressbarObj = new frmProgressBar("Please Wait...");
            try
            {
                frmProgressbarObj.Show();
                frmProgressbarObj.StartPosition = FormStartPosition.CenterParent;
                frmProgressbarObj.Text = "Serching For GR Records...";
                frmProgressbarObj.Progressupdate();

                string Year = string.Empty;
                string sConnection = string.Empty;

                // Index 0 of cboYear stands for no year chosen. Substring(9) cuts off the nine
                // characters of the "Vidyalaya" prefix from the current database name.
                if (cboYear.SelectedIndex > 0)
                    Year = cboYear.Text;
                else
                    Year = DbConnect.CurrentDBName.Substring(9);

                frmProgressbarObj.Progressupdate();
                // AdmissionYear is selected as an empty string, so each result table has a string
                // column that is later filled with the year of the database the row came from.
                SSQL = " Select STUDENT.ORGID,STUDENT.DEPTID, sid,grno," + ModMain.gVarFullNameFormatString + " as FullName, STANDARD.STDNAME,'' as AdmissionYear FROM STUDENT,STANDARD,ORGANIZATION WHERE STUDENT.STDID = STANDARD.STDID " +
                            " AND STUDENT.ORGID = Organization.orgid " +
                            " and Organization.lngid = " + AppGlobel.Cache["LngId"].ToString();

                frmProgressbarObj.Progressupdate();
                // Each filter is added only when its field is non-empty, so an empty form returns
                // every student of the cached language whose bLeft is 1 while chkLeft stays
                // checked.
                if (txtGrNo.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.grno = " + CommonObj.checknullint(txtGrNo.Text) + "";
                }

                // The birthdate filter is added only when VbFunction.IsDate accepts the masked
                // text. The date is compared as the number that VbFunction.DateToNumber returns,
                // not as a date literal.
                if (VbFunction.IsDate(txtBirthdate.Text))
                {
                    SSQL = SSQL + " and STUDENT.birthdate = " + VbFunction.DateToNumber(txtBirthdate.Text);
                }

                if (txtSurname.Text.Length > 0)
                {
                    // Text filters are prefix matches: the typed text followed by %. Any single
                    // quote is doubled so it stays inside the SQL string literal.
                    SSQL = SSQL + " and STUDENT.surname like '" + txtSurname.Text.Replace("'", "''") + "%'";
                }

                if (txtUID.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.Uid like '" + txtUID.Text.Replace("'", "''") + "%'";
                }

                if (txtName.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.name like '" + txtName.Text.Replace("'", "''") + "%'";
                }

                if (txtFather.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.father like '" + txtFather.Text.Replace("'", "''") + "%'";
                }


                if (txtEngSurname.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.surnameEng like '" + txtEngSurname.Text.Replace("'", "''") + "%'";
                }

                if (txtEngName.Text.Length > 0)
                {
                    SSQL = SSQL + "and STUDENT.NameEng like '" + txtEngName.Text.Replace("'", "''") + "%'";
                }


                if (txtEngFather.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.FatherEng like '" + txtEngFather.Text.Replace("'", "''") + "%'";
                }

                if (txtBirthplace.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.birthplace like '" + txtBirthplace.Text.Replace("'", "''") + "%'";
                }

                if (txtMother.Text.Length > 0)
                {
                    SSQL = SSQL + " and STUDENT.mother like '" + txtMother.Text.Replace("'", "''") + "%'";
                }

                // chkLeft starts checked in the designer, so by default only rows with bLeft = 1
                // are returned. Unchecking it drops the condition entirely rather than asking for
                // bLeft = 0.
                if (chkLeft.Checked)
                {
                    SSQL = SSQL + " and STUDENT.bLeft = 1";
                }

                // Index 0 of the school and department lists means no filter; the selected value
                // is appended as a number.
                if (cboSchool.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and STUDENT.orgId = " + cboSchool.SelectedValue;
                }

                if (cboDepartment.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and STUDENT.DeptId = " + cboDepartment.SelectedValue;
                }

                // The ordering applies within each database's result; when all years are merged,
                // rows are grouped by year in list order and sorted by GRNO within each group.
                SSQL = SSQL + " ORDER BY GRNO ";

                // No year chosen: the same SQL runs against every database in cboYear from index 1
                // on. Each year's connection string is built from the item text, so the item text
                // must be the database name without its "Vidyalaya" prefix.
                if (cboYear.SelectedIndex <= 0)
                {
                    //First fill Blank Table structure for all years
                    frmProgressbarObj.Progressupdate();
                    for (int i = 1; i < cboYear.Items.Count; i++)
                    {
                        frmProgressbarObj.Progressupdate();
                        //OPERATION YEAR DataBase
                        sConnection = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + cboYear.GetItemText(cboYear.Items[i]) +
                                         "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";

                        ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sConnection);
                        dt1 = new DataTable();

                        frmProgressbarObj.Progressupdate();
                        dt1 = ds.Tables[0].Copy();

                        // dt2 takes its column layout from the first year's result and starts with
                        // no rows, so each all-years search begins from an empty table.
                        if (i == 1) dt2 = dt1.Clone();
                        frmProgressbarObj.Progressupdate();

                        foreach (DataRow dr in dt1.Rows)
                        {
                            frmProgressbarObj.Progressupdate();
                            dr["AdmissionYear"] = cboYear.GetItemText(cboYear.Items[i]);
                            // Rows are added by their ItemArray values because a DataRow that
                            // belongs to dt1 cannot be added to another table. The year is written
                            // into the row first, so the copy carries it.
                            dt2.Rows.Add(dr.ItemArray);
                        }
                        frmProgressbarObj.Progressupdate();
                    }
                }
                else
                {
                    //OPERATION YEAR DataBase
                    frmProgressbarObj.Progressupdate();
                    // One year chosen: the database name is "Vidyalaya" plus the selected item
                    // text, matching how FillCombo stripped that prefix.
                    sConnection = "server=" + DbConnect.ServerName + "; database=Vidyalaya" + cboYear.Text +
                                     "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, sConnection);

                    // The year is written into the query's own table, and a copy of it then
                    // replaces dt2.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        frmProgressbarObj.Progressupdate();
                        dr["AdmissionYear"] = cboYear.Text;
                    }
                    frmProgressbarObj.Progressupdate();
                    dt2 = ds.Tables[0].Copy();
                    frmProgressbarObj.Progressupdate();
                }

                frmProgressbarObj.Progressupdate();

                // The count shown is the total number of merged rows across all searched
                // databases.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    lblTotalCount.Text = "»çÔ ÖïKÒâ ð- " + CommonObj.checknullstring(dt2.Rows.Count);
                }
                else
                {
                    lblTotalCount.Text = "Total Count :- " + CommonObj.checknullstring(dt2.Rows.Count);
                }

                // The grid shows dt2 through the fixed columns from ArrangeDetailGrid. Columns are
                // matched by DataPropertyName, so a renamed SQL alias would leave its grid column
                // empty.
                DetailGridView.DataSource = dt2;
                frmProgressbarObj.Close();
            }
            catch (Exception e1)
            {
                // On any failure the progress window is closed first and the error is then logged;
                // the grid keeps the data it had before.
                frmProgressbarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, true);
            }
        }

        /// <summary>
        /// Both lists are loaded with value and display fields. The grid handlers and the search
        /// treat index 0 of each list as no selection.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select orgId,orgNameENG from organization order by orgid";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboSchool, SSQL, "orgId", "orgNameENG", "", 0, "", false);

                // The LIKE pattern matches database names made of "Vidyalaya", four characters, a
                // hyphen and four characters. REPLACE strips the prefix, so each item's text is
                // the suffix used to rebuild the database name, and its value is the database_id.
                SSQL = "SELECT replace(name,'Vidyalaya','') as name,database_id FROM sys.databases Where name Like 'Vidyalaya____-____'";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboYear, SSQL, "database_id", "Name", "", 0, "", false);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        
        /// <summary>
        /// Reloads the departments of the chosen school. Index 0 or no selection returns early and
        /// leaves the current department list as it is.
        /// </summary>
        private void cboSchool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSchool.SelectedIndex <= 0) return;

                SSQL = "Select DEPTID,deptNameEng from DEPARTMENT WHERE ORGID =  " + cboSchool.SelectedValue + " order by DEPTID";
                DbConnectObj.LoadDropDownListValuesWithQuery(cboDepartment, SSQL, "deptId", "deptNameEng", "", 0, "", false);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Clears the grid and adds seven bound text columns in a fixed order, with language-2 or
        /// English headers. It then sets fonts, read-only behaviour and width shares. orgid and
        /// deptid are hidden but stay bound, so the double-click handler can read them.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn dgvColumn = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();

                //Language Wise Column Assign   
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "sId"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "sId"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "GrNo"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "‘.áâÓ.Ìï."; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "FullName"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "ÌâÑ"; dgvColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "StdName"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "ËíÓÇ"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "AdmissionYear"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "ÕØú"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "orgid"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "OrgId"; dgvColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColumn); dgvColumn.Visible = false;

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "deptid"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "DeptId"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn); dgvColumn.Visible = false;
                }
                else
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "sId"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "sId"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "GrNo"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "Gr No"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "FullName"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "FullName"; dgvColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "StdName"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "Standard"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "AdmissionYear"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "Year"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn);

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "orgid"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "OrgId"; dgvColumn.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(dgvColumn); dgvColumn.Visible = false;

                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.Name = "deptid"; dgvColumn.DataPropertyName = dgvColumn.Name; dgvColumn.HeaderText = "DeptId"; dgvColumn.ValueType = System.Type.GetType("System.Int64");
                    DetailGridView.Columns.Add(dgvColumn); dgvColumn.Visible = false;

                }
                

                // Every column gets the default font for its cells and the optional font for its
                // header, both from ModMain's global font settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float)ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float)ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;

                // sId is hidden here, after CommonObj.ArrangeDatagrid has run, so it stays bound
                // and readable by position while not being shown.
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["GrNo"].Visible = true;
                DetailGridView.Columns["FullName"].Visible = true;
                DetailGridView.Columns["StdName"].Visible = true;

                // The four visible columns share 100 percent of the grid width: 18, 18, 46 and 18.
                // For example, a width of 925 gives 166, 166, 425 and 166 pixels.
                DetailGridView.Columns["GrNo"].Width = (DetailGridView.Width * 18) / 100;
                DetailGridView.Columns["StdName"].Width = (DetailGridView.Width * 18) / 100;
                DetailGridView.Columns["FullName"].Width = (DetailGridView.Width * 46) / 100;
                DetailGridView.Columns["AdmissionYear"].Width = (DetailGridView.Width * 18) / 100;

                DetailGridView.ScrollBars =ScrollBars.Both;
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Moves cboSchool over the given grid cell, using the grid's offset, then shows it and
        /// gives it focus. Passing false to GetCellDisplayRectangle returns the whole cell even
        /// when part of it is scrolled out of view.
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                int x = 0;
                int y = 0;
                int width = 0;
                int height = 0;
                Rectangle Rect = new Rectangle();

                Rect = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                x = Rect.X + DetailGridView.Left;
                y = Rect.Y + DetailGridView.Top;
                width = Rect.Width;
                height = Rect.Height;
                cboSchool.SetBounds(x, y, width, height);
                cboSchool.Visible = true;
                cboSchool.Focus();
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
        
        /// <summary>
        /// Because a handler is attached, the grid does not show its default error dialog when a
        /// bound value cannot be formatted or parsed.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        //*************
        //User Define Procedures
        //*************

        public void EventMng_Validate()
        {
        }

        /// <summary>
        /// Exports the grid as it is currently shown to Excel, titled with the parent window's
        /// current label text plus " Report". The cast expects the form to have an MDIMain parent.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Takes the row of the first selected cell, reads its sId from column 0, passes it to the
        /// event manager as the search row id, and then raises the view-OK toolbar event.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                long iID = 0;

                // An empty grid returns early, and so does an sId of zero, so neither reaches the
                // toolbar event.
                if (DetailGridView.Rows.Count <= 0) return;

                //Get Selected Row
                int iRowIndex = DetailGridView.SelectedCells[0].RowIndex;
                iID = long.Parse(DetailGridView.Rows[iRowIndex].Cells[0].Value.ToString());

                if (iID == 0) return;

                EventMng.DataControls.SearchRowIDValue = iID.ToString();
                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
            }
            catch (Exception e1)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Opens the double-clicked student by switching the whole session to that row's year
        /// database, school and department. The order matters: the connection and user organization
        /// are changed first, then the year globals and the title bar are updated, then StudentGr
        /// is created, this form is closed, and finally StudentGr is shown and searched by GR
        /// number.
        /// </summary>
        private void DetailGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            frmProgressBar frmProgressbarOpenObj = new frmProgressBar("Please Wait...Opening Student General Register...");
            frmProgressBar frmProgressbarSearchObj = new frmProgressBar("Please Wait...Working In Proress...");
            try
            {
                
                string Query = string.Empty;
                string sConnection = string.Empty;

                long grno = 0;

                MDIMain MDIMainLocalObj = new MDIMain();

                // A double-click on the column header gives RowIndex -1, which is ignored.
                if (e.RowIndex >= 0)
                {      
                    frmProgressbarOpenObj.Show();
                    frmProgressbarOpenObj.StartPosition = FormStartPosition.CenterParent;

                    // The GR number is read from column 1 before anything changes. An empty cell
                    // makes long.Parse throw, and the catch then closes both progress windows.
                    grno = long.Parse(DetailGridView.Rows[e.RowIndex].Cells[1].Value.ToString());

                    //1-Connection Change
                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    // Column 4 holds the year text stamped during the search, so this rebuilds the
                    // name of the database the row came from.
                    DbConnectObj.SetNewDatabaseConnection("Vidyalaya" + DetailGridView.Rows[e.RowIndex].Cells[4].Value);
                    
                    //2-Menu Disabale
                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    ((MDIMain)(Application.OpenForms["MDIMain"])).DisableAllMenu();

                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    ((MDIMain)(Application.OpenForms["MDIMain"])).EnableMenu(AppGlobel.Cache["UserName"].ToString());

                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    ((MDIMain)(Application.OpenForms["MDIMain"])).EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());

                    //3-Add New Child
                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    // The static form mode is set to no form while the session is being switched.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                    MDIMainLocalObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);

                    //4-Organization Change by User
                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    // The current user's organization and department in USERS are set to the row's
                    // hidden orgid and deptid. After that, the organization name and system
                    // parameters are reloaded for them.
                    SSQL = " update USERS set orgId = " + DetailGridView.Rows[e.RowIndex].Cells[5].Value + " WHERE USERCODE = " + AppGlobel.Cache["UserCode"];
                    DbConnectObj.GetDataSet(SSQL);

                    SSQL = " update USERS set deptId = " + DetailGridView.Rows[e.RowIndex].Cells[6].Value + " WHERE USERCODE = " + AppGlobel.Cache["UserCode"];
                    DbConnectObj.GetDataSet(SSQL);

                    MDIMain.GETORGNAME(long.Parse(AppGlobel.Cache["UserCode"].ToString()));

                    Application.DoEvents();
                    frmProgressbarOpenObj.Progressupdate();
                    ModMainObj.GetSystemPara();
                    
                    // These loops only pump window messages and step the progress window so it
                    // keeps repainting while the main window is rebuilt.
                    for (int i = 1; i < 1000; i++) //Manage Progressbar
                    {
                        Application.DoEvents();
                        frmProgressbarOpenObj.Progressupdate();
                    }  
                                      
                    //5-Update Account Year with Academic Years
                    ((MDIMain)(Application.OpenForms["MDIMain"])).SetMenu_TreeView();
                    // The academic and account years are both set to the row's year, on the Common
                    // instance and in ModMain's statics. The title bar below is built from the
                    // ModMain copies.
                    CommonObj.gVarAcademicYear = DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString();
                    CommonObj.gVarAccountYear = DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ModMain.gVarAcademicYear_ = DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString();
                    ModMain.gVarAccountYear_ = DetailGridView.Rows[e.RowIndex].Cells[4].Value.ToString(); 
                    
                    ((MDIMain)(Application.OpenForms["MDIMain"])).MDIMainText("VIDYALAYA" +
                        "       Acad : " + ModMain.gVarAcademicYear_ + "     Acc : " + ModMain.gVarAccountYear_.Trim() + "  /  " +
                        AppGlobel.Cache["DepartmentName"].ToString() + "  /  " + AppGlobel.Cache["OrganizationName"].ToString());

                    for (int i = 1; i < 1000; i++) //Manage Progressbar
                    {
                        Application.DoEvents();
                        frmProgressbarOpenObj.Progressupdate();
                    }

                    // The new child takes this form's parent before this form is closed, so it
                    // opens in the same MDI parent.
                    StudentGr staObj = new StudentGr();
                    staObj.WindowState = FormWindowState.Maximized;
                    staObj.MdiParent = this.ParentForm;
                    MDIMain.ChildForm = staObj;

                    Application.DoEvents();
                    frmProgressbarOpenObj.Close();

                    //Close this current Form
                    Close();

                    // The menu name is cached and the current label is set after this form closes.
                    // The label is what EventMng_PrintReport-style titles read.
                    AppGlobel.Cache.Insert("MenuName", "General Register");

                    //--Multi Language Support
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)(Application.OpenForms["MDIMain"])).CurrentUILabel.Text = "ÁÌÓÔ Ó‘sÃÓ";
                    }
                    else
                    {
                        ((MDIMain)(Application.OpenForms["MDIMain"])).CurrentUILabel.Text = "General Register";
                    }

                    for (int i = 1; i < 1000; i++) //Manage Progressbar
                    {
                        Application.DoEvents();
                    }
                    //--DIsplay Open Form
                    frmProgressbarSearchObj.Show();
                    frmProgressbarSearchObj.StartPosition = FormStartPosition.CenterParent;

                    for (int i = 1; i < 2000; i++) //Manage Progressbar
                    {
                        Application.DoEvents();
                        frmProgressbarSearchObj.Progressupdate();
                    }
                    // StudentGr is shown before SearchGR is called, and the form mode is set back
                    // to blank in between, so the search runs on a visible form in blank mode.
                    staObj.Show(); Application.DoEvents();
                    frmProgressbarSearchObj.Progressupdate();

                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);


                    //7-Search
                    staObj.SearchGR(grno);

                    for (int i = 1; i < 3000; i++) //Manage Progressbar
                    {
                        Application.DoEvents();
                        frmProgressbarSearchObj.Progressupdate();
                    }
                    frmProgressbarSearchObj.Close();

                }
                    
            }
            catch (Exception e1)
            {
                // Both progress windows are closed on failure, since the error can happen while
                // either one is on screen.
                frmProgressbarOpenObj.Close();
                frmProgressbarSearchObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }
    }
}
