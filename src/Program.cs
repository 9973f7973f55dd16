using System;
using System.Windows.Forms;

namespace lorlelia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PlayForm());
        }
    }
}
