using System;
using System.Windows.Forms;

namespace Relatorios
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.Run(new frRelatorio());
            }
            catch (ObjectDisposedException)
            {
                // frRelatorio closes itself in its Load handler once the PDF is written.
            }
        }
    }
}
