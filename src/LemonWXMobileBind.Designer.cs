namespace BravoDor
{
    partial class LemonWXMobileBind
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtMsgCode = new System.Windows.Forms.TextBox();
            this.btnSendMsg = new System.Windows.Forms.Button();
            this.btnBind = new System.Windows.Forms.Button();
            this.lblBindState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(22, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "请绑定您的手机号";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.txtPhone.Location = new System.Drawing.Point(22, 50);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(270, 27);
            this.txtPhone.TabIndex = 0;
            // 
            // txtMsgCode
            // 
            this.txtMsgCode.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.txtMsgCode.Location = new System.Drawing.Point(22, 95);
            this.txtMsgCode.MaxLength = 6;
            this.txtMsgCode.Name = "txtMsgCode";
            this.txtMsgCode.Size = new System.Drawing.Size(151, 27);
            this.txtMsgCode.TabIndex = 1;
            // 
            // btnSendMsg
            // 
            this.btnSendMsg.BackColor = System.Drawing.Color.FromArgb(34, 203, 102);
            this.btnSendMsg.FlatAppearance.BorderSize = 0;
            this.btnSendMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMsg.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSendMsg.ForeColor = System.Drawing.Color.White;
            this.btnSendMsg.Location = new System.Drawing.Point(183, 93);
            this.btnSendMsg.Name = "btnSendMsg";
            this.btnSendMsg.Size = new System.Drawing.Size(109, 31);
            this.btnSendMsg.TabIndex = 2;
            this.btnSendMsg.Text = "获取短信验证码";
            this.btnSendMsg.UseVisualStyleBackColor = false;
            this.btnSendMsg.Click += new System.EventHandler(this.btnSendMsg_Click);
            // 
            // btnBind
            // 
            this.btnBind.BackColor = System.Drawing.Color.FromArgb(34, 203, 102);
            this.btnBind.FlatAppearance.BorderSize = 0;
            this.btnBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBind.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnBind.ForeColor = System.Drawing.Color.White;
            this.btnBind.Location = new System.Drawing.Point(22, 140);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(270, 32);
            this.btnBind.TabIndex = 3;
            this.btnBind.Text = "绑定";
            this.btnBind.UseVisualStyleBackColor = false;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // lblBindState
            // 
            this.lblBindState.AutoSize = true;
            this.lblBindState.ForeColor = System.Drawing.Color.Red;
            this.lblBindState.Location = new System.Drawing.Point(22, 185);
            this.lblBindState.Name = "lblBindState";
            this.lblBindState.Size = new System.Drawing.Size(0, 12);
            this.lblBindState.TabIndex = 11;
            // 
            // LemonWXMobileBind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(314, 215);
            this.Controls.Add(this.lblBindState);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.btnSendMsg);
            this.Controls.Add(this.txtMsgCode);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LemonWXMobileBind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "微信绑定手机";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtMsgCode;
        private System.Windows.Forms.Button btnSendMsg;
        private System.Windows.Forms.Button btnBind;
        private System.Windows.Forms.Label lblBindState;
    }
}
