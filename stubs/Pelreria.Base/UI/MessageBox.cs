// Stand-in for the maker's UI library (Pelreria.Base.UI): a plain WPF message box. Theme, accent
// colours, style and resources are accepted and left aside; the buttons and their texts are used.
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Pelreria.Base.UI
{
    public static class MessageBox
    {
        /// <summary>Button texts, in the order the callers pass them.</summary>
        public class LocalizationStrings
        {
            public LocalizationStrings(string ok, string cancel, string abort, string retry, string ignore, string yes, string no)
            {
                Ok = ok;
                Cancel = cancel;
                Abort = abort;
                Retry = retry;
                Ignore = ignore;
                Yes = yes;
                No = no;
            }

            public string Ok { get; }
            public string Cancel { get; }
            public string Abort { get; }
            public string Retry { get; }
            public string Ignore { get; }
            public string Yes { get; }
            public string No { get; }
        }

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty);
        }

        /// <summary>
        /// Shows the text with the buttons among the options (OK when none); the options may also
        /// hold a theme, a theme base, accent colours, LocalizationStrings, a style and resources.
        /// Closing the window without a button answers Cancel.
        /// </summary>
        public static DialogResult Show(string text, string caption, params object[] options)
        {
            var buttons = options.OfType<MessageBoxButtons>().DefaultIfEmpty(MessageBoxButtons.OK).First();
            var strings = options.OfType<LocalizationStrings>().FirstOrDefault()
                ?? new LocalizationStrings("OK", "Cancel", "Abort", "Retry", "Ignore", "Yes", "No");
            var answers = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel }
                : new[] { DialogResult.OK };

            var result = DialogResult.Cancel;
            var window = new Window { Title = caption, SizeToContent = SizeToContent.WidthAndHeight, WindowStartupLocation = WindowStartupLocation.CenterScreen };
            var bar = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (var answer in answers)
            {
                var button = new Button { Content = TextOf(answer, strings), Margin = new Thickness(4), MinWidth = 75 };
                button.Click += (s, e) => { result = answer; window.Close(); };
                bar.Children.Add(button);
            }
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, MaxWidth = 480, Margin = new Thickness(0, 0, 0, 12) });
            panel.Children.Add(bar);
            window.Content = panel;
            window.ShowDialog();
            return result;
        }

        private static string TextOf(DialogResult answer, LocalizationStrings strings)
        {
            switch (answer)
            {
                case DialogResult.Yes: return strings.Yes;
                case DialogResult.No: return strings.No;
                case DialogResult.Retry: return strings.Retry;
                case DialogResult.Cancel: return strings.Cancel;
                default: return strings.Ok;
            }
        }
    }
}
