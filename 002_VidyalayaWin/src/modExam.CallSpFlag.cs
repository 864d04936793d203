/*
 * Adds one public static integer to the partial modExam class, giving the whole program one shared
 * value that any code can read or change.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows;
using System.Net.Mail;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using CrystalDecisions.Shared;
using Sapphire.Ohu.BusinessEntity.Framework;
using Sapphire.Ohu.BaseFramework;
using Microsoft.Reporting.WinForms;
using System.Security.Cryptography;

namespace VidyalayaWin
{
    public partial class modExam
    {
        /// <summary>
        /// Being static, it belongs to the class rather than to any instance, and it holds 0 until
        /// some code assigns it.
        /// </summary>
        public static int gVarCallSP;

    }
}
