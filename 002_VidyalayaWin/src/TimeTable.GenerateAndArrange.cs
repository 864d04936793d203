/*
 * Builds, clears and fills the period grid held in the form's shared dtTimeTable for the timetable
 * code and department read from AppGlobel.Cache. GenerateTimeTable makes one empty slot row per
 * division, day and period from cached division and time-setup data, or adds missing periods to a
 * table already stored, then saves and redraws it. DeleteTimeTable removes the stored rows after
 * three confirmations. The two arrange methods read and change the rows dtTimeTable already holds,
 * putting teacher and subject pairs from the cached teacher workload into empty, unlocked slots,
 * then write the table back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        /// <summary>
        /// Takes one of two paths. If stored rows exist for this code and department, it asks to
        /// regenerate and on Yes appends only the periods missing per day. Otherwise it builds the
        /// whole table from scratch.
        /// </summary>
        public void GenerateTimeTable()
        {
            try
            {
                DataColumn dcol=new DataColumn();
                dtTimeTable = new DataTable();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataTable  dtDayOrd=new DataTable();
                DataRow dr;
                DataTable dtDiv = new DataTable();

                // Loads every stored slot row for the current code and department; the result
                // decides which path runs.
                ds2 = DbConnectObj.GetDataSet("Select * from ttTimeTable Where TimeTableCode=" + AppGlobel.Cache["TimeTableSchemaId"].ToString() + " and  DeptId = " + AppGlobel.Cache["DeptId"].ToString());
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    // dtTimeTable takes the loaded rows, so rows appended below follow the column
                    // layout coming from the database, not the columns defined further down.
                    dtTimeTable = ds2.Tables[0];
                    DialogResult newDialog;
                    newDialog = MessageBox.Show("TimeTable Already Generated.. like to Regenerate", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (newDialog == DialogResult.No)
                        return;
                    // One row per day number, holding the highest stored period for that day
                    // across all divisions; column 0 is that maximum and column 1 is DayNo, and
                    // the loops below read them by position.
                    dtDayOrd = DbConnectObj.GetDataSet("Select Max(DayOrder),T.DayNo From ttTimeTable t, Division D Where t.DivId= D.DivId And T.TimeTableCode="+AppGlobel.Cache["TimeTableSchemaId"].ToString()+" And T.DeptId = "+AppGlobel.Cache["DeptId"].ToString()+" Group By T.DayNo").Tables[0];
                    ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                    dtDiv = ds.Tables[0];

                    // Index 0 means no organization filter; any higher selection narrows the
                    // divisions to the selected department.
                    if (OrganizationcomboBox.SelectedIndex > 0)
                    {
                        DataRow[] dr1 = ds.Tables[0].Select("DeptId = " + OrganizationcomboBox.SelectedValue);
                        dtDiv = dr1.CopyToDataTable();
                    }
                    // ds now switches to the time setup, whose rows give a period count in column
                    // 0 and a day value in column 1.
                    ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;

                    for (int i = 0; i < dtDayOrd.Rows.Count; i++)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            // Rows are added only when the setup allows more periods for that day
                            // than are stored; an equal or smaller count adds nothing and leaves
                            // the stored rows as they are.
                            if (dtDayOrd.Rows[i][1].ToString().Equals(ds.Tables[0].Rows[j][1].ToString()) && long.Parse(dtDayOrd.Rows[i][0].ToString()) < long.Parse(ds.Tables[0].Rows[j][0].ToString()))
                            {

                                // Runs once per missing period; the count is the setup count minus
                                // the stored maximum.
                                for (int k = 0; k < long.Parse(ds.Tables[0].Rows[j][0].ToString()) - long.Parse(dtDayOrd.Rows[i][0].ToString()); k++)
                                {
                                    for (int x = 0; x < dtDiv.Rows.Count; x++)
                                    {
                                        dr = dtTimeTable.NewRow();
                                        dr["TimeTableCode"] = AppGlobel.Cache["TimeTableSchemaId"].ToString().ToString();
                                        dr["empId"] = 0;
                                        dr["divId"] = long.Parse(dtDiv.Rows[x]["Id"].ToString());
                                        dr["subId"] = 0;
                                        dr["dayno"] = dtDayOrd.Rows[i][1].ToString();
                                        // Continues numbering after the stored maximum: with 6
                                        // stored and 8 in the setup, k runs 0 and 1, giving
                                        // periods 7 and 8 for every division.
                                        dr["DAYORDER"] = long.Parse(dtDayOrd.Rows[i][0].ToString()) + k + 1;
                                        dr["lockno"] = 0;
                                        dr["lockColour"] = 0;
                                        dr["stdId"] = long.Parse(dtDiv.Rows[x]["ClassId"].ToString());
                                        dr["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                                        dr["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                                        dtTimeTable.Rows.Add(dr);
                                    }
                                }

                            }
                        }                       
                    }
                    // dtTimeTable still holds the loaded rows plus the added ones, so the stored
                    // rows are deleted first and the whole set is then passed to SaveData.
                    Squery = "Delete  from ttTimeTable Where TimeTableCode = " + AppGlobel.Cache["TimeTableSchemaId"].ToString() + "  and  DeptId = " + AppGlobel.Cache["DeptId"].ToString();                     
                    DbConnectObj.GetDataSet(Squery);
                    SaveData(dtTimeTable); 
                    ShowTimeTable();
                    MessageBox.Show("Time Table Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the form as having a timetable, and return skips the fresh-build path
                    // below.
                    IsExistTimeTable = true;
                    return;
                }

                // Fresh path: no stored rows were found for this code and department.
                ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                dtDiv = ds.Tables[0];

                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    DataRow[] dr1 = ds.Tables[0].Select("DeptId = " + OrganizationcomboBox.SelectedValue);
                    dtDiv = dr1.CopyToDataTable();
                }
                ds = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;

                // dtTimeTable was replaced by an empty DataTable at the start, so its columns are
                // defined here with the same names each new row fills in.
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("TimeTableCode", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("empId", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("divId", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("subId", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("dayno", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("DAYORDER", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("lockno", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("lockColour", typeof(String));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("stdId", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("deptId", typeof(Int64));
                dcol = new DataColumn();
                dcol = dtTimeTable.Columns.Add("orgId", typeof(Int64));
                // Builds one row per division, day and period, in that nesting order. For example,
                // 3 divisions and 5 days of 8 periods each give 120 rows.
                for (int Div = 0; Div < dtDiv.Rows.Count; Div++)
                {
                    for (int Day = 0; Day <= ds.Tables[0].Rows.Count - 1; Day++)
                    {
                        // The period count for each setup day comes from its first column through
                        // CommonObj.checknullint.
                        for (int Per = 0; Per < CommonObj.checknullint(ds.Tables[0].Rows[Day][0].ToString()); Per++)
                        {
                            dr = dtTimeTable.NewRow();
                            dr["TimeTableCode"] = AppGlobel.Cache["TimeTableSchemaId"].ToString().ToString();
                            dr["empId"] = 0;
                            dr["divId"] = long.Parse(dtDiv.Rows[Div]["Id"].ToString());
                            dr["subId"] = 0;
                            // Stored day numbers are DayId plus one, so DayId 0 becomes day 1;
                            // periods are numbered from 1.
                            dr["dayno"] = int.Parse(ds.Tables[0].Rows[Day]["DayId"].ToString()) + 1;
                            dr["DAYORDER"] = Per + 1 ;
                            dr["lockno"] = 0;
                            dr["lockColour"] = 0;
                            dr["stdId"] = Int64.Parse(dtDiv.Rows[Div]["ClassId"].ToString());
                            dr["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                            dr["orgId"] = AppGlobel.Cache["OrgId"].ToString();
                            dtTimeTable.Rows.Add(dr);

                        }
                    }
                }
               // Unlike the regenerate path, the table is shown before it is saved, and no delete
               // is needed because nothing was stored.
               ShowTimeTable(); 
                MessageBox.Show("Time Table Generated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SaveData(dtTimeTable); 

            }
            catch (Exception ae)
            {                
                // Any failure is only logged through AuditHelperObj and not rethrown, so rows
                // added before the error stay in dtTimeTable.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ae, false);
            }
        }
        /// <summary>
        /// Asks the same Yes/No question three times; a No at any step returns before anything is
        /// deleted. It then deletes the stored rows for the current code and department, empties
        /// the in-memory table and records the action in the user log.
        /// </summary>
        public void DeleteTimeTable()
        {
            try
            {
                DialogResult newDialog;
                newDialog = MessageBox.Show("Are You Sure To Delete The Time Table ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (newDialog == DialogResult.No)
                    return;
                newDialog = MessageBox.Show("Are You Sure To Delete The Time Table ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (newDialog == DialogResult.No)
                    return;
                newDialog = MessageBox.Show("Are You Sure To Delete The Time Table ", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (newDialog == DialogResult.No)
                    return;
                Squery = "Delete  from ttTimeTable Where TimeTableCode = " + AppGlobel.Cache["TimeTableSchemaId"].ToString()+ "  and  DeptId = " + AppGlobel.Cache["DeptId"].ToString();
                // The delete statement runs through GetDataSet, the same call used for queries
                // elsewhere in this code.
                DbConnectObj.GetDataSet(Squery);
                // Clear removes the rows but keeps the column definitions, so the table shown
                // below and any later arrange call see an empty grid with the same layout.
                dtTimeTable.Clear();
                // The log entry records the timetable code, department and current user name from
                // the cache, tagged TIMETABLE-DELETE.
                ModMainObj.CreateUserLog("ttTimeTable",CommonObj.checknullstring("TimeTableCode-"+AppGlobel.Cache["TimeTableSchemaId"].ToString()+",DeptId-"+AppGlobel.Cache["DeptId"].ToString()+",UserName-"+AppGlobel.Cache["UserName"].ToString()),"TIMETABLE-DELETE","");
                MessageBox.Show("Timetable Deleted", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ShowTimeTable(); 
            }
            catch (Exception ae)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ae, false);
            }
        }

        /// <summary>
        /// Fills empty, unlocked slots for the teacher chosen in TeacherComboBox. It narrows the
        /// cached division, division workload and teacher workload data, builds a row filter from
        /// the class, division, day and period controls, and copies the matching slots into
        /// dtTimeTableTemp. For each empty copied slot it gives the real dtTimeTable row the first
        /// subject of that teacher that still has lectures left and does not clash. It then saves
        /// the result through UpdateData and refreshes the grid.
        /// </summary>
        public void TeacherWiseArrangeTimeTable()
        {
            try
            {
                DataSet ds1 = new DataSet();
                DataTable dtDiv = new DataTable();
                DataSet ds2; DataTable dtTeach; DataTable dt,dtData;
                DataTable dtWorkLoad = new DataTable();
                DataTable dtTimeTableTemp = new DataTable();
                DataRow[] dr1; int q; int k;
                dt = new DataTable();
                dtData = new DataTable();
                ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                dtDiv = ds.Tables[0];
                
                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                dr1 = ds.Tables[0].Select("DeptId = " + OrganizationcomboBox.SelectedValue);
                // The length check is needed because CopyToDataTable throws when it gets no rows;
                // with no match, the unfiltered table stays in use.
                if(dr1.Length>0)
                dtDiv = dr1.CopyToDataTable();
                }
               
                // The division workload sets only how many passes the loop below makes, after it
                // is reduced to distinct subjects.
                ds = AppGlobel.Cache["TimeTableDivisionWorkLoad"] as DataSet;
                dtWorkLoad = ds.Tables[0];
                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    dr1 = dtWorkLoad.Select("DeptId = " + OrganizationcomboBox.SelectedValue);
                    if (dr1.Length > 0)
                    dtWorkLoad = dr1.CopyToDataTable();
                }
                // ToTable(true, "SubId") keeps one row per distinct SubId. For example, 10
                // workload rows covering 4 subjects become 4 rows, which means 4 passes over the
                // slots.
                dtWorkLoad = dtWorkLoad.DefaultView.ToTable(true, "SubId");
 
                ds2 = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                dtTeach = ds2.Tables[0];
                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    // With an organization selected, the teacher workload is narrowed to that
                    // department and the chosen teacher; the per-slot lookup below filters by
                    // teacher in either case.
                    dr1 = dtTeach.Select("DeptId = " + OrganizationcomboBox.SelectedValue + " And EmpId=" + TeacherComboBox.SelectedValue);
                    if(dr1.Length>0)
                    dtTeach = dr1.CopyToDataTable();                    
                }
                divId = string.Empty;
                // "1=1 " is always true, so each optional filter below can simply be appended with
                // " AND ...".
                Squery = "1=1 ";
                if (ClassComboBox.SelectedIndex > 0)
                {
                    // Collects the DivId values of the chosen class from Division and joins them
                    // with commas, so divisions 4, 7 and 9 give "4,7,9" for the IN clause.
                    DataTable dtDivClass = DbConnectObj.GetDataSet("SELECT DivId FRom Division Where StdID=" + ClassComboBox.SelectedValue).Tables[0];
                    if (dtDivClass.Rows.Count > 0)
                    {
                        for (int k1 = 0; k1 < dtDivClass.Rows.Count; k1++)
                        {

                            divId = divId + dtDivClass.Rows[k1][0].ToString()+",";
                        }
                        // Removes the trailing comma left by the loop.
                        if (divId != "")
                            divId = divId.Substring(0,  divId.Length - 1);
                    }
                   Squery = Squery + " AND DivId IN (" + divId + ")";
                }
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DivId = " + DivisionComboBox.SelectedValue;

                // The combo's selected index is used directly as the day number; index 0 means no
                // day filter.
                if (DayComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DayNo = " + DayComboBox.SelectedIndex.ToString();
                // Both period bounds are inclusive and go into the filter exactly as typed; From 3
                // and To 5 select periods 3, 4 and 5.
                if (PeriodFromTextBox.Text != "")
                    Squery = Squery + " AND DayOrder >= " + PeriodFromTextBox.Text;
                if (PeriodToTextBox.Text != "")
                    Squery = Squery + " AND DayOrder <= " + PeriodToTextBox.Text;
                // CopyToDataTable makes a separate table, so the assignments below are written to
                // the matching dtTimeTable row, and the copied rows keep the values they had when
                // copied. If nothing matches, dtTimeTableTemp stays empty and the loops do
                // nothing.
                dr1 =  dtTimeTable.Select(Squery);
                if (dr1.Length > 0)
                dtTimeTableTemp = dr1.CopyToDataTable();
                 q = 0; k=0;

                // Repeats the pass over the slots once per distinct subject. The pass does not
                // read that SubId, and the teacher clash check stops the same teacher from filling
                // a slot twice.
                for (int j = 0; j < dtWorkLoad.Rows.Count; j++)
                {
                    for (int i = 0; i < dtTimeTableTemp.Rows.Count; i++)
                    {
                        // Slots with LockNo 1 are never touched by any pass.
                        if (int.Parse(dtTimeTableTemp.Rows[i]["LockNo"].ToString()) == 1)
                            continue;
                    // Progress is reported with the slot position, which starts again on each
                    // outer pass.
                    UpdateProgressBar(1, i + 1);
                    if (k > 1)
                    {
                        var aa = dtTimeTable.AsEnumerable().Where(r => r.Field<long>("Dayno") == dtTimeTableTemp.Rows[i - 1]["Dayno"].AsInt()).
                           Where(r => r.Field<long>("DayOrder") == CommonObj.checknullint(dtTimeTableTemp.Rows[i - 1]["DayOrder"].ToString())).
                           Where(r => r.Field<long>("DivId") == CommonObj.checknullint(dtTimeTableTemp.Rows[i - 1]["DivId"].ToString())).ToList();
                        if (aa.Count > 0)
                        {
                            aa[0]["EmpId"] = "0";
                            aa[0]["SubId"] = "0";
                            dtTimeTable.AcceptChanges();
                        }
                    }
                        // Only slots whose copied EmpId and SubId are both 0 are filled.
                        if (long.Parse(dtTimeTableTemp.Rows[i]["EmpId"].ToString()) == 0 && CommonObj.checknullint(dtTimeTableTemp.Rows[i]["SubId"].ToString()) == 0 )
                        {
                            dtData = new DataTable();
                           // Takes the chosen teacher's workload rows for this slot's division;
                           // each row gives a SubId and the NoOfLecture allowed.
                           dr1 = dtTeach.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND EmpId=" + TeacherComboBox.SelectedValue);
                           if (dr1.Length > 0)
                           dtData = dr1.CopyToDataTable();
                        for (int z = 0; z < dtData.Rows.Count; z++)
                        {
                            // q counts rows across the whole table, on every day, that already
                            // pair this subject and teacher in this division. With NoOfLecture 5
                            // and q 5 the subject is full and skipped; with q 3 it still has 2
                            // lectures left.
                            q = dtTimeTable.Select("SubId =" + dtData.Rows[z]["SubId"].ToString() + " AND EmpId =" + TeacherComboBox.SelectedValue + " AND DivId=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DivId"].ToString())).Length;
                            if (CommonObj.checknullint(dtData.Rows[z]["NoOfLecture"].ToString()) - q > 0)
                            {

                                // Skips the slot if the table already has a row for this division,
                                // day and period with a matching SubId, or the teacher already
                                // teaches at this day and period in any division.
                                dr1 = dtTimeTable.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId= " + dtData.Rows[z]["EmpId"].ToString() + " AND DayNo=" + int.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " AND DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString()));
                                dt = new DataTable();
                                if ( dr1.Length > 0)
                                dt = dr1.CopyToDataTable();
                                // The second condition looks across all divisions for any row that
                                // already has this teacher at the same day and period.
                                if(dt.Rows.Count==0 && dtTimeTable.Select("EmpId = " + dtData.Rows[z]["EmpId"] + " AND DayNo=" + int.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " AND DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString())).Length == 0)
                                {
                                    // Finds the real dtTimeTable row for this slot by day, period
                                    // and division, because the row in dtTimeTableTemp is only a
                                    // copy.
                                    var cc = dtTimeTable.AsEnumerable().Where(r => r.Field<long>("Dayno") == dtTimeTableTemp.Rows[i]["Dayno"].AsInt()).
                                   Where(r => r.Field<long>("DayOrder") == CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString())).
                                    Where(r => r.Field<long>("DivId") == CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DivId"].ToString())).ToList();
                                    if (cc.Count > 0)
                                    {
                                        cc[0]["EmpId"] = dtData.Rows[z]["EmpId"];
                                        cc[0]["SubId"] = dtData.Rows[z]["SubId"];
                                    }
                                    // AcceptChanges resets row states to Unchanged; the next
                                    // Select calls already see the new EmpId and SubId.
                                    dtTimeTable.AcceptChanges();
                                    // Ends the subject search for this slot, so each slot gets at
                                    // most one subject in a pass.
                                    break;
                                }
                            }
                        }
                    }
                }
                }
                // Writes the whole table back through UpdateData, then redraws with FillGrid; the
                // progress bar is hidden here and also in the catch block.
                UpdateData(dtTimeTable);
                FillGrid();
                progressBar1.Visible = false;
            }
            catch (Exception ae)
            {
                progressBar1.Visible = false;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ae, false);
            }
        }

        /// <summary>
        /// Works like the teacher-wise method, but for the subject chosen in SubjectComboBox. Any
        /// teacher who has a workload row for that subject in the slot's division may take an
        /// empty, unlocked slot, as long as their lecture count allows it and nothing clashes. The
        /// result is shown and then saved through UpdateData.
        /// </summary>
        public void SubjectWiseArrangeTimeTable()
        {
            try
            {
                DataSet ds1 = new DataSet();
                DataTable dtDiv = new DataTable(); DataSet ds2; DataTable dtTeach; DataTable dt, dtData;
                DataTable dtWorkLoad = new DataTable();
                DataTable dtTimeTableTemp = new DataTable();
                 DataRow[] dr1;
                int q; int k;
                dt = new DataTable();
                dtData = new DataTable();
                ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                dtDiv = ds.Tables[0];

                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    dr1 = ds.Tables[0].Select("DeptId = " + OrganizationcomboBox.SelectedValue);                    
                    if (dr1.Length > 0)
                    dtDiv = dr1.CopyToDataTable();
                }

                ds = AppGlobel.Cache["TimeTableDivisionWorkLoad"] as DataSet;
                dtWorkLoad = ds.Tables[0];

                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    // With an organization selected, the workload is narrowed to that department
                    // and the chosen subject before it is reduced to distinct SubIds.
                    dr1 = dtWorkLoad.Select("DeptId = " + OrganizationcomboBox.SelectedValue+" And SubId="+ SubjectComboBox.SelectedValue);
                   if (dr1.Length > 0)
                    dtWorkLoad = dr1.CopyToDataTable(); 
                }
                dtWorkLoad = dtWorkLoad.DefaultView.ToTable(true, "SubId");

                ds2 = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                dtTeach = ds2.Tables[0];
                if (OrganizationcomboBox.SelectedIndex > 0)
                {
                    // The teacher workload is narrowed only by department, because any teacher of
                    // the subject may be used.
                    dr1 = dtTeach.Select("DeptId = " + OrganizationcomboBox.SelectedValue);
                    if (dr1.Length > 0)
                    dtTeach = dr1.CopyToDataTable();
                }
                Squery = "1=1 ";
                divId = string.Empty;
                if (ClassComboBox.SelectedIndex > 0)
                {
                    // Here the class's division ids come from tDivision by ClassID, not from
                    // Division by StdID as in the teacher-wise method.
                    DataTable dtDivClass = DbConnectObj.GetDataSet("SELECT Id FRom tDivision Where ClassID=" + ClassComboBox.SelectedValue).Tables[0];
                    if (dtDivClass.Rows.Count > 0)
                    {
                        for (int k1 = 0; k1 < dtDivClass.Rows.Count; k1++)
                        {

                            divId = divId + dtDivClass.Rows[k1][0].ToString() + ",";
                        }
                        if (divId != "")
                            divId = divId.Substring(0, divId.Length - 1);
                    }
                    Squery = Squery + " AND DivId IN (" + divId + ")";
                }
                if (DayComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DayNo = " + DayComboBox.SelectedIndex.ToString();
                if (PeriodFromTextBox.Text != "")
                    Squery = Squery + " AND DayOrder >= " + PeriodFromTextBox.Text;
                if (PeriodToTextBox.Text != "")
                    Squery = Squery + " AND DayOrder <= " + PeriodToTextBox.Text;

                // All clauses are joined with AND, so adding the division filter last gives the
                // same rows as adding it earlier.
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DivId = " + DivisionComboBox.SelectedValue;
                dr1 = dtTimeTable.Select(Squery);
                
                 if (dr1.Length > 0)
                dtTimeTableTemp = dr1.CopyToDataTable();
                 
                q = 0; k = 0;

                for (int j = 0; j < dtWorkLoad.Rows.Count; j++)
                {
                    for (int i = 0; i < dtTimeTableTemp.Rows.Count; i++)
                    {
                        if (int.Parse(dtTimeTableTemp.Rows[i]["LockNo"].ToString()) == 1)
                            continue;
                        UpdateProgressBar(1, i + 1);
                        if (k > 1)
                        {
                            var bb = dtTimeTable.AsEnumerable().Where(r => r.Field<long>("Dayno") == dtTimeTableTemp.Rows[i - 1]["Dayno"].AsInt()).
                               Where(r => r.Field<long>("DayOrder") == CommonObj.checknullint(dtTimeTableTemp.Rows[i - 1]["DayOrder"].ToString())).
                               Where(r => r.Field<long>("DivId") == CommonObj.checknullint(dtTimeTableTemp.Rows[i - 1]["DivId"].ToString())).ToList();
                            if (bb.Count > 0)
                            {
                                bb[0]["EmpId"] = "0";
                                bb[0]["SubId"] = "0";
                                dtTimeTable.AcceptChanges();
                            }
                        }
                        if (long.Parse(dtTimeTableTemp.Rows[i]["EmpId"].ToString()) == 0 && CommonObj.checknullint(dtTimeTableTemp.Rows[i]["SubId"].ToString()) == 0)
                        {
                            dtData = new DataTable();
                            // Lists the teachers who have a workload row for the chosen subject in
                            // this slot's division.
                            dr1 = dtTeach.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId=" + SubjectComboBox.SelectedValue);
                            if (dr1.Length > 0)
                            dtData = dr1.CopyToDataTable();
                            for (int z = 0; z < dtData.Rows.Count; z++)
                            {
                                // q counts rows on every day that already pair the chosen subject
                                // with this teacher in this division, and it is compared with that
                                // teacher's NoOfLecture.
                                q = dtTimeTable.Select("SubId =" + SubjectComboBox.SelectedValue + " AND EmpId =" + dtData.Rows[z]["EmpId"] + " AND DivId=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DivId"].ToString())).Length;
                                dt = new DataTable();
                                if (CommonObj.checknullint(dtData.Rows[z]["NoOfLecture"].ToString()) - q > 0)
                                {
                                 
                                    // Skips the slot if this division already has the chosen
                                    // subject at the same day and period, or the teacher already
                                    // teaches at this day and period in any division.
                                    dr1 = dtTimeTable.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId= " + SubjectComboBox.SelectedValue + " AND DayNo=" + int.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " AND DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString()));
                                    dt = new DataTable();
                                    if(dr1.Length > 0)
                                    dt = dr1.CopyToDataTable();
                                    // There is no break after a slot is assigned, but the first
                                    // check then finds the chosen subject in that slot, so later
                                    // teachers in the list skip it.
                                    if(dt.Rows.Count==0 && dtTimeTable.Select("EmpId = " + dtData.Rows[z]["EmpId"] + " AND DayNo=" + int.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " AND DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString())).Length == 0)
                                    {
                                        var cc = dtTimeTable.AsEnumerable().Where(r => r.Field<long>("Dayno") == dtTimeTableTemp.Rows[i]["Dayno"].AsInt()).
                                       Where(r => r.Field<long>("DayOrder") == CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString())).
                                        Where(r => r.Field<long>("DivId") == CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DivId"].ToString())).ToList();
                                        if (cc.Count > 0)
                                        {
                                            cc[0]["EmpId"] = dtData.Rows[z]["EmpId"];
                                            // SubId is taken straight from the combo's
                                            // SelectedValue, not from the workload row.
                                            cc[0]["SubId"] = SubjectComboBox.SelectedValue;
                                        }
                                        dtTimeTable.AcceptChanges();
                                    }
                                }
                            }
                        }                       
                    }
                }
                // The display is refreshed before the save here, and FillGrid is not called.
                ShowTimeTable();
                UpdateData(dtTimeTable);
                progressBar1.Visible = false;
            }
            catch (Exception ae)
            {
                // The progress bar is hidden before logging, so a failure does not leave it on
                // screen.
                progressBar1.Visible = false;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ae, false);
            }
        }
    }

}
