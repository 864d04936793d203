/*
 * Copies chosen students from another year's VIDYALAYA database into the database the application
 * is connected to, placing them in a chosen standard and division of the logged-in department. The
 * user picks a source year, school, department, standard and division through cascading combo
 * boxes, and each one fills the next from the source database named by SourceDb. Choosing a
 * division runs FillGrid, which lists that division's students in DetailGridView with a Choice
 * check box per row. btnimport_Click validates the target settings, then for each ticked row
 * copies the source Student row under a chosen sid, rewrites its year, class and admission fields
 * with an UPDATE, and copies its StudentOtherDetails row when the new sid has none. Department,
 * organization and language come from AppGlobel.Cache, and every handler builds its SQL in the
 * shared SSQL field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    ///<summary>
    ///Summary description for Form Student
    ///</summary>
    #region Form Student
    public class ImportStudent : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        /// <summary>
        /// Cell indexes of the grid columns, in the order ArrangeDetailGrid adds them.
        /// btnimport_Click reads cells 1, 2 and 7 (sid, GRNo and Choice) by literal index, so
        /// adding or reordering columns in ArrangeDetailGrid changes what the import reads.
        /// </summary>
        const int ID = 0;
        const int S_ID = 1;
        const int S_GRNO = 2;
        const int S_ROLLNO = 3;
        const int S_NAME = 4;
        const int col_LEFT = 5;
        const int COL_status = 6;
        const int col_IMPORT = 7;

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
        private GroupBox groupBox1;
        private Label lbltodivision;
        private Label lblimportto;
        private ComboBox cmbcurrentdivision;
        private Label lbltostandard;
        private ComboBox cmbcurrentstandard;
        private Label lblnoofstudent;
        private Label lblstudent;
        private TextBox txtcurrentyear;
        private TextBox txtadmissioninyear;
        private CheckBox CHKCURRENTADMISSION;
        private CheckBox chknewadmyear;
        private Label lblstatus;
        private ComboBox cmbstatus;
        private Label lbldivision;
        private ComboBox cmbdivision;
        private Label lblfromstd;
        private ComboBox CmbStandard;
        private Label lblresult;
        private ComboBox cmbresult;
        private CheckBox chkUpdateOldResult;
        private MaskedTextBox txtcurrentstandardadmissiondate;
        private MaskedTextBox txtadmissionDate;
        private CheckBox ChkSameGr;
        private CheckBox chkPassiveAsActive;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        /// <summary>
        /// Holds the text of every SQL statement. Each handler assigns it before reading it.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Holds the last result of FillGrid; the grid is bound to its first table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Passed to a new MDIMain through passList when the form loads.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        /// <summary>
        /// A separate MDIMain instance used for toolbar calls. It is distinct from the MdiParent
        /// that EventMng_PrintReport reads its caption from.
        /// </summary>
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Stored in AppGlobel.Cache under the key EventMng during load.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Sid under which the current grid row is written in the importing database.
        /// btnimport_Click sets it for each ticked row, and every insert and update for that row
        /// uses it.
        /// </summary>
        int xSid = 0;
        private System.ComponentModel.IContainer components = null;
        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ImportStudent()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        #region "HELPER FUNCTION"

        /// <summary>
        /// Runs each time the form becomes active, so it lays out the panels again against the
        /// current form size. It also puts the shared toolbar into edit mode with only save, print
        /// and revert enabled. The grid columns are built on the first activation only: later
        /// activations see a non-zero column count and skip ArrangeDetailGrid, so the bound rows
        /// and their ticks survive focus changes.
        /// </summary>
        private void ImportStudent_Activated(object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);

                // With a form 1000 pixels wide, the heading panel becomes 950 wide at position
                // 22,22. The detail panel takes the same width and sits directly below it.
                HeadingPanel.Width = this.Width - 50;
                HeadingPanel.Left = 22;
                HeadingPanel.Top = 22;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel gets the remaining height minus 80. For a 600-pixel form and
                // the 193-pixel heading panel this gives 327.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 80;
                // Turned back on here after ImportStudent_Load turned it off.
                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");

                if (DetailGridView.Columns.Count == 0)
                {
                    ArrangeDetailGrid();
                }
                setLableCaption();
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the cached language id is "2", replaces the English designer captions with the
        /// literal captions for that language. For any other id the designer captions stay.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lblfromstd.Text = "ËíÓÇ";
                lbltostandard.Text = "ËíÓÇ";

                lbldivision.Text = "Õ½ô";
                lbltodivision.Text = "Õ½ô";
                lblyear.Text = "ÕØú";
                lblimportfrom.Text = "ÑâïÉä áâÒâÈ";
                lblimportto.Text = "áâÒâÈ";
                lbldivision.Text = "Õ½ô";
                lblschool.Text = "×âÛâ";
                lbldept.Text = "ãÕÐâ½";
                CHKCURRENTADMISSION.Text = "¿âÔç ËíÓÇ ÍýÕë× ÕØúú / ÈâÓä¼";
                chknewadmyear.Text = "ÌÕí ÍýÕë× ÕØú / ÈâÓä¼";

                btndeselectall.Text = "ÌâÍÖïÊ";
                btnselectall.Text = "ÍÖïÊ";
                btnimport.Text = "áâÒâÈ";
                lblresult.Text = "ÍÓäÇâÑ";
                chkUpdateOldResult.Text = "ÀëlÔä ÍÓäÜâÌç ÍÓäÇâÑ áÍÅëÃ »ÓÕç";
                lblstatus.Text = "sÉäãÈ";
            }
        }

        /// <summary>
        /// Returns the bracket-quoted name of the source database, built from the year text shown
        /// in cmbyear. Closing brackets in the text are doubled, as SQL Server identifier quoting
        /// requires. A year text of 2014-15 yields [VIDYALAYA2014-15], and every source query puts
        /// this plus .dbo in front of its tables.
        /// </summary>
        private string SourceDb()
        {
            return "[VIDYALAYA" + cmbyear.Text.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Loads the lookup lists, locks the form for editing and applies the colour scheme. Any
        /// exception silently skips the remaining steps.
        /// </summary>
        private void ImportStudent_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                FillCombo();
                CommonObj.UpdateFormEditLock(this, true);
                // Turned off during load; ImportStudent_Activated turns it on again.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain obj = new MDIMain();
                obj.passList(DCObj);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Ticks the Choice cell of every row. The ticks exist only in the grid, and
        /// btnimport_Click reads them.
        /// </summary>
        private void SelectAllButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = true;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Clears the Choice cell of every row.
        /// </summary>
        private void DeselectAllButton_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    ((DataGridViewCheckBoxCell)DetailGridView.Rows[i].Cells["Choice"]).Value = false;
                }
            }
            catch
            {
            }
        }

        #region COMBO FILLED

        /// <summary>
        /// Fills the source-year list from the server's database catalogue and the target standard
        /// list from the current database, then seeds the status filter.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                // Each database whose name starts with VIDYALAYA becomes an entry. Removing
                // Vidyalaya from the name gives the year text, and SourceDb later puts the prefix
                // back in front of that text.
                SSQL = " use master SELECT replace(Name,'Vidyalaya','') as year,Name as Name1 FROM Sys.SYSDATABASES where name like 'VIDYALAYA%'";
                this.DbConnectObj.LoadDropDownListValuesWithQuery(cmbyear, SSQL, "Name1", "year", "", 0, "", true);

                // Target standards come from the current database, limited to the logged-in
                // department and ordered by stdGrpNo.
                SSQL =" Select stdId,stdName from standard where deptId =  "+AppGlobel.Cache["DeptId"].ToString()+" order by stdGrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbcurrentstandard, SSQL, "stdId", "stdName", "", 0, "", true);
                cmbstatus.Items.Insert(0, "-All-");
                cmbstatus.Items.Insert(1, "Active");
                cmbstatus.Items.Insert(2, "Passive");
                cmbstatus.Items.Insert(3, "Left");
                // Index 1 is Active, and indexes 0 to 3 map to the filters that FillGrid appends.
                // Setting the index raises cmbstatus_SelectedIndexChanged, which calls FillGrid.
                // FillGrid then leaves the grid empty because no standard or division is chosen
                // yet.
                cmbstatus.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #region FILA GRID

        /// <summary>
        /// Rebinds DetailGridView to the students of the chosen source division. It clears the grid
        /// and the count first, so an empty result or a failed query leaves both blank.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                System.Data.DataSet dattable = new DataSet();
                System.Data.DataSet dataset = new DataSet();
                
                DetailGridView.DataSource = null;
                lblnoofstudent.Text = "";
               // Index 0 is the placeholder entry, so a real standard and a real division must
               // both be chosen. Only the division id reaches the query.
               if(CmbStandard.SelectedIndex > 0 && cmbdivision.SelectedIndex > 0)
               {
                // With Update Old Result ticked and a result chosen, Status comes from the source
                // finalResult row for that result id. The where clause tests finalResult.resultid,
                // so students with no such row are dropped even though the join is a left join.
                if (cmbresult.SelectedIndex > 0 && chkUpdateOldResult.Checked == true)
                {
                    SSQL = " select ROW_NUMBER() OVER (ORDER BY (select null)) as ID," + SourceDb() + ".dbo.Student.Sid as sid,GRNo,RollNo,surname + ' ' + name + ' ' + father as fullname,BLEFT as BLeft," + SourceDb() + ".dbo.finalResult.status as Status from " + SourceDb() + ".dbo.student  left join " + SourceDb() + ".dbo.finalResult on " + SourceDb() + ".dbo.Student.sId = " + SourceDb() + ".dbo.finalResult.sid where "+" divId = " + cmbdivision.SelectedValue + " and " + SourceDb() + ".dbo.finalResult.resultid = " + cmbresult.SelectedValue;
                }
                else
                {
                    // Otherwise Status is an empty string. This keeps the same set of columns, so
                    // the grid columns bind either way.
                    SSQL = " select ROW_NUMBER() OVER (ORDER BY (select null)) as ID,sId as sid,GRNo,RollNo,surname + ' ' + name + ' ' + father as fullname,BLEFT as BLeft,'' as Status  from  " + SourceDb() + ".dbo.student where "+" divId = " + cmbdivision.SelectedValue;
                }

                // The status filter keeps active students for 1, inactive students who have not
                // left for 2, and students who have left for 3. For 0 (-All-) it adds no
                // condition.
                if (cmbstatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and ACTIVE = 1 ";
                }
                else if (cmbstatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and ACTIVE = 0 and bLeft = 0  ";
                }
                else if (cmbstatus.SelectedIndex == 3)
                {
                    SSQL = SSQL + " and bLeft = 1  ";
                }

                // ROW_NUMBER orders by a constant, so ID is a plain running number with no fixed
                // link to GRNo order.
                SSQL= SSQL +" Order By GRNo";
                ds = DbConnectObj.GetDataSet(SSQL);
                // The count label and the binding are set only when Checknullds accepts the
                // result.
                if (ds != null && CommonObj.Checknullds(ds) == true)
                {
                    lblnoofstudent.Text = ds.Tables[0].Rows.Count.ToString();
                    DetailGridView.DataSource = ds.Tables[0];
                }
            
             }
           }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }

        }
        #endregion

        #region "COMBO IN COMBO"
        /// <summary>
        /// Rebuilds the grid's eight columns by hand, with AutoGenerateColumns off so only these
        /// columns appear. Each column's DataPropertyName matches an alias in FillGrid's query: ID,
        /// sid, GRNo, RollNo, fullname, BLeft and Status. Choice has no matching field, so its
        /// ticks exist only in the grid and are lost whenever FillGrid rebinds. The two language
        /// branches differ only in header text.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn column = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn checkcol = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    //ID
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áâåÅä";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    // ID and sid are bound but hidden. sid is the value btnimport_Click reads to
                    // find the source row.
                    column.Visible = false;

                    //S_ID STUDENT ID
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sid";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "áëÖ áâåÅä";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    //GR_NO
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GRNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "‘.áâÓ.Ìï.";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    //ROLL_NO
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "RollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÚâÁÓä Ìï.";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    //NAME
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    //LEFT
                    checkcol = new DataGridViewCheckBoxColumn();
                    checkcol.Name = "BLeft";
                    checkcol.DataPropertyName = checkcol.Name;
                    checkcol.HeaderText = "ÀíÅÒâ";
                    checkcol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(checkcol);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Status";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ãsÉãÈ";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    checkcol = new DataGridViewCheckBoxColumn();
                    checkcol.Name = "Choice";
                    checkcol.DataPropertyName = checkcol.Name;
                    checkcol.HeaderText = "áâÒâÈ ÍÖïÊ½ä";
                    checkcol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(checkcol);


                }
                else
                {
                    //ID
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ID";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    //S_ID STUDENT ID
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "sid";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "sid";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    //GR_NO
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "GRNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Gr No";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    //ROLL_NO
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "RollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Roll No";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    //NAME
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    //LEFT
                    checkcol = new DataGridViewCheckBoxColumn();
                    checkcol.Name = "BLeft";
                    checkcol.DataPropertyName = checkcol.Name;
                    checkcol.HeaderText = "Left";
                    checkcol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(checkcol);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Status";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Status";
                    column.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);
                    checkcol = new DataGridViewCheckBoxColumn();
                    checkcol.Name = "Choice";
                    checkcol.DataPropertyName = checkcol.Name;
                    checkcol.HeaderText = "Import Choice";
                    checkcol.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(checkcol);

                }
                // Cell fonts come from the global default font settings, and header fonts from the
                // optional font settings.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, System.Drawing.FontStyle.Regular);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, System.Drawing.FontStyle.Regular);
                }
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid stays editable so Choice and BLeft can change. Every other column is
                // made read-only below.
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["ID"].ReadOnly = true;
                DetailGridView.Columns["sid"].ReadOnly = true;
                DetailGridView.Columns["GRNo"].ReadOnly = true;
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["fullname"].ReadOnly = true;
                DetailGridView.Columns["Status"].ReadOnly = true;
                // The six visible columns share the grid width by percentage: 12+12+38+11+14+13 =
                // 100. With a 900-pixel grid, integer arithmetic gives GRNo 108 and the name
                // column 342.
                DetailGridView.Columns["GRNo"].Width = DetailGridView.Width * 12 / 100;
                DetailGridView.Columns["RollNo"].Width = DetailGridView.Width * 12 / 100;
                DetailGridView.Columns["fullname"].Width = DetailGridView.Width * 38 / 100;
                DetailGridView.Columns["BLeft"].Width = DetailGridView.Width * 11 / 100;
                DetailGridView.Columns["Status"].Width = DetailGridView.Width * 14 / 100;
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 13 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
                DetailGridView.EnableHeadersVisualStyles = false;
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        #endregion
        /// <summary>
        /// Left empty so that binding errors, such as a value that does not fit a column's
        /// ValueType, do not raise the grid's default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion

        #region"HELPER FUNCTION"
        /// <summary>
        /// Sets all three clsEventManager flags to true without checking any field. The import
        /// itself starts only from btnimport.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                //Setting These Flags Are Mandatory
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Exports the grid as shown to Excel, titled with the MDI parent's current caption plus "
        /// Report". It needs the form to be an MDI child, and any failure is swallowed.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the form when the shared exit action is raised.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Flips the Choice cell of the clicked row; header clicks give index -1 and are ignored.
        /// An empty value or "0" becomes true and anything else becomes false, so a fresh cell with
        /// a null value is ticked on its first click.
        /// </summary>
        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                if (DetailGridView.Columns[e.ColumnIndex].Name.Contains("Choice") == true)
                {
                    if (CommonObj.checknullstring(DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == "" || DetailGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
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

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lists the departments of the chosen source school. When the source year matches the
        /// current database year, the logged-in department is left out of the list.
        /// </summary>
        private void cmbschool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbschool.SelectedIndex > 0)
                {
                    System.Data.DataSet dattable = new DataSet();

                    // Substring(9, 9) skips the nine-letter VIDYALAYA prefix of the current
                    // database name and takes the next nine characters. This matches the year text
                    // shown in cmbyear; a name such as VIDYALAYA2014-2015 yields 2014-2015.
                    if(cmbyear.Text == DbConnect.CurrentDBName.Substring(9, 9))
                    {
                    SSQL = "Select deptId,deptName from " + SourceDb() + ".dbo.department where orgId =  " + cmbschool.SelectedValue + " AND DEPTID <> "+AppGlobel.Cache["DeptId"].ToString();
                    }
                    else
                    {
                     SSQL = "Select deptId,deptName from " + SourceDb() + ".dbo.department where orgId =  "+cmbschool.SelectedValue;
                    }
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdept, SSQL, "deptId", "deptName", "", 0, "", false);
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads the source year's organizations for the cached language into cmbschool. When no
        /// real year is chosen, it clears cmbschool instead.
        /// </summary>
        private void cmbyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Besides the placeholder at index 0, this rules out the DataRowView type name
                // that a data-bound combo can show while binding, and the -Select- entry. This way
                // no query is built against a database name that is not a year.
                if (cmbyear.Text != "" && cmbyear.Text != "0" && cmbyear.SelectedIndex > 0 && cmbyear.Text != "System.Data.DataRowView" && cmbyear.Text != "-Select-")
                {
                    SSQL = " Select orgId,orgName from " + SourceDb() + ".dbo.organization WHERE LngId = '" + AppGlobel.Cache["LngId"].ToString() + "'";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbschool, SSQL, "orgid", "orgName", "", 0, "", false);
                }
                else
                {
                    cmbschool.DataSource = null;
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the new-admission box on every change. It then loads the source department's
        /// standards, and the result ids that have final results in that department.
        /// </summary>
        private void cmbdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                chknewadmyear.Checked = false;
                if (cmbdept.SelectedIndex > 0)
                {
                    // When admission into the same department is not allowed globally, choosing
                    // the logged-in department disables the new-admission option. Otherwise the
                    // option stays available.
                    if (ModMain.gVarisSameDeptAdmissionAllowed == false)
                    {
                        if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString())
                        {
                            chknewadmyear.Enabled = false;
                        }
                        else
                        {
                            chknewadmyear.Enabled = true;
                        }
                    }
                    else
                    {
                        chknewadmyear.Enabled = true;
                    }

                    SSQL = "Select stdId,stdName from " + SourceDb() + ".dbo.Standard where deptId =  " + cmbdept.SelectedValue + " ORDER BY STDGRPNO ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                    // Only results that appear in finalresult for this department are listed, one
                    // entry per resultId, with the description taken from mstResult.
                    SSQL = "Select distinct resultId,Cdesc from " + SourceDb() + ".dbo.finalresult FR," + SourceDb() + ".dbo.mstResult R where FR.resultid = R.id and DEPTId = " + cmbdept.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbresult, SSQL, "resultId", "Cdesc", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Validates the selection, then imports each ticked row of the grid into the current
        /// database. The checks run in a fixed order, and the first one that fails shows a message
        /// and returns before anything is written. Each row is a chain of separate statements, so
        /// an exception part way through ends the loop with the earlier rows already written, and
        /// the outer catch logs it.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("PLease Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbdept.Focus();
                    return;
                }
                // Importing into the logged-in department with a new admission year resets the GR
                // number to 0, so the user must confirm. The default button is No.
                if (cmbdept.SelectedValue.ToString() == AppGlobel.Cache["DeptId"].ToString() && chknewadmyear.Checked == true)
                {
                    if (MessageBox.Show("Import in Same Department With New GRNo (0 GrNo)??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }

                // While the global year-change lock is set, no import runs.
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due To Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cmbyear.SelectedIndex <= 0)
                {
                    MessageBox.Show("PLease Select Year !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbyear.Focus();
                    return;
                }

                if (cmbschool.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select School !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbschool.Focus();
                    return;
                }
                if (CmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cmbdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A new admission also needs the current standard admission fields, because the
                // date check below compares against them.
                if (chknewadmyear.Checked == true && CHKCURRENTADMISSION.Checked == false)
                {
                    MessageBox.Show("Select The Current Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CHKCURRENTADMISSION.Focus();
                    return;
                }
                DateTime dt;
                if (CHKCURRENTADMISSION.Checked == true)
                {
                    if (DateTime.TryParse(txtcurrentstandardadmissiondate.Text, out dt) == false)
                    {
                        MessageBox.Show("Enter The Current Standard Admision Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtcurrentstandardadmissiondate.Focus();
                        return;
                    }
                    if (txtcurrentyear.Text == "")
                    {
                        MessageBox.Show("Enter The Current Admission Year  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtcurrentyear.Focus();
                        return;
                    }

                }
                if (chknewadmyear.Checked == true)
                {
                    if (DateTime.TryParse(txtadmissionDate.Text, out dt) == false)
                    {
                        MessageBox.Show("Enter Proper Addmission Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtadmissionDate.Focus();
                        return;
                    }
                    if (txtadmissioninyear.Text == "")
                    {
                        MessageBox.Show("Enter The Addmission Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtadmissioninyear.Focus();
                        return;
                    }
                    // DateToNumber turns both dates into comparable numbers. The new admission
                    // date may equal the current standard admission date but may not come after
                    // it.
                    if (VbFunction.DateToNumber(txtadmissionDate.Text) > VbFunction.DateToNumber(txtcurrentstandardadmissiondate.Text))
                    {
                        MessageBox.Show("Admission Date not greater then current Admission Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtcurrentstandardadmissiondate.Focus();
                        return;
                    }
                }
                if (cmbcurrentstandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Current Standard  !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbcurrentstandard.Focus();
                    return;
                }
                if (cmbcurrentdivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Current Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbcurrentdivision.Focus();
                    return;
                }

                // Copying old results needs a chosen result id, which also selects the finalResult
                // rows read later.
                if (chkUpdateOldResult.Checked == true)
                {
                    if (cmbresult.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Final Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cmbresult.Focus();
                        return;
                    }
                }
                if (MessageBox.Show("Sure To Import The Student Data?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                try
                {
                    // Commits a Choice tick that is still being edited into its cell, so a box
                    // clicked just before Import is counted. Any failure here is ignored.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    
                }
                catch
                {
                }
                System.Data.DataSet dattable = new DataSet();
                System.Data.DataSet dataset = new DataSet();
                System.Data.DataSet admSet = new DataSet();
                System.Data.DataSet OtherDetailsSet = new DataSet();
                System.Data.DataSet resultSet = new DataSet();
                int i;
                // Without a new admission the copied GR numbers are kept. Unless Same GrNo is
                // ticked, every ticked row with a GR number above 0 is checked against the
                // logged-in department in the current database. The first clash shows that GR
                // number and ends the import before any row is written.
                if (chknewadmyear.Checked == false){
                    if (ChkSameGr.Checked == false) {
                        for (i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[2].Value.ToString()) > 0)
                            {
                                if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[7].Value) == "True")
                                {
                                    SSQL = "select sId,grno from student where GRNO = " + DetailGridView.Rows[i].Cells[2].Value.ToString()+" AND DEPTID = "+AppGlobel.Cache["DeptId"].ToString();
                                    dattable = DbConnectObj.GetDataSet(SSQL);
                                    if (dattable != null && CommonObj.Checknullds(dattable) == true){
                                        MessageBox.Show("Student Already exist G.R.No " + dattable.Tables[0].Rows[0]["grno"].ToString() + " Already Exists !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }

                                }

                            }

                        }

                    }
                    
                }
                // maxid seeds the sid for the first source student that cannot be found, taking
                // the larger of Syspara.MaxSid and the highest Student sid in the source database.
                // With a MaxSid of 500 and a highest sid of 480, maxid is 500 and that student
                // gets 501.
                int maxid=0;
                SSQL = "select MaxSid from " + SourceDb() + ".dbo.Syspara ";
                dattable = DbConnectObj.GetDataSet(SSQL);
                if (dattable != null && CommonObj.Checknullds(dattable) == true)
                {
                    maxid = CommonObj.checknullint(VbFunction.CheckNull(dattable.Tables[0].Rows[0][0],true,"").ToString());
                }
                SSQL = "Select Max(Sid) from " + SourceDb() + ".dbo.Student";
                dattable = DbConnectObj.GetDataSet(SSQL);
                if (dattable != null && CommonObj.Checknullds(dattable) == true)
                {
                    if (maxid < CommonObj.checknullint(dattable.Tables[0].Rows[0][0].ToString()))
                    {
                        maxid = CommonObj.checknullint(dattable.Tables[0].Rows[0][0].ToString());
                    }
                }

                // Only rows with a sid above 0 and a Choice value of exactly True are imported;
                // all other rows are skipped.
                for (i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells["sid"].Value.ToString()) > 0){
                        if (CommonObj.checknullstring(DetailGridView.Rows[i].Cells[7].Value) != "" && DetailGridView.Rows[i].Cells[7].Value.ToString() == "True"){
                            // Picks the sid for the new row. If the source sid is already taken in
                            // the current database, a fresh id comes from GetMaxId. Otherwise the
                            // source student, found through its organization join, keeps its own
                            // sid. Only when that join finds nothing does maxid + 1, or failing
                            // that GetMaxId, apply.
                            SSQL = "select * from student where SID = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                            dattable = DbConnectObj.GetDataSet(SSQL);
                            if (dattable != null && CommonObj.Checknullds(dattable) == true)
                            {
                                xSid = CommonObj.checknullint(DbConnectObj.GetMaxId("sid", "Student", "").ToString());
                            }
                            else
                            {
                                SSQL = " SELECT S.* , O.orgName from " + SourceDb() + ".dbo.Student S INNER Join " + SourceDb() + ".dbo.organization O On  S.orgId = O.orgId and S.SID = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                                dataset = DbConnectObj.GetDataSet(SSQL);
                                if (dataset != null && dataset.Tables[0].Rows.Count > 0)
                                {
                                    xSid = CommonObj.checknullint(dataset.Tables[0].Rows[0]["Sid"].ToString());
                                }
                                else
                                {
                                    if (maxid != 0)
                                    {
                                       xSid = maxid + 1;
                                        // Cleared after one use, so later unmatched rows fall
                                        // through to GetMaxId.
                                        maxid = 0;
                                    }
                                    else
                                    {
                                        xSid = CommonObj.checknullint(DbConnectObj.GetMaxId("sid", "Student", "").ToString());
                                    }
                                }
                            }
                            
                            // Reads the source row again without the join, so its column list is
                            // exactly the Student table's. That list drives both halves of the
                            // INSERT.
                            SSQL = "select * from " + SourceDb() + ".dbo.student where SID = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                            dattable = DbConnectObj.GetDataSet(SSQL);
                            // Builds INSERT INTO student (sid, col1, ...) VALUES (xSid, 'v1',
                            // ...), leaving out the source sid column so xSid takes its place.
                            // Both loops walk the columns in the same order, so names and values
                            // line up.
                            SSQL = " Insert into student (sid";
                            for (int k = 0; k < dattable.Tables[0].Columns.Count; k++)
                            {
                                if (dattable.Tables[0].Columns[k].ToString().ToUpper() != "SID")
                                {
                                    SSQL = SSQL + "," + dattable.Tables[0].Columns[k].ToString().ToUpper();
                                }
                            }
                            SSQL = SSQL + ") values (" + xSid;
                            for (int k = 0; k < dattable.Tables[0].Columns.Count; k++)
                            {
                                if (dattable.Tables[0].Columns[k].ToString().ToUpper() != "SID"){
                                    // A non-empty TEMPBIRTHDATE is parsed with Convert.ToDateTime
                                    // and written as yyyy-MM-dd. An empty one is written as an
                                    // empty quoted string.
                                    if (dattable.Tables[0].Columns[k].ToString().ToUpper() == "TEMPBIRTHDATE")
                                    {
                                        if(CommonObj.checknullstring(dattable.Tables[0].Rows[0][k])!="")
                                        {
                                            DateTime birthdt = Convert.ToDateTime(CommonObj.checknullstring(dattable.Tables[0].Rows[0][k]));
                                            
                                            string birthdate = birthdt.ToString("yyyy-MM-dd");
                                        SSQL = SSQL + ",'" + birthdate + "'";
                                        }
                                        else
                                        {
                                            SSQL = SSQL + ",'" + dattable.Tables[0].Rows[0][k].ToString() + "'";
                                        }
                                        
                                    }
                                    else
                                    {
                                        
                                        // Every other value goes in as a quoted string literal
                                        // after SetQuote, whatever the column type, and the server
                                        // converts it.
                                        SSQL = SSQL + ",'" + CommonObj.SetQuote(dattable.Tables[0].Rows[0][k].ToString()) + "'";
                                    }
                                }
                            }
                            SSQL = SSQL + ")";
                            DbConnectObj.GetDataSet(SSQL);

                            // The UPDATE that follows rewrites the copied row for its new class,
                            // department and year.
                            SSQL = " Update student set ";
                            // A new admission gives the student a new admission year, date and
                            // standard, and zeroes studentid and the GR number. It also zeroes the
                            // fee card number when gVarFeeCardNo is 0, records the source school
                            // as previousSchool, and clears the leaving, result and inactive
                            // fields so the student starts active.
                            if (chknewadmyear.Checked == true)
                            {
                                SSQL = SSQL + " admissionyear = '" + CommonObj.SetQuote(txtadmissioninyear.Text) + "' ,admissionDate = '" + VbFunction.DateToNumber(txtadmissionDate.Text) + "' ,admissionStandard ='" + cmbcurrentstandard.SelectedValue + "' ,studentid=0,grno = 0";
                                if (ModMain.gVarFeeCardNo == 0)
                                {
                                    SSQL = SSQL + " ,feeCardNo = 0";
                                }
                                
                                string orgQuery = " SELECT S.* , O.orgName from " + SourceDb() + ".dbo.Student S INNER Join " + SourceDb() + ".dbo.organization O On  S.orgId = O.orgId and S.SID = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                                dataset = DbConnectObj.GetDataSet(orgQuery);
                                if (dataset != null && dataset.Tables[0].Rows.Count > 0)
                                {
                                    SSQL = SSQL + " ,previousSchool = '" + CommonObj.SetQuote(dataset.Tables[0].Rows[0]["orgName"].ToString()) + "'";
                                }

                                // attandance and attandanceOutOf take the values of the row's own
                                // presence and PastTotalWorkingDay columns.
                                SSQL = SSQL + " ,leftYear = '',leftStandard=0,dateOfLeaving=0,LcNo=0,lcDate=0,attandance=presence,attandanceOutOf=PastTotalWorkingDay,progress=0,conduct=0,ReasonOfLeave=0,lcRemark = 0,Bleft=0,ExSeatNo=0,active=1,inActiveDate=0";
                            }

                            if (CHKCURRENTADMISSION.Checked == true)
                            {
                                // The bare " Update student set " prefix is 20 characters long. A
                                // length above 30 therefore means an assignment was already
                                // appended and a separating comma is needed. With neither box
                                // ticked, the length stays 20 and stdId follows with no comma.
                                if (SSQL.Length > 30)
                                {
                                    SSQL = SSQL + ",";
                                }
                                SSQL = SSQL + " currentYear = '" + CommonObj.SetQuote(txtcurrentyear.Text) + "' ,currentStandardAdmissionDate = " + VbFunction.DateToNumber(txtcurrentstandardadmissiondate.Text) + "";
                            }
                            if (SSQL.Length > 30)
                            {
                                SSQL = SSQL + ",";
                            }
                            SSQL = SSQL + " stdId = " + cmbcurrentstandard.SelectedValue;
                            
                            // Validation already required a division, so divId is set for every
                            // imported row.
                            if (cmbcurrentdivision.SelectedIndex > 0)
                            {
                                SSQL = SSQL + " ,divId = " + cmbcurrentdivision.SelectedValue;
                            }
                            // The roll number is reset to 0, and the organization and department
                            // become the logged-in ones from the cache.
                            SSQL = SSQL + " ,rollno = 0,orgId = " + AppGlobel.Cache["OrgId"].ToString() + " ,deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            
                            // When old results are copied, the source finalResult row for the
                            // chosen result and the source sid fills the last exam fields. The
                            // source year text becomes the exam year and the source standard name
                            // becomes the exam.
                            if (chkUpdateOldResult.Checked == true && cmbresult.SelectedIndex > 0)
                            {
                                string resultQuery = "select status,totalObtain,totalMark,percentage from " + SourceDb() + ".dbo.finalResult where resultid = " + cmbresult.SelectedValue + " and sid = " + dattable.Tables[0].Rows[0]["sid"].ToString();
                                resultSet = DbConnectObj.GetDataSet(resultQuery);
                                if (CommonObj.Checknullds(resultSet) == true)
                                {
                                    SSQL = SSQL + " ,lastExamYear ='" + CommonObj.SetQuote(cmbyear.Text) + "' ,lastExam = '" + CommonObj.SetQuote(CmbStandard.Text) + "' ,lastExamResult = '" + VbFunction.CheckNull(resultSet.Tables[0].Rows[0]["status"], true, "").ToString() + "' ,lastExamObtainMark = '" + resultSet.Tables[0].Rows[0]["TotalObtain"].ToString() + "' ,lastExamTotalMark = '" + resultSet.Tables[0].Rows[0]["TotalMark"].ToString() + "' ,lastExamPercentage = '" + resultSet.Tables[0].Rows[0]["percentage"].ToString() + "'";
                                }
                            }

                            // This UPDATE and the Academicid reset both target xSid, the row just
                            // inserted.
                            SSQL = SSQL + " where sid = " + xSid;
                            

                            DbConnectObj.GetDataSet(SSQL);

                            
                            SSQL = " Update student set Academicid=0 where sid=" + xSid;
                            DbConnectObj.GetDataSet(SSQL);


                            // With Passive as Active ticked, a student who was inactive but had
                            // not left in the source becomes active in the copy, with the inactive
                            // date and reason cleared.
                            if (chkPassiveAsActive.Checked == true)
                            {
                                DataSet ActiveSet;
                                ActiveSet = new DataSet();
                                string updateactive = "";
                                updateactive = " Select  active,bLeft,inActiveDate from" + SourceDb() + ".dbo. student where active=0 and bleft=0 and sid=" + DetailGridView.Rows[i].Cells[1].Value.ToString();
                                ActiveSet = DbConnectObj.GetDataSet(updateactive);
                                if (CommonObj.Checknullds(ActiveSet) == true)
                                {
                                    updateactive = " Update student set active=1,inActiveDate=0,INACTIVEREASON='' where sid=" + xSid;
                                    DbConnectObj.GetDataSet(updateactive);
                                }
                            }

                            
                            // StudentOtherDetails is copied the same way as Student, with all
                            // values as quoted literals. The copy happens only when the new sid
                            // has no row there yet and the source has one.
                            SSQL = "select * from StudentOtherDetails where SID = " + xSid;
                            dattable = DbConnectObj.GetDataSet(SSQL);
                            if (dattable.Tables[0].Rows.Count == 0)
                            {
                                SSQL = "select * from " + SourceDb() + ".dbo.StudentOtherDetails where SID = " + DetailGridView.Rows[i].Cells[1].Value.ToString();
                                dattable = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(dattable) == true)
                                {
                                    SSQL = " Insert into StudentOtherDetails (sid";
                                    for (int k = 0; k < dattable.Tables[0].Columns.Count; k++)
                                    {
                                        if (dattable.Tables[0].Columns[k].ToString().ToUpper() != "SID")
                                        {
                                            SSQL = SSQL + "," + dattable.Tables[0].Columns[k].ToString().ToUpper();
                                        }
                                    }
                                    SSQL = SSQL + ") values (" + xSid;
                                    for (int k = 0; k < dattable.Tables[0].Columns.Count; k++)
                                    {
                                        if (dattable.Tables[0].Columns[k].ToString().ToUpper() != "SID")
                                        {
                                            SSQL = SSQL + ",'" + CommonObj.SetQuote(dattable.Tables[0].Rows[0][k].ToString()) + "'";
                                        }
                                    }
                                    SSQL = SSQL + ")";
                                    DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                        }
                    }
                }
                // Shown after the loop, whether or not any row was ticked.
                MessageBox.Show("ImportStudent Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Loads the chosen source standard's divisions in divOrder, and clears the grid and the
        /// count so the previous standard's list does not stay on screen.
        /// </summary>
        private void CmbStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CmbStandard.SelectedIndex > 0)
                {
                    SSQL = "Select divId,divName from " + SourceDb() + ".dbo.Division where stdId = " + CmbStandard.SelectedValue + " ORDER BY divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbdivision, SSQL, "divId", "divName", "", 0, "", false);
                    DetailGridView.DataSource = null;
                    lblnoofstudent.Text = "";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
               

        /// <summary>
        /// Choosing a real division is what fills the grid.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbdivision.SelectedIndex > 0)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Warns when the source year equals the current database year, using the same Substring(9,
        /// 9) comparison as cmbschool_SelectedIndexChanged. Answering No moves focus back to the
        /// year box but leaves the selection in place.
        /// </summary>
        private void cmbyear_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbyear.Text == DbConnect.CurrentDBName.Substring(9,9))
                {
                    if (MessageBox.Show("Current Year and Selected Import Year Are Same !!!" + Environment.NewLine + "Want To continue ???", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        cmbyear.Focus();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Completes a four-digit year to a span, so 2014 becomes 2014-15. Setting Text raises this
        /// handler again, but the length is then 7, so it stops.
        /// </summary>
        private void txtAdmYear_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtadmissioninyear.Text.Length == 4)
                {
                    //' 2014  +  1 = 2015 
                    //'SUBSTRING WILL START INDEX FROM 0
                    txtadmissioninyear.Text = txtadmissioninyear.Text + "-" + (CommonObj.checknullint(txtadmissioninyear.Text) + 1).ToString().Substring(2, 2);
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Does the same completion for the current-year box, but swallows errors instead of
        /// logging them.
        /// </summary>
        private void txtcurrstdadm_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtcurrentyear.Text.Length == 4)
                {
                    //' 2014  +  1 = 2015 
                    //'SUBSTRING WILL START INDEX FROM 0
                    txtcurrentyear.Text = txtcurrentyear.Text + "-" + (CommonObj.checknullint(txtcurrentyear.Text) + 1).ToString().Substring(2, 2);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the target divisions from the current database; the Division table here has no
        /// SourceDb prefix.
        /// </summary>
        private void cmbcurrentstandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbcurrentstandard.SelectedIndex > 0)
            {
                try
                {
                    SSQL = "Select divId,divName from Division where stdId = " + cmbcurrentstandard.SelectedValue + " ORDER BY divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbcurrentdivision, SSQL, "divId", "divName", "", 0, "", false);
                }
                catch(Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                }
            }
        }

        /// <summary>
        /// Ticking copies the new-admission year and date as starting values and enables both
        /// fields. Unticking clears and disables them, so the import ignores them while the box is
        /// off.
        /// </summary>
        private void chkcurrentstdyear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (CHKCURRENTADMISSION.Checked == true)
                {
                    txtcurrentyear.Text = txtadmissioninyear.Text;
                    txtcurrentstandardadmissiondate.Text = txtadmissionDate.Text;
                    txtcurrentyear.Focus();
                    txtcurrentstandardadmissiondate.Enabled = true;
                    txtcurrentyear.Enabled = true;
                }
                else
                {
                    txtcurrentyear.Text = "";
                    txtcurrentstandardadmissiondate.Text = "";
                    txtcurrentstandardadmissiondate.Enabled = false;
                    txtcurrentyear.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refilters the grid at once. FillGrid itself leaves the grid empty while no standard and
        /// division are chosen.
        /// </summary>
        private void cmbstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Ticking fills the admission year from the current database name, taking characters 9 to
        /// 12 and 16 to 17, so VIDYALAYA2014-2015 gives 2014-15. The result has seven characters,
        /// so txtAdmYear_TextChanged leaves it unchanged. Unticking clears and disables both
        /// fields.
        /// </summary>
        private void chknewadmyear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chknewadmyear.Checked == true)
                {
                    txtadmissioninyear.Text = DbConnect.CurrentDBName.Substring(9, 4) + "-" + DbConnect.CurrentDBName.Substring(16, 2);
                    txtadmissioninyear.Focus();
                    txtadmissioninyear.Enabled = true;
                    txtadmissionDate.Enabled = true;
                }
                else
                {
                    txtadmissioninyear.Text = "";
                    txtadmissionDate.Text = "";
                    txtadmissioninyear.Enabled = false;
                    txtadmissionDate.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases the designer components, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and wires every handler used above. Both admission date boxes use
        /// the 00/00/0000 mask, and both date boxes and both year boxes start disabled until their
        /// check box is ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.chkPassiveAsActive = new System.Windows.Forms.CheckBox();
            this.ChkSameGr = new System.Windows.Forms.CheckBox();
            this.txtcurrentstandardadmissiondate = new System.Windows.Forms.MaskedTextBox();
            this.txtadmissionDate = new System.Windows.Forms.MaskedTextBox();
            this.chkUpdateOldResult = new System.Windows.Forms.CheckBox();
            this.lblresult = new System.Windows.Forms.Label();
            this.cmbresult = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltodivision = new System.Windows.Forms.Label();
            this.lblimportto = new System.Windows.Forms.Label();
            this.cmbcurrentdivision = new System.Windows.Forms.ComboBox();
            this.lbltostandard = new System.Windows.Forms.Label();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.cmbcurrentstandard = new System.Windows.Forms.ComboBox();
            this.btnselectall = new System.Windows.Forms.Button();
            this.btnimport = new System.Windows.Forms.Button();
            this.lblnoofstudent = new System.Windows.Forms.Label();
            this.lblstudent = new System.Windows.Forms.Label();
            this.txtcurrentyear = new System.Windows.Forms.TextBox();
            this.txtadmissioninyear = new System.Windows.Forms.TextBox();
            this.CHKCURRENTADMISSION = new System.Windows.Forms.CheckBox();
            this.chknewadmyear = new System.Windows.Forms.CheckBox();
            this.lblstatus = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lbldivision = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.lblfromstd = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.lblyear = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.lblschool = new System.Windows.Forms.Label();
            this.lblimportfrom = new System.Windows.Forms.Label();
            this.cmbschool = new System.Windows.Forms.ComboBox();
            this.cmbyear = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.chkPassiveAsActive);
            this.HeadingPanel.Controls.Add(this.ChkSameGr);
            this.HeadingPanel.Controls.Add(this.txtcurrentstandardadmissiondate);
            this.HeadingPanel.Controls.Add(this.txtadmissionDate);
            this.HeadingPanel.Controls.Add(this.chkUpdateOldResult);
            this.HeadingPanel.Controls.Add(this.lblresult);
            this.HeadingPanel.Controls.Add(this.cmbresult);
            this.HeadingPanel.Controls.Add(this.groupBox1);
            this.HeadingPanel.Controls.Add(this.lblnoofstudent);
            this.HeadingPanel.Controls.Add(this.lblstudent);
            this.HeadingPanel.Controls.Add(this.txtcurrentyear);
            this.HeadingPanel.Controls.Add(this.txtadmissioninyear);
            this.HeadingPanel.Controls.Add(this.CHKCURRENTADMISSION);
            this.HeadingPanel.Controls.Add(this.chknewadmyear);
            this.HeadingPanel.Controls.Add(this.lblstatus);
            this.HeadingPanel.Controls.Add(this.cmbstatus);
            this.HeadingPanel.Controls.Add(this.lbldivision);
            this.HeadingPanel.Controls.Add(this.cmbdivision);
            this.HeadingPanel.Controls.Add(this.lblfromstd);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Controls.Add(this.lblyear);
            this.HeadingPanel.Controls.Add(this.lbldept);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.lblschool);
            this.HeadingPanel.Controls.Add(this.lblimportfrom);
            this.HeadingPanel.Controls.Add(this.cmbschool);
            this.HeadingPanel.Controls.Add(this.cmbyear);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 21);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(914, 193);
            this.HeadingPanel.TabIndex = 0;
            // 
            // chkPassiveAsActive
            // 
            this.chkPassiveAsActive.AutoSize = true;
            this.chkPassiveAsActive.Location = new System.Drawing.Point(750, 95);
            this.chkPassiveAsActive.Name = "chkPassiveAsActive";
            this.chkPassiveAsActive.Size = new System.Drawing.Size(121, 17);
            this.chkPassiveAsActive.TabIndex = 26;
            this.chkPassiveAsActive.Tag = "3";
            this.chkPassiveAsActive.Text = "Is Passive as Active";
            this.chkPassiveAsActive.UseVisualStyleBackColor = true;
            // 
            // ChkSameGr
            // 
            this.ChkSameGr.AutoSize = true;
            this.ChkSameGr.Location = new System.Drawing.Point(750, 117);
            this.ChkSameGr.Name = "ChkSameGr";
            this.ChkSameGr.Size = new System.Drawing.Size(81, 17);
            this.ChkSameGr.TabIndex = 24;
            this.ChkSameGr.Text = "Same GrNo";
            this.ChkSameGr.UseVisualStyleBackColor = true;
            this.ChkSameGr.Visible = false;
            // 
            // txtcurrentstandardadmissiondate
            // 
            this.txtcurrentstandardadmissiondate.Enabled = false;
            this.txtcurrentstandardadmissiondate.Location = new System.Drawing.Point(428, 118);
            this.txtcurrentstandardadmissiondate.Mask = "00/00/0000";
            this.txtcurrentstandardadmissiondate.Name = "txtcurrentstandardadmissiondate";
            this.txtcurrentstandardadmissiondate.Size = new System.Drawing.Size(111, 20);
            this.txtcurrentstandardadmissiondate.TabIndex = 22;
            this.txtcurrentstandardadmissiondate.Tag = "3";
            this.txtcurrentstandardadmissiondate.ValidatingType = typeof(System.DateTime);
            // 
            // txtadmissionDate
            // 
            this.txtadmissionDate.Enabled = false;
            this.txtadmissionDate.Location = new System.Drawing.Point(428, 92);
            this.txtadmissionDate.Mask = "00/00/0000";
            this.txtadmissionDate.Name = "txtadmissionDate";
            this.txtadmissionDate.Size = new System.Drawing.Size(111, 20);
            this.txtadmissionDate.TabIndex = 17;
            this.txtadmissionDate.Tag = "3";
            this.txtadmissionDate.ValidatingType = typeof(System.DateTime);
            // 
            // chkUpdateOldResult
            // 
            this.chkUpdateOldResult.AutoSize = true;
            this.chkUpdateOldResult.Location = new System.Drawing.Point(735, 8);
            this.chkUpdateOldResult.Name = "chkUpdateOldResult";
            this.chkUpdateOldResult.Size = new System.Drawing.Size(113, 17);
            this.chkUpdateOldResult.TabIndex = 23;
            this.chkUpdateOldResult.Text = "Update Old Result";
            this.chkUpdateOldResult.UseVisualStyleBackColor = true;
            // 
            // lblresult
            // 
            this.lblresult.Location = new System.Drawing.Point(651, 36);
            this.lblresult.Name = "lblresult";
            this.lblresult.Size = new System.Drawing.Size(78, 18);
            this.lblresult.TabIndex = 7;
            this.lblresult.Text = "Result :";
            this.lblresult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbresult
            // 
            this.cmbresult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbresult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbresult.FormattingEnabled = true;
            this.cmbresult.Location = new System.Drawing.Point(735, 33);
            this.cmbresult.Name = "cmbresult";
            this.cmbresult.Size = new System.Drawing.Size(129, 21);
            this.cmbresult.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbltodivision);
            this.groupBox1.Controls.Add(this.lblimportto);
            this.groupBox1.Controls.Add(this.cmbcurrentdivision);
            this.groupBox1.Controls.Add(this.lbltostandard);
            this.groupBox1.Controls.Add(this.btndeselectall);
            this.groupBox1.Controls.Add(this.cmbcurrentstandard);
            this.groupBox1.Controls.Add(this.btnselectall);
            this.groupBox1.Controls.Add(this.btnimport);
            this.groupBox1.Location = new System.Drawing.Point(10, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(877, 49);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            // 
            // lbltodivision
            // 
            this.lbltodivision.AutoSize = true;
            this.lbltodivision.Location = new System.Drawing.Point(320, 21);
            this.lbltodivision.Name = "lbltodivision";
            this.lbltodivision.Size = new System.Drawing.Size(50, 13);
            this.lbltodivision.TabIndex = 3;
            this.lbltodivision.Text = "Division :";
            // 
            // lblimportto
            // 
            this.lblimportto.AutoSize = true;
            this.lblimportto.Location = new System.Drawing.Point(6, 21);
            this.lblimportto.Name = "lblimportto";
            this.lblimportto.Size = new System.Drawing.Size(61, 13);
            this.lblimportto.TabIndex = 0;
            this.lblimportto.Text = "Import To  :";
            // 
            // cmbcurrentdivision
            // 
            this.cmbcurrentdivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcurrentdivision.FormattingEnabled = true;
            this.cmbcurrentdivision.Location = new System.Drawing.Point(405, 18);
            this.cmbcurrentdivision.Name = "cmbcurrentdivision";
            this.cmbcurrentdivision.Size = new System.Drawing.Size(111, 21);
            this.cmbcurrentdivision.TabIndex = 4;
            // 
            // lbltostandard
            // 
            this.lbltostandard.AutoSize = true;
            this.lbltostandard.Location = new System.Drawing.Point(110, 21);
            this.lbltostandard.Name = "lbltostandard";
            this.lbltostandard.Size = new System.Drawing.Size(56, 13);
            this.lbltostandard.TabIndex = 1;
            this.lbltostandard.Text = "Standard :";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(776, 14);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(79, 26);
            this.btndeselectall.TabIndex = 7;
            this.btndeselectall.Text = "DeSelect All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.DeselectAllButton_Click);
            // 
            // cmbcurrentstandard
            // 
            this.cmbcurrentstandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcurrentstandard.FormattingEnabled = true;
            this.cmbcurrentstandard.Location = new System.Drawing.Point(195, 18);
            this.cmbcurrentstandard.Name = "cmbcurrentstandard";
            this.cmbcurrentstandard.Size = new System.Drawing.Size(111, 21);
            this.cmbcurrentstandard.TabIndex = 2;
            this.cmbcurrentstandard.SelectedIndexChanged += new System.EventHandler(this.cmbcurrentstandard_SelectedIndexChanged);
            // 
            // btnselectall
            // 
            this.btnselectall.Location = new System.Drawing.Point(683, 14);
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.Size = new System.Drawing.Size(79, 26);
            this.btnselectall.TabIndex = 6;
            this.btnselectall.Text = "Select All";
            this.btnselectall.UseVisualStyleBackColor = true;
            this.btnselectall.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // btnimport
            // 
            this.btnimport.Location = new System.Drawing.Point(589, 14);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(79, 26);
            this.btnimport.TabIndex = 5;
            this.btnimport.Text = "Import";
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // lblnoofstudent
            // 
            this.lblnoofstudent.AutoSize = true;
            this.lblnoofstudent.Location = new System.Drawing.Point(709, 95);
            this.lblnoofstudent.Name = "lblnoofstudent";
            this.lblnoofstudent.Size = new System.Drawing.Size(13, 13);
            this.lblnoofstudent.TabIndex = 19;
            this.lblnoofstudent.Text = "0";
            // 
            // lblstudent
            // 
            this.lblstudent.AutoSize = true;
            this.lblstudent.Location = new System.Drawing.Point(575, 94);
            this.lblstudent.Name = "lblstudent";
            this.lblstudent.Size = new System.Drawing.Size(104, 13);
            this.lblstudent.TabIndex = 18;
            this.lblstudent.Tag = "3";
            this.lblstudent.Text = "Number Of Student :";
            // 
            // txtcurrentyear
            // 
            this.txtcurrentyear.Enabled = false;
            this.txtcurrentyear.Location = new System.Drawing.Point(322, 118);
            this.txtcurrentyear.Name = "txtcurrentyear";
            this.txtcurrentyear.Size = new System.Drawing.Size(100, 20);
            this.txtcurrentyear.TabIndex = 21;
            this.txtcurrentyear.TextChanged += new System.EventHandler(this.txtcurrstdadm_TextChanged);
            // 
            // txtadmissioninyear
            // 
            this.txtadmissioninyear.Enabled = false;
            this.txtadmissioninyear.Location = new System.Drawing.Point(322, 92);
            this.txtadmissioninyear.Name = "txtadmissioninyear";
            this.txtadmissioninyear.Size = new System.Drawing.Size(100, 20);
            this.txtadmissioninyear.TabIndex = 16;
            this.txtadmissioninyear.TextChanged += new System.EventHandler(this.txtAdmYear_TextChanged);
            // 
            // CHKCURRENTADMISSION
            // 
            this.CHKCURRENTADMISSION.AutoSize = true;
            this.CHKCURRENTADMISSION.Location = new System.Drawing.Point(19, 117);
            this.CHKCURRENTADMISSION.Name = "CHKCURRENTADMISSION";
            this.CHKCURRENTADMISSION.Size = new System.Drawing.Size(215, 17);
            this.CHKCURRENTADMISSION.TabIndex = 20;
            this.CHKCURRENTADMISSION.Text = "Current Standard Admission Year \\ Date";
            this.CHKCURRENTADMISSION.UseVisualStyleBackColor = true;
            this.CHKCURRENTADMISSION.CheckedChanged += new System.EventHandler(this.chkcurrentstdyear_CheckedChanged);
            // 
            // chknewadmyear
            // 
            this.chknewadmyear.AutoSize = true;
            this.chknewadmyear.Location = new System.Drawing.Point(19, 94);
            this.chknewadmyear.Name = "chknewadmyear";
            this.chknewadmyear.Size = new System.Drawing.Size(151, 17);
            this.chknewadmyear.TabIndex = 15;
            this.chknewadmyear.Text = "New Admission Year\\Date";
            this.chknewadmyear.UseVisualStyleBackColor = true;
            this.chknewadmyear.CheckedChanged += new System.EventHandler(this.chknewadmyear_CheckedChanged);
            // 
            // lblstatus
            // 
            this.lblstatus.Location = new System.Drawing.Point(651, 66);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(78, 18);
            this.lblstatus.TabIndex = 13;
            this.lblstatus.Text = "Status :";
            this.lblstatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(735, 63);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(129, 21);
            this.cmbstatus.TabIndex = 14;
            this.cmbstatus.Tag = "3";
            this.cmbstatus.SelectedIndexChanged += new System.EventHandler(this.cmbstatus_SelectedIndexChanged);
            // 
            // lbldivision
            // 
            this.lbldivision.Location = new System.Drawing.Point(398, 66);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.Size = new System.Drawing.Size(94, 18);
            this.lbldivision.TabIndex = 11;
            this.lbldivision.Text = "Division :";
            this.lbldivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(498, 63);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(147, 21);
            this.cmbdivision.TabIndex = 12;
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // lblfromstd
            // 
            this.lblfromstd.Location = new System.Drawing.Point(152, 63);
            this.lblfromstd.Name = "lblfromstd";
            this.lblfromstd.Size = new System.Drawing.Size(100, 18);
            this.lblfromstd.TabIndex = 9;
            this.lblfromstd.Text = "Standard :";
            this.lblfromstd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(258, 63);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(134, 21);
            this.CmbStandard.TabIndex = 10;
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // lblyear
            // 
            this.lblyear.Location = new System.Drawing.Point(89, 9);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new System.Drawing.Size(57, 18);
            this.lblyear.TabIndex = 1;
            this.lblyear.Text = "Year :";
            this.lblyear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(398, 36);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(94, 18);
            this.lbldept.TabIndex = 5;
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(498, 33);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(147, 21);
            this.cmbdept.TabIndex = 6;
            this.cmbdept.Tag = "";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblschool
            // 
            this.lblschool.Location = new System.Drawing.Point(79, 36);
            this.lblschool.Name = "lblschool";
            this.lblschool.Size = new System.Drawing.Size(67, 18);
            this.lblschool.TabIndex = 3;
            this.lblschool.Text = "School :";
            this.lblschool.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblimportfrom
            // 
            this.lblimportfrom.AutoSize = true;
            this.lblimportfrom.Location = new System.Drawing.Point(3, 9);
            this.lblimportfrom.Name = "lblimportfrom";
            this.lblimportfrom.Size = new System.Drawing.Size(71, 13);
            this.lblimportfrom.TabIndex = 0;
            this.lblimportfrom.Text = "Import From  :";
            // 
            // cmbschool
            // 
            this.cmbschool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbschool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbschool.FormattingEnabled = true;
            this.cmbschool.Location = new System.Drawing.Point(153, 33);
            this.cmbschool.Name = "cmbschool";
            this.cmbschool.Size = new System.Drawing.Size(239, 21);
            this.cmbschool.TabIndex = 4;
            this.cmbschool.SelectedIndexChanged += new System.EventHandler(this.cmbschool_SelectedIndexChanged);
            // 
            // cmbyear
            // 
            this.cmbyear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbyear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyear.FormattingEnabled = true;
            this.cmbyear.Location = new System.Drawing.Point(153, 6);
            this.cmbyear.Name = "cmbyear";
            this.cmbyear.Size = new System.Drawing.Size(153, 21);
            this.cmbyear.TabIndex = 2;
            this.cmbyear.SelectedIndexChanged += new System.EventHandler(this.cmbyear_SelectedIndexChanged);
            this.cmbyear.Leave += new System.EventHandler(this.cmbyear_Leave);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 220);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(914, 316);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(912, 314);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // ImportStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 551);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ImportStudent";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ImportStudent_Activated);
            this.Load += new System.EventHandler(this.ImportStudent_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
    #endregion
}
