using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace BravoDor.Tests
{
    [Collection("WinForms")]
    public class WeChatTests
    {
        private readonly StandInServer stand;

        public WeChatTests(StandInServer stand)
        {
            this.stand = stand;
        }

        /// <summary>
        /// Reads SceneID at call time, so it has to run after the wanted QR code is shown. A later
        /// renewal changes the id, and this scan would then target the old scene.
        /// </summary>
        private void Scan(LemonRegisterNew register, string openId)
        {
            stand.Get("scan?SceneId=" + Ui.Member(register, "SceneID") + "&OpenId=" + openId);
        }

        [Fact]
        public void QrCodeRenewsOnClickAndFallsBackWithoutTicket()
        {
            Ui.WithRegister(register =>
            {
                Ui.Click(Ui.Find<Label>(register, "lblWXLogin"));
                var picture = Ui.Find<PictureBox>(register, "picBoxWX");
                var logo = Ui.Find<Button>(register, "btnSmallIco");
                // Captured before the click so that the renewal can be checked as an increment,
                // for example 7 becoming 8.
                var scene = (int)Ui.Member(register, "SceneID");
                Ui.Click(picture);
                Assert.Equal(scene + 1, (int)Ui.Member(register, "SceneID"));
                Assert.True(Ui.IsServedQr(picture.Image));
                Assert.True(logo.Visible);
                // With NoWeChat set, the click must not produce a served QR. The asserts below
                // expect a 190 by 190 fallback image and a hidden logo button.
                stand.Server.NoWeChat = true;
                try
                {
                    Ui.Click(picture);
                }
                finally
                {
                    stand.Server.NoWeChat = false;
                }
                Assert.Equal(new System.Drawing.Size(190, 190), picture.Image.Size);
                Assert.False(Ui.IsServedQr(picture.Image));
                Assert.False(logo.Visible);
                // One click with the server back up, then one during an outage. The one-second
                // pump keeps the message loop running, so the timer-driven polls also hit the down
                // server.
                Ui.Click(picture);
                stand.WhileDown(() =>
                {
                    Ui.Click(picture);
                    var end = System.DateTime.Now.AddSeconds(1);
                    Ui.Pump(() => System.DateTime.Now > end); // the scan polls fail too
                });
                Assert.False(Ui.IsServedQr(picture.Image));
            });
        }

        [Fact]
        public void BoundScanOpensMainWindow()
        {
            // WeChat user dave is bound to a phone, as the binding dialog would do it.
            var scene = Regex.Match(stand.Get("api/WxQrToken.ashx"), "\"SceneId\":([0-9]+)").Groups[1].Value;
            stand.Get("scan?SceneId=" + scene + "&OpenId=dave");
            stand.Get("api/WxLoginScaned.ashx?SceneId=" + scene);
            stand.Get("Default/Services/SendSMSForConfirm.ashx?Phone=13800000005&stype=2");
            stand.Get("api/WxMobileBind.ashx?SceneId=" + scene + "&Phone=13800000005&MsgCode=" + stand.Server.Codes["13800000005"]);
            LemonRegisterNew shown = null;
            var login = Ui.WithRegister(register =>
            {
                shown = register;
                var scanLogin = Ui.Find<Label>(register, "lblWXLogin");
                Ui.Click(scanLogin);
                Ui.Click(Ui.Find<Label>(register, "lblCommonRegister"));
                Scan(register, "dave");
                // The 1.5 second pump gives the poll timer time to fire. The form staying visible
                // shows that no login happened while common registration was selected.
                var end = System.DateTime.Now.AddSeconds(1.5);
                Ui.Pump(() => System.DateTime.Now > end);
                Assert.True(register.Visible); // 常规注册 stopped the polling
                // Returning to scan login lets polling resume. The pump then waits until the main
                // window opens, and the register form must be hidden by that time.
                Ui.Click(scanLogin);
                Ui.Pump(() => Application.OpenForms.OfType<LemonMainForm2>().Any());
            });
            Assert.False(shown.Visible);
            Ui.CloseMainWindow(login);
        }

        [Fact]
        public void UnboundScanBindsPhoneThenOpensMainWindow()
        {
            string failed = null, sent = null, refused = null;
            var login = Ui.WithRegister(register =>
            {
                // Registered before the scan so that the handler runs when the binding dialog
                // opens for the unbound user erin. By then the scan poll timer must already be
                // stopped.
                Ui.WhenOpen<LemonWXMobileBind>(bind =>
                {
                    var state = Ui.Find<Label>(bind, "lblBindState");
                    var code = Ui.Find<TextBox>(bind, "txtMsgCode");
                    var submit = Ui.Find<Button>(bind, "btnBind");
                    var send = Ui.Find<Button>(bind, "btnSendMsg");
                    Assert.False(((Timer)Ui.Member(register, "timerWXScaned")).Enabled);
                    Ui.Find<TextBox>(bind, "txtPhone").Text = "13800000006";
                    // The send during the outage records the failure text, and the send after it
                    // records the success text.
                    stand.WhileDown(send.PerformClick);
                    failed = state.Text;
                    send.PerformClick();
                    sent = state.Text;
                    var good = stand.Server.Codes["13800000006"];
                    // Always differs from the real code: if the real code is 000000, 111111 is
                    // used, otherwise 000000.
                    code.Text = good == "000000" ? "111111" : "000000";
                    submit.PerformClick();
                    refused = state.Text;
                    // Submitting the real code completes the binding, and the outer pump waits for
                    // the main window.
                    code.Text = good;
                    submit.PerformClick();
                });
                Ui.Click(Ui.Find<Label>(register, "lblWXLogin"));
                Scan(register, "erin");
                Ui.Pump(() => Application.OpenForms.OfType<LemonMainForm2>().Any());
            });
            // The texts captured inside the dialog are checked here, after the main window has
            // opened.
            Assert.Equal("网络异常请稍后重试", failed);
            Assert.Equal("发送信息成功", sent);
            Assert.Equal("验证码错误", refused);
            Ui.CloseMainWindow(login);
        }
    }
}
