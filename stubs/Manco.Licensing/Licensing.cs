// Stand-in for Manco.Licensing, a commercial licensing library that cannot be had. Written from
// MainForm's calls only: a 30-day trial whose start date and product id are kept in a file in the
// user's application-data folder. It verifies no activation key and makes none, so a licence that
// carries an activation key is never valid; nothing here bypasses the trial or its expiry.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Manco.Licensing {
	public interface ILicenseKeyProvider {
		string LicenseFileName { get; }
	}

	public class LicenseProvider : System.ComponentModel.LicenseProvider {
		// A null return makes LicenseManager.Validate throw a LicenseException.
		public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			ILicenseKeyProvider provider = instance as ILicenseKeyProvider;
			if (provider == null)
				return null;
			return new License(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), provider.LicenseFileName));
		}
	}

	public class License : System.ComponentModel.License {
		private readonly string file;
		private readonly DateTime started;

		// The first start records its date and a new product id.
		internal License(string file) {
			this.file = file;
			if (File.Exists(file)) {
				string[] lines = File.ReadAllLines(file);
				started = DateTime.Parse(lines[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				ProductID = lines[1];
				UnlockKey = lines[2];
				ActivationKey = lines[3];
			} else {
				started = DateTime.UtcNow;
				ProductID = Guid.NewGuid().ToString();
				Write();
			}
		}

		public Assembly CallingAssembly { get; set; }
		public Assembly LicensedAssembly { get; set; }
		public string ProductID { get; private set; }
		public string UnlockKey { get; set; }
		public string ActivationKey { get; set; }
		public bool IsEvaluation { get { return true; } }
		public bool IsExpired { get { return DateTime.UtcNow >= started.AddDays(30); } }
		// No activation key can be verified here, so one on the licence makes it invalid.
		public bool IsValid { get { return !IsExpired && string.IsNullOrEmpty(ActivationKey); } }
		public override string LicenseKey { get { return ProductID; } }

		public void Write() {
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, new[] { started.ToString("o", CultureInfo.InvariantCulture), ProductID, UnlockKey ?? "", ActivationKey ?? "" });
		}

		public override void Dispose() {
		}
	}
}
