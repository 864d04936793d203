/*
 * Record navigation and form-event handling for the MDI main window's active child form. Each Move
 * method reads the shared clsEventManager from AppGlobel.Cache["EventMng"] and builds a SQL string
 * from its DataControls (MainTable, TableRowIDField, WhereSQL), adding org, department and
 * language filters whose values come from the same cache. The one row it fetches goes into the
 * form-level ds1 field, and its id is stored in SearchRowIDValue. That row is shown through
 * CommonObj.GlobalDisplayData, after which mvarActiveFormMode and the toolbar are set. MoveNext
 * and MovePrevious take the SearchRowIDValue left by an earlier call as their starting point and
 * fall back to MoveLast or MoveFirst when no row lies beyond it. The other handlers delete, clear,
 * revert, focus the first control, and switch menu or control state when a child form loads or
 * unloads.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class MDIMain : Form
    {

        /// <summary>
        /// Shows the row with the smallest id among the rows that pass the filters. An empty result
        /// is reported through the static clsEventManager.Cancel flag, not through the parameter.
        /// </summary>
        public void EventMng_MoveFirst(bool Cancel)
        {
            try
            {
                // The manager comes from the global cache on every call. If that entry is missing
                // or of another type, the cast throws and the outer catch returns silently.
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                string strWhere = string.Empty, strExtraWhere = string.Empty, strQuery = string.Empty;
                // strWhere goes inside the Min subquery and so needs its own "Where".
                // strExtraWhere is appended to the outer select, which already has a Where, so it
                // starts with "And". Both carry the same conditions.
                if (EventManager.DataControls.WhereSQL.Length > 0)
                {
                    strWhere = " Where " + EventManager.DataControls.WhereSQL;
                    strExtraWhere = " And " + EventManager.DataControls.WhereSQL;
                }
                // Any exception while the filters are appended is swallowed here, and the query is
                // then built from whatever conditions were added before the failure.
                try
                {

                    // Each scope filter joins onto an existing clause with "And" or opens one with
                    // "Where". For example, with MainTable "Student", no WhereSQL and OrgId 2 in
                    // the cache, strWhere becomes " Where Student.OrgId= 2".
                    if (EventManager.HasOrg)
                    {
                        if (strWhere.Length > 0)
                        {
                            strWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                        }
                        else
                        {
                            strWhere = " Where " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                        }
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                    }
                    if (EventManager.HasDept)
                    {
                        if (strWhere.Length > 0)
                        {
                            strWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                        }
                        else
                        {
                            strWhere = " Where " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                        }
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                    }

                    if (EventManager.HasLng)
                    {
                        if (strWhere.Length > 0)
                        {
                            strWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                        }
                        else
                        {
                            strWhere = " Where " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                        }
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                    }


                }
                catch { }

                // With MainTable Student, TableRowIDField StudId and only the org filter (OrgId
                // 2), this gives "Select Student.* from Student Where StudId = (Select Min(StudId)
                // From Student Where Student.OrgId= 2 ) And Student.OrgId= 2". The outer filter
                // limits the match to rows in the same scope.
                strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                EventManager.DataControls.TableRowIDField + " = (Select Min(" + EventManager.DataControls.TableRowIDField + ")" +
                               " From " + EventManager.DataControls.MainTable + strWhere + " ) " + strExtraWhere;
                // The result is kept in the form-level ds1, which EventMng_Revert later redisplays
                // without querying again.
                ds1 = DbConnectObj.GetDataSet(strQuery);

                // The null test comes first so that Tables[0] is never read from a null set. When
                // no row is found, the displayed data and the form mode are left as they were.
                if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
                {
                    clsEventManager.Cancel = true;
                    return;
                }
                string strSearchField = string.Empty;
                strSearchField = EventManager.DataControls.TableRowIDField.ToString();
                // SearchRowIDValue now holds the current position, and MoveNext and MovePrevious
                // use it as their bound. Int64.Parse needs an integer string, so for a date or
                // text id it throws after this assignment, and the outer catch returns before
                // anything is displayed.
                EventManager.DataControls.SearchRowIDValue = ds1.Tables[0].Rows[0][strSearchField].ToString();
                CommonObj.GlobalDisplayData(ds1, DataControlList, Int64.Parse(EventManager.DataControls.SearchRowIDValue.ToString()));

                // IsPrintEnable is static on clsEventManager, and it only chooses between the two
                // display modes.
                if (clsEventManager.IsPrintEnable == false)
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
                }
                else
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                }

                // The general toolbar state is applied first. After that, specific menus override
                // it with their own edit modes, passing false as the second argument.
                UpdateToolbarStatus(mvarActiveFormMode, true);
                // MenuName is tested for null before each comparison. The fee-refund mode applies
                // only when the menu is "MnuFee_Form(14)" and the child form is named
                // FeeReceiptRefund.
                if(EventMng.MenuName!=null)
                if (EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail") == true)
                {
                    UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
                }
                if(EventMng.MenuName!=null)
                if (EventMng.MenuName.ToString().Equals("mnuExam_Setup") == true)
                {
                    UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
                }
                if(EventMng.MenuName!=null)
                if (EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") == true && ChildForm.Name=="FeeReceiptRefund")
                {
                    
                    UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
                }
            }
            catch
            {
                // Errors here return without being logged, unlike in MoveNext and MovePrevious.
                return;
            }
        }

        /// <summary>
        /// Works like EventMng_MoveFirst but takes Max of the id. There is no inner try, so an
        /// error while filters are built reaches the outer catch and ends the call silently.
        /// </summary>
        public void EventMng_MoveLast(bool Cancel)
        {
            try
            {
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                string strWhere = string.Empty, strExtraWhere = string.Empty, strQuery = string.Empty;
                // Here too the subquery clause starts with "Where" and the outer clause with
                // "And", because the Max subquery has no condition of its own.
                if (EventManager.DataControls.WhereSQL.Length > 0)
                {
                    strWhere = " Where " + EventManager.DataControls.WhereSQL;
                    strExtraWhere = " And " + EventManager.DataControls.WhereSQL;
                }
                if (EventManager.HasOrg)
                {
                    if (strWhere.Length > 0)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                    }
                    else
                    {
                        strWhere = " Where " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                    }
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                }
                if (EventManager.HasDept)
                {
                    if (strWhere.Length > 0)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                    }
                    else
                    {
                        strWhere = " Where " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                    }
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                }

                if (EventManager.HasLng)
                {
                    if (strWhere.Length > 0)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                    }
                    else
                    {
                        strWhere = " Where " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                    }
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                }

                // For the same Student/StudId/OrgId 2 case, the subquery is "(Select Max(StudId)
                // From Student Where Student.OrgId= 2 )", which picks the highest id in scope.
                strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                EventManager.DataControls.TableRowIDField + " = (Select Max(" + EventManager.DataControls.TableRowIDField + ")" +
                               " From " + EventManager.DataControls.MainTable + strWhere + " ) " + strExtraWhere;
                // Replaces ds1, so EventMng_Revert will redisplay this row.
                ds1 = DbConnectObj.GetDataSet(strQuery);

                // With no row in scope, only the static Cancel flag changes.
                if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
                {
                    clsEventManager.Cancel = true;
                    return;
                }
                string strSearchField = string.Empty;
                strSearchField = EventManager.DataControls.TableRowIDField.ToString();
                // Records the last id as the position for later Next and Previous calls. The
                // integer parse below has the same limit as in MoveFirst.
                EventManager.DataControls.SearchRowIDValue = ds1.Tables[0].Rows[0][strSearchField].ToString();
                CommonObj.GlobalDisplayData(ds1, DataControlList, Int64.Parse(EventManager.DataControls.SearchRowIDValue.ToString()));

                // The mode is chosen from the static print flag, as in the other Move methods.
                if (clsEventManager.IsPrintEnable == false)
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
                }
                else
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                }
                UpdateToolbarStatus(mvarActiveFormMode, true);

                
                // These are the same per-menu toolbar overrides as in MoveFirst, applied after the
                // general update.
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail") == true)
                    {
                        UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuExam_Setup") == true)
                    {
                        UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") == true && ChildForm.Name == "FeeReceiptRefund")
                    {

                        UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
                    }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Shows the row with the smallest id greater than the current SearchRowIDValue, within the
        /// filters. When no such row exists, it calls EventMng_MoveLast, so the last row is shown
        /// again.
        /// </summary>
        public void EventMng_MoveNext(bool Cancel)
        {
            try
            {
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                string strWhere = string.Empty, strExtraWhere = string.Empty, strQuery = string.Empty, strTemp = string.Empty;
                if (EventManager.DataControls.WhereSQL.Length > 0)
                {
                    // Unlike First and Last, strWhere starts with "And" here, because the subquery
                    // already has its own "Where id > value" condition.
                    strWhere = " And " + EventManager.DataControls.WhereSQL;
                    strExtraWhere = " And " + EventManager.DataControls.WhereSQL;
                }
                // A blank position is treated as "0", so Next from an empty form finds the first
                // id above 0.
                if (string.IsNullOrEmpty(EventManager.DataControls.SearchRowIDValue) ) EventManager.DataControls.SearchRowIDValue = "0";

                // A position that CommonObj.checknullint reads as negative jumps straight to the
                // last row, passing the current static Cancel value.
                if (CommonObj.checknullint(EventManager.DataControls.SearchRowIDValue) < 0)
                {
                    EventMng_MoveLast(clsEventManager.Cancel);
                    return;
                }

                // The filters can always start with "And" here, because both clauses are appended
                // after an existing Where.
                if (EventManager.HasOrg)
                {
                    strWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                }
                if (EventManager.HasDept)
                {
                    strWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                }
                if (EventManager.HasLng)
                {
                    strWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                    strExtraWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                }

                strTemp = EventManager.DataControls.SearchRowIDValue;
                // Because of the "0" default set above, this length is always greater than zero,
                // so ds1 is always refreshed before it is used below.
                if (EventManager.DataControls.SearchRowIDValue.Length > 0)
                {
                    // The form of the comparison literal depends on the current id. Dates go
                    // between # delimiters via VbFunction.GetSQLDate, numbers are left bare, and
                    // anything else is quoted. The date test runs first, so a value that passes it
                    // is never treated as a number.
                    if (VbFunction.IsDate(EventManager.DataControls.SearchRowIDValue))
                    {
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Min(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " > #" +  VbFunction.GetSQLDate(EventManager.DataControls.SearchRowIDValue) + "#" + strWhere + " )" + strExtraWhere;
                    }
                    else if (VbFunction.IsNumeric(EventManager.DataControls.SearchRowIDValue))
                    {
                        // With SearchRowIDValue "12", the subquery becomes "(Select Min(StudId)
                        // From Student Where StudId > 12 And Student.OrgId= 2 )".
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Min(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " > " + EventManager.DataControls.SearchRowIDValue + strWhere + " )" + strExtraWhere;
                    }
                    else
                    {
                        // Text ids are single-quoted with each apostrophe doubled. For example,
                        // O'Neil becomes 'O''Neil'.
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Min(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " > '" + EventManager.DataControls.SearchRowIDValue.Replace("'", "''") + "' " + strWhere + " )" + strExtraWhere;
                    }
                    ds1 = DbConnectObj.GetDataSet(strQuery);
                    // With no row after the current one, it falls back to the last row in scope.
                    if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
                    {
                        EventMng_MoveLast(clsEventManager.Cancel);
                        return;
                    }
                    if (!(ds1.Tables[0].Rows.Count > 0))
                    {
                        EventMng_MoveLast(clsEventManager.Cancel);
                        return;
                    }
                }
                string strSearchField = string.Empty;
                strSearchField = EventManager.DataControls.TableRowIDField.ToString();
                // The new row's id becomes the position for the next Next or Previous call.
                EventManager.DataControls.SearchRowIDValue = ds1.Tables[0].Rows[0][strSearchField].ToString();

                // As in the other Move methods, the id must parse as Int64 to be displayed.
                CommonObj.GlobalDisplayData(ds1, DataControlList, Int64.Parse(EventManager.DataControls.SearchRowIDValue.ToString()));

                // This is the same mode selection as in the other Move methods.
                if (clsEventManager.IsPrintEnable == false)
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
                }
                else
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                }
                UpdateToolbarStatus(mvarActiveFormMode, true);
                // These are the same per-menu toolbar overrides, applied after the general update.
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail") == true)
                    {
                        UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuExam_Setup") == true)
                    {
                        UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") == true && ChildForm.Name == "FeeReceiptRefund")
                    {

                        UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
                    }
            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and the current method's signature through
                // AuditHelperObj.ErrorLog.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }

        }

        /// <summary>
        /// Shows the row with the largest id below the current SearchRowIDValue. When there is
        /// none, or when the position is not positive, it falls back to EventMng_MoveFirst.
        /// </summary>
        public void EventMng_MovePrevious(bool Cancel)
        {
            try
            {
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                string strWhere = string.Empty, strExtraWhere = string.Empty, strQuery = string.Empty, strTemp = string.Empty;
                if (EventManager.DataControls.WhereSQL.Length > 0)
                {
                    // The subquery already has "Where id < value", so the extra conditions start
                    // with "And".
                    strWhere = " And " + EventManager.DataControls.WhereSQL;
                    strExtraWhere = " And " + EventManager.DataControls.WhereSQL;
                }
                // A blank position becomes "0", which the next check sends to MoveFirst.
                if (string.IsNullOrEmpty(EventManager.DataControls.SearchRowIDValue)) EventManager.DataControls.SearchRowIDValue = "0";

                // For example, a position of "0" or a negative one is not greater than 0 and opens
                // the first row, because there can be nothing before it.
                if (!(CommonObj.checknullint(EventManager.DataControls.SearchRowIDValue) > 0))
                {
                    EventMng_MoveFirst(Cancel);
                    return;
                }
                // Errors while filters are appended are logged, and the query is still built from
                // the conditions added so far.
                try
                {
                    if (EventManager.HasOrg)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".OrgId= " + AppGlobel.Cache["OrgId"];
                    }
                    if (EventManager.HasDept)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".deptId= " + AppGlobel.Cache["DeptId"];
                    }

                    if (EventManager.HasLng)
                    {
                        strWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                        strExtraWhere += " And " + EventManager.DataControls.MainTable + ".LngId= " + AppGlobel.Cache["LngId"];
                    }
                }
                catch (Exception ex)
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                }

                strTemp = EventManager.DataControls.SearchRowIDValue;
                // Always true after the "0" default above, so ds1 is refreshed on every path that
                // reaches the display step.
                if (EventManager.DataControls.SearchRowIDValue.Length > 0)
                {
                    // Date ids are compared with # literals, numeric ids bare, and other ids
                    // quoted with apostrophes doubled. As in MoveNext, the date test runs first.
                    if (VbFunction.IsDate(EventManager.DataControls.SearchRowIDValue))
                    {
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Max(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " < #" + VbFunction.GetSQLDate(EventManager.DataControls.SearchRowIDValue) + "#" + strWhere + " )" + strExtraWhere;
                    }
                    else if (VbFunction.IsNumeric(EventManager.DataControls.SearchRowIDValue))
                    {
                        // With SearchRowIDValue "12", the subquery is "(Select Max(StudId) From
                        // Student Where StudId < 12 ... )", which gives the nearest lower id.
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Max(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " < " + EventManager.DataControls.SearchRowIDValue + strWhere + " )" + strExtraWhere;
                    }
                    else
                    {
                        strQuery = "Select " + EventManager.DataControls.MainTable + ".* from " + EventManager.DataControls.MainTable + " Where " +
                        EventManager.DataControls.TableRowIDField + " = (Select Max(" + EventManager.DataControls.TableRowIDField + ")" +
                                       " From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " < '" + EventManager.DataControls.SearchRowIDValue.Replace("'", "''") + "' " + strWhere + " )" + strExtraWhere;
                    }
                    ds1 = DbConnectObj.GetDataSet(strQuery);
                    // With no earlier row in scope, it falls back to the first row, passing this
                    // method's own Cancel argument.
                    if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
                    {
                        EventMng_MoveFirst(Cancel);
                        return;
                    }
                    if (!(ds1.Tables[0].Rows.Count > 0))
                    {
                        EventMng_MoveFirst(Cancel);
                        return;
                    }
                }
                string strSearchField = string.Empty;
                strSearchField = EventManager.DataControls.TableRowIDField.ToString();
                // Stores the new position for later navigation and for EventMng_Revert.
                EventManager.DataControls.SearchRowIDValue = ds1.Tables[0].Rows[0][strSearchField].ToString();
                CommonObj.GlobalDisplayData(ds1, DataControlList, Int64.Parse(EventManager.DataControls.SearchRowIDValue.ToString()));

                // This is the same print-based mode choice as in the other Move methods.
                if (clsEventManager.IsPrintEnable == false)
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayedNoPrint;
                }
                else
                {
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                }
                UpdateToolbarStatus(mvarActiveFormMode, true);
                // These are the same per-menu toolbar overrides, applied after the general update.
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuEmployee_MahekamDetail") == true)
        {
                        UpdateToolbarStatus(enuFormMode.fmedit_Mahekam, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("mnuExam_Setup") == true)
                {
                        UpdateToolbarStatus(enuFormMode.fmedit_ExamSetup, false);
                    }
                if (EventMng.MenuName != null)
                    if (EventMng.MenuName.ToString().Equals("MnuFee_Form(14)") == true && ChildForm.Name == "FeeReceiptRefund")
                    {

                        UpdateToolbarStatus(enuFormMode.fmedit_FeeRefund, false);
                    }
            }
            catch (Exception ex)
            {
                // Errors are logged and the method returns, leaving the form as it was at the
                // point of failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                return;
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes the row whose id is the current SearchRowIDValue,
        /// writes a user-log entry, switches the toolbar to blank mode and clears the child form.
        /// Answering No changes nothing.
        /// </summary>
        public void EventMng_DeleteGlobal(bool Handled, bool Cancel)
        {
            try
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure to Delete This Record ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    string strSearchField = string.Empty;
                    clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];                    
                    // The record to delete is identified only by the position left by the last
                    // navigation or display.
                    strSearchField = EventManager.DataControls.SearchRowIDValue;
                    // Numeric ids go in bare. Other ids are quoted with apostrophes doubled, so
                    // A'1 becomes 'A''1'.
                    string strSearchValue = VbFunction.IsNumeric(strSearchField) ? strSearchField : "'" + CommonObj.checknullstring(strSearchField).Replace("'", "''") + "'";
                    // The delete is sent through GetDataSet, and its return value is not read.
                    DbConnectObj.GetDataSet("Delete From " + EventManager.DataControls.MainTable + " Where " + EventManager.DataControls.TableRowIDField + " =" + strSearchValue);
                    // The log key joins the field name and the id, for example "StudId-12", under
                    // the action "DELETE-GLOBAL".
                    ModMainObj.CreateUserLog(EventManager.DataControls.MainTable, CommonObj.checknullstring(EventManager.DataControls.TableRowIDField + "-" + strSearchField), "DELETE-GLOBAL","");
                    // The toolbar moves to blank mode before the child form's controls are
                    // cleared.
                    mvarActiveFormMode = enuFormMode.fmBlankForm;
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    CommonObj.ClearFormContent(ChildForm);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Called after a save. It puts the toolbar into blank mode, with false as the second
        /// argument, and rebuilds the toolbar menu through SetToolbarMenu. It does not clear the
        /// form's controls itself.
        /// </summary>
        public void EventMng_AfterSaveClear()
        {
            try
            {
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                mvarActiveFormMode = enuFormMode.fmBlankForm;     
                UpdateToolbarStatus(mvarActiveFormMode, false);
                SetToolbarMenu();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the child form's controls and sets blank mode without refreshing the toolbar, so
        /// the toolbar keeps its previous state until something else updates it.
        /// </summary>
        public void EventMng_Clear()
        {
            try
            {
                CommonObj.ClearFormContent(ChildForm);
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                mvarActiveFormMode = enuFormMode.fmBlankForm;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Puts focus on the data control whose name matches DataControls.FirstControlName. An
        /// empty name does nothing, and only the first matching control is focused.
        /// </summary>
        public void EventMng_EditGlobal(bool Cancel)
        {
            try
            {
                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                string strFirstControlName = string.Empty;
                strFirstControlName = EventManager.DataControls.FirstControlName;
                if (strFirstControlName.Length == 0)
                    return;

                // DataControlList is the same list the Move methods pass to GlobalDisplayData.
                foreach (clsDataManager MngCntrl in DataControlList)
                {
                    string ControlName = MngCntrl.clsDataObj.DataControl.Name;
                    if (ControlName == strFirstControlName)
                    {
                        // Returning right after the focus stops the search at the first match.
                        MngCntrl.clsDataObj.DataControl.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Disables the top-level menu item named by MenuName while its child form is open. The
        /// string indexer of the menu's item collection searches only direct items and returns null
        /// for an unknown key, so the resulting exception is logged.
        /// </summary>
        public void EventMng_FormLoadEvent()
        {
            try
            {
                this.menuStrip.Items[EventMng.MenuName].Enabled = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Resets the toolbar to the no-form state whenever this event fires, whatever mode was
        /// active before.
        /// </summary>
        public void EventMng_FormModeChanged()
        {
            try
            {
                UpdateToolbarStatus(enuFormMode.fmNoForm, true);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When a child form unloads, makes the control named by MenuName visible and enabled again
        /// in this form's Controls collection. If the name carries a parenthesised parameter, only
        /// the part before "(" is used as the key.
        /// </summary>
        public void EventMng_FormUnloadEvent()
        {
            try
            {
                // A null or empty MenuName skips everything.
                if (!string.IsNullOrEmpty(EventMng.MenuName))
                {
                    string strFormName = string.Empty;
                    string strParaName = string.Empty;
                    // The search for "(" starts at index 1, so a "(" in the first position does
                    // not count as a parameter.
                    if (EventMng.MenuName.IndexOf("(",1) > 0)
                    {
                        // For example, "MnuFee_Form(14)" gives the form name "MnuFee_Form" and the
                        // text "14" between the parentheses.
                        strFormName = EventMng.MenuName.Substring(0, EventMng.MenuName.IndexOf("("));
                        strParaName = EventMng.MenuName.Substring(EventMng.MenuName.IndexOf("(") + 1, EventMng.MenuName.IndexOf(")") - EventMng.MenuName.IndexOf("(") - 1);
                        // An unknown key returns null from the Controls indexer, and the resulting
                        // exception is logged.
                        this.Controls[strFormName].Visible = true;
                        this.Controls[strFormName].Enabled = true;
                    }
                    else
                    {
                        this.Controls[EventMng.MenuName].Visible = true;
                        this.Controls[EventMng.MenuName].Enabled = true;
                    }
                        
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Undoes unsaved changes. A new record is discarded and the form blanked, while an
        /// existing record is shown again from ds1. If the data is dirty, the user must confirm
        /// first, and choosing Cancel leaves the form untouched.
        /// </summary>
        public void EventMng_Revert(bool Cancel)
        {
            try
            {
                string strSearchField = string.Empty;
                if (EventMng.IsDirty)
                {
                    if (System.Windows.Forms.MessageBox.Show("Data Changed!\r\nSure to Revert ??", "Revert Record", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                    {
                        Cancel = true;
                        return;
                    }
                }

                clsEventManager EventManager = (clsEventManager)AppGlobel.Cache["EventMng"];
                // The id of the record to restore is read as a string, with
                // CommonObj.checknullstring applied.
                strSearchField = CommonObj.checknullstring(EventManager.DataControls.SearchRowIDValue);

                // In add mode there is no stored row to return to, so the form is cleared and set
                // to blank.
                if (mvarActiveFormMode == enuFormMode.fmAddMode)
                {
                    CommonObj.ClearFormContent(ChildForm);
                    mvarActiveFormMode = enuFormMode.fmBlankForm;
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                    // UpdateFormEditLock is called with false on every path that completes.
                    CommonObj.UpdateFormEditLock(ChildForm, false);
                }
                else
                {
                    // An id read as non-zero redisplays that row from ds1, the set last fetched by
                    // a Move method. For example, "12" calls GlobalDisplayData(ds1,
                    // DataControlList, 12). An id read as 0 clears the form.
                    if (CommonObj.checknullint(strSearchField) != 0)
                    {
                        CommonObj.GlobalDisplayData(ds1, DataControlList, CommonObj.checknullint(strSearchField));
                        CommonObj.UpdateFormEditLock(ChildForm, false);
                    }
                    else
                    {
                        CommonObj.ClearFormContent(ChildForm);
                        mvarActiveFormMode = enuFormMode.fmBlankForm;
                        UpdateToolbarStatus(mvarActiveFormMode, true);
                        CommonObj.UpdateFormEditLock(ChildForm, false);
                    }
                    // After either inner branch, the mode ends as fmDataDisplayed and the toolbar
                    // is refreshed, which overrides the blank mode set just before in the clearing
                    // branch.
                    mvarActiveFormMode = enuFormMode.fmDataDisplayed;
                    UpdateToolbarStatus(mvarActiveFormMode, true);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and the form stays in whatever state it had reached.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
