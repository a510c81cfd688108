/*
 * Shows a fixed-size, centred dialog holding a read-only rich text box. The constructor builds the
 * controls and hooks the Load handler, which then fills the box with a message. Dispose releases
 * the component container before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UACAdminPrompt
{
    public class UACAdminPromptForm : Form
    {
        private IContainer components;
        private RichTextBox rbText;

        public UACAdminPromptForm()
        {
            InitializeComponent();
        }

        private void UACAdminPromptForm_Load(object sender, EventArgs e)
        {
            // The first assignment replaces the empty text set at construction; later lines append
            // to it.
            rbText.Text = "This program is an Hello World application specifically designed for ";
            rbText.Text += "Windows Vista. The application requires Administrator priviledges to work ";
            rbText.Text += "but does not do anything else other than showing this form and the UAC Permission dialog. ";
            rbText.Text += "\nThis application demostrates how Application Manifest can be used to acquire elevated permission ";
            rbText.Text += "on Microsoft Windows Vista, Server 2008 and above.";
            rbText.Text += "\n\nDesigned by Jordan Reyes (jordan.reyes@mail.example)";
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UACAdminPromptForm));
            this.rbText = new RichTextBox();
            this.SuspendLayout();
            // 
            // rbText
            // 
            this.rbText.BackColor = SystemColors.Control;
            this.rbText.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbText.Location = new Point(10, 8);
            this.rbText.Name = "rbText";
            this.rbText.ReadOnly = true;
            this.rbText.Size = new Size(625, 244);
            this.rbText.TabIndex = 0;
            this.rbText.Text = "";
            // 
            // UACAdminPromptForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(644, 264);
            this.Controls.Add(this.rbText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UACAdminPromptForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "UAC Admin Demo";
            this.Load += new EventHandler(this.UACAdminPromptForm_Load);
            this.ResumeLayout(false);
        }
    }
}
