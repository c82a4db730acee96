using System;

namespace LordeLio.WinRAR
{
    /// <summary>
    /// コマンド文字列を取得するメソッドを持ったインターフェイスです
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// コマンド文字列を取得します
        /// </summary>
        String getCommand();
    }
}
