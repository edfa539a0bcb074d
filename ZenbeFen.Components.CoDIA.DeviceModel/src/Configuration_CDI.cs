/*
 * Names the fieldbus type parameter path and fixes the fieldbus type to NotUsed, whose value 255
 * lies outside the 0 to 9 codes of the protocol members.
 */
using System.Resources;
using ZenbeFen.CoDIA.DataTypes;
using ZenbeFen.Components.CoDIA.DeviceModel.ParameterAdapter;

internal class Configuration_CDI
{
    internal enum eFieldbusType
    {
        NotUsed = 255,
        None = 0,
        HART = 1,
        ProfibusPA = 2,
        FF_H1 = 3,
        Modbus = 4,
        ProfibusDP = 5,
        FF_HSE = 6,
        EthernetIP = 7,
        Multibus = 8,
        PROFINET = 9
    }

    public const eFieldbusType FieldbusType = eFieldbusType.NotUsed;
    public const string CDI_FieldbusType = @"Parameters.STD_FieldbusType_1";
}
