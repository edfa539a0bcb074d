/*
 * Builds the scanning string from the basis configuration: the display name, the classification,
 * the manufacturer id, the device id, a combined version number and a two-digit revision, followed
 * by the device id string between IDENT_NUMBER markers.
 */
using ZenbeFen.CoDIA.DataTypes;

public class ScanningInfo
{
    public override string ToString()
    {
        // The version is Main*10000 + Major*100, so 1 and 1 give 10100, and {5:D2} pads revision 1
        // to "01". The middle of the result therefore reads ":temperature
        // DD-Vers.:17-176-10100-01;".
        string returnValue = string.Format("{0}:{1} DD-Vers.:{2}-{3}-{4}-{5:D2};**IDENT_NUMBER::{6};**",
            Configuration_DeviceModelBasis.ScanningInfoDisplayName,
            Configuration_DeviceModelBasis.Classification,
            Configuration_DeviceModelBasis.ManufacturerID,
            Configuration_DeviceModelBasis.DeviceId,
            Configuration_DeviceModelBasis.DeviceVersion_Main * 10000 + Configuration_DeviceModelBasis.DeviceVersion_Major * 100,
            Configuration_DeviceModelBasis.DeviceRevision,
            Configuration_DeviceModelBasis.DeviceIdString);

        return returnValue;
    }
}
