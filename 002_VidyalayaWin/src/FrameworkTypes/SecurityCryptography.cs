namespace Sapphire.Ohu.BaseFramework.Security
{
    /// <summary>
    /// The portal's key encryption: the program's own (VidyalayaWin.Security).
    /// </summary>
    public static class SecurityCryptography
    {
        public static string EncryptString(string text)
        {
            return global::VidyalayaWin.Security.Encrypt(text);
        }
    }
}
