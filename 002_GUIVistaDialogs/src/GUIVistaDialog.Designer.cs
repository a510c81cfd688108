namespace GUIVistaDialogs
{
    partial class GUIVistaDialog : Microsoft.SDK.Samples.VistaBridge.Dialogs.GlassForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This is the Windows Form Designer generated Code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIVistaDialog));
            this.btnSimpleTaskDialog = new System.Windows.Forms.Button();
            this.btnExpandedTaskDialog = new System.Windows.Forms.Button();
            this.btnInfoTaskDialog = new System.Windows.Forms.Button();
            this.btnCtrlTaskDialog = new System.Windows.Forms.Button();
            this.btnClassicOpen = new System.Windows.Forms.Button();
            this.btnVistaOpen = new System.Windows.Forms.Button();
            this.btnClassicSave = new System.Windows.Forms.Button();
            this.btnVistaSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSimpleTaskDialog
            // 
            this.btnSimpleTaskDialog.Location = new System.Drawing.Point(18, 22);
            this.btnSimpleTaskDialog.Name = "btnSimpleTaskDialog";
            this.btnSimpleTaskDialog.Size = new System.Drawing.Size(402, 33);
            this.btnSimpleTaskDialog.TabIndex = 0;
            this.btnSimpleTaskDialog.Text = "Simple Task Dialog";
            this.btnSimpleTaskDialog.UseVisualStyleBackColor = true;
            this.btnSimpleTaskDialog.Click += new System.EventHandler(this.btnSimpleTaskDialog_Click);
            // 
            // btnExpandedTaskDialog
            // 
            this.btnExpandedTaskDialog.Location = new System.Drawing.Point(18, 99);
            this.btnExpandedTaskDialog.Name = "btnExpandedTaskDialog";
            this.btnExpandedTaskDialog.Size = new System.Drawing.Size(402, 29);
            this.btnExpandedTaskDialog.TabIndex = 1;
            this.btnExpandedTaskDialog.Text = "Expanded Task Dialog";
            this.btnExpandedTaskDialog.UseVisualStyleBackColor = true;
            this.btnExpandedTaskDialog.Click += new System.EventHandler(this.btnExpandedTaskDialog_Click);
            // 
            // btnInfoTaskDialog
            // 
            this.btnInfoTaskDialog.Location = new System.Drawing.Point(18, 61);
            this.btnInfoTaskDialog.Name = "btnInfoTaskDialog";
            this.btnInfoTaskDialog.Size = new System.Drawing.Size(402, 32);
            this.btnInfoTaskDialog.TabIndex = 2;
            this.btnInfoTaskDialog.Text = "Information Task Dialog";
            this.btnInfoTaskDialog.UseVisualStyleBackColor = true;
            this.btnInfoTaskDialog.Click += new System.EventHandler(this.btnInfoTaskDialog_Click);
            // 
            // btnCtrlTaskDialog
            // 
            this.btnCtrlTaskDialog.Location = new System.Drawing.Point(18, 134);
            this.btnCtrlTaskDialog.Name = "btnCtrlTaskDialog";
            this.btnCtrlTaskDialog.Size = new System.Drawing.Size(402, 30);
            this.btnCtrlTaskDialog.TabIndex = 3;
            this.btnCtrlTaskDialog.Text = "Controls in Task Dialog";
            this.btnCtrlTaskDialog.UseVisualStyleBackColor = true;
            this.btnCtrlTaskDialog.Click += new System.EventHandler(this.btnCtrlTaskDialog_Click);
            // 
            // btnClassicOpen
            // 
            this.btnClassicOpen.Location = new System.Drawing.Point(18, 178);
            this.btnClassicOpen.Name = "btnClassicOpen";
            this.btnClassicOpen.Size = new System.Drawing.Size(401, 30);
            this.btnClassicOpen.TabIndex = 4;
            this.btnClassicOpen.Text = "Classic File Open Dialog";
            this.btnClassicOpen.UseVisualStyleBackColor = true;
            this.btnClassicOpen.Click += new System.EventHandler(this.btnClassicOpen_Click);
            // 
            // btnVistaOpen
            // 
            this.btnVistaOpen.Location = new System.Drawing.Point(18, 214);
            this.btnVistaOpen.Name = "btnVistaOpen";
            this.btnVistaOpen.Size = new System.Drawing.Size(400, 30);
            this.btnVistaOpen.TabIndex = 5;
            this.btnVistaOpen.Text = "Vista File Open Dialog";
            this.btnVistaOpen.UseVisualStyleBackColor = true;
            this.btnVistaOpen.Click += new System.EventHandler(this.btnVistaOpen_Click);
            // 
            // btnClassicSave
            // 
            this.btnClassicSave.Location = new System.Drawing.Point(20, 258);
            this.btnClassicSave.Name = "btnClassicSave";
            this.btnClassicSave.Size = new System.Drawing.Size(397, 29);
            this.btnClassicSave.TabIndex = 6;
            this.btnClassicSave.Text = "Classic File Save Dialog";
            this.btnClassicSave.UseVisualStyleBackColor = true;
            this.btnClassicSave.Click += new System.EventHandler(this.btnClassicSave_Click);
            // 
            // btnVistaSave
            // 
            this.btnVistaSave.Location = new System.Drawing.Point(22, 293);
            this.btnVistaSave.Name = "btnVistaSave";
            this.btnVistaSave.Size = new System.Drawing.Size(394, 28);
            this.btnVistaSave.TabIndex = 7;
            this.btnVistaSave.Text = "Vista File Save Dialog";
            this.btnVistaSave.UseVisualStyleBackColor = true;
            this.btnVistaSave.Click += new System.EventHandler(this.btnVistaSave_Click);
            // 
            // GUIVistaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 343);
            this.Controls.Add(this.btnVistaSave);
            this.Controls.Add(this.btnClassicSave);
            this.Controls.Add(this.btnVistaOpen);
            this.Controls.Add(this.btnClassicOpen);
            this.Controls.Add(this.btnCtrlTaskDialog);
            this.Controls.Add(this.btnInfoTaskDialog);
            this.Controls.Add(this.btnExpandedTaskDialog);
            this.Controls.Add(this.btnSimpleTaskDialog);
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "GUIVistaDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vista Dialogs";
            this.Load += new System.EventHandler(this.GUIVistaDialog_Load);
            this.ResumeLayout(false);
        }
        #endregion
        #region Variables
        /// <summary>
        /// Container variable to hold the information about all the controls 
        /// in the windows form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Button to display a Simple TaskDialog
        /// </summary>
        private System.Windows.Forms.Button btnSimpleTaskDialog;
        /// <summary>
        /// Button to display the Expanded TaskDialog
        /// </summary>
        private System.Windows.Forms.Button btnExpandedTaskDialog;
        /// <summary>
        /// Button to display the Information TaskDialog
        /// </summary>
        private System.Windows.Forms.Button btnInfoTaskDialog;
        /// <summary>
        /// Button to display the TaskDialog with Custom Controls
        /// </summary>
        private System.Windows.Forms.Button btnCtrlTaskDialog;
        /// <summary>
        /// Button to Display an Classic WindowsOpen File Dialog
        /// </summary>
        private System.Windows.Forms.Button btnClassicOpen;
        /// <summary>
        /// Button to Display a Vista OpenFileDialog
        /// </summary>
        private System.Windows.Forms.Button btnVistaOpen;
        /// <summary>
        /// Button to Display a Classic Windows File Dialog
        /// </summary>
        private System.Windows.Forms.Button btnClassicSave;
        /// <summary>
        /// Button to Display a Vista Windows File Dialog
        /// </summary>
        private System.Windows.Forms.Button btnVistaSave;
        #endregion
        #region Destructors
        /// <summary>
        /// This method releases all the unused resources inside the form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
