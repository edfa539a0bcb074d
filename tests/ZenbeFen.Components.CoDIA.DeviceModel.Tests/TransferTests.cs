/*
 * Tests transfers between the offline dataset and a transmitter through the host's
 * DeviceConnection. An upload copies device values into the offline dataset, a download writes
 * changed offline values to the device, and a download the device refuses stops with a message.
 * ConnectedModel builds the offline dataset, an online session, an up/download session on the
 * offline parameters, the online menus and a Transmitter over the online parameters, then goes
 * online. The tests set values and run Upload or Download with a menu name. They then read back
 * the device, the datasets and the connection's messages.
 */
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Host;
using ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18;
using Xunit;

// Whether an up- or download is active is the host's state, shared by every dataset it holds.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenbeFen.Components.CoDIA.DeviceModel.Tests
{
	/// <summary>The offline dataset, an online session on a transmitter stand-in, and the host's connection between them.</summary>
	public class ConnectedModel
	{
		public ConnectedModel()
		{
			Host = new DeviceModelHost();
			var host = Host;
			Offline = (OfflineDeviceModelDataset)new Dataset().OfflineModel;
			host.Build(Offline);
			Online = new OnlineDeviceModelDatasetSession();
			host.Build(Online);
			var lists = new UpDownloadOfflineDeviceModelDatasetSession();
			host.Build(lists, Offline.Parameters);
			OnlineMenus = new DatasetMasterOnlineMenuContainer();
			host.Build(OnlineMenus, Online.Parameters);
			Device = new Transmitter(Online.Parameters);
			Connection = new DeviceConnection(host, new Methods(), Offline, Online, lists, Device);
			// Each model is online before a test starts, so a failure to go online stops the test
			// here rather than inside a transfer.
			Assert.True(Connection.GoOnline().IsSuccess());
		}

		public DeviceModelHost Host { get; }
		public OfflineDeviceModelDataset Offline { get; }
		public OnlineDeviceModelDatasetSession Online { get; }
		public DatasetMasterOnlineMenuContainer OnlineMenus { get; }
		public Transmitter Device { get; }
		public DeviceConnection Connection { get; }
	}

	public class TransferTests
	{
		[Fact]
		public void AnUploadBringsTheDeviceValuesIntoTheOfflineDataset()
		{
			var model = new ConnectedModel();
			model.Device.Set("ST1_SensorDamping_1", (byte)7);
			model.Device.Set("MS_Unit_1", (byte)33);
			// The offline user level set before the upload is not kept: the upload leaves 0x80BF,
			// and the up/download flag shared through the host is cleared once the upload ends.
			model.Offline.Parameters.STD_UserLevel_1.Value = 0x80F6;

			Assert.True(model.Connection.Upload("Upload_Root").IsSuccess());

			Assert.Equal(7, model.Offline.Parameters.ST1_SensorDamping_1.Value);
			Assert.Equal(33, model.Offline.Parameters.MS_Unit_1.Value);
			Assert.Equal(33, model.Offline.Parameters.MS_Unit_1_Local.Value);
			Assert.Equal(0x80BF, model.Offline.Parameters.STD_UserLevel_1.Value);
			Assert.False(DependencyAndRuleHelper.IsUpOrDownloadActive());
		}

		[Fact]
		public void ADownloadWritesTheChangedOfflineValuesToTheDevice()
		{
			var model = new ConnectedModel();
			model.Offline.Parameters.ST1_SensorDamping_1.Value = 9;
			model.Offline.Parameters.STD_ENPDeviceTag_1.Value = "TT-101";

			// The result's message is passed to the assert so that a failed download shows why.
			var result = model.Connection.Download("Download_Root");

			Assert.True(result.IsSuccess(), result.Message);
			Assert.Equal((byte)9, model.Device.Get("ST1_SensorDamping_1"));
			Assert.Equal("TT-101", model.Device.Get("STD_ENPDeviceTag_1"));
			Assert.Equal(Transmitter.Inactive, model.Device.Get("STD_UDLStatus_1"));
			Assert.Empty(model.Connection.Messaging.Messages);
		}

		[Fact]
		public void AnRtdModuleTransfersTheCallendarVanDusenCoefficients()
		{
			var model = new ConnectedModel();
			// With module ID 0xAF, the Callendar–Van Dusen R0 coefficient is among the values
			// transferred both ways.
			model.Device.Set("STD_ModuleID_1", (ushort)0xAF);
			model.Device.Set("ST1_CalVandusenR0_1", 120f);

			Assert.True(model.Connection.Upload("Upload_Root").IsSuccess());
			Assert.Equal(120f, model.Offline.Parameters.ST1_CalVandusenR0_1.Value);

			model.Offline.Parameters.ST1_CalVandusenR0_1.Value = 200f;
			Assert.True(model.Connection.Download("Download_Root").IsSuccess());
			Assert.Equal(200f, model.Device.Get("ST1_CalVandusenR0_1"));
		}

		[Fact]
		public void ADownloadTheDeviceRefusesEndsWithTheModelsMessage()
		{
			var wrongModule = new ConnectedModel();
			// Module ID 5 in the offline dataset makes the download stop with the model's message.
			wrongModule.Offline.Parameters.STD_ModuleID_1.Value = 5;
			Assert.Equal("Cannot start download. Wrong ModuleID is detected", wrongModule.Connection.Download("Download_Root").Message);

			var locked = new ConnectedModel();
			locked.Device.Set("STD_DefineDeviceWriteProtection_1", (ushort)1234);
			// With protection 1234 defined on the device, its access code written as 0 at its
			// address and 1111 entered offline, the download is refused as locked, and damping on
			// the device keeps its 0.
			locked.Device.Write(locked.Device.AddressOf("STD_AccessCode_1"), (ushort)0);
			locked.Offline.Parameters.STD_AccessCode_1.Value = 1111;
			Assert.Equal("Cannot start download. Wrong User level.", locked.Connection.Download("Download_Root").Message);
			Assert.Contains("Download is not possible. Device is locked (Wrong User Level).", locked.Connection.Messaging.Messages);
			Assert.Equal((byte)0, locked.Device.Get("ST1_SensorDamping_1"));
		}

		[Fact]
		public void AFailedWriteDuringADownloadIsReportedAsFailed()
		{
			var startRefused = new ConnectedModel();
			// RefusedWrites makes the Transmitter refuse writes to an address. Refusing the
			// operation code stops the download before it starts, and refusing a parameter's
			// address makes it fail; both leave "Download failed" in the messages.
			startRefused.Device.RefusedWrites.Add(startRefused.Device.AddressOf("STD_UDLOperationCode_1"));
			Assert.Equal("Cannot set download mode. Download not started.", startRefused.Connection.Download("Download_Root").Message);
			Assert.Contains("Download failed", startRefused.Connection.Messaging.Messages);

			var parameterRefused = new ConnectedModel();
			parameterRefused.Device.RefusedWrites.Add(parameterRefused.Device.AddressOf("ST1_SensorDamping_1"));
			Assert.False(parameterRefused.Connection.Download("Download_Root").IsSuccess());
			Assert.Contains("Download failed", parameterRefused.Connection.Messaging.Messages);
		}
	}
}
