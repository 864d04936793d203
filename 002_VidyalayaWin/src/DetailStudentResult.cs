/*
 * Shows one student's marks for one result, subject by subject across that result's exams, in an
 * editable grid, and writes edited marks, flags and remarks back to the database. Load runs
 * SetLabelCaption, FillCombo, FillData and FillGrid in that order. FillCombo must come before
 * FillGrid because the hidden cboResultSetting items become the grid's exam columns. Cell back
 * colors carry state between FillGrid and BtnSave_Click: blue marks a mark entry with choice 0,
 * and red marks an absence or a below-pass mark. Save reads those colors to choose its updates,
 * calls the modExam routines to recompute results, grades and ranks, then reloads the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

using System.Collections.Generic;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
	/// <summary>
	/// Implements the three EventMng interfaces so the MDI toolbar's Validate, Print and Exit
	/// commands reach this form.
	/// </summary>
	public class DetailStudentResult : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		private System.Windows.Forms.Panel DetailPanel;
		private System.Windows.Forms.ComboBox CmbStatus;
		private System.Windows.Forms.ComboBox CmbRemark;
		private System.Windows.Forms.Label lblRamark1;
		private System.Windows.Forms.Button BtnSearch;
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.Label lblRamark2;
		private System.Windows.Forms.ComboBox CmbRemark2;
		private System.Windows.Forms.Button BtnSave;
		private System.Windows.Forms.TextBox TxtRollno;
		private System.Windows.Forms.Label lblRollNo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtTotalMark;
		private System.Windows.Forms.Label lblTotalMark;
		private System.Windows.Forms.Label lblPercentage;
		private System.Windows.Forms.TextBox txtPercentage;
		private System.Windows.Forms.Label lblObtainMark;
		private System.Windows.Forms.TextBox txtobtainMark;
		private System.Windows.Forms.Label lblStd;
		private System.Windows.Forms.TextBox txtStdid;
		private System.Windows.Forms.Label lblGRNo;
		private System.Windows.Forms.TextBox TxtGrno;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox ChkReTest;
		private System.Windows.Forms.CheckBox ChkPendingCase;
		private System.Windows.Forms.TextBox txtRank;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblRank;
		private System.Windows.Forms.TextBox txtGrade;
		private System.Windows.Forms.Label lblGrade;
		private System.Windows.Forms.DataGridView DetailGridView;
		private System.Windows.Forms.ComboBox cboResultSetting;
		/// <summary>
		/// Designer container; Dispose releases it when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Per-form event manager; Load sets its control and frame names and clears its dirty flag.
		/// </summary>
		private clsEventManager EventMng = new clsEventManager();
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;
		private string SSQL = String.Empty;
		private string SQuery = String.Empty;
		/// <summary>
		/// Scratch DataSet shared by FillCombo, FillData, FillGrid and BtnSave_Click, and replaced
		/// by each query, so no method may rely on its content after calling another.
		/// </summary>
		DataSet ds = new DataSet();
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		/// <summary>
		/// Separate MDIMain instance used only to call the toolbar methods.
		/// </summary>
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		private AuditHelper AuditHelperObj = new AuditHelper();
		Common CommonObj = new Common();
		DataSet DsFordyncmiccolumn = new DataSet();

		/// <summary>
		/// Context keys set once by the constructor and concatenated straight into SQL text; s_id
		/// is already a string, so it goes into queries unquoted as given.
		/// </summary>
		private string s_id;
		private int Std_id;
		private int div_id;
		private int Exam_id;
		private string Exam_Name;

		/// <summary>
		/// Stores the student, standard, division and result ids plus the exam name; Load, which
		/// fires later, reads these fields to run every query.
		/// </summary>
		public DetailStudentResult(string sid, int stdid, int divid , int examid, string examname)
		{
			try
			{
				InitializeComponent();
				s_id = sid;
				Std_id = stdid;
				div_id = divid;
				Exam_id = examid;
				Exam_Name = examname;
			}
			catch (Exception exc)
			{
				// Errors from designer setup are logged and shown, and the form is still returned
				// to the caller.
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}

		/// <summary>
		/// Runs each time the form gets focus and puts the shared toolbar in preview mode with only
		/// Print, Exit and Help enabled. On first display this overrides the blank-form mode that
		/// Load sets.
		/// </summary>
		private void DetailStudentResult_Activated(System.Object sender, System.EventArgs e)
		{
			try
			{
				CenterToScreen();
				// The mode is static on MDIMain, so it applies to whichever form is active.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmPreviewMode;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
				// Comma-separated list of toolbar button names to enable.
				MDIMainObj.EnableToolbarButtons("Print," + "Exit" + ",Help");
			}
			catch { }
		}

		/// <summary>
		/// Configures the event manager, fills combos, header fields and the grid, then locks the
		/// form for editing and applies the color scheme.
		/// </summary>
		private void DetailStudentResult_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				EventMng.mvarMenuName = "MnuFee_Form" + "(" + 10 + ")";
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
				EventMng.IsDirty = false;
				clsEventManager.IsPrintEnable = false;
				EventMng.DataControls.FirstControlName = ("cboStandard");
				EventMng.DataControls.SearchGridName = ("fgFind");
				EventMng.DataControls.MainTable = "";
				EventMng.DataControls.TableRowIDField = "";
				EventMng.MainFrameName = "HeadingPanel";
				EventMng.FindFrameName = "DetailPanel";
				// Order matters: FillCombo loads the exam list that ArrangeDetailGrid turns into
				// columns. FillGrid later overwrites the name, GR number, standard and roll number
				// that FillData set, so the name finally shown is surname, name and father.
				SetLabelCaption();
				FillCombo();
				FillData();
				FillGrid();
				// Edit lock is applied after filling so that loading the controls does not count
				// as user edits.
				CommonObj.UpdateFormEditLock(this, true);
				this.KeyPreview = false;
				CommonObj.ApplyColorScheme(this);
				// Re-applies red and adds a bold Verdana font to the re-test note after
				// ApplyColorScheme, which would otherwise restyle it.
				label12.ForeColor = Color.Red;
				label12.Font = new Font("Verdana", (float) 9, FontStyle.Bold);
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}

		/// <summary>
		/// When the cached language id is "2", replaces the English designer captions with the
		/// second-language captions; any other id keeps the designer text.
		/// </summary>
		private void SetLabelCaption()
		{
			if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2")
			{
				lblGRNo.Text = "‘.áâÓ.Ìï.";
				lblName.Text = "ÌâÑ";
				lblStd.Text = "ËíÓÇ";
				lblRollNo.Text = "ÚâÁÓä Ìï.";
				lblPercentage.Text = "Ã»â";
				lblStatus.Text = "sÉäãÈ";
				lblRank.Text = "ÍâÖ Ìï.";
				lblGrade.Text = "½ýëÅ";
				lblTotalMark.Text = "»çÔ ½çÇ";
				lblObtainMark.Text = "ÑëÛÕëÔ ½çÇ";
				lblRamark1.Text = "ÌíïË 1";
				lblRamark2.Text = "ÌíïË 2";
			}
		}

		/// <summary>
		/// For language id "2", passes each typed character through sulekhKeyBoard so typing
		/// produces the second-language text. Controls whose Tag is "3" keep the raw key, and any
		/// exception, such as a null ActiveControl, is swallowed.
		/// </summary>
		private void Form_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
		{
			try
			{
				if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
				{
					eventArgs.KeyChar = VidyalayaNetWin.CommonFunctionWin.sulekhKeyBoard(eventArgs.KeyChar);
				}
			}
			catch { }
		}

		/// <summary>
		/// Sets the shared NumPadBool flag before KeyPress runs, so sulekhKeyBoard can tell
		/// numeric-keypad keys from main-keyboard keys.
		/// </summary>
		private void Form_KeyDown(Object eventSender, KeyEventArgs eventArgs)
		{
			try
			{
				if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2" && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
				{
					// Key codes 96 to 105 are Keys.NumPad0 through Keys.NumPad9; the four operator
					// keys on the keypad also count.
					if ((int) eventArgs.KeyCode >= 96 && (int) eventArgs.KeyCode <= 105 || eventArgs.KeyCode == Keys.Add || eventArgs.KeyCode == Keys.Divide || eventArgs.KeyCode == Keys.Subtract || eventArgs.KeyCode == Keys.Multiply)
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = true;
					else
						VidyalayaNetWin.CommonFunctionWin.NumPadBool = false;
				}
			}
			catch { }
		}

		/// <summary>
		/// Loads the exams weighted into this result for the student's standard, in exam order and
		/// in the current language, into the hidden cboResultSetting. Each item's Id is an exam id
		/// that ArrangeDetailGrid uses as a column name and that later queries use as
		/// markEntry.examId.
		/// </summary>
		private void FillCombo()
		{
			try
			{
				SSQL = SSQL = " Select  Cdesc,Id from resultWeightage , mstExam  where resultWeightage.examId = mstExam.id " + " and resultWeightage.stdId = " + Std_id + " and resultWeightage.resultId = " + Exam_id + " and mstExam.LngId = " + Convert.ToString(AppGlobel.Cache["LngId"]) + " ORDER BY mstExam.orderIndex ";
				ds = DbConnectObj.GetDataSet(SSQL);
				DbConnectObj.LoadDropDownListValuesWithQuery(cboResultSetting, SSQL, "Id", "cDesc", "", 0, "", false);
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}


		/// <summary>
		/// Fills the status choices, the student header and the stored FinalResult values, then
		/// both remark combos. Each Rows[0] read assumes the row exists; if the student or
		/// FinalResult row is absent, the exception goes to the catch and the later fields stay as
		/// they were.
		/// </summary>
		private void FillData()
		{
			try
			{
				// Status items are rebuilt on every call, so the reload after a save does not
				// duplicate them.
				CmbStatus.Items.Clear();
				CmbStatus.Items.Add(ModMain.mVarResultPass);
				CmbStatus.Items.Add(ModMain.mVarResultFail);
				CmbStatus.Items.Add(ModMain.mVarResultPromoted);
				// Both checkboxes are cleared first so they show stored values only when those
				// values are "1".
				ChkPendingCase.Checked = false;
				ChkReTest.Checked = false;
				// The inner subquery fetches "standard division" text for the same student as a
				// single column.
				SSQL = "Select rollno,Grno,(Name + ' ' + Father + ' ' + mother) as FullName, (select Standard.stdName + ' ' + Division.divName from Standard,Division,student where Standard.stdId = student.stdid and Student.divId = Division.divId and student.sId = " + s_id + ") as Stdid from student where sId= " + s_id + "";
				ds = DbConnectObj.GetDataSet(SSQL);
				TxtRollno.Text = ds.Tables[0].Rows[0]["rollno"].ToString();
				TxtGrno.Text = ds.Tables[0].Rows[0]["Grno"].ToString();
				txtName.Text = ds.Tables[0].Rows[0]["FullName"].ToString();
				txtStdid.Text = ds.Tables[0].Rows[0]["Stdid"].ToString();
				// Reads the FinalResult row for this result, division, student and current
				// department, limited to active students; the percentage comes back rounded to two
				// decimals.
				SSQL = "SELECT finalResultId, STATUS,GRADE,RANKNO,Round(PERCENTAGE,2) AS PERCENTAGE,TOTALOBTAIN,TOTALMARK, STUDENT.SID as SID,exSeatNo,ROLLNO,STUDENT.SURNAME + ' ' + STUDENT.NAME + ' ' + STUDENT.FATHER AS FULLNAME,Pending,IsRetest " + " FROM STUDENT ,FINALRESULT " + " WHERE FinalResult.sId = Student.sId " + " and finalResult.ResultId = " + Exam_id + " AND divId = " + div_id + " and FinalResult.sId = " + s_id + " and finalResult.deptId = " + Convert.ToString(AppGlobel.Cache["DeptId"]) + " AND STUDENT.ACTIVE = 1 ";
				ds = DbConnectObj.GetDataSet(SSQL);
				txtPercentage.Text = ds.Tables[0].Rows[0]["PERCENTAGE"].ToString();
				txtRank.Text = ds.Tables[0].Rows[0]["RANKNO"].ToString();
				txtGrade.Text = ds.Tables[0].Rows[0]["GRADE"].ToString();
				CmbStatus.Text = ds.Tables[0].Rows[0]["STATUS"].ToString();
				txtobtainMark.Text = ds.Tables[0].Rows[0]["TOTALOBTAIN"].ToString();
				txtTotalMark.Text = ds.Tables[0].Rows[0]["TotalMark"].ToString();
				if (ds.Tables[0].Rows[0]["Pending"].ToString().Equals("1")) ChkPendingCase.Checked = true;
				if (ds.Tables[0].Rows[0]["IsRetest"].ToString().Equals("1")) ChkReTest.Checked = true;
				// Remark lists use cDesc as both value and display text, sorted descending, and
				// Remark1 and Remark2 share the same list.
				SSQL = "Select cDesc, cDesc AS cDesc1 from mstRemark where LngId = " + Convert.ToString(AppGlobel.Cache["LngId"]) + " order by cDesc DESC ";
				DbConnectObj.LoadDropDownListValuesWithQuery(CmbRemark, SSQL, "cDesc1", "cDesc", "", 0, "", true);
				DbConnectObj.LoadDropDownListValuesWithQuery(CmbRemark2, SSQL, "cDesc1", "cDesc", "", 0, "", true);
				SSQL = "Select Remark1,Remark2 From FinalResult " + " where resultid = " + Exam_id + " and sid = " + s_id + "";
				DataSet rds = DbConnectObj.GetDataSet(SSQL);
				// Stored remarks are applied only when a FinalResult row is found; typed text
				// outside the list is still shown, because Text is set directly.
				if (CommonObj.Checknullds(rds))
				{
					CmbRemark.Text = rds.Tables[0].Rows[0]["Remark1"].ToString();
					CmbRemark2.Text = rds.Tables[0].Rows[0]["Remark2"].ToString();
				}
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}

		/// <summary>
		/// Rebuilds the grid columns by hand. Column 0 is the hidden Subid and column 1 is
		/// SubjectName. Then comes one column per exam, named by exam id. The last five are total,
		/// final, obtainSiddhi, obtainKrupa and the hidden obtainSpecial. Example: three exams give
		/// ten columns, with exams at indexes 2 to 4 and total at index 5, which is Count - 5.
		/// FillGrid and BtnSave_Click depend on this positional layout.
		/// </summary>
		private void ArrangeDetailGrid()
		{
			try
			{
				DataGridViewColumn col = new DataGridViewTextBoxColumn();

				// Columns are defined manually and rows are added by FillGrid, so automatic column
				// generation is turned off.
				DetailGridView.AutoGenerateColumns = false;
				DetailGridView.Columns.Clear();

				if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2")
				{
					col = new DataGridViewTextBoxColumn();
					col.Name = "Subid";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Subid";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);
					// Subid stays hidden but carries the subject id that every mark query and save
					// update reads from Cells[0] or Cells["Subid"].
					col.Visible = false;

					col = new DataGridViewTextBoxColumn();
					col.Name = "SubjectName";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ãÕØÒ";
					col.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(col);
				}
				else
				{
					col = new DataGridViewTextBoxColumn();
					col.Name = "Subid";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Subid";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);
					col.Visible = false;

					col = new DataGridViewTextBoxColumn();
					col.Name = "SubjectName";
					col.DataPropertyName = col.Name;
					col.HeaderText = "SubjectName";
					col.ValueType = System.Type.GetType("System.String");
					DetailGridView.Columns.Add(col);
				}

				
				string cDesc = "";
				int id;

				// Each item in the hidden combo is a DataRowView once it is bound; other item
				// types are skipped.
				if (cboResultSetting.Items.Count > 0)
				{
					foreach (object obj in cboResultSetting.Items)
					{
						System.Data.DataRowView dv = obj as System.Data.DataRowView;
						if (dv != null)
						{
							cDesc = dv["cDesc"].ToString();
							id = CommonObj.checknullint(dv["Id"].ToString());
							// Skips the "-Select-" placeholder and blank descriptions so only real
							// exams become columns.
							if (cDesc != "-Select-" && (CommonObj.checknullstring(cDesc) != ""))
							{
								col = new DataGridViewTextBoxColumn();
								col.Name = id.ToString();
								col.DataPropertyName = col.Name;
								col.HeaderText = cDesc;
								col.ValueType = System.Type.GetType("System.String");
								DetailGridView.Columns.Add(col);
							}
						}
					}
				}

				// The five trailing columns are added after the exam columns so that they sit at
				// fixed offsets from the end.
				if (Convert.ToString(AppGlobel.Cache["LngId"]) == "2")
				{
					col = new DataGridViewTextBoxColumn();
					col.Name = "total";
					col.DataPropertyName = col.Name;
					col.HeaderText = "»çÔ";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "final";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ÓçÍâïÈÓäÈ ½çÇ";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainSiddhi";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ãÖÊËä";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainKrupa";
					col.DataPropertyName = col.Name;
					col.HeaderText = "»öÍâ";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainSpecial";
					col.DataPropertyName = col.Name;
					col.HeaderText = "ãÕã×wÃ";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);
					col.Visible = false;
				}
				else
				{
					col = new DataGridViewTextBoxColumn();
					col.Name = "total";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Total";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "final";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Final";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainSiddhi";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Siddhi";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainKrupa";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Krupa";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);

					col = new DataGridViewTextBoxColumn();
					col.Name = "obtainSpecial";
					col.DataPropertyName = col.Name;
					col.HeaderText = "Special";
					col.ValueType = System.Type.GetType("System.Int32");
					DetailGridView.Columns.Add(col);
					col.Visible = false;
				}

				// Applies the application's configured fonts to every cell and header.
				for (int i = 0; i < DetailGridView.Columns.Count; i++)
				{
					DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, (float) ModMain.gVarDefaultFontSize);
					DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, (float) ModMain.gVarDefaultFontOptionalSize);
				}

				CommonObj.ArrangeDatagrid(DetailGridView);
				DetailGridView.AllowUserToResizeRows = false;
				DetailGridView.AllowUserToAddRows = false;
				DetailGridView.AllowUserToDeleteRows = false;
				DetailGridView.ReadOnly = false;
				// Subject names stay visible while scrolling and cannot be edited; every other
				// visible column accepts edits.
				CommonObj.FreezeBand(DetailGridView.Columns["SubjectName"]);
				DetailGridView.Columns["SubjectName"].ReadOnly = true;
				DetailGridView.ScrollBars = ScrollBars.Both;
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}



		/// <summary>
		/// Rebuilds the columns, reads two department settings, adds one row per subject, and fills
		/// each exam cell from markEntry and the trailing columns from ResultEntry. Each cell
		/// issues its own query, so the number of queries grows with subjects times exams.
		/// </summary>
		private void FillGrid()
		{
			try
			{
				ArrangeDetailGrid();

				DataSet dschk = new DataSet();
				DataSet dsStudentInfo = new DataSet();
				DataSet dt = new DataSet();

                // Resolves a configuration value with a department override: the CASE takes the
                // department's ConfigurationSetup value when one exists, otherwise the master
                // default. If no row is found, ResultFailAnyExam is 0 and fail coloring per exam
                // is off.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + Convert.ToString(AppGlobel.Cache["DeptId"]) + " WHERE  C.ItemKey = 'ResultFailAnyExam'";
				dschk = DbConnectObj.GetDataSet(SSQL);
				int ResultFailAnyExam;
				if (dschk.Tables[0].Rows.Count > 0)
				{
					ResultFailAnyExam = CommonObj.checknullint(VbFunction.CheckNull(dschk.Tables[0].Rows[0]["ITEMVALUE"], true, DefaultValue: "").ToString());
				}
				else
				{
					ResultFailAnyExam = 0;
				}


                // Same lookup for the passing percentage used in the per-exam fail check; 0 when
                // absent.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID= " + Convert.ToString(AppGlobel.Cache["DeptId"]) + " WHERE  C.ItemKey = 'ResultPassingPercent'";
				dschk = DbConnectObj.GetDataSet(SSQL);
				int Subject_Passing_Mark;
				if (dschk.Tables[0].Rows.Count > 0)
				{
					Subject_Passing_Mark = CommonObj.checknullint(VbFunction.CheckNull(dschk.Tables[0].Rows[0]["ITEMVALUE"], true, DefaultValue: "").ToString());
				}
				else
				{
					Subject_Passing_Mark = 0;
				}

				SSQL = "select sid,GRNO,student.stdId ,rollno,surname + '   ' + name + '   ' + father as studentname,stdName + '   ' + divname as stddiv  from student ,standard,division " + " where  student.stdId = Standard.stdId " + " and Student.divId = Division.divId " + " and SID = " + s_id + " and student.deptId = " + Convert.ToString(AppGlobel.Cache["DeptId"]) + "";

				dsStudentInfo = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds(dsStudentInfo))
				{
					TxtGrno.Text = dsStudentInfo.Tables[0].Rows[0]["GRNO"].ToString();
					txtStdid.Text = dsStudentInfo.Tables[0].Rows[0]["stdDiv"].ToString();
					txtName.Text = dsStudentInfo.Tables[0].Rows[0]["studentname"].ToString();
					TxtRollno.Text = dsStudentInfo.Tables[0].Rows[0]["rollno"].ToString();
				}

				// Subjects set up for this standard and result, in subOrder; each becomes one grid
				// row.
				SSQL = " Select  Cdesc,Id from resultSetting , mstSubject  where resultSetting.subId = mstSubject.Id " +
	            " and resultSetting.stdId = " + Std_id + " and resultSetting.resultId = " + Exam_id + " and mstSubject.LngId = " + Convert.ToString(AppGlobel.Cache["LngId"])+ " ORDER BY resultSetting.subOrder ";

				ds = DbConnectObj.GetDataSet(SSQL);

				int i;
                i = 0;

                for (int p = 0; p < ds.Tables[0].Rows.Count; p++)
                {
                    DetailGridView.Rows.Add();
                    // Query column 0 is Cdesc, shown in SubjectName, and column 1 is the subject
                    // Id, stored in the hidden Subid.
                    DetailGridView.Rows[i].Cells[1].Value = ds.Tables[0].Rows[p][0].ToString();
                    DetailGridView.Rows[i].Cells[0].Value = ds.Tables[0].Rows[p][1].ToString();

                    i = i + 1;
                }

				for (int j = 0; j < DetailGridView.Rows.Count; j++)
				{
					double totalObtain = 0, totalMark = 0;
					// k covers only the exam columns, from 2 up to but excluding the total column
					// at Count - 5.
					for (int k = 2; k < DetailGridView.Columns.Count-5; k++)
					{
						SSQL = "SELECT markEntryId, obtain ,MAXIMARK,choice,present from markEntry  where sid = " + s_id + " and examId = " + DetailGridView.Columns[k].Name + " and subId = " + DetailGridView.Rows[j].Cells[0].Value + " and deptId = " + Convert.ToString(AppGlobel.Cache["DeptId"]) + "";
						dsStudentInfo = DbConnectObj.GetDataSet(SSQL);
						if (dsStudentInfo.Tables[0].Rows.Count > 0)
						{
							DetailGridView.Rows[j].Cells[k].Value = dsStudentInfo.Tables[0].Rows[0]["obtain"].ToString();
							// Choice "0" paints the cell blue. An absence, present "0", then
							// repaints it red, so red wins when both apply.
							if (dsStudentInfo.Tables[0].Rows[0]["choice"].ToString() == "0")
							{
								DetailGridView.Rows[j].Cells[k].Style.BackColor = Color.Blue;
							}
							if (dsStudentInfo.Tables[0].Rows[0]["present"].ToString() == "0")
							{
								DetailGridView.Rows[j].Cells[k].Style.BackColor = Color.Red;
							}
							if (ResultFailAnyExam == 1)
							{
								if (CommonObj.checknullint(VbFunction.CheckNull(dsStudentInfo.Tables[0].Rows[0]["Maximark"].ToString())) != 0)
								{
									// Only chosen entries with a non-zero maximum are checked.
									// Example: 11 out of 40 scores about 27 percent, below a
									// setting of 33, so the cell turns red.
									if (dsStudentInfo.Tables[0].Rows[0]["Choice"].ToString() == "1" && CommonObj.checknullint(VbFunction.CheckNull(dsStudentInfo.Tables[0].Rows[0]["Obtain"].ToString())) * 100 / CommonObj.checknullint(VbFunction.CheckNull(dsStudentInfo.Tables[0].Rows[0]["Maximark"].ToString())) < Subject_Passing_Mark)
										DetailGridView.Rows[j].Cells[k].Style.BackColor = Color.Red;
								}
							}
							totalObtain += CommonObj.checknullint(dsStudentInfo.Tables[0].Rows[0]["obtain"].ToString());
							totalMark += CommonObj.checknullint(dsStudentInfo.Tables[0].Rows[0]["MAXIMARK"].ToString());
						}
					}
					// The total column holds the sum of the obtained marks across exam cells; for
					// example, 18 and 25 give 43.
					DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 5].Value = totalObtain;

					// ResultEntry supplies the subject's final mark and the three extra-mark
					// values for this result.
					SSQL = " Select resultEntryId, obtain,mini,choice,MAXI,obtainSiddhi,obtainKrupa,obtainSpecial from ResultEntry where resultid = " + Exam_id + " and subId = " + DetailGridView.Rows[j].Cells[0].Value + " and sid = " + s_id + " and deptid = " + Convert.ToString(AppGlobel.Cache["DeptId"]) + "";
					ds = DbConnectObj.GetDataSet(SSQL);
					if (ds.Tables[0].Rows.Count > 0)
					{
						DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 4].Value = ds.Tables[0].Rows[0]["obtain"].ToString();

						// Zero extra marks are shown as blank cells; save reads blanks back
						// through checknullint.
						if (CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainSiddhi"].ToString()) == 0)
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 3].Value = "";
						else
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 3].Value = CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainSiddhi"].ToString());
						if (CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainKrupa"].ToString()) == 0)
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 2].Value = "";
						else
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 2].Value = CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainKrupa"].ToString());
						if (CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainSpecial"].ToString()) == 0)
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 1].Value = "";
						else
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 1].Value = CommonObj.checknullint(ds.Tables[0].Rows[0]["obtainSpecial"].ToString());

						// A chosen subject whose final mark is below its minimum has its final
						// cell painted red.
						if (double.Parse(ds.Tables[0].Rows[0]["OBTAIN"].ToString()) < double.Parse(ds.Tables[0].Rows[0]["mini"].ToString()) && CommonObj.checknullint(ds.Tables[0].Rows[0]["CHOICE"].ToString()) == 1)
							DetailGridView.Rows[j].Cells[DetailGridView.Columns.Count - 4].Style.BackColor = Color.Red;
					}
				}
				
				for (int r = 0; r < DetailGridView.Rows.Count; r++)
				{
                    // Total and final columns are painted yellow so the computed values stand
                    // apart from the editable exam cells.
                    DetailGridView.Columns["total"].DefaultCellStyle.BackColor = Color.Yellow;
                    DetailGridView.Columns["final"].DefaultCellStyle.BackColor = Color.Yellow;
				}
				
				SSQL = "Select IsReTest From FinalResult " + " Where resultid = " + Exam_id + " and sid = " + s_id + "";
				dt = DbConnectObj.GetDataSet(SSQL);
				if (CommonObj.Checknullds(dt))
				{
                    // Overwrites the retest checkbox that FillData set, this time from the stored
                    // IsReTest value converted to a boolean.
                    ChkReTest.Checked = Convert.ToBoolean(dt.Tables[0].Rows[0]["IsReTest"]);
				}
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}

		/// <summary>
		/// Wired to CmbRemark.SelectedIndexChanged, so choosing a remark rebuilds the grid and
		/// discards unsaved cell edits.
		/// </summary>
		private void DivisionComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				FillGrid();
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}
		#region Events Fired And Handled From MDIMain

		/// <summary>
		/// Sets the static clsEventManager Cancel, Handled and Skip flags to true; being static,
		/// they apply to whichever caller raised the validate event.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				clsEventManager.Cancel = true;
				clsEventManager.Handled = true;
				clsEventManager.Skip = true;
			}
			catch { }
		}

		public void EventMng_PrintReport()
		{
            try
            {
                // Exports the grid as shown to Excel, titled with the parent's CurrentUILabel text
                // plus " Report". The cast assumes the form is an MDI child of MDIMain; otherwise
                // the exception is logged.
                ModMainObj.ExcelExport(this.DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
            }
		}

		public void EventMng_ExitForm()
		{
			Close();
		}
		#endregion


		private void BtnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Status can be edited only while Pending Case is checked; save writes the status only in
		/// that case.
		/// </summary>
		private void ChkPendingCase_CheckedChanged(System.Object sender, System.EventArgs e) 
		{
			CmbStatus.Enabled = ChkPendingCase.Checked;
		}

		/// <summary>
		/// Refuses when the result is locked, asks for confirmation, and writes the mark, choice
		/// and present flags for each exam cell. It then writes the extra marks, the pending and
		/// retest flags, and the remarks. The modExam routines recompute the student's result,
		/// pass/fail status, grades and the division's ranks, and the form reloads. Any exception
		/// stops the remaining updates, and earlier updates stay in the database.
		/// </summary>
		private void BtnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (CommonObj.GetExamLockStatus(Std_id, Exam_id, 2))
				{
					MessageBox.Show("Result Locked , Can Not Edit !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// Button2 makes No the default, so pressing Enter does not save.
				if (MessageBox.Show("Sure To Change The Result ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					return;

				try
				{
					// Pushes an in-progress cell edit into the cell value before the values are
					// read.
					DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
				catch { }

				for (int b = 0; b < DetailGridView.Rows.Count; b++)
				{
					for (int c = 2; c < DetailGridView.Columns.Count - 5; c++)
					{
						SSQL = "select markEntryId, choice,present,obtain from markEntry " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and examId = " + DetailGridView.Columns[c].Name + "";
						ds = DbConnectObj.GetDataSet(SSQL);
						// A cell is updated only when its markEntry row already exists; save never
						// inserts marks.
						if (CommonObj.Checknullds(ds))
						{
							// Blue, set by FillGrid for choice 0, keeps the entry unchosen: choice
							// 0, present 1 and obtain 0, ignoring any typed value.
							if (DetailGridView.Rows[b].Cells[c].Style.BackColor == Color.Blue)
							{
								SSQL = "Update MarkEntry Set choice=0,present=1,obtain=0  " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and examId = " + DetailGridView.Columns[c].Name + "";
								DbConnectObj.GetDataSet(SSQL);
							}
							else
							{
								// Red is kept as absent only when the stored row is already
								// absent. A cell that is red for a low mark has present "1", so it
								// falls through to the mark update.
								if (DetailGridView.Rows[b].Cells[c].Style.BackColor == Color.Red && ds.Tables[0].Rows[0]["present"].ToString() == "0")
								{
									SSQL = "Update MarkEntry Set present=0  " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and examId = " + DetailGridView.Columns[c].Name + "";
									DbConnectObj.GetDataSet(SSQL);
								}
								// The cell text is parsed with the invariant culture and written
								// back the same way, so "7.5" is stored as 7.5 whatever the
								// machine's locale.
								double obtainValue = double.Parse(Convert.ToString(VbFunction.CheckNull(DetailGridView.Rows[b].Cells[c].Value.ToString())), NumberStyles.Float, CultureInfo.InvariantCulture);
								SSQL = "Update MarkEntry Set choice=1,obtain=" + obtainValue.ToString(CultureInfo.InvariantCulture) + "  " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and examId = " + DetailGridView.Columns[c].Name + "";
								DbConnectObj.GetDataSet(SSQL);
							}
						}
						SSQL = "select resultEntryId, choice,obtainKrupa,obtainSiddhi,obtainSpecial from resultEntry " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and resultId = " + Exam_id + "";
						ds = DbConnectObj.GetDataSet(SSQL);
						if (CommonObj.Checknullds(ds))
						{
							// When every exam cell in the row is blue, the subject is unchosen for
							// the result and its extra marks are zeroed; otherwise its choice is
							// set to 1.
							if (DetailGridView.Rows[b].Cells.Cast<DataGridViewCell>().Where(x => x.ColumnIndex >= 2 && x.ColumnIndex < DetailGridView.Columns.Count - 5).All(x => x.Style.BackColor == Color.Blue))
							{
								SSQL = "Update resultEntry Set choice=0,obtainKrupa=0,obtainSiddhi=0,obtainSpecial=0  " + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and resultId = " + Exam_id + "";
								DbConnectObj.GetDataSet(SSQL);
							}
							else
							{
                                SSQL = "update resultEntry set choice = 1 where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells[0].Value + " and stdId = " + Std_id + " and resultId = " + Exam_id + "";
                                DbConnectObj.GetDataSet(SSQL);
							}
						}
					}
				}

                int iSiddhi;
                int iKrupa;
                int iSpecial;
				// Second pass writes the extra-mark columns for each subject, so a blank cell
				// stores 0.
				for (int b = 0; b < DetailGridView.Rows.Count; b++)
				{
                    iSiddhi = CommonObj.checknullint(VbFunction.CheckNull(Convert.ToString(DetailGridView.Rows[b].Cells["obtainSiddhi"].Value), true, DefaultValue: "").ToString());
                    iKrupa = CommonObj.checknullint(VbFunction.CheckNull(Convert.ToString(DetailGridView.Rows[b].Cells["obtainKrupa"].Value), true, DefaultValue: "").ToString());
                    iSpecial = CommonObj.checknullint(VbFunction.CheckNull(Convert.ToString(DetailGridView.Rows[b].Cells["obtainSpecial"].Value), true, DefaultValue: "").ToString());
                    
                    SSQL = "Update resultEntry set obtainKrupa =" + iKrupa + " ,obtainSiddhi=" + iSiddhi + " ,obtainSpecial=" + iSpecial + " where sid = " + s_id + " and subId = " + DetailGridView.Rows[b].Cells["Subid"].Value.ToString() + " and stdId = " + Std_id + " and resultId = " + Exam_id + "";
						DbConnectObj.GetDataSet(SSQL);
				}

				if (ChkPendingCase.Checked)
				{
					// Status is saved only for pending cases; quotes are doubled so the text fits
					// in the SQL literal.
					SSQL = "Update FinalResult set pending = 1, status = '" + CmbStatus.Text.Trim().Replace("'", "''") + "' where resultid = " + Exam_id + " and sid = " + s_id + "";
					DbConnectObj.GetDataSet(SSQL);
				}
				else
				{
					SSQL = "Update FinalResult set pending = 0  where resultid = " + Exam_id + " and sid = " + s_id + "";
					DbConnectObj.GetDataSet(SSQL);

				}

                if (ChkReTest.Checked)
				{
                    SSQL = "Update FinalResult set IsReTest = 1  where resultid = " + Exam_id + " and sid = " + s_id + "";
					DbConnectObj.GetDataSet(SSQL);
				}
				else
				{
                    SSQL = "Update FinalResult set IsReTest = 0  where resultid = " + Exam_id + " and sid = " + s_id + "";
					DbConnectObj.GetDataSet(SSQL);
				}
				
				// Runs after all marks and flags are written so that regeneration reads the new
				// values. Ranks are recomputed across the whole division, because one student's
				// change can shift the others.
				modExam.generateResult(CommonObj.checknullint(s_id), Std_id, Exam_id);
				modExam.updatePassFailStatus(Convert.ToInt32(s_id), Exam_id);
				modExam.updateResultGrade(Convert.ToInt32(s_id), Exam_id);
				modExam.updateSubjectGrade(Convert.ToInt32(s_id), Exam_id);
				modExam.updateRankNo(div_id, Exam_id);
				// Remarks are written after the regeneration calls.
				SSQL = "Update FinalResult set Remark1 = '" + CmbRemark.Text.Replace("'", "''") + "' , Remark2 = '" + CmbRemark2.Text.Replace("'", "''") + "' where resultid = " + Exam_id + " and sid = " + s_id + "";
                DbConnectObj.GetDataSet(SSQL);
				
				MessageBox.Show("Record Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Reload shows the recomputed percentage, rank and grade, and resets cell colors
				// from the stored flags.
				FillData();
				FillGrid();
			}
			catch (Exception exc)
			{
				AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
			}
		}

		/// <summary>
		/// Labelled "Cancel" on screen; closes without saving.
		/// </summary>
		private void BtnSearch_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void DetailGridView_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void groupBox2_Enter(System.Object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Standard Form disposal; designer components are released only when disposing is true.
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
		/// Designer layout. CmbStatus starts disabled, the header text boxes are disabled, and
		/// cboResultSetting is hidden and serves only as the source of column definitions. Tag "3"
		/// on the form, buttons, checkboxes and note label exempts them from the second-language
		/// key mapping.
		/// </summary>
		private void InitializeComponent()
		{
			this.DetailPanel = new System.Windows.Forms.Panel();
			this.DetailGridView = new System.Windows.Forms.DataGridView();
			this.CmbStatus = new System.Windows.Forms.ComboBox();
			this.CmbRemark = new System.Windows.Forms.ComboBox();
			this.lblRamark1 = new System.Windows.Forms.Label();
			this.BtnSearch = new System.Windows.Forms.Button();
			this.HeadingPanel = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.ChkReTest = new System.Windows.Forms.CheckBox();
			this.ChkPendingCase = new System.Windows.Forms.CheckBox();
			this.txtRank = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.txtGrade = new System.Windows.Forms.TextBox();
			this.lblGrade = new System.Windows.Forms.Label();
			this.txtTotalMark = new System.Windows.Forms.TextBox();
			this.lblPercentage = new System.Windows.Forms.Label();
			this.BtnSave = new System.Windows.Forms.Button();
			this.txtPercentage = new System.Windows.Forms.TextBox();
			this.CmbRemark2 = new System.Windows.Forms.ComboBox();
			this.txtobtainMark = new System.Windows.Forms.TextBox();
			this.lblObtainMark = new System.Windows.Forms.Label();
			this.lblRank = new System.Windows.Forms.Label();
			this.lblTotalMark = new System.Windows.Forms.Label();
			this.lblRamark2 = new System.Windows.Forms.Label();
			this.lblStd = new System.Windows.Forms.Label();
			this.txtStdid = new System.Windows.Forms.TextBox();
			this.lblGRNo = new System.Windows.Forms.Label();
			this.TxtGrno = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblRollNo = new System.Windows.Forms.Label();
			this.TxtRollno = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cboResultSetting = new System.Windows.Forms.ComboBox();
			this.DetailPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
			this.HeadingPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DetailPanel
			// 
			this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DetailPanel.Controls.Add(this.DetailGridView);
			this.DetailPanel.Location = new System.Drawing.Point(7, 51);
			this.DetailPanel.Name = "DetailPanel";
			this.DetailPanel.Size = new System.Drawing.Size(890, 247);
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
			this.DetailGridView.Size = new System.Drawing.Size(888, 245);
			this.DetailGridView.TabIndex = 2;
			// 
			// CmbStatus
			// 
			this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbStatus.Enabled = false;
			this.CmbStatus.FormattingEnabled = true;
			this.CmbStatus.Location = new System.Drawing.Point(527, 44);
			this.CmbStatus.Name = "CmbStatus";
			this.CmbStatus.Size = new System.Drawing.Size(96, 21);
			this.CmbStatus.TabIndex = 6;
			this.CmbStatus.Tag = "";
			// 
			// CmbRemark
			// 
			this.CmbRemark.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbRemark.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbRemark.FormattingEnabled = true;
			this.CmbRemark.Location = new System.Drawing.Point(95, 74);
			this.CmbRemark.Name = "CmbRemark";
			this.CmbRemark.Size = new System.Drawing.Size(527, 21);
			this.CmbRemark.TabIndex = 7;
			this.CmbRemark.Tag = "";
			this.CmbRemark.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
			this.CmbRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.CmbRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			// 
			// lblRamark1
			// 
			this.lblRamark1.Location = new System.Drawing.Point(3, 77);
			this.lblRamark1.Name = "lblRamark1";
			this.lblRamark1.Size = new System.Drawing.Size(92, 18);
			this.lblRamark1.TabIndex = 9;
			this.lblRamark1.Tag = "";
			this.lblRamark1.Text = "Remark 1 :";
			this.lblRamark1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// BtnSearch
			// 
			this.BtnSearch.Location = new System.Drawing.Point(663, 41);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.Size = new System.Drawing.Size(90, 23);
			this.BtnSearch.TabIndex = 21;
			this.BtnSearch.Tag = "3";
			this.BtnSearch.Text = "Cancel";
			this.BtnSearch.UseVisualStyleBackColor = true;
			this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
			// 
			// HeadingPanel
			// 
			this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HeadingPanel.Controls.Add(this.DetailPanel);
			this.HeadingPanel.Controls.Add(this.groupBox2);
			this.HeadingPanel.Controls.Add(this.lblStd);
			this.HeadingPanel.Controls.Add(this.txtStdid);
			this.HeadingPanel.Controls.Add(this.lblGRNo);
			this.HeadingPanel.Controls.Add(this.TxtGrno);
			this.HeadingPanel.Controls.Add(this.lblName);
			this.HeadingPanel.Controls.Add(this.txtName);
			this.HeadingPanel.Controls.Add(this.lblRollNo);
			this.HeadingPanel.Controls.Add(this.TxtRollno);
			this.HeadingPanel.Controls.Add(this.groupBox1);
			this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
			this.HeadingPanel.Name = "HeadingPanel";
			this.HeadingPanel.Size = new System.Drawing.Size(903, 481);
			this.HeadingPanel.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.ChkReTest);
			this.groupBox2.Controls.Add(this.ChkPendingCase);
			this.groupBox2.Controls.Add(this.txtRank);
			this.groupBox2.Controls.Add(this.lblStatus);
			this.groupBox2.Controls.Add(this.txtGrade);
			this.groupBox2.Controls.Add(this.lblGrade);
			this.groupBox2.Controls.Add(this.txtTotalMark);
			this.groupBox2.Controls.Add(this.lblPercentage);
			this.groupBox2.Controls.Add(this.BtnSave);
			this.groupBox2.Controls.Add(this.txtPercentage);
			this.groupBox2.Controls.Add(this.CmbRemark2);
			this.groupBox2.Controls.Add(this.BtnSearch);
			this.groupBox2.Controls.Add(this.txtobtainMark);
			this.groupBox2.Controls.Add(this.CmbRemark);
			this.groupBox2.Controls.Add(this.lblObtainMark);
			this.groupBox2.Controls.Add(this.CmbStatus);
			this.groupBox2.Controls.Add(this.lblRank);
			this.groupBox2.Controls.Add(this.lblTotalMark);
			this.groupBox2.Controls.Add(this.lblRamark2);
			this.groupBox2.Controls.Add(this.lblRamark1);
			this.groupBox2.Location = new System.Drawing.Point(5, 304);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(892, 172);
			this.groupBox2.TabIndex = 40;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Red;
			this.label12.Location = new System.Drawing.Point(5, 137);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(881, 34);
			this.label12.TabIndex = 47;
			this.label12.Tag = "3";
			this.label12.Text = "* Regenerate Result if Re-Test Option Is Selected.Rank And Percentile Rank Calculation Will Not be Done For Re-Test Student.";
			// 
			// ChkReTest
			// 
			this.ChkReTest.AutoSize = true;
			this.ChkReTest.Location = new System.Drawing.Point(655, 103);
			this.ChkReTest.Name = "ChkReTest";
			this.ChkReTest.Size = new System.Drawing.Size(57, 17);
			this.ChkReTest.TabIndex = 46;
			this.ChkReTest.Tag = "3";
			this.ChkReTest.Text = "Retest";
			this.ChkReTest.UseVisualStyleBackColor = true;
			// 
			// ChkPendingCase
			// 
			this.ChkPendingCase.AutoSize = true;
			this.ChkPendingCase.Location = new System.Drawing.Point(655, 77);
			this.ChkPendingCase.Name = "ChkPendingCase";
			this.ChkPendingCase.Size = new System.Drawing.Size(95, 17);
			this.ChkPendingCase.TabIndex = 45;
			this.ChkPendingCase.Tag = "3";
			this.ChkPendingCase.Text = "Pending Case ";
			this.ChkPendingCase.UseVisualStyleBackColor = true;
			this.ChkPendingCase.CheckedChanged += new System.EventHandler(this.ChkPendingCase_CheckedChanged);
			// 
			// txtRank
			// 
			this.txtRank.Location = new System.Drawing.Point(96, 44);
			this.txtRank.Name = "txtRank";
			this.txtRank.Size = new System.Drawing.Size(103, 20);
			this.txtRank.TabIndex = 39;
			this.txtRank.Tag = "";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(420, 46);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(100, 18);
			this.lblStatus.TabIndex = 44;
			this.lblStatus.Tag = "";
			this.lblStatus.Text = "Status :";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtGrade
			// 
			this.txtGrade.Location = new System.Drawing.Point(312, 45);
			this.txtGrade.Name = "txtGrade";
			this.txtGrade.Size = new System.Drawing.Size(97, 20);
			this.txtGrade.TabIndex = 41;
			this.txtGrade.Tag = "3";
			// 
			// lblGrade
			// 
			this.lblGrade.Location = new System.Drawing.Point(207, 48);
			this.lblGrade.Name = "lblGrade";
			this.lblGrade.Size = new System.Drawing.Size(100, 18);
			this.lblGrade.TabIndex = 42;
			this.lblGrade.Tag = "";
			this.lblGrade.Text = "Grade :";
			this.lblGrade.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtTotalMark
			// 
			this.txtTotalMark.Location = new System.Drawing.Point(96, 17);
			this.txtTotalMark.Name = "txtTotalMark";
			this.txtTotalMark.Size = new System.Drawing.Size(103, 20);
			this.txtTotalMark.TabIndex = 33;
			this.txtTotalMark.Tag = "";
			// 
			// lblPercentage
			// 
			this.lblPercentage.Location = new System.Drawing.Point(420, 17);
			this.lblPercentage.Name = "lblPercentage";
			this.lblPercentage.Size = new System.Drawing.Size(100, 18);
			this.lblPercentage.TabIndex = 38;
			this.lblPercentage.Tag = "";
			this.lblPercentage.Text = "Percentage :";
			this.lblPercentage.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// BtnSave
			// 
			this.BtnSave.Location = new System.Drawing.Point(663, 12);
			this.BtnSave.Name = "BtnSave";
			this.BtnSave.Size = new System.Drawing.Size(90, 23);
			this.BtnSave.TabIndex = 24;
			this.BtnSave.Tag = "3";
			this.BtnSave.Text = "Save";
			this.BtnSave.UseVisualStyleBackColor = true;
			this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
			// 
			// txtPercentage
			// 
			this.txtPercentage.Location = new System.Drawing.Point(527, 15);
			this.txtPercentage.Name = "txtPercentage";
			this.txtPercentage.Size = new System.Drawing.Size(96, 20);
			this.txtPercentage.TabIndex = 37;
			this.txtPercentage.Tag = "";
			// 
			// CmbRemark2
			// 
			this.CmbRemark2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.CmbRemark2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbRemark2.FormattingEnabled = true;
			this.CmbRemark2.Location = new System.Drawing.Point(96, 102);
			this.CmbRemark2.Name = "CmbRemark2";
			this.CmbRemark2.Size = new System.Drawing.Size(526, 21);
			this.CmbRemark2.TabIndex = 22;
			this.CmbRemark2.Tag = "";
			this.CmbRemark2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.CmbRemark2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			// 
			// txtobtainMark
			// 
			this.txtobtainMark.Location = new System.Drawing.Point(312, 17);
			this.txtobtainMark.Name = "txtobtainMark";
			this.txtobtainMark.Size = new System.Drawing.Size(97, 20);
			this.txtobtainMark.TabIndex = 35;
			this.txtobtainMark.Tag = "";
			// 
			// lblObtainMark
			// 
			this.lblObtainMark.Location = new System.Drawing.Point(207, 20);
			this.lblObtainMark.Name = "lblObtainMark";
			this.lblObtainMark.Size = new System.Drawing.Size(100, 18);
			this.lblObtainMark.TabIndex = 36;
			this.lblObtainMark.Tag = "";
			this.lblObtainMark.Text = "Obtain Mark :";
			this.lblObtainMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblRank
			// 
			this.lblRank.Location = new System.Drawing.Point(3, 48);
			this.lblRank.Name = "lblRank";
			this.lblRank.Size = new System.Drawing.Size(92, 18);
			this.lblRank.TabIndex = 40;
			this.lblRank.Tag = "";
			this.lblRank.Text = "Rank :";
			this.lblRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTotalMark
			// 
			this.lblTotalMark.Location = new System.Drawing.Point(3, 18);
			this.lblTotalMark.Name = "lblTotalMark";
			this.lblTotalMark.Size = new System.Drawing.Size(92, 18);
			this.lblTotalMark.TabIndex = 34;
			this.lblTotalMark.Tag = "";
			this.lblTotalMark.Text = "Total Mark :";
			this.lblTotalMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblRamark2
			// 
			this.lblRamark2.Location = new System.Drawing.Point(3, 106);
			this.lblRamark2.Name = "lblRamark2";
			this.lblRamark2.Size = new System.Drawing.Size(93, 18);
			this.lblRamark2.TabIndex = 23;
			this.lblRamark2.Tag = "";
			this.lblRamark2.Text = "Remark 2 :";
			this.lblRamark2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblStd
			// 
			this.lblStd.AutoSize = true;
			this.lblStd.Location = new System.Drawing.Point(604, 21);
			this.lblStd.Name = "lblStd";
			this.lblStd.Size = new System.Drawing.Size(32, 13);
			this.lblStd.TabIndex = 32;
			this.lblStd.Tag = "";
			this.lblStd.Text = "Std. :";
			// 
			// txtStdid
			// 
			this.txtStdid.Enabled = false;
			this.txtStdid.Location = new System.Drawing.Point(667, 18);
			this.txtStdid.Name = "txtStdid";
			this.txtStdid.Size = new System.Drawing.Size(63, 20);
			this.txtStdid.TabIndex = 31;
			this.txtStdid.Tag = "";
			// 
			// lblGRNo
			// 
			this.lblGRNo.AutoSize = true;
			this.lblGRNo.Location = new System.Drawing.Point(449, 21);
			this.lblGRNo.Name = "lblGRNo";
			this.lblGRNo.Size = new System.Drawing.Size(44, 13);
			this.lblGRNo.TabIndex = 30;
			this.lblGRNo.Tag = "";
			this.lblGRNo.Text = "Gr No. :";
			// 
			// TxtGrno
			// 
			this.TxtGrno.Enabled = false;
			this.TxtGrno.Location = new System.Drawing.Point(519, 17);
			this.TxtGrno.Name = "TxtGrno";
			this.TxtGrno.Size = new System.Drawing.Size(71, 20);
			this.TxtGrno.TabIndex = 29;
			this.TxtGrno.Tag = "";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(145, 21);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(41, 13);
			this.lblName.TabIndex = 28;
			this.lblName.Tag = "";
			this.lblName.Text = "Name :";
			// 
			// txtName
			// 
			this.txtName.Enabled = false;
			this.txtName.Location = new System.Drawing.Point(208, 18);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(230, 20);
			this.txtName.TabIndex = 27;
			this.txtName.Tag = "";
			// 
			// lblRollNo
			// 
			this.lblRollNo.AutoSize = true;
			this.lblRollNo.Location = new System.Drawing.Point(5, 21);
			this.lblRollNo.Name = "lblRollNo";
			this.lblRollNo.Size = new System.Drawing.Size(48, 13);
			this.lblRollNo.TabIndex = 26;
			this.lblRollNo.Tag = "";
			this.lblRollNo.Text = "Roll No :";
			// 
			// TxtRollno
			// 
			this.TxtRollno.Enabled = false;
			this.TxtRollno.Location = new System.Drawing.Point(71, 18);
			this.TxtRollno.Name = "TxtRollno";
			this.TxtRollno.Size = new System.Drawing.Size(61, 20);
			this.TxtRollno.TabIndex = 25;
			this.TxtRollno.Tag = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cboResultSetting);
			this.groupBox1.Location = new System.Drawing.Point(4, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(892, 43);
			this.groupBox1.TabIndex = 39;
			this.groupBox1.TabStop = false;
			// 
			// cboResultSetting
			// 
			this.cboResultSetting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboResultSetting.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboResultSetting.FormattingEnabled = true;
			this.cboResultSetting.Location = new System.Drawing.Point(733, 15);
			this.cboResultSetting.Name = "cboResultSetting";
			this.cboResultSetting.Size = new System.Drawing.Size(21, 21);
			this.cboResultSetting.TabIndex = 48;
			this.cboResultSetting.Visible = false;
			// 
			// DetailStudentResult
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 505);
			this.Controls.Add(this.HeadingPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DetailStudentResult";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "3";
			this.Text = "Detail Student Result";
			this.Activated += new System.EventHandler(this.DetailStudentResult_Activated);
			this.Load += new System.EventHandler(this.DetailStudentResult_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			this.DetailPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
			this.HeadingPanel.ResumeLayout(false);
			this.HeadingPanel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}

}
