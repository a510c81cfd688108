/*
 * Turns on visual styles, then runs GUIVistaDialog as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace GUIVistaDialogs
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new GUIVistaDialog());
        }
    }
}
