namespace BravoDor
{
    partial class LemonTermsOfUse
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
            this.txtTerms = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtTerms
            // 
            this.txtTerms.BackColor = System.Drawing.Color.White;
            this.txtTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTerms.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtTerms.Multiline = true;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.ReadOnly = true;
            this.txtTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTerms.TabIndex = 1;
            this.txtTerms.Text = "用户使用协议\r\n\r\n"
                + "一、注册本软件账号，即表示您已阅读并同意本协议。\r\n\r\n"
                + "二、您应提供真实、有效的邮箱和手机号码，并妥善保管账号和密码；因您保管不善造成的损失由您自行承担。\r\n\r\n"
                + "三、您的手机号码仅用于发送验证码、找回账号和绑定微信，我们不会向第三方提供您的个人信息，法律法规另有规定的除外。\r\n\r\n"
                + "四、您不得利用本软件从事违反法律法规的活动，不得干扰本软件及其服务的正常运行。\r\n\r\n"
                + "五、我们可能因维护或升级暂停部分服务，并会尽量提前告知。\r\n\r\n"
                + "六、本协议如有修改，将在软件内公布；您继续使用即视为接受修改后的协议。";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(480, 32);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            // 
            // LemonTermsOfUse
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.txtTerms);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LemonTermsOfUse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户使用协议";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtTerms;
        private System.Windows.Forms.Button btnClose;
    }
}
