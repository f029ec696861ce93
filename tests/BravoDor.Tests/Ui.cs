using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BravoDor.Stubs;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace BravoDor.Tests
{
    /// <summary>WinForms runs on one thread, so every test of the windows runs in this collection.</summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection : ICollectionFixture<StandInServer> { }

    /// <summary>The stand-in server, run in-process at LoginDomainUrl.</summary>
    public class StandInServer : IDisposable
    {
        public static readonly string Url = ConfigurationManager.AppSettings["LoginDomainUrl"];
        public readonly LoginServer Server = new LoginServer(Url);

        public StandInServer()
        {
            Server.Start();
        }

        public string Get(string path)
        {
            return new WebAPIHelper().GetRequest(Url + path);
        }

        /// <summary>Runs act while the stand-in answers every request with an error status.</summary>
        public void WhileDown(Action act)
        {
            Server.Down = true;
            try
            {
                act();
            }
            finally
            {
                Server.Down = false;
            }
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    static class Ui
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        // What went wrong inside a window's event or a timer, to be thrown on the test's own stack.
        private static Exception failure;

        static Ui()
        {
            Application.ThreadException += (s, e) => failure = failure ?? e.Exception;
        }

        /// <summary>
        /// Opens the register window as the program does, from the login window's link, runs body
        /// while its dialog is open, and closes it. Returns the login window.
        /// </summary>
        public static LemonLoginNew WithRegister(Action<LemonRegisterNew> body)
        {
            failure = null;
            var login = new LemonLoginNew();
            login.Show();
            WhenOpen<LemonRegisterNew>(register =>
            {
                body(register);
                if (register.Visible)
                {
                    register.Close();
                }
            });
            ClickLink(Find<LinkLabel>(login, "linklblRegister"));
            if (!Application.OpenForms.OfType<LemonMainForm2>().Any())
            {
                login.Close();
            }
            if (failure != null)
            {
                throw new Exception("failed inside a window", failure);
            }
            return login;
        }

        /// <summary>Runs act on the form of type T once it shows, from a timer, so also inside its modal loop.</summary>
        public static Timer WhenOpen<T>(Action<T> act, string typeName = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Runs trigger and returns the text of the message box that it shows, or null.</summary>
        public static string MessageOf(Action trigger)
        {
            string text = null;
            var timer = WhenOpen<Form>(box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box);
                box.Close();
            }, "MessageBoxForm");
            trigger();
            timer.Stop();
            return text;
        }

        public static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end && failure == null)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            if (failure != null)
            {
                throw new Exception("failed inside a window", failure);
            }
            Assert.True(until(), "timed out");
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, Hidden, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void ClickLink(LinkLabel link)
        {
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        /// <summary>Presses Tab in form and returns the name of the control that then has focus.</summary>
        public static string Tab(Form form)
        {
            var args = new object[] { new Message(), Keys.Tab };
            form.GetType().GetMethod("ProcessCmdKey", Hidden).Invoke(form, args);
            Application.DoEvents();
            return form.ActiveControl.Name;
        }

        public static object Member(object target, string name)
        {
            var field = target.GetType().GetField(name, Hidden);
            return field != null ? field.GetValue(target) : target.GetType().GetProperty(name, Hidden).GetValue(target);
        }

        /// <summary>A served code has its black finder pattern inside a quiet zone of four modules.</summary>
        public static bool IsServedQr(Image image)
        {
            return ((Bitmap)image).GetPixel(27, 27).ToArgb() == Color.Black.ToArgb();
        }

        /// <summary>The main window is open and the login window hidden; closing it closes the login window.</summary>
        public static void CloseMainWindow(LemonLoginNew login)
        {
            var main = Application.OpenForms.OfType<LemonMainForm2>().Single();
            Pump(() => !login.Visible);
            main.Close();
            Assert.True(login.IsDisposed);
        }
    }
}
