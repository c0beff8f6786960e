using System;
using System.Windows.Forms;

namespace MiveRen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
