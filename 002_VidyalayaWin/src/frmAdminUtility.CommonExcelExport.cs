/*
 * Exports the first table of a DataSet to a new, unsaved Excel workbook through COM automation and
 * then shows Excel to the user. Unless OnlyGrid is set, an organization line, a department line, a
 * title line and an optional detail line go above the grid. Column captions form one bold header
 * row, and every data cell below it is written as text. Fonts depend on the cached language id. If
 * the Excel COM class cannot be created, the same data is written to a user-chosen file through
 * ToCreateReportForLibre_FromDataSet and that file is opened instead.
 */
namespace VidyalayaWin
{
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Reporting.WinForms;
    using Newtonsoft.Json;
    using Brimeria.VidyalayaWinFramework;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Security.Policy;
    using System.Windows.Forms;

    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        /// <summary>
        /// RsExport must hold at least one table, and only Tables[0] is read. Title names the sheet
        /// and the fallback file, and OgTitle is the visible title line. IsSameExcelName makes
        /// OgTitle name the sheet as well.
        /// </summary>
        public void CommonExcelExport(System.Data.DataSet RsExport, string Title, bool OnlyGrid = false, bool IsSameExcelName = false, string strDetail = "", string OgTitle = "")
        {
            try
            {
                // The wait cursor is set here, and every path that finishes or catches an error
                // resets it to Default.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                Microsoft.Office.Interop.Excel.Application ExcelObj;
                string s1 = "";
                ExcelObj = null;
                if (IsSameExcelName == true)
                    s1 = OgTitle + ".xls";
                else
                    s1 = Title + ".xls";
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Creating the Application object is the step that raises the "Class not
                // registered" COM error handled below when Excel is not installed.
                ExcelObj = new Microsoft.Office.Interop.Excel.Application();
                Workbook WorkBook;
                Worksheet WorkSheet;

                // Create a new workbook and worksheet
                WorkBook = ExcelObj.Workbooks.Add(Type.Missing);
                WorkSheet = WorkBook.Sheets["Sheet1"];
                WorkSheet = WorkBook.ActiveSheet;
                if (IsSameExcelName == true)
                {
                    // Excel limits sheet names to 31 characters, so a 40-character title keeps
                    // only its first 31 characters.
                    if (OgTitle.Length > 31)
                        WorkSheet.Name = OgTitle.Trim().Substring(0, 31);
                    else
                        WorkSheet.Name = OgTitle.Trim();
                }
                else
                {
                    if (Title.Length > 31)
                        WorkSheet.Name = Title.Trim().Substring(0, 31);
                    else
                        WorkSheet.Name = Title.Trim();
                }


                // StartRow is the last row used above the grid. Captions go to StartRow + 1 and
                // data row i goes to StartRow + 2 + i. With OnlyGrid that gives captions on row 1
                // and data from row 2. Without OnlyGrid it gives captions on row 4 and data from
                // row 5, or row 5 and row 6 when strDetail is present.
                int StartCol = 1;
                int StartRow = 3;
                int i, j;
                if (OnlyGrid)
                {
                    StartRow = 0;
                }
                else
                {
                    // Rows 1 and 2 are filled from AppGlobel.Cache, so the OrganizationName and
                    // DepartmentName entries must exist before this is called.
                    WorkSheet.Cells[1, 1] = "Organization : " + AppGlobel.Cache["OrganizationName"].ToString();
                    WorkSheet.Cells[2, 1] = "Department : " + AppGlobel.Cache["DepartmentName"].ToString();
                    // For language id 2, the word "Report" in the title is replaced by a fixed
                    // string before it is written.
                    if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                        WorkSheet.Cells[3, 1] = OgTitle.Replace("Report", "ãÓÍíÃõ");
                    else
                        WorkSheet.Cells[3, 1] = OgTitle;
                    WorkSheet.Cells[3, 1].Font.Name = ModMain.gVarDefaultFontName;
                    WorkSheet.Cells[3, 1].Font.Size = ModMain.gVarDefaultFontSize;
                    StartRow = 3;

                    // The detail line is added only when checknullstring gives a non-empty value.
                    // It moves StartRow to 4, which pushes the grid down one row.
                    if (CommonObj.checknullstring(strDetail) != "")
                    {
                        WorkSheet.Cells[4, 1] = strDetail;
                        WorkSheet.Cells[4, 1].Font.Name = ModMain.gVarDefaultFontName;
                        WorkSheet.Cells[4, 1].Font.Size = ModMain.gVarDefaultFontSize;
                        StartRow = 4;
                    }
                }

                // These formats target rows 1 to 3 whatever OnlyGrid says. With OnlyGrid those
                // rows are the caption row and the first two data rows.
                WorkSheet.Cells[1, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                WorkSheet.Cells[2, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                WorkSheet.Cells[3, 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                WorkSheet.Cells[1, 1].Font.Bold = true;
                WorkSheet.Cells[2, 1].Font.Bold = true;
                WorkSheet.Cells[3, 1].Font.Bold = true;
                WorkSheet.Cells[1, 1].Font.Color = Color.Blue;
                WorkSheet.Cells[2, 1].Font.Color = Color.Blue;

                // One header cell is written per column, and StartCol ends at Columns.Count + 1.
                // The merge step below depends on that value.
                for (i = 0; i <= RsExport.Tables[0].Columns.Count - 1; i++)
                {
                    WorkSheet.Cells[StartRow + 1, StartCol] = RsExport.Tables[0].Columns[i].Caption;
                    WorkSheet.Cells[StartRow + 1, StartCol].Font.Bold = true;
                    WorkSheet.Cells[StartRow + 1, StartCol].Font.Name = ModMain.gVarDefaultFontName_English;
                    WorkSheet.Cells[StartRow + 1, StartCol].Font.Size = ModMain.gVarDefaultFontSize_English;
                    StartCol = StartCol + 1;
                }

                for (i = 0; i <= RsExport.Tables[0].Rows.Count - 1; i++)
                {
                    // StartCol is reset for each row and advanced once per column on both exits of
                    // the inner loop, so the cell column always matches j + 1.
                    StartCol = 1;
                    for (j = 0; j <= RsExport.Tables[0].Columns.Count - 1; j++)
                    {
                        // The cell gets text format before the value is written, so Excel keeps
                        // the string as given. For example, leading zeros in IDs or phone numbers
                        // are not dropped.
                        WorkSheet.Cells[StartRow + 2 + i, StartCol].NumberFormat = "@";
                        if (RsExport.Tables[0].Rows[i][j] == null)
                            WorkSheet.Cells[StartRow + 2 + i, StartCol] = "";
                        else
                        {
                            // string.Concat turns the cell object into its string form, whatever
                            // its type.
                            WorkSheet.Cells[StartRow + 2 + i, StartCol] = string.Concat(RsExport.Tables[0].Rows[i][j]);
                        }
                        // Date columns are found by upper-cased caption. Their stored value is
                        // read as a number through checknullint, then replaced with the result of
                        // VbFunction.NumberToDate, or an empty string if that result is null.
                        if (RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DOB" ||
                            RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DATE OF JOINING" ||
                            RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LC DATE" ||
                            RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LEFT DATE" ||
                            RsExport.Tables[0].Columns[j].Caption.ToUpper() == "SCHOOL ADMISSION DATE")
                        {
                            WorkSheet.Cells[StartRow + 2 + i, StartCol] = VbFunction.NumberToDate((long)CommonObj.checknullint(RsExport.Tables[0].Rows[i][j])) ?? "";
                        }
                        // Under language id 2, the listed columns keep the English font at size 8
                        // while other cells get the default font. Duplicate captions in the list
                        // do no harm.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            if (RsExport.Tables[0].Columns[j].Caption.ToUpper() == "SHORT NAME" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DOB" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DATE OF JOINING" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LC DATE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LEFT DATE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "SCHOOL ADMISSION DATE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "IDNO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "REGISTRATION NUMBER" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STANDARD" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "ADMISSION STANDARD" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LEFT STANDARD" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PREVIOUS STANDARD" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "CODE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FEENAME CODE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DIVISION CODE" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STUDENTNAMEENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FATHERNAMEENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "SURNAMEENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FIRST NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "MIDDLE NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LAST NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "IDNO1" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FATHER NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "MOTHER NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PARENTCONTACTNO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STUDENTCONTACTNO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FATHER CONTACT NO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "MOTHER CONTACT NO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PARENTCONTACTNO1" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STUDENTCONTACTNO1" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PRESENTCONTACTNO1" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PERMANENTCONTACTNO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "IDNO2" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "FIRST NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "MIDDLE NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "LAST NAME ENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "COMPAY PHONE NO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "MOBILE NO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PRESENTCONTACTNO" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "DEPTNAMEENG" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "GENDER" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "ADHAARNUMBER" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "SUID" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "UIDNUMBER" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "BLOODGROUP" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STUDENTEMAIL" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "STUDENTEMAIL1" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PERSONAL EMAIL ID" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "ACCOUNTNUMBER" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "BRANCH" ||
                                RsExport.Tables[0].Columns[j].Caption.ToUpper() == "PANNUMBER")
                            {
                                WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Name = ModMain.gVarDefaultFontName_English;
                                WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Size = 8;
                                // The increment is repeated here because continue skips the shared
                                // increment at the end of the loop body. Without it, the rest of
                                // the row would shift left.
                                StartCol = StartCol + 1;
                                continue;
                            }
                        }
                        // The remaining cells get the default font at size 11 for language id 2
                        // and the English font at size 8 otherwise.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                        {
                            WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Name = ModMain.gVarDefaultFontName;
                            WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Size = 11;
                        }
                        else
                        {
                            WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Name = ModMain.gVarDefaultFontName_English;
                            WorkSheet.Cells[StartRow + 2 + i, StartCol].Font.Size = 8;
                        }
                        StartCol = StartCol + 1;
                    }
                }
                // The three title rows are merged across the grid width. With 5 columns StartCol
                // is 6, so each merge covers columns 1 to 5 (A to E).
                if (OnlyGrid == false)
                {
                    WorkSheet.Range[WorkSheet.Cells[1, 1], WorkSheet.Cells[1, StartCol - 1]].Merge();
                    WorkSheet.Range[WorkSheet.Cells[2, 1], WorkSheet.Cells[2, StartCol - 1]].Merge();
                    WorkSheet.Range[WorkSheet.Cells[3, 1], WorkSheet.Cells[3, StartCol - 1]].Merge();
                }
                // AutoFit runs after all values and fonts are set, so widths follow the final
                // content.
                WorkSheet.Columns.AutoFit();


                // The workbook is never saved here. Making Excel visible hands the unsaved
                // workbook to the user, who decides whether to keep it.
                ExcelObj.Visible = true;
                System.Windows.Forms.Cursor.Current = Cursors.Default;



            }
            catch (Exception ex)
            {
                MessageBoxManager.Unregister();
                Cursor.Current = Cursors.Default;
                // Only the "Class not registered" COM failure, raised when Excel cannot be
                // started, leads to a fallback. Any other error shows the full exception text.
                if (ex.Message.Contains("Class not registered") == true)
                {
                    // Under language id 2 no fallback is offered. The user only sees a notice that
                    // Excel is not available.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The fallback asks where to save and suggests Title plus ".xls", ignoring
                        // OgTitle and IsSameExcelName.
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                        saveFileDialog.FileName = Title + ".xls";

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            // The log entry is built from the current child form string with
                            // "VidyalayaWin." and ", Text:" removed, then Title, then "-NonExcel".
                            // For example, a child form string of "VidyalayaWin.frmX, Text:
                            // Students" with Title "List" gives "frmX Students-List-NonExcel".
                            CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" + CommonObj.checknullstring(Title) + "-NonExcel");

                            // This writes the file at the chosen path. It must finish before the
                            // next line opens the file.
                            ToCreateReportForLibre_FromDataSet(RsExport, Title, saveFileDialog.FileName, OnlyGrid);

                            // Process.Start on a file path opens it with the application that the
                            // shell links to that file type.
                            System.Diagnostics.Process.Start(saveFileDialog.FileName);

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Convert.ToString on the exception shows its type, message and stack trace,
                    // not just the message.
                    MessageBox.Show(Convert.ToString(ex));
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }


        }


    }
}
