/*
 * Fills the empty periods of a stored timetable by pairing each free slot with a subject from the
 * division workload and a teacher from the teacher workload. It loads the timetable rows for the
 * cached schema and department into the form's dtTimeTable. It narrows the cached division,
 * subject and teacher tables by whichever combo boxes are selected, then makes three passes over
 * the matching slots, trying subjects in a different order each pass. Two in-memory count tables,
 * rebuilt each pass, track each teacher's periods per day and each subject's placements per
 * division per day. These counts gate every placement together with the lecture quota, teacher
 * clashes and an optional daily working-hour limit. Assignments go straight into dtTimeTable,
 * which is then shown, passed to UpdateData, and used to refresh the remaining-periods panel when
 * it is visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        public void AutoArrangeTimeTable()
        {
            try
            {
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                DataTable dtDivisionWorkLoad = new DataTable();
                DataSet ds3 = new DataSet();

                DataTable dtEmpWorkLoad = new DataTable();

                DataTable dt = new DataTable();
                DataTable dtDivision = new DataTable();
                DataTable dtTimeTableTemp = new DataTable();
                DataTable dtTimeTableDEmpCountTemp = new DataTable();
                DataTable dtTimeTableDivisionCountTemp = new DataTable();
                DataColumn dc = new DataColumn();
                DataRow dr=dtTimeTable.NewRow();

                // A From period needs a To period, and To may not be below From; for example From
                // 5 and To 3 stops the method before anything is read or changed.
                if (PeriodFromTextBox.Text != "")
                {
                    if (PeriodToTextBox.Text == "")
                    {
                        MessageBox.Show("Please Enter Value In Period To :", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (CommonObj.checknullint(PeriodToTextBox.Text.ToString()) < CommonObj.checknullint(PeriodFromTextBox.Text.ToString()))
                    {
                        MessageBox.Show("Period From Is Less then Perio To, Please Change Value !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // When the query returns no rows, dtTimeTable keeps whatever it already held, so
                // arranging then works on the table the form already has.
                ds1 = DbConnectObj.GetDataSet("Select * from ttTimeTable Where TimeTableCode=" + Convert.ToInt64(AppGlobel.Cache["TimeTableSchemaId"]) + " and deptid = " + Convert.ToInt64(AppGlobel.Cache["DeptId"]));
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    dtTimeTable = ds1.Tables[0];
                }
                // The column types set here matter: the LINQ lookups below read DayNo and Cnt with
                // Field<int> and EmpId, SubId and DivId with Field<long>, and a type mismatch
                // would throw InvalidCastException.
                dc = new DataColumn();
                dc = dtTimeTableDEmpCountTemp.Columns.Add("DayNo", typeof(Int32));
                dc = new DataColumn();
                dc = dtTimeTableDEmpCountTemp.Columns.Add("EmpId", typeof(Int64));
                dc = new DataColumn();
                dc = dtTimeTableDEmpCountTemp.Columns.Add("Cnt", typeof(Int32));

                dc = new DataColumn();
                dc = dtTimeTableDivisionCountTemp.Columns.Add("DayNo", typeof(Int32));
                dc = new DataColumn();
                dc = dtTimeTableDivisionCountTemp.Columns.Add("SubId", typeof(Int64));
                dc = new DataColumn();
                dc = dtTimeTableDivisionCountTemp.Columns.Add("DivId", typeof(Int64));
                dc = new DataColumn();
                dc = dtTimeTableDivisionCountTemp.Columns.Add("Cnt", typeof(Int32));

                // Squery and ds are form-level fields reused for each filter in turn.
                ds = AppGlobel.Cache["TimeTableDivision"] as DataSet;
                dtDivision = ds.Tables[0];
                
                // Starting with "1=1 " lets every optional clause be appended with a leading AND,
                // whatever combination of combo boxes is selected. Index 0 of each combo box means
                // no filter.
                Squery = "1=1 ";
                if (OrganizationcomboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DeptId = " + OrganizationcomboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND Id = " + DivisionComboBox.SelectedValue;
                if (TeacherComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND ClassTeacherId = " + TeacherComboBox.SelectedValue;
                // If nothing matches, the unfiltered cached table is kept rather than an empty
                // one; the same holds for the two workload filters below.
                DataRow[] rowsDiv = ds.Tables[0].Select(Squery);
                if (rowsDiv.Length > 0)
                    dtDivision = rowsDiv.CopyToDataTable();


                ds = AppGlobel.Cache["TimeTableDivisionWorkLoad"] as DataSet;
                dtDivisionWorkLoad = ds.Tables[0];

                Squery = "1 = 1 ";
                if (OrganizationcomboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DeptId = " + OrganizationcomboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DivId = " + DivisionComboBox.SelectedValue;
                if (SubjectComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND SubId = " + SubjectComboBox.SelectedValue;

                DataRow[] rows1 = ds.Tables[0].Select(Squery);
                if (rows1.Length > 0)
                    dtDivisionWorkLoad = rows1.CopyToDataTable();

                // Keeping only distinct SubId values means the subject loop below tries each
                // subject once per slot, however many workload rows it has.
                dtDivisionWorkLoad = dtDivisionWorkLoad.DefaultView.ToTable(true, "SubId");

                ds2 = AppGlobel.Cache["TimeTableTeacherWorkLoad"] as DataSet;
                dtEmpWorkLoad = ds2.Tables[0];

                Squery = "1 = 1 ";
                if (OrganizationcomboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DeptId = " + OrganizationcomboBox.SelectedValue;
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DivId = " + DivisionComboBox.SelectedValue;
                if (SubjectComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND SubId = " + SubjectComboBox.SelectedValue;
                if (TeacherComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND EmpId = " + TeacherComboBox.SelectedValue;

                DataRow[] rows = ds2.Tables[0].Select(Squery);
                if (rows.Length > 0)
                    dtEmpWorkLoad = rows.CopyToDataTable();

                Int32 subject = 0;
                Int32 division = 0;
           
           // Three passes over the same slots: pass 0 uses the distinct order, pass 1 sorts
           // subjects descending and relaxes the same-day check, and pass 2 sorts ascending. Later
           // passes can fill slots an earlier pass left empty.
           for(int c=0;c<3;c++)
            { 
                divId = string.Empty;
                // The count tables are cleared at the start of each pass, so per-day limits are
                // counted within one pass only.
                dtTimeTableDEmpCountTemp.Clear();
                dtTimeTableDivisionCountTemp.Clear();

                Squery = "1=1 ";
                if (ClassComboBox.SelectedIndex > 0)
                {
                    // The selected class is turned into a list of its divisions; for example DivId
                    // rows 4 and 7 build "4,7," and the trailing comma is cut to give "DivId IN
                    // (4,7)".
                    dt = DbConnectObj.GetDataSet("SELECT DivId FRom Division Where StdID=" + Convert.ToInt64(ClassComboBox.SelectedValue)).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        for (Int32 j = 0; j < dt.Rows.Count; j++)
                        {
                            divId = divId + dt.Rows[j][0].ToString() + ",";
                        }
                        if (divId != "")
                            divId = divId.Substring(0, divId.Length - 1);
                    }
                    Squery = Squery + " AND DivId IN (" + divId + ")";
                }
                if (DivisionComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DivId = " + DivisionComboBox.SelectedValue;
                // The day combo box index is used directly as DayNo, so index 1 selects day 1.
                if (DayComboBox.SelectedIndex > 0)
                    Squery = Squery + " AND DayNo = " + DayComboBox.SelectedIndex;
                // The period text boxes bound DayOrder; From 2 and To 5 add "DayOrder >= 2 AND
                // DayOrder <= 5".
                if (PeriodFromTextBox.Text != "")
                    Squery = Squery + " AND DayOrder >= " + PeriodFromTextBox.Text;
                if (PeriodToTextBox.Text != "")
                    Squery = Squery + " AND DayOrder <= " + PeriodToTextBox.Text;

                

                // dtTimeTableTemp is a copy of the matching slots taken at the start of the pass.
                // When no row matches, it keeps what it held before, which is empty on the first
                // pass.
                DataRow[] rows2 = dtTimeTable.Select(Squery);
                if (rows2.Length > 0)
                    dtTimeTableTemp = rows2.CopyToDataTable();

                if (c == 1)
                {
                    DataView dv = dtDivisionWorkLoad.DefaultView;
                    dv.Sort = "SubId Desc";
                    dtDivisionWorkLoad = dv.ToTable();
                }
                if (c == 2)
                {
                    DataView dv = dtDivisionWorkLoad.DefaultView;
                    dv.Sort = "SubId Asc";
                    dtDivisionWorkLoad = dv.ToTable();
                }

                // Each slot in the copy is visited once per pass, and the form's dtTimeTable is
                // read again for every check, so placements made earlier in the same pass are
                // seen.
                for (Int32 i = 0; i < dtTimeTableTemp.Rows.Count; i++)
                {
                    division = 0;
                    if (DayComboBox.SelectedIndex > 0)
                    {
                        if (DayComboBox.SelectedIndex != long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()))
                            continue;
                    }
                    // A slot with LockNo 1 is never changed by arranging.
                    if (long.Parse(dtTimeTableTemp.Rows[i]["LockNo"].ToString()) == 1)
                    {
                        continue;
                    }
                    
                    // This check runs only for slots that already have a teacher, and it uses the
                    // same count table the placement step updates.
                    if (long.Parse(dtTimeTableTemp.Rows[i]["EmpId"].ToString()) != 0)
                    {
                        // A per-day teacher count that is a multiple of three, such as 3 or 6, is
                        // reset to 0, and only this period is skipped.
                        List<DataRow> lstdtTimeTableDEmpCountTemp = (from dr1 in dtTimeTableDEmpCountTemp.AsEnumerable()
                                                                     where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                     where dr1.Field<long>("EmpId") == long.Parse(dtTimeTableTemp.Rows[i]["EmpId"].ToString())
                                                                     where dr1.Field<int>("Cnt") > 0 && dr1.Field<int>("Cnt") % 3 == 0 
                                                                     select dr1).ToList<DataRow>();
                        if (lstdtTimeTableDEmpCountTemp.Count > 0)
                        {
                            lstdtTimeTableDEmpCountTemp[0]["Cnt"] = 0;
                            continue;
                        }
                    }
                    if (long.Parse(dtTimeTableTemp.Rows[i]["SubId"].ToString()) != 0)
                    {
                        // If this subject is already counted more than once for this division on
                        // this day, only this period is skipped. Otherwise a count row
                        // starting at 1 is added for the subject already in this period.
                        List<DataRow> lstdtTimeTableDivLessCountTemp = (from dr1 in dtTimeTableDivisionCountTemp.AsEnumerable()
                                                                        where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                        where dr1.Field<long>("SubId") == long.Parse(dtTimeTableTemp.Rows[i]["SubId"].ToString())
                                                                        where dr1.Field<long>("DivId") == long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString())
                                                                        where dr1.Field<int>("Cnt") > 1
                                                                        select dr1).ToList<DataRow>();
                        if (lstdtTimeTableDivLessCountTemp.Count > 0)
                        {
                            division = 1;
                            continue;
                        }

                        // A slot that already holds a subject is counted as one placement for its
                        // division and day. This lets the later Cnt > 1 checks limit how often the
                        // same subject is added beside it.
                        dr = dtTimeTableDivisionCountTemp.NewRow();
                        dr["DayNo"] = dtTimeTableTemp.Rows[i]["DayNo"].ToString();
                        dr["SubId"] = dtTimeTableTemp.Rows[i]["SubId"].ToString();
                        dr["DivId"] = long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString());
                        dr["Cnt"] = 1;
                        dtTimeTableDivisionCountTemp.Rows.Add(dr);
                    }
                    DataTable dtTemp = new DataTable();
                    // Subjects are tried in the current pass order. The first subject and teacher
                    // that pass every check take the slot.
                    for (Int32 k = 0; k < dtDivisionWorkLoad.Rows.Count; k++)
                    {
                        // Progress is reported by the slot index, not by the subject index.
                        UpdateProgressBar(1, (i + 1));
                        subject = 0;
                        if (subject >= 1)
                            continue;

                        // Only slots with neither a teacher nor a subject are filled; a slot with
                        // just one of them set is left as it is.
                        if (long.Parse(dtTimeTableTemp.Rows[i]["EmpId"].ToString()) == 0 && CommonObj.checknullint(dtTimeTableTemp.Rows[i]["SubId"].ToString()) == 0)
                        {
                            dt = new DataTable();
                            // The candidates are the teacher workload rows for this slot's
                            // division and the current subject, taken from the already-filtered
                            // teacher table.
                            DataRow[] rows3 = dtEmpWorkLoad.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId=" + dtDivisionWorkLoad.Rows[k]["SubId"]);
                            if (rows3.Length > 0)
                                dt = rows3.CopyToDataTable();
                            for (Int64 j = 0; j < dt.Rows.Count; j++)
                            {
                                if (subject >= 1)
                                {
                                    division = 1;
                                    break;
                                }
                                // cnt counts every period already given to this teacher for this
                                // subject and division, across all days. With NoOfLecture 5 and
                                // cnt 5 the difference is 0, so the teacher is skipped.
                                int cnt = dtTimeTable.Select("SubId =" + dt.Rows[int.Parse(j.ToString())]["SubId"] + " AND EmpId =" + dt.Rows[int.Parse(j.ToString())]["EmpId"]+ " AND DivId=" + CommonObj.checknullint(dt.Rows[int.Parse(j.ToString())]["DivId"].ToString())).Length;
                                if (CommonObj.checknullint(dt.Rows[int.Parse(j.ToString())]["NoOfLecture"].ToString()) - cnt > 0)
                                {
                                    // On pass 1 only the exact day and period is checked, so a
                                    // subject already placed elsewhere that day in the division
                                    // does not block it. Passes 0 and 2 refuse any second
                                    // placement of the subject on that day.
                                    if (c == 1)
                                    {
                                        rows3 = dtTimeTable.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId= " + CommonObj.checknullint(dtDivisionWorkLoad.Rows[k]["SubId"].ToString()) + " AND DayNo=" + long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " AND DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString()));
                                    }
                                    else
                                    {
                                        rows3 = dtTimeTable.Select("DivId = " + dtTimeTableTemp.Rows[i]["DivId"].ToString() + " AND SubId= " + CommonObj.checknullint(dtDivisionWorkLoad.Rows[k]["SubId"].ToString()) + " AND DayNo=" + long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()));
                                    }
                                    dtTemp = new DataTable();
                                    if (rows3.Length > 0)
                                        dtTemp = rows3.CopyToDataTable();

                                    // Placement continues only when the subject is not yet in the
                                    // division on that day, or in that exact slot on pass 1.
                                    if (dtTemp.Rows.Count == 0)
                                    {
                                        dtTemp = new DataTable();
                                        // With FreeLectureInADay set to 1, a teacher's periods
                                        // that day are compared with the first column of the time
                                        // setup row for the day. With a value of 8, a teacher who
                                        // already has 8 periods is refused, because 8 > 8 - 1,
                                        // while 7 periods are allowed.
                                        if (FreeLectureInADay == 1)
                                        {
                                            rows3 = dtTimeTable.Select("EmpId = " + dt.Rows[int.Parse(j.ToString())]["EmpId"] + " AND DayNo=" + long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()));
                                            if (rows3.Length > 0)
                                                dtTemp = rows3.CopyToDataTable();
                           
                                             ds3 = new DataSet();
                                            DataTable dtWorkingHour = new DataTable();
                                            ds3 = AppGlobel.Cache["TimeTableTimeSetup"] as DataSet;
                                            rows3 = ds3.Tables[0].Select("DayNo=" + long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()));                            
                                            if (rows3.Length > 0)
                                                dtWorkingHour = rows3.CopyToDataTable();
                                            if (dtTemp.Rows.Count > CommonObj.checknullint(dtWorkingHour.Rows[0][0].ToString()) - 1)
                                            {
                                                // Setting division and breaking also ends the
                                                // subject loop below. The slot therefore stays empty
                                                // for this pass instead of trying other teachers or
                                                // subjects.
                                                division = 1;
                                                break;
                                            }
                                        }
                                        dtTemp = new DataTable();
                                        // The teacher must have no period at this day and DayOrder
                                        // in any division, so the same teacher is never
                                        // double-booked.
                                        rows3 = dtTimeTable.Select("EmpId = " + dt.Rows[int.Parse(j.ToString())]["EmpId"] + " AND DayNo=" + long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString()) + " And DayOrder=" + CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString()));
                                        if (rows3.Length > 0)
                                            dtTemp = rows3.CopyToDataTable();
                                        if (dtTemp.Rows.Count == 0)
                                        {
                                            // This lookup checks the candidate subject's count for
                                            // this division on this day.
                                            List<DataRow> lstdtTimeTableDivCountTemp = (from dr1 in dtTimeTableDivisionCountTemp.AsEnumerable()
                                                                                        where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                                        where dr1.Field<long>("SubId") == long.Parse(dtDivisionWorkLoad.Rows[k]["SubId"].ToString())
                                                                                        where dr1.Field<long>("DivId") == long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString())
                                                                                        where dr1.Field<int>("Cnt") > 1
                                                                                        select dr1).ToList<DataRow>();
                                            if (lstdtTimeTableDivCountTemp.Count > 0)
                                            {
                                                division = 1;
                                                break;
                                            }

                                            // If this teacher's day count stands at a multiple of
                                            // three, such as 3, it is set back to 0 and the slot
                                            // is left for this pass. After three placements, one
                                            // candidate period is refused before counting starts
                                            // again.
                                            List<DataRow> lstdtTimeTableDempCountTemp1 = (from dr1 in dtTimeTableDEmpCountTemp.AsEnumerable()
                                                                                          where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                                          where dr1.Field<long>("EmpId") == long.Parse(dt.Rows[int.Parse(j.ToString())]["EmpId"].ToString())
                                                                                          where dr1.Field<int>("Cnt") > 0 && dr1.Field<int>("Cnt") % 3 == 0 
                                                                                          select dr1).ToList<DataRow>();
                                            if (lstdtTimeTableDempCountTemp1.Count > 0)
                                            {
                                                lstdtTimeTableDempCountTemp1[0]["Cnt"] = 0;
                                                dtTimeTableDEmpCountTemp.AcceptChanges();
                                                division = 1;
                                                break;
                                            }

                                            // The assignment is made on the matching row of
                                            // dtTimeTable itself, found by day, period and
                                            // division. The rows of dtTimeTableTemp are copies, so
                                            // writing to them would not change the timetable.
                                            List<DataRow> lstdtTimeTableTemp = (from dr1 in dtTimeTable.AsEnumerable()
                                                                                where dr1.Field<long>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                                where dr1.Field<long>("DayOrder") == CommonObj.checknullint(dtTimeTableTemp.Rows[i]["DayOrder"].ToString())
                                                                                where dr1.Field<long>("DivId") == long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString())
                                                                                select dr1).ToList<DataRow>();
                                            if (lstdtTimeTableTemp.Count > 0)
                                            {
                                                lstdtTimeTableTemp[0]["EmpId"] = dt.Rows[int.Parse(j.ToString())]["EmpID"];
                                                lstdtTimeTableTemp[0]["SubId"] = dtDivisionWorkLoad.Rows[k]["SubId"];

                                                List<DataRow> lstdtTimeTableEmpCountTemp = (from dr1 in dtTimeTableDEmpCountTemp.AsEnumerable()
                                                                                            where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                                            where dr1.Field<Int64>("EmpId") == long.Parse(dt.Rows[int.Parse(j.ToString())]["EmpId"].ToString())
                                                                                            select dr1).ToList<DataRow>();
                                                // The teacher's day count starts at 1 on the first
                                                // placement of the day and is incremented after
                                                // that.
                                                if (lstdtTimeTableEmpCountTemp.Count == 0)
                                                {
                                                    dr = dtTimeTableDEmpCountTemp.NewRow();
                                                    dr["DayNo"] = dtTimeTableTemp.Rows[i]["DayNo"].ToString();
                                                    dr["EmpId"] = dt.Rows[int.Parse(j.ToString())]["EmpId"];
                                                    dr["Cnt"] = 1;
                                                    dtTimeTableDEmpCountTemp.Rows.Add(dr);
                                                }
                                                else
                                                {
                                                    lstdtTimeTableEmpCountTemp[0]["Cnt"] = CommonObj.checknullint(lstdtTimeTableEmpCountTemp[0]["Cnt"].ToString()) + 1;
                                                }
                                                dtTimeTableDEmpCountTemp.AcceptChanges();

                                                // The subject's count for this division and day is
                                                // created or incremented the same way, and it feeds
                                                // the Cnt > 1 checks for later slots.
                                                List<DataRow> lstdtTimeTableDivisionCountTemp = (from dr1 in dtTimeTableDivisionCountTemp.AsEnumerable()
                                                                                                 where dr1.Field<int>("DayNo") == long.Parse(dtTimeTableTemp.Rows[i]["DayNo"].ToString())
                                                                                                 where dr1.Field<long>("DivId") == long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString())
                                                                                                 where dr1.Field<long>("SubId") == long.Parse(dtDivisionWorkLoad.Rows[k]["SubId"].ToString())
                                                                                                 select dr1).ToList<DataRow>();
                                                if (lstdtTimeTableDivisionCountTemp.Count == 0)
                                                {
                                                    dr = dtTimeTableDivisionCountTemp.NewRow();
                                                    dr["DayNo"] = dtTimeTableTemp.Rows[i]["DayNo"].ToString();
                                                    dr["SubId"] = dtDivisionWorkLoad.Rows[int.Parse(k.ToString())]["SubId"].ToString();
                                                    dr["DivId"] = long.Parse(dtTimeTableTemp.Rows[i]["DivId"].ToString());
                                                    dr["Cnt"] = 1;
                                                    dtTimeTableDivisionCountTemp.Rows.Add(dr);
                                                }
                                                else
                                                {
                                                    lstdtTimeTableDivisionCountTemp[0]["Cnt"] = CommonObj.checknullint(lstdtTimeTableDivisionCountTemp[0]["Cnt"].ToString()) + 1;
                                                }
                                                dtTimeTableDivisionCountTemp.AcceptChanges();
                                            }
                                            // AcceptChanges marks the edited rows as unchanged in
                                            // dtTimeTable's row state.
                                            dtTimeTable.AcceptChanges();
                                            // Once the slot has been handled, no further teachers
                                            // are tried, and the check below ends the subject
                                            // loop, so the pass moves on to the next slot.
                                            division = 1;
                                            break;
                                        }

                                    }
                                }
                            }
                        }
                        // Any refusal or placement that sets division ends the search for this
                        // slot. division is reset to 0 when the next slot starts.
                        if(division==1)
                        {
                            break; 
                        }
                    }
                }
            }

            // The arranged dtTimeTable is shown and then handed to UpdateData, and only after all
            // three passes.
            ShowTimeTable();
            progressBar1.Visible = false;
            UpdateData(dtTimeTable);

            // The remaining-periods panel is refreshed only if it is already open. It is reloaded
            // with the rows of the selected division, and the replace and with selections are
            // cleared.
            if (RemainPanel.Visible)
            {
                dt = new DataTable();
                DataRow[] rows3 = dtTimeTable.Select("DivId = " + long.Parse(DivisionComboBox.SelectedValue.ToString()));
                if (rows3.Length > 0)
                {
                    dt = rows3.CopyToDataTable();
                }
                if (dt.Rows.Count > 0)
                {
                    RemainPanel.Visible = true;
                    RemainPanel.Top = 199;
                    RemainPanel.Left = 27;
                    ReplaceThisLabel.Text = "";
                    WithLabel.Text = "";
                    replaceDayNo = 0; replaceDayOrder = 0; WithDayNo = 0; WithDayOrder = 0;
                    replaceEmpId = 0; withEmpId = 0;
                    ShowRemainTimeTable(dt);
                }
            }

            }
            catch (Exception Ex)
            {
                // Any exception in the arranging hides the progress bar and is written to the
                // error log under this form and method name. Placements already made stay in
                // dtTimeTable.
                progressBar1.Visible = false;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
       }
    }
}
