/*
 * Integration tests that drive AC_Devices and the forms against two boards on the local network;
 * they run one at a time. Connect scans the single board at Board and sets its key directly.
 * MainWindow opens FormMain, pumps messages until the form's first scan selects a row, then keys
 * that board. Field reads FormMain's private members by reflection, and Pump runs the message
 * loop. Some tests that change a board's settings reset it at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelleRio.Tests
{
    /// <summary>
    /// The jobs against the stand-in boards of stubs/lan.sh, run in namespace pc: board RX100487 at
    /// 10.77.0.11 (key k3y487) and board RX100231 at 10.77.0.12 (key pa55wd, networks Lab -58,
    /// Warehouse -91 and a hidden one).
    /// </summary>
    public class BoardTests
    {
        const string Board = "10.77.0.12";
        const string Key = "pa55wd";

        /// <summary>
        /// Asserting exactly one reply makes deviceList[0] that board. The key is set directly
        /// rather than through the password dialog.
        /// </summary>
        static AC_Devices Connect(string key = Key)
        {
            AC_Devices ac_devices = new AC_Devices();
            Assert.Single(ac_devices.ScanDevices(Board));
            ac_devices.deviceList[0].authkey = key;
            return ac_devices;
        }

        // The main window once its first scan has selected the first board, RX100231.
        static FormMain MainWindow()
        {
            FormMain form = new FormMain();
            form.Show();
            // Waiting for a selected row means the device list is filled before the key is set on
            // deviceList[0].
            Pump(() => Field<ListView>(form, "listViewDevices").SelectedIndices.Count > 0);
            Field<AC_Devices>(form, "ac_devices").deviceList[0].authkey = Key;
            return form;
        }

        static T Field<T>(FormMain form, string name)
        {
            // This reaches private instance fields only. For a name that does not exist, GetField
            // returns null and the call then throws a NullReferenceException.
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Pump(Func<bool> done)
        {
            // The loop runs at most 100 rounds of 20 ms, about two seconds. It returns quietly if
            // done never turns true, so callers assert afterwards.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void ScanFindsBothBoardsSortedBySerial()
        {
            List<AC_device> devices = new AC_Devices().ScanDevices();
            // Both boards answer a scan of the whole network. The list is expected in serial
            // order, whatever order the replies arrive in.
            Assert.Equal(new[] { "RX100231 1.3.9 10.77.0.12", "RX100487 1.4.2 10.77.0.11" }, devices.Select(d => d.Serial() + " " + d.Version() + " " + d.IPAddress()));
        }

        [Fact]
        public void ConnectScansOneAddressThroughTheScanningBox()
        {
            AC_Devices ac_devices = new AC_Devices();
            // A wait of 0 ms skips the pause, and ShowDialog returns once the worker's completion
            // closes the form.
            FormScanning formScanning = new FormScanning(ac_devices, Board, 0);
            formScanning.ShowDialog();
            Assert.Same(ac_devices.deviceList, formScanning.devices);
            Assert.Equal("RX100231", formScanning.devices.Single().Serial());
        }

        [Fact]
        public void SaveWritesWhatReadGivesBack()
        {
            AC_Devices ac_devices = Connect();
            Setup setup = new Setup();
            setup.Set(false, "10.77.0.12", "255.255.255.0", "10.77.0.1", "10.77.0.1");
            // Both Set calls edit one buffer: static Ethernet, then WiFi enabled with DHCP and
            // blank WiFi addresses, which are written as zeros.
            setup.Set(true, false, false, "Warehouse", "secret-pass", true, "", "", "", "");
            Assert.True(ac_devices.WriteSetup(0, setup));
            Assert.True(ac_devices.Reboot(0));
            // After a reboot, the cached setup is expected to report not updated until it is read
            // again.
            Assert.False(ac_devices.deviceList[0].setup.IsUpdated());
            Assert.True(ac_devices.ReadSetup(0));
            Setup read = ac_devices.deviceList[0].setup;
            Assert.True(read.IsUpdated());
            // Byte-for-byte equality shows the board gives back all 129 bytes exactly as written.
            Assert.Equal(setup.getBuffer(), read.getBuffer());
            Assert.Equal(new object[] { false, "10.77.0.12", "Warehouse", "secret-pass", true }, new object[] { read.DHCP(), read.IPAddress(), read.WiFi_SSID(), read.WiFi_Pass(), read.WiFi_Enabled() });
        }

        [Fact]
        public void DefaultBringsFactorySettingsBack()
        {
            AC_Devices ac_devices = Connect();
            Setup setup = new Setup();
            setup.Set(false, "10.77.0.12", "255.255.255.0", "10.77.0.1", "10.77.0.1");
            setup.Set(true, false, false, "Lab", "x", false, "10.77.0.40", "255.255.255.0", "10.77.0.1", "10.77.0.1");
            Assert.True(ac_devices.WriteSetup(0, setup));
            Assert.True(ac_devices.Reset(0));
            Assert.True(ac_devices.ReadSetup(0));
            Setup read = ac_devices.deviceList[0].setup;
            // Factory settings are expected to have DHCP and WiFi DHCP on, WiFi off and an empty
            // SSID, whatever was written before the reset.
            Assert.Equal(new object[] { true, false, true, "" }, new object[] { read.DHCP(), read.WiFi_Enabled(), read.WiFi_DHCP(), read.WiFi_SSID() });
        }

        [Fact]
        public void WifiScanListsTheNetworksTheBoardSees()
        {
            AC_Devices ac_devices = Connect();
            ac_devices.WifiScan(0, AC_Devices.ScanType.Normal, 300);
            // A Normal scan is expected to leave out the hidden network, and each RSSI keeps its
            // negative sign.
            Assert.Equal(new[] { "Lab -58", "Warehouse -91" }, ac_devices.deviceList[0].wifiList.Select(r => r.ssid + " " + r.rssi));
        }

        [Fact]
        public void WifiTabScansOnceWhenLeftAndOpenedAgainDuringTheScan()
        {
            FormMain form = MainWindow();
            Field<Button>(form, "buttonReadSetup").PerformClick();
            TabControl tabs = Field<TabControl>(form, "tabControlNetworkSettings");
            // Leaving the WiFi tab and opening it again while its first scan runs must not start a
            // second scan, so each network is expected in the combo box once.
            tabs.SelectedIndex = 1;
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 1;
            ComboBox ssids = Field<ComboBox>(form, "comboBoxSetupWiFiSSID");
            Pump(() => ssids.Items.Count > 0);
            Assert.Equal(new[] { "Lab", "Warehouse" }, ssids.Items.Cast<WifiScanRecord>().Select(r => r.ssid));
        }

        [Fact]
        public void SignalMonitorReadsTheCurrentNetworkOnceWiFiIsOn()
        {
            AC_Devices ac_devices = Connect();
            Assert.True(ac_devices.Reset(0));
            // After a reset WiFi is off, so a Current scan throws instead of filling wifiCurrent.
            InvalidOperationException off = Assert.Throws<InvalidOperationException>(() => ac_devices.WifiScan(0, AC_Devices.ScanType.Current, 300));
            Assert.Equal("Ethernet connected or WiFi disabled!", off.Message);

            Setup setup = new Setup();
            setup.Set(true, "", "", "", "");
            // This turns WiFi on with the Lab network, which this board reports at -58 dBm.
            setup.Set(true, false, false, "Lab", "labpass1", true, "", "", "", "");
            Assert.True(ac_devices.WriteSetup(0, setup));
            ac_devices.WifiScan(0, AC_Devices.ScanType.Current, 300);
            Assert.Equal(-58, ac_devices.deviceList[0].wifiCurrent.rssi);
            // The reset puts the board back to factory settings for later tests.
            Assert.True(ac_devices.Reset(0));
        }

        [Fact]
        public void SignalMonitorGoesOnWhenUncheckedAndCheckedWithinARound()
        {
            FormMain form = MainWindow();
            AC_Devices ac_devices = Field<AC_Devices>(form, "ac_devices");
            Setup setup = new Setup();
            setup.Set(true, "", "", "", "");
            setup.Set(true, false, false, "Lab", "labpass1", true, "", "", "", "");
            Assert.True(ac_devices.WriteSetup(0, setup));
            CheckBox rssi = Field<CheckBox>(form, "checkBoxRssi");
            BackgroundWorker worker = Field<BackgroundWorker>(form, "bkgndWorkerRssi");
            try
            {
                // Checking, unchecking and checking again before a round ends must leave the
                // monitor worker running, not stopped.
                rssi.Checked = true;
                rssi.Checked = false;
                rssi.Checked = true;
                // This pumps for the full two seconds so at least one round can complete before
                // the checks.
                Pump(() => false);
                Assert.True(worker.IsBusy);
                Assert.Equal(4, rssi.ImageIndex);
            }
            finally
            {
                // The monitor is stopped and waited for before the board is reset.
                rssi.Checked = false;
                Pump(() => !worker.IsBusy);
                Assert.True(ac_devices.Reset(0));
            }
        }

        [Fact]
        public void UpdateUploadsTheFileAndReportsProgress()
        {
            AC_Devices ac_devices = Connect();
            string file = Path.GetTempFileName();
            byte[] firmware = new byte[5000];
            // A fixed seed gives the same 5000 bytes on each run.
            new Random(7).NextBytes(firmware);
            File.WriteAllBytes(file, firmware);
            List<int> progress = new List<int>();
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            // Reports can arrive on another thread, so the list is locked here and when it is
            // read.
            worker.ProgressChanged += (s, e) => { lock (progress) progress.Add(e.ProgressPercentage); };
            try
            {
                ac_devices.Update(0, 4000, file, worker);
            }
            finally
            {
                File.Delete(file);
            }
            // ProgressChanged is raised asynchronously, so this waits up to a second for all six
            // reports.
            for (int i = 0; i < 50 && progress.Count < 6; i++) System.Threading.Thread.Sleep(20);
            // Expected values are bytes sent over 5000, truncated to a percent: 0, then 1024 → 20,
            // 2048 → 40, 3072 → 61, 4096 → 81 and 5000 → 100. Sorting absorbs any out-of-order
            // delivery.
            lock (progress) Assert.Equal(new[] { 0, 20, 40, 61, 81, 100 }, progress.OrderBy(p => p));
        }

        [Fact]
        public void AKeyTheBoardRefusesIsCleared()
        {
            // A six-character key that the board rejects is expected to make the call throw and to
            // clear the stored key.
            AC_Devices ac_devices = Connect("wrong1");
            InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => ac_devices.WifiScan(0, AC_Devices.ScanType.Normal, 300));
            Assert.Equal("Invalid authorization key!", e.Message);
            Assert.Equal("", ac_devices.deviceList[0].authkey);
        }

        [Fact]
        public void ActionsNeedASixCharacterKeyAndABoardInTheList()
        {
            // A three-character key fails without a working exchange: the bool actions return
            // false and Update throws. Index 1 is out of range because the list holds one board.
            AC_Devices ac_devices = Connect("abc");
            Assert.False(ac_devices.ReadSetup(0));
            Assert.False(ac_devices.Reboot(0));
            Assert.Equal("Device not authorized!", Assert.Throws<InvalidOperationException>(() => ac_devices.Update(0, 4000, "none.bin", null)).Message);
            Assert.Equal("Device index out of bounds!", Assert.Throws<InvalidOperationException>(() => ac_devices.WifiScan(1, AC_Devices.ScanType.Normal, 300)).Message);
            Assert.False(ac_devices.Reset(1));
        }
    }
}
