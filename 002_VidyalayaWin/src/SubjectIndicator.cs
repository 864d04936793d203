using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Subject indicator master (mstSubjectIndicator): the indicators scholastic evaluation gives per subject.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Indicator is cleared is deleted.
    /// </summary>
    public partial class SubjectIndicator : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        const string MainTable = "mstSubjectIndicator";
        const string IdField = "ID";
        const string ParentField = "SubjectId";
        const string KeyField = "cDesc";
        readonly string[] Columns = { "cDesc" };
        ComboBox ParentCombo = null;

        #endregion Declaration

        public SubjectIndicator()
        {
            InitializeComponent();
        }

        #region Events

        private void SubjectIndicator_Load(object sender, EventArgs e)
        {
            try
            {
                EventMng.mvarMenuName = "mnuExam_SubjectIndicatorMaster";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                ParentCombo = CmbSubject;
                modExam.FillExamCombo(CmbSubject, "select Id, cDesc from mstSubject where LngId = @p0 order by ORDERINDEX", AppGlobel.Cache["LngId"]);
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void SubjectIndicator_Activated(object sender, EventArgs e)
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
                    " where isnull(LngId, @p0) = @p0" + where + " order by " + IdField, AppGlobel.Cache["LngId"], ParentId()).Tables[0];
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
                    MessageBox.Show("Select The Subject !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dt.Select(KeyField + " is not null and " + KeyField + " <> ''").Length == 0)
                {
                    MessageBox.Show("Enter The Indicator !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (Repeated(dt) != "")
                {
                    MessageBox.Show("Indicator " + Repeated(dt) + " Repeated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                            modExam.ExamData("update " + MainTable + " set " + set +
                                " where " + IdField + " = @p" + (n + 5), values);
                        }
                        else
                        {
                            values[n + 5] = new DbConnect().GetMaxId(IdField, MainTable, "");
                            string cols = string.Join(", ", Columns) + ", " + IdField + ", LngId" + (ParentCombo == null ? "" : ", " + ParentField);
                            string vals = "";
                            for (int i = 0; i < n; i++)
                                vals += "@p" + i + ", ";
                            vals += "@p" + (n + 5) + ", @p" + (n + 1) + "" + (ParentCombo == null ? "" : ", @p" + (n + 2));
                            modExam.ExamData("insert into " + MainTable + " (" + cols + ") values (" + vals + ")", values);
                        }
                    }
                    MessageBox.Show("Subject Indicator Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// The first Indicator typed twice in the grid, or "".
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
