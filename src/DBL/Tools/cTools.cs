using System.Windows.Forms;

namespace DBL.Tools
{
    public class cTools
    {
        /// <summary>0 when the control holds a value, 1 when it is empty (and it is marked).</summary>
        public int Validate_Control(Control ctl)
        {
            bool empty = ctl.Text.Trim() == "";
            ctl.BackColor = empty ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return empty ? 1 : 0;
        }
    }
}
