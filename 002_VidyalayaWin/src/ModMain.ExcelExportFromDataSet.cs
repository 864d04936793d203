/*
 * Exports the first table of a DataSet either as a PDF built with iTextSharp or as an Excel
 * worksheet driven through Office Interop, after asking the user through a Yes/No/Cancel box whose
 * buttons are relabelled Excel and PDF. Both paths write a log entry through CreateExcelExportLog,
 * put organization and department names from AppGlobel.Cache above the grid, and pick fonts per
 * column from the cached LngId. The PDF is written to an ExcelPDF folder under the startup path
 * and opened, while the Excel workbook is shown to the user unsaved. If the Excel COM object
 * cannot be created and LngId is not 2, the data goes to ToCreateReportForLibre_FromDataSet for a
 * file the user picks.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;

using System.Linq;


using System.IO.Ports;


#endregion
namespace VidyalayaWin
{
    public partial class ModMain
    {

        #region "ExcelExport_FromDataSet"

        /// <summary>
        /// Only Tables[0] is read. OnlyGrid affects the Excel path alone, where it drops the
        /// heading rows; strDetail adds a line under the title only when non-empty; IsSameExcelName
        /// makes file and sheet names use the caller's title even if Title was replaced below.
        /// </summary>
        public void ExcelExport_FromDataSet(DataSet dsExport, string Title, bool OnlyGrid = false, bool IsSameExcelName = false, string strDetail = "")
        {
            // OldTitle keeps the caller's text for headings and for IsSameExcelName, because Title
            // may be overwritten with the active child form's name.
            string OldTitle = Title;
            try
            {
            // When LngId is 2, Title becomes the ChildForm string with "VidyalayaWin." and ",
            // Text:" removed, so file and sheet names follow the form; any failure here leaves
            // Title as passed.
            try
            {
                if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                {
                    if (CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") != "")
                    {
                        Title = CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "");
                    }
                }
            }
            catch { }

            // Register must run before MessageBox.Show for these labels to appear, and they stay
            // in effect until Unregister, which is why every branch below unregisters.
            MessageBoxManager.Yes = "Excel";
            MessageBoxManager.No = "PDF";
            MessageBoxManager.Cancel = "Cancel";
            MessageBoxManager.Register();
            DialogResult sAns = (MessageBox.Show("Export Data ?", "Vidyalaya", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question));
            // No carries the PDF label, so this branch builds the PDF.
            if (sAns == DialogResult.No)
            {
                MessageBoxManager.Unregister();
                // An empty first table only shows a warning: no file, folder change or log entry
                // is made.
                if (dsExport.Tables[0].Rows.Count > 0)
                {
                    // Fonts are loaded by file name from the Windows Fonts folder; if a file is
                    // missing, CreateFont throws and that cell's catch leaves the cell out of the
                    // table.
                    string fontLocation = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                    Cursor.Current = Cursors.WaitCursor;


                    // The log text joins the cleaned form name, the caller's title and "PDF" with
                    // hyphens.
                    CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" + CommonObj.checknullstring(OldTitle) + "-PDF");


                    string FileName = "";
                    // The timestamp appended to the name uses ddMMyyyyhhmmss, where hh is the
                    // 12-hour clock, so repeated exports of one report normally get distinct
                    // names.
                    if (IsSameExcelName == true)
                        FileName = OldTitle + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";
                    else
                        FileName = Title + string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";

                    // The folder is created on first use.
                    string sFile = Application.StartupPath + "\\ExcelPDF\\";

                    if (!Directory.Exists(sFile))
                    {
                        Directory.CreateDirectory(sFile);
                    }

                    DirectoryInfo dir = new DirectoryInfo(sFile);


                    sFile += FileName;
                    // Every file already in ExcelPDF is deleted first, so the folder keeps only
                    // the newest export; the first file that fails to delete, such as one still
                    // open, ends the loop and the export continues.
                    try
                    {//delete all old file
                        foreach (FileInfo file in dir.EnumerateFiles())
                        {
                            file.Delete();
                        }
                    }
                    catch { }

                    try
                    {
                        // The count equals Columns.Count and must be known up front, because
                        // PdfPTable starts a new row after that many cells.
                        int ColumnCount = 0;
                        foreach (DataColumn dc in dsExport.Tables[0].Columns)
                        {
                            ColumnCount += 1;
                        }

                        // Cells fill rows left to right in the order they are added, so header
                        // cells form the first row and each DataRow then fills exactly one row.
                        PdfPTable table = new PdfPTable(ColumnCount);
                        table.DefaultCell.Padding = 3;
                        table.WidthPercentage = 100;
                        table.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        foreach (DataColumn dc in dsExport.Tables[0].Columns)
                        {
                            try
                            {
                                // Header cells use bold Verdana at gVarDefaultFontSize + 2, with
                                // Identity-H encoding and embedding so non-Latin text can be
                                // drawn.
                                BaseFont bf = BaseFont.CreateFont(fontLocation + "\\verdanab.ttf", BaseFont.IDENTITY_H, true);
                                iTextSharp.text.Font table_header_font = new iTextSharp.text.Font(bf, gVarDefaultFontSize + 2);
                                PdfPCell cell = new PdfPCell(new Phrase(dc.Caption, table_header_font));
                                table.AddCell(cell);
                            }
                            catch { }
                        }

                        foreach (DataRow rows in dsExport.Tables[0].Rows)
                        {

                            foreach (DataColumn dc in dsExport.Tables[0].Columns)
                            {
                                try
                                {
                                    // This Verdana at gVarDefaultFontSize_English is only a
                                    // fallback: the inner block replaces it, and it survives only
                                    // if that block throws, for example when the LngId cache entry
                                    // is missing and ToString fails.
                                    BaseFont bf = BaseFont.CreateFont(fontLocation + "\\verdana.ttf", BaseFont.IDENTITY_H, true);
                                    iTextSharp.text.Font table_header_font = new iTextSharp.text.Font(bf, gVarDefaultFontSize_English);
                                    try
                                    {
                                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                                        {
                                            // With LngId 2, columns captioned GRADE or GRADE1 in
                                            // any case stay in Verdana 8 and all others use
                                            // G_simpln.ttf at 11; with any other LngId every cell
                                            // gets Verdana 8.
                                            if (dc.Caption.ToUpper() == "GRADE" || dc.Caption.ToUpper() == "GRADE1")
                                            {
                                                bf = BaseFont.CreateFont(fontLocation + "\\verdana.ttf", BaseFont.IDENTITY_H, true);
                                                table_header_font = new iTextSharp.text.Font(bf, 8);
                                            }
                                            else
                                            {
                                                bf = BaseFont.CreateFont(fontLocation + "\\G_simpln.ttf", BaseFont.IDENTITY_H, true);
                                                table_header_font = new iTextSharp.text.Font(bf, 11);
                                            }
                                        }
                                        else
                                        {
                                            bf = BaseFont.CreateFont(fontLocation + "\\verdana.ttf", BaseFont.IDENTITY_H, true);
                                            table_header_font = new iTextSharp.text.Font(bf, 8);
                                        }
                                    }
                                    catch { }

                                    // checknullstring turns the cell value, including a database
                                    // null, into the text placed in the cell.
                                    PdfPCell cell = new PdfPCell(new Phrase(CommonObj.checknullstring(rows[dc]), table_header_font));
                                    table.AddCell(cell);
                                }
                                catch { }
                            }
                        }
                        // FileMode.Create replaces any file of the same name; the document is A4
                        // with 10-point margins on each side.
                        using (FileStream stream = new FileStream(sFile, FileMode.Create))
                        {
                            Document pdfDoc = new Document(PageSize.A4, 10, 10, 10, 10);

                            // GetInstance binds the document to the stream and must come before
                            // Open, or nothing is written to the file.
                            PdfWriter.GetInstance(pdfDoc, stream);
                            pdfDoc.Open();

                            BaseFont bf = BaseFont.CreateFont(fontLocation + "\\verdanab.ttf", BaseFont.IDENTITY_H, true);

                            iTextSharp.text.Font header_font = new iTextSharp.text.Font(bf);

                            // ToString on a missing cache entry throws here, which lands in the
                            // catch below: an error box is shown and no file is opened.
                            iTextSharp.text.Paragraph paraHeader = new iTextSharp.text.Paragraph("Organization : " + AppGlobel.Cache["OrganizationName"].ToString(), header_font);
                            paraHeader.Alignment = Element.ALIGN_CENTER;
                            pdfDoc.Add(paraHeader);
                            paraHeader = new iTextSharp.text.Paragraph("Department : " + AppGlobel.Cache["DepartmentName"].ToString(), header_font);
                            paraHeader.Alignment = Element.ALIGN_CENTER;
                            pdfDoc.Add(paraHeader);

                            // The title uses bold G_simplb.ttf only when gVarDefaultFontName is
                            // exactly "Guj_Simple_Normal_SULEKH", otherwise bold Verdana, at
                            // gVarDefaultFontSize + 5; a failure here skips title and detail but
                            // the PDF is still written.
                            try
                            {
                                if (gVarDefaultFontName == "Guj_Simple_Normal_SULEKH")
                                {
                                    bf = BaseFont.CreateFont(fontLocation + "\\G_simplb.ttf", BaseFont.IDENTITY_H, true);
                                }
                                else
                                {
                                    bf = BaseFont.CreateFont(fontLocation + "\\verdanab.ttf", BaseFont.IDENTITY_H, true);
                                }
                                header_font = new iTextSharp.text.Font(bf, gVarDefaultFontSize + 5);
                                if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                                {
                                    // With LngId 2 the word "Report" in the title is swapped for a
                                    // fixed replacement string before printing.
                                    paraHeader = new iTextSharp.text.Paragraph(OldTitle.Replace("Report", "ãÓÍíÃõ"), header_font);
                                }
                                else
                                {
                                    paraHeader = new iTextSharp.text.Paragraph(OldTitle, header_font);
                                }
                                paraHeader.Alignment = Element.ALIGN_CENTER;
                                pdfDoc.Add(paraHeader);
                                // The detail line reuses the title's base font, two points
                                // smaller, left aligned.
                                if (CommonObj.checknullstring(strDetail) != "")
                                {
                                    header_font = new iTextSharp.text.Font(bf, gVarDefaultFontSize + 4);
                                    paraHeader = new iTextSharp.text.Paragraph(strDetail, header_font);
                                    paraHeader.Alignment = Element.ALIGN_LEFT;
                                    pdfDoc.Add(paraHeader);
                                }

                            }
                            catch
                            { }

                            // A blank paragraph spaces the headings from the grid; the table goes
                            // in last, and Close flushes the document into the stream before the
                            // stream is closed.
                            iTextSharp.text.Paragraph para = new iTextSharp.text.Paragraph("       ");
                            para.Alignment = Element.ALIGN_CENTER;
                            pdfDoc.Add(para);
                            pdfDoc.Add(table);
                            pdfDoc.Close();
                            stream.Close();
                        }

                        // Process.Start on the file path opens the PDF through the shell's file
                        // association.
                        Process.Start(sFile);
                    }
                    catch (Exception ex)
                    {
                        // Errors from building the table, writing the file or opening it are shown
                        // here, and the cursor is still reset below.
                        MessageBox.Show("Error :" + ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("No Record To Export !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            else if (sAns == DialogResult.Yes)
            {
                // Yes carries the Excel label, so this branch drives Excel through COM.
                MessageBoxManager.Unregister();

                Cursor.Current = Cursors.WaitCursor;

                // Constructing the Excel COM object is where a machine without Excel first fails;
                // the exception reaches the outer catch, which looks for "Class not registered".
                Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();

                string FileName = "";
                if (IsSameExcelName == true)
                    FileName = OldTitle + ".xls";
                else
                    FileName = Title + ".xls";

                Cursor.Current = Cursors.WaitCursor;

                // Same log format as the PDF path, ending in "-Excel".
                CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" + CommonObj.checknullstring(OldTitle) + "-Excel");


                Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();
                // Add(Type.Missing) creates a new workbook with default sheets, and the active
                // sheet is the one filled in.
                Microsoft.Office.Interop.Excel._Workbook oBook = oExcel.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet oSheet = null;
                oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.Sheets["Sheet1"];
                oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oBook.ActiveSheet;
                if (IsSameExcelName == true)
                {
                    // Excel refuses sheet names longer than 31 characters, so longer titles are
                    // cut to their first 31.
                    if (OldTitle.Length > 31)
                        oSheet.Name = OldTitle.Trim().Substring(0, 31);
                    else
                        oSheet.Name = OldTitle.Trim();
                }
                else
                {
                    if (Title.Length > 31)
                        oSheet.Name = Title.Trim().Substring(0, 31);
                    else
                        oSheet.Name = Title.Trim();
                }

                // iRowHeader is the last heading row: captions go on iRowHeader + 1 and data
                // starts at iRowHeader + 2. With strDetail, headings fill rows 1 to 4, captions
                // row 5, data from row 6; with OnlyGrid, captions row 1 and data from row 2.
                int iRowHeader=3;
                int iColHeader=1;
                if (OnlyGrid == true)
                {
                    iRowHeader = 0;
                }
                else
                {
                    //headers
                    oSheet.Cells[1, 1] = "Organization : " + AppGlobel.Cache["OrganizationName"].ToString();
                    // Row 2 holds the department; row 3 the title, with the same "Report"
                    // replacement as the PDF when LngId is 2.
                    oSheet.Cells[2, 1] = "Department : " + AppGlobel.Cache["DepartmentName"].ToString();
                    if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                        oSheet.Cells[3, 1] = OldTitle.Replace("Report", "ãÓÍíÃõ");
                    else
                        oSheet.Cells[3, 1] = OldTitle;
                    (oSheet.Cells[3, 1]).Font.Name = gVarDefaultFontName;
                    (oSheet.Cells[3, 1]).Font.Size = gVarDefaultFontSize;
                    iRowHeader = 3;
                    // A non-empty detail takes row 4 and pushes the caption row down by one.
                    if (CommonObj.checknullstring(strDetail) != "")
                    {
                        oSheet.Cells[4, 1] = strDetail;
                        (oSheet.Cells[4, 1]).Font.Name = gVarDefaultFontName;
                        (oSheet.Cells[4, 1]).Font.Size = gVarDefaultFontSize;
                        iRowHeader = 4;

                    }


                }


                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).Font.Bold = true;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1]).Font.Bold = true;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[3, 1]).Font.Bold = true;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1]).Font.Color = Color.Blue;
                ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[2, 1]).Font.Color = Color.Blue;


                // Captions are written bold in the English font settings; iColHeader advances once
                // per column and ends at Columns.Count + 1, which the merge step relies on.
                for (int j = 0; j < dsExport.Tables[0].Columns.Count; j++)
                {
                    oSheet.Cells[iRowHeader + 1, iColHeader] = dsExport.Tables[0].Columns[j].Caption;
                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 1, iColHeader]).Font.Bold = true;
                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 1, iColHeader]).Font.Name = gVarDefaultFontName_English;
                    ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 1, iColHeader]).Font.Size = gVarDefaultFontSize_English;

                    iColHeader += 1;
                }

                // Each value gets a leading apostrophe so Excel stores it as text instead of
                // converting numbers or dates. A database null arrives as DBNull.Value, which
                // prints as empty, so such cells also hold just the apostrophe.
                for (int i = 0; i < dsExport.Tables[0].Rows.Count; i++)
                {
                    iColHeader = 1;
                    for (int j = 0; j < dsExport.Tables[0].Columns.Count; j++)
                    {
                        if (dsExport.Tables[0].Rows[i][j] == null)
                            oSheet.Cells[iRowHeader + 2 + i, iColHeader] = "'";
                        else
                            oSheet.Cells[iRowHeader + 2 + i, iColHeader] = "'" + dsExport.Tables[0].Rows[i][j];

                        // Font choice mirrors the PDF: with LngId 2, GRADE and GRADE1 columns use
                        // the English font at 8 and others gVarDefaultFontName at 11; otherwise
                        // the English font at 8.
                        if (AppGlobel.Cache["LngId"].ToString() == "2")
                         {
                             if (dsExport.Tables[0].Columns[j].Caption.ToUpper() == "GRADE" || dsExport.Tables[0].Columns[j].Caption.ToUpper() == "GRADE1")
                             {
                                 ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Name = gVarDefaultFontName_English;
                                 ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Size = 8;
                             }
                             else
                             {
                                 ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Name = gVarDefaultFontName;
                                 ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Size = 11;
                             }
                         }
                         else
                         {
                             ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Name = gVarDefaultFontName_English;
                             ((Microsoft.Office.Interop.Excel.Range)oSheet.Cells[iRowHeader + 2 + i, iColHeader]).Font.Size = 8;
                         }

                         // iColHeader is reset to 1 at the start of each row, so after the last
                         // row it again equals Columns.Count + 1.
                         iColHeader += 1;

                    }
                }

                // iColHeader - 1 is the last table column, so headings merge across the table's
                // width: five columns merge A1:E1, A2:E2 and A3:E3; the detail row is not merged.
                if (OnlyGrid == false)
                {
                    oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, iColHeader - 1]].Merge();
                    oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, iColHeader - 1]].Merge();
                    oSheet.Range[oSheet.Cells[3, 1], oSheet.Cells[3, iColHeader - 1]].Merge();

                }

                // AutoFit sizes columns to their content, then the workbook is made visible and
                // left for the user to save; this code saves nothing.
                oSheet.Columns.AutoFit();
                oExcel.Visible = true;
                Cursor.Current = Cursors.Default;


            }
            else
            {
                // Cancel or closing the box exports nothing.
                MessageBoxManager.Unregister();
                return;
            }
            // Reached after either export branch; Unregister runs again here.
            MessageBoxManager.Unregister();
        }
            catch (Exception ex)
        {
            // The labels and cursor are restored first, since the exception may come from any
            // point after Register.
            MessageBoxManager.Unregister();
            Cursor.Current = Cursors.Default;
            // "Class not registered" is the COM error text when Excel is not installed; with LngId
            // 2 only a warning follows, otherwise the non-Excel export is offered.
            if (ex.Message.Contains("Class not registered"))
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The suggested name is Title plus ".xls", though the filter also offers .xlsx
                    // and any file type.
                    SaveFileDialog Q = new SaveFileDialog();
                    Q.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                    Q.FileName = Title + ".xls";

                    if (Q.ShowDialog() == DialogResult.OK)
                    {

                        Cursor.Current = Cursors.WaitCursor;

                        // Logged with "-NonExcel" so these exports can be told apart from Excel
                        // and PDF ones.
                        CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") + "-" + CommonObj.checknullstring(Title) + "-NonExcel");


                        // The chosen path is passed on, then opened through the shell's file
                        // association once writing is done.
                        ToCreateReportForLibre_FromDataSet(dsExport, Title, Q.FileName, OnlyGrid, strDetail);

                        Process.Start(Q.FileName);


                        Cursor.Current = Cursors.Default;

                    }
                }
            }
            else
            {

                // Any other error shows the full exception text, including its stack trace.
                MessageBox.Show(ex.ToString());
                Cursor.Current = Cursors.Default;
            }
        }
        }
        #endregion //ExcelExport_FromDataSet

    }
}
