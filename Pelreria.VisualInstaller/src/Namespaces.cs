// Namespaces that the files import and nothing else fills yet.
namespace Pelreria.VisualInstaller.UI
{
}

namespace Pelreria.VisualInstaller.Properties
{
}

namespace Pelreria.VisualInstaller.ExceptionCustom
{
}

namespace Pelreria.VisualInstaller.Utilities.StructuredException
{
}

namespace Pelreria.VisualInstaller.Bootstrapper
{
}
