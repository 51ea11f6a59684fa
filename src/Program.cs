using System;
using System.Windows.Forms;

namespace ResourceTools
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm form = new MainForm();
            // Mono raises Load before the window exists. The handle is made first, so the threads
            // that Load starts can Invoke onto this thread.
            IntPtr handle = form.Handle;
            Application.Run(form);
        }
    }
}
