using System.Text;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// AdvancedMiscellaneous は、一部だが、汎用型では設定できない高度設定クラスです。
	/// </summary>
	public sealed class AdvancedMiscellaneous : ICommand
	{
		private bool Authenticity;		// 認証
		private bool Yes;				// all "yes"
		
		/// <summary>
		/// AdvancedMiscellaneous クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="authenticity">署名するかどうか。</param>
		public AdvancedMiscellaneous(bool authenticity, bool yes)
		{
			Authenticity = authenticity;
			Yes = yes;
		}
		
		/// <summary>
		/// プロセスに渡す、その他高度な設定のコマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、その他高度な設定のコマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			
			// 署名
			if (Authenticity)
				str.Append("-AV ");
			
			// Yes 汎用型指定による、プロンプトによる指定判定回避
			if (Yes)
				str.Append("-Y ");
			
			return str.ToString();
		}
	}
}
