/*
 * Exports the current department's and organisation's employees to a spreadsheet and moves items
 * between paired list boxes on double-click. The export runs one query and writes it either
 * through Excel automation or through ModMainObj's saved-file path. Each of the four list handlers
 * moves the selected item to its partner list and keeps the same index selected in the source
 * list. The form's disposal releases the designer's component container.
 */
namespace VidyalayaWin
{
    using AForge.Video.DirectShow;
    using Microsoft.Office.Interop.Excel;
    using Sapphire.Ohu.BaseFramework;
    using Brimeria.VidyalayaWinFramework;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class EmployeeUserReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm, EventMng_Find, EventMng_AfterViewOk
    {
        private void btnwebdataimport_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The department and organisation ids are read from AppGlobel.Cache and placed
                // into the WHERE clause. Blank string columns act as placeholders, so the result
                // has a fixed 36-column layout with Id first.
                this.SSQL = "select E.Id,Isnull(E.Code,'') AS Code,Isnull(SortName,'') AS [Short Name],Isnull(surname,'') AS [FirstName], Isnull(Name,'') As [MiddleName],Isnull(Father,'') AS [LastName], ISNULL(MS.cdesc,'') AS [Gender],'' AS [Employee Type],'' AS [Employee Group],'' AS [Employee Grade], '' AS [Department],ISNULL(ED.cDesc,'') AS [Designation],ISNULL(E.kQualificationId,'') AS [Qualification],Isnull(iBirthdate,'') as [DOB], Isnull(E.iSchooljoinDate,'') AS [DATE Of Joining],Isnull(MR.cDesc,'') AS [Religion],Isnull(cPhoneno,'') as [Compay Phone No],'' AS [Extension No], '' AS [Compay Mail Id],isnull(EMPEmail,'') AS [Personal Email id],Isnull(MobileNo,'') aS [Mobile No],Isnull(cAddress1_PR,'') as [PresentStreetOne], Isnull(cAddress2_Pr,'') AS [PresentStreetTwo],'' AS [PresentStreetThree],Isnull(cCity_Pr,'') AS [PresentCity],Isnull(cpincode_pr,'') AS [PresentZipCode], '' AS [PresentState],'' AS [PresentCountry],Isnull(cPhoneno,'') AS [PresentContactNo], '' AS [CastCategory],'' AS [FamilyCast], Isnull(cBankAcNo,'') AS [AccountNumber],'' AS [BankName],'' AS [Branch],'' AS [EPFNumber],'' AS [PanNumber] from emp E Left Join MstSex MS ON MS.Id = E.SexId Left Join MstDesignation ED ON Ed.Id = E.designationId LEFT Join mstReligion MR ON MR.Id= E.kReligionId Where E.deptId =" + AppGlobel.Cache["DeptId"].ToString() + " and E.orgId =" + AppGlobel.Cache["OrgId"].ToString();
                ds = this.DbConnectObj.GetDataSet(this.SSQL);
                Type typeFromProgID = typeof(Microsoft.Office.Interop.Excel.Application);
                // When the Excel type is not available and LngId is "2", the method only shows a
                // message. For any other LngId it writes the DataSet to a file the user picks and
                // then opens that file.
                if (typeFromProgID == null)
                {
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        MessageBox.Show("Microsoft Excel Not Avaliable !", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    SaveFileDialog pSaveFileDialog = new SaveFileDialog();
                    pSaveFileDialog.Filter = "Excel 97-2003 WorkBook|*.xls|Excel WorkBook|*.xlsx|All Excel Files|*.xls;*.xlsx|All Files|*.*";
                    pSaveFileDialog.FileName = "Sheet1.xls";
                    if (pSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        this.ModMainObj.ToCreateReportForLibre_FromDataSet(ds, "Sheet1.xls", pSaveFileDialog.FileName, true, "");
                        Process.Start(pSaveFileDialog.FileName);
                        return;
                    }
                }
                else
                {
                    int i;
                    Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
                    Workbook workbook = new Workbook();
                    Worksheet worksheet = new Worksheet();
                    int rowIndex = 0;
                    application.Visible = false;
                    workbook = application.Workbooks.Add(Missing.Value);
                    worksheet = application.ActiveSheet;
                    // The sheet column i holds DataSet column i, so index 0 (Id) is left out. With
                    // the 36 query columns, count is 35, and sheet columns 1 to 35 hold Code
                    // through PanNumber.
                    int count = ds.Tables[0].Columns.Count - 1;
                    i = 1;
                    while (i <= count)
                    {
                        rowIndex = 0;
                        // The "@" format makes Excel store the value as text, so codes, phone
                        // numbers and account numbers are not turned into numbers.
                        worksheet.Cells[rowIndex + 1, i].NumberFormat = "@";
                        worksheet.Cells[rowIndex + 1, i].Value = ds.Tables[0].Columns[i].ColumnName ?? "";
                        i++;
                    }
                    i = 1;
                    // The data is filled one column at a time, walking every row for each column
                    // and starting on sheet row 2 under the header.
                    while (i <= count)
                    {
                        rowIndex = 1;
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            worksheet.Cells[rowIndex + 1, i].NumberFormat = "@";
                            // The check reads the header already written in sheet row 1, so the
                            // header loop must run before this one. Only the two date columns pass
                            // through checknullint and NumberToDate; all other columns are written
                            // as their text.
                            if (worksheet.Cells[1, i].Value == "DOB" || worksheet.Cells[1, i].Value == "DATE Of Joining")
                            {
                                worksheet.Cells[rowIndex + 1, i].Value = VbFunction.NumberToDate((long) this.CommonObj.checknullint(VbFunction.CheckNull(row[i], true, "").ToString()));
                            }
                            else
                            {
                                worksheet.Cells[rowIndex + 1, i].Value = VbFunction.CheckNull(row[i], true, "").ToString();
                            }
                            rowIndex++;
                        }
                        i++;
                    }
                    i = 1;
                    while (i <= count)
                    {
                        worksheet.Columns[i, Missing.Value].AutoFit();
                        i++;
                    }
                    // The workbook is only shown to the user after all cells are filled and the
                    // columns are auto-fitted; it is not saved here.
                    application.Visible = true;
                }
            }
            catch (Exception exception)
            {
                // A message is shown and the error logged only when the exception text contains
                // "Class not registered", which COM reports when the Excel class cannot be
                // created. Any other exception ends the handler with no message or log.
                if (exception.ToString().Contains("Class not registered"))
                {
                    MessageBox.Show("Excel Not Avaliable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exception, false);
                }
            }
        }

        private void lstviewfieldfrom_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The index is saved before the item is removed so that the same position can be
                // selected again afterwards. The item that followed the moved one then becomes
                // selected.
                int selectedIndex = this.lstviewfieldfrom.SelectedIndex;
                this.lstviewfieldto.Items.Add(this.lstviewfieldfrom.SelectedItem);
                this.lstviewfieldfrom.Items.Remove(this.lstviewfieldfrom.SelectedItem);
                // If the moved item was the last one, this index is out of range and throws. If
                // nothing was selected, Add is given null. The empty catch absorbs both cases.
                this.lstviewfieldfrom.SelectedIndex = selectedIndex;
            }
            catch (Exception)
            {
            }
        }

        private void lstviewfieldto_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This mirrors lstviewfieldfrom_DoubleClick in the other direction, so an item can
                // move back and forth between the two field lists.
                int selectedIndex = this.lstviewfieldto.SelectedIndex;
                this.lstviewfieldfrom.Items.Add(this.lstviewfieldto.SelectedItem);
                this.lstviewfieldto.Items.Remove(this.lstviewfieldto.SelectedItem);
                this.lstviewfieldto.SelectedIndex = selectedIndex;
            }
            catch (Exception)
            {
            }
        }

        private void lstorderbyfrom_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This works the same way as the field lists, but moves items from lstorderbyfrom
                // to lstorderbyto.
                int selectedIndex = this.lstorderbyfrom.SelectedIndex;
                this.lstorderbyto.Items.Add(this.lstorderbyfrom.SelectedItem);
                this.lstorderbyfrom.Items.Remove(this.lstorderbyfrom.SelectedItem);
                this.lstorderbyfrom.SelectedIndex = selectedIndex;
            }
            catch (Exception)
            {
            }
        }

        private void lstorderbyto_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This is the reverse of lstorderbyfrom_DoubleClick: the item returns to
                // lstorderbyfrom, and the emptied index is selected again in lstorderbyto.
                int selectedIndex = this.lstorderbyto.SelectedIndex;
                this.lstorderbyfrom.Items.Add(this.lstorderbyto.SelectedItem);
                this.lstorderbyto.Items.Remove(this.lstorderbyto.SelectedItem);
                this.lstorderbyto.SelectedIndex = selectedIndex;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose call, not from a
            // finalizer. base.Dispose runs in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
