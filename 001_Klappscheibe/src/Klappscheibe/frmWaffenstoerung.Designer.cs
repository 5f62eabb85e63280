namespace Klappscheibe
{
	partial class frmWaffenstoerung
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
			this.lblGeschossene = new System.Windows.Forms.Label();
			this.nudGeschossene = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudGeschossene)).BeginInit();
			this.SuspendLayout();
			// 
			// lblGeschossene
			// 
			this.lblGeschossene.Location = new System.Drawing.Point(12, 14);
			this.lblGeschossene.Name = "lblGeschossene";
			this.lblGeschossene.Size = new System.Drawing.Size(170, 20);
			this.lblGeschossene.TabIndex = 0;
			this.lblGeschossene.Text = "Schüsse vor der Störung:";
			// 
			// nudGeschossene
			// 
			this.nudGeschossene.Location = new System.Drawing.Point(188, 12);
			this.nudGeschossene.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.nudGeschossene.Name = "nudGeschossene";
			this.nudGeschossene.Size = new System.Drawing.Size(60, 20);
			this.nudGeschossene.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(66, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.Location = new System.Drawing.Point(160, 48);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 28);
			this.btnAbbrechen.TabIndex = 3;
			this.btnAbbrechen.Text = "Abbrechen";
			// 
			// frmWaffenstoerung
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(260, 88);
			this.Controls.Add(this.lblGeschossene);
			this.Controls.Add(this.nudGeschossene);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmWaffenstoerung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Waffenstörung";
			((System.ComponentModel.ISupportInitialize)(this.nudGeschossene)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblGeschossene;
		private System.Windows.Forms.NumericUpDown nudGeschossene;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnAbbrechen;
	}
}
