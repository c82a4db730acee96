/*
 * Turns the choices made in a WinForms window into WinRAR command lines and collects them into a
 * batch that can be saved as a .bat file or run through cmd. There are two modes: pack, where
 * files, folders and drives are listed with their sizes and archive options are set, and unpack,
 * where archives are listed with optional passwords and extraction options are set. The
 * add-command handler checks which tab control is visible, asks BuildPackCommand or
 * BuildUnpackCommand for lines from the LordeLio.WinRAR builders, and appends them to the batch
 * list box. setOutput is called after each change to the input count or the format, so the output
 * box holds a folder in one-archive-per-item mode and a file with the matching extension
 * otherwise. The static Setting object, which holds the WinRAR path, is read from XML beside the
 * executable when the form is built and written back when it closes; the static icon and image
 * paths are shared with the SFX module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using LordeLio.Archiver;
using LordeLio.Control;
using static LordeLio.Support.Library;
using Encoding = System.Text.Encoding;
using Pack = LordeLio.WinRAR.Compression;
using Unpack = LordeLio.WinRAR.Uncompression;

namespace BatchBuilderforWinRAR
{
    public partial class Form1 : Form
    {
        /// <summary>自己解凍アーカイのアイコン</summary>
        public static string ico_path;
        /// <summary>自己解凍アーカイのバックグランド</summary>
        public static string img_path;
        /// <summary>設定変数</summary>
        public static Setting setting;

        /// <summary>
        /// Running byte total that getFoldersSize adds every file length to across all of its
        /// recursive calls; the method returns this field rather than a local sum.
        /// </summary>
        private double DirectorySize;
        private AddItems AddItem;
        private IContainer components;
        private Label label_pack_pass_conform;
        private Label label_pack_pass;
        private TextBox textBox_pack_pass_conform;
        private TextBox textBox_pack_pass;
        private CheckBox checkBox_pack_pass;
        private GroupBox groupBox_pack_storetime;
        /// <summary>
        /// The three time-storage combo boxes list their choices from highest to none, and
        /// BuildPackCommand turns each index into its enum value as 4 minus the index.
        /// </summary>
        private ComboBox comboBox_pack_storetime_tsa;
        private ComboBox comboBox_pack_storetime_tsc;
        private ComboBox comboBox_pack_storetime_tsm;
        private ComboBox comboBox_pack_path;
        private TabPage tabPage_pack_store;
        private GroupBox groupBox_pack_path;
        private CheckBox checkBox_pack_pass_hide;
        private GroupBox groupBox_pack_authenticity;
        private CheckBox checkBox_pack_authenticity;
        private TabPage tabPage_pack_security;
        private GroupBox groupBox_pack_ntfs;
        private CheckBox checkBox_pack_ntfs_store_stream;
        private CheckBox checkBox_pack_ntfs_store_security;
        private GroupBox groupBox_pack_pass;
        private CheckBox checkBox_pack_pass_file;
        /// <summary>
        /// The ZIP and RAR radio buttons pick the archive type; only RAR enables the recovery,
        /// split, NTFS, authenticity and time groups.
        /// </summary>
        private RadioButton radioButton_pack_format_zip;
        private RadioButton radioButton_pack_format_rar;
        /// <summary>
        /// Holds the generated command lines, one per item, in the order they were added; saving
        /// and running both write these items out as the batch.
        /// </summary>
        private ListBox listBox_batch;
        private TabPage tabPage_pack_io;
        private GroupBox groupBox_pack_output;
        private PictureBox pictureBox_pack_space;
        private ComboBox comboBox_pack_output;
        private GroupBox groupBox_pack_archive;
        private CheckBox checkBox_pack_calc;
        private CheckBox checkBox_pack_clear;
        private CheckBox checkBox_pack_one;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ComboBox comboBox_pack_input;
        private TabPage tabPage_pack_format;
        private GroupBox groupBox_pack_devide;
        private CheckBox checkBox_pack_divide_old;
        private CheckBox checkBox_pack_divide_stop;
        private Label label_pack_divide;
        private ComboBox comboBox_pack_divide_size;
        private ComboBox comboBox_pack_divide_format;
        private GroupBox groupBox_pack_method;
        private ComboBox comboBox_pack_method;
        private GroupBox groupBox_pack_rr;
        private Label label_pack_rr;
        /// <summary>
        /// Sector count for the recovery record; used when the sector radio button is chosen and
        /// parsed as an unsigned number.
        /// </summary>
        private TextBox textBox_pack_rr;
        /// <summary>
        /// Percentage for the recovery record; used when the percent radio button is chosen.
        /// </summary>
        private NumericUpDown numericUpDown_pack_rr;
        private RadioButton radioButton_pack_rr_sector;
        private RadioButton radioButton_pack_rr_percent;
        private CheckBox checkBox_pack_rr;
        private GroupBox groupBox_pack_format;
        private Button button_pack_sfx;
        private CheckBox checkBox_pack_format_sfx;
        private TabPage tabPage_pack_comment;
        private GroupBox groupBox_pack_comment;
        private TextBox textBox_pack_comment;
        private ComboBox comboBox_pack_comment;
        private GroupBox groupBox_pack_batch;
        /// <summary>
        /// One file dialog is shared by every browse button in both modes, so each handler sets its
        /// own Filter and, where needed, CheckFileExists before showing it, because the values from
        /// the last use carry over.
        /// </summary>
        private OpenFileDialog openFileDialog_pack_file;
        /// <summary>
        /// Shared by the pack input, pack output and unpack output browse buttons; the output
        /// buttons set their own Description text.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog_pack_file;
        private ToolStrip toolStrip1;
        private Label label_pack_space;
        private TabPage tabPage_unpack_io;
        private GroupBox groupBox_unpack_output;
        private Label label_unpack_space;
        private PictureBox pictureBox_unpack_space;
        private ComboBox comboBox_unpack_output;
        private GroupBox groupBox_unpack_input;
        private CheckBox checkBox_unpack_clear;
        private ColumnHeader columnHeader_unpack_file;
        private ColumnHeader columnHeader_unpack_size;
        private ColumnHeader columnHeader_unpack_pass;
        private ComboBox comboBox_unpack_input;
        private TabPage tabPage_unpack_general;
        private GroupBox groupBox_unpack_miscellaneous;
        private CheckBox checkBox_unpack_miscellaneous_broken;
        private CheckBox checkBox_unpack_miscellaneous_subfolder;
        private GroupBox groupBox_unpack_overwrite;
        private RadioButton radioButton_unpack_overwrite_rename;
        private RadioButton radioButton_unpack_overwrite_ask;
        private RadioButton radioButton_unpack_overwrite_skip;
        private RadioButton radioButton_unpack_overwrite_noask;
        private GroupBox groupBox_unpack_update;
        private RadioButton radioButton_unpack_update_extract;
        private RadioButton radioButton_unpack_update_replace;
        private RadioButton radioButton_unpack_update_all;
        private TabPage tabPage_unpack_advance;
        private GroupBox groupBox_unpack_attributes;
        private CheckBox checkBox_unpack_attribute_compressed;
        private CheckBox checkBox_unpack_attribute_security;
        private CheckBox checkBox_unpack_attribute_clear;
        private GroupBox groupBox_unpack_advanced_miscellaneous;
        private CheckBox checkBox_unpack_advanced_miscellaneous_yes;
        private CheckBox checkBox_unpack_advanced_miscellaneous_check;
        private GroupBox groupBox_unpack_error;
        private GroupBox groupBox_unpack_filepath;
        private RadioButton radioButton_unpack_filepath_absolute;
        private RadioButton radioButton_unpack_filepath_ignore;
        private RadioButton radioButton_unpack_filepath_full;
        private GroupBox groupBox_unpack_filetime;
        private CheckBox checkBox_unpack_filetime_access;
        private CheckBox checkBox_unpack_filetime_creation;
        private CheckBox checkBox_unpack_filetime_setmodification;
        private ComboBox comboBox_pack_comment_encode;
        private Label label_pack_comment_encode;
        private MenuStrip menuStrip;
        /// <summary>
        /// Columns are file, size and password; BuildUnpackCommand reads the password from the
        /// third column when a row has one.
        /// </summary>
        internal ListView listView_unpack_input;
        internal ListView listView_pack_input;
        internal TabControl tabControl_pack;
        internal TabControl tabControl_unpack;
        private Label label_pack_comment_encode_out;
        private ComboBox comboBox_pack_comment_encode_out;
        /// <summary>
        /// Holds the associated icons added for rows of both list views.
        /// </summary>
        private ImageList imageList;
        private TextBox textBox_unpack_error;
        private ToolStripButton toolStripButton_unpack;
        private ToolStripButton toolStripButton_pack;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton toolStripButton_add;
        private ToolStripButton toolStripButton_save;
        private ToolStripButton toolStripButton_run;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_custom;
        private ToolStripButton toolStripButton_info;
        private ToolStripButton toolStripButton_exit;
        private ToolStripMenuItem ファイルFToolStripMenuItem;
        private ToolStripMenuItem 終了XToolStripMenuItem;
        private ToolStripMenuItem 編集EToolStripMenuItem;
        private ToolStripMenuItem コマンドの追加AToolStripMenuItem;
        private ToolStripMenuItem ツールTToolStripMenuItem;
        private ToolStripMenuItem オプションOToolStripMenuItem;
        private ToolStripMenuItem ヘルプHToolStripMenuItem;
        private ToolStripMenuItem バージョン情報AToolStripMenuItem;
        /// <summary>
        /// Limit passed with the subfolder option into the unpack general settings, cast to an
        /// unsigned number.
        /// </summary>
        private NumericUpDown numericUpDown_unpack_miscellaneous_subfolder_setting_limit;
        private Label label_unpack_miscellaneous_subfolder_setting_limit;
        private Label label_unpack_miscellaneous_subfolder_setting_limit2;
        private FlatButton button_unpack_add;
        private FlatButton button_unpack_trash;
        private FlatButton button_unpack_delete;
        private FlatButton button_unpack_open_file;
        private FlatButton button_unpack_password;
        private FlatButton button_unpack_output;
        private FlatButton button_pack_size_minus;
        private FlatButton button_pack_batch_clear;
        private FlatButton button_pack_batch_delete;
        private FlatButton button_pack_import;
        private FlatButton button_pack_size;
        private FlatButton button_unpack_error;
        private FlatButton button_pack_calc;
        private FlatButton button_pack_trash;
        private FlatButton button_pack_delete;
        private FlatButton button_pack_folder;
        private FlatButton button_pack_open_file;
        private FlatButton button_pack_add;
        private FlatButton button_pack_output;
        private FlatButton button_pack_comment_clear;
        private FlatButton button_pack_comment;
        private BackgroundWorker backgroundWorkerAddFolders;
        private CheckBox checkBox_pack_comment;
        private CheckBox checkBox_unpack_error;

        public Form1()
        {
            InitializeComponent();
            // InitializeComponent must run first so every control exists before the icon is set
            // and handlers use them.
            this.Icon = BatchBuilderforWinRAR.Properties.Resources.EditIcon;
            //設定の初期化
            setting = new Setting();
            LoadSetting();
            // Saving is tied to closing, so every path that closes the form, the exit button
            // included, writes the settings.
            this.FormClosing += delegate { SaveSetting(); };
        }

        /// <summary>設定ファイルのパス (実行ファイルと同じフォルダ)</summary>
        private static string SettingPath
        {
            // Resolved beside the running executable on each access, so load and save always use
            // the same file.
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "setting.xml"); }
        }

        /// <summary>
        ///設定のセーブ
        /// </summary>
        private void SaveSetting()
        {
            // Writes the whole static Setting object, including a WinRAR path chosen through the
            // custom button.
            XmlSerializer serializer = new XmlSerializer(typeof(Setting));
            // FileMode.Create truncates an existing file, so no tail of a longer old file is left.
            using (FileStream fileStream = new FileStream(SettingPath, FileMode.Create))
            {
                serializer.Serialize(fileStream, setting);
            }
        }
        /// <summary>
        /// 設定のロード
        /// </summary>
        private void LoadSetting()
        {
            // The file is looked for beside the executable, where SaveSetting writes it. When no
            // file is found, the defaults from the constructor stay in place.
            if (File.Exists(SettingPath))
            {
                // The deserialized object replaces the defaults entirely rather than being merged
                // into them.
                XmlSerializer serializer = new XmlSerializer(typeof(Setting));
                using (FileStream fileStream = new FileStream(SettingPath, FileMode.Open))
                {
                    setting = (Setting)serializer.Deserialize(fileStream);
                }
            }
        }

        
        /// <summary>
        /// バックグランドで実行するフォルダのサイズ取得の終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerAddFolders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// バックグランドで実行するフォルダのサイズ取得の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorkerAddFolders_DoWork(object sender, DoWorkEventArgs e)
        {
            //渡されたオブジェクトをBackgroundWorker型にキャスト
            BackgroundWorker worker = (BackgroundWorker)sender;

        }

        /// <summary>
        /// フォルダーのサイズを取得します(非バックグランド、バックグランド両用)
        /// </summary>
        /// <param name="dirInfo">DirectoryInfoインスタンス</param>
        /// <param name="worker">BackgroundWorkerインスタンス</param>
        /// <param name="e">渡されたオブジェクトをEventArgs型にキャスト</param>
        /// <returns>呼び出し元へ返す値</returns>
        public double getFoldersSize(DirectoryInfo dirInfo, BackgroundWorker worker, DoWorkEventArgs e)
        {
            //ディレクトリにあるファイルのサイズを合計する
            foreach (FileInfo f in dirInfo.GetFiles())
            {
                // Adds each file's length in bytes to the shared field, not to a local variable.
                this.DirectorySize += f.Length;
            }

            //再起的にサブディレクトリ内のサイズを合計する
            foreach (DirectoryInfo d in dirInfo.GetDirectories())
            {
                // The return value of the recursive call is not used because each call already
                // added to the field; for a folder holding a 100-byte file and a subfolder with a
                // 50-byte file, starting from 0, the result is 150.
                getFoldersSize(d, worker, e);
            }

            //結果を返す
            return this.DirectorySize;
        }

        /// <summary>
        ///ListViewInputForPackに追加します
        /// </summary>
        /// <param name="text"></param>
        private void AddListViewForPack(string text)
        {
            // Only one of these is used on each call, depending on whether the text is a file, a
            // folder or a drive.
            FileInfo fileInfo;
            DirectoryInfo directoryInfo;
            double DirSize;
            DriveInfo driveInfo;

            // The row is added first, so Items.Count - 1 below refers to this new row when its
            // size sub-item is attached.
            listView_pack_input.Items.Add(text);
            //ファイルかフォルダかを判別する
            FileDirectoryFunction.Type type = FileDirectoryFunction.IsType(text);
            if (type == FileDirectoryFunction.Type.File)
            {
                //(ファイルの時)ファイルサイズを取得
                fileInfo = new FileInfo(text);
                // The "#,##0" format groups digits by thousands, so 1234567 bytes shows as
                // 1,234,567.
                listView_pack_input.Items[listView_pack_input.Items.Count - 1].SubItems.Add(fileInfo.Length.ToString("#,##0"));
            }
            else if (type == FileDirectoryFunction.Type.Directory)
            {
                // Folder sizes are only worked out when the calculate box is ticked; otherwise the
                // row stays without a size until the calculate button fills it in.
                if (checkBox_pack_calc.Checked)//設定を確認
                {
                    //指定されたフォルダーのサイズを取得
                    directoryInfo = new DirectoryInfo(text);
                    FileDirectoryFunction directoryFunction = new FileDirectoryFunction();
                    // Walks the folder through FileDirectoryFunction to get its total size, which
                    // can take a while for large trees since it runs on the UI thread.
                    DirSize = directoryFunction.GetDirectorySize(directoryInfo);
                    listView_pack_input.Items[listView_pack_input.Items.Count - 1].SubItems.Add(DirSize.ToString("#,##0"));

                }
            }
            else if (type == FileDirectoryFunction.Type.Drive)
            {
                driveInfo = new DriveInfo(text);
                // A drive row shows the drive's total capacity, not its free space.
                listView_pack_input.Items[listView_pack_input.Items.Count - 1].SubItems.Add(driveInfo.TotalSize.ToString("#,##0"));
            }
        }

        /// <summary>
        /// Adds the typed path as a new pack input, then refreshes the one-per-item box and the
        /// output path.
        /// </summary>
        private void button_pack_add_Click(object sender, EventArgs e)
        {
            // A path already in the list is ignored, so each input appears once.
            if (!ControlFunction.CheckOverlapKey_ListView(listView_pack_input, comboBox_pack_input.Text))
            {
                AddListViewForPack(comboBox_pack_input.Text);
                // The icon is added after the row, so it matches the row just created.
                ControlFunction.AddAssociatedIconImage_ListView(listView_pack_input, imageList, comboBox_pack_input.Text);
                //出力先の自動設定
                if (listView_pack_input.Items.Count > 1)
                {
                    checkBox_pack_one.Enabled = true;
                }
                else
                {
                    checkBox_pack_one.Enabled = false;
                }
                // Re-run so the output box switches between folder and file form to match the new
                // item count.
                setOutput();
            }
        }

        /// <summary>
        /// Any file type may be chosen here, and it must already exist.
        /// </summary>
        private void button_pack_open_file_Click(object sender, EventArgs e)
        {
            openFileDialog_pack_file.Filter = "すべてのファイル(*.*)|*.*";
            openFileDialog_pack_file.CheckFileExists = true;
            ControlFunction.Execute_OpenFileDialog(openFileDialog_pack_file, comboBox_pack_input, true);
        }

        private void comboBox_pack_input_TextChanged(object sender, EventArgs e)
        {
            // The add button is enabled only while the text names an existing file or folder.
            if (File.Exists(comboBox_pack_input.Text) || Directory.Exists(comboBox_pack_input.Text))
            {
                //入力部が存在しているなら
                button_pack_add.Enabled = true;
            }
            else
            {
                button_pack_add.Enabled = false;
            }
        }

        private void button_pack_folder_Click(object sender, EventArgs e)
        {
            // Fills the input box with the chosen folder; its TextChanged handler then enables the
            // add button.
            ControlFunction.Execute_FolderBrowserDialog(folderBrowserDialog_pack_file, comboBox_pack_input);
        }


        /// <summary>
        /// Removes the selected pack inputs and applies the same one-per-item rule as adding.
        /// </summary>
        private void button_pack_delete_Click(object sender, EventArgs e)
        {
            ControlFunction.RemoveSelectedItems_ListView(listView_pack_input);
            //出力先の自動設定
            if (listView_pack_input.Items.Count > 1)
            {
                checkBox_pack_one.Enabled = true;
            }
            else
            {
                checkBox_pack_one.Enabled = false;
            }
            setOutput();
        }

        /// <summary>
        /// Clears every pack input; with none left the one-per-item box is disabled and the output
        /// is set back to file form. BuildPackCommand also calls this when the clear option is on.
        /// </summary>
        private void button_pack_trash_Click(object sender, EventArgs e)
        {
            listView_pack_input.Items.Clear();
            checkBox_pack_one.Enabled = false;
            setOutput();
        }

        /// <summary>
        /// 選択したフォルダのサイズを検出し追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_pack_calc_Click(object sender, EventArgs e)
        {
            //選択されているところのindexを取得
            ListView.SelectedIndexCollection selectedIndexCollection = listView_pack_input.SelectedIndices;
            // Each selected folder gets its size sub-item. Selected files and volumes are skipped.
            if (selectedIndexCollection.Count != 0)
            {
                //選択されているindex順に取得
                for (int i = 0; i < selectedIndexCollection.Count; i++)
                {
                    //ファイルかフォルダかを判別する
                    FileDirectoryFunction.Type type = FileDirectoryFunction.IsType(listView_pack_input.Items[selectedIndexCollection[i]].Text);
                    // Sizes are worked out only for folders; file and drive rows already got
                    // theirs when added.
                    if (type == FileDirectoryFunction.Type.Directory)
                    {
                        //指定されたフォルダーのサイズを取得
                        DirectoryInfo directoryInfo = new DirectoryInfo(listView_pack_input.Items[selectedIndexCollection[i]].Text);
                        FileDirectoryFunction directoryFunction = new FileDirectoryFunction();
                        double DirSize = directoryFunction.GetDirectorySize(directoryInfo);
                        // A row that already shows a size has it replaced; one without gets it added.
                        if (listView_pack_input.Items[selectedIndexCollection[i]].SubItems.Count > 1)
                            listView_pack_input.Items[selectedIndexCollection[i]].SubItems[1].Text = DirSize.ToString("#,##0");
                        else
                            listView_pack_input.Items[selectedIndexCollection[i]].SubItems.Add(DirSize.ToString("#,##0"));
                    }
                }
            }
        }

        /// <summary>
        /// 出力の拡張子の取得
        /// </summary>
        /// <returns></returns>
        private string getExtension()
        {
            // The SFX box wins over the format choice, so RAR or ZIP with SFX ticked both give
            // ".exe".
            if (checkBox_pack_format_sfx.Checked)
            {
                return ".exe";
            }
            else if (radioButton_pack_format_rar.Checked)
            {
                return ".rar";
            }
            else
            {
                return ".zip";
            }
        }

        /// <summary>
        /// 出力パスを設定する
        /// </summary>
        private void setOutput()
        {
            // In one-per-item mode, which needs the box to be both enabled and ticked, the output
            // is a folder: any extension is removed and a trailing backslash added, so
            // "D:\out\a.rar" becomes "D:\out\a\".
            if (checkBox_pack_one.Enabled)
            {
                if (checkBox_pack_one.Checked)
                {
                    //ファイルの時
                    if (Path.HasExtension(comboBox_pack_output.Text))
                    {
                        comboBox_pack_output.Text = Path.ChangeExtension(comboBox_pack_output.Text, null);
                        if (!comboBox_pack_output.Text.EndsWith(@"\"))
                        {
                            comboBox_pack_output.Text += @"\";
                        }
                    }
                    // Returns early so the file-form rules below never add an extension to the
                    // folder path.
                    return;
                }
            }
            //ドライブ指定の時
            if (comboBox_pack_output.Text.Length == 3 && comboBox_pack_output.Text.EndsWith(@"\"))
            {
                comboBox_pack_output.Text += getExtension();
                //ドライブ指定以外なのに最後が@"\"で終わっている場合
            }
            else if (comboBox_pack_output.Text.Length != 3 && comboBox_pack_output.Text.EndsWith(@"\"))
            {
                // Other paths ending in a backslash lose it and gain the extension, so "D:\out\"
                // becomes "D:\out.rar".
                comboBox_pack_output.Text = comboBox_pack_output.Text.TrimEnd(new[] { '\\' });
                comboBox_pack_output.Text += getExtension();
                //それいがいの時
            }
            else
            {
                // A path that already has an extension gets it swapped, so "D:\out\a.zip" becomes
                // "D:\out\a.rar" when RAR is chosen; a path with no extension and no trailing
                // backslash is left as it is.
                if (Path.HasExtension(comboBox_pack_output.Text))
                {
                    comboBox_pack_output.Text = Path.ChangeExtension(comboBox_pack_output.Text, null);
                    comboBox_pack_output.Text += getExtension();
                }
            }
        }

        /// <summary>
        /// Chooses a folder or an archive file for the output, depending on the current mode.
        /// </summary>
        private void button_pack_output_Click(object sender, EventArgs e)
        {
            // The same enabled-and-ticked rule as setOutput decides folder mode.
            if (checkBox_pack_one.Checked && checkBox_pack_one.Enabled)
            {
                folderBrowserDialog_pack_file.Description = "出力先のディレクトリを指定してください";
                ControlFunction.Execute_FolderBrowserDialog(folderBrowserDialog_pack_file, comboBox_pack_output);
            }
            else
            {
                // The order of these filters matters: FilterIndex is 1-based, so 1 is RAR, 2 is
                // ZIP and 3 is EXE.
                openFileDialog_pack_file.Filter = "RAR形式(*.rar)|*.rar|ZIP形式(*.zip)|*.zip|EXE形式(*.exe)|*.exe";
                openFileDialog_pack_file.CheckFileExists = false;
                ControlFunction.Execute_OpenFileDialog(openFileDialog_pack_file, comboBox_pack_output, true);
                //フィルターの調整
                if (openFileDialog_pack_file.FilterIndex == 1)
                {
                    // Changing the radio buttons and the SFX box fires their CheckedChanged
                    // handlers, which also enable groups and call setOutput.
                    radioButton_pack_format_rar.Checked = true;
                    checkBox_pack_format_sfx.Checked = false;
                }
                else if (openFileDialog_pack_file.FilterIndex == 2)
                {
                    radioButton_pack_format_zip.Checked = true;
                    checkBox_pack_format_sfx.Checked = false;
                }
                else
                {
                    // EXE only ticks SFX and leaves the RAR or ZIP choice as it was, so the
                    // self-extractor is built from the current format.
                    checkBox_pack_format_sfx.Checked = true;
                }
            }
            //自動出力
            setOutput();
        }

        private void comboBox_pack_output_TextUpdate(object sender, EventArgs e)
        {
            // TextUpdate fires only while the user types; the TextChanged handler below also
            // covers text set by code such as setOutput.
            label_pack_space.Text = DriveFunction.MyFormat(comboBox_pack_output.Text);
        }

        private void toolStripButton_unpack_Click(object sender, EventArgs e)
        { 
            //解凍モードに設定
            tabControl_unpack.Visible = true;
            tabControl_pack.Visible = false;
            toolStripButton_unpack.Checked = true;
            toolStripButton_pack.Checked = false;
        }

        private void toolStripButton_pack_Click(object sender, EventArgs e)
        {
            //圧縮モードに設定
            tabControl_pack.Visible = true;
            tabControl_unpack.Visible = false;
            //タブボタン
            toolStripButton_pack.Checked = true;
            toolStripButton_unpack.Checked = false;
        }

        private void button_unpack_add_Click(object sender, EventArgs e)
        {
            // Duplicate archive paths are ignored.
            if (!ControlFunction.CheckOverlapKey_ListView(listView_unpack_input, comboBox_unpack_input.Text))
            {
                // The row goes in before the size is added, so Count - 1 refers to it.
                listView_unpack_input.Items.Add(comboBox_unpack_input.Text);
                string file = comboBox_unpack_input.Text;
                FileInfo fileinfo = new FileInfo(file);
                ControlFunction.AddAssociatedIconImage_ListView(listView_unpack_input, imageList, file); //アイコンをimageListにつっこみ
                // The size becomes the second column; the password column is left empty until the
                // password button fills it.
                listView_unpack_input.Items[listView_unpack_input.Items.Count - 1].SubItems.Add(fileinfo.Length.ToString("#,##0"));
            }
        }

        private void button_unpack_file_Click(object sender, EventArgs e)
        {
            // Reuses the pack dialog, so the filter and existence check are set again here.
            openFileDialog_pack_file.CheckFileExists = true;
            // The first entry lists every supported extension at once; this list should stay in
            // step with the extension check in comboBox_unpack_input_TextChanged.
            openFileDialog_pack_file.Filter = "利用可能な形式|*.rar;*.zip;*.cab;*.lzh;*.tar;*.arj;*.gz;*.aue;*.uue;*.bz2;*.jar;*.7z;*.z;*.iso;*.exe|RAR形式(*.rar)|*.rar|ZIP形式(*.zip)|*.zip|CAB形式(*.cab)|*.cab"
                                        + "|LZH形式(*.lzh)|*.lzh|TAR形式(*.tar)|*.tar|ARJ形式(*.arj)|*.arj"
                                        + "|GZ形式(*.gz)|*.gz|AUE形式(*.aue)|*.aue|UUE形式(*.uue)|*.uue"
                                        + "|BZ2形式(*.bz2)|*.bz2|JAR形式(*.jar)|*.jar|7Z形式(*.7z)|*.7z|Z形式(*.z)|*.z"
                                        + "|ISO形式(*.iso)|*.iso|EXE形式(*.exe)|*.exe";
            ControlFunction.Execute_OpenFileDialog(openFileDialog_pack_file, comboBox_unpack_input, true);
        }

        private void comboBox_unpack_output_TextUpdate(object sender, EventArgs e)
        {
            label_unpack_space.Text = DriveFunction.MyFormat(comboBox_unpack_output.Text);
        }

        private void comboBox_unpack_input_TextChanged(object sender, EventArgs e)
        {
            //入力部が存在しているなら
            if (File.Exists(comboBox_unpack_input.Text))
            {
                // Lower-cased so ".RAR" and ".rar" are both accepted.
                string extension = Path.GetExtension(comboBox_unpack_input.Text).ToLower();
                if (extension == ".rar" || extension == ".zip" || extension == ".cab" || extension == ".lzh" || extension == ".tar"
                    || extension == ".arj" || extension == ".gz" || extension == ".aue" || extension == ".uue" || extension == ".bz2"
                    || extension == ".jar" || extension == ".7z" || extension == ".z" || extension == ".iso" || extension == ".exe")
                {
                    button_unpack_add.Enabled = true;
                }
                else
                {
                    button_unpack_add.Enabled = false;
                }
            }
            else
            {
                button_unpack_add.Enabled = false;
            }
        }

        private void button_unpack_delete_Click(object sender, EventArgs e)
        {
            // Removes only the selected archive rows.
            ControlFunction.RemoveSelectedItems_ListView(listView_unpack_input);
        }

        private void button_unpack_clear_Click(object sender, EventArgs e)
        {
            listView_unpack_input.Items.Clear();
        }

        private void button_unpack_password_Click(object sender, EventArgs e)
        {
            // The password dialog is only shown when at least one row is selected.
            ListView.SelectedIndexCollection selectedIndexCollection = listView_unpack_input.SelectedIndices;
            if (selectedIndexCollection.Count != 0)
            {
                // The dialog is disposed after use through the using block.
                using (pass pass = new pass())
                {
                    pass.StartPosition = FormStartPosition.CenterParent;
                    if (DialogResult.OK == pass.ShowDialog())
                    {
                        // The text typed in the dialog is applied to every selected row through
                        // ControlFunction.
                        ControlFunction.AddTextSelectedItems_ListView(listView_unpack_input, pass.textBox_pass.Text, 3);
                        listView_unpack_input.EndUpdate();
                    }
                }
            }
        }

        private void button_unpack_output_Click(object sender, EventArgs e)
        {
            // The unpack output is always a folder, so only the folder dialog is used.
            folderBrowserDialog_pack_file.Description = "出力先のディレクトリを指定してください";
            ControlFunction.Execute_FolderBrowserDialog(folderBrowserDialog_pack_file, comboBox_unpack_output);
        }

        private void comboBox_unpack_output_TextChanged(object sender, EventArgs e)
        {
            // Keeps the space label in step when code changes the text, which TextUpdate alone
            // would miss.
            label_unpack_space.Text = DriveFunction.MyFormat(comboBox_unpack_output.Text);
        }

        private void comboBox_pack_output_TextChanged(object sender, EventArgs e)
        {
            // setOutput changes this text in code, so this handler keeps the label current after
            // those changes.
            label_pack_space.Text = DriveFunction.MyFormat(comboBox_pack_output.Text);
        }

        private void checkBox_pack_format_sfx_CheckedChanged(object sender, EventArgs e)
        {
            // The SFX icon and image button is usable only while SFX is ticked; the output
            // extension switches to or from ".exe".
            button_pack_sfx.Enabled = checkBox_pack_format_sfx.Checked;
            setOutput();
        }

        private void checkBox_pack_rr_CheckedChanged(object sender, EventArgs e)
        {
            // With the recovery box off, every recovery control is disabled; with it on, only the
            // input for the chosen method is enabled.
            radioButton_pack_rr_percent.Enabled = checkBox_pack_rr.Checked;
            radioButton_pack_rr_sector.Enabled = checkBox_pack_rr.Checked;
            if (checkBox_pack_rr.Checked)
            {
                if (radioButton_pack_rr_percent.Checked)
                {
                    numericUpDown_pack_rr.Enabled = true;
                }
                else
                {
                    textBox_pack_rr.Enabled = true;
                    label_pack_rr.Enabled = true;
                }
            }
            else
            {
                numericUpDown_pack_rr.Enabled = false;
                textBox_pack_rr.Enabled = false;
                label_pack_rr.Enabled = false;
            }
        }

        private void radioButton_pack_format_rar_CheckedChanged(object sender, EventArgs e)
        {
            // These groups hold RAR-only options; BuildPackCommand checks each group's Enabled
            // state, so choosing ZIP leaves all of them out of the command.
            groupBox_pack_rr.Enabled = radioButton_pack_format_rar.Checked;
            groupBox_pack_devide.Enabled = radioButton_pack_format_rar.Checked;
            groupBox_pack_ntfs.Enabled = radioButton_pack_format_rar.Checked;
            groupBox_pack_authenticity.Enabled = radioButton_pack_format_rar.Checked;
            groupBox_pack_storetime.Enabled = radioButton_pack_format_rar.Checked;
            // Swaps the output extension between ".rar" and ".zip", unless SFX keeps it at ".exe".
            setOutput();
        }

        private void radioButton_pack_rr_percent_CheckedChanged(object sender, EventArgs e)
        {
            // The percent method uses the number box, the sector method uses the text box and its
            // label.
            label_pack_rr.Enabled = !radioButton_pack_rr_percent.Checked;
            textBox_pack_rr.Enabled = !radioButton_pack_rr_percent.Checked;
            numericUpDown_pack_rr.Enabled = radioButton_pack_rr_percent.Checked;
        }

        private void comboBox_pack_divide_format_KeyUp(object sender, KeyEventArgs e)
        {
            // The size unit box is only enabled when the text is all numerals; a listed template
            // name or empty text disables it.
            if (comboBox_pack_divide_format.Text.Length != 0)
            {
                if (CharacterFunction.CheckNumeral(comboBox_pack_divide_format.Text))
                {
                    comboBox_pack_divide_size.Enabled = true;
                }
                else
                {
                    comboBox_pack_divide_size.Enabled = false;
                }
            }
            else
            {
                comboBox_pack_divide_size.Enabled = false;
            }
        }

        private void comboBox_pack_divide_format_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the KeyUp handler, applied to any change, and it also updates the
            // label.
            if (comboBox_pack_divide_format.Text.Length != 0)
            {
                if (CharacterFunction.CheckNumeral(comboBox_pack_divide_format.Text))
                {
                    comboBox_pack_divide_size.Enabled = true;
                    label_pack_divide.Enabled = true;
                }
                else
                {
                    comboBox_pack_divide_size.Enabled = false;
                    label_pack_divide.Enabled = false;
                }
            }
            else
            {
                comboBox_pack_divide_size.Enabled = false;
                label_pack_divide.Enabled = false;
            }
        }

        private void button_pack_comment_clear_Click(object sender, EventArgs e)
        {
            textBox_pack_comment.Clear();
        }

        /// <summary>
        /// Tag "0" marks the comment box as holding its starting text; any change sets it to "1".
        /// </summary>
        private void textBox_pack_comment_TextChanged(object sender, EventArgs e)
        {
            if (textBox_pack_comment.Tag.Equals("0"))
            {
                textBox_pack_comment.Tag = "1";
            }
        }

        private void textBox_pack_comment_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking while the starting text is still there clears it in one step; after
            // an edit, double-click leaves the text alone.
            if (textBox_pack_comment.Tag.Equals("0"))
            {
                textBox_pack_comment.Tag = "1";
                textBox_pack_comment.Clear();
            }
        }

        private void button_pack_comment_Click(object sender, EventArgs e)
        {
            // The chosen file path goes into the comment combo box; its text is read later when an
            // encoding is chosen.
            openFileDialog_pack_file.Filter = "TXT形式(*.txt)|*.txt" + "|HTML形式(*.html;*.htm)|*.html;*.htm" + "|すべてのファイル(*.*)|*.*";
            ControlFunction.Execute_OpenFileDialog(openFileDialog_pack_file, comboBox_pack_comment, true);
        }

        private void comboBox_pack_comment_encode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loading needs a file path, so nothing happens while the path box is empty.
            if (comboBox_pack_comment.Text.Length != 0)
            {
                textBox_pack_comment.Clear();
                // The encoding is looked up by the name shown in the combo box, so the same file
                // can be reloaded with another encoding by picking it again.
                StreamReader stream = new StreamReader(comboBox_pack_comment.Text, Encoding.GetEncoding(comboBox_pack_comment_encode.Text));
                textBox_pack_comment.Text = stream.ReadToEnd();
                stream.Close();
            }
        }

        private void checkBox_pack_pass_CheckedChanged(object sender, EventArgs e)
        {
            // Every password control follows the main password box.
            label_pack_pass.Enabled = checkBox_pack_pass.Checked;
            label_pack_pass_conform.Enabled = checkBox_pack_pass.Checked;
            textBox_pack_pass.Enabled = checkBox_pack_pass.Checked;
            textBox_pack_pass_conform.Enabled = checkBox_pack_pass.Checked;
            checkBox_pack_pass_file.Enabled = checkBox_pack_pass.Checked;
            checkBox_pack_pass_hide.Enabled = checkBox_pack_pass.Checked;
            // Recolours both boxes with the green and coral colours through the shared password
            // helper.
            CharacterFunction.Password.ChangeTextBoxBackColor(textBox_pack_pass, textBox_pack_pass_conform, Color.LightGreen, Color.LightCoral);
        }

        private void checkBox_pack_pass_hide_CheckedChanged(object sender, EventArgs e)
        {
            // Masks both password boxes with '*' while the hide box is ticked.
            CharacterFunction.Password.SettingPassChar(textBox_pack_pass, textBox_pack_pass_conform, checkBox_pack_pass_hide.Checked, '*');
        }

        private void button_unpack_error_Click(object sender, EventArgs e)
        {
            // The error-log path may name a file that does not exist yet, so neither path nor file
            // existence is checked.
            openFileDialog_pack_file.Filter = "TXT形式(*.txt)|*.txt" + "|LOG形式(*.log)|*.log" + "|すべてのファイル(*.*)|*.*";
            openFileDialog_pack_file.SupportMultiDottedExtensions = false;
            openFileDialog_pack_file.CheckPathExists = false;
            openFileDialog_pack_file.CheckFileExists = false;
            if (openFileDialog_pack_file.ShowDialog() == DialogResult.OK)
            {
                textBox_unpack_error.Text = openFileDialog_pack_file.FileName;
            }
        }

        private void button_pack_batch_clear_Click(object sender, EventArgs e)
        {
            listBox_batch.Items.Clear();
        }

        private void toolStripButton_info_Click(object sender, EventArgs e)
        {
            //バージョン情報
            using (info dialog = new info()) dialog.ShowDialog(this);
        }

        /// <summary>
        /// 現在のモードの設定からコマンドを作成し、バッチに追加
        /// </summary>
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            // The visible tab control decides the mode; a null result means no command was built
            // and the batch is left unchanged.
            List<string> lines = tabControl_pack.Visible ? BuildPackCommand() : BuildUnpackCommand();
            if (lines != null)
            {
                listBox_batch.Items.AddRange(lines.ToArray());
            }
        }

        /// <summary>
        /// 圧縮コマンドの作成 (パスワードが一致しない時は null)
        /// </summary>
        private List<string> BuildPackCommand()
        {
            // A mismatch is refused; the two boxes already show it in the error colour.
            string key = CharacterFunction.Password.SetPasswordTextBoxConform(textBox_pack_pass, textBox_pack_pass_conform);
            // Nothing is built for an empty input list, or when a password is wanted but the two
            // entries do not give a key.
            if (listView_pack_input.Items.Count == 0 || (checkBox_pack_pass.Checked && key == null))
            {
                return null;
            }
            List<string> input = new List<string>();
            foreach (ListViewItem item in listView_pack_input.Items)
            {
                input.Add(item.Text);
            }
            // Four formats come from two choices: RAR or ZIP, each with or without SFX.
            Pack.FileFormat format = radioButton_pack_format_rar.Checked
                ? (checkBox_pack_format_sfx.Checked ? Pack.FileFormat.SFXRAR : Pack.FileFormat.RAR)
                : (checkBox_pack_format_sfx.Checked ? Pack.FileFormat.SFXZIP : Pack.FileFormat.ZIP);
            // The last argument follows the same enabled-and-ticked rule as setOutput, so the
            // builder and the output box agree on folder or file form.
            Pack.Compress compress = new Pack.Compress(setting.WinRARPath, input, comboBox_pack_output.Text, format, checkBox_pack_one.Enabled && checkBox_pack_one.Checked);

            //形式
            compress.command.Add(new Pack.ComressionLevel((byte)comboBox_pack_method.SelectedIndex));
            if (groupBox_pack_rr.Enabled && checkBox_pack_rr.Checked)
            {
                // A sector text that does not parse leaves sector at 0.
                uint sector;
                uint.TryParse(textBox_pack_rr.Text, out sector);
                // Percent uses the number box value, sector uses the parsed text.
                compress.command.Add(radioButton_pack_rr_percent.Checked
                    ? new Pack.RecoveryRecord(Pack.RecoveryRecord.Method.Percent, (uint)numericUpDown_pack_rr.Value)
                    : new Pack.RecoveryRecord(Pack.RecoveryRecord.Method.Sector, sector));
            }
            // Splitting is added only for RAR and only when the split text is not empty.
            if (groupBox_pack_devide.Enabled && comboBox_pack_divide_format.Text.Length != 0)
            {
                // A listed name is a template (FD, ZIP, CD650, CD700); digits are a size in the chosen unit.
                int templete = comboBox_pack_divide_format.Items.IndexOf(comboBox_pack_divide_format.Text);
                uint size;
                if (templete >= 0)
                {
                    // The item's position in the list becomes the template enum value, so the list
                    // order must match that enum.
                    compress.command.Add(new Pack.Division((Pack.Division.Default)templete, checkBox_pack_divide_old.Checked, checkBox_pack_divide_stop.Checked));
                }
                else if (uint.TryParse(comboBox_pack_divide_format.Text, out size))
                {
                    // Digits give a size whose unit comes from the unit box's position, so "100"
                    // with the second unit chosen is 100 of that unit.
                    compress.command.Add(new Pack.Division((Pack.Division.Unit)comboBox_pack_divide_size.SelectedIndex, size, checkBox_pack_divide_old.Checked, checkBox_pack_divide_stop.Checked));
                }
            }
            //コメント
            if (checkBox_pack_comment.Checked)
            {
                // The comment is sent with the name of the output encoding chosen in its combo
                // box.
                compress.command.Add(new Pack.Comment(textBox_pack_comment.Text, comboBox_pack_comment_encode_out.Text));
            }
            //セキュリティ
            if (checkBox_pack_pass.Checked)
            {
                // The key here is not null, since a null key with a password wanted returned
                // earlier.
                compress.command.Add(new Pack.Password(key, checkBox_pack_pass_file.Checked));
            }
            if (groupBox_pack_ntfs.Enabled)
            {
                // NTFS, authenticity and time options are added only when their groups are
                // enabled, which means RAR is chosen.
                compress.command.Add(new Pack.NTFS(checkBox_pack_ntfs_store_security.Checked, checkBox_pack_ntfs_store_stream.Checked));
            }
            if (groupBox_pack_authenticity.Enabled)
            {
                compress.command.Add(new Pack.Authenticity(checkBox_pack_authenticity.Checked));
            }
            //保存 (リストは 最高 から なし の順)
            if (groupBox_pack_storetime.Enabled)
            {
                // The lists run from highest to none, so index 0 becomes 4 and index 4 becomes 0,
                // e.g. the top entry maps to enum value 4.
                compress.command.Add(new Pack.FileTime((Pack.FileTime.Modification)(4 - comboBox_pack_storetime_tsm.SelectedIndex),
                    (Pack.FileTime.Creation)(4 - comboBox_pack_storetime_tsc.SelectedIndex), (Pack.FileTime.Access)(4 - comboBox_pack_storetime_tsa.SelectedIndex)));
            }
            // The path mode is always added; its list position becomes the Paths method.
            compress.command.Add(new Pack.Paths((Pack.Paths.Method)comboBox_pack_path.SelectedIndex));
            if (checkBox_pack_format_sfx.Checked)
            {
#pragma warning disable CS0618 // SFX is marked incomplete; the module and the two files are all it is given here.
                // The SFX type is marked obsolete in its library, hence the suppressed warning;
                // the icon and image paths stay null if the SFX button was never used.
                compress.command.Add(new Pack.SFX(format, ico_path, img_path));
#pragma warning restore CS0618
            }

            // The builder turns the collected options into batch lines.
            List<string> lines = compress.Build();
            // Inputs are cleared only after lines were produced, through the trash handler so the
            // one-per-item box and the output path reset too.
            if (lines != null && checkBox_pack_clear.Checked)
            {
                button_pack_trash_Click(this, EventArgs.Empty);
            }
            return lines;
        }

        /// <summary>
        /// 解凍コマンドの作成
        /// </summary>
        private List<string> BuildUnpackCommand()
        {
            // An empty archive list gives no command.
            if (listView_unpack_input.Items.Count == 0)
            {
                return null;
            }
            List<string> input = new List<string>();
            List<string> passwords = new List<string>();
            foreach (ListViewItem item in listView_unpack_input.Items)
            {
                input.Add(item.Text);
                // Rows without a password column get an empty string so the password list stays
                // aligned by index with the input list.
                passwords.Add(item.SubItems.Count > 2 ? item.SubItems[2].Text : "");
            }
            // Subfolder, broken-file and limit settings are bundled with the passwords into one
            // options object passed to the command.
            Unpack.GeneralMiscellaneous miscellaneous = new Unpack.GeneralMiscellaneous(passwords, checkBox_unpack_miscellaneous_subfolder.Checked,
                checkBox_unpack_miscellaneous_broken.Checked, (uint)numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Value);
            // The ignore-paths choice is passed to the constructor as well as to the paths option
            // below.
            Unpack.Uncompress uncompress = new Unpack.Uncompress(setting.WinRARPath, input, comboBox_unpack_output.Text, miscellaneous, radioButton_unpack_filepath_ignore.Checked);

            // When none of the other three overwrite buttons is chosen, Ask is used.
            uncompress.command.Add(new Unpack.Overwrite(radioButton_unpack_overwrite_noask.Checked ? Unpack.Overwrite.OverwriteMode.NoAsk
                : radioButton_unpack_overwrite_skip.Checked ? Unpack.Overwrite.OverwriteMode.Skip
                : radioButton_unpack_overwrite_rename.Checked ? Unpack.Overwrite.OverwriteMode.Rename : Unpack.Overwrite.OverwriteMode.Ask));
            // The extract button maps to Update, the replace button to Fresh, and anything else to
            // Replace.
            uncompress.command.Add(new Unpack.Update(radioButton_unpack_update_extract.Checked ? Unpack.Update.UpdateMode.Update
                : radioButton_unpack_update_replace.Checked ? Unpack.Update.UpdateMode.Fresh : Unpack.Update.UpdateMode.Replace));
            // With neither absolute nor ignore chosen, full paths are kept.
            uncompress.command.Add(new Unpack.Paths(radioButton_unpack_filepath_absolute.Checked ? Unpack.Paths.PathsMode.Absolute
                : radioButton_unpack_filepath_ignore.Checked ? Unpack.Paths.PathsMode.No : Unpack.Paths.PathsMode.Full));
            uncompress.command.Add(new Unpack.FileTime(checkBox_unpack_filetime_setmodification.Checked, checkBox_unpack_filetime_creation.Checked, checkBox_unpack_filetime_access.Checked));
            uncompress.command.Add(new Unpack.Attribute(checkBox_unpack_attribute_clear.Checked, checkBox_unpack_attribute_security.Checked, checkBox_unpack_attribute_compressed.Checked));
            uncompress.command.Add(new Unpack.AdvancedMiscellaneous(checkBox_unpack_advanced_miscellaneous_check.Checked, checkBox_unpack_advanced_miscellaneous_yes.Checked));
            // The error log is added only when its box is ticked, with whatever path the text box
            // holds.
            if (checkBox_unpack_error.Checked)
            {
                uncompress.command.Add(new Unpack.ErrorLog(textBox_unpack_error.Text));
            }

            List<string> lines = uncompress.Build();
            // Archives are cleared only when lines were built and the clear option is on.
            if (lines != null && checkBox_unpack_clear.Checked)
            {
                button_unpack_clear_Click(this, EventArgs.Empty);
            }
            return lines;
        }

        private void button_pack_batch_delete_Click(object sender, EventArgs e)
        {
            // Removes only the selected batch lines.
            ControlFunction.RemoveSelectedItems_ListBox(listBox_batch);
        }

        /// <summary>
        /// バッチファイルに保存
        /// </summary>
        private void toolStripButton_save_Click(object sender, EventArgs e)
        {
            // The name is blanked so a path from an earlier use of the shared dialog is not
            // offered.
            openFileDialog_pack_file.Filter = "バッチファイル(*.bat)|*.bat";
            openFileDialog_pack_file.CheckFileExists = false;
            openFileDialog_pack_file.FileName = "";
            if (openFileDialog_pack_file.ShowDialog() == DialogResult.OK)
            {
                // The batch is written out as Shift_JIS text, the same way the run button writes
                // it.
                ControlFunction.OutWriteItemsText_ListBox(listBox_batch, openFileDialog_pack_file.FileName, false, (int)LordeLio.Support.Library.Encoding.Shift_JIS);
            }
        }

        /// <summary>
        /// バッチをコマンドインタプリタで実行
        /// </summary>
        private void toolStripButton_run_Click(object sender, EventArgs e)
        {
            // A fixed name in the temp folder is rewritten on each run, so only the latest batch
            // is kept there.
            string batch = Path.Combine(Path.GetTempPath(), "BatchBuilderforWinRAR.bat");
            ControlFunction.OutWriteItemsText_ListBox(listBox_batch, batch, false, (int)LordeLio.Support.Library.Encoding.Shift_JIS);
            // The path is quoted for cmd so spaces in the temp path still work; /c closes the
            // window once the batch ends.
            Process.Start(new ProcessStartInfo("cmd", "/c \"" + batch + "\"") { UseShellExecute = false });
        }

        /// <summary>
        /// WinRAR の場所を設定
        /// </summary>
        private void toolStripButton_custom_Click(object sender, EventArgs e)
        {
            // The first filter narrows the list to WinRAR.exe; the second allows any other
            // executable.
            openFileDialog_pack_file.Filter = "WinRAR(WinRAR.exe)|WinRAR.exe|EXE形式(*.exe)|*.exe";
            openFileDialog_pack_file.CheckFileExists = true;
            if (openFileDialog_pack_file.ShowDialog() == DialogResult.OK)
            {
                // Used by every later command build and written to setting.xml when the form
                // closes.
                setting.WinRARPath = openFileDialog_pack_file.FileName;
            }
        }

        /// <summary>
        /// 自己解凍アーカイブのアイコン(*.ico)または背景画像を設定
        /// </summary>
        private void button_pack_sfx_Click(object sender, EventArgs e)
        {
            // One button sets either SFX file, depending on the extension of the chosen file.
            openFileDialog_pack_file.Filter = "アイコン(*.ico)|*.ico|画像(*.bmp;*.gif;*.jpg;*.png)|*.bmp;*.gif;*.jpg;*.png";
            openFileDialog_pack_file.CheckFileExists = true;
            if (openFileDialog_pack_file.ShowDialog() == DialogResult.OK)
            {
                // A ".ico" file sets the icon path and anything else sets the background image
                // path, each replacing any earlier choice.
                if (Path.GetExtension(openFileDialog_pack_file.FileName).ToLower() == ".ico")
                {
                    ico_path = openFileDialog_pack_file.FileName;
                }
                else
                {
                    img_path = openFileDialog_pack_file.FileName;
                }
            }
        }

        private void toolStripButton_exit_Click(object sender, EventArgs e)
        {
            //終了 (設定は FormClosing で保存)
            Close();
        }
    }
}
