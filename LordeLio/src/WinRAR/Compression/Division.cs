using System;
using System.Text;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// Division は、圧縮時の、生成ファイル分割設定クラスです。
	/// </summary>
	public sealed class Division : ICommand
	{
		private uint Value;								// 数値
		private Unit Size;								// サイズ基準
		private Default Templete;						// テンプレート
		private bool OldVolume;							// old_style...設定
		private bool Pause;								// 圧縮ファイル作成後、停止
		
		/// <summary>
		/// Default は、分割サイズのテンプレートです。
		/// </summary>
		public enum Default
		{
			/// <summary>
			/// フロッピーディスク[3.5]に書き込める最大サイズ 1457664B。
			/// </summary>
			FD,
			/// <summary>
			/// ZIPファイルMAX 98078KB。
			/// </summary>
			ZIP,
			/// <summary>
			/// CD-R[650MB] MAX 650MB。
			/// </summary>
			CD650,
			/// <summary>
			/// CD-R[700MB] MAX 700MB。
			/// </summary>
			CD700,
			/// <summary>
			/// テンプレートは使用しない。
			/// </summary>
			No			// テンプレートをしない。
		};
		
		/// <summary>
		/// Unit は、分割に用するときの単位を表す。K,M,G,Tは、2の乗数。大文字のとき10の乗数。
		/// </summary>
		public enum Unit
		{
			/// <summary>
			/// Byte
			/// </summary>
			Byte,
			/// <summary>
			/// 1024Byte = 1KByte
			/// </summary>
			KByte,
			/// <summary>
			/// 1024KByte = 1TByte
			/// </summary>
			TByte,
			/// <summary>
			/// 1024KByte = 1MByte
			/// </summary>
			MByte,
			/// <summary>
			/// 1000KByte = 1MByte
			/// </summary>
			MMByte,
			/// <summary>
			/// 1024MByte = 1GByte
			/// </summary>
			GByte,
			/// <summary>
			/// 1000MByte = 1GByte
			/// </summary>
			BGByte,
			/// <summary>
			/// 設定しない。
			/// </summary>
			No
		};
		
		/// <summary>
		/// Division クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="unit">単位。</param>
		/// <param name="value">サイズ。</param>
		/// <param name="old">old コマンドを使用するか。</param>
		/// <param name="pause">完了後プロセスを一時停止するか。</param>
		public Division(Unit unit, uint value, bool old, bool pause)
		{
			Size = unit;
			Templete = Default.No;
			Value = value;
			OldVolume = old;
			Pause = pause;
		}
		
		/// <summary>
		/// Division クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="templete">テンプレート。</param>
		/// <param name="old">old コマンドを使用するか。</param>
		/// <param name="pause">完了後プロセスを一時停止するか。</param>
		public Division(Default templete, bool old, bool pause)
		{
			Size = Unit.No;
			Templete = templete;
			Value = 0;
			OldVolume = old;
			Pause = pause;
		}
		
		/// <summary>
		/// プロセスに渡す、圧縮時ファイル分割コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、圧縮時ファイル分割コマンド。</returns>
		public string getCommand()
		{
			StringBuilder str = new StringBuilder();
			
			// サイズ指定あり
			if (Templete == Default.No && Size != Unit.No)
				str.Append("-V" + Value.ToString() + getSize());
			else if (Templete != Default.No && Size == Unit.No)
				str.Append(getTempleteSize());
			
			// -VN old file naming
			if (OldVolume)
				str.Append("-VN ");
			// -VP pause...
			if (Pause)
				str.Append("-VP ");
			
			return str.ToString();
		}
		
		/// <summary>
		/// 分割サイズターミネータを取得します。
		/// </summary>
		/// <returns>分割サイズターミネータ。</returns>
		private string getSize()
		{
			switch (Size)
			{
				case Unit.Byte:
					// Lower case suffixes count in 1024 steps and upper case ones in 1000 steps,
					// matching the Unit enum remarks.
					return "b ";
				case Unit.KByte:
					return "k ";
				case Unit.TByte:
					// TByte yields no suffix, so the value is written with no unit letter.
					return " ";
				case Unit.MByte:
					return "m ";
				case Unit.MMByte:
					return "M ";
				case Unit.GByte:
					return "g ";
				case Unit.BGByte:
					return "G ";
				case Unit.No:
				default:
					return "";
			}
		}
		
		/// <summary>
		/// テンプレート設定を取得します。
		/// </summary>
		/// <returns>正しいテンプレートコマンド、不正な場合は""。</returns>
		private string getTempleteSize()
		{
			switch (Templete)
			{
				case Default.FD:
					// Each template is a fixed size string; FD gives an exact byte count and the
					// CD templates are in megabytes.
					return "-V1457664b ";
				case Default.ZIP:
					return "-V98078k ";
				case Default.CD650:
					return "-V650m ";
				case Default.CD700:
					return "-V700m ";
				case Default.No:
				default:
					return "";
			}
		}
	}
}
