/*
 * Declares more fields of the frmAdminUtility form: combo boxes for standard, receipt book and
 * department, an RTE fee check box, a shared SQL string field, and the database, common and audit
 * helper objects.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using System.Linq;

namespace VidyalayaWin
{
    public partial class frmAdminUtility
    {
        private ComboBox cmbFeeStd;
        private ComboBox cmbFeeReceiptbook;
        private ComboBox cmbFeeDept;
        private CheckBox chkRTEFee;
        private string SSQL = "";
        private DbConnect DbConnectObj;
        private Common CommonObj;
        private AuditHelper AuditHelperObj;        
    }
}
