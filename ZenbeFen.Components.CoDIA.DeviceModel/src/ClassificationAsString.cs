/*
 * Returns the configured classification enum value's name as text.
 */
using ZenbeFen.CoDIA.DataTypes;

public class ClassificationAsString
{
    public override string ToString()
    {
        return Configuration_DeviceModelBasis.Classification.ToString();
    }
}
