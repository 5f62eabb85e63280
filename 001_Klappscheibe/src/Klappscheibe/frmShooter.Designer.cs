namespace Klappscheibe
{
	partial class frmShooter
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
			this.lbxShooter = new System.Windows.Forms.ListBox();
			this.grpNeu = new System.Windows.Forms.GroupBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.rbMale = new System.Windows.Forms.RadioButton();
			this.rbFemale = new System.Windows.Forms.RadioButton();
			this.nudJahrgang = new System.Windows.Forms.NumericUpDown();
			this.btnNeu = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.grpNeu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudJahrgang)).BeginInit();
			this.SuspendLayout();
			// 
			// lbxShooter
			// 
			this.lbxShooter.Location = new System.Drawing.Point(12, 12);
			this.lbxShooter.Name = "lbxShooter";
			this.lbxShooter.Size = new System.Drawing.Size(300, 214);
			this.lbxShooter.TabIndex = 0;
			this.lbxShooter.DoubleClick += new System.EventHandler(this.lbxShooter_DoubleClick);
			// 
			// grpNeu
			// 
			this.grpNeu.Controls.Add(this.txtName);
			this.grpNeu.Controls.Add(this.rbMale);
			this.grpNeu.Controls.Add(this.rbFemale);
			this.grpNeu.Controls.Add(this.nudJahrgang);
			this.grpNeu.Controls.Add(this.btnNeu);
			this.grpNeu.Location = new System.Drawing.Point(12, 236);
			this.grpNeu.Name = "grpNeu";
			this.grpNeu.Size = new System.Drawing.Size(300, 84);
			this.grpNeu.TabIndex = 1;
			this.grpNeu.TabStop = false;
			this.grpNeu.Text = "Neuer Schütze (Name, Geschlecht, Jahrgang)";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(8, 22);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(284, 20);
			this.txtName.TabIndex = 0;
			// 
			// rbMale
			// 
			this.rbMale.Checked = true;
			this.rbMale.Location = new System.Drawing.Point(8, 50);
			this.rbMale.Name = "rbMale";
			this.rbMale.Size = new System.Drawing.Size(40, 24);
			this.rbMale.TabIndex = 1;
			this.rbMale.TabStop = true;
			this.rbMale.Text = "m";
			// 
			// rbFemale
			// 
			this.rbFemale.Location = new System.Drawing.Point(52, 50);
			this.rbFemale.Name = "rbFemale";
			this.rbFemale.Size = new System.Drawing.Size(40, 24);
			this.rbFemale.TabIndex = 2;
			this.rbFemale.Text = "f";
			// 
			// nudJahrgang
			// 
			this.nudJahrgang.Location = new System.Drawing.Point(100, 52);
			this.nudJahrgang.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
			this.nudJahrgang.Name = "nudJahrgang";
			this.nudJahrgang.Size = new System.Drawing.Size(80, 20);
			this.nudJahrgang.TabIndex = 3;
			// 
			// btnNeu
			// 
			this.btnNeu.Location = new System.Drawing.Point(192, 49);
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.Size = new System.Drawing.Size(100, 26);
			this.btnNeu.TabIndex = 4;
			this.btnNeu.Text = "Hinzufügen";
			this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(130, 330);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.Location = new System.Drawing.Point(224, 330);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 28);
			this.btnAbbrechen.TabIndex = 3;
			this.btnAbbrechen.Text = "Abbrechen";
			// 
			// frmShooter
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(324, 370);
			this.Controls.Add(this.lbxShooter);
			this.Controls.Add(this.grpNeu);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShooter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Schütze";
			this.grpNeu.ResumeLayout(false);
			this.grpNeu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudJahrgang)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListBox lbxShooter;
		private System.Windows.Forms.GroupBox grpNeu;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.RadioButton rbMale;
		private System.Windows.Forms.RadioButton rbFemale;
		private System.Windows.Forms.NumericUpDown nudJahrgang;
		private System.Windows.Forms.Button btnNeu;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnAbbrechen;
	}
}
