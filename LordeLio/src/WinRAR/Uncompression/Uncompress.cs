/*
 * Builds one WinRAR extraction command line for each input archive. The switches from the command
 * list form a shared prefix. Each archive then adds its own switches from GeneralMiscellaneous,
 * chosen by its list position, followed by the archive path and the output folder. Before that,
 * the output folder is checked, and the Notify dialog decides whether it is created now or by
 * batch lines placed ahead of the commands. Any exception, including a cancelled dialog, makes
 * Build return null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

using static LordeLio.Support.Library;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// Uncompress は、指定したアーカイブ ファイルを解凍します。
	/// </summary>
	public sealed class Uncompress : Output
	{
		private string WinRAR;							// WinRAR
		private List<string> InputFiles;							// 入力データリスト
		private string Output;							// 出力ファイル
		public List<ICommand> command;					// 展開処理コマンド
		public GeneralMiscellaneous Miscellaneous;		// 展開時専用コマンド(汎用型)
		
		private bool PathIgnore;
		
		/// <summary>
		/// Uncompress クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="rar">WinRARパス</param>
		public Uncompress(string rar, List<string> list, string output, GeneralMiscellaneous miscellaneous, bool PathIgnore)
		{
			WinRAR = rar;
			InputFiles = list;
			Output = output;
			Miscellaneous = miscellaneous;
			
			this.PathIgnore = PathIgnore;
			
			command = new List<ICommand>();
		}
		
		/// <summary>
		/// プロセスに渡す、コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、コマンド。</returns>
		public override List<string> Build()
		{
			try
			{
				StringBuilder str = new StringBuilder();		// 文字列生成補助クラス
				// Folder-creation batch lines from checkNewDirectory go in first, so they come
				// before every extraction line.
				List<string> output = new List<string>();		// 出力用文字列リスト
				
				// なかったら作成する
				checkNewDirectory(Output, ref output);
				
				// X extracts with the archived paths, while E puts every file straight into the
				// output folder.
				if (PathIgnore == false)
					str.Append("\"" + WinRAR + "\" X ");		// 展開で対象のコマンドは、"X"
				else
					str.Append("\"" + WinRAR + "\" E ");
				
				for (int counter = 0; counter < command.Count; ++counter)
					str.Append(command[counter].getCommand());
				
				string previous = str.ToString();		// この地点まで生成した文字列を分割して保持
				for (int i = 0; i < InputFiles.Count; ++i)
				{
					str.Remove(0, str.Length);						// 初期化
					
					// Index i ties each archive to its entry in the GeneralMiscellaneous password
					// list, so that list must be at least as long as InputFiles.
					str.Append(Miscellaneous.getCommand(InputFiles[i], i));
					
					str.Append("\"" + InputFiles[i] + "\" ");		// ファイル
					str.Append("\"" + Output + "\"");				// 出力先
					
					output.Add((previous + str.ToString()).Trim());
				}
				return output;
			}
			catch (Exception)
			{
				return null;
			}
		}
		
		/// <summary>
		/// 指定したパスが無ければ、フォルダを作成します。
		/// </summary>
		/// <param name="path">パス。</param>
		protected override void checkNewDirectory(string path, ref List<string> str)
		{
			try
			{
				// Unlike the base method, no extension check is made here, so the whole output
				// path is always treated as a folder.
				path = path.TrimEnd('\\');
				
				DirectoryInfo dir = new DirectoryInfo(path);
				if (dir.Exists == false)
				{
					using (Notify notify = new Notify("\"" + path + "\"\rパスが存在しません。作成しますか？"))
					{
						if (DialogResult.OK == notify.ShowDialog())
						{
							if (notify.Timing)
								dir.Create();
							else
								makeDirectoryCommand(path, ref str);
						}
						else
						{
							// Cancelling stops Build, which then returns null.
							throw new Exception();
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
