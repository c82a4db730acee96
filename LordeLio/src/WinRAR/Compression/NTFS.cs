using System.Text;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// NTFS は、WindowsNTの場合のみ有効な、圧縮設定クラスです。
	/// </summary>
	public sealed class NTFS : ICommand
	{
		private bool Security;			// セキュリティ属性
		private bool Stream;			// ミラーリングされたファイルシステムのデータストリーム
		
		/// <summary>
		/// NTFS クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="security">セキュリティ属性。</param>
		/// <param name="stream">ミラーリングされたファイルシステムのデータストリーム。</param>
		public NTFS(bool security, bool stream)
		{
			this.Security = security;
			this.Stream = stream;
		}
		
		/// <summary>
		/// プロセスに渡す、WindowsNT関連コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、WindowsNT関連コマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			// Each flag adds its own switch independently; both false gives an empty string.
			if (Security)
				str.Append("-OW ");
			if (Stream)
				str.Append("-OS ");
			
			return str.ToString();
		}
	}
}
