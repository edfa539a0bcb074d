// Stand-in for the maker's UI library (Pelreria.Base.UI): the theme and message box enums that
// the setup UI names.
namespace Pelreria.Base.UI
{
    public enum Theme
    {
        None,
        Pelreria,
        PelreriaDark,
        Blue,
        BlueDark,
        Green,
        GreenDark,
        Orange,
        OrangeDark,
        Purple,
        PurpleDark,
        Red,
        RedDark,
        White,
    }

    public enum ThemeBase
    {
        Undefined,
        BaseLight,
        BaseDark,
        BaseLightSmooth,
        BaseDarkSmooth,
    }

    public enum MessageBoxButtons
    {
        OK,
        YesNo,
        YesNoCancel,
        RetryCancel,
    }

    public enum DialogResult
    {
        OK,
        Cancel,
        Yes,
        No,
        Retry,
    }
}
