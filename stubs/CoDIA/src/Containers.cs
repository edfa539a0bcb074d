// Stand-in for the CoDIA device-integration host framework: the container bases of CDI device
// models and sessions (CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI) and the
// attributes that describe a device model to the host.
using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI
{
    /// <summary>Marks the containers whose data objects are connected to the device.</summary>
    public interface IOnlineNode
    {
    }

    public abstract class CDIOfflineDeviceModelBase : DataObjectContainerBase
    {
    }

    public abstract class CDIOnlineDeviceModelBase : DataObjectContainerBase, IOnlineNode
    {
    }

    public abstract class CDIOfflineSessionBase : DataObjectContainerBase
    {
    }

    public abstract class CDIOnlineSessionBase : DataObjectContainerBase, IOnlineNode
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Attributes
{
    /// <summary>Device description (DDL) identity: manufacturer, device type, revision and DD revision.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DDLAttribute : Attribute
    {
        public DDLAttribute(int manufacturer, int deviceType, int deviceRevision, int ddRevision)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceClassAttribute : Attribute
    {
        public DeviceClassAttribute(int deviceClass) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceRevisionAttribute : Attribute
    {
        public DeviceRevisionAttribute(int revision) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SoftwareRevisionAttribute : Attribute
    {
        public SoftwareRevisionAttribute(int revision) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceDescriptionAttribute : Attribute
    {
        public DeviceDescriptionAttribute(string file) { }
    }

    /// <summary>Where the host looks up a name for a device identity, and which details it takes.</summary>
    public abstract class DeviceTableAttribute : Attribute
    {
        public enum DetailType
        {
            AllData,
        }

        protected DeviceTableAttribute(string table, DetailType detail, string version)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ManufacturerAttribute : DeviceTableAttribute
    {
        public ManufacturerAttribute(string table, DetailType detail) : base(table, detail, null) { }
        public ManufacturerAttribute(string table, DetailType detail, string version) : base(table, detail, version) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceTypeAttribute : DeviceTableAttribute
    {
        public DeviceTypeAttribute(string table, DetailType detail) : base(table, detail, null) { }
        public DeviceTypeAttribute(string table, DetailType detail, string version) : base(table, detail, version) { }
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes
{
    /// <summary>Marks the class a host creates as the device model's dataset.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DatasetAttribute : Attribute
    {
    }
}
