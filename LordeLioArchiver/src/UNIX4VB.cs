/*
 * Detects an archive's format and counts the distinct top-level files and folders in it by calling
 * per-format native archiver DLLs through P/Invoke. Function holds the static entry points.
 * GetObjectCount picks an ArchiveType from the file's extension, or else from GetArchiveExtension,
 * which probes each DLL that SearchPath can locate in turn; GetArchiveInterface then maps the
 * extension to a subclass. Each ArchiveType subclass records at construction whether its DLL is on
 * the search path and wraps the same open, find-first, find-next, get-name and close calls.
 * Callers check GetVersion for a nonzero value before opening and close each handle that
 * OpenArchive returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;


namespace LordeLio.Archiver
{
    /// <summary>
    /// 圧縮／解凍を行う関数
    /// </summary>
    public abstract class Function
    {
        /// <summary>
        /// ファイルパスの最大長
        /// </summary>
        public const int FNAME_MAX32 = 512;

        /// <summary>
        /// Static imports used for probing in GetArchiveExtension. A P/Invoke library is loaded
        /// only on the first call into it, so GetArchiveExtension calls these only after SearchPath
        /// has found the DLL. ExactSpelling binds to exactly these export names with no A or W
        /// suffix, and the LPStr string parameters are marshalled as ANSI in the system code page.
        /// </summary>
        [DllImport("UNLHA32.DLL", EntryPoint = "UnlhaGetVersion", ExactSpelling = true)]
        static extern UInt16 UnlhaGetVersion();
        /// <summary>
        /// The second argument is a mode flag passed straight to the DLL; the check calls in
        /// Function pass 1, while the per-format GetCheckArchive methods forward a value chosen by
        /// the caller.
        /// </summary>
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaCheckArchive")]
        static extern bool UnlhaCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        /// <summary>
        /// Same pair as for UNLHA32: a version getter and a check routine that takes the file name
        /// and the mode flag.
        /// </summary>
        [DllImport("UNRAR32.DLL", EntryPoint = "UnrarGetVersion", ExactSpelling = true)]
        static extern UInt16 UnrarGetVersion();
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarCheckArchive")]
        static extern bool UnrarCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        /// <summary>
        /// UnZipGetVersion is the one version getter that GetArchiveExtension consults: the ZIP
        /// probe runs only when it returns more than 79.
        /// </summary>
        [DllImport("UNZIP32.DLL", EntryPoint = "UnZipGetVersion", ExactSpelling = true)]
        static extern UInt16 UnZipGetVersion();
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipCheckArchive")]
        static extern bool UnZipCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("7-ZIP32.DLL", EntryPoint = "SevenZipGetVersion", ExactSpelling = true)]
        static extern UInt16 SevenZipGetVersion();
        /// <summary>
        /// Unlike the bool checks, this returns an int type code; GetArchiveExtension maps only
        /// codes 1 and 2 and lets any other value fall through to the next DLL.
        /// </summary>
        [DllImport("7-ZIP32.DLL", EntryPoint = "SevenZipGetArchiveType", ExactSpelling = true)]
        static extern int SevenZipGetArchiveType([MarshalAs(UnmanagedType.LPStr)]string _szFileName);
        [DllImport("7-ZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SevenZipCheckArchive")]
        static extern bool SevenZipCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("CAB32.DLL", EntryPoint = "CabGetVersion", ExactSpelling = true)]
        static extern UInt16 CabGetVersion();
        [DllImport("CAB32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "CabCheckArchive")]
        static extern bool CabCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("TAR32.DLL", EntryPoint = "TarGetVersion", ExactSpelling = true)]
        static extern UInt16 TarGetVersion();
        /// <summary>
        /// Type codes 1 to 7 each map to an extension in GetArchiveExtension; any other value falls
        /// through to the ARJ probe.
        /// </summary>
        [DllImport("TAR32.DLL", EntryPoint = "TarGetArchiveType", ExactSpelling = true)]
        static extern int TarGetArchiveType([MarshalAs(UnmanagedType.LPStr)]string _szFileName);
        [DllImport("TAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "TarCheckArchive")]
        static extern bool TarCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        /// <summary>
        /// The DLL name here matches the name that GetArchiveExtension passes to SearchPath before
        /// calling into it.
        /// </summary>
        [DllImport("UNARJ32J.DLL", EntryPoint = "UnarjGetVersion", ExactSpelling = true)]
        static extern UInt16 UnarjGetVersion();
        [DllImport("UNARJ32J.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnarjCheckArchive")]
        static extern bool UnarjCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        /// <summary>
        /// Used only as an existence test. Called with a zero buffer length and a null buffer,
        /// SearchPath returns the buffer size it would need when it finds the file and 0 when it
        /// does not, so a nonzero result means the DLL can be located through the system search
        /// order used when lpPath is null. CharSet.Auto selects SearchPathW on current Windows.
        /// </summary>
        [DllImport("KERNEL32", EntryPoint = "SearchPath", CharSet = CharSet.Auto, SetLastError = true)]
        static extern UInt32 /*DWORD*/ SearchPath([MarshalAs(UnmanagedType.LPTStr)] string lpPath, [MarshalAs(UnmanagedType.LPTStr)] string lpFileName, [MarshalAs(UnmanagedType.LPTStr)] string lpExtension, UInt32 /*DWORD*/ nBufferLength, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpBuffer, out IntPtr /*LPTSTR**/ lpFilePart);


        /// <summary>
        /// アーカイブに含まれる最上位のオブジェクト（フォルダ＋ファイル）数を求める
        /// </summary>
        /// <param name="Iarc">対象アーカイブ</param>
        /// <returns>オブジェクト数 or 0（引数が null）or -1（DLL未存在）or -2（オープン失敗）</returns>
        public static int GetObjectCount(ArchiveType Iarc)
        {
            // A null argument gives 0, the same value an archive with no entries gives, so 0 alone
            // does not tell the two cases apart.
            if (Iarc == null) return 0;

            // GetVersion returns 0 when the subclass found no DLL, so this check must come before
            // OpenArchive, whose call into a library that cannot be loaded would throw instead of
            // returning.
            if (Iarc.GetVersion() == 0) return -1;

            // OpenArchive uses the path given to the subclass constructor. An IntPtr.Zero handle
            // means the DLL did not open the archive, and in that case there is nothing to close.
            IntPtr hArc = Iarc.OpenArchive();
            if (hArc == IntPtr.Zero) return -2;

            // The DLL writes each entry's details into this buffer. Its fields are private, so the
            // loop reads names through GetFileName instead. The struct has the default sequential
            // layout with ANSI fixed-size strings: the name takes FNAME_MAX32 + 1 = 513 bytes,
            // followed by 3 bytes of padding (516 in all), then two 8-byte strings.
            INDIVIDUALINFO iFi = new INDIVIDUALINFO();
            // Holds each distinct first path segment; Contains scans the list linearly for each
            // entry.
            List<string> fList = new List<string>();

            // The "*.*" wildcard asks for every entry. A return of -1 means nothing matched, so
            // the loop is skipped and the count is 0.
            if(Iarc.FindFirst(hArc,"*.*",ref iFi) != -1)
            {
                // A do/while loop is used because FindFirst has already positioned on the first
                // entry, which must be handled before FindNext moves on.
                do
                {
                    // A fresh 256-character builder is made for each entry, and the same 256 is
                    // passed as the size so the DLL writes no more than the builder holds.
                    StringBuilder tmpFile = new StringBuilder(256);
                    // Reads the name of the entry that the last FindFirst or FindNext call on this
                    // handle positioned on.
                    Iarc.GetFileName(hArc,tmpFile,256);
                    string tmpSTR = tmpFile.ToString();
                    // Only '/' is treated as a separator. Example: entries "docs/a.txt",
                    // "docs/b.txt" and "readme.txt" give first segments "docs", "docs" and
                    // "readme.txt", so the result is 2. A name with no '/' gives a one-element
                    // array that holds the whole name.
                    string[] tmpStrArray = tmpSTR.Split(new[] { '/' });
                    // List.Contains uses ordinal, case-sensitive string equality, so "Docs" and
                    // "docs" count as two objects.
                    if (fList.Contains(tmpStrArray[0]) == false) fList.Add(tmpStrArray[0]);
                } while (Iarc.FindNext(hArc,ref iFi) != -1);
            }
            // Reached on every path that obtained a valid handle; the close status is discarded.
            Iarc.CloseArchive(hArc);
            // The result counts unique top-level names, not all entries; an archive holding only
            // "dir/x" and "dir/y" returns 1.
            return fList.Count;
        }

        /// <summary>
        /// アーカイブに含まれる最上位のオブジェクト（フォルダ＋ファイル）数を求める
        /// </summary>
        /// <param name="Arc">アーカイブファイルのパス</param>
        /// <returns>オブジェクト数 or 0（形式不明）or -1（DLL未存在）or -2（オープン失敗）</returns>
        public static int GetObjectCount(string Arc)
        {
            // 読み込んだ拡張子で相当クラス生成
            ArchiveType iArc = Function.GetArchiveInterface(System.IO.Path.GetExtension(Arc).ToUpper(), Arc); 

            // Path.GetExtension returns only the last dot segment, so "a.tar.bz2" gives ".BZ2",
            // which still reaches TAR. A file with no dot gives "", and so does any unlisted
            // extension's null result lead here, to reading the file itself.
            if (iArc == null) // 拡張子が検索結果なしの場合の処理
            {
                // GetArchiveExtension returns "" when no present DLL accepts the file, and
                // GetArchiveInterface maps "" to null, so the null check below covers both an
                // unknown extension and an unrecognised file body.
                iArc = Function.GetArchiveInterface(Function.GetArchiveExtension(Arc), Arc); 
                /* ⇑②　ファイル本体のアーカイブの形式から拡張子を割り出す。
                ヘッダを確認することでサポートされているアーカイブの形式かどうかを判定できる。*/
            }
            // 形式が判別できなかった場合の処理
            if (iArc == null) return 0;
            // This also covers an extension that picked a class whose DLL is absent: a ".rar" file
            // with no UNRAR32.DLL on the search path returns -1 without any other DLL being
            // probed.
            if (iArc.GetVersion() == 0) return -1;

            // From here the steps match the ArchiveType overload: open, walk every entry, collect
            // first segments, close.
            IntPtr hArc = iArc.OpenArchive();
            if (hArc == IntPtr.Zero) return -2;

            INDIVIDUALINFO iFi = new INDIVIDUALINFO();

            List<string> fList = new List<string>();

            if (iArc.FindFirst(hArc, "*.*", ref iFi) != -1)
            {
                do
                {
                    StringBuilder tmpFile = new StringBuilder(256);
                    iArc.GetFileName(hArc, tmpFile, 256);
                    string tmpSTR = tmpFile.ToString();
                    string[] tmpStrArray = tmpSTR.Split(new[] { '/' });
                    // Same ordinal, case-sensitive de-duplication on the part before the first
                    // '/'.
                    if (fList.Contains(tmpStrArray[0]) == false) fList.Add(tmpStrArray[0]);
                } while (iArc.FindNext(hArc, ref iFi) != -1);
            }
            // Closed once on the success path, after the enumeration has ended.
            iArc.CloseArchive(hArc);
            return fList.Count;
        }

        /// <summary>
        /// ファイル本体からアーカイブ形式を判別し、対応する拡張子を返す
        /// </summary>
        /// <param name="file">ファイルパス</param>
        /// <returns>拡張子（".ZIP" など）or 判別できなければ ""</returns>
        public static string GetArchiveExtension(string file)
        {
            // Receives lpFilePart from each SearchPath call; this method never reads it and makes
            // the calls only for their return values.
            IntPtr Pointer;
            // The probes run in a fixed order and the first DLL that accepts the file decides the
            // result, so a file that both UNZIP32 and 7-ZIP32 accept is reported by the ZIP probe
            // here. Where a new format is inserted changes which DLL wins.
            if(SearchPath(null, "UNZIP32.DLL", null, 0, null, out Pointer) != 0)
            {
                // The && short-circuits, so UnZipCheckArchive runs only when the version exceeds
                // 79. With an older DLL the ZIP check is skipped, and 7-ZIP32 can still report the
                // file as ZIP further down.
                if (UnZipGetVersion() > 79 && UnZipCheckArchive(file, 1)) return ".ZIP";
            }
            if(SearchPath(null, "UNLHA32.DLL", null, 0, null, out Pointer) != 0)
            {
                // UnlhaCheckArchive is called with mode 1, like the other bool checks in this
                // method.
                if (UnlhaCheckArchive(file, 1)) return ".LZH";
            }
            if (SearchPath(null, "UNRAR32.DLL", null, 0, null, out Pointer) != 0)
            {
                if (UnrarCheckArchive(file, 1)) return ".RAR";
            }
            // Result is reused for both the 7-ZIP32 and the TAR32 type query.
            int Result;
            if (SearchPath(null, "7-ZIP32.DLL", null, 0, null, out Pointer) != 0)
            {
                Result = SevenZipGetArchiveType(file);
                // Only codes 1 and 2 are mapped; any other code leaves the switch and the search
                // goes on with CAB32.
                switch(Result)
                {
                    case 1:
                        return ".ZIP";
                    case 2:
                        return ".7Z";
                }
            }
            if(SearchPath(null, "CAB32.DLL", null, 0, null, out Pointer) != 0)
            {
                // CAB32 gives a bool answer; false moves on to TAR32.
                if (CabCheckArchive(file, 1)) return ".CAB";
            }
            if(SearchPath(null, "TAR32.DLL", null, 0, null, out Pointer) != 0)
            {
                Result = TarGetArchiveType(file);
                // Seven codes map to extensions, and ".TAR.BZ2" is the only two-part one.
                // GetArchiveInterface sends all seven to TAR. Any other code goes on to the ARJ
                // probe.
                switch (Result)
                {
                    case 1:
                        return ".TAR";
                    case 2:
                        return ".TGZ";
                    case 3:
                        return ".TAZ";
                    case 4:
                        return ".GZ";
                    case 5:
                        return ".Z";
                    case 6:
                        return ".TAR.BZ2";
                    case 7:
                        return ".BZ2";
                }
            }
            // UNARJ32J.DLL is the last probe in the order.
            if(SearchPath(null, "UNARJ32J.DLL", null, 0, null, out Pointer) != 0)
            {
                if(UnarjCheckArchive(file, 1)) return ".ARJ";
            }
            // Empty when no present DLL accepts the file, which is also the result when none of
            // the DLLs is found.
            return "";
        }

        /// <summary>
        /// 指定に対応する拡張クラスのインスタンスを返す【ファクトリメソッド】
        /// </summary>
        /// <param name="EXT">拡張子</param>
        /// <param name="ArcName">アーカイブファイルのパス</param>
        /// <returns>オブジェクト｜null</returns>
        public static ArchiveType GetArchiveInterface(string EXT, string ArcName)
        {
            // Matching is case-insensitive because EXT is upper-cased before each comparison
            // against upper-case literals. A null EXT throws NullReferenceException at this first
            // ToUpper. ".JAR" is handled by the ZIP class.
            if (EXT.ToUpper().Equals(".ZIP") || EXT.ToUpper().Equals(".JAR"))
            {
                // Each branch returns a new instance bound to ArcName. For ZIP, RAR and LHA, the
                // constructor only runs SearchPath, so a returned object does not by itself mean
                // the DLL exists; GetVersion has to be checked.
                return new ZIP(ArcName);
            }
            else if (EXT.ToUpper().Equals(".RAR"))
            {
                return new RAR(ArcName);
            }
            else if (EXT.ToUpper().Equals(".LZH"))
            {
                return new LHA(ArcName);
            }
            else if (EXT.ToUpper().Equals(".7Z"))
            {
                return new SevenZIP(ArcName);
            }
            else if (EXT.ToUpper().Equals(".CAB"))
            {
                return new CAB(ArcName);
            }
            else if (EXT.ToUpper().Equals(".ARJ"))
            {
                return new ARJ(ArcName);
            }
            else if (EXT.ToUpper().Equals(".TAR")
                  || EXT.ToUpper().Equals(".GZ")
                  || EXT.ToUpper().Equals(".BZ2")
                  || EXT.ToUpper().Equals(".Z")
                  || EXT.ToUpper().Equals(".TGZ")
                  || EXT.ToUpper().Equals(".TAZ")
                  || EXT.ToUpper().Equals(".TAR.BZ2"))
            {
                // These seven extensions share TAR, and they are the same set GetArchiveExtension
                // can produce from TarGetArchiveType.
                return new TAR(ArcName);
            }
            // Null for any other extension, including ""; GetObjectCount treats null as an unknown
            // format.
            return null;
        }

        /// <summary>
        /// オブジェクト（圧縮ファイルに含まれるフォルダ・ファイル）の情報を詰め込んだ構造体
        /// </summary>
        public struct INDIVIDUALINFO
        {
            /// <summary>
            /// オリジナルファイルサイズ
            /// </summary>
            UInt32 dwOriginalSize;
            /// <summary>
            /// 圧縮後ファイルサイズ
            /// </summary>
            UInt32 dwCompressedSize;
            /// <summary>
            /// CRC
            /// </summary>
            UInt32 dwCRC;
            /// <summary>
            /// フラグ（詳細は各DLLのINDIVIDUALINFO構造体を参照すること）
            /// </summary>
            UInt32 uFlag;
            /// <summary>
            /// OSタイプ（詳細は各DLLのINDIVIDUALINFO構造体を参照すること）
            /// </summary>
            UInt32 uOSType;
            /// <summary>
            /// 圧縮率
            /// </summary>
            UInt16 wRatio;
            /// <summary>
            /// 日付
            /// </summary>
            UInt16 wDate;
            /// <summary>
            /// 時刻
            /// </summary>
            UInt16 wTime;
            /// <summary>
            /// ファイル名
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = FNAME_MAX32 + 1)]
            string szFileName;

            /// <summary>
            /// パディング用ダミー
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            string dummy1;
            /// <summary>
            /// アトリビュート（ファイル属性）
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            string szAttribute;
            /// <summary>
            /// 格納モード文字列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr,SizeConst = 8)]
            string szMode;
        }

    }

    /// <summary>
    /// アーカイブ形式ごとの操作をまとめた基底クラス
    /// </summary>
    public abstract class ArchiveType
    {
        /// <summary>
        /// ファイルパスの最大長
        /// </summary>
        protected const int FNAME_MAX32 = 512;
        /// <summary>
        /// アーカイブファイルのフルパス
        /// </summary>
        protected string ArchivePath;
        /// <summary>
        /// DLL 検索結果のファイル名部分
        /// </summary>
        protected IntPtr pathPtr;
        /// <summary>
        /// DLL 検索結果（0 なら DLL 未存在）
        /// </summary>
        protected UInt32 exist;

        /// <summary>
        /// 各アーカイブのダイナミックリンクライブラリのバージョン
        /// </summary>
        /// <returns>Version</returns>
        public abstract int GetVersion();

        /// <summary>
        /// アーカイブをオープンする
        /// </summary>
        /// <returns>アーカイブハンドル</returns>
        public abstract IntPtr OpenArchive();

        /// <summary>
        /// アーカイブを閉じる
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <returns>エラーステータス</returns>
        public abstract int CloseArchive(IntPtr hArc);

        /// <summary>
        /// アーカイブファイルのフルパス
        /// </summary>
        /// <returns>String</returns>
        public abstract string GetArchivePath();

        /// <summary>
        /// 最初に見つけたオブジェクトの情報を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_szWildName">オブジェクト名（ディレクトリ名を含んだファイル名）</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public abstract int FindFirst(IntPtr hArc, string _szWildName, ref Function.INDIVIDUALINFO Info);

        /// <summary>
        /// 見つかったオブジェクトを次々に取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public abstract int FindNext(IntPtr hArc, ref Function.INDIVIDUALINFO Info);

        /// <summary>
        /// オブジェクト名を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_lpBuffer">オブジェクト名</param>
        /// <param name="_nsize">取得したいサイズ</param>
        /// <returns>エラーステータス</returns>
        public abstract int GetFileName(IntPtr hArc,StringBuilder _lpBuffer, int _nsize);
    }

    /// <summary>
    ///  “圧縮／解凍”LZH／LHA 形式仕様 DLL プラグイン
    /// </summary>
    public sealed class LHA : ArchiveType
    {
        /// <summary>
        /// Imports for UNLHA32.DLL. FindFirst, FindNext and GetFileName are public static, so they
        /// can also be called directly with a handle from OpenArchive.
        /// </summary>
        [DllImport("UNLHA32.DLL", EntryPoint = "UnlhaGetVersion", ExactSpelling = true)]
        static extern UInt16 UnlhaGetVersion();
        [DllImport("UNLHA32.DLL", EntryPoint = "UnlhaGetSubVersion", ExactSpelling = true)]
        static extern UInt16 UnlhaGetSubVersion();
        /// <summary>
        /// Reports whether the DLL is busy; GetFileCountInArchive maps true to -2.
        /// </summary>
        [DllImport("UNLHA32.DLL", EntryPoint = "UnlhaGetRunning", ExactSpelling = true)]
        static extern bool UnlhaGetRunning();
        [DllImport("UNLHA32.DLL", EntryPoint = "UnlhaGetFileCount", ExactSpelling = true)]
        static extern int UnlhaGetFileCount([MarshalAs(UnmanagedType.LPStr)]string _szFileName);
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaCheckArchive")]
        static extern bool UnlhaCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaFindFirst")]
        public static extern int UnlhaFindFirst(IntPtr _harc, [MarshalAs(UnmanagedType.LPStr)]string _szWildName, ref Function.INDIVIDUALINFO lpSubInfo);
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaFindNext")]
        public static extern int UnlhaFindNext(IntPtr _harc, ref Function.INDIVIDUALINFO lpSubInfo);
        /// <summary>
        /// Handle-based group: the open call returns a handle that the find and name calls use and
        /// the close call releases.
        /// </summary>
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaOpenArchive")]
        static extern IntPtr UnlhaOpenArchive(IntPtr _hwnd, [MarshalAs(UnmanagedType.LPStr)]string _szFileName, UInt32 /*DWORD*/ _dwMode);
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaCloseArchive")]
        static extern int UnlhaCloseArchive(IntPtr _harc);
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaGetFileName")]
        public static extern int UnlhaGetFileName(IntPtr _harc,StringBuilder _lpBuffer, int _nsize);
        /// <summary>
        /// Called by both constructors, and only after SearchPath has found the DLL.
        /// </summary>
        [DllImport("UNLHA32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnlhaSetCursorMode")]
        static extern bool UnlhaSetCursorMode(bool _CursorMode);
        [DllImport("KERNEL32", EntryPoint = "SearchPath", CharSet = CharSet.Auto, SetLastError = true)]
        static extern UInt32 /*DWORD*/ SearchPath([MarshalAs(UnmanagedType.LPTStr)] string lpPath, [MarshalAs(UnmanagedType.LPTStr)] string lpFileName, [MarshalAs(UnmanagedType.LPTStr)] string lpExtension, UInt32 /*DWORD*/ nBufferLength, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpBuffer, out IntPtr /*LPTSTR**/ lpFilePart);

        /// <summary>
        /// コンストラクタ①
        /// </summary>
        /// <param name="ArchiveName">アーカイブファイルのパス</param>
        public LHA(string ArchiveName)
        {
            // exist is nonzero only when SearchPath finds UNLHA32.DLL; GetVersion, GetVersionFull
            // and GetFileCountInArchive test it before any DLL call.
            exist = SearchPath(null, "UNLHA32.DLL", null, 0, null, out pathPtr);
            // OpenArchive and GetArchivePath read this path later.
            ArchivePath = ArchiveName;
            // The cursor mode is set once at construction, when the DLL is there, so every later
            // call on this instance runs with it already set to false.
            if (exist != 0) UnlhaSetCursorMode(false);
        }
        /// <summary>
        /// コンストラクタ②
        /// </summary>
        public LHA()
        {
            // ArchivePath stays null with this constructor, so OpenArchive would pass a null name.
            // This form suits members that take a file name argument, such as
            // GetFileCountInArchive and GetCheckArchive.
            exist = SearchPath(null, "UNLHA32.DLL", null, 0, null, out pathPtr);
            if (exist != 0) UnlhaSetCursorMode(false);
        }

        /// <summary>
        /// LZH形式圧縮ファイルのチェック
        /// </summary>
        /// <param name="ArcivePath">チェック対象ファイル名</param>
        /// <returns>ファイル数 or -1（DLL未存在）or -2（実行中）or -3（ファイル未存在）or -4（アーカイブでない）</returns>
        public int GetFileCountInArchive(string ArcivePath)
        {
            // The checks run in this order and the first one that fails decides the code: with no
            // DLL the result is -1 even if the file is also missing.
            if (exist == 0) return -1;

            // Returns -2 while the DLL reports itself running, before the file is touched.
            if (UnlhaGetRunning()) return -2;

            // File.Exists is false for a null or empty path and for a directory, so each of those
            // gives -3.
            if (!System.IO.File.Exists(ArcivePath)) return -3;

            // Mode 1, as in Function.GetArchiveExtension; a file the DLL rejects gives -4.
            if (!UnlhaCheckArchive(ArcivePath, 1)) return -4;

            // Returns whatever UnlhaGetFileCount reports. This is separate from the distinct
            // top-level names that Function.GetObjectCount computes.
            return UnlhaGetFileCount(ArcivePath);
        }

        /// <summary>
        /// アーカイブをチェックする
        /// </summary>
        /// <param name="ArchiveName">チェック対象ファイル名</param>
        /// <param name="Mode">チェック方法のフラグ</param>
        /// <returns>Ok or <b style="color: tomato;">NG</b></returns>
        public bool GetCheckArchive(string ArchiveName, int Mode)
        {
            // This does not test exist, so without the DLL the call throws DllNotFoundException
            // rather than returning false.
            if (!UnlhaCheckArchive(ArchiveName, Mode)) return false;

            return true;
        }

        /// <summary>
        /// UNLHA32.DLL のバージョン（DLL未存在なら 0）
        /// </summary>
        /// <returns>Version</returns>
        public override int GetVersion()
        {
            // 0 doubles as the missing-DLL marker that Function.GetObjectCount tests.
            if (exist == 0) return 0;
            return UnlhaGetVersion();
        }
        /// <summary>
        /// DLL のバージョン・サブバージョン
        /// </summary>
        /// <returns>Version+SubVerson</returns>
        public string GetVersionFull()
        {
            if (exist == 0) return "";
            double Result = UnlhaGetVersion();
            int Result2 = UnlhaGetSubVersion();
            return Convert.ToString(Result / 100) + "." + Convert.ToString(Result2 / 100) + "." + Convert.ToString(Result2 % 100);
        }

        /// <summary>
        /// アーカイブファイルのフルパス
        /// </summary>
        /// <returns>String</returns>
        public override string GetArchivePath()
        {
            // Null when the parameterless constructor was used.
            return ArchivePath;
        }

        /// <summary>
        /// アーカイブをオープンする
        /// </summary>
        /// <returns>アーカイブハンドル</returns>
        public override IntPtr OpenArchive()
        {
            // Passes a null window handle and mode 0. A result of IntPtr.Zero means the archive
            // was not opened, which Function.GetObjectCount maps to -2.
            return UnlhaOpenArchive(IntPtr.Zero, ArchivePath, 0);
        }

        /// <summary>
        /// アーカイブを閉じる
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <returns>エラーステータス</returns>
        public override int CloseArchive(IntPtr hArc)
        {
            // Each handle from OpenArchive should be released once; the DLL's status is returned
            // unchanged.
            return UnlhaCloseArchive(hArc);
        }

        /// <summary>
        /// 最初に見つけたオブジェクトの情報を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_szWildName">オブジェクト名（ディレクトリ名を含んだファイル名）</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindFirst(IntPtr hArc, string _szWildName, ref Function.INDIVIDUALINFO Info)
        {
            // A return of -1 means no entry matched the wildcard, which ends the enumeration in
            // Function.GetObjectCount.
            return UnlhaFindFirst(hArc, _szWildName, ref Info);
        }

        /// <summary>
        /// 見つかったオブジェクトを次々に取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindNext(IntPtr hArc, ref Function.INDIVIDUALINFO Info)
        {
            // Advances from the entry last found on the same handle; -1 marks the end.
            return UnlhaFindNext(hArc,ref Info);
        }

        /// <summary>
        /// オブジェクト名を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_lpBuffer">オブジェクト名</param>
        /// <param name="_nsize">取得したいサイズ</param>
        /// <returns>エラーステータス</returns>
        public override int GetFileName(IntPtr hArc,StringBuilder _lpBuffer, int _nsize)
        {
            // _nsize limits how much the DLL writes into _lpBuffer, so it should not exceed the
            // builder's capacity; Function passes 256 for a builder of capacity 256.
            return UnlhaGetFileName(hArc,_lpBuffer,_nsize);
        }
    }

    /// <summary>
    /// “圧縮／解凍”RAR 形式仕様 DLL プラグイン
    /// </summary>
    public sealed class RAR : ArchiveType
    {
        /// <summary>
        /// The same import set as LHA, without the sub-version and cursor-mode entry points.
        /// </summary>
        [DllImport("UNRAR32.DLL", EntryPoint = "UnrarGetVersion", ExactSpelling = true)]
        static extern UInt16 UnrarGetVersion();
        [DllImport("UNRAR32.DLL", EntryPoint = "UnrarGetRunning", ExactSpelling = true)]
        static extern bool UnrarGetRunning();
        [DllImport("UNRAR32.DLL", EntryPoint = "UnrarGetFileCount", ExactSpelling = true)]
        static extern int UnrarGetFileCount([MarshalAs(UnmanagedType.LPStr)]string _szFileName);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarCheckArchive")]
        static extern bool UnrarCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarFindFirst")]
        public static extern int UnrarFindFirst(IntPtr _harc, [MarshalAs(UnmanagedType.LPStr)]string _szWildName, ref Function.INDIVIDUALINFO lpSubInfo);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarFindNext")]
        public static extern int UnrarFindNext(IntPtr _harc, ref Function.INDIVIDUALINFO lpSubInfo);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarOpenArchive")]
        static extern IntPtr UnrarOpenArchive(IntPtr _hwnd, [MarshalAs(UnmanagedType.LPStr)]string _szFileName, UInt32 /*DWORD*/ _dwMode);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarCloseArchive")]
        static extern int UnrarCloseArchive(IntPtr _harc);
        [DllImport("UNRAR32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnrarGetFileName")]
        public static extern int UnrarGetFileName(IntPtr _harc,StringBuilder _lpBuffer, int _nsize);
        [DllImport("KERNEL32", EntryPoint = "SearchPath", CharSet = CharSet.Auto, SetLastError = true)]
        static extern UInt32 /*DWORD*/ SearchPath([MarshalAs(UnmanagedType.LPTStr)] string lpPath, [MarshalAs(UnmanagedType.LPTStr)] string lpFileName, [MarshalAs(UnmanagedType.LPTStr)] string lpExtension, UInt32 /*DWORD*/ nBufferLength, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpBuffer, out IntPtr /*LPTSTR**/ lpFilePart);


        /// <summary>
        /// コンストラクタ①
        /// </summary>
        /// <param name="ArchiveName">アーカイブファイルのパス</param>
        public RAR(string ArchiveName)
        {
            // Unlike LHA, no cursor mode is set after the DLL is found; only exist and the path
            // are recorded.
            exist = SearchPath(null, "UNRAR32.DLL", null, 0, null, out pathPtr);
            ArchivePath = ArchiveName;
        }
        /// <summary>
        /// コンストラクタ②
        /// </summary>
        public RAR()
        {
            // ArchivePath is left null, as with LHA's parameterless constructor.
            exist = SearchPath(null, "UNRAR32.DLL", null, 0, null, out pathPtr);
        }

        /// <summary>
        /// 各アーカイブのダイナミックリンクライブラリのバージョン
        /// </summary>
        /// <returns>バージョン</returns>
        public override int GetVersion()
        {
            // 0 when UNRAR32.DLL was not found at construction.
            if (exist == 0) return 0;
            return UnrarGetVersion();
        }
        /// <summary>
        /// DLL のバージョン
        /// </summary>
        /// <returns>バージョン</returns>
        public string GetVersionFull()
        {
            if (exist == 0) return "";
            // Only the main version, scaled by 100: 350 becomes "3.5" and 300 becomes "3". No
            // sub-version part is added.
            double Result = UnrarGetVersion();
            return Convert.ToString(Result / 100);
        }

        /// <summary>
        /// RAR形式圧縮ファイルのチェック
        /// </summary>
        /// <param name="ArcivePath">チェック対象ファイル名</param>
        /// <returns>ファイル数 or -1（DLL未存在）or -2（実行中）or -3（ファイル未存在）or -4（アーカイブでない）</returns>
        public int GetFileCountInArchive(string ArcivePath)
        {
            // Same check order and return codes as LHA.GetFileCountInArchive, against UNRAR32.DLL.
            if (exist == 0) return -1;

            if (UnrarGetRunning()) return -2;

            if (!System.IO.File.Exists(ArcivePath)) return -3;

            if (!UnrarCheckArchive(ArcivePath, 1)) return -4;

            // Returns the count as UnrarGetFileCount reports it.
            return UnrarGetFileCount(ArcivePath);
        }

        /// <summary>
        /// アーカイブファイルのフルパス
        /// </summary>
        /// <returns>Filename</returns>
        public override string GetArchivePath()
        {
            return ArchivePath;
        }

        /// <summary>
        /// アーカイブをチェックする
        /// </summary>
        /// <param name="ArchiveName">チェック対象ファイル名</param>
        /// <param name="Mode">チェック方法のフラグ</param>
        /// <returns>Ok or <b style="color: tomato;">NG</b></returns>
        public bool GetCheckArchive(string ArchiveName, int Mode)
        {
            // Calls the DLL without consulting exist, and forwards the caller's mode flag as
            // given.
            if (!UnrarCheckArchive(ArchiveName, Mode)) return false;

            return true;
        }

        /// <summary>
        /// アーカイブをオープンする
        /// </summary>
        /// <returns>アーカイブハンドル</returns>
        public override IntPtr OpenArchive()
        {
            // IntPtr.Zero means the archive was not opened; null window, mode 0.
            return UnrarOpenArchive(IntPtr.Zero, ArchivePath, 0);
        }
        /// <summary>
        /// アーカイブを閉じる
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <returns>エラーステータス</returns>
        public override int CloseArchive(IntPtr hArc)
        {
            // Returns the DLL's close status unchanged.
            return UnrarCloseArchive(hArc);
        }

        /// <summary>
        /// 最初に見つけたオブジェクトの情報を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_szWildName">オブジェクト名（ディレクトリ名を含んだファイル名）</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindFirst(IntPtr hArc, string _szWildName, ref Function.INDIVIDUALINFO Info)
        {
            // -1 signals that nothing matched _szWildName.
            return UnrarFindFirst(hArc, _szWildName, ref Info);
        }

        /// <summary>
        /// 見つかったオブジェクトを次々に取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindNext(IntPtr hArc, ref Function.INDIVIDUALINFO Info)
        {
            // -1 signals the end of the entries for this handle.
            return UnrarFindNext(hArc, ref Info);
        }

        /// <summary>
        /// オブジェクト名を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_lpBuffer">オブジェクト名</param>
        /// <param name="_nsize">取得したいサイズ</param>
        /// <returns>エラーステータス</returns>
        public override int GetFileName(IntPtr hArc,StringBuilder _lpBuffer, int _nsize)
        {
            // The name written is the one for the entry the last find call positioned on.
            return UnrarGetFileName(hArc,_lpBuffer,_nsize);
        }
    }

    /// <summary>
    /// “圧縮／解凍”ZIP 形式仕様 DLL プラグイン
    /// </summary>
    public sealed class ZIP : ArchiveType
    {
        /// <summary>
        /// Imports for UNZIP32.DLL; like LHA it has a sub-version entry point, but there is no
        /// cursor-mode call.
        /// </summary>
        [DllImport("UNZIP32.DLL", EntryPoint = "UnZipGetVersion", ExactSpelling = true)]
        static extern UInt16 UnZipGetVersion();
        [DllImport("UNZIP32.DLL", EntryPoint = "UnZipGetSubVersion", ExactSpelling = true)]
        static extern UInt16 UnZipGetSubVersion();
        [DllImport("UNZIP32.DLL", EntryPoint = "UnZipGetRunning", ExactSpelling = true)]
        static extern bool UnZipGetRunning();
        [DllImport("UNZIP32.DLL", EntryPoint = "UnZipGetFileCount", ExactSpelling = true)]
        static extern int UnZipGetFileCount([MarshalAs(UnmanagedType.LPStr)]string _szFileName);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipCheckArchive")]
        static extern bool UnZipCheckArchive([MarshalAs(UnmanagedType.LPStr)]string _szFileName, int _iMode);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipFindFirst")]
        public static extern int UnZipFindFirst(IntPtr _harc, [MarshalAs(UnmanagedType.LPStr)]string _szWildName, ref Function.INDIVIDUALINFO lpSubInfo);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipFindNext")]
        public static extern int UnZipFindNext(IntPtr _harc, ref Function.INDIVIDUALINFO lpSubInfo);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipOpenArchive")]
        static extern IntPtr UnZipOpenArchive(IntPtr _hwnd, [MarshalAs(UnmanagedType.LPStr)]string _szFileName, UInt32 /*DWORD*/ _dwMode);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipCloseArchive")]
        static extern int UnZipCloseArchive(IntPtr _harc);
        [DllImport("UNZIP32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "UnZipGetFileName")]
        public static extern int UnZipGetFileName(IntPtr _harc,StringBuilder _lpBuffer, int _nsize);
        [DllImport("KERNEL32", EntryPoint = "SearchPath", CharSet = CharSet.Auto, SetLastError = true)]
        static extern UInt32 /*DWORD*/ SearchPath([MarshalAs(UnmanagedType.LPTStr)] string lpPath, [MarshalAs(UnmanagedType.LPTStr)] string lpFileName, [MarshalAs(UnmanagedType.LPTStr)] string lpExtension, UInt32 /*DWORD*/ nBufferLength, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpBuffer, out IntPtr /*LPTSTR**/ lpFilePart);


        /// <summary>
        /// コンストラクタ①
        /// </summary>
        /// <param name="ArchiveName">アーカイブファイルのパス</param>
        public ZIP(string ArchiveName)
        {
            // Only SearchPath runs here. GetVersion below does not apply the above-79 threshold
            // that Function.GetArchiveExtension uses for its ZIP probe, so an older DLL still
            // gives a nonzero version and is opened through GetObjectCount.
            exist = SearchPath(null, "UNZIP32.DLL", null, 0, null, out pathPtr);
            ArchivePath = ArchiveName;
        }
        /// <summary>
        /// コンストラクタ②
        /// </summary>
        public ZIP()
        {
            // ArchivePath stays null with this constructor.
            exist = SearchPath(null, "UNZIP32.DLL", null, 0, null, out pathPtr);
        }

        /// <summary>
        /// 各アーカイブのダイナミックリンクライブラリのバージョン
        /// </summary>
        /// <returns>バージョン</returns>
        public override int GetVersion()
        {
            // 0 when UNZIP32.DLL was not found, which makes GetObjectCount return -1 for a ".zip"
            // or ".jar" path.
            if (exist == 0) return 0;
            return UnZipGetVersion();
        }
        /// <summary>
        /// DLL のバージョン・サブバージョン
        /// </summary>
        /// <returns>バージョン</returns>
        public string GetVersionFull()
        {
            if (exist == 0) return "";
            // Formatted the same way as LHA.GetVersionFull: version over 100 as a decimal, then
            // the sub-version's hundreds and remainder.
            double Result = UnZipGetVersion();
            int Result2 = UnZipGetSubVersion();
            return Convert.ToString(Result / 100) + "." + Convert.ToString(Result2 / 100) + "." + Convert.ToString(Result2 % 100);
        }

        /// <summary>
        /// ZIP形式圧縮ファイルのチェック
        /// </summary>
        /// <param name="ArcivePath">チェック対象ファイル名</param>
        /// <returns>ファイル数 or -1（DLL未存在）or -2（実行中）or -3（ファイル未存在）or -4（アーカイブでない）</returns>
        public int GetFileCountInArchive(string ArcivePath)
        {
            // Same check order and codes as the LHA and RAR versions: -1, -2, -3, -4, then the
            // DLL's count.
            if (exist == 0) return -1;

            if (UnZipGetRunning()) return -2;

            if (!System.IO.File.Exists(ArcivePath)) return -3;

            if (!UnZipCheckArchive(ArcivePath, 1)) return -4;

            return UnZipGetFileCount(ArcivePath);
        }

        /// <summary>
        /// アーカイブファイルのフルパス
        /// </summary>
        /// <returns>String</returns>
        public override string GetArchivePath()
        {
            return ArchivePath;
        }

        /// <summary>
        /// アーカイブをチェックする
        /// </summary>
        /// <param name="ArchiveName">チェック対象ファイル名</param>
        /// <param name="Mode">チェック方法のフラグ</param>
        /// <returns>Ok or <b style="color: tomato;">NG</b></returns>
        public bool GetCheckArchive(string ArchiveName, int Mode)
        {
            // Does not consult exist; the mode flag is forwarded unchanged.
            if (!UnZipCheckArchive(ArchiveName, Mode)) return false;

            return true;
        }

        /// <summary>
        /// アーカイブをオープンする
        /// </summary>
        /// <returns>アーカイブハンドル</returns>
        public override IntPtr OpenArchive()
        {
            // IntPtr.Zero means the archive was not opened.
            return UnZipOpenArchive(IntPtr.Zero, ArchivePath, 0);
        }

        /// <summary>
        /// アーカイブを閉じる
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <returns>エラーステータス</returns>
        public override int CloseArchive(IntPtr hArc)
        {
            // Returns UnZipCloseArchive's status unchanged.
            return UnZipCloseArchive(hArc);
        }

        /// <summary>
        /// 最初に見つけたオブジェクトの情報を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_szWildName">オブジェクト名（ディレクトリ名を含んだファイル名）</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindFirst(IntPtr hArc, string _szWildName, ref Function.INDIVIDUALINFO Info)
        {
            // Positions on the first entry matching _szWildName, or returns -1.
            return UnZipFindFirst(hArc, _szWildName, ref Info);
        }

        /// <summary>
        /// 見つかったオブジェクトを次々に取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="Info">オブジェクト情報が格納された<b>'INDIVIDUALINFO'構造体</b></param>
        /// <returns>エラーステータス or -1（見つからなかった）</returns>
        public override int FindNext(IntPtr hArc, ref Function.INDIVIDUALINFO Info)
        {
            // -1 signals that no further entries remain on this handle.
            return UnZipFindNext(hArc, ref Info);
        }

        /// <summary>
        /// オブジェクト名を取得する
        /// </summary>
        /// <param name="hArc">アーカイブハンドル</param>
        /// <param name="_lpBuffer">オブジェクト名</param>
        /// <param name="_nsize">取得したいサイズ</param>
        /// <returns>エラーステータス</returns>
        public override int GetFileName(IntPtr hArc,StringBuilder _lpBuffer, int _nsize)
        {
            // Writes at most _nsize characters for the current entry's name into _lpBuffer.
            return UnZipGetFileName(hArc,_lpBuffer,_nsize);
        }
    }
}
