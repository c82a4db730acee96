/*
 * Holds what RAR's scan learns about one archive: the main header flags given at construction,
 * running totals and flags that the scanner writes straight into the internal fields, and the
 * per-file records added through AddFileData. The public properties only decode these values when
 * read. Several yes/no answers combine a main-header bit with a flag set from sub blocks. Nothing
 * here reads the file, so every value reflects only what the scanner has stored so far.
 */
using System;
using System.Collections.Generic;

namespace LordeLio.WinRAR.Archive
{
    public sealed class rarArchiveInfo
    {
        private String _archiveName;
        /// <summary>
        /// Main archive header flags; MultiVolume, Lock, Solid and the other bit properties each
        /// test one bit of this value.
        /// </summary>
        private UInt16 _archiveFlags;

        #region metadata
        /// <summary>
        /// Largest value the scanner's dictionary lookup returned over all file headers, from 64 up
        /// to 4096; it stays 0 if no file header was read.
        /// </summary>
        internal UInt16 _dictionary;
        internal UInt64 _packSize;
        internal UInt64 _unpackSize;
        internal bool _comment;
        internal bool _authenticityInformation;
        internal bool _recoveryRecord;
        internal bool _password;
        /// <summary>
        /// The scanner overwrites this on each file header, so it holds the last file's value.
        /// </summary>
        internal byte _hostOS;
        /// <summary>
        /// Highest UNP_VER seen across file headers; Version divides it by ten.
        /// </summary>
        internal byte _unp_ver;
        internal bool _continuedPreviousVolume;
        internal bool _continuedNextVolume;
        /// <summary>
        /// The scanner counts only headers whose 0xE0 bits are not all set, so it can be lower than
        /// the number of records in files.
        /// </summary>
        internal UInt16 _fileCount;
        #endregion //--metadata

        /// <summary>
        /// getFileDataList hands out this same list, so a caller's changes show up here.
        /// </summary>
        private List<rarFileData> files;

        public rarArchiveInfo(String archiveName, UInt16 flags)
        {
            this._archiveName = archiveName;
            this._archiveFlags = flags;

            files = new List<rarFileData>();
        }

        public String ArchiveName
        {
            get
            {
                return _archiveName;
            }
        }

        public String Version
        {
            get
            {
                // Prints one decimal place: 29 becomes "2.9" and 20 becomes "2.0".
                return string.Format("{0,0:F1}", _unp_ver / 10.0);
            }
        }

        public UInt16 Dictionary
        {
            get
            {
                return _dictionary;
            }
        }

        public String OSName
        {
            get
            {
                // Values 0 to 5 have names; any other byte gives "UnknownSystem".
                switch (this._hostOS)
                {
                    case 0:
                        return "MS-DOS";
                    case 1:
                        return "OS/2";
                    case 2:
                        return "Win32";
                    case 3:
                        return "UNIX";
                    case 4:
                        return "MacOS";
                    case 5:
                        return "BeOS";
                    default:
                        return "UnknownSystem";
                }
            }
        }

        public bool MultiVolume
        {
            get
            {
                if ((this._archiveFlags & 0x0001) == 0x0001)
                {
                    return true;
                }
                return false;
            }
        }

        public bool HasComment
        {
            get
            {
                // True if the scanner met a comment sub block or the main header has bit 0x0002.
                if (this._comment || (this._archiveFlags & 0x0002) == 0x0002)
                {
                    return true;
                }
                return false;
            }
        }

        public bool Password
        {
            get
            {
                return this._password;
            }
        }

        public bool HasAuthenticityInformation
        {
            get
            {
                // True if the scanner met an authenticity sub block or the main header has bit
                // 0x0020.
                if (this._authenticityInformation || (this._archiveFlags & 0x0020) == 0x0020)
                {
                    return true;
                }
                return false;
            }
        }

        public bool Solid
        {
            get
            {
                if ((this._archiveFlags & 0x0008) == 0x0008)
                {
                    return true;
                }
                return false;
            }
        }

        public bool Lock
        {
            get
            {
                if ((this._archiveFlags & 0x0004) == 0x0004)
                {
                    return true;
                }
                return false;
            }
        }

        public bool NewVolumeNamingScheme
        {
            get
            {
                if ((this._archiveFlags & 0x0010) == 0x0010)
                {
                    return true;
                }
                return false;
            }
        }

        public bool HasRecoveryRecord
        {
            get
            {
                // True if the main header has bit 0x40 or a recovery sub block was met.
                if ((this._archiveFlags & 0x40) == 0x40 || _recoveryRecord)
                {
                    return true;
                }
                return false;
            }
        }

        public bool BlockHeadersEncrypted
        {
            get
            {
                if ((this._archiveFlags & 0x0080) == 0x0080)
                {
                    return true;
                }
                return false;
            }
        }

        public bool FirstVolume
        {
            get
            {
                if ((this._archiveFlags & 0x0100) == 0x0100)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sum of every file header's packed size, with the high 32 bits included only where that
        /// header had flag 0x100.
        /// </summary>
        public UInt64 PackSize
        {
            get
            {
                return _packSize;
            }
        }

        public UInt64 UnpackSize
        {
            get
            {
                return _unpackSize;
            }
        }

        public UInt16 FileCount
        {
            get
            {
                return this._fileCount;
            }
        }

        public List<rarFileData> getFileDataList()
        {
            return files;
        }

        public void AddFileData(rarFileData data)
        {
            this.files.Add(data);
        }
    } //-- class rarArchiveInfo
} //--namespace LordeLio.WinRAR.Archive
