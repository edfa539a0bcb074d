/*
 * Returns the configured manufacturer id as decimal text, here "17".
 */
using ZenbeFen.CoDIA.DataTypes;

public class ManufacturerIDAsString
{
    public override string ToString()
    {
        return Configuration_DeviceModelBasis.ManufacturerID.ToString();
    }
}
