/*
 * Runs the installer's Install and Uninstall against the real desktop folder and a current-user
 * registry key holding InstallDir. It checks that the shortcut's target is built from that
 * directory plus the program file. The finally block removes both the shortcut and the key even
 * when an assert fails.
 */
using System.Collections;
using System.Configuration.Install;
using System.IO;
using InstallUtilities;
using Microsoft.Win32;
using Xunit;

namespace SolroNix.Tests
{
	public class InstallerTests
	{
		[Fact]
		public void InstallMakesShortcutAndUninstallRemovesIt()
		{
			string desktop = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
			string lnk = Path.Combine(desktop, "Account Plan.lnk");
			Directory.CreateDirectory(desktop);
			RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\GalnoVan\Account Plan");
			key.SetValue("InstallDir", "/opt/aplan/");
			key.Close();
			try
			{
				Installer1 installer = new Installer1();
				installer.Context = new InstallContext();
				installer.Context.Parameters["ProductName"] = "ACCOUNT PLAN";
				installer.Context.Parameters["InstallShortcut"] = "1";
				installer.Context.Parameters["LaunchApp"] = "0";
				installer.Install(new Hashtable());
				// The shortcut is read as plain text and must name the program inside the
				// registered InstallDir.
				Assert.Contains("TargetPath=/opt/aplan/APlan.exe", File.ReadAllText(lnk));
				installer.Context.Parameters["ProductName"] = "Account Plan";
				installer.Uninstall(new Hashtable());
				Assert.False(File.Exists(lnk));
			}
			finally
			{
				File.Delete(lnk);
				Registry.CurrentUser.DeleteSubKeyTree(@"Software\GalnoVan\Account Plan");
			}
		}
	}
}
