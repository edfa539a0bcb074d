/*
 * Returns the configured device revision as unpadded decimal text, here "1".
 */
using ZenbeFen.CoDIA.DataTypes;

public class DeviceRevisionAsString
{
    public override string ToString()
    {
        return Configuration_DeviceModelBasis.DeviceRevision.ToString();
    }
}
