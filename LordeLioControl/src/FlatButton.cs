/*
 * Makes a borderless flat button whose image changes when the pointer enters or leaves and when
 * the button gains or loses focus. The constructor removes the border and makes the hover, press
 * and checked back colours transparent, so only the image shows. Original is the fallback image
 * whenever the matching swap image is null. Mouse changes and focus changes are switched on and
 * off separately, and neither happens with FlatStyle.System.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace LordeLio.Control
{
    public class FlatButton : Button
    {
        private Image Original;
        private bool _ShowFocus;
        private Image _MouseIn;
        private Image _MouseOut;
        private bool _ImageChangeByActive;
        private bool _ImageChangeByMouse;
        public FlatButton()
        {
            _ImageChangeByActive=true;
            _ImageChangeByMouse=true;
            // Taken again in OnCreateControl, after the designer has assigned the image. Every
            // swap falls back to it when the matching MouseIn or MouseOut image is null.
            Original=this.Image;
            // With AutoSize on, 32x32 is only a starting size, and the button can grow beyond it
            // to fit its image and text.
            this.AutoSize=true;
            this.Margin=new Padding(0);
            this.Size=new Size(32,32);
            this.FlatAppearance.BorderSize=0;
            this.FlatStyle=FlatStyle.Flat;
            this.FlatAppearance.CheckedBackColor=Color.Transparent;
            this.FlatAppearance.MouseDownBackColor=Color.Transparent;
            this.FlatAppearance.MouseOverBackColor=Color.Transparent;
        }
        [Category("動作")][DefaultValue(false)][Description("フォーカスフレームの表示の有無を指定します")]public bool ShowFocus
        {
            get
            {
                return _ShowFocus;
            }
            set
            {
                _ShowFocus=value;
            }
        }
        /// <summary>
        /// Shown when the pointer enters or the button gains focus, and kept when the pointer
        /// leaves a focused button; when null, those events show Original instead.
        /// </summary>
        [Description("コントロールからマウスカーソルが移動したときにこのコントロールに表示されるイメージを指定します。")][DefaultValue(null)][Category("動作")]public Image MouseIn
        {
            get
            {
                return _MouseIn;
            }
            set
            {
                _MouseIn=value;
            }
        }
        [Category("動作")][DefaultValue(null)][Description("コントロールからマウスカーソルが移動したときにこのコントロールに表示されるイメージを指定します。")]public Image MouseOut
        {
            get
            {
                return _MouseOut;
            }
            set
            {
                _MouseOut=value;
            }
        }
        [Category("動作")][DefaultValue(true)][Description("このコントロールのアクティブの有無によって画像を切り替えるかどうかを指定します。")]public bool ImageChangeByActive
        {
            get
            {
                return _ImageChangeByActive;
            }
            set
            {
                _ImageChangeByActive=value;
            }
        }
        [DefaultValue(true)][Description("このコントロールの上のマウスポインタの有無によって画像を切り替えるかどうかを指定します。")][Category("動作")]public bool ImageChangeByMouse
        {
            get
            {
                return _ImageChangeByMouse;
            }
            set
            {
                _ImageChangeByMouse=value;
            }
        }
        /// <summary>
        /// Returning the ShowFocus flag decides whether a focus rectangle is drawn, so with the
        /// default false no focus frame appears even when tabbing to the button.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                if (_ShowFocus)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        protected override void OnCreateControl()
        {
            // Captured here, once the control is created, so an Image assigned after construction
            // becomes the fallback; Image changes made later do not update Original.
            Original=this.Image;
            base.OnCreateControl();
        }
        protected sealed override void OnMouseEnter(EventArgs e)
        {
            // System style is skipped because a system-drawn button does not display Image, so
            // swapping it there would have no visible effect.
            if (FlatStyle!=FlatStyle.System && _ImageChangeByMouse)
            {
               
                if (_MouseIn!=null)
                {
                    this.Image=_MouseIn;
                }
                else
                {
                    this.Image=Original;
                }
            }
            base.OnMouseEnter(e);
        }
        protected sealed override void OnMouseLeave(EventArgs e)
        {
            if (FlatStyle!=FlatStyle.System  && _ImageChangeByMouse)
            {
                if (_MouseOut!=null)
                {
                    // A button that still has focus keeps the hover image, matching what OnEnter
                    // showed, so moving the pointer away does not drop its highlight.
                    if (this.Focused)
                    {
                        this.Image=_MouseIn;
                    }
                    else
                    {
                        this.Image=_MouseOut;
                    }
                }
                else
                {
                    this.Image=Original;
                }
            }
            base.OnMouseLeave(e);
        }
        protected sealed override void OnEnter(EventArgs e)
        {
            if (FlatStyle!=FlatStyle.System && _ImageChangeByActive)
            {
                if (_MouseIn!=null)
                {
                    this.Image=_MouseIn;
                }
                else
                {
                    this.Image=Original;
                }
            }
            base.OnEnter(e);
        }
        protected sealed override void OnLeave(EventArgs e)
        {
            if (FlatStyle!=FlatStyle.System && _ImageChangeByActive)
            {
                // There is no pointer check here: losing focus while the pointer is still over the
                // button shows MouseOut until the pointer next enters.
                if (_MouseOut!=null)
                {
                    this.Image=_MouseOut;
                }
                else
                {
                    this.Image=Original;
                }
            }
            base.OnLeave(e);
        }
    }
}
