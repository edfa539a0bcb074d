/*
 * Exposes the installer's main WPF window and accepts write-only settings for its theme, theme
 * base and optional accent and contrast colors.
 */
using System.Windows;
using System.Windows.Media;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller
{
    public interface IBootstrapperMainWindow
    {
        Window Window { get; }

        Pelreria.Base.UI.Theme Theme { set; }
        ThemeBase ThemeBase { set; }
        
        Color? AccentColor { set; }
        Color? AccentContrastColor { set; }
    }
}
