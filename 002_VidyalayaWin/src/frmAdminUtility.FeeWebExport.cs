/*
 * Exports the fee receipt summary and the optional-fee summary for the current filter choices to a
 * spreadsheet. The click handler first checks that both summary stored procedures exist. It then
 * builds parameter lists from the receipt book, department, standard and receipt-date controls and
 * runs each procedure. The two result sets go into one new Excel workbook through COM interop, one
 * worksheet each, and the workbook is then shown to the user. If Excel's COM class is not
 * registered, each non-empty result set is saved to a file the user picks through
 * ToCreateReportForLibre_FromDataSet and then opened. Other failures are shown on screen or
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Transactions;
using System.Web;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Brimeria.VidyalayaWinFramework;
using Application = Microsoft.Office.Interop.Excel.Application;
using Excel = Microsoft.Office.Interop.Excel;
using XlFileFormat = Microsoft.Office.Interop.Excel.XlFileFormat;

namespace VidyalayaWin
{
    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Works in two stages. In data retrieval, any problem returns before a workbook is
        /// started. In export, a separate try/catch chooses between the Excel path and the file
        /// fallback, so a failure there never reaches the outer error log unless the fallback
        /// itself throws.
        /// </summary>
        private void btnFeeWebExport_Click(object sender, EventArgs e)
        {

            try
            {
                DataSet dsdata = new DataSet();
                String Strsql = "";
                // Rows in sysobjects with type 'P' are stored procedures. An empty result means
                // the procedure has not been created in the connected database, so the export
                // stops and asks the user to run its script first, instead of failing inside
                // GetDatasetFromSp.
                Strsql = "select * from sysobjects where type='P' and name='FeeReceiptSummaryForWebGet'";
                dsdata = DbConnectObj.GetDataSet(Strsql);
                // The null test comes first, so Tables[0] is read only when a DataSet was
                // returned.
                if (dsdata == null || dsdata.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("FeeReceiptSummaryForWebGet is not there in " + DbConnect.CurrentDBName + " Database. " + Environment.NewLine + "So Please Execute First. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Both procedures must exist before either one is called, so neither sheet is
                // built from a half-prepared database.
                Strsql = "select * from sysobjects where type='P' and name='OptionalFeeSummaryForWebGet'";
                dsdata = DbConnectObj.GetDataSet(Strsql);
                if (dsdata == null || dsdata.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("OptionalFeeSummaryForWebGet is not there in " + DbConnect.CurrentDBName + " Database. " + Environment.NewLine + "So Please Execute First. ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                List<SqlParameter> paramList = new List<SqlParameter>();

                DataSet ds = new DataSet();
                SqlParameter parameters;
                // Only an index above 0 passes SelectedValue through. Index 0 sends 0, and so does
                // a combo with no selection (index -1). The same rule applies to department and
                // standard below.
                if (cmbFeeReceiptbook.SelectedIndex > 0)
                {
                    parameters = new SqlParameter { ParameterName = "@rFeeStructureId", Value = cmbFeeReceiptbook.SelectedValue, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                else
                {
                    parameters = new SqlParameter { ParameterName = "@rFeeStructureId", Value = 0, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                if (cmbFeeDept.SelectedIndex > 0)
                {
                    parameters = new SqlParameter { ParameterName = "@rDeptid", Value = cmbFeeDept.SelectedValue, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                else
                {
                    parameters = new SqlParameter { ParameterName = "@rDeptid", Value = 0, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                if (cmbFeeStd.SelectedIndex > 0)
                {
                    parameters = new SqlParameter { ParameterName = "@rStdId", Value = cmbFeeStd.SelectedValue, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                else
                {
                    parameters = new SqlParameter { ParameterName = "@rStdId", Value = 0, SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                // The date is sent only when IsDate accepts the text. DateToNumber turns it into
                // the integer form the procedure takes; in every other case 0 is sent.
                if (txtReceiptDate.Text.Trim() != "  /  /" && VbFunction.IsDate(txtReceiptDate.Text))
                {
                    parameters = new SqlParameter { ParameterName = "@rFeeReceiptDate", Value = VbFunction.DateToNumber(txtReceiptDate.Text), SqlDbType = SqlDbType.Int };
                    paramList.Add(parameters);
                }
                else
                {
                    parameters = new SqlParameter { ParameterName = "@rFeeReceiptDate", Value = 0, SqlDbType = SqlDbType.BigInt };
                    paramList.Add(parameters);
                }

                // A result with exactly one column is read as a status row. A Result of -1 aborts
                // with an error message. Any other single-column result falls through and is
                // exported as if it were data.
                ds = DbConnectObj.GetDatasetFromSp("FeeReceiptSummaryForWebGet", paramList);
                if (CommonObj.Checknullds(ds))
                {
                    if (ds.Tables[0].Columns.Count == 1)
                    {
                        if (CommonObj.checknullint(ds.Tables[0].Rows[0]["Result"]) == -1)
                        {
                            MessageBox.Show("Something went Wrong. Please Try Again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }


                }

                // The optional-fee procedure takes the same three filters, built the same way, but
                // no receipt date. The date control therefore does not narrow the Optional Fee
                // sheet.
                List<SqlParameter> OparamList = new List<SqlParameter>();

                DataSet Ods = new DataSet();
                SqlParameter Oparameters;
                if (cmbFeeReceiptbook.SelectedIndex > 0)
                {
                    Oparameters = new SqlParameter { ParameterName = "@rFeeStructureId", Value = cmbFeeReceiptbook.SelectedValue, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }
                else
                {
                    Oparameters = new SqlParameter { ParameterName = "@rFeeStructureId", Value = 0, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }
                if (cmbFeeDept.SelectedIndex > 0)
                {
                    Oparameters = new SqlParameter { ParameterName = "@rDeptid", Value = cmbFeeDept.SelectedValue, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }
                else
                {
                    Oparameters = new SqlParameter { ParameterName = "@rDeptid", Value = 0, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }
                if (cmbFeeStd.SelectedIndex > 0)
                {
                    Oparameters = new SqlParameter { ParameterName = "@rStdId", Value = cmbFeeStd.SelectedValue, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }
                else
                {
                    Oparameters = new SqlParameter { ParameterName = "@rStdId", Value = 0, SqlDbType = SqlDbType.Int };
                    OparamList.Add(Oparameters);
                }

                // Same status-row rule as the receipt summary. A -1 here aborts the whole export
                // even though the first result set succeeded.
                Ods = DbConnectObj.GetDatasetFromSp("OptionalFeeSummaryForWebGet", OparamList);
                if (CommonObj.Checknullds(Ods))
                {
                    if (Ods.Tables[0].Columns.Count == 1)
                    {
                        if (CommonObj.checknullint(Ods.Tables[0].Rows[0]["Result"]) == -1)
                        {
                            MessageBox.Show("Something went Wrong. Please Try Again.", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }


                }

                try
                {
                    Type objClassType;
                    Excel._Application xlApp, oxlApp;
                    Excel._Workbook oxlWB;
                    Excel._Worksheet xlWS;

                    // Instance creation is where a missing spreadsheet application fails; that error
                    // is handled by the file fallback in the catch below. Mono can't start a COM
                    // class by its CLSID, so the Excel classes are created directly.
                    objClassType = typeof(Microsoft.Office.Interop.Excel.Application);

                    // The wait cursor covers the slow COM start-up. It is reset at the end of the
                    // Excel path and again in the catch.
                    Cursor.Current = Cursors.WaitCursor;

                    xlApp = new Excel.Application();
                    Cursor.Current = Cursors.WaitCursor;
                    oxlApp = new Excel.Application();
                    // Workbooks.Add(Type.Missing) creates a workbook from the default template.
                    // Its active sheet is the one renamed to FeeWeb.
                    oxlWB = oxlApp.Workbooks.Add(Type.Missing);
                    xlWS = null;

                    xlWS = oxlWB.Sheets["Sheet1"];

                    xlWS = oxlWB.ActiveSheet;
                    xlWS.Name = "FeeWeb";
                    // Rows 1 to 3 hold the title block. With rowindex at 3, the header row is row
                    // 4 and data starts at row 5. columnindex counts sheet columns from 1.
                    int rowindex = 3;
                    int columnindex = 1;
                    xlWS.Cells[1, 1] = "Organization : " + AppGlobel.Cache["OrganizationName"].ToString();
                    xlWS.Cells[2, 1] = "Department : " + AppGlobel.Cache["DepartmentName"].ToString();
                    xlWS.Cells[3, 1] = "Fee Web Export - " + cmbFeeReceiptbook.Text;
                    rowindex = 3;


                    xlWS.Cells[1, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlWS.Cells[2, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlWS.Cells[3, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                    xlWS.Cells[1, 1].Font.Bold = true;
                    xlWS.Cells[2, 1].Font.Bold = true;
                    xlWS.Cells[3, 1].Font.Bold = true;
                    xlWS.Cells[1, 1].Font.Color = Color.Blue;
                    xlWS.Cells[2, 1].Font.Color = Color.Blue;
                    if (CommonObj.Checknullds(ds))
                    {
                        // Column 0 of the result is skipped in both the header loop and the data
                        // loop. For a table with 4 columns, columns 1 to 3 land in sheet columns 1
                        // to 3 (A to C).
                        for (int i = 1; i < ds.Tables[0].Columns.Count; i++)
                        {

                            xlWS.Cells[rowindex + 1, columnindex] = ds.Tables[0].Columns[i].Caption;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Bold = true;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Name = ModMain.gVarDefaultFontName_English;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Size = ModMain.gVarDefaultFontSize_English;

                            columnindex += 1;
                        }
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            columnindex = 1;
                            for (int j = 1; j < ds.Tables[0].Columns.Count; j++)
                            {
                                // The text format '@' is set before the value is written. Excel
                                // then keeps values such as codes with leading zeros exactly as
                                // typed instead of turning them into numbers.
                                xlWS.Cells[rowindex + 2 + i, columnindex].NumberFormat = "@";

                                if (ds.Tables[0].Rows[i][j] == null)
                                {
                                    xlWS.Cells[rowindex + 2 + i, columnindex] = "";
                                }
                                else
                                {
                                    xlWS.Cells[rowindex + 2 + i, columnindex] = ds.Tables[0].Rows[i][j].ToString();
                                }
                                // Columns captioned RECEIPTDATE or CHEQUEDATE, in any case, hold
                                // integer dates. The cell just written is overwritten with
                                // NumberToDate's result. Example: for i = 0 the target row is 3 +
                                // 2 + 0 = 5.
                                if (ds.Tables[0].Columns[j].Caption.ToUpper() == "RECEIPTDATE" || ds.Tables[0].Columns[j].Caption.ToUpper() == "CHEQUEDATE")
                                {
                                    xlWS.Cells[rowindex + 2 + i, columnindex] = VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[i][j]));

                                }

                                xlWS.Cells[rowindex + 2 + i, columnindex].Font.Name = ModMain.gVarDefaultFontName_English;
                                // Data cells use a fixed size of 8, while headers use the default
                                // English font size.
                                xlWS.Cells[rowindex + 2 + i, columnindex].Font.Size = 8;
                                columnindex += 1;


                            }
                        }
                        // For FeeWeb, AutoFit runs only when ds has data, because it sits inside
                        // that branch.
                        xlWS.Columns.AutoFit();
                    }
                    Excel.Worksheet oWSheet;

                    // Worksheets.Add with no arguments inserts the new sheet before the active one
                    // and makes it active. Reading ActiveSheet next therefore returns this sheet,
                    // and the Optional Fee tab sits to the left of FeeWeb.
                    oWSheet = (Excel.Worksheet)oxlWB.Worksheets.Add();
                    xlWS = oWSheet;

                    xlWS = oxlWB.ActiveSheet;
                    xlWS.Name = "Optional Fee";
                    rowindex = 3;
                    columnindex = 1;
                    xlWS.Cells[1, 1] = "Organization : " + AppGlobel.Cache["OrganizationName"].ToString();
                    xlWS.Cells[2, 1] = "Department : " + AppGlobel.Cache["DepartmentName"].ToString();
                    xlWS.Cells[3, 1] = "Optional Fee - " + cmbFeeReceiptbook.Text;
                    rowindex = 3;


                    xlWS.Cells[1, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlWS.Cells[2, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    xlWS.Cells[3, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                    xlWS.Cells[1, 1].Font.Bold = true;
                    xlWS.Cells[2, 1].Font.Bold = true;
                    xlWS.Cells[3, 1].Font.Bold = true;
                    xlWS.Cells[1, 1].Font.Color = Color.Blue;
                    xlWS.Cells[2, 1].Font.Color = Color.Blue;
                    if (CommonObj.Checknullds(Ods))
                    {
                        // Same layout as FeeWeb. These cells get no text format, font settings or
                        // date conversion, so Excel applies its own parsing to the values.
                        for (int i = 1; i < Ods.Tables[0].Columns.Count; i++)
                        {

                            xlWS.Cells[rowindex + 1, columnindex] = Ods.Tables[0].Columns[i].Caption;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Bold = true;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Name = ModMain.gVarDefaultFontName_English;
                            xlWS.Cells[rowindex + 1, columnindex].Font.Size = ModMain.gVarDefaultFontSize_English;

                            columnindex += 1;
                        }
                        for (int i = 0; i < Ods.Tables[0].Rows.Count; i++)
                        {
                            columnindex = 1;
                            for (int j = 1; j < Ods.Tables[0].Columns.Count; j++)
                            {

                                if (Ods.Tables[0].Rows[i][j] == null)
                                {
                                    xlWS.Cells[rowindex + 2 + i, columnindex] = "";
                                }
                                else
                                {
                                    xlWS.Cells[rowindex + 2 + i, columnindex] = Ods.Tables[0].Rows[i][j].ToString();
                                }





                                columnindex += 1;


                            }
                        }
                    }

                    // This AutoFit runs for the Optional Fee sheet even when Ods is empty. The
                    // workbook is shown only after both sheets are filled, and it is left open for
                    // the user rather than saved.
                    xlWS.Columns.AutoFit();
                    oxlApp.Visible = true;
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception Ex)
                {
                    MessageBoxManager.Unregister();
                    // The cursor is reset first so the warning and save dialogs below appear with
                    // a normal pointer.
                    Cursor.Current = Cursors.Default;

                    // Creating an unregistered COM class fails with a message containing 'Class
                    // not registered'. That text is the only thing that selects the non-Excel
                    // fallback; any other exception goes to the else branch.
                    if (Ex.Message.Contains("Class not registered"))
                    {
                        // With LngId '2', only a warning is shown and no file is written. Every
                        // other language setting goes on to the file export.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {

                            // Each non-empty result set gets its own save dialog; here the default
                            // name is FeeWeb.xls. Cancelling one dialog skips only that file, and
                            // the Optional Fee dialog still follows.
                            if (CommonObj.Checknullds(ds))
                            {
                                string sheetName = "FeeWeb";
                                var sf = new SaveFileDialog();

                                sf.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                                sf.FileName = (sheetName) + ".xls";
                                if (sf.ShowDialog() == DialogResult.OK)
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    // The log entry name is the ChildForm string with
                                    // 'VidyalayaWin.' and ', Text:' removed, followed by
                                    // '-FeeWeb-NonExcel'. The log is written before the file, so
                                    // it is recorded even if the export then fails.
                                    CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm)
                                            .Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" +
                                        CommonObj.checknullstring(sheetName) + "-NonExcel");
                                    // The last argument is passed as false. Process.Start then
                                    // opens the saved file with whatever program is associated
                                    // with its extension.
                                    ToCreateReportForLibre_FromDataSet(ds, sheetName, sf.FileName, false);
                                    System.Diagnostics.Process.Start(sf.FileName);
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                                }
                            }

                            if (CommonObj.Checknullds(Ods))
                            {
                                // Same fallback for the optional-fee result, under its own sheet
                                // name and default file name Optional Fee.xls.
                                string sheetName = "Optional Fee";
                                var sf = new SaveFileDialog();

                                sf.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                                sf.FileName = (sheetName) + ".xls";
                                if (sf.ShowDialog() == DialogResult.OK)
                                {
                                    Cursor.Current = Cursors.WaitCursor;
                                    CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm)
                                            .Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" +
                                        CommonObj.checknullstring(sheetName) + "-NonExcel");
                                    ToCreateReportForLibre_FromDataSet(Ods, sheetName, sf.FileName, false);
                                    System.Diagnostics.Process.Start(sf.FileName);
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other failure inside the export shows the full exception text,
                        // including the stack trace, and is not written to the error log.
                        MessageBox.Show(Ex.ToString());
                        Cursor.Current = Cursors.Default;
                    }

                }
            }
            catch (Exception ex)
            {
                // This logs failures during the procedure checks and calls, and anything thrown
                // from inside the inner catch, with the form name and method signature.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }



    }
}
