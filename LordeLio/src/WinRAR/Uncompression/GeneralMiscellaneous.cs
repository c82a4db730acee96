using System.Collections.Generic;

using LordeLio.Archiver;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// GeneralMiscellaneous は、折りたたみ展開時専用のコマンド情報クラスです。
	/// </summary>
	public sealed class GeneralMiscellaneous
	{
		private List<string> Passwords;			// アーカイブごとのパスワード
		private bool SubFolder = true;			// フォルダ内のサブフォルダを展開
		private bool Broken;					// 破損ファイルを残す
		private uint Count;						// サブフォルダの再帰の深さ
		
		/// <summary>
		/// GeneralMiscellaneous クラスの新しいインスタンスを初期化します。
		/// </summary>
		public GeneralMiscellaneous(List<string> passwords, bool sub, bool broken, uint count)
		{
			Passwords = passwords;
			SubFolder = sub;
			Broken = broken;
			Count = count;
		}
		
		#region GetObject
		/// <summary>
		/// 最頻出アーカイブフォーマットを元に、インスタンスを取得します。
		/// </summary>
		/// <param name="filename">ファイルパス。</param>
		/// <returns>正しいArchiveTypeのインスタンス、不正ならnull。</returns>
		ArchiveType GetCountObject(string filename)
		{
			// The format is read from the file itself; GetArchiveInterface maps its extension to the
			// class, and an unknown one yields null.
			return Function.GetArchiveInterface(Function.GetArchiveExtension(filename), filename);
		}
		#endregion GetObject
		
		#region getCommand
		/// <summary>
		/// WinRAR解凍時の実コマンドを取得します。
		/// </summary>
		/// <param name="path">パス。</param>
		/// <param name="index">パスワードリストでの位置。</param>
		/// <returns>WinRAR解凍時の実コマンド。</returns>
		public string getCommand(string path, int index)
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			
			// フォルダを再帰的に解凍
			if (SubFolder == true)
			{
				// A depth of 0 means no limit, so -AD is always added.
				if (Count == 0)				// 無制限
					str.Append("-AD ");
				else						// 回数指定
				{
					// 回数に従った要素数でないならば、さらにサブフォルダを解凍
					long amount = Function.GetObjectCount(GetCountObject(path));
					// -AD is added when the count is 0 or above the depth limit, e.g. limit 2 with
					// 5 entries adds it.
					if (amount == 0 || Count < amount)
						str.Append("-AD ");
				}
			}
			
			// 破損ファイルを保持する設定
			if (Broken)
				str.Append("-BK ");
			
			// パスワードのある行だけ、その書庫のパスワードを指定
			if (Passwords[index].Length != 0)
				str.Append(new LordeLio.WinRAR.Compression.Password(Passwords[index], false).getCommand());
			
			return str.ToString();
		}
		#endregion getCommand
	}
}
