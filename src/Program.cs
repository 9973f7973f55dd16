using System;
using System.Windows.Forms;

namespace lorlelia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            PlayForm form = new PlayForm();

            // PlayForm closes itself after "Failed to init VLC."; then there is nothing to run.
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
