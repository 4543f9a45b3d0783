/*
 * Installer hooks for a Windows setup package: Install maps the ProductName setup parameter to an
 * executable and a shortcut name, reads the install folder from a per-user registry key, then
 * optionally creates a desktop shortcut and starts the program. The fields exeFile, shortcutName
 * and installDir carry these values from Install into checkCreateShortcut and checkLaunchApp, so
 * those two must run after the fields are set. Uninstall deletes the desktop shortcut named after
 * the product.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using IWshRuntimeLibrary;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace InstallUtilities
{
	/// <summary>
	/// RunInstaller(true) lets a setup custom action or InstallUtil find and run this class.
	/// </summary>
	[RunInstaller(true)]
	public class Installer1 : System.Configuration.Install.Installer
	{

		IWshRuntimeLibrary.IWshShell_Class TheShell = new IWshRuntimeLibrary.IWshShell_ClassClass();
		IWshRuntimeLibrary.IWshShortcut_Class shellLink;

		string exeFile = "";
		string shortcutName = "";
		string installDir = "";

		private System.ComponentModel.Container components = null;

		public Installer1()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);
			string productName = Context.Parameters["ProductName"];
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\GalnoVan\" + productName);
			installDir = key.GetValue("InstallDir").ToString();
			key.Close();
			string desktopFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			// The shortcut file is found by the raw ProductName, while Install names it by the
			// mapped shortcutName.
			if (File.Exists(desktopFolder + @"\" + productName + ".lnk"))
			{
				File.Delete(desktopFolder + @"\" + productName + ".lnk");
			}
		}

		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			string productName = Context.Parameters["ProductName"];
			// Matching ignores case; any other name leaves exeFile and shortcutName as empty
			// strings.
			switch (productName.ToLower())
			{
				case "account plan":
					exeFile = "APlan.exe";
					shortcutName = "Account Plan";
					break;
				case "territory plan":
					exeFile = "TPlan.exe";
					shortcutName = "Territory Plan";
					break;
			}
			// The key is opened by the mapped shortcut name; if it is absent, OpenSubKey returns
			// null and the next line throws.
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\GalnoVan\" + shortcutName);
			installDir = key.GetValue("InstallDir").ToString();
			key.Close();
			checkCreateShortcut();
			checkLaunchApp();
		}

		private void checkCreateShortcut()
		{
			string installShortcut = Context.Parameters["InstallShortcut"];
			// Only the exact string "1" enables the shortcut; an absent parameter yields null and
			// skips it.
			if (installShortcut == "1")
			{
				string desktopFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
				shellLink = (IWshRuntimeLibrary.IWshShortcut_Class)TheShell.CreateShortcut(desktopFolder + @"\" + shortcutName + ".lnk");
				// Paths are joined by plain concatenation, so the stored InstallDir must end with
				// a backslash.
				shellLink.TargetPath = installDir + exeFile;
				shellLink.WorkingDirectory = installDir;
				shellLink.Description = shortcutName;
				shellLink.IconLocation = installDir + @"telrimex_32_x_32.ico, 0";
				shellLink.Save();
			}
		}

		private void checkLaunchApp()
		{
			string launchApp = Context.Parameters["LaunchApp"];
			if (launchApp == "1")
			{
				Process launchProcess = new Process();
				launchProcess.StartInfo.FileName = installDir + exeFile;
				launchProcess.StartInfo.WorkingDirectory = installDir;
				// The program is started and not waited for, so Install returns while it runs.
				launchProcess.Start();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
