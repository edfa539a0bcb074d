using ZenbeFen.CoDIA.DataTypes;
using ZenbeFen.CoDIA.Infrastructure;
using ZenbeFen.Components.CoDIA.DeviceModel;
using ZenbeFen.Components.CoDIA.DeviceModel.DataDictionary;

/// <summary>
/// Protocol specific configuration of DTM.
/// </summary>
internal partial class Configuration_ProtocolSpecific
{
}
