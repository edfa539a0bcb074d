namespace ZenbeFen.Components.CoDIA.DMC.DeviceModel
{
	/// <summary>
	/// The session-level online menu tree over Parameters, under the name the dataset sessions
	/// derive from.
	/// </summary>
	public class DatasetOnlineMenuContainer : global::ZenbeFen.Components.CoDIA.DeviceModel.DatasetSessionOnlineMenuContainer
	{
	}
}
