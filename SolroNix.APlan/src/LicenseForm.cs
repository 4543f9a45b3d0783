using System;
using System.Windows.Forms;

namespace SolroNix.APlan {
	/// <summary>
	/// The unlock dialog MainForm shows for a trial or an invalid licence.
	/// </summary>
	public partial class LicenseForm : Form {
		public string appTitle = "";
		public bool expired;
		/// <summary>
		/// The key the user typed; set when OK is clicked.
		/// </summary>
		public string unlockKey = "";

		public LicenseForm() {
			InitializeComponent();
		}

		// The message is built on Load, after the caller has set appTitle and expired.
		private void LicenseForm_Load( object sender, EventArgs e ) {
			this.Text = appTitle;
			labelMessage.Text = ( expired ? "The trial period of " + appTitle + " has expired." : appTitle + " is running as a trial." ) + " Enter an unlock key to activate it.";
		}

		private void buttonOK_Click( object sender, EventArgs e ) {
			unlockKey = textUnlockKey.Text;
		}
	}
}
