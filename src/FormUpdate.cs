/*
 * Runs a firmware upload for the board at index on a BackgroundWorker, started once the form is
 * shown, and feeds the worker's progress reports into the progress bar. When the worker finishes,
 * any exception from the upload is shown in a message box; otherwise result is set. Either way the
 * form then closes itself.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace PelleRio
{
    /// <summary>
    /// Uploads a firmware file to a board as soon as it is shown, with a progress bar. result is
    /// true only when the upload finished.
    /// </summary>
    public partial class FormUpdate : Form
    {
        public bool result = false;

        AC_Devices ac_devices;
        int index;
        string filename;
        int port;

        public FormUpdate(AC_Devices ac_devices, int index, string filename, int port)
        {
            InitializeComponent();
            this.ac_devices = ac_devices;
            this.index = index;
            this.filename = filename;
            this.port = port;
            labelFile.Text = Path.GetFileName(filename);
        }

        private void FormUpdate_Shown(object sender, System.EventArgs e)
        {
            // Starting from Shown rather than the constructor puts the dialog on screen before the
            // upload begins.
            bkgndWorkerUpdate.RunWorkerAsync();
        }

        private void bkgndWorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Update gets the worker itself, so it can call ReportProgress. An exception it throws
            // arrives in e.Error instead of escaping the form.
            ac_devices.Update(index, port, filename, bkgndWorkerUpdate);
        }

        private void bkgndWorkerUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar keeps its default 0 to 100 range, and the setter throws for any percentage
            // outside it.
            progressBarUpdate.Value = e.ProgressPercentage;
        }

        private void bkgndWorkerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error, result keeps its initial false.
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                result = true;
            }
            Close();
        }
    }
}
