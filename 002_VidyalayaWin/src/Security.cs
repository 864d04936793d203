/*
 * Encrypt and Decrypt each return the string they are given, unchanged.
 */
namespace VidyalayaWin {
	public class Security
	{
		public static string Encrypt(string str)
		{
			return str;
		}
		public static string Decrypt(string str)
		{
			return str;
		}

	}
}
