/*
 * Drives the GUIVistaDialog window in-process: each test shows it, presses one of its buttons and
 * inspects the dialog that opens, finding parts by control name. Because the dialogs are modal,
 * ClickAndRead checks them from a timer that runs inside the dialog's own message loop, then
 * closes the dialog. Parallel test runs are turned off for the assembly, since the timer picks the
 * dialog out of Application.OpenForms and another test's window could be taken for it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GUIVistaDialogs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class GUIVistaDialogTests
    {
        [Fact]
        public void LoadTurnsGlassOn()
        {
            using (GUIVistaDialog window = new GUIVistaDialog())
            {
                Assert.False(window.IsGlassEnabled);
                window.Show();
                // Show raises Load, so glass goes from off to on only once the window is shown;
                // the eight buttons counted are those placed directly on the form.
                Assert.True(window.IsGlassEnabled);
                Assert.Equal("Vista Dialogs", window.Text);
                Assert.Equal(8, window.Controls.OfType<Button>().Count());
            }
        }

        [Fact]
        public void SimpleTaskDialogShowsItsText()
        {
            ClickAndRead("btnSimpleTaskDialog", dialog =>
                Assert.Equal("This is a Simple Task Dialog", Find(dialog, "content").Text));
        }

        [Fact]
        public void InformationTaskDialogShowsOkCancelAndTheInformationIcon()
        {
            ClickAndRead("btnInfoTaskDialog", dialog =>
            {
                Assert.Equal("Title", dialog.Text);
                Assert.Equal("This is some information in the Task Dialog.", Find(dialog, "content").Text);
                Assert.Equal(DialogResult.OK, ((Button)Find(dialog, "Ok")).DialogResult);
                Assert.Equal(DialogResult.Cancel, ((Button)Find(dialog, "Cancel")).DialogResult);
                // Controls.Find gives an empty array rather than throwing, so this checks that Yes
                // was not among the standard buttons.
                Assert.Empty(dialog.Controls.Find("Yes", true));
                AssertIcon(SystemIcons.Information, Find(dialog, "mainIcon"));
            });
        }

        [Fact]
        public void ExpandedTaskDialogOpensItsTextInTheFooter()
        {
            ClickAndRead("btnExpandedTaskDialog", dialog =>
            {
                Assert.Equal("Title", dialog.Text);
                Assert.Equal("This is some Content Information in the Task Dialog.", Find(dialog, "content").Text);
                Assert.Equal(DialogResult.Yes, ((Button)Find(dialog, "Yes")).DialogResult);
                Assert.Equal(DialogResult.No, ((Button)Find(dialog, "No")).DialogResult);
                AssertIcon(SystemIcons.Shield, Find(dialog, "mainIcon"));
                Control footer = Find(dialog, "footer");
                Assert.Equal("This is the footer text.", footer.Text);
                AssertIcon(SystemIcons.Information, Find(dialog, "footerIcon"));

                CheckBox expander = (CheckBox)Find(dialog, "expander");
                Control expanded = Find(dialog, "expandedText");
                Assert.Equal("This is the content of the collapsed control text.", expander.Text);
                Assert.False(expanded.Visible);
                expander.Checked = true;
                Assert.Equal("This is the Expanded Control text in the Task Dialog.", expander.Text);
                Assert.True(expanded.Visible);
                Assert.Equal("This is the Expanded text.", expanded.Text);
                // The expanded label and the footer row are both children of the body panel, so
                // the row's Bottom and the label's Top compare in the same coordinates; the body
                // stacks top-down in the order added, and the label comes after the footer.
                Assert.True(expanded.Top >= footer.Parent.Bottom, "the expanded text opens under the footer");
                expander.Checked = false;
                Assert.Equal("This is the content of the collapsed control text.", expander.Text);
                Assert.False(expanded.Visible);
            });
        }

        [Fact]
        public void ControlsTaskDialogShowsRadioButtonsCommandLinkAndMarquee()
        {
            ClickAndRead("btnCtrlTaskDialog", dialog =>
            {
                Assert.Equal("Title", dialog.Text);
                Assert.Equal("Sample Task Dialog", Find(dialog, "instruction").Text);
                RadioButton one = (RadioButton)Find(dialog, "radio1");
                RadioButton two = (RadioButton)Find(dialog, "radio2");
                Assert.Equal("One", one.Text);
                Assert.Equal("Two", two.Text);
                // A shared parent puts the two radio buttons in one group, which is why checking
                // the second unchecks the first.
                Assert.Same(one.Parent, two.Parent);
                Assert.True(one.Parent.Controls.IndexOf(one) < one.Parent.Controls.IndexOf(two));
                one.Checked = true;
                two.Checked = true;
                Assert.False(one.Checked);

                Button link = (Button)Find(dialog, "link1");
                Assert.Equal("Information\nSample Command Link", link.Text);
                // Bitmaps have no value equality, so the images are compared by their PNG
                // encodings.
                Assert.Equal(Png(SystemIcons.Shield.ToBitmap()), Png(link.Image));
                Assert.Equal(ProgressBarStyle.Marquee, ((ProgressBar)Find(dialog, "marquee")).Style);
            });
        }

        [Theory]
        [InlineData("btnClassicOpen", "Open", "All Files.")]
        [InlineData("btnVistaOpen", "Open", "All Files.")]
        [InlineData("btnClassicSave", "Save As", "All Files.")]
        [InlineData("btnVistaSave", "Save As", "All Files")]
        public void FileDialogOpensWithItsFilter(string button, string title, string filter)
        {
            ClickAndRead(button, dialog =>
            {
                Assert.Equal(title, dialog.Text);
                // The file dialog is expected to be a Form holding a ComboBox whose first item is
                // the given filter text.
                Assert.Contains(dialog.Controls.OfType<ComboBox>(), box => box.Items.Count > 0 && filter.Equals(box.Items[0]));
            });
        }

        private static Control Find(Form dialog, string name)
        {
            // Single throws unless exactly one control anywhere in the dialog's tree has the name,
            // so each lookup also checks that the name is unique.
            return dialog.Controls.Find(name, true).Single();
        }

        private static void AssertIcon(Icon expected, Control box)
        {
            Assert.Equal(Png(expected.ToBitmap()), Png(((PictureBox)box).Image));
        }

        private static byte[] Png(Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Clicks the main window's button while a timer waits for the dialog it opens, hands that
        /// dialog to check, and closes it.
        /// </summary>
        private static void ClickAndRead(string button, Action<Form> check)
        {
            using (GUIVistaDialog window = new GUIVistaDialog())
            using (Timer timer = new Timer { Interval = 100 })
            {
                window.Show();
                Exception failure = null;
                bool seen = false;
                timer.Tick += delegate
                {
                    // The first visible form other than the main window is taken as the dialog; on
                    // ticks before it appears the handler just returns and waits for the next
                    // tick.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != window && form.Visible);
                    if (dialog == null)
                    {
                        return;
                    }
                    // Stopping the timer first keeps later ticks from running the check again
                    // while it or the closing is still under way.
                    timer.Stop();
                    seen = true;
                    // An assertion thrown inside a Tick handler would surface in the message loop
                    // rather than in this test, so it is kept and rethrown after the click
                    // returns.
                    try
                    {
                        check(dialog);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    // Closing the modal dialog ends its ShowDialog, which lets the button's click
                    // handler, and so PerformClick, return.
                    dialog.Close();
                };
                // PerformClick blocks until the modal dialog closes, and meanwhile the dialog's
                // message loop serves the timer's ticks, which is why the check has to run from
                // the timer.
                timer.Start();
                ((Button)window.Controls[button]).PerformClick();
                // If the button opened nothing modal, PerformClick returns before any tick found a
                // dialog, and this fails.
                Assert.True(seen, "no dialog opened");
                if (failure != null)
                {
                    // ExceptionDispatchInfo rethrows the captured failure with its original stack
                    // trace rather than this line's.
                    ExceptionDispatchInfo.Capture(failure).Throw();
                }
            }
        }
    }
}
