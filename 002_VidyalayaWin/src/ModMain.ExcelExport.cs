/*
 * Exports the rows of a DataGridView either to a PDF built with iTextSharp or to a new Excel
 * workbook driven through Office interop. A relabelled Yes/No/Cancel message box asks the user
 * which one. Both outputs write an organization, department and title heading, then a header row
 * of the visible columns, then the cell values. Each cell's font comes from the language id in
 * AppGlobel.Cache["LngId"] and the column's own font name. The PDF is saved under the program's
 * ExcelPDF folder and opened through the shell, while the workbook is left open and visible in
 * Excel. When starting Excel fails with "Class not registered", the outer catch offers a save
 * dialog and calls ToCreateReportForLibre instead, except when LngId is 2.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace VidyalayaWin
{
    public partial class ModMain
    {


        /* this method is use to common for export to excel and PDF
         Grid1 - Grid view object
         Title - title use for file name and Print */
        public void ExcelExport(DataGridView Grid1, String Title,bool OnlyGrid = false, bool IsSameExcelName = false, string strDetail = "")
        {
            // r counts the visible columns written so far in the current row, i is the number of
            // heading rows above the grid header in Excel, j and k index grid columns and rows,
            // and iRowIndex counts the visible grid rows already written.
            int r, i, j, k, iRowIndex;
            DialogResult result;
            string FName, FDir;

            try 
	        {
                string ExcelSheetName;
                // ExcelSheetName keeps the caller's title, because Title may be replaced by the
                // active form's text just below.
                ExcelSheetName = Title;
	        	try
	        	{
                    // Only when LngId is 2 and the cleaned child form text is non-empty does Title
                    // change; for example "VidyalayaWin.X, Text: Y" becomes "X Y". Any failure
                    // while reading the cache or the form leaves Title as passed in.
                    if(CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2 && CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.","").Replace(", Text:","") != "")
                    {
                        Title = CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.","").Replace(", Text:","");
                    }   	
                }
	        	catch
                {
                }

                
                // While registered, MessageBoxManager gives the next message box custom captions,
                // so Yes reads Excel and No reads PDF. Every branch below calls Unregister so that
                // later message boxes get their normal captions again.
                MessageBoxManager.Yes = "Excel";
                MessageBoxManager.No = "PDF";
                MessageBoxManager.Cancel = "Cancel";
                MessageBoxManager.Register();

                result = System.Windows.Forms.MessageBox.Show("Export Data ?", "Vidyalaya", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // The No button is the one labelled PDF, so this branch builds the PDF.
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    MessageBoxManager.Unregister();
                    // An empty grid gives a warning and writes no file and no log entry.
                    if (Grid1.Rows.Count > 0)
                    {
                        // Every font below is loaded by file name from the Windows fonts folder.
                        // If a file is missing, CreateFont throws, and the surrounding catch drops
                        // that cell.
                        var fontDir = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                        Cursor.Current = Cursors.WaitCursor;

                        //For Create log
                        
                        CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.","").Replace(", Text:","") + "-" + CommonObj.checknullstring(ExcelSheetName) + "-PDF");
                        // The name gets a timestamp in day, month, year, hour, minute, second
                        // order. The hour is 12-hour (hh), so the name does not show AM or PM.
                        FName = "";
                        if (IsSameExcelName)
                            FName = ExcelSheetName + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";
                        else
                            FName = Title + String.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + ".pdf";
                        // The folder sits beside the executable and is created on first use.
                        FDir = Application.StartupPath + @"\ExcelPDF\";

                        //Folder Exist or Not
                        if (!System.IO.Directory.Exists(FDir))
                        {
                            System.IO.Directory.CreateDirectory(FDir);
                        }
                        // di is taken before FDir is extended to the full file path, so it still
                        // points at the folder.
                        System.IO.DirectoryInfo di = new DirectoryInfo(FDir);
                        FDir += FName;

                        //remove old files
                        try
                        {
                            // Every file already in ExcelPDF is deleted before the new one is
                            // written. The first delete that throws ends the loop, and the
                            // remaining files stay.
                            foreach (System.IO.FileInfo fi in di.EnumerateFiles())
                            {
                                fi.Delete();
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            int ivs = 0;
                            // ivs is the number of visible columns, and it becomes the PdfPTable
                            // column count.
                            foreach (DataGridViewColumn col in Grid1.Columns) //get no of visible column
                            {
                                if (col.Visible)
                                {
                                    ivs = ivs + 1;
                                }
                            }

                            // PdfPTable fills cells left to right and starts a new row after every
                            // ivs cells. The header and each data row must therefore add exactly
                            // one cell per visible column for the rows to line up.
                            iTextSharp.text.pdf.PdfPTable PdfTable = new iTextSharp.text.pdf.PdfPTable(ivs);
                            PdfTable.DefaultCell.Padding = 3;
                            PdfTable.WidthPercentage = 100;
                            PdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

                            // ints holds each visible column's on-screen pixel width, and
                            // SetWidths treats these as relative widths. For example, widths 100
                            // and 300 give the first column a quarter of the page width.
                            int[] ints = new int[ivs];
                            r = 0;
                            foreach (DataGridViewColumn col in Grid1.Columns)
                            {
                                if (col.Visible)
                                {
                                    try
                                    {
                                        // The bold verdanab font at gVarDefaultFontSize + 2 is the
                                        // fallback header font. It stays in use when the selection
                                        // below throws, for example when the header has no font of
                                        // its own.
                                        iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdanab.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                        iTextSharp.text.Font font = new iTextSharp.text.Font(bf, gVarDefaultFontSize + 2);

                                        try
                                        {
                                            // For LngId 2, headers in the English default font or
                                            // in Microsoft Sans Serif get verdana at 8 and all
                                            // others get G_simpln at 11. For other languages, only
                                            // a Guj_Simple_Normal_SULEKH header gets G_simpln, and
                                            // the rest get verdana.
                                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                                            {
                                                if (col.HeaderCell.Style.Font.Name == gVarDefaultFontName_English || col.HeaderCell.Style.Font.Name == "Microsoft Sans Serif")
                                                {
                                                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdana.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                    font = new iTextSharp.text.Font(bf, 8);
                                                }
                                                else
                                                {
                                                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\G_simpln.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                    font = new iTextSharp.text.Font(bf, 11);
                                                }


                                            }
                                            else
                                            {
                                                if (col.HeaderCell.Style.Font.Name == "Guj_Simple_Normal_SULEKH")
                                                {
                                                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\G_simpln.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                    font = new iTextSharp.text.Font(bf, 11);
                                                }
                                                else
                                                {
                                                    bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdana.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                    font = new iTextSharp.text.Font(bf, 8);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }

                                        iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(col.HeaderText, font));
                                        try
                                        {
                                            // r indexes ints and only advances after the header
                                            // cell is added, so ints stays in the same order as
                                            // the table columns.
                                            ints[r] = col.Width;
                                        }
                                        catch
                                        {
                                        }
                                        PdfTable.AddCell(cell);
                                        r = r + 1;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            try
                            {
                                // SetWidths rejects an array whose length differs from the column
                                // count. That failure is swallowed, and the table keeps equal
                                // column widths.
                                PdfTable.SetWidths(ints);
                            }
                            catch
                            {
                            }

                            // Data rows are filtered by cell.Visible only; the Excel branch also
                            // checks Rows[k].Visible.
                            foreach (DataGridViewRow row in Grid1.Rows)
                            {
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    if (cell.Visible)
                                    {
                                        try
                                        {
                                            // verdana at gVarDefaultFontSize_English is the
                                            // fallback data font. It is kept when the font lookup
                                            // below throws.
                                            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdana.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                            iTextSharp.text.Font font = new iTextSharp.text.Font(bf, gVarDefaultFontSize_English);

                                            try
                                            {
                                                if (AppGlobel.Cache["LngId"].ToString() == "2")
                                                {
                                                    // The choice is the same as for headers, but it
                                                    // reads the column's DefaultCellStyle font instead
                                                    // of the header style.
                                                    if (cell.OwningColumn.DefaultCellStyle.Font.Name == gVarDefaultFontName_English || cell.OwningColumn.DefaultCellStyle.Font.Name == "Microsoft Sans Serif")
                                                    {
                                                        bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdana.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                        font = new iTextSharp.text.Font(bf, 8);
                                                    }
                                                    else
                                                    {
                                                        bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\G_simpln.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                        font = new iTextSharp.text.Font(bf, 11);
                                                    }
                                                }
                                                else
                                                {
                                                    if (cell.OwningColumn.DefaultCellStyle.Font.Name == "Guj_Simple_Normal_SULEKH")
                                                    {
                                                        bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\G_simpln.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                        font = new iTextSharp.text.Font(bf, 11);
                                                    }
                                                    else
                                                    {
                                                        bf = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdana.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                                        font = new iTextSharp.text.Font(bf, 8);
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }

                                            // checknullstring turns the cell value into the text
                                            // written to the PDF cell.
                                            iTextSharp.text.pdf.PdfPCell cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(CommonObj.checknullstring(cell.Value), font));
                                            PdfTable.AddCell(cell1);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            // FileMode.Create overwrites any file of the same name.
                            System.IO.FileStream fs = new System.IO.FileStream(FDir, System.IO.FileMode.Create);
                            using (fs)
                            {
                                // The page is A4 with 10-point margins on all four sides. The
                                // writer must be attached before Open so that content added
                                // afterwards reaches the stream.
                                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 10f, 10f, 10f, 10f);
                                iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                                document.Open();


                                // The organization and department lines use bold verdana at the
                                // library's default size.
                                iTextSharp.text.pdf.BaseFont bfg = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdanab.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                iTextSharp.text.Font fontg = new iTextSharp.text.Font(bfg);

                                iTextSharp.text.Paragraph prag;
                                prag = new iTextSharp.text.Paragraph("Organization : " + AppGlobel.Cache["OrganizationName"].ToString(), fontg);
                                prag.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                document.Add(prag);

                                prag = new iTextSharp.text.Paragraph("Department : " + AppGlobel.Cache["DepartmentName"].ToString(), fontg);
                                prag.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                document.Add(prag);

                                try
                                {
                                    // The title uses a bold Gujarati font when the application
                                    // default font is Guj_Simple_Normal_SULEKH, otherwise bold
                                    // verdana. Its size is gVarDefaultFontSize + 5, and the detail
                                    // line below uses + 4.
                                    if (gVarDefaultFontName == "Guj_Simple_Normal_SULEKH")
                                    {
                                        bfg = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\G_simplb.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                    }
                                    else
                                    {
                                        bfg = iTextSharp.text.pdf.BaseFont.CreateFont(fontDir + "\\verdanab.ttf", iTextSharp.text.pdf.BaseFont.IDENTITY_H, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                                    }

                                    fontg = new iTextSharp.text.Font(bfg, gVarDefaultFontSize + 5);

                                    // For LngId 2, the word "Report" in the original title
                                    // (ExcelSheetName, not the replaced Title) is swapped for the
                                    // fixed text shown.
                                    if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                                    {
                                        prag = new iTextSharp.text.Paragraph(ExcelSheetName.Replace("Report", "ãÓÍíÃõ"), fontg);
                                    }
                                    else
                                    {
                                        prag = new iTextSharp.text.Paragraph(ExcelSheetName, fontg);
                                    }
                                    prag.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                    document.Add(prag);

                                    // The detail line is added only when strDetail is non-empty
                                    // after null handling.
                                    if (CommonObj.checknullstring(strDetail) != "")
                                    {
                                        fontg = new iTextSharp.text.Font(bfg, gVarDefaultFontSize + 4);

                                        prag = new iTextSharp.text.Paragraph(strDetail, fontg);
                                        prag.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                        document.Add(prag);
                                    }
                                }
                                catch
                                {
                                }

                                // The blank paragraph leaves a line of space between the heading
                                // and the table.
                                prag = new iTextSharp.text.Paragraph("       ");
                                prag.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                                document.Add(prag);

                                document.Add(PdfTable);
                                // Closing the document writes the PDF to the stream. This must
                                // finish before Process.Start opens the file.
                                document.Close();

                                fs.Close();
                            }
                            // Opens the finished PDF with whatever application the system
                            // associates with the file type.
                            System.Diagnostics.Process.Start(FDir);
                        }
                        catch (Exception ex)
                        {
                            // Any failure while building or saving the PDF is shown as a message,
                            // and the method then goes on to reset the cursor.
                            System.Windows.Forms.MessageBox.Show("Error :" + ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }


                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No Record To Export !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    MessageBoxManager.Unregister();
                    Cursor.Current = Cursors.WaitCursor;
                    FName = "";
                    if (IsSameExcelName)
                        FName = ExcelSheetName + ".xls";
                    else
                        FName = Title + ".xls";

                    Cursor.Current = Cursors.WaitCursor;

                    //For Create log
                    CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.","").Replace(", Text:","") + "-" + CommonObj.checknullstring(ExcelSheetName) + "-Excel");

                    // Excel is used with late binding. Mono can't start a COM class by its ProgID,
                    // so the interop's Application class (the stand-in) is created directly.
                    dynamic excelapp = new Excel.Application();
                    // The workbook and sheet are late-bound dynamic objects, so member names are
                    // resolved only at run time.
                    dynamic excelworkbook;
                    dynamic excelworksheet;

                    // Workbooks.Add creates a new workbook, and Sheets is 1-based, so Sheets[1] is
                    // its first sheet.
                    excelworkbook = excelapp.Workbooks.Add();
                    excelworksheet = excelworkbook.Sheets[1];
                    excelworksheet.Name = "MySheet";
                    // Excel sheet names allow at most 31 characters. A 40-character title keeps
                    // only its first 31, and shorter titles are only trimmed.
                    if (IsSameExcelName)
                        if (ExcelSheetName.Length > 31)
                            excelworksheet.Name = ExcelSheetName.Trim().Substring(0,31);
                        else
                            excelworksheet.Name = ExcelSheetName.Trim();
                    else
                        if (Title.Length > 31)
                            excelworksheet.Name = Title.Trim().Substring(0,31);
                        else
                            excelworksheet.Name = Title.Trim();

                    // i is the number of rows above the grid header. The header goes on row i + 1
                    // and data starts on row i + 2. With OnlyGrid, i is 0, so the header is row 1
                    // and data starts at row 2. Without a detail line, i is 3 (header row 4). With
                    // one, i is 4 (header row 5).
                    i = 3;
                    if (OnlyGrid == true)
                    {
                        i = 0;
                    }
                    else
                    {


                        // Rows 1 to 3 hold organization, department and title, each in column A.
                        // They are merged across the table width at the end.
                        excelworksheet.Cells[1, 1] = "Organization : " + AppGlobel.Cache["OrganizationName"].ToString();
                        excelworksheet.Cells[2, 1] = "Department : " + AppGlobel.Cache["DepartmentName"].ToString();


                        if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
                        {
                            // As in the PDF title, for LngId 2 the word "Report" is replaced by
                            // the fixed text shown.
                            excelworksheet.Cells[3, 1] = ExcelSheetName.Replace("Report", "ãÓÍíÃõ"); ;
                        }
                        else
                        {
                            excelworksheet.Cells[3, 1] = ExcelSheetName;
                        }

                        ((Excel.Range)excelworksheet.Cells[3, 1]).Font.Name = gVarDefaultFontName;
                        ((Excel.Range)excelworksheet.Cells[3, 1]).Font.Size = gVarDefaultFontSize;

                        i = 3;
                        // The detail line goes on row 4 and pushes the header down one row.
                        if (CommonObj.checknullstring(strDetail) != "")
                        {
                            i = 4;
                            excelworksheet.Cells[4, 1] = strDetail;

                            ((Excel.Range)excelworksheet.Cells[4, 1]).Font.Name = gVarDefaultFontName;
                            ((Excel.Range)excelworksheet.Cells[4, 1]).Font.Size = gVarDefaultFontSize;

                            i = 4;
                        }
                    }

                    ((Excel.Range)excelworksheet.Cells[1, 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    ((Excel.Range)excelworksheet.Cells[2, 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    ((Excel.Range)excelworksheet.Cells[3, 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;


                    ((Excel.Range)excelworksheet.Cells[1, 1]).Font.Bold = true;
                    ((Excel.Range)excelworksheet.Cells[2, 1]).Font.Bold = true;
                    ((Excel.Range)excelworksheet.Cells[3, 1]).Font.Bold = true;

                    ((Excel.Range)excelworksheet.Cells[1, 1]).Font.Color = System.Drawing.Color.Blue;
                    ((Excel.Range)excelworksheet.Cells[2, 1]).Font.Color = System.Drawing.Color.Blue;

                    // The cell fonts below are read from each column. A column whose screen gave it no
                    // font gets the regional ones the screens give theirs (data: the default font,
                    // header: the optional font), as the PDF path falls back for such a column.
                    foreach (DataGridViewColumn col in Grid1.Columns)
                    {
                        // The fallback fonts are assigned to the grid's own column styles, so they
                        // stay on the on-screen grid after the export.
                        if (col.DefaultCellStyle.Font == null)
                            col.DefaultCellStyle.Font = new System.Drawing.Font(gVarDefaultFontName, gVarDefaultFontSize);
                        if (col.HeaderCell.Style.Font == null)
                            col.HeaderCell.Style.Font = new System.Drawing.Font(gVarDefaultFontOptionalName, gVarDefaultFontOptionalSize);
                    }

                    //Header Column
                    r = 0;
                    // r counts visible columns only, so Excel column r + 1 skips hidden grid
                    // columns without leaving gaps.
                    for (j = 0; j < Grid1.Columns.Count; j++)
                    {
                        if (Grid1.Columns[j].Visible == true)
                        {
                            excelworksheet.Cells[i + 1, r + 1] = Grid1.Columns[j].HeaderText;
                            ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Bold = true;

                            // For LngId 2, the header font follows the header cell's font.
                            // Otherwise it follows the column's data font, so a
                            // Guj_Simple_Normal_SULEKH data column also gets that font in its
                            // header.
                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                if (Grid1.Columns[j].HeaderCell.Style.Font.Name == gVarDefaultFontName_English || Grid1.Columns[j].HeaderCell.Style.Font.Name == "Microsoft Sans Serif")
                                {
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Name = gVarDefaultFontName_English;
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Size = 8;
                                }
                                else
                                {
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Name = gVarDefaultFontOptionalName;
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Size = gVarDefaultFontOptionalSize;
                                }
                            }
                            else
                            {
                                if (Grid1.Columns[j].DefaultCellStyle.Font.Name == "Guj_Simple_Normal_SULEKH")
                                {
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Name = "Guj_Simple_Normal_SULEKH";
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Size = 11;
                                }
                                else
                                {
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Name = gVarDefaultFontName_English;
                                    ((Excel.Range)excelworksheet.Cells[i + 1, r + 1]).Font.Size = 8;
                                }
                            }

                            r++;
                        }
                    }

                    // iRowIndex advances only for visible rows, so hidden grid rows leave no blank
                    // sheet rows.
                    iRowIndex = 0;
                    for (k = 0; k <= Grid1.Rows.Count - 1; k++)
                    {
                        if (Grid1.Rows[k].Visible == true)
                        {
                            r = 0;
                            for (j = 0; j <= Grid1.Columns.Count - 1; j++)
                            {
                                if (Grid1.Columns[j].Visible == true)
                                {
                                    string StrValue = CommonObj.checknullstring(Grid1.Rows[k].Cells[j].Value);
                                    double StrDoubleValue;
                                    // An empty value is written as a lone apostrophe, Excel's text
                                    // prefix, so the cell shows empty.
                                    if (StrValue == "")
                                    {
                                        excelworksheet.Cells[i + 2 + iRowIndex, r + 1] = "'";
                                    }
                                    else
                                    {
                                        // Numeric text of at most 10 characters is written plainly
                                        // so Excel stores a number. For example, "123.45" stays a
                                        // number, while "987654321012" (12 characters) becomes
                                        // "'987654321012" and stays text. Non-numeric values also
                                        // get the apostrophe.
                                        if (double.TryParse(StrValue, out StrDoubleValue) && StrValue.Length <= 10)
                                        {
                                            excelworksheet.Cells[i + 2 + iRowIndex, r + 1] = StrValue;
                                        }
                                        else
                                        {
                                            excelworksheet.Cells[i + 2 + iRowIndex, r + 1] = "'" + StrValue;
                                        }
                                    }

                                    // For LngId 2, English or Microsoft Sans Serif data columns
                                    // get the English default font at 8, and the rest get
                                    // gVarDefaultFontName at 11. For other languages, only
                                    // Guj_Simple_Normal_SULEKH columns get that font at 11.
                                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                                    {
                                        if (Grid1.Columns[j].DefaultCellStyle.Font.Name == gVarDefaultFontName_English || Grid1.Columns[j].DefaultCellStyle.Font.Name == "Microsoft Sans Serif")
                                        {
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Name = gVarDefaultFontName_English;
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Size = 8;
                                        }
                                        else
                                        {
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Name = gVarDefaultFontName;
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Size = 11;
                                        }
                                    }
                                    else
                                    {
                                        if (Grid1.Columns[j].DefaultCellStyle.Font.Name == "Guj_Simple_Normal_SULEKH")
                                        {
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Name = "Guj_Simple_Normal_SULEKH";
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Size = 11;
                                        }
                                        else
                                        {
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Name = gVarDefaultFontName_English;
                                            ((Excel.Range)excelworksheet.Cells[i + 2 + iRowIndex, r + 1]).Font.Size = 8;
                                        }
                                    }

                                    // r is incremented only for visible columns, so after the
                                    // loops it equals the visible column count used by the merges
                                    // below.
                                    r++;
                                }
                            }
                            iRowIndex++;
                        }
                    }

                    if (!OnlyGrid)
                    {
                        // The three heading rows are merged from column 1 to column r, so each
                        // centred heading spans the full table width. With OnlyGrid there are no
                        // heading rows to merge.
                        excelworksheet.Range[excelworksheet.Cells[1, 1], excelworksheet.Cells[1, r]].Merge();
                        excelworksheet.Range[excelworksheet.Cells[2, 1], excelworksheet.Cells[2, r]].Merge();
                        excelworksheet.Range[excelworksheet.Cells[3, 1], excelworksheet.Cells[3, r]].Merge();
                    }

                    // AutoFit runs after all values are written, so column widths fit the longest
                    // content.
                    excelworksheet.Columns.AutoFit();

                    // Excel is made visible and the workbook is left unsaved for the user to
                    // handle.
                    excelapp.Visible = true;
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // Cancel restores the normal captions and returns without exporting or
                    // logging.
                    MessageBoxManager.Unregister();
                    return;
                }
                MessageBoxManager.Unregister();
	        }
	        catch (Exception ex)
	        {
                // Restores captions and cursor first, so that any message shown next uses the
                // normal button labels.
                MessageBoxManager.Unregister();
                Cursor.Current = Cursors.Default;
                // Creating Excel.Application throws a COM error containing "Class not registered"
                // when Excel's COM class is not installed. That case leads to the fallback below.
                if (ex.Message.Contains("Class not registered"))
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        System.Windows.Forms.MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Without Excel, the user picks a target path. The default name is Title
                        // plus .xls, and the filter also offers .xlsx and all files.
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                        sfd.FileName = Title + ".xls";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            CreateExcelExportLog(CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.","").Replace(", Text:","") + "-" + CommonObj.checknullstring(Title) + "-NonExcel");
                            // The grid, title, chosen path and OnlyGrid are passed on. The chosen
                            // file is then opened with its associated application.
                            ToCreateReportForLibre(Grid1, Title, sfd.FileName, OnlyGrid);
                            System.Diagnostics.Process.Start(sfd.FileName);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Any other error is shown in full, including the stack trace from ToString.
                    System.Windows.Forms.MessageBox.Show(ex.ToString()); Cursor.Current = Cursors.Default;
                }
	        }

        }



    }
}
