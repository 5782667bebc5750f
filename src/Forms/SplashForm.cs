using System;
using System.Windows.Forms;
using Garrirex.Applications.Shell.WinForms.Properties;

namespace Garrirex.Applications.Shell.WinForms.Forms
{
    /// <summary>
    /// A borderless form in the middle of the screen that shows the splash image and a status
    /// line.
    /// </summary>
    public class SplashForm : Form
    {
        private Label labelStatus;

        public SplashForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Paints the form with the message at once, since no message loop may run while the
        /// program starts.
        /// </summary>
        public void SetMessage(String message)
        {
            this.labelStatus.Text = message;
            this.Refresh();
            this.labelStatus.Update();
        }

        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Padding = new System.Windows.Forms.Padding(6);
            this.labelStatus.Size = new System.Drawing.Size(480, 28);
            this.labelStatus.TabIndex = 0;
            // 
            // SplashForm
            // 
            this.BackgroundImage = Resources.Splash;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
    }
}
