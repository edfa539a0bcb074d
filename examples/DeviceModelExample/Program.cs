/*
 * Builds the offline dataset, an online session and four containers over their parameters with one
 * host, joins them in a connection, then applies the command-line arguments in order. Each
 * argument goes to RunCommand first; only an argument that is not one of the four host commands
 * and has no device: prefix is treated as NAME=VALUE for the offline parameters. Snapshot before
 * and after turns each parameter into Describe's text, so a change of unit, range, write
 * protection or visibility counts as much as a change of value. PrintMenu then walks each menu
 * tree, resolving submenus through the container's lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Host;
using ZenbeFen.Components.CoDIA.DeviceModel;
using ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18;

namespace DeviceModelExample
{
	/// <summary>
	/// Does the host's part for the device model: creates the dataset, the sessions and the menu
	/// containers (each dataset with its own offline or online state), and takes the command line
	/// in its order: NAME=VALUE sets a parameter of the offline dataset, device:NAME=VALUE one of
	/// the transmitter stand-in, and online, upload, download and offline are the host's commands
	/// on the connected transmitter. It prints what
	/// the model's rules changed, the sequence results, messages and values moved, and the menu trees.
	/// Usage: DeviceModelExample.exe [NAME=VALUE | device:NAME=VALUE | online | upload | download | offline ...]
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			var host = new DeviceModelHost();
			var dataset = new Dataset();
			var offline = (OfflineDeviceModelDataset)dataset.OfflineModel;
			host.Build(offline);
			var offlineMenus = new DatasetMasterOfflineMenuContainer();
			// The offline parameters back three containers: these menus, the up/download lists and
			// the session menus.
			host.Build(offlineMenus, offline.Parameters);
			var online = new OnlineDeviceModelDatasetSession();
			host.Build(online);
			var onlineMenus = new DatasetMasterOnlineMenuContainer();
			host.Build(onlineMenus, online.Parameters);
			var lists = new UpDownloadOfflineDeviceModelDatasetSession();
			host.Build(lists, offline.Parameters);
			var offlineSession = new DatasetSessionOfflineMenuContainer();
			host.Build(offlineSession, offline.Parameters);
			// The transmitter is given the online session's parameters.
			var device = new Transmitter(online.Parameters);
			var connection = new DeviceConnection(host, new Methods(), offline, online, lists, device);
			connection.Messaging.Shown += message => Console.WriteLine("  message shown: " + message);

			Console.WriteLine("Host notes while building:");
			foreach (var message in host.Messages)
			{
				Console.WriteLine("  " + message);
			}
			// Cleared here so the later print lists only notes raised while the arguments are
			// handled.
			host.Messages.Clear();

			// Taken after building but before any argument, so the values that upload or online
			// moves into the offline parameters also show as changes.
			var before = Snapshot(offline.Parameters);
			foreach (var pair in args)
			{
				// Commands come first, so "online" or "device:X=1" never reaches the parameter
				// lookup.
				if (RunCommand(pair, connection, offline.Parameters, device))
				{
					continue;
				}
				// The limit of 2 keeps later '=' in the value: "TAG=a=b" gives name TAG and value
				// "a=b"; an argument without '=' gives one part and is reported as an unknown
				// parameter.
				var parts = pair.Split(new[] { '=' }, 2);
				var parameter = parts.Length == 2 ? offline.Parameters.FindDataObject(parts[0]) : null;
				if (parameter == null)
				{
					Console.WriteLine("{0}: the model has no such parameter", parts[0]);
					continue;
				}
				try
				{
					// A refused value is reported through the two catches below, and the loop goes
					// on with the next argument.
					parameter.RawValue = parts[1];
					Console.WriteLine("{0} set to {1}", parts[0], Describe(parameter));
				}
				catch (ConstraintViolationException e)
				{
					Console.WriteLine("{0}={1} refused: {2}", parts[0], parts[1], e.Message);
				}
				catch (FormatException)
				{
					Console.WriteLine("{0}={1} refused: not a value of this parameter", parts[0], parts[1]);
				}
			}
			foreach (var message in host.Messages)
			{
				Console.WriteLine("  host: " + message);
			}

			Console.WriteLine();
			Console.WriteLine("Parameters that changed:");
			var after = Snapshot(offline.Parameters);
			// Compares Describe's text, so a parameter whose rules changed only its visibility or
			// unit is listed too.
			foreach (var name in after.Keys.Where(k => before[k] != after[k]))
			{
				Console.WriteLine("  {0}: {1}", name, after[name]);
				// The name's width of spaces plus two puts "was" under the new value, which
				// follows ": ".
				Console.WriteLine("  {0}  was {1}", new string(' ', name.Length), before[name]);
			}

			Console.WriteLine();
			Console.WriteLine("Offline menu tree:");
			// Each tree gets a new set, so a menu printed in one tree is printed again in the
			// next.
			PrintMenu(offlineMenus, offlineMenus.Offline_root_menu, 1, new HashSet<string>());
			Console.WriteLine();
			Console.WriteLine("Offline session menu tree:");
			PrintMenu(offlineSession, offlineSession.Offline_root_menu, 1, new HashSet<string>());
			Console.WriteLine();
			Console.WriteLine("Online menu tree:");
			// Found by tag; if the lookup yields no menu, PrintMenu prints nothing.
			PrintMenu(onlineMenus, onlineMenus.FindDataObject("Online_root_menu") as EDDMenuDataObject, 1, new HashSet<string>());
		}

		/// <summary>Runs a host command or sets a device value; false when the argument is neither.</summary>
		private static bool RunCommand(string argument, DeviceConnection connection, DataObjectTreeNode parameters, Transmitter device)
		{
			if (argument.StartsWith("device:"))
			{
				// Substring(7) drops "device:"; "device:X=5" gives name X and text "5".
				var parts = argument.Substring(7).Split(new[] { '=' }, 2);
				// The text is converted to the type of the current value, so the stored value
				// keeps its type.
				device.Set(parts[0], Convert.ChangeType(parts[1], device.Get(parts[0]).GetType()));
				Console.WriteLine("device {0} set to {1}", parts[0], parts[1]);
				return true;
			}
			// Raw values as strings, taken before the switch so that after the command only what
			// moved is printed.
			var offlineBefore = parameters.Children.ToDictionary(c => c.Key, c => Convert.ToString(c.Value.RawValue));
			var deviceBefore = device.Values.ToDictionary(v => v.Key, v => Convert.ToString(v.Value));
			CoDIA.Infrastructure.Exceptions.CoDIAException result;
			switch (argument)
			{
				case "online": result = connection.GoOnline(); break;
				case "offline": result = connection.GoOffline(); break;
				case "upload": result = connection.Upload("Upload_Root"); break;
				case "download": result = connection.Download("Download_Root"); break;
				// Not a command: the caller then tries the argument as NAME=VALUE.
				default: return false;
			}
			Console.WriteLine("{0}: {1}", argument, result.Message);
			foreach (var moved in parameters.Children.Where(c => Convert.ToString(c.Value.RawValue) != offlineBefore[c.Key]))
			{
				Console.WriteLine("  offline {0}: {1} -> {2}", moved.Key, offlineBefore[moved.Key], moved.Value.RawValue);
			}
			foreach (var moved in device.Values.Where(v => Convert.ToString(v.Value) != deviceBefore[v.Key]))
			{
				Console.WriteLine("  device {0}: {1} -> {2}", moved.Key, deviceBefore[moved.Key], moved.Value);
			}
			return true;
		}

		private static Dictionary<string, string> Snapshot(DataObjectTreeNode container)
		{
			return container.Children.ToDictionary(c => c.Key, c => Describe(c.Value));
		}

		private static string Describe(DataObjectBase parameter)
		{
			var text = string.Format("value {0}", parameter.RawValue);
			// Both enumeration widths give their current item, whose description is appended as
			// "value N (description)".
			var current = (parameter as EDDEnumerated8DataObject)?.GetCurrentItem() ?? (parameter as EDDEnumerated16DataObject)?.GetCurrentItem();
			if (current != null)
			{
				text += " (" + current.Description + ")";
			}
			var f = parameter as FloatDataObject;
			if (f != null)
			{
				text += string.Format(", range {0} to {1}, unit {2}", f.Min, f.Max, f.Unit);
			}
			return text + string.Format(", {0}, {1}", parameter.IsDeviceWritable ? "writable" : "write-protected", parameter.IsVisible ? "visible" : "hidden");
		}

		private static void PrintMenu(DataObjectTreeNode menus, EDDMenuDataObject menu, int depth, HashSet<string> seen)
		{
			// Stops on a missing menu, a tag already printed (shared or circular submenus appear
			// once) or depth above 3; the root starts at 1, so three levels print.
			if (menu == null || !seen.Add(menu.Tag) || depth > 3)
			{
				return;
			}
			foreach (var item in menu.Items)
			{
				// Indents two spaces per level, marks valid items with x and trims "MenuListItem"
				// from the type name, so MenuMenuListItem prints as "Menu".
				Console.WriteLine("{0}[{1}] {2}: {3}", new string(' ', depth * 2), item.IsValid ? "x" : " ", item.GetType().Name.Replace("MenuListItem", ""), item);
				if (item is MenuMenuListItem)
				{
					// Submenus are resolved by their reference tag in the same container.
					PrintMenu(menus, menus.FindDataObject(item.Reference) as EDDMenuDataObject, depth + 1, seen);
				}
			}
		}
	}
}
