/*
 * Returns the configured numeric device id as decimal text, here "176".
 */
using ZenbeFen.CoDIA.DataTypes;

public class DeviceIdAsString
{
    public override string ToString()
    {
        return Configuration_DeviceModelBasis.DeviceId.ToString();
    }
}
