using System.Windows.Forms;

namespace BravoDor
{
    /// <summary>
    /// 用户使用协议, shown from the register window's agreement link.
    /// </summary>
    public partial class LemonTermsOfUse : Form
    {
        public LemonTermsOfUse()
        {
            InitializeComponent();
        }
    }
}
