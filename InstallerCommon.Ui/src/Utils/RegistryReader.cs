using Microsoft.Win32;

namespace InstallerCommon.Ui.Utils
{
	public static class RegistryReader
	{
		/// <summary>
		/// Opens the key under the hive in the given view and reads an int value; false when the
		/// key or the value is missing or not an int.
		/// </summary>
		public static bool TryReadRegistry(RegistryHive hive, string path, string name, out int value, RegistryView view)
		{
			value = 0;
			using (var baseKey = RegistryKey.OpenBaseKey(hive, view))
			using (var key = baseKey.OpenSubKey(path))
			{
				var data = key?.GetValue(name);
				if (data is int)
				{
					value = (int)data;
					return true;
				}
			}

			return false;
		}
	}
}
