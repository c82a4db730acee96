using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LordeLio.WinRAR
{
	/// <summary>
	/// Output は、圧縮処理、展開処理の抽象化クラスです。
	/// </summary>
	public abstract class Output
	{
		/// <summary>
		/// Output クラスの新しいインスタンスを初期化します。
		/// </summary>
		protected Output()
		{
		}
		
		/// <summary>
		/// プロセスに渡す、コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、コマンド。</returns>
		public abstract List<string> Build();
		
		/// <summary>
		/// 指定したパスが無いか、もしくはディレクトリへのパスの場合、WindowsPath準拠でフォルダを作成します。
		/// </summary>
		/// <param name="path">パス。</param>
		protected virtual void checkNewDirectory(string path, ref List<string> str)
		{
			try
			{
				// Trailing backslashes are stripped so a folder path like "C:\out\" is treated as
				// the folder itself and not as an empty final segment.
				path = path.TrimEnd('\\');
				// A path with an extension is taken as a file path, so only its parent folder is
				// checked or created.
				if (Path.HasExtension(path))
					path = Path.GetDirectoryName(path);
				
				DirectoryInfo dir = new DirectoryInfo(path);
				if (dir.Exists == false)
				{
					using (Notify notify = new Notify("\"" + path + "\"\rパスが存在しません。作成しますか？"))
					{
						if (DialogResult.OK == notify.ShowDialog())
						{
							// Timing picks between creating the folder now and emitting batch
							// lines that create it when the commands run.
							if (notify.Timing)
								dir.Create();
							else
								makeDirectoryCommand(path, ref str);
						}
						else
						{
							// Cancelling stops the caller's Build, which then gives no commands.
							throw new Exception("\"" + path + "\"\rパスが存在しません。");
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		protected void makeDirectoryCommand(string path, ref List<string> str)
		{
			try
			{
				// The timestamp gives the batch label a unique name, so several of these blocks in
				// one script do not clash unless made within the same second.
				string label = DateTime.Now.ToString("yyyyMMddHHmmss");
				
				// Appending \CON to the path makes the existence test succeed only for a folder, so
				// md is skipped when the folder is already there.
				str.Add("if exist \"" + path + "\\\"CON GOTO " + label);
				str.Add("md \"" + path + "\"");
				str.Add(":" + label);
			}
			catch (Exception)
			{
			}
		}
	}
}
