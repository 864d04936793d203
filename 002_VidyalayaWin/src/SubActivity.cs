using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Sub-activity master (mstActivity): the activities under an activity head.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Code is cleared is deleted.
    /// </summary>
    public partial class SubActivity : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        const string MainTable = "mstActivity";
        const string IdField = "Id";
        const string ParentField = "ActivityTypeId";
        const string KeyField = "Code";
        readonly string[] Columns = { "Code", "cDesc" };
        ComboBox ParentCombo = null;

        #endregion Declaration

        public SubActivity()
        {
            InitializeComponent();
        }

        #region Events

        private void SubActivity_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuicard_form_4";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                ParentCombo = CmbActivityType;
                modExam.FillExamCombo(CmbActivityType, "select id, cDesc from mstActivityType where isnull(LngId, @p0) = @p0 order by OrderIndex", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SubActivity_Activated(object sender, EventArgs e)
        {
            try
            {
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void BtnView_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        #endregion Events

        #region Methods

        private int ParentId()
        {
            return ParentCombo == null ? 0 : CommonObj.checknullint(ParentCombo.SelectedValue);
        }

        private void FillGrid()
        {
            try
            {
                string where = ParentCombo == null ? "" : " and " + ParentField + " = @p1";
                DetailGridView.AllowUserToAddRows = true;
                DetailGridView.DataSource = modExam.ExamData("select " + IdField + " as RowId, " + string.Join(", ", Columns) + " from " + MainTable +
                    " where isnull(LngId, @p0) = @p0" + where + " order by OrderIndex, " + IdField, AppGlobel.Cache["LngId"], ParentId()).Tables[0];
                DetailGridView.Columns["RowId"].Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        public void EventMng_Validate()
        {
            try
            {
                DetailGridView.EndEdit();
                DataTable dt = DetailGridView.DataSource as DataTable;
                if (ParentCombo != null && ParentId() <= 0)
                {
                    MessageBox.Show("Select The Activity !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dt.Select(KeyField + " is not null and " + KeyField + " <> ''").Length == 0)
                {
                    MessageBox.Show("Enter The Code !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Repeated(dt) != "")
                {
                    MessageBox.Show("Code " + Repeated(dt) + " Repeated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    int order = 0;
                    foreach (DataRow dr in dt.Select())
                    {
                        string key = CommonObj.checknullstring(dr[KeyField]).Trim();
                        if (key == "")
                        {
                            if (CommonObj.checknullint(dr["RowId"]) > 0)
                                modExam.ExamData("delete from " + MainTable + " where " + IdField + " = @p0", dr["RowId"]);
                            continue;
                        }
                        order++;
                        object[] values = new object[Columns.Length + 7];
                        string set = "";
                        for (int i = 0; i < Columns.Length; i++)
                        {
                            values[i] = CommonObj.checknullstring(dr[Columns[i]]).Trim();
                            set += (i > 0 ? ", " : "") + Columns[i] + " = @p" + i;
                        }
                        int n = Columns.Length;
                        values[n] = order;
                        values[n + 1] = AppGlobel.Cache["LngId"];
                        values[n + 2] = ParentId();
                        values[n + 3] = AppGlobel.Cache["UserCode"];
                        values[n + 4] = VbFunction.DateToNumber(DateTime.Now.ToString());
                        values[n + 6] = ModMain.gBoard;
                        if (CommonObj.checknullint(dr["RowId"]) > 0)
                        {
                            values[n + 5] = dr["RowId"];
                            modExam.ExamData("update " + MainTable + " set " + set + ", OrderIndex = @p" + n + ", EditUser = @p" + (n + 3) + ", EditDate = @p" + (n + 4) +
                                " where " + IdField + " = @p" + (n + 5), values);
                        }
                        else
                        {
                            values[n + 5] = new DbConnect().GetMaxId(IdField, MainTable, "");
                            string cols = string.Join(", ", Columns) + ", " + IdField + ", OrderIndex, LngId, AddUser, AddDate, boardid" + (ParentCombo == null ? "" : ", " + ParentField);
                            string vals = "";
                            for (int i = 0; i < n; i++)
                                vals += "@p" + i + ", ";
                            vals += "@p" + (n + 5) + ", @p" + n + ", @p" + (n + 1) + ", @p" + (n + 3) + ", @p" + (n + 4) + ", @p" + (n + 6) + "" + (ParentCombo == null ? "" : ", @p" + (n + 2));
                            modExam.ExamData("insert into " + MainTable + " (" + cols + ") values (" + vals + ")", values);
                        }
                    }
                    MessageBox.Show("Sub Activity Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FillGrid();
                }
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
        /// The first Code typed twice in the grid, or "".
        /// </summary>
        private string Repeated(DataTable dt)
        {
            System.Collections.Generic.HashSet<string> seen = new System.Collections.Generic.HashSet<string>();
            foreach (DataRow dr in dt.Select())
            {
                string key = CommonObj.checknullstring(dr[KeyField]).Trim();
                if (key != "" && !seen.Add(key.ToUpper()))
                    return key;
            }
            return "";
        }

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            this.Close();
        }

        #endregion Methods
    }
}
