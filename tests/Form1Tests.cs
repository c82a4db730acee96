/*
 * Exercises the WinRAR batch window by showing a Form1 and reaching its private controls, fields
 * and click handlers by reflection. Get reads a named field and Call fires a handler as the UI
 * would. Each test sets controls, fires handlers and checks the dependent controls. Some tests
 * build real files in fresh temp folders, one answers the password dialog through
 * Dialogs.Answering and Fill, and the last round-trips the static Form1.setting.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BatchBuilderforWinRAR;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// Searches public and non-public instance fields, so designer-made private controls are
    /// reachable. A wrong name gives a null FieldInfo and a null reference.
    /// </summary>
    internal static T Get<T>(Form f, string name) { return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f); }
    /// <summary>
    /// Finds only non-public instance methods and invokes each with the form as sender and empty
    /// EventArgs, the shape of a standard EventHandler.
    /// </summary>
    internal static void Call(Form f, string name) { f.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }); }

    internal static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void Window_SwitchesBetweenPackAndUnpack()
    {
        using (Form1 f = new Form1())
        {
            // A child's Visible reads false while its form is hidden, so the form is shown before
            // checking which tab control is up.
            f.Show();
            Assert.True(Get<TabControl>(f, "tabControl_pack").Visible);
            Assert.False(Get<TabControl>(f, "tabControl_unpack").Visible);
            Call(f, "toolStripButton_unpack_Click");
            Assert.True(Get<TabControl>(f, "tabControl_unpack").Visible);
            Assert.False(Get<TabControl>(f, "tabControl_pack").Visible);
            Call(f, "toolStripButton_pack_Click");
            Assert.True(Get<TabControl>(f, "tabControl_pack").Visible);
        }
    }

    [Fact]
    public void PackInput_AddsSizesRefusesDuplicatesDeletesAndClears()
    {
        string dir = TempDir();
        string file = Path.Combine(dir, "a.txt");
        // 1234 zero bytes are expected to show as "1,234" in the size column. Adding the same path
        // a second time is refused.
        File.WriteAllBytes(file, new byte[1234]);
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllBytes(Path.Combine(dir, "sub", "b"), new byte[10]);
        using (Form1 f = new Form1())
        {
            f.Show();
            ListView list = Get<ListView>(f, "listView_pack_input");
            ComboBox input = Get<ComboBox>(f, "comboBox_pack_input");
            input.Text = file;
            Assert.True(Get<Button>(f, "button_pack_add").Enabled);
            Call(f, "button_pack_add_Click");
            Call(f, "button_pack_add_Click");
            Assert.Single(list.Items);
            Assert.Equal("1,234", list.Items[0].SubItems[1].Text);
            // With size calculation on, adding the folder reports the 10 bytes of its one nested
            // file.
            Get<CheckBox>(f, "checkBox_pack_calc").Checked = true;
            input.Text = Path.Combine(dir, "sub");
            Call(f, "button_pack_add_Click");
            Assert.Equal("10", list.Items[1].SubItems[1].Text);
            // Two items enable the one-archive box, and deleting back to one item disables it
            // again.
            Assert.True(Get<CheckBox>(f, "checkBox_pack_one").Enabled);
            // Typing a path that does not exist disables the add button at once, without a click.
            input.Text = Path.Combine(dir, "none");
            Assert.False(Get<Button>(f, "button_pack_add").Enabled);
            list.Items[0].Selected = true;
            Call(f, "button_pack_delete_Click");
            Assert.Single(list.Items);
            Assert.False(Get<CheckBox>(f, "checkBox_pack_one").Enabled);
            Call(f, "button_pack_trash_Click");
            Assert.Empty(list.Items);
        }
    }

    [Fact]
    public void Output_FollowsFormatAndOneArchiveMode()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            ComboBox output = Get<ComboBox>(f, "comboBox_pack_output");
            // A format choice rewrites only the extension: D:\out.rar becomes D:\out.zip. The
            // self-extracting box then gives D:\out.exe and enables its settings button.
            output.Text = @"D:\out.rar";
            Get<RadioButton>(f, "radioButton_pack_format_zip").Checked = true;
            Assert.Equal(@"D:\out.zip", output.Text);
            Get<CheckBox>(f, "checkBox_pack_format_sfx").Checked = true;
            Assert.Equal(@"D:\out.exe", output.Text);
            Assert.True(Get<Button>(f, "button_pack_sfx").Enabled);
            Get<CheckBox>(f, "checkBox_pack_format_sfx").Checked = false;
            output.Text = @"D:\";
            Get<RadioButton>(f, "radioButton_pack_format_rar").Checked = true;
            Assert.Equal(@"D:\.rar", output.Text);
            output.Text = @"D:\dir\";
            // Clearing the list rebuilds the output from the folder by dropping the trailing
            // separator and adding the extension, so D:\dir\ gives D:\dir.rar.
            Call(f, "button_pack_trash_Click");
            Assert.Equal(@"D:\dir.rar", output.Text);
            CheckBox one = Get<CheckBox>(f, "checkBox_pack_one");
            // The list is empty here, so the box is switched on by hand. With it checked,
            // setOutput keeps the folder D:\dir\ unchanged.
            one.Enabled = one.Checked = true;
            f.GetType().GetMethod("setOutput", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
            Assert.Equal(@"D:\dir\", output.Text);
            output.Text = "/";
            Assert.StartsWith("空き容量", Get<Label>(f, "label_pack_space").Text);
        }
    }

    [Fact]
    public void OptionTabs_EnableAndColourAsTheCodeSays()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            Get<TabControl>(f, "tabControl_pack").SelectedIndex = 1;
            Get<CheckBox>(f, "checkBox_pack_rr").Checked = true;
            Assert.True(Get<NumericUpDown>(f, "numericUpDown_pack_rr").Enabled);
            // Choosing zip disables the whole recovery-record group, although its check box stays
            // ticked.
            Get<RadioButton>(f, "radioButton_pack_format_zip").Checked = true;
            Assert.False(Get<GroupBox>(f, "groupBox_pack_rr").Enabled);
            Get<RadioButton>(f, "radioButton_pack_format_rar").Checked = true;
            ComboBox divide = Get<ComboBox>(f, "comboBox_pack_divide_format");
            // A plain number in the split box enables the custom size box, and a named size such
            // as CD700 disables it.
            divide.Text = "100";
            Assert.True(Get<ComboBox>(f, "comboBox_pack_divide_size").Enabled);
            divide.Text = "CD700";
            Assert.False(Get<ComboBox>(f, "comboBox_pack_divide_size").Enabled);

            Get<TabControl>(f, "tabControl_pack").SelectedIndex = 3;
            Get<CheckBox>(f, "checkBox_pack_pass").Checked = true;
            Get<TextBox>(f, "textBox_pack_pass").Text = "a";
            // With only the first password typed, the confirm box turns LightCoral. Once both
            // match, they turn LightGreen.
            Assert.Equal(System.Drawing.Color.LightCoral, Get<TextBox>(f, "textBox_pack_pass_conform").BackColor);
            Get<TextBox>(f, "textBox_pack_pass_conform").Text = "a";
            Assert.Equal(System.Drawing.Color.LightGreen, Get<TextBox>(f, "textBox_pack_pass").BackColor);

            Get<TabControl>(f, "tabControl_pack").SelectedIndex = 2;
            TextBox comment = Get<TextBox>(f, "textBox_pack_comment");
            // Double-clicking leaves an empty or user-typed comment as it is.
            Call(f, "textBox_pack_comment_DoubleClick");
            Assert.Equal("", comment.Text);
            comment.Text = "mine";
            Call(f, "textBox_pack_comment_DoubleClick");
            Assert.Equal("mine", comment.Text);
            string file = Path.GetTempFileName();
            // The file is written in EUC-JP, so its text reads back correctly only once that
            // encoding is chosen.
            File.WriteAllBytes(file, System.Text.Encoding.GetEncoding("euc-jp").GetBytes("コメント"));
            Get<ComboBox>(f, "comboBox_pack_comment").Text = file;
            Get<ComboBox>(f, "comboBox_pack_comment_encode").SelectedItem = "euc-jp";
            Assert.Equal("コメント", comment.Text);
        }
    }

    [Fact]
    public void HidePassword_MasksOrShowsBothBoxes()
    {
        using (Form1 f = new Form1())
        {
            f.Show();
            // Unticking hide clears PasswordChar on both boxes, and ticking it restores '*'.
            Get<CheckBox>(f, "checkBox_pack_pass_hide").Checked = false;
            Assert.Equal('\0', Get<TextBox>(f, "textBox_pack_pass").PasswordChar);
            Assert.Equal('\0', Get<TextBox>(f, "textBox_pack_pass_conform").PasswordChar);
            Get<CheckBox>(f, "checkBox_pack_pass_hide").Checked = true;
            Assert.Equal('*', Get<TextBox>(f, "textBox_pack_pass_conform").PasswordChar);
        }
    }

    [Fact]
    public void UnpackInput_AddsArchivesAndSetsPasswords()
    {
        string archive = Path.Combine(TempDir(), "x.ZIP");
        File.WriteAllBytes(archive, new byte[5]);
        using (Form1 f = new Form1())
        {
            f.Show();
            Call(f, "toolStripButton_unpack_Click");
            ListView list = Get<ListView>(f, "listView_unpack_input");
            ComboBox input = Get<ComboBox>(f, "comboBox_unpack_input");
            input.Text = archive;
            Assert.True(Get<Button>(f, "button_unpack_add").Enabled);
            Call(f, "button_unpack_add_Click");
            Call(f, "button_unpack_add_Click");
            Assert.Single(list.Items);
            list.Items[0].Selected = true;
            // The password dialog is modal, so the timer fills it while Call is blocked inside the
            // handler. The entered password then shows in the row's third column.
            Dialogs.Answering(Fill, () => Call(f, "button_unpack_password_Click"));
            Assert.Equal("secret", list.Items[0].SubItems[2].Text);
            Call(f, "button_unpack_delete_Click");
            Assert.Empty(list.Items);
        }
    }

    /// <summary>
    /// Returns false while no pass form is visible, so the timer keeps polling. Returns true once
    /// it has typed the password and pressed the accept button.
    /// </summary>
    internal static bool Fill()
    {
        foreach (Form form in Application.OpenForms)
            if (form is pass p && p.Visible) { p.textBox_pass.Text = "secret"; p.AcceptButton.PerformClick(); return true; }
        return false;
    }

    [Fact]
    public void Settings_SurviveARestart()
    {
        // Saving a 300-character path before a shorter one means the reload matches only if the
        // second save fully replaces the first.
        foreach (string path in new[] { "/opt/rar/" + new string('x', 300), "/opt/rar/winrar-" + Guid.NewGuid() })
            using (Form1 f = new Form1())
            {
                Form1.setting.WinRARPath = path;
                f.Show();
                f.Close();
            }
        string saved = Form1.setting.WinRARPath;
        // Clearing the static setting makes the next Form1 load it again.
        Form1.setting = null;
        using (Form1 f = new Form1())
            Assert.Equal(saved, Form1.setting.WinRARPath);
    }
}
