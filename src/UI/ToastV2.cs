using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>A small message window, coloured by its type, that closes itself after a few seconds.</summary>
    public partial class ToastV2 : Form
    {
        public enum ToastType
        {
            Success,
            Warning
        }

        public ToastV2(string message, ToastType type)
        {
            InitializeComponent();
            lblMessage.Text = message;
            BackColor = type == ToastType.Success ? Color.FromArgb(46, 139, 87) : Color.FromArgb(230, 126, 34);
            timerClose.Start();
        }

        private void timerClose_Tick(object sender, System.EventArgs e)
        {
            timerClose.Stop();
            Close();
        }
    }

    public static class User_Message
    {
        /// <summary>Shows the message in a toast in the screen's corner.</summary>
        public static void Show(string message, object owner, ToastV2.ToastType type)
        {
            ToastV2 toast = new ToastV2(message, type);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.Right - toast.Width - 10, area.Bottom - toast.Height - 10);
            toast.Show();
        }
    }
}
