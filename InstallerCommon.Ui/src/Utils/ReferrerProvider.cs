/*
 * Extracts a referrer tag from the running process name: the text after the last _RFR_ marker,
 * minus a trailing parenthesized number.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

namespace InstallerCommon.Ui.Utils
{
	public class ReferrerProvider
	{
		const string Delimiter = "_RFR_";

		public string GetReferrer()
		{
			var stringSeparators = new[] { Delimiter };
			var processName = Process.GetCurrentProcess().ProcessName;

			var result = processName.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
			if (result.Length > 1)
			{
				var referrer = result.Last();

				// For example, setup_RFR_abc(2) gives abc; with no marker, or nothing after it,
				// the result is empty.
				var regex = new Regex(@"(.*)\(\d+\)");
				if (regex.IsMatch(referrer))
				{
					return regex.Match(referrer).Groups[1].ToString();
				}
				else
				{
					return referrer;
				}
			}
			return string.Empty;
		}
	}
}
