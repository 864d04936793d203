using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.Office.Interop.Excel;

namespace VidyalayaWin
{
    public partial class ModMain
    {
    }
}
