namespace Klappscheibe
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Shooting.Shooter shooter1 = new Shooting.Shooter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Shooting.Shooter shooter2 = new Shooting.Shooter();
            Shooting.Shooter shooter3 = new Shooting.Shooter();
            Shooting.Shooter shooter4 = new Shooting.Shooter();
            Shooting.Shooter shooter5 = new Shooting.Shooter();
            Shooting.Shooter shooter6 = new Shooting.Shooter();
            Shooting.Shooter shooter7 = new Shooting.Shooter();
            Shooting.Shooter shooter8 = new Shooting.Shooter();
            this.splitH = new System.Windows.Forms.SplitContainer();
            this.tlpStände = new System.Windows.Forms.TableLayoutPanel();
            this.stand1 = new Klappscheibe.PnlStand();
            this.tlpCompU = new System.Windows.Forms.TableLayoutPanel();
            this.tlpBefehle = new System.Windows.Forms.TableLayoutPanel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnNextSerie = new System.Windows.Forms.Button();
            this.lblStopwatch = new System.Windows.Forms.Label();
            this.picPropeller = new System.Windows.Forms.PictureBox();
            this.lblKommando = new System.Windows.Forms.Label();
            this.btnStopp = new System.Windows.Forms.Button();
            this.chkAutoplay = new System.Windows.Forms.CheckBox();
            this.imglistPropeller = new System.Windows.Forms.ImageList(this.components);
            this.tmrSekunde = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoDelay = new System.Windows.Forms.Timer(this.components);
            this.tmrPauseZeit = new System.Windows.Forms.Timer(this.components);
            this.stand2 = new Klappscheibe.PnlStand();
            this.stand3 = new Klappscheibe.PnlStand();
            this.stand4 = new Klappscheibe.PnlStand();
            this.stand5 = new Klappscheibe.PnlStand();
            this.stand6 = new Klappscheibe.PnlStand();
            this.stand7 = new Klappscheibe.PnlStand();
            this.stand8 = new Klappscheibe.PnlStand();
            this.pnlComp1 = new Klappscheibe.PnlCompetition();
            this.pnlComp2 = new Klappscheibe.PnlCompetition();
            this.pnlComp3 = new Klappscheibe.PnlCompetition();
            ((System.ComponentModel.ISupportInitialize)(this.splitH)).BeginInit();
            this.splitH.Panel1.SuspendLayout();
            this.splitH.Panel2.SuspendLayout();
            this.splitH.SuspendLayout();
            this.tlpStände.SuspendLayout();
            this.tlpCompU.SuspendLayout();
            this.tlpBefehle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPropeller)).BeginInit();
            this.SuspendLayout();
            // 
            // splitH
            // 
            this.splitH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitH.Location = new System.Drawing.Point(0, 0);
            this.splitH.Name = "splitH";
            this.splitH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitH.Panel1.Controls.Add(this.tlpStände);
            this.splitH.Panel1MinSize = 62;
            this.splitH.Panel2.Controls.Add(this.tlpCompU);
            this.splitH.Panel2MinSize = 180;
            this.splitH.Size = new System.Drawing.Size(992, 506);
            this.splitH.SplitterDistance = 299;
            this.splitH.SplitterWidth = 8;
            this.splitH.TabIndex = 3;
            // 
            // tlpStände
            // 
            this.tlpStände.ColumnCount = 1;
            this.tlpStände.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStände.Controls.Add(this.stand1, 0, 0);
            this.tlpStände.Controls.Add(this.stand2, 0, 1);
            this.tlpStände.Controls.Add(this.stand3, 0, 2);
            this.tlpStände.Controls.Add(this.stand4, 0, 3);
            this.tlpStände.Controls.Add(this.stand5, 0, 4);
            this.tlpStände.Controls.Add(this.stand6, 0, 5);
            this.tlpStände.Controls.Add(this.stand7, 0, 6);
            this.tlpStände.Controls.Add(this.stand8, 0, 7);
            this.tlpStände.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpStände.Location = new System.Drawing.Point(0, 0);
            this.tlpStände.MinimumSize = new System.Drawing.Size(960, 480);
            this.tlpStände.Name = "tlpStände";
            this.tlpStände.RowCount = 8;
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpStände.Size = new System.Drawing.Size(990, 480);
            this.tlpStände.TabIndex = 0;
            // 
            // stand1
            // 
            this.stand1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand1.Competition = null;
            this.stand1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand1.Location = new System.Drawing.Point(3, 3);
            this.stand1.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand1.Name = "stand1";
            shooter1.GeburtsJahr = 2099;
            shooter1.Gender = Shooting.Genders.male;
            shooter1.Name = "";
            this.stand1.Shooter = shooter1;
            this.stand1.Size = new System.Drawing.Size(984, 56);
            this.stand1.StandNr = 1;
            this.stand1.TabIndex = 0;
            // 
            // tlpCompU
            // 
            this.tlpCompU.ColumnCount = 4;
            this.tlpCompU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33322F));
            this.tlpCompU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33339F));
            this.tlpCompU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33339F));
            this.tlpCompU.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tlpCompU.Controls.Add(this.tlpBefehle, 3, 0);
            this.tlpCompU.Controls.Add(this.pnlComp1, 0, 0);
            this.tlpCompU.Controls.Add(this.pnlComp2, 1, 0);
            this.tlpCompU.Controls.Add(this.pnlComp3, 2, 0);
            this.tlpCompU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCompU.Location = new System.Drawing.Point(0, 0);
            this.tlpCompU.Name = "tlpCompU";
            this.tlpCompU.RowCount = 1;
            this.tlpCompU.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCompU.Size = new System.Drawing.Size(990, 197);
            this.tlpCompU.TabIndex = 0;
            // 
            // tlpBefehle
            // 
            this.tlpBefehle.ColumnCount = 2;
            this.tlpBefehle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBefehle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBefehle.Controls.Add(this.btnReset, 1, 0);
            this.tlpBefehle.Controls.Add(this.btnTest, 1, 1);
            this.tlpBefehle.Controls.Add(this.btnNextSerie, 1, 2);
            this.tlpBefehle.Controls.Add(this.lblStopwatch, 0, 2);
            this.tlpBefehle.Controls.Add(this.picPropeller, 0, 1);
            this.tlpBefehle.Controls.Add(this.lblKommando, 0, 0);
            this.tlpBefehle.Controls.Add(this.btnStopp, 1, 3);
            this.tlpBefehle.Controls.Add(this.chkAutoplay, 0, 3);
            this.tlpBefehle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBefehle.Location = new System.Drawing.Point(816, 14);
            this.tlpBefehle.MinimumSize = new System.Drawing.Size(0, 180);
            this.tlpBefehle.Name = "tlpBefehle";
            this.tlpBefehle.RowCount = 4;
            this.tlpBefehle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBefehle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBefehle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBefehle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBefehle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBefehle.Size = new System.Drawing.Size(171, 180);
            this.tlpBefehle.TabIndex = 4;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReset.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.Location = new System.Drawing.Point(89, 3);
            this.btnReset.MinimumSize = new System.Drawing.Size(78, 39);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(78, 39);
            this.btnReset.TabIndex = 183;
            this.btnReset.Text = "Reset";
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnTest
            // 
            this.btnTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTest.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTest.Image = ((System.Drawing.Image)(resources.GetObject("btnTest.Image")));
            this.btnTest.Location = new System.Drawing.Point(89, 48);
            this.btnTest.MinimumSize = new System.Drawing.Size(78, 39);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(78, 39);
            this.btnTest.TabIndex = 184;
            this.btnTest.Text = "Lampen test";
            this.btnTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnNextSerie
            // 
            this.btnNextSerie.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNextSerie.Enabled = false;
            this.btnNextSerie.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextSerie.Image = ((System.Drawing.Image)(resources.GetObject("btnNextSerie.Image")));
            this.btnNextSerie.Location = new System.Drawing.Point(89, 93);
            this.btnNextSerie.MinimumSize = new System.Drawing.Size(78, 39);
            this.btnNextSerie.Name = "btnNextSerie";
            this.btnNextSerie.Size = new System.Drawing.Size(78, 39);
            this.btnNextSerie.TabIndex = 185;
            this.btnNextSerie.Text = "Start\r\n Serie";
            this.btnNextSerie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNextSerie.UseVisualStyleBackColor = true;
            this.btnNextSerie.Click += new System.EventHandler(this.btnNextSerie_Click);
            // 
            // lblStopwatch
            // 
            this.lblStopwatch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStopwatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStopwatch.Location = new System.Drawing.Point(8, 95);
            this.lblStopwatch.Name = "lblStopwatch";
            this.lblStopwatch.Size = new System.Drawing.Size(69, 35);
            this.lblStopwatch.TabIndex = 194;
            this.lblStopwatch.Text = "00:00";
            this.lblStopwatch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picPropeller
            // 
            this.picPropeller.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picPropeller.Location = new System.Drawing.Point(30, 55);
            this.picPropeller.Name = "picPropeller";
            this.picPropeller.Size = new System.Drawing.Size(24, 24);
            this.picPropeller.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPropeller.TabIndex = 195;
            this.picPropeller.TabStop = false;
            // 
            // lblKommando
            // 
            this.lblKommando.AutoSize = true;
            this.lblKommando.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKommando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKommando.Location = new System.Drawing.Point(3, 6);
            this.lblKommando.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblKommando.Name = "lblKommando";
            this.lblKommando.Size = new System.Drawing.Size(79, 33);
            this.lblKommando.TabIndex = 196;
            this.lblKommando.Text = "-/-";
            this.lblKommando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStopp
            // 
            this.btnStopp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnStopp.Enabled = false;
            this.btnStopp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStopp.Image = ((System.Drawing.Image)(resources.GetObject("btnStopp.Image")));
            this.btnStopp.Location = new System.Drawing.Point(89, 138);
            this.btnStopp.Name = "btnStopp";
            this.btnStopp.Size = new System.Drawing.Size(78, 39);
            this.btnStopp.TabIndex = 197;
            this.btnStopp.UseVisualStyleBackColor = true;
            this.btnStopp.Click += new System.EventHandler(this.btnStopp_Click);
            // 
            // chkAutoplay
            // 
            this.chkAutoplay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAutoplay.AutoSize = true;
            this.chkAutoplay.Location = new System.Drawing.Point(14, 146);
            this.chkAutoplay.Name = "chkAutoplay";
            this.chkAutoplay.Size = new System.Drawing.Size(57, 23);
            this.chkAutoplay.TabIndex = 198;
            this.chkAutoplay.Text = "auto";
            this.chkAutoplay.UseVisualStyleBackColor = true;
            // 
            // imglistPropeller
            // 
            this.imglistPropeller.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistPropeller.ImageStream")));
            this.imglistPropeller.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistPropeller.Images.SetKeyName(0, "Propeller1.gif");
            this.imglistPropeller.Images.SetKeyName(1, "Propeller2.gif");
            this.imglistPropeller.Images.SetKeyName(2, "Propeller3.gif");
            this.imglistPropeller.Images.SetKeyName(3, "Propeller4.gif");
            this.imglistPropeller.Images.SetKeyName(4, "Propeller5.gif");
            this.imglistPropeller.Images.SetKeyName(5, "Propeller6.gif");
            this.imglistPropeller.Images.SetKeyName(6, "Propeller7.gif");
            this.imglistPropeller.Images.SetKeyName(7, "Propeller8.gif");
            // 
            // tmrSekunde
            // 
            this.tmrSekunde.Tick += new System.EventHandler(this.tmrSekunde_Tick);
            // 
            // tmrAutoDelay
            // 
            this.tmrAutoDelay.Tick += new System.EventHandler(this.tmrAutoDelay_Tick);
            // 
            // tmrPauseZeit
            // 
            this.tmrPauseZeit.Tick += new System.EventHandler(this.tmrPauseZeit_Tick);
            // 
            // stand2
            // 
            this.stand2.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand2.Competition = null;
            this.stand2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand2.Location = new System.Drawing.Point(3, 63);
            this.stand2.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand2.Name = "stand2";
            shooter2.GeburtsJahr = 2099;
            shooter2.Gender = Shooting.Genders.male;
            shooter2.Name = "";
            this.stand2.Shooter = shooter2;
            this.stand2.Size = new System.Drawing.Size(984, 56);
            this.stand2.StandNr = 2;
            this.stand2.TabIndex = 1;
            // 
            // stand3
            // 
            this.stand3.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand3.Competition = null;
            this.stand3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand3.Location = new System.Drawing.Point(3, 123);
            this.stand3.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand3.Name = "stand3";
            shooter3.GeburtsJahr = 2099;
            shooter3.Gender = Shooting.Genders.male;
            shooter3.Name = "";
            this.stand3.Shooter = shooter3;
            this.stand3.Size = new System.Drawing.Size(984, 56);
            this.stand3.StandNr = 3;
            this.stand3.TabIndex = 2;
            // 
            // stand4
            // 
            this.stand4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand4.Competition = null;
            this.stand4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand4.Location = new System.Drawing.Point(3, 183);
            this.stand4.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand4.Name = "stand4";
            shooter4.GeburtsJahr = 2099;
            shooter4.Gender = Shooting.Genders.male;
            shooter4.Name = "";
            this.stand4.Shooter = shooter4;
            this.stand4.Size = new System.Drawing.Size(984, 56);
            this.stand4.StandNr = 4;
            this.stand4.TabIndex = 3;
            // 
            // stand5
            // 
            this.stand5.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand5.Competition = null;
            this.stand5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand5.Location = new System.Drawing.Point(3, 243);
            this.stand5.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand5.Name = "stand5";
            shooter5.GeburtsJahr = 2099;
            shooter5.Gender = Shooting.Genders.male;
            shooter5.Name = "";
            this.stand5.Shooter = shooter5;
            this.stand5.Size = new System.Drawing.Size(984, 56);
            this.stand5.StandNr = 5;
            this.stand5.TabIndex = 4;
            // 
            // stand6
            // 
            this.stand6.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand6.Competition = null;
            this.stand6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand6.Location = new System.Drawing.Point(3, 303);
            this.stand6.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand6.Name = "stand6";
            shooter6.GeburtsJahr = 2099;
            shooter6.Gender = Shooting.Genders.male;
            shooter6.Name = "";
            this.stand6.Shooter = shooter6;
            this.stand6.Size = new System.Drawing.Size(984, 56);
            this.stand6.StandNr = 6;
            this.stand6.TabIndex = 5;
            // 
            // stand7
            // 
            this.stand7.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand7.Competition = null;
            this.stand7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand7.Location = new System.Drawing.Point(3, 363);
            this.stand7.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand7.Name = "stand7";
            shooter7.GeburtsJahr = 2099;
            shooter7.Gender = Shooting.Genders.male;
            shooter7.Name = "";
            this.stand7.Shooter = shooter7;
            this.stand7.Size = new System.Drawing.Size(984, 56);
            this.stand7.StandNr = 7;
            this.stand7.TabIndex = 6;
            // 
            // stand8
            // 
            this.stand8.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.stand8.Competition = null;
            this.stand8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stand8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stand8.Location = new System.Drawing.Point(3, 423);
            this.stand8.MinimumSize = new System.Drawing.Size(960, 56);
            this.stand8.Name = "stand8";
            shooter8.GeburtsJahr = 2099;
            shooter8.Gender = Shooting.Genders.male;
            shooter8.Name = "";
            this.stand8.Shooter = shooter8;
            this.stand8.Size = new System.Drawing.Size(984, 56);
            this.stand8.StandNr = 8;
            this.stand8.TabIndex = 7;
            // 
            // pnlComp1
            // 
            this.pnlComp1.Competition = null;
            this.pnlComp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComp1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlComp1.Location = new System.Drawing.Point(3, 3);
            this.pnlComp1.MinimumSize = new System.Drawing.Size(280, 200);
            this.pnlComp1.Name = "pnlComp1";
            this.pnlComp1.Size = new System.Drawing.Size(280, 200);
            this.pnlComp1.TabIndex = 5;
            // 
            // pnlComp2
            // 
            this.pnlComp2.Competition = null;
            this.pnlComp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComp2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlComp2.Location = new System.Drawing.Point(274, 3);
            this.pnlComp2.MinimumSize = new System.Drawing.Size(280, 200);
            this.pnlComp2.Name = "pnlComp2";
            this.pnlComp2.Size = new System.Drawing.Size(280, 200);
            this.pnlComp2.TabIndex = 6;
            // 
            // pnlComp3
            // 
            this.pnlComp3.Competition = null;
            this.pnlComp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComp3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlComp3.Location = new System.Drawing.Point(545, 3);
            this.pnlComp3.MinimumSize = new System.Drawing.Size(280, 200);
            this.pnlComp3.Name = "pnlComp3";
            this.pnlComp3.Size = new System.Drawing.Size(280, 200);
            this.pnlComp3.TabIndex = 7;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 506);
            this.Controls.Add(this.splitH);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 540);
            this.Name = "frmMain";
            this.Text = "Commander2  v1.10 -  (c) vendor.example";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.splitH.Panel1.ResumeLayout(false);
            this.splitH.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitH)).EndInit();
            this.splitH.ResumeLayout(false);
            this.tlpStände.ResumeLayout(false);
            this.tlpCompU.ResumeLayout(false);
            this.tlpBefehle.ResumeLayout(false);
            this.tlpBefehle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPropeller)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitH;
        private System.Windows.Forms.TableLayoutPanel tlpStände;
        private System.Windows.Forms.TableLayoutPanel tlpCompU;
        private System.Windows.Forms.TableLayoutPanel tlpBefehle;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnNextSerie;
        private System.Windows.Forms.Label lblStopwatch;
        private System.Windows.Forms.ImageList imglistPropeller;
        private System.Windows.Forms.PictureBox picPropeller;
        private System.Windows.Forms.Timer tmrSekunde;
        private System.Windows.Forms.Label lblKommando;
        private System.Windows.Forms.Button btnStopp;
        private System.Windows.Forms.CheckBox chkAutoplay;
        private System.Windows.Forms.Timer tmrAutoDelay;
        private System.Windows.Forms.Timer tmrPauseZeit;
        private PnlStand stand1;
        private PnlStand stand2;
        private PnlStand stand3;
        private PnlStand stand4;
        private PnlStand stand5;
        private PnlStand stand6;
        private PnlStand stand7;
        private PnlStand stand8;
        private PnlCompetition pnlComp1;
        private PnlCompetition pnlComp2;
        private PnlCompetition pnlComp3;
    }
}
