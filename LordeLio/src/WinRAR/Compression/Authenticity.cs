namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Authenticity は、展開後のファイルに対して署名するコマンド情報クラスです。
	/// </summary>
	public sealed class Authenticity : ICommand
	{
		private bool Flag;
		
		/// <summary>
		/// Authenticity クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="flag">圧縮 or 展開時に署名するかどうか。</param>
		public Authenticity(bool flag)
		{
			Flag = flag;
		}
		
		/// <summary>
		/// プロセスに渡す、署名のコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、署名のコマンド。</returns>
		public string getCommand()
		{
			// A false flag yields an empty string, so adding this object then changes nothing.
			if (Flag)
				return "-AV ";
			else
				return "";
		}
	}
}
