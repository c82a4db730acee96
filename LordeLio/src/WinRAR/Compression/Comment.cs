/*
 * Writes the comment text to comment.txt in the directory GetExecutableDirectory returns, using
 * the chosen encoding. It then returns a -z switch naming that file, plus -fcu when the encoding
 * is Unicode. Empty text gives an empty string, and a drive or I/O failure shows a message and
 * gives null.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

using static LordeLio.Support.Library;
using Encoding = System.Text.Encoding;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Comment は、コメント情報クラスです。
	/// </summary>
	public sealed class Comment : ICommand
	{
		private string InputString;							// 入力コメント文字列
		private string Encode;							// コメントファイルのエンコード
		
		/// <summary>
		/// Comment クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="sentence">コメント文字列。</param>
		/// <param name="WriteEncode">出力エンコード。</param>
		public Comment(string sentence, string WriteEncode)
		{
			InputString = sentence;
			Encode = WriteEncode;
		}
		
		/// <summary>
		/// プロセスに渡す、コメント情報のコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、コメント情報のコマンド。</returns>
		public string getCommand()
		{
			try
			{
				// Empty text returns before any file is written, so an existing comment.txt is
				// left as it is.
				if (InputString.Length == 0)
					return "";
				
				// コメント部出力ファイルとして、アプリケーションディレクトリ上に出力
				string outputFile = FileDirectoryFunction.GetExecutableDirectory() + "comment.txt";
				//出力ファイルを開く
				using (StreamWriter writer = new System.IO.StreamWriter(outputFile, false, Encoding.GetEncoding(Encode)))
				{
					// 書き込み
					writer.Write(InputString);
					// 出力
					writer.Flush();
					// ファイルを閉じる
					writer.Close();
				}
				
				StringBuilder str = new StringBuilder();
				
				str.Append("-z\"" + outputFile + "\" ");							// ファイルの内容をコメントに
				if (Encoding.GetEncoding(Encode) == Encoding.Unicode)
					str.Append("-fcu ");											// Unicode 設定ならば、このコマンド追加
				
				return str.ToString();
			}
			catch (DriveNotFoundException)
			{
				// DriveNotFoundException derives from IOException, so it must be caught first to
				// keep its own message.
				MessageBox.Show("使用できないドライブ、または共有にコメントファイルを出力しようとしています。\nコメントの出力先を変更してください。");
				return null;
			}
			catch (IOException)
			{
				MessageBox.Show("コメントファイルの出力先ディスクに十分な空き領域がありません。");
				return null;
			}
		}
	}
}
