/*
 * Calls the static helpers of LordeLio.Support directly on plain strings, temp files and bare
 * WinForms controls. Each test pins one group: character checks and encoding detection, file and
 * directory queries, drive information, paired password boxes, and list, list box and text box
 * helpers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LordeLio.Support;
using Xunit;
using static LordeLio.Support.Library;
using Encoding = System.Text.Encoding;

public class SupportTests
{
    [Fact]
    public void CharacterRules()
    {
        Assert.True(CharacterFunction.CheckNumeral("2026"));
        // An empty string counts as all digits.
        Assert.True(CharacterFunction.CheckNumeral(""));
        Assert.False(CharacterFunction.CheckNumeral("12a"));
        // Non-digits are dropped and the digits keep their order.
        Assert.Equal("12", CharacterFunction.StrToNumeral("a1-2b"));
        // Counts occurrences of the separator, so "a,b,c" gives two.
        Assert.Equal(2, CharacterFunction.HowManyCharacterInString("a,b,c", ","));
    }

    /// <summary>
    /// The CLR allows this cast through Array, so DetectEncoding sees the same bytes as signed
    /// values.
    /// </summary>
    static sbyte[] S(byte[] b) { return (sbyte[])(Array)b; }

    [Fact]
    public void DetectEncoding_TellsEachEncodingApart()
    {
        const string jp = "日本語のファイル名.txt";
        // The same Japanese name is encoded as Shift_JIS, EUC-JP, UTF-8, UTF-16 in both byte
        // orders, UTF-32 and UTF-7, and detection must name the code page used.
        foreach (int cp in new[] { 932, 51932, 65001, 1200, 1201, 12000, 65000 })
            Assert.Equal(cp, CharacterFunction.DetectEncoding(S(Encoding.GetEncoding(cp).GetBytes(jp))).CodePage);
        // Pure ASCII with a '+' is reported as UTF-8, not UTF-7.
        Assert.Equal(65001, CharacterFunction.DetectEncoding(S(Encoding.ASCII.GetBytes("a+b.txt"))).CodePage);
        // A leading FE FF byte order mark gives big-endian UTF-16 (1201), and FF FE gives
        // little-endian (1200).
        Assert.Equal(1201, CharacterFunction.DetectEncoding(S(new byte[] { 0xFE, 0xFF, 0x30, 0x42 })).CodePage);
        Assert.Equal(1200, CharacterFunction.DetectEncoding(S(new byte[] { 0xFF, 0xFE, 0x42, 0x30 })).CodePage);
    }

    [Fact]
    public void FileDirectoryFunctions()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllBytes(Path.Combine(dir, "a"), new byte[3]);
        File.WriteAllBytes(Path.Combine(dir, "sub", "b"), new byte[4]);

        Assert.Equal(FileDirectoryFunction.Type.Directory, FileDirectoryFunction.IsType(dir));
        Assert.Equal(FileDirectoryFunction.Type.File, FileDirectoryFunction.IsType(Path.Combine(dir, "a")));
        Assert.Equal(FileDirectoryFunction.Type.Unknown, FileDirectoryFunction.IsType(Path.Combine(dir, "none")));
        Directory.CreateDirectory(Path.Combine(dir, ".hidden"));   // a folder with the Hidden flag too
        Assert.Equal(FileDirectoryFunction.Type.Directory, FileDirectoryFunction.IsType(Path.Combine(dir, ".hidden")));
        // The size and count include the nested folder: 3 + 4 = 7 bytes in 2 files.
        Assert.Equal(7, new FileDirectoryFunction().GetDirectorySize(new DirectoryInfo(dir)));
        Assert.Equal(2, new FileDirectoryFunction().GetDirectoryFileCount(new DirectoryInfo(dir)));
        // The result is joined straight to the file name, so it has to end with a separator.
        Assert.True(File.Exists(FileDirectoryFunction.GetExecutableDirectory() + Path.GetFileName(Application.ExecutablePath)));
    }

    [Fact]
    public void DriveFunctions_OnThisMachinesRoot()
    {
        Assert.NotEqual("", DriveFunction.GetDriveFreeSpace("/tmp"));
        Assert.NotEqual("", DriveFunction.GetDriveFormat("/"));
        Assert.StartsWith("空き容量 : ", DriveFunction.MyFormat("/"));
        // A path that matches no drive yields the fixed text 不明.
        Assert.Equal("不明", DriveFunction.MyFormat("no-such-drive-here"));
    }

    [Fact]
    public void PasswordBoxes()
    {
        TextBox a = new TextBox(), b = new TextBox();
        // With both boxes empty, the back colour stays the system window colour.
        CharacterFunction.Password.ChangeTextBoxBackColor(a, b, Color.Green, Color.Red);
        Assert.Equal(SystemColors.Window, a.BackColor);
        a.Text = "x";
        CharacterFunction.Password.ChangeTextBoxBackColor(a, b, Color.Green, Color.Red);
        // With only the first box filled, the second gets the mismatch colour and the conform
        // check returns null.
        Assert.Equal(Color.Red, b.BackColor);
        Assert.Null(CharacterFunction.Password.SetPasswordTextBoxConform(a, b));
        b.Text = "x";
        CharacterFunction.Password.ChangeTextBoxBackColor(a, b, Color.Green, Color.Red);
        Assert.Equal(Color.Green, a.BackColor);
        // Once the texts match, the match colour is applied and the shared password is returned.
        Assert.Equal("x", CharacterFunction.Password.SetPasswordTextBoxConform(a, b));
        a.Enabled = b.Enabled = false;
        CharacterFunction.Password.ChangeTextBoxBackColor(a, b, Color.Green, Color.Red);
        // Disabled boxes take the button-face colour whatever their text.
        Assert.Equal(SystemColors.ButtonFace, a.BackColor);
        CharacterFunction.Password.SettingPassChar(a, b, true, '*');
        Assert.Equal('*', b.PasswordChar);
        CharacterFunction.Password.SettingPassChar(a, b, false, '*');
        Assert.Equal('\0', b.PasswordChar);
    }

    [Fact]
    public void ListHelpers()
    {
        ListView lv = new ListView();
        lv.CreateControl();
        lv.Items.AddRange(new[] { new ListViewItem("a"), new ListViewItem("b"), new ListViewItem("c") });
        Assert.True(ControlFunction.CheckOverlapKey_ListView(lv, "b"));
        Assert.False(ControlFunction.CheckOverlapKey_ListView(lv, "d"));
        lv.Items[0].Selected = lv.Items[2].Selected = true;
        ControlFunction.AddTextSelectedItems_ListView(lv, "p", 2);
        ControlFunction.AddTextSelectedItems_ListView(lv, "q", 2);
        // Item c holds "q" in its second sub-item, so the second call replaces the first. The
        // unselected b keeps only its own text.
        Assert.Equal("q", lv.Items[2].SubItems[1].Text);
        Assert.Single(lv.Items[1].SubItems);
        ControlFunction.RemoveSelectedItems_ListView(lv);
        // Removing the selection (a and c) leaves b alone at index 0.
        Assert.Equal("b", lv.Items[0].Text);
        Assert.Single(lv.Items);

        ListBox lb = new ListBox { SelectionMode = SelectionMode.MultiExtended };
        lb.Items.AddRange(new object[] { "one", "two", "three" });
        string file = Path.GetTempFileName();
        // With nothing selected and false passed, every item is written, one per line.
        ControlFunction.OutWriteItemsText_ListBox(lb, file, false, 932);
        Assert.Equal(new[] { "one", "two", "three" }, File.ReadAllLines(file));
        lb.SetSelected(0, true);
        lb.SetSelected(2, true);
        // Items 0 and 2 are removed together, leaving "two".
        ControlFunction.RemoveSelectedItems_ListBox(lb);
        Assert.Equal(new object[] { "two" }, new System.Collections.ArrayList(lb.Items).ToArray());

        TextBox tb = new TextBox { Text = "a" };
        // The reader's text is appended to what the box already held.
        ControlFunction.AddTextFromStreamReader_TextBox(tb, new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("bc"))));
        Assert.Equal("abc", tb.Text);
    }
}
