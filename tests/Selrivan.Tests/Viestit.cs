using System;
using System.Windows.Forms;

namespace Selrivan.Tests
{
    /// <summary>
    /// Answers the program's message boxes while a test runs by clicking each box's first
    /// button: Yes where the box asks, otherwise OK.
    /// </summary>
    sealed class Viestit : IDisposable
    {
        readonly Timer ajastin = new Timer();

        public Viestit()
        {
            ajastin.Interval = 200;
            ajastin.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        foreach (Control c in f.Controls)
                        {
                            if (c is Button)
                            {
                                ((Button)c).PerformClick();
                                return;
                            }
                        }
                    }
                }
            };
            ajastin.Start();
        }

        public void Dispose()
        {
            ajastin.Stop();
        }
    }
}
