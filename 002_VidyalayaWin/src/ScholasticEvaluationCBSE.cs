/*
 * Records a grade for each subject indicator of one chosen student and result, and saves them to
 * ScholasticEvaluationGrade. Choosing a standard loads its divisions, and choosing a division
 * loads that division's active students. Each student or result change rebuilds the grid from the
 * standard's subjects and indicators with blank grades, and Search then copies any saved grades
 * back in by indicator id. Saving through EventMng_Validate deletes the student's existing rows
 * for that organisation, department and result, then inserts every grid row again. All queries are
 * built from the selected combo values and from the ids cached in AppGlobel.Cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;


using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Font = System.Drawing.Font;
namespace VidyalayaWin
{
  /// <summary>
  /// The three EventMng_ methods are this form's save, print and exit entry points; Activated
  /// enables only the AddSave and Print toolbar buttons.
  /// </summary>
  public class ScholasticEvaluationCBSE : Form, EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm
    {
        #region Data Member
        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty; 

        /// <summary>
        /// Shared query text, reused in turn by FillCombo, FillGrid, the save and the combo
        /// handlers; ArrangeDetailGrid declares its own local of the same name instead.
        /// </summary>
        string  SSQL= string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();
        List<clsDataManager> DCObj = new List<clsDataManager>();

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();
        /// <summary>
        /// Position constants for the six grid columns in the order ArrangeDetailGrid adds them.
        /// </summary>
        private const int COL_SID = 0;
        private const int COL_SUBJECTID = 1;
        private const int col_Subject = 2;
        private const int COL_INDICATOR = 3;
        private const int COL_GRADE = 4;

        private const int COL_MODIFYDELETE = 5;
        private System.Windows.Forms.Panel DetailPanel;
        private DataGridView DetailGridView;
        private ComboBox cmbStudent;
        private Label lblStandard;
        private ComboBox cmbResult;
        private ComboBox cmbStandard;
        private Label lblResult;
        private Label lblStudent;
        private ComboBox cmbDivision;
        private Label lblDivision;
        private Button btnSearch;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.ComponentModel.IContainer components = null;

        #endregion

     public   ScholasticEvaluationCBSE()
        {
            InitializeComponent();
        }

        #region Settings
        /// <summary>
        /// Runs on every activation, not just once, so the layout and toolbar state are reapplied
        /// each time the form regains focus.
        /// </summary>
        private void ScholasticEvaluationCBSE_Activated(System.Object sender, System.EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // The heading is half the form width plus 200 and centred: for a 1000-pixel-wide
                // form it is 700 wide with Left = 500 - 350 = 150.
                HeadingPanel.Width = (this.Width / 2) + 200;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                // The detail panel fills what is left below the heading less a 90-pixel margin;
                // for a 600-pixel-high form and a 66-pixel heading that gives 444.
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print");

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets up the first state: the form mode is blank, print is off and nothing is dirty. The
        /// combos are filled before the grid is arranged.
        /// </summary>
        private void ScholasticEvaluationCBSE_Load(Object sender, EventArgs e)
        {

            try
            {
                EventMng.mvarMenuName = "mnuExam_ExamwisePresentEntry";

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                FillCombo();
                // No standard is selected yet, so this call only builds the columns. It also turns
                // AllowUserToAddRows off before any later call appends rows.
                ArrangeDetailGrid();
                setLableCaption();
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
       
        /// <summary>
        /// When the cached language id is "2", the four header captions are replaced with that
        /// language's text; otherwise the designer captions stay.
        /// </summary>
        private void setLableCaption()
        {
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.lblStandard.Text = "ËíÓÇ";
                this.lblDivision.Text = "Õ½ô";
                this.lblResult.Text = "ÍÓäÇâÑ";
                this.lblStudent.Text = "ãÕËâÉäô";           
            }
        }

        #endregion
        #region Fill
        /// <summary>
        /// Fills only the two top-level combos. Division and student lists are filled later by the
        /// selection handlers, in that order.
        /// </summary>
        private void FillCombo()
        {

            try
            {

                SSQL = "select stdId,stdName from standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdGrpNo ";

                DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdId", "stdName", "", 0, "", true);
                // Result types come in the session language and are limited to three code numbers,
                // ordered by ORDERINDEX.
                SSQL = "select Id,CDESC from mstResult where LNGId = " + AppGlobel.Cache["LngId"].ToString() + " and codeNo in (2001,2002,2003) "
                    + " ORDER BY ORDERINDEX ";

                DbConnectObj.LoadDropDownListValuesWithQuery(cmbResult, SSQL, "Id", "cdesc", "", 0, "", true);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
            

            
        }
        /// <summary>
        /// Copies saved grades into a grid that ArrangeDetailGrid has already built. It adds no
        /// rows of its own, so an indicator that has no grid row is ignored.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet dsGrade = new DataSet();
                // Index 0 is treated as no student chosen, so no saved grades are looked up.
                if (cmbStudent.SelectedIndex > 0)
                {
                    SSQL = "select * from ScholasticEvaluationGrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString()
                     + " and resultid=" + cmbResult.SelectedValue + " and sid=" + this.cmbStudent.SelectedValue;

                    dsGrade = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(dsGrade) == true)
                    {
                        // For each grid row, every saved row is scanned and matched on IndicatorID
                        // against cell 0. If two saved rows share an indicator, the later one's
                        // grade wins.
                        for (int i = 0; i < DetailGridView.Rows.Count; i++)
                        {
                            for (int j = 0; j < dsGrade.Tables[0].Rows.Count; j++)
                            {
                                if (dsGrade.Tables[0].Rows[j]["IndicatorID"].ToString() == DetailGridView.Rows[i].Cells[0].Value.ToString())
                                {
                                    // Cell 4 is the Grade column, the only editable column.
                                    DetailGridView.Rows[i].Cells[4].Value = dsGrade.Tables[0].Rows[j]["Grade"].ToString();

                                }

                            }

                        }
                    }

                }
                else
                {
                    this.DetailGridView.DataSource = null;
                }



            }
            catch (Exception ex)
            {
                     AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        #endregion

        #region GridOptions
        /// <summary>
        /// Rebuilds the grid from scratch. Clearing the columns also drops every row, so any grades
        /// typed in are lost and must be reloaded with Search.
        /// </summary>
        private void ArrangeDetailGrid()
        {

            try
            {

                DataGridViewColumn column = new DataGridViewTextBoxColumn();

                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                DataGridViewCheckBoxColumn IsSelected = new DataGridViewCheckBoxColumn();
                // Both branches add the same six columns in the same order and differ only in
                // header text, so cell positions are the same in either language.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubjectId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubjectId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "IndicatorId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "IndicatorId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Subject";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍýÕöãÈÌí Íý»âÓ";
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Indicator";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "ÍýÕöãÈ";
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Grade";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "½ýëÅ";
                    DetailGridView.Columns.Add(column);


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;

                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "SubjectId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "SubjectId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "IndicatorId";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "IndicatorId";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;


                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Subject";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Subject";
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;
                    
                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Indicator";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Indicator";
                    DetailGridView.Columns.Add(column);
                    column.ReadOnly = true;

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "Grade";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "Grade";
                    DetailGridView.Columns.Add(column);

                    column = new DataGridViewTextBoxColumn();
                    column.Name = "";
                    column.DataPropertyName = column.Name;
                    column.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(column);
                    column.Visible = false;
                    
                }

                // Every column gets the default body font, and headers get the optional font from
                // ModMain.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // Rows are built only when a standard is selected. They come from the indicators
                // of each subject set up for that standard, ordered by subject description.
                if (cmbStandard.SelectedIndex > 0)
                {
                    DataSet dsSyllabusName = new DataSet();
                    string SSQL = " select i.Id as IndicatorId,s.Id as SubjectId,s.cDesc as Subject,i.cDesc as Indicator from mstSubject s, mstSubjectIndicator i"+
                           ", SubSetting ss " +
                           " where i.SubjectId = s.Id and ss.subId = i.SubjectId and ss.stdid="+cmbStandard.SelectedValue+" order by s.cDesc";
                    string sname = "";
                  string sIndicatorName="";
                  dsSyllabusName = DbConnectObj.GetDataSet(SSQL);
                
                
                // sPrevSubject holds the last subject shown, so each subject name appears only on
                // the first of its indicator rows. For example, Maths/A, Maths/B, Science/C show
                // as "Maths", "", "Science". flag is never anything but 1, so this check always
                // runs.
                string sPrevSubject = "";
                int flag = 1;
                foreach (DataRow dr in dsSyllabusName.Tables[0].Rows)
                {
                    if(flag==1)
                    {
                    if (sPrevSubject != dr["Subject"].ToString())
                    {
                        sname = dr["Subject"].ToString();
                        sPrevSubject = sname;
                        flag = 1;
                    }
                    else
                    {
                        sname = "";
                        flag = 1;
                    }
                    }
                    
                    

                    // In every case the cell gets this row's indicator text; the else branch is
                    // reached only when both the current and the new text are empty.
                    if(sIndicatorName !="" ||sIndicatorName !=dr["Indicator"].ToString())
                    {
                        sIndicatorName=dr["Indicator"].ToString();
                    }else
                    {
                        sIndicatorName="";
                    }

                    
                    
                        // Rows.Count - 1 is the row just added only because AllowUserToAddRows is
                        // already false here. The Load call turns it off before any standard can
                        // be chosen.
                        DetailGridView.Rows.Add();
                        // By position, cell 0 holds the indicator id and cell 1 the subject id,
                        // whatever the column names say. FillGrid and the save read them by the
                        // same positions.
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[0].Value = dr["IndicatorId"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[1].Value = dr["SubjectId"].ToString();
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[2].Value = sname;
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[3].Value = sIndicatorName;
                        // Grades start blank; FillGrid fills them from saved data.
                        DetailGridView.Rows[DetailGridView.Rows.Count - 1].Cells[4].Value = "";
                    

                }
                }

                //Common Settings to Detail Grid
                    CommonObj.ArrangeDatagrid(DetailGridView);
                    DetailGridView.AllowUserToResizeRows = false;
                    // With user adds and deletes off, the grid rows are exactly the standard's
                    // indicators, which the save writes out one row each.
                    DetailGridView.AllowUserToAddRows = false;
                    DetailGridView.AllowUserToDeleteRows = false;
                    DetailGridView.ReadOnly = false;
                    DetailGridView.ScrollBars = ScrollBars.Both;
                    
                }
                catch (Exception ex)
                {
                    this.AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                }

            }

        #endregion

            /// <summary>
            /// Left empty, so grid data errors are absorbed with no message.
            /// </summary>
            private void DetailGridView_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
            {

            }
             #region IEventManager


             /// <summary>
             /// Saves the grid as the full set of grades for the selected student and result.
             /// Existing rows are deleted and every grid row is inserted again, blank grades
             /// included.
             /// </summary>
             public void EventMng_Validate()
             {
                 DataSet dss = new DataSet();
                 try
                 {
                  
                    if (MessageBox.Show("R U SURE TO SAVE ScholasticEvaluationCBSE??", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2)
                        == System.Windows.Forms.DialogResult.No)
                    {
                        // Cancel, Handled and Skip are set together on every exit path: declined,
                        // saved or failed.
                        clsEventManager.Cancel = true;
                        clsEventManager.Handled = true;
                        clsEventManager.Skip = true;
                        return;
                    }
                     dss = new DataSet();
                     SSQL = "select * from ScholasticEvaluationgrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString()
                       + " and resultid=" + cmbResult.SelectedValue + " and sid=" + this.cmbStudent.SelectedValue;

                     dss = DbConnectObj.GetDataSet(SSQL);
                     // The delete runs only when Checknullds reports existing rows, so a first
                     // save for a student only inserts.
                     if (CommonObj.Checknullds(dss)==true && dss!=null)
                     {
                         DbConnectObj.GetDataSet("delete from ScholasticEvaluationgrade where orgid =" + AppGlobel.Cache["OrgId"].ToString() + " and deptId=" + AppGlobel.Cache["DeptId"].ToString()
                         + " and resultid=" + cmbResult.SelectedValue + " and sid=" + this.cmbStudent.SelectedValue);
                     }

                     // Each insert takes its key from GetMaxId just before running, one row at a
                     // time. Cell 0 goes to IndicatorID, cell 1 to SubjectID and cell 4 to Grade.
                     for (int i = 0; i < DetailGridView.Rows.Count; i++)
                         {
                             // The grade is the only quoted text value, so its single quotes are
                             // doubled. adddate is today's date as an unquoted eight-digit
                             // yyyyMMdd number.
                             SSQL = " Insert into ScholasticEvaluationgrade (scholasticEvaluationId,OrgId,deptid,sid,resultid,IndicatorID,SubjectID,Grade,adduser,adddate) values (" +
                                   DbConnectObj.GetMaxId("scholasticEvaluationId", "scholasticEvaluationgrade", "").ToString() + "," +
                                   AppGlobel.Cache["OrgId"].ToString() + "," + AppGlobel.Cache["DeptId"].ToString() + "," + this.cmbStudent.SelectedValue + "," + cmbResult.SelectedValue + "," + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[0].Value) +
                                   "," + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[1].Value) + ",'" + CommonObj.checknullstring(DetailGridView.Rows[i].Cells[4].Value).Replace("'", "''") + "'," + AppGlobel.Cache["UserCode"].ToString() + "," +
                                   DateTime.Now.ToString("yyyyMMdd") + ")";

                             DbConnectObj.GetDataSet(SSQL);
                         }

                          // The success message is shown once after all inserts. An exception
                          // partway through leaves the earlier deletes and inserts in place and
                          // goes to the catch block.
                          MessageBox.Show("ScholasticEvaluationCBSE Saved Successfully !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                          clsEventManager.Cancel = true;
                         clsEventManager.Handled = true;
                         clsEventManager.Skip = true;
                         return;
                     
                 }
                 catch (Exception exPro)
                 {
                     this.AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), exPro, true);
                     
                     clsEventManager.Cancel = true;
                     clsEventManager.Handled = true;
                     clsEventManager.Skip = true;
                     return;
                 }
             }
             /// <summary>
             /// Hands the grid to ModMain's ExcelExport, titled with the MDI parent's
             /// CurrentUILabel text. The form must be an MDI child of MDIMain, or the cast throws
             /// and the error is logged.
             /// </summary>
             public void EventMng_PrintReport()
             {
                 try
                 {
                 ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text, false, false, "");

                 }
                 catch (Exception exPro)
                 {
                     this.AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), exPro, true);
                 }
             }
             /// <summary>
             /// Exit closes the form with no dirty check.
             /// </summary>
             public void EventMng_ExitForm()
             {
                 this.Close();
             }
            #endregion

             /// <summary>
             /// A division choice loads the active students of the selected standard and division,
             /// by roll number. Each name is shown as surname, name and father joined by spaces.
             /// </summary>
             private void cmbDivision_SelectedIndexChanged(object sender, EventArgs e)
             {
                 try
                 {
                     // Index 0 is treated as no division, so the student list is left as it was.
                     if (this.cmbDivision.SelectedIndex <= 0) return;
                     DataSet dsDiv = new DataSet();

                     SSQL = "select sId,surname + ' ' + name + ' ' + father as studentName,sTUDENT.sTDiD,sTUDENT.dIVid "
                            +" from Student "
                            +" where STUDENT.STDID = "+ cmbStandard.SelectedValue +" AND sTUDENT.divId = " + cmbDivision.SelectedValue + " and active =1 "
                            +"order by rollno ";
                     DbConnectObj.LoadDropDownListValuesWithQuery(cmbStudent, SSQL, "sID", "STUDENTNAME", "", 0, "", false);
                 }
                 catch (Exception ex)
                 {
                     AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                 }
             }

             /// <summary>
             /// Changing the result rebuilds the grid with blank grades; press Search to see the
             /// grades saved for the new result.
             /// </summary>
             private void cmbResult_SelectedIndexChanged(object sender, EventArgs e)
             {
                 ArrangeDetailGrid();
             }

             /// <summary>
             /// A standard choice reloads its divisions for the cached department in DIVORDER. The
             /// grid itself is rebuilt only when the student or result changes.
             /// </summary>
             private void cmbStandard_SelectedIndexChanged(object sender, EventArgs e)
             {
                 try
                 {
                     if (this.cmbStandard.SelectedIndex <= 0) return;
                     DataSet dsDiv = new DataSet();

                     SSQL = " SELECT DIVNAME,DIVID FROM DIVISION  WHERE STDID = " + this.cmbStandard.SelectedValue + " AND DEPTID = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY DIVORDER ";
                     DbConnectObj.LoadDropDownListValuesWithQuery(cmbDivision, SSQL, "divId", "divName", "", 0, "", false);
                 }
                 catch (Exception ex)
                 {
                     AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                 }
             }

             /// <summary>
             /// Each student change rebuilds the grid from the selected standard, discarding the
             /// previous student's grades; any exception is swallowed.
             /// </summary>
             private void cmbStudent_SelectedIndexChanged(object sender, EventArgs e)
             {
                 try
                 {
                   ArrangeDetailGrid();
                 }
                 catch { }
             }

             /// <summary>
             /// Search loads the selected student's saved grades into the grid; exceptions not
             /// already logged inside FillGrid are swallowed here.
             /// </summary>
             private void btnSearch_Click(object sender, EventArgs e)
             {
                 try
                 {
                     FillGrid();

                 }
                 catch
                 {
                 }
             }

             private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
             {
             }

             private void lstIndicator_Leave(object sender, EventArgs e)
             {
                 try
                 {
                 }
                 catch { }
             }

             private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
             {
             }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form is
        /// disposed.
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
        /// Builds the heading controls and the docked grid. It wires the cascade so that a standard
        /// loads divisions, a division loads students, and a student or result rebuilds the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbResult = new System.Windows.Forms.ComboBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.HeadingPanel = new System.Windows.Forms.Panel();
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
            this.DetailPanel.Location = new System.Drawing.Point(4, 75);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(747, 379);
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
            this.DetailGridView.Size = new System.Drawing.Size(745, 377);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // cmbStudent
            // 
            this.cmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(90, 32);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(250, 21);
            this.cmbStudent.TabIndex = 1;
            this.cmbStudent.Tag = "";
            this.cmbStudent.SelectedIndexChanged += new System.EventHandler(this.cmbStudent_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(360, 8);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 8;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            // 
            // cmbResult
            // 
            this.cmbResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbResult.FormattingEnabled = true;
            this.cmbResult.Location = new System.Drawing.Point(90, 5);
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.Size = new System.Drawing.Size(250, 21);
            this.cmbResult.TabIndex = 5;
            this.cmbResult.Tag = "";
            this.cmbResult.SelectedIndexChanged += new System.EventHandler(this.cmbResult_SelectedIndexChanged);
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(435, 5);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(111, 21);
            this.cmbStandard.TabIndex = 6;
            this.cmbStandard.Tag = "";
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(-17, 6);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(100, 18);
            this.lblResult.TabIndex = 22;
            this.lblResult.Tag = "";
            this.lblResult.Text = "Result :";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(-17, 33);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(100, 18);
            this.lblStudent.TabIndex = 23;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(634, 5);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(111, 21);
            this.cmbDivision.TabIndex = 24;
            this.cmbDivision.Tag = "";
            this.cmbDivision.SelectedIndexChanged += new System.EventHandler(this.cmbDivision_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(567, 8);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 13);
            this.lblDivision.TabIndex = 25;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(363, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(121, 21);
            this.btnSearch.TabIndex = 26;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnSearch);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.cmbDivision);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Controls.Add(this.cmbResult);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbStudent);
            this.HeadingPanel.Controls.Add(this.lblStudent);
            this.HeadingPanel.Controls.Add(this.lblResult);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 3);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(747, 66);
            this.HeadingPanel.TabIndex = 0;
            // 
            // ScholasticEvaluationCBSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 456);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ScholasticEvaluationCBSE";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ScholasticEvaluationCBSE_Activated);
            this.Load += new System.EventHandler(this.ScholasticEvaluationCBSE_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
