using System;

/// <summary>
/// Configuration of the DTM container 
/// </summary>
internal partial class Configuration_DTM
{
    /// <summary>
    /// DTM version
    /// </summary>
    public const string Version = "1.1.1.42";
}
