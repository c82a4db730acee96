namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// Paths は、パス情報を正確に処理するクラスです。
	/// </summary>
	public sealed class Paths : ICommand
	{
		private PathsMode Mode;
		
		/// <summary>
		/// PathsMode は、パス情報の取り扱い方です。
		/// </summary>
		public enum PathsMode
		{
			/// <summary>
			/// 完全なパスを保持する。
			/// </summary>
			Full,				// 完全パスを保持する アーカイブ化されて入れば保持する。
			/// <summary>
			/// パス情報を処理しない。
			/// </summary>
			No,					// パス情報を処理しない。
			/// <summary>
			/// 絶対パス、ドライブ名を含める。
			/// </summary>
			Absolute			// 絶対パス、ドライブ名を含める。
		};
		
		/// <summary>
		/// Paths クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="mode">パスの処理モード。</param>
		public Paths(PathsMode mode)
		{
			Mode = mode;
		}
		
		/// <summary>
		/// プロセスに渡す、展開時の処理のコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、展開時の処理のコマンド。</returns>
		public string getCommand()
		{
			switch (Mode)
			{
				// Full and No both add nothing, so they give the same command line.
				case PathsMode.Full:
					return "";		// 特に指定しない
				case PathsMode.No:
					return "";		// 特に指定しない
				// Only Absolute writes a switch.
				case PathsMode.Absolute:
					return "-EP3 ";		// 確認 指定すれば完了
				default:
					return "";
			}
		}
	}
}
