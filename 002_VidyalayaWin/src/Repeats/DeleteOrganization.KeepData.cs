/*
 * Turns a value into SQL text: the digits of a whole number that fits a long, otherwise NULL.
 */
using VidyalayaWinFramework;
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;

namespace VidyalayaWin
{
    public partial class DeleteOrganization
    {
        private static string SqlId(object value)
        {
            long id;
            // For example, " 42" gives 42, while null or "4.5" gives NULL.
            if (value != null && long.TryParse(value.ToString(), out id))
            {
                return id.ToString();
            }
            return "NULL";
        }

    }
}
