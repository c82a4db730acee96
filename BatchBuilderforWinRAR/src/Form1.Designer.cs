namespace BatchBuilderforWinRAR
{
    partial class Form1
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コマンドの追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_pack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_unpack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_run = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_custom = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_info = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_exit = new System.Windows.Forms.ToolStripButton();
            this.tabControl_pack = new System.Windows.Forms.TabControl();
            this.tabPage_pack_io = new System.Windows.Forms.TabPage();
            this.tabPage_pack_format = new System.Windows.Forms.TabPage();
            this.tabPage_pack_comment = new System.Windows.Forms.TabPage();
            this.tabPage_pack_security = new System.Windows.Forms.TabPage();
            this.tabPage_pack_store = new System.Windows.Forms.TabPage();
            this.groupBox_pack_archive = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_input = new System.Windows.Forms.ComboBox();
            this.button_pack_open_file = new LordeLio.Control.FlatButton();
            this.button_pack_folder = new LordeLio.Control.FlatButton();
            this.button_pack_add = new LordeLio.Control.FlatButton();
            this.listView_pack_input = new System.Windows.Forms.ListView();
            this.button_pack_delete = new LordeLio.Control.FlatButton();
            this.button_pack_trash = new LordeLio.Control.FlatButton();
            this.button_pack_calc = new LordeLio.Control.FlatButton();
            this.checkBox_pack_calc = new System.Windows.Forms.CheckBox();
            this.checkBox_pack_clear = new System.Windows.Forms.CheckBox();
            this.checkBox_pack_one = new System.Windows.Forms.CheckBox();
            this.groupBox_pack_output = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_output = new System.Windows.Forms.ComboBox();
            this.button_pack_output = new LordeLio.Control.FlatButton();
            this.pictureBox_pack_space = new System.Windows.Forms.PictureBox();
            this.label_pack_space = new System.Windows.Forms.Label();
            this.groupBox_pack_format = new System.Windows.Forms.GroupBox();
            this.radioButton_pack_format_rar = new System.Windows.Forms.RadioButton();
            this.radioButton_pack_format_zip = new System.Windows.Forms.RadioButton();
            this.checkBox_pack_format_sfx = new System.Windows.Forms.CheckBox();
            this.button_pack_sfx = new LordeLio.Control.FlatButton();
            this.groupBox_pack_method = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_method = new System.Windows.Forms.ComboBox();
            this.groupBox_pack_rr = new System.Windows.Forms.GroupBox();
            this.checkBox_pack_rr = new System.Windows.Forms.CheckBox();
            this.radioButton_pack_rr_percent = new System.Windows.Forms.RadioButton();
            this.numericUpDown_pack_rr = new System.Windows.Forms.NumericUpDown();
            this.radioButton_pack_rr_sector = new System.Windows.Forms.RadioButton();
            this.textBox_pack_rr = new System.Windows.Forms.TextBox();
            this.label_pack_rr = new System.Windows.Forms.Label();
            this.groupBox_pack_devide = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_divide_format = new System.Windows.Forms.ComboBox();
            this.comboBox_pack_divide_size = new System.Windows.Forms.ComboBox();
            this.label_pack_divide = new System.Windows.Forms.Label();
            this.checkBox_pack_divide_stop = new System.Windows.Forms.CheckBox();
            this.checkBox_pack_divide_old = new System.Windows.Forms.CheckBox();
            this.groupBox_pack_comment = new System.Windows.Forms.GroupBox();
            this.checkBox_pack_comment = new System.Windows.Forms.CheckBox();
            this.comboBox_pack_comment = new System.Windows.Forms.ComboBox();
            this.button_pack_comment = new LordeLio.Control.FlatButton();
            this.button_pack_comment_clear = new LordeLio.Control.FlatButton();
            this.label_pack_comment_encode = new System.Windows.Forms.Label();
            this.comboBox_pack_comment_encode = new System.Windows.Forms.ComboBox();
            this.label_pack_comment_encode_out = new System.Windows.Forms.Label();
            this.comboBox_pack_comment_encode_out = new System.Windows.Forms.ComboBox();
            this.textBox_pack_comment = new System.Windows.Forms.TextBox();
            this.groupBox_pack_pass = new System.Windows.Forms.GroupBox();
            this.checkBox_pack_pass = new System.Windows.Forms.CheckBox();
            this.label_pack_pass = new System.Windows.Forms.Label();
            this.textBox_pack_pass = new System.Windows.Forms.TextBox();
            this.label_pack_pass_conform = new System.Windows.Forms.Label();
            this.textBox_pack_pass_conform = new System.Windows.Forms.TextBox();
            this.checkBox_pack_pass_file = new System.Windows.Forms.CheckBox();
            this.checkBox_pack_pass_hide = new System.Windows.Forms.CheckBox();
            this.groupBox_pack_authenticity = new System.Windows.Forms.GroupBox();
            this.checkBox_pack_authenticity = new System.Windows.Forms.CheckBox();
            this.groupBox_pack_ntfs = new System.Windows.Forms.GroupBox();
            this.checkBox_pack_ntfs_store_security = new System.Windows.Forms.CheckBox();
            this.checkBox_pack_ntfs_store_stream = new System.Windows.Forms.CheckBox();
            this.groupBox_pack_storetime = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_storetime_tsm = new System.Windows.Forms.ComboBox();
            this.comboBox_pack_storetime_tsc = new System.Windows.Forms.ComboBox();
            this.comboBox_pack_storetime_tsa = new System.Windows.Forms.ComboBox();
            this.groupBox_pack_path = new System.Windows.Forms.GroupBox();
            this.comboBox_pack_path = new System.Windows.Forms.ComboBox();
            this.tabControl_unpack = new System.Windows.Forms.TabControl();
            this.tabPage_unpack_io = new System.Windows.Forms.TabPage();
            this.tabPage_unpack_general = new System.Windows.Forms.TabPage();
            this.tabPage_unpack_advance = new System.Windows.Forms.TabPage();
            this.groupBox_unpack_input = new System.Windows.Forms.GroupBox();
            this.comboBox_unpack_input = new System.Windows.Forms.ComboBox();
            this.button_unpack_open_file = new LordeLio.Control.FlatButton();
            this.button_unpack_add = new LordeLio.Control.FlatButton();
            this.listView_unpack_input = new System.Windows.Forms.ListView();
            this.button_unpack_delete = new LordeLio.Control.FlatButton();
            this.button_unpack_trash = new LordeLio.Control.FlatButton();
            this.button_unpack_password = new LordeLio.Control.FlatButton();
            this.checkBox_unpack_clear = new System.Windows.Forms.CheckBox();
            this.groupBox_unpack_output = new System.Windows.Forms.GroupBox();
            this.comboBox_unpack_output = new System.Windows.Forms.ComboBox();
            this.button_unpack_output = new LordeLio.Control.FlatButton();
            this.pictureBox_unpack_space = new System.Windows.Forms.PictureBox();
            this.label_unpack_space = new System.Windows.Forms.Label();
            this.groupBox_unpack_update = new System.Windows.Forms.GroupBox();
            this.radioButton_unpack_update_all = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_update_replace = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_update_extract = new System.Windows.Forms.RadioButton();
            this.groupBox_unpack_overwrite = new System.Windows.Forms.GroupBox();
            this.radioButton_unpack_overwrite_ask = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_overwrite_noask = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_overwrite_skip = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_overwrite_rename = new System.Windows.Forms.RadioButton();
            this.groupBox_unpack_filepath = new System.Windows.Forms.GroupBox();
            this.radioButton_unpack_filepath_full = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_filepath_ignore = new System.Windows.Forms.RadioButton();
            this.radioButton_unpack_filepath_absolute = new System.Windows.Forms.RadioButton();
            this.groupBox_unpack_miscellaneous = new System.Windows.Forms.GroupBox();
            this.checkBox_unpack_miscellaneous_broken = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_miscellaneous_subfolder = new System.Windows.Forms.CheckBox();
            this.label_unpack_miscellaneous_subfolder_setting_limit = new System.Windows.Forms.Label();
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit = new System.Windows.Forms.NumericUpDown();
            this.label_unpack_miscellaneous_subfolder_setting_limit2 = new System.Windows.Forms.Label();
            this.groupBox_unpack_filetime = new System.Windows.Forms.GroupBox();
            this.checkBox_unpack_filetime_setmodification = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_filetime_creation = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_filetime_access = new System.Windows.Forms.CheckBox();
            this.groupBox_unpack_attributes = new System.Windows.Forms.GroupBox();
            this.checkBox_unpack_attribute_clear = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_attribute_security = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_attribute_compressed = new System.Windows.Forms.CheckBox();
            this.groupBox_unpack_advanced_miscellaneous = new System.Windows.Forms.GroupBox();
            this.checkBox_unpack_advanced_miscellaneous_yes = new System.Windows.Forms.CheckBox();
            this.checkBox_unpack_advanced_miscellaneous_check = new System.Windows.Forms.CheckBox();
            this.groupBox_unpack_error = new System.Windows.Forms.GroupBox();
            this.checkBox_unpack_error = new System.Windows.Forms.CheckBox();
            this.textBox_unpack_error = new System.Windows.Forms.TextBox();
            this.button_unpack_error = new LordeLio.Control.FlatButton();
            this.groupBox_pack_batch = new System.Windows.Forms.GroupBox();
            this.listBox_batch = new System.Windows.Forms.ListBox();
            this.button_pack_batch_delete = new LordeLio.Control.FlatButton();
            this.button_pack_batch_clear = new LordeLio.Control.FlatButton();
            this.button_pack_import = new LordeLio.Control.FlatButton();
            this.button_pack_size = new LordeLio.Control.FlatButton();
            this.button_pack_size_minus = new LordeLio.Control.FlatButton();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_unpack_file = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_unpack_size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_unpack_pass = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog_pack_file = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog_pack_file = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorkerAddFolders = new System.ComponentModel.BackgroundWorker();
            this.menuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl_pack.SuspendLayout();
            this.tabPage_pack_io.SuspendLayout();
            this.tabPage_pack_format.SuspendLayout();
            this.tabPage_pack_comment.SuspendLayout();
            this.tabPage_pack_security.SuspendLayout();
            this.tabPage_pack_store.SuspendLayout();
            this.groupBox_pack_archive.SuspendLayout();
            this.groupBox_pack_output.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pack_space)).BeginInit();
            this.groupBox_pack_format.SuspendLayout();
            this.groupBox_pack_method.SuspendLayout();
            this.groupBox_pack_rr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pack_rr)).BeginInit();
            this.groupBox_pack_devide.SuspendLayout();
            this.groupBox_pack_comment.SuspendLayout();
            this.groupBox_pack_pass.SuspendLayout();
            this.groupBox_pack_authenticity.SuspendLayout();
            this.groupBox_pack_ntfs.SuspendLayout();
            this.groupBox_pack_storetime.SuspendLayout();
            this.groupBox_pack_path.SuspendLayout();
            this.tabControl_unpack.SuspendLayout();
            this.tabPage_unpack_io.SuspendLayout();
            this.tabPage_unpack_general.SuspendLayout();
            this.tabPage_unpack_advance.SuspendLayout();
            this.groupBox_unpack_input.SuspendLayout();
            this.groupBox_unpack_output.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_unpack_space)).BeginInit();
            this.groupBox_unpack_update.SuspendLayout();
            this.groupBox_unpack_overwrite.SuspendLayout();
            this.groupBox_unpack_filepath.SuspendLayout();
            this.groupBox_unpack_miscellaneous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit)).BeginInit();
            this.groupBox_unpack_filetime.SuspendLayout();
            this.groupBox_unpack_attributes.SuspendLayout();
            this.groupBox_unpack_advanced_miscellaneous.SuspendLayout();
            this.groupBox_unpack_error.SuspendLayout();
            this.groupBox_pack_batch.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.ツールTToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(640, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了XToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_exit_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.コマンドの追加AToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // コマンドの追加AToolStripMenuItem
            // 
            this.コマンドの追加AToolStripMenuItem.Name = "コマンドの追加AToolStripMenuItem";
            this.コマンドの追加AToolStripMenuItem.Text = "コマンドの追加(&A)";
            this.コマンドの追加AToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_add_Click);
            // 
            // ツールTToolStripMenuItem
            // 
            this.ツールTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.オプションOToolStripMenuItem});
            this.ツールTToolStripMenuItem.Name = "ツールTToolStripMenuItem";
            this.ツールTToolStripMenuItem.Text = "ツール(&T)";
            // 
            // オプションOToolStripMenuItem
            // 
            this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
            this.オプションOToolStripMenuItem.Text = "オプション(&O)";
            this.オプションOToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_custom_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton_info_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_pack,
            this.toolStripButton_unpack,
            this.toolStripSeparator,
            this.toolStripButton_add,
            this.toolStripButton_save,
            this.toolStripButton_run,
            this.toolStripSeparator1,
            this.toolStripButton_custom,
            this.toolStripButton_info,
            this.toolStripButton_exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton_pack
            // 
            this.toolStripButton_pack.Name = "toolStripButton_pack";
            this.toolStripButton_pack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_pack.Checked = true;
            this.toolStripButton_pack.Text = "圧縮";
            this.toolStripButton_pack.Click += new System.EventHandler(this.toolStripButton_pack_Click);
            // 
            // toolStripButton_unpack
            // 
            this.toolStripButton_unpack.Name = "toolStripButton_unpack";
            this.toolStripButton_unpack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_unpack.Text = "解凍";
            this.toolStripButton_unpack.Click += new System.EventHandler(this.toolStripButton_unpack_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // toolStripButton_add
            // 
            this.toolStripButton_add.Name = "toolStripButton_add";
            this.toolStripButton_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_add.Text = "追加";
            this.toolStripButton_add.Click += new System.EventHandler(this.toolStripButton_add_Click);
            // 
            // toolStripButton_save
            // 
            this.toolStripButton_save.Name = "toolStripButton_save";
            this.toolStripButton_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_save.Text = "保存";
            this.toolStripButton_save.Click += new System.EventHandler(this.toolStripButton_save_Click);
            // 
            // toolStripButton_run
            // 
            this.toolStripButton_run.Name = "toolStripButton_run";
            this.toolStripButton_run.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_run.Text = "実行";
            this.toolStripButton_run.Click += new System.EventHandler(this.toolStripButton_run_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton_custom
            // 
            this.toolStripButton_custom.Name = "toolStripButton_custom";
            this.toolStripButton_custom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_custom.Text = "オプション";
            this.toolStripButton_custom.Click += new System.EventHandler(this.toolStripButton_custom_Click);
            // 
            // toolStripButton_info
            // 
            this.toolStripButton_info.Name = "toolStripButton_info";
            this.toolStripButton_info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_info.Text = "情報";
            this.toolStripButton_info.Click += new System.EventHandler(this.toolStripButton_info_Click);
            // 
            // toolStripButton_exit
            // 
            this.toolStripButton_exit.Name = "toolStripButton_exit";
            this.toolStripButton_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_exit.Text = "終了";
            this.toolStripButton_exit.Click += new System.EventHandler(this.toolStripButton_exit_Click);
            // 
            // tabControl_pack
            // 
            this.tabControl_pack.Controls.Add(this.tabPage_pack_io);
            this.tabControl_pack.Controls.Add(this.tabPage_pack_format);
            this.tabControl_pack.Controls.Add(this.tabPage_pack_comment);
            this.tabControl_pack.Controls.Add(this.tabPage_pack_security);
            this.tabControl_pack.Controls.Add(this.tabPage_pack_store);
            this.tabControl_pack.Location = new System.Drawing.Point(8, 52);
            this.tabControl_pack.Name = "tabControl_pack";
            this.tabControl_pack.SelectedIndex = 0;
            this.tabControl_pack.Size = new System.Drawing.Size(624, 300);
            this.tabControl_pack.TabIndex = 0;
            // 
            // tabPage_pack_io
            // 
            this.tabPage_pack_io.Controls.Add(this.groupBox_pack_output);
            this.tabPage_pack_io.Controls.Add(this.groupBox_pack_archive);
            this.tabPage_pack_io.Location = new System.Drawing.Point(4, 22);
            this.tabPage_pack_io.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_pack_io.Name = "tabPage_pack_io";
            this.tabPage_pack_io.UseVisualStyleBackColor = true;
            this.tabPage_pack_io.Size = new System.Drawing.Size(616, 274);
            this.tabPage_pack_io.TabIndex = 1;
            this.tabPage_pack_io.Text = "入出力";
            // 
            // tabPage_pack_format
            // 
            this.tabPage_pack_format.Controls.Add(this.groupBox_pack_devide);
            this.tabPage_pack_format.Controls.Add(this.groupBox_pack_rr);
            this.tabPage_pack_format.Controls.Add(this.groupBox_pack_method);
            this.tabPage_pack_format.Controls.Add(this.groupBox_pack_format);
            this.tabPage_pack_format.Location = new System.Drawing.Point(4, 22);
            this.tabPage_pack_format.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_pack_format.Name = "tabPage_pack_format";
            this.tabPage_pack_format.UseVisualStyleBackColor = true;
            this.tabPage_pack_format.Size = new System.Drawing.Size(616, 274);
            this.tabPage_pack_format.TabIndex = 2;
            this.tabPage_pack_format.Text = "形式";
            // 
            // tabPage_pack_comment
            // 
            this.tabPage_pack_comment.Controls.Add(this.groupBox_pack_comment);
            this.tabPage_pack_comment.Location = new System.Drawing.Point(4, 22);
            this.tabPage_pack_comment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_pack_comment.Name = "tabPage_pack_comment";
            this.tabPage_pack_comment.UseVisualStyleBackColor = true;
            this.tabPage_pack_comment.Size = new System.Drawing.Size(616, 274);
            this.tabPage_pack_comment.TabIndex = 3;
            this.tabPage_pack_comment.Text = "コメント";
            // 
            // tabPage_pack_security
            // 
            this.tabPage_pack_security.Controls.Add(this.groupBox_pack_ntfs);
            this.tabPage_pack_security.Controls.Add(this.groupBox_pack_authenticity);
            this.tabPage_pack_security.Controls.Add(this.groupBox_pack_pass);
            this.tabPage_pack_security.Location = new System.Drawing.Point(4, 22);
            this.tabPage_pack_security.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_pack_security.Name = "tabPage_pack_security";
            this.tabPage_pack_security.UseVisualStyleBackColor = true;
            this.tabPage_pack_security.Size = new System.Drawing.Size(616, 274);
            this.tabPage_pack_security.TabIndex = 4;
            this.tabPage_pack_security.Text = "セキュリティ";
            // 
            // tabPage_pack_store
            // 
            this.tabPage_pack_store.Controls.Add(this.groupBox_pack_path);
            this.tabPage_pack_store.Controls.Add(this.groupBox_pack_storetime);
            this.tabPage_pack_store.Location = new System.Drawing.Point(4, 22);
            this.tabPage_pack_store.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_pack_store.Name = "tabPage_pack_store";
            this.tabPage_pack_store.UseVisualStyleBackColor = true;
            this.tabPage_pack_store.Size = new System.Drawing.Size(616, 274);
            this.tabPage_pack_store.TabIndex = 5;
            this.tabPage_pack_store.Text = "保存";
            // 
            // groupBox_pack_archive
            // 
            this.groupBox_pack_archive.Controls.Add(this.checkBox_pack_one);
            this.groupBox_pack_archive.Controls.Add(this.checkBox_pack_clear);
            this.groupBox_pack_archive.Controls.Add(this.checkBox_pack_calc);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_calc);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_trash);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_delete);
            this.groupBox_pack_archive.Controls.Add(this.listView_pack_input);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_add);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_folder);
            this.groupBox_pack_archive.Controls.Add(this.button_pack_open_file);
            this.groupBox_pack_archive.Controls.Add(this.comboBox_pack_input);
            this.groupBox_pack_archive.Location = new System.Drawing.Point(6, 6);
            this.groupBox_pack_archive.Name = "groupBox_pack_archive";
            this.groupBox_pack_archive.Size = new System.Drawing.Size(604, 180);
            this.groupBox_pack_archive.TabIndex = 6;
            this.groupBox_pack_archive.Text = "圧縮するファイル / フォルダ";
            // 
            // comboBox_pack_input
            // 
            this.comboBox_pack_input.Location = new System.Drawing.Point(8, 20);
            this.comboBox_pack_input.Name = "comboBox_pack_input";
            this.comboBox_pack_input.Size = new System.Drawing.Size(440, 20);
            this.comboBox_pack_input.TabIndex = 7;
            this.comboBox_pack_input.TextChanged += new System.EventHandler(this.comboBox_pack_input_TextChanged);
            // 
            // button_pack_open_file
            // 
            this.button_pack_open_file.Location = new System.Drawing.Point(454, 18);
            this.button_pack_open_file.Name = "button_pack_open_file";
            this.button_pack_open_file.Size = new System.Drawing.Size(48, 24);
            this.button_pack_open_file.TabIndex = 8;
            this.button_pack_open_file.Text = "参照";
            this.button_pack_open_file.UseVisualStyleBackColor = true;
            this.button_pack_open_file.Click += new System.EventHandler(this.button_pack_open_file_Click);
            // 
            // button_pack_folder
            // 
            this.button_pack_folder.Location = new System.Drawing.Point(504, 18);
            this.button_pack_folder.Name = "button_pack_folder";
            this.button_pack_folder.Size = new System.Drawing.Size(48, 24);
            this.button_pack_folder.TabIndex = 9;
            this.button_pack_folder.Text = "フォルダ";
            this.button_pack_folder.UseVisualStyleBackColor = true;
            this.button_pack_folder.Click += new System.EventHandler(this.button_pack_folder_Click);
            // 
            // button_pack_add
            // 
            this.button_pack_add.Location = new System.Drawing.Point(554, 18);
            this.button_pack_add.Name = "button_pack_add";
            this.button_pack_add.Enabled = false;
            this.button_pack_add.Size = new System.Drawing.Size(44, 24);
            this.button_pack_add.TabIndex = 10;
            this.button_pack_add.Text = "追加";
            this.button_pack_add.UseVisualStyleBackColor = true;
            this.button_pack_add.Click += new System.EventHandler(this.button_pack_add_Click);
            // 
            // listView_pack_input
            // 
            this.listView_pack_input.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_pack_input.Location = new System.Drawing.Point(8, 48);
            this.listView_pack_input.Name = "listView_pack_input";
            this.listView_pack_input.FullRowSelect = true;
            this.listView_pack_input.View = System.Windows.Forms.View.Details;
            this.listView_pack_input.SmallImageList = this.imageList;
            this.listView_pack_input.Size = new System.Drawing.Size(440, 124);
            this.listView_pack_input.TabIndex = 11;
            // 
            // button_pack_delete
            // 
            this.button_pack_delete.Location = new System.Drawing.Point(454, 48);
            this.button_pack_delete.Name = "button_pack_delete";
            this.button_pack_delete.Size = new System.Drawing.Size(48, 24);
            this.button_pack_delete.TabIndex = 12;
            this.button_pack_delete.Text = "削除";
            this.button_pack_delete.UseVisualStyleBackColor = true;
            this.button_pack_delete.Click += new System.EventHandler(this.button_pack_delete_Click);
            // 
            // button_pack_trash
            // 
            this.button_pack_trash.Location = new System.Drawing.Point(504, 48);
            this.button_pack_trash.Name = "button_pack_trash";
            this.button_pack_trash.Size = new System.Drawing.Size(48, 24);
            this.button_pack_trash.TabIndex = 13;
            this.button_pack_trash.Text = "クリア";
            this.button_pack_trash.UseVisualStyleBackColor = true;
            this.button_pack_trash.Click += new System.EventHandler(this.button_pack_trash_Click);
            // 
            // button_pack_calc
            // 
            this.button_pack_calc.Location = new System.Drawing.Point(554, 48);
            this.button_pack_calc.Name = "button_pack_calc";
            this.button_pack_calc.Size = new System.Drawing.Size(44, 24);
            this.button_pack_calc.TabIndex = 14;
            this.button_pack_calc.Text = "計算";
            this.button_pack_calc.UseVisualStyleBackColor = true;
            this.button_pack_calc.Click += new System.EventHandler(this.button_pack_calc_Click);
            // 
            // checkBox_pack_calc
            // 
            this.checkBox_pack_calc.Location = new System.Drawing.Point(456, 82);
            this.checkBox_pack_calc.Name = "checkBox_pack_calc";
            this.checkBox_pack_calc.Size = new System.Drawing.Size(140, 18);
            this.checkBox_pack_calc.TabIndex = 15;
            this.checkBox_pack_calc.Text = "フォルダサイズを計算";
            this.checkBox_pack_calc.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_clear
            // 
            this.checkBox_pack_clear.Location = new System.Drawing.Point(456, 106);
            this.checkBox_pack_clear.Name = "checkBox_pack_clear";
            this.checkBox_pack_clear.Size = new System.Drawing.Size(140, 18);
            this.checkBox_pack_clear.TabIndex = 16;
            this.checkBox_pack_clear.Text = "追加後にクリア";
            this.checkBox_pack_clear.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_one
            // 
            this.checkBox_pack_one.Location = new System.Drawing.Point(456, 130);
            this.checkBox_pack_one.Name = "checkBox_pack_one";
            this.checkBox_pack_one.Enabled = false;
            this.checkBox_pack_one.Size = new System.Drawing.Size(140, 18);
            this.checkBox_pack_one.TabIndex = 17;
            this.checkBox_pack_one.Text = "個別に圧縮";
            this.checkBox_pack_one.UseVisualStyleBackColor = true;
            // 
            // groupBox_pack_output
            // 
            this.groupBox_pack_output.Controls.Add(this.label_pack_space);
            this.groupBox_pack_output.Controls.Add(this.pictureBox_pack_space);
            this.groupBox_pack_output.Controls.Add(this.button_pack_output);
            this.groupBox_pack_output.Controls.Add(this.comboBox_pack_output);
            this.groupBox_pack_output.Location = new System.Drawing.Point(6, 190);
            this.groupBox_pack_output.Name = "groupBox_pack_output";
            this.groupBox_pack_output.Size = new System.Drawing.Size(604, 76);
            this.groupBox_pack_output.TabIndex = 18;
            this.groupBox_pack_output.Text = "出力先";
            // 
            // comboBox_pack_output
            // 
            this.comboBox_pack_output.Location = new System.Drawing.Point(8, 20);
            this.comboBox_pack_output.Name = "comboBox_pack_output";
            this.comboBox_pack_output.Size = new System.Drawing.Size(540, 20);
            this.comboBox_pack_output.TabIndex = 19;
            this.comboBox_pack_output.TextChanged += new System.EventHandler(this.comboBox_pack_output_TextChanged);
            this.comboBox_pack_output.TextUpdate += new System.EventHandler(this.comboBox_pack_output_TextUpdate);
            // 
            // button_pack_output
            // 
            this.button_pack_output.Location = new System.Drawing.Point(554, 18);
            this.button_pack_output.Name = "button_pack_output";
            this.button_pack_output.Size = new System.Drawing.Size(44, 24);
            this.button_pack_output.TabIndex = 20;
            this.button_pack_output.Text = "参照";
            this.button_pack_output.UseVisualStyleBackColor = true;
            this.button_pack_output.Click += new System.EventHandler(this.button_pack_output_Click);
            // 
            // pictureBox_pack_space
            // 
            this.pictureBox_pack_space.Location = new System.Drawing.Point(8, 48);
            this.pictureBox_pack_space.Name = "pictureBox_pack_space";
            this.pictureBox_pack_space.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_pack_space.TabIndex = 21;
            this.pictureBox_pack_space.TabStop = false;
            // 
            // label_pack_space
            // 
            this.label_pack_space.Location = new System.Drawing.Point(28, 50);
            this.label_pack_space.Name = "label_pack_space";
            this.label_pack_space.AutoSize = true;
            this.label_pack_space.Size = new System.Drawing.Size(400, 12);
            this.label_pack_space.TabIndex = 22;
            this.label_pack_space.Text = "";
            // 
            // groupBox_pack_format
            // 
            this.groupBox_pack_format.Controls.Add(this.button_pack_sfx);
            this.groupBox_pack_format.Controls.Add(this.checkBox_pack_format_sfx);
            this.groupBox_pack_format.Controls.Add(this.radioButton_pack_format_zip);
            this.groupBox_pack_format.Controls.Add(this.radioButton_pack_format_rar);
            this.groupBox_pack_format.Location = new System.Drawing.Point(6, 6);
            this.groupBox_pack_format.Name = "groupBox_pack_format";
            this.groupBox_pack_format.Size = new System.Drawing.Size(190, 112);
            this.groupBox_pack_format.TabIndex = 23;
            this.groupBox_pack_format.Text = "圧縮形式";
            // 
            // radioButton_pack_format_rar
            // 
            this.radioButton_pack_format_rar.Location = new System.Drawing.Point(10, 20);
            this.radioButton_pack_format_rar.Name = "radioButton_pack_format_rar";
            this.radioButton_pack_format_rar.Checked = true;
            this.radioButton_pack_format_rar.Size = new System.Drawing.Size(80, 18);
            this.radioButton_pack_format_rar.TabIndex = 24;
            this.radioButton_pack_format_rar.Text = "RAR";
            this.radioButton_pack_format_rar.UseVisualStyleBackColor = true;
            this.radioButton_pack_format_rar.CheckedChanged += new System.EventHandler(this.radioButton_pack_format_rar_CheckedChanged);
            // 
            // radioButton_pack_format_zip
            // 
            this.radioButton_pack_format_zip.Location = new System.Drawing.Point(10, 42);
            this.radioButton_pack_format_zip.Name = "radioButton_pack_format_zip";
            this.radioButton_pack_format_zip.Size = new System.Drawing.Size(80, 18);
            this.radioButton_pack_format_zip.TabIndex = 25;
            this.radioButton_pack_format_zip.Text = "ZIP";
            this.radioButton_pack_format_zip.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_format_sfx
            // 
            this.checkBox_pack_format_sfx.Location = new System.Drawing.Point(10, 66);
            this.checkBox_pack_format_sfx.Name = "checkBox_pack_format_sfx";
            this.checkBox_pack_format_sfx.Size = new System.Drawing.Size(100, 18);
            this.checkBox_pack_format_sfx.TabIndex = 26;
            this.checkBox_pack_format_sfx.Text = "自己解凍形式";
            this.checkBox_pack_format_sfx.UseVisualStyleBackColor = true;
            this.checkBox_pack_format_sfx.CheckedChanged += new System.EventHandler(this.checkBox_pack_format_sfx_CheckedChanged);
            // 
            // button_pack_sfx
            // 
            this.button_pack_sfx.Location = new System.Drawing.Point(110, 62);
            this.button_pack_sfx.Name = "button_pack_sfx";
            this.button_pack_sfx.Enabled = false;
            this.button_pack_sfx.Size = new System.Drawing.Size(72, 24);
            this.button_pack_sfx.TabIndex = 27;
            this.button_pack_sfx.Text = "SFX 設定";
            this.button_pack_sfx.Click += new System.EventHandler(this.button_pack_sfx_Click);
            this.button_pack_sfx.UseVisualStyleBackColor = true;
            // 
            // groupBox_pack_method
            // 
            this.groupBox_pack_method.Controls.Add(this.comboBox_pack_method);
            this.groupBox_pack_method.Location = new System.Drawing.Point(202, 6);
            this.groupBox_pack_method.Name = "groupBox_pack_method";
            this.groupBox_pack_method.Size = new System.Drawing.Size(190, 52);
            this.groupBox_pack_method.TabIndex = 28;
            this.groupBox_pack_method.Text = "圧縮方式";
            // 
            // comboBox_pack_method
            // 
            this.comboBox_pack_method.Items.AddRange(new object[] {
            "無圧縮",
            "最速",
            "速度重視",
            "標準",
            "圧縮重視",
            "最高圧縮"});
            this.comboBox_pack_method.Location = new System.Drawing.Point(10, 20);
            this.comboBox_pack_method.Name = "comboBox_pack_method";
            this.comboBox_pack_method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_method.SelectedIndex = 3;
            this.comboBox_pack_method.Size = new System.Drawing.Size(170, 20);
            this.comboBox_pack_method.TabIndex = 29;
            // 
            // groupBox_pack_rr
            // 
            this.groupBox_pack_rr.Controls.Add(this.label_pack_rr);
            this.groupBox_pack_rr.Controls.Add(this.textBox_pack_rr);
            this.groupBox_pack_rr.Controls.Add(this.radioButton_pack_rr_sector);
            this.groupBox_pack_rr.Controls.Add(this.numericUpDown_pack_rr);
            this.groupBox_pack_rr.Controls.Add(this.radioButton_pack_rr_percent);
            this.groupBox_pack_rr.Controls.Add(this.checkBox_pack_rr);
            this.groupBox_pack_rr.Location = new System.Drawing.Point(202, 62);
            this.groupBox_pack_rr.Name = "groupBox_pack_rr";
            this.groupBox_pack_rr.Size = new System.Drawing.Size(408, 56);
            this.groupBox_pack_rr.TabIndex = 30;
            this.groupBox_pack_rr.Text = "リカバリレコード";
            // 
            // checkBox_pack_rr
            // 
            this.checkBox_pack_rr.Location = new System.Drawing.Point(10, 22);
            this.checkBox_pack_rr.Name = "checkBox_pack_rr";
            this.checkBox_pack_rr.Size = new System.Drawing.Size(60, 18);
            this.checkBox_pack_rr.TabIndex = 31;
            this.checkBox_pack_rr.Text = "付ける";
            this.checkBox_pack_rr.UseVisualStyleBackColor = true;
            this.checkBox_pack_rr.CheckedChanged += new System.EventHandler(this.checkBox_pack_rr_CheckedChanged);
            // 
            // radioButton_pack_rr_percent
            // 
            this.radioButton_pack_rr_percent.Location = new System.Drawing.Point(76, 22);
            this.radioButton_pack_rr_percent.Name = "radioButton_pack_rr_percent";
            this.radioButton_pack_rr_percent.Checked = true;
            this.radioButton_pack_rr_percent.Enabled = false;
            this.radioButton_pack_rr_percent.Size = new System.Drawing.Size(50, 18);
            this.radioButton_pack_rr_percent.TabIndex = 32;
            this.radioButton_pack_rr_percent.Text = "%";
            this.radioButton_pack_rr_percent.UseVisualStyleBackColor = true;
            this.radioButton_pack_rr_percent.CheckedChanged += new System.EventHandler(this.radioButton_pack_rr_percent_CheckedChanged);
            // 
            // numericUpDown_pack_rr
            // 
            this.numericUpDown_pack_rr.Location = new System.Drawing.Point(128, 20);
            this.numericUpDown_pack_rr.Name = "numericUpDown_pack_rr";
            this.numericUpDown_pack_rr.Enabled = false;
            this.numericUpDown_pack_rr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_pack_rr.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_pack_rr.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_pack_rr.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_pack_rr.TabIndex = 33;
            // 
            // radioButton_pack_rr_sector
            // 
            this.radioButton_pack_rr_sector.Location = new System.Drawing.Point(196, 22);
            this.radioButton_pack_rr_sector.Name = "radioButton_pack_rr_sector";
            this.radioButton_pack_rr_sector.Enabled = false;
            this.radioButton_pack_rr_sector.Size = new System.Drawing.Size(70, 18);
            this.radioButton_pack_rr_sector.TabIndex = 34;
            this.radioButton_pack_rr_sector.Text = "セクタ";
            this.radioButton_pack_rr_sector.UseVisualStyleBackColor = true;
            // 
            // textBox_pack_rr
            // 
            this.textBox_pack_rr.Location = new System.Drawing.Point(268, 20);
            this.textBox_pack_rr.Name = "textBox_pack_rr";
            this.textBox_pack_rr.Enabled = false;
            this.textBox_pack_rr.Size = new System.Drawing.Size(70, 20);
            this.textBox_pack_rr.TabIndex = 35;
            // 
            // label_pack_rr
            // 
            this.label_pack_rr.Location = new System.Drawing.Point(342, 24);
            this.label_pack_rr.Name = "label_pack_rr";
            this.label_pack_rr.AutoSize = true;
            this.label_pack_rr.Enabled = false;
            this.label_pack_rr.Size = new System.Drawing.Size(50, 12);
            this.label_pack_rr.TabIndex = 36;
            this.label_pack_rr.Text = "セクタ";
            // 
            // groupBox_pack_devide
            // 
            this.groupBox_pack_devide.Controls.Add(this.checkBox_pack_divide_old);
            this.groupBox_pack_devide.Controls.Add(this.checkBox_pack_divide_stop);
            this.groupBox_pack_devide.Controls.Add(this.label_pack_divide);
            this.groupBox_pack_devide.Controls.Add(this.comboBox_pack_divide_size);
            this.groupBox_pack_devide.Controls.Add(this.comboBox_pack_divide_format);
            this.groupBox_pack_devide.Location = new System.Drawing.Point(6, 122);
            this.groupBox_pack_devide.Name = "groupBox_pack_devide";
            this.groupBox_pack_devide.Size = new System.Drawing.Size(604, 80);
            this.groupBox_pack_devide.TabIndex = 37;
            this.groupBox_pack_devide.Text = "分割";
            // 
            // comboBox_pack_divide_format
            // 
            this.comboBox_pack_divide_format.Items.AddRange(new object[] {
            "FD",
            "ZIP",
            "CD650",
            "CD700"});
            this.comboBox_pack_divide_format.Location = new System.Drawing.Point(10, 20);
            this.comboBox_pack_divide_format.Name = "comboBox_pack_divide_format";
            this.comboBox_pack_divide_format.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_divide_format.TabIndex = 38;
            this.comboBox_pack_divide_format.TextChanged += new System.EventHandler(this.comboBox_pack_divide_format_TextChanged);
            this.comboBox_pack_divide_format.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox_pack_divide_format_KeyUp);
            // 
            // comboBox_pack_divide_size
            // 
            this.comboBox_pack_divide_size.Items.AddRange(new object[] {
            "b (バイト)",
            "k (1024 バイト)",
            "(1000 バイト)",
            "m (1024 KB)",
            "M (1000000 バイト)",
            "g (1024 MB)",
            "G (1000000000 バイト)"});
            this.comboBox_pack_divide_size.Location = new System.Drawing.Point(136, 20);
            this.comboBox_pack_divide_size.Name = "comboBox_pack_divide_size";
            this.comboBox_pack_divide_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_divide_size.Enabled = false;
            this.comboBox_pack_divide_size.SelectedIndex = 2;
            this.comboBox_pack_divide_size.Size = new System.Drawing.Size(150, 20);
            this.comboBox_pack_divide_size.TabIndex = 39;
            // 
            // label_pack_divide
            // 
            this.label_pack_divide.Location = new System.Drawing.Point(292, 24);
            this.label_pack_divide.Name = "label_pack_divide";
            this.label_pack_divide.AutoSize = true;
            this.label_pack_divide.Enabled = false;
            this.label_pack_divide.Size = new System.Drawing.Size(60, 12);
            this.label_pack_divide.TabIndex = 40;
            this.label_pack_divide.Text = "単位で分割";
            // 
            // checkBox_pack_divide_stop
            // 
            this.checkBox_pack_divide_stop.Location = new System.Drawing.Point(10, 50);
            this.checkBox_pack_divide_stop.Name = "checkBox_pack_divide_stop";
            this.checkBox_pack_divide_stop.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_divide_stop.TabIndex = 41;
            this.checkBox_pack_divide_stop.Text = "ボリューム毎に一時停止";
            this.checkBox_pack_divide_stop.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_divide_old
            // 
            this.checkBox_pack_divide_old.Location = new System.Drawing.Point(220, 50);
            this.checkBox_pack_divide_old.Name = "checkBox_pack_divide_old";
            this.checkBox_pack_divide_old.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_divide_old.TabIndex = 42;
            this.checkBox_pack_divide_old.Text = "旧形式のボリューム名";
            this.checkBox_pack_divide_old.UseVisualStyleBackColor = true;
            // 
            // groupBox_pack_comment
            // 
            this.groupBox_pack_comment.Controls.Add(this.textBox_pack_comment);
            this.groupBox_pack_comment.Controls.Add(this.comboBox_pack_comment_encode_out);
            this.groupBox_pack_comment.Controls.Add(this.label_pack_comment_encode_out);
            this.groupBox_pack_comment.Controls.Add(this.comboBox_pack_comment_encode);
            this.groupBox_pack_comment.Controls.Add(this.label_pack_comment_encode);
            this.groupBox_pack_comment.Controls.Add(this.button_pack_comment_clear);
            this.groupBox_pack_comment.Controls.Add(this.button_pack_comment);
            this.groupBox_pack_comment.Controls.Add(this.comboBox_pack_comment);
            this.groupBox_pack_comment.Controls.Add(this.checkBox_pack_comment);
            this.groupBox_pack_comment.Location = new System.Drawing.Point(6, 6);
            this.groupBox_pack_comment.Name = "groupBox_pack_comment";
            this.groupBox_pack_comment.Size = new System.Drawing.Size(604, 262);
            this.groupBox_pack_comment.TabIndex = 43;
            this.groupBox_pack_comment.Text = "コメント";
            // 
            // checkBox_pack_comment
            // 
            this.checkBox_pack_comment.Location = new System.Drawing.Point(10, 20);
            this.checkBox_pack_comment.Name = "checkBox_pack_comment";
            this.checkBox_pack_comment.Size = new System.Drawing.Size(120, 18);
            this.checkBox_pack_comment.TabIndex = 44;
            this.checkBox_pack_comment.Text = "コメントを付ける";
            this.checkBox_pack_comment.UseVisualStyleBackColor = true;
            // 
            // comboBox_pack_comment
            // 
            this.comboBox_pack_comment.Location = new System.Drawing.Point(136, 18);
            this.comboBox_pack_comment.Name = "comboBox_pack_comment";
            this.comboBox_pack_comment.Size = new System.Drawing.Size(360, 20);
            this.comboBox_pack_comment.TabIndex = 45;
            // 
            // button_pack_comment
            // 
            this.button_pack_comment.Location = new System.Drawing.Point(502, 16);
            this.button_pack_comment.Name = "button_pack_comment";
            this.button_pack_comment.Size = new System.Drawing.Size(44, 24);
            this.button_pack_comment.TabIndex = 46;
            this.button_pack_comment.Text = "参照";
            this.button_pack_comment.UseVisualStyleBackColor = true;
            this.button_pack_comment.Click += new System.EventHandler(this.button_pack_comment_Click);
            // 
            // button_pack_comment_clear
            // 
            this.button_pack_comment_clear.Location = new System.Drawing.Point(550, 16);
            this.button_pack_comment_clear.Name = "button_pack_comment_clear";
            this.button_pack_comment_clear.Size = new System.Drawing.Size(48, 24);
            this.button_pack_comment_clear.TabIndex = 47;
            this.button_pack_comment_clear.Text = "消去";
            this.button_pack_comment_clear.UseVisualStyleBackColor = true;
            this.button_pack_comment_clear.Click += new System.EventHandler(this.button_pack_comment_clear_Click);
            // 
            // label_pack_comment_encode
            // 
            this.label_pack_comment_encode.Location = new System.Drawing.Point(10, 50);
            this.label_pack_comment_encode.Name = "label_pack_comment_encode";
            this.label_pack_comment_encode.AutoSize = true;
            this.label_pack_comment_encode.Size = new System.Drawing.Size(60, 12);
            this.label_pack_comment_encode.TabIndex = 48;
            this.label_pack_comment_encode.Text = "読込";
            // 
            // comboBox_pack_comment_encode
            // 
            this.comboBox_pack_comment_encode.Items.AddRange(new object[] {
            "shift_jis",
            "euc-jp",
            "utf-8",
            "utf-16"});
            this.comboBox_pack_comment_encode.Location = new System.Drawing.Point(70, 46);
            this.comboBox_pack_comment_encode.Name = "comboBox_pack_comment_encode";
            this.comboBox_pack_comment_encode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_comment_encode.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_comment_encode.TabIndex = 49;
            this.comboBox_pack_comment_encode.SelectedIndexChanged += new System.EventHandler(this.comboBox_pack_comment_encode_SelectedIndexChanged);
            // 
            // label_pack_comment_encode_out
            // 
            this.label_pack_comment_encode_out.Location = new System.Drawing.Point(210, 50);
            this.label_pack_comment_encode_out.Name = "label_pack_comment_encode_out";
            this.label_pack_comment_encode_out.AutoSize = true;
            this.label_pack_comment_encode_out.Size = new System.Drawing.Size(60, 12);
            this.label_pack_comment_encode_out.TabIndex = 50;
            this.label_pack_comment_encode_out.Text = "出力";
            // 
            // comboBox_pack_comment_encode_out
            // 
            this.comboBox_pack_comment_encode_out.Items.AddRange(new object[] {
            "shift_jis",
            "euc-jp",
            "utf-8",
            "utf-16"});
            this.comboBox_pack_comment_encode_out.Location = new System.Drawing.Point(270, 46);
            this.comboBox_pack_comment_encode_out.Name = "comboBox_pack_comment_encode_out";
            this.comboBox_pack_comment_encode_out.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_comment_encode_out.SelectedIndex = 0;
            this.comboBox_pack_comment_encode_out.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_comment_encode_out.TabIndex = 51;
            // 
            // textBox_pack_comment
            // 
            this.textBox_pack_comment.Location = new System.Drawing.Point(10, 74);
            this.textBox_pack_comment.Name = "textBox_pack_comment";
            this.textBox_pack_comment.Multiline = true;
            this.textBox_pack_comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_pack_comment.Tag = "0";
            this.textBox_pack_comment.Size = new System.Drawing.Size(588, 180);
            this.textBox_pack_comment.TabIndex = 52;
            this.textBox_pack_comment.Text = "ここにコメントを入力 (ダブルクリックで消去)";
            this.textBox_pack_comment.TextChanged += new System.EventHandler(this.textBox_pack_comment_TextChanged);
            this.textBox_pack_comment.DoubleClick += new System.EventHandler(this.textBox_pack_comment_DoubleClick);
            // 
            // groupBox_pack_pass
            // 
            this.groupBox_pack_pass.Controls.Add(this.checkBox_pack_pass_hide);
            this.groupBox_pack_pass.Controls.Add(this.checkBox_pack_pass_file);
            this.groupBox_pack_pass.Controls.Add(this.textBox_pack_pass_conform);
            this.groupBox_pack_pass.Controls.Add(this.label_pack_pass_conform);
            this.groupBox_pack_pass.Controls.Add(this.textBox_pack_pass);
            this.groupBox_pack_pass.Controls.Add(this.label_pack_pass);
            this.groupBox_pack_pass.Controls.Add(this.checkBox_pack_pass);
            this.groupBox_pack_pass.Location = new System.Drawing.Point(6, 6);
            this.groupBox_pack_pass.Name = "groupBox_pack_pass";
            this.groupBox_pack_pass.Size = new System.Drawing.Size(604, 104);
            this.groupBox_pack_pass.TabIndex = 53;
            this.groupBox_pack_pass.Text = "パスワード";
            // 
            // checkBox_pack_pass
            // 
            this.checkBox_pack_pass.Location = new System.Drawing.Point(10, 20);
            this.checkBox_pack_pass.Name = "checkBox_pack_pass";
            this.checkBox_pack_pass.Size = new System.Drawing.Size(140, 18);
            this.checkBox_pack_pass.TabIndex = 54;
            this.checkBox_pack_pass.Text = "パスワードを付ける";
            this.checkBox_pack_pass.UseVisualStyleBackColor = true;
            this.checkBox_pack_pass.CheckedChanged += new System.EventHandler(this.checkBox_pack_pass_CheckedChanged);
            // 
            // label_pack_pass
            // 
            this.label_pack_pass.Location = new System.Drawing.Point(10, 48);
            this.label_pack_pass.Name = "label_pack_pass";
            this.label_pack_pass.AutoSize = true;
            this.label_pack_pass.Enabled = false;
            this.label_pack_pass.Size = new System.Drawing.Size(80, 12);
            this.label_pack_pass.TabIndex = 55;
            this.label_pack_pass.Text = "パスワード";
            // 
            // textBox_pack_pass
            // 
            this.textBox_pack_pass.Location = new System.Drawing.Point(100, 44);
            this.textBox_pack_pass.Name = "textBox_pack_pass";
            this.textBox_pack_pass.Enabled = false;
            this.textBox_pack_pass.PasswordChar = '*';
            this.textBox_pack_pass.Size = new System.Drawing.Size(200, 20);
            this.textBox_pack_pass.TabIndex = 56;
            this.textBox_pack_pass.TextChanged += new System.EventHandler(this.checkBox_pack_pass_CheckedChanged);
            // 
            // label_pack_pass_conform
            // 
            this.label_pack_pass_conform.Location = new System.Drawing.Point(10, 76);
            this.label_pack_pass_conform.Name = "label_pack_pass_conform";
            this.label_pack_pass_conform.AutoSize = true;
            this.label_pack_pass_conform.Enabled = false;
            this.label_pack_pass_conform.Size = new System.Drawing.Size(80, 12);
            this.label_pack_pass_conform.TabIndex = 57;
            this.label_pack_pass_conform.Text = "確認";
            // 
            // textBox_pack_pass_conform
            // 
            this.textBox_pack_pass_conform.Location = new System.Drawing.Point(100, 72);
            this.textBox_pack_pass_conform.Name = "textBox_pack_pass_conform";
            this.textBox_pack_pass_conform.Enabled = false;
            this.textBox_pack_pass_conform.PasswordChar = '*';
            this.textBox_pack_pass_conform.Size = new System.Drawing.Size(200, 20);
            this.textBox_pack_pass_conform.TabIndex = 58;
            this.textBox_pack_pass_conform.TextChanged += new System.EventHandler(this.checkBox_pack_pass_CheckedChanged);
            // 
            // checkBox_pack_pass_file
            // 
            this.checkBox_pack_pass_file.Location = new System.Drawing.Point(320, 46);
            this.checkBox_pack_pass_file.Name = "checkBox_pack_pass_file";
            this.checkBox_pack_pass_file.Enabled = false;
            this.checkBox_pack_pass_file.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_pass_file.TabIndex = 59;
            this.checkBox_pack_pass_file.Text = "ファイル名も暗号化";
            this.checkBox_pack_pass_file.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_pass_hide
            // 
            this.checkBox_pack_pass_hide.Location = new System.Drawing.Point(320, 74);
            this.checkBox_pack_pass_hide.Name = "checkBox_pack_pass_hide";
            this.checkBox_pack_pass_hide.Checked = true;
            this.checkBox_pack_pass_hide.Enabled = false;
            this.checkBox_pack_pass_hide.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_pass_hide.TabIndex = 60;
            this.checkBox_pack_pass_hide.Text = "パスワードを隠す";
            this.checkBox_pack_pass_hide.UseVisualStyleBackColor = true;
            this.checkBox_pack_pass_hide.CheckedChanged += new System.EventHandler(this.checkBox_pack_pass_hide_CheckedChanged);
            // 
            // groupBox_pack_authenticity
            // 
            this.groupBox_pack_authenticity.Controls.Add(this.checkBox_pack_authenticity);
            this.groupBox_pack_authenticity.Location = new System.Drawing.Point(6, 114);
            this.groupBox_pack_authenticity.Name = "groupBox_pack_authenticity";
            this.groupBox_pack_authenticity.Size = new System.Drawing.Size(604, 48);
            this.groupBox_pack_authenticity.TabIndex = 61;
            this.groupBox_pack_authenticity.Text = "認証";
            // 
            // checkBox_pack_authenticity
            // 
            this.checkBox_pack_authenticity.Location = new System.Drawing.Point(10, 20);
            this.checkBox_pack_authenticity.Name = "checkBox_pack_authenticity";
            this.checkBox_pack_authenticity.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_authenticity.TabIndex = 62;
            this.checkBox_pack_authenticity.Text = "認証情報を付ける";
            this.checkBox_pack_authenticity.UseVisualStyleBackColor = true;
            // 
            // groupBox_pack_ntfs
            // 
            this.groupBox_pack_ntfs.Controls.Add(this.checkBox_pack_ntfs_store_stream);
            this.groupBox_pack_ntfs.Controls.Add(this.checkBox_pack_ntfs_store_security);
            this.groupBox_pack_ntfs.Location = new System.Drawing.Point(6, 166);
            this.groupBox_pack_ntfs.Name = "groupBox_pack_ntfs";
            this.groupBox_pack_ntfs.Size = new System.Drawing.Size(604, 72);
            this.groupBox_pack_ntfs.TabIndex = 63;
            this.groupBox_pack_ntfs.Text = "NTFS";
            // 
            // checkBox_pack_ntfs_store_security
            // 
            this.checkBox_pack_ntfs_store_security.Location = new System.Drawing.Point(10, 20);
            this.checkBox_pack_ntfs_store_security.Name = "checkBox_pack_ntfs_store_security";
            this.checkBox_pack_ntfs_store_security.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_ntfs_store_security.TabIndex = 64;
            this.checkBox_pack_ntfs_store_security.Text = "セキュリティ情報を保存";
            this.checkBox_pack_ntfs_store_security.UseVisualStyleBackColor = true;
            // 
            // checkBox_pack_ntfs_store_stream
            // 
            this.checkBox_pack_ntfs_store_stream.Location = new System.Drawing.Point(10, 44);
            this.checkBox_pack_ntfs_store_stream.Name = "checkBox_pack_ntfs_store_stream";
            this.checkBox_pack_ntfs_store_stream.Size = new System.Drawing.Size(200, 18);
            this.checkBox_pack_ntfs_store_stream.TabIndex = 65;
            this.checkBox_pack_ntfs_store_stream.Text = "ストリームを保存";
            this.checkBox_pack_ntfs_store_stream.UseVisualStyleBackColor = true;
            // 
            // groupBox_pack_storetime
            // 
            this.groupBox_pack_storetime.Controls.Add(this.comboBox_pack_storetime_tsa);
            this.groupBox_pack_storetime.Controls.Add(this.comboBox_pack_storetime_tsc);
            this.groupBox_pack_storetime.Controls.Add(this.comboBox_pack_storetime_tsm);
            this.groupBox_pack_storetime.Location = new System.Drawing.Point(6, 6);
            this.groupBox_pack_storetime.Name = "groupBox_pack_storetime";
            this.groupBox_pack_storetime.Size = new System.Drawing.Size(300, 104);
            this.groupBox_pack_storetime.TabIndex = 66;
            this.groupBox_pack_storetime.Text = "時刻の保存 (更新 / 作成 / アクセス)";
            // 
            // comboBox_pack_storetime_tsm
            // 
            this.comboBox_pack_storetime_tsm.Items.AddRange(new object[] {
            "最高",
            "高",
            "標準",
            "低",
            "なし"});
            this.comboBox_pack_storetime_tsm.Location = new System.Drawing.Point(10, 20);
            this.comboBox_pack_storetime_tsm.Name = "comboBox_pack_storetime_tsm";
            this.comboBox_pack_storetime_tsm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_storetime_tsm.SelectedIndex = 0;
            this.comboBox_pack_storetime_tsm.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_storetime_tsm.TabIndex = 67;
            // 
            // comboBox_pack_storetime_tsc
            // 
            this.comboBox_pack_storetime_tsc.Items.AddRange(new object[] {
            "最高",
            "高",
            "標準",
            "低",
            "なし"});
            this.comboBox_pack_storetime_tsc.Location = new System.Drawing.Point(10, 46);
            this.comboBox_pack_storetime_tsc.Name = "comboBox_pack_storetime_tsc";
            this.comboBox_pack_storetime_tsc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_storetime_tsc.SelectedIndex = 0;
            this.comboBox_pack_storetime_tsc.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_storetime_tsc.TabIndex = 68;
            // 
            // comboBox_pack_storetime_tsa
            // 
            this.comboBox_pack_storetime_tsa.Items.AddRange(new object[] {
            "最高",
            "高",
            "標準",
            "低",
            "なし"});
            this.comboBox_pack_storetime_tsa.Location = new System.Drawing.Point(10, 72);
            this.comboBox_pack_storetime_tsa.Name = "comboBox_pack_storetime_tsa";
            this.comboBox_pack_storetime_tsa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_storetime_tsa.SelectedIndex = 0;
            this.comboBox_pack_storetime_tsa.Size = new System.Drawing.Size(120, 20);
            this.comboBox_pack_storetime_tsa.TabIndex = 69;
            // 
            // groupBox_pack_path
            // 
            this.groupBox_pack_path.Controls.Add(this.comboBox_pack_path);
            this.groupBox_pack_path.Location = new System.Drawing.Point(312, 6);
            this.groupBox_pack_path.Name = "groupBox_pack_path";
            this.groupBox_pack_path.Size = new System.Drawing.Size(298, 52);
            this.groupBox_pack_path.TabIndex = 70;
            this.groupBox_pack_path.Text = "パス";
            // 
            // comboBox_pack_path
            // 
            this.comboBox_pack_path.Items.AddRange(new object[] {
            "相対パス",
            "完全なパス",
            "パスなし",
            "ドライブを含む完全なパス"});
            this.comboBox_pack_path.Location = new System.Drawing.Point(10, 20);
            this.comboBox_pack_path.Name = "comboBox_pack_path";
            this.comboBox_pack_path.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pack_path.SelectedIndex = 0;
            this.comboBox_pack_path.Size = new System.Drawing.Size(270, 20);
            this.comboBox_pack_path.TabIndex = 71;
            // 
            // tabControl_unpack
            // 
            this.tabControl_unpack.Controls.Add(this.tabPage_unpack_io);
            this.tabControl_unpack.Controls.Add(this.tabPage_unpack_general);
            this.tabControl_unpack.Controls.Add(this.tabPage_unpack_advance);
            this.tabControl_unpack.Location = new System.Drawing.Point(8, 52);
            this.tabControl_unpack.Name = "tabControl_unpack";
            this.tabControl_unpack.SelectedIndex = 0;
            this.tabControl_unpack.Visible = false;
            this.tabControl_unpack.Size = new System.Drawing.Size(624, 300);
            this.tabControl_unpack.TabIndex = 72;
            // 
            // tabPage_unpack_io
            // 
            this.tabPage_unpack_io.Controls.Add(this.groupBox_unpack_output);
            this.tabPage_unpack_io.Controls.Add(this.groupBox_unpack_input);
            this.tabPage_unpack_io.Location = new System.Drawing.Point(4, 22);
            this.tabPage_unpack_io.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_unpack_io.Name = "tabPage_unpack_io";
            this.tabPage_unpack_io.UseVisualStyleBackColor = true;
            this.tabPage_unpack_io.Size = new System.Drawing.Size(616, 274);
            this.tabPage_unpack_io.TabIndex = 73;
            this.tabPage_unpack_io.Text = "入出力";
            // 
            // tabPage_unpack_general
            // 
            this.tabPage_unpack_general.Controls.Add(this.groupBox_unpack_miscellaneous);
            this.tabPage_unpack_general.Controls.Add(this.groupBox_unpack_filepath);
            this.tabPage_unpack_general.Controls.Add(this.groupBox_unpack_overwrite);
            this.tabPage_unpack_general.Controls.Add(this.groupBox_unpack_update);
            this.tabPage_unpack_general.Location = new System.Drawing.Point(4, 22);
            this.tabPage_unpack_general.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_unpack_general.Name = "tabPage_unpack_general";
            this.tabPage_unpack_general.UseVisualStyleBackColor = true;
            this.tabPage_unpack_general.Size = new System.Drawing.Size(616, 274);
            this.tabPage_unpack_general.TabIndex = 74;
            this.tabPage_unpack_general.Text = "一般";
            // 
            // tabPage_unpack_advance
            // 
            this.tabPage_unpack_advance.Controls.Add(this.groupBox_unpack_error);
            this.tabPage_unpack_advance.Controls.Add(this.groupBox_unpack_advanced_miscellaneous);
            this.tabPage_unpack_advance.Controls.Add(this.groupBox_unpack_attributes);
            this.tabPage_unpack_advance.Controls.Add(this.groupBox_unpack_filetime);
            this.tabPage_unpack_advance.Location = new System.Drawing.Point(4, 22);
            this.tabPage_unpack_advance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_unpack_advance.Name = "tabPage_unpack_advance";
            this.tabPage_unpack_advance.UseVisualStyleBackColor = true;
            this.tabPage_unpack_advance.Size = new System.Drawing.Size(616, 274);
            this.tabPage_unpack_advance.TabIndex = 75;
            this.tabPage_unpack_advance.Text = "詳細";
            // 
            // groupBox_unpack_input
            // 
            this.groupBox_unpack_input.Controls.Add(this.checkBox_unpack_clear);
            this.groupBox_unpack_input.Controls.Add(this.button_unpack_password);
            this.groupBox_unpack_input.Controls.Add(this.button_unpack_trash);
            this.groupBox_unpack_input.Controls.Add(this.button_unpack_delete);
            this.groupBox_unpack_input.Controls.Add(this.listView_unpack_input);
            this.groupBox_unpack_input.Controls.Add(this.button_unpack_add);
            this.groupBox_unpack_input.Controls.Add(this.button_unpack_open_file);
            this.groupBox_unpack_input.Controls.Add(this.comboBox_unpack_input);
            this.groupBox_unpack_input.Location = new System.Drawing.Point(6, 6);
            this.groupBox_unpack_input.Name = "groupBox_unpack_input";
            this.groupBox_unpack_input.Size = new System.Drawing.Size(604, 180);
            this.groupBox_unpack_input.TabIndex = 76;
            this.groupBox_unpack_input.Text = "解凍するアーカイブ";
            // 
            // comboBox_unpack_input
            // 
            this.comboBox_unpack_input.Location = new System.Drawing.Point(8, 20);
            this.comboBox_unpack_input.Name = "comboBox_unpack_input";
            this.comboBox_unpack_input.Size = new System.Drawing.Size(440, 20);
            this.comboBox_unpack_input.TabIndex = 77;
            this.comboBox_unpack_input.TextChanged += new System.EventHandler(this.comboBox_unpack_input_TextChanged);
            // 
            // button_unpack_open_file
            // 
            this.button_unpack_open_file.Location = new System.Drawing.Point(454, 18);
            this.button_unpack_open_file.Name = "button_unpack_open_file";
            this.button_unpack_open_file.Size = new System.Drawing.Size(48, 24);
            this.button_unpack_open_file.TabIndex = 78;
            this.button_unpack_open_file.Text = "参照";
            this.button_unpack_open_file.UseVisualStyleBackColor = true;
            this.button_unpack_open_file.Click += new System.EventHandler(this.button_unpack_file_Click);
            // 
            // button_unpack_add
            // 
            this.button_unpack_add.Location = new System.Drawing.Point(504, 18);
            this.button_unpack_add.Name = "button_unpack_add";
            this.button_unpack_add.Enabled = false;
            this.button_unpack_add.Size = new System.Drawing.Size(48, 24);
            this.button_unpack_add.TabIndex = 79;
            this.button_unpack_add.Text = "追加";
            this.button_unpack_add.UseVisualStyleBackColor = true;
            this.button_unpack_add.Click += new System.EventHandler(this.button_unpack_add_Click);
            // 
            // listView_unpack_input
            // 
            this.listView_unpack_input.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_unpack_file,
            this.columnHeader_unpack_size,
            this.columnHeader_unpack_pass});
            this.listView_unpack_input.Location = new System.Drawing.Point(8, 48);
            this.listView_unpack_input.Name = "listView_unpack_input";
            this.listView_unpack_input.FullRowSelect = true;
            this.listView_unpack_input.View = System.Windows.Forms.View.Details;
            this.listView_unpack_input.SmallImageList = this.imageList;
            this.listView_unpack_input.Size = new System.Drawing.Size(440, 124);
            this.listView_unpack_input.TabIndex = 80;
            // 
            // button_unpack_delete
            // 
            this.button_unpack_delete.Location = new System.Drawing.Point(454, 48);
            this.button_unpack_delete.Name = "button_unpack_delete";
            this.button_unpack_delete.Size = new System.Drawing.Size(48, 24);
            this.button_unpack_delete.TabIndex = 81;
            this.button_unpack_delete.Text = "削除";
            this.button_unpack_delete.UseVisualStyleBackColor = true;
            this.button_unpack_delete.Click += new System.EventHandler(this.button_unpack_delete_Click);
            // 
            // button_unpack_trash
            // 
            this.button_unpack_trash.Location = new System.Drawing.Point(504, 48);
            this.button_unpack_trash.Name = "button_unpack_trash";
            this.button_unpack_trash.Size = new System.Drawing.Size(48, 24);
            this.button_unpack_trash.TabIndex = 82;
            this.button_unpack_trash.Text = "クリア";
            this.button_unpack_trash.UseVisualStyleBackColor = true;
            this.button_unpack_trash.Click += new System.EventHandler(this.button_unpack_clear_Click);
            // 
            // button_unpack_password
            // 
            this.button_unpack_password.Location = new System.Drawing.Point(554, 48);
            this.button_unpack_password.Name = "button_unpack_password";
            this.button_unpack_password.Size = new System.Drawing.Size(44, 24);
            this.button_unpack_password.TabIndex = 83;
            this.button_unpack_password.Text = "パス";
            this.button_unpack_password.UseVisualStyleBackColor = true;
            this.button_unpack_password.Click += new System.EventHandler(this.button_unpack_password_Click);
            // 
            // checkBox_unpack_clear
            // 
            this.checkBox_unpack_clear.Location = new System.Drawing.Point(456, 82);
            this.checkBox_unpack_clear.Name = "checkBox_unpack_clear";
            this.checkBox_unpack_clear.Size = new System.Drawing.Size(140, 18);
            this.checkBox_unpack_clear.TabIndex = 84;
            this.checkBox_unpack_clear.Text = "追加後にクリア";
            this.checkBox_unpack_clear.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_output
            // 
            this.groupBox_unpack_output.Controls.Add(this.label_unpack_space);
            this.groupBox_unpack_output.Controls.Add(this.pictureBox_unpack_space);
            this.groupBox_unpack_output.Controls.Add(this.button_unpack_output);
            this.groupBox_unpack_output.Controls.Add(this.comboBox_unpack_output);
            this.groupBox_unpack_output.Location = new System.Drawing.Point(6, 190);
            this.groupBox_unpack_output.Name = "groupBox_unpack_output";
            this.groupBox_unpack_output.Size = new System.Drawing.Size(604, 76);
            this.groupBox_unpack_output.TabIndex = 85;
            this.groupBox_unpack_output.Text = "出力先";
            // 
            // comboBox_unpack_output
            // 
            this.comboBox_unpack_output.Location = new System.Drawing.Point(8, 20);
            this.comboBox_unpack_output.Name = "comboBox_unpack_output";
            this.comboBox_unpack_output.Size = new System.Drawing.Size(540, 20);
            this.comboBox_unpack_output.TabIndex = 86;
            this.comboBox_unpack_output.TextChanged += new System.EventHandler(this.comboBox_unpack_output_TextChanged);
            this.comboBox_unpack_output.TextUpdate += new System.EventHandler(this.comboBox_unpack_output_TextUpdate);
            // 
            // button_unpack_output
            // 
            this.button_unpack_output.Location = new System.Drawing.Point(554, 18);
            this.button_unpack_output.Name = "button_unpack_output";
            this.button_unpack_output.Size = new System.Drawing.Size(44, 24);
            this.button_unpack_output.TabIndex = 87;
            this.button_unpack_output.Text = "参照";
            this.button_unpack_output.UseVisualStyleBackColor = true;
            this.button_unpack_output.Click += new System.EventHandler(this.button_unpack_output_Click);
            // 
            // pictureBox_unpack_space
            // 
            this.pictureBox_unpack_space.Location = new System.Drawing.Point(8, 48);
            this.pictureBox_unpack_space.Name = "pictureBox_unpack_space";
            this.pictureBox_unpack_space.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_unpack_space.TabIndex = 88;
            this.pictureBox_unpack_space.TabStop = false;
            // 
            // label_unpack_space
            // 
            this.label_unpack_space.Location = new System.Drawing.Point(28, 50);
            this.label_unpack_space.Name = "label_unpack_space";
            this.label_unpack_space.AutoSize = true;
            this.label_unpack_space.Size = new System.Drawing.Size(400, 12);
            this.label_unpack_space.TabIndex = 89;
            this.label_unpack_space.Text = "";
            // 
            // groupBox_unpack_update
            // 
            this.groupBox_unpack_update.Controls.Add(this.radioButton_unpack_update_extract);
            this.groupBox_unpack_update.Controls.Add(this.radioButton_unpack_update_replace);
            this.groupBox_unpack_update.Controls.Add(this.radioButton_unpack_update_all);
            this.groupBox_unpack_update.Location = new System.Drawing.Point(6, 6);
            this.groupBox_unpack_update.Name = "groupBox_unpack_update";
            this.groupBox_unpack_update.Size = new System.Drawing.Size(300, 96);
            this.groupBox_unpack_update.TabIndex = 90;
            this.groupBox_unpack_update.Text = "更新方法";
            // 
            // radioButton_unpack_update_all
            // 
            this.radioButton_unpack_update_all.Location = new System.Drawing.Point(10, 20);
            this.radioButton_unpack_update_all.Name = "radioButton_unpack_update_all";
            this.radioButton_unpack_update_all.Checked = true;
            this.radioButton_unpack_update_all.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_update_all.TabIndex = 91;
            this.radioButton_unpack_update_all.Text = "すべて展開";
            this.radioButton_unpack_update_all.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_update_replace
            // 
            this.radioButton_unpack_update_replace.Location = new System.Drawing.Point(10, 44);
            this.radioButton_unpack_update_replace.Name = "radioButton_unpack_update_replace";
            this.radioButton_unpack_update_replace.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_update_replace.TabIndex = 92;
            this.radioButton_unpack_update_replace.Text = "既存のファイルのみ更新";
            this.radioButton_unpack_update_replace.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_update_extract
            // 
            this.radioButton_unpack_update_extract.Location = new System.Drawing.Point(10, 68);
            this.radioButton_unpack_update_extract.Name = "radioButton_unpack_update_extract";
            this.radioButton_unpack_update_extract.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_update_extract.TabIndex = 93;
            this.radioButton_unpack_update_extract.Text = "新しいファイルのみ展開";
            this.radioButton_unpack_update_extract.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_overwrite
            // 
            this.groupBox_unpack_overwrite.Controls.Add(this.radioButton_unpack_overwrite_rename);
            this.groupBox_unpack_overwrite.Controls.Add(this.radioButton_unpack_overwrite_skip);
            this.groupBox_unpack_overwrite.Controls.Add(this.radioButton_unpack_overwrite_noask);
            this.groupBox_unpack_overwrite.Controls.Add(this.radioButton_unpack_overwrite_ask);
            this.groupBox_unpack_overwrite.Location = new System.Drawing.Point(312, 6);
            this.groupBox_unpack_overwrite.Name = "groupBox_unpack_overwrite";
            this.groupBox_unpack_overwrite.Size = new System.Drawing.Size(298, 120);
            this.groupBox_unpack_overwrite.TabIndex = 94;
            this.groupBox_unpack_overwrite.Text = "上書き";
            // 
            // radioButton_unpack_overwrite_ask
            // 
            this.radioButton_unpack_overwrite_ask.Location = new System.Drawing.Point(10, 20);
            this.radioButton_unpack_overwrite_ask.Name = "radioButton_unpack_overwrite_ask";
            this.radioButton_unpack_overwrite_ask.Checked = true;
            this.radioButton_unpack_overwrite_ask.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_overwrite_ask.TabIndex = 95;
            this.radioButton_unpack_overwrite_ask.Text = "確認する";
            this.radioButton_unpack_overwrite_ask.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_overwrite_noask
            // 
            this.radioButton_unpack_overwrite_noask.Location = new System.Drawing.Point(10, 44);
            this.radioButton_unpack_overwrite_noask.Name = "radioButton_unpack_overwrite_noask";
            this.radioButton_unpack_overwrite_noask.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_overwrite_noask.TabIndex = 96;
            this.radioButton_unpack_overwrite_noask.Text = "確認せずに上書き";
            this.radioButton_unpack_overwrite_noask.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_overwrite_skip
            // 
            this.radioButton_unpack_overwrite_skip.Location = new System.Drawing.Point(10, 68);
            this.radioButton_unpack_overwrite_skip.Name = "radioButton_unpack_overwrite_skip";
            this.radioButton_unpack_overwrite_skip.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_overwrite_skip.TabIndex = 97;
            this.radioButton_unpack_overwrite_skip.Text = "上書きしない";
            this.radioButton_unpack_overwrite_skip.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_overwrite_rename
            // 
            this.radioButton_unpack_overwrite_rename.Location = new System.Drawing.Point(10, 92);
            this.radioButton_unpack_overwrite_rename.Name = "radioButton_unpack_overwrite_rename";
            this.radioButton_unpack_overwrite_rename.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_overwrite_rename.TabIndex = 98;
            this.radioButton_unpack_overwrite_rename.Text = "名前を変更";
            this.radioButton_unpack_overwrite_rename.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_filepath
            // 
            this.groupBox_unpack_filepath.Controls.Add(this.radioButton_unpack_filepath_absolute);
            this.groupBox_unpack_filepath.Controls.Add(this.radioButton_unpack_filepath_ignore);
            this.groupBox_unpack_filepath.Controls.Add(this.radioButton_unpack_filepath_full);
            this.groupBox_unpack_filepath.Location = new System.Drawing.Point(6, 106);
            this.groupBox_unpack_filepath.Name = "groupBox_unpack_filepath";
            this.groupBox_unpack_filepath.Size = new System.Drawing.Size(300, 96);
            this.groupBox_unpack_filepath.TabIndex = 99;
            this.groupBox_unpack_filepath.Text = "パス";
            // 
            // radioButton_unpack_filepath_full
            // 
            this.radioButton_unpack_filepath_full.Location = new System.Drawing.Point(10, 20);
            this.radioButton_unpack_filepath_full.Name = "radioButton_unpack_filepath_full";
            this.radioButton_unpack_filepath_full.Checked = true;
            this.radioButton_unpack_filepath_full.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_filepath_full.TabIndex = 100;
            this.radioButton_unpack_filepath_full.Text = "相対パスで展開";
            this.radioButton_unpack_filepath_full.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_filepath_ignore
            // 
            this.radioButton_unpack_filepath_ignore.Location = new System.Drawing.Point(10, 44);
            this.radioButton_unpack_filepath_ignore.Name = "radioButton_unpack_filepath_ignore";
            this.radioButton_unpack_filepath_ignore.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_filepath_ignore.TabIndex = 101;
            this.radioButton_unpack_filepath_ignore.Text = "パスを無視";
            this.radioButton_unpack_filepath_ignore.UseVisualStyleBackColor = true;
            // 
            // radioButton_unpack_filepath_absolute
            // 
            this.radioButton_unpack_filepath_absolute.Location = new System.Drawing.Point(10, 68);
            this.radioButton_unpack_filepath_absolute.Name = "radioButton_unpack_filepath_absolute";
            this.radioButton_unpack_filepath_absolute.Size = new System.Drawing.Size(280, 18);
            this.radioButton_unpack_filepath_absolute.TabIndex = 102;
            this.radioButton_unpack_filepath_absolute.Text = "絶対パスで展開";
            this.radioButton_unpack_filepath_absolute.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_miscellaneous
            // 
            this.groupBox_unpack_miscellaneous.Controls.Add(this.label_unpack_miscellaneous_subfolder_setting_limit2);
            this.groupBox_unpack_miscellaneous.Controls.Add(this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit);
            this.groupBox_unpack_miscellaneous.Controls.Add(this.label_unpack_miscellaneous_subfolder_setting_limit);
            this.groupBox_unpack_miscellaneous.Controls.Add(this.checkBox_unpack_miscellaneous_subfolder);
            this.groupBox_unpack_miscellaneous.Controls.Add(this.checkBox_unpack_miscellaneous_broken);
            this.groupBox_unpack_miscellaneous.Location = new System.Drawing.Point(312, 130);
            this.groupBox_unpack_miscellaneous.Name = "groupBox_unpack_miscellaneous";
            this.groupBox_unpack_miscellaneous.Size = new System.Drawing.Size(298, 96);
            this.groupBox_unpack_miscellaneous.TabIndex = 103;
            this.groupBox_unpack_miscellaneous.Text = "その他";
            // 
            // checkBox_unpack_miscellaneous_broken
            // 
            this.checkBox_unpack_miscellaneous_broken.Location = new System.Drawing.Point(10, 20);
            this.checkBox_unpack_miscellaneous_broken.Name = "checkBox_unpack_miscellaneous_broken";
            this.checkBox_unpack_miscellaneous_broken.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_miscellaneous_broken.TabIndex = 104;
            this.checkBox_unpack_miscellaneous_broken.Text = "壊れたファイルも残す";
            this.checkBox_unpack_miscellaneous_broken.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_miscellaneous_subfolder
            // 
            this.checkBox_unpack_miscellaneous_subfolder.Location = new System.Drawing.Point(10, 44);
            this.checkBox_unpack_miscellaneous_subfolder.Name = "checkBox_unpack_miscellaneous_subfolder";
            this.checkBox_unpack_miscellaneous_subfolder.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_miscellaneous_subfolder.TabIndex = 105;
            this.checkBox_unpack_miscellaneous_subfolder.Text = "サブフォルダに展開";
            this.checkBox_unpack_miscellaneous_subfolder.UseVisualStyleBackColor = true;
            // 
            // label_unpack_miscellaneous_subfolder_setting_limit
            // 
            this.label_unpack_miscellaneous_subfolder_setting_limit.Location = new System.Drawing.Point(28, 70);
            this.label_unpack_miscellaneous_subfolder_setting_limit.Name = "label_unpack_miscellaneous_subfolder_setting_limit";
            this.label_unpack_miscellaneous_subfolder_setting_limit.AutoSize = true;
            this.label_unpack_miscellaneous_subfolder_setting_limit.Size = new System.Drawing.Size(60, 12);
            this.label_unpack_miscellaneous_subfolder_setting_limit.TabIndex = 106;
            this.label_unpack_miscellaneous_subfolder_setting_limit.Text = "ファイル数";
            // 
            // numericUpDown_unpack_miscellaneous_subfolder_setting_limit
            // 
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Location = new System.Drawing.Point(96, 66);
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Name = "numericUpDown_unpack_miscellaneous_subfolder_setting_limit";
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit.TabIndex = 107;
            // 
            // label_unpack_miscellaneous_subfolder_setting_limit2
            // 
            this.label_unpack_miscellaneous_subfolder_setting_limit2.Location = new System.Drawing.Point(162, 70);
            this.label_unpack_miscellaneous_subfolder_setting_limit2.Name = "label_unpack_miscellaneous_subfolder_setting_limit2";
            this.label_unpack_miscellaneous_subfolder_setting_limit2.AutoSize = true;
            this.label_unpack_miscellaneous_subfolder_setting_limit2.Size = new System.Drawing.Size(120, 12);
            this.label_unpack_miscellaneous_subfolder_setting_limit2.TabIndex = 108;
            this.label_unpack_miscellaneous_subfolder_setting_limit2.Text = "個以上の時";
            // 
            // groupBox_unpack_filetime
            // 
            this.groupBox_unpack_filetime.Controls.Add(this.checkBox_unpack_filetime_access);
            this.groupBox_unpack_filetime.Controls.Add(this.checkBox_unpack_filetime_creation);
            this.groupBox_unpack_filetime.Controls.Add(this.checkBox_unpack_filetime_setmodification);
            this.groupBox_unpack_filetime.Location = new System.Drawing.Point(6, 6);
            this.groupBox_unpack_filetime.Name = "groupBox_unpack_filetime";
            this.groupBox_unpack_filetime.Size = new System.Drawing.Size(300, 96);
            this.groupBox_unpack_filetime.TabIndex = 109;
            this.groupBox_unpack_filetime.Text = "時刻の設定";
            // 
            // checkBox_unpack_filetime_setmodification
            // 
            this.checkBox_unpack_filetime_setmodification.Location = new System.Drawing.Point(10, 20);
            this.checkBox_unpack_filetime_setmodification.Name = "checkBox_unpack_filetime_setmodification";
            this.checkBox_unpack_filetime_setmodification.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_filetime_setmodification.TabIndex = 110;
            this.checkBox_unpack_filetime_setmodification.Text = "更新日時";
            this.checkBox_unpack_filetime_setmodification.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_filetime_creation
            // 
            this.checkBox_unpack_filetime_creation.Location = new System.Drawing.Point(10, 44);
            this.checkBox_unpack_filetime_creation.Name = "checkBox_unpack_filetime_creation";
            this.checkBox_unpack_filetime_creation.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_filetime_creation.TabIndex = 111;
            this.checkBox_unpack_filetime_creation.Text = "作成日時";
            this.checkBox_unpack_filetime_creation.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_filetime_access
            // 
            this.checkBox_unpack_filetime_access.Location = new System.Drawing.Point(10, 68);
            this.checkBox_unpack_filetime_access.Name = "checkBox_unpack_filetime_access";
            this.checkBox_unpack_filetime_access.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_filetime_access.TabIndex = 112;
            this.checkBox_unpack_filetime_access.Text = "アクセス日時";
            this.checkBox_unpack_filetime_access.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_attributes
            // 
            this.groupBox_unpack_attributes.Controls.Add(this.checkBox_unpack_attribute_compressed);
            this.groupBox_unpack_attributes.Controls.Add(this.checkBox_unpack_attribute_security);
            this.groupBox_unpack_attributes.Controls.Add(this.checkBox_unpack_attribute_clear);
            this.groupBox_unpack_attributes.Location = new System.Drawing.Point(312, 6);
            this.groupBox_unpack_attributes.Name = "groupBox_unpack_attributes";
            this.groupBox_unpack_attributes.Size = new System.Drawing.Size(298, 96);
            this.groupBox_unpack_attributes.TabIndex = 113;
            this.groupBox_unpack_attributes.Text = "属性";
            // 
            // checkBox_unpack_attribute_clear
            // 
            this.checkBox_unpack_attribute_clear.Location = new System.Drawing.Point(10, 20);
            this.checkBox_unpack_attribute_clear.Name = "checkBox_unpack_attribute_clear";
            this.checkBox_unpack_attribute_clear.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_attribute_clear.TabIndex = 114;
            this.checkBox_unpack_attribute_clear.Text = "アーカイブ属性を消去";
            this.checkBox_unpack_attribute_clear.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_attribute_security
            // 
            this.checkBox_unpack_attribute_security.Location = new System.Drawing.Point(10, 44);
            this.checkBox_unpack_attribute_security.Name = "checkBox_unpack_attribute_security";
            this.checkBox_unpack_attribute_security.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_attribute_security.TabIndex = 115;
            this.checkBox_unpack_attribute_security.Text = "セキュリティ情報を設定";
            this.checkBox_unpack_attribute_security.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_attribute_compressed
            // 
            this.checkBox_unpack_attribute_compressed.Location = new System.Drawing.Point(10, 68);
            this.checkBox_unpack_attribute_compressed.Name = "checkBox_unpack_attribute_compressed";
            this.checkBox_unpack_attribute_compressed.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_attribute_compressed.TabIndex = 116;
            this.checkBox_unpack_attribute_compressed.Text = "圧縮属性を設定";
            this.checkBox_unpack_attribute_compressed.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_advanced_miscellaneous
            // 
            this.groupBox_unpack_advanced_miscellaneous.Controls.Add(this.checkBox_unpack_advanced_miscellaneous_check);
            this.groupBox_unpack_advanced_miscellaneous.Controls.Add(this.checkBox_unpack_advanced_miscellaneous_yes);
            this.groupBox_unpack_advanced_miscellaneous.Location = new System.Drawing.Point(6, 106);
            this.groupBox_unpack_advanced_miscellaneous.Name = "groupBox_unpack_advanced_miscellaneous";
            this.groupBox_unpack_advanced_miscellaneous.Size = new System.Drawing.Size(300, 72);
            this.groupBox_unpack_advanced_miscellaneous.TabIndex = 117;
            this.groupBox_unpack_advanced_miscellaneous.Text = "その他";
            // 
            // checkBox_unpack_advanced_miscellaneous_yes
            // 
            this.checkBox_unpack_advanced_miscellaneous_yes.Location = new System.Drawing.Point(10, 20);
            this.checkBox_unpack_advanced_miscellaneous_yes.Name = "checkBox_unpack_advanced_miscellaneous_yes";
            this.checkBox_unpack_advanced_miscellaneous_yes.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_advanced_miscellaneous_yes.TabIndex = 118;
            this.checkBox_unpack_advanced_miscellaneous_yes.Text = "すべての問い合わせに「はい」";
            this.checkBox_unpack_advanced_miscellaneous_yes.UseVisualStyleBackColor = true;
            // 
            // checkBox_unpack_advanced_miscellaneous_check
            // 
            this.checkBox_unpack_advanced_miscellaneous_check.Location = new System.Drawing.Point(10, 44);
            this.checkBox_unpack_advanced_miscellaneous_check.Name = "checkBox_unpack_advanced_miscellaneous_check";
            this.checkBox_unpack_advanced_miscellaneous_check.Size = new System.Drawing.Size(280, 18);
            this.checkBox_unpack_advanced_miscellaneous_check.TabIndex = 119;
            this.checkBox_unpack_advanced_miscellaneous_check.Text = "認証情報を確認";
            this.checkBox_unpack_advanced_miscellaneous_check.UseVisualStyleBackColor = true;
            // 
            // groupBox_unpack_error
            // 
            this.groupBox_unpack_error.Controls.Add(this.button_unpack_error);
            this.groupBox_unpack_error.Controls.Add(this.textBox_unpack_error);
            this.groupBox_unpack_error.Controls.Add(this.checkBox_unpack_error);
            this.groupBox_unpack_error.Location = new System.Drawing.Point(312, 106);
            this.groupBox_unpack_error.Name = "groupBox_unpack_error";
            this.groupBox_unpack_error.Size = new System.Drawing.Size(298, 72);
            this.groupBox_unpack_error.TabIndex = 120;
            this.groupBox_unpack_error.Text = "エラーログ";
            // 
            // checkBox_unpack_error
            // 
            this.checkBox_unpack_error.Location = new System.Drawing.Point(10, 20);
            this.checkBox_unpack_error.Name = "checkBox_unpack_error";
            this.checkBox_unpack_error.Size = new System.Drawing.Size(200, 18);
            this.checkBox_unpack_error.TabIndex = 121;
            this.checkBox_unpack_error.Text = "エラーログを出力";
            this.checkBox_unpack_error.UseVisualStyleBackColor = true;
            // 
            // textBox_unpack_error
            // 
            this.textBox_unpack_error.Location = new System.Drawing.Point(10, 44);
            this.textBox_unpack_error.Name = "textBox_unpack_error";
            this.textBox_unpack_error.Size = new System.Drawing.Size(228, 20);
            this.textBox_unpack_error.TabIndex = 122;
            // 
            // button_unpack_error
            // 
            this.button_unpack_error.Location = new System.Drawing.Point(244, 42);
            this.button_unpack_error.Name = "button_unpack_error";
            this.button_unpack_error.Size = new System.Drawing.Size(48, 24);
            this.button_unpack_error.TabIndex = 123;
            this.button_unpack_error.Text = "参照";
            this.button_unpack_error.UseVisualStyleBackColor = true;
            this.button_unpack_error.Click += new System.EventHandler(this.button_unpack_error_Click);
            // 
            // groupBox_pack_batch
            // 
            this.groupBox_pack_batch.Controls.Add(this.button_pack_size_minus);
            this.groupBox_pack_batch.Controls.Add(this.button_pack_size);
            this.groupBox_pack_batch.Controls.Add(this.button_pack_import);
            this.groupBox_pack_batch.Controls.Add(this.button_pack_batch_clear);
            this.groupBox_pack_batch.Controls.Add(this.button_pack_batch_delete);
            this.groupBox_pack_batch.Controls.Add(this.listBox_batch);
            this.groupBox_pack_batch.Location = new System.Drawing.Point(8, 356);
            this.groupBox_pack_batch.Name = "groupBox_pack_batch";
            this.groupBox_pack_batch.Size = new System.Drawing.Size(624, 196);
            this.groupBox_pack_batch.TabIndex = 124;
            this.groupBox_pack_batch.Text = "バッチ";
            // 
            // listBox_batch
            // 
            this.listBox_batch.Location = new System.Drawing.Point(8, 18);
            this.listBox_batch.Name = "listBox_batch";
            this.listBox_batch.HorizontalScrollbar = true;
            this.listBox_batch.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_batch.Size = new System.Drawing.Size(540, 170);
            this.listBox_batch.TabIndex = 125;
            // 
            // button_pack_batch_delete
            // 
            this.button_pack_batch_delete.Location = new System.Drawing.Point(554, 16);
            this.button_pack_batch_delete.Name = "button_pack_batch_delete";
            this.button_pack_batch_delete.Size = new System.Drawing.Size(64, 24);
            this.button_pack_batch_delete.TabIndex = 126;
            this.button_pack_batch_delete.Text = "削除";
            this.button_pack_batch_delete.Click += new System.EventHandler(this.button_pack_batch_delete_Click);
            this.button_pack_batch_delete.UseVisualStyleBackColor = true;
            // 
            // button_pack_batch_clear
            // 
            this.button_pack_batch_clear.Location = new System.Drawing.Point(554, 44);
            this.button_pack_batch_clear.Name = "button_pack_batch_clear";
            this.button_pack_batch_clear.Size = new System.Drawing.Size(64, 24);
            this.button_pack_batch_clear.TabIndex = 127;
            this.button_pack_batch_clear.Text = "クリア";
            this.button_pack_batch_clear.UseVisualStyleBackColor = true;
            this.button_pack_batch_clear.Click += new System.EventHandler(this.button_pack_batch_clear_Click);
            // 
            // button_pack_import
            // 
            this.button_pack_import.Location = new System.Drawing.Point(554, 72);
            this.button_pack_import.Name = "button_pack_import";
            this.button_pack_import.Size = new System.Drawing.Size(64, 24);
            this.button_pack_import.TabIndex = 128;
            this.button_pack_import.Text = "読込";
            this.button_pack_import.UseVisualStyleBackColor = true;
            // 
            // button_pack_size
            // 
            this.button_pack_size.Location = new System.Drawing.Point(554, 100);
            this.button_pack_size.Name = "button_pack_size";
            this.button_pack_size.Size = new System.Drawing.Size(64, 24);
            this.button_pack_size.TabIndex = 129;
            this.button_pack_size.Text = "拡大";
            this.button_pack_size.UseVisualStyleBackColor = true;
            // 
            // button_pack_size_minus
            // 
            this.button_pack_size_minus.Location = new System.Drawing.Point(554, 128);
            this.button_pack_size_minus.Name = "button_pack_size_minus";
            this.button_pack_size_minus.Size = new System.Drawing.Size(64, 24);
            this.button_pack_size_minus.TabIndex = 130;
            this.button_pack_size_minus.Text = "縮小";
            this.button_pack_size_minus.UseVisualStyleBackColor = true;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名前";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "サイズ";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader_unpack_file
            // 
            this.columnHeader_unpack_file.Text = "名前";
            this.columnHeader_unpack_file.Width = 240;
            // 
            // columnHeader_unpack_size
            // 
            this.columnHeader_unpack_size.Text = "サイズ";
            this.columnHeader_unpack_size.Width = 100;
            // 
            // columnHeader_unpack_pass
            // 
            this.columnHeader_unpack_pass.Text = "パスワード";
            this.columnHeader_unpack_pass.Width = 90;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog_pack_file
            // 
            this.openFileDialog_pack_file.FileName = "";
            // 
            // backgroundWorkerAddFolders
            // 
            this.backgroundWorkerAddFolders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAddFolders_DoWork);
            this.backgroundWorkerAddFolders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAddFolders_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.groupBox_pack_batch);
            this.Controls.Add(this.tabControl_unpack);
            this.Controls.Add(this.tabControl_pack);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "BatchBuilder for WinRAR";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pack_space)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pack_rr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_unpack_space)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_unpack_miscellaneous_subfolder_setting_limit)).EndInit();
            this.tabControl_pack.ResumeLayout(false);
            this.tabPage_pack_io.ResumeLayout(false);
            this.tabPage_pack_io.PerformLayout();
            this.tabPage_pack_format.ResumeLayout(false);
            this.tabPage_pack_format.PerformLayout();
            this.tabPage_pack_comment.ResumeLayout(false);
            this.tabPage_pack_comment.PerformLayout();
            this.tabPage_pack_security.ResumeLayout(false);
            this.tabPage_pack_security.PerformLayout();
            this.tabPage_pack_store.ResumeLayout(false);
            this.tabPage_pack_store.PerformLayout();
            this.groupBox_pack_archive.ResumeLayout(false);
            this.groupBox_pack_archive.PerformLayout();
            this.groupBox_pack_output.ResumeLayout(false);
            this.groupBox_pack_output.PerformLayout();
            this.groupBox_pack_format.ResumeLayout(false);
            this.groupBox_pack_format.PerformLayout();
            this.groupBox_pack_method.ResumeLayout(false);
            this.groupBox_pack_method.PerformLayout();
            this.groupBox_pack_rr.ResumeLayout(false);
            this.groupBox_pack_rr.PerformLayout();
            this.groupBox_pack_devide.ResumeLayout(false);
            this.groupBox_pack_devide.PerformLayout();
            this.groupBox_pack_comment.ResumeLayout(false);
            this.groupBox_pack_comment.PerformLayout();
            this.groupBox_pack_pass.ResumeLayout(false);
            this.groupBox_pack_pass.PerformLayout();
            this.groupBox_pack_authenticity.ResumeLayout(false);
            this.groupBox_pack_authenticity.PerformLayout();
            this.groupBox_pack_ntfs.ResumeLayout(false);
            this.groupBox_pack_ntfs.PerformLayout();
            this.groupBox_pack_storetime.ResumeLayout(false);
            this.groupBox_pack_storetime.PerformLayout();
            this.groupBox_pack_path.ResumeLayout(false);
            this.groupBox_pack_path.PerformLayout();
            this.tabControl_unpack.ResumeLayout(false);
            this.tabPage_unpack_io.ResumeLayout(false);
            this.tabPage_unpack_io.PerformLayout();
            this.tabPage_unpack_general.ResumeLayout(false);
            this.tabPage_unpack_general.PerformLayout();
            this.tabPage_unpack_advance.ResumeLayout(false);
            this.tabPage_unpack_advance.PerformLayout();
            this.groupBox_unpack_input.ResumeLayout(false);
            this.groupBox_unpack_input.PerformLayout();
            this.groupBox_unpack_output.ResumeLayout(false);
            this.groupBox_unpack_output.PerformLayout();
            this.groupBox_unpack_update.ResumeLayout(false);
            this.groupBox_unpack_update.PerformLayout();
            this.groupBox_unpack_overwrite.ResumeLayout(false);
            this.groupBox_unpack_overwrite.PerformLayout();
            this.groupBox_unpack_filepath.ResumeLayout(false);
            this.groupBox_unpack_filepath.PerformLayout();
            this.groupBox_unpack_miscellaneous.ResumeLayout(false);
            this.groupBox_unpack_miscellaneous.PerformLayout();
            this.groupBox_unpack_filetime.ResumeLayout(false);
            this.groupBox_unpack_filetime.PerformLayout();
            this.groupBox_unpack_attributes.ResumeLayout(false);
            this.groupBox_unpack_attributes.PerformLayout();
            this.groupBox_unpack_advanced_miscellaneous.ResumeLayout(false);
            this.groupBox_unpack_advanced_miscellaneous.PerformLayout();
            this.groupBox_unpack_error.ResumeLayout(false);
            this.groupBox_unpack_error.PerformLayout();
            this.groupBox_pack_batch.ResumeLayout(false);
            this.groupBox_pack_batch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
