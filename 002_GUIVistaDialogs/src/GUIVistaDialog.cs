using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.SDK.Samples.VistaBridge.Library;
using Microsoft.SDK.Samples.VistaBridge.Dialogs;

namespace GUIVistaDialogs
{
    /// <summary>
    /// * This GUIVistaDialog class is an inheritance to the GlassForm class available in the
    /// * Dialogs folder of the VistaBridgeLibrary.dll. This has all the
    /// * funtionalities of the Form class and supports more focused implementations for Aero Glass Forms.
    /// * The IsGlassEnabled property is used to enable the Aero Glass effect on the form.
    /// * This class also shows sample TaskDialogs and file dialogs.
    /// </summary>
    public partial class GUIVistaDialog : GlassForm
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GUIVistaDialog()
        {
            // Builds the eight buttons and wires their Click handlers. The Load handler that turns
            // on glass is also attached here, so glass takes effect only after this call.
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event that will be triggered after the GUI Vista Dialog has loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GUIVistaDialog_Load(object sender, EventArgs e)
        {
            // Setting the IsGlassEnabled property of the GlassForm class to true
            // will enable the Aero Glass effect.
            IsGlassEnabled = true;
        }

        /// <summary>
        /// Show the Simple TaskDialog with content text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSimpleTaskDialog_Click(object sender, EventArgs e)
        {
            // Static shortcut that shows only the given content text. The returned result is not
            // read, so which button closes it has no effect.
            TaskDialog.Show("This is a Simple Task Dialog");
        }
        
        /// <summary>
        /// Show the Expanded TaskDialog with caption, content text
        /// Footer text, Expaneded Text, Expanded Control Text, Click Close and Collapse Control Caption
        /// The Expanded text gets displayed when the user clicks the Show Expand Section for Details (Collapse control text)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpandedTaskDialog_Click(object sender, EventArgs e)
        {
            // A new dialog is built on every click, so no setting carries over between showings.
            TaskDialog eTD = new TaskDialog();
            
            // Give the TaskDialog a title
            eTD.Caption = "Title";

            // Give the TaskDialog its content text
            eTD.Content = "This is some Content Information in the Task Dialog.";

            // Show the Yes and No standard buttons
            eTD.StandardButtons = TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.No;

            // TaskDialogIcon is a poled set of values with names ranging like Information, Shield etc.
            eTD.MainIcon = TaskDialogStandardIcon.Shield;

            // The expanded text is the content which comes up when you press the expander control text
            eTD.ExpandedText = "This is the Expanded text.";

            // The expander has two text: One which is shown always which invokes a hidden text on click
            eTD.ExpandedControlText = "This is the Expanded Control text in the Task Dialog.";

            // This text goes always goes along with the above expand control text and appends to the caption
            eTD.CollapsedControlText = "This is the content of the collapsed control text.";

            // This position of the expander is said to be either at the ExpandedInformationLocation.
            // At the bottom, middle or hidden. Default value is hidden.
            eTD.ExpansionMode = TaskDialogExpandedInformationLocation.ExpandFooter;

            // The Footer Text is placed right at the bottom on the TaskDialog.
            eTD.FooterText = "This is the footer text.";

            // A valid Footer can have a footer icon
            eTD.FooterIcon = TaskDialogStandardIcon.Information;

            // The result is not read, so choosing Yes or No leads to the same outcome.
            eTD.Show();
        }


        /// <summary>
        /// Show the Information TaskDialog with caption, content,
        /// OK and Cancel buttons and an information icon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfoTaskDialog_Click(object sender, EventArgs e)
        {
            // Same pattern as the expanded dialog, with only caption, content, buttons and icon
            // set.
            TaskDialog iTD = new TaskDialog();
            
            // Again give the TaskDialog a caption
            iTD.Caption = "Title";

            // This is the Content that would appear in the Dialog Box
            iTD.Content = "This is some information in the Task Dialog.";

            // Set the Standard Dialog Button for the TaskDialog
            iTD.StandardButtons = TaskDialogStandardButtons.Ok | TaskDialogStandardButtons.Cancel;

            //Set the Icon
            iTD.MainIcon = TaskDialogStandardIcon.Information;

            // The show method invokes the TaskDialog
            iTD.Show();
        }

        /// <summary>
        /// This is a sample TaskDialog with controls such as radio buttons, command links and progress bars.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCtrlTaskDialog_Click(object sender, EventArgs e)
        {
            // Custom controls are added to this dialog's Controls collection, and all of them are
            // added before Show so they are present when it opens.
            TaskDialog taskdlg = new TaskDialog();

            taskdlg.Caption = "Title";
            // Instruction is the main heading above the controls, separate from the window
            // caption.
            taskdlg.Instruction = "Sample Task Dialog";
            
            // The two radio buttons are added one after the other, so they appear in that order as
            // a single choice group.
            TaskDialogRadioButton radio1 = new TaskDialogRadioButton();
            // Each control gets a distinct Name: radio1, radio2, link1, marquee.
            radio1.Name = "radio1";
            radio1.Text = "One";
            taskdlg.Controls.Add(radio1);
           
            TaskDialogRadioButton radio2 = new TaskDialogRadioButton();
            radio2.Name = "radio2";
            radio2.Text = "Two";
            taskdlg.Controls.Add(radio2);
            
            TaskDialogCommandLink link1 = new TaskDialogCommandLink();
            link1.Name = "link1";
            // The shield only marks the link as one that needs elevation. Setting it does not
            // elevate anything.
            link1.ShowElevationIcon = true;
            link1.Text = "Information";
            // On a command link, Text is the main line and Instruction is the smaller note under
            // it.
            link1.Instruction = "Sample Command Link";
            taskdlg.Controls.Add(link1);
           
            // A marquee has no value or range to set; it animates with no fixed end.
            TaskDialogMarquee marquee = new TaskDialogMarquee();
            marquee.Name = "marquee";
            // Normal is the running state, as opposed to a paused or error state.
            marquee.State = TaskDialogProgressBarState.Normal;
            taskdlg.Controls.Add(marquee);

            // The result, including which radio or link was chosen, is not read.
            taskdlg.Show();
        }
        #endregion

        /// <summary>
        /// Display the Classic Open Dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClassicOpen_Click(object sender, EventArgs e)
        {
            // The Windows Forms dialog, shown next to the newer one for comparison.
            OpenFileDialog oFD = new OpenFileDialog();
            // The filter string is description and pattern pairs separated by '|', here "All
            // Files." with "*.*".
            oFD.Filter = "All Files.|*.*||";
            // The returned DialogResult and the chosen file are not read, so nothing is opened.
            oFD.ShowDialog();
        }

        /// <summary>
        /// Display the Vista Open Dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVistaOpen_Click(object sender, EventArgs e)
        {
            // The newer counterpart of the classic open dialog.
            CommonOpenFileDialog cOFD = new CommonOpenFileDialog();
            // Filters take the description and pattern as separate arguments instead of one '|'
            // string.
            cOFD.Filters.Add(new CommonFileDialogFilter("All Files.", "*.*"));
            // No file name is read after the dialog closes.
            cOFD.ShowDialog();
        }

        /// <summary>
        /// Display the Classic Save Dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClassicSave_Click(object sender, EventArgs e)
        {
            // Uses the same filter format as the classic open dialog.
            SaveFileDialog sFD = new SaveFileDialog();
            sFD.Filter = "All Files.|*.*||";
            // The result is discarded, so no file is written.
            sFD.ShowDialog();
        }

        /// <summary>
        /// Display the Vista Save Dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVistaSave_Click(object sender, EventArgs e)
        {
            // The newer counterpart of the classic save dialog, using the same filter style as the
            // newer open dialog.
            CommonSaveFileDialog cSFD = new CommonSaveFileDialog();
            cSFD.Filters.Add(new CommonFileDialogFilter("All Files", "*.*"));
            // No file is written; the dialog is only shown.
            cSFD.ShowDialog();
        }
    }
}
