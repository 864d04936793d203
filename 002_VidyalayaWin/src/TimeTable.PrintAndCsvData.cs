/*
 * Builds timetable reports for the TimeTable form and writes grid edits back to the database. The
 * divisionwise and teacherwise handlers clear the current user's rows in ttTimetablePrint, build
 * one row per period with a day-column cell for each slot read from ttTimeTable, insert those
 * rows, and open a Crystal report filtered to that user and department. PrintTimeTable instead
 * reports straight from ttTimeTable, using a selection formula built from the form's filters.
 * SaveData bulk-inserts rows into ttTimeTable. UpdateData runs when the form closes: it stages the
 * grid's table in a temp table and updates teacher and subject on the matching slots. All of these
 * read department, user, organisation and timetable schema from AppGlobel.Cache.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Script.Serialization;
using System.Linq;
using System.Windows.Forms;


namespace VidyalayaWin
{
    public partial class TimeTable : Form
    {
        /// <summary>
        /// Prints division timetables. Each division passing the class and division filters gets
        /// one ttTimetablePrint row per period, and then tt_TimetableDivisionwise.rpt opens over
        /// this user's rows.
        /// </summary>
        private void DivisionwiseTimeTable_Click(object sender, EventArgs e)
        {
            try
            {
                string sql;
                DataSet ds = new DataSet();
                DataSet dts = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                Int64 regday;
                String sCondition = "";
                String sReportPath = "";

                // Removes the rows this user built in an earlier run, so the report, which filters
                // on ADDUSER, shows only this run.
                DbConnectObj.GetDataSet("delete ttTimetablePrint from ttTimetablePrint where adduser =" + AppGlobel.Cache["UserCode"]);

                // The always-false condition returns no rows but gives ds1 the ttTimetablePrint
                // columns, so the rows added below have every field the insert expects.
                sql = "select ttTimetablePrint.* from ttTimetablePrint where 1 = 0 ";
                ds1 = DbConnectObj.GetDataSet(sql);

                sql = "select divid ,regularDay,halfDay,STDID,DIVCODE from division where deptId = " + AppGlobel.Cache["DeptId"];

                // Index 0 of each combo is taken as no filter; any later entry narrows the
                // divisions to that class or division.
                if (ClassComboBox.SelectedIndex > 0)
                {
                    sql = sql + " and stdId = " + ClassComboBox.SelectedValue;
                }

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sql = sql + " and divId = " + DivisionComboBox.SelectedValue;
                }

                ds = DbConnectObj.GetDataSet(sql);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The period count is the larger of regularDay and halfDay, read through
                    // checknullint. For regularDay 8 and halfDay 5 it is 8. When the two are
                    // equal, halfDay is taken, which is the same number.
                    if (CommonObj.checknullint(dr["regularDay"])
                        > CommonObj.checknullint(dr["halfDay"]))
                    {
                        regday = CommonObj.checknullint(dr["regularDay"]);
                    }
                    else
                    {
                        regday = CommonObj.checknullint(dr["halfDay"]);
                    }


                    // periodNo and dayOrder use i + 1, giving 1 to regday.
                    for (int i = 0; i < regday; i++)
                    {
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["periodNo"] = i + 1;
                        ds1.Tables[0].Rows[0]["stdid"] = dr["stdId"];
                        ds1.Tables[0].Rows[0]["divId"] = dr["divid"];
                        ds1.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                        ds1.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"].ToString();
                        ds1.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();

                        // The CASE maps dayno 2 to MON, and so on up to 7 to SAT; any other value
                        // becomes SUN, which has no column below and is dropped. Each returned
                        // slot is a subject taught in this division at period i + 1 on some day.
                        sql = @"SELECT ttid,case when dayno = 1+1 then 'MON' when dayno=2+1 then 'TUE'
            when dayno=3+1 then 'WED' when dayno=4+1 then 'THU' when dayno=5+1 then 'FRI'
            when dayno=6+1 then 'SAT' else 'SUN' end as dayname,dayno,
            EMPID,SUBID ,emp.sortName ,mstSubject.Code " +
                            "FROM ttTimeTable ,emp ,mstSubject " +
                            "where " +
                            "ttTimetable.empId = emp.id " +
                            "and ttTimetable.subId = mstSubject.Id "+
                            "AND ttTimetable.divId = " + dr["divid"] +
                            " AND ttTimetable.DEPTID = " + AppGlobel.Cache["DeptId"] +
                            " and ttTimeTable.TimeTableCode = " + AppGlobel.Cache["TimeTableSchemaId"] +
                            " and dayOrder = " + (i + 1);

                        dts = DbConnectObj.GetDataSet(sql);

                        foreach (DataRow dr1 in dts.Tables[0].Rows)
                        {
                            // Only the first three letters of the trimmed day name pick the
                            // column. The cell text is the teacher's sortName, a hyphen, then the
                            // subject code: sortName "AB" with code "MAT" gives "AB-MAT". The
                            // column names wen and Thi are those of ttTimetablePrint.
                            if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "MON")
                            {
                                ds1.Tables[0].Rows[0]["mon"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "TUE")
                            {
                                ds1.Tables[0].Rows[0]["Tue"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "WED")
                            {
                                ds1.Tables[0].Rows[0]["wen"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "THU")
                            {
                                ds1.Tables[0].Rows[0]["Thi"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "FRI")
                            {
                                ds1.Tables[0].Rows[0]["Fri"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "SAT")
                            {
                                ds1.Tables[0].Rows[0]["Sat"] = dr1["sortName"] + "-" + dr1["code"];
                            }
                        }

                        ds1.Tables[0].AcceptChanges();

                        DbConnectObj.InsertDT(ds1, "ttTimetablePrint");
                    }
                }

                // The report file sits under gStrReportPath, in a Report folder suffixed with
                // getversion(), then in a folder named by the cached Lng value.
                sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                    + AppGlobel.Cache["Lng"].ToString() + "\\tt_TimetableDivisionwise.rpt";
                // The formula starts with 1 = 1 so that each clause can be appended with a leading
                // and. It limits the report to rows this user added for this department.
                sCondition = " 1 = 1 ";
                sCondition = sCondition + " and {ttTimetablePrint.ADDUSER} = " + AppGlobel.Cache["UserCode"];
                sCondition = sCondition + " and {ttTimetablePrint.deptId} = " + AppGlobel.Cache["DeptId"];
                CrystalReportForm a = new CrystalReportForm();
                a.GenerateRep(sReportPath, sCondition, null, 0, null, null, null, false, false, "");
                a.Show();

            }
            catch (Exception ex)
            {
                // Any failure while building rows or opening the report goes to ErrorLog with this
                // form's name and the method signature, and the handler returns.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Prints teacher timetables. Each department teacher who appears in the cached timetable
        /// schema, or only the selected teacher, gets one ttTimetablePrint row per period; then
        /// tt_TimetableTeacherwise.rpt opens over this user's rows.
        /// </summary>
        private void TeacherwiseTimeTable_Click(object sender, EventArgs e)
        {
            try
            {
                string sql;
                DataSet ds = new DataSet();
                DataSet dts = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                Int64 maxday = new Int64();
                String sCondition = "";
                String sReportPath = "";

                // The maxima are taken across all divisions of the department. Every teacher
                // therefore gets the same number of period rows, enough for the longest day of any
                // division.
                sql = "Select max(regularday) as rDay ,max(halfday) as hDay from DIVISION where deptId ="
                    + AppGlobel.Cache["DeptId"];
                ds2 = DbConnectObj.GetDataSet(sql);


                // maxday is set only when Checknullds accepts ds2; otherwise it keeps its initial
                // 0.
                if (CommonObj.Checknullds(ds2))
                {
                    // maxday stays 0 when both maxima are 0. When it is 0 no rows are
                    // built, but the report still opens for whatever ttTimetablePrint holds for
                    // this user.
                    if (CommonObj.checknullint(ds2.Tables[0].Rows[0]["rday"]) != 0
                        || CommonObj.checknullint(ds2.Tables[0].Rows[0]["hDay"]) != 0)
                    {
                        // As in the division report, the larger maximum wins: rDay 8 and hDay 6
                        // give a maxday of 8.
                        if (CommonObj.checknullint(ds2.Tables[0].Rows[0]["rday"])
                            > CommonObj.checknullint(ds2.Tables[0].Rows[0]["hDay"]))
                        {
                            maxday = CommonObj.checknullint(ds2.Tables[0].Rows[0]["rday"]);
                        }
                        else
                        {
                            maxday = CommonObj.checknullint(ds2.Tables[0].Rows[0]["hDay"]);
                        }
                    }
                }

                // The clearing runs after maxday is found but before any row is built, so the
                // report filtered on ADDUSER shows only this run.
                DbConnectObj.GetDataSet("delete ttTimetablePrint from ttTimetablePrint where adduser =" + AppGlobel.Cache["UserCode"]);

                sql = "select ttTimetablePrint.* from ttTimetablePrint where 1 = 0 ";
                ds1 = DbConnectObj.GetDataSet(sql);

                // The IN subquery keeps only teachers with at least one slot in the cached
                // timetable schema for this department. Teachers without such a slot get no rows.
                sql = "select id,sortname  from emp where deptId = " + AppGlobel.Cache["DeptId"]+
                    " AND Id in (select empId from ttTimeTable Where TimeTableCode =" + AppGlobel.Cache["TimeTableSchemaId"]+
                    " and deptid = " + AppGlobel.Cache["DeptId"] + ")";

                if (TeacherComboBox.SelectedIndex > 0)
                {
                    sql = sql + " and id = " + TeacherComboBox.SelectedValue;
                }

                ds = DbConnectObj.GetDataSet(sql);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Periods run from 1 to maxday inclusive, which is the same range the division
                    // report reaches with i + 1.
                    for (int i = 1; i <= maxday; i++)
                    {
                        ds1.Tables[0].Rows.Add();
                        ds1.Tables[0].Rows[0]["periodNo"] = i;
                        ds1.Tables[0].Rows[0]["empId"] = dr["id"];
                        ds1.Tables[0].Rows[0]["deptId"] = AppGlobel.Cache["DeptId"].ToString();
                        ds1.Tables[0].Rows[0]["orgid"] = AppGlobel.Cache["OrgId"].ToString();
                        ds1.Tables[0].Rows[0]["addUser"] = AppGlobel.Cache["UserCode"].ToString();

                        // Uses the same day-name CASE as the division report. Here the cell text
                        // pairs the division code with the subject code, showing where this
                        // teacher is at period i.
                        sql = @"SELECT ttid,case when dayno = 1+1 then 'MON' when dayno=2+1 then 'TUE'
            when dayno=3+1 then 'WED' when dayno=4+1 then 'THU' when dayno=5+1 then 'FRI'
            when dayno=6+1 then 'SAT' else 'SUN' end as dayname,dayno,
            ttTimetable.EMPID,SUBID ,division.divCode ,mstSubject.Code " +
                            "FROM ttTimeTable ,division ,mstSubject " +
                            "where " +
                            "ttTimetable.divId = division.divId " +
                            "and ttTimetable.subId = mstSubject.Id " +
                            "AND ttTimetable.empId = " + dr["Id"] +
                            " AND ttTimetable.DEPTID = " + AppGlobel.Cache["DeptId"] +
                            " and ttTimeTable.TimeTableCode = " + AppGlobel.Cache["TimeTableSchemaId"] +
                            " and dayOrder = " + i;

                        dts = DbConnectObj.GetDataSet(sql);

                        foreach (DataRow dr1 in dts.Tables[0].Rows)
                        {
                            if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "MON")
                            {
                                ds1.Tables[0].Rows[0]["mon"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "TUE")
                            {
                                ds1.Tables[0].Rows[0]["Tue"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "WED")
                            {
                                ds1.Tables[0].Rows[0]["wen"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "THU")
                            {
                                ds1.Tables[0].Rows[0]["Thi"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "FRI")
                            {
                                ds1.Tables[0].Rows[0]["Fri"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                            else if (CommonObj.Left(dr1["dayname"].ToString().Trim(), 3) == "SAT")
                            {
                                ds1.Tables[0].Rows[0]["Sat"] = dr1["divCode"] + "-" + dr1["code"];
                            }
                        }

                        ds1.Tables[0].AcceptChanges();

                        DbConnectObj.InsertDT(ds1, "ttTimetablePrint");
                    }
                }

                sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                    + AppGlobel.Cache["Lng"].ToString() + "\\tt_TimetableTeacherwise.rpt";
                sCondition = " 1 = 1 ";
                sCondition = sCondition + " and {ttTimetablePrint.ADDUSER} = " + AppGlobel.Cache["UserCode"];
                sCondition = sCondition + " and {ttTimetablePrint.deptId} = " + AppGlobel.Cache["DeptId"];
                CrystalReportForm a = new CrystalReportForm();
                a.GenerateRep(sReportPath, sCondition, null, 0, null, null, null, false, false, "");
                a.Show();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
        
        /// <summary>
        /// Opens a report built directly from ttTimeTable. sType picks the report file from S, ST,
        /// SD or STH; any other value leaves sReportPath empty.
        /// </summary>
        private void PrintTimeTable(string sType)
        {
            try
            {
                string sCondition = "";
                string sReportPath = "";

                if (sType == "S")
                {
                    sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                        + AppGlobel.Cache["Lng"].ToString() + "\\tt_Timetableschool.rpt";
                }
                else if (sType == "ST")
                {
                    sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                        + AppGlobel.Cache["Lng"].ToString() + "\\tt_Timetableschoolteacherwise.rpt";
                }
                else if (sType == "SD")
                {
                    sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                        + AppGlobel.Cache["Lng"].ToString() + "\\tt_TimetableschoolDivisionwise.rpt";
                }
                else if (sType == "STH")
                {
                    sReportPath = ModMain.gStrReportPath + "Report" + Common.getversion()+"\\"
                        + AppGlobel.Cache["Lng"].ToString() + "\\tt_TimetableschoolteacherwiseHorizontal.rpt";
                }

                // Unlike the ttTimetablePrint reports, this formula filters ttTimetable itself by
                // department and the cached TimeTableSchemaId. It then adds one clause for each
                // filter combo set past index 0.
                sCondition = " 1 = 1 ";
                sCondition = sCondition + " and {ttTimetable.deptId} = " + AppGlobel.Cache["DeptId"];
                sCondition = sCondition + " and {ttTimetable.TimeTableCode} = " + AppGlobel.Cache["TimeTableSchemaId"];

                if (ClassComboBox.SelectedIndex > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.stdId} = " + ClassComboBox.SelectedValue;
                }

                if (DivisionComboBox.SelectedIndex > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.divId} = " + DivisionComboBox.SelectedValue;
                }

                if (SubjectComboBox.SelectedIndex > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.subId} = " + SubjectComboBox.SelectedValue;
                }

                if (TeacherComboBox.SelectedIndex > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.empId} = " + TeacherComboBox.SelectedValue;
                }

                if (DayComboBox.SelectedIndex > 0)
                {
                    // Compares the first three letters of the stored DayName with the first three
                    // of the combo text, so a combo entry "Monday" is compared as "Mon".
                    sCondition = sCondition + " and left({ttTimetable.DayName},3) = '" + CommonObj.Left(DayComboBox.Text.Trim(), 3) + "'";
                }

                // The period range filters on dayOrder. A blank, non-numeric or zero entry gives no
                // value above 0 from checknullint, so that bound is left off. Both bounds are
                // inclusive: 3 and 5 keep periods 3, 4 and 5.
                if (CommonObj.checknullint(PeriodFromTextBox.Text) > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.dayOrder} >= " + CommonObj.checknullint(PeriodFromTextBox.Text);
                }

                if (CommonObj.checknullint(PeriodToTextBox.Text) > 0)
                {
                    sCondition = sCondition + " and {ttTimetable.dayOrder} <= " + CommonObj.checknullint(PeriodToTextBox.Text);
                }                               

                CrystalReportForm a = new CrystalReportForm();
                a.GenerateRep(sReportPath, sCondition, null, 0, null, null, null, false, false, "");
                a.Show();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Copies each formatted cell's value into its tooltip so that text cut off by the column
        /// width can still be read. Cells whose value is null keep the tooltip they had.
        /// </summary>
        private void MainDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.Value != null)
                {
                    DataGridViewCell cell = MainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.ToolTipText = e.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors here pass false as the last ErrorLog argument, while the report handlers
                // pass true.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Closing the form writes the grid's teacher and subject changes back through UpdateData.
        /// A failed write is shown to the user by UpdateData, and does not stop the close.
        /// </summary>
        private void TimeTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                UpdateData(dtTimeTable);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Appends every row of dtCSV to dbo.ttTimeTable in one bulk copy. When the table has no
        /// rows, no connection is opened.
        /// </summary>
        private void SaveData(DataTable dtCSV)
        {
            try
            {
                if (dtCSV.Rows.Count > 0)
                {
                    string connectionString = DbConnect.sConnStr;
                    SqlConnection conn = new SqlConnection(connectionString);
                    using (SqlConnection connection =
                       new SqlConnection(connectionString))
                    {
                        using (SqlBulkCopy copy =
                                new SqlBulkCopy(connection))
                        {
                            copy.DestinationTableName = "dbo.ttTimeTable";
                            // Mappings are by column name, so dtCSV must hold each of these eleven
                            // source columns. ttTimeTable columns not listed, such as ttid and the
                            // add and edit fields, get no value from dtCSV.
                            copy.ColumnMappings.Add("divId", "divId");
                            copy.ColumnMappings.Add("stdId", "stdId");
                            copy.ColumnMappings.Add("subId", "subId");
                            copy.ColumnMappings.Add("empId", "empId");
                            copy.ColumnMappings.Add("dayno", "dayno");
                            copy.ColumnMappings.Add("orgId", "orgId");
                            copy.ColumnMappings.Add("deptId", "deptId");
                            copy.ColumnMappings.Add("TimeTableCode", "TimeTableCode");
                            copy.ColumnMappings.Add("lockno", "lockno");
                            copy.ColumnMappings.Add("lockColour", "lockColour");
                            copy.ColumnMappings.Add("DAYORDER", "DAYORDER");


                            // The connection opens only just before the write. The using blocks
                            // dispose it and the bulk copy even if WriteToServer throws.
                            connection.Open();
                            copy.WriteToServer(dtCSV);
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed open or write is logged and not rethrown, so SaveData returns normally
                // either way.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Stages dtCSV in a temp table, then updates only empId and subId on the matching
        /// ttTimeTable rows. A failure there is shown to the user, and false is returned.
        /// </summary>
        private bool UpdateData(DataTable dtCSV)
        {
            try
            {
                string connectionString = DbConnect.sConnStr;
                SqlConnection connection = new SqlConnection(connectionString);


                // A # table lives only for the session that created it. The create, the bulk copy
                // and the update must therefore all run on this one open connection.
                using (SqlCommand cmd = new SqlCommand(
                           @"CREATE TABLE #TmpTable(ttid bigint,divId bigint,stdId bigint,SUBID bigint,EMPID bigint,dayno bigint,DayName nvarchar(20),orgId bigint,deptId bigint,AddUser bigint,AddDate bigint,EditUser bigint,EditDate bigint,TimeTableCode bigint,lockno bigint,lockColour varchar(50),DAYORDER bigint)"
                            , connection))
                {
                    try
                    {
                        connection.Open();
                    cmd.ExecuteNonQuery();
                    

                    // With no column mappings, SqlBulkCopy matches dtCSV columns to #TmpTable by
                    // position. dtCSV must hold the 17 columns in the order created above, ttid
                    // first and DAYORDER last. The copy may take up to 6600 seconds.
                    using (SqlBulkCopy bulkcopy = new SqlBulkCopy(connection))
                    {
                        bulkcopy.BulkCopyTimeout = 6600;
                        bulkcopy.DestinationTableName = "#TmpTable";
                        bulkcopy.WriteToServer(dtCSV);
                        bulkcopy.Close();
                    }

                    // Updating destination table, and dropping temp table
                    cmd.CommandTimeout = 0;
                    // A slot matches on division, day number, period order and timetable schema.
                    // Only empId and subId change; every other ttTimeTable field stays as stored.
                    // If dtCSV has two rows with one key, SQL Server does not determine whose
                    // values land. With a CommandTimeout of 0 the statement has no time limit, and
                    // the temp table is dropped in the same batch.
                    cmd.CommandText = "UPDATE P SET P.[empId]= T.[empId],P.[subId]= T.[subId] "
                    + "FROM [ttTimeTable] AS P INNER JOIN #TmpTable AS T ON P.[divId] = T.[divId] "
                    + "And P.[dayno] = T.[dayno] And P.[DAYORDER] = T.[DAYORDER] and P.[TimeTableCode] = T.[TimeTableCode] " 
                    + " ;DROP TABLE #TmpTable;";

                    cmd.ExecuteNonQuery();
                    }
                        catch (Exception ex1)
                    {
                        // A failure in the open, create, copy or update is logged with true, and
                        // the method returns false. The finally block closes the connection on
                        // both paths.
                        AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex1, true);
                        return false;
                    }
                    finally
                    {
                        
                        connection.Close();
                    }
                }
                // Reached only after the UPDATE batch has run without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Catches errors outside the inner block, such as building the connection from
                // sConnStr. These are logged with false and also return false.
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return false;
            }
        }

        private void SetByTeacherMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposes the form through the base class, which calls the Dispose(bool) override
            // below with disposing set to true.
            base.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is null when none were added,
            // hence the check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
