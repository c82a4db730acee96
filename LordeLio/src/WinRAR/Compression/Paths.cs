namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Paths は、気フォルダ、ファイルの処理法のコマンド情報クラスです。
	/// </summary>
	public sealed class Paths : ICommand
	{
		private Method Mode;
		
		/// <summary>
		/// Method は、フォルダの処理法を表します。
		/// </summary>
		public enum Method
		{
			/// <summary>
			/// フォルダ構造を保持する。
			/// </summary>
			Relative,		// フォルダの構造を保持する。
			/// <summary>
			/// 完全なパスファイル名を保持する。
			/// </summary>
			Full,			// 完全なパスファイル名を保持する。
			/// <summary>
			/// ベースフォルダのすべての位置を削除する。
			/// </summary>
			NoPaths,		// ベースフォルダのすべての位置を削除する。
			/// <summary>
			/// ドライブ名を含む完全なパスを保持する。
			/// </summary>
			IncludeDrivePath	// ドライブ名を含む完全なパスを保持する。
		};
		
		/// <summary>
		/// Paths クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="mode">ディレクトリ情報の処理方法。</param>
		public Paths(Method mode)
		{
			Mode = mode;
		}
		
		/// <summary>
		/// プロセスに渡す、ディレクトリ情報の処理コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、ディレクトリ情報の処理コマンド。</returns>
		public string getCommand()
		{
			switch (Mode)
			{
				// Each mode maps to one -EP variant; an undefined value yields no switch.
				case Method.Relative:
					return "-EP1 ";
				case Method.Full:
					return "-EP2 ";
				case Method.NoPaths:
					return "-EP ";
				case Method.IncludeDrivePath:
					return "-EP3 ";
				default:
					return "";
			}
		}
	}
}
