/*
 * Links one main exam to a set of other exams for a chosen standard and stores each link as a row
 * in the ExamMerge table. Picking a standard loads the exams that have mark settings for it.
 * Picking a main exam loads the remaining candidate exams into a checked list, and
 * checkexistrecord ticks the ones already linked. Save walks the list in display order and
 * inserts, updates or deletes one ExamMerge row per item, depending on whether a row exists and
 * whether the item is ticked. The interface methods at the end always cancel validation and close
 * the form on exit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace VidyalayaWin
{
	public class ExamMerge : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{			
		#region "  Web Form Designer Generated Code  "

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer components are released only on an explicit Dispose, not from the finalizer
		/// path; the base form then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
			
		//This call is required by the Windows Form Designer.
		[System.Diagnostics.DebuggerStepThrough()]	private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lstExam = new System.Windows.Forms.CheckedListBox();
            this.btnSelectall = new System.Windows.Forms.Button();
            this.btnDeselectall = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.cmbMainresult = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lstExam);
            this.HeadingPanel.Controls.Add(this.btnSelectall);
            this.HeadingPanel.Controls.Add(this.btnDeselectall);
            this.HeadingPanel.Controls.Add(this.btnSave);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.cmbMainresult);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 6);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(478, 251);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lstExam
            // 
            this.lstExam.FormattingEnabled = true;
            this.lstExam.Location = new System.Drawing.Point(112, 110);
            this.lstExam.Name = "lstExam";
            this.lstExam.Size = new System.Drawing.Size(252, 124);
            this.lstExam.TabIndex = 6;
            this.lstExam.Tag = "";
            // 
            // btnSelectall
            // 
            this.btnSelectall.Location = new System.Drawing.Point(112, 75);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new System.Drawing.Size(113, 23);
            this.btnSelectall.TabIndex = 4;
            this.btnSelectall.Tag = "3";
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.Click += new System.EventHandler(this.btnSelectall_Click);
            // 
            // btnDeselectall
            // 
            this.btnDeselectall.Location = new System.Drawing.Point(251, 75);
            this.btnDeselectall.Name = "btnDeselectall";
            this.btnDeselectall.Size = new System.Drawing.Size(113, 23);
            this.btnDeselectall.TabIndex = 5;
            this.btnDeselectall.Tag = "3";
            this.btnDeselectall.Text = "De Select All";
            this.btnDeselectall.UseVisualStyleBackColor = true;
            this.btnDeselectall.Click += new System.EventHandler(this.btnDeselectall_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(380, 43);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Tag = "3";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(5, 48);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(100, 18);
            this.ExamLabel.TabIndex = 2;
            this.ExamLabel.Tag = "3";
            this.ExamLabel.Text = "Main Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbMainresult
            // 
            this.cmbMainresult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbMainresult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMainresult.FormattingEnabled = true;
            this.cmbMainresult.Location = new System.Drawing.Point(112, 43);
            this.cmbMainresult.Name = "cmbMainresult";
            this.cmbMainresult.Size = new System.Drawing.Size(252, 21);
            this.cmbMainresult.TabIndex = 3;
            this.cmbMainresult.Tag = "";
            this.cmbMainresult.SelectedIndexChanged += new System.EventHandler(this.cmbMainresult_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(5, 17);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(100, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(112, 14);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(252, 21);
            this.CmbStandard.TabIndex = 1;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // ExamMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 264);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ExamMerge";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamMerge_Activated);
            this.Load += new System.EventHandler(this.ExamMerge_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		private System.Windows.Forms.Panel HeadingPanel;
		private System.Windows.Forms.Label ExamLabel;
		private System.Windows.Forms.ComboBox cmbMainresult;
		private System.Windows.Forms.Label StandardLabel;
		private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.CheckedListBox lstExam;
        private System.Windows.Forms.Button btnSelectall;
        private System.Windows.Forms.Button btnDeselectall;
        private System.Windows.Forms.Button btnSave;
		#endregion 		

		clsEventManager EventMng = new clsEventManager();
		private string sErrorText = string.Empty;
		private string sErrorTextGuj = string.Empty;
		public  string mvarMenuName = string.Empty;

        /// <summary>
        /// Shared query buffer that every handler overwrites before use, so its value is only
        /// meaningful inside the method that just built it.
        /// </summary>
        private string SSQL = string.Empty;
        private string SQuery = string.Empty;
        /// <summary>
        /// Holds the candidate-exam result whose first table is bound to lstExam; it is replaced on
        /// each main-exam change.
        /// </summary>
        DataSet ds = new DataSet();
		private System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain ();
		Common CommonObj = new Common ();
		AuditHelper AuditHelperObj = new AuditHelper ();
		DataSet DsFordyncmiccolumn = new DataSet();
		#region "  Demo  "

        public ExamMerge()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs once before the first Activated. It puts the toolbar into blank-form mode, fills
        /// the standard list and keeps KeyPreview off until Activated turns it on.
        /// </summary>
        private void ExamMerge_Load( System.Object eventSender ,System.EventArgs eventArgs )
		{
			try
			{
                EventMng.mvarMenuName = "mnuExam_ExamwiseMarkEntry";
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true);
				EventMng.IsDirty = false;
				clsEventManager.IsPrintEnable = false;
				FillCombo();
				CommonObj.UpdateFormEditLock (this,true);
				KeyPreview = false;
				// Set Default Color Scheme
				CommonObj.ApplyColorScheme(this);
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
        private void ExamMerge_Activated( System.Object eventSender ,System.EventArgs eventArgs )
		{
			try
			{
				CommonObj.CenterMainFrame(HeadingPanel, this);
				// These assignments run after CenterMainFrame, so they replace any width and left
				// it set. For example, a form 1000 wide gives a panel width of 350 and a left of
				// 500 - 175 = 325, with the top fixed at 100.
				HeadingPanel.Width=(this.Width/2)-150;
				HeadingPanel.Left=(this.Width/2)-(HeadingPanel.Width/2);
				HeadingPanel.Top=100;
				KeyPreview = true ;
				// Each activation switches back to edit mode and leaves only Exit and Help enabled
				// on the toolbar.
				MDIMain.mvarActiveFormMode  = MDIMain.enuFormMode.fmEditMode ;
				MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode,true) ;
				MDIMainObj.EnableToolbarButtons("Exit,Help") ;
			}
			catch (Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false) ;
			}
		}
		#endregion 
		
		#region "  Start Function  "
		private void FillCombo()
		{
			try
			{
                // Standards are filtered by the cached department id, and stdId is converted to
                // text, so SelectedValue later holds a string. The handlers treat index 0 as no
                // selection and act only from index 1 on.
                SSQL = "Select Convert(nvarchar(10),stdId) AS stdId,stdName from Standard where deptId = " + AppGlobel.Cache["DeptId"].ToString() + " order by stdOrder ";
				DbConnectObj.LoadDropDownListValuesWithQuery(this.CmbStandard,SSQL,"stdId","stdName","",0,"",true);

			}
			catch(Exception ex)
			{
				AuditHelperObj.ErrorLog(this.Name,System.Reflection.MethodInfo.GetCurrentMethod().ToString(),ex,false);
			}
		}
        private void CmbStandard_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The main-exam list is cleared first, so it stays empty when index 0 is chosen
                // instead of showing exams for the previous standard.
                cmbMainresult.DataSource = null;
                if (CmbStandard.SelectedIndex > 0)
                {
                    // Returns exams in the cached language that have at least one markSetting row
                    // for this standard. OrderIndex is in the select list because SQL Server
                    // requires ORDER BY columns to appear in the select when DISTINCT is used.
                    SSQL = "Select distinct id,Cdesc ,mstExam.OrderIndex from markSetting,mstExam  where stdId = " + CmbStandard.SelectedValue +
                    " AND markSetting.ExamId = mstExam.Id AND mstExam.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                    " ORDER BY mstExam.OrderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbMainresult, SSQL, "id", "Cdesc", "", 0, "", true);
                    // This call does nothing unless both combos are past index 0.
                    checkexistrecord();
                    
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        private void cmbMainresult_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                lstExam.DataSource = null;
                if (cmbMainresult.SelectedIndex > 0)
                {
                    // Candidates exclude the chosen main exam and a fixed set of CODENO values,
                    // and keep only exams with mark settings for the selected standard, in
                    // OrderIndex order.
                    SSQL = " SELECT * FROM MSTEXAM WHERE LNGID = " + AppGlobel.Cache["LngId"].ToString() +
                    " AND ID <> " + cmbMainresult.SelectedValue + " AND CODENO NOT IN (1001,1002,1003,1004,1005,1006) AND ID IN (SELECT EXAMID FROM MARKSETTING WHERE STDID = " + CmbStandard.SelectedValue + ") ORDER BY ORDERINDEX";
                    ds = DbConnectObj.GetDataSet(SSQL);
                    // The list is bound only when Checknullds accepts the result; otherwise it
                    // stays empty from the reset above.
                    if (CommonObj.Checknullds(ds))
                    {
                        lstExam.DataSource = ds.Tables[0];
                        // Each item is a DataRowView, which checkexistrecord and btnSave_Click
                        // read through its "id" column.
                        lstExam.DisplayMember = "cdesc";
                        lstExam.ValueMember = "id";
                    }
                    // Ticks the stored links for the freshly bound list.
                    checkexistrecord();
                }
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Reloads the stored links for the current main exam and standard and ticks the matching
        /// items. First it unticks every item, so only links present in the table remain ticked.
        /// For each item it compares the id text with the FollowExamId of every fetched row. For
        /// example, with rows 5 and 7 and list ids 3, 5, 7, the items at positions 1 and 2 end up
        /// ticked.
        /// </summary>
        private void checkexistrecord()
        {
            try
            {
                DataSet dschk = new DataSet();
                if (cmbMainresult.SelectedIndex > 0 && CmbStandard.SelectedIndex>0)
                {
                    int i = 0;
                    for (i = 0; i < lstExam.Items.Count; i++)
                    {
                        lstExam.SetItemChecked(i, false);
                    }
                    SSQL = "select * from ExamMerge where MainExamId=" + cmbMainresult.SelectedValue +" and StdId=" + CmbStandard.SelectedValue;
                    dschk = DbConnectObj.GetDataSet(SSQL);
                    string Dr = "";
                    for (i = 0; i < lstExam.Items.Count; i++)
                    {
                        DataRowView drv = lstExam.Items[i] as DataRowView;
                        // Ids are compared as strings, so both columns must format the number the
                        // same way.
                        Dr = drv["id"].ToString();
                        foreach (DataRow Dr1 in dschk.Tables[0].Rows)
                        {
                            if (Dr == Dr1["FollowExamId"].ToString())
                            {
                                lstExam.SetItemChecked(i, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
		#endregion 
		
		#region "  Start Details Grid Function  "
		private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		#endregion 

		#region "Start Validation Save Delete Exit Function  "
        /// <summary>
        /// Every path sets Cancel, Handled and Skip. When the year-change flag is set, it shows a
        /// warning first; the catch path logs with the final argument true.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), Ex, true);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }
		public void EventMng_PrintReport()
		{
		}
        /// <summary>
        /// The exit event simply closes the form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion 
		 
        /// <summary>
        /// Ticks every candidate. Nothing is stored until Save.
        /// </summary>
        private void btnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstExam.Items.Count; i++)
                {
                    lstExam.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Unticks every candidate. On Save, the existing links for unticked items are deleted.
        /// </summary>
        private void btnDeselectall_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lstExam.Items.Count; i++)
                {
                    lstExam.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Does nothing unless both combos are past index 0. It refuses when the exam lock check
        /// for this standard and main exam (flag 1) reports locked, and it asks for confirmation
        /// with No as the default. Each item then falls into one of four cases: no row and ticked
        /// inserts; no row and unticked does nothing; a row and ticked updates the edit fields; a
        /// row and unticked deletes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dschk= new DataSet();
                DataSet dschk1=new DataSet();
                if (cmbMainresult.SelectedIndex > 0 && CmbStandard.SelectedIndex > 0)
                {
                    // The combo values go through checknullint as text before the lock lookup.
                    if (CommonObj.GetExamLockStatus(CommonObj.checknullint(CmbStandard.SelectedValue.ToString()), CommonObj.checknullint(cmbMainresult.SelectedValue.ToString()), 1))
                    {
                        MessageBox.Show("Can Not Edit !! " + Environment.NewLine + "Exam Locked ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("R U SURE TO Merge Exam ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int i = 0;
                        // The counter i is advanced by hand at the end of each pass, so
                        // GetItemCheckState(i) reads the state of the same item that foreach is
                        // visiting.
                        foreach (object checkitem in lstExam.Items)
                        {
                            DataRowView drv = checkitem as DataRowView;
                            // Looks up the existing link for this exact main exam, follow exam and
                            // standard triple.
                            SSQL = "Select * from ExamMerge where mainexamid=" + cmbMainresult.SelectedValue + " and FollowExamId =" + drv["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                            dschk = DbConnectObj.GetDataSet(SSQL);
                            if (dschk.Tables[0].Rows.Count <= 0)
                            {
                                if (lstExam.GetItemCheckState(i) == CheckState.Checked)
                                {
                                    // The empty result of the select above supplies the ExamMerge
                                    // column schema, so the added row is row 0.
                                    dschk.Tables[0].Rows.Add();
                                    // A fresh Id is fetched from GetMaxId for every inserted row.
                                    dschk.Tables[0].Rows[0]["Id"] = DbConnectObj.GetMaxId("ID", "ExamMerge", "").ToString();
                                    dschk.Tables[0].Rows[0]["MainExamId"] = cmbMainresult.SelectedValue;
                                    dschk.Tables[0].Rows[0]["FollowExamId"] = drv["id"].ToString();
                                    dschk.Tables[0].Rows[0]["StdId"] = CmbStandard.SelectedValue;
                                    // Dates are written as eight-digit year-month-day text; on
                                    // insert, editDate and editUser are set to 0.
                                    dschk.Tables[0].Rows[0]["addDate"] = DateTime.Now.ToString("yyyyMMdd");
                                    dschk.Tables[0].Rows[0]["editDate"] = 0;
                                    dschk.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();
                                    dschk.Tables[0].Rows[0]["editUser"] = 0;
                                    dschk.Tables[0].AcceptChanges();
                                    DbConnectObj.InsertDT(dschk, "ExamMerge");
                                }
                            }
                            else
                            {
                                if (lstExam.GetItemCheckState(i) == CheckState.Checked)
                                {
                                    SSQL = " Update ExamMerge set  ";
                                    SSQL = SSQL + " MainExamId = " + cmbMainresult.SelectedValue + "";
                                    SSQL = SSQL + " ,FollowExamId = " + drv["id"].ToString() + "";
                                    SSQL = SSQL + " ,StdId = " + CmbStandard.SelectedValue + "";
                                    SSQL = SSQL + " ,editDate = " + DateTime.Now.ToString("yyyyMMdd") + "";
                                    SSQL = SSQL + " ,editUser = " + AppGlobel.Cache["UserCode"].ToString() + "";
                                    SSQL = SSQL + " where mainexamid=" + cmbMainresult.SelectedValue + " and FollowExamId =" + drv["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                                    // The UPDATE runs through GetDataSet; the returned dataset
                                    // replaces dschk but is not read again.
                                    dschk = DbConnectObj.GetDataSet(SSQL);
                                }
                                else
                                {
                                    SSQL = "delete from ExamMerge where mainexamid=" + cmbMainresult.SelectedValue + " and FollowExamId =" + drv["id"].ToString() + " and stdid=" + CmbStandard.SelectedValue;
                                    // Unticking an already linked exam removes its row; the key is
                                    // the same triple used in the lookup.
                                    dschk = DbConnectObj.GetDataSet(SSQL);
                                }
                            }
                        
                                i++;
                        }// end of foreach
                        
                        // Shown after every confirmed save, whatever number of rows were inserted,
                        // updated or deleted.
                        MessageBox.Show("Exam Merged !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }//end of msgbox
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
	}
}
