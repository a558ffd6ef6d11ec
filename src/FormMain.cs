/*
 * Runs the main window of a configuration tool for networked boards. It finds boards through a
 * modal scanning dialog, lists them, and reads, edits, writes, resets, reboots or updates the
 * selected board through the shared AC_Devices object. List row n maps to
 * ac_devices.deviceList[n], and the handlers use the selected row to pick the device. Commands
 * that act on a board first get a key through AuthKey, and reboot, reset, write and a successful
 * update rescan afterwards. Two background workers call WifiScan on the same device: one fills the
 * owner-drawn SSID list with signal icons, the other polls the current signal for the RSSI toggle.
 */
using System;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using PelleRio.Properties;

namespace PelleRio
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// A run of spaces that is appended to the text of several message boxes.
        /// </summary>
        private const string emptystr = "                          ";

        /// <summary>
        /// Holds the discovered devices and carries every device command; the list view, both
        /// workers and the dialogs all work on this one instance.
        /// </summary>
        AC_Devices ac_devices = new AC_Devices();
        /// <summary>
        /// Set once the SSID drop-down has been sized for the current scan results, and reset
        /// before each new network scan so the next drop-down is sized again.
        /// </summary>
        bool comboResized = false;
        /// <summary>
        /// Extra pixels added to each SSID row's height; half of it is the icon's top offset within
        /// the row.
        /// </summary>
        private const int comboMargin = 4;
		/// <summary>
		/// Flips on each RSSI report so the toggle's caption changes every polling round; it is
		/// reset to true when polling stops.
		/// </summary>
		private bool rssiState = true;

        /// <summary>
        /// Replaces the designer's title and status text with the product name and version, and
        /// gives the two read-only device fields the control background colour.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            this.Text = Application.ProductName;

            labelStatus.Text = "Version " + Application.ProductVersion;

            pictureBoxConnection.Image = Resources.connection_off;

            textBoxSerial.BackColor = SystemColors.Control;
            textBoxSerial.ForeColor = Color.FromArgb(27, 80, 131);
            textBoxSerial.ReadOnly = true;

            textBoxVersion.BackColor = SystemColors.Control;
            textBoxVersion.ForeColor = Color.FromArgb(27, 80, 131);
            textBoxVersion.ReadOnly = true;
        }

        /// <summary>
        /// Copies a read setup into the settings tabs and makes them usable. The WiFi SSID list is
        /// emptied, so the next visit to the WiFi tab starts a new network scan.
        /// </summary>
        private void setSetup(Setup setup)
        {
            groupBoxNetworkSettings.Enabled = true;
            buttonWriteSetup.Visible = true;
            buttonErase.Visible = true;
            tabControlNetworkSettings.Visible = true;
			// Shows the Ethernet tab first; index 0 never starts a scan in the tab handler.
			tabControlNetworkSettings.SelectedTab = tabPage1;

            // Changing the manual radio raises its CheckedChanged handler, which enables or
            // disables the address fields to match the mode. With DHCP on, the address boxes are
            // cleared and not filled from the setup.
            radioSetupDhcp.Checked = setup.DHCP();
            radioSetupManualIp.Checked = !radioSetupDhcp.Checked;
            if (radioSetupManualIp.Checked)
            {
                this.textBoxSetupIPAddress.Text = setup.IPAddress();
                this.textBoxSetupGateway.Text = setup.Gateway();
                this.textBoxSetupNetmask.Text = setup.Netmask();
                this.textBoxSetupServer.Text = setup.DNS();
            }
            else
            {
                this.textBoxSetupIPAddress.Text = "";
                this.textBoxSetupGateway.Text = "";
                this.textBoxSetupNetmask.Text = "";
                this.textBoxSetupServer.Text = "";
            }

            checkBoxShow.Checked = false;

            checkBoxRssi.Enabled = true;

            checkBoxWiFiEnable.Checked = setup.WiFi_Enabled();
            checkBoxWiFiSmartAP.Checked = setup.WiFi_SmartAP();
            checkBoxWiFiKeepOn.Checked = setup.WiFi_KeepOn();

            this.comboBoxSetupWiFiSSID.Items.Clear();

            this.comboBoxSetupWiFiSSID.Text = setup.WiFi_SSID();
            // The password is set after the SSID, because a selection change in the SSID box
            // clears the password field.
            this.textBoxSetupWiFiPass.Text = setup.WiFi_Pass();
            radioSetupWiFiDhcp.Checked = setup.WiFi_DHCP();
            radioSetupWiFiManualIp.Checked = !radioSetupWiFiDhcp.Checked;
            if (radioSetupWiFiManualIp.Checked)
            {
                this.textBoxSetupWiFiIPAddress.Text = setup.WiFi_IPAddress();
                this.textBoxSetupWiFiGateway.Text = setup.WiFi_Gateway();
                this.textBoxSetupWiFiNetmask.Text = setup.WiFi_Netmask();
                this.textBoxSetupWiFiServer.Text = setup.WiFi_DNS();
            }
            else
            {
                this.textBoxSetupWiFiIPAddress.Text = "";
                this.textBoxSetupWiFiGateway.Text = "";
                this.textBoxSetupWiFiNetmask.Text = "";
                this.textBoxSetupWiFiServer.Text = "";
            }
        }

        /// <summary>
        /// Shows the selected device's details. Unchecking the RSSI toggle first stops any polling
        /// that was running for the previously selected board.
        /// </summary>
        private void listViewDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBoxRssi.Checked = false;
            checkBoxRssi.Enabled = false;

            // Resets every row's colours, so only the newly selected row keeps the highlight
            // applied below.
            foreach (ListViewItem item in listViewDevices.Items)
            {
                item.ForeColor = listViewDevices.ForeColor;
                item.BackColor = listViewDevices.BackColor;
            }
            if (listViewDevices.SelectedIndices.Count > 0)
            {
                int n = listViewDevices.SelectedIndices[0];
                textBoxSerial.Text = ac_devices.deviceList[n].Serial();
                textBoxVersion.Text = ac_devices.deviceList[n].Version();
                textBoxIPAddress.Text = ac_devices.deviceList[n].IPAddress();
                buttonReadSetup.Enabled = true;
                buttonReboot.Enabled = true;
                buttonUpdate.Enabled = true;
                // A setup already read from this device is shown straight from memory without
                // contacting the board; otherwise the settings stay hidden until Read is clicked.
                if (ac_devices.deviceList[n].setup.IsUpdated())
                {
                    setSetup(ac_devices.deviceList[n].setup);
                }
                else
                {
                    groupBoxNetworkSettings.Enabled = false;
                    tabControlNetworkSettings.Visible = false;
                    buttonWriteSetup.Visible = false;
                    buttonErase.Visible = false;
                }

                // Highlight colours are set by hand on the row itself, so the selection stays
                // marked even while the list does not have focus.
                listViewDevices.Items[n].ForeColor = SystemColors.HighlightText;
                listViewDevices.Items[n].BackColor = SystemColors.Highlight;
            }
            else
            {
                textBoxSerial.Text = "";
                textBoxVersion.Text = "";
                textBoxIPAddress.Text = "";
                buttonReadSetup.Enabled = false;
                buttonReboot.Enabled = false;
                buttonUpdate.Enabled = false;
                groupBoxNetworkSettings.Enabled = false;
                tabControlNetworkSettings.Visible = false;
                buttonWriteSetup.Visible = false;
                buttonErase.Visible = false;
            }
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            Connect(0, textBoxIPAddress.Text);
        }

        /// <summary>
        /// Rebuilds the device list from a new search. With no address it searches by broadcast;
        /// with an address it searches that one host. After a reboot, reset, write or update the
        /// callers pass a wait of 5000 on to the scanning dialog.
        /// </summary>
        private void Connect(ushort wait_time = 0, string IPAddress = "<broadcast>")
        {
            // The broadcast marker is the only input allowed through without passing the address
            // check.
            if(!Utils.Validate(IPAddress) && IPAddress != "<broadcast>")
            {
                MessageBox.Show("Invalid IP Address!" + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            pictureBoxConnection.Image = Resources.connection_wait;
            pictureBoxConnection.Refresh();

            listViewDevices.Items.Clear();
            listViewDevices.SelectedIndices.Clear();
            listViewDevices.Refresh();
            textBoxSerial.Text = "";
            textBoxSerial.Refresh();
            textBoxVersion.Text = "";
            textBoxVersion.Refresh();
            buttonReadSetup.Enabled = false;
            buttonReadSetup.Refresh();
            buttonReboot.Enabled = false;
            buttonReboot.Refresh();

            buttonUpdate.Enabled = false;
            buttonUpdate.Refresh();
            // Mono raises no SelectedIndexChanged when the list is cleared, so RSSI polling and the
            // old board's settings are stopped here, as that handler does.
            checkBoxRssi.Checked = false;
            checkBoxRssi.Enabled = false;
            groupBoxNetworkSettings.Enabled = false;

            // The scanning dialog is modal, so this method blocks until the search ends; the
            // devices found are then read from the dialog's devices list.
            FormScanning formScanning = new FormScanning(ac_devices, IPAddress, wait_time);
            formScanning.StartPosition = FormStartPosition.CenterParent;
            formScanning.ShowDialog();

            List<AC_device> devices = formScanning.devices;

            for (int i = 0; i < devices.Count; i++)
            {
                // List position n must match ac_devices.deviceList[n], since every handler indexes
                // the device list by the selected row.
                listViewDevices.Items.Add(devices[i].Serial() + "  [" + devices[i].address.ToString() + "]");
            }

            if (listViewDevices.Items.Count > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which fills the serial,
                // version and address fields and enables the device buttons.
                listViewDevices.Items[0].Selected = true;
                pictureBoxConnection.Image = Resources.connection_on;
            }
            else
            {
                MessageBox.Show("No Ralrilix   board found!" + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pictureBoxConnection.Image = Resources.connection_off;
            }
            listViewDevices.Focus();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Enables the four Ethernet address fields and their labels only while a fixed address is
        /// chosen.
        /// </summary>
        private void radioSetupManualIp_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSetupIPAddress.Enabled = radioSetupManualIp.Checked;
            textBoxSetupNetmask.Enabled = radioSetupManualIp.Checked;
            textBoxSetupGateway.Enabled = radioSetupManualIp.Checked;
            textBoxSetupServer.Enabled = radioSetupManualIp.Checked;
            labelSetupIPAddress.Enabled = radioSetupManualIp.Checked;
            labelSetupNetmask.Enabled = radioSetupManualIp.Checked;
            labelSetupGateway.Enabled = radioSetupManualIp.Checked;
            labelSetupServer.Enabled = radioSetupManualIp.Checked;
        }

        /// <summary>
        /// Same as the Ethernet handler, for the four WiFi address fields and their labels.
        /// </summary>
        private void radioSetupWiFiManualIp_CheckedChanged(object sender, EventArgs e)
        {
            textBoxSetupWiFiIPAddress.Enabled = radioSetupWiFiManualIp.Checked;
            textBoxSetupWiFiNetmask.Enabled = radioSetupWiFiManualIp.Checked;
            textBoxSetupWiFiGateway.Enabled = radioSetupWiFiManualIp.Checked;
            textBoxSetupWiFiServer.Enabled = radioSetupWiFiManualIp.Checked;
            labelSetupWiFiServer.Enabled = radioSetupWiFiManualIp.Checked;
            labelSetupWiFiGateway.Enabled = radioSetupWiFiManualIp.Checked;
            labelSetupWiFiNetmask.Enabled = radioSetupWiFiManualIp.Checked;
            labelSetupWiFiIPAddress.Enabled = radioSetupWiFiManualIp.Checked;
        }

        private void checkBoxShow_CheckedChanged(object sender, EventArgs e)
        {
            // A null character as PasswordChar shows the password as plain text.
            textBoxSetupWiFiPass.PasswordChar = checkBoxShow.Checked ? '\0' : '●';
        }

        /// <summary>
        /// Returns true when the device at index has an authorization key. A key already stored on
        /// the device is reused without asking; otherwise the user is asked and a key of exactly
        /// six characters is stored on that device for later commands. Returns false when the
        /// dialog gives back null or the key has any other length.
        /// </summary>
        private bool AuthKey(int index)
        {
            if(ac_devices.deviceList[index].authkey != "")
            {
                return true;
            }
            FormPassword formPassword = new FormPassword();
            formPassword.StartPosition = FormStartPosition.CenterParent;
            formPassword.ShowDialog();
            string authkey = formPassword.authkey;
            // A null key from the dialog is treated as a cancel, so no error message is shown.
            if (authkey == null)
            {
                return false;
            }
            else if(authkey.Length == 6)
            {
                ac_devices.deviceList[index].authkey = authkey;
                return true;
            }
            else
            {
                MessageBox.Show("Invalid authorization key!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Reads the board's setup and shows it only if the read succeeds; on failure the fields
        /// keep their previous state.
        /// </summary>
        private void buttonReadSetup_Click(object sender, EventArgs e)
        {
            if (!AuthKey(listViewDevices.SelectedIndices[0]))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            if (ac_devices.ReadSetup(listViewDevices.SelectedIndices[0]))
            {
                setSetup(ac_devices.deviceList[listViewDevices.SelectedIndices[0]].setup);
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// A successful reboot is followed by a broadcast rescan, since the list is rebuilt from
        /// whatever boards answer afterwards.
        /// </summary>
        private void buttonReboot_Click(object sender, EventArgs e)
        {
            if (!AuthKey(listViewDevices.SelectedIndices[0]))
            {
                return;
            }

            if (MessageBox.Show("The board will be rebooted now.\nPress OK to confirm.", Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            this.Cursor = Cursors.WaitCursor;
            if (ac_devices.Reboot(listViewDevices.SelectedIndices[0]))
            {
                Connect(5000, "<broadcast>");
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Unlike the other commands, the confirmation comes before the key prompt. A cancelled
        /// file dialog stops here without contacting the board.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Firmware update. Press OK to confirm!", Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            if (!AuthKey(listViewDevices.SelectedIndices[0]))
            {
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The update runs in its own modal dialog for the selected device and file, which
            // receives the value 4000; its result flag decides whether the list is rescanned.
            FormUpdate formUpdate = new FormUpdate(ac_devices, listViewDevices.SelectedIndices[0], openFileDialog.FileName, 4000);
            formUpdate.StartPosition = FormStartPosition.CenterParent;
            formUpdate.ShowDialog(this);
            if (formUpdate.result)
            {
                Connect(5000, "<broadcast>");
            }
        }

        /// <summary>
        /// Resets the Ethernet and WiFi settings to factory values after a key and a confirmation,
        /// then rescans by broadcast if the reset succeeded.
        /// </summary>
        private void buttonErase_Click(object sender, EventArgs e)
        {
            if (!AuthKey(listViewDevices.SelectedIndices[0]))
            {
                return;
            }

            if (MessageBox.Show("Network and WiFi will be reset to factory settings. Press OK to confirm.", Application.ProductName, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            this.Cursor = Cursors.WaitCursor;
            if (ac_devices.Reset(listViewDevices.SelectedIndices[0]))
            {
                Connect(5000, "<broadcast>");
            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Collects both tabs into a new Setup, checks it, writes it to the selected board and
        /// reboots the board. Ethernet values and WiFi address values are trimmed; the SSID and
        /// password are kept exactly as typed.
        /// </summary>
        private void buttonWriteSetup_Click(object sender, EventArgs e)
        {
            if (!AuthKey(listViewDevices.SelectedIndices[0]))
            {
                return;
            }

            bool dhcp = radioSetupDhcp.Checked;
            string IPAddress = this.textBoxSetupIPAddress.Text.Trim();
            string Netmask = this.textBoxSetupNetmask.Text.Trim();
            string Gateway = this.textBoxSetupGateway.Text.Trim();
            string Server = this.textBoxSetupServer.Text.Trim();

            bool wifi_enabled = checkBoxWiFiEnable.Checked;
            bool wifi_smartap = checkBoxWiFiSmartAP.Checked;
            bool wifi_keepon = checkBoxWiFiKeepOn.Checked;
            bool wifi_dhcp = radioSetupWiFiDhcp.Checked;
            string wifi_ssid = this.comboBoxSetupWiFiSSID.Text;
            string wifi_pass = this.textBoxSetupWiFiPass.Text;
            string wifi_IPAddress = this.textBoxSetupWiFiIPAddress.Text.Trim();
            string wifi_Netmask = this.textBoxSetupWiFiNetmask.Text.Trim();
            string wifi_Gateway = this.textBoxSetupWiFiGateway.Text.Trim();
            string wifi_Server = this.textBoxSetupWiFiServer.Text.Trim();

            // Addresses are checked only for a fixed-address mode; under DHCP the fields are sent
            // as they are, even when blank.
            if(!dhcp)
            {
                if (!Utils.Validate(IPAddress) || !Utils.Validate(Netmask) || !Utils.Validate(Gateway) || !Utils.Validate(Server))
                {
                    MessageBox.Show("Invalid network parameters!" + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (!wifi_dhcp)
            {
                if (!Utils.Validate(wifi_IPAddress) || !Utils.Validate(wifi_Netmask) || !Utils.Validate(wifi_Gateway) || !Utils.Validate(wifi_Server))
                {
                    MessageBox.Show("Invalid WiFi parameters!" + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            // The Ethernet values and the WiFi values are loaded through two Set overloads into
            // the one Setup object.
            Setup newSetup = new Setup();
            newSetup.Set(dhcp, IPAddress, Netmask, Gateway, Server);
            newSetup.Set(wifi_enabled, wifi_smartap, wifi_keepon, wifi_ssid, wifi_pass, wifi_dhcp, wifi_IPAddress, wifi_Netmask, wifi_Gateway, wifi_Server);

            bool written = ac_devices.WriteSetup(listViewDevices.SelectedIndices[0], newSetup);
            if (written)
            {
                MessageBox.Show("Write setup done.\nThe board will be rebooted to activate the changes!" + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            // The reboot is attempted only after a successful write, and the list is rescanned
            // only if the reboot also succeeds.
            if (written && ac_devices.Reboot(listViewDevices.SelectedIndices[0]))
            {
                // The reminder is shown only when WiFi is enabled with a non-empty SSID.
                if (wifi_enabled && wifi_ssid.Length > 0)
                {
					MessageBox.Show("Please make sure your PC is connected to the same WiFi network that you configured on the device for the next Scan to be successful." + emptystr, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.None);
				}
				Connect(5000, "<broadcast>");
			}

			this.Cursor = Cursors.Arrow;
        }

        private void linkStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Mono (6.8) finds xdg-open for a URL but never starts it, so there it is started directly.
            if (Type.GetType("Mono.Runtime") != null)
                Process.Start("xdg-open", "https://www.vendor.example");
            else
                Process.Start("https://www.vendor.example");
        }

        private void linkVendor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Runs a broadcast search as soon as the window is first shown, so the device list is
        /// filled without a click.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Connect();
        }

		private void tabControlNetworkSettings_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 is the WiFi tab. The scan runs only while the SSID list is empty and no scan is
			// running. setSetup clears the list, so the next visit to the tab after a new read scans
			// again.
			if (tabControlNetworkSettings.SelectedIndex == 1 && comboBoxSetupWiFiSSID.Items.Count == 0 && !bkgndWorkerWifiSearch.IsBusy)
			{
				this.Cursor = Cursors.WaitCursor;
				comboBoxSetupWiFiSSID.Items.Clear();
				// Starts the drop-down at the control's width; MeasureItem then widens it to fit
				// the longest SSID.
				comboBoxSetupWiFiSSID.DropDownWidth = comboBoxSetupWiFiSSID.Width;
				checkBoxRssi.Enabled = false;
				checkBoxRssi.Checked = false;
				checkBoxRssi.Refresh();
				// Stops RSSI polling before the network scan, which waits for its last round,
				// because both workers call WifiScan on the same device.
				bkgndWorkerRssi.CancelAsync();
				// Keeps the selected device fixed while scanning, since the worker and its
				// completion handler both use the selected row; the completion handler enables the
				// list again.
				listViewDevices.Enabled = false;
				comboResized = false;
				bkgndWorkerWifiSearch.RunWorkerAsync(listViewDevices.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Runs on a worker thread, so it touches no controls; the device index comes in as the
		/// worker argument.
		/// </summary>
		private void bkgndWorkerWifiSearch_DoWork(object sender, DoWorkEventArgs e)
		{
			while (bkgndWorkerRssi.IsBusy) Thread.Sleep(50);
			// Results are stored on the device's wifiList, which the completion handler reads back
			// on the UI thread.
			ac_devices.WifiScan((int)e.Argument, AC_Devices.ScanType.Normal, 300);
		}

		/// <summary>
		/// Back on the UI thread, restores the cursor, the RSSI toggle and the device list whatever
		/// the outcome, and fills the SSID list only when the scan ended without an error.
		/// </summary>
		private void bkgndWorkerWifiSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.Cursor = Cursors.Arrow;
			checkBoxRssi.Enabled = true;
			if (!e.Cancelled)
			{
				if (e.Error != null)
				{
					MessageBox.Show(this, e.Error.Message, "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// Adds the scan records themselves, not strings, so the draw and measure
					// handlers can read each record's SSID and signal.
					comboBoxSetupWiFiSSID.Items.Clear();
					if (listViewDevices.SelectedIndices.Count > 0)
					{
						foreach (WifiScanRecord r in ac_devices.deviceList[listViewDevices.SelectedIndices[0]].wifiList)
						{
							comboBoxSetupWiFiSSID.Items.Add(r);
						}
					}
				}
			}
			listViewDevices.Enabled = true;
		}

		/// <summary>
		/// Sizes the drop-down once per scan result. Its height fits up to MaxDropDownItems rows of
		/// icon height plus margin.
		/// </summary>
		private void comboBoxSetupWiFiSSID_DropDown(object sender, EventArgs e)
		{
			if (!comboResized && comboBoxSetupWiFiSSID.Items.Count > 0)
			{
				comboResized = true;
				// E.g. with 16-pixel icons, 3 networks and MaxDropDownItems of 8, the height is
				// (16 + 4) * 3 = 60; with 20 networks it stops at (16 + 4) * 8 = 160.
				int height = (imageListWifi.ImageSize.Height + comboMargin) * (comboBoxSetupWiFiSSID.Items.Count < comboBoxSetupWiFiSSID.MaxDropDownItems ? comboBoxSetupWiFiSSID.Items.Count : comboBoxSetupWiFiSSID.MaxDropDownItems);
				comboBoxSetupWiFiSSID.DropDownHeight = height > 0 ? height + SystemInformation.BorderSize.Height * 2 : comboBoxSetupWiFiSSID.ItemHeight;
				comboBoxSetupWiFiSSID.DropDownWidth += SystemInformation.BorderSize.Width * 2;
				// When every item fits without scrolling there is no scroll bar, so its width,
				// counted in by MeasureItem, is taken back off; the drop-down is still never
				// narrower than the box.
				if (comboBoxSetupWiFiSSID.Items.Count <= comboBoxSetupWiFiSSID.MaxDropDownItems) comboBoxSetupWiFiSSID.DropDownWidth -= SystemInformation.VerticalScrollBarWidth;
				if (comboBoxSetupWiFiSSID.DropDownWidth < comboBoxSetupWiFiSSID.Width) comboBoxSetupWiFiSSID.DropDownWidth = comboBoxSetupWiFiSSID.Width;
			}
		}

		/// <summary>
		/// Called for each item because the box uses variable owner drawing. Rows of scan records
		/// take the icon height plus the margin, and their width is the icon plus the measured SSID
		/// text.
		/// </summary>
		private void comboBoxSetupWiFiSSID_MeasureItem(object sender, MeasureItemEventArgs e)
		{
			e.ItemWidth = comboBoxSetupWiFiSSID.Width;
			e.ItemHeight = comboBoxSetupWiFiSSID.ItemHeight;
			if (e.Index >= 0 && e.Index < comboBoxSetupWiFiSSID.Items.Count)
			{
				e.ItemHeight = imageListWifi.ImageSize.Height + comboMargin;
				if (comboBoxSetupWiFiSSID.Items[e.Index].GetType() == typeof(WifiScanRecord))
				{
					WifiScanRecord record = (WifiScanRecord)comboBoxSetupWiFiSSID.Items[e.Index];
					e.ItemWidth = imageListWifi.ImageSize.Width + e.Graphics.MeasureString(record.ssid, comboBoxSetupWiFiSSID.Font).ToSize().Width;
					int scroll = SystemInformation.VerticalScrollBarWidth + SystemInformation.BorderSize.Width * 2;
					// Widens the drop-down whenever an entry plus scroll bar and borders would not
					// fit, so after all items are measured it matches the widest entry.
					if (e.ItemWidth + scroll > comboBoxSetupWiFiSSID.DropDownWidth) comboBoxSetupWiFiSSID.DropDownWidth = e.ItemWidth + scroll;
				}
			}
		}

		/// <summary>
		/// Draws each entry as a signal icon followed by its SSID. Entries that are not scan
		/// records are drawn as text only, starting after the same icon-width gap.
		/// </summary>
		private void comboBoxSetupWiFiSSID_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();

			if (e.Index >= 0 && e.Index < comboBoxSetupWiFiSSID.Items.Count)
			{
				string text;
				if (comboBoxSetupWiFiSSID.Items[e.Index].GetType() == typeof(WifiScanRecord))
				{
					WifiScanRecord record = (WifiScanRecord)comboBoxSetupWiFiSSID.Items[e.Index];
					text = record.ssid;
					// Maps dBm to an icon in steps of 10 dB. E.g. -70 gives 30 * 2 / 20 = 3, -100
					// or weaker gives 0, and -40 gives 6, clamped to 4.
					int rssi = (record.rssi + 100) * 2 / 20;
					if (rssi < 0) rssi = 0;
					if (rssi > 4) rssi = 4;
					e.Graphics.DrawImage(imageListWifi.Images[rssi], e.Bounds.Left, e.Bounds.Top + comboMargin / 2);
				}
				else
				{
					text = comboBoxSetupWiFiSSID.Items[e.Index].ToString();
				}
				// The text is centred vertically in the row by subtracting the font height from
				// the row height and halving the rest.
				using (SolidBrush brush = new SolidBrush(e.ForeColor))
					e.Graphics.DrawString(text, e.Font, brush, e.Bounds.Left + imageListWifi.ImageSize.Width, e.Bounds.Top + (e.Bounds.Height - e.Font.GetHeight(e.Graphics)) / 2);
			}
		}

		/// <summary>
		/// Checking the toggle starts signal polling for the selected device after a key check, and
		/// unchecking it asks the worker to stop; a failed or cancelled key prompt unchecks the box
		/// again.
		/// </summary>
		private void checkBoxRssi_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxRssi.Checked)
			{
				if(!AuthKey(listViewDevices.SelectedIndices[0]))
				{
					checkBoxRssi.Checked = false;
					return;
				}
				// Rechecked before the last round ended: the completion handler starts it again.
				if (!bkgndWorkerRssi.IsBusy) bkgndWorkerRssi.RunWorkerAsync(listViewDevices.SelectedIndices[0]);
			}
			else
			{
				bkgndWorkerRssi.CancelAsync();
			}
		}

		/// <summary>
		/// Polls the current network's signal about every half second until cancellation is
		/// requested, reporting each reading as (dBm + 100) * 2, e.g. -70 dBm reports 60.
		/// </summary>
		private void bkgndWorkerRssi_DoWork(object sender, DoWorkEventArgs e)
		{
			while (!bkgndWorkerRssi.CancellationPending)
			{
				ac_devices.WifiScan((int)e.Argument, AC_Devices.ScanType.Current, 300);
				bkgndWorkerRssi.ReportProgress((ac_devices.deviceList[(int)e.Argument].wifiCurrent.rssi + 100) * 2);
				Thread.Sleep(500);
			}
			// Marks every normal exit as cancelled, so the completion handler only shows an error
			// when the loop ended by throwing.
			e.Cancel = true;
		}

		private void bkgndWorkerRssi_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Same 20-per-icon step and clamp as the SSID list, e.g. 60 / 20 gives icon 3 and -45 dBm
			// (110) gives 5, clamped to 4.
			checkBoxRssi.ImageIndex = Math.Max(0, Math.Min(4, e.ProgressPercentage / 20));
			// The caption alternates between a dot and a blank, so it visibly changes with each
			// reading.
			rssiState = !rssiState;
			checkBoxRssi.Text = rssiState ? "." : " ";
		}

		/// <summary>
		/// Puts the toggle back to its idle look whenever polling ends.
		/// </summary>
		private void bkgndWorkerRssi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			rssiState = true;
			checkBoxRssi.ImageIndex = 0;
			checkBoxRssi.Text = " ";

			// A cancelled run while the box is checked again means it was rechecked during the
			// last round, so polling restarts for the selected device.
			if (!e.Cancelled)
			{
				if (e.Error != null)
				{
					MessageBox.Show(this, e.Error.Message, "Ralrilix    Board Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else if (checkBoxRssi.Checked)
			{
				bkgndWorkerRssi.RunWorkerAsync(listViewDevices.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Picking another network from the list clears the password, because the previous one
		/// belonged to a different SSID.
		/// </summary>
		private void comboBoxSetupWiFiSSID_SelectedIndexChanged(object sender, EventArgs e)
		{
			textBoxSetupWiFiPass.Text = "";
		}

		private void toolTip1_Popup(object sender, PopupEventArgs e)
		{

		}
    }
}
