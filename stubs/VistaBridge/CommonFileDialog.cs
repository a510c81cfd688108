// Stand-in for the common file dialogs of Microsoft's VistaBridge sample library, which no package
// registry serves and which call the Windows-only shell file dialog. Here they hand on to the
// Windows Forms OpenFileDialog and SaveFileDialog.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.SDK.Samples.VistaBridge.Dialogs
{
    public class CommonFileDialogFilter
    {
        private readonly string description;
        private readonly string pattern;

        public CommonFileDialogFilter(string description, string pattern)
        {
            this.description = description;
            this.pattern = pattern;
        }

        /// <summary>
        /// The filter as a Windows Forms filter string takes it: "description|pattern".
        /// </summary>
        public override string ToString()
        {
            return description + "|" + pattern;
        }
    }

    public abstract class CommonFileDialog
    {
        private readonly List<CommonFileDialogFilter> filters = new List<CommonFileDialogFilter>();

        public IList<CommonFileDialogFilter> Filters
        {
            get { return filters; }
        }

        protected abstract FileDialog CreateDialog();

        public DialogResult ShowDialog()
        {
            using (FileDialog dialog = CreateDialog())
            {
                dialog.Filter = string.Join("|", filters);
                return dialog.ShowDialog();
            }
        }
    }

    public class CommonOpenFileDialog : CommonFileDialog
    {
        protected override FileDialog CreateDialog()
        {
            return new OpenFileDialog();
        }
    }

    public class CommonSaveFileDialog : CommonFileDialog
    {
        protected override FileDialog CreateDialog()
        {
            return new SaveFileDialog();
        }
    }
}
