using System;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class MDIMain : System.Windows.Forms.Form
	{
        public void EventMng_SaveGlobal(bool Cancel){
				try
				{
					string Ssql = string.Empty;					
					clsEventManager EventMng = (clsEventManager)(AppGlobel.Cache["EventMng"]);
					if (!string.IsNullOrEmpty(EventMng.DataControls.MainTable))
					{
						if (DataControlList.Count > 0)
						{
							if (mvarActiveFormMode == enuFormMode.fmAddMode)
							{
								Ssql = "Select " + EventMng.DataControls.MainTable + ".* from " + EventMng.DataControls.MainTable + " Where 0=1";
								EventMng.AddUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
								EventMng.AddDate = VbFunction.DateToNumber(DateTime.Now.Date.ToString());
							}
							else
							{
								EventMng.EditUser = long.Parse(AppGlobel.Cache["UserCode"].ToString());
								EventMng.EditDate = VbFunction.DateToNumber(DateTime.Now.Date.ToString());
							}
							AppGlobel.Cache.Insert("EventMng", EventMng);
							CommonObj.GlobalSaveData(DataControlList, mvarActiveFormMode);
						}
					}
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);				
				}
			}
			public void EventMng_ValidateGlobal(bool Cancel){
				try
				{
					if (!CommonObj.GlobalValidateData(DataControlList))
						clsEventManager.Cancel = true;
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);
				}
			}
			public void EventMng_ViewCancel(){
				try
				{
					string FindFrameName = string.Empty;
					string MainFrameName = string.Empty;
					clsEventManager EventMng = new clsEventManager();
					EventMng = (clsEventManager)(AppGlobel.Cache["EventMng"]);
					MainFrameName = EventMng.MainFrameName;
					FindFrameName = EventMng.FindFrameName;
					if (!string.IsNullOrEmpty(FindFrameName))
					{
						MDIMain.ChildForm.Controls[FindFrameName].Visible = false;
						MDIMain.ChildForm.Controls[MainFrameName].Visible = true;
						CommonObj.UpdateFormEditLock(ChildForm, false);
						mvarActiveFormMode = enuFormMode.fmBlankForm;
						UpdateToolbarStatus(mvarActiveFormMode, false);
					}
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);
				}
			}
			public void EventMng_AddNewGlobal(bool Cancel){
				try
				{
					Form ChildForm1 = ChildForm;
					string MainFrameName = string.Empty;
					string FindFrameName = string.Empty;
					CommonObj.ClearFormContent(ChildForm1);
					clsEventManager EventMng;
					EventMng = (clsEventManager)(AppGlobel.Cache["EventMng"]);
					string FirstControlName = string.Empty;
					FirstControlName = EventMng.DataControls.FirstControlName;
					if (FirstControlName.Length == 0)
						return;
					foreach (clsDataManager DataC in DataControlList)
					{
						string DFieldName;
						DFieldName = DataC.clsDataObj.DataControl.Name;
						if (DFieldName == FirstControlName)
						{
							DataC.clsDataObj.DataControl.Focus();
							break;
						}
					}
				}
				catch
				{
				}
			}
			public void EventMng_FindGlobal(bool Cancel){
				try
				{
					string DFieldName;
					string WhereSQL;
					string MainFrameName;
					string FindFrameName;
					string FirstSearchControlName;
					clsEventManager EventMng = new clsEventManager();
					EventMng = (clsEventManager)(AppGlobel.Cache["EventMng"]);
					MainFrameName = EventMng.MainFrameName;
					FindFrameName = EventMng.FindFrameName;
					if (CommonObj.checknullstring(FindFrameName) == "")
					{
						Cancel = true;
						return;
					}
					Panel MainFrame = (Panel)ChildForm.Controls[MainFrameName];
					Panel FindFrame = (Panel)ChildForm.Controls[FindFrameName];
					FindFrame.Visible = true;
					MainFrame.Visible = false;
					CommonObj.UpdateFormEditLock(ChildForm, true);
					if (EventMng.DataControls.FirstSearchControlName.Length > 0)
					{
						FirstSearchControlName = EventMng.DataControls.FirstSearchControlName;
						if (FirstSearchControlName.Length == 0)
							return;
						FindFrame.Focus();
						foreach (Control ctrl in ChildForm.Controls)
						{
							if (ctrl.GetType().ToString() == "System.Windows.Forms.Panel")
							{
								Panel p = ctrl as Panel;
								if (ctrl.Name == "FindPanel")
								{
									foreach (Control ctrl1 in ctrl.Controls)
									{
										if (ctrl1.Name == FirstSearchControlName)
										{
											ctrl1.Focus();
											return;
										}
										else
										{
											Panel p1 = ctrl1 as Panel;
											foreach (Control ctrl2 in ctrl1.Controls)
											{
												if (ctrl2.Name == FirstSearchControlName)
												{
													ctrl2.Focus();
													return;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);
				}
			}
			public void EventMng_ViewOkGlobal(bool Cancel){
				try
				{
					string WhereSQL = string.Empty;
					string MainFrameName = string.Empty;
					string FindFrameName = string.Empty;
					string Ssql = string.Empty;
					clsEventManager EventMng = new clsEventManager();
					EventMng = (clsEventManager)(AppGlobel.Cache["EventMng"]);
					if (EventMng.DataControls.WhereSQL.Length > 0)
						WhereSQL = " And " + EventMng.DataControls.WhereSQL;
					MainFrameName = EventMng.MainFrameName;
					FindFrameName = EventMng.FindFrameName;
					Panel MainFrame = (Panel)ChildForm.Controls[MainFrameName];
					Panel FindFrame = (Panel)ChildForm.Controls[FindFrameName];
					if (FindFrame != null)
						FindFrame.Visible = false;
					if (MainFrame != null)
						MainFrame.Visible = true;
					if (!string.IsNullOrEmpty(EventMng.DataControls.MainTable))
					{
						if (VbFunction.IsDate(EventMng.DataControls.SearchRowIDValue))
						{
							Ssql = "Select " + EventMng.DataControls.MainTable + ".* from " + EventMng.DataControls.MainTable + " Where " + EventMng.DataControls.TableRowIDField + " = #" + VbFunction.GetSQLDate(EventMng.DataControls.SearchRowIDValue) + "# " + WhereSQL;
						}
						else if (VbFunction.IsNumeric(EventMng.DataControls.SearchRowIDValue))
						{
							Ssql = "Select " + EventMng.DataControls.MainTable + ".* from " + EventMng.DataControls.MainTable + " Where " + EventMng.DataControls.TableRowIDField + " = " + EventMng.DataControls.SearchRowIDValue + WhereSQL;
						}
						else
						{
							Ssql = "Select " + EventMng.DataControls.MainTable + ".* from " + EventMng.DataControls.MainTable + " Where " + EventMng.DataControls.TableRowIDField + " = '" + EventMng.DataControls.SearchRowIDValue.Replace("'", "''") + "' " + WhereSQL;
						}
						ds1 = DbConnectObj.GetDataSet(Ssql);
						if (!(ds1 == null))
						{
							if (string.IsNullOrEmpty(EventMng.DataControls.SearchRowIDValue) || EventMng.DataControls.SearchRowIDValue.ToString() == "0")
							{
								EventMng.DataControls.SearchRowIDValue = "0";
								mvarActiveFormMode = enuFormMode.fmBlankForm;
							}
							else
							{
								CommonObj.GlobalDisplayData(ds1, DataControlList, long.Parse(EventMng.DataControls.SearchRowIDValue.ToString()));
								if (!clsEventManager.IsPrintEnable)
								{
									mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
								}
								else
								{
									mvarActiveFormMode = enuFormMode.fmDataDisplayed;
								}
							}
						}
						else
						{
							FormEvent(enuToolbarButtons.btnView, clsEventManager.Cancel, clsEventManager.Handled);
							clsEventManager.Cancel = true;
							return;
						}
					}
					CommonObj.UpdateFormEditLock(ChildForm, false);
					UpdateToolbarStatus(mvarActiveFormMode, true);
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);
				}
			}
			public void EventMng_Find(bool Handled, bool Cancel){
				
			}
			public void EventMng_ExitForm(){
				Close();
			}
			
			public void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
			{
				try
				{
					ToolStripItem objToolstripItem;
					if (e != null)
						objToolstripItem = e.ClickedItem;
					else
					{
						objToolstripItem = (ToolStripItem)sender;
					}
					if (MDIMain.ChildForm == null)
						if (objToolstripItem.Name != "Exit" && objToolstripItem.Name != "Help")
							return;
			
					if (objToolstripItem.Name == "First")
					{
						FormEvent(enuToolbarButtons.btnMoveFirst, clsEventManager.Cancel, clsEventManager.Handled);
						if (!clsEventManager.Cancel)
						{
							mvarActiveFormMode = enuFormMode.fmDataDisplayed;
							CommonObj.UpdateFormEditLock(ChildForm, false);
						}
					}
					//=
					else if (objToolstripItem.Name == "Last")
					{
						FormEvent(enuToolbarButtons.btnMoveLast, clsEventManager.Cancel, clsEventManager.Handled);
						if (!clsEventManager.Cancel)
						{
							mvarActiveFormMode = enuFormMode.fmDataDisplayed;
							CommonObj.UpdateFormEditLock(ChildForm, false);
						}
					}
					//=
					else if (objToolstripItem.Name == "Next")
					{
						FormEvent(enuToolbarButtons.btnMoveNext, clsEventManager.Cancel, clsEventManager.Handled);
			
						if (!clsEventManager.Cancel)
						{
							mvarActiveFormMode = enuFormMode.fmDataDisplayed;
							CommonObj.UpdateFormEditLock(ChildForm, false);
						}
					}
					//=
					else if (objToolstripItem.Name == "Previous")
					{
						FormEvent(enuToolbarButtons.btnMovePrevious, clsEventManager.Cancel, clsEventManager.Handled);
						if (!clsEventManager.Cancel)
						{
							mvarActiveFormMode = enuFormMode.fmDataDisplayed;
							CommonObj.UpdateFormEditLock(ChildForm, false);
						}
					}
					//=
					else if (objToolstripItem.Name == "AddSave")
					{
						try
						{
							clsEventManager.Handled = false;
							clsEventManager.Cancel = false;
			
							if (((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Add")
							{
								CommonObj.UpdateFormEditLock(ChildForm, true);
								CommonObj.ClearFormContent(ChildForm);
								FormEvent(enuToolbarButtons.btnAdd, clsEventManager.Cancel, clsEventManager.Handled);
								if (clsEventManager.IsAdminRight == true)
								{
									clsEventManager.IsAdminRight = false;
								}
								else
								{
									if (!clsEventManager.Cancel && !clsEventManager.Handled)
									{
										((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
										((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Revert";
										toolStrip1.Refresh();
										toolStrip1.Items[5].Image = ImageListToolbar.Images[6];
										toolStrip1.Items[6].Image = ImageListToolbar.Images[7];
									}
								}
								if (!clsEventManager.Cancel)
								{
									mvarActiveFormMode = enuFormMode.fmAddMode;
									UpdateToolbarStatus(mvarActiveFormMode, true);
									EventMng.IsDirty = false;
								}
								else
								{
									CommonObj.UpdateFormEditLock(ChildForm, false);
								}
							}
							else
							{
								FormEvent(enuToolbarButtons.btnSave, clsEventManager.Cancel, clsEventManager.Handled);
			
								if (!clsEventManager.Cancel)
								{
									CommonObj.UpdateFormEditLock(ChildForm, false);
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Add";
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
									toolStrip1.Refresh();
									mvarActiveFormMode = enuFormMode.fmBlankForm;
									UpdateToolbarStatus(mvarActiveFormMode, true);
									toolStrip1.Items[5].Image = ImageListToolbar.Images[0];
									toolStrip1.Items[6].Image = ImageListToolbar.Images[1];
								}
								else
								{
									clsEventManager.Cancel = false;
								}
								if ((((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text == "Add" && ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text == "Edit"))
								{
									toolStrip1.Items[5].Image = ImageListToolbar.Images[0];
									toolStrip1.Items[6].Image = ImageListToolbar.Images[1];
								}
			
								if (clsEventManager.Cancel)
								{
									if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") && ChildForm.Name == "FeeReceiptRefund")
									{
										UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
									}
								}
							}
						}
						catch { }
					}
					//=
					else if (objToolstripItem.Name == "EditRevert")
					{
						try
						{
							if (((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text == "Edit")
							{
								CommonObj.UpdateFormEditLock(ChildForm, true);
								FormEvent(enuToolbarButtons.btnEdit, clsEventManager.Cancel, clsEventManager.Handled);
			
								if (clsEventManager.IsAdminRight == true)
								{
			
								}
								else
								{
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Revert";
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Save";
									toolStrip1.Refresh();
									toolStrip1.Items[5].Image = ImageListToolbar.Images[6];
									toolStrip1.Items[6].Image = ImageListToolbar.Images[7];
								}
								if (!clsEventManager.Cancel)
								{
									mvarActiveFormMode = enuFormMode.fmEditMode;
									if (clsEventManager.IsAdminRight == true)
									{
			
									}
									else
									{
										UpdateToolbarStatus(mvarActiveFormMode, true);
									}
									EventMng.IsDirty = false;
								}
								else
								{
									CommonObj.UpdateFormEditLock(ChildForm, false);
									clsEventManager.IsAdminRight = false;
								}
							}
							else
							{
								FormEvent(enuToolbarButtons.btnRevert, clsEventManager.Cancel, clsEventManager.Handled);
								if (clsEventManager.Cancel)
								{
									CommonObj.UpdateFormEditLock(ChildForm, false);
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["EditRevert"].Text = "Edit";
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).toolStrip1.Items["AddSave"].Text = "Add";
									toolStrip1.Refresh();
									toolStrip1.Items[5].Image = ImageListToolbar.Images[0];
									toolStrip1.Items[6].Image = ImageListToolbar.Images[1];
								}
							}
			
							if (clsEventManager.Cancel)
							{
								if (mvarActiveFormMode != enuFormMode.fmBlankForm)
								{
									if (!clsEventManager.IsPrintEnable)
									{
										mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
									}
									else
									{
										mvarActiveFormMode = enuFormMode.fmDataDisplayed;
									}
								}
								UpdateToolbarStatus(mvarActiveFormMode, true);
								if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail"))
								{
									UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
								}
								if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("mnuExam_Setup"))
								{
									UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
								}
								if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") && ChildForm.Name == "FeeReceiptRefund")
								{
									UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
								}
			
								clsEventManager.Cancel = false;
							}
						}
						catch { }
					}
					//=
					else if (objToolstripItem.Name == "Exit")
					{
						try
						{
							string Ssql = string.Empty;
							string PageName = string.Empty;
							string ComboKey = string.Empty;
							int k;
							int i;
			
							if (mvarActiveFormMode == enuFormMode.fmViewMode || mvarActiveFormMode == enuFormMode.fmViewPrintMode)
							{
								FormEvent(enuToolbarButtons.btnViewCancel, clsEventManager.Cancel, clsEventManager.Handled);
								if (!clsEventManager.Cancel)
								{
									if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail"))
									{
										UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
									}
									else if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("mnuExam_Setup"))
									{
										UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
									}
									
									if (EventMng.MenuName != null && EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") && ChildForm.Name == "FeeReceiptRefund")
									{
										mvarActiveFormMode = enuFormMode.fmedit_FeeRefund;
									}
									else
									{
										mvarActiveFormMode = enuFormMode.fmBlankForm;
										return;
									}
								}
							}
							else if (mvarActiveFormMode == enuFormMode.fmNoAction || mvarActiveFormMode == enuFormMode.fmBlankForm)
							{
								if (MdiMainPictureBox.Visible == true)
								{
									if (MessageBox.Show(AppGlobel.Cache["UserName"] + "\r\n\r\nAre you sure to Logout ??", "Log Out", MessageBoxButtons.YesNo) == DialogResult.Yes)
									{
										Ssql = "Update USERS set IsActive = 0  where UserCode = " + int.Parse(AppGlobel.Cache["UserCode"].ToString()) + "";
										DbConnectObj.GetDataSet(Ssql);
			
										AppGlobel.Cache.Insert("UserName", string.Empty);
										AppGlobel.Cache.Insert("UserCode", 0);
										AppGlobel.Cache.Insert("Password", string.Empty);
										AppGlobel.Cache.Insert("RoleCode", 0);
										MdiMainPictureBox.Visible = true;
										treeView1.Visible = true;
										EventMng.MenuName = "";
										k = 0;
										cUserObj.GetAllDataForUser(CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()), ref k);
										for (i = 0; i < cUserObj.AvailableObjects.GetLength(0); i++)
										{
											if (cUserObj.AvailableObjects[i, 7] == null)
											{
											}
											else if (cUserObj.AvailableObjects[i, 7].ToString().IndexOf("(", 1) > 0)
											{
												ComboKey = cUserObj.AvailableObjects[i, 7].ToString().Substring(1, cUserObj.AvailableObjects[i, 7].ToString().IndexOf("(") - 1);
											}
											else
											{
											}
										}
										cUserObj.AvailableObjects = null;
			
			
										UpdateToolbarStatus(enuFormMode.fmNoForm, true);
										UpdateToolbarStatus(enuFormMode.fmNoForm, false);
										EnableMenu(AppGlobel.Cache["UserName"].ToString());
										EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());
			
										LoginModel g = new LoginModel();
										g.ApplyColorScheme(new LoginModel());
										g.Show();
										this.Dispose();
			
										return;
									}
									else
									{
										((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).MdiMainPictureBox.Visible = true;
										((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).treeView1.Visible = true;
										EventMng.MenuName = "";
										return;
									}
								}
			
								if (ModMain.RemainOpen == false)
								{
									if (ChildForm != null)
										ChildForm.Close();
									ChildForm.Close();
			
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).MdiMainPictureBox.Visible = true;
									((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).treeView1.Visible = true;
									EventMng.MenuName = "";
									ChildForm = null;
								}
								else
								{
									try
									{
										string MenuName = ModMain.RemainChildName;
										Type T = Type.GetType("VidyalayaWin." + MenuName);
										System.Windows.Forms.Form F = (Form)Activator.CreateInstance(T);
										CallChildForm(F);
										ChildForm = F;
			
										enuFormMode RemainChildActiveMode1 = enuFormMode.fmNoAction;
										try
										{
											RemainChildActiveMode1 = (enuFormMode)Enum.Parse(typeof(enuFormMode), ModMain.RemainChildActiveMode);
										}
										catch { }
			
			
										if (RemainChildActiveMode1 == enuFormMode.fmAddMode)
										{
											mvarActiveFormMode = enuFormMode.fmBlankForm;
											UpdateToolbarStatus(mvarActiveFormMode, true);
											FormEvent(enuToolbarButtons.btnAdd, clsEventManager.Cancel, clsEventManager.Handled);
											if (!clsEventManager.Handled && !clsEventManager.Cancel)
											{
												mvarActiveFormMode = enuFormMode.fmAddMode;
												UpdateToolbarStatus(mvarActiveFormMode, true);
												EventMng.IsDirty = false;
												CommonObj.UpdateFormEditLock(F, true);
												F.KeyPreview = true;
											}
										}
										else
										{
											mvarActiveFormMode = RemainChildActiveMode1;
											UpdateToolbarStatus(mvarActiveFormMode, true);
											CommonObj.UpdateFormEditLock(F, true);
										}
			
									}
									catch { }
								}
							}
			
							FormEvent(enuToolbarButtons.btnExit, clsEventManager.Cancel, clsEventManager.Handled);
							if (ModMain.RemainOpen == false)
							{
								ChildForm = null;
								MdiMainPictureBox.Visible = true;
								treeView1.Visible = true;
			
								mvarActiveFormMode = enuFormMode.fmNoAction;
								CurrentUILabel.Text = "";
								EventMng.MenuName = "";
							}
							else
							{
								try
								{
									string MenuName = ModMain.RemainChildName;
									Type t = Type.GetType("VidyalayaWin." + MenuName);
									
									Form f = (Form)Activator.CreateInstance(t);
									CallChildForm(f);
									ChildForm = f;
			
									enuFormMode RemainChildActiveMode1 = enuFormMode.fmNoAction;
									try
									{
										RemainChildActiveMode1 = (enuFormMode)Enum.Parse(typeof(enuFormMode), ModMain.RemainChildActiveMode);
									}
									catch { }
			
			
									if (RemainChildActiveMode1 == enuFormMode.fmAddMode)
									{
										mvarActiveFormMode = enuFormMode.fmBlankForm;
										UpdateToolbarStatus(mvarActiveFormMode, true);
										FormEvent(enuToolbarButtons.btnAdd, clsEventManager.Cancel, clsEventManager.Handled);
										if (!clsEventManager.Handled && !clsEventManager.Cancel)
										{
											mvarActiveFormMode = enuFormMode.fmAddMode;
											UpdateToolbarStatus(mvarActiveFormMode, true);
											EventMng.IsDirty = false;
											CommonObj.UpdateFormEditLock(f, true);
											f.KeyPreview = true;
										}
									}
									else
									{
										mvarActiveFormMode = RemainChildActiveMode1;
										UpdateToolbarStatus(mvarActiveFormMode, true);
										CommonObj.UpdateFormEditLock(f, true);
									}
			
								}
								catch { }
								try
								{
									if (AppGlobel.Cache["LngId"].ToString() == "2")
									{
										CurrentUILabel.Text = cUserObj.GetObjectDescFromName(EventMng.MenuName.ToString(), "Guj");
									}
									else
									{
										CurrentUILabel.Text = cUserObj.GetObjectDescFromName(EventMng.MenuName.ToString(), "Eng");
									}
								}
								catch { }
			
							}
			
							if (ChildForm == null)
							{
								DisableAllMenu();
								EnableMenu(AppGlobel.Cache["UserName"].ToString());
								EnableMenu_TreeView(AppGlobel.Cache["UserName"].ToString());
							}
							else
							{
								if (mvarActiveFormMode == enuFormMode.fmViewMode)
								{
									FormEvent(enuToolbarButtons.btnMovePrevious, clsEventManager.Cancel, clsEventManager.Handled);
								}
							}
			
							ModMain.RemainOpen = false;
							ModMain.RemainChildName = null;
							ModMain.RemainChildActiveMode = enuFormMode.fmNoAction.ToString();
			
						}
						catch { }
					}
			
					//=
					else if (objToolstripItem.Name == "Delete1")
					{
						try
						{
							Form F = ChildForm;
							if (F == null)
								return;
							Type F1 = F.GetType();
			               
			                System.Reflection.MethodInfo RptObjMet;
			                RptObjMet = F1.GetMethod("Event_Delete");
			
			                if (RptObjMet!=null)
							{
								return;
							}
							else
							{
								FormEvent(enuToolbarButtons.btnDelete, clsEventManager.Cancel, clsEventManager.Handled);
							}
						}
						catch { }
					}
					//=
					else if (objToolstripItem.Name == "Print")
					{
						try
						{
							FormEvent(enuToolbarButtons.btnPrint, clsEventManager.Cancel, clsEventManager.Handled);
						}
						catch { }
					}
					//=
			
					else if (objToolstripItem.Name == "View")
					{
						try
						{
							if (ModMain.ViewMode == false)
							{
								mvarActiveFormMode = enuFormMode.fmViewMode;
								UpdateToolbarStatus(mvarActiveFormMode, false);
								FormEvent(enuToolbarButtons.btnView, clsEventManager.Cancel, clsEventManager.Handled);
								ModMain.ViewMode = true;
							}
							else
							{
								mvarActiveFormMode = enuFormMode.fmDataDisplayed;
								UpdateToolbarStatus(mvarActiveFormMode, false);
								FormEvent(enuToolbarButtons.btnViewOk, clsEventManager.Cancel, clsEventManager.Handled);
								ModMain.ViewMode = false;
							}
						}
						catch { }
					}
					//=
					else if (objToolstripItem.Name == "Help")
					{
						ShowMenuHelp(EventMng.MenuName);
					}
				}
				catch (Exception Exp)
				{
					AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Exp, false);
				}
			}
	
			private bool IsValidRightsonShortcutMenu(string MenuName)
			{
				
				try
				{
	
					Ssql = "select O.ObjectName,O.ObjectDescription,O.ObjectDescription_Guj from Object O inner join Rights R on R.ObjectCode = O.ObjectCode " +
	"Where R.Rolecode=" + CommonObj.checknullint(AppGlobel.Cache["RoleCode"].ToString()) + " AND (objectname like '%" + (MenuName ?? string.Empty).Replace("'", "''") + "' OR objectname like '%" + (MenuName ?? string.Empty).Replace("'", "''") + ")') Order by OrderIndex asc";
	
					ds1 = DbConnectObj.GetDataSet(Ssql);
					if (ds1.Tables[0].Rows.Count == 0)
					{
						return false;
					}
	
					return true;
				}
				catch
				{
					return false;
				}
			}
		}
	}
