namespace SolroNix.APlan {
	partial class Help_About {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.labelProduct = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.AutoSize = true;
			this.labelProduct.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold );
			this.labelProduct.Location = new System.Drawing.Point( 12, 12 );
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size( 112, 20 );
			this.labelProduct.TabIndex = 0;
			this.labelProduct.Text = "Account Plan";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Location = new System.Drawing.Point( 13, 42 );
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size( 42, 13 );
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "Version";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point( 177, 70 );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler( this.buttonOK_Click );
			// 
			// Help_About
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size( 264, 105 );
			this.Controls.Add( this.buttonOK );
			this.Controls.Add( this.labelVersion );
			this.Controls.Add( this.labelProduct );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Help_About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Account Plan";
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Button buttonOK;
	}
}
