using System;
using System.Windows.Forms;

namespace BravoDor
{
    /// <summary>
    /// 主界面: shows the page at synLoginStr. The login window stays hidden while it is open, and
    /// closing it closes the login window, which ends the program.
    /// </summary>
    public partial class LemonMainForm2 : Form
    {
        private LemonLoginNew LoginForm;

        public LemonMainForm2(LemonLoginNew loginForm, string synLoginStr)
        {
            InitializeComponent();
            LoginForm = loginForm;
            webBrowserMain.Navigate(synLoginStr);
        }

        private void LemonMainForm2_Shown(object sender, EventArgs e)
        {
            LoginForm.Hide();
        }

        private void LemonMainForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoginForm.Close();
        }
    }
}
