using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using static LordeLio.Support.Library;
using Encoding = System.Text.Encoding;
using System.Windows.Forms;

namespace LordeLio.WinRAR.Archive
{
    public sealed partial class RAR
    {
        /// <summary>
        /// Structure of the main archive header block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct MAINHEAD
        {
            /// <summary>
            /// 2バイト リトルエンディアンのCRC
            /// </summary>
            public ushort HEAD_CRC;
            /// <summary>
            /// ヘッダブロックのタイプ
            /// </summary>
            public byte HEAD_TYPE;
            /// <summary>
            /// ヘッダフラグ
            /// </summary>
            public ushort HEAD_FLAGS;
            /// <summary>
            /// ヘッダのサイズ
            /// </summary>
            public ushort HEAD_SIZE;

            // MAINHEAD_FLAGS - INITFLAGS の値

            //0x0001: Multi volume
            //0x0002: Archive comment (version 1.xx がファイルのコメントを付けている)
            //0x0004: Archive lock attribute
            //0x0008: 固有圧縮
            //0x0010: New volume naming scheme ('volname.partN.rar')
            //0x0020: Authenticity information present
            //0x0040: Recovery record present
            //0x0080: Block headers are encrypted
            //0x0100: 最初のボリューム(version 3.0'rar -v'でしか作成されない)

            /// <summary>
            /// 予約済み
            /// </summary>
            public ushort RESERVED1;
            /// <summary>
            /// 予約済み
            /// </summary>
            public uint RESERVED2;
        }

        /// <summary>
        /// Structure of the main file header block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct FILEHEAD
        {
            /// <summary>
            /// 2バイト リトルエンディアンのCRC
            /// </summary>
            public ushort HEAD_CRC;
            /// <summary>
            /// ヘッダブロックのタイプ
            /// </summary>
            public byte HEAD_TYPE;
            /// <summary>
            /// ヘッダフラグ
            /// </summary>
            public ushort HEAD_FLAGS;
            /// <summary>
            /// ヘッダのサイズ
            /// </summary>
            public ushort HEAD_SIZE;
            /// <summary>
            /// 圧縮されたサイズ
            /// </summary>
            public uint PACK_SIZE;
            /// <summary>
            /// 解凍後のサイズ
            /// </summary>
            public uint UNP_SIZE;
            /// <summary>
            /// オペレーティングシステム
            /// </summary>
            public byte HOST_OS;
            /// <summary>
            /// ファイルの32ビットCRC
            /// </summary>
            public uint FILE_CRC;
            /// <summary>
            /// ファイルのタイム
            /// </summary>
            public uint FTIME;
            /// <summary>
            /// Raのバージョン
            /// </summary>
            public byte UNP_VER;
            /// <summary>
            /// 圧縮率
            /// </summary>
            public byte METHOD;
            /// <summary>
            /// ファイル名文字列の長さ
            /// </summary>
            public ushort NAME_SIZE;
            /// <summary>
            /// ファイルのアトリビュートにおける属性
            /// </summary>
            public uint ATTR;

            /// <summary>
            /// HIGH_PACK_SIZE and HIGH_UNP_SIZE contain high 32-bit values of file sizes, which are represented by 64 bit integers.
            /// LHA_PACK_SIZE=(((uint64)HIGH_PACK_SIZE)<<32)+PACK_SIZE, LHA_UNPACK_SIZE=(((uint64)HIGH_UNP_SIZE)<<32)+UNPACK_SIZE.
            /// If 64 bit file size is unknown, these fields contain 0x7fffffff value and real size is determined by NEXT_VOLUME fields of continued parts.
            /// </summary>
            public uint HIGH_PACK_SIZE;

            /// <summary>
            /// HIGH_PACK_SIZE and HIGH_UNP_SIZE contain high 32-bit values of file sizes, which are represented by 64 bit integers.
            /// LHA_PACK_SIZE=(((uint64)HIGH_PACK_SIZE)<<32)+PACK_SIZE, LHA_UNPACK_SIZE=(((uint64)HIGH_UNP_SIZE)<<32)+UNPACK_SIZE.
            /// If 64 bit file size is unknown, these fields contain 0x7fffffff value and real size is determined by NEXT_VOLUME fields of continued parts.
            /// </summary>
            public uint HIGH_UNP_SIZE;
        }

        /// <summary>
        /// Structure of the short block header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct MARKHEAD
        {
            /// <summary>
            /// 2バイト リトルエンディアンのCRC
            /// </summary>
            public ushort HEAD_CRC;
            /// <summary>
            /// ヘッダブロックのタイプ
            /// </summary>
            public byte HEAD_TYPE;
            /// <summary>
            /// ヘッダフラグ
            /// </summary>
            public ushort HEAD_FLAGS;
            /// <summary>
            /// ヘッダのサイズ
            /// </summary>
            public ushort HEAD_SIZE;
        }

        /// <summary>
        /// ヘッダブロックのタイプ
        /// </summary>
        private enum HEADER_TYPE : byte
        {
            /// <summary>
            /// マーカーブロック
            /// </summary>
            MARK_HEAD = 0x72,
            /// <summary>
            /// アーカイブヘッダ
            /// </summary>
            MAIN_HEAD = 0x73,
            /// <summary>
            /// ファイルヘッダ
            /// </summary>
            FILE_HEAD = 0x74,
            /// <summary>
            /// 旧形式のコメントヘッダ
            /// </summary>
            OLD_COMMENT_HEAD = 0x75,
            /// <summary>
            /// 旧形式の認証ヘッダ
            /// </summary>
            OLD_AV_HEAD = 0x76,
            /// <summary>
            /// 旧形式のサブブロックヘッダ
            /// </summary>
            OLD_SUB_HEAD = 0x77,
            /// <summary>
            /// 旧形式のリカバリ&セキュリティヘッダ
            /// </summary>
            OLD_RECOVERY_HEAD = 0x78,
            /// <summary>
            /// 旧形式の認証ヘッダ2
            /// </summary>
            OLD_AV2_HEAD = 0x79,
            /// <summary>
            /// サブブロックヘッダ
            /// </summary>
            SUB_HEAD = 0x7a,
            /// <summary>
            /// ボリューム終了端ヘッダ
            /// </summary>
            END_HEAD = 0x7b
        }

        /// <summary>
        /// 圧縮方法
        /// </summary>
        private enum METHOD : byte
        {
            /// <summary>
            /// 無圧縮
            /// </summary>
            Storing = 0x30,
            /// <summary>
            /// 最速
            /// </summary>
            Fastest = 0x31,
            /// <summary>
            /// 速度重視
            /// </summary>
            Fast = 0x32,
            /// <summary>
            /// 標準
            /// </summary>
            Normal = 0x33,
            /// <summary>
            /// 圧縮重視
            /// </summary>
            Good = 0x34,
            /// <summary>
            /// 最高圧縮
            /// </summary>
            Best = 0x35
        }

        /// <summary>
        /// ファイルを展開するOS
        /// </summary>
        private enum HOST_OS : byte
        {
            /// <summary>
            /// MSDOS
            /// </summary>
            MSDOS = 0,
            /// <summary>
            /// OS/2
            /// </summary>
            OS2 = 1,
            /// <summary>
            /// 32bitWindows
            /// </summary>
            Win32 = 2,
            /// <summary>
            /// UNIX
            /// </summary>
            Unix = 3,
            /// <summary>
            /// MacOS
            /// </summary>
            MacOS = 4,
            /// <summary>
            /// BeOS
            /// </summary>
            BeOS = 5
        }

        /// <summary>
        /// サブブロックの種類
        /// </summary>
        private enum SUBBLOCK_TYPE : byte
        {
            /// <summary>
            /// メインアーカイブコメント
            /// </summary>
            CMT = 0,
            /// <summary>
            /// AV情報(古い)
            /// </summary>
            AV = 1,
            /// <summary>
            /// リカバリレコード
            /// </summary>
            RR = 2,
        }

        private ulong SALT;
        private String _archiveName;
        private rarArchiveInfo data;
        FileStream fs;

        /// <summary>
        /// Open an existing archive with the specified name.
        /// </summary>
        /// <param name="path"></param>
        public RAR(String path)
        {
            this._archiveName = path;
            // The whole archive is scanned here in the constructor. Read errors are shown in a
            // message box instead of being thrown, so a constructed object may hold only part of
            // the data.
            this.getRarInfo();
        }

        /// <summary>
        /// Get Rar information.
        /// </summary>
        private void getRarInfo()
        {
            // The stream exists only inside this block. Every reader below works on this.fs at its
            // current position, so each one must leave the position at the start of the next
            // header. Only reading is asked for, so a read-only archive or one open elsewhere opens.
            using (this.fs = new FileStream(_archiveName, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    this.getMarkerBlock();
                    // The archive header must be read before any file or sub block header, because
                    // it creates data and those readers add to it.
                    this.getArchiveHeader();

                    while (true)
                    {
                        // Reaching the exact end of the stream ends the scan in the same way an
                        // end header does.
                        if (this.fs.Length == this.fs.Position)
                        {
                            break;
                        }

                        // This only peeks at the type. The position stays at the header start for
                        // the reader that follows.
                        HEADER_TYPE ht = this.getHeaderType();

                        if (ht == HEADER_TYPE.FILE_HEAD)
                        {
                            this.getFileHeader();
                        }
                        else if (ht == HEADER_TYPE.SUB_HEAD)
                        {
                            this.getSubBlock();
                        }
                        else if (ht == HEADER_TYPE.END_HEAD)
                        {
                            break;
                        }
                        else
                        {
                            switch (ht)
                            {
                                case HEADER_TYPE.OLD_COMMENT_HEAD: break;
                                case HEADER_TYPE.OLD_AV_HEAD: break;
                                case HEADER_TYPE.OLD_SUB_HEAD: break;
                                case HEADER_TYPE.OLD_RECOVERY_HEAD: break;
                                case HEADER_TYPE.OLD_AV2_HEAD: break;
                                // Any type value not named in HEADER_TYPE raises an exception,
                                // which ends the scan.
                                default:
                                    // GetHashCode on an enum gives its underlying value. It is
                                    // printed here in hex, together with the offset where the bad
                                    // header starts.
                                    throw new Exception("予期せぬエラー：HEAD_TYPE が異常値を指しています\nHEAD_TYPE=" + Convert.ToString(ht.GetHashCode(), 16) + "\nストリーム位置=" + this.fs.Position);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception ends the scan but not the constructor. Whatever was collected
                    // before the failure stays in data.
                    MessageBox.Show(e.TargetSite + "\n" + e.StackTrace + "\n" + e.Source + "\n" + e.Message);
                } //--try - catch
            } //--using
        } //-- method getRarInfo

        /// <summary>
        /// Reads the 7-byte marker block and checks that the file is a RAR archive. On return the
        /// stream sits at the main archive header.
        /// </summary>
        /// <exception cref="System.IO.InvalidDataException"/>
        unsafe private void getMarkerBlock()
        {
            // "Rar!" 0x1A 0x07 0x00 reads as CRC 0x6152, type 0x72, flags 0x1A21 and size 7.
            byte[] buf = new byte[sizeof(MARKHEAD)];
            this.fs.Read(buf, 0, buf.Length);
            fixed (byte* pbuf = buf)
            {
                MARKHEAD* mh = (MARKHEAD*)pbuf;
                if (mh->HEAD_CRC != 0x6152 || mh->HEAD_TYPE != (byte)HEADER_TYPE.MARK_HEAD || mh->HEAD_FLAGS != 0x1A21 || mh->HEAD_SIZE != sizeof(MARKHEAD))
                {
                    throw new InvalidDataException("RAR アーカイブではありません\n" + this._archiveName);
                }
            }//--fixed
        } //--method getMarkerBlock

        /// <summary>
        /// Reads the main archive header and creates data from its flags.
        /// </summary>
        unsafe private void getArchiveHeader()
        {
            // A failure here ends the scan in getRarInfo. If it happens before data is first
            // created, data stays null.
            try
            {
                // With Pack = 1 the struct is 13 bytes: CRC 2, type 1, flags 2, size 2, then
                // reserved 2 and 4.
                byte[] buf = new byte[sizeof(MAINHEAD)];
                this.fs.Read(buf, 0, buf.Length);

                fixed (byte* pbuf = buf)
                {
                    MAINHEAD* mh = (MAINHEAD*)pbuf;
                    data = new rarArchiveInfo(this._archiveName, mh->HEAD_FLAGS);
                    // HEAD_SIZE counts from the CRC field, so only the bytes past the 13 already
                    // read are skipped. A HEAD_SIZE of 13 seeks zero.
                    this.fs.Seek(mh->HEAD_SIZE - sizeof(MAINHEAD), SeekOrigin.Current);
                }//--fixed
            }
            catch (Exception)
            {/*データが破損している場合*/
                throw;
            } //--try - catch
        } //--method getArchiveHeader

        /// <summary>
        /// Reads one file header, adds an entry to data and folds its values into the archive
        /// totals. On return the stream sits after the packed data, at the next header.
        /// </summary>
        unsafe private void getFileHeader()
        {
            try
            {
                byte[] buf = new byte[2];
                // Skip CRC, type and flags (5 bytes) to read HEAD_SIZE, then step back 7 bytes to
                // the header start and read the whole header. A HEAD_SIZE of 45 gives a 45-byte
                // buffer.
                this.fs.Seek(5, SeekOrigin.Current);
                this.fs.Read(buf, 0, buf.Length);
                // BitConverter uses machine byte order, which is little-endian on the platforms
                // Windows Forms runs on, so it matches the stored field.
                buf = new byte[System.BitConverter.ToUInt16(buf, 0)];
                this.fs.Seek(-7, SeekOrigin.Current);
                this.fs.Read(buf, 0, buf.Length);
                // FILEHEAD is 40 bytes when packed, and its last 8 bytes are the optional high
                // size fields. Every header must therefore hold at least the first 32.
                if (buf.Length < sizeof(FILEHEAD) - 8)
                {
                    throw new InvalidDataException("ヘッダのサイズが不正です\nHEAD_SIZE=" + buf.Length);
                }

                fixed (byte* p = &buf[0])
                {
                    FILEHEAD* fh = (FILEHEAD*)p;

                    int offset = sizeof(FILEHEAD);
                    // The name follows the fixed fields. It starts at byte 40 when flag 0x100 says
                    // the two high size fields are present, and at byte 32 otherwise.
                    if ((fh->HEAD_FLAGS & 0x100) != 0x100)
                    {
                        offset -= 8;
                    }
                    if (buf.Length < offset)
                    {
                        throw new InvalidDataException("ヘッダのサイズが不正です\nHEAD_SIZE=" + buf.Length);
                    }
                    // Names are decoded as Shift_JIS. If offset plus NAME_SIZE runs past the
                    // header, GetString throws and the catch below handles it.
                    String filename = Encoding.GetEncoding((int)LordeLio.Support.Library.Encoding.Shift_JIS).GetString(buf, offset, fh->NAME_SIZE);
                    // Without flag 0x100 the high size fields are not there: those bytes belong to the name.
                    bool high = (fh->HEAD_FLAGS & 0x100) == 0x100;
                    rarFileData d = new rarFileData(filename, fh->FILE_CRC, fh->HEAD_FLAGS, fh->FTIME, fh->ATTR, fh->METHOD, fh->PACK_SIZE, fh->UNP_SIZE, high ? fh->HIGH_PACK_SIZE : 0, high ? fh->HIGH_UNP_SIZE : 0);
                    data.AddFileData(d);

                    // 解凍に必要なディクショナリサイズの決定
                    if (data._dictionary < getDictionaryValue(fh->HEAD_FLAGS))
                    {
                        // The archive dictionary is the largest one any file needs. Directory
                        // entries (0xE0) map to 0 and never raise it.
                        data._dictionary = getDictionaryValue(fh->HEAD_FLAGS);
                    }

                    // 必要最低解凍ソフトのバージョン情報
                    if (data._unp_ver < fh->UNP_VER)
                    {
                        // Keep the highest unpack version that any file asks for.
                        data._unp_ver = fh->UNP_VER;
                    }

                    // オペレーティングシステムの判別 (動くかちょっと微妙)
                    data._hostOS = fh->HOST_OS;

                    // ファイルの数の取得
                    if ((fh->HEAD_FLAGS & 0xE0) != 0xE0)
                    {
                        // All three dictionary bits set (0xE0) marks a directory entry, and
                        // directories are left out of the count.
                        data._fileCount++;
                    }

                    // 圧縮前、解凍後のサイズの取得
                    if ((fh->HEAD_FLAGS & 0x100) == 0x100)
                    {
                        // With flag 0x100 each size is high << 32 plus low, where (4 << 3) is 32.
                        // High 1 and low 0x10 add 4294967312. Without the flag only the low 32
                        // bits are added.
                        data._packSize += ((ulong)fh->HIGH_PACK_SIZE) << (4 << 3);
                        data._packSize += fh->PACK_SIZE;
                        data._unpackSize += ((ulong)fh->HIGH_UNP_SIZE) << (4 << 3);
                        data._unpackSize += fh->UNP_SIZE;
                    }
                    else
                    {
                        data._packSize += fh->PACK_SIZE;
                        data._unpackSize += fh->UNP_SIZE;
                    }

                    // パスワードの設定
                    if ((fh->HEAD_FLAGS & 0x4) == 0x4)
                    {
                        // Flag 0x4 on any single file marks the whole archive as password
                        // protected.
                        data._password = true;
                    }

                    // The packed data follows the header and is skipped here. There is one
                    // 0x100000000 seek per unit of HIGH_PACK_SIZE, then a seek of PACK_SIZE. High
                    // 2 and low 5 skip 8589934597 bytes.
                    if ((fh->HEAD_FLAGS & 0x100) == 0x100)
                    {
                        for (uint i = 0; i < fh->HIGH_PACK_SIZE; i++)
                        {
                            this.fs.Seek(0x100000000, SeekOrigin.Current);
                        }
                    }

                    this.fs.Seek(fh->PACK_SIZE, SeekOrigin.Current);
                } //--fixed
            }
            catch (Exception)
            {
                // The error ends the scan in getRarInfo, which shows it: past a bad header the
                // stream is no longer at a header start.
                throw;
            } //--try - catch
        } //--method getFileHeader

        /// <summary>
        /// Reads a sub block header, which has the same layout as a file header, and sets the
        /// comment, authenticity or recovery flag from its stored name. Errors here end the scan.
        /// </summary>
        unsafe private void getSubBlock()
        {
            try
            {
                byte[] buf = new byte[2];
                this.fs.Seek(5, SeekOrigin.Current);
                this.fs.Read(buf, 0, buf.Length);
                buf = new byte[System.BitConverter.ToUInt16(buf, 0)];
                this.fs.Seek(-7, SeekOrigin.Current);
                this.fs.Read(buf, 0, buf.Length);
                if (buf.Length < sizeof(FILEHEAD) - 8)
                {
                    throw new InvalidDataException("ヘッダのサイズが不正です\nHEAD_SIZE=" + buf.Length);
                }

                fixed (byte* p = &buf[0])
                {
                    FILEHEAD* fh = (FILEHEAD*)p;

                    int offset = sizeof(FILEHEAD);
                    if ((fh->HEAD_FLAGS & 0x100) != 0x100)
                    {
                        offset -= 8;
                    }
                    if (buf.Length < offset)
                    {
                        throw new InvalidDataException("ヘッダのサイズが不正です\nHEAD_SIZE=" + buf.Length);
                    }
                    String filename = Encoding.GetEncoding((int)LordeLio.Support.Library.Encoding.Shift_JIS).GetString(buf, offset, fh->NAME_SIZE);

                    // The kind is found by an exact, case-sensitive match of the stored name
                    // against the enum member names "AV", "RR" and "CMT". Any other name sets
                    // nothing.
                    if (filename.Equals(SUBBLOCK_TYPE.AV.ToString()))
                    {
                        data._authenticityInformation = true;
                    }
                    else if (filename.Equals(SUBBLOCK_TYPE.RR.ToString()))
                    {
                        data._recoveryRecord = true;
                    }
                    else if (filename.Equals(SUBBLOCK_TYPE.CMT.ToString()))
                    {
                        data._comment = true;
                    }

                    // The sub block's data is skipped the same way as a file's packed data.
                    if ((fh->HEAD_FLAGS & 0x100) == 0x100)
                    {
                        for (uint i = 0; i < fh->HIGH_PACK_SIZE; i++)
                        {
                            this.fs.Seek(0x100000000, SeekOrigin.Current);
                        }
                    }

                    this.fs.Seek(fh->PACK_SIZE, SeekOrigin.Current);
                } //--fixed
            }
            catch (Exception)
            {
                throw;
            } //--try - catch

        }

        /// <summary>
        /// Maps the dictionary bits (0xE0) to a size. Reading bits 5-7 as n gives 64 &lt;&lt; n, so
        /// 0x60 gives 512. The pattern 0xE0, used for directories, returns 0.
        /// </summary>
        private ushort getDictionaryValue(ushort flags)
        {
            flags &= 0xE0;
            if (flags == 0x00)
            {
                return 64;
            }
            else if (flags == 0x20)
            {
                return 128;
            }
            else if (flags == 0x40)
            {
                return 256;
            }
            else if (flags == 0x60)
            {
                return 512;
            }
            else if (flags == 0x80)
            {
                return 1024;
            }
            else if (flags == 0xa0)
            {
                return 2048;
            }
            else if (flags == 0xc0)
            {
                return 4096;
            }
            return 0;
        }

        /// <summary>
        /// HEAD_TYPEを返す
        /// </summary>
        /// <exception cref="System.Exception"/>
        /// <returns>
        /// ヘッダのタイプ
        /// </returns>
        unsafe private HEADER_TYPE getHeaderType()
        {
            try
            {
                // Reads the 7-byte short header and seeks back, so the caller still sees the
                // header from its start. Any byte casts to HEADER_TYPE without a check, so
                // undefined values reach the caller's default case.
                byte[] buf = new byte[sizeof(MARKHEAD)];
                this.fs.Read(buf, 0, buf.Length);
                this.fs.Seek(-buf.Length, SeekOrigin.Current);
                fixed (byte* pbuf = buf)
                {
                    MARKHEAD* mh = (MARKHEAD*)pbuf;
                    return (HEADER_TYPE)mh->HEAD_TYPE;
                }//--fixed
            }
            catch (Exception)
            {
                // A failed read is reported as END_HEAD, which stops the scan.
                return HEADER_TYPE.END_HEAD;
            } //--try - catch
        } //--method getHeaderType

        private String getCorrectEncodeFileName(byte[] input, int offset, ushort count)
        {
            sbyte[] temp = new sbyte[count];
            System.Buffer.BlockCopy(input, offset, temp, 0, count);
            MessageBox.Show(temp[0].ToString() + "\n" + count);
            Encoding correct_encode = CharacterFunction.DetectEncoding(temp);
            return correct_encode.GetString(input, offset, count);
        }

        /// <summary>
        /// This is null if the main archive header could not be read.
        /// </summary>
        public rarArchiveInfo GetArchiveInfo()
        {
            return data;
        }
    } //-- class RAR
} //-- namespace LordeLio.WinRAR.Archive
