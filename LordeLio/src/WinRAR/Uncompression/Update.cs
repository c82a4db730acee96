namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// Update は、展開ファイルに関する挙動を操作するクラスです。
	/// </summary>
	public sealed class Update : ICommand
	{
		private UpdateMode Mode;
		
		/// <summary>
		/// UpdateMode は、そのファイルはすでにあるか?という挙動列挙体です。
		/// </summary>
		public enum UpdateMode
		{
			/// <summary>
			/// 無条件置き換え
			/// </summary>
			Replace = 0,			// Replace files
			/// <summary>
			/// 設定日時が新しい場合のみ。
			/// </summary>
			Update,					// Update files  新しいだけ更新する
			/// <summary>
			/// 既に存在するファイルのみ新しいバージョンを取り出す。
			/// </summary>
			Fresh					// Fresh files 既存ファイルの更新
		};
		
		public Update(UpdateMode mode)
		{
			Mode = mode;
		}
		
		public string getCommand()
		{
			switch (Mode)
			{
				case UpdateMode.Replace:
					// Replace is the default, so it adds no switch.
					return "";
				case UpdateMode.Update:
					return "-U ";
				case UpdateMode.Fresh:
				// Any value outside the enum is treated as Fresh.
				default:
					return "-F ";
			}
		}
	}
}
