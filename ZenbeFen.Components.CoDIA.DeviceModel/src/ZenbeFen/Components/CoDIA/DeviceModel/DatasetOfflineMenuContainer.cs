/*
 * Declares a container type with an empty body, so all of its state and behaviour come from
 * DataObjectContainerBase and only the type itself tells it apart from other containers.
 */
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder.Services;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Allocation;
using CoDIA.Extension.Frameworks.EDDDataObjects.EDDDataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder.Services;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Layout;
using CoDIA.Extension.Frameworks.DataObjects.Base;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.DataTypes;
using CoDIA.Infrastructure.Log;
using CoDIA.Interfaces.Infrastructure.HumanInterface.IDevice;
using CoDIA.Extension.Interfaces.Common.Rendering;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.DataObjects;
using CoDIA.Extension.Interfaces.Common;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Allocation;
using static CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAndRuleHelper;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Images;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Group;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.ObjectReference;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.FrontEndDataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Localization;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework.Visitor;
using CoDIA.Extension.Interfaces.Frameworks.Modules;
using CoDIA.Extension.Interfaces.DataTypes.Frameworks.LocalizedString;
using CoDIA.Extension.Interfaces.DataTypes.Frameworks.MethodDispatching;
using CoDIA.Extension.Interfaces.Services.Base;
using CoDIA.Extension.Interfaces.Services.Device;
using CoDIA.Extension.Interfaces.Services.HART;
using CoDIA.Extension.Interfaces.Services.LocalizedString;
using CoDIA.Extension.Interfaces.Services.Rendering;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.ObjectReference;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  /// <summary>
  /// Because nothing is added or overridden, any behaviour this container needs beyond the base
  /// class has to be written here.
  /// </summary>
  public class DatasetOfflineMenuContainer : DataObjectContainerBase
  {
  }
}
