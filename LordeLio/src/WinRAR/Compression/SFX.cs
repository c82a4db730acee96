using System;
using System.Text;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// SFX は、自己解凍ファイルを作成する情報のクラスです。
	/// </summary>
	/// <remarks>
	/// クラスSFXは実装が不完全です。
	/// </remarks>
	[Obsolete("クラスSFXは実装が不完全です。")]
	public sealed class SFX : ICommand
	{
		private string icoFilePath;						// アイコンファイルのパス
		private string imgFilePath;						// 画像ファイルのパス
		private FileFormat Format;						// 形式
		
		/// <summary>
		/// SFX クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="format">ファイル形式。RAR or ZIP</param>
		public SFX(FileFormat format)
		{
			Format = format;
		}
		
		/// <summary>
		/// SFX クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="format">ファイル形式。RAR or ZIP</param>
		/// <param name="Path">設定ファイル。</param>
		public SFX(FileFormat format, string Path)
		{
			Format = format;
			// With one path the extension decides the slot: ".ico" in any case is the icon,
			// anything else the image.
			if (System.IO.Path.GetExtension(Path).ToLower() == ".ico")
				icoFilePath = Path;
			else
				imgFilePath = Path;
		}
		
		/// <summary>
		/// SFX クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="format">ファイル形式。RAR or ZIP</param>
		/// <param name="icoPath">アイコンファイルのパス。</param>
		/// <param name="imgPath">画像ファイルのパス。</param>
		public SFX(FileFormat format, string icoPath, string imgPath)
		{
			Format = format;
			icoFilePath = icoPath;
			imgFilePath = imgPath;
		}
		
		/// <summary>
		/// プロセスに渡す、SFX設定コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、SFX設定コマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			// Only SFXRAR selects the RAR module; every other format falls back to the ZIP module.
			if (Format == FileFormat.SFXRAR)
				str.Append("-sfxDefault.SFX ");
			else
				str.Append("-sfxzip.sfx ");
			
			// Icon and image options are written only when set, so an unset path adds nothing.
			if (icoFilePath != null)
				str.Append("-IICO\"" + icoFilePath + "\" ");
			if (imgFilePath != null)
				str.Append("-IIMG\"" + imgFilePath + "\" ");
			
			return str.ToString();
		}
	}
}
