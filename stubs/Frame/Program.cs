// Part of the host (stubs/Frame), the stand-in for the frame application: its start.
using System;
using System.Windows.Forms;

namespace Frame
{
    public static class Program
    {
        /// <summary>Frame.exe [FunctionName]: the frame window; with a function name (e.g. Configuration) that view opens at once.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            using (Host host = new Host())
            {
                MainForm form = new MainForm(host);
                if (args.Length > 0)
                    form.Shown += (s, e) => form.OpenView(args[0]);
                Application.Run(form);
            }
            return 0;
        }
    }
}
