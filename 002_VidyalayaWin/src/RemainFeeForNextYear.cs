/*
 * Carries unpaid balances and transport fee amounts from a past year's database into the current
 * year's fee choices. FillCombo fills every list when the form loads and records the year each
 * year list starts on. Picking a year then loads that year's receipt books or transport fees:
 * remaining-fee lookups reach the old database by name through the current connection, while
 * transport lookups go through a second connection built from the config file. Each import button
 * loops over the active students of the current department, reads what that student owed or was
 * charged in the old year, and overwrites Amount on the matching current-year fee choice rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VidyalayaWin.Forms.BasicForm;

namespace VidyalayaWin
{   
    public partial class RemainFeeForNextYear : Form, EventMng_ExitForm
    {
        #region "Local Variable"

        /// <summary>
        /// Holds the menu name, dirty flag and control names that Load assigns.
        /// </summary>
        clsEventManager EventMng = new clsEventManager();

        string sErrorText = string.Empty;
        string sErrorTextGuj = string.Empty;
        public string mvarMenuName = string.Empty;
        string SSQL = string.Empty;
        string SQuery = string.Empty;
        /// <summary>
        /// Shared result set that both import handlers overwrite; in the transport import it holds
        /// the current student's old-year row that the inner update copies from.
        /// </summary>
        DataSet ds = new DataSet();


        System.Collections.Generic.List<clsDataManager> DCObj = new System.Collections.Generic.List<clsDataManager>();
        DbConnect DbConnectObj = new DbConnect();
        MDIMain MDIMainObj = new MDIMain();
        ModMain ModMainObj = new ModMain();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();

        DataSet DsFordyncmiccolumn = new DataSet();
        /// <summary>
        /// Second connection, pointed at a past-year database by CmbTYear_SelectedIndexChanged; the
        /// transport import reads old rows only through it, so a transport year must be chosen
        /// before importing.
        /// </summary>
        DbConnect DbOldConnectObj = new DbConnect();

        /// <summary>
        /// Display text of the year lists as FillCombo leaves them; ExistingTransportYear is the
        /// part of the config connection string that gets swapped for another year.
        /// </summary>
        string ExistingFeeYear = string.Empty;
        string ExistingTransportYear = string.Empty;
        #endregion

        public RemainFeeForNextYear()
        {
            InitializeComponent();
        }

        #region "Form Activated and Load"

        private void RemainFeeForNextYear_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Form setup is done before FillCombo; the label fonts and colour are set after
                // ApplyColorScheme, so these later assignments are the ones that remain, whatever
                // the scheme set.
                this.EventMng.mvarMenuName = "MnuFee_Form(19)";
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmEditMode;
                clsEventManager.IsPrintEnable = false;
                this.EventMng.IsDirty = false;

                EventMng.DataControls.FirstControlName = "cboStandard";
                EventMng.DataControls.SearchGridName = "fgFind";
                EventMng.DataControls.MainTable = "";
                EventMng.DataControls.TableRowIDField = "";
                EventMng.MainFrameName = "HeadingPanel";
                EventMng.FindFrameName = "DetailPanel";

                FillCombo();

                CommonObj.UpdateFormEditLock(this, true);
                // Key preview stays off while loading and is turned on each time the form is
                // activated.
                this.KeyPreview = false;
                CommonObj.ApplyColorScheme(this);

                label5.ForeColor = System.Drawing.Color.Red;
                label3.Font = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                label8.Font = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        private void RemainFeeForNextYear_Activated(object sender, EventArgs e)
        {
            try
            {
                // HeadingPanel is centred first, then its top is pinned to 50, so only the
                // horizontal centring is kept.
                CommonObj.CenterMainFrame(HeadingPanel, this, null);
                HeadingPanel.Top = 50;

                KeyPreview = true;
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }
        #endregion

        #region "User Defined Function"
        private void FillCombo()
        {
            try
            {
                // Fee head code 1001 marks transport fees, as the form's note label tells the
                // user.
                SSQL = " Select MF.Id AS FeeId,MF.cDesc AS FeeName From MstFee MF Inner join MstFeeHead MHF ON MHF.Id = MF.FeeHeadId AND MHF.Codeno = 1001 AND MHF.Lngid= " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbTCurrenttransfee, SSQL, "FeeId", "FeeName", "", 0, "", false);

                SSQL = " Select FeeStructureId, stCode from FeeStructure where feeStructureId In (select Distinct feeStructureId from FeeSetting Where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbRRebook, SSQL, "FeeStructureId", "stCode", "", 0, "", false);

                SSQL = " SELECT ID,CDESC FROM mstFee where lngId = " + AppGlobel.Cache["LngId"].ToString();
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbRImportFee, SSQL, "ID", "CDESC", "", 0, "", false);

                //Last Year combo bind for fee import
                SSQL = "SELECT replace(Name,'Vidyalaya','') as Name,name as DBName FROM SYS.DATABASES where name like '%Vidyalaya____-%' ORDER BY NAME DESC";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbRYear, SSQL, "DBName", "Name", "", 0, "", false);

                //Last Year combo bind for transport fee import
                SSQL = "SELECT replace(Name,'Vidyalaya','') as Name,name as DBName FROM SYS.DATABASES where name like '%Vidyalaya____-%' ORDER BY NAME DESC";
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbTYear, SSQL, "DBName", "Name", "", 0, "", false);

                // Each list is moved to index 1, the first entry after index 0, which the handlers
                // in this form never accept as a choice.
                if(CmbTCurrenttransfee.Items.Count >= 1)
                     CmbTCurrenttransfee.SelectedIndex = 1; 

                if(CmbTTransfee.Items.Count >= 1)
                      CmbTTransfee.SelectedIndex = 1;

                if(CmbROldRebook.Items.Count >= 1)
                        CmbROldRebook.SelectedIndex = 1;

                if(CmbRRebook.Items.Count >= 1)
                        CmbRRebook.SelectedIndex = 1;

                if(CmbRImportFee.Items.Count >= 1)
                        CmbRImportFee.SelectedIndex = 1;

                if (CmbRYear.Items.Count >= 1)
                {
                    // Changing SelectedIndex raises CmbRYear_SelectedIndexChanged, which reloads
                    // CmbROldRebook from the selected year's database.
                    CmbRYear.SelectedIndex = 1;
                    ExistingFeeYear = CmbRYear.Text;
                }

                if (CmbTYear.Items.Count >= 1)
                {
                    // ExistingTransportYear is assigned only after this line, so the handler it
                    // raises still sees it empty and skips; CmbTTransfee is filled only when the
                    // user later picks a transport year.
                    CmbTYear.SelectedIndex = 1;
                    ExistingTransportYear = CmbTYear.Text;
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        /// <summary>
        /// Builds the bracketed old-year database name from the displayed year text, doubling any
        /// "]" so the identifier still closes at the final bracket: text "ab]c" gives the prefix,
        /// then "ab]]c", inside one pair of brackets.
        /// </summary>
        private string OldYearDatabase()
        {
            return "[VIDYALAYA" + CmbRYear.Text.Replace("]", "]]") + "]";
        }
        #endregion

        #region "Combobox & Button Events"

        private void CmbTYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens for index 0 or before FillCombo has recorded the starting
                // transport year.
                if (CmbTYear.SelectedIndex > 0 && CommonObj.checknullstring(ExistingTransportYear)!="")
                {
                    string SConString = string.Empty;
                    System.Xml.XmlDocument pDoc = new System.Xml.XmlDocument();
                    // Reads the application's own .exe.config from the startup folder; if no
                    // connection entry has the given name, SelectNodes[0] is null and the next
                    // access throws into the catch below.
                    pDoc.Load(Application.StartupPath + "\\" + Application.ProductName + ".exe.config");
                    System.Xml.XmlNodeList SelectNodes = pDoc.DocumentElement.SelectNodes(string.Format("connectionStrings/add[@name='{0}']", "VidyalayaWin"));
                    System.Xml.XmlNode ExeConfigName = SelectNodes[0];

                    // Swaps the starting year for the chosen one inside the database name: with
                    // ExistingTransportYear "A" and the choice "B", the prefix plus "A" in the
                    // connection string becomes the prefix plus "B".
                    SConString = ExeConfigName.Attributes["connectionString"].Value.Replace("Vidyalaya" + ExistingTransportYear, "Vidyalaya" + CmbTYear.Text);
                    DbOldConnectObj.MakeConnection(SConString);

                    SSQL = " Select MF.Id AS FeeId,MF.cDesc AS FeeName From MstFee MF Inner join MstFeeHead MHF ON MHF.Id = MF.FeeHeadId AND MHF.Codeno = 1001 AND MHF.Lngid= " + AppGlobel.Cache["LngId"].ToString();
                    // Runs against the old-year connection, so CmbTTransfee lists that year's
                    // transport fees, whose ids the import then matches in the old database.
                    DbOldConnectObj.LoadDropDownListValuesWithQuery(CmbTTransfee, SSQL, "FeeId", "FeeName", "", 0, "", false);
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        private void CmbRYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Placeholder and binding texts are excluded along with index 0; any of them
                // clears the old receipt book list instead.
                if (CmbRYear.SelectedIndex > 0 && CmbRYear.Text != "" && CmbRYear.Text != "0" && CmbRYear.Text != "System.Data.DataRowView" && CmbRYear.Text != "-Select-")
                {
                    string sOldDb = OldYearDatabase();
                    // Three-part names let the current connection read the old database, which
                    // must therefore sit on the same SQL Server.
                    SSQL = " Select FeeStructureId, stCode from " + sOldDb + ".dbo.FeeStructure where feeStructureId In (select Distinct feeStructureId from " + sOldDb + ".dbo.FeeSetting Where  deptId = " + AppGlobel.Cache["DeptId"].ToString() + ")";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbROldRebook, SSQL, "FeeStructureId", "stCode", "", 0, "", false);
                }

                else
                {
                    CmbROldRebook.DataSource = null;
                }
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        private void BtnImportRemainfee_Click(object sender, EventArgs e)
        {
            frmProgressBar frmProgressBarObj = new frmProgressBar("Update Last Year Fee In Progress...Please Wait...");
            
            try
            {
                // Without an old year and a target fee the click returns silently; the
                // confirmation defaults to No.
                if (CmbRYear.SelectedIndex > 0 == false) return;
                if (CmbRImportFee.SelectedIndex > 0 == false) return;
                if (MessageBox.Show("Sure To Remain Fee For Next Year ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                frmProgressBarObj.Show();
                frmProgressBarObj.StartPosition = FormStartPosition.CenterParent;
                frmProgressBarObj.Progressupdate();


                // Only active students of the current department are carried forward, taken in
                // roll number order.
                SSQL = "select  sid,GrNo from student where STUDENT.ACTIVE = 1 and deptId= " + AppGlobel.Cache["DeptId"].ToString();
                SSQL = SSQL + " ORDER BY STUDENT.ROLLNO ";
                ds = DbConnectObj.GetDataSet(SSQL);

                frmProgressBarObj.Progressupdate();

                if (CommonObj.Checknullds(ds))
                {
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        frmProgressBarObj.Progressupdate();

                        // Both branches match the old-year student by the same GrNo within the
                        // department.
                        string sOldDb = OldYearDatabase();
                        if (CmbRRebook.SelectedIndex > 0 == true)
                        {
                            // Remain sums Amount minus Exemption minus paid over the chosen fee
                            // rows; for example 5000 − 500 − 3000 = 1500 plus another row's 400
                            // gives 1900, and the HAVING clause drops students whose total is zero
                            // or less.
                            SSQL = " SELECT sum(fc.Amount - fc.Exemption - fc.paid ) as Remain,fc.Sid  FROM " + sOldDb + ".dbo.FEECHOICE fc," + sOldDb + ".dbo.FEESETTING fs WHERE fc.feeSettingId = fs.feeSettingId " +
                            " AND fs.FeeStructureId = '" + CmbROldRebook.SelectedValue + "' AND fc.sid in (Select Sid From " + sOldDb + ".dbo.Student where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " And GRNo = " + ds.Tables[0].Rows[i]["GrNo"].ToString() + ") and fc.choice = 1 Group By fc.Sid having sum(fc.Amount - fc.Exemption - fc.paid ) > 0";
                        }

                        else
                        {
                            SSQL = " SELECT sum(fc.Amount - fc.Exemption - fc.paid ) as Remain,fc.Sid  FROM " + sOldDb + ".dbo.FEECHOICE fc," + sOldDb + ".dbo.FEESETTING fs WHERE fc.feeSettingId = fs.feeSettingId " +
                            " AND fc.sid in (Select Sid From " + sOldDb + ".dbo.Student where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " And GRNo = " + ds.Tables[0].Rows[i]["GrNo"].ToString() + ") and fc.choice = 1 Group By fc.Sid having sum(fc.Amount - fc.Exemption - fc.paid ) > 0";
                        }

                        DataSet dsRmain = new DataSet();
                        dsRmain = DbConnectObj.GetDataSet(SSQL);

                        frmProgressBarObj.Progressupdate();

                        // A row exists only for a student with a positive balance, so everyone
                        // else is left unchanged.
                        if (CommonObj.Checknullds(dsRmain))
                        {
                            if (CmbRRebook.SelectedIndex > 0 == true)
                            {
                                // Overwrites, rather than adds to, the amount on the target fee
                                // for one student with this GrNo, limited to fee settings in the
                                // selected current receipt book.
                                SSQL = "Update feeChoice set Amount = " + dsRmain.Tables[0].Rows[0]["Remain"].ToString() + " ,choice = 1 where sid = (Select top 1 Sid From Student where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " And GRNo = " + ds.Tables[0].Rows[i]["GrNo"].ToString() + ") and feesettingid in (select FeesettingId from FeeSetting where feeStructureId =  " + CmbRRebook.SelectedValue + " and feeid in (select feeid from feesetting where feeid = " + CmbRImportFee.SelectedValue + "))";
                                DbConnectObj.GetDataSet(SSQL);
                            }

                            else
                            {
                                // Without a receipt book, every student with this GrNo in the
                                // department is updated, across every fee structure that has the
                                // target fee.
                                SSQL = "Update feeChoice set Amount = " + dsRmain.Tables[0].Rows[0]["Remain"].ToString() + " ,choice = 1 where sid in (Select Sid From Student where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " And GRNo = " + ds.Tables[0].Rows[i]["GrNo"].ToString() + ") and feesettingid in (select FeesettingId from FeeSetting where feeid in (select feeid from feesetting where feeid = " + CmbRImportFee.SelectedValue + "))";
                                DbConnectObj.GetDataSet(SSQL);
                            }
                        }

                        frmProgressBarObj.Progressupdate();
                    }

                    // The progress form is closed on every exit path, including the catch.
                    frmProgressBarObj.Close();
                    MessageBox.Show("Fee Import Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                else
                {
                    frmProgressBarObj.Close();
                    MessageBox.Show("No record found !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                frmProgressBarObj.Close();
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        private void BtnImporttransfee_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsStudent = new DataSet();

                // Each required list must be past its index 0 entry before anything is read or
                // written.
                if (CmbTYear.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Transport Year!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CmbTTransfee.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Transport Fee!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (CmbTCurrenttransfee.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select old Transport Fee!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Sure To Import Tramsport Fee from Selected Year", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    return;

                // Returns without a message when the current department has no active students.
                SSQL = "Select Sid,GRno from Student Where STUDENT.ACTIVE = 1 AND DeptId=" + AppGlobel.Cache["DeptId"].ToString();
                dsStudent = DbConnectObj.GetDataSet(SSQL);
                if (!CommonObj.Checknullds(dsStudent))
                    return;

                for (int j = 0; j <= dsStudent.Tables[0].Rows.Count - 1; j++)
                {
                    // Reads, through the old-year connection, the chosen transport fee rows for
                    // this Sid that are marked chosen and belong to head code 1001.
                    SSQL = "select S.Grno,S.sId,MF.Code, FC.Amount,S.deptId,MF.Codeno from feechoice FC " +
                                " inner join Feesetting FS on FS.FeesettingId = FC.feeSettingId " +
                                " inner join Student S on s.sId = FC.sId " +
                                " inner join mstfee MF ON MF.Id = FS.FeeId " +
                                " inner join mstFeeHead MFH ON MFH.Id = MF.feeHeadId " +
                                " Where MFH.CodeNo = 1001 AND FC.choice = 1 AND S.Sid = " + dsStudent.Tables[0].Rows[j]["Sid"].ToString() + " and MF.Id=" + CmbTTransfee.SelectedValue;

                    ds = DbOldConnectObj.GetDataSet(SSQL);

                    // Students without such a row in the old year are skipped.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        continue;
                    }

                    for (int i = 0; i <= dsStudent.Tables[0].Rows.Count - 1; i++)
                    {
                        SSQL = " SELECT FC.amount,choice,MF.Codeno from feeChoice FC inner join FeeSetting FS ON FS.FeesettingId = FC.FeesettingId " +
                              "INNER JOIN Student S on FC.sId = S.Sid AND S.Deptid = " + AppGlobel.Cache["DeptId"].ToString() + " AND S.Grno =" + dsStudent.Tables[0].Rows[i]["GrNo"].ToString() +
                              " Inner join MstFee MF ON MF.Id=FS.FeeId Inner Join MstFeeHead MHF ON MHF.Id=MF.FeeHeadId AND MHF.Codeno = 1001 AND MF.Id= " + CmbTCurrenttransfee.SelectedValue;

                        DataSet dsFeeChoice = new DataSet();
                        dsFeeChoice = DbConnectObj.GetDataSet(SSQL);

                        // Only students who already have a fee choice for the selected current
                        // transport fee are updated; the amount and the GrNo used both come from
                        // the first old-year row in ds, and choice is set to 1.
                        if (dsFeeChoice.Tables[0].Rows.Count > 0)
                        {
                            SSQL = "Update feechoice set Amount = " + ds.Tables[0].Rows[0]["Amount"].ToString() + " ,choice = 1 where sid =  (Select top 1 Sid From Student where deptId= " + AppGlobel.Cache["DeptId"].ToString() + " And GRNo = " + ds.Tables[0].Rows[0]["GrNo"].ToString() + ") and feesettingid in (select FeesettingId from FeeSetting where feeid in (select feeid from feesetting where feeid = " + CmbTCurrenttransfee.SelectedValue + "))";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                    }
                }
                // Shown whenever the loops finish, however many rows were updated.
                MessageBox.Show("Sucessfully Done!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex,false);
            }
        }

        #endregion

        private void HeadingPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Implements the interface member so the event manager can close this form.
        /// </summary>
        public void EventMng_ExitForm()
        {
            this.Close();
        }
    }
}
