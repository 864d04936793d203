/*
 * Maintains holiday records in the Holiday table, each keyed by HolidayId and scoped to the
 * department id held in AppGlobel.Cache. PageLoadEvent configures the shared clsEventManager and
 * builds one clsDataManager binding per field, then hands that list to MDIMain; from then on,
 * toolbar actions arrive through the EventMng_* interface methods. EventMng_Validate rejects a
 * save by raising the static Cancel, Handled and Skip flags on clsEventManager and returning. The
 * find panel is filled by EventMng_Find. Choosing a row stores its id in SearchRowIDValue and
 * fires btnViewOk so the record is loaded into the main panel.
 */
#region "Imports"

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

#endregion


namespace VidyalayaWin
{
	public partial class HolidayMaster : System.Windows.Forms.Form, EventAddNew, EventMng_AfterAddNew, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
	{
		public HolidayMaster()
		{
			InitializeComponent();
		}

		//Event Code Start
		public string mvarMainTable = string.Empty;

		/// <summary>
		/// sErrorText is overwritten just before each required field's binding, so any later
		/// binding that passes it receives whatever message was set last.
		/// </summary>
		string sErrorText = string.Empty;
		string sErrorTextGuj = string.Empty;
		public string mvarMenuName = string.Empty;

		/// <summary>
		/// AccessFrom is only read in EventMng_AfterSave, where the quick-entry branch runs only
		/// while it is empty.
		/// </summary>
		string ExistingBusRoot = string.Empty;
		string AccessFrom = string.Empty;
		/// <summary>
		/// SSQL holds the query that EventMng_Find uses to fill the search grid.
		/// </summary>
		string SSQL = string.Empty;

		/// <summary>
		/// Field bindings in the order HolidayId, Name, FromDate, ToDate, Type, Remark; filled once
		/// in PageLoadEvent and passed to MDIMain.passList.
		/// </summary>
		List<clsDataManager> DCObj = new List<clsDataManager>();
		DbConnect DbConnectObj = new DbConnect();
		MDIMain MDIMainObj = new MDIMain();
		ModMain ModMainObj = new ModMain();
		Common CommonObj = new Common();
		/// <summary>
		/// The same instance is written into AppGlobel.Cache under "EventMng" both on load and on
		/// every activation, so the cache entry always points at the manager of the form most
		/// recently activated.
		/// </summary>
		clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #region "Page Event Handling"

        /// <summary>
        /// Runs on every activation, not once, so the panel layout and the grid columns are rebuilt
        /// whenever the user switches back to this form.
        /// </summary>
        private void MasterForm_Activated(System.Object sender, System.EventArgs e)
		{
			try
			{
				FindPanel.BorderStyle = BorderStyle.FixedSingle;
				MainPanel.BorderStyle = BorderStyle.FixedSingle;
				FindPanel.Top = 25;
				// The find panel is inset 25 pixels on the left and sized to the form width minus
				// 50, which leaves an equal 25-pixel margin on the right; it starts hidden until a
				// find is requested.
				FindPanel.Width = Int32.Parse((this.Width - 50).ToString());
				FindPanel.Left = 25;
				FindPanel.Height = this.Height - 50;
				FindPanel.Visible = false;

				CommonObj.CenterMainFrame(MainPanel, this, null);
				FindGridView.Left = 25;
				FindGridView.Width = FindPanel.Width - 50;
				// Stretches the grid down to 10 pixels above the OK button, so the buttons stay
				// visible below it.
				FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
				// ArrangeFindGrid clears the columns before adding them, so calling it on each
				// activation does not stack duplicate columns.
				ArrangeFindGrid();
                // Re-registers this form's manager so that shared code reading the cache works
                // with the active form.
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
			}
		}
        private void MasterForm_Load(System.Object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// One-time setup, called from the Load handler; it resets the form to blank mode and the
        /// dirty flag, and turns off printing before the bindings are built.
        /// </summary>
        public void PageLoadEvent()
		{
			try
			{
				clsDataManager objData = new clsDataManager();
				EventMng.mvarMenuName = mvarMenuName;
				// mvarActiveFormMode is static on MDIMain, so this sets the mode for the whole
				// application, not just for this form.
				MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
				EventMng.HasDept = true;
				EventMng.HasOrg = false;
				EventMng.HasLng = false;
				// These names are matched as strings, so renaming NameTextBox, RemarkTextBox or
				// FindGridView in the designer requires updating them here as well.
				EventMng.DataControls.LastControlName = "RemarkTextBox";
				EventMng.DataControls.FirstControlName = "NameTextBox";
				EventMng.DataControls.SearchGridName = "FindGridView";
				// HolidayId is the key column used to locate the chosen record;
				// OkSearchButton_Click supplies its value through SearchRowIDValue.
				EventMng.DataControls.TableRowIDField = "HolidayId";
				EventMng.DataControls.MainTable = "Holiday";
				objData.TableRowIDField = "HolidayId";


                //HolidayId
                objData = new clsDataManager();
                // Each Add ties a control to a column name; the fourth argument is true only for
                // Name, FromDate and ToDate, the same three fields that SetLabelCaption colours
                // red and EventMng_Validate checks first.
                objData.Add(IdTextBox, "HolidayId", "", false, "", true, "", "");
                DCObj.Add(objData);

                //Name
                sErrorText = "Please Enter The Name !!!";
                objData = new clsDataManager();
                objData.Add(NameTextBox, "Name", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objData);

                //FromDate
                sErrorText = "Please Enter The proper From Date !!!";
                objData = new clsDataManager();
                objData.Add(FromdateTextBox, "FromDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objData);

                //ToDate
                sErrorText = "Please Enter The proper To Date !!!";
                objData = new clsDataManager();
                objData.Add(ToDateTextBox, "ToDate", "", true, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objData);

                //Type
                objData = new clsDataManager();
                // Type and Remark are optional, yet they are passed sErrorText, which at this
                // point still holds the To Date message.
                objData.Add(TypeTextBox, "Type", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objData);

                //Remark
                objData = new clsDataManager();
                objData.Add(RemarkTextBox, "Remark", "", false, sErrorText, true, "", sErrorTextGuj);
                DCObj.Add(objData);

                // The panel names are given as strings and must match the designer names MainPanel
                // and FindPanel.
                EventMng.MainFrameName = "MainPanel";
				EventMng.FindFrameName = "FindPanel";
				CommonObj.UpdateFormEditLock(this, false);
				this.KeyPreview = true;

				CommonObj.ApplyColorScheme(this);
                AppGlobel.Cache.Insert("EventMng", EventMng);
                // A new MDIMain instance is declared locally here, so the binding list goes to
                // that object rather than to the MDIMainObj field.
                MDIMain MDIMainObj = new MDIMain();
                MDIMainObj.passList(DCObj);

                // Captions are set last, after ApplyColorScheme, so the red colour on the required
                // labels is not overwritten.
                SetLabelCaption();
            }
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

       
        /// <summary>
        /// Marks the three required labels red. When the cached LngId is "2", it swaps the field
        /// captions and the search button texts for the alternate strings shown. Any exception is
        /// swallowed, and the designer captions then stay as they are.
        /// </summary>
        private void SetLabelCaption()
        {
            try
            {
                this.NameLabel.ForeColor = System.Drawing.Color.Red;
                this.FromdateLabel.ForeColor = System.Drawing.Color.Red;
                this.ToDateLabel.ForeColor = System.Drawing.Color.Red;

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    this.NameLabel.Text = "ÌâÑ";
                    this.FromdateLabel.Text = "ÈâÓä¼ Éä";
                    this.ToDateLabel.Text = " ÖçËä";
                    this.TypeLabel.Text = "Íý»âÓ";
                    this.RremarkLabel.Text = "ÌíïïË";
                    this.SearchLabel.Text = "×íË";
                    this.CancelSearchButton.Text = "»ënÖÔ";
                    this.OkSearchButton.Text = "áí»ë";

                }
            }
            catch { }
        }
        #endregion

        #region "Events Handling"

		/// <summary>
		/// Refuses to start a new record while ModMain.gvarChangeYear is set, raising all three
		/// flags so the add does not go ahead.
		/// </summary>
		public void EventMng_AddNew()
		{
			try
			{
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return ;
				}
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
			}
		}

		/// <summary>
		/// Fills the hidden id box with the value GetMaxId returns for HolidayId in Holiday, and
		/// disables the box so the user cannot change the key.
		/// </summary>
		public void EventMng_AfterAddNew()
		{
			try
			{
				IdTextBox.Text = DbConnectObj.GetMaxId("HolidayId", "Holiday", "").ToString();
				IdTextBox.Enabled = false;
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure: Name, From Date, To Date,
		/// range order, duplicate name on add, overlap with other holidays, attendance in the
		/// range, then duplicate name on edit. Each failure shows a message, raises Cancel, Handled
		/// and Skip, and focuses the offending box.
		/// </summary>
		public void EventMng_Validate()
		{
			try
			{
				if (CommonObj.checknullstring(NameTextBox.Text) == "")
				{
					MessageBox.Show("Please Enter the Name !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					NameTextBox.Focus();
					return ;
				}

				if (!(CommonObj.CheckRequiredDateFieldValidation(FromdateTextBox.Text)))
				{
					MessageBox.Show("Please Enter the proper From Date !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					FromdateTextBox.Focus();
					return ;
				}

				if (!(CommonObj.CheckRequiredDateFieldValidation(ToDateTextBox.Text)))
				{
					MessageBox.Show("Please Enter the proper To Date !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					ToDateTextBox.Focus();
					return ;
				}

				string strsql = string.Empty;
				DataSet ds = new DataSet();

				// Both dates are compared as the numbers DateToNumber yields; equal dates pass, so
				// a one-day holiday with From equal to To is accepted.
				if (Convert.ToInt64 (VbFunction.DateToNumber(FromdateTextBox.Text.ToString ())) > Convert.ToInt64 (VbFunction.DateToNumber (ToDateTextBox.Text.ToString ())))
				{
					MessageBox.Show("From Date Must Be Less Then The To Date !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					FromdateTextBox.Focus();
					return ;
				}

				//Alert if Name already Exist
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
				{
					// Single quotes in the name are doubled so they can sit inside the SQL string
					// literal; the match is limited to the current department.
					strsql = "Select HolidayId From Holiday Where Name='" + NameTextBox.Text.ToString().Replace("'", "''") + "'  and deptId = " + AppGlobel.Cache["DeptId"];
					ds = DbConnectObj.GetDataSet(strsql);
					if (ds  != null)
					{
						if (ds.Tables[0].Rows.Count > 0)
						{
							MessageBox.Show("Holiday Name Already Exist  !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							NameTextBox.Focus();
							return ;
						}
					}
				}


				//From _To Date Overlapping With and Other Date
				strsql = "Select holidayId,fromdate,todate  From Holiday Where holidayId <> " + IdTextBox.Text + "  and deptId = " + AppGlobel.Cache["DeptId"].ToString();
				ds = DbConnectObj.GetDataSet(strsql);
				if (ds  != null)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dr in ds.Tables[0].Rows)
						{
							// Fails when the new From Date falls inside an existing range, bounds
							// included. Example: existing 100..105, new From 105, so 105 >= 100
							// and 105 <= 105 is a conflict.
							if (Convert.ToInt64 (VbFunction.DateToNumber(FromdateTextBox.Text.ToString ())) >= Convert.ToInt64 (dr["fromdate"].ToString ()) && Convert.ToInt64( VbFunction.DateToNumber (FromdateTextBox.Text.ToString ())) <= Convert.ToInt64 (dr["ToDate"].ToString()))
							{
								MessageBox.Show("Holiday Date Conflict With The Other Holiday !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
								clsEventManager.Cancel = true;
								clsEventManager.Handled = true;
								clsEventManager.Skip = true;
								FromdateTextBox.Focus();
								return ;
							}

							// This is the general overlap test: new To >= existing From and new
							// From <= existing To. It also catches a new range that encloses an
							// existing one; for example, existing 100..105 and new 98..110 miss
							// the first test (98 < 100) but satisfy this one (110 >= 100, 98 <=
							// 105).
							if (Convert.ToInt64(VbFunction.DateToNumber (ToDateTextBox.Text.ToString ())) >= Convert.ToInt64( dr["fromdate"].ToString()) && Convert.ToInt64(VbFunction.DateToNumber(FromdateTextBox.Text.ToString ())) <= Convert.ToInt64 (dr["ToDate"].ToString ()))
							{
								MessageBox.Show("Holiday Date Conflict With The Other Holiday !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
								clsEventManager.Cancel = true;
								clsEventManager.Handled = true;
								clsEventManager.Skip = true;
								ToDateTextBox.Focus();
								return ;
							}
						}
					}
				}


				//To check if any Presence has been made in That Period
				string strShift = string.Empty;
				// The shift filter depends on the cached LngId: "1" selects ShiftId 1 and any
				// other value selects ShiftId 2. Rows whose ShiftId is null or 0 match under
				// either choice.
				if (AppGlobel.Cache["LngId"].ToString() == "1")
				{
					strShift = "(dpr.ShiftId = 1 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";
				}
				else
					strShift = "(dpr.ShiftId = 2 Or dpr.ShiftId Is Null or dpr.ShiftId=0)";

				// Any dpr row for this department whose readdate falls in the inclusive range
				// blocks the holiday, so a holiday cannot be set over days that already have
				// attendance.
				strsql = "Select readdate From  dpr Where readdate >= '" + VbFunction.DateToNumber(FromdateTextBox.Text) + "' and readdate <= " + VbFunction.DateToNumber(ToDateTextBox.Text) + " and " + strShift + " and deptId = " + AppGlobel.Cache["DeptId"];
				ds = DbConnectObj.GetDataSet(strsql);
				if (ds  != null)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						MessageBox.Show("Can Not Make Holiday Because Presence Is added Between This Period !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
						clsEventManager.Cancel = true;
						clsEventManager.Handled = true;
						clsEventManager.Skip = true;
						FromdateTextBox.Focus();
						return ;
					}
				}


				//Edit Mode
				if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
				{
					strsql = "Select HolidayId From  Holiday Where Name = '" + NameTextBox.Text.Replace("'", "''") + "' and HolidayId <> " + IdTextBox.Text + " and deptId = " + AppGlobel.Cache["DeptId"];
					ds = DbConnectObj.GetDataSet(strsql);
					if (ds  != null)
					{
						if (ds.Tables[0].Rows.Count > 0)
						{
							MessageBox.Show("Holiday Name Already in use !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
							clsEventManager.Cancel = true;
							clsEventManager.Handled = true;
							clsEventManager.Skip = true;
							NameTextBox.Focus();
							return ;
						}
					}
				}
			}
			catch (Exception ex)
			{
                // Unlike the rule failures, an exception sets only Cancel, after the error has
                // been logged.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
                clsEventManager.Cancel = true;
			}
		}

		/// <summary>
		/// Only in quick-entry mode, and only while AccessFrom is empty: after a save, it resets
		/// the form to blank mode and refreshes the toolbar, then triggers the next toolbar step
		/// itself.
		/// </summary>
		public void EventMng_AfterSave()
		{
			try
			{
				if (AccessFrom == "")
				{
					if (ModMain.gVarQuickEntryMode)
					{
						if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true) ;
							// A throwaway ToolStripButton named "AddSave" is handed to
							// toolStrip1_ItemClicked as if that toolbar item had been clicked, so
							// an add is followed straight away by another add.
							ToolStripButton ts_AddSave = new ToolStripButton();
							ts_AddSave.Name = "AddSave";
							MDIMainObj.toolStrip1_ItemClicked(ts_AddSave, null);

							// Cancel is raised after the synthetic click has been dispatched.
							clsEventManager.Cancel = true;
						}
						else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
						{
							MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
							MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true) ;
							ToolStripButton ts_AddSave = new ToolStripButton();
							// After an edit, the synthetic item is named "Next" instead, so the
							// flow moves on to the following record.
							ts_AddSave.Name = "Next";
							MDIMainObj.toolStrip1_ItemClicked(ts_AddSave, null);

							clsEventManager.Cancel = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
		}

		/// <summary>
		/// Applies the same year-change lock to edits as EventMng_AddNew applies to new records.
		/// </summary>
		public void EventMng_Edit()
		{
			try
			{
				if (ModMain.gvarChangeYear)
				{
					MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK , MessageBoxIcon.Warning );
					clsEventManager.Cancel = true;
					clsEventManager.Handled = true;
					clsEventManager.Skip = true;
					return ;
				}
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
		}

		/// <summary>
		/// Refreshes the id box from GetMaxId, reading the table name from mvarMainTable.
		/// </summary>
		public void EventMng_GetAllMaxValue()
		{
			try
			{
				IdTextBox.Text = DbConnectObj.GetMaxId("HolidayId", mvarMainTable, "").ToString();
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
		}

		public void EventMng_Save()
		{
		}
		/// <summary>
		/// Exports the rows currently in the search grid through ModMain.ExcelExport, titled with
		/// the MDI parent's CurrentUILabel text. The cast requires the parent to be an MDIMain; any
		/// other parent throws, and the exception is logged.
		/// </summary>
		public void EventMng_PrintReport()
		{
			try
			{
				ModMainObj.ExcelExport(FindGridView, ((MDIMain)(this.MdiParent)).CurrentUILabel.Text, false, false, "");
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
		}
		public void EventMng_ExitForm()
		{
			this.Close();
		}
        #endregion

        #region "Find & Grid"

        /// <summary>
        /// Stored dates of 0 or '' come back as empty text, and other values are converted by
        /// dbo.fGetDateFromNumber. The column aliases match the DataPropertyName values set in
        /// ArrangeFindGrid, so the grid binds them by name.
        /// </summary>
        public void EventMng_Find()
		{
			try
			{
				SSQL = "Select  HolidayId,  Name, (case FromDate  when 0 then '' when '' then '' else (dbo.fGetDateFromNumber(FromDate)) end) as FromDate,  (case ToDate  when 0 then '' when '' then '' else (dbo.fGetDateFromNumber(ToDate)) end) as ToDate, Type,Remark From  Holiday Where deptId = "+ AppGlobel.Cache["DeptId"].ToString();

                DataTable dtbl = new DataTable();
				// Only the first table of the result is bound; a null DataSet throws here, and the
				// exception is logged.
				dtbl = DbConnectObj.GetDataSet(SSQL).Tables[0];
				FindGridView.DataSource = dtbl;
                // Both flags are cleared only after the grid has been filled; on an exception they
                // keep whatever values they already had.
                clsEventManager.Handled = false;
				clsEventManager.Cancel = false;
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
		}

		/// <summary>
		/// Sends btnViewCancel to MDIMain to close the search view; any exception is ignored.
		/// </summary>
		private void CacenlSearchButton_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				MDIMainObj.FormEvent (MDIMain.enuToolbarButtons.btnViewCancel, false, true);
			}
			catch { }
		}

		/// <summary>
		/// Takes the row of the first selected cell and reads column 0, the hidden HolidayId
		/// column. An id of 0 does nothing. With no selected cell, SelectedCells[0] throws, and the
		/// exception is logged.
		/// </summary>
		private void OkSearchButton_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				long intRowId = 0;
				if (FindGridView.Rows.Count > 0)
				{
					int iRow = FindGridView.SelectedCells[0].RowIndex;
					intRowId = long.Parse(FindGridView.Rows[iRow].Cells[0].Value.ToString());
					if (intRowId == 0)
						return ;
					// The id is stored as text on the manager before btnViewOk is fired, so the
					// view step can find the record by it.
					EventMng.DataControls.SearchRowIDValue = intRowId.ToString();
					MDIMainObj.FormEvent (MDIMain.enuToolbarButtons.btnViewOk, false, true);
				}
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
		}

		/// <summary>
		/// A double-click anywhere in the grid reuses the OK path, which acts on the selected cell
		/// rather than on the clicked one.
		/// </summary>
		private void FindGridView_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if (FindGridView.Rows.Count > 0)
					OkSearchButton_Click(null, null);
			}
			catch { }
		}
        #endregion

        #region "FindGridSetup"
        /// <summary>
        /// Builds the grid columns by hand: AutoGenerateColumns is off, so only these six columns
        /// appear and each binds to the query column of the same name. The LngId "2" branch differs
        /// from the other branch only in its header texts.
        /// </summary>
        void ArrangeFindGrid()
		{
			try
			{
				DataGridViewColumn ColumnCreateObj = new DataGridViewTextBoxColumn();
				FindGridView.AutoGenerateColumns = false;
				FindGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "HolidayId";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "HolidayId";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    // The HolidayId column is added but hidden; it must remain first, because
                    // OkSearchButton_Click reads the id from cell 0.
                    ColumnCreateObj.Visible = false;

                    //Name
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Name";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "ÌâÑ";
                    FindGridView.Columns.Add(ColumnCreateObj);

                    //FromDate
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "FromDate";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "ÈâÓä¼ Éä";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    ColumnCreateObj.DefaultCellStyle.Format = "dd-MM-yyyy";

                    //ToDate
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "ToDate";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "ÈâÓä¼  ÖçËä";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    ColumnCreateObj.DefaultCellStyle.Format = "dd-MM-yyyy";

                    //Type
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Type";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "Íý»âÓ";
                    FindGridView.Columns.Add(ColumnCreateObj);

                    //Remark
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Remark";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = " ÌíïË";
                    FindGridView.Columns.Add(ColumnCreateObj);
                }
                else
                {
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "HolidayId";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "HolidayId";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    ColumnCreateObj.Visible = false ;

                    //Name
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Name";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "Name";
                    FindGridView.Columns.Add(ColumnCreateObj);

                    //FromDate
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "FromDate";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "FromDate";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    ColumnCreateObj.DefaultCellStyle.Format = "dd-MM-yyyy";

                    //ToDate
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "ToDate";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "ToDate";
                    FindGridView.Columns.Add(ColumnCreateObj);
                    ColumnCreateObj.DefaultCellStyle.Format = "dd-MM-yyyy";

                    //Type
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Type";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "Type";
                    FindGridView.Columns.Add(ColumnCreateObj);

                    //Remark
                    ColumnCreateObj = new DataGridViewTextBoxColumn();
                    ColumnCreateObj.Name = "Remark";
                    ColumnCreateObj.DataPropertyName = ColumnCreateObj.Name;
                    ColumnCreateObj.HeaderText = "Remark";
                    FindGridView.Columns.Add(ColumnCreateObj);
                }

                // Cell text uses the default font and headers use the optional font, both taken
                // from ModMain settings.
                for (int i = 0; i <= FindGridView.Columns.Count - 1; i++)
                {
                    FindGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FindGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // ArrangeDatagrid runs before the settings below, so the lock-downs and widths set
                // here override whatever it sets.
                CommonObj.ArrangeDatagrid(FindGridView);
				FindGridView.AllowUserToResizeRows = false;
                FindGridView.AllowUserToAddRows = false;
                FindGridView.AllowUserToDeleteRows = false;
                FindGridView.ReadOnly = true;
				// Widths are percentages of the grid width that add up to 100 across the visible
				// columns. With the designer width of 462, integer arithmetic gives Name 9240 /
				// 100 = 92, the three 15% columns 69 each, and Remark 161.
				FindGridView.Columns["Name"].Width = Convert.ToInt32 (FindGridView.Width * 20 / 100);
				FindGridView.Columns["FromDate"].Width = Convert.ToInt32 (FindGridView.Width * 15 / 100);
				FindGridView.Columns["ToDate"].Width = Convert.ToInt32 (FindGridView.Width * 15 / 100);
				FindGridView.Columns["Type"].Width = Convert.ToInt32 (FindGridView.Width * 15 / 100);
				FindGridView.Columns["Remark"].Width = Convert.ToInt32 (FindGridView.Width* 35 / 100);
			}
			catch (Exception ex)
			{
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        #endregion
        #region "Designer Code"
        private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.TextBox NameTextBox;
		private System.Windows.Forms.TextBox IdTextBox;
		private System.Windows.Forms.Panel FindPanel;
		private System.Windows.Forms.Button CancelSearchButton;
		private System.Windows.Forms.Button OkSearchButton;
		private System.Windows.Forms.Label SearchLabel;
		private System.Windows.Forms.DataGridView FindGridView;
		private System.Windows.Forms.Label FromdateLabel;
		private System.Windows.Forms.TextBox TypeTextBox;
		private System.Windows.Forms.Label RremarkLabel;
		private System.Windows.Forms.Label TypeLabel;
		private System.Windows.Forms.Label ToDateLabel;
		private System.Windows.Forms.TextBox RemarkTextBox;
		/// <summary>
		/// Both date boxes use the mask 00/00/0000, so their Text includes the slash literals; that
		/// text is what DateToNumber receives during validation.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox ToDateTextBox;
		private System.Windows.Forms.MaskedTextBox FromdateTextBox;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the components container, when present, before the base Form disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.MainPanel = new System.Windows.Forms.Panel();
			this.ToDateTextBox = new System.Windows.Forms.MaskedTextBox();
			this.FromdateTextBox = new System.Windows.Forms.MaskedTextBox();
			this.RemarkTextBox = new System.Windows.Forms.TextBox();
			this.ToDateLabel = new System.Windows.Forms.Label();
			this.RremarkLabel = new System.Windows.Forms.Label();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.TypeTextBox = new System.Windows.Forms.TextBox();
			this.FromdateLabel = new System.Windows.Forms.Label();
			this.IdTextBox = new System.Windows.Forms.TextBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameTextBox = new System.Windows.Forms.TextBox();
			this.FindPanel = new System.Windows.Forms.Panel();
			this.CancelSearchButton = new System.Windows.Forms.Button();
			this.OkSearchButton = new System.Windows.Forms.Button();
			this.SearchLabel = new System.Windows.Forms.Label();
			this.FindGridView = new System.Windows.Forms.DataGridView();
			this.MainPanel.SuspendLayout();
			this.FindPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.FindGridView).BeginInit();
			this.SuspendLayout();
			//
			//MainPanel
			//
			this.MainPanel.BackColor = System.Drawing.Color.White;
			this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainPanel.Controls.Add(this.ToDateTextBox);
			this.MainPanel.Controls.Add(this.FromdateTextBox);
			this.MainPanel.Controls.Add(this.RemarkTextBox);
			this.MainPanel.Controls.Add(this.ToDateLabel);
			this.MainPanel.Controls.Add(this.RremarkLabel);
			this.MainPanel.Controls.Add(this.TypeLabel);
			this.MainPanel.Controls.Add(this.TypeTextBox);
			this.MainPanel.Controls.Add(this.FromdateLabel);
			this.MainPanel.Controls.Add(this.IdTextBox);
			this.MainPanel.Controls.Add(this.NameLabel);
			this.MainPanel.Controls.Add(this.NameTextBox);
			this.MainPanel.Location = new System.Drawing.Point(12, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(490, 179);
			this.MainPanel.TabIndex = 0;
			//
			//ToDateTextBox
			//
			this.ToDateTextBox.Location = new System.Drawing.Point(309, 54);
			this.ToDateTextBox.Mask = "00/00/0000";
			this.ToDateTextBox.Name = "ToDateTextBox";
			this.ToDateTextBox.Size = new System.Drawing.Size(100, 20);
			this.ToDateTextBox.TabIndex = 6;
			this.ToDateTextBox.Tag = "3";
			this.ToDateTextBox.ValidatingType = typeof(System.DateTime);
			//
			//FromdateTextBox
			//
			this.FromdateTextBox.Location = new System.Drawing.Point(102, 54);
			this.FromdateTextBox.Mask = "00/00/0000";
			this.FromdateTextBox.Name = "FromdateTextBox";
			this.FromdateTextBox.Size = new System.Drawing.Size(100, 20);
			this.FromdateTextBox.TabIndex = 4;
			this.FromdateTextBox.Tag = "3";
			this.FromdateTextBox.ValidatingType = typeof(System.DateTime);
			//
			//RemarkTextBox
			//
			this.RemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RemarkTextBox.Location = new System.Drawing.Point(102, 108);
			this.RemarkTextBox.Name = "RemarkTextBox";
			this.RemarkTextBox.Size = new System.Drawing.Size(307, 20);
			this.RemarkTextBox.TabIndex = 10;
			//
			//ToDateLabel
			//
			this.ToDateLabel.AutoSize = true;
			this.ToDateLabel.Location = new System.Drawing.Point(242, 57);
			this.ToDateLabel.Name = "ToDateLabel";
			this.ToDateLabel.Size = new System.Drawing.Size(47, 13);
			this.ToDateLabel.TabIndex = 5;
			this.ToDateLabel.Tag = "";
			this.ToDateLabel.Text = "Todate :";
			//
			//RremarkLabel
			//
			this.RremarkLabel.Location = new System.Drawing.Point(3, 110);
			this.RremarkLabel.Name = "RremarkLabel";
			this.RremarkLabel.Size = new System.Drawing.Size(93, 18);
			this.RremarkLabel.TabIndex = 9;
			this.RremarkLabel.Tag = "";
			this.RremarkLabel.Text = "Remark :";
			this.RremarkLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//TypeLabel
			//
			this.TypeLabel.Location = new System.Drawing.Point(3, 82);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(93, 18);
			this.TypeLabel.TabIndex = 7;
			this.TypeLabel.Tag = "";
			this.TypeLabel.Text = "Type :";
			this.TypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//TypeTextBox
			//
			this.TypeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TypeTextBox.Location = new System.Drawing.Point(102, 80);
			this.TypeTextBox.Name = "TypeTextBox";
			this.TypeTextBox.Size = new System.Drawing.Size(307, 20);
			this.TypeTextBox.TabIndex = 8;
			//
			//FromdateLabel
			//
			this.FromdateLabel.Location = new System.Drawing.Point(3, 56);
			this.FromdateLabel.Name = "FromdateLabel";
			this.FromdateLabel.Size = new System.Drawing.Size(93, 18);
			this.FromdateLabel.TabIndex = 3;
			this.FromdateLabel.Tag = "";
			this.FromdateLabel.Text = "Fromdate :";
			this.FromdateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//IdTextBox
			//
			this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IdTextBox.Location = new System.Drawing.Point(102, 3);
			this.IdTextBox.Name = "IdTextBox";
			this.IdTextBox.Size = new System.Drawing.Size(209, 20);
			this.IdTextBox.TabIndex = 0;
			this.IdTextBox.Visible = false;
			//
			//NameLabel
			//
			this.NameLabel.Location = new System.Drawing.Point(3, 30);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(93, 18);
			this.NameLabel.TabIndex = 1;
			this.NameLabel.Tag = "";
			this.NameLabel.Text = "Name :";
			this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//NameTextBox
			//
			this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameTextBox.Location = new System.Drawing.Point(102, 28);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new System.Drawing.Size(307, 20);
			this.NameTextBox.TabIndex = 2;
			//
			//FindPanel
			//
			this.FindPanel.BackColor = System.Drawing.Color.White;
			this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FindPanel.Controls.Add(this.CancelSearchButton);
			this.FindPanel.Controls.Add(this.OkSearchButton);
			this.FindPanel.Controls.Add(this.SearchLabel);
			this.FindPanel.Controls.Add(this.FindGridView);
			this.FindPanel.Location = new System.Drawing.Point(12, 200);
			this.FindPanel.Name = "FindPanel";
			this.FindPanel.Size = new System.Drawing.Size(490, 355);
			this.FindPanel.TabIndex = 1;
			//
			//CancelSearchButton
			//
			this.CancelSearchButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
			this.CancelSearchButton.Name = "CancelSearchButton";
			this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
			this.CancelSearchButton.TabIndex = 3;
			this.CancelSearchButton.Tag = "";
			this.CancelSearchButton.Text = "Cancel";
			this.CancelSearchButton.UseVisualStyleBackColor = true;
			this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
			//
			//OkSearchButton
			//
			this.OkSearchButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
			this.OkSearchButton.Name = "OkSearchButton";
			this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
			this.OkSearchButton.TabIndex = 2;
			this.OkSearchButton.Tag = "";
			this.OkSearchButton.Text = "Ok";
			this.OkSearchButton.UseVisualStyleBackColor = true;
			this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
			//
			//SearchLabel
			//
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Location = new System.Drawing.Point(10, 0);
			this.SearchLabel.Name = "SearchLabel";
			this.SearchLabel.Size = new System.Drawing.Size(47, 13);
			this.SearchLabel.TabIndex = 0;
			this.SearchLabel.Tag = "";
			this.SearchLabel.Text = "Search :";
			//
			//FindGridView
			//
			this.FindGridView.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FindGridView.Location = new System.Drawing.Point(13, 27);
			this.FindGridView.Name = "FindGridView";
			this.FindGridView.Size = new System.Drawing.Size(462, 251);
			this.FindGridView.TabIndex = 1;
			this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
			//
			//HolidayMaster
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(508, 547);
			this.ControlBox = false;
			this.Controls.Add(this.FindPanel);
			this.Controls.Add(this.MainPanel);
			this.Name = "HolidayMaster";
			this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			this.FindPanel.ResumeLayout(false);
			this.FindPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.FindGridView).EndInit();
			this.ResumeLayout(false);
		}
        #endregion
    }

}
