using System.Text.RegularExpressions;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Password は、圧縮時のパスワード設定クラスです。
	/// </summary>
	public sealed class Password : ICommand
	{
		private string PasswordKey;						// パスワード
		private bool Encrypt;							// リスト暗号化
		
		/// <summary>
		/// Password クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="Key">パスワード文字列。</param>
		/// <param name="encrypt">リストも暗号化するかどうか。</param>
		public Password(string Key, bool encrypt)
		{
			PasswordKey = Key;
			Encrypt = encrypt;
		}
		
		/// <summary>
		/// プロセスに渡す、パスワードコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、パスワードコマンド。</returns>
		public string getCommand()
		{
			// With Encrypt the -HP form is used, which also encrypts the file list; otherwise -P
			// protects only the data. A quote is written \" and the backslashes before it, or at
			// the end, are doubled, so the password stays one quoted argument.
			string key = Regex.Replace(Regex.Replace(PasswordKey, @"(\\*)""", @"$1$1\"""), @"(\\+)$", "$1$1");
			if (Encrypt)
				return "-HP\"" + key + "\" ";
			else
				return "-P\"" + key + "\" ";
		}
	}
}
