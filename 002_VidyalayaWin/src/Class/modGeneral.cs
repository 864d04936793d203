/*
 * Recomputes an item's on-hand stock quantity and stock value from the item master and the inward,
 * outward and issue detail tables, then writes the results back into itemMaster. StockUpdate
 * handles one item and returns the figures through ref strings, while StockUpdateAll walks every
 * item and also stores inward and outward totals. Both price stock at a weighted average rate
 * built from opening and inward quantities and values. Both subtract either issued or outward
 * quantity depending on the item's stock type. Errors are reported by copying the exception
 * message into a ref string rather than throwing.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace VidyalayaWin.Class
{
    /// <summary>
    /// Functions Related To Stock Calculation
    /// </summary>
    public static class modGeneral
    {
        /// <summary>
        /// One shared connection object serves every call of both methods, since the class is
        /// static.
        /// </summary>
        private static DbConnect DbConnectObj = new DbConnect();
        
        /// <summary>
        /// Reads each figure with its own query, computes the new stock and value, stores them in
        /// itemMaster and returns them as text through pstrCurrentStock and pstrStockValue. An
        /// unparsable id or a failure while reading leaves those two as passed in and puts a
        /// message in pstrErrorMessage, which is otherwise never written.
        /// </summary>
        public static void StockUpdate(string pstrItemId, ref string pstrCurrentStock, ref string pstrStockValue,ref string pstrErrorMessage)
        {
            try
            {
                long lngItemId;
                if (!long.TryParse(pstrItemId, out lngItemId))
                {
                    pstrErrorMessage = "Invalid item id.";
                    return;
                }
                // The id is replaced by its parsed form, so every query below is built from plain
                // integer text; for example " 42" becomes "42".
                pstrItemId = lngItemId.ToString();

                Common objCom = new Common();
                String strText = string.Empty;
                DataSet dsDetail = new DataSet();
                int intStockType = 1;
                double dblOpeningStock = 0;
                double dblStockValue = 0;
                double dblInwardStock = 0;
                double dblInwardValue = 0;
                double dblOutwardStock = 0;
                double dblIssueStock = 0;


                ///Get Stock Type
                strText = "Select StockTypeId from itemMaster where itemId = " + pstrItemId;
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    intStockType = objCom.checknullint(dsDetail.Tables[0].Rows[0]["StockTypeId"]);
                }
                else
                {
                    // Items with no readable stock type fall back to type 1, which subtracts
                    // outward rather than issued quantity.
                    intStockType = 1;
                }
                ///Get Opening Stock
                strText = "Select OpeningStock from itemMaster where itemId = " + pstrItemId;
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblOpeningStock = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["OpeningStock"]);
                }
                else
                {
                    dblOpeningStock = 0;
                }
                ////Get Stock Value
                strText = "Select sum(OpeningStock * rate) as Total from itemMaster where itemId = " + pstrItemId;
                // Opening value is the opening quantity times the master rate; the SUM adds over
                // whatever itemMaster rows share the id.
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblStockValue = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["Total"]);
                }
                else
                {
                    dblStockValue = 0;
                }
                ////Get Inward Stock
                strText = "Select ISNULL(SUM(Qty),0) as Qty from itemInwardDetail where itemId =" + pstrItemId;
                // ISNULL makes an item with no detail rows yield 0 rather than a null sum.
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblInwardStock = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["Qty"]);
                }
                else
                {
                    dblInwardStock = 0;
                }
                ////Get Inward Value
                strText = "Select ISNULL(sum(Qty * rate),0) as OpeningValue from itemInwardDetail where itemId =" + pstrItemId;
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblInwardValue = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["OpeningValue"]);
                }
                else
                {
                    dblInwardValue = 0;
                }
                ////Get Outward Stock
                strText = "Select ISNULL(SUM(Qty),0) as Qty from itemOutwardDetail where itemId =" + pstrItemId;
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblOutwardStock = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["Qty"]);
                }
                else
                {
                    dblOutwardStock = 0;
                }

                ///Get Issue Stock
                strText = "Select ISNULL(SUM(Qty),0) as Qty from itemIssueDetail where itemId =" + pstrItemId;
                dsDetail = DbConnectObj.GetDataSet(strText);
                if (objCom.Checknullds(dsDetail) == true)
                {
                    dblIssueStock = objCom.checknullDecimal(dsDetail.Tables[0].Rows[0]["Qty"]);
                }
                else
                {
                    dblIssueStock = 0;
                }
                /*******Calculate Costing****/
                double dblRate = 0;
                // Weighted average cost of everything received is (opening value + inward value) /
                // (opening qty + inward qty). For example, opening 10 at rate 5 (value 50) plus
                // inward 30 worth 210 gives 260 / 40 = 6.5. The guard keeps a zero or negative
                // denominator from producing infinity or NaN, so such items get rate 0 and stock
                // value 0.
                if ((dblOpeningStock + dblInwardStock) > 0)
                {
                    dblRate = (dblStockValue + dblInwardValue) / (dblOpeningStock + dblInwardStock);
                }
                else
                {
                    dblRate = 0;
                }
                ///calculate new stock and stock value
                if (intStockType == 2)
                {
                    // Stock type 2 items are reduced by issued quantity and every other type by
                    // outward quantity; continuing the example, 15 issued leaves 40 - 15 = 25.
                    pstrCurrentStock = Convert.ToString(dblOpeningStock + dblInwardStock - dblIssueStock);
                }
                else
                {
                    pstrCurrentStock = Convert.ToString(dblOpeningStock + dblInwardStock - dblOutwardStock);
                }
                // Value is the rate times the current stock, parsed back from the string just
                // built and shown with two decimals: 6.5 × 25 gives "162.50". The quantity itself
                // is not rounded.
                pstrStockValue = string.Format("{0:0.00}", (dblRate * objCom.checknullDecimal(pstrCurrentStock)));


                strText = "Update itemMaster Set Stock = " + pstrCurrentStock + ",StockValue = " + pstrStockValue + " where itemId = " + pstrItemId;
                // GetDataSet is used here to run the update, and its returned set is ignored.
                DbConnectObj.GetDataSet(strText);
            }
            catch (Exception err)
            {
                // Any failure in the queries or conversions stops the method here; if it happens
                // before the update, itemMaster is left unchanged.
                pstrErrorMessage = err.Message;
            }

        }



        /// <summary>
        /// Applies the same calculation as StockUpdate to every itemMaster row. Opening quantity
        /// and value come from the single item query, and inward and outward quantities and values
        /// each come from one two-column query per item. Besides stock and stock value it writes
        /// InwardQty, InwardValue, OutwardQty and OutwardValue. Nothing is returned except a
        /// possible error message, and an exception on one item ends the whole loop, so items after
        /// it are not updated.
        /// </summary>
        public static void StockUpdateAll(ref string pstrErrorMessage)
        {
            try
            {
                Common objCom = new Common();
                String SQLItem = string.Empty;
                DataSet DsItems = new DataSet();
                string SqlInward = string.Empty;
                DataSet dsInward = new DataSet();

                string SqlOutward = string.Empty;
                DataSet dsOutward = new DataSet();

                string SqlIssue = string.Empty;
                DataSet dsIssue = new DataSet();

                double dblItemId;
                int intStockType = 1;
                double dblOpeningStock = 0;
                double dblOpeningValue = 0;
                double dblInwardStock = 0;
                double dblInwardValue = 0;
                double dblOutwardStock = 0;
                double dblOutwardValue = 0;
                double dblIssueStock = 0;
                double dblRate = 0;
                string dblNewStock = "";
                string dblStockValue = "";

                ///Get Items
                SQLItem = "Select Itemid,OpeningStock,(OpeningStock * rate) as OpeningValue,StockTypeId from itemMaster WHERE 1 = 1 ";
                // WHERE 1 = 1 selects all rows, and opening value is computed in SQL for each row.
                DsItems = DbConnectObj.GetDataSet(SQLItem);
                if (objCom.Checknullds(DsItems) == true)
                {
                    foreach (DataRow drItems in DsItems.Tables[0].Rows)
                    {
                        dblItemId = objCom.checknullDecimal(drItems["ItemId"]);
                        intStockType = objCom.checknullint(drItems["StockTypeId"]);
                        dblOpeningStock = objCom.checknullDecimal(drItems["OpeningStock"]);
                        dblOpeningValue = objCom.checknullDecimal(drItems["OpeningValue"]);

                        SqlInward = "Select isnull(sum(Qty),0), isnull(sum(Qty * rate),0) from itemInwardDetail where itemId = " + dblItemId;
                        dsInward = DbConnectObj.GetDataSet(SqlInward);
                        if (objCom.Checknullds(dsInward) == true)
                        {
                            // Columns are read by position: 0 is the quantity sum and 1 is the
                            // quantity-times-rate sum.
                            dblInwardStock = objCom.checknullDecimal(dsInward.Tables[0].Rows[0][0]);
                            dblInwardValue = objCom.checknullDecimal(dsInward.Tables[0].Rows[0][1]);
                        }
                        ///Get Outward Values
                        SqlOutward = "Select isnull(sum(Qty),0), isnull(sum(Qty * rate),0) from itemOutwardDetail where itemId = " + dblItemId;
                        dsOutward = DbConnectObj.GetDataSet(SqlOutward);
                        if (objCom.Checknullds(dsOutward) == true)
                        {
                            dblOutwardStock = objCom.checknullDecimal(dsOutward.Tables[0].Rows[0][0]);
                            dblOutwardValue = objCom.checknullDecimal(dsOutward.Tables[0].Rows[0][1]);
                        }

                        ///Get Issue Stock
                        SqlIssue = "Select ISNULL(SUM(Qty),0) as Qty from itemIssueDetail where itemId = " + dblItemId;
                        dsIssue = DbConnectObj.GetDataSet(SqlIssue);
                        if (objCom.Checknullds(dsIssue) == true)
                        {
                            dblIssueStock = objCom.checknullDecimal(dsIssue.Tables[0].Rows[0][0]);
                        }
                        /*******Calculate Costing****/
                        if ((dblOpeningStock + dblInwardStock) > 0)
                        {
                            dblRate = (dblOpeningValue + dblInwardValue) / (dblOpeningStock + dblInwardStock);
                        }
                        else
                        {
                            dblRate = 0;
                        }
                        ///calculate new stock and stock value
                        if (intStockType == 2)
                        {
                            dblNewStock = Convert.ToString(dblOpeningStock + dblInwardStock - dblIssueStock);
                        }
                        else
                        {
                            dblNewStock = Convert.ToString(dblOpeningStock + dblInwardStock - dblOutwardStock);
                        }
                        dblStockValue = string.Format("{0:0.00}", (dblRate * objCom.checknullDecimal(dblNewStock)));

                        // Quantities and values for both directions are stored regardless of stock
                        // type; only Stock depends on the type.
                        String SQLUpdate = "Update itemMaster Set Stock = " + dblNewStock + ", InwardQty = " + dblInwardStock
                                            + " ,Inwardvalue = " + dblInwardValue + " ,OutwardQty = " + dblOutwardStock + ",OutwardValue = " + dblOutwardValue
                                            + ",StockValue = " + dblStockValue + " WHERE 1 = 1 and itemId = " + dblItemId;
                        DbConnectObj.GetDataSet(SQLUpdate);

                    }


                }
            }
            catch (Exception err)
            {
                pstrErrorMessage = err.Message;
            }

        }


        



    }
}
