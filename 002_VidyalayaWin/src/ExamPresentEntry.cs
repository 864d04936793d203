/*
 * Records, per exam, which students of a standard and division were present in each subject, by
 * reading and writing the present flag of existing markEntry rows. Choosing a standard fills the
 * division and exam lists. Changing the exam or division calls FillGrid, which rebuilds the
 * columns through ArrangeDetailGrid, binds the active students and then looks up each
 * student-subject flag one query at a time. EventMng_Validate checks the selections and the result
 * lock, writes every cell back and reloads. Methods share the SSQL and ds fields, each overwriting
 * them before use, and report outcomes through the static clsEventManager flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Implements the three event-manager interfaces, so code holding the form through them can
    /// call its save, print and exit methods.
    /// </summary>
    public class ExamPresentEntry : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Grid column indexes that must match the order in which ArrangeDetailGrid adds its five
        /// fixed columns (ME_ID, sId, ExamSeatNo, rollNo, fullname), so S_GRNO points at the
        /// ExamSeatNo column. Every index from 5 on belongs to the per-subject columns, which is
        /// why the loops start at 5 and the select buttons test for more than 4.
        /// </summary>
        const int ME_ID = 0;
        const int S_ID = 1;
        const int S_GRNO = 2;
        const int S_ROLLNO = 3;
        const int S_Name = 4;
        const int S_Present = 5;
        const int COL_MODIFYDELETE = 6;

        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;

        /// <summary>
        /// Shared query text; every method assigns it just before running it, so no method may rely
        /// on what another left here.
        /// </summary>
        String SSQL = String.Empty;

        String SQuery = String.Empty;

        /// <summary>
        /// Shared dataset, replaced by each query call. A table already bound to the grid stays
        /// bound when this field is reassigned, because the grid holds the table object itself.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// Handed to MDIMain.passList during load; nothing in this class adds to it.
        /// </summary>
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Configured in the load handler and stored in the global cache under "EventMng".
        /// </summary>
        private clsEventManager EventMng = new clsEventManager();
            
        public ExamPresentEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active, so the layout follows the current form size.
        /// With a form 800 wide and 600 tall and a heading 108 high, the heading is 695 wide at
        /// (45, 25), and the detail panel sits under it at top 133 with height 402. The width, left
        /// and top set after CenterMainFrame override whatever that helper placed.
        /// </summary>
        private void ExamPresentEntry_Activated(object sender, EventArgs e)
        {
            try
            {          
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 105;
                HeadingPanel.Left = 45;
                HeadingPanel.Top = 25;
                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;
                // The load handler turns key preview off, but activation comes after load, so the
                // form previews keys once it is shown.
                this.KeyPreview = true;

                // Switches to edit mode on every activation, after load has set the blank-form
                // mode, and refreshes the toolbar. The enabled buttons are passed as one
                // comma-separated string of names.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                MDIMainObj.EnableToolbarButtons("AddSave,Print,Exit,Help");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the event manager before anything else uses it: menu name, clean dirty state
        /// and print disabled. It is also given the names of the first control, search grid,
        /// frames, table and row id field. The handler then fills the standard list, applies the
        /// edit lock and colour scheme, publishes the event manager and sets captions last, so they
        /// replace the designer texts.
        /// </summary>
        private void ExamPresentEntry_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                clsDataManager DataManagerObj = new clsDataManager();                
                clsEventManager.IsPrintEnable = false;
                // These controls, frames and tables are given as plain strings, not as references,
                // so renaming a control or panel does not update them.
                EventMng.DataControls.FirstControlName = "cboStandard";

                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "Student";
                EventMng.DataControls.TableRowIDField = "subChoiceId";


                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                FillCombo();
     
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);
                // The only place in this class where the event manager instance is handed outward.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new local MDIMain, separate from the MDIMainObj field, receives the list.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                SetLabelCaption();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Replaces the label and button captions only when the cached LngId is "2"; any other
        /// value keeps the designer texts. The cache entry is read with ToString and this method
        /// has no catch, so a missing entry throws into the load handler's catch.
        /// </summary>
        private void SetLabelCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                StandardLabel.Text = "ËíÓÇ";
                SubjectLabel.Text = "ãÕØÒ";
                DivisionLabel.Text = "Õ½ô";
                SelectAllButton.Text = "ÍÖïÊ";
                DeselectAllButton.Text = "ÌâÍÖïÊ";                
                ExamLabel.Text = "ÍÓäÜâ";

            }

        }


        /// <summary>
        /// Lists the standards of the cached department in stdOrder order, with the id converted to
        /// text as the value and stdName as the display. The loading helper is given the query text
        /// and runs it itself.
        /// </summary>
        private void FillCombo()
        {
            try
            {
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                DbConnectObj.LoadDropDownListValuesWithQuery(this.StandardComboBox, SSQL, "stdId", "stdName", "", 0, "", true);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void StandardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is treated as no choice, the same rule EventMng_Validate and FillGrid
                // apply, so the first list entry never selects a standard.
                if (StandardComboBox.SelectedIndex > 0)
                {
                    SSQL = "Select Convert(Nvarchar(10),divId) As DivId,divName from Division where stdId = " + StandardComboBox.SelectedValue + " order by divOrder";
                    DbConnectObj.LoadDropDownListValuesWithQuery(DivisionComboBox, SSQL, "divId", "divName", "", 0, "", true);

                    // Offers only exams that have at least one markSetting row for this standard,
                    // in the cached LngId, ordered by OrderIndex. Distinct removes the repeats
                    // produced by joining markSetting and mstExam.
                    SSQL = " Select distinct Convert(nvarchar(10),mstExam.Id) AS id,mstExam.Cdesc as cDesc,mstExam.OrderIndex from markSetting,mstExam where markSetting.stdId =" + StandardComboBox.SelectedValue + "and mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() + "and id in (select Distinct Examid from MarkSetting  where stdId=" + StandardComboBox.SelectedValue + ") ORDER BY mstExam.OrderIndex";
                    DbConnectObj.LoadDropDownListValuesWithQuery(ExamComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void ExamComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid depends on the exam for both its subject columns and the stored flags,
                // so any exam change rebuilds it.
                FillGrid();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {            
             // FillGrid catches and logs its own exceptions, so this handler needs no try block of
             // its own.
             FillGrid();
            
        }

        private void SubjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
             FillGrid();
        }


        /// <summary>
        /// Rebuilds every grid column from scratch. It adds five fixed columns in the order the
        /// index constants expect. When both standard and exam are chosen, it then adds one
        /// checkbox column and one hidden text column per subject. Fonts, read-only flags and
        /// visibility are applied after all columns exist, because they work by name and by the
        /// constant indexes.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // With automatic columns off, binding a table shows only the columns defined here,
                // matched by DataPropertyName, and ignores any extra fields.
                DetailGridView.AutoGenerateColumns = false;
                // Set before the columns are rebuilt: Mono sizes each added column over the new-row line, which has no cell for it yet.
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.Columns.Clear();
                
                System.Windows.Forms.DataGridViewCheckBoxColumn DynamicCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();

     
                 // Both branches add the same five names in the same order and differ only in
                 // header text, so a change to one branch must be repeated in the other.
                 if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();                
                    // FillGrid's student query has no field named ME_ID, so this column stays
                    // empty and is later hidden.
                    column.Name = "ME_ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MarkEntryId".ToString();
                    column.ValueType = System.Type.GetType("System.Int32");                
                    DetailGridView.Columns.Add(column);

                 
                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "sId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Standard";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "ExamSeatNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍÓäÜâ ÖäÃ Ìï.";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "rollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÚâÁÓä Ìï.";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÌâÑ";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    
              
                }
                else
                {
                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();                
                    column.Name = "ME_ID";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MarkEntryId".ToString();
                    column.ValueType = System.Type.GetType("System.Int32");                
                    DetailGridView.Columns.Add(column);

                    
                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "sId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Standard";
                    column.ValueType = Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "ExamSeatNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ExamSeatNo";
                    column.ValueType = Type.GetType("System.String");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "rollNo";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "RollNo";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);

                    column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.Name = "fullname";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Name";
                    column.ValueType = System.Type.GetType("System.Int32");
                    DetailGridView.Columns.Add(column);
                    


                }


                // Subject columns depend on both standard and exam; without them the grid has only
                // the five fixed columns.
                if (StandardComboBox.SelectedIndex > 0 && ExamComboBox.SelectedIndex > 0)
                {
                    // Subjects come from markSetting for this standard and exam, in the cached
                    // LngId, ordered by subOrder. Each subject yields a checkbox column named
                    // after its description and a hidden text column named after its id. For
                    // example, subjects with ids 7 and 9 give checkboxes at columns 5 and 7 and
                    // hidden columns "7" at 6 and "9" at 8.
                    SSQL = " Select  Cdesc as SubjectName,Id, Cdesc from markSetting as ms inner join mstSubject on mstSubject.Id = ms.subId  and ms.stdid=" + StandardComboBox.SelectedValue + " and ms.examId =" + ExamComboBox.SelectedValue + " and mstSubject.LngId=" + AppGlobel.Cache["LngId"].ToString() + " order by ms.subOrder ";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Stays empty when the subject description is null or only whitespace,
                        // which gives a column with a blank name.
                        string _Columnname="";

                        if (CommonObj.checknullstring(ds.Tables[0].Rows[i]["SubjectName"]) != "")
                        {                            
                           
                            if (ds.Tables[0].Rows[i]["SubjectName"].ToString().Trim().Length != 0)
                            {                             
                            _Columnname = ds.Tables[0].Rows[i]["SubjectName"].ToString();
                          
                            }
                        }

                        DynamicCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                        // The checkbox column name is the subject description that FillGrid and
                        // EventMng_Validate match against mstSubject.cDesc to find the subject id,
                        // so it must stay exactly the text the query returned.
                        DynamicCheckBox.Name = _Columnname;
                        // The student query has no field with this name, so binding leaves these
                        // cells empty and FillGrid sets them one by one.
                        DynamicCheckBox.DataPropertyName = DynamicCheckBox.Name;                         
                        DynamicCheckBox.HeaderText = _Columnname; 
                        DynamicCheckBox.ValueType = Type.GetType("System.bool");
                        DetailGridView.Columns.Add(DynamicCheckBox);

                        column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        column.Name = ds.Tables[0].Rows[i]["Id"].ToString();
                        column.DataPropertyName = column.Name;
                        column.HeaderText = ds.Tables[0].Rows[i]["Id"].ToString(); 
                        column.ValueType = Type.GetType("System.String");
                        DetailGridView.Columns.Add(column);
                        column.Visible = false;

                    }
                }
                          

                // ExamSeatNo cells use the English font while every other column uses the default
                // font, and all headers use the optional font. The name is compared upper-cased,
                // so differences in casing do not matter.
                for (int intLp = 0; intLp < DetailGridView.Columns.Count; intLp++)
                {
                    if (DetailGridView.Columns[intLp].Name.ToUpper() == "EXAMSEATNO")
                    {
                        DetailGridView.Columns[intLp].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        DetailGridView.Columns[intLp].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[intLp].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        DetailGridView.Columns[intLp].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }


                // The settings after this helper are applied last, so they hold on top of whatever
                // the helper changes.
                CommonObj.ArrangeDatagrid(this.DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = false;
                // Hides columns 0 and 1 and locks seat number, roll number and name. Because the
                // grid itself is not read-only, only the subject checkboxes stay editable.
                DetailGridView.Columns[ME_ID].Visible = false;
                DetailGridView.Columns[S_ID].Visible = false;
                DetailGridView.Columns[S_ROLLNO].ReadOnly = true;
                DetailGridView.Columns[S_GRNO].ReadOnly = true;
                DetailGridView.Columns[S_Name].ReadOnly = true;                                
                
                DetailGridView.ScrollBars = ScrollBars.Both;
                CommonObj.FreezeBand(DetailGridView.Columns[S_ROLLNO]);
                CommonObj.FreezeBand(DetailGridView.Columns[S_GRNO]);
                CommonObj.FreezeBand(DetailGridView.Columns[S_Name]);
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
      
        /// <summary>
        /// Always rebuilds the columns first. It binds rows only when standard, division and exam
        /// are all chosen; otherwise it clears the data source and leaves the rebuilt columns
        /// without rows.
        /// </summary>
        private void FillGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                Cursor.Current = Cursors.WaitCursor;               
                ArrangeDetailGrid();
                
                if (StandardComboBox.SelectedIndex > 0 && DivisionComboBox.SelectedIndex > 0 && ExamComboBox.SelectedIndex > 0)
                {
                     // Takes the active students of the standard and division in roll-number
                     // order. The seat number falls back to ExSeatNo when EXAMSEATNO is null or
                     // empty. The name expression comes from ModMain.gVarFullNameFormatString and
                     // is aliased fullname to match the grid column.
                     this.SSQL = "Select sid,(CASE isnull(EXAMSEATNO,'') WHEN '' THEN CONVERT(NVARCHAR,ExSeatNo) ELSE EXAMSEATNO END) AS ExamSeatno,rollno," + ModMain.gVarFullNameFormatString +
                             " as fullname  From Student Where Student.stdid = " + StandardComboBox.SelectedValue
                             + " And Student.divid = " + DivisionComboBox.SelectedValue
                             + " And Student.Active = 1 ORDER BY Student.rollNo";
                    ds = DbConnectObj.GetDataSet(SSQL);


                     // Binding fills the fixed columns by name; the subject cells are filled by
                     // the loop below.
                     DetailGridView.DataSource = ds.Tables[0];

                    if (DetailGridView.Rows.Count > 0)
                    {
                        // Runs one query per student per column from index 5 on. For example, 40
                        // students and columns 5 to 10 mean 240 round trips while the wait cursor
                        // shows.
                        for (int k = 5; k < DetailGridView.Columns.Count; k++)
                        {
                            for (int j = 0; j < DetailGridView.Rows.Count; j++)
                            {
                                // Finds the subject id by matching the column name to
                                // mstSubject.cDesc with TOP 1, and also filters the markEntry row
                                // by exam and cached department.
                                this.SSQL = "SELECT obtain,choice,present from markEntry  where sid = " + DetailGridView.Rows[j].Cells["SID"].Value 
                                    + " and subId = ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[k].Name) + "') and examId = " + ExamComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();                            
                                
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (ds != null)
                                {
                                    // When no markEntry row exists, the cell keeps its empty value
                                    // and shows unchecked.
                                    if (CommonObj.Checknullds(ds))
                                    {
                                        // A present value of 0 unchecks the cell and any other
                                        // value checks it; checknullint decides what null or
                                        // non-numeric text becomes.
                                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["present"].ToString()) == 0)
                                        {
                                            ( DetailGridView.Rows[j].Cells[k] as DataGridViewCheckBoxCell).Value = false;      
                                        }
                                        else
                                        {
                                            (DetailGridView.Rows[j].Cells[k] as DataGridViewCheckBoxCell).Value = true;      
                                        }
                                    }
                                    
                                }
                            }
                        }
                    }

                    if (ExamComboBox.SelectedIndex > 0)
                    {
                        // When GetExamLockStatus reports the standard and exam locked, the grid is
                        // shown but disabled and the method returns at once. Otherwise the grid is
                        // re-enabled, which undoes a lock shown for an earlier selection.
                        if (CommonObj.GetExamLockStatus(CommonObj.checknullint(StandardComboBox.SelectedValue.ToString()), CommonObj.checknullint(ExamComboBox.SelectedValue.ToString()), 1) == true)
                        {
                            MessageBox.Show("Can Not Edit !! Exam Locked !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);                            
                            DetailGridView.Enabled = false;
                            return;
                        }
                        else
                        {
                            DetailGridView.Enabled = true;
                        }
                    }
                    else
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                   
                     Cursor.Current = Cursors.Default;
                }
                else
                {
                    // A missing selection clears the rows but keeps the columns ArrangeDetailGrid
                    // just built.
                    DetailGridView.DataSource = null;
                }
                

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
   
        /// <summary>
        /// Attaching a handler, even an empty one, stops the grid from showing its default error
        /// dialog, so data errors raised by the grid are dropped.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void DetailGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Acts on the column of the current cell; with the cursor in column 5, every row's
        /// checkbox there is ticked. Indexes 0 to 4 are the fixed columns and are skipped. Changes
        /// stay in the grid until saved. With no current cell, reading its column throws and the
        /// catch only logs it.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                int ColIndex = Convert.ToInt32(DetailGridView.CurrentCell.ColumnIndex);
                if (DetailGridView.Rows.Count > 0 && ColIndex > 4)
                {
                    for(int i=0;i<=DetailGridView.Rows.Count-1;i++)                
                    {
                        (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = true;
                        
                    }
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
             
        }

        /// <summary>
        /// Mirror of SelectAllButton_Click that clears the current subject column; cells cleared
        /// here are saved as Present = 0.
        /// </summary>
        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                int ColIndex = Convert.ToInt32(DetailGridView.CurrentCell.ColumnIndex);
                if (DetailGridView.Rows.Count > 0 && ColIndex > 4)
                {
                    for(int i=0;i<=DetailGridView.Rows.Count-1;i++)                
                    {
                        (DetailGridView.Rows[i].Cells[ColIndex] as DataGridViewCheckBoxCell).Value = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
             
        }

        #region Event Manager
        /// <summary>
        /// Refuses to save without all three selections, or when exam locking is on and a final
        /// result exists. Otherwise it asks for confirmation, writes each subject cell to markEntry
        /// and reloads. Every exit path except an exception sets the static Cancel, Handled and
        /// Skip flags, including the successful one.
        /// </summary>
        public void EventMng_Validate()
        {
            DataSet examDS = new DataSet();
            DataSet chkDS = new DataSet();
            string sPrevMarksGradeId = String.Empty;
            try
            {                
                    if (StandardComboBox.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (DivisionComboBox.SelectedIndex <= 0)
                    {                        
                        MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                    if (ExamComboBox.SelectedIndex <= 0)
                    {                        
                        MessageBox.Show("Select The Exam !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }

                     // The lock check runs only when sysPara's examlocking reads 1; any other
                     // value goes straight to the confirmation.
                     SSQL = "select examlocking from sysPara ";

                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["examlocking"]) == 1)
                        {
                            // For each result weightage of this standard, exam and department, any
                            // finalResult row with its resultId blocks the save. For example,
                            // resultId 12 with a finalResult row for 12 shows the message and
                            // writes nothing.
                            SSQL = " Select resultweightId, resultId from resultWeightage where stdId = " + StandardComboBox.SelectedValue + " and examId = " + ExamComboBox.SelectedValue + " and deptid =" + AppGlobel.Cache["DeptId"];
                            ds = DbConnectObj.GetDataSet(SSQL);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    SSQL = "Select finalResultId, resultId from finalResult  where resultId =" + dr["resultId"] + " and deptId =" + AppGlobel.Cache["DeptId"];
                                    // Reassigning ds does not change the loop, because foreach
                                    // already holds the Rows collection of the earlier table.
                                    ds = DbConnectObj.GetDataSet(SSQL);
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        MessageBox.Show("Result Generated For This Exam !!!" + Environment.NewLine + "Can Not Change Data !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        clsEventManager.Cancel = true;
                                        clsEventManager.Handled = true;
                                        clsEventManager.Skip = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }


                    // Answering No sets the flags and returns without writing anything.
                    if (MessageBox.Show("R U Sure To Save Exam Presence Data ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (DetailGridView.Rows.Count > 0)
                        {
                            try
                            {
                                // Pushes the checkbox still being edited into its cell value so
                                // the last click is saved; a failed commit is ignored and the save
                                // goes on.
                                DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            }
                            catch
                            {
                            }
                            Cursor.Current = Cursors.WaitCursor;

                            for (int i = 5; i < DetailGridView.Columns.Count; i++)
                            {
                                for (int j = 0; j < DetailGridView.Rows.Count; j++)
                                {                                        
                                    // A cell never set holds null, which Convert.ToBoolean turns
                                    // into false, so it is saved as Present = 0.
                                    if (Convert.ToBoolean(DetailGridView.Rows[j].Cells[i].Value) == true)
                                    {
                                         // Updates only existing markEntry rows found by student,
                                         // subject description, exam and department. An update
                                         // that matches nothing changes nothing, so a student with
                                         // no row for that subject is left without one.
                                         SSQL = "Update markEntry set Present  = " + 1 + " where sid = " + DetailGridView.Rows[j].Cells["SID"].Value + " and subId = ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[i].Name) + "') and examId = " + ExamComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();
                                    }
                                    else
                                    {                                                                                
                                        SSQL = "Update markEntry set Present  = " + 0 + " where sid = " + DetailGridView.Rows[j].Cells["SID"].Value + " and subId = ( select TOP 1 ID from mstSubject where cDesc = '" + CommonObj.SetQuote(DetailGridView.Columns[i].Name) + "') and examId = " + ExamComboBox.SelectedValue + " and deptId = " + AppGlobel.Cache["DeptId"].ToString();                                            
                                    }                                        
                                    // GetDataSet is used to run the update, and each cell is sent
                                    // as its own statement.
                                    DbConnectObj.GetDataSet(SSQL);                                    
                                }
                                    
                            }
                         }
                    }
                    else
                    {
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                
               
                Cursor.Current = Cursors.Default;

                // The success message appears even when the grid had no rows and nothing was
                // written.
                MessageBox.Show("ExamPresentEntry Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing and refilling shows the values as stored and also runs the exam lock
                // check again.
                DetailGridView.DataSource = null;


                Cursor.Current = Cursors.WaitCursor;
                
                FillGrid();

                Cursor.Current = Cursors.Default;

                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Exports the grid to Excel, titled with the MDI parent's CurrentUILabel text plus "
        /// Report". When the form has no MDI parent, the title lookup throws and the catch logs it.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion

        #region Windows Form Auto Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.ComboBox StandardComboBox;

        private System.Windows.Forms.Button DeselectAllButton;
        private System.Windows.Forms.Button SelectAllButton;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.ComboBox ExamComboBox;
        private System.Windows.Forms.ComboBox SubjectComboBox;
        private System.Windows.Forms.Label SubjectLabel;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.ExamComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.DeselectAllButton = new System.Windows.Forms.Button();
            this.SelectAllButton = new System.Windows.Forms.Button();
            this.SubjectComboBox = new System.Windows.Forms.ComboBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.SubjectComboBox);
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.DeselectAllButton);
            this.HeadingPanel.Controls.Add(this.SelectAllButton);
            this.HeadingPanel.Controls.Add(this.ExamComboBox);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 6);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(628, 108);
            this.HeadingPanel.TabIndex = 0;
            // 
            // ExamComboBox
            // 
            this.ExamComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ExamComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ExamComboBox.FormattingEnabled = true;
            this.ExamComboBox.Location = new System.Drawing.Point(92, 43);
            this.ExamComboBox.Name = "ExamComboBox";
            this.ExamComboBox.Size = new System.Drawing.Size(127, 21);
            this.ExamComboBox.TabIndex = 5;
            this.ExamComboBox.Tag = "";
            this.ExamComboBox.SelectedIndexChanged += new System.EventHandler(this.ExamComboBox_SelectedIndexChanged);
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(313, 12);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(135, 21);
            this.DivisionComboBox.TabIndex = 3;
            this.DivisionComboBox.Tag = "";
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(92, 12);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(127, 21);
            this.StandardComboBox.TabIndex = 1;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(3, 46);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(83, 18);
            this.ExamLabel.TabIndex = 4;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 15);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(83, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(205, 14);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(100, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(5, 120);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(628, 298);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(626, 296);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            // 
            // DeselectAllButton
            // 
            this.DeselectAllButton.Location = new System.Drawing.Point(475, 42);
            this.DeselectAllButton.Name = "DeselectAllButton";
            this.DeselectAllButton.Size = new System.Drawing.Size(112, 30);
            this.DeselectAllButton.TabIndex = 9;
            this.DeselectAllButton.Tag = "";
            this.DeselectAllButton.Text = "DeSelect All";
            this.DeselectAllButton.UseVisualStyleBackColor = true;
            this.DeselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
            // 
            // SelectAllButton
            // 
            this.SelectAllButton.Location = new System.Drawing.Point(475, 6);
            this.SelectAllButton.Name = "SelectAllButton";
            this.SelectAllButton.Size = new System.Drawing.Size(112, 30);
            this.SelectAllButton.TabIndex = 8;
            this.SelectAllButton.Tag = "";
            this.SelectAllButton.Text = "Select All";
            this.SelectAllButton.UseVisualStyleBackColor = true;
            this.SelectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubjectComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubjectComboBox.FormattingEnabled = true;
            this.SubjectComboBox.Location = new System.Drawing.Point(313, 39);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(135, 21);
            this.SubjectComboBox.TabIndex = 11;
            this.SubjectComboBox.Tag = "";
            this.SubjectComboBox.Visible = false;

            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(224, 42);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(81, 18);
            this.SubjectLabel.TabIndex = 10;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.SubjectLabel.Visible = false;


            // 
            // ExamPresentEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 432);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ExamPresentEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamPresentEntry_Activated);
            this.Load += new System.EventHandler(this.ExamPresentEntry_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);
           
        }
        #endregion
    }
}
