// Stand-in for the CoDIA device-integration host framework: the namespaces that the device model
// imports, each declared so that its using directives resolve.
namespace CoDIA.BasicDataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.BasicDataTypes.UnitTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.DataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.DDLTags
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.DataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.DomainSpecificDataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.EDDDataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.ErrorChecking
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.Labels
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.List
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.ListItem
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.EDDDataTypes.Methods
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Attributes.Dependencies
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Base
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Constraints
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.EventHandling
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.EventsAndTransactions
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.Framework
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.HumanInterface.DataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Layout
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.HumanInterface.ObjectReference
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Visibility
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.ProxyFrameworks
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DeviceApplicationModules.Generic
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.DeviceApplicationModules.Generic.Adapters
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.AttributeExtensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.Method
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DeviceApplicationModules.BaseModules
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.EDDDataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.EventsAndTransactions
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.Framework
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.MethodSupport
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.EDDDataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Frameworks.WellKnownType
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.GenericClass.EDDDataObjects.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Common.Rendering
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.DataTypes.Frameworks.LocalizedString
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.DataTypes.Frameworks.MethodDispatching
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Framework
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Framework.SharedMemory
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Framework.SharedMemory.ObjectRepository
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.BaseModules
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.DataTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.Enumerations
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework.Visitor
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Allocation
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.DataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.FrontEndDataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Group
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Images
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.ObjectReference
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Visibility
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.AttributeEntries
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.DataObjectTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Frameworks.Modules
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.SensorInterface
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.SensorInterface.Communication
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.SensorInterface.Communication.OptimizedCommunication
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.SensorInterface.Communication.OptimizedCommunication.IAL20
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Services.Base
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Services.Device
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Services.HART
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Services.LocalizedString
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Interfaces.Services.Rendering
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.NumParser
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services.Application
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services.Application.DataAccess
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services.ExceptionHandling
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services.ServiceManager
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Extension.Services.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Constraints
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.MenuHandling
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.MenuHandling.Offline
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.MenuHandling.Offline.Impl
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.MenuHandling.Offline.Impl.Menus
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Frameworks.DeviceApplicationModules.MenuHandling.Offline.Impl.Menus.StateMachine
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.AsynchronousExecution
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.AsynchronousExecution.Implementation
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.CoDIAEnums
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.DataAccess
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.DesignByContract
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.Exceptions
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.Log
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Infrastructure.Logging
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Interfaces.Infrastructure.HumanInterface.IDevice
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Services.Application.DataAccess
{
    internal static class NamespaceMarker
    {
    }
}

namespace CoDIA.Services.PresentationControl
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevIntegration.DataServices.CustomDataObjects
{
    internal static class NamespaceMarker
    {
    }
}

namespace ZenbeFen.Components.CoDIA.Plattform
{
    internal static class NamespaceMarker
    {
    }
}

namespace ZenbeFen.Components.CoDIA.Plattform.DeviceApplicationModules.BaseModules
{
    internal static class NamespaceMarker
    {
    }
}
