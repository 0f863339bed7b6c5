namespace ProgressBarExample
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A small modal dialog with a progress bar, shown while a worker thread builds a report.
    /// The worker closes it.
    /// </summary>
    public class ProgressDialog : Form
    {
        private ProgressBar progressBar;
        private Label lblMessage;

        public ProgressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches the bar between the moving (marquee) and the normal style. It may be called
        /// from any thread.
        /// </summary>
        public void SetIndeterminate(bool on)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke((Action)(() => SetIndeterminate(on)));
                return;
            }

            progressBar.Style = on ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }

        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "Please wait ...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 36);
            this.progressBar.MarqueeAnimationSpeed = 30;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 20);
            // 
            // ProgressDialog
            // 
            this.ClientSize = new System.Drawing.Size(324, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EvleTor - Working";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
