namespace PelleRio
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxRssi = new System.Windows.Forms.CheckBox();
            this.imageListWifi = new System.Windows.Forms.ImageList(this.components);
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonReadSetup = new System.Windows.Forms.Button();
            this.groupBoxNetworkSettings = new System.Windows.Forms.GroupBox();
            this.tabControlNetworkSettings = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.radioSetupDhcp = new System.Windows.Forms.RadioButton();
            this.radioSetupManualIp = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxSetupServer = new System.Windows.Forms.TextBox();
            this.labelSetupServer = new System.Windows.Forms.Label();
            this.textBoxSetupGateway = new System.Windows.Forms.TextBox();
            this.labelSetupGateway = new System.Windows.Forms.Label();
            this.textBoxSetupNetmask = new System.Windows.Forms.TextBox();
            this.labelSetupNetmask = new System.Windows.Forms.Label();
            this.textBoxSetupIPAddress = new System.Windows.Forms.TextBox();
            this.labelSetupIPAddress = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comboBoxSetupWiFiSSID = new System.Windows.Forms.ComboBox();
            this.checkBoxShow = new System.Windows.Forms.CheckBox();
            this.checkBoxWiFiKeepOn = new System.Windows.Forms.CheckBox();
            this.checkBoxWiFiSmartAP = new System.Windows.Forms.CheckBox();
            this.textBoxSetupWiFiPass = new System.Windows.Forms.TextBox();
            this.checkBoxWiFiEnable = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.radioSetupWiFiDhcp = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.radioSetupWiFiManualIp = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxSetupWiFiServer = new System.Windows.Forms.TextBox();
            this.labelSetupWiFiServer = new System.Windows.Forms.Label();
            this.textBoxSetupWiFiGateway = new System.Windows.Forms.TextBox();
            this.labelSetupWiFiGateway = new System.Windows.Forms.Label();
            this.textBoxSetupWiFiNetmask = new System.Windows.Forms.TextBox();
            this.labelSetupWiFiNetmask = new System.Windows.Forms.Label();
            this.textBoxSetupWiFiIPAddress = new System.Windows.Forms.TextBox();
            this.labelSetupWiFiIPAddress = new System.Windows.Forms.Label();
            this.buttonWriteSetup = new System.Windows.Forms.Button();
            this.buttonErase = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxSerial = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonReboot = new System.Windows.Forms.Button();
            this.groupBoxDevices = new System.Windows.Forms.GroupBox();
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.linkStatus = new System.Windows.Forms.LinkLabel();
            this.linkVendor = new System.Windows.Forms.LinkLabel();
            this.bkgndWorkerWifiSearch = new System.ComponentModel.BackgroundWorker();
            this.bkgndWorkerRssi = new System.ComponentModel.BackgroundWorker();
            this.pictureBoxConnection = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelContent.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxNetworkSettings.SuspendLayout();
            this.tabControlNetworkSettings.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.Controls.Add(this.groupBox2);
            this.panelContent.Controls.Add(this.groupBoxDevices);
            this.panelContent.Location = new System.Drawing.Point(-10, 48);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(459, 466);
            this.panelContent.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxRssi);
            this.groupBox2.Controls.Add(this.buttonUpdate);
            this.groupBox2.Controls.Add(this.textBoxVersion);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.buttonReadSetup);
            this.groupBox2.Controls.Add(this.groupBoxNetworkSettings);
            this.groupBox2.Controls.Add(this.textBoxSerial);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.buttonReboot);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.groupBox2.Location = new System.Drawing.Point(187, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 454);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Device";
            // 
            // checkBoxRssi
            // 
            this.checkBoxRssi.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxRssi.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.checkBoxRssi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxRssi.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.checkBoxRssi.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.checkBoxRssi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.checkBoxRssi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.checkBoxRssi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRssi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxRssi.ImageIndex = 0;
            this.checkBoxRssi.ImageList = this.imageListWifi;
            this.checkBoxRssi.Location = new System.Drawing.Point(208, 70);
            this.checkBoxRssi.Name = "checkBoxRssi";
            this.checkBoxRssi.Size = new System.Drawing.Size(44, 23);
            this.checkBoxRssi.TabIndex = 3;
            this.checkBoxRssi.Text = " ";
            this.checkBoxRssi.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolTip.SetToolTip(this.checkBoxRssi, "WiFi signal strength");
            this.checkBoxRssi.UseMnemonic = false;
            this.checkBoxRssi.UseVisualStyleBackColor = false;
            this.checkBoxRssi.CheckedChanged += new System.EventHandler(this.checkBoxRssi_CheckedChanged);
            // 
            // imageListWifi
            // 
            this.imageListWifi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWifi.ImageStream")));
            this.imageListWifi.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListWifi.Images.SetKeyName(0, "A_wifi0.png");
            this.imageListWifi.Images.SetKeyName(1, "A_wifi1.png");
            this.imageListWifi.Images.SetKeyName(2, "A_wifi2.png");
            this.imageListWifi.Images.SetKeyName(3, "A_wifi3.png");
            this.imageListWifi.Images.SetKeyName(4, "A_wifi4.png");
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackColor = System.Drawing.Color.White;
            this.buttonUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUpdate.Enabled = false;
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonUpdate.Location = new System.Drawing.Point(141, 70);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(62, 23);
            this.buttonUpdate.TabIndex = 8;
            this.buttonUpdate.Text = "Update";
            this.toolTip.SetToolTip(this.buttonUpdate, "Update device firmware");
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxVersion.Location = new System.Drawing.Point(172, 32);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(80, 20);
            this.textBoxVersion.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.label13.Location = new System.Drawing.Point(124, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Version";
            // 
            // buttonReadSetup
            // 
            this.buttonReadSetup.BackColor = System.Drawing.Color.White;
            this.buttonReadSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReadSetup.Enabled = false;
            this.buttonReadSetup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonReadSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonReadSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonReadSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReadSetup.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonReadSetup.Location = new System.Drawing.Point(7, 70);
            this.buttonReadSetup.Name = "buttonReadSetup";
            this.buttonReadSetup.Size = new System.Drawing.Size(62, 23);
            this.buttonReadSetup.TabIndex = 4;
            this.buttonReadSetup.Text = "Read";
            this.toolTip.SetToolTip(this.buttonReadSetup, "Read device settings");
            this.buttonReadSetup.UseVisualStyleBackColor = false;
            this.buttonReadSetup.Click += new System.EventHandler(this.buttonReadSetup_Click);
            // 
            // groupBoxNetworkSettings
            // 
            this.groupBoxNetworkSettings.Controls.Add(this.tabControlNetworkSettings);
            this.groupBoxNetworkSettings.Controls.Add(this.buttonWriteSetup);
            this.groupBoxNetworkSettings.Controls.Add(this.buttonErase);
            this.groupBoxNetworkSettings.Controls.Add(this.label14);
            this.groupBoxNetworkSettings.Enabled = false;
            this.groupBoxNetworkSettings.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.groupBoxNetworkSettings.Location = new System.Drawing.Point(7, 110);
            this.groupBoxNetworkSettings.Name = "groupBoxNetworkSettings";
            this.groupBoxNetworkSettings.Size = new System.Drawing.Size(245, 338);
            this.groupBoxNetworkSettings.TabIndex = 7;
            this.groupBoxNetworkSettings.TabStop = false;
            this.groupBoxNetworkSettings.Text = "Settings";
            // 
            // tabControlNetworkSettings
            // 
            this.tabControlNetworkSettings.Controls.Add(this.tabPage1);
            this.tabControlNetworkSettings.Controls.Add(this.tabPage2);
            this.tabControlNetworkSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlNetworkSettings.Location = new System.Drawing.Point(9, 19);
            this.tabControlNetworkSettings.Name = "tabControlNetworkSettings";
            this.tabControlNetworkSettings.SelectedIndex = 0;
            this.tabControlNetworkSettings.Size = new System.Drawing.Size(230, 280);
            this.tabControlNetworkSettings.TabIndex = 0;
            this.tabControlNetworkSettings.Visible = false;
            this.tabControlNetworkSettings.SelectedIndexChanged += new System.EventHandler(this.tabControlNetworkSettings_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.radioSetupDhcp);
            this.tabPage1.Controls.Add(this.radioSetupManualIp);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(222, 254);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ethernet";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // radioSetupDhcp
            // 
            this.radioSetupDhcp.AutoSize = true;
            this.radioSetupDhcp.Checked = true;
            this.radioSetupDhcp.Location = new System.Drawing.Point(14, 10);
            this.radioSetupDhcp.Name = "radioSetupDhcp";
            this.radioSetupDhcp.Size = new System.Drawing.Size(188, 17);
            this.radioSetupDhcp.TabIndex = 0;
            this.radioSetupDhcp.TabStop = true;
            this.radioSetupDhcp.Text = "Obtain an IP address automatically";
            this.radioSetupDhcp.UseVisualStyleBackColor = true;
            // 
            // radioSetupManualIp
            // 
            this.radioSetupManualIp.AutoSize = true;
            this.radioSetupManualIp.Location = new System.Drawing.Point(14, 30);
            this.radioSetupManualIp.Name = "radioSetupManualIp";
            this.radioSetupManualIp.Size = new System.Drawing.Size(159, 17);
            this.radioSetupManualIp.TabIndex = 1;
            this.radioSetupManualIp.Text = "Use the following IP address";
            this.radioSetupManualIp.UseVisualStyleBackColor = true;
            this.radioSetupManualIp.CheckedChanged += new System.EventHandler(this.radioSetupManualIp_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxSetupServer);
            this.groupBox1.Controls.Add(this.labelSetupServer);
            this.groupBox1.Controls.Add(this.textBoxSetupGateway);
            this.groupBox1.Controls.Add(this.labelSetupGateway);
            this.groupBox1.Controls.Add(this.textBoxSetupNetmask);
            this.groupBox1.Controls.Add(this.labelSetupNetmask);
            this.groupBox1.Controls.Add(this.textBoxSetupIPAddress);
            this.groupBox1.Controls.Add(this.labelSetupIPAddress);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 130);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // textBoxSetupServer
            // 
            this.textBoxSetupServer.Enabled = false;
            this.textBoxSetupServer.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupServer.Location = new System.Drawing.Point(90, 99);
            this.textBoxSetupServer.Name = "textBoxSetupServer";
            this.textBoxSetupServer.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupServer.TabIndex = 7;
            // 
            // labelSetupServer
            // 
            this.labelSetupServer.AutoSize = true;
            this.labelSetupServer.Enabled = false;
            this.labelSetupServer.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupServer.Location = new System.Drawing.Point(11, 102);
            this.labelSetupServer.Name = "labelSetupServer";
            this.labelSetupServer.Size = new System.Drawing.Size(64, 13);
            this.labelSetupServer.TabIndex = 6;
            this.labelSetupServer.Text = "DNS Server";
            // 
            // textBoxSetupGateway
            // 
            this.textBoxSetupGateway.Enabled = false;
            this.textBoxSetupGateway.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupGateway.Location = new System.Drawing.Point(90, 73);
            this.textBoxSetupGateway.Name = "textBoxSetupGateway";
            this.textBoxSetupGateway.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupGateway.TabIndex = 5;
            // 
            // labelSetupGateway
            // 
            this.labelSetupGateway.AutoSize = true;
            this.labelSetupGateway.Enabled = false;
            this.labelSetupGateway.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupGateway.Location = new System.Drawing.Point(11, 76);
            this.labelSetupGateway.Name = "labelSetupGateway";
            this.labelSetupGateway.Size = new System.Drawing.Size(49, 13);
            this.labelSetupGateway.TabIndex = 4;
            this.labelSetupGateway.Text = "Gateway";
            // 
            // textBoxSetupNetmask
            // 
            this.textBoxSetupNetmask.Enabled = false;
            this.textBoxSetupNetmask.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupNetmask.Location = new System.Drawing.Point(90, 47);
            this.textBoxSetupNetmask.Name = "textBoxSetupNetmask";
            this.textBoxSetupNetmask.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupNetmask.TabIndex = 3;
            // 
            // labelSetupNetmask
            // 
            this.labelSetupNetmask.AutoSize = true;
            this.labelSetupNetmask.Enabled = false;
            this.labelSetupNetmask.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupNetmask.Location = new System.Drawing.Point(11, 50);
            this.labelSetupNetmask.Name = "labelSetupNetmask";
            this.labelSetupNetmask.Size = new System.Drawing.Size(49, 13);
            this.labelSetupNetmask.TabIndex = 2;
            this.labelSetupNetmask.Text = "Netmask";
            // 
            // textBoxSetupIPAddress
            // 
            this.textBoxSetupIPAddress.Enabled = false;
            this.textBoxSetupIPAddress.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupIPAddress.Location = new System.Drawing.Point(90, 21);
            this.textBoxSetupIPAddress.Name = "textBoxSetupIPAddress";
            this.textBoxSetupIPAddress.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupIPAddress.TabIndex = 1;
            // 
            // labelSetupIPAddress
            // 
            this.labelSetupIPAddress.AutoSize = true;
            this.labelSetupIPAddress.Enabled = false;
            this.labelSetupIPAddress.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupIPAddress.Location = new System.Drawing.Point(11, 24);
            this.labelSetupIPAddress.Name = "labelSetupIPAddress";
            this.labelSetupIPAddress.Size = new System.Drawing.Size(57, 13);
            this.labelSetupIPAddress.TabIndex = 0;
            this.labelSetupIPAddress.Text = "IP address";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBoxSetupWiFiSSID);
            this.tabPage2.Controls.Add(this.checkBoxShow);
            this.tabPage2.Controls.Add(this.checkBoxWiFiKeepOn);
            this.tabPage2.Controls.Add(this.checkBoxWiFiSmartAP);
            this.tabPage2.Controls.Add(this.textBoxSetupWiFiPass);
            this.tabPage2.Controls.Add(this.checkBoxWiFiEnable);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.radioSetupWiFiDhcp);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.radioSetupWiFiManualIp);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(222, 254);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "WiFi";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // comboBoxSetupWiFiSSID
            // 
            this.comboBoxSetupWiFiSSID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSetupWiFiSSID.FormattingEnabled = true;
            this.comboBoxSetupWiFiSSID.ItemHeight = 15;
            this.comboBoxSetupWiFiSSID.Location = new System.Drawing.Point(65, 35);
            this.comboBoxSetupWiFiSSID.MaxLength = 32;
            this.comboBoxSetupWiFiSSID.Name = "comboBoxSetupWiFiSSID";
            this.comboBoxSetupWiFiSSID.Size = new System.Drawing.Size(141, 21);
            this.comboBoxSetupWiFiSSID.Sorted = true;
            this.comboBoxSetupWiFiSSID.TabIndex = 1;
            this.comboBoxSetupWiFiSSID.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSetupWiFiSSID_DrawItem);
            this.comboBoxSetupWiFiSSID.DropDown += new System.EventHandler(this.comboBoxSetupWiFiSSID_DropDown);
            this.comboBoxSetupWiFiSSID.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.comboBoxSetupWiFiSSID_MeasureItem);
            this.comboBoxSetupWiFiSSID.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupWiFiSSID_SelectedIndexChanged);
            // 
            // checkBoxShow
            // 
            this.checkBoxShow.AutoSize = true;
            this.checkBoxShow.Location = new System.Drawing.Point(171, 63);
            this.checkBoxShow.Name = "checkBoxShow";
            this.checkBoxShow.Size = new System.Drawing.Size(53, 17);
            this.checkBoxShow.TabIndex = 7;
            this.checkBoxShow.Text = "Show";
            this.checkBoxShow.UseVisualStyleBackColor = true;
            this.checkBoxShow.CheckedChanged += new System.EventHandler(this.checkBoxShow_CheckedChanged);
            // 
            // checkBoxWiFiKeepOn
            // 
            this.checkBoxWiFiKeepOn.AutoSize = true;
            this.checkBoxWiFiKeepOn.Location = new System.Drawing.Point(154, 11);
            this.checkBoxWiFiKeepOn.Name = "checkBoxWiFiKeepOn";
            this.checkBoxWiFiKeepOn.Size = new System.Drawing.Size(68, 17);
            this.checkBoxWiFiKeepOn.TabIndex = 2;
            this.checkBoxWiFiKeepOn.Text = "Keep On";
            this.checkBoxWiFiKeepOn.UseVisualStyleBackColor = true;
            this.checkBoxWiFiKeepOn.Visible = false;
            // 
            // checkBoxWiFiSmartAP
            // 
            this.checkBoxWiFiSmartAP.AutoSize = true;
            this.checkBoxWiFiSmartAP.Location = new System.Drawing.Point(69, 11);
            this.checkBoxWiFiSmartAP.Name = "checkBoxWiFiSmartAP";
            this.checkBoxWiFiSmartAP.Size = new System.Drawing.Size(86, 17);
            this.checkBoxWiFiSmartAP.TabIndex = 1;
            this.checkBoxWiFiSmartAP.Text = "Smart Config";
            this.checkBoxWiFiSmartAP.UseVisualStyleBackColor = true;
            this.checkBoxWiFiSmartAP.Visible = false;
            // 
            // textBoxSetupWiFiPass
            // 
            this.textBoxSetupWiFiPass.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupWiFiPass.Location = new System.Drawing.Point(65, 61);
            this.textBoxSetupWiFiPass.MaxLength = 64;
            this.textBoxSetupWiFiPass.Name = "textBoxSetupWiFiPass";
            this.textBoxSetupWiFiPass.PasswordChar = '●';
            this.textBoxSetupWiFiPass.Size = new System.Drawing.Size(102, 20);
            this.textBoxSetupWiFiPass.TabIndex = 6;
            // 
            // checkBoxWiFiEnable
            // 
            this.checkBoxWiFiEnable.AutoSize = true;
            this.checkBoxWiFiEnable.Location = new System.Drawing.Point(12, 11);
            this.checkBoxWiFiEnable.Name = "checkBoxWiFiEnable";
            this.checkBoxWiFiEnable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxWiFiEnable.TabIndex = 0;
            this.checkBoxWiFiEnable.Text = "Enable";
            this.checkBoxWiFiEnable.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.label11.Location = new System.Drawing.Point(8, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Password";
            // 
            // radioSetupWiFiDhcp
            // 
            this.radioSetupWiFiDhcp.AutoSize = true;
            this.radioSetupWiFiDhcp.Checked = true;
            this.radioSetupWiFiDhcp.Location = new System.Drawing.Point(14, 94);
            this.radioSetupWiFiDhcp.Name = "radioSetupWiFiDhcp";
            this.radioSetupWiFiDhcp.Size = new System.Drawing.Size(188, 17);
            this.radioSetupWiFiDhcp.TabIndex = 8;
            this.radioSetupWiFiDhcp.TabStop = true;
            this.radioSetupWiFiDhcp.Text = "Obtain an IP address automatically";
            this.radioSetupWiFiDhcp.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.label12.Location = new System.Drawing.Point(8, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "SSID";
            // 
            // radioSetupWiFiManualIp
            // 
            this.radioSetupWiFiManualIp.AutoSize = true;
            this.radioSetupWiFiManualIp.Location = new System.Drawing.Point(14, 116);
            this.radioSetupWiFiManualIp.Name = "radioSetupWiFiManualIp";
            this.radioSetupWiFiManualIp.Size = new System.Drawing.Size(159, 17);
            this.radioSetupWiFiManualIp.TabIndex = 9;
            this.radioSetupWiFiManualIp.Text = "Use the following IP address";
            this.radioSetupWiFiManualIp.UseVisualStyleBackColor = true;
            this.radioSetupWiFiManualIp.CheckedChanged += new System.EventHandler(this.radioSetupWiFiManualIp_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxSetupWiFiServer);
            this.groupBox3.Controls.Add(this.labelSetupWiFiServer);
            this.groupBox3.Controls.Add(this.textBoxSetupWiFiGateway);
            this.groupBox3.Controls.Add(this.labelSetupWiFiGateway);
            this.groupBox3.Controls.Add(this.textBoxSetupWiFiNetmask);
            this.groupBox3.Controls.Add(this.labelSetupWiFiNetmask);
            this.groupBox3.Controls.Add(this.textBoxSetupWiFiIPAddress);
            this.groupBox3.Controls.Add(this.labelSetupWiFiIPAddress);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.groupBox3.Location = new System.Drawing.Point(8, 118);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(206, 129);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // textBoxSetupWiFiServer
            // 
            this.textBoxSetupWiFiServer.Enabled = false;
            this.textBoxSetupWiFiServer.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupWiFiServer.Location = new System.Drawing.Point(90, 99);
            this.textBoxSetupWiFiServer.Name = "textBoxSetupWiFiServer";
            this.textBoxSetupWiFiServer.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupWiFiServer.TabIndex = 7;
            // 
            // labelSetupWiFiServer
            // 
            this.labelSetupWiFiServer.AutoSize = true;
            this.labelSetupWiFiServer.Enabled = false;
            this.labelSetupWiFiServer.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupWiFiServer.Location = new System.Drawing.Point(11, 102);
            this.labelSetupWiFiServer.Name = "labelSetupWiFiServer";
            this.labelSetupWiFiServer.Size = new System.Drawing.Size(64, 13);
            this.labelSetupWiFiServer.TabIndex = 6;
            this.labelSetupWiFiServer.Text = "DNS Server";
            // 
            // textBoxSetupWiFiGateway
            // 
            this.textBoxSetupWiFiGateway.Enabled = false;
            this.textBoxSetupWiFiGateway.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupWiFiGateway.Location = new System.Drawing.Point(90, 73);
            this.textBoxSetupWiFiGateway.Name = "textBoxSetupWiFiGateway";
            this.textBoxSetupWiFiGateway.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupWiFiGateway.TabIndex = 5;
            // 
            // labelSetupWiFiGateway
            // 
            this.labelSetupWiFiGateway.AutoSize = true;
            this.labelSetupWiFiGateway.Enabled = false;
            this.labelSetupWiFiGateway.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupWiFiGateway.Location = new System.Drawing.Point(11, 76);
            this.labelSetupWiFiGateway.Name = "labelSetupWiFiGateway";
            this.labelSetupWiFiGateway.Size = new System.Drawing.Size(49, 13);
            this.labelSetupWiFiGateway.TabIndex = 4;
            this.labelSetupWiFiGateway.Text = "Gateway";
            // 
            // textBoxSetupWiFiNetmask
            // 
            this.textBoxSetupWiFiNetmask.Enabled = false;
            this.textBoxSetupWiFiNetmask.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupWiFiNetmask.Location = new System.Drawing.Point(90, 47);
            this.textBoxSetupWiFiNetmask.Name = "textBoxSetupWiFiNetmask";
            this.textBoxSetupWiFiNetmask.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupWiFiNetmask.TabIndex = 3;
            // 
            // labelSetupWiFiNetmask
            // 
            this.labelSetupWiFiNetmask.AutoSize = true;
            this.labelSetupWiFiNetmask.Enabled = false;
            this.labelSetupWiFiNetmask.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupWiFiNetmask.Location = new System.Drawing.Point(11, 50);
            this.labelSetupWiFiNetmask.Name = "labelSetupWiFiNetmask";
            this.labelSetupWiFiNetmask.Size = new System.Drawing.Size(49, 13);
            this.labelSetupWiFiNetmask.TabIndex = 2;
            this.labelSetupWiFiNetmask.Text = "Netmask";
            // 
            // textBoxSetupWiFiIPAddress
            // 
            this.textBoxSetupWiFiIPAddress.Enabled = false;
            this.textBoxSetupWiFiIPAddress.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSetupWiFiIPAddress.Location = new System.Drawing.Point(90, 21);
            this.textBoxSetupWiFiIPAddress.Name = "textBoxSetupWiFiIPAddress";
            this.textBoxSetupWiFiIPAddress.Size = new System.Drawing.Size(108, 20);
            this.textBoxSetupWiFiIPAddress.TabIndex = 1;
            // 
            // labelSetupWiFiIPAddress
            // 
            this.labelSetupWiFiIPAddress.AutoSize = true;
            this.labelSetupWiFiIPAddress.Enabled = false;
            this.labelSetupWiFiIPAddress.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.labelSetupWiFiIPAddress.Location = new System.Drawing.Point(11, 24);
            this.labelSetupWiFiIPAddress.Name = "labelSetupWiFiIPAddress";
            this.labelSetupWiFiIPAddress.Size = new System.Drawing.Size(57, 13);
            this.labelSetupWiFiIPAddress.TabIndex = 0;
            this.labelSetupWiFiIPAddress.Text = "IP address";
            // 
            // buttonWriteSetup
            // 
            this.buttonWriteSetup.BackColor = System.Drawing.Color.White;
            this.buttonWriteSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWriteSetup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonWriteSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonWriteSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonWriteSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWriteSetup.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonWriteSetup.Location = new System.Drawing.Point(175, 305);
            this.buttonWriteSetup.Name = "buttonWriteSetup";
            this.buttonWriteSetup.Size = new System.Drawing.Size(60, 23);
            this.buttonWriteSetup.TabIndex = 1;
            this.buttonWriteSetup.Text = "Save";
            this.toolTip.SetToolTip(this.buttonWriteSetup, "Save settings");
            this.buttonWriteSetup.UseVisualStyleBackColor = false;
            this.buttonWriteSetup.Click += new System.EventHandler(this.buttonWriteSetup_Click);
            // 
            // buttonErase
            // 
            this.buttonErase.BackColor = System.Drawing.Color.White;
            this.buttonErase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonErase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonErase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonErase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonErase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonErase.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonErase.Location = new System.Drawing.Point(108, 305);
            this.buttonErase.Name = "buttonErase";
            this.buttonErase.Size = new System.Drawing.Size(60, 23);
            this.buttonErase.TabIndex = 0;
            this.buttonErase.Text = "Default";
            this.toolTip.SetToolTip(this.buttonErase, "Set default settings");
            this.buttonErase.UseVisualStyleBackColor = false;
            this.buttonErase.Click += new System.EventHandler(this.buttonErase_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(181, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Click READ to load network settings.";
            // 
            // textBoxSerial
            // 
            this.textBoxSerial.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxSerial.Location = new System.Drawing.Point(50, 32);
            this.textBoxSerial.Name = "textBoxSerial";
            this.textBoxSerial.ReadOnly = true;
            this.textBoxSerial.Size = new System.Drawing.Size(60, 20);
            this.textBoxSerial.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.label1.Location = new System.Drawing.Point(6, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unit ID";
            // 
            // buttonReboot
            // 
            this.buttonReboot.BackColor = System.Drawing.Color.White;
            this.buttonReboot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonReboot.Enabled = false;
            this.buttonReboot.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonReboot.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonReboot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(200, 220, 245);
            this.buttonReboot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReboot.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.buttonReboot.Location = new System.Drawing.Point(74, 70);
            this.buttonReboot.Name = "buttonReboot";
            this.buttonReboot.Size = new System.Drawing.Size(62, 23);
            this.buttonReboot.TabIndex = 5;
            this.buttonReboot.Text = "Reboot";
            this.toolTip.SetToolTip(this.buttonReboot, "Reboot device");
            this.buttonReboot.UseVisualStyleBackColor = false;
            this.buttonReboot.Click += new System.EventHandler(this.buttonReboot_Click);
            // 
            // groupBoxDevices
            // 
            this.groupBoxDevices.Controls.Add(this.listViewDevices);
            this.groupBoxDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxDevices.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.groupBoxDevices.Location = new System.Drawing.Point(18, 9);
            this.groupBoxDevices.Name = "groupBoxDevices";
            this.groupBoxDevices.Size = new System.Drawing.Size(162, 454);
            this.groupBoxDevices.TabIndex = 0;
            this.groupBoxDevices.TabStop = false;
            this.groupBoxDevices.Text = "Devices";
            // 
            // listViewDevices
            // 
            this.listViewDevices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewDevices.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.listViewDevices.HideSelection = false;
            this.listViewDevices.Location = new System.Drawing.Point(9, 19);
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.Size = new System.Drawing.Size(142, 429);
            this.listViewDevices.TabIndex = 0;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.List;
            this.listViewDevices.SelectedIndexChanged += new System.EventHandler(this.listViewDevices_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(199, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "IP address";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.ForeColor = System.Drawing.Color.FromArgb(27, 80, 131);
            this.textBoxIPAddress.Location = new System.Drawing.Point(261, 14);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(102, 20);
            this.textBoxIPAddress.TabIndex = 2;
            // 
            // buttonScan
            // 
            this.buttonScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonScan.ForeColor = System.Drawing.Color.White;
            this.buttonScan.Location = new System.Drawing.Point(12, 13);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(61, 23);
            this.buttonScan.TabIndex = 0;
            this.buttonScan.Text = "Scan";
            this.toolTip.SetToolTip(this.buttonScan, "Scan devices");
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConnect.ForeColor = System.Drawing.Color.White;
            this.buttonConnect.Location = new System.Drawing.Point(372, 13);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(61, 23);
            this.buttonConnect.TabIndex = 3;
            this.buttonConnect.Text = "Connect";
            this.toolTip.SetToolTip(this.buttonConnect, "Connect to device");
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(12, 523);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(66, 13);
            this.labelStatus.TabIndex = 16;
            this.labelStatus.Text = "Version x.x.x";
            // 
            // linkStatus
            // 
            this.linkStatus.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkStatus.AutoSize = true;
            this.linkStatus.ForeColor = System.Drawing.Color.White;
            this.linkStatus.LinkColor = System.Drawing.Color.LightGray;
            this.linkStatus.Location = new System.Drawing.Point(359, 523);
            this.linkStatus.Name = "linkStatus";
            this.linkStatus.Size = new System.Drawing.Size(64, 13);
            this.linkStatus.TabIndex = 17;
            this.linkStatus.TabStop = true;
            this.linkStatus.Text = "Ralrilix  ";
            this.linkStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkStatus.VisitedLinkColor = System.Drawing.Color.LightGray;
            this.linkStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkStatus_LinkClicked);
            // 
            // linkVendor
            // 
            this.linkVendor.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkVendor.AutoSize = true;
            this.linkVendor.ForeColor = System.Drawing.Color.White;
            this.linkVendor.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.linkVendor.LinkColor = System.Drawing.Color.LightGray;
            this.linkVendor.Location = new System.Drawing.Point(92, 523);
            this.linkVendor.Name = "linkVendor";
            this.linkVendor.Size = new System.Drawing.Size(78, 13);
            this.linkVendor.TabIndex = 18;
            this.linkVendor.Text = "by Ralrilix  ";
            this.linkVendor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkVendor.VisitedLinkColor = System.Drawing.Color.LightGray;
            this.linkVendor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVendor_LinkClicked);
            // 
            // bkgndWorkerWifiSearch
            // 
            this.bkgndWorkerWifiSearch.WorkerSupportsCancellation = true;
            this.bkgndWorkerWifiSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgndWorkerWifiSearch_DoWork);
            this.bkgndWorkerWifiSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgndWorkerWifiSearch_RunWorkerCompleted);
            // 
            // bkgndWorkerRssi
            // 
            this.bkgndWorkerRssi.WorkerReportsProgress = true;
            this.bkgndWorkerRssi.WorkerSupportsCancellation = true;
            this.bkgndWorkerRssi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgndWorkerRssi_DoWork);
            this.bkgndWorkerRssi.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkgndWorkerRssi_ProgressChanged);
            this.bkgndWorkerRssi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkgndWorkerRssi_RunWorkerCompleted);
            // 
            // pictureBoxConnection
            // 
            this.pictureBoxConnection.Image = global::PelleRio.Properties.Resources.connection_off;
            this.pictureBoxConnection.Location = new System.Drawing.Point(79, 10);
            this.pictureBoxConnection.Name = "pictureBoxConnection";
            this.pictureBoxConnection.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxConnection.TabIndex = 15;
            this.pictureBoxConnection.TabStop = false;
            this.pictureBoxConnection.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(14, 90, 134);
            this.ClientSize = new System.Drawing.Size(445, 545);
            this.Controls.Add(this.linkVendor);
            this.Controls.Add(this.linkStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.pictureBoxConnection);
            this.Controls.Add(this.buttonScan);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.textBoxIPAddress);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ralrilix  ";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.panelContent.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxNetworkSettings.ResumeLayout(false);
            this.groupBoxNetworkSettings.PerformLayout();
            this.tabControlNetworkSettings.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.GroupBox groupBoxDevices;
        private System.Windows.Forms.ListView listViewDevices;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSerial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonErase;
        private System.Windows.Forms.Button buttonReboot;
        private System.Windows.Forms.TextBox textBoxSetupServer;
        private System.Windows.Forms.Label labelSetupServer;
        private System.Windows.Forms.TextBox textBoxSetupGateway;
        private System.Windows.Forms.Label labelSetupGateway;
        private System.Windows.Forms.TextBox textBoxSetupNetmask;
        private System.Windows.Forms.Label labelSetupNetmask;
        private System.Windows.Forms.TextBox textBoxSetupIPAddress;
        private System.Windows.Forms.Label labelSetupIPAddress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.PictureBox pictureBoxConnection;
        private System.Windows.Forms.GroupBox groupBoxNetworkSettings;
        private System.Windows.Forms.RadioButton radioSetupManualIp;
        private System.Windows.Forms.RadioButton radioSetupDhcp;
        private System.Windows.Forms.Button buttonWriteSetup;
        private System.Windows.Forms.Button buttonReadSetup;
        private System.Windows.Forms.TabControl tabControlNetworkSettings;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox checkBoxWiFiEnable;
        private System.Windows.Forms.RadioButton radioSetupWiFiDhcp;
        private System.Windows.Forms.RadioButton radioSetupWiFiManualIp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxSetupWiFiServer;
        private System.Windows.Forms.Label labelSetupWiFiServer;
        private System.Windows.Forms.TextBox textBoxSetupWiFiGateway;
        private System.Windows.Forms.Label labelSetupWiFiGateway;
        private System.Windows.Forms.TextBox textBoxSetupWiFiNetmask;
        private System.Windows.Forms.Label labelSetupWiFiNetmask;
        private System.Windows.Forms.TextBox textBoxSetupWiFiIPAddress;
        private System.Windows.Forms.Label labelSetupWiFiIPAddress;
        private System.Windows.Forms.TextBox textBoxSetupWiFiPass;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxWiFiKeepOn;
        private System.Windows.Forms.CheckBox checkBoxWiFiSmartAP;
        private System.Windows.Forms.TextBox textBoxVersion;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxShow;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.LinkLabel linkStatus;
        private System.Windows.Forms.LinkLabel linkVendor;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.ComboBox comboBoxSetupWiFiSSID;
        private System.ComponentModel.BackgroundWorker bkgndWorkerWifiSearch;
        private System.Windows.Forms.ImageList imageListWifi;
        private System.Windows.Forms.CheckBox checkBoxRssi;
        private System.ComponentModel.BackgroundWorker bkgndWorkerRssi;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
