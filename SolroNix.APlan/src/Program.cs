using System;
using System.Windows.Forms;

namespace SolroNix.APlan {
	static class Program {
		/// <summary>
		/// The first command-line argument, if any, is the plan file to open at startup.
		/// </summary>
		[STAThread]
		static void Main( string[] args ) {
			Application.EnableVisualStyles();
			Application.Run( new MainForm( args.Length > 0 ? args[0] : "" ) );
		}
	}
}
