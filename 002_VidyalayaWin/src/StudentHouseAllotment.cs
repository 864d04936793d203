/*
 * Lets a user list the active students of the current department, tick rows, and set or clear
 * their house in the Student table. Load fills the standard, division, house and order-by lists.
 * Activated sizes the two panels and rebuilds the grid's fixed columns. Search runs FillGrid,
 * whose query aliases are the names those columns bind to. Apply All, the event manager's Validate
 * call and Delete walk the grid rows and act on those whose Choice cell reads "1", writing to
 * Student by GR number and department; Delete and Validate then reload the grid. The SSQL and ds
 * fields are overwritten by each query, and the department and language ids are read from
 * AppGlobel.Cache on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;




namespace VidyalayaWin
{
    public partial class StudentHouseAllotment : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region  ERROR MANAGMENT VARIABLES
        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        #endregion
        #region "Global Variable"
        string SSQL = String.Empty;
        string SQuery = String.Empty;
        DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        #endregion
        #region "Class Objects"
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        #endregion
        #region "Column Constants"
        private const Int32 S_ID = 0;
        private const Int32 RELIGIONID = 1;
        private const Int32 S_ROLLNO = 2;
        private const Int32 S_GRNO = 3;
        private const Int32 stdname = 4;
        private const Int32 name = 5;
        private const Int32 i_ID = 6;
        private const Int32 DIV_CHOICE = 7;
        private const Int32 field = 8;
        private const Int32 COL_MODIFYDELETE = 9;
        #endregion


        #region Constractor And Destractor
        public StudentHouseAllotment()
        {
            InitializeComponent();
        }
        #endregion

        #region "Pannel Frame"

        /// <summary>
        /// Runs each time the form becomes active, so panel layout, toolbar state and the grid's
        /// column set are redone on every activation, not only the first.
        /// </summary>
        private void StudentHouseAllotment_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this,null);
                // Panels follow the form's current size. For example, a form 800 wide and 560 high
                // gives a heading panel 740 wide at (25, 25). With the heading's height of 125,
                // the detail panel sits at top 150, is 740 wide and is 560 - 125 - 90 = 345 high.
                HeadingPanel.Width = this.Width - 60;
                HeadingPanel.Left = 25;
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;


                // Load sets KeyPreview to false; Activated runs after it and turns it back on, so
                // while the form is active it receives key events before its controls do.
                this.KeyPreview = true;

                // The active-form mode is a static on MDIMain; it is reset to no action before the
                // toolbar refresh, which is given that mode.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);

                // The buttons to enable are passed as one comma-separated string of names.
                MDIMainObj.EnableToolbarButtons("Print,EditRevert");

                // Called after the panels are sized: the grid fills DetailPanel, and
                // ArrangeDetailGrid takes its column widths from the grid's width at that moment.
                this.ArrangeDetailGrid();
              
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
        #endregion

        #region "Event Handling"
        private void StudentHouseAllotment_Load(object sender, EventArgs e)
        {
            try
            {
                // The event manager is configured before the lists are filled. The two frame names
                // are this form's heading and detail panels, and the table and row-id settings
                // point it at Student keyed by SId.
                EventMng.mvarMenuName = "mnuStudent_StudentHouseAllotment";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoAction;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);

                EventMng.IsDirty = false;
                clsEventManager.IsPrintEnable = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "Student";
                EventMng.DataControls.TableRowIDField = "SId";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // FillCombo reads DeptId and LngId from the cache; if either is missing, the
                // exception is logged inside FillCombo and the lists stay unfilled.
                this.FillCombo();
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption(); 


            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        #region SetLabelCaption
        /// <summary>
        /// Only language id "2" changes anything; any other id keeps the designer captions. Any
        /// exception, such as a missing LngId entry, is swallowed so loading continues.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    StandardLabel.Text = "ËíÓÇ";
                    DivisionLabel.Text = "Õ½ô";
                    OrderByLabel.Text = "Ìâ »ýÑ ÍýÑâÇë";
                    ApplyAllButton.Text = "áÑÔ";
                }
            }
            catch { }
        }
        #endregion
       
        /// <summary>
        /// Each ticked row is handled in two steps. If a house is chosen (combo index above 0), its
        /// text is first copied into the row's House cell. Then, if that cell is not null, the
        /// house id is looked up and the student's record is updated.
        /// </summary>
        private void ApplyAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Set only when at least one UPDATE was issued, so the confirmation appears only
                // if something was written. For example, ticked rows with a combo text that
                // matches no mstHouse row produce no message.
                Boolean a=false;
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1" && HouseComboBox.SelectedIndex > 0)
                    {
                        DetailGridView.Rows[i].Cells["sField"].Value = HouseComboBox.Text;
                    }
                    if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1" && DetailGridView.Rows[i].Cells["sField"].Value!=null)
                    {
                        // The house is looked up by exact description in the current language.
                        // Only the first row returned is used.
                        SSQL = "select id from mstHouse where cDesc = '" + HouseComboBox.Text.Replace("'", "''") + "' and lngId=" + AppGlobel.Cache["LngId"].ToString();
                        // The lookup uses the combo's text for every row, so all ticked rows
                        // receive the same house id.
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            // The update is keyed on grno within the current deptId.
                            SSQL = "Update student set HouseId = " + Convert.ToInt32(ds.Tables[0].Rows[0]["id"]) + " where grno = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["GrNo"].Value) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            ds = DbConnectObj.GetDataSet(SSQL);
                            a=true;
                        }

                    }

                }
                if (a) MessageBox.Show("StudentHouseAllotment Saved", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            catch (Exception Ex)
            {
                // An exception stops the loop part way: rows already updated stay updated and no
                // confirmation is shown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, true);
            }

        }

        /// <summary>
        /// No filter values are checked here; FillGrid reads the combos itself, and index 0 in any
        /// of them just means no filter or the default order.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (AppGlobel.Cache["LngId"].ToString() == "Guj")
            {
                
            }
            FillGrid();
            DetailGridView.Visible = true;

          

        }

        /// <summary>
        /// After a Yes, each ticked row has HouseId set to 0, matched on GR number, SId and
        /// department together. The message always follows the loop, and the grid is reloaded so
        /// the cleared houses show.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                String str = String.Empty;
                if (MessageBox.Show("R u sure to delete selected house allotment", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        // Column lookups by name ignore case, so "choice" and "Sid" here resolve
                        // to the Choice and sId columns built in ArrangeDetailGrid.
                        if (DetailGridView.Rows[i].Cells["choice"].Value.ToString() == "1")
                        {
                            SSQL = "select sId,rollno,grno,surname,Name,father,HouseId from Student where SID=" + int.Parse(DetailGridView.Rows[i].Cells["Sid"].Value.ToString()) + " and deptId =" + AppGlobel.Cache["DeptId"].ToString()+"";

                            ds = DbConnectObj.GetDataSet(SSQL);
                            str = "Update Student Set ";

                            // The UPDATE is built in pieces; the added SId condition narrows it to
                            // the one student shown in the row, while the house updates in
                            // ApplyAllButton_Click and EventMng_Validate match on GR number and
                            // department only.
                            str = str + "HouseId = 0 where grno = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["GrNo"].Value);
                            
                            str = str + " and SID=" + int.Parse(DetailGridView.Rows[i].Cells["Sid"].Value.ToString()) + " and deptId =" + AppGlobel.Cache["DeptId"].ToString() + "";
                            DbConnectObj.GetDataSet(str);

                        }
                    }
                    MessageBox.Show("StudentHouseAllotment Updated !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.FillGrid();

                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }

        }

        /// <summary>
        /// Sets the Choice cell of every row to true; any exception is ignored and later rows are
        /// left as they were.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    DetailGridView.Rows[i].Cells["Choice"].Value = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same walk as SelectAllButton_Click, setting each Choice cell to false.
        /// </summary>
        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                {
                    DetailGridView.Rows[i].Cells["Choice"].Value = false;
                }
            }
            catch { }
        }

        #endregion

        #region "User Defined Functions"
        /// <summary>
        /// Loads the three database-backed lists, then the fixed order-by list. Finally it moves
        /// any list whose selection landed past the first entry back to index 0, which the rest of
        /// the form treats as no choice.
        /// </summary>
        private void FillCombo()
        {
            try
            {


                // stdId is converted to text in SQL, so the list values are strings; FillGrid
                // turns the selected value back into a number with Convert.ToInt32.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = "+AppGlobel.Cache["DeptId"].ToString()+" order by stdgrpNo ";
                DbConnectObj.LoadDropDownListValuesWithQuery(StandardComboBox,SSQL,"stdId","stdName","",0,"",true);

                SSQL = "Select Id,cdesc from mstHouse where lngId=" + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(HouseComboBox, SSQL, "Id", "cdesc", "", 0, "", true);
                

                // With no standard chosen, the division list holds distinct division names for the
                // whole department, with the name as both value and text.
                // StandardComboBox_SelectedIndexChanged later replaces it with the chosen
                // standard's divisions keyed by divId.
                SSQL = "SELECT DISTINCT(DIVNAME) FROM DIVISION WHERE DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " order by DIVNAME ";
                DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "DIVNAME", "DIVNAME", "", 0, "", true);
                
                
               

                // FillGrid depends on these positions: index 1 selects roll-number order, and
                // every other index, including the first entry, gives GR-number order.
                if(AppGlobel.Cache["LngId"].ToString()== "2")
                {
                    OrderByComboBox.Items.Clear();
                    OrderByComboBox.Items.Insert(0, "");
                    OrderByComboBox.Items.Insert(1, "ÚâÁÓä ÌïÏÓ ");
                    OrderByComboBox.Items.Insert(2, "‘.áâÓ.ÌïÏÓ");
                }
                else
                {
                    OrderByComboBox.Items.Clear();
                    OrderByComboBox.Items.Insert(0, "-Select-");
                    OrderByComboBox.Items.Insert(1, "By Roll. No ");
                    OrderByComboBox.Items.Insert(2, "By GR.No");
                }
                if (StandardComboBox.SelectedIndex > 0)
                    StandardComboBox.SelectedIndex = 0;
                if (HouseComboBox.SelectedIndex > 0)
                    HouseComboBox.SelectedIndex = 0;
                
                if (DivisionComboBox.SelectedIndex > 0)
                    DivisionComboBox.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        

        /// <summary>
        /// Builds one query of active students in the current department, narrowed by the chosen
        /// standard and division and numbered and sorted by roll or GR number. It then binds the
        /// query's first table to the grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Clearing the data source first means a failed query leaves the grid empty rather
                // than showing the previous results.
                DetailGridView.DataSource = null;
                // The row number is aliased HouseId and fills the hidden HouseId column. The house
                // description and id arrive through the left join as sField and fid, so students
                // without a house still appear with an empty House cell. Choice starts at 0 on
                // every row.
                SSQL = "select ROW_NUMBER() OVER (ORDER BY grno) as HouseId, sId ,0 as Choice, rollno ,grno, Standard.stdName+'-'+division.divName AS standard,  " + ModMain.gVarFullNameFormatString + " as FullName, mstHouse.cDesc as sField, mstHouse.Id as fid,0 AS ModifyColunn From Student inner join Standard ON Student.stdId=Standard.stdId  inner join Division on Student.divId=Division.divId left outer join mstHouse on student.HouseId=mstHouse.Id where Student.deptId =" + AppGlobel.Cache["DeptId"].ToString() + "  and Student.Active= 1";


                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.stdId =" + Convert.ToInt32(StandardComboBox.SelectedValue);
                }

                // The division value depends on the standard. With a standard chosen, the list was
                // reloaded with divIds, so the filter is on Student.divId. Without one, it holds
                // names, so a name such as "A" matches that division in every standard of the
                // department.
                if (DivisionComboBox.SelectedIndex > 0)
                {
                    if (StandardComboBox.SelectedIndex > 0)
                        SSQL = SSQL + " and Student.divId = " + Convert.ToInt32(DivisionComboBox.SelectedValue);
                    else
                        SSQL = SSQL + " and Division.divName = '" + DivisionComboBox.Text.Replace("'", "''") + "'";
                }

                // Index 1 switches both the numbering and the final sort to roll number, for
                // example ROW_NUMBER() OVER (ORDER BY ROLLNO) followed by a trailing ORDER BY
                // ROLLNO. Any other index keeps GR-number order.
                if (OrderByComboBox.SelectedIndex == 1)
                {
                    SSQL = SSQL.Replace("ORDER BY grno", "ORDER BY ROLLNO") + " ORDER BY ROLLNO";
                }
                else
                {
                    SSQL = SSQL.Replace("ORDER BY ROLLNO", "ORDER BY grno") + "  ORDER BY GRNO";
                }

               

                    ds = DbConnectObj.GetDataSet(SSQL);
                    
                    DataTable dt = new DataTable();
                    dt = DbConnectObj.GetDataSet(SSQL).Tables[0];



                    // Only the columns created in ArrangeDetailGrid are shown because it turns
                    // AutoGenerateColumns off; result columns with no matching grid column, such
                    // as fid, are not displayed.
                    DetailGridView.DataSource = dt;



            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces all grid columns with a fixed set whose names are also their binding names. The
        /// two branches add the same columns in the same order and differ only in header text;
        /// language id "2" gets the alternate headers.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn d1 = new DataGridViewTextBoxColumn();

                

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();


                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    
                    
                    
                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "sId";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "sId";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "HouseId";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "áâåÅä";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "RELIGIONID";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "RELIGIONID";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "RollNo";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "Úâ.Ìï.";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "GrNo";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "‘.áâÓ.Ìï.";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "standard";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "ËíÓÇ";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "FullName";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "ÌâÑ";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "ModifyColunn";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "ModifyColunn";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    // Choice is the only check-box column; its name is what the button handlers
                    // and EventMng_Validate look up in each row.
                    col = new DataGridViewCheckBoxColumn();
                    col.Name = "Choice";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "ÍÖïÊ";
                    col.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(col);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "sField";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "ÚâøÖ";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);
                }
                else
                {
                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "sId";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "sId";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "HouseId";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "Id";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "RELIGIONID";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "RELIGIONID";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "RollNo";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "RollNo";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "GrNo";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "GrNo";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "standard";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "Standard";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "FullName";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "FullName";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "ModifyColunn";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "ModifyColunn";
                    d1.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(d1);

                    col = new DataGridViewCheckBoxColumn();
                    col.Name = "Choice";
                    col.DataPropertyName = col.Name;
                    col.HeaderText = "Choice";
                    col.ValueType = System.Type.GetType("System.bool");
                    DetailGridView.Columns.Add(col);

                    d1 = new DataGridViewTextBoxColumn();
                    d1.Name = "sField";
                    d1.DataPropertyName = d1.Name;
                    d1.HeaderText = "House";
                    d1.ValueType = System.Type.GetType("System.String");
                    DetailGridView.Columns.Add(d1);
                   }

                // Every column gets its own new Font objects: data cells use ModMain's default
                // font settings and headers use the optional ones.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);

                // The grid is made editable overall here, overriding the designer's read-only
                // setting. The data columns are then locked one by one, leaving the Choice check
                // box and the hidden HouseId column editable.
                DetailGridView.AllowUserToResizeRows = false;
                // With user-added rows turned off, the grid has no trailing new row, so the
                // handlers' loops over Rows.Count see only bound rows.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                DetailGridView.Columns["sId"].Visible = false;
                DetailGridView.Columns["RELIGIONID"].Visible = false;
                DetailGridView.Columns["ModifyColunn"].Visible = false;
                DetailGridView.Columns["HouseId"].Visible = false;

                DetailGridView.Columns["HouseId"].ReadOnly = false;
                DetailGridView.Columns["RollNo"].ReadOnly = true;
                DetailGridView.Columns["GrNo"].ReadOnly = true;
                DetailGridView.Columns["standard"].ReadOnly = true;
                DetailGridView.Columns["FullName"].ReadOnly = true;
                DetailGridView.Columns["sField"].ReadOnly = true;

                // Widths are integer shares of the grid's width that add up to 100 percent. For
                // example, a grid 584 wide gives 584*10/100 = 58 for each of the four narrow
                // columns and 584*30/100 = 175 for FullName and House.
                DetailGridView.Columns["Choice"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["RollNo"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["GrNo"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["standard"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["FullName"].Width = DetailGridView.Width * 30 / 100;
                DetailGridView.Columns["sField"].Width = DetailGridView.Width * 30 / 100;

                CommonObj.FreezeBand(DetailGridView.Columns["RollNo"]);
                CommonObj.FreezeBand(DetailGridView.Columns["GrNo"]);
                CommonObj.FreezeBand(DetailGridView.Columns["standard"]);
                CommonObj.FreezeBand(DetailGridView.Columns["FullName"]);

                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Attaching a handler, even an empty one, stops the grid from showing its default error
        /// dialog when a bound value cannot be formatted or parsed for a column's type; the error
        /// is dropped.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Only a real standard (index above 0) reloads the divisions, keyed by divId and ordered
        /// by divOrder. Going back to index 0 leaves the last loaded list in place, and failures
        /// are ignored.
        /// </summary>
        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + Convert.ToInt32(StandardComboBox.SelectedValue) + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", true);
                }
            }
            catch { }


        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {
            try
            {
                int x = 0;
                int y = 0;
                int Wd = 0;
                int Hi = 0;
                Rectangle oRectangle = new Rectangle();

                //Retrieve the location of the Cell in the Grid
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                x = oRectangle.X + DetailGridView.Left;
                y = oRectangle.Y + DetailGridView.Top;

                Wd = oRectangle.Width;
                Hi = oRectangle.Height;

                //Adjust the Height and Width of the ComboBox as per the layout of the grid

                ComboBox1.SetBounds(x,y,Wd,Hi);


                //Make the ComboBox visible
                ComboBox1.Visible = true;
                //Give Focus to the ComboBox
                ComboBox1.Focus();
            }
            catch { }
        }


        /// <summary>
        /// Writes the combo's house to the student of every ticked row without first copying it
        /// into the grid, then always confirms and reloads. Unlike ApplyAllButton_Click, it does
        /// not require a house to be selected: a combo text that matches no house leaves the rows
        /// unchanged but still shows the message.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                String strr = String.Empty;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    if (DetailGridView.Rows[i].Cells["Choice"].Value.ToString() == "1")
                    {
                        // This uses the same exact match on cDesc as ApplyAllButton_Click.
                        SSQL = "select id from mstHouse where cDesc = '" + HouseComboBox.Text.Replace("'", "''") + "' and lngId=" + AppGlobel.Cache["LngId"].ToString();
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            SSQL = "Update student set HouseId = " + Convert.ToInt32(ds.Tables[0].Rows[0]["id"]) + " where grno = " + Convert.ToInt32(DetailGridView.Rows[i].Cells["GrNo"].Value) + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                            ds = DbConnectObj.GetDataSet(SSQL);
                        }
                    
                    }

                }
                
                MessageBox.Show("StudentHouseAllotment Updated", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FillGrid();
                
                // These flags on clsEventManager are set only when the loop, message and reload
                // all complete; an exception jumps to the catch and leaves them unchanged.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;


            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// The report title is the MDI parent's current UI label text plus " Report". Without an
        /// MDIMain parent the member access throws, and the error is logged.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report",false,false,"");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }


        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
