/*
 * Reads an optional local XML settings file once, in the static constructor, and exposes its
 * QAAnalytics flag; a missing or unloadable file, or a missing or unparseable element, leaves the
 * flag false.
 */
using System;
using System.IO;
using System.Xml;

namespace InstallerCommon.Ui
{
	public static class AppConfiguration
	{
		private const string GlobalSettingsFilePath = @"c:\_MS_\MSOS_test_config.xml";

		public static readonly bool QAAnalytics;

		static AppConfiguration()
		{
			if (File.Exists(GlobalSettingsFilePath))
			{
				var doc = new XmlDocument();
				// With no resolver, external DTDs or entities referenced by the file are not
				// fetched during load.
				doc.XmlResolver = null;
				try
				{
					doc.Load(GlobalSettingsFilePath);
				}
				catch (Exception)
				{
					return;
				}

				var qaAnalytics = GetBoolFromXml(doc, "QAAnalytics");
				if (qaAnalytics != null)
				{
					QAAnalytics = qaAnalytics.Value;
				}
			}
		}

		private static bool? GetBoolFromXml(XmlDocument doc, string nodePath)
		{
			try
			{
				var node = doc.DocumentElement.SelectSingleNode(nodePath);
				bool result;
				if (node != null && Boolean.TryParse(node.InnerText, out result))
				{
					return result;
				}
			}
			catch (Exception)
			{
			}

			return null;
		}
	}
}
