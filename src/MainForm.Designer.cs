namespace GarviTia
{
  partial class MainForm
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
      System.Windows.Forms.Label downloadLabel;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.programsGroupBox = new System.Windows.Forms.GroupBox();
      this.lblWynsert_Version = new System.Windows.Forms.Label();
      this.lblDynamII_Version = new System.Windows.Forms.Label();
      this.wynsertManual = new System.Windows.Forms.Button();
      this.dynamIIManual = new System.Windows.Forms.Button();
      this.wynsertStart = new System.Windows.Forms.Button();
      this.dynamIIStart = new System.Windows.Forms.Button();
      this.lblLabEXCEL_Version = new System.Windows.Forms.Label();
      this.lblMT_SOFT_Version = new System.Windows.Forms.Label();
      this.lblLevelsoft_Version = new System.Windows.Forms.Label();
      this.programLabel = new System.Windows.Forms.Label();
      this.levelsoftStart = new System.Windows.Forms.Button();
      this.labexcelManual = new System.Windows.Forms.Button();
      this.levelsoftManual = new System.Windows.Forms.Button();
      this.geosoftManual = new System.Windows.Forms.Button();
      this.geosoftStart = new System.Windows.Forms.Button();
      this.labexcelStart = new System.Windows.Forms.Button();
      this.levelsoftDemoMovie = new System.Windows.Forms.Button();
      this.geosoftDemoMovie = new System.Windows.Forms.Button();
      this.supportGroupBox = new System.Windows.Forms.GroupBox();
      this.aboutLabel = new System.Windows.Forms.Label();
      this.installationManual = new System.Windows.Forms.Button();
      this.manuals = new System.Windows.Forms.Button();
      this.corporateMovie = new System.Windows.Forms.Button();
      this.trainings = new System.Windows.Forms.Button();
      this.about = new System.Windows.Forms.Button();
      this.faq = new System.Windows.Forms.Button();
      this.products = new System.Windows.Forms.Button();
      this.downloadGroupBox = new System.Windows.Forms.GroupBox();
      this.ZEROTRONICInstallation = new System.Windows.Forms.Button();
      this.WynsertInstallation = new System.Windows.Forms.Button();
      this.DYNAMIIInstallation = new System.Windows.Forms.Button();
      this.swDownloads = new System.Windows.Forms.Button();
      this.levelsoftInstallation = new System.Windows.Forms.Button();
      this.firmwareInstallation = new System.Windows.Forms.Button();
      this.mtsoftInstallation = new System.Windows.Forms.Button();
      this.ZEROMATICInstallation = new System.Windows.Forms.Button();
      this.LabEXCELInstallation = new System.Windows.Forms.Button();
      this.bgInternetAccess = new System.ComponentModel.BackgroundWorker();
      this.lblVersion = new System.Windows.Forms.Label();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox6 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      downloadLabel = new System.Windows.Forms.Label();
      this.programsGroupBox.SuspendLayout();
      this.supportGroupBox.SuspendLayout();
      this.downloadGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.SuspendLayout();
      // 
      // downloadLabel
      // 
      downloadLabel.AutoSize = true;
      downloadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      downloadLabel.Location = new System.Drawing.Point(32, 11);
      downloadLabel.Name = "downloadLabel";
      downloadLabel.Size = new System.Drawing.Size(104, 24);
      downloadLabel.TabIndex = 43;
      downloadLabel.Text = "Downloads";
      // 
      // programsGroupBox
      // 
      this.programsGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.programsGroupBox.Controls.Add(this.lblWynsert_Version);
      this.programsGroupBox.Controls.Add(this.lblDynamII_Version);
      this.programsGroupBox.Controls.Add(this.wynsertManual);
      this.programsGroupBox.Controls.Add(this.dynamIIManual);
      this.programsGroupBox.Controls.Add(this.wynsertStart);
      this.programsGroupBox.Controls.Add(this.dynamIIStart);
      this.programsGroupBox.Controls.Add(this.lblLabEXCEL_Version);
      this.programsGroupBox.Controls.Add(this.lblMT_SOFT_Version);
      this.programsGroupBox.Controls.Add(this.lblLevelsoft_Version);
      this.programsGroupBox.Controls.Add(this.programLabel);
      this.programsGroupBox.Controls.Add(this.levelsoftStart);
      this.programsGroupBox.Controls.Add(this.labexcelManual);
      this.programsGroupBox.Controls.Add(this.levelsoftManual);
      this.programsGroupBox.Controls.Add(this.geosoftManual);
      this.programsGroupBox.Controls.Add(this.geosoftStart);
      this.programsGroupBox.Controls.Add(this.labexcelStart);
      this.programsGroupBox.Controls.Add(this.levelsoftDemoMovie);
      this.programsGroupBox.Controls.Add(this.geosoftDemoMovie);
      this.programsGroupBox.Location = new System.Drawing.Point(65, 90);
      this.programsGroupBox.Name = "programsGroupBox";
      this.programsGroupBox.Size = new System.Drawing.Size(283, 491);
      this.programsGroupBox.TabIndex = 43;
      this.programsGroupBox.TabStop = false;
      // 
      // lblWynsert_Version
      // 
      this.lblWynsert_Version.AutoSize = true;
      this.lblWynsert_Version.BackColor = System.Drawing.Color.LawnGreen;
      this.lblWynsert_Version.Location = new System.Drawing.Point(14, 474);
      this.lblWynsert_Version.Name = "lblWynsert_Version";
      this.lblWynsert_Version.Size = new System.Drawing.Size(111, 13);
      this.lblWynsert_Version.TabIndex = 40;
      this.lblWynsert_Version.Text = "License calsariaINSERT";
      this.lblWynsert_Version.Visible = false;
      // 
      // lblDynamII_Version
      // 
      this.lblDynamII_Version.AutoSize = true;
      this.lblDynamII_Version.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblDynamII_Version.Location = new System.Drawing.Point(14, 382);
      this.lblDynamII_Version.Name = "lblDynamII_Version";
      this.lblDynamII_Version.Size = new System.Drawing.Size(110, 13);
      this.lblDynamII_Version.TabIndex = 40;
      this.lblDynamII_Version.Text = "License calsariaDYNAM";
      this.lblDynamII_Version.Visible = false;
      // 
      // wynsertManual
      // 
      this.wynsertManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.wynsertManual.BackColor = System.Drawing.SystemColors.Control;
      this.wynsertManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wynsertManual.BackgroundImage")));
      this.wynsertManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.wynsertManual.Location = new System.Drawing.Point(123, 398);
      this.wynsertManual.Name = "wynsertManual";
      this.wynsertManual.Size = new System.Drawing.Size(101, 74);
      this.wynsertManual.TabIndex = 39;
      this.wynsertManual.Text = "Manual";
      this.wynsertManual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.wynsertManual.UseVisualStyleBackColor = false;
      this.wynsertManual.Click += new System.EventHandler(this.wynsertManual_Click);
      // 
      // dynamIIManual
      // 
      this.dynamIIManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.dynamIIManual.BackColor = System.Drawing.SystemColors.Control;
      this.dynamIIManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dynamIIManual.BackgroundImage")));
      this.dynamIIManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.dynamIIManual.Location = new System.Drawing.Point(123, 306);
      this.dynamIIManual.Name = "dynamIIManual";
      this.dynamIIManual.Size = new System.Drawing.Size(101, 74);
      this.dynamIIManual.TabIndex = 39;
      this.dynamIIManual.Text = "Manual";
      this.dynamIIManual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.dynamIIManual.UseVisualStyleBackColor = false;
      this.dynamIIManual.Click += new System.EventHandler(this.dynamIIManual_Click);
      // 
      // wynsertStart
      // 
      this.wynsertStart.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.wynsertStart.BackColor = System.Drawing.SystemColors.Control;
      this.wynsertStart.BackgroundImage = global::GarviTia.Properties.Resources.Wynser_4;
      this.wynsertStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.wynsertStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.wynsertStart.Location = new System.Drawing.Point(9, 398);
      this.wynsertStart.Name = "wynsertStart";
      this.wynsertStart.Size = new System.Drawing.Size(112, 74);
      this.wynsertStart.TabIndex = 38;
      this.wynsertStart.Text = "calsariaINSERT";
      this.wynsertStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.wynsertStart.UseVisualStyleBackColor = false;
      this.wynsertStart.Click += new System.EventHandler(this.wynsertStart_Click);
      // 
      // dynamIIStart
      // 
      this.dynamIIStart.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.dynamIIStart.BackColor = System.Drawing.SystemColors.Control;
      this.dynamIIStart.BackgroundImage = global::GarviTia.Properties.Resources.calsariaDYNAM1;
      this.dynamIIStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.dynamIIStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dynamIIStart.Location = new System.Drawing.Point(9, 306);
      this.dynamIIStart.Name = "dynamIIStart";
      this.dynamIIStart.Size = new System.Drawing.Size(112, 74);
      this.dynamIIStart.TabIndex = 38;
      this.dynamIIStart.Text = "calsariaDYNAM";
      this.dynamIIStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.dynamIIStart.UseVisualStyleBackColor = false;
      this.dynamIIStart.Click += new System.EventHandler(this.dynamIIStart_Click);
      // 
      // lblLabEXCEL_Version
      // 
      this.lblLabEXCEL_Version.AutoSize = true;
      this.lblLabEXCEL_Version.BackColor = System.Drawing.Color.LightGray;
      this.lblLabEXCEL_Version.Location = new System.Drawing.Point(14, 293);
      this.lblLabEXCEL_Version.Name = "lblLabEXCEL_Version";
      this.lblLabEXCEL_Version.Size = new System.Drawing.Size(99, 13);
      this.lblLabEXCEL_Version.TabIndex = 37;
      this.lblLabEXCEL_Version.Text = "License LabEXCEL";
      this.lblLabEXCEL_Version.Visible = false;
      // 
      // lblMT_SOFT_Version
      // 
      this.lblMT_SOFT_Version.AutoSize = true;
      this.lblMT_SOFT_Version.BackColor = System.Drawing.Color.IndianRed;
      this.lblMT_SOFT_Version.Location = new System.Drawing.Point(14, 209);
      this.lblMT_SOFT_Version.Name = "lblMT_SOFT_Version";
      this.lblMT_SOFT_Version.Size = new System.Drawing.Size(94, 13);
      this.lblMT_SOFT_Version.TabIndex = 36;
      this.lblMT_SOFT_Version.Text = "License MT-SOFT";
      this.lblMT_SOFT_Version.Visible = false;
      // 
      // lblLevelsoft_Version
      // 
      this.lblLevelsoft_Version.AutoSize = true;
      this.lblLevelsoft_Version.BackColor = System.Drawing.Color.LightSkyBlue;
      this.lblLevelsoft_Version.Location = new System.Drawing.Point(14, 119);
      this.lblLevelsoft_Version.Name = "lblLevelsoft_Version";
      this.lblLevelsoft_Version.Size = new System.Drawing.Size(134, 13);
      this.lblLevelsoft_Version.TabIndex = 35;
      this.lblLevelsoft_Version.Text = "License LEVELSOFT PRO";
      this.lblLevelsoft_Version.Visible = false;
      // 
      // programLabel
      // 
      this.programLabel.AutoSize = true;
      this.programLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.programLabel.Location = new System.Drawing.Point(93, 11);
      this.programLabel.Name = "programLabel";
      this.programLabel.Size = new System.Drawing.Size(91, 24);
      this.programLabel.TabIndex = 34;
      this.programLabel.Text = "Programs";
      // 
      // levelsoftStart
      // 
      this.levelsoftStart.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.levelsoftStart.BackColor = System.Drawing.SystemColors.Control;
      this.levelsoftStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelsoftStart.BackgroundImage")));
      this.levelsoftStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.levelsoftStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.levelsoftStart.Location = new System.Drawing.Point(9, 45);
      this.levelsoftStart.Name = "levelsoftStart";
      this.levelsoftStart.Size = new System.Drawing.Size(112, 74);
      this.levelsoftStart.TabIndex = 1;
      this.levelsoftStart.Text = "LEVELSOFT PRO";
      this.levelsoftStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.levelsoftStart.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
      this.levelsoftStart.UseVisualStyleBackColor = false;
      this.levelsoftStart.Click += new System.EventHandler(this.levelsoftStart_Click);
      // 
      // labexcelManual
      // 
      this.labexcelManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labexcelManual.BackColor = System.Drawing.SystemColors.Control;
      this.labexcelManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labexcelManual.BackgroundImage")));
      this.labexcelManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.labexcelManual.Location = new System.Drawing.Point(123, 219);
      this.labexcelManual.Name = "labexcelManual";
      this.labexcelManual.Size = new System.Drawing.Size(101, 74);
      this.labexcelManual.TabIndex = 8;
      this.labexcelManual.Text = "Manual";
      this.labexcelManual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.labexcelManual.UseVisualStyleBackColor = false;
      this.labexcelManual.Click += new System.EventHandler(this.labexcelManual_Click);
      // 
      // levelsoftManual
      // 
      this.levelsoftManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.levelsoftManual.BackColor = System.Drawing.SystemColors.Control;
      this.levelsoftManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelsoftManual.BackgroundImage")));
      this.levelsoftManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.levelsoftManual.Location = new System.Drawing.Point(123, 45);
      this.levelsoftManual.Name = "levelsoftManual";
      this.levelsoftManual.Size = new System.Drawing.Size(101, 74);
      this.levelsoftManual.TabIndex = 2;
      this.levelsoftManual.Text = "Manual";
      this.levelsoftManual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.levelsoftManual.UseVisualStyleBackColor = false;
      this.levelsoftManual.Click += new System.EventHandler(this.levelsoftManual_Click);
      // 
      // geosoftManual
      // 
      this.geosoftManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.geosoftManual.BackColor = System.Drawing.SystemColors.Control;
      this.geosoftManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("geosoftManual.BackgroundImage")));
      this.geosoftManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.geosoftManual.Location = new System.Drawing.Point(123, 132);
      this.geosoftManual.Name = "geosoftManual";
      this.geosoftManual.Size = new System.Drawing.Size(101, 74);
      this.geosoftManual.TabIndex = 5;
      this.geosoftManual.Text = "Manual";
      this.geosoftManual.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.geosoftManual.UseVisualStyleBackColor = false;
      this.geosoftManual.Click += new System.EventHandler(this.geosoftManual_Click);
      // 
      // geosoftStart
      // 
      this.geosoftStart.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.geosoftStart.BackColor = System.Drawing.SystemColors.Control;
      this.geosoftStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("geosoftStart.BackgroundImage")));
      this.geosoftStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.geosoftStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.geosoftStart.Location = new System.Drawing.Point(9, 132);
      this.geosoftStart.Name = "geosoftStart";
      this.geosoftStart.Size = new System.Drawing.Size(112, 74);
      this.geosoftStart.TabIndex = 4;
      this.geosoftStart.Text = "MT-SOFT";
      this.geosoftStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.geosoftStart.UseVisualStyleBackColor = false;
      this.geosoftStart.Click += new System.EventHandler(this.geosoftStart_Click);
      // 
      // labexcelStart
      // 
      this.labexcelStart.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.labexcelStart.BackColor = System.Drawing.SystemColors.Control;
      this.labexcelStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labexcelStart.BackgroundImage")));
      this.labexcelStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.labexcelStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labexcelStart.Location = new System.Drawing.Point(9, 219);
      this.labexcelStart.Name = "labexcelStart";
      this.labexcelStart.Size = new System.Drawing.Size(112, 74);
      this.labexcelStart.TabIndex = 7;
      this.labexcelStart.Text = "LabEXCEL";
      this.labexcelStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.labexcelStart.UseVisualStyleBackColor = false;
      this.labexcelStart.Click += new System.EventHandler(this.labexcelStart_Click);
      // 
      // levelsoftDemoMovie
      // 
      this.levelsoftDemoMovie.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.levelsoftDemoMovie.BackColor = System.Drawing.SystemColors.Control;
      this.levelsoftDemoMovie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelsoftDemoMovie.BackgroundImage")));
      this.levelsoftDemoMovie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.levelsoftDemoMovie.Location = new System.Drawing.Point(226, 45);
      this.levelsoftDemoMovie.Name = "levelsoftDemoMovie";
      this.levelsoftDemoMovie.Size = new System.Drawing.Size(48, 74);
      this.levelsoftDemoMovie.TabIndex = 3;
      this.levelsoftDemoMovie.Text = "Movie";
      this.levelsoftDemoMovie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.levelsoftDemoMovie.UseVisualStyleBackColor = false;
      this.levelsoftDemoMovie.Click += new System.EventHandler(this.levelsoftDemoMovie_Click);
      // 
      // geosoftDemoMovie
      // 
      this.geosoftDemoMovie.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.geosoftDemoMovie.BackColor = System.Drawing.SystemColors.Control;
      this.geosoftDemoMovie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("geosoftDemoMovie.BackgroundImage")));
      this.geosoftDemoMovie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.geosoftDemoMovie.Location = new System.Drawing.Point(226, 132);
      this.geosoftDemoMovie.Name = "geosoftDemoMovie";
      this.geosoftDemoMovie.Size = new System.Drawing.Size(48, 74);
      this.geosoftDemoMovie.TabIndex = 6;
      this.geosoftDemoMovie.Text = "Movie";
      this.geosoftDemoMovie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.geosoftDemoMovie.UseVisualStyleBackColor = false;
      this.geosoftDemoMovie.Click += new System.EventHandler(this.geosoftDemoMovie_Click);
      // 
      // supportGroupBox
      // 
      this.supportGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.supportGroupBox.Controls.Add(this.aboutLabel);
      this.supportGroupBox.Controls.Add(this.installationManual);
      this.supportGroupBox.Controls.Add(this.manuals);
      this.supportGroupBox.Controls.Add(this.corporateMovie);
      this.supportGroupBox.Controls.Add(this.trainings);
      this.supportGroupBox.Controls.Add(this.about);
      this.supportGroupBox.Controls.Add(this.faq);
      this.supportGroupBox.Controls.Add(this.products);
      this.supportGroupBox.Location = new System.Drawing.Point(368, 90);
      this.supportGroupBox.Name = "supportGroupBox";
      this.supportGroupBox.Size = new System.Drawing.Size(165, 400);
      this.supportGroupBox.TabIndex = 45;
      this.supportGroupBox.TabStop = false;
      // 
      // aboutLabel
      // 
      this.aboutLabel.AutoSize = true;
      this.aboutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.aboutLabel.Location = new System.Drawing.Point(34, 11);
      this.aboutLabel.Name = "aboutLabel";
      this.aboutLabel.Size = new System.Drawing.Size(91, 24);
      this.aboutLabel.TabIndex = 39;
      this.aboutLabel.Text = "SERVICE";
      // 
      // installationManual
      // 
      this.installationManual.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.installationManual.BackColor = System.Drawing.SystemColors.Control;
      this.installationManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("installationManual.BackgroundImage")));
      this.installationManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.installationManual.Location = new System.Drawing.Point(15, 332);
      this.installationManual.Name = "installationManual";
      this.installationManual.Size = new System.Drawing.Size(135, 43);
      this.installationManual.TabIndex = 20;
      this.installationManual.Text = "Installation Guide";
      this.installationManual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.installationManual.UseVisualStyleBackColor = false;
      this.installationManual.Click += new System.EventHandler(this.installationManual_Click);
      // 
      // manuals
      // 
      this.manuals.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.manuals.BackColor = System.Drawing.SystemColors.Control;
      this.manuals.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("manuals.BackgroundImage")));
      this.manuals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.manuals.Location = new System.Drawing.Point(15, 186);
      this.manuals.Name = "manuals";
      this.manuals.Size = new System.Drawing.Size(135, 43);
      this.manuals.TabIndex = 12;
      this.manuals.Text = "Manuals";
      this.manuals.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.manuals.UseVisualStyleBackColor = false;
      this.manuals.Click += new System.EventHandler(this.manuals_Click);
      // 
      // corporateMovie
      // 
      this.corporateMovie.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.corporateMovie.BackColor = System.Drawing.SystemColors.Control;
      this.corporateMovie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("corporateMovie.BackgroundImage")));
      this.corporateMovie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.corporateMovie.Location = new System.Drawing.Point(15, 92);
      this.corporateMovie.Name = "corporateMovie";
      this.corporateMovie.Size = new System.Drawing.Size(135, 43);
      this.corporateMovie.TabIndex = 10;
      this.corporateMovie.Text = "Costumer Story";
      this.corporateMovie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.corporateMovie.UseVisualStyleBackColor = false;
      this.corporateMovie.Click += new System.EventHandler(this.corporateMovie_Click);
      // 
      // trainings
      // 
      this.trainings.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.trainings.BackColor = System.Drawing.SystemColors.Control;
      this.trainings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trainings.BackgroundImage")));
      this.trainings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.trainings.Location = new System.Drawing.Point(15, 235);
      this.trainings.Name = "trainings";
      this.trainings.Size = new System.Drawing.Size(135, 43);
      this.trainings.TabIndex = 13;
      this.trainings.Text = "Trainings";
      this.trainings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.trainings.UseVisualStyleBackColor = false;
      this.trainings.Click += new System.EventHandler(this.trainings_Click);
      // 
      // about
      // 
      this.about.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.about.BackColor = System.Drawing.SystemColors.Control;
      this.about.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("about.BackgroundImage")));
      this.about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.about.Location = new System.Drawing.Point(15, 45);
      this.about.Name = "about";
      this.about.Size = new System.Drawing.Size(135, 43);
      this.about.TabIndex = 9;
      this.about.Text = "About CALSARIA";
      this.about.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.about.UseVisualStyleBackColor = false;
      this.about.Click += new System.EventHandler(this.about_Click);
      // 
      // faq
      // 
      this.faq.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.faq.BackColor = System.Drawing.SystemColors.Control;
      this.faq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("faq.BackgroundImage")));
      this.faq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.faq.Location = new System.Drawing.Point(15, 283);
      this.faq.Name = "faq";
      this.faq.Size = new System.Drawing.Size(135, 43);
      this.faq.TabIndex = 14;
      this.faq.Text = "FAQ/Support";
      this.faq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.faq.UseVisualStyleBackColor = false;
      this.faq.Click += new System.EventHandler(this.faq_Click);
      // 
      // products
      // 
      this.products.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.products.BackColor = System.Drawing.SystemColors.Control;
      this.products.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("products.BackgroundImage")));
      this.products.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.products.Location = new System.Drawing.Point(15, 139);
      this.products.Name = "products";
      this.products.Size = new System.Drawing.Size(135, 43);
      this.products.TabIndex = 11;
      this.products.Text = "Product finder";
      this.products.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.products.UseVisualStyleBackColor = false;
      this.products.Click += new System.EventHandler(this.products_Click);
      // 
      // downloadGroupBox
      // 
      this.downloadGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.downloadGroupBox.Controls.Add(this.ZEROTRONICInstallation);
      this.downloadGroupBox.Controls.Add(this.WynsertInstallation);
      this.downloadGroupBox.Controls.Add(this.DYNAMIIInstallation);
      this.downloadGroupBox.Controls.Add(this.swDownloads);
      this.downloadGroupBox.Controls.Add(downloadLabel);
      this.downloadGroupBox.Controls.Add(this.levelsoftInstallation);
      this.downloadGroupBox.Controls.Add(this.firmwareInstallation);
      this.downloadGroupBox.Controls.Add(this.mtsoftInstallation);
      this.downloadGroupBox.Controls.Add(this.ZEROMATICInstallation);
      this.downloadGroupBox.Controls.Add(this.LabEXCELInstallation);
      this.downloadGroupBox.Location = new System.Drawing.Point(553, 90);
      this.downloadGroupBox.Name = "downloadGroupBox";
      this.downloadGroupBox.Size = new System.Drawing.Size(167, 491);
      this.downloadGroupBox.TabIndex = 44;
      this.downloadGroupBox.TabStop = false;
      // 
      // ZEROTRONICInstallation
      // 
      this.ZEROTRONICInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.ZEROTRONICInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.ZEROTRONICInstallation.BackgroundImage = global::GarviTia.Properties.Resources.Zerotronic;
      this.ZEROTRONICInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ZEROTRONICInstallation.Location = new System.Drawing.Point(15, 381);
      this.ZEROTRONICInstallation.Name = "ZEROTRONICInstallation";
      this.ZEROTRONICInstallation.Size = new System.Drawing.Size(135, 43);
      this.ZEROTRONICInstallation.TabIndex = 44;
      this.ZEROTRONICInstallation.Text = " Communicator";
      this.ZEROTRONICInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ZEROTRONICInstallation.UseVisualStyleBackColor = false;
      this.ZEROTRONICInstallation.Click += new System.EventHandler(this.ZEROTRONICInstallation_Click);
      // 
      // WynsertInstallation
      // 
      this.WynsertInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.WynsertInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.WynsertInstallation.BackgroundImage = global::GarviTia.Properties.Resources.Wynser_4;
      this.WynsertInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.WynsertInstallation.Location = new System.Drawing.Point(15, 284);
      this.WynsertInstallation.Name = "WynsertInstallation";
      this.WynsertInstallation.Size = new System.Drawing.Size(135, 43);
      this.WynsertInstallation.TabIndex = 44;
      this.WynsertInstallation.Text = "calsariaINSERT";
      this.WynsertInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.WynsertInstallation.UseVisualStyleBackColor = false;
      this.WynsertInstallation.Click += new System.EventHandler(this.WynsertInstallation_Click);
      // 
      // DYNAMIIInstallation
      // 
      this.DYNAMIIInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.DYNAMIIInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.DYNAMIIInstallation.BackgroundImage = global::GarviTia.Properties.Resources.calsariaDYNAM1;
      this.DYNAMIIInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.DYNAMIIInstallation.Location = new System.Drawing.Point(15, 235);
      this.DYNAMIIInstallation.Name = "DYNAMIIInstallation";
      this.DYNAMIIInstallation.Size = new System.Drawing.Size(135, 43);
      this.DYNAMIIInstallation.TabIndex = 44;
      this.DYNAMIIInstallation.Text = "calsariaDYNAM";
      this.DYNAMIIInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.DYNAMIIInstallation.UseVisualStyleBackColor = false;
      this.DYNAMIIInstallation.Click += new System.EventHandler(this.DYNAMIIInstallation_Click);
      // 
      // swDownloads
      // 
      this.swDownloads.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.swDownloads.BackColor = System.Drawing.SystemColors.Control;
      this.swDownloads.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("swDownloads.BackgroundImage")));
      this.swDownloads.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.swDownloads.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.swDownloads.Location = new System.Drawing.Point(15, 45);
      this.swDownloads.Name = "swDownloads";
      this.swDownloads.Size = new System.Drawing.Size(135, 43);
      this.swDownloads.TabIndex = 15;
      this.swDownloads.Text = "SW Downloads";
      this.swDownloads.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.swDownloads.UseVisualStyleBackColor = false;
      this.swDownloads.Click += new System.EventHandler(this.swDownloads_Click);
      // 
      // levelsoftInstallation
      // 
      this.levelsoftInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.levelsoftInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.levelsoftInstallation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("levelsoftInstallation.BackgroundImage")));
      this.levelsoftInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.levelsoftInstallation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.levelsoftInstallation.Location = new System.Drawing.Point(15, 92);
      this.levelsoftInstallation.Name = "levelsoftInstallation";
      this.levelsoftInstallation.Size = new System.Drawing.Size(135, 43);
      this.levelsoftInstallation.TabIndex = 16;
      this.levelsoftInstallation.Text = "LEVELSOFT PRO";
      this.levelsoftInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.levelsoftInstallation.UseVisualStyleBackColor = false;
      this.levelsoftInstallation.Click += new System.EventHandler(this.levelsoftInstallation_Click);
      // 
      // firmwareInstallation
      // 
      this.firmwareInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.firmwareInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.firmwareInstallation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("firmwareInstallation.BackgroundImage")));
      this.firmwareInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.firmwareInstallation.Location = new System.Drawing.Point(15, 429);
      this.firmwareInstallation.Name = "firmwareInstallation";
      this.firmwareInstallation.Size = new System.Drawing.Size(135, 43);
      this.firmwareInstallation.TabIndex = 19;
      this.firmwareInstallation.Text = "Firmware Loader";
      this.firmwareInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.firmwareInstallation.UseVisualStyleBackColor = false;
      this.firmwareInstallation.Click += new System.EventHandler(this.firmwareInstallation_Click);
      // 
      // mtsoftInstallation
      // 
      this.mtsoftInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.mtsoftInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.mtsoftInstallation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtsoftInstallation.BackgroundImage")));
      this.mtsoftInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.mtsoftInstallation.Location = new System.Drawing.Point(15, 139);
      this.mtsoftInstallation.Name = "mtsoftInstallation";
      this.mtsoftInstallation.Size = new System.Drawing.Size(135, 43);
      this.mtsoftInstallation.TabIndex = 17;
      this.mtsoftInstallation.Text = "MT-SOFT";
      this.mtsoftInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.mtsoftInstallation.UseVisualStyleBackColor = false;
      this.mtsoftInstallation.Click += new System.EventHandler(this.mtsoftInstallation_Click);
      // 
      // ZEROMATICInstallation
      // 
      this.ZEROMATICInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.ZEROMATICInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.ZEROMATICInstallation.BackgroundImage = global::GarviTia.Properties.Resources.Zeromatic_48_48_256;
      this.ZEROMATICInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ZEROMATICInstallation.Location = new System.Drawing.Point(15, 332);
      this.ZEROMATICInstallation.Name = "ZEROMATICInstallation";
      this.ZEROMATICInstallation.Size = new System.Drawing.Size(135, 43);
      this.ZEROMATICInstallation.TabIndex = 18;
      this.ZEROMATICInstallation.Text = "Configurator";
      this.ZEROMATICInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ZEROMATICInstallation.UseVisualStyleBackColor = false;
      this.ZEROMATICInstallation.Click += new System.EventHandler(this.ZEROMATICInstallation_Click);
      // 
      // LabEXCELInstallation
      // 
      this.LabEXCELInstallation.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.LabEXCELInstallation.BackColor = System.Drawing.SystemColors.Control;
      this.LabEXCELInstallation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LabEXCELInstallation.BackgroundImage")));
      this.LabEXCELInstallation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.LabEXCELInstallation.Location = new System.Drawing.Point(15, 186);
      this.LabEXCELInstallation.Name = "LabEXCELInstallation";
      this.LabEXCELInstallation.Size = new System.Drawing.Size(135, 43);
      this.LabEXCELInstallation.TabIndex = 18;
      this.LabEXCELInstallation.Text = "LabEXCEL";
      this.LabEXCELInstallation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.LabEXCELInstallation.UseVisualStyleBackColor = false;
      this.LabEXCELInstallation.Click += new System.EventHandler(this.labEXCELInstallation_Click);
      // 
      // bgInternetAccess
      // 
      this.bgInternetAccess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgInternetAccess_DoWork);
      this.bgInternetAccess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgInternetAccess_RunWorkerCompleted);
      // 
      // lblVersion
      // 
      this.lblVersion.AutoSize = true;
      this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVersion.Location = new System.Drawing.Point(705, 631);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(41, 13);
      this.lblVersion.TabIndex = 54;
      this.lblVersion.Text = "version";
      // 
      // pictureBox3
      // 
      this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
      this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox3.Location = new System.Drawing.Point(135, 587);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(52, 53);
      this.pictureBox3.TabIndex = 53;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
      this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox1.Location = new System.Drawing.Point(73, 588);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(52, 52);
      this.pictureBox1.TabIndex = 52;
      this.pictureBox1.TabStop = false;
      // 
      // pictureBox6
      // 
      this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
      this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.pictureBox6.Location = new System.Drawing.Point(572, 590);
      this.pictureBox6.Name = "pictureBox6";
      this.pictureBox6.Size = new System.Drawing.Size(112, 50);
      this.pictureBox6.TabIndex = 51;
      this.pictureBox6.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
      this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pictureBox2.Location = new System.Drawing.Point(24, 13);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(739, 71);
      this.pictureBox2.TabIndex = 46;
      this.pictureBox2.TabStop = false;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ClientSize = new System.Drawing.Size(784, 647);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.pictureBox6);
      this.Controls.Add(this.downloadGroupBox);
      this.Controls.Add(this.supportGroupBox);
      this.Controls.Add(this.programsGroupBox);
      this.Controls.Add(this.pictureBox2);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximumSize = new System.Drawing.Size(800, 685);
      this.MinimumSize = new System.Drawing.Size(640, 480);
      this.Name = "MainForm";
      this.Text = "garviTia";
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.programsGroupBox.ResumeLayout(false);
      this.programsGroupBox.PerformLayout();
      this.supportGroupBox.ResumeLayout(false);
      this.supportGroupBox.PerformLayout();
      this.downloadGroupBox.ResumeLayout(false);
      this.downloadGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button faq;
    private System.Windows.Forms.Button geosoftDemoMovie;
    private System.Windows.Forms.Button levelsoftDemoMovie;
    private System.Windows.Forms.Button trainings;
    private System.Windows.Forms.Button levelsoftManual;
    private System.Windows.Forms.Button firmwareInstallation;
    private System.Windows.Forms.Button geosoftStart;
    private System.Windows.Forms.Button about;
    private System.Windows.Forms.Button labexcelStart;
    private System.Windows.Forms.Button levelsoftStart;
    private System.Windows.Forms.Button products;
    private System.Windows.Forms.Button corporateMovie;
    private System.Windows.Forms.Button mtsoftInstallation;
    private System.Windows.Forms.Button levelsoftInstallation;
    private System.Windows.Forms.Button LabEXCELInstallation;
    private System.Windows.Forms.Button geosoftManual;
    private System.Windows.Forms.Button labexcelManual;
    private System.Windows.Forms.GroupBox programsGroupBox;
    private System.Windows.Forms.GroupBox downloadGroupBox;
    private System.Windows.Forms.Button manuals;
    private System.Windows.Forms.Label programLabel;
    private System.Windows.Forms.Label aboutLabel;
    private System.Windows.Forms.GroupBox supportGroupBox;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.Button swDownloads;
    private System.Windows.Forms.Button installationManual;
    private System.Windows.Forms.PictureBox pictureBox6;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.ComponentModel.BackgroundWorker bgInternetAccess;
    private System.Windows.Forms.Label lblLevelsoft_Version;
    private System.Windows.Forms.Label lblLabEXCEL_Version;
    private System.Windows.Forms.Label lblMT_SOFT_Version;
    private System.Windows.Forms.Button DYNAMIIInstallation;
    private System.Windows.Forms.Label lblDynamII_Version;
    private System.Windows.Forms.Button dynamIIManual;
    private System.Windows.Forms.Button dynamIIStart;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Label lblWynsert_Version;
    private System.Windows.Forms.Button wynsertManual;
    private System.Windows.Forms.Button wynsertStart;
    private System.Windows.Forms.Button ZEROTRONICInstallation;
    private System.Windows.Forms.Button ZEROMATICInstallation;
    private System.Windows.Forms.Button WynsertInstallation;
  }
}
