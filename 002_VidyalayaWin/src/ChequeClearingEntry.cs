/*
 * Lists fee receipts paid by cheque, bank or UPI and lets the user record a clearing status,
 * clearing date and remarks for each one, then writes those three fields back to FeeReceipt on
 * save. Load builds the grid's columns through ArrangeDetailGrid, and Search runs FillGrid, which
 * turns the heading controls into a filtered query and binds the result. Entering the status or
 * clear-date cell lays comboBox1 or dateTextBox1 over it, and their events write back into the
 * cell held in Rowid and columnid. EventMng_Validate then saves every listed row, and toggling the
 * pay-type radios rebuilds the columns and drops the loaded rows.
 */
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using Brimeria.VidyalayaWinFramework;
using VidyalayaNetWin;

namespace VidyalayaWin
{
    public partial class ChequeClearingEntry : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {

        /// <summary>
        /// Event manager for this form; Load fills in its menu name, frame names and data-control
        /// settings before anything else uses it.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;

        public string mvarMenuName = string.Empty;

        /// <summary>
        /// Shared query buffer. FillGrid and EventMng_Validate each start a new statement with a
        /// plain assignment before appending, so no text carries over between calls.
        /// </summary>
        string SSQL = string.Empty;
        string SQuery = string.Empty;

        DataSet ds = new DataSet();

        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();

        AuditHelper AuditHelperObj = new AuditHelper();

        DataSet DsFordyncmiccolumn = new DataSet();

        /// <summary>
        /// Cell that the overlay editors write back to. CellEnter sets these before it shows an
        /// editor, and CellEndEdit sets them again; dateTextBox1 and comboBox1 read them in their
        /// handlers.
        /// </summary>
        int Rowid = 0;
        int columnid = 0;

        /// <summary>
        /// Positions in DetailGridView.Columns. COL_FeereceiptID, COL_ChqClearStatus,
        /// COL_ChqClearDate and COL_ChqRemarks match indexes 0, 9, 10 and 11 of the columns
        /// ArrangeDetailGrid adds in every language and pay mode: seven fixed columns, then
        /// chequeNo, ChqDate, status, clear date and remarks. Adding or moving a column there means
        /// changing these values too.
        /// </summary>
        const int COL_FeereceiptID = 0;
        const int COL_GRNO = 1;
        const int COL_StudentName = 2;
        const int COL_FeeREceiptNo = 3;
        const int COL_FeeReceiptDate = 4;
        const int COL_ChqNo = 5;
        const int COL_BankName = 6;
        const int COL_ChqDate = 7;
        const int COL_ReceiptAmount = 8;
        /// <summary>
        /// The clear date is 10 and the status is 9 because ArrangeDetailGrid adds the status
        /// column before the clear-date column.
        /// </summary>
        const int COL_ChqClearDate = 10;
        const int COL_ChqClearStatus = 9;
        const int COL_ChqRemarks = 11;
        const int COL_MODIFYDELETE = 12;

        public ChequeClearingEntry()
        {
            InitializeComponent();
        }

        private void ChequeClearingEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // The form opens in blank mode with its edit lock on; Activated later switches it
                // to edit mode.
                EventMng.mvarMenuName = "MnuFee_Form(21)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;

                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";

                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                // KeyPreview stays off until Activated turns it on, after the layout has been
                // redone.
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                // Columns are built before the captions are set. ArrangeDetailGrid picks header
                // text from the cached LngId itself, and because rbCheque starts checked, the
                // first build uses the cheque headers.
                ArrangeDetailGrid();
                setLableCaption();

            }
            catch (Exception exc)
            {
                // Errors in setup are logged rather than shown, so the form still opens with
                // whatever part of the setup had finished.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// Runs on every activation, so returning from another child window redoes the layout and
        /// puts the toolbar back into edit mode. Any exception here is swallowed without being
        /// logged.
        /// </summary>
        private void ChequeClearingEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(this.HeadingPanel, this, null);

                // The heading panel spans the form less 25 pixels, and the detail panel sits right
                // below it. Its height is the form height minus the heading height minus 90; with
                // a 600-pixel form and a 127-pixel heading, that gives 383.
                HeadingPanel.Width = (this.Width) - 25;
                HeadingPanel.Left = 5;
                HeadingPanel.Top = 30;

                DetailPanel.Width = HeadingPanel.Width;
                DetailPanel.Left = HeadingPanel.Left;
                DetailPanel.Top = HeadingPanel.Top + HeadingPanel.Height;
                DetailPanel.Height = this.Height - HeadingPanel.Height - 90;

                this.KeyPreview = true;

                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);

                // Only these toolbar buttons are left enabled for this screen.
                MDIMainObj.EnableToolbarButtons("AddSave,Print,EditRevert");
            }
            catch
            {
            }
        }


        /// <summary>
        /// When the cached LngId is "2", replaces the designer captions with the alternate-language
        /// strings; for any other value the English captions stay.
        /// </summary>
        private void setLableCaption()
        {

            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                lbldate.Text = "¿ë»/¥çÍäáâæ ÈâÓä¼ ð";
                lblChequeNo.Text = "¿ë»Ì Ìï. ð";
                OptAll.Text = "ÏËâ";
                OptPending.Text = "Ïâ»ä";
                btnApplyClearDate.Text = "áÑÔ";
                lblClearDateFrom.Text = "¿ë» ¿ç»ÕÇä ÈâÓä¼ Éä";
                lblClearDateTo.Text = "¿ë» ¿ç»ÕÇä ÈâÓä¼ ÖçËä";
                rbCheque.Text = "¿ë»";
                rbUPI.Text = "¥çÍäáâæ ";

            }

        }


        /// <summary>
        /// Save handler called through the EventMng_Validate interface. It writes status, clear
        /// date and remarks for every row that has a positive FeeReceiptId, whether or not the user
        /// changed that row.
        /// </summary>
        public void EventMng_Validate()
        {
            try
            {

                // While a year change is in progress, nothing is written and the save is marked
                // handled.
                if (ModMain.gvarChangeYear)
                {

                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                    return;
                }

                try
                {
                    // Pushes any cell still being edited into its Value, so the last text typed is
                    // included in the save. A failed commit is ignored and the loop uses the old
                    // value.
                    DetailGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                catch { }

                DataSet DS = new DataSet();

                // Common.Updatenull runs over the grid before the loop, which calls ToString on
                // cell values directly.
                Common.Updatenull(DetailGridView);

                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // The hidden id column decides which rows are saved. Rows whose id is blank or
                    // not above zero are skipped.
                    if (DetailGridView.Rows[i].Cells[0].Value.ToString() != "" && CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) > 0)
                    {
                        SSQL = "select * from FeeReceipt where FeeReceiptId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) + "";
                        // Rereads the receipt by id, and only updates it when that read returns
                        // data, so ids that no longer exist are passed over.
                        DS = DbConnectObj.GetDataSet(SSQL);
                        if (DS != null && CommonObj.Checknullds(DS))
                        {
                            // The clear date is stored as the number VbFunction.DateToNumber makes
                            // from the cell text. FillGrid turns it back into text with
                            // dbo.fGetDateFromNumber and shows 0 as blank.
                            SSQL = "Update FeeReceipt set ChqClearDate = " + VbFunction.DateToNumber(DetailGridView.Rows[i].Cells[COL_ChqClearDate].Value.ToString());
                            // Status and remarks go through checknullstring and then SetQuote
                            // before they are put inside the quoted SQL literals.
                            SSQL = SSQL + " ,ChqClearStatus = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_ChqClearStatus].Value.ToString())) + "'";
                            SSQL = SSQL + " ,ChqRemarks = '" + CommonObj.SetQuote(CommonObj.checknullstring(DetailGridView.Rows[i].Cells[COL_ChqRemarks].Value.ToString())) + "'";
                            SSQL = SSQL + " where FeeReceiptId = " + CommonObj.checknullint(DetailGridView.Rows[i].Cells[0].Value.ToString()) + "";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }

                }

                MessageBox.Show("ChequeClearingEntry Updated Successfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The same three flags are set on success, on the year lock and on error. Clearing
                // DataSource empties the grid, so the user has to search again to see the saved
                // values.
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                DetailGridView.DataSource = null;
            }
            catch (Exception exc)
            {
                clsEventManager.Cancel = true; clsEventManager.Handled = true; clsEventManager.Skip = true;
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }


        /// <summary>
        /// Positions one of the two overlay editors over a grid cell. Both editors share
        /// DetailPanel with the grid and were added to it ahead of the grid, so they draw on top of
        /// it.
        /// </summary>
        private void Show_Combobox_TextBox(int iRowIndex, int iColumnIndex, string Type)
        {
            try
            {

                // The two status choices are rebuilt on every call, in the language given by the
                // cached LngId. The chosen item's text is what gets stored in ChqClearStatus.
                comboBox1.Items.Clear();

                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    comboBox1.Items.Add("kÔäÒÓ");
                    comboBox1.Items.Add("ÏâénÖ");
                }
                else
                {
                    comboBox1.Items.Add("Clear");
                    comboBox1.Items.Add("Bounce");
                }

                int iWidth = 0;
                int iLeft = 0;
                int iTop = 0;
                int iHeight = 0;
                dateTextBox1.Text = "";

                Rectangle oRectangle = new Rectangle();
                // Gets the cell's rectangle in grid coordinates and adds the grid's Left and Top
                // to turn it into panel coordinates. The grid is docked to fill the panel, so the
                // offset is 0 and a cell at X=600, Y=44, 80 by 22 gives editor bounds of 600, 44,
                // 80, 22.
                oRectangle = DetailGridView.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                iLeft = oRectangle.X + DetailGridView.Left;
                iTop = oRectangle.Y + DetailGridView.Top;
                iWidth = oRectangle.Width;
                iHeight = oRectangle.Height;

                // Type has to be exactly "Combobox" or "TextBox"; any other value only refreshes
                // the list and blanks the date box.
                if (Type == "Combobox")
                {
                    // With a DropDownList combo, the cell's text selects an item only if it
                    // matches one exactly. Selecting an item raises SelectedIndexChanged, which
                    // writes that same value back to Rowid and columnid.
                    comboBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    comboBox1.SetBounds(iLeft, iTop, iWidth, iHeight);
                    comboBox1.Visible = true;
                    comboBox1.Focus();
                }

                if (Type == "TextBox")
                {
                    // The cell's current date is copied into the masked box so the user edits what
                    // is already there.
                    dateTextBox1.Text = CommonObj.checknullstring(DetailGridView.Rows[iRowIndex].Cells[iColumnIndex].Value);
                    dateTextBox1.SetBounds(iLeft, iTop, iWidth, iHeight);
                    dateTextBox1.Visible = true;
                    dateTextBox1.Focus();
                }

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// Exports the grid's current rows to Excel, titled with the MDI parent's current label
        /// text plus " Report". The cast needs the form to be hosted in an MDIMain; otherwise the
        /// exception goes to ErrorLog.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {

                ModMainObj.ExcelExport(DetailGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, true);
            }
        }

        public void EventMng_ExitForm()
        {
            Close();
        }

        /// <summary>
        /// Rebuilds every grid column from scratch. Each column's DataPropertyName equals its Name,
        /// so it binds to the matching alias in FillGrid's query.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();

                // With automatic columns off, query columns such as PayType that have no column
                // here are not shown.
                this.DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    #region

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptId";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "FeeReceiptId";
                    DetailGridView.Columns.Add(textBoxColumn);
                    // The receipt id stays hidden but is read by the save and apply-date loops at
                    // index 0.
                    textBoxColumn.Visible = false;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "GRNO";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "‘.áâÓ.Ìï.";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "STUDENTNAME";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptNo";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "ÓÖäÊ Ìï.";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptDate";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "ÓÖäÊ ÈâÓä¼";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "BankName";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "Ïëï»ÌçïÌâÑ";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "ReceiptAmount";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "ÓÖäÊ Ó»Ñ";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    // The pay mode only changes header text; column names and order are the same
                    // in both branches, so the index constants hold in either mode.
                    if (rbUPI.Checked)
                    {
                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "chequeNo";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ/ãsÔÍ Ìï.";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ ÈâÓä¼";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        // Status, clear date and remarks are the only columns left editable.
                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearStatus";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ ¿ç»ÕÇä sÃëÃÖ";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ ¿ç»ÕÇä ÈâÓä¼";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqRemarks";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ ÑâãÚÈä";
                        DetailGridView.Columns.Add(textBoxColumn);

                    }
                    else
                    {
                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "chequeNo";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¿ë»/ãsÔÍ Ìï.";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¥çÍäáâæ ÈâÓä¼";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearStatus";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¿ë» ¿ç»ÕÇä sÃëÃÖ";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "¿ë» ¿ç»ÕÇä ÈâÓä¼";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqRemarks";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "ÑâãÚÈä";
                        DetailGridView.Columns.Add(textBoxColumn);
                    }

                    // The last column has an empty name, so it binds to nothing; it is hidden and
                    // takes index 12.
                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.Visible = false;

                    #endregion
                }
                else
                {
                    #region
                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptId";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "FeeReceiptId";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.Visible = false;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "GRNO";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "GRNO";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "STUDENTNAME";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "STUDENTNAME";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptNo";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "FeeReceiptNo";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "FeeReceiptDate";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "Rec.Date";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "BankName";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "BankName";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "ReceiptAmount";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "Rec.Amount";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.ReadOnly = true;
                    if (rbUPI.Checked)
                    {
                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "chequeNo";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "Slip No.";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "UPIDate";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearStatus";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "UPIClearStatus";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "UPIClearDate";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqRemarks";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "UPIRemarks";
                        DetailGridView.Columns.Add(textBoxColumn);
                    }
                    else
                    {

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "chequeNo";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "Cheque/Slip No.";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "ChqDate";
                        DetailGridView.Columns.Add(textBoxColumn);
                        textBoxColumn.ReadOnly = true;

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearStatus";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "ChqClearStatus";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqClearDate";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "ChqClearDate";
                        DetailGridView.Columns.Add(textBoxColumn);

                        textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "ChqRemarks";
                        textBoxColumn.DataPropertyName = textBoxColumn.Name;
                        textBoxColumn.HeaderText = "ChqRemarks";
                        DetailGridView.Columns.Add(textBoxColumn);
                    }

                    textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "";
                    textBoxColumn.DataPropertyName = textBoxColumn.Name;
                    textBoxColumn.HeaderText = "MODIFYDELETECOLUMN";
                    DetailGridView.Columns.Add(textBoxColumn);
                    textBoxColumn.Visible = false;
                    #endregion
                }

                // The chequeNo column gets the English default font and every other column the
                // default font with a bold header. Column_KeyPress compares the cell font with
                // gVarDefaultFontName, so typing in the chequeNo column is never converted.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    if (DetailGridView.Columns[i].Name.ToUpper() == "CHEQUENO")
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        this.DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        DetailGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        this.DetailGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize, FontStyle.Bold);
                    }
                }

                // These settings come after the shared grid arrangement, so they win over it. With
                // adding rows disabled, the loops in the save and apply-date code never meet the
                // blank new-row placeholder.
                CommonObj.ArrangeDatagrid(DetailGridView);

                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                // The grid itself is editable, so each column's own ReadOnly flag decides which
                // cells can be changed.
                DetailGridView.ReadOnly = false;
                DetailGridView.ScrollBars = ScrollBars.Both;

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }

        }


        /// <summary>
        /// Builds the search query from the heading controls and binds its first table to the grid.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                DataSet ds = new DataSet();

                if (rbCheque.Checked)
                {
                    // Cheque mode lists receipts whose payType is 'Cheque' or 'By Bank'. Numeric
                    // dates come back as text, with 0 or '' shown as blank, and ChequeNo falls
                    // back to BankSlipNo when chequeNo is empty. Rows are limited to students of
                    // organisations with the cached lngid.
                    SSQL = " Select FR.FeeReceiptId,Student.GRNO," + ModMain.gVarFullNameFormatString + " AS STUDENTNAME";
                    SSQL += ",FeeReceiptNo,  case FeeReceiptDate when 0 then '' when '' then '' else dbo.fGetDateFromNumber(FeeReceiptDate) end as FeeReceiptDate";
                    SSQL += ",(CASE chequeNo WHEN '' THEN CONVERT(NVARCHAR,BankSlipNo) ELSE chequeNo END) AS ChequeNo";
                    SSQL += ", BankName,case ChqDate when 0 then '' when '' then '' else dbo.fGetDateFromNumber(ChqDate) end as ChqDate";
                    SSQL += ",  ReceiptAmount,case ChqClearDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(ChqClearDate) end  as ChqClearDate ";
                    SSQL += ", ChqClearStatus, ChqRemarks, PayType from FeeReceipt FR INNER JOIN Student Student ON Student.sId = FR.sId";
                    SSQL += " where (payType = 'Cheque' or payType = 'By Bank') AND Student.OrgId IN (Select OrgId From ORganization Where lngid=" + AppGlobel.Cache["LngId"].ToString() + ")";
                }
                else if (rbUPI.Checked)
                {

                    // UPI mode uses the same columns, limited to payType 'UPI'.
                    SSQL = " Select FR.FeeReceiptId,Student.GRNO," + ModMain.gVarFullNameFormatString + " AS STUDENTNAME,FeeReceiptNo";
                    SSQL += ",  case FeeReceiptDate when 0 then '' when '' then '' else dbo.fGetDateFromNumber(FeeReceiptDate) end as FeeReceiptDate";
                    SSQL += ",(CASE chequeNo WHEN '' THEN CONVERT(NVARCHAR,BankSlipNo) ELSE chequeNo END) AS ChequeNo";
                    SSQL += ", BankName,case ChqDate when 0 then '' when '' then '' else dbo.fGetDateFromNumber(ChqDate) end as ChqDate";
                    SSQL += ",  ReceiptAmount,case ChqClearDate  when 0 then '' when '' then '' else dbo.fGetDateFromNumber(ChqClearDate) end  as ChqClearDate ";
                    SSQL += ", ChqClearStatus, ChqRemarks, PayType from FeeReceipt FR INNER JOIN Student Student ON Student.sId = FR.sId";
                    SSQL += " where  payType = 'UPI' AND Student.OrgId IN (Select OrgId From ORganization Where lngid=" + AppGlobel.Cache["LngId"].ToString() + ")";
                }

                //Search By Check Date
                if (txtChequeDate.Text != "" && txtChequeDate.Text != "  /  /")
                {
                    SSQL += " AND FR.ChqDate=" + VbFunction.DateToNumber(txtChequeDate.Text);
                }

                // Each bound of the clearing-date range is optional and inclusive. With Pending
                // also checked, a set bound leaves no rows, because pending rows have no clear
                // date.
                if (mtxtClearDateFrom.Text != "" && mtxtClearDateFrom.Text != "  /  /")
                {
                    SSQL += " AND FR.ChqClearDate>=" + VbFunction.DateToNumber(mtxtClearDateFrom.Text);
                }
                if (mtxtClearDateTo.Text != "" && mtxtClearDateTo.Text != "  /  /")
                {
                    SSQL += " AND FR.ChqClearDate<=" + VbFunction.DateToNumber(mtxtClearDateTo.Text);
                }
                //Search By Check No
                if (txtChequeNo.Text != "")
                {
                    SSQL += " AND( FR.CHEQUENO like '%" + CommonObj.SetQuote(txtChequeNo.Text) + "%'or FR.BankSlipNo like '%" + CommonObj.SetQuote(txtChequeNo.Text) + "%')";
                }
                if (chkCurrentDepartment.Checked == true)
                {
                    SSQL = SSQL + " AND Student.deptId=" + AppGlobel.Cache["DeptId"].ToString() + "";
                }
                // Pending keeps receipts whose ChqClearDate is null or empty; All drops this
                // condition.
                if (OptPending.Checked == true)
                {
                    SSQL += " AND ISNULL(ChqClearDate,'')=''";
                }
                // The tie-breaker after the date is ChequeNo in cheque mode and BankSlipNo in UPI
                // mode.
                if (rbCheque.Checked)
                {
                    SSQL += " Order by ChqDate,ChequeNo";
                }
                else if (rbUPI.Checked)
                {
                    SSQL += " Order by ChqDate,BankSlipNo";
                }

                ds = DbConnectObj.GetDataSet(SSQL);
                // If the query fails, the error is logged and the grid keeps its previous rows.
                DetailGridView.DataSource = ds.Tables[0];
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// Copies txtClearDate into the clear-date cell of every row that has a positive id. It
        /// also overwrites dates already entered, and nothing reaches the database until save.
        /// </summary>
        private void btnApplyClearDate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                for (int i = 0; i < DetailGridView.Rows.Count; i++)
                {
                    // Requiring more than nine characters means all ten positions of dd/MM/yyyy
                    // must be filled; the empty mask "  /  /" is shorter. The date itself is not
                    // checked here.
                    if (CommonObj.checknullint(DetailGridView.Rows[i].Cells[COL_FeereceiptID].Value.ToString()) > 0 && txtClearDate.Text.Length > 9)
                    {
                        DetailGridView.Rows[i].Cells[COL_ChqClearDate].Value = txtClearDate.Text;
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// Shows the right overlay when a status or clear-date cell is entered and hides both
        /// editors for any other column. Header positions (-1) are ignored.
        /// </summary>
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGridView.CurrentCell.ColumnIndex == COL_ChqClearStatus)
                    {
                        // Rowid and columnid are set before the editor is shown, because showing
                        // the combo can already trigger a write-back.
                        Rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        this.Show_Combobox_TextBox(e.RowIndex, e.ColumnIndex, "Combobox");
                        dateTextBox1.Visible = false;
                    }
                    else if (DetailGridView.CurrentCell.ColumnIndex == COL_ChqClearDate)
                    {
                        Rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        this.Show_Combobox_TextBox(e.RowIndex, e.ColumnIndex, "TextBox");
                        comboBox1.Visible = false;
                    }
                    else
                    {
                        dateTextBox1.Visible = false;
                        comboBox1.Visible = false;
                    }
                }

            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// On leaving the date box, the text is stored only if CheckDateValid accepts it, so
        /// invalid text is dropped and the cell keeps its earlier value. The box is hidden in both
        /// cases.
        /// </summary>
        private void dateTextBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.CheckDateValid(dateTextBox1.Text))
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = dateTextBox1.Text;
                }
                dateTextBox1.Visible = false;
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// Writes the date into the cell as soon as a key release leaves a valid date, so the value
        /// is already in the grid before focus moves.
        /// </summary>
        private void dateTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (CommonObj.CheckDateValid(dateTextBox1.Text))
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = dateTextBox1.Text;
                }
            }
            catch { }
        }

        /// <summary>
        /// Also fires when Show_Combobox_TextBox sets the text. The empty-text check stops a
        /// cleared selection from blanking the cell.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox1.Text != "")
                {
                    DetailGridView.Rows[Rowid].Cells[columnid].Value = comboBox1.Text;
                }
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

        /// <summary>
        /// The overlay bounds were worked out for the cell's position before scrolling, so both
        /// editors are hidden rather than left over the wrong cell.
        /// </summary>
        private void DetailGridView_Scroll(object sender, ScrollEventArgs e)
        {
            dateTextBox1.Visible = false;
            comboBox1.Visible = false;
        }

        /// <summary>
        /// The grid reuses its editing control, so the handlers are removed before they are added
        /// again. Without that, each edit would stack another subscription. Removing with a new
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        private void DetailGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
                e.Control.KeyDown -= new KeyEventHandler(Column_KeyDown);
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
                tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyDown += new KeyEventHandler(Column_KeyDown);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In the alternate language, keys typed into columns that use the default font are mapped
        /// through sulekhKeyBoard. The chequeNo column uses the English font and is skipped.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (this.DetailGridView.Columns[this.DetailGridView.CurrentCell.ColumnIndex].DefaultCellStyle.Font.Name == ModMain.gVarDefaultFontName)
                    {
                        e.KeyChar = CommonFunctionWin.sulekhKeyBoard(e.KeyChar);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets NumPadBool for numeric-keypad keys: codes 96 to 105 are NumPad0 to NumPad9, plus
        /// the keypad's add, subtract, multiply and divide keys. This only happens in the alternate
        /// language and when the active control's Tag is not "3".
        /// </summary>
        private void Column_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((AppGlobel.Cache["LngId"].ToString() == "2") && CommonObj.checknullstring(this.ActiveControl.Tag) != "3")
                {
                    if (((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) || (e.KeyCode == Keys.Add || e.KeyCode == Keys.Divide || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply))
                        CommonFunctionWin.NumPadBool = true;
                    else
                        CommonFunctionWin.NumPadBool = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks a clear date typed straight into the grid cell. An invalid value shows a message,
        /// blanks the cell and puts the focus back on it. A null value throws in ToString and the
        /// empty catch skips the check.
        /// </summary>
        private void DetailGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                columnid = e.ColumnIndex;
                Rowid = e.RowIndex;

                if (CommonObj.checknullstring(DetailGridView.CurrentCell.GetType().FullName) == "System.Windows.Forms.DataGridViewCheckBoxCell") return;

                if (columnid == COL_ChqClearDate)
                {
                    if (!CommonObj.CheckDateValid(DetailGridView.CurrentRow.Cells[columnid].Value.ToString()))
                    {
                        MessageBox.Show("Date Must be Enter in dd/MM/yyyy format !!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        DetailGridView.CurrentRow.Cells[columnid].Value = "";
                        DetailGridView.CurrentCell = DetailGridView.CurrentRow.Cells[columnid];
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires when UPI is checked or unchecked, so the headers always follow the selected pay
        /// mode. The bound rows are dropped first because they belong to the other pay type; a new
        /// search reloads them.
        /// </summary>
        private void rbUPI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DetailGridView.DataSource = null;
                this.ArrangeDetailGrid();
            }
            catch (Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }

    }
}
