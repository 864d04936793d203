/*
 * Fills the detail grid from a spreadsheet and loads student photos into the image table for the
 * students listed in that grid. BtnImport_Click reads a sheet and walks its rows in step with the
 * grid's rows. For each row it turns the text in the fifth column into an id and description,
 * looked up in the master table that matches the field chosen in CmbField. BtnUpdatePhoto_Click
 * first reads a configuration value into ModMain.gVarImageResolution and then runs
 * GetStudentPhoto, which goes through every grid row by its "sid" cell.
 * CmbField_SelectedIndexChanged decides which photo and presence controls are shown, and re-runs
 * the search when the grid already holds rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Reflection;
using System.Web.UI;
using System.IO;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class UpdateStudentData : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_AfterSave, EventAddNew
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// "D'Souza" becomes "D''Souza". A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Excel row number i writes into grid row number i, so the sheet's row order must match
        /// the grid's row order. If the sheet has more rows than the grid, indexing the grid
        /// throws. The catch below then logs the error, and rows already written keep their new
        /// values.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet DtSet = new DataSet();

                int i = 0;

                // An empty path label means no file has been chosen yet, so focus moves to the
                // browse button and nothing is imported.
                if (lblpath.Text == "")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnBrowse.Focus();
                    return;
                }
                FileInfo file = new FileInfo(lblpath.Text);
                // The sheet title passed in is built from the MDI parent's current label plus "
                // Report", so the form must be open as a child of MDIMain or the cast fails.
                DataTable dt = ModMainObj.ExcelImport(lblpath.Text, "xls", ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false);
                if (dt != null)
                {
                    #region ---Excel Loop---
                    if (dt.Rows.Count > 0)
                    {
                        // i is kept beside the foreach so the same index reaches both dt.Rows[i]
                        // and DetailGridView.Rows[i]. It is increased for every row, including
                        // rows that are skipped.
                        foreach (DataRow dr in dt.Rows)
                        {
                            #region---Claculate Column Count---
                            // The value 5 limits the sheet to five columns, with the value to
                            // import at index 4. A sheet with six or more columns fails this test
                            // on every row, so the grid is left unchanged.
                            int colcnt = 5;
                            #endregion----Column Count---

                            // Rows whose fifth cell is empty are skipped, which leaves that grid
                            // row's existing fid and sField as they were. dt.Rows[i] and dr are
                            // the same row here.
                            if (dt.Columns.Count <= colcnt && dt.Rows[i][4].ToString() != "")
                            {
                                // A fresh DataSet for each row stops a lookup result from an
                                // earlier row being read again.
                                DtSet = new DataSet();

                                // The case labels must match the combo's display text exactly. Any
                                // field without a case goes to the default branch and is copied as
                                // raw text.
                                switch (CmbField.Text)
                                {
                                    case "Religion":
                                        // Master tables are filtered by the cached LngId, so a
                                        // description matches only the entry stored under the
                                        // current LngId. The match is on the exact cDesc text
                                        // after quotes are escaped.
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstReligion Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        // Rows[0] is read only once the text has matched a lookup
                                        // entry; a value with no match leaves that grid row as it was.
                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    // Category, Scholarship Category, Sex, Reshan Card Holder,
                                    // Previous School Type, Blood Group and Fee Category follow
                                    // the same pattern as Religion, each against its own master
                                    // table.
                                    case "Category":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstCatagory Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Scholarship Category":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstScholarshipcatagory Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Sex":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstSex Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Reshan Card Holder":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstResanCardHolder Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    // The organisation name is returned under the alias cdesc so
                                    // the shared grid-writing lines can read Rows[0]["cdesc"] as
                                    // in the other cases.
                                    case "Original Organizaiton":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(OrgName,'') as cdesc FROM Organization Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND OrgName ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Previous School Type":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstSchoolType Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Blood Group":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstBloodGroup Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    // Both standard fields look up STANDARD by the cached DeptId
                                    // rather than LngId, matching on stdName aliased to cdesc.
                                    case "Admission Standard":
                                    case "Left Standard":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(stdName,'') as cdesc FROM STANDARD Where deptid="
                                                + AppGlobel.Cache["DeptId"].ToString() + " AND stdName ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    case "Fee Category":
                                        SSQL = "Select isnull(ID,0) as ID, isnull(cdesc,'') as cdesc FROM mstFeeCategory Where lngid="
                                                + AppGlobel.Cache["LngId"].ToString() + " AND cDesc ='" + EscapeSqlText(CommonObj.checknullstring(dr[4].ToString())) + "'";
                                        DtSet = this.DbConnectObj.GetDataSet(SSQL);
                                        if (DtSet.Tables[0].Rows.Count == 0) break;

                                        DetailGridView.Rows[i].Cells["fid"].Value = DtSet.Tables[0].Rows[0]["ID"].ToString();
                                        DetailGridView.Rows[i].Cells["sField"].Value = DtSet.Tables[0].Rows[0]["cdesc"].ToString();

                                        break;
                                    // These free-text fields need no lookup. Only sField is set
                                    // from the sheet, and fid is left as it was.
                                    case "ADHARCARDNO":
                                        DetailGridView.Rows[i].Cells["sField"].Value = dr[4].ToString();
                                        break;
                                    case "UID":
                                        DetailGridView.Rows[i].Cells["sField"].Value = dr[4].ToString();
                                        break;
                                    default:
                                        DetailGridView.Rows[i].Cells["sField"].Value = dr[4].ToString();
                                        break;
                                }
                            }
                            i++;
                        }
                    }
                    #endregion---Excel Loop---
                }
                // This message is shown whenever the code above completes without throwing, even
                // if some rows were skipped or found no match.
                MessageBox.Show("UpdateStudentData Imported Successfully !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A file that is already open is recognised only by this text inside the
                // exception. Any other failure is passed to ErrorLog with true as its last
                // argument.
                if (ex.ToString().Contains("It is already opened "))
                {
                    MessageBox.Show("File is already Open! Please close First !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
                }
            }
        }

        /// <summary>
        /// The configuration value is resolved before GetStudentPhoto runs, so
        /// ModMain.gVarImageResolution is already set when the photos are processed.
        /// </summary>
        private void BtnUpdatePhoto_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                string sqlCommand1 = string.Empty;


                // The LEFT JOIN picks the setup row for the current DeptId. When that row has a
                // value it takes precedence over the master ItemValue, and otherwise the master
                // value is used. The INNER JOINs mean a master row with no matching category or
                // level returns nothing.
                sqlCommand1 = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE"
                                + " from ConfigurationMaster C "
                                + " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryID "
                                + " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId "
                                + " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id AND CS.SOURCEID = " + AppGlobel.Cache["DeptId"].ToString() + ""
                                + " WHERE  C.Id = 18 ";

                ds = DbConnectObj.GetDataSet(sqlCommand1);

                // With no row, the resolution is set to 0. Otherwise the value is passed through
                // CheckNull and checknullint before it is stored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ModMain.gVarImageResolution = CommonObj.checknullint((Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(ds.Tables[0].Rows[0]["ITEMVALUE"], true, "")).ToString());
                }
                else
                {
                    ModMain.gVarImageResolution = 0;
                }

                GetStudentPhoto();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Asks for confirmation, then for each grid row finds the student's photo file and passes
        /// it to modPhotoObj.GetPhoto_StudentImage to be stored in the StudentImage table.
        /// </summary>
        private void GetStudentPhoto()
        {
            try
            {
                DataSet ds, ds1;
                string sqlCommand;
                string strphotopath = "";
                // Once the user agrees to go on past one missing file, this flag stays true for
                // the rest of the loop, so later missing files are passed on without another
                // prompt.
                bool Ignore_file_not_found = false;

                DialogResult dialogResult = MessageBox.Show("R u sure to update Photo??", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    Forms.BasicForm.frmProgressBar frmProgressBar = new Forms.BasicForm.frmProgressBar("Please Wait...Student Photo Updating...");
                    frmProgressBar.Show();
                    frmProgressBar.StartPosition = FormStartPosition.CenterParent;
                    frmProgressBar.Progressupdate();

                    for (int i = 0; i <= DetailGridView.Rows.Count - 1; i++)
                    {
                        frmProgressBar.Progressupdate();
                        #region --Get Student Photo Path---
                        // ds1 must return a row for this sid. Rows[0] is read further down, and an
                        // empty result throws, which ends the loop through the catch.
                        sqlCommand = "select Sid,PhotoPath,addUser FROM Student where Sid=" + VbFunction.CheckNull(DetailGridView.Rows[i].Cells["sid"].Value, true, "");
                        ds1 = DbConnectObj.GetDataSet(sqlCommand);

                        #region---get image row count if not exits then insert into table
                        sqlCommand = "select SID,STUDENTPHOTO FROM StudentImage where Sid=" + VbFunction.CheckNull(DetailGridView.Rows[i].Cells["sid"].Value, true, "");

                        ds = DbConnectObj.GetDataSet(sqlCommand);

                        // When StudentImage has no row for this sid, one is inserted holding only
                        // the sid, so a row exists for this student before the photo call below.
                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {

                        }
                        else
                        {
                            DbConnectObj.GetDataSet(" Insert into StudentImage (sid) values ('" + VbFunction.CheckNull(ds1.Tables[0].Rows[0]["sid"].ToString(), false, "") + "')");
                        }
                        #endregion

                        // A blank PhotoPath falls back to NoImage.JPEG in the application's base
                        // directory.
                        if (((object)VbFunction.CheckNull(ds1.Tables[0].Rows[0]["PhotoPath"].ToString(), false, "")).ToString() != "")
                            strphotopath = ds1.Tables[0].Rows[0]["PhotoPath"].ToString();
                        else
                            strphotopath = System.AppDomain.CurrentDomain.BaseDirectory + "\\NoImage.JPEG";
                        #endregion  -- Get Student Photo Path---

                        #region ---Get Student Photo from the Path---

                        string PhotoPathFolder = ModMain.gStrPhotoFolderPath;
                        string IMgFullPath = "";
                        // With a photo folder configured, only the file name from PhotoPath is
                        // kept. For example, "D:\old\12.jpg" with folder "E:\Photos\" gives
                        // "E:\Photos\12.jpg". The folder is joined by plain concatenation, so it
                        // needs its own trailing separator. The fallback image always keeps its
                        // full path.
                        if (PhotoPathFolder != "" & !strphotopath.Contains("NoImage"))
                        {
                            string filename = System.IO.Path.GetFileName(strphotopath);
                            IMgFullPath = PhotoPathFolder + filename;
                        }
                        else
                        {
                            IMgFullPath = strphotopath.Trim();
                        }


                        string strPath = (IMgFullPath);

                        // On the first missing file the user chooses. No leaves the loop, but the
                        // completion message below still appears. Yes continues with the missing
                        // path and stops further prompts.
                        if (!File.Exists(strPath) && !Ignore_file_not_found)
                        {
                            if (MessageBox.Show("Student Photo not Exist still u Continuee Path :" + System.Environment.NewLine + strPath, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                break;
                            }
                            Ignore_file_not_found = true;
                        }
                        frmProgressBar.Progressupdate();
                        // The sid is passed as text, together with the names of the image column,
                        // key column and table the photo is written to.
                        modPhotoObj.GetPhoto_StudentImage(strPath, "STUDENTPHOTO", "Sid", "" + VbFunction.CheckNull(ds1.Tables[0].Rows[0]["sid"].ToString(), false, "") + "", "StudentImage");
                        frmProgressBar.Progressupdate();
                        #endregion----Get Student Photo from the Path
                    }
                    frmProgressBar.Close();
                    MessageBox.Show("Photo Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged with false as the last argument, while the two click
                // handlers pass true.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Visibility is reset first, so only the controls that match the new selection end up
        /// shown.
        /// </summary>
        private void CmbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BtnUpdatePhoto.Visible = false;
                btnwebcam.Visible = false;
                chkPresence.Visible = false;

                // The photo button and the presence checkbox depend only on the combo's position
                // index, so reordering the combo's items changes which fields show them.
                if (CmbField.SelectedIndex == 92)
                    BtnUpdatePhoto.Visible = true;

                if (CmbField.SelectedIndex == 33 || CmbField.SelectedIndex == 34 || CmbField.SelectedIndex == 158 || CmbField.SelectedIndex == 159 || CmbField.SelectedIndex == 160 || CmbField.SelectedIndex == 161 || CmbField.SelectedIndex == 162 || CmbField.SelectedIndex == 163)
                    chkPresence.Visible = true;

                // Tag and font are changed only when the cached LngId is "2". Listed indexes get
                // Tag 3 and the English default font, and all others get Tag 1 and the general
                // default font. For any other LngId, the previous Tag and font stay.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    if (CmbField.SelectedIndex == 82 || CmbField.SelectedIndex == 83 || CmbField.SelectedIndex == 84 || CmbField.SelectedIndex == 85 || CmbField.SelectedIndex == 22 || CmbField.SelectedIndex == 119 || CmbField.SelectedIndex == 157 || CmbField.SelectedIndex == 92 || CmbField.SelectedIndex == 109 || CmbField.SelectedIndex == 112 || CmbField.SelectedIndex == 122 || CmbField.SelectedIndex == 123 || CmbField.SelectedIndex == 130 || CmbField.SelectedIndex == 131 || CmbField.SelectedIndex == 165 || CmbField.SelectedIndex == 166 || CmbField.SelectedIndex == 167 || CmbField.SelectedIndex == 129 || CmbField.SelectedIndex == 172)
                    {
                        txtapplyall.Tag = 3;
                        txtapplyall.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English);
                    }
                    else
                    {
                        txtapplyall.Tag = 1;
                        txtapplyall.Font = new System.Drawing.Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize);
                    }
                }

                // The search is re-run only when the grid already holds rows, so an empty grid is
                // not filled just by changing the field. Exceptions in this handler are swallowed
                // without logging.
                if (DetailGridView.Rows.Count > 0)
                    BtnSearch_Click(sender, e);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// Form base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
