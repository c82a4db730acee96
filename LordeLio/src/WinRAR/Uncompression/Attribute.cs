using System;
using System.Text;

namespace LordeLio.WinRAR.Uncompression
{
	/// <summary>
	/// Attribute は、属性制御を行います。
	/// </summary>
	public sealed class Attribute : ICommand
	{
		private bool Archive;			// アーカイブ属性処理
		private bool Security;			// WindowsNT
		private bool Compressed;		// 非圧縮の再圧縮
		
		/// <summary>
		/// Attribute クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="archive">アーカイブ属性。属性を消すかどうか。</param>
		/// <param name="security">NTセキュリティ属性。属性を有効にするかどうか。</param>
		/// <param name="compressed">再圧縮。</param>
		public Attribute(bool archive, bool security, bool compressed)
		{
			this.Archive = archive;
			Security = security;
			Compressed = compressed;
		}
		
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			
			// アーカイブ属性(ビットがセットされていると、属性をクリア)
			if (Archive)
				str.Append("-AC ");
			
			// WindowsNTセキュリティ属性
			if (Security)
				str.Append("-OW ");
			
			// 非圧縮の再圧縮
			if (Compressed)
				str.Append("-OC ");
			
			return str.ToString();
		}
	}
}
