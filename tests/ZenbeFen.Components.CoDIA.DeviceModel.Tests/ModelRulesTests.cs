/*
 * Tests the offline device model: its parameters' defaults and constraints, and the dependency
 * rules that react to the unit, the sensor type, the module ID and the user level. It also covers
 * the menu items those rules make valid or invalid, and the password buttons. OfflineModel builds
 * a DeviceModelHost, the offline dataset and its master menus in that order, with the menus bound
 * to the dataset's parameters. The access tests that need a device use ConnectedModel instead.
 */
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Host;
using ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18;
using Xunit;

namespace ZenbeFen.Components.CoDIA.DeviceModel.Tests
{
	/// <summary>The offline dataset and its menus, built by the host stand-in as the host builds them.</summary>
	public class OfflineModel
	{
		public OfflineModel()
		{
			Host = new DeviceModelHost();
			Dataset = (OfflineDeviceModelDataset)new Dataset().OfflineModel;
			Host.Build(Dataset);
			Menus = new DatasetMasterOfflineMenuContainer();
			// The menus are bound to the parameters of the dataset built just before, so rules on
			// those parameters switch the menu items.
			Host.Build(Menus, Dataset.Parameters);
		}

		public DeviceModelHost Host { get; }
		public OfflineDeviceModelDataset Dataset { get; }
		public DatasetParameterContainer Parameters => Dataset.Parameters;
		public DatasetMasterOfflineMenuContainer Menus { get; }
	}

	public class ParameterDatasetTests
	{
		[Fact]
		public void ParametersStartWithTheirDefaultsRangesUnitsAndLists()
		{
			var parameters = new OfflineModel().Parameters;
			Assert.Equal(32, parameters.MS_Unit_1.Value);
			// The unit list holds five codes. 32 is the default and its item reads °C; the
			// dependency tests use 33 for °F.
			Assert.Equal(new uint[] { 32, 33, 35, 37, 36 }, parameters.MS_Unit_1.List.Items.Select(i => i.Value).ToArray());
			Assert.Equal("°C", parameters.MS_Unit_1.GetCurrentItem().Description);
			Assert.Equal(0.0039083f, parameters.ST1_CalVandusenA_1.Value);
			Assert.Equal(0.003f, parameters.ST1_CalVandusenA_1.Min);
			Assert.Equal(0.004f, parameters.ST1_CalVandusenA_1.Max);
			Assert.Equal("Ohm", parameters.ST1_WireCompensation_1.Unit.ToString());
			Assert.False(parameters.STD_UserLevel_1.IsDeviceWritable);
		}

		[Fact]
		public void AValueTheConstraintRefusesIsNotTaken()
		{
			var parameters = new OfflineModel().Parameters;
			// A value the constraint rejects throws ConstraintViolationException and leaves the
			// earlier value in place, as the next asserts check for both parameters.
			Assert.Throws<ConstraintViolationException>(() => parameters.ST1_SensorOffset_1.RawValue = 99f);
			Assert.Throws<ConstraintViolationException>(() => parameters.MS_Unit_1.RawValue = "77");
			Assert.Equal(0f, parameters.ST1_SensorOffset_1.Value);
			Assert.Equal(32, parameters.MS_Unit_1.Value);
		}
	}

	public class DependencyRuleTests
	{
		[Fact]
		public void FahrenheitMovesTheLimitsAndTheOutputRange()
		{
			var model = new OfflineModel();
			var parameters = model.Parameters;
			Assert.Equal(850f, parameters.ST1_SensorUpperLimit_1.Value);
			Assert.Equal(-200f, parameters.ST1_SensorLowerLimit_1.Value);

			// Choosing °F converts the absolute limits: 850 × 9/5 + 32 = 1562 and −200 × 9/5 + 32
			// = −328. The host must record no message while the rules run.
			parameters.MS_Unit_1.Value = 33;

			Assert.Equal(1562f, parameters.ST1_SensorUpperLimit_1.Value, 2);
			Assert.Equal(-328f, parameters.ST1_SensorLowerLimit_1.Value, 2);
			Assert.Equal(212f, parameters.CO_Input20mA_1.Value, 2);
			Assert.Equal(-18f, parameters.ST1_SensorOffset_1.Min);
			Assert.Equal(18f, parameters.ST1_SensorOffset_1.Max);
			Assert.Equal("°F", parameters.ST1_SensorValue_1.Unit.ToString());
			Assert.Empty(model.Host.Messages);
		}

		[Fact]
		public void ASensorTypeSetsItsConnectionLimitsAndVisibility()
		{
			var parameters = new OfflineModel().Parameters;
			Assert.True(parameters.ST1_CalVandusenA_1.IsVisible == false && parameters.ST1_RjType_1.IsVisible == false);

			// The sensor type also sets the connection, both limits and which coefficients are
			// shown: type 137 shows RjType, and type 3 shows the Callendar–Van Dusen A coefficient
			// instead.
			parameters.ST1_SensorType_1.Value = 137;

			Assert.Equal(2, parameters.ST1_SensorConnection_1.Value);
			Assert.Equal(1372f, parameters.ST1_SensorUpperLimit_1.Value);
			Assert.Equal(-270f, parameters.ST1_SensorLowerLimit_1.Value);
			Assert.True(parameters.ST1_RjType_1.IsVisible);

			parameters.ST1_SensorType_1.Value = 3;
			Assert.True(parameters.ST1_CalVandusenA_1.IsVisible);
			Assert.False(parameters.ST1_RjType_1.IsVisible);
		}
	}

	public class MenuTests
	{
		[Fact]
		public void MenusHoldTheirItemsAndRulesSwitchThem()
		{
			var model = new OfflineModel();
			var session = new DatasetSessionOfflineMenuContainer();
			// A second container, the session's menus, is built on the same parameters, so a
			// module ID change switches items in both containers.
			model.Host.Build(session, model.Parameters);
			var upload = model.Menus.Upload_Root;
			Assert.Equal(41, upload.Items.Length);
			Assert.Equal("ST1_SensorType_1", model.Menus.Offline_Sensor20.Items[1].Reference);
			Assert.False(upload.Items[21].IsValid);
			Assert.True(upload.Items[39].IsValid);

			// Module ID 0xAF makes item 21 of the upload root valid and item 39 invalid, the
			// reverse of the default state.
			model.Parameters.STD_ModuleID_1.Value = 0xAF;

			Assert.True(upload.Items[21].IsValid && session.Upload_Root.Items[21].IsValid);
			Assert.False(upload.Items[39].IsValid || session.Upload_Root.Items[39].IsValid);
		}

		[Fact]
		public void ValidityFlagsMatchTheirMenus()
		{
			var host = new DeviceModelHost();
			host.Build(new UpDownloadOfflineDeviceModelDatasetSession());
			Assert.DoesNotContain(host.Messages, m => m.Contains("validity flags"));
		}
	}

	public class AccessLevelTests
	{
		[Fact]
		public void TheOperatorLevelWriteProtects()
		{
			var parameters = new OfflineModel().Parameters;
			Assert.True(parameters.ST1_SensorType_1.IsDeviceWritable);
			Assert.True(parameters.STD_ENPDeviceTag_1.IsDeviceWritable);

			// 33014 is 0x80F6. At this user level these parameters, and also the Callendar–Van
			// Dusen R0 coefficient, are no longer writable to the device.
			parameters.STD_UserLevel_1.Value = 33014;

			Assert.False(parameters.ST1_SensorType_1.IsDeviceWritable);
			Assert.False(parameters.STD_ENPDeviceTag_1.IsDeviceWritable);
			Assert.False(parameters.ST1_CalVandusenR0_1.IsDeviceWritable);
		}

		[Fact]
		public void PasswordButtonsFollowTheRoleAndTheDefinedCode()
		{
			var model = new OfflineModel();
			var parameters = model.Parameters;
			Assert.True(parameters.Button_DeletePassword.IsNotApplicable);

			// Delete applies only once a protection code is defined. At user level 33014 logout no
			// longer applies, while reset still does.
			parameters.STD_DeviceWriteProtectionCode_1.Value = 1234;
			Assert.False(parameters.Button_DeletePassword.IsNotApplicable);
			Assert.False(parameters.Button_ResetPassword.IsNotApplicable);

			parameters.STD_UserLevel_1.Value = 33014;
			Assert.True(parameters.Button_LogoutMaintenance.IsNotApplicable);
			Assert.False(parameters.Button_ResetPassword.IsNotApplicable);
		}

		[Fact]
		public void LogoutAndDeletePasswordAreOfferedOnlyAtMaintenance()
		{
			var model = new ConnectedModel();
			var userManagement = model.OnlineMenus.Online_UserManagement20;
			Assert.True(userManagement.Items[1].IsValid && userManagement.Items[2].IsValid);

			// Defining protection 1234 and then entering the wrong code 1 drops the user level to
			// Operator, and the first two user-management items become invalid.
			model.Online.Parameters.STD_DefineDeviceWriteProtection_1.Value = 1234;
			model.Online.Parameters.STD_AccessCode_1.Value = 1;

			Assert.Equal(Transmitter.Operator, model.Online.Parameters.STD_UserLevel_1.Value);
			Assert.False(userManagement.Items[1].IsValid || userManagement.Items[2].IsValid);
		}

		[Fact]
		public void TheAccessCodeCanBeEnteredAtOperatorOnlineAndOffline()
		{
			var model = new ConnectedModel();
			model.Online.Parameters.STD_DefineDeviceWriteProtection_1.Value = 1234;
			model.Online.Parameters.STD_AccessCode_1.Value = 1;
			model.Offline.Parameters.STD_UserLevel_1.Value = 33014;

			foreach (var accessCode in new[] { model.Online.Parameters.STD_AccessCode_1, model.Offline.Parameters.STD_AccessCode_1 })
			{
				Assert.True(accessCode.IsDeviceWritable && accessCode.IsVisible);
			}
		}

		[Fact]
		public void PasswordButtonsChangeTheTransmitter()
		{
			var model = new ConnectedModel();
			var online = model.Online.Parameters;
			online.STD_DefineDeviceWriteProtection_1.Value = 1234;
			online.STD_AccessCode_1.Value = 1234;
			// The matching code raises the online dataset's local user level to 2, while the
			// offline dataset stays at 1.
			Assert.Equal(2, online.LocalUserLevel.Value);
			Assert.Equal(1, model.Offline.Parameters.LocalUserLevel.Value);

			// Each button writes to the transmitter. Logout sets its user level to Operator and
			// the local level back to 1. Reset, after the code is entered again, clears the
			// protection code. Delete clears it and leaves the level at Maintenance.
			model.Host.Execute(model.OnlineMenus.Button_LogoutMaintenance);
			Assert.Equal(Transmitter.Operator, model.Device.Get("STD_UserLevel_1"));
			Assert.Equal(1, online.LocalUserLevel.Value);

			online.STD_AccessCode_1.Value = 1234;
			model.Host.Execute(model.OnlineMenus.Button_ResetPassword);
			Assert.Equal((ushort)0, model.Device.Get("STD_DeviceWriteProtectionCode_1"));

			online.STD_DefineDeviceWriteProtection_1.Value = 4321;
			model.Host.Execute(model.OnlineMenus.Button_DeletePassword);
			Assert.Equal((ushort)0, model.Device.Get("STD_DeviceWriteProtectionCode_1"));
			Assert.Equal(Transmitter.Maintenance, model.Device.Get("STD_UserLevel_1"));
		}
	}
}
