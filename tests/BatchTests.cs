/*
 * Drives Form1 by calling its event handlers by name, checking the command lines it adds to the
 * batch list, and unit-tests the option classes that write those command switches. Helpers open a
 * form with the WinRAR path set into the stubs folder, fill the pack or unpack inputs, and answer
 * file dialogs and the Notify prompt with callbacks that wait until the window is visible. Most
 * tests compare whole command strings, so quoting, switch order and the trailing space each option
 * writes all matter. One test runs the batch with the stubs folder first on PATH and checks the
 * extracted file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BatchBuilderforWinRAR;
using LordeLio.WinRAR.Compression;
using LordeLio.WinRAR.Uncompression;
using Xunit;
using static Dialogs;
using static Form1Tests;
using UnpackFileTime = LordeLio.WinRAR.Uncompression.FileTime;
using UnpackPaths = LordeLio.WinRAR.Uncompression.Paths;

public class BatchTests
{
    /// <summary>
    /// Four folders up from the test binaries; GetFullPath collapses the .. parts.
    /// </summary>
    static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));

    /// <summary>
    /// Reads a non-public instance field by reflection; if no field has that name, GetField gives
    /// null and the call throws.
    /// </summary>
    static T DialogField<T>(FileDialog dialog, string name) { return (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog); }

    /// <summary>Picks file in Mono's file dialog once it shows.</summary>
    static Func<bool> Pick(FileDialog dialog, string file)
    {
        // Does nothing and returns false until the dialog's window is visible, then types the path
        // into its name box and clicks open/save.
        return () =>
        {
            if (!DialogField<Form>(dialog, "form").Visible) return false;
            DialogField<ComboBox>(dialog, "fileNameComboBox").Text = file;
            DialogField<Button>(dialog, "openSaveButton").PerformClick();
            return true;
        };
    }

    /// <summary>Answers Notify with "now" or "later" once it shows.</summary>
    static Func<bool> Notify(bool now)
    {
        return () =>
        {
            // Only a visible Notify form counts; Find searches nested controls, and [0] throws if
            // a name is missing.
            Form notify = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is LordeLio.Notify && f.Visible);
            if (notify == null) return false;
            ((RadioButton)notify.Controls.Find(now ? "radioButton_Now" : "radioButton_Later", true)[0]).Checked = true;
            ((Button)notify.Controls.Find("buttonOK", true)[0]).PerformClick();
            return true;
        };
    }

    /// <summary>A new temporary folder holding a.txt, b.txt and docs/c.txt.</summary>
    static string InputDir()
    {
        string dir = TempDir();
        Directory.CreateDirectory(Path.Combine(dir, "docs"));
        File.WriteAllText(Path.Combine(dir, "a.txt"), "hello\n");
        File.WriteAllText(Path.Combine(dir, "b.txt"), "bye\n");
        File.WriteAllText(Path.Combine(dir, "docs", "c.txt"), "world\n");
        return dir;
    }

    /// <summary>
    /// The static WinRARPath is set before anything is added, so every command built afterwards, by
    /// any form, starts with this executable, and the expected strings read the field back.
    /// </summary>
    static Form1 PackForm(string dir, params string[] inputs)
    {
        Form1 f = new Form1();
        Form1.setting.WinRARPath = Path.Combine(Stubs, "WinRAR.exe");
        f.Show();
        foreach (string input in inputs)
        {
            // Each input goes through the combo box and the add handler, as a user would, and
            // lands in the pack input list.
            Get<ComboBox>(f, "comboBox_pack_input").Text = Path.Combine(dir, input);
            Call(f, "button_pack_add_Click");
        }
        // Tests that pass no inputs use the form only for unpacking.
        Get<ComboBox>(f, "comboBox_pack_output").Text = Path.Combine(dir, "out.rar");
        return f;
    }

    static void UnpackMode(Form1 f, string archive, string output)
    {
        // Switches to the unpack page, adds one archive, then sets the folder it is extracted to.
        Call(f, "toolStripButton_unpack_Click");
        Get<ComboBox>(f, "comboBox_unpack_input").Text = archive;
        Call(f, "button_unpack_add_Click");
        Get<ComboBox>(f, "comboBox_unpack_output").Text = output;
    }

    [Fact]
    public void AddCommand_PacksWithPasswordAndRecoveryRecord_RefusingAMismatch()
    {
        string dir = InputDir();
        using (Form1 f = PackForm(dir, "a.txt", "b.txt", "docs"))
        {
            ListBox batch = Get<ListBox>(f, "listBox_batch");
            Get<CheckBox>(f, "checkBox_pack_rr").Checked = true;
            Get<CheckBox>(f, "checkBox_pack_pass").Checked = true;
            Get<TextBox>(f, "textBox_pack_pass").Text = "se cret";
            // The confirmation differs by one space, so this first add is refused and the batch
            // stays empty.
            Get<TextBox>(f, "textBox_pack_pass_conform").Text = "secret";
            Call(f, "toolStripButton_add_Click");
            Assert.Empty(batch.Items);
            Get<TextBox>(f, "textBox_pack_pass_conform").Text = "se cret";
            // With the clear box checked, a successful add also empties the pack input list.
            Get<CheckBox>(f, "checkBox_pack_clear").Checked = true;
            Call(f, "toolStripButton_add_Click");
            // Expected: quoted executable, A, -M3, -RR3P, the quoted password keeping its space,
            // -TS, -EP1, then the quoted archive and inputs, joined with the / that Path.Combine
            // used.
            Assert.Equal("\"" + Form1.setting.WinRARPath + "\" A -M3 -RR3P -P\"se cret\" -TS -EP1 \"" + dir + "/out.rar\" \"" + dir + "/a.txt\" \""
                + dir + "/b.txt\" \"" + dir + "/docs\"", Assert.Single(batch.Items));
            Assert.Empty(Get<ListView>(f, "listView_pack_input").Items);
        }
    }

    [Fact]
    public void AddCommand_UnpacksEachArchiveIntoTheOutput()
    {
        string dir = InputDir();
        using (Form1 f = PackForm(dir))
        {
            // a.txt is no archive, yet an X line is built for it; the output folder exists, so no
            // Notify prompt appears.
            UnpackMode(f, Path.Combine(dir, "a.txt"), dir);
            Get<CheckBox>(f, "checkBox_unpack_error").Checked = true;
            Get<TextBox>(f, "textBox_unpack_error").Text = "err.log";
            Call(f, "toolStripButton_add_Click");
            // -ILOG carries the log name as typed, quoted and relative.
            Assert.Equal("\"" + Form1.setting.WinRARPath + "\" X -TSM- -ILOG\"err.log\" \"" + dir + "/a.txt\" \"" + dir + "\"",
                Assert.Single(Get<ListBox>(f, "listBox_batch").Items));
        }
    }

    [Fact]
    public void AddCommand_GivesAPasswordOnlyToTheArchiveThatHasOne()
    {
        string dir = InputDir();
        using (Form1 f = PackForm(dir))
        {
            UnpackMode(f, Path.Combine(dir, "a.txt"), dir);
            Get<ComboBox>(f, "comboBox_unpack_input").Text = Path.Combine(dir, "b.txt");
            Call(f, "button_unpack_add_Click");
            // Only the first archive is selected, so the password from the dialog answered by Fill
            // goes to a.txt alone; b.txt's line has no -P.
            Get<ListView>(f, "listView_unpack_input").Items[0].Selected = true;
            Answering(Fill, () => Call(f, "button_unpack_password_Click"));
            Call(f, "toolStripButton_add_Click");
            string x = "\"" + Form1.setting.WinRARPath + "\" X -TSM- ";
            Assert.Equal(new[] { x + "-P\"secret\" \"" + dir + "/a.txt\" \"" + dir + "\"", x + "\"" + dir + "/b.txt\" \"" + dir + "\"" },
                Get<ListBox>(f, "listBox_batch").Items.Cast<string>());
        }
    }

    [Fact]
    public void BatchList_DeletesTheSelectedLines()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            ListBox batch = Get<ListBox>(f, "listBox_batch");
            batch.Items.AddRange(new object[] { "one", "two", "three" });
            batch.SelectedIndex = 1;
            // Removes the line at the selected index 1, keeping the other two in order.
            Call(f, "button_pack_batch_delete_Click");
            Assert.Equal(new object[] { "one", "three" }, batch.Items.Cast<object>());
        }
    }

    [Fact]
    public void Save_WritesTheLinesInShiftJis()
    {
        string file = Path.Combine(TempDir(), "run.bat");
        using (Form1 f = new Form1())
        {
            f.Show();
            Get<ListBox>(f, "listBox_batch").Items.AddRange(new object[] { "md \"展開\"", "echo" });
            // The save handler asks for the target through openFileDialog_pack_file, which Pick
            // answers with run.bat.
            Answering(Pick(Get<OpenFileDialog>(f, "openFileDialog_pack_file"), file), () => Call(f, "toolStripButton_save_Click"));
        }
        // Read back with code page 932, so the Japanese folder name only round-trips if the file
        // was written in Shift JIS.
        Assert.Equal(new[] { "md \"展開\"", "echo" }, File.ReadAllLines(file, System.Text.Encoding.GetEncoding(932)));
    }

    [Fact]
    public void Run_PacksAndExtractsThroughTheInterpreter()
    {
        string dir = InputDir();
        string log = Path.Combine(dir, "winrar.log");
        // Puts stubs first on PATH with the : separator; WINRAR_LOG passes the log path through
        // the environment. Both stay set for the rest of the test process.
        Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("WINRAR_LOG", log);
        using (Form1 f = PackForm(dir, "a.txt", "docs"))
        {
            // The pack line for out.rar is added before out.rar exists.
            Call(f, "toolStripButton_add_Click");
            File.WriteAllBytes(Path.Combine(dir, "out.rar"), new byte[0]);   // listed now, packed by the batch's first line
            // The folder x does not exist, so adding prompts through Notify; answering later adds
            // md lines that create it when the batch runs.
            UnpackMode(f, Path.Combine(dir, "out.rar"), Path.Combine(dir, "x"));
            Answering(Notify(false), () => Call(f, "toolStripButton_add_Click"));
            Call(f, "toolStripButton_run_Click");
        }
        string extracted = Path.Combine(dir, "x", "docs", "c.txt");
        // The file may appear only after the run handler returns, so this polls every 100 ms up to
        // 100 times, about 10 seconds.
        for (int i = 0; i < 100 && !File.Exists(extracted); i++) Thread.Sleep(100);
        Assert.Equal("world\n", File.ReadAllText(extracted));
        // Exactly two log lines are expected, as many as the batch has archive commands.
        Assert.Equal(2, File.ReadAllLines(log).Length);
    }

    [Fact]
    public void MissingOutputFolder_NotifyMakesItNowOrWritesMdLines()
    {
        string dir = InputDir();
        using (Form1 f = PackForm(dir))
        {
            // Answering now creates the folder at once and adds only the X line, at index 0.
            UnpackMode(f, Path.Combine(dir, "a.txt"), Path.Combine(dir, "now"));
            Answering(Notify(true), () => Call(f, "toolStripButton_add_Click"));
            Assert.True(Directory.Exists(Path.Combine(dir, "now")));
            UnpackMode(f, Path.Combine(dir, "a.txt"), Path.Combine(dir, "later"));
            // Answering later leaves the folder missing and adds four lines, an if exist test, md,
            // a label and the X line, for 5 in all.
            Answering(Notify(false), () => Call(f, "toolStripButton_add_Click"));
            Assert.False(Directory.Exists(Path.Combine(dir, "later")));
            var lines = Get<ListBox>(f, "listBox_batch").Items.Cast<string>().ToList();
            Assert.Equal(5, lines.Count);
            // The doubled backslash in the pattern matches the single backslash before CON, and
            // the GOTO target is 14 digits.
            Assert.Matches("^if exist \".*/later\\\\\"CON GOTO [0-9]{14}$", lines[1]);
            Assert.Equal("md \"" + dir + "/later\"", lines[2]);
            // The label is a colon plus the same 14 digits, so the jump skips md when the folder
            // already exists.
            Assert.Equal(":" + lines[1].Substring(lines[1].Length - 14), lines[3]);
            UnpackMode(f, Path.Combine(dir, "a.txt"), Path.Combine(dir, "cancelled"));
            // With the prompt dismissed nothing is added, and the count stays 5.
            Dismiss(() => Call(f, "toolStripButton_add_Click"));
            Assert.Equal(5, Get<ListBox>(f, "listBox_batch").Items.Count);
        }
    }

    [Fact]
    public void Options_PicksTheWinRARExecutable()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            string exe = Path.Combine(Stubs, "WinRAR.exe");
            // The options handler reuses openFileDialog_pack_file and stores the pick in the
            // static setting, which later tests also see.
            Answering(Pick(Get<OpenFileDialog>(f, "openFileDialog_pack_file"), exe), () => Call(f, "toolStripButton_custom_Click"));
            Assert.Equal(exe, Form1.setting.WinRARPath);
        }
    }

    [Fact]
    public void SfxFiles_AreGivenToTheSfxCommand()
    {
        string dir = InputDir();
        File.WriteAllBytes(Path.Combine(dir, "i.ico"), new byte[1]);
        File.WriteAllBytes(Path.Combine(dir, "back.png"), new byte[1]);
        // Both paths are static, so they are cleared before and after to keep this test's picks
        // from other tests.
        Form1.ico_path = Form1.img_path = null;
        using (Form1 f = PackForm(dir, "a.txt"))
        {
            OpenFileDialog dialog = Get<OpenFileDialog>(f, "openFileDialog_pack_file");
            // The same handler is called twice; the expected command shows the .ico under -IICO
            // and the .png under -IIMG.
            Answering(Pick(dialog, Path.Combine(dir, "i.ico")), () => Call(f, "button_pack_sfx_Click"));
            Answering(Pick(dialog, Path.Combine(dir, "back.png")), () => Call(f, "button_pack_sfx_Click"));
            Get<CheckBox>(f, "checkBox_pack_format_sfx").Checked = true;
            Call(f, "toolStripButton_add_Click");
            Assert.Contains("-sfxDefault.SFX -IICO\"" + dir + "/i.ico\" -IIMG\"" + dir + "/back.png\" ", (string)Get<ListBox>(f, "listBox_batch").Items[0]);
        }
        Form1.ico_path = Form1.img_path = null;
    }

    [Fact]
    public void Exit_ClosesTheWindow()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            // Closing the shown form disposes it.
            Call(f, "toolStripButton_exit_Click");
            Assert.True(f.IsDisposed);
        }
    }

    [Fact]
    public void CompressOptions_WriteTheirSwitches()
    {
        // Each getCommand result ends in a space so options concatenate; an option with nothing to
        // add gives an empty string, as Authenticity(false) does.
        Assert.Equal("-M5 ", new ComressionLevel(5).getCommand());
        Assert.Equal("-RR3P ", new RecoveryRecord(RecoveryRecord.Method.Percent, 3).getCommand());
        Assert.Equal("-RR20 ", new RecoveryRecord(RecoveryRecord.Method.Sector, 20).getCommand());
        // Division takes a preset or a unit with a number; the two true flags add -VN and -VP.
        Assert.Equal("-V700m -VN -VP ", new Division(Division.Default.CD700, true, true).getCommand());
        Assert.Equal("-V10M ", new Division(Division.Unit.MMByte, 10, false, false).getCommand());
        // True selects -HP and false -P; each embedded double quote is escaped with a backslash.
        Assert.Equal("-HP\"k\" ", new Password("k", true).getCommand());
        Assert.Equal("-P\"k\" ", new Password("k", false).getCommand());
        Assert.Equal("-P\"say \\\"hi\\\"\" ", new Password("say \"hi\"", false).getCommand());
        Assert.Equal("-OW -OS ", new NTFS(true, true).getCommand());
        Assert.Equal("", new Authenticity(false).getCommand());
        // With every kind at Highest the switches collapse into -TS; otherwise each kind writes
        // its own -TSM, -TSC or -TSA with a digit.
        Assert.Equal("-TS ", new LordeLio.WinRAR.Compression.FileTime(LordeLio.WinRAR.Compression.FileTime.Modification.Highest,
            LordeLio.WinRAR.Compression.FileTime.Creation.Highest, LordeLio.WinRAR.Compression.FileTime.Access.Highest).getCommand());
        Assert.Equal("-TSM1 -TSC0 -TSA4 ", new LordeLio.WinRAR.Compression.FileTime(LordeLio.WinRAR.Compression.FileTime.Modification.Low,
            LordeLio.WinRAR.Compression.FileTime.Creation.No, LordeLio.WinRAR.Compression.FileTime.Access.Highest).getCommand());
        Assert.Equal("-EP ", new LordeLio.WinRAR.Compression.Paths(LordeLio.WinRAR.Compression.Paths.Method.NoPaths).getCommand());
        // Comment writes the text to comment.txt in the given encoding; the substring drops the 3
        // characters of -z" in front and the 7 of " -fcu and its space at the end, 10 in all,
        // leaving the path.
        string comment = new Comment("メモ", "utf-16").getCommand();
        Assert.Matches("^-z\".*comment.txt\" -fcu $", comment);
        Assert.Equal("メモ", File.ReadAllText(comment.Substring(3, comment.Length - 10), System.Text.Encoding.Unicode));
    }

    [Fact]
    public void Compress_OneArchivePerInputNamedByFormat()
    {
        string dir = InputDir() + "/";
        var inputs = new List<string> { dir + "a.txt", dir + "docs" };
        // With true, each input gets its own archive in the output folder, named after the input
        // with .zip for SFXZIP: a.txt gives a.zip, docs gives docs.zip.
        Assert.Equal(new[] { "\"rar\" A -M3 \"" + dir + "a.zip\" \"" + dir + "a.txt\"", "\"rar\" A -M3 \"" + dir + "docs.zip\" \"" + dir + "docs\"" },
            Build(new Compress("rar", inputs, dir, FileFormat.SFXZIP, true)));
        // With false, all inputs share one archive whose extension follows SFXRAR, so all.exe
        // becomes all.rar.
        Assert.Equal(new[] { "\"rar\" A -M3 \"" + dir + "all.rar\" \"" + dir + "a.txt\" \"" + dir + "docs\"" },
            Build(new Compress("rar", inputs, dir + "all.exe", FileFormat.SFXRAR, false)));
    }

    static List<string> Build(Compress compress)
    {
        // Adds -M3, so every expected line has one known switch between A and the paths.
        compress.command.Add(new ComressionLevel(3));
        return compress.Build();
    }

    [Fact]
    public void UncompressOptions_WriteTheirSwitches()
    {
        // Ask writes nothing; every other mode maps to one switch.
        Assert.Equal("", new Overwrite(Overwrite.OverwriteMode.Ask).getCommand());
        Assert.Equal("-O+ ", new Overwrite(Overwrite.OverwriteMode.NoAsk).getCommand());
        Assert.Equal("-O- ", new Overwrite(Overwrite.OverwriteMode.Skip).getCommand());
        Assert.Equal("-OR ", new Overwrite(Overwrite.OverwriteMode.Rename).getCommand());
        Assert.Equal("-U ", new Update(Update.UpdateMode.Update).getCommand());
        Assert.Equal("-F ", new Update(Update.UpdateMode.Fresh).getCommand());
        Assert.Equal("-EP3 ", new UnpackPaths(UnpackPaths.PathsMode.Absolute).getCommand());
        Assert.Equal("-TSM -TSC -TSA ", new UnpackFileTime(true, true, true).getCommand());
        Assert.Equal("-AC -OW -OC ", new LordeLio.WinRAR.Uncompression.Attribute(true, true, true).getCommand());
        Assert.Equal("-AV -Y ", new AdvancedMiscellaneous(true, true).getCommand());
        // A null log name writes no -ILOG switch.
        Assert.Equal("", new ErrorLog(null).getCommand());
    }

    [Fact]
    public void GeneralMiscellaneous_ExtractsToSubfolderWhenTopLevelExceedsTheLimit()
    {
        string dir = InputDir();
        var none = new List<string> { "" };
        foreach (string type in new[] { "zip", "tgz" })
        {
            // bsdtar picks zip or gzip tar from the suffix; each archive gets three top-level
            // entries, a.txt, b.txt and docs.
            using (Process p = Process.Start(new ProcessStartInfo("bsdtar", "-a -cf t." + type + " a.txt b.txt docs") { WorkingDirectory = dir, UseShellExecute = false }))
                p.WaitForExit();
            string archive = Path.Combine(dir, "t." + type);
            // Three entries exceed a limit of 2, so -AD is written, with -BK when the third
            // argument is true; a limit of 3 gives nothing.
            Assert.Equal("-AD -BK ", new GeneralMiscellaneous(none, true, true, 2).getCommand(archive, 0));
            Assert.Equal("", new GeneralMiscellaneous(none, true, false, 3).getCommand(archive, 0));
        }
        // The shared arj archive has two top-level entries, within the limit of 3.
        Assert.Equal("", new GeneralMiscellaneous(none, true, false, 3).getCommand(ArchiverTests.At("t.arj"), 0));
        // A text file still gets -AD when the second argument is true, and nothing when it is
        // false.
        Assert.Equal("-AD ", new GeneralMiscellaneous(none, true, false, 3).getCommand(Path.Combine(dir, "a.txt"), 0));
        Assert.Equal("", new GeneralMiscellaneous(none, false, false, 0).getCommand(Path.Combine(dir, "a.txt"), 0));
    }
}
