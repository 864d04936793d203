using System.Configuration;
using System.Drawing;

namespace VidyalayaWin.Properties
{
    #region Resources
    /// <summary>
    /// The program's images. No image ships with the code: each is a blank (transparent)
    /// placeholder of the size of a toolbar icon.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap GRID
        {
            get { return Blank(); }
        }

        internal static Bitmap Help
        {
            get { return Blank(); }
        }

        internal static Bitmap Youtube
        {
            get { return Blank(); }
        }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
    #endregion

    #region Settings
    /// <summary>
    /// The user's settings, kept in the per-user configuration file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>The language of the parents' card screen: 1 English, 2 Gujarati.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public string LngId
        {
            get { return (string)this["LngId"]; }
            set { this["LngId"] = value; }
        }
    }
    #endregion
}
