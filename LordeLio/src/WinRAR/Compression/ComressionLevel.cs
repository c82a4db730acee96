namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// ComressionLevel は、URAR圧縮率設定クラスです。
	/// </summary>
	public sealed class ComressionLevel : ICommand
	{
		/// <summary>
		/// The value is passed through unchecked, so any byte range limit is up to the caller.
		/// </summary>
		private byte Value;				// 値
		
		/// <summary>
		/// ComressionLevel クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="value">圧縮率。</param>
		public ComressionLevel(byte value)
		{
			Value = value;
		}
		
		/// <summary>
		/// プロセスに渡す、圧縮率コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、圧縮率コマンド。</returns>
		public string getCommand()
		{
			// 圧縮率設定(-M圧縮率)
			// 0 : 無圧縮、格納のみ
			// 1 : 速度は最速、圧縮率最低
			// 3 : 標準
			// 5 : 圧縮率高め
			return "-M" + Value.ToString() + " ";
		}
	}
}
