/*
 * Warning dialog with the system exclamation icon and a message; Timing starts true, matching the
 * first radio button being checked, and follows it after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LordeLio
{
    public partial class Notify : Form
    {
        internal bool Timing = true;

        public Notify(String Message)
        {
            InitializeComponent();
            pictureBox_Icon.Image = SystemIcons.Exclamation.ToBitmap();
            int cancel = buttonCancel.Size.Width + buttonCancel.Location.X - label_Message.Location.X;

            label_Message.Text = Message;
            if (label_Message.Size.Width + label_Message.Location.X > buttonCancel.Size.Width + buttonCancel.Location.X)
            {
                // Grows the form by how far the label passes Cancel's right edge: with the
                // designer layout cancel is 282, so a 300-wide label adds 18.
                this.Size = new System.Drawing.Size(this.Size.Width + label_Message.Size.Width - cancel, this.Size.Height);
            }
        }

        private void radioButton_Now_CheckedChanged(object sender, EventArgs e)
        {
            Timing = radioButton_Now.Checked;
        }
    }
}
