/*
 * Turns on visual styles before any control exists, then runs UACAdminPromptForm until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace UACAdminPrompt
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new UACAdminPromptForm());
        }
    }
}
