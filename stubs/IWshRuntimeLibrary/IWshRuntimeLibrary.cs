// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary): only the members
// InstallUtilities calls. A shortcut is saved as a plain text file holding its values.
using System.IO;

namespace IWshRuntimeLibrary
{
	public interface IWshShell_Class
	{
		object CreateShortcut(string PathLink);
	}

	public class IWshShell_ClassClass : IWshShell_Class
	{
		public object CreateShortcut(string PathLink)
		{
			return new IWshShortcut_Class(PathLink);
		}
	}

	public class IWshShortcut_Class
	{
		string path;
		public string TargetPath = "";
		public string WorkingDirectory = "";
		public string Description = "";
		public string IconLocation = "";

		public IWshShortcut_Class(string PathLink)
		{
			path = PathLink;
		}

		public void Save()
		{
			File.WriteAllLines(path, new string[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "Description=" + Description, "IconLocation=" + IconLocation });
		}
	}
}
