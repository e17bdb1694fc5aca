using System.Windows.Forms;

namespace MP3Images
{
    partial class FormMP3Images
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMP3Images));
            this.FolderBrowserDialogOutput = new System.Windows.Forms.FolderBrowserDialog();
            this.OpenFileDialogSourceImage = new System.Windows.Forms.OpenFileDialog();
            this.MenuStripMP3Images = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOpenLog = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOpenLogFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonCreateIcon = new System.Windows.Forms.Button();
            this.LabelSourceImage = new System.Windows.Forms.Label();
            this.TextBoxSourceImage = new System.Windows.Forms.TextBox();
            this.TextBoxDestinationFolder = new System.Windows.Forms.TextBox();
            this.LabelDestinationFolder = new System.Windows.Forms.Label();
            this.ButtonOpenSourceImage = new System.Windows.Forms.Button();
            this.ButtonSelectDestinationFolder = new System.Windows.Forms.Button();
            this.ButtonEmbedArtwork = new System.Windows.Forms.Button();
            this.LabelMP3ImagesFunction = new System.Windows.Forms.Label();
            this.ButtonCreate = new System.Windows.Forms.Button();
            this.LabelDiagnostics = new System.Windows.Forms.Label();
            this.ColorDialogTransparency = new System.Windows.Forms.ColorDialog();
            this.ButtonPickColor = new System.Windows.Forms.Button();
            this.PictureBoxTransparencyColor = new System.Windows.Forms.PictureBox();
            this.SourceGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DestinationGroupBox = new System.Windows.Forms.GroupBox();
            this.TransparencyGroupBox = new System.Windows.Forms.GroupBox();
            this.LabelArtType = new System.Windows.Forms.Label();
            this.ComboBoxArtworkType = new System.Windows.Forms.ComboBox();
            this.LabelSelectionSize = new System.Windows.Forms.Label();
            this.CheckBoxTransparency = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelFuzziness = new System.Windows.Forms.Label();
            this.PictureBoxTransparencyPreview = new System.Windows.Forms.PictureBox();
            this.NumericUpDownFuzziness = new System.Windows.Forms.NumericUpDown();
            this.CreateEmbedToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStripMP3Images.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTransparencyColor)).BeginInit();
            this.SourceGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DestinationGroupBox.SuspendLayout();
            this.TransparencyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTransparencyPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFuzziness)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuStripMP3Images
            // 
            this.MenuStripMP3Images.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripMP3Images.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemFile,
            this.ToolStripMenuItemHelp});
            this.MenuStripMP3Images.Location = new System.Drawing.Point(0, 0);
            this.MenuStripMP3Images.Name = "MenuStripMP3Images";
            this.MenuStripMP3Images.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.MenuStripMP3Images.Size = new System.Drawing.Size(964, 38);
            this.MenuStripMP3Images.TabIndex = 0;
            this.MenuStripMP3Images.Text = "MenuStripMP3Images";
            // 
            // ToolStripMenuItemFile
            // 
            this.ToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemExit});
            this.ToolStripMenuItemFile.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ToolStripMenuItemFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemFile.Name = "ToolStripMenuItemFile";
            this.ToolStripMenuItemFile.Size = new System.Drawing.Size(56, 32);
            this.ToolStripMenuItemFile.Text = "&File";
            // 
            // ToolStripMenuItemExit
            // 
            this.ToolStripMenuItemExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Size = new System.Drawing.Size(129, 32);
            this.ToolStripMenuItemExit.Text = "&Exit";
            this.ToolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripMenuItemExit_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem,
            this.ToolStripMenuItemOpenLog,
            this.ToolStripMenuItemOpenLogFolder,
            this.ToolStripMenuItemAbout});
            this.ToolStripMenuItemHelp.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ToolStripMenuItemHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(67, 32);
            this.ToolStripMenuItemHelp.Text = "&Help";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPDFToolStripMenuItem});
            this.documentationToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(245, 32);
            this.documentationToolStripMenuItem.Text = "Documentation";
            // 
            // openPDFToolStripMenuItem
            // 
            this.openPDFToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.openPDFToolStripMenuItem.Name = "openPDFToolStripMenuItem";
            this.openPDFToolStripMenuItem.Size = new System.Drawing.Size(186, 32);
            this.openPDFToolStripMenuItem.Text = "Open PDF";
            // 
            // ToolStripMenuItemOpenLog
            // 
            this.ToolStripMenuItemOpenLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemOpenLog.Name = "ToolStripMenuItemOpenLog";
            this.ToolStripMenuItemOpenLog.Size = new System.Drawing.Size(245, 32);
            this.ToolStripMenuItemOpenLog.Text = "Open Log";
            this.ToolStripMenuItemOpenLog.Click += new System.EventHandler(this.ToolStripMenuItemOpenLog_Click);
            // 
            // ToolStripMenuItemOpenLogFolder
            // 
            this.ToolStripMenuItemOpenLogFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemOpenLogFolder.Name = "ToolStripMenuItemOpenLogFolder";
            this.ToolStripMenuItemOpenLogFolder.Size = new System.Drawing.Size(245, 32);
            this.ToolStripMenuItemOpenLogFolder.Text = "Open Log Folder";
            this.ToolStripMenuItemOpenLogFolder.Click += new System.EventHandler(this.ToolStripMenuItemOpenLogFolder_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.BackColor = System.Drawing.Color.White;
            this.ToolStripMenuItemAbout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(245, 32);
            this.ToolStripMenuItemAbout.Text = "&About";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // ButtonCreateIcon
            // 
            this.ButtonCreateIcon.BackColor = System.Drawing.Color.White;
            this.ButtonCreateIcon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCreateIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonCreateIcon.Location = new System.Drawing.Point(17, 69);
            this.ButtonCreateIcon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonCreateIcon.Name = "ButtonCreateIcon";
            this.ButtonCreateIcon.Size = new System.Drawing.Size(152, 34);
            this.ButtonCreateIcon.TabIndex = 1;
            this.ButtonCreateIcon.Text = "Create Icon";
            this.ButtonCreateIcon.UseVisualStyleBackColor = false;
            this.ButtonCreateIcon.Click += new System.EventHandler(this.ButtonCreateIcon_Click);
            // 
            // LabelSourceImage
            // 
            this.LabelSourceImage.AutoSize = true;
            this.LabelSourceImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSourceImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelSourceImage.Location = new System.Drawing.Point(17, 33);
            this.LabelSourceImage.Name = "LabelSourceImage";
            this.LabelSourceImage.Size = new System.Drawing.Size(124, 20);
            this.LabelSourceImage.TabIndex = 2;
            this.LabelSourceImage.Text = "Source Image";
            // 
            // TextBoxSourceImage
            // 
            this.TextBoxSourceImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxSourceImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxSourceImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.TextBoxSourceImage.Location = new System.Drawing.Point(21, 56);
            this.TextBoxSourceImage.Name = "TextBoxSourceImage";
            this.TextBoxSourceImage.Size = new System.Drawing.Size(670, 29);
            this.TextBoxSourceImage.TabIndex = 3;
            // 
            // TextBoxDestinationFolder
            // 
            this.TextBoxDestinationFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxDestinationFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDestinationFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.TextBoxDestinationFolder.Location = new System.Drawing.Point(21, 56);
            this.TextBoxDestinationFolder.Name = "TextBoxDestinationFolder";
            this.TextBoxDestinationFolder.Size = new System.Drawing.Size(670, 29);
            this.TextBoxDestinationFolder.TabIndex = 4;
            // 
            // LabelDestinationFolder
            // 
            this.LabelDestinationFolder.AutoSize = true;
            this.LabelDestinationFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDestinationFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelDestinationFolder.Location = new System.Drawing.Point(17, 33);
            this.LabelDestinationFolder.Name = "LabelDestinationFolder";
            this.LabelDestinationFolder.Size = new System.Drawing.Size(164, 20);
            this.LabelDestinationFolder.TabIndex = 5;
            this.LabelDestinationFolder.Text = "Destination Folder";
            // 
            // ButtonOpenSourceImage
            // 
            this.ButtonOpenSourceImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonOpenSourceImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonOpenSourceImage.Location = new System.Drawing.Point(717, 48);
            this.ButtonOpenSourceImage.Name = "ButtonOpenSourceImage";
            this.ButtonOpenSourceImage.Size = new System.Drawing.Size(123, 38);
            this.ButtonOpenSourceImage.TabIndex = 6;
            this.ButtonOpenSourceImage.Text = "Open";
            this.ButtonOpenSourceImage.UseVisualStyleBackColor = true;
            this.ButtonOpenSourceImage.Click += new System.EventHandler(this.ButtonOpenSource_Click);
            // 
            // ButtonSelectDestinationFolder
            // 
            this.ButtonSelectDestinationFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSelectDestinationFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonSelectDestinationFolder.Location = new System.Drawing.Point(717, 48);
            this.ButtonSelectDestinationFolder.Name = "ButtonSelectDestinationFolder";
            this.ButtonSelectDestinationFolder.Size = new System.Drawing.Size(123, 38);
            this.ButtonSelectDestinationFolder.TabIndex = 7;
            this.ButtonSelectDestinationFolder.Text = "Select";
            this.ButtonSelectDestinationFolder.UseVisualStyleBackColor = true;
            this.ButtonSelectDestinationFolder.Click += new System.EventHandler(this.ButtonSelectDestination_Click);
            // 
            // ButtonEmbedArtwork
            // 
            this.ButtonEmbedArtwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonEmbedArtwork.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonEmbedArtwork.Location = new System.Drawing.Point(17, 150);
            this.ButtonEmbedArtwork.Name = "ButtonEmbedArtwork";
            this.ButtonEmbedArtwork.Size = new System.Drawing.Size(152, 35);
            this.ButtonEmbedArtwork.TabIndex = 9;
            this.ButtonEmbedArtwork.Text = "Embed Artwork";
            this.ButtonEmbedArtwork.UseVisualStyleBackColor = true;
            this.ButtonEmbedArtwork.Click += new System.EventHandler(this.ButtonMP3Image_Click);
            // 
            // LabelMP3ImagesFunction
            // 
            this.LabelMP3ImagesFunction.AutoSize = true;
            this.LabelMP3ImagesFunction.BackColor = System.Drawing.Color.Transparent;
            this.LabelMP3ImagesFunction.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMP3ImagesFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelMP3ImagesFunction.Location = new System.Drawing.Point(318, 42);
            this.LabelMP3ImagesFunction.Name = "LabelMP3ImagesFunction";
            this.LabelMP3ImagesFunction.Size = new System.Drawing.Size(369, 41);
            this.LabelMP3ImagesFunction.TabIndex = 13;
            this.LabelMP3ImagesFunction.Text = "MP3Images Create Icon";
            // 
            // ButtonCreate
            // 
            this.ButtonCreate.BackColor = System.Drawing.Color.White;
            this.ButtonCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonCreate.Location = new System.Drawing.Point(727, 606);
            this.ButtonCreate.Name = "ButtonCreate";
            this.ButtonCreate.Size = new System.Drawing.Size(161, 70);
            this.ButtonCreate.TabIndex = 14;
            this.ButtonCreate.Text = "Create";
            this.ButtonCreate.UseVisualStyleBackColor = false;
            this.ButtonCreate.Click += new System.EventHandler(this.ButtonCreate_Click);
            // 
            // LabelDiagnostics
            // 
            this.LabelDiagnostics.AutoSize = true;
            this.LabelDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.LabelDiagnostics.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDiagnostics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.LabelDiagnostics.Location = new System.Drawing.Point(66, 593);
            this.LabelDiagnostics.Name = "LabelDiagnostics";
            this.LabelDiagnostics.Size = new System.Drawing.Size(124, 25);
            this.LabelDiagnostics.TabIndex = 19;
            this.LabelDiagnostics.Text = "Diagnostics";
            // 
            // ButtonPickColor
            // 
            this.ButtonPickColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonPickColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.ButtonPickColor.Location = new System.Drawing.Point(275, 36);
            this.ButtonPickColor.Name = "ButtonPickColor";
            this.ButtonPickColor.Size = new System.Drawing.Size(100, 35);
            this.ButtonPickColor.TabIndex = 22;
            this.ButtonPickColor.Text = "Pick Color";
            this.CreateEmbedToolTip.SetToolTip(this.ButtonPickColor, "Transparency Color");
            this.ButtonPickColor.UseVisualStyleBackColor = true;
            this.ButtonPickColor.Click += new System.EventHandler(this.ButtonPickColor_Click);
            // 
            // PictureBoxTransparencyColor
            // 
            this.PictureBoxTransparencyColor.BackColor = System.Drawing.Color.White;
            this.PictureBoxTransparencyColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxTransparencyColor.Location = new System.Drawing.Point(275, 82);
            this.PictureBoxTransparencyColor.Name = "PictureBoxTransparencyColor";
            this.PictureBoxTransparencyColor.Size = new System.Drawing.Size(100, 100);
            this.PictureBoxTransparencyColor.TabIndex = 23;
            this.PictureBoxTransparencyColor.TabStop = false;
            // 
            // SourceGroupBox
            // 
            this.SourceGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.SourceGroupBox.Controls.Add(this.TextBoxSourceImage);
            this.SourceGroupBox.Controls.Add(this.ButtonOpenSourceImage);
            this.SourceGroupBox.Controls.Add(this.LabelSourceImage);
            this.SourceGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.SourceGroupBox.Location = new System.Drawing.Point(50, 86);
            this.SourceGroupBox.Name = "SourceGroupBox";
            this.SourceGroupBox.Size = new System.Drawing.Size(865, 97);
            this.SourceGroupBox.TabIndex = 24;
            this.SourceGroupBox.TabStop = false;
            this.SourceGroupBox.Text = "Source";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ButtonEmbedArtwork);
            this.groupBox1.Controls.Add(this.ButtonCreateIcon);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.groupBox1.Location = new System.Drawing.Point(71, 329);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 251);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mode";
            // 
            // DestinationGroupBox
            // 
            this.DestinationGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.DestinationGroupBox.Controls.Add(this.TextBoxDestinationFolder);
            this.DestinationGroupBox.Controls.Add(this.LabelDestinationFolder);
            this.DestinationGroupBox.Controls.Add(this.ButtonSelectDestinationFolder);
            this.DestinationGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DestinationGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.DestinationGroupBox.Location = new System.Drawing.Point(50, 207);
            this.DestinationGroupBox.Name = "DestinationGroupBox";
            this.DestinationGroupBox.Size = new System.Drawing.Size(865, 97);
            this.DestinationGroupBox.TabIndex = 26;
            this.DestinationGroupBox.TabStop = false;
            this.DestinationGroupBox.Text = "Destination";
            // 
            // TransparencyGroupBox
            // 
            this.TransparencyGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.TransparencyGroupBox.Controls.Add(this.LabelArtType);
            this.TransparencyGroupBox.Controls.Add(this.ComboBoxArtworkType);
            this.TransparencyGroupBox.Controls.Add(this.LabelSelectionSize);
            this.TransparencyGroupBox.Controls.Add(this.CheckBoxTransparency);
            this.TransparencyGroupBox.Controls.Add(this.label1);
            this.TransparencyGroupBox.Controls.Add(this.LabelFuzziness);
            this.TransparencyGroupBox.Controls.Add(this.PictureBoxTransparencyPreview);
            this.TransparencyGroupBox.Controls.Add(this.NumericUpDownFuzziness);
            this.TransparencyGroupBox.Controls.Add(this.PictureBoxTransparencyColor);
            this.TransparencyGroupBox.Controls.Add(this.ButtonPickColor);
            this.TransparencyGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TransparencyGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.TransparencyGroupBox.Location = new System.Drawing.Point(284, 329);
            this.TransparencyGroupBox.Name = "TransparencyGroupBox";
            this.TransparencyGroupBox.Size = new System.Drawing.Size(631, 251);
            this.TransparencyGroupBox.TabIndex = 27;
            this.TransparencyGroupBox.TabStop = false;
            this.TransparencyGroupBox.Text = "Preview";
            // 
            // LabelArtType
            // 
            this.LabelArtType.AutoSize = true;
            this.LabelArtType.Location = new System.Drawing.Point(22, 44);
            this.LabelArtType.Name = "LabelArtType";
            this.LabelArtType.Size = new System.Drawing.Size(140, 25);
            this.LabelArtType.TabIndex = 31;
            this.LabelArtType.Text = "Artwork Type";
            // 
            // ComboBoxArtworkType
            // 
            this.ComboBoxArtworkType.FormattingEnabled = true;
            this.ComboBoxArtworkType.Location = new System.Drawing.Point(26, 75);
            this.ComboBoxArtworkType.Name = "ComboBoxArtworkType";
            this.ComboBoxArtworkType.Size = new System.Drawing.Size(175, 33);
            this.ComboBoxArtworkType.TabIndex = 30;
            // 
            // LabelSelectionSize
            // 
            this.LabelSelectionSize.AutoSize = true;
            this.LabelSelectionSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSelectionSize.Location = new System.Drawing.Point(240, 203);
            this.LabelSelectionSize.Name = "LabelSelectionSize";
            this.LabelSelectionSize.Size = new System.Drawing.Size(131, 24);
            this.LabelSelectionSize.TabIndex = 29;
            this.LabelSelectionSize.Text = "Selection:----";
            // 
            // CheckBoxTransparency
            // 
            this.CheckBoxTransparency.AutoSize = true;
            this.CheckBoxTransparency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBoxTransparency.Location = new System.Drawing.Point(26, 136);
            this.CheckBoxTransparency.Name = "CheckBoxTransparency";
            this.CheckBoxTransparency.Size = new System.Drawing.Size(211, 29);
            this.CheckBoxTransparency.TabIndex = 28;
            this.CheckBoxTransparency.Text = "Use Transparency";
            this.CheckBoxTransparency.UseVisualStyleBackColor = true;
            this.CheckBoxTransparency.CheckedChanged += new System.EventHandler(this.CheckBoxTransparency_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(425, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 25);
            this.label1.TabIndex = 27;
            this.label1.Text = "Preview Image";
            // 
            // LabelFuzziness
            // 
            this.LabelFuzziness.AutoSize = true;
            this.LabelFuzziness.Location = new System.Drawing.Point(22, 188);
            this.LabelFuzziness.Name = "LabelFuzziness";
            this.LabelFuzziness.Size = new System.Drawing.Size(110, 25);
            this.LabelFuzziness.TabIndex = 26;
            this.LabelFuzziness.Text = "Fuzziness";
            // 
            // PictureBoxTransparencyPreview
            // 
            this.PictureBoxTransparencyPreview.BackColor = System.Drawing.Color.Gainsboro;
            this.PictureBoxTransparencyPreview.BackgroundImage = global::MP3Images.Properties.Resources.square_checkerboard;
            this.PictureBoxTransparencyPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBoxTransparencyPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxTransparencyPreview.InitialImage = global::MP3Images.Properties.Resources.square_checkerboard;
            this.PictureBoxTransparencyPreview.Location = new System.Drawing.Point(429, 57);
            this.PictureBoxTransparencyPreview.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxTransparencyPreview.Name = "PictureBoxTransparencyPreview";
            this.PictureBoxTransparencyPreview.Size = new System.Drawing.Size(175, 175);
            this.PictureBoxTransparencyPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxTransparencyPreview.TabIndex = 25;
            this.PictureBoxTransparencyPreview.TabStop = false;
            // 
            // NumericUpDownFuzziness
            // 
            this.NumericUpDownFuzziness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(82)))), ((int)(((byte)(114)))));
            this.NumericUpDownFuzziness.Location = new System.Drawing.Point(159, 186);
            this.NumericUpDownFuzziness.Name = "NumericUpDownFuzziness";
            this.NumericUpDownFuzziness.Size = new System.Drawing.Size(57, 30);
            this.NumericUpDownFuzziness.TabIndex = 24;
            this.NumericUpDownFuzziness.ValueChanged += new System.EventHandler(this.NumericUpDownFuzziness_ValueChanged);
            // 
            // FormMP3Images
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(964, 694);
            this.Controls.Add(this.TransparencyGroupBox);
            this.Controls.Add(this.DestinationGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SourceGroupBox);
            this.Controls.Add(this.LabelDiagnostics);
            this.Controls.Add(this.ButtonCreate);
            this.Controls.Add(this.LabelMP3ImagesFunction);
            this.Controls.Add(this.MenuStripMP3Images);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStripMP3Images;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMP3Images";
            this.Text = "MP3Images";
            this.Load += new System.EventHandler(this.FormMP3Images_Load);
            this.MenuStripMP3Images.ResumeLayout(false);
            this.MenuStripMP3Images.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTransparencyColor)).EndInit();
            this.SourceGroupBox.ResumeLayout(false);
            this.SourceGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.DestinationGroupBox.ResumeLayout(false);
            this.DestinationGroupBox.PerformLayout();
            this.TransparencyGroupBox.ResumeLayout(false);
            this.TransparencyGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTransparencyPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFuzziness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
