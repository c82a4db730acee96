/*
 * Tests the archive helpers against real archives that command-line tools build once, when the
 * test type is first used; those tools must be on the PATH. Make writes two small text files into
 * a fresh temporary folder and packs them there as zip, tar, gzip tar, bzip2 tar, 7z, cab and arj
 * archives, and every test reaches them through At. The tests check format detection by contents,
 * the handler class picked per extension, entry counts, and the negative codes given for bad
 * input. A last test opens the info dialog from Form1 and reads its list of library versions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LordeLio.Archiver;
using Xunit;

public class ArchiverTests
{
    // Archives of a.txt and docs/b.txt, made by Debian's bsdtar, 7z, gcab and arj.
    static readonly string Dir = Make();

    /// <summary>
    /// Runs once, as the initializer of the static Dir, so all tests share one folder. Each tool
    /// runs inside that folder, so the archives store the relative names given.
    /// </summary>
    static string Make()
    {
        // A new GUID keeps separate runs from writing into the same folder.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(dir, "docs"));
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello\n");
        File.WriteAllText(Path.Combine(dir, "docs", "b.txt"), "world\n");
        // -a picks the format from the .zip suffix; the plain -cf line below writes an
        // uncompressed tar, z adds gzip and j adds bzip2.
        Run(dir, "bsdtar", "-a -cf t.zip a.txt docs");
        Run(dir, "bsdtar", "-cf t.tar a.txt docs");
        Run(dir, "bsdtar", "-czf t.tgz a.txt docs");
        Run(dir, "bsdtar", "-cjf t.tbz a.txt docs");
        Run(dir, "7z", "a t.7z a.txt docs");
        // gcab is given both files by name, not the docs folder; the cab count test below expects
        // 2 entries.
        Run(dir, "gcab", "-c t.cab a.txt docs/b.txt");
        Run(dir, "arj", "a -r t.arj a.txt docs");
        return dir;
    }

    static void Run(string dir, string tool, string args)
    {
        // UseShellExecute must be false for the output redirect, and the tool is found through the
        // PATH.
        var start = new ProcessStartInfo(tool, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
        // Standard output is drained before WaitForExit, because a tool that fills the pipe would
        // block and the wait would never end.
        using (Process p = Process.Start(start)) { p.StandardOutput.ReadToEnd(); p.WaitForExit(); }
    }

    /// <summary>
    /// BatchTests also uses this to reach t.arj.
    /// </summary>
    internal static string At(string name) { return Path.Combine(Dir, name); }

    [Fact]
    public void GetArchiveExtension_NamesTheFormatFromTheContents()
    {
        // The extension comes from the contents and is upper case; a gzip tar reports .TGZ, and a
        // text file gives an empty string.
        Assert.Equal(".ZIP", Function.GetArchiveExtension(At("t.zip")));
        Assert.Equal(".7Z", Function.GetArchiveExtension(At("t.7z")));
        Assert.Equal(".TAR", Function.GetArchiveExtension(At("t.tar")));
        Assert.Equal(".TGZ", Function.GetArchiveExtension(At("t.tgz")));
        Assert.Equal(".CAB", Function.GetArchiveExtension(At("t.cab")));
        Assert.Equal(".ARJ", Function.GetArchiveExtension(At("t.arj")));
        Assert.Equal("", Function.GetArchiveExtension(At("a.txt")));
    }

    [Fact]
    public void GetArchiveInterface_GivesTheClassForTheExtension()
    {
        // Lookup ignores case, and related extensions share a class: .jar maps to ZIP and .TGZ to
        // TAR; an unknown extension gives null.
        Assert.IsType<ZIP>(Function.GetArchiveInterface(".jar", "x"));
        Assert.IsType<TAR>(Function.GetArchiveInterface(".TGZ", "x"));
        Assert.IsType<ARJ>(Function.GetArchiveInterface(".ARJ", "x"));
        Assert.Null(Function.GetArchiveInterface(".TXT", "x"));
    }

    [Fact]
    public void GetObjectCount_CountsTopLevelEntries()
    {
        // Both overloads are covered, a path and a ready handler; each archive has two top-level
        // entries, a.txt and docs.
        Assert.Equal(2, Function.GetObjectCount(At("t.7z")));
        Assert.Equal(2, Function.GetObjectCount(new ARJ(At("t.arj"))));
        // Copied under a .bin name, overwriting any earlier copy, so only the contents can tell
        // the format.
        File.Copy(At("t.tar"), At("tar.bin"), true);
        Assert.Equal(2, Function.GetObjectCount(At("tar.bin")));   // found by contents
        File.Copy(At("t.tbz"), At("tbz.bin"), true);
        Assert.Equal(2, Function.GetObjectCount(At("tbz.bin")));   // .TAR.BZ2 by contents
        // A non-archive and a null handler both give 0, while a ZIP handler opened on the cab
        // gives -2.
        Assert.Equal(0, Function.GetObjectCount(At("a.txt")));
        Assert.Equal(0, Function.GetObjectCount((ArchiveType)null));
        Assert.Equal(-2, Function.GetObjectCount(new ZIP(At("t.cab"))));
    }

    [Fact]
    public void GetFileCountInArchive_CountsOrGivesErrorCodes()
    {
        // This counts every stored entry, not just top-level ones, so the zip gives 3 and the cab
        // 2.
        Assert.Equal(3, new ZIP().GetFileCountInArchive(At("t.zip")));   // a.txt, docs/, docs/b.txt
        Assert.Equal(2, new CAB().GetFileCountInArchive(At("t.cab")));
        // A missing path gives -3, and a file not in the handler's format gives -4.
        Assert.Equal(-3, new SevenZIP().GetFileCountInArchive(At("none.7z")));
        Assert.Equal(-4, new TAR().GetFileCountInArchive(At("a.txt")));
        Assert.Equal(-4, new ARJ().GetFileCountInArchive(At("t.zip")));
        // With 1 as the second argument, the 7z handler accepts the zip but the RAR handler does
        // not.
        Assert.True(new SevenZIP().GetCheckArchive(At("t.zip"), 1));
        Assert.False(new RAR().GetCheckArchive(At("t.zip"), 1));
        Assert.True(new LHA().GetVersion() > 0);
        Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", new ARJ().GetVersionFull());
    }

    [Fact]
    public void InfoButton_ListsLibraryVersions()
    {
        // Start values that make the assertions fail if the dialog never shows.
        int count = -1;
        string tar = null;
        using (var f = new BatchBuilderforWinRAR.Form1())
        {
            f.Show();
            // The first lambda returns false until a visible info dialog exists; then it clicks
            // the DLL button, copies the list's count and sixth item, closes the dialog and
            // returns true.
            Dialogs.Answering(() =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form is BatchBuilderforWinRAR.info dialog && dialog.Visible)
                    {
                        ((Button)dialog.Controls["button_dll"]).PerformClick();
                        var list = (ListBox)dialog.Controls["listBox_dll"];
                        count = list.Items.Count;
                        tar = (string)list.Items[5];
                        dialog.Close();
                        return true;
                    }
                return false;
            }, () => Form1Tests.Call(f, "toolStripButton_info_Click"));
        }
        // Checked after the form is disposed, using the values copied inside the callback: seven
        // lines, the sixth for TAR32.DLL.
        Assert.Equal(7, count);
        Assert.StartsWith("TAR32.DLL Version : ", tar);
    }
}
