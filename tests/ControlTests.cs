/*
 * Drives the flat button, extension text box and notify dialog through their protected handlers
 * instead of real input. Small subclasses expose OnMouseEnter, OnMouseLeave and OnKeyPress. Show
 * answers a modal Notify from its own Shown event, so ShowDialog returns without a user.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LordeLio;
using LordeLio.Control;
using Xunit;

public class ControlTests
{
    class Flat : FlatButton
    {
        public void HoverIn() { OnMouseEnter(EventArgs.Empty); }
        public void HoverOut() { OnMouseLeave(EventArgs.Empty); }
    }

    [Fact]
    public void FlatButton_SwapsImageOnHover()
    {
        Bitmap inImg = new Bitmap(4, 4), outImg = new Bitmap(4, 4);
        Flat b = new Flat { MouseIn = inImg, MouseOut = outImg };
        b.HoverIn();
        Assert.Same(inImg, b.Image);
        b.HoverOut();
        Assert.Same(outImg, b.Image);
        // With FlatStyle set to System, hovering no longer swaps images, so the MouseOut image
        // stays.
        b.FlatStyle = FlatStyle.System;
        b.HoverIn();
        Assert.Same(outImg, b.Image);
        using (Bitmap bmp = new Bitmap(32, 32))
            b.DrawToBitmap(bmp, new Rectangle(0, 0, 32, 32));
        Bitmap mine = new Bitmap(4, 4);
        // Only MouseIn is set here. The image assigned after construction is expected to survive a
        // hover in and out.
        Flat d = new Flat { MouseIn = inImg };
        d.Image = mine;   // as the designer sets it, after the constructor
        d.CreateControl();
        d.HoverIn();
        d.HoverOut();
        Assert.Same(mine, d.Image);
    }

    class Ext : ExtensionTextBox
    {
        /// <summary>
        /// Handled is true when the key is refused. By default digits are refused while letters and
        /// backspace pass, and the two switches below swap that.
        /// </summary>
        public bool Press(char c) { var e = new KeyPressEventArgs(c); OnKeyPress(e); return e.Handled; }
    }

    [Fact]
    public void ExtensionTextBox_RefusesDigitsAndControlChars()
    {
        Ext t = new Ext();
        Assert.True(t.Press('5'));
        Assert.False(t.Press('a'));
        Assert.False(t.Press('\b'));
        t.EnabledDigit = true;
        t.EnabledControlChar = false;
        Assert.False(t.Press('5'));
        Assert.True(t.Press('\b'));
    }

    static DialogResult Show(Notify n, string button, string radio)
    {
        // Shown fires once the modal loop runs, so the choice and click happen inside ShowDialog.
        // A control name that does not exist fails with a null reference.
        n.Shown += (s, e) =>
        {
            if (radio != null) ((RadioButton)n.Controls[radio]).Checked = true;
            ((Button)n.Controls[button]).PerformClick();
        };
        return n.ShowDialog();
    }

    [Fact]
    public void Notify_ShowsMessageAndReturnsChoice()
    {
        // Timing is a private instance field read by reflection. It is false after OK with the
        // Later radio and true after Cancel.
        FieldInfo timing = typeof(Notify).GetField("Timing", BindingFlags.NonPublic | BindingFlags.Instance);
        using (Notify n = new Notify("\"/x\" パスが存在しません。"))
        {
            Assert.Equal("\"/x\" パスが存在しません。", n.Controls["label_Message"].Text);
            Assert.Equal(DialogResult.OK, Show(n, "buttonOK", "radioButton_Later"));
            Assert.False((bool)timing.GetValue(n));
        }
        using (Notify n = new Notify("m"))
        {
            Assert.Equal(DialogResult.Cancel, Show(n, "buttonCancel", null));
            Assert.True((bool)timing.GetValue(n));
        }
    }
}
