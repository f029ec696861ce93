// A stand-in, not the real services: it answers for the account server at LoginDomainUrl, for the
// SMS gateway (each code is printed on this console) and for WeChat's QR service and phone (a scan
// is made by opening PREFIXscan?SceneId=N&OpenId=X). All state is kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using QRCoder;

namespace BravoDor.Stubs
{
    public class LoginServer
    {
        private class Scene
        {
            public string Ticket;
            public string ScannedOpenId;
            public string UnboundOpenId;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string prefix;
        private readonly Random random = new Random();
        private readonly Dictionary<int, Scene> scenes = new Dictionary<int, Scene>();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, string> boundPhones = new Dictionary<string, string>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private int lastSceneId;

        /// <summary>The SMS code last sent to each phone.</summary>
        public readonly Dictionary<string, string> Codes = new Dictionary<string, string>();

        /// <summary>Every ticket request fails, as when WeChat can't be reached.</summary>
        public bool NoWeChat { get; set; }

        /// <summary>Every request is answered 503, as when the account server is down.</summary>
        public bool Down { get; set; }

        public LoginServer(string prefix)
        {
            this.prefix = prefix;
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            if (Down)
            {
                context.Response.StatusCode = 503;
                context.Response.Close();
                return;
            }
            var request = context.Request;
            var args = new NameValueCollection();
            AddPairs(args, request.Url.Query.TrimStart('?'));
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    AddPairs(args, reader.ReadToEnd());
                }
            }
            var path = request.Url.AbsolutePath.Substring(new Uri(prefix).AbsolutePath.Length);
            lock (scenes)
            {
                switch (path)
                {
                    case "Default/Services/SendSMSForConfirm.ashx":
                        Reply(context, args, SendSms(args["Phone"] ?? "", args["stype"]));
                        return;
                    case "api/Register.ashx":
                        Reply(context, args, Register(args["Phone"] ?? "", args["Password"], args["MsgCode"]));
                        return;
                    case "api/WxQrToken.ashx":
                        Reply(context, args, NewScene());
                        return;
                    case "api/WxLoginScaned.ashx":
                        Reply(context, args, LoginScaned(FindScene(args["SceneId"])));
                        return;
                    case "api/WxMobileBind.ashx":
                        Reply(context, args, MobileBind(FindScene(args["SceneId"]), args["Phone"] ?? "", args["MsgCode"]));
                        return;
                }
                var scene = FindScene(args["SceneId"]);
                var ticketScene = scenes.FirstOrDefault(s => s.Value.Ticket == args["ticket"]).Key;
                if (path == "scan" && scene != null && !string.IsNullOrEmpty(args["OpenId"]))
                {
                    scene.ScannedOpenId = args["OpenId"];
                    Send(context, "text/plain", Encoding.UTF8.GetBytes("ok"));
                }
                else if (path == "showqrcode" && ticketScene > 0)
                {
                    // Unlike WeChat's showqrcode, which returns a code meant for the WeChat app to
                    // read, this image encodes this server's own scan address for the scene, with
                    // no OpenId. A scan therefore has to be made by opening that address with an
                    // OpenId added.
                    var text = prefix + "scan?SceneId=" + ticketScene;
                    var data = new QRCodeGenerator().CreateQrCode(text, QRCodeGenerator.ECCLevel.M);
                    Send(context, "image/png", new PngByteQRCode(data).GetGraphic(6));
                }
                else if (path == "SynLogin.ashx" && args["token"] != null && tokens.ContainsKey(args["token"]))
                {
                    var page = "<html><head><meta charset=\"utf-8\"></head><body><h1>已登录: " + tokens[args["token"]] + "</h1></body></html>";
                    Send(context, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(page));
                }
                else
                {
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                }
            }
        }

        // System.Web's parser is not used: in-process it swaps the program's configuration for a web one.
        private static void AddPairs(NameValueCollection args, string text)
        {
            foreach (var pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                args[Unescape(parts[0])] = parts.Length > 1 ? Unescape(parts[1]) : "";
            }
        }

        private static string Unescape(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        private object SendSms(string phone, string stype)
        {
            if (!Regex.IsMatch(phone, "^[0-9]{11}$"))
            {
                return new { result = 0 };
            }
            if (stype == "1" && passwords.ContainsKey(phone))
            {
                return new { result = "PhoneHasBeenReg" };
            }
            Codes[phone] = random.Next(1000000).ToString("D6");
            Console.WriteLine("SMS to " + phone + ": " + Codes[phone]);
            return new { result = 1 };
        }

        private object Register(string phone, string password, string msgCode)
        {
            if (passwords.ContainsKey(phone))
            {
                return new { result = 0, msg = "该手机号已被注册" };
            }
            if (!CodeMatches(phone, msgCode))
            {
                return new { result = 0, msg = "验证码错误" };
            }
            passwords[phone] = password;
            Console.WriteLine("registered " + phone);
            return new { result = 1, msg = "注册成功" };
        }

        private object NewScene()
        {
            if (NoWeChat)
            {
                return new { State = false };
            }
            var scene = new Scene { Ticket = Guid.NewGuid().ToString("N") };
            scenes[++lastSceneId] = scene;
            Console.WriteLine("scene " + lastSceneId + ": scan with " + prefix + "scan?SceneId=" + lastSceneId + "&OpenId=YOUR_ID");
            return new { State = true, Data = new { Ticket = scene.Ticket, SceneId = lastSceneId } };
        }

        private object LoginScaned(Scene scene)
        {
            if (scene == null || scene.ScannedOpenId == null)
            {
                return new { State = false };
            }
            var openId = scene.ScannedOpenId;
            scene.ScannedOpenId = null;
            if (boundPhones.ContainsKey(openId))
            {
                return new { State = true, Data = new { Binded = true, SynLoginStr = SynLoginStr(boundPhones[openId]) } };
            }
            scene.UnboundOpenId = openId;
            return new { State = true, Data = new { Binded = false } };
        }

        private object MobileBind(Scene scene, string phone, string msgCode)
        {
            if (!CodeMatches(phone, msgCode))
            {
                return new { State = false, Msg = "验证码错误" };
            }
            if (scene == null || scene.UnboundOpenId == null)
            {
                return new { State = false, Msg = "请先用微信扫码" };
            }
            if (!passwords.ContainsKey(phone))
            {
                passwords[phone] = null;
            }
            boundPhones[scene.UnboundOpenId] = phone;
            Console.WriteLine("WeChat user " + scene.UnboundOpenId + " bound to " + phone);
            scene.UnboundOpenId = null;
            return new { State = true, Data = new { SynLoginStr = SynLoginStr(phone) } };
        }

        /// <summary>A code is good once: it is forgotten when it matches.</summary>
        private bool CodeMatches(string phone, string msgCode)
        {
            return Codes.ContainsKey(phone) && Codes[phone] == msgCode && Codes.Remove(phone);
        }

        private Scene FindScene(string sceneId)
        {
            int id;
            return int.TryParse(sceneId, out id) && scenes.ContainsKey(id) ? scenes[id] : null;
        }

        private string SynLoginStr(string phone)
        {
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = phone;
            return "<script>location.href='" + prefix + "SynLogin.ashx?token=" + token + "'</script>";
        }

        private static void Reply(HttpListenerContext context, NameValueCollection args, object answer)
        {
            var body = (args["callback"] ?? "") + "(" + JsonConvert.SerializeObject(answer) + ")";
            Send(context, "text/javascript; charset=utf-8", Encoding.UTF8.GetBytes(body));
        }

        private static void Send(HttpListenerContext context, string contentType, byte[] body)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public static void Main(string[] args)
        {
            var server = new LoginServer(args.FirstOrDefault(a => !a.StartsWith("--")) ?? "http://127.0.0.1:8090/");
            server.NoWeChat = args.Contains("--no-wechat");
            server.Start();
            Console.WriteLine("LoginServer stand-in listening; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
