/*
 * Builds small archives byte by byte and checks what RAR and rarArchiveInfo read from them. Head
 * writes a block header whose size counts its own 7 bytes, Entry adds a file-header body followed
 * by packed data, and Write joins everything into a temp file. Tests cover a well-formed archive,
 * damaged headers and a non-archive, and Dialogs.Dismiss counts the error boxes opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using LordeLio.WinRAR.Archive;
using Xunit;

public class RarTests
{
    static byte[] Head(byte type, ushort flags, byte[] body)
    {
        var b = new MemoryStream();
        var w = new BinaryWriter(b);
        // The size field is 7 plus the body, so a main header with a 6-byte body records 13.
        w.Write((ushort)0x1234); w.Write(type); w.Write(flags); w.Write((ushort)(7 + body.Length)); w.Write(body);
        return b.ToArray();
    }

    // A file or sub block header (same layout) followed by its packed data.
    static byte[] Entry(byte type, ushort flags, string name, byte[] packed, uint unpSize, uint crc, uint ftime, byte method)
    {
        var b = new MemoryStream();
        var w = new BinaryWriter(b);
        byte[] n = Encoding.ASCII.GetBytes(name);
        // Body order: packed size, unpacked size, host byte, CRC, time, version, method, name
        // length, attributes, then the name. That is 25 bytes before the name.
        w.Write((uint)packed.Length); w.Write(unpSize); w.Write((byte)2); w.Write(crc); w.Write(ftime);
        w.Write((byte)29); w.Write(method); w.Write((ushort)n.Length); w.Write((uint)0x20); w.Write(n);
        // 0x8000 is always added, and the packed bytes follow outside the header's size field.
        return Head(type, (ushort)(flags | 0x8000), b.ToArray()).Concat(packed).ToArray();
    }

    static string Write(params byte[][] parts)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, parts.SelectMany(p => p).ToArray());
        return path;
    }

    static readonly byte[] Marker = { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 };

    [Fact]
    public void GetArchiveInfo_ReadsFlagsFilesAndTotals()
    {
        // 2009/06/15 13:45:20 in DOS time: year 29, month 6, day 15, hour 13, minute 45, seconds/2 10.
        uint ftime = (29u << 25) | (6u << 21) | (15u << 16) | (13u << 11) | (45u << 5) | 10u;
        string path = Write(Marker,
            Head(0x73, 0x0008 | 0x0004 | 0x0001, new byte[6]),
            Entry(0x74, 0x0040, "a.txt", new byte[] { 1, 2, 3 }, 10, 0xABCDEF, ftime, 0x33),
            Entry(0x74, 0x00E0, "dir", new byte[0], 0, 0, ftime, 0x30),
            Entry(0x74, 0x0004, "b.bin", new byte[] { 9, 9 }, 2, 0x1, ftime, 0x35),
            Entry(0x7A, 0, "RR", new byte[] { 0, 0, 0, 0 }, 4, 0, 0, 0x30),
            Entry(0x7A, 0, "CMT", new byte[] { 0 }, 1, 0, 0, 0x30),
            Head(0x7B, 0x4000, new byte[0]));

        rarArchiveInfo info;
        using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))   // open in another program
            info = new RAR(path).GetArchiveInfo();

        Assert.True(info.Solid && info.Lock && info.MultiVolume);
        Assert.False(info.BlockHeadersEncrypted || info.HasAuthenticityInformation);
        // The damaged-sub test below shows the RR sub block is what sets HasRecoveryRecord.
        Assert.True(info.HasRecoveryRecord && info.HasComment && info.Password);
        var files = info.getFileDataList();
        Assert.Equal(new[] { "a.txt", "dir", "b.bin" }, files.Select(f => f.FILENAME));
        Assert.Equal("ABCDEF", files[0].CRC);
        Assert.Equal("2009/06/15 13:45:20", files[0].FTIME);
        Assert.Equal(3UL, files[0].PackSize);
        Assert.Equal(10UL, files[0].UnpackSize);
        Assert.Equal("標準", files[0].METHOD);
        Assert.Equal("最高圧縮", files[2].METHOD);
        Assert.Equal(2, info.FileCount);            // the directory entry is not counted
        // Totals over the three entries: packed 3+0+2 = 5, unpacked 10+0+2 = 12.
        Assert.Equal(5UL, info.PackSize);
        Assert.Equal(12UL, info.UnpackSize);
        Assert.Equal(256, info.Dictionary);         // 0x40 on a.txt
        // The version byte 29 that Entry writes reads as "2.9", and host byte 2 as Win32.
        Assert.Equal("2.9", info.Version);
        Assert.Equal("Win32", info.OSName);
    }

    [Fact]
    public void DamagedHeaders_EndTheScanWithOneMessage()
    {
        byte[] main = Head(0x73, 0, new byte[6]), end = Head(0x7B, 0x4000, new byte[0]);
        // A name length past the header: the packed data after it holds what looks like a header.
        byte[] badName = Entry(0x74, 0, "bad", Entry(0x74, 0, "ghost", new byte[0], 0, 0, 0, 0x30), 0, 0, 0, 0x30);
        // Index 26 is the low byte of the name length, after 7 header bytes and 19 body bytes. A
        // length of 200 runs far past the 35-byte header, so the scan must stop rather than report
        // the ghost entry hidden in the packed data.
        badName[26] = 200;
        byte[] badSub = Entry(0x7A, 0, "bad", Entry(0x7A, 0, "RR", new byte[0], 0, 0, 0, 0x30), 0, 0, 0, 0x30);
        badSub[26] = 200;
        RAR rar = null;
        // Each damaged archive shows exactly one message box during construction.
        Assert.Equal(1, Dialogs.Dismiss(() => rar = new RAR(Write(Marker, main, badName, end))));
        Assert.Empty(rar.GetArchiveInfo().getFileDataList());
        Assert.Equal(1, Dialogs.Dismiss(() => rar = new RAR(Write(Marker, main, badSub, end))));
        Assert.False(rar.GetArchiveInfo().HasRecoveryRecord);
        // Five bytes are fewer than the 7-byte base header.
        Assert.Equal(1, Dialogs.Dismiss(() => new RAR(Write(Marker, main.Take(5).ToArray()))));   // truncated main header
    }

    [Fact]
    public void NotRar_ShowsErrorAndHasNoInfo()
    {
        string path = Write(Encoding.ASCII.GetBytes("just some text, not an archive"));
        RAR rar = null;
        // A file without the marker opens one error box and leaves GetArchiveInfo returning null.
        Assert.Equal(1, Dialogs.Dismiss(() => rar = new RAR(path)));
        Assert.Null(rar.GetArchiveInfo());
    }
}
