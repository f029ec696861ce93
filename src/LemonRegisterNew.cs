/*
 * A borderless dialog that offers two ways in, switched by the two header labels: a sign-up form
 * (email, password twice, phone, SMS code, agreement box) and a scan-code panel showing a QR
 * image. On load it fetches the QR image, fills each box with placeholder text and builds a custom
 * Tab order. The SMS button posts the phone number and starts a one-second countdown; the register
 * button validates every field, posts them, and closes the dialog when the server accepts. While
 * the scan panel is visible, a 500 ms timer polls the server with SceneID and opens the main
 * window or a phone-binding dialog. Every request runs synchronously on the UI thread, so the form
 * waits for each reply.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using BravoDor.Properties;
using System.IO;

namespace BravoDor
{
    public partial class LemonRegisterNew : Form
    {
        /// <summary>
        /// Scene id of the QR code now shown. RenderWXPicture writes it, and WXLoginScaned sends it
        /// with each poll.
        /// </summary>
        internal int SceneID { get; set; }

        /// <summary>
        /// Seconds left on the SMS button. btnSendMsg_Click sets it to 59, and timerCount_Tick
        /// shows it and counts it down.
        /// </summary>
        private int count;

        /// <summary>
        /// 登录窗口
        /// </summary>
        private LemonLoginNew LoginForm;

        /// <summary>
        /// One helper serves the QR and poll requests and is also handed to the phone-binding
        /// dialog.
        /// </summary>
        private WebAPIHelper apiHelper = new WebAPIHelper();
        /// <summary>
        /// Maps a control's Name to the Name of the control that Tab should focus next. It is
        /// filled once, in Load, and read by ProcessCmdKey.
        /// </summary>
        private Dictionary<string, string> tabMap = new Dictionary<string, string>();
        // 存储是否有输入错误信息
        private bool hasError;
        /// <summary>
        /// When true, btnSendMsg_Click sends nothing, even if the button is enabled.
        /// </summary>
        private bool phoneError;

        /// <summary>
        /// Shows count, then decrements it. From 59 the button reads 59, 58 … 0 over 60 ticks; on
        /// the 61st tick count is -1, so the button gets the resend text and the timer stops.
        /// </summary>
        private void timerCount_Tick(object sender, EventArgs e)
        {
            if (count < 0)
            {
                btnSendMsg.Text = "重新发送";
                timerCount.Stop();
                return;
            }
            btnSendMsg.Text = (count--).ToString();
        }

        /// <summary>
        /// Leaves LoginForm null, and that null is what the main window and the binding dialog
        /// receive. The countdown handler is attached here rather than in the designer.
        /// </summary>
        public LemonRegisterNew()
        {
            InitializeComponent();
            timerCount.Interval = 1000;
            timerCount.Enabled = false;
            timerCount.Tick += timerCount_Tick;
            btnSendMsg.BackColor = Color.FromArgb(34, 203, 102);
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but keeps the login form so it can be
        /// passed to the main window and the binding dialog.
        /// </summary>
        public LemonRegisterNew(LemonLoginNew loginForm)
        {
            InitializeComponent();
            LoginForm = loginForm;
            timerCount.Interval = 1000;
            timerCount.Enabled = false;
            timerCount.Tick += timerCount_Tick;
            btnSendMsg.BackColor = Color.FromArgb(34, 203, 102);
        }

        private void btnMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the terms modally, so the dialog waits until the terms window closes.
        /// </summary>
        private void linklblNMYComment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LemonTermsOfUse lemonTerms = new LemonTermsOfUse();
            lemonTerms.ShowDialog();
        }

        private void txtPhone_MouseLeave(object sender, EventArgs e)
        {
            // Validates when the pointer leaves the box and enables sending only for a well-formed
            // number. phoneError is what btnSendMsg_Click reads.
            if (!string.IsNullOrEmpty(txtPhone.Text.Trim()) && CheckPhoneFormat(txtPhone.Text.Trim()))
            {
                this.phoneError = false;
                btnSendMsg.Enabled = true;
            }
            else
            {
                this.phoneError = true;
                btnSendMsg.Enabled = false;
            }
        }

        public bool CheckPhoneFormat(string phone)
        {
            // Accepts an optional 0, 86 or 17951 prefix, then 13 to 18 and nine more digits.
            // "13812345678" matches, and "12812345678" fails on its first two digits.
            Regex regex = new Regex("^(0|86|17951)?(13|14|15|16|17|18)[0-9][0-9]{8}$");
            return regex.IsMatch(phone);
        }


        public bool CheckEmailFormat(string email)
        {
            Regex regex = new Regex("^([a-zA-Z0-9_\\.\\-])+\\@(([a-zA-Z0-9\\-])+\\.)+([a-zA-Z0-9]{2,4})+$");
            return regex.IsMatch(email);
        }

        /// <summary>
        /// Checks the fields in form order and stops at the first failure with one message box, so
        /// a user sees one problem at a time. hasError is cleared only when every check passes. A
        /// placeholder fails most checks: for example, the two password placeholders differ, so
        /// they fail the equality test.
        /// </summary>
        private void CheckAllInputInfo()
        {
            if (string.IsNullOrEmpty(txtEmail.Text.Trim()) || !CheckEmailFormat(txtEmail.Text.Trim()))
            {
                MessageBox.Show("请检查您填写的邮箱是否正确");
                this.hasError = true;
                return;
            }

            if (string.IsNullOrEmpty(txtPassWord.Text.Trim()) || string.IsNullOrEmpty(txtConfirmPwd.Text.Trim())
                || txtPassWord.Text.Trim().Length < 6 || txtPassWord.Text.Trim() != txtConfirmPwd.Text.Trim())
            {
                MessageBox.Show("请检查您填写的密码是否正确或者一致");
                this.hasError = true;
                return;
            }
            if (string.IsNullOrEmpty(txtPhone.Text.Trim()) || !CheckPhoneFormat(txtPhone.Text.Trim()))
            {
                MessageBox.Show("请检查您填写的手机号是否正确");
                this.hasError = true;
                return;
            }

            if (string.IsNullOrEmpty(txtValidateMsg.Text.Trim()))
            {
                MessageBox.Show("请检查您填写的验证码是否正确");
                this.hasError = true;
                return;
            }
            if (!chkAgreeComment.Checked){
                MessageBox.Show("请确认您已经阅读《柠檬云财税用户注册协议》");
                this.hasError = true;
                return;
            }
            this.hasError = false;
        }

        /// <summary>
        /// The countdown starts before the request, and it keeps running whether the server reports
        /// success, a registered number or a failure. A plain success shows nothing; only the
        /// registered-number case and failures give feedback.
        /// </summary>
        private void btnSendMsg_Click(object sender, EventArgs e)
        {
            if (!phoneError)
            {
                timerCount.Enabled = true;
                count = 59;
                timerCount.Start();
                var postParams = InitParams();
                var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "Default/Services/SendSMSForConfirm.ashx";
                var result = Query(api, "callback=commonRegisterMsg", postParams);
                var sendResultTuple = DeserializeResult(result);
                if (sendResultTuple.Item1 && sendResultTuple.Item2 == "PhoneHasBeenReg")
                {
                    MessageBox.Show("此手机号已被注册，请直接用这个手机号登录或更换手机号注册");
                    return;
                }
                if (!sendResultTuple.Item1)
                {
                    lblRegisterState.Text = sendResultTuple.Item2;
                }
            }
        }

        /// <summary>
        /// For the number 13812345678 this gives "Phone=13812345678&amp;stype=1". The number is not
        /// escaped, unlike in InitRegisterParams.
        /// </summary>
        private string InitParams()
        {
            StringBuilder param = new StringBuilder();
            param.Append("Phone=");
            param.Append(txtPhone.Text.Trim());
            param.Append("&stype=1");
            return param.ToString();
        }
        /// <summary>
        /// Posts param as a form body, with queryParam in the URL and a 5000 ms timeout. Returns
        /// null when the post fails: no connection, a timeout, an error status or a failed read.
        /// </summary>
        private string Query(string url, string queryParam, string param)
        {
            byte[] postData = Encoding.UTF8.GetBytes(param);
            // The query part becomes the URL suffix, e.g.
            // "…SendSMSForConfirm.ashx?callback=commonRegisterMsg". That callback name is what the
            // reply wrapper is checked for.
            var request = WebRequest.Create(url + "?" + queryParam) as HttpWebRequest;
            request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 5.1; zh-CN; rv:1.9.2.6) Gecko/20100625 Firefox / 3.6.6 Sampleuser";
            request.Method = "POST";
            request.Timeout = 5000;
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = postData.Length;
            StreamReader reader = null;
            try
            {
                Stream myRequestStream = request.GetRequestStream();
                myRequestStream.Write(postData, 0, postData.Length);
                myRequestStream.Close();
                var response = request.GetResponse();
                var responseStream = response.GetResponseStream();
                reader = new StreamReader(responseStream, Encoding.UTF8);
                return reader.ReadToEnd();
            }
            catch (Exception re)
            {
                Console.WriteLine(re.Message);
            }
            finally
            {
                // Closing frees the connection for the next post, after a good read too.
                reader?.Close();
            }
            return null;
        }

        private Tuple<bool, string> DeserializeResult(string result)
        {
            // A null body from a failed post and a body without the callback name both map to the
            // network error message.
            if (string.IsNullOrEmpty(result) || result.IndexOf("commonRegisterMsg") < 0)
            {
                return Tuple.Create(false, "网络异常请稍后重试");
            }
            // Unwraps the JSONP reply by deleting the prefix and every ")". For example,
            // commonRegisterMsg({"result":1}) becomes {"result":1}, which yields the success
            // tuple.
            dynamic content = JsonConvert.DeserializeObject(result.Replace("commonRegisterMsg(", "").Replace(")", ""));
            if (content.result == 1)
            {
                return Tuple.Create(true, "发送信息成功");
            }
            if (content.result.ToString() == "PhoneHasBeenReg")
            {
                return Tuple.Create(true, "PhoneHasBeenReg");
            }
            return Tuple.Create(false, "发送信息失败");
        }

        /// <summary>
        /// Validation stops here when any field fails. On success the label turns green and the box
        /// is shown before Close, so the user sees both before the dialog goes away.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // 1 检查入参中的各个值
            CheckAllInputInfo();
            if (!this.hasError)
            {
                // 2 组织入参
                string registerParams = InitRegisterParams();
                // 3 调用http post 请求
                var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "api/Register.ashx";
                var result = Query(api, "callback=commonRegister", registerParams);
                // 4 反序列化返回结果
                var registerResult = DeserializeRegisterResult(result);
                if (registerResult.Item1)
                {
                    lblRegisterState.ForeColor = Color.Green;
                    lblRegisterState.Text = registerResult.Item2;
                    MessageBox.Show("注册成功，请使用新账号密码登录！");
                    this.Close();
                }
                else
                {
                    lblRegisterState.ForeColor = Color.Red;
                    lblRegisterState.Text = registerResult.Item2;
                }
            }
        }

        /// <summary>
        /// Every value is percent-escaped and trimmed, so a password "p&amp;s=1" is sent as
        /// "p%26s%3D1". Trimming matches the trimmed length check in CheckAllInputInfo.
        /// </summary>
        private string InitRegisterParams()
        {
            StringBuilder param = new StringBuilder();
            param.Append("Phone=");
            param.Append(Uri.EscapeDataString(txtPhone.Text.Trim()));
            param.Append("&Password=");
            param.Append(Uri.EscapeDataString(txtPassWord.Text.Trim()));
            param.Append("&UserEmail=");
            param.Append(Uri.EscapeDataString(txtEmail.Text.Trim()));
            param.Append("&MsgCode=");
            param.Append(Uri.EscapeDataString(txtValidateMsg.Text.Trim()));
            return param.ToString();
        }

        /// <summary>
        /// Both branches return the server's msg text, so the label shows the server's wording for
        /// success and for failure. Only a null or unwrapped body uses the local network message.
        /// </summary>
        private Tuple<bool, string> DeserializeRegisterResult(string result)
        {
            if (string.IsNullOrEmpty(result) || result.IndexOf("commonRegister") < 0)
            {
                return Tuple.Create(false, "网络异常请稍后重试");
            }
            dynamic content = JsonConvert.DeserializeObject(result.Replace("commonRegister(", "").Replace(")", ""));
            if (content.result == 1)
            {
                return Tuple.Create(true, Convert.ToString(content.msg));
            }
            return Tuple.Create(false, Convert.ToString(content.msg));
        }

        private void linklblLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once when the form first shows. The QR request happens here even though the scan
        /// panel starts hidden, so a slow server delays the form's first paint. InitTabMap must run
        /// only once, because Dictionary.Add throws on a repeated key.
        /// </summary>
        private void LemonRegisterNew_Load(object sender, EventArgs e)
        {
            btnRegister.BackColor = Color.FromArgb(34, 203, 102);
            lblCommonRegister.ForeColor = Color.LimeGreen;
            lblRightSign.Visible = true;
            // 渲染微信二维码
            RenderWXPicture();
            SetInputDefaultInfo();
            InitTabMap();
        }

        /// <summary>
        /// Masking is turned off so the password placeholders are readable. The Enter handlers turn
        /// it back on when they clear a placeholder.
        /// </summary>
        private void SetInputDefaultInfo()
        {
            txtEmail.Text = "请输入邮箱";
            txtPassWord.UseSystemPasswordChar = false;
            txtConfirmPwd.UseSystemPasswordChar = false;
            txtPassWord.Text = "请输入不小于6位密码";
            txtConfirmPwd.Text = "请再次输入密码";
            txtPhone.Text = "请输入手机号码";
            txtValidateMsg.Text = "请输入验证码";
        }

        private void RenderWXPicture()
        {
            var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "api/WxQrToken.ashx";
            // Unwraps the JSONP reply by removing all parentheses. SceneID is updated only when
            // State is true, and the scan poll uses whatever value it then holds. A failed request
            // leaves no ticket.
            var ticket = "";
            try
            {
                var tokenStr = apiHelper.GetRequest(api).Replace("(", "").Replace(")", "");
                dynamic data = JsonConvert.DeserializeObject(tokenStr);
                if (data.State == true)
                {
                    ticket = data.Data.Ticket.ToString();
                    SceneID = int.Parse(data.Data.SceneId.ToString());
                }
            }
            catch (WebException re)
            {
                Console.WriteLine(re.Message);
            }
            // The old image is kept until the new one is assigned, so the box never holds a
            // disposed image. Disposing it also releases the file that Image.FromFile keeps
            // locked.
            var previousImage = picBoxWX.Image;
            if (!string.IsNullOrEmpty(ticket))
            {
                // The QR image URL is WxQrCodeUrl followed by the ticket. It is read whole, which frees
                // the connection for the next request.
                var stream = new MemoryStream(new WebClient().DownloadData(ConfigurationManager.AppSettings["WxQrCodeUrl"] + ticket));
                picBoxWX.Image = Image.FromStream(stream);
                btnSmallIco.Visible = true;
            }
            else
            {
                // Fallback image loaded from an Img folder beside the executable. Image.FromFile
                // throws if that file is absent.
                picBoxWX.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Img", "qr_disabled.png"));
                btnSmallIco.Visible = false;
            }
            previousImage?.Dispose();
        }

        /// <summary>
        /// 点击微信注册显示二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblWXLogin_Click(object sender, EventArgs e)
        {
            panelWXRegister.Visible = true;
            lblWXLogin.ForeColor = Color.LimeGreen;
            lblLeftSign.Visible = true;
            panelCommonRegister.Visible = false;
            lblCommonRegister.ForeColor = Color.Black;
            lblRightSign.Visible = false;
            // Removing the handler before adding it keeps exactly one handler attached, however
            // often the label is clicked. The header labels were added before this panel in the
            // designer, so they stay in front of it while it covers the form area.
            timerWXScaned.Interval = 500;
            timerWXScaned.Enabled = true;
            timerWXScaned.Tick -= timerWXScaned_Tick;
            timerWXScaned.Tick += timerWXScaned_Tick;

        }

        /// <summary>
        /// Polling ends by itself once the sign-up panel is shown again, because the next tick
        /// finds this panel hidden. Clicking the scan label re-enables it.
        /// </summary>
        private void timerWXScaned_Tick(object sender, EventArgs e)
        {
            if (panelWXRegister.Visible)
            {
                WXLoginScaned();
            }
            else
            {
                timerWXScaned.Enabled = false;
            }
        }

        /// <summary>
        /// 循环检查扫码情况
        /// </summary>
        private void WXLoginScaned()
        {
            // With SceneID 42 the request ends "WxLoginScaned.ashx?SceneId=42". Until
            // RenderWXPicture succeeds, SceneID keeps its default of 0.
            var api = ConfigurationManager.AppSettings["LoginDomainUrl"] + "api/WxLoginScaned.ashx?SceneId=" + SceneID;
            string jsonStr;
            try
            {
                jsonStr = apiHelper.GetRequest(api).Replace("(", "").Replace(")", "");
            }
            catch (WebException re)
            {
                Console.WriteLine(re.Message);
                return;
            }
            dynamic data = JsonConvert.DeserializeObject(jsonStr);
            // A bound account with a non-empty SynLoginStr opens the main window, and an unbound
            // one gets the phone-binding dialog. Any other reply or a failed request does nothing,
            // and the next tick polls again.
            if (data.State == true && data.Data.Binded == true)
            {
                string synLoginStr = data.Data.SynLoginStr.ToString();
                if (!string.IsNullOrEmpty(synLoginStr))
                {
                    // Reduces the sync string to the bare URL that the main window is constructed
                    // with.
                    synLoginStr = CutSynLoginUrl(synLoginStr);
                    lblRegisterState.ForeColor = Color.Green;
                    lblRegisterState.Text = "登录成功";
                    //设置主界面
                    LemonMainForm2 lemonClient = new LemonMainForm2(LoginForm, synLoginStr);
                    this.Close();
                    lemonClient.Show();
                }
            }
            else
            {
                if (data.State == true && data.Data.Binded == false)
                {
                    // The dialog receives the login form, the shared request helper and this form.
                    LemonWXMobileBind wxBind = new LemonWXMobileBind(LoginForm, apiHelper, this);
                    // Polling pauses while the dialog is open, or each tick would open another one.
                    timerWXScaned.Stop();
                    wxBind.ShowDialog();
                    timerWXScaned.Start();
                }
            }
        }

        /// <summary>
        /// Cuts the URL out of SynLoginStr, from the first occurrence of LoginDomainUrl up to the
        /// next single quote. With domain D, "go('D/a?b=1')" becomes "D/a?b=1". Both the domain and
        /// a closing quote must be present, or Substring throws. The phone-binding dialog uses it too.
        /// </summary>
        internal static string CutSynLoginUrl(string synLoginStr)
        {
            var remoteDomain = ConfigurationManager.AppSettings["LoginDomainUrl"];
            return synLoginStr.Substring(synLoginStr.IndexOf(remoteDomain)).Substring(0, synLoginStr.Substring(synLoginStr.IndexOf(remoteDomain)).IndexOf("'"));
        }

        /// <summary>
        /// Only swaps visibility and colours. The scan timer stops on its next tick, when it finds
        /// its panel hidden.
        /// </summary>
        private void lblCommonRegister_Click(object sender, EventArgs e)
        {
            panelCommonRegister.Visible = true;
            lblCommonRegister.ForeColor = Color.LimeGreen;
            lblRightSign.Visible = true;
            panelWXRegister.Visible = false;
            lblWXLogin.ForeColor = Color.Black;
            lblLeftSign.Visible = false;
        }

        /// <summary>
        /// Shared by panel1 through panel4, but it always draws panel1's ClientRectangle. It relies
        /// on those panels keeping panel1's 270 by 33 size.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel1.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid,
                Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid,
                Color.LightGray, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// panel5 is 151 pixels wide, so it has its own handler that draws its own rectangle.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel5.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid,
                Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid,
                Color.LightGray, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Fetching a new code also replaces SceneID, so later polls ask about the new code.
        /// </summary>
        private void picBoxWX_Click(object sender, EventArgs e)
        {
            RenderWXPicture();
        }

        /// <summary>
        /// Each Enter/Leave pair follows the same placeholder cycle: Enter clears the box only
        /// while it holds the exact placeholder, and Leave restores the placeholder when the box is
        /// blank or whitespace only.
        /// </summary>
        private void txtEmail_Enter(object sender, EventArgs e)
        {
            if (txtEmail.Text.Trim() == "请输入邮箱")
            {
                txtEmail.Text = "";
            }
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
            {
                txtEmail.Text = "请输入邮箱";
            }
        }

        /// <summary>
        /// Masking is switched on only when the placeholder is being replaced, so typed text is
        /// hidden from the first key.
        /// </summary>
        private void txtPassWord_Enter(object sender, EventArgs e)
        {
            if (txtPassWord.Text.Trim() == "请输入不小于6位密码")
            {
                txtPassWord.UseSystemPasswordChar = true;
                txtPassWord.Text = "";
            }
        }

        /// <summary>
        /// Masking goes off together with the placeholder, so the hint reads as text rather than
        /// dots.
        /// </summary>
        private void txtPassWord_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPassWord.Text.Trim()))
            {
                txtPassWord.UseSystemPasswordChar = false;
                txtPassWord.Text = "请输入不小于6位密码";
            }
        }

        private void txtConfirmPwd_Enter(object sender, EventArgs e)
        {
            if (txtConfirmPwd.Text.Trim() == "请再次输入密码")
            {
                txtConfirmPwd.UseSystemPasswordChar = true;
                txtConfirmPwd.Text = "";
            }
        }

        private void txtConfirmPwd_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtConfirmPwd.Text.Trim()))
            {
                txtConfirmPwd.UseSystemPasswordChar = false;
                txtConfirmPwd.Text = "请再次输入密码";
            }
        }

        private void txtPhone_Enter(object sender, EventArgs e)
        {
            if (txtPhone.Text.Trim() == "请输入手机号码")
            {
                txtPhone.Text = "";
            }
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPhone.Text.Trim()))
            {
                txtPhone.Text = "请输入手机号码";
            }
        }

        private void txtValidateMsg_Enter(object sender, EventArgs e)
        {
            if (txtValidateMsg.Text.Trim() == "请输入验证码")
            {
                txtValidateMsg.Text = "";
            }
        }

        private void txtValidateMsg_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtValidateMsg.Text.Trim()))
            {
                txtValidateMsg.Text = "请输入验证码";
            }
        }

        /// <summary>
        /// The order runs email, password, confirm, phone, code, send button, agreement box,
        /// register, then back to email.
        /// </summary>
        private void InitTabMap()
        {
            tabMap.Add("txtEmail", "txtPassWord");
            tabMap.Add("txtPassWord", "txtConfirmPwd");
            tabMap.Add("txtConfirmPwd", "txtPhone");
            tabMap.Add("txtPhone", "txtValidateMsg");
            tabMap.Add("txtValidateMsg", "btnSendMsg");
            tabMap.Add("btnSendMsg", "chkAgreeComment");
            tabMap.Add("chkAgreeComment", "btnRegister");
            tabMap.Add("btnRegister", "txtEmail");
        }

        /// <summary>
        /// Only a plain Tab is redirected; Shift+Tab differs from Keys.Tab and so gets the default
        /// order. For example, Tab in txtPhone moves to txtValidateMsg.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var currentControl = this.ActiveControl;
            if (keyData == Keys.Tab && currentControl != null && tabMap.Keys.Contains(currentControl.Name))
            {
                // Searches nested panels by Name. If the target cannot take focus, for example a
                // disabled send button, Focused stays false and the default Tab handling runs.
                var targetCtrls = this.Controls.Find(tabMap[currentControl.Name], true);
                if (targetCtrls.Length > 0)
                {
                    targetCtrls[0].Focus();
                    //无焦点不处理，否则无限递归
                    if (targetCtrls[0].Focused)
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
