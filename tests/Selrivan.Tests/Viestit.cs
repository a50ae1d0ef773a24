using System;
using System.Windows.Forms;

namespace Selrivan.Tests
{
    /// <summary>
    /// Answers the program's message boxes while a test runs by clicking each box's first
    /// button: Yes where the box asks, otherwise OK. The titles of the answered boxes are kept.
    /// </summary>
    sealed class Viestit : IDisposable
    {
        readonly Timer ajastin = new Timer();
        public readonly System.Collections.Generic.List<string> Otsikot = new System.Collections.Generic.List<string>();
        /// <summary>Run while each box is open, before it is answered.</summary>
        public Action Auki;

        public Viestit()
        {
            ajastin.Interval = 200;
            ajastin.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Otsikot.Add(f.Text);
                        if (Auki != null) Auki();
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

        /// <summary>
        /// Answers the first visible dialog of type T, opened modally later, with the given
        /// steps. The returned timer is stopped once it has answered.
        /// </summary>
        public static Timer Vastaa<T>(Action<T> vastaus) where T : Form
        {
            Timer vastaa = new Timer();
            vastaa.Interval = 200;
            vastaa.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    T lomake = f as T;
                    if (lomake != null && lomake.Visible)
                    {
                        vastaa.Stop();
                        vastaus(lomake);
                        return;
                    }
                }
            };
            vastaa.Start();
            return vastaa;
        }

        /// <summary>
        /// Answers the first visible common dialog (file, print), opened later, with the given
        /// steps; under Mono each is a form of its own. The returned timer is stopped once it
        /// has answered.
        /// </summary>
        public static Timer VastaaDialogi(Action vastaus)
        {
            Timer vastaa = new Timer();
            vastaa.Interval = 200;
            vastaa.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "DialogForm" && f.Visible)
                    {
                        vastaa.Stop();
                        vastaus();
                        return;
                    }
                }
            };
            vastaa.Start();
            return vastaa;
        }
    }
}
