using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The code/description editor every module's lookup menus open: MDIMain sets the master
    /// (mvarMasterName), its table (mvarMainTable) and the menu before Show. Each row holds a
    /// number, a code, a description and an order index; the language, department and
    /// organization columns are filled when the table has them.
    /// </summary>
    public partial class MasterForm
        : EventAddNew,
            EventMng_AfterAddNew,
            EventMng_AfterEdit,
            EventMng_Validate,
            EventMng_Find,
            EventMng_Save,
            EventMng_Edit,
            EventMng_GetAllMaxValue,
            EventMng_PrintReport,
            EventMng_ExitForm
    {
        string sErrorText = string.Empty;
        string SSQL = string.Empty;
        // The column the numbers, codes and descriptions are unique within (LngId, else DeptId).
        string ScopeField = string.Empty;
        string ScopeValue = string.Empty;
        List<clsDataManager> DCObj = new List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();

        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();

        public MasterForm()
        {
            InitializeComponent();
        }

        private void MasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                FindPanel.Top = 25;
                FindPanel.Width = CommonObj.checknullint((this.Width * .50).ToString());
                FindPanel.Left = this.Width / 2 - FindPanel.Width / 2;
                FindPanel.Height = this.Height - 50;
                FindPanel.Visible = false;
                CommonObj.CenterMainFrame(MainPanel, this, null);
                FindGridView.Left = 25;
                FindGridView.Width = FindPanel.Width - 50;
                FindGridView.Height = OkSearchButton.Top - FindGridView.Top - 10;
                AppGlobel.Cache.Insert("EventMng", EventMng);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        private void MasterForm_Load(object sender, EventArgs e)
        {
            PageLoadEvent();
        }

        public void PageLoadEvent()
        {
            try
            {
                clsDataManager oDCObj = new clsDataManager();
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                clsEventManager.IsPrintEnable = false;
                EventMng.IsDirty = false;

                // The table's own columns say which of language, department and organization it keeps.
                DataColumnCollection Columns = DbConnectObj.GetDataSet("Select * From " + mvarMainTable + " Where 0=1").Tables[0].Columns;
                EventMng.HasLng = Columns.Contains("LngId");
                EventMng.HasDept = Columns.Contains("DeptId");
                EventMng.HasOrg = Columns.Contains("OrgId");
                ScopeField = EventMng.HasLng ? "LngId" : (EventMng.HasDept ? "DeptId" : "");
                ScopeValue = EventMng.HasLng ? AppGlobel.Cache["LngId"].ToString() : (EventMng.HasDept ? AppGlobel.Cache["DeptId"].ToString() : "");

                EventMng.DataControls.LngId = CommonObj.checknullShort(AppGlobel.Cache["LngId"].ToString());
                EventMng.DataControls.LastControlName = "OrderIndexTextBox";
                EventMng.DataControls.FirstControlName = "CodeNoTextBox";
                EventMng.DataControls.SearchGridName = "FindGridView";
                EventMng.DataControls.TableRowIDField = "Id";
                EventMng.DataControls.MainTable = mvarMainTable;

                oDCObj = new clsDataManager();
                oDCObj.Add(IdTextBox, "Id", "", false, "", true, "", "");
                DCObj.Add(oDCObj);

                sErrorText = "Please Entert the Number !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(CodeNoTextBox, "CodeNo", "", true, sErrorText, true, "", "");
                DCObj.Add(oDCObj);

                sErrorText = "Please Enter the Code !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(CodeTextBox, "Code", "", false, sErrorText, true, "", "");
                DCObj.Add(oDCObj);

                // The standard group has no description: its group number stands in that place.
                sErrorText = "Please Enter the Description !!!";
                oDCObj = new clsDataManager();
                oDCObj.Add(DescTextBox, DescField(), "", true, sErrorText, true, "", "");
                DCObj.Add(oDCObj);

                oDCObj = new clsDataManager();
                oDCObj.Add(OrderIndexTextBox, "OrderIndex", "", false, "", true, "", "");
                DCObj.Add(oDCObj);

                if (mvarMasterName == enuMasterName.enuStandardGroup)
                    DescLabel.Text = "Group No :";

                EventMng.MainFrameName = "MainPanel";
                EventMng.FindFrameName = "FindPanel";
                CommonObj.UpdateFormEditLock(this, false);
                KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                ArrangeFindGrid();

                AppGlobel.Cache.Insert("EventMng", EventMng);
                MDIMain oMDIMain = new MDIMain();
                oMDIMain.passList(DCObj);
                CodeNoLabel.ForeColor = Color.Red;
                CodeLabel.ForeColor = Color.Red;
                DescLabel.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        string DescField()
        {
            return mvarMasterName == enuMasterName.enuStandardGroup ? "stdgrpNo" : "cDesc";
        }

        // Rows of the table where Field = Value in this language (or department), other than the
        // row being edited.
        bool Exists(string Field, string Value)
        {
            DataSet ds = new DataSet();
            SSQL = "Select Id From " + mvarMainTable + " Where " + Field + " = @Value";
            if (ScopeField != "")
                SSQL += " And " + ScopeField + " = @Scope";
            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                SSQL += " And Id <> @Id";
            using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
            using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
            {
                Da.SelectCommand.Parameters.AddWithValue("@Value", Value.Trim());
                Da.SelectCommand.Parameters.AddWithValue("@Scope", ScopeValue);
                Da.SelectCommand.Parameters.AddWithValue("@Id", CommonObj.checknullint(IdTextBox.Text));
                Da.Fill(ds);
            }
            return ds.Tables[0].Rows.Count > 0;
        }

        void Refuse(string Message, Control Field)
        {
            MessageBox.Show(Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
            Field.Focus();
        }

        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_AfterAddNew()
        {
            try
            {
                string sWhere = ScopeField == "" ? "" : ScopeField + "=" + CommonObj.checknullint(ScopeValue);
                IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
                CodeNoTextBox.Text = DbConnectObj.GetMaxId("CodeNo", mvarMainTable, sWhere).ToString();
                OrderIndexTextBox.Text = DbConnectObj.GetMaxId("OrderIndex", mvarMainTable, sWhere).ToString();
                IdTextBox.Enabled = false;
                CodeNoTextBox.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_AfterEdit()
        {
            CodeTextBox.Focus();
        }

        public void EventMng_Validate()
        {
            try
            {
                if (CommonObj.checknullstring(CodeTextBox.Text) == "")
                {
                    Refuse("Please Enter the Code as per Code No !!!", CodeTextBox);
                    return;
                }
                if (Exists("CodeNo", CodeNoTextBox.Text))
                {
                    Refuse("Codeno Already Exist !!!", CodeNoTextBox);
                    return;
                }
                if (Exists("Code", CodeTextBox.Text))
                {
                    Refuse("Code Already exits !!!", CodeTextBox);
                    return;
                }
                if (Exists(DescField(), DescTextBox.Text))
                {
                    Refuse("Description Already Exist !!!", DescTextBox);
                    return;
                }
            }
            catch (Exception ex)
            { AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true); clsEventManager.Cancel = true; clsEventManager.Skip = true; }
        }

        public void EventMng_Edit()
        {
            if (ModMain.gvarChangeYear)
            {
                MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
        }

        public void EventMng_GetAllMaxValue()
        {
            IdTextBox.Text = DbConnectObj.GetMaxId("Id", mvarMainTable, "").ToString();
        }

        public void EventMng_Save()
        {
            if (String.IsNullOrEmpty(OrderIndexTextBox.Text)) { OrderIndexTextBox.Text = "0"; }
            if (String.IsNullOrEmpty(CodeNoTextBox.Text)) { CodeNoTextBox.Text = "0"; }
        }

        public void EventMng_PrintReport()
        {
            try
            {
                ModMainObj.ExcelExport(FindGridView, this.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        public void EventMng_Find()
        {
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
            clsEventManager.Handled = false;
            clsEventManager.Cancel = false;
        }

        void CancelSearchButton_Click(object sender, EventArgs e)
        {
            MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewCancel, false, true);
        }

        void OkSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (FindGridView.Rows.Count > 0 && FindGridView.SelectedCells.Count > 0)
                {
                    long lID = CommonObj.checknullint(FindGridView.Rows[FindGridView.SelectedCells[0].RowIndex].Cells["Id"].Value);
                    if (lID == 0)
                        return;
                    EventMng.DataControls.SearchRowIDValue = lID.ToString();
                    MDIMainObj.FormEvent(MDIMain.enuToolbarButtons.btnViewOk, false, true);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (FindGridView.Rows.Count > 0)
                OkSearchButton_Click(null, null);
        }

        void ArrangeFindGrid()
        {
            FindGridView.AutoGenerateColumns = false;
            FindGridView.Columns.Clear();
            string[,] Cols = { { "Id", "Id" }, { "CodeNo", "CodeNo" }, { "Code", "Code" }, { DescField(), DescLabel.Text.TrimEnd(' ', ':') } };
            for (int i = 0; i < Cols.GetLength(0); i++)
            {
                DataGridViewColumn oDataGridViewColumn = new DataGridViewTextBoxColumn();
                oDataGridViewColumn.Name = Cols[i, 0]; oDataGridViewColumn.DataPropertyName = Cols[i, 0];
                oDataGridViewColumn.HeaderText = Cols[i, 1];
                FindGridView.Columns.Add(oDataGridViewColumn);
            }
            CommonObj.ArrangeDatagrid(FindGridView);
            FindGridView.AllowUserToAddRows = false;
            FindGridView.AllowUserToDeleteRows = false;
            FindGridView.ReadOnly = true;
            FindGridView.Columns["Id"].Visible = false;
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                SSQL = "Select * From " + mvarMainTable + " Where 1=1";
                if (ScopeField != "")
                    SSQL += " And " + ScopeField + " = @Scope";
                if (SearchCodeTextBox.Text.Trim() != "")
                    SSQL += " And Code Like @Code";
                if (SearchDescTextBox.Text.Trim() != "")
                    SSQL += " And " + DescField() + " Like @Desc";
                SSQL += " Order By OrderIndex, CodeNo";
                using (SqlConnection Con = new SqlConnection(DbConnect.sConnStr))
                using (SqlDataAdapter Da = new SqlDataAdapter(SSQL, Con))
                {
                    Da.SelectCommand.Parameters.AddWithValue("@Scope", ScopeValue);
                    Da.SelectCommand.Parameters.AddWithValue("@Code", "%" + SearchCodeTextBox.Text.Trim() + "%");
                    Da.SelectCommand.Parameters.AddWithValue("@Desc", "%" + SearchDescTextBox.Text.Trim() + "%");
                    Da.Fill(ds);
                }
                FindGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
