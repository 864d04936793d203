/*
 * Lets the user pick one pickup point of the current language from a filtered grid, and hands the
 * choice back through public fields. Load and every change of the search text rerun FillGrid,
 * which queries mstPickUpPoint with the text as a contains-match. OK or a double-click copies the
 * current row's name and fee into picDesc and picFee and sets IsOk; Cancel clears IsOk. The caller
 * reads these fields after the form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Search help over the pickup points (mstPickUpPoint) of the current language: the user
    /// types part of a name, picks a row and presses OK (or double-clicks it). IsOk and picDesc
    /// tell the caller what was picked.
    /// </summary>
    public partial class PickupPoint : Form
    {
        #region Defining

        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        public bool IsOk = false;
        public string picDesc = string.Empty;
        public double picFee = 0;

        #endregion

        #region New Defined Methods and Events

        public PickupPoint()
        {
            InitializeComponent();
        }

        private void PickupPoint_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                FillGrid();
                txtSearch.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lists the pickup points whose name contains the search text.
        /// </summary>
        public void FillGrid()
        {
            try
            {
                // A null fee comes back as 0, and rows are ordered by OrderIndex and then by name.
                string SSQL = "select cDesc, isnull(pickupPointFee,0) as pickupPointFee from mstPickUpPoint where lngId = @lngId and cDesc like @search order by OrderIndex, cDesc";
                DataSet ds = new DataSet();
                using (SqlConnection con = new SqlConnection(DbConnect.sConnStr))
                using (SqlDataAdapter da = new SqlDataAdapter(SSQL, con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@lngId", CommonObj.checknullint(AppGlobel.Cache["LngId"]));
                    // The trimmed text is wrapped in %, so an empty box gives "%%" and lists every
                    // point, and typing "gate" matches "North Gate"; a % or _ typed by the user
                    // acts as a wildcard.
                    da.SelectCommand.Parameters.AddWithValue("@search", "%" + txtSearch.Text.Trim() + "%");
                    da.Fill(ds);
                }
                // When the set is not accepted the grid is unbound, so OK then finds no current
                // row.
                FindGridView.DataSource = CommonObj.Checknullds(ds) ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no row selected, OK does nothing and the form stays open.
            if (FindGridView.CurrentRow == null) return;
            picDesc = CommonObj.checknullstring(FindGridView.CurrentRow.Cells["cDesc"].Value);
            picFee = CommonObj.checknullDecimal(FindGridView.CurrentRow.Cells["pickupPointFee"].Value);
            IsOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsOk = false;
            Close();
        }

        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) btnOk_Click(sender, e);
        }

        #endregion
    }
}
