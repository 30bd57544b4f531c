/*
 * A text box that shows hint text while empty by sending the Win32 cue-banner message with the
 * stored WaterMark text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LST300DTM
{
    public class WaterMarkTextBox : TextBox
    {
        private string _waterMark;

        public string WaterMark
        {
            get { return _waterMark; }
            set
            {
                _waterMark = value;
                UpdateWaterMark();
            }
        }

        /// <summary>
        /// Sends nothing before the handle exists or while the text is null; OnHandleCreated
        /// reapplies the stored text, including after the handle is recreated.
        /// </summary>
        private void UpdateWaterMark()
        {
            if (IsHandleCreated && _waterMark != null)
            {
                // A zero wParam means the hint hides while the box has focus.
                NativeMethods.SendMessage(Handle, NativeMethods.EM_SETBANNER, IntPtr.Zero, _waterMark);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateWaterMark();
        }

        private static class NativeMethods
        {
            private const uint ECM_FIRST = 0x1500;
            internal const uint EM_SETBANNER = ECM_FIRST + 1;

            [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, string lParam);
        }
    }
}
