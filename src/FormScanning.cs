using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PelleRio
{
    /// <summary>
    /// Shown while a scan runs: waits wait_time ms (a board that was just rebooted needs the
    /// time to start again), scans off the UI thread and closes itself.
    /// </summary>
    public partial class FormScanning : Form
    {
        public List<AC_device> devices;

        AC_Devices ac_devices;
        string IPAddress;
        ushort wait_time;

        public FormScanning(AC_Devices ac_devices, string IPAddress, ushort wait_time)
        {
            InitializeComponent();
            this.ac_devices = ac_devices;
            this.IPAddress = IPAddress;
            this.wait_time = wait_time;
            // The device list itself, so that row n of the main list is deviceList[n].
            devices = ac_devices.deviceList;
        }

        private void FormScanning_Shown(object sender, System.EventArgs e)
        {
            bkgndWorkerScan.RunWorkerAsync();
        }

        private void bkgndWorkerScan_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(wait_time);
            ac_devices.ScanDevices(IPAddress);
        }

        private void bkgndWorkerScan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
    }
}
