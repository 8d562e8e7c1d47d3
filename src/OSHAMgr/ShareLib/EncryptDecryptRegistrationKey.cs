using System;
using System.Text;

namespace OSHAMgr.ShareLib
{
	/// <summary>
	/// EncryptDecryptRegistrationKey
	/// </summary>
	public class EncryptDecryptRegistrationKey
	{
		/// <summary>
		/// Puts each character of the key through Util.Translate and joins the results in order.
		/// </summary>
		public static string Decrypt(string key)
		{
			StringBuilder decrypted = new StringBuilder();
			foreach (char c in key)
			{
				decrypted.Append(Util.Translate(c.ToString()));
			}
			return decrypted.ToString();
		}
	}
}
