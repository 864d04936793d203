/*
 * Holds the admin utility form's export helpers and its settings and import handlers. One method
 * writes the first table of a DataSet to a tab-separated file, and another records each export by
 * calling the pExcelExportLogAdd stored procedure with details read from AppGlobel.Cache. The
 * button handlers write values into the SysPara table of every matching Vidyalaya database, or
 * into the executable's appSettings. The Excel import needs two steps in order:
 * btnConnectionStrSave_Click must first fill the strConnStr field, and then btnSave1_Click_1
 * imports the chosen sheet and hands it to SaveData for a bulk copy into dbo.Student.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Text;
using Brimeria.VidyalayaWinFramework;

#endregion USING DIRECTIVES

namespace VidyalayaWin
{
	public partial class frmAdminUtility: Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
	{
		#region Export Function
         

		/// <summary>
		/// Builds tab-separated text from the first table of dsNew only and writes it to filename.
		/// Unless OnlyGrid is true, three heading lines (organization, department, Title) come
		/// before the column-name row. Each header and data cell is followed by a tab, so every
		/// line ends with a trailing tab before its CRLF. Any exception, such as a DataSet with no
		/// tables, is shown in a message box rather than thrown to the caller.
		/// </summary>
		public void ToCreateReportForLibre_FromDataSet(DataSet dsNew, string Title, string filename,bool OnlyGrid=false)
		{
			try
			{
				string ContentData = "";
				string content = "";
				if (OnlyGrid == false)
				{
					ContentData = ContentData + "Organization : " + AppGlobel.Cache["OrganizationName"].ToString() + "\r\n";
					ContentData = ContentData + "Department : " + AppGlobel.Cache["DepartmentName"].ToString() + "\r\n";
					ContentData = ContentData + Title + "\t" + "\r\n";
				}
                for(int i=0;i<= dsNew.Tables[0].Columns.Count - 1;i++)
				{
                    content = content.ToString() + Convert.ToString(dsNew.Tables[0].Columns[i].ColumnName) + "\t";
				}
				ContentData = ContentData + content + "\r\n";

				for(int i=0;i<= dsNew.Tables[0].Rows.Count-1;i++)
				{
					string str = "";
                    for(int k=0;k<= dsNew.Tables[0].Columns.Count - 1;k++)
					{
                        // Matching on the upper-cased Caption makes these date checks
                        // case-insensitive. For example, a column captioned "Dob" or "ReceiptDate"
                        // takes the date branch.
                        if (dsNew.Tables[0].Columns[k].Caption.ToUpper() == "DOB" || dsNew.Tables[0].Columns[k].Caption.ToUpper() == "DATE OF JOINING" || dsNew.Tables[0].Columns[k].Caption.ToUpper() == "LC DATE" || 
                            dsNew.Tables[0].Columns[k].Caption.ToUpper() == "LEFT DATE" || dsNew.Tables[0].Columns[k].Caption.ToUpper() == "SCHOOL ADMISSION DATE" || dsNew.Tables[0].Columns[k].Caption.ToUpper() == "RECEIPTDATE" || dsNew.Tables[0].Columns[k].Caption.ToUpper() == "CHEQUEDATE")
						{
							// Line breaks are removed first, so a cell cannot split the row. The
							// cleaned value then goes through CommonObj.checknullint and the
							// result is cast to long for VbFunction.NumberToDate.
							str = str.ToString() + VbFunction.NumberToDate((long)(CommonObj.checknullint(dsNew.Tables[0].Rows[i][k].ToString().Replace("\r\n", "")))) + "\t";
						}
                        else if (dsNew.Tables[0].Columns[k].Caption == "UIDNumber")
						{
							// Unlike the date checks above, this comparison is case-sensitive, so
							// only the exact caption UIDNumber gets the leading apostrophe.
							str = str.ToString() + "'" + Convert.ToString(dsNew.Tables[0].Rows[i][k].ToString().Replace("\r\n", "")) + "\t";
						}
						else
						{
                            str = str.ToString() + Convert.ToString(dsNew.Tables[0].Rows[i][k].ToString().Replace("\r\n", "")) + "\t";
						}
					}
					// A row whose built string comes back empty from CommonObj.checknullstring is
					// left out of the output.
					if (CommonObj.checknullstring(str) != "")
					{
						ContentData = ContentData + str + "\r\n";
					}
				}

				
				// The whole text is encoded with this fixed code page, not with the system
				// default. Characters that the code page cannot represent are replaced during
				// GetBytes.
				Encoding _encoding = Encoding.GetEncoding(1254);
				byte[] data = _encoding.GetBytes(ContentData);

                //Open a writer on file path
                FileStream oFileExport = new FileStream(filename, FileMode.Create);
                // FileMode.Create overwrites any existing file at filename, so an earlier export
                // with the same name is lost.
                BinaryWriter oBinaryWriter = new BinaryWriter(oFileExport);

                //Export the data
                oBinaryWriter.Write(data, 0, data.Length);

                oBinaryWriter.Flush();

                //Familiar, clean close
                oBinaryWriter.Close();
                oFileExport.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        /// <summary>
        /// Adds one export-log row through pExcelExportLogAdd, passing org, department, user,
        /// current database name, screen name and timestamp. Errors are sent to
        /// AuditHelperObj.ErrorLog under the module name ModMain and are not rethrown, so a failed
        /// log never stops the export that called it.
        /// </summary>
        public void CreateExcelExportLog(string ExportScreenName)
        {
            try
            {
                String sScreenName = "";
                // Names over 99 characters are cut to their first 99 after trimming; shorter names
                // are only trimmed. For example, a 120-character name is stored as its first 99
                // characters.
                if (ExportScreenName.Length > 99)
                    sScreenName = ExportScreenName.Trim().Substring(0, 99);
                else
                    sScreenName = ExportScreenName.Trim();

                DbConnect NewDbConnectobj = new DbConnect();
                var parameters = new List<System.Data.SqlClient.SqlParameter>();
                System.Data.SqlClient.SqlParameter param;

                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rOrgId",
                    Value = CommonObj.checknullint(AppGlobel.Cache["OrgId"].ToString()),
                    SqlDbType = System.Data.SqlDbType.Int
                };
                parameters.Add(param);

                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rDeptId",
                    Value = CommonObj.checknullint(AppGlobel.Cache["DeptId"].ToString()),
                    SqlDbType = System.Data.SqlDbType.Int
                };
                parameters.Add(param);

                // The value is read through checknullint but sent as BigInt, so it is limited to
                // the int range even though the column type is wider.
                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rUserCode",
                    Value = CommonObj.checknullint(AppGlobel.Cache["UserCode"].ToString()),
                    SqlDbType = System.Data.SqlDbType.BigInt
                };
                parameters.Add(param);
                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rDataBaseName",
                    Value = CommonObj.checknullstring(DbConnect.CurrentDBName),
                    SqlDbType = System.Data.SqlDbType.NVarChar
                };
                parameters.Add(param);

                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rExportScreenName",
                    Value = sScreenName,
                    SqlDbType = System.Data.SqlDbType.NVarChar
                };
                parameters.Add(param);

                // The DateTime.Now to string to DateTime round trip uses the general format, which
                // has no fractional seconds. A time of 10:15:30.750 is therefore logged as
                // 10:15:30.
                param = new System.Data.SqlClient.SqlParameter()
                {
                    ParameterName = "@rExportDate",
                    Value = Convert.ToDateTime(DateTime.Now.ToString()),
                    SqlDbType = System.Data.SqlDbType.DateTime
                };
                parameters.Add(param);
                NewDbConnectobj.GetDatasetFromSp("pExcelExportLogAdd", parameters);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog("ModMain", MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
		#endregion
        /// <summary>
        /// Puts the number from txtOrgGrpId into OrgGrpId, LicenseNo and WebLicence, and its
        /// SMSobj.Encrypt result into EncryptLicenseNo. These UPDATEs have no WHERE clause, so
        /// every SysPara row is changed. The handler updates the default connection's database
        /// first, then each other database on the server whose name starts with Vidyalaya. Only
        /// after all of them succeed does it save the app config keys. An exception partway through
        /// leaves the earlier databases updated and the config unchanged.
        /// </summary>
        private void btnOrgGrpId_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dsofmaster = new DataSet();
                string con = string.Empty;
                string qrydatabase = "Vidyalaya"+CommonObj.gVarAcademicYear;
                string recordDbName = string.Empty;
               
                // Single quotes in the encrypted text are doubled so the value stays inside its
                // SQL string literal.
                SSQL = "update SysPara set OrgGrpId="+ CommonObj.checknullint(txtOrgGrpId.Text)+",LicenseNo="+ CommonObj.checknullint(txtOrgGrpId.Text) + ",WebLicence=" + CommonObj.checknullint(txtOrgGrpId.Text) + ",EncryptLicenseNo='" + CommonObj.checknullstring(SMSobj.Encrypt(CommonObj.checknullstring(txtOrgGrpId.Text))).Replace("'", "''") +"'";
                DbConnectObj.GetDataSet(SSQL);
                // The database named Vidyalaya plus CommonObj.gVarAcademicYear is left out of the
                // list, so the loop below does not update it.
                SSQL = "use [master] SELECT Name FROM Sys.SYSDATABASES where name like 'Vidyalaya%' and name Not in ('"+qrydatabase.Replace("'", "''")+"')";
                dsofmaster = DbConnectObj.GetDataSet(SSQL);
                for (int dbcount = 0; dbcount < dsofmaster.Tables[0].Rows.Count; dbcount++)
                {
                    recordDbName = CommonObj.checknullstring(dsofmaster.Tables[0].Rows[dbcount][0]);
                    // Each database gets its own connection string, built from the server name and
                    // credentials held in DbConnect, with only the database name changed.
                    con = "server=" + DbConnect.ServerName + "; database=" + recordDbName + "; UID=" + DbConnect.DBUserName + "; Password=" + DbConnect.DBPassword + "; Max Pool Size=150;";
                    SSQL = "update SysPara set OrgGrpId=" + CommonObj.checknullint(txtOrgGrpId.Text)+",LicenseNo=" + CommonObj.checknullint(txtOrgGrpId.Text) + ",WebLicence=" + CommonObj.checknullint(txtOrgGrpId.Text) + ",EncryptLicenseNo='" + CommonObj.checknullstring(SMSobj.Encrypt(CommonObj.checknullstring(txtOrgGrpId.Text))).Replace("'", "''") + "'";
                     ds = DbConnectObj.GetDataSetWithConnectionString(SSQL, con);
                }
                Common.SetSettingInAppConfig("DefaultOrgId",CommonObj.checknullstring(txtOrgGrpId.Text));
                Common.SetSettingInAppConfig("OrgGroupId", CommonObj.checknullstring(txtOrgGrpId.Text));
                MessageBox.Show("OrgGroupId Updated Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Blocks every key press except control keys such as Backspace, digits and the '.'
        /// character, which keeps letters out of txtOrgGrpId.
        /// </summary>
        private void txtOrgGrpId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves SyncServiceUrl only when the text parses as an absolute URI with an http or https
        /// scheme. A host name with no scheme, or an ftp address, fails this check and shows the
        /// error message instead.
        /// </summary>
        private void btnSyncServiceUrl_Click(object sender, EventArgs e)
        {
            try
            {
                Uri uri;
                bool result = Uri.TryCreate(CommonObj.checknullstring(txtSyncServiceUrl.Text), UriKind.Absolute,out uri) 
                              && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps); 
                if (result)
                {
                    Common.SetSettingInAppConfig("SyncServiceUrl", CommonObj.checknullstring(txtSyncServiceUrl.Text));
                    MessageBox.Show("URL Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("URL Not Valid !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);

                
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Always writes TRUE to UserLoginLog; this handler has no way to set it to any other
        /// value.
        /// </summary>
        private void btnUserLoginLog_Click(object sender, EventArgs e)
        {
            try
            {
                var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // Remove followed by Add replaces the key whether or not it already exists.
                // ConfigurationSaveMode.Modified then writes only the changed settings back to the
                // executable's config file.
                config.AppSettings.Settings.Remove("UserLoginLog");
                config.AppSettings.Settings.Add("UserLoginLog", "TRUE");
                config.Save(ConfigurationSaveMode.Modified);
                MessageBox.Show("Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Saves 0 when txtUnicodeSMS reads as zero through checknullint, and 1 for any other
        /// value, so an entry of 5 is stored as "1". This handler has no try block, so a failure to
        /// save is not logged here.
        /// </summary>
        private void btnUnicodeSMSMethod_Click(object sender, EventArgs e)
        {
            if (CommonObj.checknullint(txtUnicodeSMS.Text) == 0)
            {
                var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                config.AppSettings.Settings.Remove("UnicodeSMSMethod");
                config.AppSettings.Settings.Add("UnicodeSMSMethod", "0");
                config.Save(ConfigurationSaveMode.Modified);
                MessageBox.Show("Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
               var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                config.AppSettings.Settings.Remove("UnicodeSMSMethod");
                config.AppSettings.Settings.Add("UnicodeSMSMethod", "1");
                config.Save(ConfigurationSaveMode.Modified);
                MessageBox.Show("Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Replaces the GoogleClientID and GoogleClientSecret appSettings with the text box
        /// contents. Any exception is caught and ignored, so a failed save shows no message at all.
        /// </summary>
        private void cmdSaveUploadBackup_Click(object sender, EventArgs e)
        {
            try
            {
                var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                config.AppSettings.Settings.Remove("GoogleClientID");
                config.AppSettings.Settings.Remove("GoogleClientSecret");
                config.AppSettings.Settings.Add("GoogleClientID", txtClientId.Text);
                config.AppSettings.Settings.Add("GoogleClientSecret", txtClientSecret.Text);
                
                config.Save(ConfigurationSaveMode.Modified);
                MessageBox.Show("Saved Sucessfully !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the Google Drive backup help document from the Template Files folder under the
        /// application base directory, using the program associated with its file type. When the
        /// file is missing, the handler sets all three clsEventManager flags to Cancel, Handled and
        /// Skip, then returns after showing the path.
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath1 = System.AppDomain.CurrentDomain.BaseDirectory + "\\Template Files\\GoogleDriveBackupDoc.doc";
                if (!File.Exists(strPath1))
                {
                    MessageBox.Show("Template File Not exists : " + Environment.NewLine + strPath1, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                Process.Start(strPath1);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Bulk-copies dtCSV into dbo.Student using the strConnStr field, which must already have
        /// been set by btnConnectionStrSave_Click. An empty table sends nothing to the server.
        /// </summary>
        public void SaveData(DataTable dtCSV)
        {
            try
            {
                if (CommonObj.checknullstring(strConnStr) == "")
                {
                    MessageBox.Show("Please Enter the Connection String !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (dtCSV.Rows.Count > 0)
                {
                    using (SqlConnection oConnection = new SqlConnection(strConnStr))
                    {
                        
                     
                        // Only the eight mapped columns are copied, and any other columns in dtCSV
                        // are ignored. Each mapped source name must exist in dtCSV, or
                        // WriteToServer throws, and that exception is logged.
                        using (var sbc = new SqlBulkCopy(oConnection))
                        {
                            sbc.DestinationTableName = "dbo.Student";
                            sbc.ColumnMappings.Add("stdId", "stdId");
                            sbc.ColumnMappings.Add("Grno", "Grno");
                            sbc.ColumnMappings.Add("rollNo", "rollNo");
                            sbc.ColumnMappings.Add("sId", "sId");
                            sbc.ColumnMappings.Add("orgId", "orgId");
                            sbc.ColumnMappings.Add("deptId", "deptId");
                            sbc.ColumnMappings.Add("surname", "surname");
                            sbc.ColumnMappings.Add("Name", "Name");
                            oConnection.Open();
                            sbc.WriteToServer(dtCSV);
                            oConnection.Close();
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Needs a file path from btnBrowser_Click. It imports the sheet through
        /// ModMainObj.ExcelImport and passes the table to SaveData only when CommonObj.Checknulldt
        /// accepts it. The strConnStr check happens later, inside SaveData, so the file is read
        /// even when no connection string has been saved yet.
        /// </summary>
        private void btnSave1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.checknullstring(txtFilePath.Text) == "")
                {
                    MessageBox.Show("Please First Browse File to then Import !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnBrowse.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtfirst = ModMainObj.ExcelImport(txtFilePath.Text, "xls", "data", true);
                if (CommonObj.Checknulldt(dtfirst))
                {
                    SaveData(dtfirst);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Clears the path before opening the dialog, so cancelling the dialog leaves txtFilePath
        /// empty. The filter offers .xls and .xlsx files.
        /// </summary>
        private void btnBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                txtFilePath.Text = "";
                OpenFileDialog fDialog = new OpenFileDialog();
                fDialog.Filter = "Excel 1997-2003 (*.xls)|*.xls|Excels 2007-2010 (*.xlsx)|*.xlsx";
                fDialog.DefaultExt = "xls";
                fDialog.Title = "Select File";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = fDialog.FileName;
                    try
                    {
                        txtFilePath.Text = fileName.ToString();
                    }
                    catch (Exception ex)
                    {
                        AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks the server, database, user and password fields in that order. It stops at the
        /// first empty one and moves focus to it. Only when all four are filled does it build
        /// strConnStr, which SaveData reads later. Nothing is written to disk, so the value lasts
        /// only while this form instance exists.
        /// </summary>
        private void btnConnectionStrSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.checknullstring(txtServerName.Text) == "")
                {
                    MessageBox.Show("Please Enter the Server Name !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtServerName.Focus();
                    return;
                }
                if (CommonObj.checknullstring(txtDatabaseName.Text) == "")
                {
                    MessageBox.Show("Please Enter the Database Name !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDatabaseName.Focus();
                    return;
                }
                if (CommonObj.checknullstring(txtUserName.Text) == "")
                {
                    MessageBox.Show("Please Enter the User Name !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUserName.Focus();
                    return;
                }
                if (CommonObj.checknullstring(txtPassword.Text) == "")
                {
                    MessageBox.Show("Please Enter the Password !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPassword.Focus();
                    return;
                }
                strConnStr = "server=" + CommonObj.checknullstring(txtServerName.Text) + "; database= " + CommonObj.checknullstring(txtDatabaseName.Text) + "; UID=" + CommonObj.checknullstring(txtUserName.Text) + "; Password=" + CommonObj.checknullstring(txtPassword.Text) + "; Max Pool Size=150;";
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
	}
}
