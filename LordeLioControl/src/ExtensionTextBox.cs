/*
 * Filters typed characters for a TextBox by setting Handled in KeyPress before the base handler
 * runs, so a refused key never reaches the text. Digits are refused unless EnabledDigit is set,
 * and control characters such as backspace are refused only when EnabledControlChar is cleared;
 * all other characters pass through.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace LordeLio.Control
{
    public class ExtensionTextBox:TextBox
    {
        bool _EnabledDigit;
        bool _EnabledControlChar;
        public ExtensionTextBox()
        {
            _EnabledControlChar=true;
        }
        [DefaultValue(false)][Category("動作")][Description("入力可能文字種に数字を追加します")]public bool EnabledDigit
        {
            get
            {
                return _EnabledDigit;
            }
            set
            {
                _EnabledDigit=value;
            }
        }
        [Description("入力可能文字種に制御文字を追加します")][DefaultValue(true)][Category("動作")]public bool EnabledControlChar
        {
            get
            {
                return _EnabledControlChar;
            }
            set
            {
                _EnabledControlChar=value;
            }
        }
        protected sealed override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!_EnabledDigit)
            {
                if (char.IsDigit(e.KeyChar))
                {
                    e.Handled=true;
                }
                else
                {
                    e.Handled=false;
                }
            }
            if (!_EnabledControlChar)
            {
                if (char.IsControl(e.KeyChar))
                {
                    e.Handled=true;
                }
            }
            // Runs last so KeyPress subscribers see the filter's choice: with both defaults, '7'
            // arrives with Handled true and 'a' with Handled false.
            base.OnKeyPress(e);
        }
    }
}
