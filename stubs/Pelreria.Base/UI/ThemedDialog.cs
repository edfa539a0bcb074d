// Stand-in for the maker's UI library (Pelreria.Base.UI): a dialog window that keeps its theme
// and closes with the view model's ShowDialogResult when the view model sets it.
using System.ComponentModel;
using System.Windows;

namespace Pelreria.Base.UI
{
    public class ThemedDialog : Window
    {
        public ThemedDialog(Theme theme)
        {
            Theme = theme;
            DataContextChanged += (s, e) =>
            {
                var model = e.NewValue as INotifyPropertyChanged;
                if (model != null)
                {
                    model.PropertyChanged += OnModelPropertyChanged;
                }
            };
        }

        public Theme Theme { get; }

        private void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ShowDialogResult" && sender == DataContext)
            {
                DialogResult = (bool?)sender.GetType().GetProperty(e.PropertyName).GetValue(sender);
            }
        }
    }
}
