/*
 * Runs MainForm's message loop on an STA thread, after enabling visual styles.
 */
using System;
using System.Windows.Forms;

namespace Melsabex.Dottie
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
