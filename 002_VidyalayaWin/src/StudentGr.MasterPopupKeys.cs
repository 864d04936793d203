/*
 * Adds F2 shortcuts to the student form's combo boxes, each of which opens a modal master-list
 * editor and then refills the affected lists from the database. Every handler follows the same
 * sequence: on F2 it builds a popup, sets its caption, master kind and table name, and shows it
 * with ShowDialog. Once the user closes the popup, it writes a language-filtered query into the
 * shared SSQL field and hands it to DbConnectObj to rebuild one or more combo boxes. The using
 * block disposes the popup only after that reload has run. Dispose releases the designer's
 * component container before the base form.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using VidyalayaWin;

namespace VidyalayaWin
{
	public partial class StudentGr : Form,EventMng_ExitForm,EventAddNew,EventMng_AfterAddNew,EventMng_AfterEdit,EventMng_Edit,EventMng_AfterSave,EventMng_GetAllMaxValue,EventMng_PrintReport,EventMng_AfterViewOk,EventMng_Delete,EventMng_Validate,EventMng_Find,EventMng_Save
	{
		/// <summary>
		/// Any key other than F2 falls through untouched, so normal typing and navigation in the
		/// combo box keep working. Any exception thrown by the popup, the cache lookup or the
		/// reload is swallowed by the empty catch, so the key press ends without a message.
		/// </summary>
		private void ConductComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						// Caption, enum kind and table name together tell the shared popup which
						// master list to edit, so all three must name the same master.
						ObjMasterModelPopup.Text = "Lc Conduct Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuLcConduct;
						ObjMasterModelPopup.mvarTempTable = "mstLcConduct";
						// ShowDialog blocks until the popup closes, so the query below reads the
						// table only after any rows the user added or changed there.
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						// The text is selected twice, once aliased as cDesc2. That makes the
						// description serve as both the stored value and the shown text, so the
						// combo box value is the text itself rather than a row Id.
						SSQL = "Select cDesc,cDesc as cDesc2 from mstLcConduct where LngId = " + AppGlobel.Cache["LngId"].ToString();
						// The same query, column mapping and trailing arguments recur across these
						// handlers, apart from the last flag. That flag is true here and false in
						// the school-type and category handlers.
						DbConnectObj.LoadDropDownListValuesWithQuery(ConductComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Follows the conduct handler step for step, but for the remark master, and refills only
		/// LcRemarkComboBox.
		/// </summary>
		private void LcRemarkComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Lc Remark Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuLcRemark;
						ObjMasterModelPopup.mvarTempTable = "mstLcRemark";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select cDesc,cDesc as cDesc2 from mstLcRemark where LngId = " + AppGlobel.Cache["LngId"].ToString();
						DbConnectObj.LoadDropDownListValuesWithQuery(LcRemarkComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Pressing F2 on this one box edits the hobby list, but both hobby combo boxes are
		/// reloaded so they stay in step with the same table.
		/// </summary>
		private void HobbycomboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Hobby Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuHobby;
						ObjMasterModelPopup.mvarTempTable = "mstHobby";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						// Unlike the conduct and remark queries, this one sorts by description, so
						// newly added hobbies appear in alphabetical position.
						SSQL = "Select cDesc,cDesc as cDesc2 from mstHobby where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(Hobby1comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(Hobby2comboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
                    }
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Four combo boxes (father, mother and two relative fields) share the occupation master.
		/// All four are refilled from one query so none shows a stale list after an edit.
		/// </summary>
		private void OccupationComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Occupation Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuOccupation;
						ObjMasterModelPopup.mvarTempTable = "mstOccupation";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						// Select * is used with Id as the value column, so these boxes hold the
						// occupation row Id while showing cDesc. This differs from the
						// description-valued boxes elsewhere in this file.
						SSQL = "Select * from mstOccupation  where LngId = " + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(FatherOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(MotherOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(RelativeOccupcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeOccupation, SSQL, "Id", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Mirrors the occupation handler across the same four family fields. The qualification
		/// query, however, binds the description (cDesc2) as the value instead of an Id.
		/// </summary>
		private void QulificationComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Qualification Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuQualification;
						ObjMasterModelPopup.mvarTempTable = "mstQualification";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select cDesc,cDesc as cDesc2 from mstQualification  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(FatherQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(MotherQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(RelativeQualicomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeQualification, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// The school-type box is the one that raises F2 and also the only box reloaded, keyed by
		/// Id.
		/// </summary>
		private void PreSchTypComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "SchoolType Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuSchoolType;
						ObjMasterModelPopup.mvarTempTable = "mstSchoolType";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select * from mstSchoolType  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
						// This call passes false as the final flag, where most handlers pass true.
						DbConnectObj.LoadDropDownListValuesWithQuery(PreSchTypComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// The popup variable has a different name here, but the flow is the same. Two relation
		/// boxes are refilled so both reflect the edited relation list.
		/// </summary>
		private void RelativeRelationcomboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup objTmpClass = new MasterModelPopup())
					{
						objTmpClass.Text = "Relation Master";
						objTmpClass.mvarMaster = MasterModelPopup.enuMaster.enuRelation;
						objTmpClass.mvarTempTable = "mstRelation";
						objTmpClass.ShowDialog();
						objTmpClass.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select cDesc,cDesc as cDesc2 from mstRelation where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(RelativeRelationcomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
						DbConnectObj.LoadDropDownListValuesWithQuery(cmbRelativeRelation, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Scholarship categories are the only list here sorted by ORDERINDEX first, so a set
		/// display order wins over alphabetical order; ties fall back to cDesc.
		/// </summary>
		private void SchCatcomboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "ScholarshipCategory Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuScholarshipCatagory;
						ObjMasterModelPopup.mvarTempTable = "mstScholarshipCatagory";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select * from mstScholarshipCatagory where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by ORDERINDEX, cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(SchCatcomboBox, SSQL, "Id", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Uses MasterModelPopupNew rather than MasterModelPopup, with that class's own enum, for
		/// the previous-school master stored in mstSchool.
		/// </summary>
		private void PreSchoolComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopupNew ObjMasterModelPopup = new MasterModelPopupNew())
					{
						ObjMasterModelPopup.Text = "Previous School Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopupNew.enuMaster.enuPreviousSchool;
						ObjMasterModelPopup.mvarTempTable = "mstSchool";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						// The box is bound by Id, so the stored previous-school value is the row
						// key rather than the school name.
						SSQL = "Select * from mstSchool  where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(PreSchoolComboBox, SSQL, "Id", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Hostel names are bound by description, so the saved hostel value is the name text.
		/// </summary>
		private void HostelNamecomboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Hostel Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuHostel;
						ObjMasterModelPopup.mvarTempTable = "mstHostel";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select cDesc,cDesc as cDesc2 from mstHostel where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(HostelNamecomboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Bank names use the same description-as-value binding as the hostel list.
		/// </summary>
		private void BankNameComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Bank Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuBank;
						ObjMasterModelPopup.mvarTempTable = "mstBank";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select cDesc,cDesc as cDesc2 from mstBank where LngId =" + AppGlobel.Cache["LngId"].ToString() + " order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(BankNameComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Category is bound by Id and, like school type, passes false as the final reload flag.
		/// </summary>
		private void CategoryComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopup ObjMasterModelPopup = new MasterModelPopup())
					{
						ObjMasterModelPopup.Text = "Category Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopup.enuMaster.enuCatagory;
						ObjMasterModelPopup.mvarTempTable = "mstCatagory";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						SSQL = "Select * from mstCatagory where LngId =" + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(CategoryComboBox, SSQL, "Id", "cDesc", "", 0, "", false);
					}
				}
			}
			catch { }
		}
		
		/// <summary>
		/// Like the previous-school handler, this one uses MasterModelPopupNew. The caption, enum
		/// and table name here select the bus master.
		/// </summary>
		private void BusComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F2)
				{
					using (MasterModelPopupNew ObjMasterModelPopup = new MasterModelPopupNew())
					{
						ObjMasterModelPopup.Text = "Bus Master";
						ObjMasterModelPopup.mvarMaster = MasterModelPopupNew.enuMaster.enuBus;
						ObjMasterModelPopup.mvarTempTable = "mstbus";
						ObjMasterModelPopup.ShowDialog();
						ObjMasterModelPopup.StartPosition = FormStartPosition.CenterScreen;
						// The reload reads mstBus, ordered by description, and binds the
						// description as both value and text.
						SSQL = "Select cDesc,cDesc as cDesc2 from mstBus where LngId = " + AppGlobel.Cache["LngId"].ToString() + "  order by cDesc ";
						DbConnectObj.LoadDropDownListValuesWithQuery(BusComboBox, SSQL, "cDesc2", "cDesc", "", 0, "", true);
					}
				}
			}
			catch { }
		}
		/// <summary>
		/// Standard form teardown: designer-created components are disposed only on an explicit
		/// dispose, not during finalization. Base cleanup then runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Calling the base last lets the form release its own handles after the child
			// components are gone.
			base.Dispose(disposing);
		}
    }
}
