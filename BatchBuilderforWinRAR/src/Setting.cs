namespace BatchBuilderforWinRAR
{
    /// <summary>
    /// 保存する設定 (setting.xml)
    /// </summary>
    public class Setting
    {
        /// <summary>バッチのコマンドが呼び出す WinRAR 実行ファイルのパス</summary>
        public string WinRARPath = @"C:\Program Files\WinRAR\WinRAR.exe";
    }
}
