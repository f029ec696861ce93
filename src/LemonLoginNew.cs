using System;
using System.Windows.Forms;

namespace BravoDor
{
    /// <summary>
    /// 登录窗口. It holds the link that opens the register window.
    /// </summary>
    public partial class LemonLoginNew : Form
    {
        public LemonLoginNew()
        {
            InitializeComponent();
        }

        private void linklblRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LemonRegisterNew lemonRegister = new LemonRegisterNew(this);
            lemonRegister.ShowDialog();
        }
    }
}
