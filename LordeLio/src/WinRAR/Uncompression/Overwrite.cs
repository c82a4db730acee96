namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// Overwrite は、ファイル上書き時のモードクラスです。
	/// </summary>
	public sealed class Overwrite : ICommand
	{
		private OverwriteMode Mode;
		
		/// <summary>
		/// OverwriteMode
		/// </summary>
		public enum OverwriteMode
		{
			/// <summary>
			/// プロンプトを使用し、尋ねます。
			/// </summary>
			Ask = 0,		// 聞く
			/// <summary>
			/// プロンプトを使用せずに、すべてのファイルを上書きします。
			/// </summary>
			NoAsk,			// NoAsk
			/// <summary>
			/// 抽出されているファイルを自動的にスキップします。
			/// </summary>
			Skip,			// Skip
			/// <summary>
			/// コピー後に現在の日付をファイル名に追加することにより。
			/// </summary>
			Rename			// リネーム コピー後に現在の日付をファイル名に追加する。
		};
		
		/// <summary>
		/// Overwrite クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="mode">ファイル上書き時のモード。</param>
		public Overwrite(OverwriteMode mode)
		{
			Mode = mode;
		}
		
		public string getCommand()
		{
			switch (Mode)
			{
				case OverwriteMode.Ask:
					// Ask is the default, so no switch is written.
					return "";							// Default
				case OverwriteMode.NoAsk:
					return "-O+ ";
				case OverwriteMode.Skip:
					return "-O- ";
				case OverwriteMode.Rename:
				// Any unknown value falls back to Rename.
				default:
					return "-OR ";
			}
		}
	}
}
