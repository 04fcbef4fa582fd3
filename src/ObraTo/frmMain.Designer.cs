namespace ObraTo
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.stmForm = new DevComponents.DotNetBar.StyleManager(this.components);
            this.rlblLogo = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.nfiTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.screenshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureWebcamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWebcam = new DevComponents.DotNetBar.ButtonX();
            this.btnEditor = new DevComponents.DotNetBar.ButtonX();
            this.btnGallery = new DevComponents.DotNetBar.ButtonX();
            this.btnSettings = new DevComponents.DotNetBar.ButtonX();
            this.btnScreenshot = new DevComponents.DotNetBar.ButtonX();
            this.cmsTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // stmForm
            // 
            this.stmForm.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stmForm.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(142)))), ((int)(((byte)(0))))));
            // 
            // rlblLogo
            // 
            this.rlblLogo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rlblLogo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rlblLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.rlblLogo.Location = new System.Drawing.Point(67, 12);
            this.rlblLogo.Name = "rlblLogo";
            this.rlblLogo.Size = new System.Drawing.Size(165, 45);
            this.rlblLogo.TabIndex = 0;
            this.rlblLogo.Text = "<font color=\"#F59D56\">MyScreen</font>.im";
            // 
            // nfiTray
            // 
            this.nfiTray.ContextMenuStrip = this.cmsTray;
            this.nfiTray.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiTray.Icon")));
            this.nfiTray.Text = "ObraTo";
            this.nfiTray.Visible = true;
            this.nfiTray.DoubleClick += new System.EventHandler(this.nfiTray_DoubleClick);
            // 
            // cmsTray
            // 
            this.cmsTray.BackColor = System.Drawing.Color.White;
            this.cmsTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.screenshotToolStripMenuItem,
            this.captureWebcamToolStripMenuItem,
            this.toolStripMenuItem1,
            this.showToolStripMenuItem,
            this.toolStripMenuItem2,
            this.settingsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
            this.cmsTray.Name = "cmsTray";
            this.cmsTray.Size = new System.Drawing.Size(165, 154);
            // 
            // screenshotToolStripMenuItem
            // 
            this.screenshotToolStripMenuItem.Image = global::ObraTo.Properties.Resources.monitor;
            this.screenshotToolStripMenuItem.Name = "screenshotToolStripMenuItem";
            this.screenshotToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.screenshotToolStripMenuItem.Text = "Take screenshot";
            this.screenshotToolStripMenuItem.Click += new System.EventHandler(this.screenshotToolStripMenuItem_Click);
            // 
            // captureWebcamToolStripMenuItem
            // 
            this.captureWebcamToolStripMenuItem.Image = global::ObraTo.Properties.Resources.webcam;
            this.captureWebcamToolStripMenuItem.Name = "captureWebcamToolStripMenuItem";
            this.captureWebcamToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.captureWebcamToolStripMenuItem.Text = "Capture webcam";
            this.captureWebcamToolStripMenuItem.Click += new System.EventHandler(this.captureWebcamToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Image = global::ObraTo.Properties.Resources.key;
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.showToolStripMenuItem.Text = "Hide / Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(161, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = global::ObraTo.Properties.Resources.advancedsettings;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::ObraTo.Properties.Resources.About;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(161, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::ObraTo.Properties.Resources.closethis;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // btnWebcam
            // 
            this.btnWebcam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWebcam.BackColor = System.Drawing.Color.Transparent;
            this.btnWebcam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnWebcam.Image = global::ObraTo.Properties.Resources.webcam;
            this.btnWebcam.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnWebcam.Location = new System.Drawing.Point(68, 63);
            this.btnWebcam.Name = "btnWebcam";
            this.btnWebcam.Size = new System.Drawing.Size(50, 50);
            this.btnWebcam.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnWebcam.TabIndex = 2;
            this.btnWebcam.Click += new System.EventHandler(this.btnWebcam_Click);
            // 
            // btnEditor
            // 
            this.btnEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditor.BackColor = System.Drawing.Color.Transparent;
            this.btnEditor.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEditor.Image = global::ObraTo.Properties.Resources.paint;
            this.btnEditor.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnEditor.Location = new System.Drawing.Point(180, 63);
            this.btnEditor.Name = "btnEditor";
            this.btnEditor.Size = new System.Drawing.Size(50, 50);
            this.btnEditor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnEditor.TabIndex = 4;
            this.btnEditor.Click += new System.EventHandler(this.btnEditor_Click);
            // 
            // btnGallery
            // 
            this.btnGallery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGallery.BackColor = System.Drawing.Color.Transparent;
            this.btnGallery.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGallery.Image = global::ObraTo.Properties.Resources.thegallery;
            this.btnGallery.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnGallery.Location = new System.Drawing.Point(124, 63);
            this.btnGallery.Name = "btnGallery";
            this.btnGallery.Size = new System.Drawing.Size(50, 50);
            this.btnGallery.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnGallery.TabIndex = 3;
            this.btnGallery.Click += new System.EventHandler(this.btnGallery_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSettings.Image = global::ObraTo.Properties.Resources.advancedsettings;
            this.btnSettings.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnSettings.Location = new System.Drawing.Point(236, 63);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(50, 50);
            this.btnSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSettings.TabIndex = 5;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnScreenshot
            // 
            this.btnScreenshot.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScreenshot.BackColor = System.Drawing.Color.Transparent;
            this.btnScreenshot.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnScreenshot.Image = global::ObraTo.Properties.Resources.monitor;
            this.btnScreenshot.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.btnScreenshot.Location = new System.Drawing.Point(12, 63);
            this.btnScreenshot.Name = "btnScreenshot";
            this.btnScreenshot.Size = new System.Drawing.Size(50, 50);
            this.btnScreenshot.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnScreenshot.TabIndex = 1;
            this.btnScreenshot.Click += new System.EventHandler(this.btnScreenshot_Click);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 125);
            this.Controls.Add(this.btnWebcam);
            this.Controls.Add(this.btnEditor);
            this.Controls.Add(this.btnGallery);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.rlblLogo);
            this.Controls.Add(this.btnScreenshot);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyScreen.im";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.cmsTray.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager stmForm;
        private DevComponents.DotNetBar.ButtonX btnScreenshot;
        private DevComponents.DotNetBar.Controls.ReflectionLabel rlblLogo;
        private DevComponents.DotNetBar.ButtonX btnSettings;
        private DevComponents.DotNetBar.ButtonX btnGallery;
        private System.Windows.Forms.NotifyIcon nfiTray;
        private System.Windows.Forms.ContextMenuStrip cmsTray;
        private System.Windows.Forms.ToolStripMenuItem screenshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btnEditor;
        private DevComponents.DotNetBar.ButtonX btnWebcam;
        private System.Windows.Forms.ToolStripMenuItem captureWebcamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    }
}
