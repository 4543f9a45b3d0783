using System.Collections;
using System.Configuration.Install;
using Microsoft.Win32;

namespace InstallUtilities
{
	// Does setup's part for Installer1 and no more.
	// Usage: install <product> <installDir> <InstallShortcut> <LaunchApp> [<user's name>] | uninstall <product>
	class Program
	{
		static void Main(string[] args)
		{
			Installer1 installer = new Installer1();
			installer.Context = new InstallContext();
			installer.Context.Parameters["ProductName"] = args[1];
			if (args[0] == "install")
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\GalnoVan\" + args[1]);
				key.SetValue("InstallDir", args[2]);
				if (args.Length > 5)
					key.SetValue("Name", args[5]);
				key.Close();
				installer.Context.Parameters["InstallShortcut"] = args[3];
				installer.Context.Parameters["LaunchApp"] = args[4];
				installer.Install(new Hashtable());
			}
			else
				installer.Uninstall(new Hashtable());
		}
	}
}
