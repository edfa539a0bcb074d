/*
 * Extends a dataset online menu container with one publicly assignable parameter container field.
 */
using ZenbeFen.Components.CoDIA.DMC.DeviceModel;

namespace ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18
{
	public class OnlineDeviceModelDatasetSession : DatasetOnlineMenuContainer
	{
		/// <summary>
		/// Starts null, so check it before dereferencing.
		/// </summary>
		public DatasetParameterContainer Parameters = null;

	}
}
