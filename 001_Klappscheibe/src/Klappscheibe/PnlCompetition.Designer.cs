namespace Klappscheibe
{
	partial class PnlCompetition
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlCompetition));
			this.grpComp = new System.Windows.Forms.GroupBox();
			this.tlpH1 = new System.Windows.Forms.TableLayoutPanel();
			this.pnlOben = new System.Windows.Forms.Panel();
			this.btnPrint = new System.Windows.Forms.Button();
			this.lbxRangliste = new System.Windows.Forms.ListBox();
			this.dgvRangliste = new System.Windows.Forms.DataGridView();
			this.RRang = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RKat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mnuResultatC = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.btnLoesch = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnNeuComp = new System.Windows.Forms.Button();
			this.mnuPrintStandblatt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPrintRangliste = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.grpComp.SuspendLayout();
			this.tlpH1.SuspendLayout();
			this.pnlOben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRangliste)).BeginInit();
			this.mnuResultatC.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpComp
			// 
			this.grpComp.Controls.Add(this.tlpH1);
			this.grpComp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpComp.Location = new System.Drawing.Point(0, 0);
			this.grpComp.Name = "grpComp";
			this.grpComp.Size = new System.Drawing.Size(280, 200);
			this.grpComp.TabIndex = 1;
			this.grpComp.TabStop = false;
			this.grpComp.Text = "<leer>";
			// 
			// tlpH1
			// 
			this.tlpH1.ColumnCount = 1;
			this.tlpH1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpH1.Controls.Add(this.pnlOben, 0, 0);
			this.tlpH1.Controls.Add(this.dgvRangliste, 0, 1);
			this.tlpH1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpH1.Location = new System.Drawing.Point(3, 22);
			this.tlpH1.Name = "tlpH1";
			this.tlpH1.RowCount = 2;
			this.tlpH1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpH1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpH1.Size = new System.Drawing.Size(274, 175);
			this.tlpH1.TabIndex = 0;
			// 
			// pnlOben
			// 
			this.pnlOben.Controls.Add(this.btnPrint);
			this.pnlOben.Controls.Add(this.btnLoesch);
			this.pnlOben.Controls.Add(this.btnOpen);
			this.pnlOben.Controls.Add(this.btnNeuComp);
			this.pnlOben.Controls.Add(this.lbxRangliste);
			this.pnlOben.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOben.Location = new System.Drawing.Point(3, 3);
			this.pnlOben.Name = "pnlOben";
			this.pnlOben.Size = new System.Drawing.Size(268, 74);
			this.pnlOben.TabIndex = 51;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Enabled = false;
			this.btnPrint.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.Location = new System.Drawing.Point(166, 36);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(30, 30);
			this.btnPrint.TabIndex = 221;
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lbxRangliste
			// 
			this.lbxRangliste.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbxRangliste.FormattingEnabled = true;
			this.lbxRangliste.ItemHeight = 14;
			this.lbxRangliste.Location = new System.Drawing.Point(0, 0);
			this.lbxRangliste.Name = "lbxRangliste";
			this.lbxRangliste.Size = new System.Drawing.Size(144, 74);
			this.lbxRangliste.TabIndex = 48;
			this.lbxRangliste.SelectedIndexChanged += new System.EventHandler(this.lbxRangliste_SelectedIndexChanged);
			// 
			// dgvRangliste
			// 
			this.dgvRangliste.AllowUserToAddRows = false;
			this.dgvRangliste.AllowUserToDeleteRows = false;
			this.dgvRangliste.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgvRangliste.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvRangliste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRangliste.ContextMenuStrip = this.mnuResultatC;
			this.dgvRangliste.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RRang,
            this.RName,
            this.RKat,
            this.RResult});
			this.dgvRangliste.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRangliste.Location = new System.Drawing.Point(3, 83);
			this.dgvRangliste.Name = "dgvRangliste";
			this.dgvRangliste.ReadOnly = true;
			this.dgvRangliste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvRangliste.Size = new System.Drawing.Size(268, 89);
			this.dgvRangliste.TabIndex = 3;
			this.dgvRangliste.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRangliste_CellMouseEnter);
			// 
			// RRang
			// 
			this.RRang.HeaderText = "Rg";
			this.RRang.MinimumWidth = 20;
			this.RRang.Name = "RRang";
			this.RRang.ReadOnly = true;
			this.RRang.Width = 48;
			// 
			// RName
			// 
			this.RName.HeaderText = "Name";
			this.RName.MinimumWidth = 100;
			this.RName.Name = "RName";
			this.RName.ReadOnly = true;
			this.RName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// RKat
			// 
			this.RKat.HeaderText = "Kat.";
			this.RKat.MinimumWidth = 20;
			this.RKat.Name = "RKat";
			this.RKat.ReadOnly = true;
			this.RKat.Width = 57;
			// 
			// RResult
			// 
			this.RResult.HeaderText = "Res.";
			this.RResult.MinimumWidth = 20;
			this.RResult.Name = "RResult";
			this.RResult.ReadOnly = true;
			this.RResult.Width = 59;
			// 
			// mnuResultatC
			// 
			this.mnuResultatC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintStandblatt,
            this.mnuPrintRangliste,
            this.mnuExcel});
			this.mnuResultatC.Name = "mnuResultatC";
			this.mnuResultatC.Size = new System.Drawing.Size(177, 92);
			// 
			// btnLoesch
			// 
			this.btnLoesch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoesch.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoesch.Image = ((System.Drawing.Image)(resources.GetObject("btnLoesch.Image")));
			this.btnLoesch.Location = new System.Drawing.Point(238, 0);
			this.btnLoesch.Name = "btnLoesch";
			this.btnLoesch.Size = new System.Drawing.Size(30, 30);
			this.btnLoesch.TabIndex = 51;
			this.btnLoesch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnLoesch.UseVisualStyleBackColor = true;
			this.btnLoesch.Click += new System.EventHandler(this.btnLoesch_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpen.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpen.Image = global::Klappscheibe.Bilder.Open_16;
			this.btnOpen.Location = new System.Drawing.Point(166, 0);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(30, 30);
			this.btnOpen.TabIndex = 49;
			this.btnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnNeuComp
			// 
			this.btnNeuComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNeuComp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNeuComp.Image = global::Klappscheibe.Bilder.Neu_16;
			this.btnNeuComp.Location = new System.Drawing.Point(202, 0);
			this.btnNeuComp.Name = "btnNeuComp";
			this.btnNeuComp.Size = new System.Drawing.Size(30, 30);
			this.btnNeuComp.TabIndex = 50;
			this.btnNeuComp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNeuComp.UseVisualStyleBackColor = true;
			this.btnNeuComp.Click += new System.EventHandler(this.btnNeuComp_Click);
			// 
			// mnuPrintStandblatt
			// 
			this.mnuPrintStandblatt.Image = ((System.Drawing.Image)(resources.GetObject("mnuPrintStandblatt.Image")));
			this.mnuPrintStandblatt.Name = "mnuPrintStandblatt";
			this.mnuPrintStandblatt.Size = new System.Drawing.Size(176, 22);
			this.mnuPrintStandblatt.Text = "Standblatt drucken";
			this.mnuPrintStandblatt.Click += new System.EventHandler(this.mnuPrintStandblatt_Click);
			// 
			// mnuPrintRangliste
			// 
			this.mnuPrintRangliste.Image = ((System.Drawing.Image)(resources.GetObject("mnuPrintRangliste.Image")));
			this.mnuPrintRangliste.Name = "mnuPrintRangliste";
			this.mnuPrintRangliste.Size = new System.Drawing.Size(176, 22);
			this.mnuPrintRangliste.Text = "Rangliste drucken";
			this.mnuPrintRangliste.Click += new System.EventHandler(this.mnuPrintRangliste_Click);
			// 
			// mnuExcel
			// 
			this.mnuExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnuExcel.Image")));
			this.mnuExcel.Name = "mnuExcel";
			this.mnuExcel.Size = new System.Drawing.Size(176, 22);
			this.mnuExcel.Text = "Rangliste zu Excel";
			this.mnuExcel.Click += new System.EventHandler(this.mnuExcel_Click);
			// 
			// PnlCompetition
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpComp);
			this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MinimumSize = new System.Drawing.Size(280, 200);
			this.Name = "PnlCompetition";
			this.Size = new System.Drawing.Size(280, 200);
			this.Resize += new System.EventHandler(this.PnlCompetition_Resize);
			this.grpComp.ResumeLayout(false);
			this.tlpH1.ResumeLayout(false);
			this.pnlOben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRangliste)).EndInit();
			this.mnuResultatC.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.GroupBox grpComp;
		private System.Windows.Forms.TableLayoutPanel tlpH1;
		private System.Windows.Forms.DataGridView dgvRangliste;
		private System.Windows.Forms.Panel pnlOben;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnNeuComp;
		private System.Windows.Forms.ListBox lbxRangliste;
		private System.Windows.Forms.DataGridViewTextBoxColumn RRang;
		private System.Windows.Forms.DataGridViewTextBoxColumn RName;
		private System.Windows.Forms.DataGridViewTextBoxColumn RKat;
		private System.Windows.Forms.DataGridViewTextBoxColumn RResult;
		private System.Windows.Forms.Button btnLoesch;
		private System.Windows.Forms.ContextMenuStrip mnuResultatC;
		private System.Windows.Forms.ToolStripMenuItem mnuPrintStandblatt;
		private System.Windows.Forms.ToolStripMenuItem mnuPrintRangliste;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.ToolStripMenuItem mnuExcel;
	}
}
