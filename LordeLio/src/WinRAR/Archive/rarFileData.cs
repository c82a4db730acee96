/*
 * Keeps the fields of one file header as the scanner read them and turns them into display values:
 * an upper-case hex CRC, a date-time string unpacked from the 32-bit packed timestamp, 64-bit
 * sizes joined from low and high halves, and a Japanese label for the compression method. Every
 * field is set once in the constructor and nothing here changes it afterwards.
 */
using System;
using System.Text;

namespace LordeLio.WinRAR.Archive
{
    public sealed class rarFileData
    {
        private String _fileName;
        private UInt32 _crc;
        private UInt16 _flags;
        private UInt32 _ftime;
        private UInt32 _attribute;
        private byte _method;
        private UInt32 _packSize;
        private UInt32 _unpackSize;
        /// <summary>
        /// The scanner passes 0 here when the header lacks flag 0x100, which makes the size
        /// properties return only the low half.
        /// </summary>
        private UInt32 _highPackSize;
        private UInt32 _highUnpackSize;

        public rarFileData(String fileName, UInt32 crc, UInt16 flags, UInt32 ftime, UInt32 attribute, byte method, UInt32 packSize, UInt32 unpackSize, UInt32 highPackSize, UInt32 highUnpackSize)
        {
            this._fileName = fileName;
            this._crc = crc;
            this._flags = flags;
            this._ftime = ftime;
            this._attribute = attribute;
            this._method = method;
            this._packSize = packSize;
            this._unpackSize = unpackSize;
            this._highPackSize = highPackSize;
            this._highUnpackSize = highUnpackSize;
        }

        public String FILENAME
        {
            get
            {
                return _fileName;
            }
        }

        public String CRC
        {
            get
            {
                // Hex with no leading zeros, upper-cased: a CRC of 0x0A1B2C3D gives "A1B2C3D".
                return Convert.ToString(_crc, 16).ToUpper();
            }
        }

        public String FTIME
        {
            get
            {
                // 年月日時間を取り出す

                StringBuilder sb = new StringBuilder();
                // Each loop sums the weights of the set bits into this, then it is reset for the
                // next field.
                UInt16 sublong = 0;
                byte count = 0;
                // The six loops below share mask, which moves down one bit per step starting at
                // bit 31. Their widths of 7, 4, 5, 5, 6 and 5 bits use all 32 bits, so the loops
                // must stay in this order. The fields are year, month, day, hour, minute and the
                // last five bits, which hold the seconds divided by two.
                UInt32 mask = 0x80000000;

                // Weights run 64 down to 1 over the top seven bits, and the 1980 base is added;
                // the year is never padded.
                count = 0x40;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                sublong += 1980;
                sb.Append(sublong.ToString()).Append("/");

                sublong = 0;
                // Weights 8 to 1; there is no range check, so a zero field prints as "00".
                count = 0x8;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                sb.Append(sublong.ToString().PadLeft(2, '0')).Append("/");

                sublong = 0;
                count = 0x10;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                sb.Append(sublong.ToString().PadLeft(2, '0')).Append(" ");

                sublong = 0;
                // Weights 16 to 1 over five bits, so the hour can reach 31 with no check.
                count = 0x10;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                sb.Append(sublong.ToString().PadLeft(2, '0')).Append(":");

                sublong = 0;
                // The only six-bit field, with weights 32 down to 1.
                count = 0x20;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                sb.Append(sublong.ToString().PadLeft(2, '0')).Append(":");

                sublong = 0;
                count = 0x10;
                while (count != 0)
                {
                    if ((_ftime & mask) == mask)
                    {
                        sublong += count;
                    }
                    count = (byte)(count >> 1);
                    mask = mask >> 1;
                }
                // The field is doubled, so 29 prints as "58" and odd seconds can never appear.
                sb.Append((sublong * 2).ToString().PadLeft(2, '0'));

                // Form is year/MM/DD hh:mm:ss, with every part but the year padded to two digits.
                return sb.ToString();
            } //--get
        }

        public UInt64 PackSize
        {
            get
            {
                if (this._highPackSize != 0)
                {
                    // High and low halves are joined: high 1 and low 16 give 4294967312.
                    return ((UInt64)this._highPackSize << 32) + this._packSize;
                }
                else
                {
                    return this._packSize;
                }
            }
        }

        public UInt64 UnpackSize
        {
            get
            {
                if (this._highUnpackSize != 0)
                {
                    // Same joining as PackSize; a high half of 0 returns the low 32 bits alone.
                    return ((UInt64)this._highUnpackSize << 32) + this._unpackSize;
                }
                else
                {
                    return this._unpackSize;
                }
            }
        }

        public String METHOD
        {
            get
            {
                switch (this._method)
                {
                    case 0x30:
                        return "無圧縮";
                    case 0x31:
                        return "最速";
                    case 0x32:
                        return "速度重視";
                    case 0x33:
                        return "標準";
                    case 0x34:
                        return "圧縮重視";
                    // Every byte other than 0x30 to 0x34, including values out of range, gets the
                    // best-compression label.
                    default:
                        return "最高圧縮";
                } //-switch
            } //--get
        }
    } //--class rarFileData
} //--namespace LordeLio.WinRAR.Archive
