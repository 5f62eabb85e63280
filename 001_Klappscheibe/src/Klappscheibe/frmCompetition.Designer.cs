namespace Klappscheibe
{
	partial class frmCompetition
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
			this.tabComp = new System.Windows.Forms.TabControl();
			this.tabWettkampf = new System.Windows.Forms.TabPage();
			this.tabRanglisten = new System.Windows.Forms.TabPage();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblDatum = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.lblSerien = new System.Windows.Forms.Label();
			this.nudSerienM = new System.Windows.Forms.NumericUpDown();
			this.nudSerienF = new System.Windows.Forms.NumericUpDown();
			this.lblSchuss = new System.Windows.Forms.Label();
			this.nudSchuss = new System.Windows.Forms.NumericUpDown();
			this.lblLoch = new System.Windows.Forms.Label();
			this.nudLoch = new System.Windows.Forms.NumericUpDown();
			this.chkMultistart = new System.Windows.Forms.CheckBox();
			this.lbxRankDefs = new System.Windows.Forms.ListBox();
			this.btnRankNeu = new System.Windows.Forms.Button();
			this.btnRankLoesch = new System.Windows.Forms.Button();
			this.lblTitel = new System.Windows.Forms.Label();
			this.txtTitel = new System.Windows.Forms.TextBox();
			this.lblKategorien = new System.Windows.Forms.Label();
			this.txtKategorien = new System.Windows.Forms.TextBox();
			this.lblRangfolge = new System.Windows.Forms.Label();
			this.txtRangfolge = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.tabComp.SuspendLayout();
			this.tabWettkampf.SuspendLayout();
			this.tabRanglisten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSerienM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSerienF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSchuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLoch)).BeginInit();
			this.SuspendLayout();
			// 
			// tabComp
			// 
			this.tabComp.Controls.Add(this.tabWettkampf);
			this.tabComp.Controls.Add(this.tabRanglisten);
			this.tabComp.Location = new System.Drawing.Point(12, 12);
			this.tabComp.Name = "tabComp";
			this.tabComp.Size = new System.Drawing.Size(400, 250);
			this.tabComp.TabIndex = 0;
			// 
			// tabWettkampf
			// 
			this.tabWettkampf.Controls.Add(this.lblName);
			this.tabWettkampf.Controls.Add(this.txtName);
			this.tabWettkampf.Controls.Add(this.lblDatum);
			this.tabWettkampf.Controls.Add(this.dtpStart);
			this.tabWettkampf.Controls.Add(this.dtpEnd);
			this.tabWettkampf.Controls.Add(this.lblSerien);
			this.tabWettkampf.Controls.Add(this.nudSerienM);
			this.tabWettkampf.Controls.Add(this.nudSerienF);
			this.tabWettkampf.Controls.Add(this.lblSchuss);
			this.tabWettkampf.Controls.Add(this.nudSchuss);
			this.tabWettkampf.Controls.Add(this.lblLoch);
			this.tabWettkampf.Controls.Add(this.nudLoch);
			this.tabWettkampf.Controls.Add(this.chkMultistart);
			this.tabWettkampf.Name = "tabWettkampf";
			this.tabWettkampf.TabIndex = 0;
			this.tabWettkampf.Text = "Wettkampf";
			// 
			// tabRanglisten
			// 
			this.tabRanglisten.Controls.Add(this.lbxRankDefs);
			this.tabRanglisten.Controls.Add(this.btnRankNeu);
			this.tabRanglisten.Controls.Add(this.btnRankLoesch);
			this.tabRanglisten.Controls.Add(this.lblTitel);
			this.tabRanglisten.Controls.Add(this.txtTitel);
			this.tabRanglisten.Controls.Add(this.lblKategorien);
			this.tabRanglisten.Controls.Add(this.txtKategorien);
			this.tabRanglisten.Controls.Add(this.lblRangfolge);
			this.tabRanglisten.Controls.Add(this.txtRangfolge);
			this.tabRanglisten.Name = "tabRanglisten";
			this.tabRanglisten.TabIndex = 1;
			this.tabRanglisten.Text = "Ranglisten";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 12);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(130, 20);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(140, 10);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(240, 20);
			this.txtName.TabIndex = 1;
			// 
			// lblDatum
			// 
			this.lblDatum.Location = new System.Drawing.Point(8, 40);
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Size = new System.Drawing.Size(130, 20);
			this.lblDatum.TabIndex = 2;
			this.lblDatum.Text = "Erster / letzter Tag";
			// 
			// dtpStart
			// 
			this.dtpStart.Location = new System.Drawing.Point(140, 38);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(118, 20);
			this.dtpStart.TabIndex = 3;
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// dtpEnd
			// 
			this.dtpEnd.Location = new System.Drawing.Point(262, 38);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(118, 20);
			this.dtpEnd.TabIndex = 4;
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// lblSerien
			// 
			this.lblSerien.Location = new System.Drawing.Point(8, 68);
			this.lblSerien.Name = "lblSerien";
			this.lblSerien.Size = new System.Drawing.Size(130, 20);
			this.lblSerien.TabIndex = 5;
			this.lblSerien.Text = "Serien Männer / Frauen";
			// 
			// nudSerienM
			// 
			this.nudSerienM.Location = new System.Drawing.Point(140, 66);
			this.nudSerienM.Name = "nudSerienM";
			this.nudSerienM.Size = new System.Drawing.Size(60, 20);
			this.nudSerienM.TabIndex = 6;
			this.nudSerienM.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSerienM.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// nudSerienF
			// 
			this.nudSerienF.Location = new System.Drawing.Point(206, 66);
			this.nudSerienF.Name = "nudSerienF";
			this.nudSerienF.Size = new System.Drawing.Size(60, 20);
			this.nudSerienF.TabIndex = 7;
			this.nudSerienF.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSerienF.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// lblSchuss
			// 
			this.lblSchuss.Location = new System.Drawing.Point(8, 96);
			this.lblSchuss.Name = "lblSchuss";
			this.lblSchuss.Size = new System.Drawing.Size(130, 20);
			this.lblSchuss.TabIndex = 8;
			this.lblSchuss.Text = "Schüsse pro Serie";
			// 
			// nudSchuss
			// 
			this.nudSchuss.Location = new System.Drawing.Point(140, 94);
			this.nudSchuss.Name = "nudSchuss";
			this.nudSchuss.Size = new System.Drawing.Size(60, 20);
			this.nudSchuss.TabIndex = 9;
			this.nudSchuss.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudSchuss.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// lblLoch
			// 
			this.lblLoch.Location = new System.Drawing.Point(8, 124);
			this.lblLoch.Name = "lblLoch";
			this.lblLoch.Size = new System.Drawing.Size(130, 20);
			this.lblLoch.TabIndex = 10;
			this.lblLoch.Text = "Lochdurchmesser (mm)";
			// 
			// nudLoch
			// 
			this.nudLoch.Location = new System.Drawing.Point(140, 122);
			this.nudLoch.Name = "nudLoch";
			this.nudLoch.Size = new System.Drawing.Size(60, 20);
			this.nudLoch.TabIndex = 11;
			this.nudLoch.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nudLoch.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			// 
			// chkMultistart
			// 
			this.chkMultistart.Location = new System.Drawing.Point(140, 150);
			this.chkMultistart.Name = "chkMultistart";
			this.chkMultistart.Size = new System.Drawing.Size(120, 24);
			this.chkMultistart.TabIndex = 12;
			this.chkMultistart.Text = "Multistart";
			// 
			// lbxRankDefs
			// 
			this.lbxRankDefs.Location = new System.Drawing.Point(8, 8);
			this.lbxRankDefs.Name = "lbxRankDefs";
			this.lbxRankDefs.Size = new System.Drawing.Size(180, 160);
			this.lbxRankDefs.TabIndex = 0;
			this.lbxRankDefs.SelectedIndexChanged += new System.EventHandler(this.lbxRankDefs_SelectedIndexChanged);
			// 
			// btnRankNeu
			// 
			this.btnRankNeu.Location = new System.Drawing.Point(8, 178);
			this.btnRankNeu.Name = "btnRankNeu";
			this.btnRankNeu.Size = new System.Drawing.Size(88, 26);
			this.btnRankNeu.TabIndex = 1;
			this.btnRankNeu.Text = "Neu";
			this.btnRankNeu.Click += new System.EventHandler(this.btnRankNeu_Click);
			// 
			// btnRankLoesch
			// 
			this.btnRankLoesch.Location = new System.Drawing.Point(100, 178);
			this.btnRankLoesch.Name = "btnRankLoesch";
			this.btnRankLoesch.Size = new System.Drawing.Size(88, 26);
			this.btnRankLoesch.TabIndex = 2;
			this.btnRankLoesch.Text = "Löschen";
			this.btnRankLoesch.Click += new System.EventHandler(this.btnRankLoesch_Click);
			// 
			// lblTitel
			// 
			this.lblTitel.Location = new System.Drawing.Point(196, 8);
			this.lblTitel.Name = "lblTitel";
			this.lblTitel.Size = new System.Drawing.Size(190, 18);
			this.lblTitel.TabIndex = 3;
			this.lblTitel.Text = "Titel";
			// 
			// txtTitel
			// 
			this.txtTitel.Location = new System.Drawing.Point(196, 26);
			this.txtTitel.Name = "txtTitel";
			this.txtTitel.Size = new System.Drawing.Size(190, 20);
			this.txtTitel.TabIndex = 4;
			this.txtTitel.TextChanged += new System.EventHandler(this.txtRankDef_TextChanged);
			// 
			// lblKategorien
			// 
			this.lblKategorien.Location = new System.Drawing.Point(196, 52);
			this.lblKategorien.Name = "lblKategorien";
			this.lblKategorien.Size = new System.Drawing.Size(190, 18);
			this.lblKategorien.TabIndex = 5;
			this.lblKategorien.Text = "Kategorien (mJ,fJ,...)";
			// 
			// txtKategorien
			// 
			this.txtKategorien.Location = new System.Drawing.Point(196, 70);
			this.txtKategorien.Name = "txtKategorien";
			this.txtKategorien.Size = new System.Drawing.Size(190, 20);
			this.txtKategorien.TabIndex = 6;
			this.txtKategorien.TextChanged += new System.EventHandler(this.txtRankDef_TextChanged);
			// 
			// lblRangfolge
			// 
			this.lblRangfolge.Location = new System.Drawing.Point(196, 96);
			this.lblRangfolge.Name = "lblRangfolge";
			this.lblRangfolge.Size = new System.Drawing.Size(190, 18);
			this.lblRangfolge.TabIndex = 7;
			this.lblRangfolge.Text = "Rangfolge";
			// 
			// txtRangfolge
			// 
			this.txtRangfolge.Location = new System.Drawing.Point(196, 114);
			this.txtRangfolge.Name = "txtRangfolge";
			this.txtRangfolge.Size = new System.Drawing.Size(190, 20);
			this.txtRangfolge.TabIndex = 8;
			this.txtRangfolge.TextChanged += new System.EventHandler(this.txtRankDef_TextChanged);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(230, 272);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Location = new System.Drawing.Point(324, 272);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 28);
			this.btnAbbrechen.TabIndex = 2;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.Text = "Abbrechen";
			// 
			// frmCompetition
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(424, 312);
			this.Controls.Add(this.tabComp);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCompetition";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wettkampf";
			((System.ComponentModel.ISupportInitialize)(this.nudSerienM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSerienF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSchuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLoch)).EndInit();
			this.tabWettkampf.ResumeLayout(false);
			this.tabWettkampf.PerformLayout();
			this.tabRanglisten.ResumeLayout(false);
			this.tabRanglisten.PerformLayout();
			this.tabComp.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabComp;
		private System.Windows.Forms.TabPage tabWettkampf;
		private System.Windows.Forms.TabPage tabRanglisten;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblDatum;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.Label lblSerien;
		private System.Windows.Forms.NumericUpDown nudSerienM;
		private System.Windows.Forms.NumericUpDown nudSerienF;
		private System.Windows.Forms.Label lblSchuss;
		private System.Windows.Forms.NumericUpDown nudSchuss;
		private System.Windows.Forms.Label lblLoch;
		private System.Windows.Forms.NumericUpDown nudLoch;
		private System.Windows.Forms.CheckBox chkMultistart;
		private System.Windows.Forms.ListBox lbxRankDefs;
		private System.Windows.Forms.Button btnRankNeu;
		private System.Windows.Forms.Button btnRankLoesch;
		private System.Windows.Forms.Label lblTitel;
		private System.Windows.Forms.TextBox txtTitel;
		private System.Windows.Forms.Label lblKategorien;
		private System.Windows.Forms.TextBox txtKategorien;
		private System.Windows.Forms.Label lblRangfolge;
		private System.Windows.Forms.TextBox txtRangfolge;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnAbbrechen;
	}
}
