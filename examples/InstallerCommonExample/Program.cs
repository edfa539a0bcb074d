using System;
using InstallerCommon.Ui;
using InstallerCommon.Ui.Utils;

namespace InstallerCommonExample
{
	/// <summary>
	/// Calls the three installer helpers and prints what they return. Copy the .exe to a name
	/// such as setup_RFR_abc(2).exe to see a referrer.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			Console.WriteLine("Referrer: '{0}'", new ReferrerProvider().GetReferrer());
			Console.WriteLine("PDF Extra installed: {0}", new PdfExtraDetector().Detect());
			Console.WriteLine("QA analytics: {0}", AppConfiguration.QAAnalytics);
		}
	}
}
