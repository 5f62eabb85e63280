namespace SimKSx
{
    partial class PnlAnlage
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DisposeMe(disposing);
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlAnlage));
            this.lblIPAdr = new System.Windows.Forms.Label();
            this.picScheibe1 = new System.Windows.Forms.PictureBox();
            this.picScheibe2 = new System.Windows.Forms.PictureBox();
            this.picScheibe3 = new System.Windows.Forms.PictureBox();
            this.picScheibe4 = new System.Windows.Forms.PictureBox();
            this.picScheibe5 = new System.Windows.Forms.PictureBox();
            this.picGruen = new System.Windows.Forms.PictureBox();
            this.picS1 = new System.Windows.Forms.PictureBox();
            this.picS2 = new System.Windows.Forms.PictureBox();
            this.picS3 = new System.Windows.Forms.PictureBox();
            this.picS4 = new System.Windows.Forms.PictureBox();
            this.picS5 = new System.Windows.Forms.PictureBox();
            this.picRot = new System.Windows.Forms.PictureBox();
            this.chkKlemmer = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGruen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRot)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIPAdr
            // 
            this.lblIPAdr.BackColor = System.Drawing.Color.LightGray;
            this.lblIPAdr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIPAdr.Location = new System.Drawing.Point(6, 83);
            this.lblIPAdr.Name = "lblIPAdr";
            this.lblIPAdr.Size = new System.Drawing.Size(100, 16);
            this.lblIPAdr.TabIndex = 12;
            this.lblIPAdr.Text = "IP:";
            // 
            // picScheibe1
            // 
            this.picScheibe1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picScheibe1.Image = global::SimKSx.Bilder.scheibe;
            this.picScheibe1.Location = new System.Drawing.Point(249, 39);
            this.picScheibe1.Margin = new System.Windows.Forms.Padding(6);
            this.picScheibe1.Name = "picScheibe1";
            this.picScheibe1.Size = new System.Drawing.Size(40, 40);
            this.picScheibe1.TabIndex = 11;
            this.picScheibe1.TabStop = false;
            this.picScheibe1.Click += new System.EventHandler(this.picScheibe_Click);
            // 
            // picScheibe2
            // 
            this.picScheibe2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picScheibe2.Image = global::SimKSx.Bilder.scheibe;
            this.picScheibe2.Location = new System.Drawing.Point(197, 39);
            this.picScheibe2.Margin = new System.Windows.Forms.Padding(6);
            this.picScheibe2.Name = "picScheibe2";
            this.picScheibe2.Size = new System.Drawing.Size(40, 40);
            this.picScheibe2.TabIndex = 10;
            this.picScheibe2.TabStop = false;
            this.picScheibe2.Click += new System.EventHandler(this.picScheibe_Click);
            // 
            // picScheibe3
            // 
            this.picScheibe3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picScheibe3.Image = global::SimKSx.Bilder.scheibe;
            this.picScheibe3.Location = new System.Drawing.Point(145, 39);
            this.picScheibe3.Margin = new System.Windows.Forms.Padding(6);
            this.picScheibe3.Name = "picScheibe3";
            this.picScheibe3.Size = new System.Drawing.Size(40, 40);
            this.picScheibe3.TabIndex = 9;
            this.picScheibe3.TabStop = false;
            this.picScheibe3.Click += new System.EventHandler(this.picScheibe_Click);
            // 
            // picScheibe4
            // 
            this.picScheibe4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picScheibe4.Image = global::SimKSx.Bilder.scheibe;
            this.picScheibe4.Location = new System.Drawing.Point(92, 39);
            this.picScheibe4.Margin = new System.Windows.Forms.Padding(6);
            this.picScheibe4.Name = "picScheibe4";
            this.picScheibe4.Size = new System.Drawing.Size(40, 40);
            this.picScheibe4.TabIndex = 8;
            this.picScheibe4.TabStop = false;
            this.picScheibe4.Click += new System.EventHandler(this.picScheibe_Click);
            // 
            // picScheibe5
            // 
            this.picScheibe5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picScheibe5.Image = global::SimKSx.Bilder.scheibe;
            this.picScheibe5.Location = new System.Drawing.Point(40, 39);
            this.picScheibe5.Margin = new System.Windows.Forms.Padding(6);
            this.picScheibe5.Name = "picScheibe5";
            this.picScheibe5.Size = new System.Drawing.Size(40, 40);
            this.picScheibe5.TabIndex = 7;
            this.picScheibe5.TabStop = false;
            this.picScheibe5.Click += new System.EventHandler(this.picScheibe_Click);
            // 
            // picGruen
            // 
            this.picGruen.Image = global::SimKSx.Bilder.green_30;
            this.picGruen.Location = new System.Drawing.Point(295, 2);
            this.picGruen.Margin = new System.Windows.Forms.Padding(5);
            this.picGruen.Name = "picGruen";
            this.picGruen.Size = new System.Drawing.Size(30, 30);
            this.picGruen.TabIndex = 6;
            this.picGruen.TabStop = false;
            // 
            // picS1
            // 
            this.picS1.Image = ((System.Drawing.Image)(resources.GetObject("picS1.Image")));
            this.picS1.Location = new System.Drawing.Point(255, 2);
            this.picS1.Margin = new System.Windows.Forms.Padding(5);
            this.picS1.Name = "picS1";
            this.picS1.Size = new System.Drawing.Size(30, 30);
            this.picS1.TabIndex = 5;
            this.picS1.TabStop = false;
            // 
            // picS2
            // 
            this.picS2.Image = ((System.Drawing.Image)(resources.GetObject("picS2.Image")));
            this.picS2.Location = new System.Drawing.Point(203, 2);
            this.picS2.Margin = new System.Windows.Forms.Padding(5);
            this.picS2.Name = "picS2";
            this.picS2.Size = new System.Drawing.Size(30, 30);
            this.picS2.TabIndex = 4;
            this.picS2.TabStop = false;
            // 
            // picS3
            // 
            this.picS3.Image = ((System.Drawing.Image)(resources.GetObject("picS3.Image")));
            this.picS3.Location = new System.Drawing.Point(150, 2);
            this.picS3.Margin = new System.Windows.Forms.Padding(5);
            this.picS3.Name = "picS3";
            this.picS3.Size = new System.Drawing.Size(30, 30);
            this.picS3.TabIndex = 3;
            this.picS3.TabStop = false;
            // 
            // picS4
            // 
            this.picS4.Image = ((System.Drawing.Image)(resources.GetObject("picS4.Image")));
            this.picS4.Location = new System.Drawing.Point(97, 2);
            this.picS4.Margin = new System.Windows.Forms.Padding(5);
            this.picS4.Name = "picS4";
            this.picS4.Size = new System.Drawing.Size(30, 30);
            this.picS4.TabIndex = 2;
            this.picS4.TabStop = false;
            // 
            // picS5
            // 
            this.picS5.Image = ((System.Drawing.Image)(resources.GetObject("picS5.Image")));
            this.picS5.Location = new System.Drawing.Point(45, 2);
            this.picS5.Margin = new System.Windows.Forms.Padding(5);
            this.picS5.Name = "picS5";
            this.picS5.Size = new System.Drawing.Size(30, 30);
            this.picS5.TabIndex = 1;
            this.picS5.TabStop = false;
            // 
            // picRot
            // 
            this.picRot.Image = global::SimKSx.Bilder.red_30;
            this.picRot.Location = new System.Drawing.Point(5, 2);
            this.picRot.Margin = new System.Windows.Forms.Padding(5);
            this.picRot.Name = "picRot";
            this.picRot.Size = new System.Drawing.Size(30, 30);
            this.picRot.TabIndex = 0;
            this.picRot.TabStop = false;
            // 
            // chkKlemmer
            // 
            this.chkKlemmer.AutoSize = true;
            this.chkKlemmer.Location = new System.Drawing.Point(265, 84);
            this.chkKlemmer.Name = "chkKlemmer";
            this.chkKlemmer.Size = new System.Drawing.Size(66, 17);
            this.chkKlemmer.TabIndex = 13;
            this.chkKlemmer.Text = "Klemmer";
            this.chkKlemmer.UseVisualStyleBackColor = true;
            // 
            // PnlAnlage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkKlemmer);
            this.Controls.Add(this.lblIPAdr);
            this.Controls.Add(this.picScheibe1);
            this.Controls.Add(this.picScheibe2);
            this.Controls.Add(this.picScheibe3);
            this.Controls.Add(this.picScheibe4);
            this.Controls.Add(this.picScheibe5);
            this.Controls.Add(this.picGruen);
            this.Controls.Add(this.picS1);
            this.Controls.Add(this.picS2);
            this.Controls.Add(this.picS3);
            this.Controls.Add(this.picS4);
            this.Controls.Add(this.picS5);
            this.Controls.Add(this.picRot);
            this.MinimumSize = new System.Drawing.Size(330, 100);
            this.Name = "PnlAnlage";
            this.Size = new System.Drawing.Size(330, 100);
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGruen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        System.Windows.Forms.PictureBox picRot;
        private System.Windows.Forms.PictureBox picS5;
        private System.Windows.Forms.PictureBox picS4;
        private System.Windows.Forms.PictureBox picS3;
        private System.Windows.Forms.PictureBox picS2;
        private System.Windows.Forms.PictureBox picS1;
        private System.Windows.Forms.PictureBox picGruen;
        private System.Windows.Forms.PictureBox picScheibe5;
        private System.Windows.Forms.PictureBox picScheibe4;
        private System.Windows.Forms.PictureBox picScheibe3;
        private System.Windows.Forms.PictureBox picScheibe2;
        private System.Windows.Forms.PictureBox picScheibe1;
        private System.Windows.Forms.Label lblIPAdr;
        private System.Windows.Forms.CheckBox chkKlemmer;
    }
}
