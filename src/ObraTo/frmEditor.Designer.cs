namespace ObraTo
{
    partial class frmEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditor));
            this.picImage = new System.Windows.Forms.PictureBox();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.chbClose = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboUpload = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiObraTo = new DevComponents.Editors.ComboItem();
            this.cbiFTP = new DevComponents.Editors.ComboItem();
            this.cbiBoth = new DevComponents.Editors.ComboItem();
            this.lblUpload = new DevComponents.DotNetBar.LabelX();
            this.lblTool = new DevComponents.DotNetBar.LabelX();
            this.cboTools = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiPen = new DevComponents.Editors.ComboItem();
            this.cbiRectangle = new DevComponents.Editors.ComboItem();
            this.cbiEllipse = new DevComponents.Editors.ComboItem();
            this.cbiLine = new DevComponents.Editors.ComboItem();
            this.cbiMarker = new DevComponents.Editors.ComboItem();
            this.cbiCrop = new DevComponents.Editors.ComboItem();
            this.btnResize = new DevComponents.DotNetBar.ButtonX();
            this.txtWidth = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtHeight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblWidth = new DevComponents.DotNetBar.LabelX();
            this.lblHeight = new DevComponents.DotNetBar.LabelX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.btnUpload = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectFile = new DevComponents.DotNetBar.ButtonX();
            this.txtFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFile = new DevComponents.DotNetBar.LabelX();
            this.cpbColor = new DevComponents.DotNetBar.ColorPickerButton();
            this.lblColor = new DevComponents.DotNetBar.LabelX();
            this.sldPen = new DevComponents.DotNetBar.Controls.Slider();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.pnlTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.Black;
            this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picImage.Location = new System.Drawing.Point(12, 12);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(332, 238);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImage.TabIndex = 1;
            this.picImage.TabStop = false;
            this.picImage.SizeChanged += new System.EventHandler(this.picImage_SizeChanged);
            this.picImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picImage_Paint);
            this.picImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseDown);
            this.picImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseMove);
            this.picImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picImage_MouseUp);
            // 
            // pnlTools
            // 
            this.pnlTools.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlTools.Controls.Add(this.chbClose);
            this.pnlTools.Controls.Add(this.cboUpload);
            this.pnlTools.Controls.Add(this.lblUpload);
            this.pnlTools.Controls.Add(this.lblTool);
            this.pnlTools.Controls.Add(this.cboTools);
            this.pnlTools.Controls.Add(this.btnResize);
            this.pnlTools.Controls.Add(this.txtWidth);
            this.pnlTools.Controls.Add(this.txtHeight);
            this.pnlTools.Controls.Add(this.lblWidth);
            this.pnlTools.Controls.Add(this.lblHeight);
            this.pnlTools.Controls.Add(this.btnReset);
            this.pnlTools.Controls.Add(this.btnUpload);
            this.pnlTools.Controls.Add(this.btnSave);
            this.pnlTools.Controls.Add(this.btnSelectFile);
            this.pnlTools.Controls.Add(this.txtFile);
            this.pnlTools.Controls.Add(this.lblFile);
            this.pnlTools.Controls.Add(this.cpbColor);
            this.pnlTools.Controls.Add(this.lblColor);
            this.pnlTools.Controls.Add(this.sldPen);
            this.pnlTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTools.Location = new System.Drawing.Point(350, 0);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(219, 285);
            this.pnlTools.TabIndex = 2;
            // 
            // chbClose
            // 
            this.chbClose.AutoSize = true;
            this.chbClose.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chbClose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbClose.Location = new System.Drawing.Point(53, 229);
            this.chbClose.Name = "chbClose";
            this.chbClose.Size = new System.Drawing.Size(112, 15);
            this.chbClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbClose.TabIndex = 18;
            this.chbClose.Text = "Close after upload";
            this.chbClose.CheckedChanged += new System.EventHandler(this.chbClose_CheckedChanged);
            // 
            // cboUpload
            // 
            this.cboUpload.DisplayMember = "Text";
            this.cboUpload.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboUpload.FormattingEnabled = true;
            this.cboUpload.ItemHeight = 14;
            this.cboUpload.Items.AddRange(new object[] {
            this.cbiObraTo,
            this.cbiFTP,
            this.cbiBoth});
            this.cboUpload.Location = new System.Drawing.Point(46, 177);
            this.cboUpload.Name = "cboUpload";
            this.cboUpload.Size = new System.Drawing.Size(170, 20);
            this.cboUpload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboUpload.TabIndex = 7;
            this.cbiObraTo.Text = "RenvoRix";
            this.cbiFTP.Text = "FTP server";
            this.cbiBoth.Text = "Both";
            // 
            // lblUpload
            // 
            this.lblUpload.AutoSize = true;
            this.lblUpload.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUpload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUpload.Location = new System.Drawing.Point(3, 182);
            this.lblUpload.Name = "lblUpload";
            this.lblUpload.Size = new System.Drawing.Size(40, 15);
            this.lblUpload.TabIndex = 17;
            this.lblUpload.Text = "Upload:";
            // 
            // lblTool
            // 
            this.lblTool.AutoSize = true;
            this.lblTool.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTool.Location = new System.Drawing.Point(3, 127);
            this.lblTool.Name = "lblTool";
            this.lblTool.Size = new System.Drawing.Size(27, 15);
            this.lblTool.TabIndex = 16;
            this.lblTool.Text = "Tool:";
            // 
            // cboTools
            // 
            this.cboTools.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboTools.DisplayMember = "Text";
            this.cboTools.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTools.FormattingEnabled = true;
            this.cboTools.ItemHeight = 14;
            this.cboTools.Items.AddRange(new object[] {
            this.cbiPen,
            this.cbiRectangle,
            this.cbiEllipse,
            this.cbiLine,
            this.cbiMarker,
            this.cbiCrop});
            this.cboTools.Location = new System.Drawing.Point(46, 122);
            this.cboTools.Name = "cboTools";
            this.cboTools.Size = new System.Drawing.Size(170, 20);
            this.cboTools.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboTools.TabIndex = 5;
            this.cboTools.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cboTools.WatermarkText = "Select a tool...";
            this.cbiPen.Text = "Pen";
            this.cbiPen.TextAlignment = System.Drawing.StringAlignment.Center;
            this.cbiRectangle.Text = "Rectangle";
            this.cbiRectangle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.cbiEllipse.Text = "Ellipse";
            this.cbiEllipse.TextAlignment = System.Drawing.StringAlignment.Center;
            this.cbiLine.Text = "Line";
            this.cbiLine.TextAlignment = System.Drawing.StringAlignment.Center;
            this.cbiMarker.Text = "Marker";
            this.cbiMarker.TextAlignment = System.Drawing.StringAlignment.Center;
            this.cbiCrop.Text = "Crop tool";
            this.cbiCrop.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnResize
            // 
            this.btnResize.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnResize.BackColor = System.Drawing.Color.Transparent;
            this.btnResize.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnResize.Location = new System.Drawing.Point(3, 93);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(213, 23);
            this.btnResize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnResize.TabIndex = 4;
            this.btnResize.Text = "Resize";
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtWidth.Border.Class = "TextBoxBorder";
            this.txtWidth.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWidth.ForeColor = System.Drawing.Color.Black;
            this.txtWidth.Location = new System.Drawing.Point(46, 67);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(170, 20);
            this.txtWidth.TabIndex = 3;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWidth_KeyPress);
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtHeight.Border.Class = "TextBoxBorder";
            this.txtHeight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHeight.ForeColor = System.Drawing.Color.Black;
            this.txtHeight.Location = new System.Drawing.Point(46, 41);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(170, 20);
            this.txtHeight.TabIndex = 2;
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeight_KeyPress);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWidth.Location = new System.Drawing.Point(3, 72);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(34, 15);
            this.lblWidth.TabIndex = 11;
            this.lblWidth.Text = "Width:";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHeight.Location = new System.Drawing.Point(3, 46);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(37, 15);
            this.lblHeight.TabIndex = 10;
            this.lblHeight.Text = "Height:";
            // 
            // btnReset
            // 
            this.btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReset.Location = new System.Drawing.Point(3, 250);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(55, 25);
            this.btnReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpload.Location = new System.Drawing.Point(82, 250);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(55, 25);
            this.btnUpload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpload.TabIndex = 11;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(161, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectFile.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectFile.Location = new System.Drawing.Point(181, 203);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(35, 20);
            this.btnSelectFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelectFile.TabIndex = 9;
            this.btnSelectFile.Text = "...";
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtFile
            // 
            this.txtFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtFile.Border.Class = "TextBoxBorder";
            this.txtFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFile.ForeColor = System.Drawing.Color.Black;
            this.txtFile.Location = new System.Drawing.Point(46, 203);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(129, 20);
            this.txtFile.TabIndex = 8;
            this.txtFile.DoubleClick += new System.EventHandler(this.txtFile_DoubleClick);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFile.Location = new System.Drawing.Point(3, 208);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(23, 15);
            this.lblFile.TabIndex = 4;
            this.lblFile.Text = "File:";
            // 
            // cpbColor
            // 
            this.cpbColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cpbColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cpbColor.Image = ((System.Drawing.Image)(resources.GetObject("cpbColor.Image")));
            this.cpbColor.Location = new System.Drawing.Point(171, 148);
            this.cpbColor.Name = "cpbColor";
            this.cpbColor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.cpbColor.Size = new System.Drawing.Size(45, 23);
            this.cpbColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cpbColor.TabIndex = 6;
            this.cpbColor.SelectedColorChanged += new System.EventHandler(this.cpbColor_SelectedColorChanged);
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblColor.Location = new System.Drawing.Point(3, 156);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(32, 15);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "Color:";
            // 
            // sldPen
            // 
            this.sldPen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.sldPen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldPen.Location = new System.Drawing.Point(3, 12);
            this.sldPen.Minimum = 1;
            this.sldPen.Name = "sldPen";
            this.sldPen.Size = new System.Drawing.Size(213, 23);
            this.sldPen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldPen.TabIndex = 1;
            this.sldPen.Text = "Brush:";
            this.sldPen.Value = 4;
            // 
            // frmEditor
            // 
            this.AcceptButton = this.btnUpload;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 285);
            this.Controls.Add(this.pnlTools);
            this.Controls.Add(this.picImage);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RenvoRix.im - Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditor_FormClosing);
            this.Load += new System.EventHandler(this.frmEditor_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmEditor_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmEditor_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Panel pnlTools;
        private DevComponents.DotNetBar.Controls.Slider sldPen;
        private DevComponents.DotNetBar.ColorPickerButton cpbColor;
        private DevComponents.DotNetBar.LabelX lblColor;
        private DevComponents.DotNetBar.LabelX lblFile;
        private DevComponents.DotNetBar.ButtonX btnSelectFile;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFile;
        private DevComponents.DotNetBar.ButtonX btnUpload;
        private DevComponents.DotNetBar.ButtonX btnReset;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWidth;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHeight;
        private DevComponents.DotNetBar.LabelX lblWidth;
        private DevComponents.DotNetBar.LabelX lblHeight;
        private DevComponents.DotNetBar.ButtonX btnResize;
        private DevComponents.DotNetBar.LabelX lblTool;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTools;
        private DevComponents.Editors.ComboItem cbiPen;
        private DevComponents.Editors.ComboItem cbiRectangle;
        private DevComponents.Editors.ComboItem cbiEllipse;
        private DevComponents.Editors.ComboItem cbiMarker;
        private DevComponents.Editors.ComboItem cbiCrop;
        private DevComponents.Editors.ComboItem cbiLine;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboUpload;
        private DevComponents.Editors.ComboItem cbiObraTo;
        private DevComponents.Editors.ComboItem cbiFTP;
        private DevComponents.Editors.ComboItem cbiBoth;
        private DevComponents.DotNetBar.LabelX lblUpload;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbClose;
    }
}
