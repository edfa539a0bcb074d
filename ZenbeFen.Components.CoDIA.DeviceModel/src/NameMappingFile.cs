/*
 * Returns the resource directory prefix when a name mapping file is configured, otherwise an empty
 * string; the file name itself is never appended.
 */
using ZenbeFen.CoDIA.DataTypes;

public class NameMappingFile
{
    public override string ToString()
    {
        string nameMappingPathPrefix = string.Empty;

        if (Configuration_DeviceModelBasis.NameMappingFile.Length > 0)
        {
            nameMappingPathPrefix = @"%DeviceTypeDir%\Resources\";
        }

        return nameMappingPathPrefix;
    }
}
