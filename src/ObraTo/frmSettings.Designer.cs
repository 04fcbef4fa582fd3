namespace ObraTo
{
    partial class frmSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.tbcSettings = new DevComponents.DotNetBar.TabControl();
            this.tcpUploading = new DevComponents.DotNetBar.TabControlPanel();
            this.grpFTP = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtFTPDirectory = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFTPDirectory = new DevComponents.DotNetBar.LabelX();
            this.txtFTPPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFTPUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFTPServer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFTPPassword = new DevComponents.DotNetBar.LabelX();
            this.lblFTPUsername = new DevComponents.DotNetBar.LabelX();
            this.lblFTPServer = new DevComponents.DotNetBar.LabelX();
            this.btnTestFTP = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveFTP = new DevComponents.DotNetBar.ButtonX();
            this.tabUpload = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpOther = new DevComponents.DotNetBar.TabControlPanel();
            this.cboWindowHotkey = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWNF2 = new DevComponents.Editors.ComboItem();
            this.cbiWNF3 = new DevComponents.Editors.ComboItem();
            this.cbiWNF4 = new DevComponents.Editors.ComboItem();
            this.cbiWNF5 = new DevComponents.Editors.ComboItem();
            this.cbiWNF6 = new DevComponents.Editors.ComboItem();
            this.cbiWNF7 = new DevComponents.Editors.ComboItem();
            this.cbiWNF8 = new DevComponents.Editors.ComboItem();
            this.cbiWNF9 = new DevComponents.Editors.ComboItem();
            this.cbiWNF10 = new DevComponents.Editors.ComboItem();
            this.cbiWNF11 = new DevComponents.Editors.ComboItem();
            this.cbiWNF12 = new DevComponents.Editors.ComboItem();
            this.lblWindow = new DevComponents.DotNetBar.LabelX();
            this.cboWebcamHotkey = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWF2 = new DevComponents.Editors.ComboItem();
            this.cbiWF3 = new DevComponents.Editors.ComboItem();
            this.cbiWF4 = new DevComponents.Editors.ComboItem();
            this.cbiWF5 = new DevComponents.Editors.ComboItem();
            this.cbiWF6 = new DevComponents.Editors.ComboItem();
            this.cbiWF7 = new DevComponents.Editors.ComboItem();
            this.cbiWF8 = new DevComponents.Editors.ComboItem();
            this.cbiWF9 = new DevComponents.Editors.ComboItem();
            this.cbiWF10 = new DevComponents.Editors.ComboItem();
            this.cbiWF11 = new DevComponents.Editors.ComboItem();
            this.cbiWF12 = new DevComponents.Editors.ComboItem();
            this.lblWebcam = new DevComponents.DotNetBar.LabelX();
            this.cboKeys = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiF2 = new DevComponents.Editors.ComboItem();
            this.cbiF3 = new DevComponents.Editors.ComboItem();
            this.cbiF4 = new DevComponents.Editors.ComboItem();
            this.cbiF5 = new DevComponents.Editors.ComboItem();
            this.cbiF6 = new DevComponents.Editors.ComboItem();
            this.cbiF7 = new DevComponents.Editors.ComboItem();
            this.cbiF8 = new DevComponents.Editors.ComboItem();
            this.cbiF9 = new DevComponents.Editors.ComboItem();
            this.cbiF10 = new DevComponents.Editors.ComboItem();
            this.cbiF11 = new DevComponents.Editors.ComboItem();
            this.cbiF12 = new DevComponents.Editors.ComboItem();
            this.lblRegion = new DevComponents.DotNetBar.LabelX();
            this.cboThemes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiOffice2007Blue = new DevComponents.Editors.ComboItem();
            this.cbiOffice2007Silver = new DevComponents.Editors.ComboItem();
            this.cbiOffice2007Black = new DevComponents.Editors.ComboItem();
            this.cbiOffice2007Vista = new DevComponents.Editors.ComboItem();
            this.cbiOffice2010Silver = new DevComponents.Editors.ComboItem();
            this.cbiOffice2010Blue = new DevComponents.Editors.ComboItem();
            this.cbiOffice2010Black = new DevComponents.Editors.ComboItem();
            this.cbiWin7Blue = new DevComponents.Editors.ComboItem();
            this.cbiMetro = new DevComponents.Editors.ComboItem();
            this.cbiVisualStudio = new DevComponents.Editors.ComboItem();
            this.cbiStandard = new DevComponents.Editors.ComboItem();
            this.cbiVisualStudioLight = new DevComponents.Editors.ComboItem();
            this.cbiVisualStudioDark = new DevComponents.Editors.ComboItem();
            this.lblTheme = new DevComponents.DotNetBar.LabelX();
            this.chbNotification = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSaveOther = new DevComponents.DotNetBar.ButtonX();
            this.chbOpenSSLink = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbOpenFTPLink = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbCheckForUpdates = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabOther = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpSettings = new DevComponents.DotNetBar.TabControlPanel();
            this.chbStartHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbStartup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtDefaultLocation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chbShowImage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSaveOtherSettings = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectDefaultLocation = new DevComponents.DotNetBar.ButtonX();
            this.lblDefaultStorage = new DevComponents.DotNetBar.LabelX();
            this.chbUploadToSS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbUploadToFTP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabSettings = new DevComponents.DotNetBar.TabItem(this.components);
            this.tcpUpdate = new DevComponents.DotNetBar.TabControlPanel();
            this.btnCheckForUpdates = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.lblServerVersion = new DevComponents.DotNetBar.LabelX();
            this.lblLatestVersion = new DevComponents.DotNetBar.LabelX();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            this.lblCurrentVersion = new DevComponents.DotNetBar.LabelX();
            this.tabUpdate = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSettings)).BeginInit();
            this.tbcSettings.SuspendLayout();
            this.tcpUploading.SuspendLayout();
            this.grpFTP.SuspendLayout();
            this.tcpOther.SuspendLayout();
            this.tcpSettings.SuspendLayout();
            this.tcpUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSettings
            // 
            this.tbcSettings.BackColor = System.Drawing.Color.Transparent;
            this.tbcSettings.CanReorderTabs = false;
            this.tbcSettings.Controls.Add(this.tcpUploading);
            this.tbcSettings.Controls.Add(this.tcpOther);
            this.tbcSettings.Controls.Add(this.tcpSettings);
            this.tbcSettings.Controls.Add(this.tcpUpdate);
            this.tbcSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcSettings.ForeColor = System.Drawing.Color.Black;
            this.tbcSettings.Location = new System.Drawing.Point(0, 0);
            this.tbcSettings.Name = "tbcSettings";
            this.tbcSettings.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbcSettings.SelectedTabIndex = 0;
            this.tbcSettings.Size = new System.Drawing.Size(324, 276);
            this.tbcSettings.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tbcSettings.TabIndex = 0;
            this.tbcSettings.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tbcSettings.Tabs.Add(this.tabUpload);
            this.tbcSettings.Tabs.Add(this.tabSettings);
            this.tbcSettings.Tabs.Add(this.tabOther);
            this.tbcSettings.Tabs.Add(this.tabUpdate);
            // 
            // tcpUploading
            // 
            this.tcpUploading.Controls.Add(this.grpFTP);
            this.tcpUploading.Controls.Add(this.btnTestFTP);
            this.tcpUploading.Controls.Add(this.btnSaveFTP);
            this.tcpUploading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpUploading.Location = new System.Drawing.Point(0, 27);
            this.tcpUploading.Name = "tcpUploading";
            this.tcpUploading.Padding = new System.Windows.Forms.Padding(1);
            this.tcpUploading.Size = new System.Drawing.Size(324, 249);
            this.tcpUploading.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tcpUploading.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tcpUploading.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpUploading.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tcpUploading.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpUploading.Style.GradientAngle = 90;
            this.tcpUploading.TabIndex = 2;
            this.tcpUploading.TabItem = this.tabUpload;
            // 
            // grpFTP
            // 
            this.grpFTP.BackColor = System.Drawing.Color.Transparent;
            this.grpFTP.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpFTP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpFTP.Controls.Add(this.txtFTPDirectory);
            this.grpFTP.Controls.Add(this.lblFTPDirectory);
            this.grpFTP.Controls.Add(this.txtFTPPassword);
            this.grpFTP.Controls.Add(this.txtFTPUsername);
            this.grpFTP.Controls.Add(this.txtFTPServer);
            this.grpFTP.Controls.Add(this.lblFTPPassword);
            this.grpFTP.Controls.Add(this.lblFTPUsername);
            this.grpFTP.Controls.Add(this.lblFTPServer);
            this.grpFTP.Location = new System.Drawing.Point(22, 61);
            this.grpFTP.Name = "grpFTP";
            this.grpFTP.Size = new System.Drawing.Size(281, 127);
            this.grpFTP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpFTP.Style.BackColorGradientAngle = 90;
            this.grpFTP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpFTP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFTP.Style.BorderBottomWidth = 1;
            this.grpFTP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpFTP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFTP.Style.BorderLeftWidth = 1;
            this.grpFTP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFTP.Style.BorderRightWidth = 1;
            this.grpFTP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpFTP.Style.BorderTopWidth = 1;
            this.grpFTP.Style.CornerDiameter = 4;
            this.grpFTP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpFTP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpFTP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpFTP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpFTP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFTP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpFTP.TabIndex = 0;
            this.grpFTP.Text = "FTP Settings";
            // 
            // txtFTPDirectory
            // 
            this.txtFTPDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFTPDirectory.Border.Class = "TextBoxBorder";
            this.txtFTPDirectory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFTPDirectory.ForeColor = System.Drawing.Color.Black;
            this.txtFTPDirectory.Location = new System.Drawing.Point(71, 81);
            this.txtFTPDirectory.Name = "txtFTPDirectory";
            this.txtFTPDirectory.Size = new System.Drawing.Size(201, 20);
            this.txtFTPDirectory.TabIndex = 4;
            this.txtFTPDirectory.Text = "/";
            // 
            // lblFTPDirectory
            // 
            this.lblFTPDirectory.AutoSize = true;
            this.lblFTPDirectory.BackColor = System.Drawing.Color.Transparent;
            this.lblFTPDirectory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFTPDirectory.Location = new System.Drawing.Point(3, 82);
            this.lblFTPDirectory.Name = "lblFTPDirectory";
            this.lblFTPDirectory.Size = new System.Drawing.Size(37, 15);
            this.lblFTPDirectory.TabIndex = 5;
            this.lblFTPDirectory.Text = "Folder:";
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFTPPassword.Border.Class = "TextBoxBorder";
            this.txtFTPPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFTPPassword.ForeColor = System.Drawing.Color.Black;
            this.txtFTPPassword.Location = new System.Drawing.Point(71, 55);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.PasswordChar = '●';
            this.txtFTPPassword.Size = new System.Drawing.Size(201, 20);
            this.txtFTPPassword.TabIndex = 3;
            this.txtFTPPassword.UseSystemPasswordChar = true;
            // 
            // txtFTPUsername
            // 
            this.txtFTPUsername.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFTPUsername.Border.Class = "TextBoxBorder";
            this.txtFTPUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFTPUsername.ForeColor = System.Drawing.Color.Black;
            this.txtFTPUsername.Location = new System.Drawing.Point(71, 29);
            this.txtFTPUsername.Name = "txtFTPUsername";
            this.txtFTPUsername.Size = new System.Drawing.Size(201, 20);
            this.txtFTPUsername.TabIndex = 2;
            // 
            // txtFTPServer
            // 
            this.txtFTPServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFTPServer.Border.Class = "TextBoxBorder";
            this.txtFTPServer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFTPServer.ForeColor = System.Drawing.Color.Black;
            this.txtFTPServer.Location = new System.Drawing.Point(71, 3);
            this.txtFTPServer.Name = "txtFTPServer";
            this.txtFTPServer.Size = new System.Drawing.Size(201, 20);
            this.txtFTPServer.TabIndex = 1;
            this.txtFTPServer.Text = "ftp://";
            // 
            // lblFTPPassword
            // 
            this.lblFTPPassword.AutoSize = true;
            this.lblFTPPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblFTPPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFTPPassword.Location = new System.Drawing.Point(3, 56);
            this.lblFTPPassword.Name = "lblFTPPassword";
            this.lblFTPPassword.Size = new System.Drawing.Size(54, 15);
            this.lblFTPPassword.TabIndex = 4;
            this.lblFTPPassword.Text = "Password:";
            // 
            // lblFTPUsername
            // 
            this.lblFTPUsername.AutoSize = true;
            this.lblFTPUsername.BackColor = System.Drawing.Color.Transparent;
            this.lblFTPUsername.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFTPUsername.Location = new System.Drawing.Point(3, 30);
            this.lblFTPUsername.Name = "lblFTPUsername";
            this.lblFTPUsername.Size = new System.Drawing.Size(56, 15);
            this.lblFTPUsername.TabIndex = 2;
            this.lblFTPUsername.Text = "Username:";
            // 
            // lblFTPServer
            // 
            this.lblFTPServer.AutoSize = true;
            this.lblFTPServer.BackColor = System.Drawing.Color.Transparent;
            this.lblFTPServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFTPServer.Location = new System.Drawing.Point(3, 4);
            this.lblFTPServer.Name = "lblFTPServer";
            this.lblFTPServer.Size = new System.Drawing.Size(62, 15);
            this.lblFTPServer.TabIndex = 0;
            this.lblFTPServer.Text = "FTP Server:";
            // 
            // btnTestFTP
            // 
            this.btnTestFTP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTestFTP.BackColor = System.Drawing.Color.Transparent;
            this.btnTestFTP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTestFTP.Location = new System.Drawing.Point(156, 214);
            this.btnTestFTP.Name = "btnTestFTP";
            this.btnTestFTP.Size = new System.Drawing.Size(75, 23);
            this.btnTestFTP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTestFTP.TabIndex = 5;
            this.btnTestFTP.Text = "Test";
            this.btnTestFTP.Click += new System.EventHandler(this.btnTestFTP_Click);
            // 
            // btnSaveFTP
            // 
            this.btnSaveFTP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFTP.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveFTP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveFTP.Location = new System.Drawing.Point(237, 214);
            this.btnSaveFTP.Name = "btnSaveFTP";
            this.btnSaveFTP.Size = new System.Drawing.Size(75, 23);
            this.btnSaveFTP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveFTP.TabIndex = 6;
            this.btnSaveFTP.Text = "Save";
            this.btnSaveFTP.Click += new System.EventHandler(this.btnSaveFTP_Click);
            // 
            // tabUpload
            // 
            this.tabUpload.AttachedControl = this.tcpUploading;
            this.tabUpload.Icon = ((System.Drawing.Icon)(resources.GetObject("tabUpload.Icon")));
            this.tabUpload.Name = "tabUpload";
            this.tabUpload.Text = "FTP";
            // 
            // tcpOther
            // 
            this.tcpOther.Controls.Add(this.cboWindowHotkey);
            this.tcpOther.Controls.Add(this.lblWindow);
            this.tcpOther.Controls.Add(this.cboWebcamHotkey);
            this.tcpOther.Controls.Add(this.lblWebcam);
            this.tcpOther.Controls.Add(this.cboKeys);
            this.tcpOther.Controls.Add(this.lblRegion);
            this.tcpOther.Controls.Add(this.cboThemes);
            this.tcpOther.Controls.Add(this.lblTheme);
            this.tcpOther.Controls.Add(this.chbNotification);
            this.tcpOther.Controls.Add(this.btnSaveOther);
            this.tcpOther.Controls.Add(this.chbOpenSSLink);
            this.tcpOther.Controls.Add(this.chbOpenFTPLink);
            this.tcpOther.Controls.Add(this.chbCheckForUpdates);
            this.tcpOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpOther.Location = new System.Drawing.Point(0, 27);
            this.tcpOther.Name = "tcpOther";
            this.tcpOther.Padding = new System.Windows.Forms.Padding(1);
            this.tcpOther.Size = new System.Drawing.Size(324, 249);
            this.tcpOther.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tcpOther.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tcpOther.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpOther.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tcpOther.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpOther.Style.GradientAngle = 90;
            this.tcpOther.TabIndex = 5;
            this.tcpOther.TabItem = this.tabOther;
            // 
            // cboWindowHotkey
            // 
            this.cboWindowHotkey.DisplayMember = "Text";
            this.cboWindowHotkey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboWindowHotkey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWindowHotkey.FormattingEnabled = true;
            this.cboWindowHotkey.ItemHeight = 14;
            this.cboWindowHotkey.Items.AddRange(new object[] {
            this.cbiWNF2,
            this.cbiWNF3,
            this.cbiWNF4,
            this.cbiWNF5,
            this.cbiWNF6,
            this.cbiWNF7,
            this.cbiWNF8,
            this.cbiWNF9,
            this.cbiWNF10,
            this.cbiWNF11,
            this.cbiWNF12});
            this.cboWindowHotkey.Location = new System.Drawing.Point(142, 188);
            this.cboWindowHotkey.Name = "cboWindowHotkey";
            this.cboWindowHotkey.Size = new System.Drawing.Size(136, 20);
            this.cboWindowHotkey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboWindowHotkey.TabIndex = 24;
            this.cboWindowHotkey.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cboWindowHotkey.WatermarkText = "Select a hotkey...";
            // 
            // cbiWNF2
            // 
            this.cbiWNF2.Text = "F2";
            // 
            // cbiWNF3
            // 
            this.cbiWNF3.Text = "F3";
            // 
            // cbiWNF4
            // 
            this.cbiWNF4.Text = "F4";
            // 
            // cbiWNF5
            // 
            this.cbiWNF5.Text = "F5";
            // 
            // cbiWNF6
            // 
            this.cbiWNF6.Text = "F6";
            // 
            // cbiWNF7
            // 
            this.cbiWNF7.Text = "F7";
            // 
            // cbiWNF8
            // 
            this.cbiWNF8.Text = "F8";
            // 
            // cbiWNF9
            // 
            this.cbiWNF9.Text = "F9";
            // 
            // cbiWNF10
            // 
            this.cbiWNF10.Text = "F10";
            // 
            // cbiWNF11
            // 
            this.cbiWNF11.Text = "F11";
            // 
            // cbiWNF12
            // 
            this.cbiWNF12.Text = "F12";
            // 
            // lblWindow
            // 
            this.lblWindow.AutoSize = true;
            this.lblWindow.BackColor = System.Drawing.Color.Transparent;
            this.lblWindow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWindow.Location = new System.Drawing.Point(47, 193);
            this.lblWindow.Name = "lblWindow";
            this.lblWindow.Size = new System.Drawing.Size(84, 15);
            this.lblWindow.TabIndex = 31;
            this.lblWindow.Text = "Capture window:";
            // 
            // cboWebcamHotkey
            // 
            this.cboWebcamHotkey.DisplayMember = "Text";
            this.cboWebcamHotkey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboWebcamHotkey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboWebcamHotkey.FormattingEnabled = true;
            this.cboWebcamHotkey.ItemHeight = 14;
            this.cboWebcamHotkey.Items.AddRange(new object[] {
            this.cbiWF2,
            this.cbiWF3,
            this.cbiWF4,
            this.cbiWF5,
            this.cbiWF6,
            this.cbiWF7,
            this.cbiWF8,
            this.cbiWF9,
            this.cbiWF10,
            this.cbiWF11,
            this.cbiWF12});
            this.cboWebcamHotkey.Location = new System.Drawing.Point(142, 162);
            this.cboWebcamHotkey.Name = "cboWebcamHotkey";
            this.cboWebcamHotkey.Size = new System.Drawing.Size(136, 20);
            this.cboWebcamHotkey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboWebcamHotkey.TabIndex = 23;
            this.cboWebcamHotkey.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cboWebcamHotkey.WatermarkText = "Select a hotkey...";
            // 
            // cbiWF2
            // 
            this.cbiWF2.Text = "F2";
            // 
            // cbiWF3
            // 
            this.cbiWF3.Text = "F3";
            // 
            // cbiWF4
            // 
            this.cbiWF4.Text = "F4";
            // 
            // cbiWF5
            // 
            this.cbiWF5.Text = "F5";
            // 
            // cbiWF6
            // 
            this.cbiWF6.Text = "F6";
            // 
            // cbiWF7
            // 
            this.cbiWF7.Text = "F7";
            // 
            // cbiWF8
            // 
            this.cbiWF8.Text = "F8";
            // 
            // cbiWF9
            // 
            this.cbiWF9.Text = "F9";
            // 
            // cbiWF10
            // 
            this.cbiWF10.Text = "F10";
            // 
            // cbiWF11
            // 
            this.cbiWF11.Text = "F11";
            // 
            // cbiWF12
            // 
            this.cbiWF12.Text = "F12";
            // 
            // lblWebcam
            // 
            this.lblWebcam.AutoSize = true;
            this.lblWebcam.BackColor = System.Drawing.Color.Transparent;
            this.lblWebcam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWebcam.Location = new System.Drawing.Point(47, 167);
            this.lblWebcam.Name = "lblWebcam";
            this.lblWebcam.Size = new System.Drawing.Size(89, 15);
            this.lblWebcam.TabIndex = 29;
            this.lblWebcam.Text = "Capture webcam:";
            // 
            // cboKeys
            // 
            this.cboKeys.DisplayMember = "Text";
            this.cboKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboKeys.FormattingEnabled = true;
            this.cboKeys.ItemHeight = 14;
            this.cboKeys.Items.AddRange(new object[] {
            this.cbiF2,
            this.cbiF3,
            this.cbiF4,
            this.cbiF5,
            this.cbiF6,
            this.cbiF7,
            this.cbiF8,
            this.cbiF9,
            this.cbiF10,
            this.cbiF11,
            this.cbiF12});
            this.cboKeys.Location = new System.Drawing.Point(142, 136);
            this.cboKeys.Name = "cboKeys";
            this.cboKeys.Size = new System.Drawing.Size(136, 20);
            this.cboKeys.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboKeys.TabIndex = 22;
            this.cboKeys.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cboKeys.WatermarkText = "Select a hotkey...";
            // 
            // cbiF2
            // 
            this.cbiF2.Text = "F2";
            // 
            // cbiF3
            // 
            this.cbiF3.Text = "F3";
            // 
            // cbiF4
            // 
            this.cbiF4.Text = "F4";
            // 
            // cbiF5
            // 
            this.cbiF5.Text = "F5";
            // 
            // cbiF6
            // 
            this.cbiF6.Text = "F6";
            // 
            // cbiF7
            // 
            this.cbiF7.Text = "F7";
            // 
            // cbiF8
            // 
            this.cbiF8.Text = "F8";
            // 
            // cbiF9
            // 
            this.cbiF9.Text = "F9";
            // 
            // cbiF10
            // 
            this.cbiF10.Text = "F10";
            // 
            // cbiF11
            // 
            this.cbiF11.Text = "F11";
            // 
            // cbiF12
            // 
            this.cbiF12.Text = "F12";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.BackColor = System.Drawing.Color.Transparent;
            this.lblRegion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRegion.Location = new System.Drawing.Point(47, 141);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(78, 15);
            this.lblRegion.TabIndex = 27;
            this.lblRegion.Text = "Capture region:";
            // 
            // cboThemes
            // 
            this.cboThemes.DisplayMember = "Text";
            this.cboThemes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThemes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboThemes.FormattingEnabled = true;
            this.cboThemes.ItemHeight = 14;
            this.cboThemes.Items.AddRange(new object[] {
            this.cbiOffice2007Blue,
            this.cbiOffice2007Silver,
            this.cbiOffice2007Black,
            this.cbiOffice2007Vista,
            this.cbiOffice2010Silver,
            this.cbiOffice2010Blue,
            this.cbiOffice2010Black,
            this.cbiWin7Blue,
            this.cbiMetro,
            this.cbiVisualStudio,
            this.cbiStandard,
            this.cbiVisualStudioLight,
            this.cbiVisualStudioDark});
            this.cboThemes.Location = new System.Drawing.Point(142, 110);
            this.cboThemes.Name = "cboThemes";
            this.cboThemes.Size = new System.Drawing.Size(136, 20);
            this.cboThemes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboThemes.TabIndex = 21;
            this.cboThemes.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cboThemes.WatermarkText = "Select a theme...";
            // 
            // cbiOffice2007Blue
            // 
            this.cbiOffice2007Blue.Text = "Office 2007 Blue";
            // 
            // cbiOffice2007Silver
            // 
            this.cbiOffice2007Silver.Text = "Office 2007 Silver";
            // 
            // cbiOffice2007Black
            // 
            this.cbiOffice2007Black.Text = "Office 2007 Black";
            // 
            // cbiOffice2007Vista
            // 
            this.cbiOffice2007Vista.Text = "Office 2007 Vista";
            // 
            // cbiOffice2010Silver
            // 
            this.cbiOffice2010Silver.Text = "Office 2010 Silver";
            // 
            // cbiOffice2010Blue
            // 
            this.cbiOffice2010Blue.Text = "Office 2010 Blue";
            // 
            // cbiOffice2010Black
            // 
            this.cbiOffice2010Black.Text = "Office 2010 Black";
            // 
            // cbiWin7Blue
            // 
            this.cbiWin7Blue.Text = "Windows 7 Blue";
            // 
            // cbiMetro
            // 
            this.cbiMetro.Text = "Metro";
            // 
            // cbiVisualStudio
            // 
            this.cbiVisualStudio.Text = "Visual Studio 2010";
            // 
            // cbiStandard
            // 
            this.cbiStandard.Text = "Standard";
            // 
            // cbiVisualStudioLight
            // 
            this.cbiVisualStudioLight.Text = "Visual Studio 2012 L";
            // 
            // cbiVisualStudioDark
            // 
            this.cbiVisualStudioDark.Text = "Visual Studio 2012 D";
            // 
            // lblTheme
            // 
            this.lblTheme.AutoSize = true;
            this.lblTheme.BackColor = System.Drawing.Color.Transparent;
            this.lblTheme.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTheme.Location = new System.Drawing.Point(47, 115);
            this.lblTheme.Name = "lblTheme";
            this.lblTheme.Size = new System.Drawing.Size(40, 15);
            this.lblTheme.TabIndex = 24;
            this.lblTheme.Text = "Theme:";
            // 
            // chbNotification
            // 
            this.chbNotification.AutoSize = true;
            this.chbNotification.BackColor = System.Drawing.Color.Transparent;
            this.chbNotification.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbNotification.Location = new System.Drawing.Point(47, 89);
            this.chbNotification.Name = "chbNotification";
            this.chbNotification.Size = new System.Drawing.Size(223, 15);
            this.chbNotification.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbNotification.TabIndex = 20;
            this.chbNotification.Text = "Show notification when form is minimized";
            // 
            // btnSaveOther
            // 
            this.btnSaveOther.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveOther.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveOther.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveOther.Location = new System.Drawing.Point(237, 214);
            this.btnSaveOther.Name = "btnSaveOther";
            this.btnSaveOther.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOther.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveOther.TabIndex = 25;
            this.btnSaveOther.Text = "Save";
            this.btnSaveOther.Click += new System.EventHandler(this.btnSaveOther_Click);
            // 
            // chbOpenSSLink
            // 
            this.chbOpenSSLink.AutoSize = true;
            this.chbOpenSSLink.BackColor = System.Drawing.Color.Transparent;
            this.chbOpenSSLink.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbOpenSSLink.Location = new System.Drawing.Point(47, 47);
            this.chbOpenSSLink.Name = "chbOpenSSLink";
            this.chbOpenSSLink.Size = new System.Drawing.Size(182, 15);
            this.chbOpenSSLink.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbOpenSSLink.TabIndex = 18;
            this.chbOpenSSLink.Text = "Open MyScreen link after upload";
            // 
            // chbOpenFTPLink
            // 
            this.chbOpenFTPLink.AutoSize = true;
            this.chbOpenFTPLink.BackColor = System.Drawing.Color.Transparent;
            this.chbOpenFTPLink.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbOpenFTPLink.Location = new System.Drawing.Point(47, 68);
            this.chbOpenFTPLink.Name = "chbOpenFTPLink";
            this.chbOpenFTPLink.Size = new System.Drawing.Size(154, 15);
            this.chbOpenFTPLink.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbOpenFTPLink.TabIndex = 19;
            this.chbOpenFTPLink.Text = "Open FTP link after upload";
            // 
            // chbCheckForUpdates
            // 
            this.chbCheckForUpdates.AutoSize = true;
            this.chbCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.chbCheckForUpdates.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbCheckForUpdates.Location = new System.Drawing.Point(47, 26);
            this.chbCheckForUpdates.Name = "chbCheckForUpdates";
            this.chbCheckForUpdates.Size = new System.Drawing.Size(179, 15);
            this.chbCheckForUpdates.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbCheckForUpdates.TabIndex = 17;
            this.chbCheckForUpdates.Text = "Check for updates automatically";
            // 
            // tabOther
            // 
            this.tabOther.AttachedControl = this.tcpOther;
            this.tabOther.Icon = ((System.Drawing.Icon)(resources.GetObject("tabOther.Icon")));
            this.tabOther.Name = "tabOther";
            this.tabOther.Text = "Other";
            // 
            // tcpSettings
            // 
            this.tcpSettings.Controls.Add(this.chbStartHide);
            this.tcpSettings.Controls.Add(this.chbStartup);
            this.tcpSettings.Controls.Add(this.chbEdit);
            this.tcpSettings.Controls.Add(this.chbHide);
            this.tcpSettings.Controls.Add(this.txtDefaultLocation);
            this.tcpSettings.Controls.Add(this.chbShowImage);
            this.tcpSettings.Controls.Add(this.btnSaveOtherSettings);
            this.tcpSettings.Controls.Add(this.btnSelectDefaultLocation);
            this.tcpSettings.Controls.Add(this.lblDefaultStorage);
            this.tcpSettings.Controls.Add(this.chbUploadToSS);
            this.tcpSettings.Controls.Add(this.chbUploadToFTP);
            this.tcpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpSettings.Location = new System.Drawing.Point(0, 27);
            this.tcpSettings.Name = "tcpSettings";
            this.tcpSettings.Padding = new System.Windows.Forms.Padding(1);
            this.tcpSettings.Size = new System.Drawing.Size(324, 249);
            this.tcpSettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tcpSettings.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tcpSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpSettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tcpSettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpSettings.Style.GradientAngle = 90;
            this.tcpSettings.TabIndex = 3;
            this.tcpSettings.TabItem = this.tabSettings;
            // 
            // chbStartHide
            // 
            this.chbStartHide.AutoSize = true;
            this.chbStartHide.BackColor = System.Drawing.Color.Transparent;
            this.chbStartHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbStartHide.Location = new System.Drawing.Point(43, 146);
            this.chbStartHide.Name = "chbStartHide";
            this.chbStartHide.Size = new System.Drawing.Size(135, 15);
            this.chbStartHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbStartHide.TabIndex = 13;
            this.chbStartHide.Text = "Hide form on execution";
            // 
            // chbStartup
            // 
            this.chbStartup.AutoSize = true;
            this.chbStartup.BackColor = System.Drawing.Color.Transparent;
            this.chbStartup.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbStartup.Checked = true;
            this.chbStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbStartup.CheckValue = "Y";
            this.chbStartup.Location = new System.Drawing.Point(43, 20);
            this.chbStartup.Name = "chbStartup";
            this.chbStartup.Size = new System.Drawing.Size(91, 15);
            this.chbStartup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbStartup.TabIndex = 7;
            this.chbStartup.Text = "Add to startup";
            // 
            // chbEdit
            // 
            this.chbEdit.AutoSize = true;
            this.chbEdit.BackColor = System.Drawing.Color.Transparent;
            this.chbEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbEdit.Location = new System.Drawing.Point(43, 41);
            this.chbEdit.Name = "chbEdit";
            this.chbEdit.Size = new System.Drawing.Size(156, 15);
            this.chbEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbEdit.TabIndex = 8;
            this.chbEdit.Text = "Edit image after screenshot";
            // 
            // chbHide
            // 
            this.chbHide.AutoSize = true;
            this.chbHide.BackColor = System.Drawing.Color.Transparent;
            this.chbHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbHide.Location = new System.Drawing.Point(43, 62);
            this.chbHide.Name = "chbHide";
            this.chbHide.Size = new System.Drawing.Size(197, 15);
            this.chbHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbHide.TabIndex = 9;
            this.chbHide.Text = "Hide form when taking a screenshot";
            // 
            // txtDefaultLocation
            // 
            this.txtDefaultLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDefaultLocation.Border.Class = "TextBoxBorder";
            this.txtDefaultLocation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDefaultLocation.ForeColor = System.Drawing.Color.Black;
            this.txtDefaultLocation.Location = new System.Drawing.Point(43, 188);
            this.txtDefaultLocation.Name = "txtDefaultLocation";
            this.txtDefaultLocation.ReadOnly = true;
            this.txtDefaultLocation.Size = new System.Drawing.Size(183, 20);
            this.txtDefaultLocation.TabIndex = 14;
            this.txtDefaultLocation.Text = "C:\\";
            this.txtDefaultLocation.DoubleClick += new System.EventHandler(this.txtDefaultLocation_DoubleClick);
            // 
            // chbShowImage
            // 
            this.chbShowImage.AutoSize = true;
            this.chbShowImage.BackColor = System.Drawing.Color.Transparent;
            this.chbShowImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbShowImage.Location = new System.Drawing.Point(43, 83);
            this.chbShowImage.Name = "chbShowImage";
            this.chbShowImage.Size = new System.Drawing.Size(165, 15);
            this.chbShowImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbShowImage.TabIndex = 10;
            this.chbShowImage.Text = "Show image after screenshot";
            // 
            // btnSaveOtherSettings
            // 
            this.btnSaveOtherSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveOtherSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveOtherSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveOtherSettings.Location = new System.Drawing.Point(237, 214);
            this.btnSaveOtherSettings.Name = "btnSaveOtherSettings";
            this.btnSaveOtherSettings.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOtherSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveOtherSettings.TabIndex = 16;
            this.btnSaveOtherSettings.Text = "Save";
            this.btnSaveOtherSettings.Click += new System.EventHandler(this.btnSaveOtherSettings_Click);
            // 
            // btnSelectDefaultLocation
            // 
            this.btnSelectDefaultLocation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectDefaultLocation.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectDefaultLocation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectDefaultLocation.Location = new System.Drawing.Point(232, 188);
            this.btnSelectDefaultLocation.Name = "btnSelectDefaultLocation";
            this.btnSelectDefaultLocation.Size = new System.Drawing.Size(50, 20);
            this.btnSelectDefaultLocation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectDefaultLocation.TabIndex = 15;
            this.btnSelectDefaultLocation.Text = "...";
            this.btnSelectDefaultLocation.Click += new System.EventHandler(this.btnSelectDefaultLocation_Click);
            // 
            // lblDefaultStorage
            // 
            this.lblDefaultStorage.AutoSize = true;
            this.lblDefaultStorage.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultStorage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDefaultStorage.Location = new System.Drawing.Point(43, 167);
            this.lblDefaultStorage.Name = "lblDefaultStorage";
            this.lblDefaultStorage.Size = new System.Drawing.Size(121, 15);
            this.lblDefaultStorage.TabIndex = 2;
            this.lblDefaultStorage.Text = "Default storage location:";
            // 
            // chbUploadToSS
            // 
            this.chbUploadToSS.AutoSize = true;
            this.chbUploadToSS.BackColor = System.Drawing.Color.Transparent;
            this.chbUploadToSS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbUploadToSS.Location = new System.Drawing.Point(43, 125);
            this.chbUploadToSS.Name = "chbUploadToSS";
            this.chbUploadToSS.Size = new System.Drawing.Size(228, 15);
            this.chbUploadToSS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbUploadToSS.TabIndex = 12;
            this.chbUploadToSS.Text = "Upload images to MyScreen automatically";
            // 
            // chbUploadToFTP
            // 
            this.chbUploadToFTP.AutoSize = true;
            this.chbUploadToFTP.BackColor = System.Drawing.Color.Transparent;
            this.chbUploadToFTP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbUploadToFTP.Location = new System.Drawing.Point(43, 104);
            this.chbUploadToFTP.Name = "chbUploadToFTP";
            this.chbUploadToFTP.Size = new System.Drawing.Size(232, 15);
            this.chbUploadToFTP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbUploadToFTP.TabIndex = 11;
            this.chbUploadToFTP.Text = "Upload images to FTP server automatically";
            // 
            // tabSettings
            // 
            this.tabSettings.AttachedControl = this.tcpSettings;
            this.tabSettings.Icon = ((System.Drawing.Icon)(resources.GetObject("tabSettings.Icon")));
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Text = "Settings";
            // 
            // tcpUpdate
            // 
            this.tcpUpdate.Controls.Add(this.btnCheckForUpdates);
            this.tcpUpdate.Controls.Add(this.btnUpdate);
            this.tcpUpdate.Controls.Add(this.lblServerVersion);
            this.tcpUpdate.Controls.Add(this.lblLatestVersion);
            this.tcpUpdate.Controls.Add(this.lblVersion);
            this.tcpUpdate.Controls.Add(this.lblCurrentVersion);
            this.tcpUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcpUpdate.Location = new System.Drawing.Point(0, 27);
            this.tcpUpdate.Name = "tcpUpdate";
            this.tcpUpdate.Padding = new System.Windows.Forms.Padding(1);
            this.tcpUpdate.Size = new System.Drawing.Size(324, 249);
            this.tcpUpdate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tcpUpdate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tcpUpdate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcpUpdate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tcpUpdate.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcpUpdate.Style.GradientAngle = 90;
            this.tcpUpdate.TabIndex = 4;
            this.tcpUpdate.TabItem = this.tabUpdate;
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckForUpdates.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCheckForUpdates.Location = new System.Drawing.Point(156, 214);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(75, 23);
            this.btnCheckForUpdates.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCheckForUpdates.TabIndex = 26;
            this.btnCheckForUpdates.Text = "Check";
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(237, 214);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.TabIndex = 27;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblServerVersion
            // 
            this.lblServerVersion.AutoSize = true;
            this.lblServerVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblServerVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblServerVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServerVersion.ForeColor = System.Drawing.Color.Green;
            this.lblServerVersion.Location = new System.Drawing.Point(192, 127);
            this.lblServerVersion.Name = "lblServerVersion";
            this.lblServerVersion.Size = new System.Drawing.Size(42, 17);
            this.lblServerVersion.TabIndex = 3;
            this.lblServerVersion.Text = "0.0.0.0";
            // 
            // lblLatestVersion
            // 
            this.lblLatestVersion.AutoSize = true;
            this.lblLatestVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblLatestVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLatestVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatestVersion.Location = new System.Drawing.Point(91, 127);
            this.lblLatestVersion.Name = "lblLatestVersion";
            this.lblLatestVersion.Size = new System.Drawing.Size(87, 17);
            this.lblLatestVersion.TabIndex = 2;
            this.lblLatestVersion.Text = "Latest version:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Green;
            this.lblVersion.Location = new System.Drawing.Point(192, 104);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(42, 17);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "0.0.0.0";
            // 
            // lblCurrentVersion
            // 
            this.lblCurrentVersion.AutoSize = true;
            this.lblCurrentVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCurrentVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentVersion.Location = new System.Drawing.Point(91, 104);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(95, 17);
            this.lblCurrentVersion.TabIndex = 0;
            this.lblCurrentVersion.Text = "Current version:";
            // 
            // tabUpdate
            // 
            this.tabUpdate.AttachedControl = this.tcpUpdate;
            this.tabUpdate.Icon = ((System.Drawing.Icon)(resources.GetObject("tabUpdate.Icon")));
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Text = "Update";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 276);
            this.Controls.Add(this.tbcSettings);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyScreen.im - Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSettings)).EndInit();
            this.tbcSettings.ResumeLayout(false);
            this.tcpUploading.ResumeLayout(false);
            this.grpFTP.ResumeLayout(false);
            this.grpFTP.PerformLayout();
            this.tcpOther.ResumeLayout(false);
            this.tcpOther.PerformLayout();
            this.tcpSettings.ResumeLayout(false);
            this.tcpSettings.PerformLayout();
            this.tcpUpdate.ResumeLayout(false);
            this.tcpUpdate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tbcSettings;
        private DevComponents.DotNetBar.TabControlPanel tcpUploading;
        private DevComponents.DotNetBar.TabItem tabUpload;
        private DevComponents.DotNetBar.TabControlPanel tcpSettings;
        private DevComponents.DotNetBar.TabItem tabSettings;
        private DevComponents.DotNetBar.Controls.GroupPanel grpFTP;
        private DevComponents.DotNetBar.ButtonX btnTestFTP;
        private DevComponents.DotNetBar.ButtonX btnSaveFTP;
        private DevComponents.DotNetBar.LabelX lblFTPPassword;
        private DevComponents.DotNetBar.LabelX lblFTPUsername;
        private DevComponents.DotNetBar.LabelX lblFTPServer;
        private DevComponents.DotNetBar.ButtonX btnSelectDefaultLocation;
        private DevComponents.DotNetBar.LabelX lblDefaultStorage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbUploadToSS;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbUploadToFTP;
        private DevComponents.DotNetBar.ButtonX btnSaveOtherSettings;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbShowImage;
        private DevComponents.DotNetBar.TabControlPanel tcpUpdate;
        private DevComponents.DotNetBar.TabItem tabUpdate;
        private DevComponents.DotNetBar.ButtonX btnCheckForUpdates;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.LabelX lblServerVersion;
        private DevComponents.DotNetBar.LabelX lblLatestVersion;
        private DevComponents.DotNetBar.LabelX lblVersion;
        private DevComponents.DotNetBar.LabelX lblCurrentVersion;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDefaultLocation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFTPPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFTPUsername;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFTPServer;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbHide;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbEdit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbStartup;
        private DevComponents.DotNetBar.TabControlPanel tcpOther;
        private DevComponents.DotNetBar.TabItem tabOther;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbOpenSSLink;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbOpenFTPLink;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbCheckForUpdates;
        private DevComponents.DotNetBar.ButtonX btnSaveOther;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbNotification;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFTPDirectory;
        private DevComponents.DotNetBar.LabelX lblFTPDirectory;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboWebcamHotkey;
        private DevComponents.Editors.ComboItem cbiWF2;
        private DevComponents.Editors.ComboItem cbiWF3;
        private DevComponents.Editors.ComboItem cbiWF4;
        private DevComponents.Editors.ComboItem cbiWF5;
        private DevComponents.Editors.ComboItem cbiWF6;
        private DevComponents.Editors.ComboItem cbiWF7;
        private DevComponents.Editors.ComboItem cbiWF8;
        private DevComponents.Editors.ComboItem cbiWF9;
        private DevComponents.Editors.ComboItem cbiWF10;
        private DevComponents.Editors.ComboItem cbiWF11;
        private DevComponents.Editors.ComboItem cbiWF12;
        private DevComponents.DotNetBar.LabelX lblWebcam;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboKeys;
        private DevComponents.Editors.ComboItem cbiF2;
        private DevComponents.Editors.ComboItem cbiF3;
        private DevComponents.Editors.ComboItem cbiF4;
        private DevComponents.Editors.ComboItem cbiF5;
        private DevComponents.Editors.ComboItem cbiF6;
        private DevComponents.Editors.ComboItem cbiF7;
        private DevComponents.Editors.ComboItem cbiF8;
        private DevComponents.Editors.ComboItem cbiF9;
        private DevComponents.Editors.ComboItem cbiF10;
        private DevComponents.Editors.ComboItem cbiF11;
        private DevComponents.Editors.ComboItem cbiF12;
        private DevComponents.DotNetBar.LabelX lblRegion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboThemes;
        private DevComponents.Editors.ComboItem cbiOffice2007Blue;
        private DevComponents.Editors.ComboItem cbiOffice2007Silver;
        private DevComponents.Editors.ComboItem cbiOffice2007Black;
        private DevComponents.Editors.ComboItem cbiOffice2007Vista;
        private DevComponents.Editors.ComboItem cbiOffice2010Silver;
        private DevComponents.Editors.ComboItem cbiOffice2010Blue;
        private DevComponents.Editors.ComboItem cbiOffice2010Black;
        private DevComponents.Editors.ComboItem cbiWin7Blue;
        private DevComponents.Editors.ComboItem cbiMetro;
        private DevComponents.Editors.ComboItem cbiVisualStudio;
        private DevComponents.Editors.ComboItem cbiStandard;
        private DevComponents.DotNetBar.LabelX lblTheme;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboWindowHotkey;
        private DevComponents.Editors.ComboItem cbiWNF2;
        private DevComponents.Editors.ComboItem cbiWNF3;
        private DevComponents.Editors.ComboItem cbiWNF4;
        private DevComponents.Editors.ComboItem cbiWNF5;
        private DevComponents.Editors.ComboItem cbiWNF6;
        private DevComponents.Editors.ComboItem cbiWNF7;
        private DevComponents.Editors.ComboItem cbiWNF8;
        private DevComponents.Editors.ComboItem cbiWNF9;
        private DevComponents.Editors.ComboItem cbiWNF10;
        private DevComponents.Editors.ComboItem cbiWNF11;
        private DevComponents.Editors.ComboItem cbiWNF12;
        private DevComponents.DotNetBar.LabelX lblWindow;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbStartHide;
        private DevComponents.Editors.ComboItem cbiVisualStudioLight;
        private DevComponents.Editors.ComboItem cbiVisualStudioDark;
    }
}
