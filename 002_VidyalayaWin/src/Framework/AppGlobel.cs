using System.Web;
using System.Web.Caching;

namespace VidyalayaWin
{
    /// <summary>
    /// The values the whole program shares once the user has logged in: the keyed store Cache
    /// (user, role, organization, department, language, year, menu ...) and the department and
    /// licence number the search dialogs and the support screens read.
    /// </summary>
    public static class AppGlobel
    {
        #region Shared values
        public static readonly Cache Cache = HttpRuntime.Cache;
        public static long gVarDeptId;
        public static string gVarSchoolLicenceNo = string.Empty;
        #endregion
    }
}
