/*
 * Builds and shows a result sheet for one standard, division and exam, held in a table named
 * RESULTSHEET plus the cached user code. BtnOK_Click drops and recreates that table with one
 * SUB<subId> column per subject entered for the exam, copies the matching FINALRESULT rows into
 * it, and then lets FillView list the fixed fields and subject names that can be shown.
 * EventMng_Find and BtnPrint_Click both write each student's subject marks into the SUB columns
 * and query the table with the search tab's filters and the chosen sort order. EventMng_Find binds
 * the result to FindGridView, whose columns ArrangeDetailGrid builds from lb_fieldTo, and
 * BtnPrint_Click exports it to Excel. BtnOK_Click has to run first for the current selection,
 * because the find and the print both read the table it builds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;


namespace VidyalayaWin
{
    /// <summary>
    /// Form that the shared toolbar drives through the five event-manager interfaces it implements:
    /// validate, print, exit, find and after-view-ok. When AppGlobel.Cache["LngId"] is "2",
    /// captions, list texts and the absent-subject marker switch to an alternate set. Every other
    /// value keeps the English texts.
    /// </summary>
    public class ResultSheet : System.Windows.Forms.Form,EventMng_Validate,EventMng_PrintReport,EventMng_ExitForm,EventMng_Find,EventMng_AfterViewOk
    {

        #region "Data Member Declaration"

        /// <summary>
        /// Event manager set up in ResultSheet_Load and put in the shared cache on each activation.
        /// The Cancel, Handled, Skip and IsPrintEnable flags that the handlers below set are static
        /// on clsEventManager, so they are not held on this instance.
        /// </summary>
        private clsEventManager EventMng = new clsEventManager(); 
        private string sErrorText = string.Empty; private string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtminrollno;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage Tab_searchPara;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtmaxrank;
        private System.Windows.Forms.Label lblRank;
        private System.Windows.Forms.TextBox txtminrank;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtmaxmark;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.TextBox txtminmark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtmaxpercent;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.TextBox txtminpercent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtmaxrollno;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox CmbExam;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TabPage Tab_ViewField;
        private System.Windows.Forms.TabPage Tab_OrderBY;
        private System.Windows.Forms.Button BtnRemove;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ListBox lb_fieldTo;
        private System.Windows.Forms.ListBox Lb_fieldfrom;
        private System.Windows.Forms.Button BtnReceive_rollno;
        private System.Windows.Forms.Button btnSend_rollno;
        private System.Windows.Forms.ListBox Lb_OrderByTo;
        private System.Windows.Forms.ListBox Lb_OrderByFrom;

        /// <summary>
        /// Scratch SQL text shared by nearly every method. Each method assigns it before building
        /// or running a statement, so no value carries over from one call to the next.
        /// </summary>
        private string SSQL = string.Empty;
        private System.Windows.Forms.Button BtnPrint;
        private System.Windows.Forms.Panel DetailPanel;
        private string SQuery = string.Empty;
        /// <summary>
        /// Last query result. EventMng_Find binds its first table to FindGridView and
        /// BtnPrint_Click exports it. FillView also assigns it the subject list, so right after
        /// BtnOK_Click it holds subjects and not the sheet, until a find or print runs.
        /// </summary>
        private DataSet ds = new DataSet();
        private List<clsDataManager> DCObj = new List<clsDataManager>();
        private DbConnect DbConnectObj = new DbConnect();
        private MDIMain MDIMainObj = new MDIMain();
        private ModMain ModMainObj = new ModMain();
        private Common CommonObj = new Common();
        private AuditHelper AuditHelperObj = new AuditHelper();
        /// <summary>
        /// Subject list (subid, subjectName, subOrder) kept by FillView for ArrangeDetailGrid.
        /// Later assignments to ds only replace that field's reference, so this one keeps pointing
        /// at the subject list until FillView runs again.
        /// </summary>
        private DataSet DsFordyncmiccolumn = new DataSet();
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.ComboBox CmbStudentStatus;
        private System.Windows.Forms.Label lblStuStatus;
        private System.Windows.Forms.ComboBox cmbdepartment;
        private System.Windows.Forms.Label StandardLabel; 
        private Button cmdSearchCancle;
        private Button cmdSearchOk; 
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Only builds the controls. Lists and captions are filled in the Load handler.
        /// </summary>
        public ResultSheet()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// On load, puts the form in view/exit mode with printing off and nothing dirty, and locks
        /// editing. It then fills the department, status and student-status lists, the order-by
        /// captions and, for language "2", the label captions. FindPanel is hidden so the search
        /// tabs show first. Errors here are logged with ErrorLog's last argument true, as in the
        /// fill methods, while the toolbar handlers pass false.
        /// </summary>
        private void ResultSheet_Load(object sender, System.EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "MnuFee_Form(10)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                clsEventManager.IsPrintEnable=false;
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, true);
                // Key preview stays off during loading. ResultSheet_Activated turns it on after
                // the layout has been set.
                this.KeyPreview = false;
                FillDropDown();
                FillOrderBy();
                SetLabelCaption();

                FindPanel.Visible = false;
                CommonObj.ApplyColorScheme(this);
                // Runs after FillDropDown has bound cmbdepartment, so it acts on the department
                // list already loaded.
                modPublic.getDepartmentSelection(cmbdepartment);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs every time the form gains focus. Each time it recomputes the panel and grid layout
        /// from the form's current size and stores this form's event manager in the shared cache
        /// again.
        /// </summary>
        private void ResultSheet_Activated(object sender, System.EventArgs e)
        {
            try
            {
                FindPanel.BorderStyle = BorderStyle.FixedSingle;
                MainPanel.BorderStyle = BorderStyle.FixedSingle;

                CommonObj.CenterMainFrame(MainPanel, this, null);

                MainPanel.Top = 25;
                FindPanel.Top = 25;
                // FindPanel is the form width less 25 pixels, at left 13. For a form 700 wide the
                // panel is 675 wide, and the grid inside it is 625 wide at left 25, which leaves
                // 25 pixels on each side.
                FindPanel.Width = CommonObj.checknullint((this.Width - 25).ToString());
                FindPanel.Left = 13;
                FindPanel.Height = this.Height - 75;
                FindPanel.Visible = false;

                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                // The grid ends 10 pixels above the Ok button. With the grid top at 14 and the
                // button top at 447, the grid is 423 pixels high.
                FindGridView.Height = cmdSearchOk.Top - FindGridView.Top - 10;

                // The cache uses one fixed key, so it always holds the event manager of whichever
                // form was activated last.
                AppGlobel.Cache.Insert("EventMng", EventMng);
                this.KeyPreview = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Replaces the designer's English captions only when the language id is "2". For any other
        /// language the English texts stay unchanged.
        /// </summary>
        private void SetLabelCaption()
        {
            // Labels & Buttons
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.lblStandard.Text = "ËíÓÇ";
                this.lblDivision.Text = "Õ½ú";
                // Tab page indexes follow the order in which the designer adds the pages: search
                // parameters, view fields, then order by.
                this.TabControl1.TabPages[0].Text = "×íË ÍëÓâÑäÃÓ";
                this.TabControl1.TabPages[1].Text = "ÁíÕâÌâ ãÎlÅ";
                this.TabControl1.TabPages[2].Text = "®Ñ";
                this.lblExam.Text = "ÍÓäÇâÑ";
                this.lblStatus.Text = "sÉäãÈ";
                this.lblRollNo.Text = "ÚâÁÓä Ìï.";
                this.lblMark.Text = "½çÇ";
                this.lblRank.Text = "ÍâÖ Ìï.";
                this.lblPercentage.Text = "Ã»â";
                this.BtnOK.Text = "áí»ë";
            }
        }

        /// <summary>
        /// Turns a filter box's text into a SQL numeric literal, parsing with float style and the
        /// invariant culture so the user's locale does not matter. For example, "45.5" gives 45.5
        /// and "1e2" gives 100. Text that does not parse, such as "1.2.3", gives NULL. A comparison
        /// with NULL is never true in SQL, so such a bound leaves no rows; it does not simply drop
        /// the filter.
        /// </summary>
        private static string SqlNumber(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// The form has nothing to save, so validation only reports the step as cancelled, handled
        /// and skipped. The catch block sets the same three flags, so the outcome is the same when
        /// an error occurs.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
                return;
                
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
        /// Exports the rows already in FindGridView, titled with the MDI parent's CurrentUILabel
        /// text. Unlike BtnPrint_Click, it does not re-run the query or refresh the subject marks.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }
        /// <summary>
        /// There is no pending state to save, so exiting just closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        /// <summary>
        /// Rebuilds the grid columns from the chosen view fields, refreshes the SUB columns with
        /// each student's marks, then queries the sheet with the filters and sort order and binds
        /// the result. Nothing is queried unless standard, division and exam all have an index
        /// above 0, since index 0 is treated as no choice. It reads the table built by BtnOK_Click;
        /// if that table does not exist yet, the query throws and the error is logged.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                // Columns are built before the data source is set. With AutoGenerateColumns off,
                // only the id column and the lb_fieldTo captions appear.
                ArrangeDetailGrid();
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
                if (CmbDivision.SelectedIndex > 0)
                {
                    if (cmbStandard.SelectedIndex > 0)
                    {
                        if (CmbExam.SelectedIndex > 0)
                        {

                            DataSet dsInsert = new DataSet();
                            DataSet dsTemp = new DataSet();
                            // Reads every row of this user's sheet; each row supplies the sid and
                            // resultId used to fetch that student's subject entries.
                            SSQL = "Select * from RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "";
                            dsInsert = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(dsInsert) == true)
                            {
                                for (int i = 0; i < dsInsert.Tables[0].Rows.Count; i++)
                                {
                                    // One query per student returns the subjects entered for that
                                    // student and exam, with the mark, the presence flag and the
                                    // choice flag.
                                    SSQL = "select subId ,obtain,PRESENT,choice from resultEntry where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                    dsTemp = DbConnectObj.GetDataSet(SSQL);
                                    if (CommonObj.Checknullds(dsTemp) == true)
                                    {
                                        for (int j = 0; j < dsTemp.Tables[0].Rows.Count; j++)
                                        {
                                            // Each subject gets one of three results, with every
                                            // value read through CommonObj.checknullint. If the
                                            // subject is not present, the absent marker is
                                            // written: '**AB' in English (four characters, which
                                            // fits VARCHAR(5)), or language 2's own marker. If
                                            // choice and obtain are both 0, an empty string is
                                            // written. Otherwise obtain is written as a bare
                                            // number that the VARCHAR column stores as text; for
                                            // example, PRESENT 1 with obtain 67 gives SUB7 = '67'.
                                            if (CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["PRESENT"]) == 0)
                                            {
                                                 if (AppGlobel.Cache["LngId"].ToString() == "2")
                                                {
                                                    SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '½ë.Úâ' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                                }
                                                else
                                                {
                                                    SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '**AB' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                                }
                                            }
                                            else if (CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["choice"]) == 0 && CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["obtain"]) == 0)
                                            {
                                                SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                            }
                                            else
                                            {
                                                SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = " + dsTemp.Tables[0].Rows[j]["obtain"].ToString() + " where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                            }
                                            // Each UPDATE runs at once through GetDataSet, and its
                                            // result is ignored. The refresh costs one read of the
                                            // sheet plus, for each student, one subject query and
                                            // one update per subject. For example, 40 students
                                            // with 6 subjects each make 1 + 40 × 7 = 281 round
                                            // trips.
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                    }
                                }
                            }

                            DataSet dsrs = new DataSet();
                            string strSQL = "";
                          
                            // The id column numbers the rows by roll number with ROW_NUMBER,
                            // independent of the chosen ORDER BY. RESULTSHEET.* is selected as
                            // well, so the SUB<subId> columns become available to the grid. Only
                            // active students are included unless the student status is All.
                            strSQL = "SELECT ROW_NUMBER() OVER (ORDER BY (select STUDENT.ROLLNO)) as id,STANDARD.STDNAME ,DIVISION.DIVNAME ,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS Name  ,   exSeatNo as [SeatNo],RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".TotalMark as Total , RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".TotalObtain as Obtain,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".percentage as Percentage,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".rankno as Rankno,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".grade as Grade ,  STUDENT.GRNO as Grno,STUDENT.ROLLNO as Rollno,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".*  FROM STUDENT,STANDARD,DIVISION,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " WHERE RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".SID = STUDENT.SID  AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".STDID = STANDARD.STDID  AND STUDENT.DIVID = DIVISION.DIVID  AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".STDID = " + cmbStandard.SelectedValue + " AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".RESULTID = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + (CmbStudentStatus.SelectedIndex == 0 ? " and Student.active = 1 " : "");
                           
                            // Each filled box adds one AND clause, and both bounds are inclusive.
                            // For example, min 60 and max 80 percent give percentage >= 60 and
                            // percentage <= 80. Empty boxes add nothing, so all eight bounds are
                            // optional and can be combined freely.
                            if (txtminpercent.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".percentage >= " + SqlNumber(txtminpercent.Text) + ""; }
                            if (txtmaxpercent.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".percentage <= " + SqlNumber(txtmaxpercent.Text) + ""; }
                            if (txtminmark.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".totalObtain >= " + SqlNumber(txtminmark.Text) + ""; }
                            if (txtmaxmark.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".totalObtain <= " + SqlNumber(txtmaxmark.Text) + ""; }
                            if (txtminrank.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".rankNo >= " + SqlNumber(txtminrank.Text) + ""; }
                            if (txtmaxrank.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".rankNo <= " + SqlNumber(txtmaxrank.Text) + ""; }
                            // Roll number bounds test STUDENT.ROLLNO, unlike the other bounds,
                            // which test columns of the sheet table.
                            if (txtminrollno.Text != "") { strSQL = strSQL + " and student.rollno >= " + SqlNumber(txtminrollno.Text) + ""; }
                            if (txtmaxrollno.Text != "") { strSQL = strSQL + " and student.rollno <= " + SqlNumber(txtmaxrollno.Text) + ""; }
                            // Index 0 of CmbStatus is the blank entry added by FillDropDown, so
                            // only a real status filters. The text is trimmed and its single
                            // quotes are doubled before going into the LIKE pattern. Without % or
                            // _ in the text, LIKE compares the whole value.
                            if (CmbStatus.SelectedIndex > 0) { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".status like '" + CmbStatus.Text.Trim().Replace("'", "''") + "'"; }
                            
                            // ORDER BY is written only when at least one sort field is chosen;
                            // with none, the row order is left to the database. Each setOrderBy
                            // call appends a column plus a comma, and the sheet's SID closes the
                            // list, so rows that tie are ordered by SID. For example, RollNo then
                            // RankNo gives ORDER BY STUDENT.ROLLNO, RESULTSHEET<code>.RANKNO,
                            // RESULTSHEET<code>.SID.
                            if (Lb_OrderByTo.Items.Count > 0)
                            {
                                strSQL += " ORDER BY ";
                            }
                            for (int i = 0; i < Lb_OrderByTo.Items.Count; i++)
                            {
                                setOrderBy(Lb_OrderByTo.Items[i].ToString(), ref strSQL);
                            }
                            if (Lb_OrderByTo.Items.Count > 0)
                            {
                                strSQL = strSQL + " RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".SID ";
                            }

                            // The query returns every sheet column, but the grid shows only the
                            // columns ArrangeDetailGrid created; the rest stay in the table
                            // unseen.
                            ds = DbConnectObj.GetDataSet(strSQL);
                            FindGridView.DataSource = ds.Tables[0];
                            clsEventManager.Handled = false;
                            clsEventManager.Cancel = false;
                        }
                    }
                }
                
                return;
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// After the view is confirmed, cancels the step, locks the form again and switches the
        /// toolbar to plain view mode.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                clsEventManager.Cancel = true;
                
                CommonObj.UpdateFormEditLock(this, true);

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                return;
              
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Maps one order-by caption, compared in upper case, to a SQL column and appends it to
        /// RSTR followed by a comma; the caller adds the closing column. Text that matches no case
        /// appends nothing, so it has no effect on the sort. The percentage and rank columns are
        /// written with the sheet table's name, while the others use STUDENT, STANDARD, DIVISION or
        /// a bare column name.
        /// </summary>
        public void setOrderBy(string _Field, ref string RSTR)
        {
            try
            {
                switch (_Field.ToUpper())
                {

                    case "STDNAME":
                        RSTR = RSTR + "STANDARD.STDNAME,";
                        break;
                    case "DIVNAME":
                        RSTR = RSTR + "DIVISION.DIVNAME,";
                        break;

                    case "ROLLNO":
                        RSTR = RSTR + "STUDENT.ROLLNO,";
                        break;
                    case "GRNO":
                        RSTR = RSTR + "STUDENT.GRNO,";
                        break;
                    case "EXSEATNO":
                        RSTR = RSTR + "exSeatNo,";
                        break;
                    case "STATUS":
                        RSTR = RSTR + "STATUS,";
                        break;
                    case "PERCENTAGE":
                        RSTR = RSTR + " RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".PERCENTAGE,";
                        break;
                    case "TOTALOBTAIN":
                        RSTR = RSTR + "TOTALOBTAIN,";
                        break;
                    case "RANKNO":
                        RSTR = RSTR + " RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".RANKNO,";
                        break;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
      

        /// <summary>
        /// Loads the departments for the current language, shown as name-code and ordered by
        /// DeptOrder and then name. It then fills the result status list with a blank first entry
        /// followed by the pass, fail and promoted texts from the cache. Last, it fills the student
        /// status list with Active (selected) and All. Active at index 0 makes both sheet queries
        /// add Student.active = 1.
        /// </summary>
        private void FillDropDown()
        {
            try
            {
                DataSet ds = new DataSet();

                SSQL = "select deptNameEng + '-' + deptCode as DeptNameEng,Department.Deptid from Department,Organization where Department.orgid = Organization.OrgId " +
                " and organization.lngid = " + AppGlobel.Cache["LngId"].ToString() + " ORDER BY DeptOrder,DEPTNAMEENG ";
                // Only this list load passes true as the last argument; the standard, division and
                // exam loads pass false.
                DbConnectObj.LoadDropDownListValuesWithQuery(cmbdepartment, SSQL, "Deptid", "DeptNameEng", "", 0, "", true);


                CmbStatus.Items.Clear();
                CmbStatus.Items.Add("");
                CmbStatus.Items.Add(AppGlobel.Cache["mVarResultPass"].ToString());
                CmbStatus.Items.Add(AppGlobel.Cache["mVarResultFail"].ToString());
                CmbStatus.Items.Add(AppGlobel.Cache["mVarResultPromoted"].ToString());

                CmbStudentStatus.Items.Clear();
                CmbStudentStatus.Items.Add("Active");
                CmbStudentStatus.Items.Add("All");
                CmbStudentStatus.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void cmbdepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {   cmbStandard.DataSource = null;
                // The standard list is emptied first. It is reloaded, ordered by stdOrder, only
                // when a department past index 0 is chosen, so choosing the first entry leaves it
                // empty.
                if (cmbdepartment.SelectedIndex > 0)
                {
                    if (cmbdepartment.Items.Count > 0)
                    {
                        DataSet ds = new DataSet();
                        SSQL = "select stdId,stdName from standard where deptId = " + cmbdepartment.SelectedValue + " order by stdOrder ";
                        DbConnectObj.LoadDropDownListValuesWithQuery(cmbStandard, SSQL, "stdid", "stdName", "", 0, "", false);
                    }
                }
            }
            catch(Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Empties the division and exam lists whenever the standard changes. If a standard is
        /// chosen, loads its divisions ordered by divOrder. It also loads the exams set up for it
        /// in resultSetting, named for the current language and ordered by orderIndex.
        /// </summary>
        private void cmbStandard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {


                CmbDivision.DataSource = null;

                CmbExam.DataSource = null;
                if (cmbStandard.SelectedIndex > 0)
                {
                    SSQL = "select divId,divName from Division where stdId = " + cmbStandard.SelectedValue + " order by divOrder ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbDivision, SSQL, "divId", "divName", "", 0, "", false);

                    // DISTINCT keeps one row per exam id, name and order, even when resultSetting
                    // has several rows for that exam and standard.
                    SSQL = "select DIstinct iD,cDESC ,mstResult.orderIndex from resultSetting,mstResult where resultSetting.resultId = mstresult.id " +
                    " and stdId = '" + cmbStandard.SelectedValue + "' and mstResult.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by mstResult.orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbExam, SSQL, "Id", "cDesc", "", 0, "", false);
                }
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Fills the order-by source list at load with eight captions for the current language. It
        /// appends without clearing, so every extra call adds the captions again.
        /// </summary>
        private void FillOrderBy()
        {
            try
            {

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    Lb_OrderByFrom.Items.Add("ÚâÁÓä Ìï.");
                    Lb_OrderByFrom.Items.Add("‘. áâÓ. Ìï.");
                    Lb_OrderByFrom.Items.Add("ÖäÃ ÌïÏÓ ");
                    Lb_OrderByFrom.Items.Add("ãsÉäãÈ");
                    Lb_OrderByFrom.Items.Add("ÍâÖ Ìï.");
                    Lb_OrderByFrom.Items.Add("Ã»â");
                    Lb_OrderByFrom.Items.Add("ÌâÑ");
                    Lb_OrderByFrom.Items.Add("ÑëÛÕëÔ");
                }
                else
                {
                    Lb_OrderByFrom.Items.Add("RollNo");
                    Lb_OrderByFrom.Items.Add("Grno");
                    Lb_OrderByFrom.Items.Add("ExamSeatNo");
                    Lb_OrderByFrom.Items.Add("Status");
                    Lb_OrderByFrom.Items.Add("RankNo");
                    Lb_OrderByFrom.Items.Add("Percentage");
                    Lb_OrderByFrom.Items.Add("Name");
                    Lb_OrderByFrom.Items.Add("Obtain");
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Called by BtnOK_Click after the sheet is rebuilt. Appends ten fixed field captions, then
        /// the subject short names for the chosen standard and exam in subOrder. BtnOK_Click clears
        /// Lb_fieldfrom beforehand; lb_fieldTo keeps whatever fields were already chosen.
        /// </summary>
        private void FillView()
        {
            try
            {
              if (AppGlobel.Cache["LngId"].ToString() == "2")
	            {
                    Lb_fieldfrom.Items.Add("ÌâÑ");
                    Lb_fieldfrom.Items.Add("ÚâÁÓä ÌïÏÓ");
                    Lb_fieldfrom.Items.Add("‘.áâÓ ÌïÏÓ ");
                    Lb_fieldfrom.Items.Add("ÏëÄ» ÌïÏÓ");
                    Lb_fieldfrom.Items.Add("ãsÉãÈ");
                    Lb_fieldfrom.Items.Add(" »çÔ");
                    Lb_fieldfrom.Items.Add(" ÍýâpÈ ");
                    Lb_fieldfrom.Items.Add(" Ã»â ");
                    Lb_fieldfrom.Items.Add("Óën» ÌïÏÓ ");
                    Lb_fieldfrom.Items.Add(" ½ýëÅ");
                }
            else
	             {
                     Lb_fieldfrom.Items.Add("Name");
                     Lb_fieldfrom.Items.Add("RollNo");
                     Lb_fieldfrom.Items.Add("Grno");
                     Lb_fieldfrom.Items.Add("SeatNo");
                     Lb_fieldfrom.Items.Add("Status");
                     Lb_fieldfrom.Items.Add("Total");
                     Lb_fieldfrom.Items.Add("Obtain");
                     Lb_fieldfrom.Items.Add("Percentage");
                     Lb_fieldfrom.Items.Add("RankNo");
                     Lb_fieldfrom.Items.Add("Grade");
                }
                
                

                // Reads the standard and exam from the combo boxes, so it depends on them still
                // holding the values BtnOK_Click checked.
                SSQL = "  select distinct subid,sortName as subjectName ,resultEntry.subOrder from resultEntry,mstSubject where mstSubject.Id = resultEntry.subId and stdid = " + cmbStandard.SelectedValue + " and resultId = " + CmbExam.SelectedValue + " and mstSubject.LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by resultEntry.subOrder ";
                ds = DbConnectObj.GetDataSet(SSQL);
                // Kept for ArrangeDetailGrid, which binds each subject caption to its SUB<subId>
                // column.
                DsFordyncmiccolumn = ds;
                // A subject appears once for each distinct subid, name and order row. An empty
                // result leaves only the fixed captions to choose from.
                if (CommonObj.Checknullds(ds) == true)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Lb_fieldfrom.Items.Add(ds.Tables[0].Rows[i]["SubjectName"].ToString());
                    }
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        /// <summary>
        /// Clears and rebuilds FindGridView's columns. An integer id column comes first, then one
        /// text column per lb_fieldTo item in list order, each using its caption as name, header
        /// and DataPropertyName. The two language branches differ only in the id header. Subject
        /// columns are then rebound, fonts are set, and the grid is made read-only with no row
        /// adding, deleting or resizing.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewColumn colSelect = new DataGridViewTextBoxColumn();
                FindGridView.AutoGenerateColumns = false;
                FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    colSelect = new DataGridViewTextBoxColumn();
                    colSelect.Name = "id";
                    colSelect.DataPropertyName = colSelect.Name;
                    colSelect.HeaderText = " áâæÅä";
                    colSelect.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(colSelect);
                    for (int index = 0; index < lb_fieldTo.Items.Count; index++)
                    {
                        string _ColumnName = "";
                        _ColumnName = lb_fieldTo.Items[index].ToString();
                        colSelect = new DataGridViewTextBoxColumn();
                        colSelect.Name = _ColumnName;
                        colSelect.DataPropertyName = colSelect.Name;
                        colSelect.HeaderText = _ColumnName;
                        colSelect.ValueType = System.Type.GetType("System.String");
                        FindGridView.Columns.Add(colSelect);
                    }
                }
                else
                {
                    colSelect = new DataGridViewTextBoxColumn();
                    colSelect.Name = "id";
                    colSelect.DataPropertyName = colSelect.Name;
                    colSelect.HeaderText = "ID";
                    colSelect.ValueType = System.Type.GetType("System.Int32");
                    FindGridView.Columns.Add(colSelect);
                    for (int index = 0; index < lb_fieldTo.Items.Count; index++)
                    {
                        string _ColumnName = "";
                        _ColumnName = lb_fieldTo.Items[index].ToString();
                        colSelect = new DataGridViewTextBoxColumn();
                        colSelect.Name = _ColumnName;
                        colSelect.DataPropertyName = colSelect.Name;
                        colSelect.HeaderText = _ColumnName;
                        colSelect.ValueType = System.Type.GetType("System.String");
                        FindGridView.Columns.Add(colSelect);
                    }
                }
                // A subject column shows its caption but binds to the view query's SUB<subId>
                // column, found through the subject list FillView kept.
                if (CommonObj.Checknullds(DsFordyncmiccolumn) == true)
                {
                    // Starts at index 1 to skip the id column. For example, a subject row with
                    // subjectName Maths and subid 7 makes the column named Maths read SUB7. A
                    // fixed caption equal to a subject name would be rebound the same way.
                    for (int j = 1; j < FindGridView.Columns.Count; j++)
                    {
                        foreach (DataRow subjectRow in DsFordyncmiccolumn.Tables[0].Rows)
                        {
                            if (subjectRow["SubjectName"].ToString() == FindGridView.Columns[j].Name)
                            {
                                FindGridView.Columns[j].DataPropertyName = "SUB" + subjectRow["subid"].ToString();
                            }
                        }
                    }
                }
                // Cell text uses the default font and headers use the optional font, both taken
                // from ModMain globals, for every column including id.
                for (int j = 0; j < FindGridView.Columns.Count; j++)
                {
                    FindGridView.Columns[j].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Regular);
                    FindGridView.Columns[j].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, FontStyle.Regular);
                }
                // These grid settings come after CommonObj.ArrangeDatagrid, so they are the values
                // that end up applied.
                CommonObj.ArrangeDatagrid(FindGridView);
                FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
                FindGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #region event
        /// <summary>
        /// Requires department, standard, division and exam in that order, focusing the first one
        /// missing and stopping there. It then rebuilds this user's sheet table from scratch,
        /// refills the view field list, reports success and shows the View Field tab. Running it
        /// again replaces the sheet, so an earlier selection's rows are lost.
        /// </summary>
        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ( cmbdepartment.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbdepartment.Focus();
                    return;
                }
                if (cmbStandard.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Standard !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbStandard.Focus();
                    return;
                }
                if (CmbDivision.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Division !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbDivision.Focus();
                    return;
                }
                if (CmbExam.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Result !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    CmbExam.Focus();
                    return;
                }
   
                // FillView refills this list below, so clearing it first keeps captions from an
                // earlier run from piling up.
                Lb_fieldfrom.Items.Clear();
                // In department selection mode 3, the chosen department is saved in the registry
                // under the product name.
                if (ModMain.gVarDeptSelection==3)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "cmbdepartment", cmbdepartment.SelectedValue);
               }


                DataSet dsResultsheet = new DataSet();
                // The drop runs only if INFORMATION_SCHEMA lists a table with this exact name. Its
                // rows are deleted first, and then the table is dropped.
                SSQL = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "'";
                dsResultsheet = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(dsResultsheet) == true)
                {
                    SSQL = "DELETE RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "  FROM RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "";
                    DbConnectObj.GetDataSet(SSQL);
                    SSQL = "DROP TABLE RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "";
                    DbConnectObj.GetDataSet(SSQL);
                }

                string strtable = "";
                string SQuery = "";
                string strgrade = "";
                // The fixed columns come first, then one SUB<subId> VARCHAR(5) column per distinct
                // subject, then grade, which closes the list. Each SUB part ends in a comma, so
                // grade always follows a comma, even when there are no subjects. For example,
                // subjects 3 and 7 give "rankno BIGINT,  SUB3 VARCHAR(5) , SUB7 VARCHAR(5) ,grade
                // VARCHAR(50) )".
                strtable = " CREATE TABLE RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "(" +
                    "stdid BIGINT, " +
                    "resultid BIGINT, " +
                    "sid BIGINT, " +
                    "totalMark BIGINT," +
                    "totalObtain BIGINT," +
                    "totalSiddhi BIGINT," +
                    "totalKrupa BIGINT," +
                    "status VARCHAR(50) , " +
                    "percentage float," +
                    "rankno BIGINT, ";

                // Subjects are taken from every resultEntry row for the standard and exam, across
                // all divisions. The sheet can therefore have SUB columns that the chosen division
                // never fills.
                SSQL = "select distinct subid  from resultEntry where stdid = " + cmbStandard.SelectedValue + " and resultId = " + CmbExam.SelectedValue + "";
                dsResultsheet = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsResultsheet) == true)
                {
                    for (int i = 0; i < dsResultsheet.Tables[0].Rows.Count; i++)
                    {
                        SQuery = SQuery + " SUB" + dsResultsheet.Tables[0].Rows[i]["subId"].ToString() + " VARCHAR(5) ,";
                    }
                }
                strgrade = "grade VARCHAR(50) )";
                SSQL = "";
                SSQL = strtable + SQuery + strgrade;
                DbConnectObj.GetDataSet(SSQL);

                // Copies the final results for the standard and exam, keeping only students of the
                // chosen division. The SUB columns stay NULL until a find or print fills them.
                SSQL = "INSERT INTO RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " (STDID,RESULTID,SID,TOTALMARK,TOTALOBTAIN,TOTALSIDDHI,TOTALKRUPA,STATUS,PERCENTAGE,RANKNO,GRADE)" +
                " SELECT STDID,RESULTID,SID,TOTALMARK,TOTALOBTAIN,TOTALSIDDHI,TOTALKRUPA,STATUS,PERCENTAGE,RANKNO,GRADE FROM FINALRESULT WHERE STDID = " + cmbStandard.SelectedValue + "  AND RESULTID = " + CmbExam.SelectedValue + " AND SID IN (SELECT SID FROM STUDENT WHERE DIViD = " + CmbDivision.SelectedValue + ")";
                DbConnectObj.GetDataSet(SSQL);


                FillView();
                MessageBox.Show("Result Generated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Moves the user straight to field selection, since the sheet now exists and the
                // view list is filled.
                TabControl1.SelectedTab = Tab_ViewField;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }

        }

        /// <summary>
        /// Moves the selected view field to the end of the chosen list. It then selects the same
        /// index in the source list, which now holds the item that followed it.
        /// </summary>
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            try
            {
                int B;
                if (Lb_fieldfrom.SelectedIndex >= 0)
                {
                    B = Lb_fieldfrom.SelectedIndex;
                    lb_fieldTo.Items.Add(Lb_fieldfrom.SelectedItem);
                    Lb_fieldfrom.Items.Remove(Lb_fieldfrom.SelectedItem);
                    if (Lb_fieldfrom.Items.Count > 0)
                    {
                        Lb_fieldfrom.SelectedIndex = B;
                    }
                    else
                    {
                        Lb_fieldfrom.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Moves a chosen view field back to the end of the source list, not to its earlier
        /// position, and reselects at the same index.
        /// </summary>
        private void BtnRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                int B;
                if (lb_fieldTo.SelectedIndex >= 0)
                {
                    B = lb_fieldTo.SelectedIndex;
                    Lb_fieldfrom.Items.Add(lb_fieldTo.SelectedItem);
                    lb_fieldTo.Items.Remove(lb_fieldTo.SelectedItem);
                    if (lb_fieldTo.Items.Count > 0)
                    {
                        lb_fieldTo.SelectedIndex = B;
                    }
                    else
                    {
                        lb_fieldTo.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Moves the selected sort field into the chosen list. The order of that list is the sort
        /// priority used by setOrderBy.
        /// </summary>
        private void btnSend_rollno_Click(object sender, System.EventArgs e)
        {
            try
            {
                int B;
                if (Lb_OrderByFrom.SelectedIndex >= 0)
                {
                    B = Lb_OrderByFrom.SelectedIndex;
                    Lb_OrderByTo.Items.Add(Lb_OrderByFrom.SelectedItem);
                    Lb_OrderByFrom.Items.Remove(Lb_OrderByFrom.SelectedItem);
                    if (Lb_OrderByFrom.Items.Count > 0)
                    {
                        Lb_OrderByFrom.SelectedIndex = B;
                    }
                    else
                    {
                        Lb_OrderByFrom.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Moves a chosen sort field back to the end of the source list, and reselects at the same
        /// index in the chosen list.
        /// </summary>
        private void BtnReceive_rollno_Click(object sender, System.EventArgs e)
        {
            try
            {
                int B;
                if (Lb_OrderByTo.SelectedIndex >= 0)
                {
                    B = Lb_OrderByTo.SelectedIndex;
                    Lb_OrderByFrom.Items.Add(Lb_OrderByTo.SelectedItem);
                    Lb_OrderByTo.Items.Remove(Lb_OrderByTo.SelectedItem);
                    if (Lb_OrderByTo.Items.Count > 0)
                    {
                        Lb_OrderByTo.SelectedIndex = B;
                    }
                    else
                    {
                        Lb_OrderByTo.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the same mark refresh and query as EventMng_Find as a separate copy, so any change
        /// to the query, the filters or the marking rules must be made in both places. The whole
        /// data set is passed to the Excel export, not the grid. If the query returns nothing
        /// usable, a no-record message is shown.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                // Like the find, does nothing unless division, standard and exam all have an index
                // above 0.
                if (CmbDivision.SelectedIndex > 0)
                {
                    if (cmbStandard.SelectedIndex > 0)
                    {
                        if (CmbExam.SelectedIndex > 0)
                        {

                            DataSet dsInsert = new DataSet();
                            DataSet dsTemp = new DataSet();
                            SSQL = "Select * from RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + "";
                            dsInsert = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(dsInsert) == true)
                            {
                                for (int i = 0; i < dsInsert.Tables[0].Rows.Count; i++)
                                {
                                    SSQL = "select subId ,obtain,PRESENT,choice from resultEntry where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                    dsTemp = DbConnectObj.GetDataSet(SSQL);
                                    if (CommonObj.Checknullds(dsTemp) == true)
                                    {
                                        for (int j = 0; j < dsTemp.Tables[0].Rows.Count; j++)
                                        {
                                            if (CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["PRESENT"]) == 0)
                                            {
                                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                                {
                                                    SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '½ë.Úâ' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                                }
                                                else
                                                {
                                                    SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '**AB' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                                }
                                            }
                                            else if (CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["choice"]) == 0 && CommonObj.checknullint(dsTemp.Tables[0].Rows[j]["obtain"]) == 0)
                                            {
                                                SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = '' where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                            }
                                            else
                                            {
                                                SSQL = "Update RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " set SUB" + dsTemp.Tables[0].Rows[j]["subid"].ToString() + " = " + dsTemp.Tables[0].Rows[j]["obtain"].ToString() + " where sId = " + dsInsert.Tables[0].Rows[i]["sid"].ToString() + " and resultid = " + dsInsert.Tables[0].Rows[i]["resultId"].ToString() + "";
                                            }
                                            DbConnectObj.GetDataSet(SSQL);
                                        }
                                    }
                                }
                            }

                            DataSet dsrs = new DataSet();
                            string strSQL = "";

                            // Same column list, joins, filters and student status rule as the find
                            // query.
                            strSQL = "SELECT ROW_NUMBER() OVER (ORDER BY (select STUDENT.ROLLNO)) as id,STANDARD.STDNAME ,DIVISION.DIVNAME ,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS Name  ,   exSeatNo  as [SeatNo],RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".TotalMark as Total , RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".TotalObtain as Obtain,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".percentage as Percentage,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".rankno as Rankno,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".grade as Grade ,  STUDENT.GRNO as Grno,STUDENT.ROLLNO as Rollno,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".*  FROM STUDENT,STANDARD,DIVISION,RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + " WHERE RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".SID = STUDENT.SID  AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".STDID = STANDARD.STDID  AND STUDENT.DIVID = DIVISION.DIVID  AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".STDID = " + cmbStandard.SelectedValue + " AND RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".RESULTID = " + CmbExam.SelectedValue + " and student.divId = " + CmbDivision.SelectedValue + (CmbStudentStatus.SelectedIndex == 0 ? " and Student.active = 1 " : "");
                                                       
                            if (txtminpercent.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".percentage >= " + SqlNumber(txtminpercent.Text) + ""; }
                            if (txtmaxpercent.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".percentage <= " + SqlNumber(txtmaxpercent.Text) + ""; }
                            if (txtminmark.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".totalObtain >= " + SqlNumber(txtminmark.Text) + ""; }
                            if (txtmaxmark.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".totalObtain <= " + SqlNumber(txtmaxmark.Text) + ""; }
                            if (txtminrank.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".rankNo >= " + SqlNumber(txtminrank.Text) + ""; }
                            if (txtmaxrank.Text != "") { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".rankNo <= " + SqlNumber(txtmaxrank.Text) + ""; }
                            if (txtminrollno.Text != "") { strSQL = strSQL + " and student.rollno >= " + SqlNumber(txtminrollno.Text) + ""; }
                            if (txtmaxrollno.Text != "") { strSQL = strSQL + " and student.rollno <= " + SqlNumber(txtmaxrollno.Text) + ""; }
                            if (CmbStatus.SelectedIndex > 0) { strSQL = strSQL + " and resultSheet" + AppGlobel.Cache["UserCode"].ToString() + ".status like '" + CmbStatus.Text.Trim().Replace("'", "''") + "'" ; }

                            if (Lb_OrderByTo.Items.Count > 0)
                            {
                                strSQL += " ORDER BY ";
                            }
                            for (int i = 0; i < Lb_OrderByTo.Items.Count; i++)
                            {
                                setOrderBy(Lb_OrderByTo.Items[i].ToString(), ref strSQL);
                            }
                            if (Lb_OrderByTo.Items.Count > 0)
                            {
                                strSQL = strSQL + " RESULTSHEET" + AppGlobel.Cache["UserCode"].ToString() + ".SID ";
                            }

                            // The result replaces the shared ds field, which EventMng_Find also
                            // uses.
                            ds = DbConnectObj.GetDataSet(strSQL);

                            string _Title="";
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
	                        {
                                _Title ="ÍÓäÇâÑ ÍÝ»          ËíÓÇ  -  "+cmbStandard.Text +"     Õ½ô  -  "+CmbDivision.Text+"          "+ CmbExam.Text+"";
                            }
                             else
	                        {
                                _Title ="Result Sheet          Std. -  "+cmbStandard.Text +"     Div. -  "+CmbDivision.Text+"          "+ CmbExam.Text+"";
                            }


                            if (CommonObj.Checknullds(ds) == true)
                            {
                                DataGridView _DataGridView = new DataGridView();
                                _DataGridView.DataSource = ds.Tables[0];

                                // The export is titled from the MDI parent's CurrentUILabel text,
                                // as in EventMng_PrintReport.
                                ModMainObj.ExcelExport_FromDataSet(ds, ((MDIMain)MdiParent).CurrentUILabel.Text);

                            }
                            else
                            {
                                MessageBox.Show("No Record Found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                }

                return;

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        private void BtnView_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows the main panel again and hides the find panel. The designer sets this button
        /// invisible.
        /// </summary>
        private void CancelSearchButton_Click(object sender, EventArgs e)
        {
            MainPanel.Visible = true;
            FindPanel.Visible = false;

        }

        private void CmbStudentStatus_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void StandardLabel_Click(object sender, EventArgs e)
        {

        }

        private void lblStuStatus_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises the toolbar's view-cancel event through MDIMainObj, returns to view/exit mode,
        /// refreshes the toolbar and locks the form again.
        /// </summary>
        private void cmdSearchOk_Click(object sender, EventArgs e)
        {
            try
            {

                MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewExitMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                CommonObj.UpdateFormEditLock(this, true);
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs the same steps as the Ok button, then clears the form's contents through Common.
        /// </summary>
        private void cmdSearchCancle_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSearchOk_Click(null, null);
                CommonObj.ClearFormContent(this);
                return;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// Attached to the eight bound text boxes. It lets through control keys such as Backspace,
        /// digits and '.', and swallows every other key. It checks one key at a time, so pasted
        /// text or several dots can still reach SqlNumber, which turns them into NULL. Errors here
        /// are ignored.
        /// </summary>
        private void Common_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI Designer Defined Code

        /// <summary>
        /// Creates, places and wires the controls. The tab pages are added as search parameters,
        /// view fields, then order by; the OK button is on the first page and the print button on
        /// the last. CmbDivision, CmbExam and CmbStatus have no change handlers, so changing them
        /// takes effect only on the next OK, find or print.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOK = new System.Windows.Forms.Button();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.Tab_searchPara = new System.Windows.Forms.TabPage();
            this.CmbStudentStatus = new System.Windows.Forms.ComboBox();
            this.lblStuStatus = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtmaxrank = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.txtminrank = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtmaxmark = new System.Windows.Forms.TextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.txtminmark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtmaxpercent = new System.Windows.Forms.TextBox();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.txtminpercent = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmaxrollno = new System.Windows.Forms.TextBox();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtminrollno = new System.Windows.Forms.TextBox();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdepartment = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.Tab_ViewField = new System.Windows.Forms.TabPage();
            this.BtnRemove = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.lb_fieldTo = new System.Windows.Forms.ListBox();
            this.Lb_fieldfrom = new System.Windows.Forms.ListBox();
            this.Tab_OrderBY = new System.Windows.Forms.TabPage();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.BtnReceive_rollno = new System.Windows.Forms.Button();
            this.btnSend_rollno = new System.Windows.Forms.Button();
            this.Lb_OrderByTo = new System.Windows.Forms.ListBox();
            this.Lb_OrderByFrom = new System.Windows.Forms.ListBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmdSearchCancle = new System.Windows.Forms.Button();
            this.cmdSearchOk = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.Tab_searchPara.SuspendLayout();
            this.Tab_ViewField.SuspendLayout();
            this.Tab_OrderBY.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(248, 347);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(104, 42);
            this.BtnOK.TabIndex = 21;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.TabControl1);
            this.MainPanel.Controls.Add(this.DetailPanel);
            this.MainPanel.Location = new System.Drawing.Point(46, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(579, 478);
            this.MainPanel.TabIndex = 0;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.Tab_searchPara);
            this.TabControl1.Controls.Add(this.Tab_ViewField);
            this.TabControl1.Controls.Add(this.Tab_OrderBY);
            this.TabControl1.Location = new System.Drawing.Point(14, 13);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(548, 447);
            this.TabControl1.TabIndex = 27;
            // 
            // Tab_searchPara
            // 
            this.Tab_searchPara.Controls.Add(this.CmbStudentStatus);
            this.Tab_searchPara.Controls.Add(this.lblStuStatus);
            this.Tab_searchPara.Controls.Add(this.label14);
            this.Tab_searchPara.Controls.Add(this.label15);
            this.Tab_searchPara.Controls.Add(this.txtmaxrank);
            this.Tab_searchPara.Controls.Add(this.lblRank);
            this.Tab_searchPara.Controls.Add(this.txtminrank);
            this.Tab_searchPara.Controls.Add(this.label11);
            this.Tab_searchPara.Controls.Add(this.label12);
            this.Tab_searchPara.Controls.Add(this.txtmaxmark);
            this.Tab_searchPara.Controls.Add(this.lblMark);
            this.Tab_searchPara.Controls.Add(this.txtminmark);
            this.Tab_searchPara.Controls.Add(this.label8);
            this.Tab_searchPara.Controls.Add(this.label9);
            this.Tab_searchPara.Controls.Add(this.txtmaxpercent);
            this.Tab_searchPara.Controls.Add(this.lblPercentage);
            this.Tab_searchPara.Controls.Add(this.txtminpercent);
            this.Tab_searchPara.Controls.Add(this.label7);
            this.Tab_searchPara.Controls.Add(this.label1);
            this.Tab_searchPara.Controls.Add(this.txtmaxrollno);
            this.Tab_searchPara.Controls.Add(this.CmbStatus);
            this.Tab_searchPara.Controls.Add(this.lblRollNo);
            this.Tab_searchPara.Controls.Add(this.lblStatus);
            this.Tab_searchPara.Controls.Add(this.txtminrollno);
            this.Tab_searchPara.Controls.Add(this.CmbExam);
            this.Tab_searchPara.Controls.Add(this.lblExam);
            this.Tab_searchPara.Controls.Add(this.BtnOK);
            this.Tab_searchPara.Controls.Add(this.CmbDivision);
            this.Tab_searchPara.Controls.Add(this.lblDivision);
            this.Tab_searchPara.Controls.Add(this.cmbStandard);
            this.Tab_searchPara.Controls.Add(this.lblStandard);
            this.Tab_searchPara.Controls.Add(this.cmbdepartment);
            this.Tab_searchPara.Controls.Add(this.StandardLabel);
            this.Tab_searchPara.Location = new System.Drawing.Point(4, 22);
            this.Tab_searchPara.Name = "Tab_searchPara";
            this.Tab_searchPara.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_searchPara.Size = new System.Drawing.Size(540, 421);
            this.Tab_searchPara.TabIndex = 0;
            this.Tab_searchPara.Tag = "3";
            this.Tab_searchPara.Text = "Search Parameter";
            this.Tab_searchPara.UseVisualStyleBackColor = true;
            // 
            // CmbStudentStatus
            // 
            this.CmbStudentStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbStudentStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStudentStatus.FormattingEnabled = true;
            this.CmbStudentStatus.Location = new System.Drawing.Point(176, 297);
            this.CmbStudentStatus.Name = "CmbStudentStatus";
            this.CmbStudentStatus.Size = new System.Drawing.Size(257, 21);
            this.CmbStudentStatus.TabIndex = 45;
            this.CmbStudentStatus.Tag = "3";
            this.CmbStudentStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStudentStatus_SelectedIndexChanged);
            // 
            // lblStuStatus
            // 
            this.lblStuStatus.Location = new System.Drawing.Point(15, 296);
            this.lblStuStatus.Name = "lblStuStatus";
            this.lblStuStatus.Size = new System.Drawing.Size(149, 18);
            this.lblStuStatus.TabIndex = 46;
            this.lblStuStatus.Tag = "3";
            this.lblStuStatus.Text = "StudentStatus";
            this.lblStuStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblStuStatus.Click += new System.EventHandler(this.lblStuStatus_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(306, 270);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 44;
            this.label14.Tag = "3";
            this.label14.Text = "<=";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(160, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 43;
            this.label15.Tag = "3";
            this.label15.Text = ">=";
            // 
            // txtmaxrank
            // 
            this.txtmaxrank.Location = new System.Drawing.Point(331, 267);
            this.txtmaxrank.Name = "txtmaxrank";
            this.txtmaxrank.Size = new System.Drawing.Size(101, 20);
            this.txtmaxrank.TabIndex = 42;
            this.txtmaxrank.Tag = "";
            this.txtmaxrank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(15, 271);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(149, 18);
            this.lblRank.TabIndex = 41;
            this.lblRank.Tag = "";
            this.lblRank.Text = "Rank :";
            this.lblRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtminrank
            // 
            this.txtminrank.Location = new System.Drawing.Point(195, 267);
            this.txtminrank.Name = "txtminrank";
            this.txtminrank.Size = new System.Drawing.Size(105, 20);
            this.txtminrank.TabIndex = 40;
            this.txtminrank.Tag = "";
            this.txtminrank.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(307, 241);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 39;
            this.label11.Tag = "3";
            this.label11.Text = "<=";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(161, 241);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 38;
            this.label12.Tag = "3";
            this.label12.Text = ">=";
            // 
            // txtmaxmark
            // 
            this.txtmaxmark.Location = new System.Drawing.Point(332, 238);
            this.txtmaxmark.Name = "txtmaxmark";
            this.txtmaxmark.Size = new System.Drawing.Size(101, 20);
            this.txtmaxmark.TabIndex = 37;
            this.txtmaxmark.Tag = "";
            this.txtmaxmark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblMark
            // 
            this.lblMark.Location = new System.Drawing.Point(15, 241);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(149, 18);
            this.lblMark.TabIndex = 36;
            this.lblMark.Tag = "";
            this.lblMark.Text = "Mark :";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtminmark
            // 
            this.txtminmark.Location = new System.Drawing.Point(196, 238);
            this.txtminmark.Name = "txtminmark";
            this.txtminmark.Size = new System.Drawing.Size(105, 20);
            this.txtminmark.TabIndex = 35;
            this.txtminmark.Tag = "";
            this.txtminmark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(307, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 13);
            this.label8.TabIndex = 34;
            this.label8.Tag = "3";
            this.label8.Text = "<=";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(161, 211);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 33;
            this.label9.Tag = "3";
            this.label9.Text = ">=";
            // 
            // txtmaxpercent
            // 
            this.txtmaxpercent.Location = new System.Drawing.Point(332, 208);
            this.txtmaxpercent.Name = "txtmaxpercent";
            this.txtmaxpercent.Size = new System.Drawing.Size(101, 20);
            this.txtmaxpercent.TabIndex = 32;
            this.txtmaxpercent.Tag = "";
            this.txtmaxpercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblPercentage
            // 
            this.lblPercentage.Location = new System.Drawing.Point(15, 211);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(149, 18);
            this.lblPercentage.TabIndex = 31;
            this.lblPercentage.Tag = "";
            this.lblPercentage.Text = "Percentage :";
            this.lblPercentage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtminpercent
            // 
            this.txtminpercent.Location = new System.Drawing.Point(196, 208);
            this.txtminpercent.Name = "txtminpercent";
            this.txtminpercent.Size = new System.Drawing.Size(105, 20);
            this.txtminpercent.TabIndex = 30;
            this.txtminpercent.Tag = "";
            this.txtminpercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(307, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 13);
            this.label7.TabIndex = 29;
            this.label7.Tag = "3";
            this.label7.Text = "<=";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 28;
            this.label1.Tag = "3";
            this.label1.Text = ">=";
            // 
            // txtmaxrollno
            // 
            this.txtmaxrollno.Location = new System.Drawing.Point(332, 178);
            this.txtmaxrollno.Name = "txtmaxrollno";
            this.txtmaxrollno.Size = new System.Drawing.Size(101, 20);
            this.txtmaxrollno.TabIndex = 27;
            this.txtmaxrollno.Tag = "";
            this.txtmaxrollno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(177, 147);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(257, 21);
            this.CmbStatus.TabIndex = 15;
            this.CmbStatus.Tag = "";
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(15, 181);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(149, 18);
            this.lblRollNo.TabIndex = 26;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No. :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(15, 150);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(149, 18);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtminrollno
            // 
            this.txtminrollno.Location = new System.Drawing.Point(196, 178);
            this.txtminrollno.Name = "txtminrollno";
            this.txtminrollno.Size = new System.Drawing.Size(105, 20);
            this.txtminrollno.TabIndex = 25;
            this.txtminrollno.Tag = "";
            this.txtminrollno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(177, 117);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(257, 21);
            this.CmbExam.TabIndex = 13;
            this.CmbExam.Tag = "";
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(15, 120);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(149, 18);
            this.lblExam.TabIndex = 14;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(177, 86);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(257, 21);
            this.CmbDivision.TabIndex = 11;
            this.CmbDivision.Tag = "";
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(15, 89);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(149, 18);
            this.lblDivision.TabIndex = 12;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(177, 55);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(257, 21);
            this.cmbStandard.TabIndex = 9;
            this.cmbStandard.Tag = "";
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(15, 58);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(149, 18);
            this.lblStandard.TabIndex = 10;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdepartment
            // 
            this.cmbdepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdepartment.FormattingEnabled = true;
            this.cmbdepartment.Location = new System.Drawing.Point(177, 24);
            this.cmbdepartment.Name = "cmbdepartment";
            this.cmbdepartment.Size = new System.Drawing.Size(257, 21);
            this.cmbdepartment.TabIndex = 6;
            this.cmbdepartment.Tag = "3";
            this.cmbdepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdepartment_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(15, 28);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(149, 18);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Department";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.StandardLabel.Click += new System.EventHandler(this.StandardLabel_Click);
            // 
            // Tab_ViewField
            // 
            this.Tab_ViewField.Controls.Add(this.BtnRemove);
            this.Tab_ViewField.Controls.Add(this.btnSend);
            this.Tab_ViewField.Controls.Add(this.lb_fieldTo);
            this.Tab_ViewField.Controls.Add(this.Lb_fieldfrom);
            this.Tab_ViewField.Location = new System.Drawing.Point(4, 22);
            this.Tab_ViewField.Name = "Tab_ViewField";
            this.Tab_ViewField.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_ViewField.Size = new System.Drawing.Size(540, 421);
            this.Tab_ViewField.TabIndex = 1;
            this.Tab_ViewField.Text = "View Field";
            this.Tab_ViewField.UseVisualStyleBackColor = true;
            // 
            // BtnRemove
            // 
            this.BtnRemove.Location = new System.Drawing.Point(245, 199);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(43, 31);
            this.BtnRemove.TabIndex = 3;
            this.BtnRemove.Tag = "3";
            this.BtnRemove.Text = "<<";
            this.BtnRemove.UseVisualStyleBackColor = true;
            this.BtnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(245, 161);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(43, 32);
            this.btnSend.TabIndex = 2;
            this.btnSend.Tag = "3";
            this.btnSend.Text = ">>";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lb_fieldTo
            // 
            this.lb_fieldTo.FormattingEnabled = true;
            this.lb_fieldTo.Location = new System.Drawing.Point(305, 50);
            this.lb_fieldTo.Name = "lb_fieldTo";
            this.lb_fieldTo.Size = new System.Drawing.Size(190, 303);
            this.lb_fieldTo.TabIndex = 1;
            this.lb_fieldTo.Tag = "";
            // 
            // Lb_fieldfrom
            // 
            this.Lb_fieldfrom.FormattingEnabled = true;
            this.Lb_fieldfrom.Location = new System.Drawing.Point(40, 50);
            this.Lb_fieldfrom.Name = "Lb_fieldfrom";
            this.Lb_fieldfrom.Size = new System.Drawing.Size(190, 303);
            this.Lb_fieldfrom.TabIndex = 0;
            this.Lb_fieldfrom.Tag = "";
            // 
            // Tab_OrderBY
            // 
            this.Tab_OrderBY.BackColor = System.Drawing.Color.Transparent;
            this.Tab_OrderBY.Controls.Add(this.BtnPrint);
            this.Tab_OrderBY.Controls.Add(this.BtnReceive_rollno);
            this.Tab_OrderBY.Controls.Add(this.btnSend_rollno);
            this.Tab_OrderBY.Controls.Add(this.Lb_OrderByTo);
            this.Tab_OrderBY.Controls.Add(this.Lb_OrderByFrom);
            this.Tab_OrderBY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tab_OrderBY.Location = new System.Drawing.Point(4, 22);
            this.Tab_OrderBY.Name = "Tab_OrderBY";
            this.Tab_OrderBY.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_OrderBY.Size = new System.Drawing.Size(540, 421);
            this.Tab_OrderBY.TabIndex = 2;
            this.Tab_OrderBY.Text = "Order BY";
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(400, 361);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(104, 41);
            this.BtnPrint.TabIndex = 22;
            this.BtnPrint.Tag = "3";
            this.BtnPrint.Text = "PRINT";
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnReceive_rollno
            // 
            this.BtnReceive_rollno.Location = new System.Drawing.Point(246, 201);
            this.BtnReceive_rollno.Name = "BtnReceive_rollno";
            this.BtnReceive_rollno.Size = new System.Drawing.Size(43, 31);
            this.BtnReceive_rollno.TabIndex = 7;
            this.BtnReceive_rollno.Tag = "3";
            this.BtnReceive_rollno.Text = "<<";
            this.BtnReceive_rollno.UseVisualStyleBackColor = true;
            this.BtnReceive_rollno.Click += new System.EventHandler(this.BtnReceive_rollno_Click);
            // 
            // btnSend_rollno
            // 
            this.btnSend_rollno.Location = new System.Drawing.Point(246, 163);
            this.btnSend_rollno.Name = "btnSend_rollno";
            this.btnSend_rollno.Size = new System.Drawing.Size(43, 32);
            this.btnSend_rollno.TabIndex = 6;
            this.btnSend_rollno.Tag = "3";
            this.btnSend_rollno.Text = ">>";
            this.btnSend_rollno.UseVisualStyleBackColor = true;
            this.btnSend_rollno.Click += new System.EventHandler(this.btnSend_rollno_Click);
            // 
            // Lb_OrderByTo
            // 
            this.Lb_OrderByTo.FormattingEnabled = true;
            this.Lb_OrderByTo.Location = new System.Drawing.Point(305, 50);
            this.Lb_OrderByTo.Name = "Lb_OrderByTo";
            this.Lb_OrderByTo.Size = new System.Drawing.Size(190, 303);
            this.Lb_OrderByTo.TabIndex = 5;
            this.Lb_OrderByTo.Tag = "";
            // 
            // Lb_OrderByFrom
            // 
            this.Lb_OrderByFrom.FormattingEnabled = true;
            this.Lb_OrderByFrom.Location = new System.Drawing.Point(40, 50);
            this.Lb_OrderByFrom.Name = "Lb_OrderByFrom";
            this.Lb_OrderByFrom.Size = new System.Drawing.Size(190, 303);
            this.Lb_OrderByFrom.TabIndex = 4;
            this.Lb_OrderByFrom.Tag = "";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.comboBox1);
            this.DetailPanel.Location = new System.Drawing.Point(508, 80);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(420, 316);
            this.DetailPanel.TabIndex = 28;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(677, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(139, 21);
            this.comboBox1.TabIndex = 44;
            this.comboBox1.Visible = false;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmdSearchCancle);
            this.FindPanel.Controls.Add(this.cmdSearchOk);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(2, 2);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(650, 484);
            this.FindPanel.TabIndex = 4;
            // 
            // cmdSearchCancle
            // 
            this.cmdSearchCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSearchCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSearchCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCancle.Location = new System.Drawing.Point(339, 447);
            this.cmdSearchCancle.Name = "cmdSearchCancle";
            this.cmdSearchCancle.Size = new System.Drawing.Size(69, 25);
            this.cmdSearchCancle.TabIndex = 10;
            this.cmdSearchCancle.Tag = "3";
            this.cmdSearchCancle.Text = "Cancel";
            this.cmdSearchCancle.UseVisualStyleBackColor = true;
            this.cmdSearchCancle.Click += new System.EventHandler(this.cmdSearchCancle_Click);
            // 
            // cmdSearchOk
            // 
            this.cmdSearchOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSearchOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSearchOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchOk.Location = new System.Drawing.Point(251, 447);
            this.cmdSearchOk.Name = "cmdSearchOk";
            this.cmdSearchOk.Size = new System.Drawing.Size(69, 25);
            this.cmdSearchOk.TabIndex = 9;
            this.cmdSearchOk.Tag = "3";
            this.cmdSearchOk.Text = "Ok";
            this.cmdSearchOk.UseVisualStyleBackColor = true;
            this.cmdSearchOk.Click += new System.EventHandler(this.cmdSearchOk_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(516, 451);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Close";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Visible = false;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 14);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(622, 421);
            this.FindGridView.TabIndex = 0;
            // 
            // ResultSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 491);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "ResultSheet";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ResultSheet_Activated);
            this.Load += new System.EventHandler(this.ResultSheet_Load);
            this.MainPanel.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.Tab_searchPara.ResumeLayout(false);
            this.Tab_searchPara.PerformLayout();
            this.Tab_ViewField.ResumeLayout(false);
            this.Tab_OrderBY.ResumeLayout(false);
            this.DetailPanel.ResumeLayout(false);
            this.FindPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
