using System.Text;
using System.Windows.Forms;

namespace LordeLio.WinRAR.Compression
{
	/// <summary>
	/// FileTime は、保存ファイルの日時指定コマンド情報クラスです。
	/// </summary>
	public sealed class FileTime : ICommand
	{
		private Modification ModificationTime;
		private Creation CreationTime;
		private Access AccessTime;
		
		/// <summary>
		/// Modification は、ファイル更新日時を表します。
		/// </summary>
		public enum Modification
		{
			/// <summary>
			/// 1秒
			/// </summary>
			Highest = 4,
			/// <summary>
			/// 2秒
			/// </summary>
			High = 3,
			/// <summary>
			/// 5秒
			/// </summary>
			Normal = 2,
			/// <summary>
			/// 10秒
			/// </summary>
			Low = 1,
			/// <summary>
			/// 20秒
			/// </summary>
			Lowest = 0,
		};
		
		/// <summary>
		/// Creation は、時刻情報を、コピーする条件を示します。
		/// </summary>
		public enum Creation
		{
			/// <summary>
			/// 1秒 VanillaVista
			/// </summary>
			Highest = 4,
			/// <summary>
			/// 1秒 VanillaVista
			/// </summary>
			High = 3,
			/// <summary>
			/// 1秒 Windows2000,XP
			/// </summary>
			Normal = 2,
			/// <summary>
			/// 2秒 FAT File System
			/// </summary>
			Low = 1,
			/// <summary>
			/// 2秒
			/// </summary>
			No = 0,				// そのままの設定
		};
		
		/// <summary>
		/// Access は、アクセス日時を表します。
		/// </summary>
		public enum Access
		{
			/// <summary>
			/// 1秒 VanillaVista
			/// </summary>
			Highest = 4,
			/// <summary>
			/// 1秒 VanillaVista
			/// </summary>
			High = 3,
			/// <summary>
			/// 1秒 Windows2000,XP
			/// </summary>
			Normal = 2,
			/// <summary>
			/// 2秒 FAT File System
			/// </summary>
			Low = 1,
			/// <summary>
			/// そのままの設定
			/// </summary>
			No = 0,				// そのままの設定
		};
		
		/// <summary>
		/// FileTime クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="modification">保存日時。</param>
		/// <param name="creation">作成日時。</param>
		/// <param name="access">アクセス日時。</param>
		public FileTime(Modification modification, Creation creation, Access access)
		{
			ModificationTime = modification;
			CreationTime = creation;
			AccessTime = access;
		}
		
		/// <summary>
		/// プロセスに渡す、保存ファイルの日時指定コマンドを作成します。
		/// </summary>
		/// <returns>プロセスに渡す、保存ファイルの日時指定コマンド。</returns>
		public string getCommand()
		{
			return getMode();
		}
		
		/// <summary>
		/// .NET Frameworkの仕様により、テスト中。
		/// </summary>
		private string getMode()
		{
			// All three at Highest collapse into the single -TS switch.
			if (ModificationTime == Modification.Highest && CreationTime == Creation.Highest && AccessTime == Access.Highest)
				return "-TS ";
			
			StringBuilder str = new StringBuilder();
			// Modification is written only below Highest; GetHashCode of an enum returns its
			// numeric value, e.g. Low gives "-TSM1 ".
			if (ModificationTime != Modification.Highest)
				str.Append("-TSM" + ModificationTime.GetHashCode().ToString() + " ");
			
			// Creation and access are always written, even at value 0 or Highest, e.g. No gives
			// "-TSC0 ".
			str.Append("-TSC" + CreationTime.GetHashCode().ToString() + " ");
			str.Append("-TSA" + AccessTime.GetHashCode().ToString() + " ");
			
			return str.ToString();
		}
	}
}
