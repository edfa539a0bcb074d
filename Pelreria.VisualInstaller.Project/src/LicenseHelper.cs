using System.IO;

namespace Pelreria.VisualInstaller.Project
{
	public static class LicenseHelper
	{
		/// <summary>
		/// The edition of the licence stored in the user licence file; the setup UI's License class
		/// decodes it and falls back to its trial edition when the licence is refused or missing.
		/// </summary>
		public static LicenseEdition GetLicenseEdition()
		{
			string licenseString = File.Exists(Defines.UserLicenseFileFullName) ? File.ReadAllText(Defines.UserLicenseFileFullName) : string.Empty;
			return new License(licenseString).Edition;
		}
	}
}
