namespace LordeLio
{
    partial class Notify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_Message = new System.Windows.Forms.Label();
            this.radioButton_Now = new System.Windows.Forms.RadioButton();
            this.radioButton_Later = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(257, 99);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(176, 99);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Icon.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Icon.TabIndex = 2;
            this.pictureBox_Icon.TabStop = false;
            // 
            // label_Message
            // 
            this.label_Message.AutoSize = true;
            this.label_Message.Location = new System.Drawing.Point(50, 16);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(35, 12);
            this.label_Message.TabIndex = 3;
            this.label_Message.Text = "label1";
            // 
            // radioButton_Now
            // 
            this.radioButton_Now.AutoSize = true;
            this.radioButton_Now.Checked = true;
            this.radioButton_Now.Location = new System.Drawing.Point(12, 52);
            this.radioButton_Now.Name = "radioButton_Now";
            this.radioButton_Now.Size = new System.Drawing.Size(96, 16);
            this.radioButton_Now.TabIndex = 4;
            this.radioButton_Now.TabStop = true;
            this.radioButton_Now.Text = "今すぐ作成する";
            this.radioButton_Now.UseVisualStyleBackColor = true;
            this.radioButton_Now.CheckedChanged += new System.EventHandler(this.radioButton_Now_CheckedChanged);
            // 
            // radioButton_Later
            // 
            this.radioButton_Later.AutoSize = true;
            this.radioButton_Later.Location = new System.Drawing.Point(12, 76);
            this.radioButton_Later.Name = "radioButton_Later";
            this.radioButton_Later.Size = new System.Drawing.Size(215, 16);
            this.radioButton_Later.TabIndex = 5;
            this.radioButton_Later.Text = "バッチファイル実行時に作成するようにする";
            this.radioButton_Later.UseVisualStyleBackColor = true;
            this.radioButton_Later.CheckedChanged += new System.EventHandler(this.radioButton_Now_CheckedChanged);
            // 
            // Notify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 131);
            this.Controls.Add(this.radioButton_Later);
            this.Controls.Add(this.radioButton_Now);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Notify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "警告";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.RadioButton radioButton_Now;
        private System.Windows.Forms.RadioButton radioButton_Later;
    }
}
