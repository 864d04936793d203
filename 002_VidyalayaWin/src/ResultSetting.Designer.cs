namespace VidyalayaWin
{
	public partial class ResultSetting : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterViewOk, EventMng_Delete
	{
	    public void EventMng_Validate()
		{
				try
				{
				System.Data.DataSet dsResult = new System.Data.DataSet();
				if (!(CmbStandard.SelectedIndex > 0))
				{
					System.Windows.Forms.MessageBox.Show("Select Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					CmbStandard.Focus();
					return;
				}
				
				
				if (!(CmbResult.SelectedIndex > 0))
				{
					System.Windows.Forms.MessageBox.Show("Select Result Type !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					CmbResult.Focus();
					return;
				}
				
				try
				{
					DG_Exam.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
					DGExam_Details.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
				}
				catch
				{
				}
				
				bool FA1 = false;
				bool FA2 = false;
				bool SA1 = false;
				bool FA3 = false;
				bool FA4 = false;
				bool SA2 = false;
				bool Creative1 = false;
				bool Written1 = false;
				bool Oral1 = false;
				bool Creative2 = false;
				bool Written2 = false;
				bool Oral2 = false;
				bool ExamChoice = false;
				int kount = 0;
				
				if (DG_Exam.Rows.Count > 0)
				{
					for (kount = 0; kount <= DG_Exam.Rows.Count - 1; kount++)
					{
						if (!(CommonObj.checknullint(DG_Exam.Rows[kount].Cells["Examid"].Value) == 0))
						{
							if (string.Equals(DG_Exam.Rows[kount].Cells["Choice"].Value.ToString().ToUpper(), "TRUE") || string.Equals(DG_Exam.Rows[kount].Cells["Choice"].Value.ToString(), "1"))
							{
								ExamChoice = true;
								if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["Weightage"].Value.ToString()) > 100)
								{
									System.Windows.Forms.MessageBox.Show("Weightage Can Not Be more than 100 !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									clsEventManager.Cancel = true;
									clsEventManager.Handled = true;
									clsEventManager.Skip = true;
									return;
								}
								
								if (chkAsPerSCE.CheckState == System.Windows.Forms.CheckState.Checked)
								{
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1001) FA1 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1002) FA2 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1003) SA1 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1004) FA3 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1005) FA4 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 1006) SA2 = true;
								}
								
								if (chkAsPerPrimary.CheckState == System.Windows.Forms.CheckState.Checked)
								{
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3001) Creative1 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3002) Written1 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3003) Oral1 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3004) Creative2 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3005) Written2 = true;
									if (CommonObj.checknullint(DG_Exam.Rows[kount].Cells["codeNo"].Value) == 3006) Oral2 = true;
								}
							}
						}
					}
				}
				
				if (!ExamChoice)
				{
					System.Windows.Forms.MessageBox.Show("Select The Exam !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				
				if (chkAsPerSCE.CheckState == System.Windows.Forms.CheckState.Checked)
				{
					if (ResultCodeNo == 2001)
					{
						if (!(FA1 && FA2 && SA1))
						{
							System.Windows.Forms.MessageBox.Show("FA1, FA2, SA1 SCE exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					else if (ResultCodeNo == 2002)
					{
						if (!(FA3 && FA4 && SA2))
						{
							System.Windows.Forms.MessageBox.Show("FA3, FA4, SA2 SCE exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					else if (ResultCodeNo == 2003)
					{
						if (!(FA1 && FA2 && SA1 && FA3 && FA4 && SA2))
						{
							System.Windows.Forms.MessageBox.Show("All Six SCE exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
				}
				
				if (chkAsPerPrimary.CheckState == System.Windows.Forms.CheckState.Checked)
				{
					if (ResultCodeNo == 3001)
					{
						if (!(Creative1 && Written1 && Oral1))
						{
							System.Windows.Forms.MessageBox.Show("Creative1, Written1, Oral1 exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					else if (ResultCodeNo == 3004)
					{
						if (!(Creative2 && Written2 && Oral2))
						{
							System.Windows.Forms.MessageBox.Show("Creative2, Written2, Oral2 exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					else if (ResultCodeNo == 3007)
					{
						if (!(Creative1 && Written1 && Oral1 && Creative2 && Written2 && Oral2))
						{
							System.Windows.Forms.MessageBox.Show("All Six Primary exams are not selected !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
				}
				
				for (kount = 0; kount <= DGExam_Details.Rows.Count - 1; kount++)
				{
					if (!string.IsNullOrEmpty(DGExam_Details.Rows[kount].Cells["Maxi"].Value as string))
					{
						if (!(System.Convert.ToInt32(DGExam_Details.Rows[kount].Cells["Maxi"].Value.ToString()) > 0))
						{
							System.Windows.Forms.MessageBox.Show("Maximum Mark Can Not Be Zero !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					
					if (!string.IsNullOrEmpty(DGExam_Details.Rows[kount].Cells["Maxi"].Value as string) && !string.IsNullOrEmpty(DGExam_Details.Rows[kount].Cells["Mini"].Value as string))
					{
						if (System.Convert.ToInt32(DGExam_Details.Rows[kount].Cells["Maxi"].Value.ToString()) < System.Convert.ToInt32(DGExam_Details.Rows[kount].Cells["Mini"].Value.ToString()))
						{
							System.Windows.Forms.MessageBox.Show("Minimum Mark Must Be Less Then Maximum Mark !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
					
					if (!string.IsNullOrEmpty(DGExam_Details.Rows[kount].Cells["GradeString"].Value as string))
					{
						if (!string.Equals(CommonObj.checknullstring(DGExam_Details.Rows[kount].Cells["GradeString"].Value), "") && !string.Equals(CommonObj.Mid(DGExam_Details.Rows[kount].Cells["GradeString"].Value.ToString(), 1, 2), "OM"))
						{
							System.Windows.Forms.MessageBox.Show("Please Check Grade Formula !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							return;
						}
					}
				}
				
				if (!(string.Equals(CommonObj.checknullstring(txtOverAllGrade.Text), "") || string.Equals(CommonObj.Mid(txtOverAllGrade.Text, 1, 7), "PERCENT")))
				{
					System.Windows.Forms.MessageBox.Show("Over All Grade Formula Plz Check  !!" + System.Environment.NewLine + txtOverAllGrade.Text, "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return;
				}
				
				if ((int)MDIMain.mvarActiveFormMode == (int)MDIMain.enuFormMode.fmAddMode)
				{
					SSQL = "Select resultSettingId From resultSetting " + " Where stdId = " + CommonObj.checknullint(CmbStandard.SelectedValue) + " and resultId = " + CommonObj.checknullint(CmbResult.SelectedValue) + "";
					dsResult = DbConnectObj.GetDataSet(SSQL);
					
					if (CommonObj.Checknullds(dsResult))
					{
						System.Windows.Forms.MessageBox.Show("ResultSetting Already Exist For Standard !!!", "Vidyalaya", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						return;
					}
					
					txtRowId.Text = DbConnectObj.GetMaxId("RowId", "resultSetting", "").ToString();
				}
				}
				catch(System.Exception excep)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), excep, false);
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
				}
		    }
	}
}
