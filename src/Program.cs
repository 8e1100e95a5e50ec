/*
 * Starts the Windows Forms program with visual styles and GDI-based text rendering, and runs it
 * until the Sorular window closes.
 */
using System;
using System.Windows.Forms;

namespace Kitapcik2025
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Sorular());
        }
    }
}
