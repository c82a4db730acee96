/*
 * Fixed-size input dialog; OK or Cancel close it, and its text box is public.
 */
using System.Windows.Forms;

namespace BatchBuilderforWinRAR
{
    /// <summary>
    /// 選択したアーカイブのパスワードを入力するダイアログ
    /// </summary>
    public partial class pass : Form
    {
        public pass()
        {
            InitializeComponent();
        }
    }
}
