using System.Text;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// ErrorLog は、ログファイルの作成に関する設定です。
	/// </summary>
	public sealed class ErrorLog : ICommand
	{
		private string log = null;		// ログファイル名
		
		/// <summary>
		/// ErrorLog クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="path">ログファイルへのパス。</param>
		public ErrorLog(string path)
		{
			log = path;
		}
		
		/// <summary>
		/// プロセスに渡す、ログファイルに関するコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、ログファイルに関するコマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			
			// ログファイル作成指定
			if (log != null)
				str.Append("-ILOG\"" + log + "\" ");
			
			return str.ToString();
		}
	}
}
