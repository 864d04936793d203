/*
 * Shows a Crystal Reports document in a viewer that fills the window, and lets the user print it
 * or export it to PDF, Excel or CSV. A caller creates the form and then calls GenerateRep, or
 * GenerateRepwithmultiParam for several parameters. Either one loads the .rpt file, applies the
 * selection formula, parameters and database logon, and hands the document to the viewer. The
 * loaded document is kept in crReportDocument, which the button handlers read later, so a report
 * must be generated before any button is used. Exports go to an ExcelPDF folder under the startup
 * path, which is cleared of earlier files before each export. The closing handler releases the
 * document and the viewer.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using VidyalayaWin;

#endregion

namespace VidyalayaWin
{
    public partial class CrystalReportForm : Form
    {
        /// <summary>
        /// The report being shown. Either Generate method sets it, and every print and export
        /// handler reads it. FormClosing closes and disposes it and sets it to null. It stays null
        /// until a report is generated.
        /// </summary>
        private ReportDocument crReportDocument;
        /// <summary>
        /// These control fields are created, placed and wired to their handlers in
        /// InitializeComponent.
        /// </summary>
        private CrystalReportViewer crystalReportViewer1;
        private Button btnCustomPrint;
        private Button cmdPDF;
        private Button cmdExcel;
        private Button cmdCSV;
        private Button cmdPrint;
        private Label lblTotalRecords;
        private TextBox txtFromNo;
        private TextBox txtToNo;
        private Label lblCustomPagePrintFrom;
        private Label lblCustomPagePrintTo;
        /// <summary>
        /// AuditHelperObj logs caught errors, CommonObj turns text into page numbers and language
        /// ids, and ModMainObj records each export.
        /// </summary>
        private DbConnect DbConnectObj = new DbConnect();
        private AuditHelper AuditHelperObj = new AuditHelper();
        private Common CommonObj = new Common();
        private ModMain ModMainObj = new ModMain();
        /// <summary>
        /// Positions 0, 1 and 2, which getformulafieldname turns into formula field names.
        /// </summary>
        private enum enuParam { Title, Particular, MonthName }
        // Values of mstLanguage.Id, as AppGlobel.Cache["LngId"] holds them; the seed has rows 1 and 2.
        private enum enumLangauge { English = 1, Gujarati = 2, kannada = 3 }


        /// <summary>
        /// InitializeComponent builds the viewer, the buttons and the page-range boxes; no report
        /// is loaded until a Generate method is called.
        /// </summary>
        public CrystalReportForm()
        {
            InitializeComponent();
        }

        private void CrystalReportForm_Load(object sender, EventArgs e)
        {
            // Maximizing on Load lets the docked viewer fill the screen.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Loads the report at ReportName and prepares it for viewing, then can print it and export
        /// it to pdfExportFilePath. ParameterValue goes only to the parameter at pindex,
        /// FormulaFieldName and FormulaFieldValue are paired by position, and isprint and isPdf act
        /// after the viewer has the report. Many steps sit in their own try blocks that discard
        /// errors, so a failing step is skipped and the rest still run. An error outside those
        /// blocks is logged, and no message is shown.
        /// </summary>
        public void GenerateRep(string ReportName, string ReportFormula, string ParameterValue = null, int pindex = 0,
            IEnumerable<object> list = null, string[] FormulaFieldName = null, string[] FormulaFieldValue = null, bool isprint = false, bool isPdf = false, string pdfExportFilePath = "")
        {
            try
            {
                MemoryManagement.FlushMemory();
                Cursor.Current = Cursors.WaitCursor;
                // The parameter value object is built here, before the report loads, but it is
                // applied later and only when ParameterValue is non-empty.
                var ParamDiscVal = new ParameterDiscreteValue();
                var ParamVal = new ParameterValues();
                ParamDiscVal.Value = ParameterValue;
                ParamVal.Add(ParamDiscVal);
                crReportDocument = new ReportDocument();
                try
                {
                    // A load error whose message contains "Load report failed" ends the method
                    // after showing the path to the user. Any other load error is shown, and the
                    // method goes on with the same document.
                    crReportDocument.Load(ReportName);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Load report failed"))
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Report not Exist on :- " + ReportName + Environment.NewLine + ex.Message,
                            "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    // If the engine rejects the selection formula, the error is dropped and no
                    // message is shown.
                    crReportDocument.RecordSelectionFormula = ReportFormula;
                }
                catch
                {
                }
                try
                {
                    // Both arrays are needed, and names and values pair by index. A value
                    // containing "[[[" is used as formula text with every "[[[" removed, so
                    // "[[[{Table.Field}" becomes {Table.Field}. Any other value becomes a quoted
                    // string literal with its single quotes doubled, so it's becomes 'it''s'. A
                    // failure, such as an unknown field name or a value array shorter than the
                    // name array, ends the loop without a message and leaves the remaining fields
                    // unchanged.
                    if (FormulaFieldName != null && FormulaFieldValue != null)
                    {
                        for (var i = 0; i < FormulaFieldName.Count(); i++)
                        {
                            if (FormulaFieldValue[i].Contains("[[["))
                            {
                                crReportDocument.DataDefinition.FormulaFields[FormulaFieldName[i]].Text =
                                    FormulaFieldValue[i].Replace("[[[", "") ?? "";
                            }
                            else
                            {
                                crReportDocument.DataDefinition.FormulaFields[FormulaFieldName[i]].Text = "'" +
                                                                                                          FormulaFieldValue[
                                                                                                              i].Replace("'", "''") + "'";
                            }
                        }
                    }
                }
                catch
                {
                }
                // Server, database, user and password come from DbConnect's static settings. They
                // are applied to every table in the report, and then SetDatabaseLogon is called
                // with the same user and password, so each table connects where DbConnect points.
                var ci = new ConnectionInfo
                {
                    ServerName = DbConnect.DSNName,
                    DatabaseName = DbConnect.CurrentDBName,
                    UserID = DbConnect.DBUserName,
                    Password = DbConnect.DBPassword
                };
                var tLogOnInfo = new TableLogOnInfos();
                var tLogOnInfo1 = new TableLogOnInfo();
                var rTables = crReportDocument.Database.Tables;
                foreach (Table rTable in rTables)
                {
                    tLogOnInfo1 = rTable.LogOnInfo;
                    tLogOnInfo1.ConnectionInfo = ci;
                    rTable.ApplyLogOnInfo(tLogOnInfo1);
                }
                crReportDocument.SetDatabaseLogon(DbConnect.DBUserName, DbConnect.DBPassword);
                var srcRepName = ReportName;
                // The title keeps only the file name after the last backslash and swaps its last
                // three characters for "rpt". For "C:\R\Fee.rpt" the start is 5 and the length is
                // 12 - 3 - 5 = 4, which gives "Fee." + "rpt". With no backslash the start is 0.
                srcRepName = srcRepName.Substring(srcRepName.LastIndexOf("\\") + 1,
                    ReportName.Length - 3 - (srcRepName.LastIndexOf("\\") + 1)) + "rpt";
                // The export handlers later read this title back, strip ".rpt" from it and use the
                // rest as the start of the export file name.
                crReportDocument.SummaryInfo.ReportTitle = srcRepName;
                try
                {
                    // VerifyDatabase is skipped for any report whose path contains
                    // Gr_StudentIdentityCard, in any letter case. For other reports, a
                    // verification error is ignored.
                    var idcardrep = ReportName.IndexOf("Gr_StudentIdentityCard", StringComparison.OrdinalIgnoreCase) >= 0;
                    if (idcardrep == false)
                    {
                        crReportDocument.VerifyDatabase();
                    }
                }
                catch
                {

                }
                if ((ParameterValue != null) && (ParameterValue != ""))
                {
                    // The single value goes to the parameter at position pindex, and only when
                    // ParameterValue is non-empty. This runs before the viewer is given the
                    // document, and it is outside the inner try blocks, so a bad pindex is sent to
                    // the outer catch and logged. The viewer, print and PDF steps below are then skipped.
                    crReportDocument.DataDefinition.ParameterFields[pindex].ApplyCurrentValues(ParamVal);
                }
                try
                {
                    // Errors while handing the document to the viewer are ignored. DoEvents lets
                    // pending window messages run, and the method then waits 300 ms before it goes
                    // on to print or export.
                    crystalReportViewer1.ReportSource = crReportDocument;
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(300);
                }
                catch
                {

                }
                try
                {
                    // The viewer's fifth child control is taken as its toolbar, and the last
                    // toolbar item's background image is cleared. If the control layout differs,
                    // the cast or the index fails and this step is skipped.
                    var toolstrip =
                        (ToolStrip)this.crystalReportViewer1.Controls[4];
                    toolstrip.Items[toolstrip.Items.Count - 1].BackgroundImage = null;
                }
                catch
                {
                }
                // With isprint set, no confirmation is asked when MDIMain's active form mode is
                // add mode or no form; in any other mode the user is asked first. In both paths a
                // PrintDialog is created but never displayed, so its default settings supply the
                // copies, collation and page range. A print error only shows a printer message,
                // and the PDF step still runs.
                if (isprint)
                {
                    if ((MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode ||
                         MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmNoForm))
                    {
                        try
                        {
                            var printTestDialog = new PrintDialog();
                            crReportDocument.PrintToPrinter(printTestDialog.PrinterSettings.Copies,
                                printTestDialog.PrinterSettings.Collate, printTestDialog.PrinterSettings.FromPage,
                                printTestDialog.PrinterSettings.ToPage);
                        }
                        catch
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("Printer Not Available !! Please Configure Proper Printer.", "Vidyalaya",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                    else
                    {
                        if (
                            MessageBox.Show("Are You Sure You Want to Print ??", "Vidyalaya",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            try
                            {
                                var printTestDialog = new PrintDialog();
                                crReportDocument.PrintToPrinter(printTestDialog.PrinterSettings.Copies,
                                    printTestDialog.PrinterSettings.Collate,
                                    printTestDialog.PrinterSettings.FromPage, printTestDialog.PrinterSettings.ToPage);
                            }
                            catch
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("Printer Not Available !! Please Configure Proper Printer.", "Vidyalaya",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }


                        }

                    }
                }
                // The PDF export needs both isPdf and a non-empty path, and it runs after any
                // printing. An export error goes to the outer catch and is logged, not shown.
                if (isPdf && pdfExportFilePath != "")
                {
                    var DestinationOptions = new DiskFileDestinationOptions();
                    var FormatOptions = new PdfRtfWordFormatOptions();
                    DestinationOptions.DiskFileName = pdfExportFilePath;
                    var ExportOptions = crReportDocument.ExportOptions;
                    {
                        ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                        ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                        ExportOptions.DestinationOptions = DestinationOptions;
                        ExportOptions.FormatOptions = FormatOptions;
                    }
                    crReportDocument.Export();
                }
                var totrec = 0;
                lblTotalRecords.Text = "Total Records/Groups : " + totrec;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The error is logged with the form name and this method's signature; the user
                // sees no message.
                Cursor.Current = Cursors.Default;
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Loads a report, applies several parameters from a two-column table, and shows the report
        /// in the viewer. It does not set formula fields, per-table logon or verification, and it
        /// does not print or export. Any failure, including a failed load or a bad index, ends the
        /// method with a logged error rather than a message.
        /// </summary>
        public void GenerateRepwithmultiParam(string ReportName, string ReportFormula, string[,] Parameter, IEnumerable<object> list = null)
        {
            try
            {
                var crReportDocument1 = crReportDocument = new ReportDocument();
                // The document is also kept in crReportDocument, for the print and export
                // buttons and the FormClosing handler.
                crReportDocument1.Load(ReportName);
                crReportDocument1.RecordSelectionFormula = ReportFormula;

                // Each row of Parameter holds {parameter index as text, value}, and a non-numeric
                // index makes int.Parse throw. Each pass applies new value objects, so a parameter
                // gets only its own row's value.
                for (var i = 0; i < Parameter.GetLength(0); i++)
                {
                    var value = Parameter[i, 1];
                    var paramIndex = int.Parse(Parameter[i, 0]);
                    var ParamDiscVal = new ParameterDiscreteValue();
                    var ParamVal = new ParameterValues();
                    ParamDiscVal.Value = value;
                    ParamVal.Add(ParamDiscVal);
                    crReportDocument1.DataDefinition.ParameterFields[paramIndex].ApplyCurrentValues(ParamVal);
                }
                // Only SetDatabaseLogon is applied here, so the user and password are set, but no
                // per-table connection details are applied the way GenerateRep does.
                crReportDocument1.SetDatabaseLogon(DbConnect.DBUserName, DbConnect.DBPassword);
                crystalReportViewer1.ReportSource = crReportDocument1;
                // The toolbar step has no guard of its own here: if it fails, the viewer already
                // holds the report, and the error is still logged.
                var toolstrip =
                    (ToolStrip)this.crystalReportViewer1.Controls[4];
                toolstrip.Items[toolstrip.Items.Count - 1].BackgroundImage = null;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Releases the report while the form closes. The viewer's ReportSource is cleared first,
        /// then each subreport is closed and disposed, and then the main document, which is set to
        /// null. If no report was generated, the null check skips this. The viewer is disposed
        /// next, and the two collections around WaitForPendingFinalizers let finalizers run before
        /// the second pass. Every error is swallowed, so closing goes on.
        /// </summary>
        private void CrystalReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                crystalReportViewer1.ReportSource = null;
                if (crReportDocument != null)
                {
                    foreach (ReportDocument srpt in crReportDocument.Subreports)
                    {
                        srpt.Close();
                        srpt.Dispose();
                    }
                    crReportDocument.Close();
                    crReportDocument.Dispose();
                    crReportDocument = null;

                }
                crystalReportViewer1.Dispose();

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                System.Threading.Thread.Sleep(300);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps an enuParam position to its formula field name: 0 gives "Title", 1 gives
        /// "Particular", 2 gives "MonthName", and any other number gives an empty string.
        /// </summary>
        private string getformulafieldname(int i)
        {
            try
            {
                switch (i)
                {
                    case (int)enuParam.Title:
                        return "Title";
                    case (int)enuParam.Particular:
                        return "Particular";

                    case (int)enuParam.MonthName:
                        return "MonthName";
                    default:
                        return "";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), ex, false);
                return "";
            }
        }

        /// <summary>
        /// Prints the report over the page range typed in the From and To boxes, after the user
        /// confirms. CommonObj.checknullint turns the box text into page numbers. Copies and
        /// collation come from a PrintDialog's defaults, and the dialog is never displayed. Any
        /// exception, including one raised when no report is loaded, shows the printer message with
        /// the exception text.
        /// </summary>
        private void btnCustomPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are You Sure You Want to Print ??", "Vidyalaya", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var printTestDialog = new PrintDialog();
                    crReportDocument.PrintToPrinter(printTestDialog.PrinterSettings.Copies,
                        printTestDialog.PrinterSettings.Collate, CommonObj.checknullint(txtFromNo.Text), CommonObj.checknullint(txtToNo.Text));
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Printer Not Available !! Please Configure Proper Printer." + Environment.NewLine + ex.Message, "Vidyalaya", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler calls no printing method. It exports the report to a timestamped PDF in the
        /// ExcelPDF folder and opens that file. Unlike cmdPDF_Click, it shows no success message
        /// and writes no export log.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                var filename = "";
                var CommonObj = new Common();
                try
                {
                    // If no report is loaded or it has no title, filename stays empty and the file
                    // name is only the timestamp. With the title "Fee.rpt", the name is "Fee",
                    // then digits for day, month, year, hour, minute and second, then ".pdf".
                    filename = crReportDocument.SummaryInfo.ReportTitle.Replace(".rpt", "").Trim();
                }
                catch
                {
                }

                string strfilename = "";
                strfilename = filename + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";

                String strOutputfilename = Application.StartupPath + "\\ExcelPDF\\";
                if (!System.IO.Directory.Exists(strOutputfilename))
                {
                    System.IO.Directory.CreateDirectory(strOutputfilename);
                }
                var cfile = new System.IO.DirectoryInfo(strOutputfilename);
                strOutputfilename = strOutputfilename + strfilename;


                try
                {
                    // Every file already in ExcelPDF is deleted first, so the folder holds only
                    // the newest export. A file that cannot be deleted, for example one still
                    // open, stops the clean-up without a message.
                    foreach (var file in cfile.EnumerateFiles())
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
                Cursor.Current = Cursors.WaitCursor;

                var CrExportOptions = new ExportOptions();
                var CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                var CrFormatTypeOptions = new PdfRtfWordFormatOptions();

                CrDiskFileDestinationOptions.DiskFileName = strOutputfilename;
                // The new ExportOptions object is replaced by the document's own options, so the
                // settings below are set on the document and Export uses them.
                CrExportOptions = crReportDocument.ExportOptions;


                CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                CrExportOptions.FormatOptions = CrFormatTypeOptions;

                crReportDocument.Export();
                // Process.Start opens the file with the program Windows associates with its
                // extension.
                System.Diagnostics.Process.Start(strOutputfilename);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the report to a timestamped PDF in ExcelPDF, with the same naming and clean-up
        /// steps as cmdPrint_Click. It then records the export, confirms it to the user and opens
        /// the file.
        /// </summary>
        private void cmdPDF_Click(object sender, EventArgs e)
        {

            try
            {
                var filename = "";
                var CommonObj = new Common();
                try
                {
                    filename = crReportDocument.SummaryInfo.ReportTitle.Replace(".rpt", "").Trim();
                }
                catch
                {
                }

                string strfilename = "";
                strfilename = filename + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";

                String strOutputfilename = Application.StartupPath + "\\ExcelPDF\\";
                if (!System.IO.Directory.Exists(strOutputfilename))
                {
                    System.IO.Directory.CreateDirectory(strOutputfilename);
                }
                var cfile = new System.IO.DirectoryInfo(strOutputfilename);
                strOutputfilename = strOutputfilename + strfilename;


                try
                {
                    foreach (var file in cfile.EnumerateFiles())
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
                Cursor.Current = Cursors.WaitCursor;

                var CrExportOptions = new ExportOptions();
                var CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                var CrFormatTypeOptions = new PdfRtfWordFormatOptions();

                CrDiskFileDestinationOptions.DiskFileName = strOutputfilename;
                CrExportOptions = crReportDocument.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                crReportDocument.Export();
                // The log entry is the report name plus "-CR-PDF", such as "Fee-CR-PDF". The Excel
                // and CSV handlers use "-CR-Excel" and "-CR-CSV".
                ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(filename) + "-CR-PDF");
                Cursor.Current = Cursors.Default;
                MessageBox.Show("PDF Exported Successfully.", "Vidyalaya", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(strOutputfilename);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the report to a timestamped .xls file in ExcelPDF, logs the export and opens the
        /// file. islast chooses the Excel form: 1 gives ExcelRecord and 0 gives the formatted Excel
        /// export.
        /// </summary>
        private void cmdExcel_Click(object sender, EventArgs e)
        {
            try
            {
                var filename = "";
                var CommonObj = new Common();
                int islast = 0;
                // The user is asked only when the cached language id equals the kannada value 3;
                // Yes gives islast 1 and No gives 0. Every other language id takes islast 1.
                if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == (int)enumLangauge.kannada)
                {
                    DialogResult iResult = MessageBox.Show("Export Excel Without Formeting ?", "Vidyalaya", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                    if (iResult == DialogResult.Yes)
                    {
                        islast = 1;
                    }
                    else
                    {
                        islast = 0;
                    }
                }
                else
                {

                    islast = 1;
                }

                try
                {
                    filename = crReportDocument.SummaryInfo.ReportTitle.Replace(".rpt", "").Trim();
                }
                catch
                {
                }

                string strfilename = "";
                strfilename = filename + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".xls";

                String strOutputfilename = Application.StartupPath + "\\ExcelPDF\\";
                if (!System.IO.Directory.Exists(strOutputfilename))
                {
                    System.IO.Directory.CreateDirectory(strOutputfilename);
                }
                var cfile = new System.IO.DirectoryInfo(strOutputfilename);
                strOutputfilename = strOutputfilename + strfilename;


                try
                {
                    foreach (var file in cfile.EnumerateFiles())
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
                Cursor.Current = Cursors.WaitCursor;

                var CrExportOptions = new ExportOptions();
                var CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                var CrFormatTypeOptions = new ExcelFormatOptions();

                CrDiskFileDestinationOptions.DiskFileName = strOutputfilename;
                CrExportOptions = crReportDocument.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    if (CommonObj.checknullint(islast) == 0)
                    {
                        CrExportOptions.ExportFormatType = ExportFormatType.Excel;
                    }
                    else
                    {
                        CrExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
                    }
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                crReportDocument.Export();
                ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(filename) + "-CR-Excel");
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Excel Exported Successfully.", "Vidyalaya", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(strOutputfilename);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as cmdPDF_Click, but the export uses the CharacterSeparatedValues
        /// format with default options and a .csv name.
        /// </summary>
        private void cmdCSV_Click(object sender, EventArgs e)
        {
            try
            {
                var filename = "";
                var CommonObj = new Common();
                try
                {
                    filename = crReportDocument.SummaryInfo.ReportTitle.Replace(".rpt", "").Trim();
                }
                catch
                {
                }

                string strfilename = "";
                strfilename = filename + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".csv";

                String strOutputfilename = Application.StartupPath + "\\ExcelPDF\\";
                if (!System.IO.Directory.Exists(strOutputfilename))
                {
                    System.IO.Directory.CreateDirectory(strOutputfilename);
                }
                var cfile = new System.IO.DirectoryInfo(strOutputfilename);
                strOutputfilename = strOutputfilename + strfilename;


                try
                {
                    foreach (var file in cfile.EnumerateFiles())
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
                Cursor.Current = Cursors.WaitCursor;

                var CrExportOptions = new ExportOptions();
                var CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                var CrFormatTypeOptions = new CharacterSeparatedValuesFormatOptions();

                CrDiskFileDestinationOptions.DiskFileName = strOutputfilename;
                CrExportOptions = crReportDocument.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                crReportDocument.Export();
                ModMainObj.CreateExcelExportLog(CommonObj.checknullstring(filename) + "-CR-CSV");
                Cursor.Current = Cursors.Default;
                MessageBox.Show("CSV Exported Successfully.", "Vidyalaya", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(strOutputfilename);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
