namespace BravoDor
{
    partial class LemonRegisterNew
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
            this.components = new System.ComponentModel.Container();
            this.panelMainContent = new System.Windows.Forms.Panel();
            this.lblRightSign = new System.Windows.Forms.Label();
            this.lblLeftSign = new System.Windows.Forms.Label();
            this.lblCommonRegister = new System.Windows.Forms.Label();
            this.lblWXLogin = new System.Windows.Forms.Label();
            this.lblVline = new System.Windows.Forms.Label();
            this.panelCommonRegister = new System.Windows.Forms.Panel();
            this.lblRegisterState = new System.Windows.Forms.Label();
            this.btnSendMsg = new System.Windows.Forms.Button();
            this.linklblNMYComment = new System.Windows.Forms.LinkLabel();
            this.chkAgreeComment = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtValidateMsg = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnRegister = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.panelWXRegister = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSmallIco = new System.Windows.Forms.Button();
            this.picBoxWX = new System.Windows.Forms.PictureBox();
            this.timerCount = new System.Windows.Forms.Timer(this.components);
            this.timerWXScaned = new System.Windows.Forms.Timer(this.components);
            this.linklblLogin = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMinSize = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.panelMainContent.SuspendLayout();
            this.panelCommonRegister.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelWXRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxWX)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMainContent
            // 
            this.panelMainContent.BackColor = System.Drawing.Color.White;
            this.panelMainContent.Controls.Add(this.lblRightSign);
            this.panelMainContent.Controls.Add(this.lblLeftSign);
            this.panelMainContent.Controls.Add(this.lblCommonRegister);
            this.panelMainContent.Controls.Add(this.lblWXLogin);
            this.panelMainContent.Controls.Add(this.lblVline);
            this.panelMainContent.Controls.Add(this.panelCommonRegister);
            this.panelMainContent.Controls.Add(this.panelWXRegister);
            this.panelMainContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelMainContent.Location = new System.Drawing.Point(142, 27);
            this.panelMainContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelMainContent.Name = "panelMainContent";
            this.panelMainContent.Size = new System.Drawing.Size(314, 364);
            this.panelMainContent.TabIndex = 3;
            // 
            // lblRightSign
            // 
            this.lblRightSign.BackColor = System.Drawing.Color.LimeGreen;
            this.lblRightSign.Location = new System.Drawing.Point(179, 28);
            this.lblRightSign.Name = "lblRightSign";
            this.lblRightSign.Size = new System.Drawing.Size(66, 1);
            this.lblRightSign.TabIndex = 19;
            this.lblRightSign.Visible = false;
            // 
            // lblLeftSign
            // 
            this.lblLeftSign.BackColor = System.Drawing.Color.LimeGreen;
            this.lblLeftSign.Location = new System.Drawing.Point(67, 29);
            this.lblLeftSign.Name = "lblLeftSign";
            this.lblLeftSign.Size = new System.Drawing.Size(66, 1);
            this.lblLeftSign.TabIndex = 18;
            this.lblLeftSign.Visible = false;
            // 
            // lblCommonRegister
            // 
            this.lblCommonRegister.AutoSize = true;
            this.lblCommonRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCommonRegister.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCommonRegister.ForeColor = System.Drawing.Color.Gray;
            this.lblCommonRegister.Location = new System.Drawing.Point(178, 7);
            this.lblCommonRegister.Name = "lblCommonRegister";
            this.lblCommonRegister.Size = new System.Drawing.Size(69, 20);
            this.lblCommonRegister.TabIndex = 17;
            this.lblCommonRegister.Text = "常规注册";
            this.lblCommonRegister.Click += new System.EventHandler(this.lblCommonRegister_Click);
            // 
            // lblWXLogin
            // 
            this.lblWXLogin.AutoSize = true;
            this.lblWXLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWXLogin.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblWXLogin.ForeColor = System.Drawing.Color.Gray;
            this.lblWXLogin.Location = new System.Drawing.Point(66, 7);
            this.lblWXLogin.Name = "lblWXLogin";
            this.lblWXLogin.Size = new System.Drawing.Size(69, 20);
            this.lblWXLogin.TabIndex = 16;
            this.lblWXLogin.Text = "扫码登录";
            this.lblWXLogin.Click += new System.EventHandler(this.lblWXLogin_Click);
            // 
            // lblVline
            // 
            this.lblVline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVline.Location = new System.Drawing.Point(156, 5);
            this.lblVline.Name = "lblVline";
            this.lblVline.Size = new System.Drawing.Size(1, 24);
            this.lblVline.TabIndex = 15;
            // 
            // panelCommonRegister
            // 
            this.panelCommonRegister.BackColor = System.Drawing.Color.White;
            this.panelCommonRegister.Controls.Add(this.lblRegisterState);
            this.panelCommonRegister.Controls.Add(this.btnSendMsg);
            this.panelCommonRegister.Controls.Add(this.linklblNMYComment);
            this.panelCommonRegister.Controls.Add(this.chkAgreeComment);
            this.panelCommonRegister.Controls.Add(this.panel5);
            this.panelCommonRegister.Controls.Add(this.panel4);
            this.panelCommonRegister.Controls.Add(this.panel3);
            this.panelCommonRegister.Controls.Add(this.btnRegister);
            this.panelCommonRegister.Controls.Add(this.panel2);
            this.panelCommonRegister.Controls.Add(this.panel1);
            this.panelCommonRegister.Location = new System.Drawing.Point(0, 37);
            this.panelCommonRegister.Name = "panelCommonRegister";
            this.panelCommonRegister.Size = new System.Drawing.Size(314, 324);
            this.panelCommonRegister.TabIndex = 0;
            // 
            // lblRegisterState
            // 
            this.lblRegisterState.AutoSize = true;
            this.lblRegisterState.ForeColor = System.Drawing.Color.Red;
            this.lblRegisterState.Location = new System.Drawing.Point(29, 294);
            this.lblRegisterState.Name = "lblRegisterState";
            this.lblRegisterState.Size = new System.Drawing.Size(0, 17);
            this.lblRegisterState.TabIndex = 40;
            // 
            // btnSendMsg
            // 
            this.btnSendMsg.BackColor = System.Drawing.Color.Transparent;
            this.btnSendMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendMsg.FlatAppearance.BorderSize = 0;
            this.btnSendMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMsg.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.btnSendMsg.ForeColor = System.Drawing.Color.White;
            this.btnSendMsg.Location = new System.Drawing.Point(179, 195);
            this.btnSendMsg.Name = "btnSendMsg";
            this.btnSendMsg.Size = new System.Drawing.Size(109, 33);
            this.btnSendMsg.TabIndex = 6;
            this.btnSendMsg.Text = "获取短信验证码";
            this.btnSendMsg.UseVisualStyleBackColor = false;
            this.btnSendMsg.Click += new System.EventHandler(this.btnSendMsg_Click);
            // 
            // linklblNMYComment
            // 
            this.linklblNMYComment.ActiveLinkColor = System.Drawing.Color.Gray;
            this.linklblNMYComment.AutoSize = true;
            this.linklblNMYComment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linklblNMYComment.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linklblNMYComment.LinkColor = System.Drawing.Color.Gray;
            this.linklblNMYComment.Location = new System.Drawing.Point(41, 232);
            this.linklblNMYComment.Name = "linklblNMYComment";
            this.linklblNMYComment.Size = new System.Drawing.Size(224, 17);
            this.linklblNMYComment.TabIndex = 37;
            this.linklblNMYComment.TabStop = true;
            this.linklblNMYComment.Text = "我已经阅读《柠檬云财税用户使用协议》";
            this.linklblNMYComment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblNMYComment_LinkClicked);
            // 
            // chkAgreeComment
            // 
            this.chkAgreeComment.AutoSize = true;
            this.chkAgreeComment.Location = new System.Drawing.Point(24, 234);
            this.chkAgreeComment.Name = "chkAgreeComment";
            this.chkAgreeComment.Size = new System.Drawing.Size(15, 14);
            this.chkAgreeComment.TabIndex = 8;
            this.chkAgreeComment.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtValidateMsg);
            this.panel5.Controls.Add(this.button3);
            this.panel5.Location = new System.Drawing.Point(22, 195);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(151, 33);
            this.panel5.TabIndex = 60;
            this.panel5.TabStop = true;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // txtValidateMsg
            // 
            this.txtValidateMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValidateMsg.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValidateMsg.ForeColor = System.Drawing.Color.Gray;
            this.txtValidateMsg.Location = new System.Drawing.Point(31, 5);
            this.txtValidateMsg.MaxLength = 6;
            this.txtValidateMsg.Name = "txtValidateMsg";
            this.txtValidateMsg.Size = new System.Drawing.Size(104, 20);
            this.txtValidateMsg.TabIndex = 94;
            this.txtValidateMsg.Enter += new System.EventHandler(this.txtValidateMsg_Enter);
            this.txtValidateMsg.Leave += new System.EventHandler(this.txtValidateMsg_Leave);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BackgroundImage = global::BravoDor.Properties.Resources.regMsg;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.Transparent;
            this.button3.Location = new System.Drawing.Point(12, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(13, 11);
            this.button3.TabIndex = 2;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtPhone);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Location = new System.Drawing.Point(22, 150);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(270, 33);
            this.panel4.TabIndex = 50;
            this.panel4.TabStop = true;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhone.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPhone.ForeColor = System.Drawing.Color.Gray;
            this.txtPhone.Location = new System.Drawing.Point(31, 6);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(234, 20);
            this.txtPhone.TabIndex = 93;
            this.txtPhone.Enter += new System.EventHandler(this.txtPhone_Enter);
            this.txtPhone.Leave += new System.EventHandler(this.txtPhone_Leave);
            this.txtPhone.MouseLeave += new System.EventHandler(this.txtPhone_MouseLeave);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::BravoDor.Properties.Resources.regPhone;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.Transparent;
            this.button2.Location = new System.Drawing.Point(12, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(11, 16);
            this.button2.TabIndex = 2;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtConfirmPwd);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Location = new System.Drawing.Point(22, 104);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(270, 33);
            this.panel3.TabIndex = 40;
            this.panel3.TabStop = true;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConfirmPwd.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtConfirmPwd.ForeColor = System.Drawing.Color.Gray;
            this.txtConfirmPwd.Location = new System.Drawing.Point(31, 5);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.Size = new System.Drawing.Size(234, 20);
            this.txtConfirmPwd.TabIndex = 92;
            this.txtConfirmPwd.UseSystemPasswordChar = true;
            this.txtConfirmPwd.Enter += new System.EventHandler(this.txtConfirmPwd_Enter);
            this.txtConfirmPwd.Leave += new System.EventHandler(this.txtConfirmPwd_Leave);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::BravoDor.Properties.Resources.loginPwd;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.Transparent;
            this.button1.Location = new System.Drawing.Point(12, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(12, 13);
            this.button1.TabIndex = 2;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnRegister
            // 
            this.btnRegister.BackColor = System.Drawing.SystemColors.Control;
            this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.Location = new System.Drawing.Point(22, 256);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(270, 32);
            this.btnRegister.TabIndex = 7;
            this.btnRegister.Text = "注册";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtPassWord);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Location = new System.Drawing.Point(22, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 33);
            this.panel2.TabIndex = 30;
            this.panel2.TabStop = true;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtPassWord
            // 
            this.txtPassWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassWord.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassWord.ForeColor = System.Drawing.Color.Gray;
            this.txtPassWord.Location = new System.Drawing.Point(31, 5);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(234, 20);
            this.txtPassWord.TabIndex = 91;
            this.txtPassWord.UseSystemPasswordChar = true;
            this.txtPassWord.Enter += new System.EventHandler(this.txtPassWord_Enter);
            this.txtPassWord.Leave += new System.EventHandler(this.txtPassWord_Leave);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BackgroundImage = global::BravoDor.Properties.Resources.loginPwd;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.Color.Transparent;
            this.button5.Location = new System.Drawing.Point(12, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(12, 13);
            this.button5.TabIndex = 1;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtEmail);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Location = new System.Drawing.Point(22, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 33);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = true;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmail.ForeColor = System.Drawing.Color.Gray;
            this.txtEmail.Location = new System.Drawing.Point(31, 5);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(234, 20);
            this.txtEmail.TabIndex = 90;
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = global::BravoDor.Properties.Resources.regEmail;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.Transparent;
            this.button4.Location = new System.Drawing.Point(12, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(13, 9);
            this.button4.TabIndex = 2;
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // panelWXRegister
            // 
            this.panelWXRegister.BackColor = System.Drawing.Color.White;
            this.panelWXRegister.Controls.Add(this.button6);
            this.panelWXRegister.Controls.Add(this.label9);
            this.panelWXRegister.Controls.Add(this.btnSmallIco);
            this.panelWXRegister.Controls.Add(this.picBoxWX);
            this.panelWXRegister.Location = new System.Drawing.Point(0, 0);
            this.panelWXRegister.Margin = new System.Windows.Forms.Padding(0);
            this.panelWXRegister.Name = "panelWXRegister";
            this.panelWXRegister.Size = new System.Drawing.Size(314, 361);
            this.panelWXRegister.TabIndex = 15;
            this.panelWXRegister.Visible = false;
            // 
            // button6
            // 
            this.button6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = global::BravoDor.Properties.Resources.wxPhoneTooltip;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(84, 313);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(147, 25);
            this.button6.TabIndex = 29;
            this.button6.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label9.Location = new System.Drawing.Point(68, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(183, 25);
            this.label9.TabIndex = 28;
            this.label9.Text = "微信扫码，无需注册";
            // 
            // btnSmallIco
            // 
            this.btnSmallIco.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSmallIco.BackColor = System.Drawing.Color.Transparent;
            this.btnSmallIco.BackgroundImage = global::BravoDor.Properties.Resources.smalllogo1;
            this.btnSmallIco.FlatAppearance.BorderSize = 0;
            this.btnSmallIco.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSmallIco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSmallIco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmallIco.Location = new System.Drawing.Point(141, 175);
            this.btnSmallIco.Name = "btnSmallIco";
            this.btnSmallIco.Size = new System.Drawing.Size(32, 32);
            this.btnSmallIco.TabIndex = 26;
            this.btnSmallIco.UseVisualStyleBackColor = false;
            // 
            // picBoxWX
            // 
            this.picBoxWX.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picBoxWX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxWX.Location = new System.Drawing.Point(62, 97);
            this.picBoxWX.Name = "picBoxWX";
            this.picBoxWX.Size = new System.Drawing.Size(190, 190);
            this.picBoxWX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxWX.TabIndex = 25;
            this.picBoxWX.TabStop = false;
            this.picBoxWX.Click += new System.EventHandler(this.picBoxWX_Click);
            // 
            // linklblLogin
            // 
            this.linklblLogin.AutoSize = true;
            this.linklblLogin.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linklblLogin.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linklblLogin.Location = new System.Drawing.Point(524, 369);
            this.linklblLogin.Name = "linklblLogin";
            this.linklblLogin.Size = new System.Drawing.Size(61, 19);
            this.linklblLogin.TabIndex = 33;
            this.linklblLogin.TabStop = true;
            this.linklblLogin.Text = "点击登录";
            this.linklblLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblLogin_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(459, 369);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 19);
            this.label8.TabIndex = 32;
            this.label8.Text = "已有账号?";
            // 
            // btnMinSize
            // 
            this.btnMinSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinSize.BackColor = System.Drawing.Color.Transparent;
            this.btnMinSize.BackgroundImage = global::BravoDor.Properties.Resources.minsize001;
            this.btnMinSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMinSize.FlatAppearance.BorderSize = 0;
            this.btnMinSize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMinSize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMinSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinSize.ForeColor = System.Drawing.Color.Transparent;
            this.btnMinSize.Location = new System.Drawing.Point(551, 7);
            this.btnMinSize.Name = "btnMinSize";
            this.btnMinSize.Size = new System.Drawing.Size(13, 12);
            this.btnMinSize.TabIndex = 17;
            this.btnMinSize.UseVisualStyleBackColor = false;
            this.btnMinSize.Click += new System.EventHandler(this.btnMinSize_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.BackColor = System.Drawing.Color.Transparent;
            this.btnClosed.BackgroundImage = global::BravoDor.Properties.Resources.close001;
            this.btnClosed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosed.FlatAppearance.BorderSize = 0;
            this.btnClosed.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClosed.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClosed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosed.ForeColor = System.Drawing.Color.Transparent;
            this.btnClosed.Location = new System.Drawing.Point(576, 7);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(13, 12);
            this.btnClosed.TabIndex = 16;
            this.btnClosed.UseVisualStyleBackColor = false;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // LemonRegisterNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 400);
            this.Controls.Add(this.linklblLogin);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnMinSize);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.panelMainContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LemonRegisterNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LemonRegisterNew";
            this.Load += new System.EventHandler(this.LemonRegisterNew_Load);
            this.panelMainContent.ResumeLayout(false);
            this.panelMainContent.PerformLayout();
            this.panelCommonRegister.ResumeLayout(false);
            this.panelCommonRegister.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelWXRegister.ResumeLayout(false);
            this.panelWXRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxWX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelMainContent;
        private System.Windows.Forms.Label lblRightSign;
        private System.Windows.Forms.Label lblLeftSign;
        private System.Windows.Forms.Label lblCommonRegister;
        private System.Windows.Forms.Label lblWXLogin;
        private System.Windows.Forms.Label lblVline;
        private System.Windows.Forms.Panel panelCommonRegister;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panelWXRegister;
        private System.Windows.Forms.Button btnSmallIco;
        private System.Windows.Forms.PictureBox picBoxWX;
        private System.Windows.Forms.Button btnMinSize;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtValidateMsg;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtConfirmPwd;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.LinkLabel linklblNMYComment;
        private System.Windows.Forms.CheckBox chkAgreeComment;
        private System.Windows.Forms.Button btnSendMsg;
        private System.Windows.Forms.Timer timerCount;
        private System.Windows.Forms.Timer timerWXScaned;
        private System.Windows.Forms.Label lblRegisterState;
        private System.Windows.Forms.LinkLabel linklblLogin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button6;
    }
}
