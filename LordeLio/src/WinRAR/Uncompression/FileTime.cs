using System.Text;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// FileTime は、展開後のファイルに対して、時刻を設定する情報クラスです。
	/// </summary>
	public sealed class FileTime : ICommand
	{
		private bool Modification;			// 編集
		private bool Creation;				// 作成
		private bool Access;					// アクセス
		
		/// <summary>
		/// FileTime クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="modification">編集時刻を有効にするか。</param>
		/// <param name="creation">作成時刻を有効にするか。</param>
		/// <param name="access">アクセス時刻を有効にするか。</param>
		public FileTime(bool modification, bool creation, bool access)
		{
			Modification = modification;
			Creation = creation;
			Access = access;
		}
		
		/// <summary>
		/// プロセスに渡す、展開後時刻情報のコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、展開後時刻情報のコマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			
			// 編集時刻の指定
			if (Modification)
				str.Append("-TSM ");
			else
				str.Append("-TSM- ");
			
			// 作成時刻の指定
			if (Creation)
				str.Append("-TSC ");
			
			// アクセス時刻の指定
			if (Access)
				str.Append("-TSA ");
			
			return str.ToString();
		}
	}
}
