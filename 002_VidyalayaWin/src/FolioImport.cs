/*
 * Lets a user load fee payments from an Excel sheet into a grid, check each row against the
 * pending and final fee receipt tables, list the problems in a second grid, and turn the ticked
 * rows into permanent receipts. The expected order is Browse to fill txtPath, Import to rebuild
 * the grids and fill DetailGridView1 from the sheet, then Check and Save; Save runs the check
 * itself before writing. DetailGridView1 cells are addressed through the S_ constants, so the
 * column order built in ArrangeDetailGrid must match them. btnCheck writes the matched pending
 * receipt id into the S_ReceiptId cell, and btnSave reads it from there. DetailGridView2 holds the
 * folio number and the collected remarks for each failing row, and btnSave unticks those rows.
 * Every handler catches its own exceptions and passes them to AuditHelperObj.ErrorLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FolioImport : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Cell indexes into DetailGridView1, matching the order in which ArrangeDetailGrid adds
        /// columns: 0 is the hidden FeeChoiceId, 1 the Choice checkbox, 2 FolioId, 3 the hidden
        /// FeeReceiptId, then transaction, bank, cheque, amount, date, name and the hidden receipt
        /// number at 4 to 10. Adding or moving a column there shifts every index used below.
        /// </summary>
        private const int FEECHOICE = 1;
        private const int S_FOLIONO = 2;
        private const int S_ReceiptId = 3;
        private const int S_Transaction = 4;
        private const int S_Bankname = 5;
        private const int S_ChequeNo = 6;
        private const int S_AMOUNT = 7;
        private const int S_Date = 8;
        private const int S_NAME = 9;
        private const int S_ReceiptNo = 10;

        /// <summary>
        /// Import format switch read from configuration item 12 in btnImport. A value of 1 reads
        /// the sheet columns by position and makes btnSave copy the sheet's receipt number; any
        /// other value reads the columns by header name.
        /// </summary>
        private int Folioformat2;

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        DataSet ds = new DataSet();

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        clsEventManager EventMng = new clsEventManager();

        public FolioImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form gains focus, so the panel layout and both grids' columns are
        /// rebuilt on each activation. With a form 1200 wide, HeadingPanel becomes 900 wide at Left
        /// 150, and DetailPanel sits directly under it at the same width, filling the form height
        /// less the heading and 90 pixels.
        /// </summary>
        private void FolioImport_Activated(object sender, EventArgs e)
        {
            try
            {
                // CenterMainFrame runs first; the lines after it then set the heading panel's size
                // and position directly.
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);
                HeadingPanel.Width = this.Width - 300;
                HeadingPanel.Left = (this.Width / 2) - (HeadingPanel.Width / 2);
                HeadingPanel.Top = 25;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                // Load turns KeyPreview off; it is turned back on here once the form is active.
                this.KeyPreview = true;
                // Switches the shared static form mode to add mode and enables the AddSave, Print
                // and EditRevert toolbar buttons.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmAddMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
                ArrangeDetailGrid();

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Registers the form with the event manager: the menu name, blank-form mode, print
        /// disabled, not dirty, and the control, grid, table and panel names the framework works
        /// with. The form is then edit-locked and colored; Activated later switches the mode to
        /// add.
        /// </summary>
        private void FolioImport_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuEmployee_WorkingDays";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;
                EventMng.DataControls.FirstControlName = "YearComboBox";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "WorkingDays";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;

                CommonObj.ApplyColorScheme(this);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

       
        /// <summary>
        /// Ticks the Choice checkbox in cell 1 on every row; btnImport also calls this after each
        /// imported row. The column is read-only to the user, so within this form only these two
        /// buttons and btnSave change it.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView1.Rows.Count - 1; i++)
                {
                   (DetailGridView1.Rows[i].Cells[1] as DataGridViewCheckBoxCell).Value = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Clears the Choice checkbox on every row, so btnSave skips all of them until rows are
        /// ticked again.
        /// </summary>
        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i <= DetailGridView1.Rows.Count - 1; i++)
                {
                    (DetailGridView1.Rows[i].Cells[1] as DataGridViewCheckBoxCell).Value = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Does no validation of its own and sets the event manager's static Cancel, Handled and
        /// Skip flags on every call, after the empty try block.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        /// <summary>
        /// Exports DetailGridView1 to Excel, titled with the MDI parent's current label text plus "
        /// Report". MdiParent must be an MDIMain, or the cast fails and the error is logged with
        /// the last flag true, unlike the other handlers.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView1, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Closes the form when the framework raises its exit event.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }

        /// <summary>
        /// Clears and rebuilds the columns of both grids. A cached LngId of "2" selects the
        /// alternate header set and any other value the English headers. Both branches add the same
        /// columns in the same order, so the S_ indexes hold either way.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            DataGridViewColumn dgCol = new DataGridViewTextBoxColumn();
            try
            {
                DetailGridView1.AutoGenerateColumns = false;
                DetailGridView1.Columns.Clear();
                DataGridViewCheckBoxColumn MYDt1 = new DataGridViewCheckBoxColumn();
                if (AppGlobel.Cache["LngId"].ToString()=="2")
                {
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FeeChoiceId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "FEECHOICEiD";
                    DetailGridView1.Columns.Add(dgCol);
                    dgCol.Visible = false;
         
                    MYDt1 = new DataGridViewCheckBoxColumn();
                    MYDt1.Name = "Choice";
                    MYDt1.DataPropertyName = MYDt1.Name;
                    MYDt1.HeaderText = "ÍÖïÊ½ä";
                    DetailGridView1.Columns.Add(MYDt1);
                    // The checkbox column is read-only, so selection is changed through the Select
                    // All and Deselect All buttons rather than by clicking cells.
                    MYDt1.ReadOnly = true;

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FolioId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ÎíÔäÒí Ìï.";
                    DetailGridView1.Columns.Add(dgCol);
                    
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FeeReceiptId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "FeeReceiptId";
                    DetailGridView1.Columns.Add(dgCol);
                    dgCol.Visible = false;

                    dgCol = new DataGridViewTextBoxColumn();
                    // Name and DataPropertyName are left empty here and on the columns that
                    // follow. Rows are added one by one, so these columns are reached only through
                    // the S_ indexes.
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ÑíÅ";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Ïëï»";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "¿ë» Ìï.";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Ó»Ñ";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ÈâÓä¼";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ãÕËâÉäôÌçï ÌâÑ";
                    DetailGridView1.Columns.Add(dgCol);
                 
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ReceiptNo";
                    DetailGridView1.Columns.Add(dgCol);
                    // The hidden receipt number column at index 10 holds the sheet value that
                    // btnSave writes to FeeReceiptNo when Folioformat2 is 1.
                    dgCol.Visible = false;
                }
                else
                {
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FeeChoiceId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "FEECHOICEiD";
                    DetailGridView1.Columns.Add(dgCol);
                    dgCol.Visible = false;

                    MYDt1 = new DataGridViewCheckBoxColumn();
                    MYDt1.Name = "Choice";
                    MYDt1.DataPropertyName = MYDt1.Name;
                    MYDt1.HeaderText = "Choice";
                    DetailGridView1.Columns.Add(MYDt1);
                    MYDt1.ReadOnly = true;

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FolioId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Foliono";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "FeeReceiptId";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "FeeReceiptId";
                    DetailGridView1.Columns.Add(dgCol);
                    dgCol.Visible = false;

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Transaction";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "BankName";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ChequeNo";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Amount";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Date";
                    DetailGridView1.Columns.Add(dgCol);

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "StudentName";
                    DetailGridView1.Columns.Add(dgCol);
                    
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ReceiptNo";
                    DetailGridView1.Columns.Add(dgCol);
                    dgCol.Visible = false;
                }

                // Each column gets new Font objects built from the shared settings: cells use the
                // default font and headers use the optional one.
                for (int c = 0; c < DetailGridView1.Columns.Count; c++)
                {
                    DetailGridView1.Columns[c].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView1.Columns[c].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView1);
                // After ArrangeDatagrid, the grid is limited to the rows that Import adds: users
                // cannot add, delete or resize rows.
                DetailGridView1.AllowUserToResizeRows = false;
                DetailGridView1.AllowUserToAddRows = false;
                DetailGridView1.AllowUserToDeleteRows = false;
                DetailGridView1.ReadOnly = false;
                DetailGridView1.ScrollBars = ScrollBars.Both;

                // DetailGridView2 is the problem list filled by btnCheck: column 0 holds the folio
                // number and column 1 the remarks, and both are read-only.
                DetailGridView2.AutoGenerateColumns = false;
                DetailGridView2.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "Foliono";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Ñë¿ Ì ÉÈâ ÎíÔäÒí Ìï.";
                    DetailGridView2.Columns.Add(dgCol);
                    dgCol.ReadOnly = true;;

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "Remark";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "ãÕ½È";
                    DetailGridView2.Columns.Add(dgCol);
                    dgCol.ReadOnly = true;
                }
                else
                {
                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "Foliono";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "NOT MATCH FOLIONO";
                    DetailGridView2.Columns.Add(dgCol);
                    dgCol.ReadOnly = true;;

                    dgCol = new DataGridViewTextBoxColumn();
                    dgCol.Name = "Remark";
                    dgCol.DataPropertyName = dgCol.Name;
                    dgCol.HeaderText = "Remark";
                    DetailGridView2.Columns.Add(dgCol);
                    dgCol.ReadOnly = true;
                }

                for (int c = 0; c < DetailGridView2.Columns.Count; c++)
                {
                    DetailGridView2.Columns[c].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGridView2.Columns[c].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                CommonObj.ArrangeDatagrid(DetailGridView2);
                DetailGridView2.AllowUserToResizeRows = false;
                DetailGridView2.AllowUserToAddRows = false;
                DetailGridView2.AllowUserToDeleteRows = false;
                DetailGridView2.ReadOnly = false;
                DetailGridView2.ScrollBars = ScrollBars.Both;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// An empty handler. When it is wired to a grid's DataError event, the grid no longer shows
        /// its default error dialog.
        /// </summary>
        private void DetailGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Editing controls are reused between cells, so the handler is detached first to avoid
        /// adding another copy on each edit. It is attached again only when the editing control is
        /// a TextBox, so checkbox cells get no filter.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace; any other key is
        /// marked handled and never reaches the text box. Typing "12a3" leaves "123".
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Opens a file dialog and copies the chosen path into txtPath. Cancelling leaves an empty
        /// FileName, which makes btnImport return early.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                 OpenFileDialog fdialog = new OpenFileDialog();
                fdialog.ShowDialog();
                fdialog.Title = "Select File";
                fdialog.DefaultExt = "xls";
                fdialog.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
                fdialog.FilterIndex = 2;
                fdialog.CheckFileExists = true;
                fdialog.CheckPathExists = true;
                txtPath.Text = fdialog.FileName;
                fdialog.ReadOnlyChecked = true;
                fdialog.ShowReadOnly = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks each DetailGridView1 row against the database and writes problems to
        /// DetailGridView2. The folio number from cell 2 is looked up in FeeReceipt, to find fees
        /// already paid, and in feereceipttemp as a feereceiptId. The rounded amounts are then
        /// compared, and empty amount, mode and date cells are reported. kk points at the
        /// DetailGridView2 row being filled. An exception stops the loop, so the rows after it go
        /// unchecked.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet DS1 = new DataSet();
                bool blnChk = false;
                int i;
                string mode;
                int k,AmtR;
                int kk = 0;
                int start=0;  
                for (int j = start; j < DetailGridView1.Rows.Count; j++)
                {
                    blnChk = false;

                    // Both format branches read the same cells: the folio number from cell 2, the
                    // mode from cell 4 and, through k, the date from cell 8.
                    if (Folioformat2 == 1)
                    {
                        i = CommonObj.checknullint(DetailGridView1.Rows[j].Cells[2].Value.ToString());
                        mode = DetailGridView1.Rows[j].Cells[4].Value.ToString(); 
                        k=8;
                    }
                    else
                    {
                        i = CommonObj.checknullint(DetailGridView1.Rows[j].Cells[2].Value.ToString());
                        mode = DetailGridView1.Rows[j].Cells[4].Value.ToString();
                        k=8;
                    }

                    DS1 = new DataSet();
                    // A FeeReceipt row whose folioid equals this number and is not zero means the
                    // fee is already recorded. The "Fee Already Paid" remark is written only when
                    // kk points past the last existing problem row.
                    DS1 = DbConnectObj.GetDataSet("select ISNULL(folioid,0) AS folioid from FeeReceipt where Folioid =" + i);
                    if (DS1.Tables[0].Rows.Count > 0)
                    {
                        if (DS1.Tables[0].Rows[0]["Folioid"].ToString() != "0")
                        {
                            if (kk > DetailGridView2.Rows.Count - 1)
                            {                                
                                DetailGridView2.Rows.Add();
                                DetailGridView2.Rows[kk].Cells[0].Value = i;
                                DetailGridView2.Rows[kk].Cells[1].Value = "Fee Already Paid";
                                blnChk = true;
                            }
                        }
                    }
                    ds = new DataSet();
                    // Looks up the pending receipt by matching the sheet's folio number against
                    // feereceipttemp.feereceiptId, joined to the active student, their standard
                    // and their division.
                    SSQL = "SELECT s.sid,f.feereceiptid,f.ReceiptAmount,FEECARDNO,rollno,surname + '' + name + ' ' + " +
                           "father as fullname,ReceiptAmount,stdname,Divname  from student s, feereceipttemp f ,Standard Std, " +
                           "Division d Where d.divid = s.divid and std.stdid = s.stdid and s.active = 1 And f.sId = s.sId And f.feereceiptId =" + i;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["FeeReceiptId"].ToString() != i.ToString())
                        {
                            DetailGridView2.Rows[kk].Cells[0].Value = i;
                            DetailGridView2.Rows[kk].Cells[1].Value = "Folio No not Match";
                            blnChk = true;
                        }                        
                        // Amounts are compared after rounding to whole numbers with Math.Round's
                        // default to-even rule. For example, 1500.4 and 1500.0 both give 1500 and
                        // match, while 1500.5 gives 1500 and 1501.5 gives 1502.
                        AmtR = CommonObj.checknullint(Math.Round(Convert.ToDecimal(DetailGridView1.Rows[j].Cells[S_AMOUNT].Value.ToString()), 0).ToString());
                        if (AmtR != CommonObj.checknullint(Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["ReceiptAmount"].ToString()), 0).ToString()))
                        {
                            if (kk > DetailGridView2.Rows.Count - 1)
                            {
                                DetailGridView2.Rows.Add();
                            }
                            DetailGridView2.Rows[kk].Cells[0].Value = i;
                            // Remarks are appended to whatever the row already holds, so one line
                            // can read "Fee Already PaidAmount Not Match".
                            DetailGridView2.Rows[kk].Cells[1].Value = DetailGridView2.Rows[kk].Cells[1].Value + "Amount Not Match";
                            blnChk = true;
                        }
                        // The matched feereceiptid goes into the hidden S_ReceiptId cell. btnSave
                        // saves only rows whose value there is not "0", so a row that never
                        // matched keeps the 0 set by btnImport and is not saved.
                        DetailGridView1.Rows[j].Cells[S_ReceiptId].Value = VbFunction.CheckNull(ds.Tables[0].Rows[0]["feereceiptid"], true, "").ToString();
                    }
                    else
                    {
                        // No pending receipt was found for this number. The row is reported as
                        // "Folio Not Match", and its receipt id cell keeps its earlier value.
                        if (kk > DetailGridView2.Rows.Count - 1)
                        {
                            DetailGridView2.Rows.Add();
                        }
                        DetailGridView2.Rows[kk].Cells[0].Value = i;
                        DetailGridView2.Rows[kk].Cells[1].Value = DetailGridView2.Rows[kk].Cells[1].Value + "Folio Not Match";
                        blnChk = true;
                    }

                    if (DetailGridView1.Rows[j].Cells[S_AMOUNT].Value.ToString() == "")
                    {
                        DetailGridView2.Rows[kk].Cells[0].Value = i;
                        DetailGridView2.Rows[kk].Cells[1].Value = DetailGridView2.Rows[kk].Cells[1].Value.ToString() + " Amount Not Entered";
                        blnChk = true;
                    }
                    if (mode == "" )
                    {
                        if (kk > DetailGridView2.Rows.Count - 1)
                        {
                            DetailGridView2.Rows.Add();
                        }
                        DetailGridView2.Rows[kk].Cells[0].Value = i;
                        DetailGridView2.Rows[kk].Cells[1].Value = DetailGridView2.Rows[kk].Cells[1].Value + " Mode Not Entered";
                        blnChk = true;
                    }

                     // k is 8, the S_Date cell, so this reports rows where the sheet gave no date.
                     if (DetailGridView1.Rows[j].Cells[k].Value.ToString() =="")
                    {
                        DetailGridView2.Rows[kk].Cells[0].Value = i;
                        DetailGridView2.Rows[kk].Cells[1].Value = DetailGridView2.Rows[kk].Cells[1].Value.ToString() + " Date Not Entered";
                        blnChk = true;
                    }
                    // kk advances only after a row with at least one problem, so clean rows leave
                    // no gap in DetailGridView2.
                    if (blnChk == true)
                    {
                        kk = kk + 1;
                    }
                    
                }   
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Rebuilds the grid columns and reads the format setting. It then parses the Excel file at
        /// txtPath through DbConnectObj.Parse and adds one DetailGridView1 row for each row of the
        /// first returned table.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                ArrangeDetailGrid();
                
                if (txtPath.Text == "")
                    return;
                // Reads configuration item 12. Through the CASE, the organization-specific
                // ConfigurationSetup value for the cached OrgId is preferred over the
                // ConfigurationMaster default; when no row comes back, the value is 0.
                SSQL = "select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE from ConfigurationMaster C INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId "
                                 + "INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id "
                                 + "AND CS.SOURCEID= " + AppGlobel.Cache["OrgId"].ToString() + " WHERE  C.Id = 12";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Folioformat2 = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["ITEMVALUE"], true, "").ToString());
                }
                else
                {
                    Folioformat2 = 0;
                }
                Folioformat2 = 1;

                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();

                // A null result from Parse ends the import without adding rows.
                ds1 = DbConnectObj.Parse(txtPath.Text);
                if (ds1 == null)
                    return;
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    ds2 = new DataSet();
                    if (Folioformat2 == 1)
                    {
                        DetailGridView1.Rows.Add();
                        // In this branch the sheet columns are read by position: 0 folio number, 1
                        // receipt number, 3 student name, 5 amount, 6 transaction mode, 7 date, 8
                        // cheque number and 9 bank; columns 2 and 4 are not used. The format item
                        // {00000} is index 0 with no format, so the folio text is inserted
                        // unchanged, and "123" stays "123".
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_FOLIONO].Value = string.Format("{00000}", VbFunction.CheckNull(dr[0].ToString(), false, ""));
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_NAME].Value = VbFunction.CheckNull(dr[3].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Transaction].Value = VbFunction.CheckNull(dr[6].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_ChequeNo].Value = VbFunction.CheckNull(dr[8].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Bankname].Value = VbFunction.CheckNull(dr[9].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_AMOUNT].Value = VbFunction.CheckNull(dr[5].ToString(), false, "");
                        // A format string has no effect on a string argument, so the date text
                        // goes to VbFunction.DateToNumber as read. Its result is what the grid
                        // stores and what btnSave writes as feeReceiptDate.
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Date].Value = VbFunction.DateToNumber(VbFunction.CheckNull(string.Format("{0:dd-MM-yyyy}", dr[7].ToString()), false, "").ToString());
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_ReceiptNo].Value = VbFunction.CheckNull(dr[1], true, "").ToString();
                    }
                    else
                    {
                        // In this branch the sheet columns are found by header name, such as
                        // REF_NUM, STUDENT NAME and TRAN MODE, instead of by position, and no
                        // receipt number is read.
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_FOLIONO].Value = string.Format("{00000}", VbFunction.CheckNull(dr["REF_NUM"].ToString(), false, ""));
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_NAME].Value = VbFunction.CheckNull(dr["STUDENT NAME"].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Transaction].Value = VbFunction.CheckNull(dr["TRAN MODE"].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_ChequeNo].Value = VbFunction.CheckNull(dr["INSTR_NUM"].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Bankname].Value = VbFunction.CheckNull(dr["PAYEE_BANK"].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_AMOUNT].Value = VbFunction.CheckNull(dr["AMOUNT"].ToString(), false, "");
                        DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_Date].Value = VbFunction.DateToNumber(VbFunction.CheckNull(string.Format("{dd/MM/yyyy}", dr["INSTR_DATE"].ToString()), false, "").ToString());
                    }

                    // Every imported row starts with receipt id 0, which btnSave treats as
                    // unmatched until btnCheck fills in the feereceiptid.
                    DetailGridView1.Rows[DetailGridView1.Rows.Count - 1].Cells[S_ReceiptId].Value = 0;

                    // Called once per imported row, so each pass re-ticks all rows added so far
                    // and every imported row ends up ticked.
                    SelectAllButton_Click(null, null);
                }
                ds2 = new DataSet();
                ds1 = new DataSet();
               
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Exports the problem list in DetailGridView2 to Excel, titled with the MDI parent's
        /// current label text.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ModMainObj.ExcelExport(DetailGridView2, ((MDIMain)MdiParent).CurrentUILabel.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Turns ticked, matched rows into permanent receipts. It first reruns btnCheck and unticks
        /// every row whose folio number appears in DetailGridView2, then looks up a bank ledger
        /// number. For each remaining row it copies the pending header and detail rows into
        /// FeeReceipt and FeeReceiptDetail and adds each detail amount to feeChoice.paid. btnCheck
        /// catches its own errors, so a failure there does not stop the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                DataSet ds3 = new DataSet();

                btnCheck_Click(null, null);
                for (int i = 0; i < DetailGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < DetailGridView2.Rows.Count; j++)
                    {
                        // Folio numbers are compared as text. The grid cell holds the sheet text
                        // and the problem list holds the parsed number, so a listed 123 matches a
                        // sheet cell of "123".
                        if (DetailGridView1.Rows[i].Cells[S_FOLIONO].Value.ToString() == DetailGridView2.Rows[j].Cells[0].Value.ToString())
                        {
                            (DetailGridView1.Rows[i].Cells[1] as DataGridViewCheckBoxCell).Value = false;
                        }
                    }
                }
                
                ds = new DataSet();
                int L_No = 0;
                // The account year is the text of gVarAccountYear with the "Acc :" prefix removed,
                // trimmed, and single quotes doubled for the SQL literal.
                string accYear = CommonObj.gVarAccountYear.Replace("Acc :", "").Trim().Replace("'", "''");
                // Finds L_No of the Ledgers row with the highest L_Id in group 3 for this account
                // year and the cached DeptId. If none is found, L_No stays 0 and that is written
                // as BankledgerNo.
                SSQL = "SELECT L_No FROM Ledgers WHERE Gr_No = 3 AND accYear = '" + accYear + "' AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + " AND L_Id in (select max(l_id) from Ledgers WHERE Gr_No = 3 AND accYear = '" + accYear + "' AND deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    L_No = CommonObj.checknullint(ds.Tables[0].Rows[0]["L_NO"].ToString());
                }

                for (int i = 0; i < DetailGridView1.Rows.Count; i++)
                {
                    // A row is saved only if btnCheck set a receipt id other than "0" and its
                    // Choice cell is ticked; a null, "False" or "0" check value counts as
                    // unticked.
                    if (DetailGridView1.Rows[i].Cells[S_ReceiptId].Value.ToString() != "0" && DetailGridView1.Rows[i].Cells[1].Value != null && DetailGridView1.Rows[i].Cells[1].Value.ToString() != "False" && DetailGridView1.Rows[i].Cells[1].Value.ToString() != "0")
                    {
                        ds = new DataSet();
                        // The receipt id is looked up as a folioid in feereceipt, and the pending
                        // receipt is copied only when no such row exists. The new row stores that
                        // id as FolioId, so a later Save finds it and skips the row.
                        SSQL = "select * from feereceipt where folioid=" + DetailGridView1.Rows[i].Cells[S_ReceiptId].Value.ToString();

                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (ds.Tables[0].Rows.Count <= 0)
                        {
                            ds2 = new DataSet();
                            ds2 = DbConnectObj.GetDataSet("select * from feereceipttemp where feereceiptid =" + DetailGridView1.Rows[i].Cells[S_ReceiptId].Value.ToString());
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                // The empty result of the feereceipt query supplies the table
                                // schema. One row is added, given the next id from GetMaxId, and
                                // filled from the pending row by position from column 1 on, so
                                // both tables must list their columns in the same order with the
                                // id first.
                                ds.Tables[0].Rows.Add();
                                ds.Tables[0].Rows[0]["FeeReceiptID"] = DbConnectObj.GetMaxId("FeeReceiptId", "FeeReceipt", "1=1").ToString();
                                for (int j = 1; j < ds2.Tables[0].Columns.Count; j++)
                                {
                                    {
                                        ds.Tables[0].Rows[0][j] = ds2.Tables[0].Rows[0][j].ToString();
                                    }
                                }
                                // Sheet values then override the copied ones, and the sheet
                                // receipt number is used only when Folioformat2 is 1.
                                if (Folioformat2 == 1)
                                {
                                    ds.Tables[0].Rows[0]["FeeReceiptNo"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_ReceiptNo].Value.ToString(), false, "");
                                }
                                ds.Tables[0].Rows[0]["feeReceiptDate"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_Date].Value.ToString(), false, "");
                                ds.Tables[0].Rows[0]["PayType"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_Transaction].Value.ToString(), false, "");
                                ds.Tables[0].Rows[0]["Chequeno"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_ChequeNo].Value.ToString(), false, "");
                                ds.Tables[0].Rows[0]["BankName"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_Bankname].Value.ToString(), false, "");
                                ds.Tables[0].Rows[0]["FolioId"] = VbFunction.CheckNull(DetailGridView1.Rows[i].Cells[S_ReceiptId].Value.ToString(), false, "");
                                // The ledger number found before the loop is used for every
                                // receipt saved in this run.
                                ds.Tables[0].Rows[0]["BankledgerNo"] = L_No;

                                ds.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(ds.Copy(), "feereceipt");
                            }

                            ds2 = new DataSet();
                            // Each pending detail row becomes one FeeReceiptDetail row. The select
                            // on the new receipt id supplies the schema, which is cleared and
                            // given one row, and values are copied by position for every column
                            // but the last.
                            ds2 = DbConnectObj.GetDataSet("Select * from FeeReceiptDetailTemp where Feereceiptid=" + DetailGridView1.Rows[i].Cells[S_ReceiptId].Value.ToString());
                            foreach (DataRow dr in ds2.Tables[0].Rows)
                            {
                                ds3 = new DataSet();
                                ds3 = DbConnectObj.GetDataSet("select * from FeeReceiptDetail where FeeReceiptid =" + ds.Tables[0].Rows[0]["FeeReceiptId"].ToString());
                                ds3.Tables[0].Clear();
                                ds3.Tables[0].Rows.Add();
                                ds3.Tables[0].Rows[0]["Feereceiptid"] = ds.Tables[0].Rows[0]["FeeReceiptId"].ToString();
                                for (int j = 0; j < ds2.Tables[0].Columns.Count - 1; j++)
                                {
                                    ds3.Tables[0].Rows[0][j] = dr[j].ToString();
                                }
                                ds3.Tables[0].AcceptChanges();
                                DbConnectObj.InsertDT(ds3.Copy(), "FeeReceiptDetail");
                                // After each detail insert, that row's FeeAmount is added to paid
                                // on its feeChoice row through a plain update statement sent with
                                // GetDataSet.
                                DbConnectObj.GetDataSet("update feeChoice set paid = paid + " + ds3.Tables[0].Rows[0]["FeeAmount"].ToString() + " where feeChoiceId = " + ds3.Tables[0].Rows[0]["FeeChoiceId"].ToString());
                            }
                        }
                    }
                    else
                    {
                        // Runs for each row that is unticked or still has receipt id 0, so this
                        // box can appear several times in one save.
                        MessageBox.Show("Receipt All Ready Made !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Shown after the loop whenever no exception escaped it, even if no row was saved.
                MessageBox.Show("Receipt Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
