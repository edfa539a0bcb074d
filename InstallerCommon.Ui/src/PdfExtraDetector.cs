/*
 * Reports whether an HKLM registry integer flag equals 1, reading the 64-bit registry view first
 * and the 32-bit view only if that read fails.
 */
using InstallerCommon.Ui.Utils;
using Microsoft.Win32;

namespace InstallerCommon.Ui
{
	public class PdfExtraDetector
	{
		private const string RegistryPath = @"Software\Quarefen\OfficeSuite";
		private const string RegistryName = @"IsPdfExtra";

		private const int PdfExtraInstalled = 1;


		public bool Detect()
		{
			var pdfIsInstalled = this.ReadLocalMachineRegistry();

			return pdfIsInstalled == PdfExtraInstalled;
		}

		private int ReadLocalMachineRegistry()
		{
			var pdfIsInstalled = 0;
			if (RegistryReader.TryReadRegistry(RegistryHive.LocalMachine, RegistryPath, RegistryName, out pdfIsInstalled, RegistryView.Registry64)
				|| RegistryReader.TryReadRegistry(RegistryHive.LocalMachine, RegistryPath, RegistryName, out pdfIsInstalled, RegistryView.Registry32))
			{
			}
			else
			{
				// A failed read may still have written to the out value, so it is reset to 0.
				pdfIsInstalled = 0;
			}

			return pdfIsInstalled;
		}
	}
}
