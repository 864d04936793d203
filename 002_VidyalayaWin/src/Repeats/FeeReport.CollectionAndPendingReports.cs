/*
 * Declares the private fields shared by this part of FeeReport: a report file path and a title,
 * two integer selectors and a long id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;  
using Sapphire.Ohu.BusinessEntity;
using Sapphire.Ohu.DataAccess;
using System.Reflection;
using System.Globalization;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReport
    {
        private string rptFile;
        private string ReportTitle;
        private Int32 ReportSelection;
        private Int32 WithDetail;
        private long Sid;
    }
}
