/*
 * Builds tab-separated report text from a DataGridView or from the first table of a DataSet,
 * encodes it with code page 1254 and overwrites the target file. It also reads one named Excel
 * sheet into a DataTable. User actions and Excel exports are logged to the database. Settings from
 * the sysPara table and configuration items 26 and 27 are loaded into the class's g-prefixed
 * fields, which other code then reads, so GetSystemPara must run before those fields hold database
 * values. Most methods catch their own exceptions, either showing them in a message box or passing
 * them to AuditHelperObj.ErrorLog, so callers see no failure; the exception is ExcelImport, which
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ExcelDataReader;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Sapphire.Ohu.BaseFramework;
namespace VidyalayaWin
{
 public partial class ModMain
 {
  #region Report
  /// <summary>
  /// Writes the grid's visible columns and cells as tab-separated lines ending in CRLF. For
  /// example, visible columns Roll and Name and a row holding 5 and "A\r\nB" give the lines
  /// "Roll\tName\t" and "5\tAB\t". When OnlyGrid is false, organization, department and title lines
  /// from AppGlobel.Cache come first.
  /// </summary>
  public void ToCreateReportForLibre(DataGridView dgv, string Title, string filename, bool OnlyGrid = false)
  {
   // Any failure, including a missing cache key or an unwritable file, ends up in the message box
   // below and is not passed to the caller.
   try
   {
    string msg = "";
    string headers = "";
    if (OnlyGrid == false)
    {
     msg = msg + "Organization : " + AppGlobel.Cache["OrganizationName"].ToString() + "\r\n";
     msg = msg + "Department : " + AppGlobel.Cache["DepartmentName"].ToString() + "\r\n";
     msg = msg + Title + "\t" + "\r\n";
    }

    // Hidden columns are skipped here, and hidden cells are skipped again per row, so headers and
    // values stay aligned column for column.
    for (int i = 0; i < dgv.Columns.Count; i++)
    {
     if (dgv.Columns[i].Visible == true)
     {
      headers = headers.ToString() + Convert.ToString(dgv.Columns[i].HeaderText) + "\t";
     }
    }

    msg = msg + headers + "\r\n";
    for (int i = 0; i < dgv.RowCount; i++)
    {
     string Details = "";
     // This for loop has no braces, so its body is only the if statement below; the row is
     // appended once, after every cell has been read.
     for (int j = 0; j < dgv.Rows[i].Cells.Count; j++)

      if (dgv.Rows[i].Cells[j].Visible == true)
      {
       // Line breaks inside a cell are removed so that one grid row always stays one line of the
       // file.
       Details = Details.ToString() + Convert.ToString(dgv.Rows[i].Cells[j].Value).Replace("\r\n", "") + "\t";
      }
     // A row is written only when checknullstring of its joined text is not empty.
     if ((CommonObj.checknullstring(Details) != "")) msg = msg + Details + "\r\n";
    }

    // The whole text is encoded in one step with code page 1254. Characters that this code page
    // cannot represent are replaced by the encoder's fallback character.
    Encoding unicode = Encoding.GetEncoding(1254);
    byte[] unicodeBytes = unicode.GetBytes(msg);
    // FileMode.Create replaces any existing file with the same name instead of appending to it.
    FileStream fs = new FileStream(filename, FileMode.Create);
    BinaryWriter bw = new BinaryWriter(fs);
    bw.Write(unicodeBytes, 0, unicodeBytes.Length);
    bw.Flush();
    bw.Close();
    fs.Close();
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
   }

  }

  /// <summary>
  /// Produces the same layout as ToCreateReportForLibre, but reads only dsNew.Tables[0] and
  /// includes every column, since a DataColumn has no visibility flag. An optional strDetail line
  /// is added after the title block.
  /// </summary>
  public void ToCreateReportForLibre_FromDataSet(DataSet dsNew, string Title, string filename, bool OnlyGrid = false, string strDetail = "")
  {
   try
   {
    string msg = "";
    string headers = "";
    if (OnlyGrid == false)
    {
     msg = msg + "Organization : " + AppGlobel.Cache["OrganizationName"].ToString() + "\r\n";
     msg = msg + "Department : " + AppGlobel.Cache["DepartmentName"].ToString() + "\r\n";
     msg = msg + Title + "\t" + "\r\n";
    }

    // The detail line is written even when OnlyGrid is true, so it can appear without the
    // organization and title lines.
    if ((CommonObj.checknullstring(strDetail) != ""))
    {
     msg = msg + strDetail + "\t" + "\r\n";
    }

    // The column names, not captions, become the header row.
    for (int i = 0; i < dsNew.Tables[0].Columns.Count; i++)
    {
     headers = headers.ToString() + Convert.ToString(dsNew.Tables[0].Columns[i].ColumnName) + "\t";
    }

    msg = msg + headers + "\r\n";
    for (int i = 0; i < dsNew.Tables[0].Rows.Count; i++)
    {
     string Details = "";
     for (int j = 0; j < dsNew.Tables[0].Columns.Count; j++)
     {
      // A DBNull cell turns into an empty string through ToString, so the row keeps its tab for
      // that column.
      Details = Details.ToString() + Convert.ToString(dsNew.Tables[0].Rows[i][j].ToString().Replace("\r\n", "")) + "\t";
     }

     if ((CommonObj.checknullstring(Details) != "")) msg = msg + Details + "\r\n";
    }

    Encoding unicode = Encoding.GetEncoding(1254);
    byte[] unicodeBytes = unicode.GetBytes(msg);
    FileStream fs = new FileStream(filename, FileMode.Create);
    BinaryWriter bw = new BinaryWriter(fs);
    bw.Write(unicodeBytes, 0, unicodeBytes.Length);
    bw.Flush();
    bw.Close();
    fs.Close();
   }
   catch (Exception ex)
   {
    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
   }

  }

  /// <summary>
  /// Returns the rows of the sheet whose name matches Title. When SameTitle is false and the
  /// language id in the cache is 2, the sheet name is first replaced by the open child form's text,
  /// with the "VidyalayaWin." and ", Text:" parts removed.
  /// </summary>
  public DataTable ExcelImport(string fileName, string fileExt, string Title, bool SameTitle = false)
  {
   try
   {
    string OriginalTitle = Title;
    // If reading MDIMain.ChildForm fails, this empty catch keeps the Title that was passed in.
    try
    {
     if (SameTitle == false)
     {
      if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2 && CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "") != "")
      {
       Title = CommonObj.checknullstring(MDIMain.ChildForm).Replace("VidyalayaWin.", "").Replace(", Text:", "");
      }
     }
    }
    catch
    {
    }

    string conn = string.Empty;
    DataTable dtexcel = new DataTable();
    // An empty file name shows a prompt, sets the three clsEventManager flags and returns an empty
    // table with no columns instead of throwing.
    if (fileName == "")
    {
     MessageBox.Show("Please Browse Expoted File!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
     clsEventManager.Cancel = true;
     clsEventManager.Handled = true;
     clsEventManager.Skip = true;
     return dtexcel;
    }

    // Jet and ACE OleDb can't run on Mono, so ExcelDataReader reads the sheet named Title (any
    // case, as Jet matches [Title$]). As with the Jet 4.0 choice, the exact lowercase "xls" takes
    // the first row as column names (its HRD leaves Jet's HDR=Yes); any other extension,
    // including "XLS", reads it as data, as ACE's HDR=No did, with columns F1, F2 and so on.
    using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(File.OpenRead(fileName)))
    {
     // The loop checks the current sheet first and only then moves forward with NextResult. It
     // stops at the first case-insensitive match, or throws once no sheets are left.
     while (!string.Equals(reader.Name, Title, StringComparison.OrdinalIgnoreCase))
      if (!reader.NextResult())
       throw new ArgumentException("'" + Title + "$' is not a valid name.");
     dtexcel = ReadSheet(reader, fileExt != string.Empty && fileExt.CompareTo("xls") == 0);
    }

    return dtexcel;
   }
   catch
   {
    // Every failure, including the ArgumentException for a missing sheet and any file error,
    // reaches the caller unchanged.
    throw;
   }

  }

  /// <summary>
  /// Reads the sheet the reader stands on into a table of the cells' values, as Jet returned it:
  /// with header, the first row names the columns (an empty name becomes F1, F2 and so on);
  /// without, the columns are F1, F2 and so on. Also used by DbConnect.Parse.
  /// </summary>
  public static DataTable ReadSheet(IExcelDataReader reader, bool header)
  {
   // Every column is typed as object, so cell values keep the types the reader gives them, such as
   // double, string or DateTime.
   DataTable dt = new DataTable();
   while (reader.Read())
   {
    // The array is sized by the current row's FieldCount, but the column count is fixed by the
    // first row that is read.
    object[] values = new object[reader.FieldCount];
    for (int c = 0; c < values.Length; c++)
     values[c] = reader.GetValue(c);
    if (dt.Columns.Count == 0)
    {
     for (int c = 0; c < values.Length; c++)
      dt.Columns.Add(header && Convert.ToString(values[c]) != "" ? Convert.ToString(values[c]) : "F" + (c + 1), typeof(object));
     // With a header, the first row only names the columns and is not added as data.
     if (header)
      continue;
    }
    dt.Rows.Add(values);
   }
   // A sheet with no rows gives a table with no columns and no rows.
   return dt;
  }

  /// <summary>
  /// Records one Excel export through the stored procedure pExcelExportLogAdd, using organization,
  /// department and user from the cache and the current database name. Errors are logged and not
  /// rethrown.
  /// </summary>
  public void CreateExcelExportLog(string ExportScreenName)
  {
   try
   {
    string strMenuName = "";
    // Names longer than 99 characters are cut to their first 99 after trimming. Shorter names are
    // only trimmed.
    if ((ExportScreenName.Length > 99))
     strMenuName = ExportScreenName.Trim().Substring(0, 99);
    else
     strMenuName = ExportScreenName.Trim();
    DbConnect Db = new DbConnect();
    List<SqlParameter> mlstSqlParam = new List<SqlParameter>();
    SqlParameter objSqlParameter = new SqlParameter() { ParameterName = "@rOrgId", Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()), SqlDbType = SqlDbType.Int };
    mlstSqlParam.Add(objSqlParameter);
    objSqlParameter = new SqlParameter() { ParameterName = "@rDeptId", Value = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()), SqlDbType = SqlDbType.Int };
    mlstSqlParam.Add(objSqlParameter);
    // The user code goes through checknullint but is sent as a BigInt parameter.
    objSqlParameter = new SqlParameter() { ParameterName = "@rUserCode", Value = CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()), SqlDbType = SqlDbType.BigInt };
    mlstSqlParam.Add(objSqlParameter);
    objSqlParameter = new SqlParameter() { ParameterName = "@rDataBaseName", Value = CommonObj.checknullstring(DbConnect.CurrentDBName), SqlDbType = SqlDbType.NVarChar };
    mlstSqlParam.Add(objSqlParameter);
    objSqlParameter = new SqlParameter() { ParameterName = "@rExportScreenName", Value = strMenuName, SqlDbType = SqlDbType.NVarChar };
    mlstSqlParam.Add(objSqlParameter);
    // Converting DateTime.Now to its default string and back drops the fractional seconds, so the
    // logged time is whole to the second.
    objSqlParameter = new SqlParameter() { ParameterName = "@rExportDate", Value = Convert.ToDateTime(DateTime.Now.ToString()), SqlDbType = SqlDbType.DateTime };
    mlstSqlParam.Add(objSqlParameter);
    // The returned data set is not used; the call is made only to write the log row.
    var data = Db.GetDatasetFromSp("pExcelExportLogAdd", mlstSqlParam);
   }
   catch (Exception ex)
   {
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), ex, true);
   }

  }

  /// <summary>
  /// Adds one ttUserLog row for an action on a table record. The screen name is taken from the
  /// caller, or else built from the main window's current label and the active child form's name.
  /// </summary>
  public void CreateUserLog(string TableName, string RecordNo, string Action, string ScreenName = "")
  {
   try
   {
    string strMenu = "";
    string strMenuName = "";
    string strRecordNo = "";
    string strRecordName = "";
    strRecordNo = RecordNo;
    try
    {
     // An explicit ScreenName wins. Otherwise the form found under the name "MDIMain" in
     // Application.OpenForms supplies its label text, joined to the child form's name with "-".
     if (CommonObj.checknullstring(ScreenName) == "") { strMenu = ((MDIMain)Application.OpenForms["MDIMain"]).CurrentUILabel.Text + "-" + CommonObj.checknullstring(MDIMain.ChildForm.Name); } else { strMenu = ScreenName; }
    }
    catch
    {
     // If that main form is not open, or the cast or the label fails, only the child form's name
     // is used.
     strMenu = CommonObj.checknullstring(MDIMain.ChildForm.Name);
    }

    try
    {
     // The screen name and the record number are each cut to 99 characters after trimming. If this
     // step throws, the empty catch leaves them as empty strings.
     if (strMenu.Length > 99)
      strMenuName = strMenu.Trim().Substring(0, 99);
     else
      strMenuName = strMenu.Trim();
     if ((strRecordNo.Length > 99))
      strRecordName = strRecordNo.Trim().Substring(0, 99);
     else
      strRecordName = strRecordNo.Trim();
    }
    catch
    {
    }

    // The text values are placed inside single quotes with each quote doubled, while the ids from
    // the cache go in as unquoted integers. The date is written as day/month/year with a 12-hour
    // time and an AM/PM marker taken from the current culture.
    DbConnectObj.GetDataSet("insert into ttUserLog(OrgId,DeptId,UserCode,DatabaseName,ScreenName,TableName,RecordNo,Date,Action) values (" + CommonObj.checknullint(AppGlobel.Cache["OrgId"]) + "," + CommonObj.checknullint(AppGlobel.Cache["DeptId"]) + "," + CommonObj.checknullint(AppGlobel.Cache["UserCode"]) + ",'" + CommonObj.checknullstring(DbConnect.CurrentDBName).Replace("'", "''") + "','" + strMenuName.Replace("'", "''") + "','" + Convert.ToString(TableName).Replace("'", "''") + "','" + strRecordName.Replace("'", "''") + "','" + DateTime.Now.ToString("dd/MM/yyyy h:mm tt") + "','" + Convert.ToString(Action).Replace("'", "''") + "')");
   }
   catch (Exception ex)
   {
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), ex, true);
   }

  }

  /// <summary>
  /// Logs the use of a module (its Object and ObjectCategory ids) as one ttUserLog row, through
  /// CreateUserLog with the module's name as the screen name.
  /// </summary>
  public void CreateModuleActivationSummaryUserLog(string ModuleName, string RecordNo, long ObjectId, long ObjectCategoryId)
  {
   // For example, ObjectId 5 and ObjectCategoryId 2 give the table name "Object 5, Category 2",
   // and the action is always "Activation".
   CreateUserLog("Object " + ObjectId + ", Category " + ObjectCategoryId, RecordNo, "Activation", ModuleName);
  }
  #endregion
  #region System Parameter
  /// <summary>
  /// Sets the font fields from the language id, then copies the first sysPara row into the
  /// g-prefixed settings and derives SQL and Crystal fragments from some of them. Finally it loads
  /// the inventory flag and the connection path.
  /// </summary>
  public void GetSystemPara()
  {
   try
   {
    // The English font is set the same way for every language. The default and optional fonts
    // change only for language ids 1 and 2; any other id leaves their earlier values.
    gVarDefaultFontName_English = "Verdana";
    gVarDefaultFontSize_English = 8;
    if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 1)
    {
     gVarDefaultFontName = "Verdana";
     gVarDefaultFontSize = 8;
    }
    else if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
    {
     gVarDefaultFontName = "Guj_Simple_Normal_SULEKH";
     gVarDefaultFontSize = 11;
    }

    if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 1)
    {
     gVarDefaultFontOptionalName = "Verdana";
     gVarDefaultFontOptionalSize = 8;
    }
    else if (CommonObj.checknullint(AppGlobel.Cache["LngId"]) == 2)
    {
     gVarDefaultFontOptionalName = "Guj_Simple_Normal_SULEKH";
     gVarDefaultFontOptionalSize = 11;
    }

    // Common_SP_Execute runs before sysPara is read, and any exception it throws skips all the
    // settings below.
    Common_SP_Execute();
    SSQL = "Select * from sysPara ";
    Ds = DbConnectObj.GetDataSet(SSQL);
    if (Ds != null && CommonObj.Checknullds(Ds))
    {
     // long.Parse throws on an empty or non-numeric value, which sends control to the catch and
     // leaves every later setting unassigned.
     gVarViewStudent = long.Parse(Ds.Tables[0].Rows[0]["viewStudent"].ToString());
     // The view mode becomes a filter fragment for student queries: 0 keeps active students, 1
     // keeps inactive students who have not left, 2 keeps students who have left, and 3 applies no
     // filter. Any other value keeps the previous fragment.
     switch (gVarViewStudent)
     {
      case 0:
       gvarViewStudentQuary = " and Student.active =1 ";
       break;
      case 1:
       gvarViewStudentQuary = " and Student.active = 0 and student.Bleft = 0 ";
       break;
      case 2:
       gvarViewStudentQuary = " and Student.Bleft = 1 ";
       break;
      case 3:
       gvarViewStudentQuary = "";
       break;
     }

     // These flags are false only for the exact text "0". Any other text, including the empty text
     // of a DBNull, makes them true.
     gvarChangeYear = Ds.Tables[0].Rows[0]["changeYear"].ToString().Equals("0") ? false : true;
     gvarIsDemo = long.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["dId"], true, "").ToString());
     // Any dId other than this exact value sets the licensee to "Demo Version". Only a match reads
     // LicenseTo.
     if (gvarIsDemo != 19500601)
      gvarLicensee = "Demo Version";
     else
      gvarLicensee = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["LicenseTo"]);
     gVarPrintPreview = Ds.Tables[0].Rows[0]["printPreview"].ToString().Equals("0") ? false : true;
     gVarPrinterSetup = Ds.Tables[0].Rows[0]["PrinterSetup"].ToString().Equals("0") ? false : true;
     gVarDefaultPaperSize = CommonObj.checknullint(Ds.Tables[0].Rows[0]["DefaultPaperSize"]);
     // Margins, like the tax and book rates below, are parsed with double.Parse in the current
     // culture, and a value that cannot be parsed aborts the rest of this block.
     gvarLeftMargin = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["leftMargin"], true, "").ToString());
     gvarRightMargin = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["RightMargin"], true, "").ToString());
     gvarTopMargin = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["TopMargin"], true, "").ToString());
     gvarBottomMargin = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["BottomMargin"], true, "").ToString());
     gVarQuickEntryMode = Ds.Tables[0].Rows[0]["QuickEntryMode"].ToString().Equals("0") ? false : true;
     gVarSoftwareBackground = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["softwareBackGround"]);
     gVarControlHelpLng = CommonObj.checknullint(Ds.Tables[0].Rows[0]["controlHelpLng"]);
     gVarShowTask = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ShowTask"]);
     gVarFeeCardNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["feeCardNo"]);
     gVarRptGridHori = CommonObj.checknullint(Ds.Tables[0].Rows[0]["rptGridHori"]);
     gVarRptGridVert = CommonObj.checknullint(Ds.Tables[0].Rows[0]["rptGridVert"]);
     gVarActivateFeeGroup = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ActivateFeeGroup"]);
     gVarSystemRecieptDate = CommonObj.checknullint(Ds.Tables[0].Rows[0]["systemReceiptDate"]);
     gvarEditReceiptNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["editReceiptNo"]);
     gVarPromptFeeSaveMessage = CommonObj.checknullint(Ds.Tables[0].Rows[0]["promptFeeSaveMessage"]);
     gVarMultiReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["multiReceiptBook"]);
     gVarEditReceiptDate = CommonObj.checknullint(Ds.Tables[0].Rows[0]["editReceiptDate"]);
     gvarDisplayAutoReceiptNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayAutoReceiptNo"]);
     gvarLockForLastPendingFirst = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lockForLastPendingFirst"]);
     gvarEditFromFeeCode = CommonObj.checknullint(Ds.Tables[0].Rows[0]["editFromFeeCode"]);
     gVarFromFeeCodeBlank = CommonObj.checknullint(Ds.Tables[0].Rows[0]["fromCodeBlank"]);
     gVarFromFeeCodeLastPending = CommonObj.checknullint(Ds.Tables[0].Rows[0]["fromCodeLastPending"]);
     gVarToCodeBlank = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ToCodeBlank"]);
     gVarToCodeAsFromCode = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ToCodeAsFromCode"]);
     gVarToCodeUptoReceiptDate = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ToCodeUptoReceiptDate"]);
     gVArDeleteFeeReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["deleteFeeReceipt"]);
     gVarCancelFeeReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["cancelFeeReceipt"]);
     gVarRTEFeeGeneration = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["RTEFeeGeneration"]);
     gVarDisplayPendingTillDate = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayPendingTillDate"]);
     gvarActivateMultiFeeCode = CommonObj.checknullint(Ds.Tables[0].Rows[0]["activateMultiFeeCode"]);
     gvarDisplayAutoAdmissionFormNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayAutoAdmissionFormNo"]);
     gvarDisplayAutoGrNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayAutoGrNo"]);
     gvarDisplayAutoCertiNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayAutoCertiNo"]);
     gVarDisplayAutoMasterNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayAutoMasterNo"]);
     gVarFeeAmountBlank = CommonObj.checknullint(Ds.Tables[0].Rows[0]["FeeAmountBlank"]);
     gVarActivateCombineFeeGroup = CommonObj.checknullint(Ds.Tables[0].Rows[0]["activateCombineFeeGroup"]);
     gVarDisplayLastPaybill = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayLastPaybill"]);
     gVarDisplayOptionalSubject = CommonObj.checknullint(Ds.Tables[0].Rows[0]["displayOptionalSubject"]);
     gVarDeleteSingleFee = CommonObj.checknullint(Ds.Tables[0].Rows[0]["deleteSingleFee"]);
     gVarLastDepartmentAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastDepartmentAuto"]);
     gVarDeptSelection = CommonObj.checknullint(Ds.Tables[0].Rows[0]["deptSelection"]);
     gVarGenerateFeeOnGrEntry = CommonObj.checknullint(Ds.Tables[0].Rows[0]["generateFeeOnGrEntry"]);
     gVarPromptFeePrintMessae = CommonObj.checknullint(Ds.Tables[0].Rows[0]["promptFeePrintMessage"]);
     gVarLastRollNoAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["divChangeLastRollNo"]);
     gVarSubGradeWord = CommonObj.checknullint(Ds.Tables[0].Rows[0]["subGradeInWord"]);
     gVarRemoveSiddhiRank = CommonObj.checknullint(Ds.Tables[0].Rows[0]["removeSiddhiRank"]);
     gVarAutoInternalMark = CommonObj.checknullint(Ds.Tables[0].Rows[0]["autoInternalMark"]);
     gVarManualResultEntry = CommonObj.checknullint(Ds.Tables[0].Rows[0]["manualResultEntry"]);
     gVarPrePrintedHeadReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["prePrintedHeadReceipt"]);
     gVarLastAdmissionDateAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastAdmissionDateAuto"]);
     gvarLastCurrentAdmissionDateAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastCurrentAdmissionDateAuto"]);
     gVarLastAdmissionStandardAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastAdmissionStandardAuto"]);
     gVarLastCurrentStandardAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastCurrentStandardAuto"]);
     gVarShowReceiptPreview = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showReceiptPreview"]);
     gvarShowMonthNameInReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showMonthNameInReceipt"]);
     gvarMonthlyFeeHeadCode = CommonObj.checknullint(Ds.Tables[0].Rows[0]["monthlyFeeHeadCode"]);
     gVarPrePrintedFeeReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["FeeReceiptPrePrinted"]);
     gVarAutoAddPenalty = CommonObj.checknullint(Ds.Tables[0].Rows[0]["autoAddPenalty"]);
     gVarPenaltyFeeCodeNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["penaltyFeeCodeNo"]);
     gVarPenaltyAmount = CommonObj.checknullint(Ds.Tables[0].Rows[0]["penaltyAmount"]);
     gVarPenaltyByFormula = CommonObj.checknullint(Ds.Tables[0].Rows[0]["IsFeePenaltyByFormula"]);
     gVarPenaltyFormula = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["FeePenaltyFormula"]);
     gvarReceiptByAmount = CommonObj.checknullint(Ds.Tables[0].Rows[0]["receiptByAmount"]);
     gVarRemoveFailPercentage = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["RemoveFailPercentage"]);
     gVarRemoveSiddhiKrupaMarksOfFailStudent = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["RemoveSiddhiKrupaMarksOfFailStudent"]);
     gVarFeeByScheduleDate = CommonObj.checknullint(Ds.Tables[0].Rows[0]["feeByScheduleDate"]);
     gVarShowZeroValueInReceipt = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ShowZeroValueInReport"]);
     gvarExamAsPerExamSeatNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["examAsPerExamSeatNo"]);
     gVarExamOrderBy = CommonObj.checknullint(Ds.Tables[0].Rows[0]["examOrderBy"]);
     gvarshowDeleteOption = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showDeleteOption"]);
     gVarLastGrNoAuto = CommonObj.checknullint(Ds.Tables[0].Rows[0]["lastGrNoAuto"]);
     gVarShowSpecialMark = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showSpecialMark"]);
     gVarShowHeighestMark = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showHeighestMark"]);
     gVarShowPassInNoOfSubject = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showPassInNoOfSub"]);
     gVarAbsentResultStatus = CommonObj.checknullint(Ds.Tables[0].Rows[0]["AbsentResultStatus"]);
     gVarPromptVoucherPrint = CommonObj.checknullint(Ds.Tables[0].Rows[0]["promptVoucherPrintMessage"]);
     gVarShowVoucherPreview = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showVoucherPreview"]);
     gVarMoveByGrno = CommonObj.checknullint(Ds.Tables[0].Rows[0]["MoveByGrNo"]);
     gVarRoutePickInEnglish = CommonObj.checknullint(Ds.Tables[0].Rows[0]["RoutePickupPointEnglish"]);
     gVarStudentFullNameInEnglish = CommonObj.checknullint(Ds.Tables[0].Rows[0]["StudentFullNameInEnglish"]);
     gVarUniqueRankNo = CommonObj.checknullint(Ds.Tables[0].Rows[0]["UniqueRankNo"]);
     gVarAllowPresenceOnSunday = CommonObj.checknullint(Ds.Tables[0].Rows[0]["allowPesenceOnSunday"]);
     gVarShowBirthdateStudent = CommonObj.checknullint(Ds.Tables[0].Rows[0]["showBirthdateStudent"]);
     gVarModifyFeeSetup = CommonObj.checknullint(Ds.Tables[0].Rows[0]["ModifyFeeSetUp"]);
     gVarRemoveSpecialRank = CommonObj.checknullint(Ds.Tables[0].Rows[0]["removeSpecialRank"]);
     gVarMoveSiddhiRankLast = CommonObj.checknullint(Ds.Tables[0].Rows[0]["moveSiddhiRankLast"]);
     gVarLibraryCommonForAllDept = CommonObj.checknullint(Ds.Tables[0].Rows[0]["LibraryCommonForAllDept"]);
     gFeeReceiptPrintCopy = CommonObj.checknullint(Ds.Tables[0].Rows[0]["FeeReceiptPrintCopy"]);
     gPresenceStudentTerm = CommonObj.checknullint(Ds.Tables[0].Rows[0]["PresenceStudentTerm"]);
     gvarRemovePendingFeeForLeft = CommonObj.checknullint(Ds.Tables[0].Rows[0]["gvarRemovePendingFeeForLeft"]);
     gvarRemovePendingFeeForInActive = CommonObj.checknullint(Ds.Tables[0].Rows[0]["gvarRemovePendingFeeForInActive"]);
     gvarCardServiceTax = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["CardServiceTax"], true, "").ToString());
     gVarBookPenaltyRate = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["BookPenaltyRate"], true, "").ToString());
     gVarBookDefaultDays = double.Parse(VbFunction.CheckNull(Ds.Tables[0].Rows[0]["bookDefaultDays"], true, "").ToString());
     gVersionMode = CommonObj.checknullstring(Ds.Tables[0].Rows[0]["VersionName"]);
     gVarFullNameFormat = CommonObj.checknullint(Ds.Tables[0].Rows[0]["FullNameFormat"]);
     // The exam order id chooses both a SQL ORDER BY clause and a matching Crystal sort fragment.
     // Value 2 sorts by exSeatNo, 3 by grno, 4 by ExamSeatNo, and any other value by rollNo.
     if (gVarExamOrderBy == 2)
     {
      gVarExamOrderString = " ORDER BY Student.exSeatNo ";
      gVarExamOrderStringCrystal = "+{student.exSeatNo}";
     }
     else if (gVarExamOrderBy == 3)
     {
      gVarExamOrderString = " ORDER BY Student.grno ";
      gVarExamOrderStringCrystal = "+{student.grNo}";
     }
     else if (gVarExamOrderBy == 4)
     {
      gVarExamOrderString = " ORDER BY Student.ExamSeatNo ";
      gVarExamOrderStringCrystal = "+{student.ExamSeatNo}";
     }
     else
     {
      gVarExamOrderString = " ORDER BY Student.rollNo ";
      gVarExamOrderStringCrystal = "+{student.rollno}";
     }

     // The exam number label depends on the seat-number setting and on whether the cached language
     // is "Guj". Each of the two cases has a Gujarati text and an English text.
     if (gvarExamAsPerExamSeatNo == 1)
     {
      if (CommonObj.checknullstring(AppGlobel.Cache["Lng"]) == "Guj")
       gVarExamGr = "ÖäÃ Ìï.";
      else
       gVarExamGr = "Seat No";
     }
     else
     {
      if (CommonObj.checknullstring(AppGlobel.Cache["Lng"]) == "Guj")
       gVarExamGr = "‘.áâÓ.Ìï.";
      else
       gVarExamGr = "Gr No";
     }

     // Format 1 puts the name first, then the father's name, then the surname. Any other value
     // puts the surname first. The four strings are SQL expressions for the student, admission,
     // enquiry and English-name fields.
     if (gVarFullNameFormat == 1)
     {
      gVarFullNameFormatString = "Student.Name + ' ' + Student.father +' '+Student.Surname";
      gVarAdmissionFullNameFormatString = "StudentAdmission.Name + ' ' + StudentAdmission.fatherName + ' ' + StudentAdmission.Surname";
      gVarEnquiryFullNameFormatString = "StudentEnquiry.name +  ' ' + StudentEnquiry.fathername + ' ' + StudentEnquiry.surname";
      gVarStudentEngFullNameFormatString = "Student.NameEng + ' ' + Student.FatherEng +' '+Student.SurnameEng";
     }
     else
     {
      gVarFullNameFormatString = "Student.Surname + ' ' + Student.Name + ' ' + Student.father";
      gVarAdmissionFullNameFormatString = "StudentAdmission.Surname + ' ' + StudentAdmission.Name + ' ' + StudentAdmission.fatherName";
      gVarEnquiryFullNameFormatString = "StudentEnquiry.surname +  ' ' + StudentEnquiry.name + ' ' + StudentEnquiry.fathername";
      gVarStudentEngFullNameFormatString = "Student.SurnameEng + ' ' + Student.NameEng + ' ' + Student.FatherEng";
     }

     gVarisSameDeptAdmissionAllowed = Ds.Tables[0].Rows[0]["isSameDeptAdmissionAllowed"].ToString().Equals("0") ? false : true;
    }
   }
   catch (Exception ex)
   {
    var strErrorMsg = ex;
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), strErrorMsg, true);
   }

   // This block runs even when loading sysPara failed, so the inventory flag and the connection
   // path are still read.
   try
   {
    GetInventoryCommonFlag();
    GetConfigConnectPath();
   }
   catch (Exception ex)
   {
    var strErrorMsg = ex;
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), strErrorMsg, true);
   }

  }

  /// <summary>
  /// Reads configuration item 26 for the current organization, using the setup value if one exists
  /// and the master default otherwise. The setup row is matched on CS.SourceId in the join, so an
  /// organization with no setup row gets the master default.
  /// </summary>
  public void GetInventoryCommonFlag()
  {
   try
   {
    // The join on ObjectCategory and ConfigurationLevelMaster drops item 26 entirely if either
    // matching row is missing, and the result is then 0.
    DataSet InvComFlag = new DataSet();
    String SQUERY = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE " +
                    " from ConfigurationMaster C " +
                    " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                    " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                    " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id and CS.SourceId = " + AppGlobel.Cache["OrgId"].ToString() +
                    " WHERE  C.Id = 26 ";

    // The organization id from the cache is inserted straight into the query text.
    InvComFlag = DbConnectObj.GetDataSet(SQUERY);
    // If the data set has no tables, Tables[0] throws, the error is logged, and the field keeps
    // its earlier value.
    if (InvComFlag != null && InvComFlag.Tables[0].Rows.Count > 0)
    {
     gVarInventoryCommonForAllDept = CommonObj.checknullint(InvComFlag.Tables[0].Rows[0]["ITEMVALUE"]);
    }
    else
    {
     gVarInventoryCommonForAllDept = 0;
    }
   }
   catch (Exception ex)
   {
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), ex, true);
   }

  }

  /// <summary>
  /// Returns configuration item 27 as an integer, or 0 when no row is found or the query fails.
  /// </summary>
  public int BirthDateInWordWithOfWord()
  {
   try
   {
    DataSet BirthDateInWordWithOfWordFlag = new DataSet();
    String SQUERY = " select CASE WHEN CS.ItemValue IS NULL THEN C.ItemValue ELSE CS.ItemValue END AS ITEMVALUE " +
                    " from ConfigurationMaster C " +
                    " INNER JOIN ObjectCategory O ON O.CategoryCode = C.CategoryId " +
                    " INNER JOIN ConfigurationLevelMaster CM ON CM.Id = C.ConfigurationLevelId " +
                    " LEFT JOIN ConfigurationSetup CS ON CS.ConfigurationId = C.Id " +
                    " WHERE  C.Id = 27 ";
    BirthDateInWordWithOfWordFlag = DbConnectObj.GetDataSet(SQUERY);
    if (BirthDateInWordWithOfWordFlag != null && BirthDateInWordWithOfWordFlag.Tables[0].Rows.Count > 0)
    {
     // A NULL ITEMVALUE is passed to checknullint rather than replaced by 0 here.
     return CommonObj.checknullint(BirthDateInWordWithOfWordFlag.Tables[0].Rows[0]["ITEMVALUE"]);
    }
    else
    {
     return 0;
    }
   }
   catch (Exception ex)
   {
    // Unlike the other logging calls in this class, this one passes false as the last argument to
    // ErrorLog.
    AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), ex, false);
    return 0;
   }

  }
  #endregion
 }
}
