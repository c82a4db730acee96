namespace BatchBuilderforWinRAR
{
    partial class info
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(info));
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelLicense = new System.Windows.Forms.Label();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.labelWeb = new System.Windows.Forms.Label();
            this.labelMail = new System.Windows.Forms.Label();
            this.linkLabel_site = new System.Windows.Forms.LinkLabel();
            this.linkLabel_mail = new System.Windows.Forms.LinkLabel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.button_dll = new System.Windows.Forms.Button();
            this.label_dll = new System.Windows.Forms.Label();
            this.listBox_dll = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(10, 20);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(54, 12);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "Version : ";
            // 
            // labelLicense
            // 
            this.labelLicense.AutoSize = true;
            this.labelLicense.Location = new System.Drawing.Point(10, 37);
            this.labelLicense.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(115, 12);
            this.labelLicense.TabIndex = 4;
            this.labelLicense.Text = "License : FREEWARE";
            // 
            // labelAuthor
            // 
            this.labelAuthor.AutoSize = true;
            this.labelAuthor.Location = new System.Drawing.Point(10, 54);
            this.labelAuthor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(0, 12);
            this.labelAuthor.TabIndex = 5;
            // 
            // labelWeb
            // 
            this.labelWeb.AutoSize = true;
            this.labelWeb.Location = new System.Drawing.Point(10, 81);
            this.labelWeb.Margin = new System.Windows.Forms.Padding(3, 15, 0, 0);
            this.labelWeb.Name = "labelWeb";
            this.labelWeb.Size = new System.Drawing.Size(36, 12);
            this.labelWeb.TabIndex = 6;
            this.labelWeb.Text = "Web : ";
            // 
            // labelMail
            // 
            this.labelMail.AutoSize = true;
            this.labelMail.Location = new System.Drawing.Point(10, 98);
            this.labelMail.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.labelMail.Name = "labelMail";
            this.labelMail.Size = new System.Drawing.Size(45, 12);
            this.labelMail.TabIndex = 7;
            this.labelMail.Text = "E-Mail :";
            // 
            // linkLabel_site
            // 
            this.linkLabel_site.AutoSize = true;
            this.linkLabel_site.Location = new System.Drawing.Point(44, 81);
            this.linkLabel_site.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.linkLabel_site.Name = "linkLabel_site";
            this.linkLabel_site.Size = new System.Drawing.Size(194, 12);
            this.linkLabel_site.TabIndex = 8;
            this.linkLabel_site.TabStop = true;
            this.linkLabel_site.Text = "http://author-site.example/";
            // 
            // linkLabel_mail
            // 
            this.linkLabel_mail.AutoSize = true;
            this.linkLabel_mail.Location = new System.Drawing.Point(53, 98);
            this.linkLabel_mail.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.linkLabel_mail.Name = "linkLabel_mail";
            this.linkLabel_mail.Size = new System.Drawing.Size(136, 12);
            this.linkLabel_mail.TabIndex = 9;
            this.linkLabel_mail.TabStop = true;
            this.linkLabel_mail.Text = "author@author-site.example";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.buttonOK.Location = new System.Drawing.Point(349, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 25);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // button_dll
            // 
            this.button_dll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.button_dll.Location = new System.Drawing.Point(349, 91);
            this.button_dll.Name = "button_dll";
            this.button_dll.Size = new System.Drawing.Size(85, 25);
            this.button_dll.TabIndex = 12;
            this.button_dll.Text = "システム情報";
            this.button_dll.UseVisualStyleBackColor = true;
            this.button_dll.Click += new System.EventHandler(this.button_dll_Click);
            // 
            // label_dll
            // 
            this.label_dll.AutoSize = true;
            this.label_dll.Location = new System.Drawing.Point(10, 141);
            this.label_dll.Name = "label_dll";
            this.label_dll.Size = new System.Drawing.Size(137, 12);
            this.label_dll.TabIndex = 13;
            this.label_dll.Text = "インストールされているDLL : ";
            // 
            // listBox_dll
            // 
            this.listBox_dll.FormattingEnabled = true;
            this.listBox_dll.ItemHeight = 12;
            this.listBox_dll.Location = new System.Drawing.Point(12, 159);
            this.listBox_dll.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.listBox_dll.Name = "listBox_dll";
            this.listBox_dll.Size = new System.Drawing.Size(422, 160);
            this.listBox_dll.TabIndex = 14;
            // 
            // info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 327);
            this.Controls.Add(this.listBox_dll);
            this.Controls.Add(this.label_dll);
            this.Controls.Add(this.button_dll);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.linkLabel_mail);
            this.Controls.Add(this.linkLabel_site);
            this.Controls.Add(this.labelMail);
            this.Controls.Add(this.labelWeb);
            this.Controls.Add(this.labelAuthor);
            this.Controls.Add(this.labelLicense);
            this.Controls.Add(this.labelVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "info";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch File Builder for WinRAR について";
            this.Load += new System.EventHandler(this.info_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelLicense;
        private System.Windows.Forms.Label labelAuthor;
        private System.Windows.Forms.Label labelWeb;
        private System.Windows.Forms.Label labelMail;
        private System.Windows.Forms.LinkLabel linkLabel_site;
        private System.Windows.Forms.LinkLabel linkLabel_mail;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button button_dll;
        private System.Windows.Forms.Label label_dll;
        private System.Windows.Forms.ListBox listBox_dll;
    }
}
