using System;
using System.Reflection;
using System.Windows.Forms;

namespace SolroNix.APlan {
	/// <summary>
	/// The About box: product name and the version of this assembly.
	/// </summary>
	public partial class Help_About : Form {
		public Help_About() {
			InitializeComponent();
			labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		private void buttonOK_Click( object sender, EventArgs e ) {
			this.Close();
		}
	}
}
