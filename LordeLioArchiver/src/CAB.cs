using System;
using System.Text;
using System.Runtime.InteropServices;


namespace LordeLio.Archiver
{
	/// <summary>
	/// CAB32.DLL lib
	/// Just interface to CAB32.DLL (DLL unput)
	/// Archive format: .cab[.lzh,.taz(Only decompression)]
	/// </summary>
	public sealed class CAB : ArchiveType
	{
		[DllImport("CAB32.DLL", ExactSpelling = true)]
		private static extern ushort CabGetVersion();
		[DllImport("CAB32.DLL", ExactSpelling = true)]
		private static extern bool CabGetRunning();
		[DllImport("CAB32.DLL", ExactSpelling = true)]
		private static extern int CabGetFileCount([MarshalAs(UnmanagedType.LPStr)] string _szFileName);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		private static extern bool CabCheckArchive([MarshalAs(UnmanagedType.LPStr)] string _szFileName, int _iMode);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		public static extern int CabFindFirst(IntPtr _harc, string _szWildName, ref Function.INDIVIDUALINFO lpSubInfo);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		public static extern int CabFindNext(IntPtr _harc, ref Function.INDIVIDUALINFO lpSubInfo);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		private static extern IntPtr CabOpenArchive(IntPtr _hwnd, [MarshalAs(UnmanagedType.LPStr)] string _szFileName, uint _dwMode);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		private static extern int CabCloseArchive(IntPtr _harc);
		[DllImport("CAB32.DLL", ExactSpelling = true, CharSet = CharSet.Ansi)]
		public static extern int CabGetFileName(IntPtr _harc, StringBuilder _lpBuffer, int _nsize);
		[DllImport("kernel32", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern uint SearchPath([MarshalAs(UnmanagedType.LPTStr)]string lpPath, [MarshalAs(UnmanagedType.LPTStr)]string lpFileName, [MarshalAs(UnmanagedType.LPTStr)]string lpExtension, uint nBufferLength, [MarshalAs(UnmanagedType.LPTStr)]StringBuilder lpBuffer, out IntPtr lpFilePart);

		/// <summary>
		/// Archive class for CAB32.DLL
		/// </summary>
		/// <param name="ArchiveName">The archive file name (full path)</param>
		public CAB(string ArchiveName)
		{
			this.exist = SearchPath(null, "CAB32.DLL", null, 0, null, out this.pathPtr);
			ArchivePath = ArchiveName;
		}

		/// <summary>
		/// Archive class for CAB32.DLL
		/// </summary>
		public CAB()
		{
			this.exist = SearchPath(null, "CAB32.DLL", null, 0, null, out this.pathPtr);
		}
		/// <summary>
		/// Get dll version
		/// </summary>
		/// <returns>Dll version number (e.g. 458(=4.58))</returns>
		public override int GetVersion()
		{
			if (this.exist > 0)
				return CabGetVersion();
			else
				return 0;
		}
		/// <summary>
		/// Get dll version
		/// </summary>
		/// <returns>Dll version number (e.g. 4.58)</returns>
		public string GetVersionFull()
		{
			if (this.exist == 0)
				return "";
			double v = CabGetVersion();
			return Convert.ToString(v / 100);
		}

		/// <summary>
		/// Gets the number of files.
		/// </summary>
		/// <param name="ArcivePath">The arciv path.(full path)</param>
		/// <returns>
		///File count in archive
		///-1:[Error]DLL is not exist, -2:[Error]Other thread is running
		///-3:[Error]Specified file is not exist, -4:[Error]Specified file is not archive file
		/// </returns>
		public int GetFileCountInArchive(string ArcivePath)
		{
			/* Check DLL exist */
			if (this.exist == 0)//not exist
				return -1;
			if (CabGetRunning() == true)//dll is running
				return -2;
			if (System.IO.File.Exists(ArcivePath) == false)//file doesn't exist
				return -3;
			if (CabCheckArchive(ArcivePath, 1) == false)//not archive file
				return -4;
			return CabGetFileCount(ArcivePath);
		}

		/// <summary>
		/// Get archive path
		/// </summary>
		/// <returns>file path (if this archive file have archived by folder, it's folder name)</returns>
		public override string GetArchivePath()
		{
			return this.ArchivePath;
		}
		/// <summary>
		/// Checks the archive.
		/// </summary>
		/// <param name="ArchiveName">Name of the archive.</param>
		/// <param name="Mode">0 is quick check; 1 is detailed check</param>
		/// <returns>If archive file is wrong return false</returns>
		/// <remarks>
		///This method check file that we want to read is archive file.
		///Quick check only inspect dll head, but detailed check inspect all contents in archive.
		///When file isn't archive file this method return false.
		/// </remarks>
		public bool GetCheckArchive(string ArchiveName, int Mode)
		{
			return CabCheckArchive(ArchiveName, Mode);
		}
  
		  /// <summary>
		///   関数が成功した場合、アーカイブファイルのハンドル値。この値は読み
		///   み出しアーカイブとすべてのAPIで使用されて使用されることになるでしょ
		///  う。一方、関数がエラーを返した場合、この値は哲ゼロです。
		/// </summary>
		/// <remarks>
		/// 指定したアーカイブファイルを展開／読み出し用に開き、ファイルハンドル
		/// を取得する。
		/// </remarks>
		public override IntPtr OpenArchive()
		{
			return CabOpenArchive(IntPtr.Zero, ArchivePath, 0);
		}

		/// <summary>
		/// Close archive file opened by OpenArchive() for share writting.
		/// </summary>
		/// <param name="hArc">A valid archive handle returned by the OpenArchive function 　(OpenArchive)</param>
		/// <returns>If can't close archive file this function return 1</returns>
		public override int CloseArchive(IntPtr hArc)
		{
			return CabCloseArchive(hArc);
		}
		/// <summary>
		/// Search a first file in archive.
		/// </summary>
		/// <param name="hArc">A valid archive handle returned by the OpenArchive function 　(OpenArchive)</param>
		/// <param name="_szWildName">The name of the file that you search for in archive [max 256 byte]</param>
		/// <param name="Info">INDIVIDUALINFO infomation</param>
		/// <returns>If search correct this function return 0.Other case return error status.</returns>
		/// <remarks>
		///This function find out first file in archive file. And this function must use
		///with other function that search file in archive.At first, must search in this order.
		///First, FindFirst function search and entry into the archive.Next, FindFirst 
		///function search a lolling second file or directory.
		///If file search and find in archive file then this function return 0. Other case return 1
		/// </remarks>
		public override int FindFirst(IntPtr hArc, string _szWildName, ref Function.INDIVIDUALINFO Info)
		{
			return CabFindFirst(hArc, _szWildName, ref Info);
		}
		/// <summary>
		/// Search a second file in archive.
		/// </summary>
		/// <param name="hArc">A valid archive handle returned by the OpenArchive function 　(OpenArchive)</param>
		/// <param name="Info">INDIVIDUALINFO infomation</param>
		/// <returns>If search correct this function return 0.Other case return error status.</returns>
		/// <remarks>
		/// This function must used with FindFirst function that is setting archive for search
		/// if FindFirst function search all of archive file, this function find out second file
		/// or directory. And repeat this process while error return.So use this function, this
		/// function must return over 0. Other case can't get file.
		/// </remarks>
		public override int FindNext(IntPtr hArc, ref Function.INDIVIDUALINFO Info)
		{
			return CabFindNext(hArc, ref Info);
		}


		/// <summary>
		///     Get Infomation about archive file.
		/// </summary>
		/// <param name="hArc">A valid archive handle returned by the OpenArchive function 　(OpenArchive)</param>
		/// <returns>if success return 0.</returns>
		public override int GetFileName(IntPtr hArc, StringBuilder _lpBuffer, int _nsize)
		{
			return CabGetFileName(hArc, _lpBuffer, _nsize);
		}
	}
}
