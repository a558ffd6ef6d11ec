namespace PelleRio
{
    partial class FormUpdate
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
            this.labelFile = new System.Windows.Forms.Label();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.bkgndWorkerUpdate = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoEllipsis = true;
            this.labelFile.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelFile.Location = new System.Drawing.Point(12, 12);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(276, 13);
            this.labelFile.TabIndex = 0;
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 34);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(276, 20);
            this.progressBarUpdate.TabIndex = 1;
            // 
            // bkgndWorkerUpdate
            // 
            this.bkgndWorkerUpdate.WorkerReportsProgress = true;
            this.bkgndWorkerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgndWorkerUpdate_DoWork);
            this.bkgndWorkerUpdate.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkgndWorkerUpdate_ProgressChanged);
            this.bkgndWorkerUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgndWorkerUpdate_RunWorkerCompleted);
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 66);
            this.ControlBox = false;
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.progressBarUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUpdate";
            this.ShowInTaskbar = false;
            this.Text = "Firmware update";
            this.Shown += new System.EventHandler(this.FormUpdate_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.ComponentModel.BackgroundWorker bkgndWorkerUpdate;
    }
}
