/*
 * Binds a phone to the WeChat user who scanned the register window's QR scene. btnSendMsg_Click
 * checks the phone with the register window's format check and asks the server to text a code.
 * btnBind_Click sends the scene ID, phone and code, and on success opens the main window with the
 * sync-login string from the reply. Both handlers go through Request, which fetches a JSONP reply
 * with the shared WebAPIHelper and parses it. A null result means the network failed and the
 * message is already shown, so the handler stops.
 */
using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BravoDor
{
    /// <summary>
    /// 微信绑定手机: binds the WeChat user who scanned the register window's current scene to a
    /// phone, then opens the main window.
    /// </summary>
    public partial class LemonWXMobileBind : Form
    {
        /// <summary>
        /// Only passed on to the main window that opens after a successful bind.
        /// </summary>
        private LemonLoginNew LoginForm;
        private WebAPIHelper apiHelper;
        /// <summary>
        /// Supplies the phone format check and the scene ID, and is closed together with this
        /// window once binding succeeds.
        /// </summary>
        private LemonRegisterNew RegisterForm;

        public LemonWXMobileBind(LemonLoginNew loginForm, WebAPIHelper apiHelper, LemonRegisterNew registerForm)
        {
            InitializeComponent();
            LoginForm = loginForm;
            this.apiHelper = apiHelper;
            RegisterForm = registerForm;
        }

        private void btnSendMsg_Click(object sender, EventArgs e)
        {
            var phone = txtPhone.Text.Trim();
            if (!RegisterForm.CheckPhoneFormat(phone))
            {
                lblBindState.Text = "请检查您填写的手机号是否正确";
                return;
            }
            // The phone goes into the query unescaped; it has already passed CheckPhoneFormat.
            var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "Default/Services/SendSMSForConfirm.ashx?Phone=" + phone + "&stype=2";
            dynamic data = Request(api);
            if (data == null)
            {
                // Request has already put the network error in lblBindState.
                return;
            }
            // A result of 1 means the code was sent; any other value shows failure.
            lblBindState.Text = data.result == 1 ? "发送信息成功" : "发送信息失败";
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            // Phone and code are escaped here, unlike in btnSendMsg_Click; the scene ID is read
            // from the register window when the button is clicked.
            var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "api/WxMobileBind.ashx?SceneId=" + RegisterForm.SceneID
                + "&Phone=" + Uri.EscapeDataString(txtPhone.Text.Trim())
                + "&MsgCode=" + Uri.EscapeDataString(txtMsgCode.Text.Trim());
            dynamic data = Request(api);
            if (data == null)
            {
                return;
            }
            // Any reply whose State is not true shows the server's Msg and leaves both windows
            // open for another try.
            if (data.State != true)
            {
                lblBindState.Text = data.Msg.ToString();
                return;
            }
            // The main window is built before this window and the register window close, and shown
            // last.
            LemonMainForm2 lemonClient = new LemonMainForm2(LoginForm, LemonRegisterNew.CutSynLoginUrl(data.Data.SynLoginStr.ToString()));
            this.Close();
            RegisterForm.Close();
            lemonClient.Show();
        }

        /// <summary>Gets api and unwraps its JSONP reply; when the request fails, shows that and returns null.</summary>
        private object Request(string api)
        {
            try
            {
                // Every parenthesis is removed, which turns a reply such as ({"State":true}) into
                // plain JSON; the untyped result is read dynamically by the callers.
                return JsonConvert.DeserializeObject(apiHelper.GetRequest(api).Replace("(", "").Replace(")", ""));
            }
            catch (WebException)
            {
                // Only WebException is caught, so other failures reach the calling handler.
                lblBindState.Text = "网络异常请稍后重试";
                return null;
            }
        }
    }
}
