using System;
using System.IO;

namespace Pelreria.VisualInstaller.Project.Logger
{
	/// <summary>
	/// Appends timestamped lines to the add-in's log file under Defines.LogFolder. A failure to
	/// write is ignored, so logging never stops a project update.
	/// </summary>
	public static class Logger
	{
		public const string LOG_FILE = "VisualInstallerProject.log";

		private static readonly object _lock = new object();

		public static string LogFile
		{
			get { return Path.Combine(Defines.LogFolder, LOG_FILE); }
		}

		public static void WriteInfo(string format, params object[] args)
		{
			Write("INFO", format, args);
		}

		public static void WriteWarn(string format, params object[] args)
		{
			Write("WARN", format, args);
		}

		public static void WriteError(string format, params object[] args)
		{
			Write("ERROR", format, args);
		}

		private static void Write(string level, string format, object[] args)
		{
			try
			{
				string message = args == null || args.Length == 0 ? format : string.Format(format, args);
				lock (_lock)
				{
					Directory.CreateDirectory(Defines.LogFolder);
					File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, level, message, Environment.NewLine));
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
