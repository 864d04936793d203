/*
 * Shows the students whose birth day and month match today's date in a read-only grid, and lets
 * the user export that grid. Loading the form runs PageLoadEvent, which resets shared state on
 * clsEventManager and MDIMain, sets captions, builds the grid columns and then queries the
 * database and binds the result. The language id cached under "LngId" chooses the captions and
 * column headers, and it also limits the query to organizations with that language. Cancel resets
 * the MDI form mode before closing, and Print sends the grid to ModMain's Excel export. Each
 * handler logs exceptions through AuditHelper instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace VidyalayaWin
{
    public partial class ShowStudentBirthday : System.Windows.Forms.Form, EventMng_Validate, EventMng_ExitForm
    {
        #region Variables
        public string mvarMainTable = String.Empty;
        private string sErrorText = String.Empty;
        private string sErrorTextGuj = String.Empty;
        public string mvarMenuName = String.Empty;
        string ExistingBusRoot = string.Empty;
        private string AccessFrom = String.Empty;
        string SSQL = String.Empty;
        DataSet ds = new DataSet();
        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>(); //Must be List not Collection

        //DB Connection
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        clsEventManager EventMng = new clsEventManager();
        AuditHelper AuditHelperObj = new AuditHelper();
        #endregion

        #region Construct and Close
        public ShowStudentBirthday()
        {
            InitializeComponent();
        }

        private void MasterForm_Load(object sender, System.EventArgs e)
        {
            PageLoadEvent();
        }

        /// <summary>
        /// Runs the setup in a fixed order: shared flags first, then captions, then columns, then
        /// data. ArrangeFindGrid must run before FillGrid because the grid does not generate its
        /// own columns. Any exception is logged with the form and method name and is not rethrown,
        /// so the form still opens with whatever was built before the failure.
        /// </summary>
        public void PageLoadEvent()
        {
            try
            {
                VidyalayaWin.clsDataManager ObjC = new VidyalayaWin.clsDataManager();

                // These are shared flags on clsEventManager and MDIMain, so opening this form
                // changes them for the whole application. The active mode is set to fmBlankForm
                // here, and btnCancel_Click sets it back to fmNoForm.
                clsEventManager.IsPrintEnable = false;
                EventMng.mvarMenuName = mvarMenuName;
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                EventMng.IsDirty = false;
                EventMng.HasDept = false;
                EventMng.HasOrg = false;
                EventMng.HasLng = true;
                CommonObj.UpdateFormEditLock(this, true);
                this.KeyPreview = true;
                CommonObj.ApplyColorScheme(this);
                SetLabelCaption();
                ArrangeFindGrid();
                FillGrid();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void MasterForm_Activated(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
        private void SetLabelCaption()
        {
            // The button captions change only when the cached language id is the string "2". For
            // any other id, the designer captions "Print" and "Cancel" stay.
            if (AppGlobel.Cache["LngId"].ToString() == "2")
            {
                this.btnPrint.Text = "ãÍýnÃ";
                this.btnCancel.Text = "»ënÖÔ";
            }
        }
        #endregion

        #region only FindPanel Handel
        /// <summary>
        /// Builds the grid columns by hand. Each column's DataPropertyName equals its Name, and
        /// each name matches a column alias in FillGrid's query, which is how the DataTable columns
        /// bind to the grid. Both language branches create the same eight columns in the same
        /// order; only the header text differs.
        /// </summary>
        private void ArrangeFindGrid()
        {
            try
            {
                // This first instance is replaced before it is used; every column below is a new
                // DataGridViewTextBoxColumn.
                DataGridViewColumn Cl = new DataGridViewTextBoxColumn();
                //==========================================
                DetailGridView.AutoGenerateColumns = false;
                DetailGridView.Columns.Clear();
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "sid";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "sid";
                    DetailGridView.Columns.Add(Cl);
                    // Visible and ReadOnly are set after the column is added to the grid. They
                    // still apply because the settings change the same column object that the grid
                    // now holds.
                    Cl.Visible = false;
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "GrNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "‘.áâÓ.Ìï.";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Name";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ÌâÑ";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Standard";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ËíÓÇ";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;
                    
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "RollNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ÓíÔ.Ìï.";
                    DetailGridView.Columns.Add(Cl);
                    Cl.Visible = false;
                    Cl.ReadOnly = true;
                    
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Date";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ÈâÓä¼";
                    // Shows the date as day-month-year, for example 07-03-2012. The format only
                    // takes effect when the bound value is a DateTime, as returned by
                    // dbo.fGetDateFromNumber.
                    Cl.DefaultCellStyle.Format = "dd-MM-yyyy";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = false;


                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "MobileNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ÑíÏâåÔÌï.";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Department";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "ãÕÐâ½";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;


                }
                else
                {
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "sid";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "sid";
                    DetailGridView.Columns.Add(Cl);
                    Cl.Visible = false;
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "GrNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "GrNo";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Name";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "Name";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Standard";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "Standard";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;
                    
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "RollNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "RollNo";
                    DetailGridView.Columns.Add(Cl);
                    Cl.Visible = false;
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Date";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "Date";
                    Cl.DefaultCellStyle.Format = "dd-MM-yyyy";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = false;
                                        
                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "MobileNo";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "MobileNo";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;

                    Cl = new DataGridViewTextBoxColumn();
                    Cl.Name = "Department";
                    Cl.DataPropertyName = Cl.Name;
                    Cl.HeaderText = "Department";
                    DetailGridView.Columns.Add(Cl);
                    Cl.ReadOnly = true;


                }


                // A new Font is created for each column's cells and each header, using the default
                // and optional font settings from ModMain.
                for (int i = 0; i < DetailGridView.Columns.Count; i++)
                {
                    DetailGridView.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font(VidyalayaWin.ModMain.gVarDefaultFontName, VidyalayaWin.ModMain.gVarDefaultFontSize);
                    DetailGridView.Columns[i].HeaderCell.Style.Font = new System.Drawing.Font(VidyalayaWin.ModMain.gVarDefaultFontOptionalName, VidyalayaWin.ModMain.gVarDefaultFontOptionalSize);
                }
                // The grid is switched to read-only after CommonObj.ArrangeDatagrid runs. The
                // hidden sid column and the fixed 80-pixel widths are also applied after that
                // call, so whatever ArrangeDatagrid sets, these settings are the ones that stay.
                CommonObj.ArrangeDatagrid(DetailGridView);
                DetailGridView.AllowUserToResizeRows = false;
                DetailGridView.AllowUserToAddRows = false;
                DetailGridView.AllowUserToDeleteRows = false;
                DetailGridView.ReadOnly = true;
                DetailGridView.Columns["sid"].Visible = false;
                DetailGridView.Columns["GrNo"].Width = 80;
                DetailGridView.Columns["Date"].Width = 80;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }
        /// <summary>
        /// Queries today's birthdays and binds them to the grid. If CommonObj.Checknullds rejects
        /// the DataSet, the grid is unbound instead, which clears any earlier rows.
        /// </summary>
        private void FillGrid()
        {
            try
            {
                string d1, m1, fm1;
                DateTime datenow = DateTime.Now;
                // Builds a month-day key from today's date. On 7 March, m1 is "03", d1 is "07" and
                // fm1 is "0307".
                d1 = datenow.Day.ToString("00");
                m1 = datenow.Month.ToString("00");
                fm1 = m1 + d1;
             


                // Joins each student to its division, standard and department, and keeps only
                // students from organizations whose lngid equals the cached language id. Students
                // with a BirthDate of zero or less are skipped. STR pads a number to a width of
                // ten characters, so an eight-digit value such as 20120307 becomes two spaces
                // followed by the digits. Characters 7 to 10 are then "0307", the month and day.
                // fm1 is written into the SQL without quotes, so it is a numeric literal equal to
                // 307, and SQL Server converts the substring to a number to compare them. Rows are
                // sorted by department, standard order, division order and roll number.
                SSQL = "select sid,grno,ROLLNO,(Student.surname + ' ' + student.name + ' ' + student.father) as Name,dbo.fGetDateFromNumber(birthdate) as Date,(stdName + ' ' +divName) as Standard,divName,MobileNo,DeptName as Department  from Student,Standard,Division,Department  where student.divID = Division.divID And student.DeptId=Department.deptId  and Division.stdID = Standard.StdId and student.orgid in (select orgid from organization where lngid= " + AppGlobel.Cache["LngId"].ToString() + " )  AND student.BirthDate > 0  and SUBSTRING(str(student.BirthDate),7,4) =  " + fm1 + " ORDER BY deptName,stdOrder,divorder,rollno ";
                DataSet DS = new DataSet();
                DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    DetailGridView.DataSource = DS.Tables[0];
                }
                else
                {
                    DetailGridView.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the grid as displayed, with the form title as the heading, to
                // ModMain.ExcelExport.
                ModMainObj.ExcelExport(DetailGridView, this.Text, false, false, "");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Puts the MDI form mode back to fmNoForm before closing, reversing the fmBlankForm
            // set in PageLoadEvent. EventMng_ExitForm closes the form without doing this.
            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
            this.Close();
        }

        #region Event Handlers
        /// <summary>
        /// Sets the Cancel, Handled and Skip flags on clsEventManager to true without checking any
        /// input on this form.
        /// </summary>
        public void EventMng_Validate()
        {
            VidyalayaWin.clsEventManager.Cancel = true;
            VidyalayaWin.clsEventManager.Handled = true;
            VidyalayaWin.clsEventManager.Skip = true;
        }
        public void EventMng_ExitForm()
        {
            this.Close();
        }
        #endregion
    }
}
