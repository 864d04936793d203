/*
 * Handles the timetable form's combo-box changes, menu commands and grid double-clicks. Choosing
 * an organization fills the class, teacher and subject lists. Choosing a division narrows the
 * teacher and subject lists to that division's workload and refills the grid. Menu items generate,
 * show, delete, arrange and synchronise the timetable held in the shared dtTimeTable, and the
 * arrange commands refuse to run until that table has rows. Each mode handler clears most of the
 * other mode items, and the checked mode decides what a double-click on MainDataGridView does;
 * every non-empty handler logs exceptions through AuditHelperObj.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using VidyalayaWin;
using System.Linq;
using System.Configuration;
using Sapphire.Ohu.BusinessEntity.Framework.BaseFrameworkBE;

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        #region Events

        /// <summary>
        /// Rebuilds the teacher and subject lists from ttTeacherwiseWorkLoad rows for the chosen
        /// division, then refills the grid. If the selection index is 0 or -1, both lists stay
        /// empty and FillGrid is not called.
        /// </summary>
        private void DivisionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both lists are cleared before the index check, so picking index 0 leaves them
                // empty rather than showing the previous division's entries.
                TeacherComboBox.DataSource = null;
                SubjectComboBox.DataSource = null;

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    DataTable dtTeacher;

                    dtTeacher = new DataTable();

                    // Only teachers with a workload row in this division are listed. DISTINCT
                    // collapses a teacher who teaches several subjects there into one entry. The
                    // display text joins Surname, Name and Father with single spaces, and the
                    // selected division value goes into the SQL text as it is.
                    Squery = "SELECT distinct T.Id,T.Surname + ' ' + T.Name + ' ' +  T.Father as Title   FROM Emp T , ttTeacherwiseWorkLoad TWL WHERE T.Id = TWL.EmpId AND TWL.DivId="
                            + DivisionComboBox.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(TeacherComboBox, Squery, "Id", "Title");

                    // Subjects are listed by their SortName, and again only those that have a
                    // workload row for the division.
                    Squery = "SELECT distinct T.Id,T.SortName as Title  FROM MstSubject T , ttTeacherwiseWorkLoad TWL WHERE T.Id = TWL.SubId AND TWL.DivId=" + DivisionComboBox.SelectedValue;
                    DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, Squery, "Id", "Title");

                    FillGrid();
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Shows the timetable, then reloads the class, teacher and subject lists for the selected
        /// organization. flg is 1 only while this handler is loading those lists, so a call that
        /// arrives in that window returns right after ShowTimeTable and leaves the lists alone. The
        /// finally block sets flg back to 0 on every exit, including that early return.
        /// </summary>
        private void OrganizationcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ShowTimeTable();
                if (flg == 1)
                    return;
                else
                {
                    // All four dependent lists are emptied before the index check, so choosing
                    // index 0 leaves them empty.
                    ClassComboBox.DataSource = null;
                    DivisionComboBox.DataSource = null;
                    SubjectComboBox.DataSource = null;
                    TeacherComboBox.DataSource = null;

                    if (OrganizationcomboBox.SelectedIndex > 0)
                    {
                        flg = 1;
                        DataTable dtClass;
                        dtClass = new DataTable();
                        // Classes come from Standard by department id. The teacher query below
                        // filters on Emp.DeptId but still needs at least one workload row per
                        // teacher.
                        Squery = " SELECT StdId,StdName from Standard where deptId =" + OrganizationcomboBox.SelectedValue;
                        DbConnectObj.LoadDropDownListValuesWithQuery(ClassComboBox, Squery, "StdId", "StdName");

                        Squery = " SELECT Distinct Id,T.Surname + ' ' + T.Name + ' ' +  T.Father as Title  FROM Emp T , ttTeacherWiseWorkLoad TWL WHERE T.Id = TWL.EmpId AND T.DeptId=" +
                              OrganizationcomboBox.SelectedValue;
                        DbConnectObj.LoadDropDownListValuesWithQuery(TeacherComboBox, Squery, "Id", "Title");

                        // Subjects are filtered by workload department and by the LngId held in
                        // AppGlobel.Cache. If that entry is null, ToString throws, and the error
                        // is logged after the class and teacher lists have already been loaded.
                        Squery = " SELECT distinct Id,SortName as SortName FROM MstSubject T , ttTeacherwiseWorkLoad TWL WHERE T.Id = TWL.SubId " +
                                         " AND TWL.deptId = " + CommonObj.checknullint(OrganizationcomboBox.SelectedValue) + " and LngId = " + AppGlobel.Cache["LngId"].ToString();

                        DbConnectObj.LoadDropDownListValuesWithQuery(SubjectComboBox, Squery, "Id", "SortName");
                    }

                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
            finally
            {

                flg = 0;
            }

        }

        /// <summary>
        /// The Generate, Show and Delete menu handlers only forward to the matching method and log
        /// any exception it throws.
        /// </summary>
        private void GenerateTimeTableMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Auto arrange needs a generated timetable: if dtTimeTable has no rows, the handler warns
        /// and stops. Otherwise the progress bar is shown with its minimum set to 1 before
        /// AutoArrangeTimeTable runs.
        /// </summary>
        private void AutoArrangeTimeTableMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtTimeTable.Rows.Count == 0)
                {
                    MessageBox.Show("Please Generate Time table once for Auto Arrange Time Table !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                AutoArrangeTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        private void ShowTimeTableMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        private void DeleteTimeTableMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }
        /// <summary>
        /// Arranges the table around one teacher. The teacher check runs first, so index 0 or -1
        /// warns and focuses the teacher list before the empty-table check is reached. The
        /// empty-table warning reuses the auto-arrange text.
        /// </summary>
        private void SetInt64acherMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (TeacherComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Teacher !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TeacherComboBox.Focus();
                    return;
                }
                if (dtTimeTable.Rows.Count == 0)
                {
                    MessageBox.Show("Please Generate Time table once for Auto Arrange Time Table !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                TeacherWiseArrangeTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as the teacher handler above, with SubjectComboBox as the
        /// required selection and SubjectWiseArrangeTimeTable doing the work.
        /// </summary>
        private void SetBySubjectMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SubjectComboBox.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SubjectComboBox.Focus();
                    return;
                }
                if (dtTimeTable.Rows.Count == 0)
                {
                    MessageBox.Show("Please Generate Time table once for Auto Arrange Time Table !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                SubjectWiseArrangeTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Runs the class-teacher arrangement with an optional period range. If Period From is
        /// empty, both range checks are skipped, whatever Period To holds.
        /// </summary>
        private void SetByClassTeacherMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtTimeTable.Rows.Count == 0)
                {
                    MessageBox.Show("Please Generate Time table once for Auto Arrange Time Table !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // When From is filled, To must be filled and must not be smaller. From 3 with To 2
                // is rejected, while From 3 with To 3 or To 5 passes. Both warnings put the focus
                // on Period From, not Period To.
                if (PeriodFromTextBox.Text != "")
                {
                    if (PeriodToTextBox.Text == "")
                    {
                        MessageBox.Show("Please Enter Value In Period To :", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PeriodFromTextBox.Focus();
                        return;
                    }

                    if (CommonObj.checknullint(PeriodToTextBox.Text.ToString()) < CommonObj.checknullint(PeriodFromTextBox.Text.ToString()))
                    {
                        MessageBox.Show("Period From Is Less then Perio To, Please Change Value !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        PeriodFromTextBox.Focus();
                        return;
                    }
                }

                progressBar1.Visible = true;
                progressBar1.Minimum = 1;
                ClassTeacherWiseArrangeTimeTable();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Switches to the schema chooser. The new form opens as a maximised child of the same MDI
        /// parent, with no title text and no control box, and then this form closes itself.
        /// </summary>
        private void ChangeTimeTableMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TimeTableSchemaNameForm TTSNF = new TimeTableSchemaNameForm();

                TTSNF.MdiParent = MdiParent;
                TTSNF.MaximizeBox = false;
                TTSNF.MinimizeBox = false;
                TTSNF.WindowState = FormWindowState.Maximized;
                TTSNF.Text = string.Empty;
                TTSNF.ControlBox = false;

            	TTSNF.Show();
                this.Close();
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Pushes the timetable to the server through the pTimeTableAdd stored procedure. Each
        /// reloaded row that has a matching tTeacherWorkLoad entry, or has EmpId 0, becomes one
        /// TimeTable element of an XML string. The remaining rows are not sent; instead their EmpId
        /// and SubId are set to 0 in the local table, which goes to UpdateData again after a
        /// successful call.
        /// </summary>
        private void synchTimeTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder StrTimeTableXmlDoc = new StringBuilder();
                string xmlDoc = string.Empty;
                DataTable dtWorkLoad = new DataTable();
                long result = 0;

                UpdateData(dtTimeTable);

                // The table is reloaded by TimeTableCode and deptid from AppGlobel.Cache, and the
                // result replaces the reference held in the field, so the loop and later code on
                // this form work on the freshly read rows.
                dtTimeTable = DbConnectObj.GetDataSet("Select * from ttTimeTable Where " +
                                                              "TimeTableCode=" + AppGlobel.Cache["TimeTableSchemaId"].ToString() +
                                                              " and deptid = " + AppGlobel.Cache["DeptId"].ToString()).Tables[0];

                const string ROOT = "TimeTable";

                StrTimeTableXmlDoc.Append("<Table>\r\n");
                
                // OrgGroupId is read before the loop, so a missing or non-numeric setting throws
                // and is logged before any per-row query runs.
                long orgGroupId = Int64.Parse(ConfigurationManager.AppSettings["OrgGroupId"].ToString());

                for (int i = 0; i < dtTimeTable.Rows.Count; i++)
                {
                    // One query runs per timetable row. The workload row must match schema,
                    // teacher, subject and division together, and only its existence matters,
                    // since the query selects the constant 1.
                    dtWorkLoad = DbConnectObj.GetDataSet("Select 1 From tTeacherWorkLoad Where " +
                                                                  "TimeTableCode=" + AppGlobel.Cache["TimeTableSchemaId"].ToString() +
                                                                  " And EmpId=" + dtTimeTable.Rows[i]["EmpId"].ToString() +
                                                                  " And SubId=" + dtTimeTable.Rows[i]["SubId"].ToString() +
                                                                  " AND DivId=" + dtTimeTable.Rows[i]["DivId"].ToString()).Tables[0];

                    // Rows with EmpId 0 are kept without a workload check. For example, a row with
                    // EmpId 12, SubId 4 and DivId 3 is sent only if tTeacherWorkLoad holds that
                    // exact combination for the current schema.
                    if (dtWorkLoad.Rows.Count > 0 || dtTimeTable.Rows[i]["EmpId"].ToString().Equals("0"))
                    {
                        // Each element is written as a self-closing TimeTable tag on its own line
                        // inside the Table root. Attribute values are the columns' ToString output
                        // placed between single quotes.
                        StrTimeTableXmlDoc.Append("<" + ROOT + " ");

                        StrTimeTableXmlDoc.Append("Id = '" + dtTimeTable.Rows[i]["Id"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("TimeTableSchemaId = '" + dtTimeTable.Rows[i]["TimeTableCode"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("EmpId = '" + dtTimeTable.Rows[i]["EmpId"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("DivId = '" + dtTimeTable.Rows[i]["DivId"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("SubId = '" + dtTimeTable.Rows[i]["SubId"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("DayNo = '" + dtTimeTable.Rows[i]["DayNo"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("DayOrder = '" + dtTimeTable.Rows[i]["DayOrder"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("LockNo = '" + dtTimeTable.Rows[i]["LockNo"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("LockColour = '" + dtTimeTable.Rows[i]["LockColour"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("SchoolRoomId = '" + dtTimeTable.Rows[i]["SchoolRoomId"].ToString() + "' ");
                        StrTimeTableXmlDoc.Append("IsBreak = '" + dtTimeTable.Rows[i]["IsBreak"].ToString() + "' ");
                        

                        StrTimeTableXmlDoc.Append("/>\r\n");

                    }
                    else
                    {
                        // The lookup matches on Id, DayOrder and DayNo, and row i itself meets all
                        // three, so the list contains at least the current row. Field<long> needs
                        // those columns to be Int64 and non-null; otherwise it throws and the
                        // whole sync ends in the catch block.
                        var teacherEMpty = (from dRow in dtTimeTable.AsEnumerable()
                                                where dRow.Field<long>("Id").ToString() == dtTimeTable.Rows[i]["Id"].ToString() &&
                                                dRow.Field<long>("DayOrder").ToString() == dtTimeTable.Rows[i]["DayOrder"].ToString() &&
                                                dRow.Field<long>("DayNo").ToString() == dtTimeTable.Rows[i]["DayNo"].ToString()
                                            select dRow).ToList();
                        if (teacherEMpty.Count > 0)
                        {
                            // Only the first match is changed. Setting it to 0 is the same value
                            // that the EmpId check above lets through, and the row itself stays in
                            // dtTimeTable.
                            teacherEMpty[0]["EmpId"] = 0;
                            teacherEMpty[0]["SubId"] = 0;
                        }
                            
                        // AcceptChanges commits the edits, so every row of dtTimeTable reports
                        // Unchanged afterwards.
                        dtTimeTable.AcceptChanges();

                    }

                }

                StrTimeTableXmlDoc.Append("</Table>");

                xmlDoc = StrTimeTableXmlDoc.ToString();

                // Two parameters are passed: the organisation group id as Int64 and the XML text
                // as a string.
                List<DataParameter> objList = new List<DataParameter>();

                DataParameter objParameter = new DataParameter();

                objParameter.Name = "@rOrgGroupId";
                objParameter.Value = orgGroupId;
                objParameter.DataType = System.Data.DbType.Int64;
                objList.Add(objParameter);

                objParameter = new DataParameter();

                objParameter.Name = "@rXMLDoc";
                objParameter.Value = xmlDoc;
                objParameter.DataType = System.Data.DbType.String;
                objList.Add(objParameter);

                DataSet ds1 = new DataSet();

                // Success is read from the first cell of the first returned row. The text 1 means
                // success, and anything else shows the error message. A result with no table or no
                // row throws on the indexing and is only logged, with no message box shown.
                ds1 = cf1.GetDatasetFromSpWithConnection("VidyalayaWin", "pTimeTableAdd", objList);

                if (ds1.Tables[0].Rows[0][0].ToString() == "1")
                    result = 1;
                else
                    result = 0;

                if (result == 1)
                {
                    UpdateData(dtTimeTable);
                    MessageBox.Show("TimeTable Data Synch Successfully...", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Error to Synch TimeTable Data !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Selects normal mode: the other mode items are cleared, ModeLabel shows NORMAL and both
        /// grids go back to the default cursor. The set colour and unset colour items are left as
        /// they are, and they act on a double-click only while normal mode is checked.
        /// </summary>
        private void normalModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                normalModeToolStripMenuItem.Checked = !normalModeToolStripMenuItem.Checked;
                normalModeToolStripMenuItem.Checked = !normalModeToolStripMenuItem.Checked;
                drageAndDropModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "NORMAL";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Selects erase mode; in this mode a double-click passes the cell's row and column to
        /// ErasePeriod.
        /// </summary>
        private void eraseModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                eraseModeToolStripMenuItem.Checked = !eraseModeToolStripMenuItem.Checked;
                eraseModeToolStripMenuItem.Checked = !eraseModeToolStripMenuItem.Checked;
                normalModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "ERASE";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Selects drag mode. The double-click handler has no branch for this mode, so a
        /// double-click there changes nothing.
        /// </summary>
        private void drageAndDropModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                drageAndDropModeToolStripMenuItem.Checked = !drageAndDropModeToolStripMenuItem.Checked;
                drageAndDropModeToolStripMenuItem.Checked = !drageAndDropModeToolStripMenuItem.Checked;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "DRAG";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Selects replace mode; in this mode a double-click records the clicked cell in the Drag
        /// fields.
        /// </summary>
        private void replaceCellModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                replaceCellModeToolStripMenuItem.Checked = !replaceCellModeToolStripMenuItem.Checked;
                replaceCellModeToolStripMenuItem.Checked = !replaceCellModeToolStripMenuItem.Checked;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "REPLACE";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Selects block mode; in this mode a double-click passes the cell's row and column to
        /// BlockPeriod.
        /// </summary>
        private void blockPeriodModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                blockPeriodModeToolStripMenuItem.Checked = !blockPeriodModeToolStripMenuItem.Checked;
                blockPeriodModeToolStripMenuItem.Checked = !blockPeriodModeToolStripMenuItem.Checked;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "BLOCK";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Turns on colour painting. Unset colour is cleared and normal mode is checked, because
        /// the double-click handler paints only inside its normal-mode branch. Unlike the plain
        /// mode handlers, this one leaves the grid cursors and the replace item as they are.
        /// </summary>
        private void setColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setColorToolStripMenuItem.Checked = !setColorToolStripMenuItem.Checked;
                setColorToolStripMenuItem.Checked = !setColorToolStripMenuItem.Checked;
                UnsetColorToolStripMenuItem.Checked = false;
                normalModeToolStripMenuItem.Checked = true;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "NORMAL";

            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Works as the counterpart of set colour: under normal mode, a double-click resets the
        /// cell to Period From's back colour and stores 0 as its LockColour.
        /// </summary>
        private void UnsetColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This toggle is overwritten two lines below, so the item always ends checked.
                // Normal mode is checked as it is for set colour.
                UnsetColorToolStripMenuItem.Checked = !UnsetColorToolStripMenuItem.Checked;
                setColorToolStripMenuItem.Checked = false;
                UnsetColorToolStripMenuItem.Checked = true;
                normalModeToolStripMenuItem.Checked = true;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                setLockToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "NORMAL";
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Toggles set-lock mode and clears the other mode items, normal included, which stops
        /// colour painting on double-click. A second click unchecks this item while the others stay
        /// cleared, leaving no mode item checked even though ModeLabel still reads Set Lock.
        /// </summary>
        private void setLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                setLockToolStripMenuItem.Checked = !setLockToolStripMenuItem.Checked;
                unSetLockToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "Set Lock";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Works as the mirror of set lock: it toggles unset-lock mode, and a second click behaves
        /// the same way.
        /// </summary>
        private void unSetLockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                unSetLockToolStripMenuItem.Checked = !unSetLockToolStripMenuItem.Checked;
                setLockToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                addInSameLectureToolStripMenuItem.Checked = false;
                ModeLabel.Text = "UnSet Lock";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        /// <summary>
        /// Toggles add-in-same-lecture mode in the same way. Like the two lock handlers, it leaves
        /// the colour items as they are.
        /// </summary>
        private void addInSameLectureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addInSameLectureToolStripMenuItem.Checked = !addInSameLectureToolStripMenuItem.Checked;
                setLockToolStripMenuItem.Checked = false;
                blockPeriodModeToolStripMenuItem.Checked = false;
                normalModeToolStripMenuItem.Checked = false;
                eraseModeToolStripMenuItem.Checked = false;
                drageAndDropModeToolStripMenuItem.Checked = false;
                replaceCellModeToolStripMenuItem.Checked = false;
                unSetLockToolStripMenuItem.Checked = false;
                ModeLabel.Text = "Add Same Lec";
                SearchdataGridView.Cursor = Cursors.Default;
                MainDataGridView.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        private void MainDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Applies the checked mode's action to the double-clicked cell. Modes are tested in the
        /// order erase, replace, block, normal, so only the first checked one acts, and drag, lock
        /// and same-lecture modes have no effect here. A header double-click gives index -1, which
        /// makes the indexing in the replace and colour branches throw; the exception is logged.
        /// </summary>
        private void MainDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (eraseModeToolStripMenuItem.Checked == true)
                {
                    ErasePeriod(e.RowIndex, e.ColumnIndex);
                }
                else if (replaceCellModeToolStripMenuItem.Checked == true)
                {
                    // Replace mode stores the cell as the drag source. DragCode is the cell text,
                    // DragDivision is the column Tag, DragDay is the row Tag plus 1 (row Tag 0
                    // gives day 1), and DragDayOrder is the Tag of the row's first cell. A null
                    // cell Value makes ToString throw, and the exception is logged.
                    DragCode = MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (!string.IsNullOrEmpty(DragCode))
                    {
                        DragDivision = MainDataGridView.Columns[e.ColumnIndex].Tag.ToString();
                        DragDay = (Convert.ToInt32(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1).ToString();
                        DragRow = e.RowIndex;
                        DragCol = e.ColumnIndex;
                        DragDayOrder = Convert.ToInt16(MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString()).ToString();
                    }
                    else
                    {
                        // An empty cell sets the stored source back to "0" for the text fields and
                        // 0 for the row and column.
                        DragDivision = "0";
                        DragDay = "0";
                        DragRow = 0;
                        DragCol = 0;
                        DragDayOrder = "0";
                    }
                }
                else if (blockPeriodModeToolStripMenuItem.Checked == true)
                {
                    BlockPeriod(e.RowIndex, e.ColumnIndex);
                }
                else if (normalModeToolStripMenuItem.Checked == true)
                {
                    if (setColorToolStripMenuItem.Checked == true)
                    {
                        // The cell is painted first. The matching dtTimeTable row is then found by
                        // Id equal to the first-cell Tag, DayOrder equal to the column Tag, and
                        // DayNo equal to the row Tag plus 1; for example, row Tag 2 looks for
                        // DayNo 3.
                        MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ColorTextBox.BackColor;
                        var result = (from dRow in dtTimeTable.AsEnumerable()
                                      where dRow.Field<long>("Id").ToString() == MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString() &&
                                      dRow.Field<long>("DayOrder").ToString() == MainDataGridView.Columns[e.ColumnIndex].Tag.ToString() &&
                                      dRow.Field<long>("DayNo").ToString() == (Convert.ToInt32(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1).ToString()
                                      select dRow).ToList();

                        if (result.Count > 0)
                        {
                            // The colour is stored as ColorTranslator.ToHtml text, which is a name
                            // for a known colour and a #RRGGBB form otherwise. Only the first
                            // match is updated, and if nothing matches, the cell stays painted
                            // with nothing stored.
                            result[0]["LockColour"] = ColorTranslator.ToHtml(ColorTextBox.BackColor);
                            dtTimeTable.AcceptChanges();
                        }
                    }
                    else if (UnsetColorToolStripMenuItem.Checked == true)
                    {
                        // Unsetting paints the cell with Period From's back colour and, through
                        // the same lookup as set colour, writes 0 into LockColour.
                        MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = PeriodFromTextBox.BackColor;

                        var result = (from dRow in dtTimeTable.AsEnumerable()
                                      where dRow.Field<long>("Id").ToString() == MainDataGridView.Rows[e.RowIndex].Cells[0].Tag.ToString() &&
                                      dRow.Field<long>("DayOrder").ToString() == MainDataGridView.Columns[e.ColumnIndex].Tag.ToString() &&
                                      dRow.Field<long>("DayNo").ToString() == (Convert.ToInt32(MainDataGridView.Rows[e.RowIndex].Tag.ToString()) + 1).ToString()
                                      select dRow).ToList();

                        if (result.Count > 0)
                        {
                            result[0]["LockColour"] = 0;
                            dtTimeTable.AcceptChanges();
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex);
            }
        }

        #endregion
    }
}
