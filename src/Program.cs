/*
 * Entry point: turns on visual styles and GDI text rendering, then runs a Dorsavio form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Selrivan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Dorsavio());
        }
    }
}
