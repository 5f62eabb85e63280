namespace Klappscheibe
{
	partial class frmEditSerie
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
			this.chkScheibe1 = new System.Windows.Forms.CheckBox();
			this.chkScheibe2 = new System.Windows.Forms.CheckBox();
			this.chkScheibe3 = new System.Windows.Forms.CheckBox();
			this.chkScheibe4 = new System.Windows.Forms.CheckBox();
			this.chkScheibe5 = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkScheibe1
			// 
			this.chkScheibe1.Location = new System.Drawing.Point(12, 12);
			this.chkScheibe1.Name = "chkScheibe1";
			this.chkScheibe1.Size = new System.Drawing.Size(44, 24);
			this.chkScheibe1.TabIndex = 0;
			this.chkScheibe1.Text = "1";
			// 
			// chkScheibe2
			// 
			this.chkScheibe2.Location = new System.Drawing.Point(60, 12);
			this.chkScheibe2.Name = "chkScheibe2";
			this.chkScheibe2.Size = new System.Drawing.Size(44, 24);
			this.chkScheibe2.TabIndex = 1;
			this.chkScheibe2.Text = "2";
			// 
			// chkScheibe3
			// 
			this.chkScheibe3.Location = new System.Drawing.Point(108, 12);
			this.chkScheibe3.Name = "chkScheibe3";
			this.chkScheibe3.Size = new System.Drawing.Size(44, 24);
			this.chkScheibe3.TabIndex = 2;
			this.chkScheibe3.Text = "3";
			// 
			// chkScheibe4
			// 
			this.chkScheibe4.Location = new System.Drawing.Point(156, 12);
			this.chkScheibe4.Name = "chkScheibe4";
			this.chkScheibe4.Size = new System.Drawing.Size(44, 24);
			this.chkScheibe4.TabIndex = 3;
			this.chkScheibe4.Text = "4";
			// 
			// chkScheibe5
			// 
			this.chkScheibe5.Location = new System.Drawing.Point(204, 12);
			this.chkScheibe5.Name = "chkScheibe5";
			this.chkScheibe5.Size = new System.Drawing.Size(44, 24);
			this.chkScheibe5.TabIndex = 4;
			this.chkScheibe5.Text = "5";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(66, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 28);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.Location = new System.Drawing.Point(160, 48);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 28);
			this.btnAbbrechen.TabIndex = 6;
			this.btnAbbrechen.Text = "Abbrechen";
			// 
			// frmEditSerie
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(260, 88);
			this.Controls.Add(this.chkScheibe1);
			this.Controls.Add(this.chkScheibe2);
			this.Controls.Add(this.chkScheibe3);
			this.Controls.Add(this.chkScheibe4);
			this.Controls.Add(this.chkScheibe5);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditSerie";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Serie bearbeiten";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.CheckBox chkScheibe1;
		private System.Windows.Forms.CheckBox chkScheibe2;
		private System.Windows.Forms.CheckBox chkScheibe3;
		private System.Windows.Forms.CheckBox chkScheibe4;
		private System.Windows.Forms.CheckBox chkScheibe5;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnAbbrechen;
	}
}
