using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Klappscheibe
{
    partial class PnlStand
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblError;
        private TableLayoutPanel tlpC1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblComp;
        private System.Windows.Forms.Label lblStand;
        private System.Windows.Forms.Label lblName;
        private PnlSerie pnlSerie0;
        private PnlSerie pnlSerie1;
        private PnlSerie pnlSerie2;
        private PnlSerie pnlSerie3;
        private PnlSerie pnlSerie4;
        private PnlSerie pnlSerie5;
        private PnlSerie pnlSerie6;
        private PnlSerie pnlSerie7;
        private PnlSerie pnlSerie8;
        private ContextMenuStrip mnuSerieC;
        private ToolStripMenuItem mnuSerieBearbeitenC;
        private ToolStripMenuItem mnuWaffenstörungC;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlStand));
            this.lblError = new System.Windows.Forms.Label();
            this.tlpC1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblComp = new System.Windows.Forms.Label();
            this.lblStand = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.mnuSerieC = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSerieBearbeitenC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWaffenstörungC = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSerie0 = new Klappscheibe.PnlSerie();
            this.pnlSerie1 = new Klappscheibe.PnlSerie();
            this.pnlSerie2 = new Klappscheibe.PnlSerie();
            this.pnlSerie3 = new Klappscheibe.PnlSerie();
            this.pnlSerie4 = new Klappscheibe.PnlSerie();
            this.pnlSerie5 = new Klappscheibe.PnlSerie();
            this.pnlSerie6 = new Klappscheibe.PnlSerie();
            this.pnlSerie7 = new Klappscheibe.PnlSerie();
            this.pnlSerie8 = new Klappscheibe.PnlSerie();
            this.tlpC1.SuspendLayout();
            this.mnuSerieC.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblError.BackColor = System.Drawing.Color.Red;
            this.lblError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.White;
            this.lblError.Location = new System.Drawing.Point(0, 34);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(292, 22);
            this.lblError.TabIndex = 214;
            this.lblError.Text = "Fehler: Klemmer ?";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Visible = false;
            // 
            // tlpC1
            // 
            this.tlpC1.ColumnCount = 14;
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.585213F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.00702F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.702257F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.065955F));
            this.tlpC1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.319252F));
            this.tlpC1.Controls.Add(this.lblTotal, 12, 0);
            this.tlpC1.Controls.Add(this.btnPrint, 13, 0);
            this.tlpC1.Controls.Add(this.lblComp, 2, 0);
            this.tlpC1.Controls.Add(this.lblStand, 0, 0);
            this.tlpC1.Controls.Add(this.lblName, 1, 0);
            this.tlpC1.Controls.Add(this.pnlSerie0, 3, 0);
            this.tlpC1.Controls.Add(this.pnlSerie1, 4, 0);
            this.tlpC1.Controls.Add(this.pnlSerie2, 5, 0);
            this.tlpC1.Controls.Add(this.pnlSerie3, 6, 0);
            this.tlpC1.Controls.Add(this.pnlSerie4, 7, 0);
            this.tlpC1.Controls.Add(this.pnlSerie5, 8, 0);
            this.tlpC1.Controls.Add(this.pnlSerie6, 9, 0);
            this.tlpC1.Controls.Add(this.pnlSerie7, 10, 0);
            this.tlpC1.Controls.Add(this.pnlSerie8, 11, 0);
            this.tlpC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpC1.Location = new System.Drawing.Point(0, 0);
            this.tlpC1.Margin = new System.Windows.Forms.Padding(2);
            this.tlpC1.MinimumSize = new System.Drawing.Size(800, 48);
            this.tlpC1.Name = "tlpC1";
            this.tlpC1.RowCount = 2;
            this.tlpC1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpC1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpC1.Size = new System.Drawing.Size(1007, 56);
            this.tlpC1.TabIndex = 219;
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(899, 2);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(2);
            this.lblTotal.Name = "lblTotal";
            this.tlpC1.SetRowSpan(this.lblTotal, 2);
            this.lblTotal.Size = new System.Drawing.Size(47, 52);
            this.lblTotal.TabIndex = 220;
            this.lblTotal.Text = "24";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(950, 12);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.tlpC1.SetRowSpan(this.btnPrint, 2);
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.TabIndex = 220;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblComp
            // 
            this.lblComp.BackColor = System.Drawing.Color.Ivory;
            this.lblComp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblComp.Location = new System.Drawing.Point(229, 2);
            this.lblComp.Margin = new System.Windows.Forms.Padding(2);
            this.lblComp.Name = "lblComp";
            this.tlpC1.SetRowSpan(this.lblComp, 2);
            this.lblComp.Size = new System.Drawing.Size(63, 52);
            this.lblComp.TabIndex = 222;
            this.lblComp.Text = "LZ-Cup";
            this.lblComp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComp.Click += new System.EventHandler(this.lblComp_Click);
            // 
            // lblStand
            // 
            this.lblStand.BackColor = System.Drawing.Color.Gainsboro;
            this.lblStand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStand.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStand.Location = new System.Drawing.Point(2, 2);
            this.lblStand.Margin = new System.Windows.Forms.Padding(2);
            this.lblStand.Name = "lblStand";
            this.tlpC1.SetRowSpan(this.lblStand, 2);
            this.lblStand.Size = new System.Drawing.Size(52, 52);
            this.lblStand.TabIndex = 220;
            this.lblStand.Text = "1";
            this.lblStand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Ivory;
            this.lblName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(58, 2);
            this.lblName.Margin = new System.Windows.Forms.Padding(2);
            this.lblName.Name = "lblName";
            this.tlpC1.SetRowSpan(this.lblName, 2);
            this.lblName.Size = new System.Drawing.Size(167, 52);
            this.lblName.TabIndex = 221;
            this.lblName.Text = "Beispiel Markus\r\nS\'62";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Click += new System.EventHandler(this.lblName_Click);
            // 
            // mnuSerieC
            // 
            this.mnuSerieC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSerieBearbeitenC,
            this.mnuWaffenstörungC});
            this.mnuSerieC.Name = "contextMenuStrip1";
            this.mnuSerieC.Size = new System.Drawing.Size(159, 48);
            this.mnuSerieC.Opening += new System.ComponentModel.CancelEventHandler(this.mnuSerieC_Opening);
            // 
            // mnuSerieBearbeitenC
            // 
            this.mnuSerieBearbeitenC.Name = "mnuSerieBearbeitenC";
            this.mnuSerieBearbeitenC.Size = new System.Drawing.Size(158, 22);
            this.mnuSerieBearbeitenC.Text = "Serie bearbeiten";
            this.mnuSerieBearbeitenC.Click += new System.EventHandler(this.mnuSerieBearbeitenC_Click);
            // 
            // mnuWaffenstörungC
            // 
            this.mnuWaffenstörungC.Name = "mnuWaffenstörungC";
            this.mnuWaffenstörungC.Size = new System.Drawing.Size(158, 22);
            this.mnuWaffenstörungC.Text = "Waffenstörung";
            this.mnuWaffenstörungC.Click += new System.EventHandler(this.mnuWaffenstörungC_Click);
            // 
            // pnlSerie0
            // 
            this.pnlSerie0.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie0.Enabled = false;
            this.pnlSerie0.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie0.Location = new System.Drawing.Point(296, 2);
            this.pnlSerie0.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie0.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie0.Name = "pnlSerie0";
            this.pnlSerie0.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie0, 2);
            this.pnlSerie0.Serie = null;
            this.pnlSerie0.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie0.TabIndex = 223;
            this.pnlSerie0.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie1
            // 
            this.pnlSerie1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie1.Enabled = false;
            this.pnlSerie1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie1.Location = new System.Drawing.Point(363, 2);
            this.pnlSerie1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie1.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie1.Name = "pnlSerie1";
            this.pnlSerie1.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie1, 2);
            this.pnlSerie1.Serie = null;
            this.pnlSerie1.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie1.TabIndex = 224;
            this.pnlSerie1.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie2
            // 
            this.pnlSerie2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie2.Enabled = false;
            this.pnlSerie2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie2.Location = new System.Drawing.Point(430, 2);
            this.pnlSerie2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie2.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie2.Name = "pnlSerie2";
            this.pnlSerie2.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie2, 2);
            this.pnlSerie2.Serie = null;
            this.pnlSerie2.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie2.TabIndex = 225;
            this.pnlSerie2.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie3
            // 
            this.pnlSerie3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie3.Enabled = false;
            this.pnlSerie3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie3.Location = new System.Drawing.Point(497, 2);
            this.pnlSerie3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie3.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie3.Name = "pnlSerie3";
            this.pnlSerie3.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie3, 2);
            this.pnlSerie3.Serie = null;
            this.pnlSerie3.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie3.TabIndex = 226;
            this.pnlSerie3.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie4
            // 
            this.pnlSerie4.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie4.Location = new System.Drawing.Point(564, 2);
            this.pnlSerie4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie4.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie4.Name = "pnlSerie4";
            this.pnlSerie4.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie4, 2);
            this.pnlSerie4.Serie = null;
            this.pnlSerie4.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie4.TabIndex = 227;
            this.pnlSerie4.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie5
            // 
            this.pnlSerie5.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie5.Enabled = false;
            this.pnlSerie5.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie5.Location = new System.Drawing.Point(631, 2);
            this.pnlSerie5.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie5.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie5.Name = "pnlSerie5";
            this.pnlSerie5.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie5, 2);
            this.pnlSerie5.Serie = null;
            this.pnlSerie5.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie5.TabIndex = 228;
            this.pnlSerie5.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie6
            // 
            this.pnlSerie6.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie6.Enabled = false;
            this.pnlSerie6.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie6.Location = new System.Drawing.Point(698, 2);
            this.pnlSerie6.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie6.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie6.Name = "pnlSerie6";
            this.pnlSerie6.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie6, 2);
            this.pnlSerie6.Serie = null;
            this.pnlSerie6.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie6.TabIndex = 229;
            this.pnlSerie6.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie7
            // 
            this.pnlSerie7.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie7.Enabled = false;
            this.pnlSerie7.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie7.Location = new System.Drawing.Point(765, 2);
            this.pnlSerie7.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie7.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie7.Name = "pnlSerie7";
            this.pnlSerie7.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie7, 2);
            this.pnlSerie7.Serie = null;
            this.pnlSerie7.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie7.TabIndex = 230;
            this.pnlSerie7.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // pnlSerie8
            // 
            this.pnlSerie8.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSerie8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerie8.Enabled = false;
            this.pnlSerie8.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSerie8.Location = new System.Drawing.Point(832, 2);
            this.pnlSerie8.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSerie8.MinimumSize = new System.Drawing.Size(62, 44);
            this.pnlSerie8.Name = "pnlSerie8";
            this.pnlSerie8.Probe = false;
            this.tlpC1.SetRowSpan(this.pnlSerie8, 2);
            this.pnlSerie8.Serie = null;
            this.pnlSerie8.Size = new System.Drawing.Size(63, 52);
            this.pnlSerie8.TabIndex = 231;
            this.pnlSerie8.Treffer = new int[] {
        0,
        0,
        0,
        0,
        0};
            // 
            // PnlStand
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.tlpC1);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(960, 56);
            this.Name = "PnlStand";
            this.Size = new System.Drawing.Size(1007, 56);
            this.Resize += new System.EventHandler(this.PnlStand_Resize);
            this.tlpC1.ResumeLayout(false);
            this.mnuSerieC.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
