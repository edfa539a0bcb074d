// Namespaces that the files import and nothing else fills.
namespace ZenbeFen.CoDIA.Infrastructure
{
}

namespace ZenbeFen.Components.CoDIA.DeviceModel.ParameterAdapter
{
}

namespace ZenbeFen.Components.CoDIA.DeviceModel.DataDictionary
{
}

namespace ZenbeFen.Components.CoDIA.DeviceModel.StringsGetter
{
}
