// Stand-in for the task dialog of Microsoft's VistaBridge sample library, which no package registry
// serves and which calls the Windows-only task dialog of comctl32. Here Show builds the dialog as a
// modal Windows Forms form from what was set.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SDK.Samples.VistaBridge.Library
{
    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8
    }

    public enum TaskDialogStandardIcon
    {
        None,
        Information,
        Shield
    }

    public enum TaskDialogExpandedInformationLocation
    {
        Hide,
        ExpandFooter
    }

    public enum TaskDialogProgressBarState
    {
        Normal
    }

    public abstract class TaskDialogControl
    {
        public string Name { get; set; }

        internal abstract Control CreateControl();
    }

    public class TaskDialogRadioButton : TaskDialogControl
    {
        public string Text { get; set; }

        internal override Control CreateControl()
        {
            return new RadioButton { Name = Name, Text = Text, AutoSize = true };
        }
    }

    public class TaskDialogCommandLink : TaskDialogControl
    {
        public string Text { get; set; }
        public string Instruction { get; set; }
        public bool ShowElevationIcon { get; set; }

        /// <summary>
        /// A button with the note on a line under its text; pressing it closes the dialog.
        /// </summary>
        internal override Control CreateControl()
        {
            Button link = new Button
            {
                Name = Name,
                Text = Text + "\n" + Instruction,
                TextAlign = ContentAlignment.MiddleLeft,
                AutoSize = true,
                DialogResult = DialogResult.OK
            };
            if (ShowElevationIcon)
            {
                link.Image = SystemIcons.Shield.ToBitmap();
                link.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            return link;
        }
    }

    public class TaskDialogMarquee : TaskDialogControl
    {
        /// <summary>
        /// Normal, the only state here, is the running marquee.
        /// </summary>
        public TaskDialogProgressBarState State { get; set; }

        internal override Control CreateControl()
        {
            return new ProgressBar { Name = Name, Style = ProgressBarStyle.Marquee, Width = 300 };
        }
    }

    public class TaskDialog
    {
        private static readonly TaskDialogStandardButtons[] ButtonOrder =
        {
            TaskDialogStandardButtons.Ok, TaskDialogStandardButtons.Yes, TaskDialogStandardButtons.No, TaskDialogStandardButtons.Cancel
        };
        private static readonly DialogResult[] ButtonResults = { DialogResult.OK, DialogResult.Yes, DialogResult.No, DialogResult.Cancel };

        private readonly List<TaskDialogControl> controls = new List<TaskDialogControl>();

        public string Caption { get; set; }
        public string Instruction { get; set; }
        public string Content { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }
        public TaskDialogStandardIcon MainIcon { get; set; }
        public string ExpandedText { get; set; }
        public string ExpandedControlText { get; set; }
        public string CollapsedControlText { get; set; }
        public TaskDialogExpandedInformationLocation ExpansionMode { get; set; }
        public string FooterText { get; set; }
        public TaskDialogStandardIcon FooterIcon { get; set; }

        public IList<TaskDialogControl> Controls
        {
            get { return controls; }
        }

        /// <summary>
        /// Shows a task dialog with the given content text.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return new TaskDialog { Content = text }.Show();
        }

        /// <summary>
        /// Shows the dialog modally and returns the result of the button that closed it.
        /// </summary>
        public DialogResult Show()
        {
            using (Form dialog = new Form())
            {
                dialog.Text = Caption;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MaximizeBox = false;
                dialog.MinimizeBox = false;
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.AutoSize = true;
                dialog.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                FlowLayoutPanel body = Panel(FlowDirection.TopDown);
                body.Padding = new Padding(10);
                dialog.Controls.Add(body);

                // The main icon stands left of the instruction, the content and the controls.
                FlowLayoutPanel header = Panel(FlowDirection.LeftToRight);
                AddIcon(header, "mainIcon", MainIcon);
                FlowLayoutPanel texts = Panel(FlowDirection.TopDown);
                header.Controls.Add(texts);
                body.Controls.Add(header);
                if (Instruction != null)
                {
                    Label instruction = TextLabel("instruction", Instruction);
                    instruction.Font = new Font(instruction.Font.FontFamily, instruction.Font.Size + 3, FontStyle.Bold);
                    instruction.ForeColor = Color.Navy;
                    texts.Controls.Add(instruction);
                }
                if (Content != null)
                {
                    texts.Controls.Add(TextLabel("content", Content));
                }
                foreach (TaskDialogControl control in controls)
                {
                    texts.Controls.Add(control.CreateControl());
                }

                FlowLayoutPanel buttons = Panel(FlowDirection.LeftToRight);
                body.Controls.Add(buttons);
                Label expandedText = null;
                if (ExpansionMode == TaskDialogExpandedInformationLocation.ExpandFooter)
                {
                    CheckBox expander = new CheckBox { Name = "expander", Appearance = Appearance.Button, AutoSize = true, Text = CollapsedControlText };
                    expandedText = TextLabel("expandedText", ExpandedText);
                    expandedText.Visible = false;
                    expander.CheckedChanged += delegate
                    {
                        expander.Text = expander.Checked ? ExpandedControlText : CollapsedControlText;
                        expandedText.Visible = expander.Checked;
                    };
                    buttons.Controls.Add(expander);
                }
                // With no standard button set, the dialog gets OK, so that it can be closed.
                TaskDialogStandardButtons shown = StandardButtons == TaskDialogStandardButtons.None ? TaskDialogStandardButtons.Ok : StandardButtons;
                for (int i = 0; i < ButtonOrder.Length; i++)
                {
                    if ((shown & ButtonOrder[i]) != 0)
                    {
                        buttons.Controls.Add(new Button { Name = ButtonOrder[i].ToString(), Text = ButtonResults[i].ToString(), DialogResult = ButtonResults[i] });
                    }
                }

                if (FooterText != null)
                {
                    FlowLayoutPanel footer = Panel(FlowDirection.LeftToRight);
                    AddIcon(footer, "footerIcon", FooterIcon);
                    footer.Controls.Add(TextLabel("footer", FooterText));
                    body.Controls.Add(footer);
                }
                // The expanded text opens in the footer area, under the footer text.
                if (expandedText != null)
                {
                    body.Controls.Add(expandedText);
                }
                return dialog.ShowDialog();
            }
        }

        private static Icon IconOf(TaskDialogStandardIcon icon)
        {
            return icon == TaskDialogStandardIcon.Shield ? SystemIcons.Shield : SystemIcons.Information;
        }

        private static void AddIcon(Control row, string name, TaskDialogStandardIcon icon)
        {
            if (icon != TaskDialogStandardIcon.None)
            {
                row.Controls.Add(new PictureBox { Name = name, Image = IconOf(icon).ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
            }
        }

        private static FlowLayoutPanel Panel(FlowDirection direction)
        {
            return new FlowLayoutPanel { FlowDirection = direction, WrapContents = false, AutoSize = true };
        }

        private static Label TextLabel(string name, string text)
        {
            return new Label { Name = name, Text = text, AutoSize = true, MaximumSize = new Size(400, 0) };
        }
    }
}
