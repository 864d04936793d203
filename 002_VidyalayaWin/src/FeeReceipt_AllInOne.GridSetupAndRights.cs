/*
 * Builds the column layouts of three read-only grids on the fee receipt form and turns three fee
 * buttons on or off from the current role's rights. ArrangeDetailGrid lays out the receipt-line
 * grid and the fee-list grid, and ArrangeFindGrid lays out the search-result grid. Each layout
 * clears the old columns and adds text columns whose DataPropertyName equals their Name, so a
 * bound data source fills them by matching column names. Header text depends on whether the cached
 * language id is "2", and visible columns are sized as percentages of the grid's width.
 * CheckButtonrigts starts with the buttons disabled and enables them only when the Rights query
 * grants View_Access of "1", and every method logs its exceptions through AuditHelperObj.ErrorLog
 * instead of rethrowing them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Reflection;
using System.Runtime;
using Newtonsoft.Json;
using System.Linq;

namespace VidyalayaWin
{
    public partial class FeeReceipt_AllInOne : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save, EventMng_Revert
    {
        /// <summary>
        /// Rebuilds the columns of DetailGrid and FeeDetailGrid from scratch, so calling it again
        /// replaces the old layout instead of adding to it. Both grids end up read-only with fixed
        /// row counts, and only their named visible columns get widths. An exception at any step
        /// jumps to the catch, which leaves whichever grid was being built with only the columns
        /// added so far.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {
                // This first instance is never added to a grid, because each branch assigns a
                // fresh column before the first Add.
                DataGridViewColumn dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                // With auto-generation off, binding a table shows only the columns declared below
                // and adds none for the table's extra columns.
                this.DetailGrid.AutoGenerateColumns = false;
                this.DetailGrid.Columns.Clear();
                // The whole string value of the cached language id decides the header set: "2"
                // picks the first branch and any other value, including " 2" or "02", picks the
                // second. If the cache yields null here, ToString throws and the catch logs it
                // with DetailGrid left empty.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    // The id columns are added and then hidden, so each row still carries the id
                    // in a cell that can be read by column name without the user seeing it.
                    dataGridViewColumn1.Name = "FeeReceiptDetailId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    // A hidden column with an empty header; like the others it binds to a source
                    // column of the same name.
                    dataGridViewColumn1.Name = "UpdateDeleteColumn";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeChoiceId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;

                    // Only feeName and Amount stay visible. The names are the same in both
                    // branches and only the header text changes, so the width lines after the
                    // branches find these columns whichever branch ran.
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "feeName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Îä ÌâÑ";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Amount";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Ó»Ñ";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                }
                else
                {
                    // Any language id other than "2" lands here and gets English headers; the
                    // column names, order and visibility match the first branch.
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptDetailId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "UpdateDeleteColumn";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeChoiceId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "feeName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Fee Name";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Amount";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Fee Amount";
                    this.DetailGrid.Columns.Add(dataGridViewColumn1);
                }
                // Every column gets a new Font built from the ModMain settings, with one face and
                // size for the cells and the optional face and size for the header.
                for (int i = 0; i < DetailGrid.Columns.Count; i++)
                {
                    DetailGrid.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    DetailGrid.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }

                // Properties set after this helper call win over any value the helper gives the
                // same properties, because they are assigned later.
                CommonObj.ArrangeDatagrid(DetailGrid);
                // Read-only together with the blocked add and delete means rows change only
                // through the bound data, not through typing in the grid.
                DetailGrid.ReadOnly = true;
                this.DetailGrid.ScrollBars = ScrollBars.Both;
                this.DetailGrid.AllowUserToResizeRows = false;
                this.DetailGrid.AllowUserToAddRows = false;
                this.DetailGrid.AllowUserToDeleteRows = false;
                // Widths come from the grid's width at the moment of the call and use integer
                // arithmetic, so they do not follow later resizing. For a 333-pixel grid, feeName
                // gets 333*70/100 = 233 and Amount gets 333*30/100 = 99, which totals 332.
                this.DetailGrid.Columns["feeName"].Width = this.DetailGrid.Width * 70 / 100;
                this.DetailGrid.Columns["Amount"].Width = this.DetailGrid.Width * 30 / 100;


                // Second grid, built the same way. Its id column is spelled FEEChoiceID and its
                // fee-name column feename, and the width lines below must use exactly these names
                // because they look the columns up by name.
                this.FeeDetailGrid.AutoGenerateColumns = false;
                this.FeeDetailGrid.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    // The hidden id, serial number and choice columns come first, and they still
                    // bind so their values stay in each row.
                    dataGridViewColumn1.Name = "FEEChoiceID";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "áâæÅä ";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "srno";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "CHOICE";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÍÖïÊ½ä";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    // Orderno, feename and Remain are the only visible columns of this grid, and
                    // they are the only ones given widths below.
                    dataGridViewColumn1.Name = "Orderno";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Îä »ýÑ";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "feename";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Îä ÌâÑ";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Remain";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Ïâ»ä";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    // Total, Paid and Exemption are hidden but bound, so those amounts sit in each
                    // row's cells without taking up space on screen.
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Total";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÃíÃÔ";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Paid";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "¿ç»ÕëÔä";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Exemption";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÑâÎä";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                }
                else
                {
                    // English header variant for any language id other than "2", with the same
                    // names, order and hidden columns as the branch above.
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FEEChoiceID";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FEEChoiceID";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "srno";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "CHOICE";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "CHOICE";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Orderno";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Order";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "feename";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Fee Name";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Remain";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Remain";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Total";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Total";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Paid";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Paid";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "Exemption";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Exemption";
                    this.FeeDetailGrid.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;
                }
                // Same font pass as for DetailGrid: cell font from the default settings and header
                // font from the optional settings.
                for (int i = 0; i < FeeDetailGrid.Columns.Count; i++)
                {
                    FeeDetailGrid.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    FeeDetailGrid.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(FeeDetailGrid);
                FeeDetailGrid.ReadOnly = true;
                this.FeeDetailGrid.ScrollBars = ScrollBars.Both;
                this.FeeDetailGrid.AllowUserToResizeRows = false;
                this.FeeDetailGrid.AllowUserToAddRows = false;
                this.FeeDetailGrid.AllowUserToDeleteRows = false;
                // Visible widths split as 20/50/30 percent of the current width. For a 600-pixel
                // grid that gives Orderno 120, feename 300 and Remain 180.
                this.FeeDetailGrid.Columns["Orderno"].Width = this.FeeDetailGrid.Width * 20 / 100;
                this.FeeDetailGrid.Columns["feename"].Width = this.FeeDetailGrid.Width * 50 / 100;
                this.FeeDetailGrid.Columns["Remain"].Width = this.FeeDetailGrid.Width * 30 / 100;


            }
            catch (Exception ex)
            {
                // Logs the form name and the method's signature string along with the exception.
                // Execution then returns normally, so the caller cannot tell that the layout is
                // incomplete.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds FindGridView, the list of saved receipts, with a hidden receipt id and eight
        /// visible columns: number, date, standard, division, GrNo, roll number, name and amount.
        /// Header text follows the cached language id in the same way as ArrangeDetailGrid, and any
        /// exception is logged and swallowed.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                DataGridViewColumn dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();

                // Both branches add the same column names in the same order, so the width lines at
                // the end work after either branch.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptId";
                    // The column's value type is set to string, so the grid treats the cell as a
                    // string column.
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);
                    // The receipt id is hidden but bound, so the selected row's id can be read
                    // from its cell.
                    dataGridViewColumn1.Visible = false;

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÓÖäÊ Ìï.";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptdate";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÈâÓä¼";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "StdName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ËíÓÇ";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "divName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Õ½ô";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "GrNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "‘.áâÓ.Ìï.";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "RollNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÚâÁÓä Ìï.";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FullName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "ÌâÑ";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "ReceiptAmount";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Ó»Ñ";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);
                }
                else
                {
                    // English header variant for any language id other than "2".
                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptId";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "FeeReceiptId";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);
                    dataGridViewColumn1.Visible = false;

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "No";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FeeReceiptdate";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Date";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "StdName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Standard";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "divName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Division";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "GrNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "GrNo";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "RollNo";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Roll No";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "FullName";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Name";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);

                    dataGridViewColumn1 = new DataGridViewTextBoxColumn();
                    dataGridViewColumn1.Name = "ReceiptAmount";
                    dataGridViewColumn1.DataPropertyName = dataGridViewColumn1.Name;
                    dataGridViewColumn1.HeaderText = "Amount";
                    dataGridViewColumn1.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(dataGridViewColumn1);
                }

                // The name is compared after ToUpper, so a column named Code, code or CODE gets
                // the English cell font. Every other column gets the default font, and all headers
                // use the optional font either way.
                for (int i = 0; i < FindGridView.Columns.Count; i++)
                {
                    if (FindGridView.Columns[i].Name.ToUpper() == "CODE")
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        FindGridView.Columns[i].DefaultCellStyle.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        FindGridView.Columns[i].HeaderCell.Style.Font = new Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                CommonObj.ArrangeDatagrid(FindGridView);
                // The grid is read-only and both scroll bars are enabled.
                FindGridView.ReadOnly = true;
                this.FindGridView.ScrollBars = ScrollBars.Both;

                CommonObj.ArrangeDatagrid(FindGridView);
                // With adding, deleting and row resizing blocked, the result list shows exactly
                // the rows of its data source.
                this.FindGridView.AllowUserToResizeRows = false;
                this.FindGridView.AllowUserToAddRows = false;
                this.FindGridView.AllowUserToDeleteRows = false;

                // The visible columns take 10+10+7+7+7+7+40+10 = 98 percent of the width. On a
                // 1000-pixel grid that is 100, 100, 70, 70, 70, 70, 400 and 100, which leaves 20
                // pixels unassigned.
                this.FindGridView.Columns["FeeReceiptNo"].Width = this.FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["FeeReceiptdate"].Width = this.FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["StdName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["divName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["GrNo"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["RollNo"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["FullName"].Width = this.FindGridView.Width * 40 / 100;
                this.FindGridView.Columns["ReceiptAmount"].Width = this.FindGridView.Width * 10 / 100;

            }
            catch (Exception ex)
            {
                // Same logging as the other methods: the exception is recorded with the form name
                // and method signature, and the grid keeps whatever columns were added before the
                // failure.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Decides whether the update-fee, show-fee-detail and generate-fee buttons are usable for
        /// the role in the cache. All three share one rights entry, so they are always either all
        /// enabled or all disabled.
        /// </summary>
        private void CheckButtonrigts()
        {
            try
            {
                DataSet oDS = new DataSet();
                // The buttons are disabled before anything else. A query failure, a missing rights
                // row or any value other than "1" therefore leaves all three off.
                btnupdatefee.Enabled = false;
                btnshowfeedetail.Enabled = false;
                btngeneratefee.Enabled = false;
                int roleCode;
                // If the cached role code does not parse as an integer, TryParse sets roleCode to
                // 0 and the query then looks up role 0.
                int.TryParse(AppGlobel.Cache["RoleCode"].ToString(), out roleCode);
                // The subquery picks objects in category 25 described as 'UpdateFeeDetail', and
                // isnull turns a missing View_Access into 0. The role is added as a formatted
                // integer, so only digits and an optional minus sign reach the SQL text.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='UpdateFeeDetail') and rolecode=" + roleCode.ToString();
                oDS = DbConnectObj.GetDataSet(SSQL);
                // The first row is read only when CommonObj.Checknullds accepts the data set. If
                // several rights rows match, only the first one returned decides, because the
                // query has no ORDER BY.
                if (CommonObj.Checknullds(oDS))
                {
                    // Only the exact text "1" enables the buttons; for example "0" or an empty
                    // string keeps them disabled.
                    if (oDS.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btnupdatefee.Enabled = true;
                        btnshowfeedetail.Enabled = true;
                        btngeneratefee.Enabled = true;
                    }
                }
                oDS = new DataSet();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Revert handler for the form's event interface. It only sets the static
        /// clsEventManager.Cancel flag to false and restores no field or grid on this form.
        /// </summary>
        public void EventMng_Revert()
        {
            clsEventManager.Cancel = false;
        }
    }
}
