namespace SimKSx
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.picWeisseTaste = new System.Windows.Forms.PictureBox();
            this.picRoteTaste = new System.Windows.Forms.PictureBox();
            this.pnlAnlage3 = new SimKSx.PnlAnlage();
            this.pnlAnlage2 = new SimKSx.PnlAnlage();
            this.pnlAnlage4 = new SimKSx.PnlAnlage();
            this.pnlAnlage1 = new SimKSx.PnlAnlage();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeisseTaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoteTaste)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picWeisseTaste);
            this.panel1.Controls.Add(this.picRoteTaste);
            this.panel1.Location = new System.Drawing.Point(12, 423);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(63, 98);
            this.panel1.TabIndex = 6;
            // 
            // picWeisseTaste
            // 
            this.picWeisseTaste.Image = Bilder.weisseTaste;
            this.picWeisseTaste.Location = new System.Drawing.Point(15, 15);
            this.picWeisseTaste.Name = "picWeisseTaste";
            this.picWeisseTaste.Size = new System.Drawing.Size(30, 30);
            this.picWeisseTaste.TabIndex = 7;
            this.picWeisseTaste.TabStop = false;
            this.picWeisseTaste.Click += new System.EventHandler(this.picWeisseTaste_Click);
            // 
            // picRoteTaste
            // 
            this.picRoteTaste.Image = Bilder.roteTaste;
            this.picRoteTaste.Location = new System.Drawing.Point(15, 51);
            this.picRoteTaste.Name = "picRoteTaste";
            this.picRoteTaste.Size = new System.Drawing.Size(30, 30);
            this.picRoteTaste.TabIndex = 6;
            this.picRoteTaste.TabStop = false;
            this.picRoteTaste.Click += new System.EventHandler(this.picRoteTaste_Click);
            // 
            // pnlAnlage3
            // 
            this.pnlAnlage3.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlAnlage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnlage3.Location = new System.Drawing.Point(2, 212);
            this.pnlAnlage3.MinimumSize = new System.Drawing.Size(330, 100);
            this.pnlAnlage3.Name = "pnlAnlage3";
            this.pnlAnlage3.Size = new System.Drawing.Size(330, 102);
            this.pnlAnlage3.TabIndex = 9;
            // 
            // pnlAnlage2
            // 
            this.pnlAnlage2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlAnlage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnlage2.Location = new System.Drawing.Point(2, 107);
            this.pnlAnlage2.MinimumSize = new System.Drawing.Size(330, 100);
            this.pnlAnlage2.Name = "pnlAnlage2";
            this.pnlAnlage2.Size = new System.Drawing.Size(330, 102);
            this.pnlAnlage2.TabIndex = 8;
            // 
            // pnlAnlage4
            // 
            this.pnlAnlage4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlAnlage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnlage4.Location = new System.Drawing.Point(2, 317);
            this.pnlAnlage4.MinimumSize = new System.Drawing.Size(330, 100);
            this.pnlAnlage4.Name = "pnlAnlage4";
            this.pnlAnlage4.Size = new System.Drawing.Size(330, 102);
            this.pnlAnlage4.TabIndex = 7;
            // 
            // pnlAnlage1
            // 
            this.pnlAnlage1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlAnlage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnlage1.Location = new System.Drawing.Point(2, 2);
            this.pnlAnlage1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAnlage1.MinimumSize = new System.Drawing.Size(330, 100);
            this.pnlAnlage1.Name = "pnlAnlage1";
            this.pnlAnlage1.Size = new System.Drawing.Size(330, 102);
            this.pnlAnlage1.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 529);
            this.Controls.Add(this.pnlAnlage3);
            this.Controls.Add(this.pnlAnlage2);
            this.Controls.Add(this.pnlAnlage4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlAnlage1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "(c) scoreboard.example  v1.10";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWeisseTaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoteTaste)).EndInit();
            this.ResumeLayout(false);
        }

        private PnlAnlage pnlAnlage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picWeisseTaste;
        private System.Windows.Forms.PictureBox picRoteTaste;
        private PnlAnlage pnlAnlage4;
        private PnlAnlage pnlAnlage2;
        private PnlAnlage pnlAnlage3;
    }
}
