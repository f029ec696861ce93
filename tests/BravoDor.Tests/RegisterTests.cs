using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace BravoDor.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share the StandInServer fixture and never run in parallel,
    /// which keeps window and server state from interleaving.
    /// </summary>
    [Collection("WinForms")]
    public class RegisterTests
    {
        private readonly StandInServer stand;

        public RegisterTests(StandInServer stand)
        {
            this.stand = stand;
        }

        /// <summary>
        /// Fills every field and ticks the agreement box but leaves the SMS code box alone, so
        /// callers set or clear it as each case needs.
        /// </summary>
        private static void Fill(Form register, string email, string password, string confirm, string phone)
        {
            Ui.Find<TextBox>(register, "txtEmail").Text = email;
            Ui.Find<TextBox>(register, "txtPassWord").Text = password;
            Ui.Find<TextBox>(register, "txtConfirmPwd").Text = confirm;
            Ui.Find<TextBox>(register, "txtPhone").Text = phone;
            Ui.Find<CheckBox>(register, "chkAgreeComment").Checked = true;
        }

        [Fact]
        public void LoginLinkOpensRegisterWindowWithServedQrCode()
        {
            Image shown = null;
            // The image is captured inside the callback because the window is gone once
            // WithRegister returns.
            Ui.WithRegister(register => shown = Ui.Find<PictureBox>(register, "picBoxWX").Image);
            Assert.True(Ui.IsServedQr(shown));
        }

        [Fact]
        public void SendCodeTextsPhoneAndCountsDown()
        {
            Ui.WithRegister(register =>
            {
                var send = Ui.Find<Button>(register, "btnSendMsg");
                Ui.Find<TextBox>(register, "txtPhone").Text = "13800000001";
                send.PerformClick();
                Assert.Matches("^[0-9]{6}$", stand.Server.Codes["13800000001"]);
                // The first tick showing 59 proves the countdown started.
                Ui.Pump(() => send.Text == "59");
                var countdown = (Timer)Ui.Member(register, "timerCount");
                // Shrinking the interval runs the remaining ticks fast; the test then waits for
                // the button to read 重新发送 and for the timer to have stopped.
                countdown.Interval = 10; // the rest of the minute, quickly
                Ui.Pump(() => send.Text == "重新发送");
                Assert.False(countdown.Enabled);
            });
        }

        [Fact]
        public void SendCodeRepliesAndPhoneCheck()
        {
            // Registers this phone directly over HTTP first, so that sending a code for it from
            // the window meets the already-registered answer.
            stand.Get("Default/Services/SendSMSForConfirm.ashx?Phone=13800000003&stype=1");
            stand.Get("api/Register.ashx?Phone=13800000003&Password=secret1&UserEmail=a@example.com&MsgCode=" + stand.Server.Codes["13800000003"]);
            Ui.WithRegister(register =>
            {
                var phone = Ui.Find<TextBox>(register, "txtPhone");
                var send = Ui.Find<Button>(register, "btnSendMsg");
                phone.Text = "12345";
                // The phone check runs when the mouse leaves the box, and it enables or disables
                // the send button.
                Ui.Raise(phone, "OnMouseLeave", System.EventArgs.Empty);
                Assert.False(send.Enabled);
                phone.Text = "13800000003";
                Ui.Raise(phone, "OnMouseLeave", System.EventArgs.Empty);
                Assert.True(send.Enabled);
                Assert.StartsWith("此手机号已被注册", Ui.MessageOf(send.PerformClick));
                // A prefixed number passes the window's check but not the server's.
                phone.Text = "8613800000004";
                // No message box appears here; the failure shows only in the state label.
                Assert.Null(Ui.MessageOf(send.PerformClick));
                Assert.Equal("发送信息失败", Ui.Find<Label>(register, "lblRegisterState").Text);
                phone.Text = "13800000007";
                // WhileDown makes the server answer 503, which the window reports as a network
                // error.
                stand.WhileDown(send.PerformClick);
                Assert.Equal("网络异常请稍后重试", Ui.Find<Label>(register, "lblRegisterState").Text);
            });
        }

        [Fact]
        public void RegisterStoresUserAndClosesWindow()
        {
            string message = null;
            Label state = null;
            LemonRegisterNew shown = null;
            Ui.WithRegister(register =>
            {
                shown = register;
                Fill(register, "new@example.com", "pass&word=1+", "pass&word=1+", "13800000002");
                Ui.Find<Button>(register, "btnSendMsg").PerformClick();
                var code = Ui.Find<TextBox>(register, "txtValidateMsg");
                var good = stand.Server.Codes["13800000002"];
                // Picks a wrong code that surely differs from the sent one: for a sent 000000 it
                // types 111111, otherwise 000000.
                code.Text = good == "000000" ? "111111" : "000000";
                var submit = Ui.Find<Button>(register, "btnRegister");
                state = Ui.Find<Label>(register, "lblRegisterState");
                Assert.Null(Ui.MessageOf(submit.PerformClick));
                Assert.Equal("验证码错误", state.Text);
                Assert.Equal(Color.Red, state.ForeColor);
                code.Text = good;
                message = Ui.MessageOf(submit.PerformClick);
            });
            Assert.Equal("注册成功，请使用新账号密码登录！", message);
            Assert.Equal("注册成功", state.Text);
            Assert.Equal(Color.Green, state.ForeColor);
            // After success the window is hidden and the label turns green with the server's
            // message.
            Assert.False(shown.Visible);
            Assert.Equal("pass&word=1+", ((Dictionary<string, string>)Ui.Member(stand.Server, "passwords"))["13800000002"]);
        }

        [Fact]
        public void CheckAllInputInfoStopsAtFirstBadFieldAndPostsNothing()
        {
            Ui.WithRegister(register =>
            {
                var submit = Ui.Find<Button>(register, "btnRegister");
                var state = Ui.Find<Label>(register, "lblRegisterState");
                // Clicking register on an empty form stops at the email. The fields are checked in
                // this order: email, matching passwords, phone, code, agreement.
                Assert.Equal("请检查您填写的邮箱是否正确", Ui.MessageOf(submit.PerformClick));
                Fill(register, "a@example.com", "secret1", "secret2", "13800000009");
                Assert.Equal("请检查您填写的密码是否正确或者一致", Ui.MessageOf(submit.PerformClick));
                Fill(register, "a@example.com", "secret1", "secret1", "12345");
                Assert.Equal("请检查您填写的手机号是否正确", Ui.MessageOf(submit.PerformClick));
                Fill(register, "a@example.com", "secret1", "secret1", "13800000009");
                Ui.Find<TextBox>(register, "txtValidateMsg").Text = "";
                Assert.Equal("请检查您填写的验证码是否正确", Ui.MessageOf(submit.PerformClick));
                Ui.Find<TextBox>(register, "txtValidateMsg").Text = "123456";
                Ui.Find<CheckBox>(register, "chkAgreeComment").Checked = false;
                Assert.StartsWith("请确认您已经阅读《", Ui.MessageOf(submit.PerformClick));
                // The state label stays empty because no check passed far enough to post anything.
                Assert.Equal("", state.Text);
            });
        }

        [Fact]
        public void AgreementLinkShowsTermsOfUse()
        {
            TextBox terms = null;
            Ui.WithRegister(register =>
            {
                // The handler is registered before the click so that it runs on the terms dialog
                // once shown; it reads the text box and then closes the dialog itself.
                Ui.WhenOpen<LemonTermsOfUse>(dialog =>
                {
                    terms = Ui.Find<TextBox>(dialog, "txtTerms");
                    dialog.Close();
                });
                Ui.ClickLink(Ui.Find<LinkLabel>(register, "linklblNMYComment"));
                // Closing the terms dialog leaves the register window open.
                Assert.True(register.Visible);
            });
            Assert.StartsWith("用户使用协议", terms.Text);
            Assert.True(terms.ReadOnly);
        }

        [Fact]
        public void PlaceholdersMaskingAndTabOrder()
        {
            LemonRegisterNew shown = null;
            var login = Ui.WithRegister(register =>
            {
                shown = register;
                var email = Ui.Find<TextBox>(register, "txtEmail");
                var password = Ui.Find<TextBox>(register, "txtPassWord");
                var confirm = Ui.Find<TextBox>(register, "txtConfirmPwd");
                email.Focus();
                // Focus arrives through the message loop, so the test pumps until the email box
                // reports it.
                Ui.Pump(() => email.Focused);
                // Focusing the email box clears its placeholder, while the confirm box still shows
                // its own placeholder unmasked.
                Assert.Equal("", email.Text);
                Assert.Equal("请再次输入密码", confirm.Text);
                Assert.False(confirm.UseSystemPasswordChar);
                Assert.Equal("txtPassWord", Ui.Tab(register));
                // Leaving the email box empty puts its placeholder back; entering the password box
                // clears it and turns masking on.
                Assert.Equal("请输入邮箱", email.Text);
                Assert.Equal("", password.Text);
                Assert.True(password.UseSystemPasswordChar);
                password.Text = "secret1";
                Assert.Equal("txtConfirmPwd", Ui.Tab(register));
                Assert.True(confirm.UseSystemPasswordChar);
                Assert.Equal("txtPhone", Ui.Tab(register));
                Assert.Equal("secret1", password.Text);
                // Leaving the confirm box empty restores its placeholder and removes masking,
                // while the typed password stays masked.
                Assert.Equal("请再次输入密码", confirm.Text);
                Assert.False(confirm.UseSystemPasswordChar);
                // Tabbing wraps from btnRegister back to txtEmail.
                foreach (var next in new[] { "txtValidateMsg", "btnSendMsg", "chkAgreeComment", "btnRegister", "txtEmail" })
                {
                    Assert.Equal(next, Ui.Tab(register));
                }
                Ui.ClickLink(Ui.Find<LinkLabel>(register, "linklblLogin"));
            });
            // The login link hides the register window.
            Assert.False(shown.Visible);
        }
    }
}
