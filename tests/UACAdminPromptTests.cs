/*
 * Checks the UAC demo in two ways: it shows the form and reads the text that Load writes into the
 * rbText box, and it searches the built executable for the manifest setting that asks to run
 * elevated.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UACAdminPrompt;
using Xunit;

namespace Tests
{
    public class UACAdminPromptTests
    {
        [Fact]
        public void WindowShowsTheTextThatLoadWrites()
        {
            using (UACAdminPromptForm form = new UACAdminPromptForm())
            {
                // Showing the form raises Load, which writes the text checked below.
                form.Show();
                RichTextBox box = (RichTextBox)form.Controls["rbText"];
                Assert.Equal("UAC Admin Demo", form.Text);
                Assert.True(box.ReadOnly);
                Assert.Equal(
                    "This program is an Hello World application specifically designed for "
                    + "Windows Vista. The application requires Administrator priviledges to work "
                    + "but does not do anything else other than showing this form and the UAC Permission dialog. "
                    + "\nThis application demostrates how Application Manifest can be used to acquire elevated permission "
                    + "on Microsoft Windows Vista, Server 2008 and above."
                    + "\n\nDesigned by Jordan Reyes (jordan.reyes@mail.example)",
                    box.Text);
            }
        }

        [Fact]
        public void ExeManifestRequiresAdministrator()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UACAdminPrompt.exe");
            // The file is read as text, so the check relies on the manifest's XML being embedded
            // in the executable as plain characters.
            Assert.Contains("<requestedExecutionLevel level=\"requireAdministrator\"", File.ReadAllText(exe));
        }
    }
}
