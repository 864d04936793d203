/*
 * Drives one exam grid master screen through the GridMaster that a subclass passes in. The
 * constructor records the names and the optional parent SQL, and shows the parent controls only
 * when that SQL is given. Load registers the menu name, fills the parent combo and then the grid.
 * View reloads the grid for the chosen parent. The toolbar's validate event saves the grid through
 * the master. ParentCombo is the single value shared by the load and save paths, and it stays null
 * when the screen has no parent.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The screen of an exam grid master (Activity, SubActivity, ActivityIndicator, GradeSet, SubjectIndicator):
    /// its GridMaster's rows typed in the grid and saved from the toolbar, under the row chosen in the parent combo
    /// box when the screen has one (its name, label and the select that fills it given by the screen).
    /// </summary>
    public partial class GridMasterForm : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Declaration

        clsEventManager EventMng = new clsEventManager();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        /// <summary>
        /// Handles both loading and saving the grid rows, so the screen holds no row logic of its
        /// own.
        /// </summary>
        readonly GridMaster Master;
        /// <summary>
        /// An empty ParentSql means the screen has no parent selection.
        /// </summary>
        readonly string MenuName, ParentSql;
        /// <summary>
        /// Assigned only in Load and only when ParentSql is set, so the master receives null on
        /// screens without a parent.
        /// </summary>
        ComboBox ParentCombo = null;

        #endregion Declaration

        /// <summary>
        /// Protected, so only subclasses can create the form, each supplying its own master and
        /// parent settings.
        /// </summary>
        protected GridMasterForm(string name, string text, string menuName, GridMaster master, string parent = "", string parentText = "", string parentSql = "")
        {
            InitializeComponent();
            this.Name = name;
            this.Text = text;
            MenuName = menuName;
            Master = master;
            ParentSql = parentSql;
            // The label, combo and View button are added to MainPanel only here, so screens
            // without a parent never show them. Their names are built from the parent; for example
            // parent "Activity" gives "lblActivity" and "CmbActivity".
            if (parentSql != "")
            {
                lblParent.Name = "lbl" + parent;
                lblParent.Text = parentText;
                CmbParent.Name = "Cmb" + parent;
                MainPanel.Controls.AddRange(new Control[] { lblParent, CmbParent, BtnView });
            }
        }

        #region Events

        private void GridMasterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The menu name and edit mode are set before anything else so that the toolbar
                // acts on this screen.
                EventMng.mvarMenuName = MenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                if (ParentSql != "")
                {
                    ParentCombo = CmbParent;
                    // The combo must be filled before FillGrid, because the master reads the
                    // selected parent from it.
                    modExam.FillExamCombo(CmbParent, ParentSql, AppGlobel.Cache["LngId"]);
                }
                CommonObj.ApplyColorScheme(this);
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void GridMasterForm_Activated(object sender, EventArgs e)
        {
            try
            {
                // The panel is centred again on every activation, not just once at load.
                CommonObj.CenterMainFrame(MainPanel, this, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the grid for whichever parent is now selected in the combo.
        /// </summary>
        private void BtnView_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        #endregion Events

        #region Methods

        private void FillGrid()
        {
            try
            {
                Master.FillGrid(DetailGridView, ParentCombo);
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
                Master.Save(DetailGridView, ParentCombo);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
            // These flags are set whether Save succeeded or threw, because they sit outside the
            // try.
            clsEventManager.Cancel = true;
            clsEventManager.Handled = true;
            clsEventManager.Skip = true;
        }

        public void EventMng_PrintReport()
        {
        }

        public void EventMng_ExitForm()
        {
            // The form closes without any unsaved-changes check.
            this.Close();
        }

        #endregion Methods
    }
}
