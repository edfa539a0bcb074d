/*
 * Runs a small HTTP server on the loopback address to test the update check and the view model
 * that remembers a user's choice. UpdateServer answers every request with the same update.xml for
 * a given version, and records the AppSecret header and the body of the last request.
 * UpdateCheckTests calls the private GetAvailableUpdate by reflection against that server. It also
 * drives UpdateAvailableViewModel against a registry key made for each run.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using Pelreria.Base.UI;
using Pelreria.VisualInstaller.Data.UpdateInfo;
using Pelreria.VisualInstaller.UpdateCheck;
using Xunit;

namespace Pelreria.VisualInstaller.Tests
{
	/// <summary>Serves one update.xml on a loopback port and keeps what the last request sent.</summary>
	internal sealed class UpdateServer : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();

		public UpdateServer(string version)
		{
			// Binding a TcpListener to port zero lets the system pick a free port, which is read
			// and then released so the HttpListener can use it.
			var socket = new TcpListener(IPAddress.Loopback, 0);
			socket.Start();
			var port = ((IPEndPoint)socket.LocalEndpoint).Port;
			socket.Stop();
			Url = string.Format("http://127.0.0.1:{0}/update.xml", port);
			_listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			_listener.Start();
			var body = Encoding.UTF8.GetBytes(
				"<VisualInstallerUpdateInfo><Version>" + version + "</Version><Name>Setup " + version + "</Name>" +
				"<Description>Fixes</Description><UpdateInfo>Details</UpdateInfo><DownloadUrl>http://127.0.0.1/setup.exe</DownloadUrl>" +
				"<DownloadSize>1024</DownloadSize></VisualInstallerUpdateInfo>");
			Task.Run(() =>
			{
				while (_listener.IsListening)
				{
					try
					{
						// GetContext blocks until a request arrives; Close in Dispose makes it
						// throw, which ends the loop.
						var context = _listener.GetContext();
						Secret = context.Request.Headers["AppSecret"];
						Received = new System.IO.StreamReader(context.Request.InputStream).ReadToEnd();
						context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
					catch (Exception)
					{
						return;
					}
				}
			});
		}

		public string Url { get; private set; }

		public string Secret { get; private set; }

		public string Received { get; private set; }

		public void Dispose()
		{
			_listener.Close();
		}
	}

	public class UpdateCheckTests
	{
		private static VisualInstallerUpdateInfo AvailableUpdate(string url)
		{
			// GetAvailableUpdate is private and static, so it is called by reflection with the URL
			// as its only argument; it returns null when no update is offered.
			return (VisualInstallerUpdateInfo)typeof(CheckForUpdate)
				.GetMethod("GetAvailableUpdate", BindingFlags.NonPublic | BindingFlags.Static)
				.Invoke(null, new object[] { url });
		}

		[Fact]
		public void OnlyANewerVersionIsOffered()
		{
			using (var server = new UpdateServer("99.1.0.0"))
			{
				var update = AvailableUpdate(server.Url);
				Assert.Equal("Setup 99.1.0.0", update.Name);
				Assert.Equal(1024, update.DownloadSize);
			}
			using (var server = new UpdateServer("0.9"))
			{
				Assert.Null(AvailableUpdate(server.Url));
			}
			// An empty URL and an address nothing listens on both give null rather than an
			// exception.
			Assert.Null(AvailableUpdate(""));
			Assert.Null(AvailableUpdate("http://127.0.0.1:1/update.xml"));
		}

		[Fact]
		public void RemindLaterStoresTheTimeAndTheSkippedVersion()
		{
			// A fresh key name per run keeps runs apart, and the finally block deletes the key
			// without throwing if the model never created it.
			var key = @"Software\PelreriaUpdateCheckTest" + Guid.NewGuid().ToString("N");
			var registryPath = @"HKEY_CURRENT_USER\" + key;
			var strings = new UpdateAvailableLocalizationStrings("Update", "Update", "Newer version", "Update", "Later", "Information", "Never");
			var update = new VisualInstallerUpdateInfo { Version = "2.1", Name = "Setup 2.1" };
			try
			{
				var model = new UpdateAvailableViewModel(update, strings, registryPath);
				Assert.Equal("Setup 2.1", model.UpdateInformationName);
				model.NeverRemindForThisVersionEnabled = true;
				var before = DateTime.UtcNow.Ticks;
				model.CancelCommand.Execute(null);

				Assert.Equal(DialogResult.Cancel, model.Result);
				Assert.True(model.ShowDialogResult);
				Assert.Equal("2.1", Registry.GetValue(registryPath, "VersionToNeverRemind", null));
				Assert.InRange(long.Parse(Registry.GetValue(registryPath, "RemindMeLaterDate", "0").ToString()), before, DateTime.UtcNow.Ticks);
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
		}
	}
}
