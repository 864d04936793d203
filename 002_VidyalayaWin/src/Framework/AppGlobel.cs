using System;
using System.Collections.Generic;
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
        public static readonly AppCache Cache = new AppCache();
        public static long gVarDeptId;
        public static string gVarSchoolLicenceNo = string.Empty;
        #endregion
    }

    /// <summary>
    /// The keyed store behind AppGlobel.Cache, with the members of System.Web's Cache the code
    /// calls. System.Web's own Cache starts Mono's ASP.NET configuration, after which
    /// ConfigurationManager no longer reads App.config in an application domain of its own.
    /// </summary>
    public sealed class AppCache
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string key]
        {
            get { object value; lock (values) return values.TryGetValue(key, out value) ? value : null; }
            set { Insert(key, value); }
        }

        public void Insert(string key, object value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            lock (values)
                values[key] = value;
        }

        public void Insert(string key, object value, CacheDependency dependencies, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            Insert(key, value);
        }
    }
}
