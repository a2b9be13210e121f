using System.Drawing;
using System.Windows.Forms;

namespace 연차_관리
{
    /// <summary>
    /// A borderless, semi-transparent form that covers the owner's client area while a dialog is
    /// open over it. The caller sets its Location and Size.
    /// </summary>
    public class Form_Overlay : Form
    {
        public Form_Overlay()
        {
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = 0.4;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }
    }
}
