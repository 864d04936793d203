/*
 * Builds a fee report for a department and hands it to the form's shared Excel export routine. The
 * click handler first checks that a department is chosen. It then builds a SQL query from the
 * department, standard, receipt book and RTE filter controls, runs it through DbConnectObj, and
 * exports the resulting DataSet. The shared SSQL field holds the query text. Any exception is
 * shown to the user and written to the audit error log.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using System.Reflection;
using System.Data.SqlClient;
using System.Linq;


#endregion

namespace VidyalayaWin
{
    public partial class frmAdminUtility : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Needs cmbFeeDept to be populated. cmbFeeStd and cmbFeeReceiptbook are optional filters
        /// that only narrow the query.
        /// </summary>
        private void btnExemptionFeeWebExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An index of 0 or -1 counts as no department, so the handler stops here before
                // any query runs.
                if (cmbFeeDept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select the Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbFeeDept.Focus();
                    return;
                }

                DataSet MyDs = new DataSet();

                // The two branches share the same joins and filters. The else branch also selects
                // DivisionCode and the English student name columns.
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    // Only feeChoice rows with choice = 1 are exported. RemainAmount is computed
                    // in SQL, so Amount 1000, ExemptionAmount 200 and Paid 300 give 500.
                    SSQL = " Select D.deptNameEng,STD.stdName as Standard,DIV.DivName as Division,S.Grno AS GRNo," +
                        " S.surname + ' ' + S.Name + ' ' + s.Father as StudentName,s.IsRTE as RTE," +
                        " MF.cDesc as FeeName,MF.Code as [FeeName Code]," +
                        " FC.Amount as Amount,FC.exemption As ExemptionAmount,FC.paid as Paid,(FC.amount - FC.exemption - FC.Paid) AS RemainAmount" +
                        " from feeChoice FC" +
                        " Inner Join Student S on S.sId=FC.sId" +
                        " Inner Join FeeSetting FS on FS.FeesettingId=FC.feeSettingId" +
                        " Inner Join FeeStructure FST on FST.feeStructureId=FS.feeStructureId" +
                        " Inner Join mstFee MF on MF.Id=FS.FeeId" +
                        " Inner Join Department D on D.deptId=S.deptId" +
                        " Inner Join Standard STD on STD.stdId=S.stdId" +
                        " Inner Join Division DIV on DIV.divId=S.divId" +
                        " Where D.deptId = " + CommonObj.checknullint(cmbFeeDept.SelectedValue) + " and FC.choice = 1 ";
                    // Index 0 is treated as "all", so the standard condition is appended only for
                    // a real selection.
                    if (cmbFeeStd.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and S.stdId = " + CommonObj.checknullint(cmbFeeStd.SelectedValue) + "";
                    }
                    if (cmbFeeReceiptbook.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and FST.feeStructureId = " + CommonObj.checknullint(cmbFeeReceiptbook.SelectedValue) + "";
                    }
                    // A checked box limits rows to students flagged IsRTE. An unchecked box
                    // applies no RTE filter at all.
                    if (chkRTEFee.CheckState == CheckState.Checked)
                    {
                        SSQL += " And S.IsRTE = 1";
                    }

                    // Rows are sorted by department order, then standard, division and GR number,
                    // and then the fee's order index. Each student's fees therefore stay together
                    // in fee order.
                    SSQL += " Order By deptOrder,S.stdid,S.divId,S.Grno,MF.ORDERINDEX ";
                }
                else
                {
                    // Same query as above, with DivisionCode and StudentNameEng added after the
                    // Division and StudentName columns.
                    SSQL = " Select D.deptNameEng,STD.stdName as Standard,DIV.DivName as Division,DIV.divCode as DivisionCode,S.Grno AS GRNo," +
                       " S.surname + ' ' + S.Name + ' ' + s.Father as StudentName,S.surnameEng + ' ' + S.NameEng + ' ' + s.FatherEng as StudentNameEng,s.IsRTE as RTE," +
                       " MF.cDesc as FeeName,MF.Code as [FeeName Code]," +
                       " FC.Amount as Amount,FC.exemption As ExemptionAmount,FC.paid as Paid,(FC.amount - FC.exemption - FC.Paid) AS RemainAmount" +
                       " from feeChoice FC" +
                       " Inner Join Student S on S.sId=FC.sId" +
                       " Inner Join FeeSetting FS on FS.FeesettingId=FC.feeSettingId" +
                       " Inner Join FeeStructure FST on FST.feeStructureId=FS.feeStructureId" +
                       " Inner Join mstFee MF on MF.Id=FS.FeeId" +
                       " Inner Join Department D on D.deptId=S.deptId" +
                       " Inner Join Standard STD on STD.stdId=S.stdId" +
                       " Inner Join Division DIV on DIV.divId=S.divId" +
                       " Where D.deptId = " + CommonObj.checknullint(cmbFeeDept.SelectedValue) + " and FC.choice = 1 ";
                    if (cmbFeeStd.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and S.stdId = " + CommonObj.checknullint(cmbFeeStd.SelectedValue) + "";
                    }
                    if (cmbFeeReceiptbook.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " and FST.feeStructureId = " + CommonObj.checknullint(cmbFeeReceiptbook.SelectedValue) + "";
                    }
                    if (chkRTEFee.CheckState == CheckState.Checked)
                    {
                        SSQL += " And S.IsRTE = 1";
                    }

                    SSQL += " Order By deptOrder,S.stdid,S.divId,S.Grno,MF.ORDERINDEX ";
                }

                // MyDs is replaced by the query result, so the empty DataSet created earlier is
                // never exported.
                MyDs = DbConnectObj.GetDataSet(SSQL);

                // The export runs only when CommonObj.Checknullds accepts the DataSet. Otherwise
                // the click ends with no message.
                if (CommonObj.Checknullds(MyDs))
                {
                    Type oXLType = typeof(Microsoft.Office.Interop.Excel.Application);
                    string ReportName = "Exemption And Pending Fee Export";
                    CommonExcelExport(MyDs, ReportName, false, false, "", "");                  
                }
            }
            catch (Exception ex)
            {
                // An exception whose text contains "Class not registered" gets the
                // Excel-not-available message. Every other exception shows its own message.
                if (ex.ToString().Contains("Class not registered"))
                {
                    MessageBox.Show("Excel Not Avaliable !!! ", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Logging runs after either message, so each failure is recorded along with the
                // form name and method signature.
                AuditHelperObj.ErrorLog(Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }
    }
}
