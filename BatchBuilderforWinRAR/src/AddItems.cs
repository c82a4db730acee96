namespace BatchBuilderforWinRAR
{
    /// <summary>
    /// 追加する項目 (Form1.AddItem の型)
    /// </summary>
    internal class AddItems
    {
    }
}
