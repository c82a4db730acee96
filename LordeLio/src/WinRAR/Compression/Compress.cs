using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using static LordeLio.Support.Library;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Compress は、指定したファイル、フォルダを指定したフォーマットに圧縮します。
	/// </summary>
	public sealed class Compress : Output
	{
		private string WinRAR;							// WinRAR
		private List<string> InputFiles;							// 入力データリスト
		private string Output;							// 出力ファイル
		private FileFormat Format;						// 形式
		private bool SeparateFlag;						// 区別フラグ。1つの圧縮につき、1つの入力オブジェクトにする。
		public List<ICommand> command;					// 圧縮時コマンド
		
		/// <summary>
		/// Compress クラスの新しいインスタンスを初期化します。
		/// </summary>
		public Compress(string rar, List<string> list, string output, FileFormat format, bool separate)
		{
			WinRAR = rar;
			InputFiles = list;
			Output = output;
			Format = format;
			SeparateFlag = separate;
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
				List<string> output = new List<string>();		// 出力用
				
				// 無ければ作る
				checkNewDirectory(Output, ref output);
				
				// コマンド部分作成
				str.Append("\"" + WinRAR + "\" A ");			// 圧縮なので "A" で固定
				// Options are appended in list order, so the order the caller adds ICommand
				// objects is the order they appear on the command line.
				for (int i = 0; i < command.Count; ++i)
					str.Append(command[i].getCommand());
				
				// When false, every input goes into one archive named after Output with its
				// extension swapped for the format's.
				if (SeparateFlag == false)
				{
					// すべてを一つにまとめる
					str.Append("\"" + Path.ChangeExtension(Output, getExtension()) + "\" ");	// 出力先
					
					for (int i = 0; i < InputFiles.Count; ++i)
						str.Append("\"" + InputFiles[i] + "\" ");				// ファイル入力。
					
					output.Add(str.ToString().Trim());
				}
				else
				{
					// The shared prefix, executable, A and options, is kept so each input gets its
					// own line reusing it.
					string base_str = str.ToString();	// コマンド部のみを入力する
					
					// それぞれをバラバラ
					for (int i = 0; i < InputFiles.Count; ++i)
					{
						str.Remove(0, str.Length);			// 初期化
						
						// For a file the archive name is Output plus the file's bare name, e.g.
						// "D:\out\" and "a.txt" give "D:\out\a.rar"; Output must end with a
						// separator for this to form a path.
						if (FileDirectoryFunction.IsType(InputFiles[i]) != FileDirectoryFunction.Type.Directory)
						{
							// ファイルだった場合
							str.Append("\"" + Output + Path.GetFileNameWithoutExtension(InputFiles[i]) + getExtension() + "\" ");	// 出力先
						}
						else
						{
							// フォルダだった場合: the archive is named after the whole folder name.
							str.Append("\"" + Output + Path.GetFileName(InputFiles[i].TrimEnd('\\')) + getExtension() + "\" ");	// 出力先
						}
						
						str.Append("\"" + InputFiles[i] + "\"");				// ファイル入力。
						
						output.Add((base_str + str.ToString()).Trim());
					}
				}
				return output;
			}
			catch (Exception e)
			{
				// Any failure shows its message and returns null, so callers must check for null
				// before using the list.
				MessageBox.Show(e.Message);
				return null;
			}
		}
		
		/// <summary>
		/// FileFormat に従った、拡張子を得ます。
		/// </summary>
		/// <returns>拡張子。</returns>
		private string getExtension()
		{
			// Both RAR and self-extracting RAR map to ".rar"; every other format maps to ".zip".
			if (Format == FileFormat.SFXRAR || Format == FileFormat.RAR)
				return ".rar";
			else
				return ".zip";
		}
	}
}
