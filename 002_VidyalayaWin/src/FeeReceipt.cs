using System;
using System.Transactions;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class FeeReceipt : System.Windows.Forms.Form,  EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit,EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Builds the columns of two grids. DetailGrid holds the lines of the current receipt, and
        /// FeeDetailGrid holds the student's fee items with their remaining amounts. Headers depend
        /// on the language id held in the cache.
        /// </summary>
        private void ArrangeDetailGrid()
        {
            try
            {

                System.Windows.Forms.DataGridViewColumn Column = new DataGridViewTextBoxColumn();
                // Columns are declared by hand and bound by DataPropertyName. A field in the bound
                // data without a matching column here does not appear in the grid.
                this.DetailGrid.AutoGenerateColumns = false;
                // Clearing first lets this method run again, for example after a language change,
                // without adding the same columns twice.
                this.DetailGrid.Columns.Clear();
                // Language id "2" selects the regional-language headers. Every other value,
                // including an unknown one, gets the English headers. A missing LngId key or a
                // null cache value throws, and the catch at the end only logs it.
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptDetailId";
                    // Each column's DataPropertyName equals its Name. The data source must
                    // therefore supply fields with exactly these names, and the code below finds
                    // columns by the same strings.
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(Column);
                    // The hidden id columns still hold their values, so code that reads the
                    // selected row can get the detail, receipt and fee choice ids without showing
                    // them.
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "UpdateDeleteColumn";
                    Column.DataPropertyName = Column.Name;
                    // UpdateDeleteColumn has an empty header and is hidden. It carries a per-row
                    // value that the user never sees.
                    Column.HeaderText = "";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeChoiceId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feeName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä ÌâÑ";
                    this.DetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Amount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ";
                    this.DetailGrid.Columns.Add(Column);
                }
                else
                {
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptDetailId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptDetailId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;



                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "UpdateDeleteColumn";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeChoiceId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeChoiceId";
                    this.DetailGrid.Columns.Add(Column);
                    Column.Visible = false;


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feeName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Name";
                    this.DetailGrid.Columns.Add(Column);
                 

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Amount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Amount";
                    this.DetailGrid.Columns.Add(Column);
                }

                for (int I = 0; (I < this.DetailGrid.Columns.Count); I++)
                {
                    // A new Font object is made for each column. Cells use the default font, and
                    // headers use the optional font settings.
                    this.DetailGrid.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.DetailGrid.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                // The shared grid arrangement runs before the local settings below, so these lines
                // win wherever both set the same property.
                CommonObj.ArrangeDatagrid(this.DetailGrid);
                this.DetailGrid.ScrollBars = ScrollBars.Both;
                this.DetailGrid.AllowUserToResizeRows = false;
                this.DetailGrid.AllowUserToAddRows = false;
                this.DetailGrid.AllowUserToDeleteRows = false;
                // feeName is the only column made editable explicitly here. The DetailGrid itself
                // is not set read-only the way the other two grids are.
                this.DetailGrid.Columns["feeName"].ReadOnly = false;

                // Widths come from the grid's current pixel width using integer division. For an
                // 800-pixel grid that gives 560 and 240. The grid must already have its final size
                // when this runs, or the columns will not fill it.
                this.DetailGrid.Columns["feeName"].Width = this.DetailGrid.Width * 70 / 100;
                this.DetailGrid.Columns["Amount"].Width = this.DetailGrid.Width * 30 / 100;


                this.FeeDetailGrid.AutoGenerateColumns = false;
                this.FeeDetailGrid.Columns.Clear();
                // The second grid follows the same language rule as the first.
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FEEChoiceID";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "áâæÅä ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "srno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "CHOICE";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÍÖïÊ½ä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Orderno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä »ýÑ";
                    // Orderno, feename and Remain are the only visible columns in this grid.
                    // Total, Paid and Exemption are bound but hidden, so their values stay
                    // available on each row.
                    this.FeeDetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feename";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Îä ÌâÑ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Remain";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ïâ»ä";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Total";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÃíÃÔ";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Paid";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "¿ç»ÕëÔä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Exemption";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÑâÎä";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;
                    
                 
                }
                else
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FEEChoiceID";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FEEChoiceID";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "srno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "sr No";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "CHOICE";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "CHOICE";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Orderno";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Order";
                    this.FeeDetailGrid.Columns.Add(Column);

                   
                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "feename";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Fee Name";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Remain";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Remain";
                    this.FeeDetailGrid.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Total";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Total";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Paid";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Paid";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "Exemption";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Exemption";
                    this.FeeDetailGrid.Columns.Add(Column);
                    Column.Visible = false;

                 
                }

                for (int I = 0; (I < this.FeeDetailGrid.Columns.Count); I++)
                {
                    this.FeeDetailGrid.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    this.FeeDetailGrid.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                }
                CommonObj.ArrangeDatagrid(this.FeeDetailGrid);
                // The outstanding-items grid is display-only, and users cannot add, delete or
                // resize rows.
                this.FeeDetailGrid.ReadOnly = true;
                this.FeeDetailGrid.ScrollBars = ScrollBars.Both;
                this.FeeDetailGrid.AllowUserToResizeRows = false;
                this.FeeDetailGrid.AllowUserToAddRows = false;
                this.FeeDetailGrid.AllowUserToDeleteRows = false;


                // Percent widths for the three visible columns add up to 100. For a 500-pixel grid
                // that gives 100, 250 and 150. A visible column added here needs these shares
                // rebalanced.
                this.FeeDetailGrid.Columns["Orderno"].Width = this.FeeDetailGrid.Width * 20 / 100;
                this.FeeDetailGrid.Columns["feename"].Width = this.FeeDetailGrid.Width * 50 / 100;
                this.FeeDetailGrid.Columns["Remain"].Width = this.FeeDetailGrid.Width * 30 / 100;
            }
            catch (Exception ex)
            {
                // Any failure while building the columns is logged without showing a message. The
                // grids may be left with only part of their columns.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Builds the receipt search grid. FeeReceiptId is hidden and carries the key of the chosen
        /// receipt, and the other eight columns are visible.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                System.Windows.Forms.DataGridViewColumn Column = new DataGridViewTextBoxColumn();
                this.FindGridView.AutoGenerateColumns = false;
                this.FindGridView.Columns.Clear();
                if ((AppGlobel.Cache["LngId"].ToString() == "2"))
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    // ValueType is set to String for the search columns, so values are treated as
                    // text in the grid.
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÓÖäÊ Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptdate";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÈâÓä¼";
                    Column.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "StdName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ËíÓÇ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "divName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Õ½ô";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "GrNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "‘.áâÓ.Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "RollNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÚâÁÓä Ìï.";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FullName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "ÌâÑ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "ReceiptAmount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Ó»Ñ";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                
                }
                else
                {
                    Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptId";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "FeeReceiptId";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);
                    Column.Visible = false;

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "No";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FeeReceiptdate";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Date";
                    Column.ValueType = System.Type.GetType("System.string");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "StdName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Standard";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "divName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Division";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "GrNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "GrNo";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "RollNo";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Roll No";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);


                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "FullName";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Name";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

                    Column = new DataGridViewTextBoxColumn();
                    Column.Name = "ReceiptAmount";
                    Column.DataPropertyName = Column.Name;
                    Column.HeaderText = "Amount";
                    Column.ValueType = System.Type.GetType("System.String");
                    this.FindGridView.Columns.Add(Column);

    
                }

                for (int I = 0; (I < this.FindGridView.Columns.Count); I++)
                {
                    // No column here is named CODE, so every column takes the else branch and uses
                    // the default font. The English font branch applies only if a column named
                    // CODE is added later.
                    if ((this.FindGridView.Columns[I].Name.ToUpper() == "CODE"))
                    {
                        this.FindGridView.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                        this.FindGridView.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                    else
                    {
                        this.FindGridView.Columns[I].DefaultCellStyle.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                        this.FindGridView.Columns[I].HeaderCell.Style.Font = new System.Drawing.Font(ModMain.gVarDefaultFontOptionalName, ModMain.gVarDefaultFontOptionalSize);
                    }
                }
                // The shared grid arrangement is applied on both sides of the read-only and
                // scrollbar settings. Whatever it sets, its final values are in place before the
                // resize, add and delete settings that follow.
                CommonObj.ArrangeDatagrid(this.FindGridView);
                this.FindGridView.ReadOnly = true;
                this.FindGridView.ScrollBars = ScrollBars.Both;
                CommonObj.ArrangeDatagrid(this.FindGridView);
                this.FindGridView.AllowUserToResizeRows = false;
                this.FindGridView.AllowUserToAddRows = false;
                this.FindGridView.AllowUserToDeleteRows = false;


                // The visible search columns share 98 percent of the grid width:
                // 10+10+7+7+7+7+40+10. For a 1000-pixel grid that leaves about 20 pixels unused,
                // which can be taken up by row headers or a scrollbar.
                this.FindGridView.Columns["FeeReceiptNo"].Width = this.FindGridView.Width * 10 / 100;
                this.FindGridView.Columns["FeeReceiptdate"].Width = this.FindGridView.Width * 10 / 100;
                
                this.FindGridView.Columns["StdName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["divName"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["GrNo"].Width = this.FindGridView.Width * 7 / 100;
                this.FindGridView.Columns["RollNo"].Width = this.FindGridView.Width * 7 / 100;
                // FullName gets the largest share, 40 percent, because names are the longest
                // values shown in the search grid.
                this.FindGridView.Columns["FullName"].Width = this.FindGridView.Width * 40 / 100;
                this.FindGridView.Columns["ReceiptAmount"].Width = this.FindGridView.Width * 10 / 100;


            }
            catch (Exception ex)
            {
                // Errors are only logged here, and the form stays open with whatever columns were
                // added before the failure.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Starts every fee button disabled and enables each one only when the current role's row
        /// in Rights for that object has View_Access equal to 1. A role with no matching row, or a
        /// NULL View_Access, leaves the button disabled.
        /// </summary>
        private void CheckButtonrigts()
        {
            try
            {
                DataSet dsCheckRights = new DataSet();
                // The buttons are disabled before any query runs. If a query throws, the buttons
                // not yet checked keep this disabled state instead of an earlier one.
                btnupdatefee.Enabled = false;
                btnshowfeedetail.Enabled = false;
                btngeneratefee.Enabled = false;
                // RoleCode is read from the application cache and must hold a whole number. Text
                // that does not convert to Int64 throws here, the catch only logs it, and all
                // three buttons stay disabled.
                long RoleCode = Convert.ToInt64(AppGlobel.Cache["RoleCode"].ToString());
                
                // The object is found by CategoryCode 25 together with its description text, so
                // the string UpdateFee must match the Object table exactly. isnull turns a NULL
                // access value into 0, which then fails the "1" test below.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='UpdateFee') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                // Only the first returned row is looked at. If a role matches more than one object
                // row, the button's state depends on which row the database returns first.
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btnupdatefee.Enabled = true;
                    }
                }


                // The same lookup as above for the object described as UpdateFeeDetail, which
                // controls the fee-detail button.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='UpdateFeeDetail') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btnshowfeedetail.Enabled = true;
                    }
                }

                // The same lookup again for the object described as GenerateFee, which controls
                // the fee-generation button.
                SSQL = "SELECT isnull(View_Access,0) as View_Access FROM Rights WHERE ObjectCode IN (select ObjectCode from Object WHERE CategoryCode =25 and ObjectDescription='GenerateFee') and rolecode=" + RoleCode.ToString() + "";
                dsCheckRights = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(dsCheckRights))
                {
                    if (dsCheckRights.Tables[0].Rows[0]["View_Access"].ToString() == "1")
                    {
                        btngeneratefee.Enabled = true;
                    }
                }
                // The DataSet variable is pointed at a new empty DataSet after the last check, so
                // the result of the final query is no longer referenced from here.
                dsCheckRights = new DataSet();

            }
            catch (Exception ex)
            {
                // A failed query or a bad RoleCode is logged without showing a message. Buttons
                // not yet enabled stay disabled, so an error never grants a right.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
