/*
 * Shows a fixed help grid in which each row offers two topics, each with a document cell and a
 * video cell, and opens the chosen item. On load the form resizes its panel, builds six grid
 * columns in ArrangeDetailGrid and adds fourteen hard-coded rows in FillGrid. grid_CellPainting
 * draws icons over the four button columns, and DetailGridView_CellClick maps each (row, column)
 * pair to a PDF under the application's Template Files\Help folder, a video link or an information
 * message. Because both handlers test literal row and column numbers, the row order in FillGrid
 * and the column order in ArrangeDetailGrid must stay in step with them. Activated resets the
 * shared event manager and toolbar state each time the form gains focus, and errors are passed to
 * AuditHelper.ErrorLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.Diagnostics;
using VidyalayaWin.Properties;
using Sapphire.Ohu.BaseFramework;


namespace VidyalayaWin
{
    public partial class frmModuleManual : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private string SSQL = String.Empty;
        private string SQuery = String.Empty;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        public string mvarMenuName = String.Empty;

        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        /// <summary>
        /// Column positions in the order ArrangeDetailGrid adds the columns: module name, document,
        /// video, then the same three again for the right-hand topic. The painting and click
        /// handlers test the literal numbers 0 to 5, so those checks must change with any
        /// reordering here.
        /// </summary>
        const Int32 Col_ModuleName1 = 0;
        const Int32 Col_Document1 = 1;
        const Int32 Col_Video1 = 2;
        const Int32 Col_ModuleName2 = 3;
        const Int32 Col_Document2 = 4;
        const Int32 Col_Video2 = 5;

        public frmModuleManual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the panel, sets edit mode and builds then fills the grid. The grid's columns must
        /// exist before FillGrid writes to Cells[0] and Cells[3], so ArrangeDetailGrid has to run
        /// first.
        /// </summary>
        private void frmManual_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                // Overrides the size set by CenterMainFrame with fixed margins: for a form 650
                // pixels wide the panel becomes 610 wide, placed at (10, 10). This happens before
                // ArrangeDetailGrid so that the anchored grid has already grown when its column
                // widths are worked out as percentages.
                HeadingPanel.Width = this.Width - 40;
                HeadingPanel.Height = this.Height - 60;
                HeadingPanel.Left = 10;
                HeadingPanel.Top = 10;
                KeyPreview = true;
                // WinForms raises Load before the first Activated, which sets fmBlankForm and
                // clears KeyPreview again, so the edit mode and key preview set here do not
                // outlast the first activation.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                ArrangeDetailGrid();
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, so the event manager's dirty flag, the static
        /// print flag, the menu name and the table and control names are reset on every return to
        /// this form, not just once.
        /// </summary>
        private void frmManual_Activated(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "Module Manual";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                EventMng.IsDirty = false;
                // IsPrintEnable is static on clsEventManager, so this setting affects the shared
                // print state and not only this form.
                clsEventManager.IsPrintEnable = false;
                EventMng.DataControls.FirstControlName = "CmbOrg";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "ttExcelExportLog";
                EventMng.DataControls.TableRowIDField = "id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                // The form is locked for editing; clicks still reach the grid because its cells
                // are read-only anyway and CellClick does not depend on edit state.
                CommonObj.UpdateFormEditLock(this, true);
                KeyPreview = false;
                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_Validate()
        {

        }

        public void EventMng_PrintReport()
        {
            try
            {



            }
            catch
            {

            }
        }

        /// <summary>
        /// Called through the EventMng_ExitForm interface; closing the form is the only action
        /// taken.
        /// </summary>
        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the six columns from scratch: two name text columns and four button columns,
        /// then sets fonts, read-only behaviour and proportional widths. Errors are logged and not
        /// rethrown, so a failure here leaves the grid partly built and FillGrid may then fail on
        /// missing columns.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();
                // Turning off auto-generation and clearing the columns makes a repeat call produce
                // the same six columns rather than adding duplicates.
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                // Button columns are used so that the document and video cells look clickable; no
                // cell text is set for them, and grid_CellPainting draws an icon over each one.
                DataGridViewButtonColumn btnColumn = new DataGridViewButtonColumn();

                Column = new DataGridViewTextBoxColumn();
                Column.Name = "ModuleName1";
                Column.DataPropertyName = Column.Name;
                Column.HeaderText = "ModuleName";
                Column.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(Column);
                Column.Tag = 3;

                btnColumn = new DataGridViewButtonColumn();
                btnColumn.Name = "Document1";
                btnColumn.DataPropertyName = btnColumn.Name;
                btnColumn.HeaderText = "Document";
                btnColumn.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(btnColumn);
                btnColumn.Tag = 3;

                btnColumn = new DataGridViewButtonColumn();
                btnColumn.Name = "Video1";
                btnColumn.DataPropertyName = btnColumn.Name;
                btnColumn.HeaderText = "Video";
                btnColumn.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(btnColumn);
                btnColumn.Tag = 3;


                Column = new DataGridViewTextBoxColumn();
                Column.Name = "ModuleName2";
                Column.DataPropertyName = Column.Name;
                Column.HeaderText = "ModuleName";
                Column.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(Column);
                Column.Tag = 3;

                btnColumn = new DataGridViewButtonColumn();
                btnColumn.Name = "Document2";
                btnColumn.DataPropertyName = btnColumn.Name;
                btnColumn.HeaderText = "Document";
                btnColumn.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(btnColumn);
                btnColumn.Tag = 3;

                btnColumn = new DataGridViewButtonColumn();
                btnColumn.Name = "Video2";
                btnColumn.DataPropertyName = btnColumn.Name;
                btnColumn.HeaderText = "Video";
                btnColumn.ValueType = Type.GetType("System.String");
                DetailGridView.Columns.Add(btnColumn);
                btnColumn.Tag = 3;

                // Body cells use the default English font while header cells use the optional
                // font; both come from static settings on ModMain, so they must be set before this
                // form loads.
                for (int Col = 0; Col < DetailGridView.Columns.Count; Col++)
                {
                    DetailGridView.Columns[Col].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    DetailGridView.Columns[Col].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // ReadOnly stops editing but does not stop CellClick from firing, which is how the
                // button cells open their targets.
                DetailGridView.ReadOnly = true;
                // Widths add up to 100 percent of the grid width, and integer division rounds each
                // one down: for a 532-pixel grid the columns are 133, 79, 53, 133, 79 and 53,
                // totalling 530, which leaves two pixels unused.
                DetailGridView.Columns["ModuleName1"].Width = DetailGridView.Width * 25 / 100;
                DetailGridView.Columns["Document1"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Video1"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.Columns["ModuleName2"].Width = DetailGridView.Width * 25 / 100;
                DetailGridView.Columns["Document2"].Width = DetailGridView.Width * 15 / 100;
                DetailGridView.Columns["Video2"].Width = DetailGridView.Width * 10 / 100;
                DetailGridView.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Adds fourteen rows, numbered 0 to 13, each holding a left topic in column 0 and a right
        /// topic in column 3, all with the same background colour. Row i here is the row index that
        /// DetailGridView_CellClick tests, so inserting or reordering rows changes which file or
        /// link every later click opens.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                // Rows.Add is not allowed while a DataGridView is bound to a data source, so any
                // earlier binding is cleared first.
                DetailGridView.DataSource = null;
                Int32 i = 0;
                // With AllowUserToAddRows turned off in ArrangeDetailGrid, each new row is the
                // last one, so the running index i always names the row just added.
                DetailGridView.Rows.Add();
                DetailGridView.Rows[i].Cells[0].Value = "All Modules Help";
                DetailGridView.Rows[i].Cells[3].Value = "All Shortcut List";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Admin";
                DetailGridView.Rows[i].Cells[3].Value = "Master";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Student";
                DetailGridView.Rows[i].Cells[3].Value = "Presence";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Fee";
                DetailGridView.Rows[i].Cells[3].Value = "Simple Exam";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Certificate";
                DetailGridView.Rows[i].Cells[3].Value = "Primary Exam";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;


                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Time Table";
                DetailGridView.Rows[i].Cells[3].Value = "Secondary Exam";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Library";
                DetailGridView.Rows[i].Cells[3].Value = "Employee";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Inventory";
                DetailGridView.Rows[i].Cells[3].Value = "Account";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Income Tax";
                DetailGridView.Rows[i].Cells[3].Value = "Utilities";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                // Row 9 has only a left topic; column 3 stays empty, and in CellClick its document
                // and video cells on the right match no branch.
                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Online Ticket Generation";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Certificate Report Sample";
                DetailGridView.Rows[i].Cells[3].Value = "Fee Receipt Report Sample";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Single Exam Sample Marksheets";
                DetailGridView.Rows[i].Cells[3].Value = "Double Exams Sample Marksheets";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Three Exams Sample Marksheets";
                DetailGridView.Rows[i].Cells[3].Value = "Four Exams Sample Marksheets";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                DetailGridView.Rows.Add();
                i = i + 1;
                DetailGridView.Rows[i].Cells[0].Value = "Six Exams Sample Marksheets";
                DetailGridView.Rows[i].Cells[3].Value = "Pre Printed Marksheet Format";
                DetailGridView.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Draws a centred icon over every data cell in the document columns (1 and 4) and the
        /// video columns (2 and 5), including cells that only lead to a "not available" message.
        /// Other cells and header cells keep the default painting.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // A negative row index means the column header row, which is left to normal
                // painting so the header text still shows.
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == 1 || e.ColumnIndex == 4)
                {
                    // The full default cell (background, border and button) is painted first so
                    // that the icon sits on top of it.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    // The help icon is drawn two pixels smaller than the image in each direction.
                    // Centring uses integer division: in a cell 79 wide with w = 16, x = Left +
                    // (79 - 16) / 2 = Left + 31.
                    var w = Resources.Help.Width - 2;
                    var h = Resources.Help.Height - 2;
                    var x = e.CellBounds.Left + (e.CellBounds.Width - w) / 2;
                    var y = e.CellBounds.Top + (e.CellBounds.Height - h) / 2;

                    e.Graphics.DrawImage(Resources.Help, new Rectangle(x, y, w, h));
                    // Setting Handled stops the grid from doing its own painting afterwards, which
                    // would otherwise draw over the icon.
                    e.Handled = true;
                }
                // The video icon is drawn at the image's own size, centred in the same way as the
                // help icon.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 5)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var w = Resources.Youtube.Width;
                    var h = Resources.Youtube.Height;
                    var x = e.CellBounds.Left + (e.CellBounds.Width - w) / 2;
                    var y = e.CellBounds.Top + (e.CellBounds.Height - h) / 2;

                    e.Graphics.DrawImage(Resources.Youtube, new Rectangle(x, y, w, h));
                    e.Handled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Chooses the action from the clicked cell's row and column alone; the cell's value is
        /// never read. Clicks on the name columns (0 and 3), on the header row (row -1) and on
        /// cells that no branch lists do nothing.
        /// </summary>
        private void DetailGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                int col = e.ColumnIndex;

                // Document cells are columns 1 and 4. Each opens a PDF by full path under the
                // application base folder, and Process.Start hands the file to the shell, which
                // opens it with whatever viewer is registered for PDFs.
                if (row == 0 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\FULL VIDYALAYA.pdf");
                }
                else if (row == 0 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\Shortcut.pdf");
                }
                else if (row == 1 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\Admin.pdf");
                }
                else if (row == 1 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\Master.pdf");
                }
                else if (row == 2 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\STUDENT.pdf");
                }
                else if (row == 2 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\PRESENCE.pdf");
                }
                else if (row == 3 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\FEE.pdf");
                }
                else if (row == 3 && col == 4 || row == 4 && col == 4 || row == 5 && col == 4)
                {
                    // Rows 3, 4 and 5 in column 4 share one exam document, so the three exam
                    // topics in the right-hand column all open the same file.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\EXAM.pdf");
                }
                else if (row == 4 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\CERTIFICATE.pdf");
                }
                else if (row == 5 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\TIMETABLE.pdf");
                }
                else if (row == 6 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\LIBRARY.pdf");
                }
                else if (row == 6 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\EMPLOYEE.pdf");
                }
                else if (row == 7 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\INVENTORY.pdf");
                }
                else if (row == 7 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\ACCOUNT.pdf");
                }
                else if (row == 8 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\INCOME TAX.pdf");
                }
                else if (row == 8 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\UTILITY.pdf");
                }
                else if (row == 10 && col == 1)
                {
                    // Row 9 is skipped among the documents here; its left document cell is handled
                    // below with a message, and its right cells have no branch.
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\CERTIFICATE REPORT SAMPLE.pdf");
                }
                else if (row == 10 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\FEE RECEIPT REPORT SAMPLE.pdf");
                }
                else if (row == 11 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\SINGLE EXAM SAMPLE MARKSHEETS.pdf");
                }
                else if (row == 11 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\DOUBLE EXAM SAMPLE MARKSHEETS.pdf");
                }
                else if (row == 12 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\THREE EXAM SAMPLE MARKSHEETS.pdf");
                }
                else if (row == 12 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\FOUR EXAM SAMPLE MARKSHEETS.pdf");
                }
                else if (row == 13 && col == 1)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\SIX EXAMS SAMPLE MARKSHEETS.pdf");
                }
                else if (row == 13 && col == 4)
                {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\Help\\SIZE_SAMPLE.pdf");
                }
                else if (row == 2 && col == 2)
                {
                    // Video cells are columns 2 and 5. A link passed to Process.Start opens in the
                    // default browser; only ten cells have a link, and most of the rest show the
                    // "no video" message below.
                    Process.Start("https://videos.example/manual/video-01");



                }
                else if (row == 2 && col == 5)
                {
                    Process.Start("https://videos.example/manual/video-02");
                }
                else if (row == 3 && col == 2)
                {
                    Process.Start("https://videos.example/manual/video-03");
                }
                else if (row == 3 && col == 5)
                {
                    Process.Start("https://videos.example/manual/video-04");
                }
                else if (row == 4 && col == 5)
                {
                    Process.Start("https://videos.example/manual/video-05");
                }
                else if (row == 5 && col == 5)
                {
                    Process.Start("https://videos.example/manual/video-06");
                }
                else if (row == 4 && col == 2)
                {
                    Process.Start("https://videos.example/manual/video-07");
                }
                else if (row == 6 && col == 2)
                {
                    Process.Start("https://videos.example/manual/video-08");
                }
                else if (row == 7 && col == 5)
                {
                    Process.Start("https://videos.example/manual/video-09");
                }
                else if (row == 9 && col == 2)
                {
                    Process.Start("https://videos.example/manual/video-10");
                }
                else if (row == 9 && col == 1)
                {
                    // Row 9 column 1 is the only document cell with no file; it shows a message
                    // instead.
                    MessageBox.Show("No Document Available... !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (row == 0 && col == 2 || row == 0 && col == 5 || row == 1 && col == 2 || row == 1 && col == 5 || row == 5 && col == 2 || row == 6 && col == 5 || row == 7 && col == 2
        || row == 8 && col == 2 || row == 8 && col == 5 || row == 10 && col == 2 || row == 10 && col == 5 || row == 11 && col == 2 || row == 11 && col == 5 || row == 12 && col == 2 || row == 12 && col == 5 || row == 13 && col == 2 || row == 13 && col == 5)
                {
                    // Lists the video cells that have no link. Row 9 column 5 appears neither here
                    // nor among the links, so clicking it does nothing.
                    MessageBox.Show("No Video Available... !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }


            }
            catch (Exception ex)
            {
                // A missing file, a missing viewer or a failure to start the browser throws from
                // Process.Start and ends up here, so the click is logged instead of crashing the
                // form.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
