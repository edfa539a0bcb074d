/*
 * Shared string constants naming the two target platforms and two product names.
 */
namespace InstallerCommon.Ui
{
	public static class InstallerConstants
	{
		public const string X86Platform = "x86";
		public const string X64Platform = "x64";

		public const string PdfExtra = "PDF Extra";
		public const string OfficeSuite = "OfficeSuite";
	}
}
