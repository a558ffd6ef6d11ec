namespace PelleRio
{
    partial class FormScanning
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelScanning = new System.Windows.Forms.Label();
            this.bkgndWorkerScan = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelScanning
            // 
            this.labelScanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelScanning.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelScanning.Name = "labelScanning";
            this.labelScanning.TabIndex = 0;
            this.labelScanning.Text = "Scanning the network, please wait...";
            this.labelScanning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bkgndWorkerScan
            // 
            this.bkgndWorkerScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgndWorkerScan_DoWork);
            this.bkgndWorkerScan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgndWorkerScan_RunWorkerCompleted);
            // 
            // FormScanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.labelScanning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormScanning";
            this.ShowInTaskbar = false;
            this.Text = "Scanning";
            this.Shown += new System.EventHandler(this.FormScanning_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelScanning;
        private System.ComponentModel.BackgroundWorker bkgndWorkerScan;
    }
}
