/*
 * The constructor points MasterForm's column settings at feeGroupId and feeGroupCode and relabels
 * the description box. AddFields binds the checked list to every fee in the cached language. After
 * add-new and after a record is viewed, CheckFees ticks that group's fees. After a save, the
 * group's feeGroupDetail rows are replaced with the ticked fees. GroupId is read from the base
 * screen's IdTextBox each time it is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Fee groups of the department (feeGroup): a group code and the fees it takes together
    /// (feeGroupDetail). The receipt screens fill a receipt's lines from the group code typed.
    /// </summary>
    public partial class FeeGroup : MasterForm, EventMng_AfterSave, EventMng_AfterViewOk, EventMng_AfterAddNew
    {
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        // The group's row id, in the base screen's hidden id box.
        int GroupId
        {
            // Read afresh on each access, so it always reflects what the base screen last put in
            // the id box.
            get { return CommonObj.checknullint(MainPanel.Controls["IdTextBox"].Text); }
        }

        public FeeGroup()
        {
            InitializeComponent();
            // Only the id and description columns are named; number, code and order are left
            // empty.
            IdColumn = "feeGroupId";
            NoColumn = "";
            CodeColumn = "";
            DescColumn = "feeGroupCode";
            OrderColumn = "";
            DescLabel.Text = "Group Code :";
        }

        protected override void AddFields()
        {
            // Id becomes each item's value and cDesc its text, in orderIndex order.
            DataSet ds = DbConnectObj.GetDataSet("Select Id, cDesc From mstFee Where LngId = " + AppGlobel.Cache["LngId"].ToString() + " Order By orderIndex");
            FeesListBox.DataSource = ds.Tables[0];
            FeesListBox.ValueMember = "Id";
            FeesListBox.DisplayMember = "cDesc";
        }

        public new void EventMng_AfterAddNew()
        {
            // The base add-new runs first, so CheckFees reads the id box as the base screen leaves
            // it.
            base.EventMng_AfterAddNew();
            CheckFees();
            MainPanel.Controls["DescTextBox"].Focus();
        }

        public void EventMng_AfterViewOk()
        {
            CheckFees();
        }

        /// <summary>
        /// Ticks the fees the group shown holds.
        /// </summary>
        void CheckFees()
        {
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlDataAdapter Da = new SqlDataAdapter("Select feeId From feeGroupDetail Where feeGroupId = @Id", Con))
                {
                    Da.SelectCommand.Parameters.AddWithValue("@Id", GroupId);
                    Da.Fill(ds);
                }
                // Each item is a DataRowView of the bound table. Every item is set ticked or
                // unticked, so ticks left from the previous group are cleared. With the filter
                // "feeId = 5", fee 5 is ticked only if the group has it.
                for (int i = 0; i < FeesListBox.Items.Count; i++)
                {
                    string feeId = ((DataRowView)FeesListBox.Items[i])["Id"].ToString();
                    FeesListBox.SetItemChecked(i, ds.Tables[0].Select("feeId = " + feeId).Length > 0);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Once the group row is saved, its fees are written anew from the ticked list.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                // A save cancelled by the event manager returns early and leaves the group's
                // existing detail rows as they were.
                if (clsEventManager.Cancel)
                    return;
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                {
                    Con.Open();
                    // Deleting first and then inserting each ticked fee makes the table match the
                    // list exactly; with nothing ticked, the group ends up with no fees.
                    SqlCommand Cmd = new SqlCommand("Delete From feeGroupDetail Where feeGroupId = @Id", Con);
                    Cmd.Parameters.AddWithValue("@Id", GroupId);
                    Cmd.ExecuteNonQuery();
                    foreach (DataRowView Fee in FeesListBox.CheckedItems)
                    {
                        Cmd = new SqlCommand("Insert Into feeGroupDetail (feeGroupId, feeId) Values (@Id, @FeeId)", Con);
                        Cmd.Parameters.AddWithValue("@Id", GroupId);
                        Cmd.Parameters.AddWithValue("@FeeId", CommonObj.checknullint(Fee["Id"]));
                        Cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
