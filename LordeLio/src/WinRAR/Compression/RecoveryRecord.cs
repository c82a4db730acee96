namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// RecoveryRecord は、圧縮する際の、リカバリーレコード作成に関する設定クラスです。
	/// </summary>
	public sealed class RecoveryRecord : ICommand
	{
		/// <summary>
		/// Mode decides whether Value is read as a percentage or as a count.
		/// </summary>
		private Method Mode;													// 種類 パーセント or セクタ
		private uint Value;													// 設定値
		
		/// <summary>
		/// Method は、付加規格を表します。
		/// </summary>
		public enum Method
		{
			/// <summary>
			/// 容量対比 %
			/// </summary>
			Percent,		// %
			/// <summary>
			/// 個数 個
			/// </summary>
			Sector			// 個
		};
		
		/// <summary>
		/// RecoveryRecord クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="mode">付加規格。</param>
		/// <param name="value">設定値。</param>
		public RecoveryRecord(Method mode, uint value)
		{
			Mode = mode;
			Value = value;
		}
		
		/// <summary>
		/// プロセスに渡す、リカバリレコードコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、リカバリレコードコマンド。</returns>
		public string getCommand()
		{
			// リカバリーレコード設定
			// %
			// セクタ
			if (Mode == Method.Percent)
				return "-RR" + Value.ToString() + "P ";		// %
			else
				return "-RR" + Value.ToString() + " ";		// Count
		}
	}
}
