namespace SolroNix.APlan {
	partial class LicenseForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.labelMessage = new System.Windows.Forms.Label();
			this.labelKey = new System.Windows.Forms.Label();
			this.textUnlockKey = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point( 12, 9 );
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size( 320, 40 );
			this.labelMessage.TabIndex = 0;
			// 
			// labelKey
			// 
			this.labelKey.AutoSize = true;
			this.labelKey.Location = new System.Drawing.Point( 12, 55 );
			this.labelKey.Name = "labelKey";
			this.labelKey.Size = new System.Drawing.Size( 63, 13 );
			this.labelKey.TabIndex = 1;
			this.labelKey.Text = "Unlock key:";
			// 
			// textUnlockKey
			// 
			this.textUnlockKey.Location = new System.Drawing.Point( 81, 52 );
			this.textUnlockKey.Name = "textUnlockKey";
			this.textUnlockKey.Size = new System.Drawing.Size( 251, 20 );
			this.textUnlockKey.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point( 176, 86 );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point( 257, 86 );
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size( 75, 23 );
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			// 
			// LicenseForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size( 344, 121 );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.textUnlockKey );
			this.Controls.Add( this.labelKey );
			this.Controls.Add( this.labelMessage );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler( this.LicenseForm_Load );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Label labelKey;
		private System.Windows.Forms.TextBox textUnlockKey;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
