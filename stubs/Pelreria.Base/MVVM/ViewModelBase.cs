// Stand-in for the maker's MVVM library (Pelreria.Base.MVVM): a view model base that keeps its
// property values by name and raises PropertyChanged when one changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Pelreria.Base.MVVM
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The value kept for the property, or its type's default when none was set.</summary>
        protected T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            return _values.TryGetValue(NameOf(property), out value) ? (T)value : default(T);
        }

        /// <summary>Keeps the value and raises PropertyChanged when it differs from the kept one.</summary>
        protected void SetValue<T>(Expression<Func<T>> property, T value)
        {
            var name = NameOf(property);
            object old;
            if (_values.TryGetValue(name, out old) && Equals(old, value))
            {
                return;
            }
            _values[name] = value;
            OnPropertyChanged(name);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static string NameOf<T>(Expression<Func<T>> property)
        {
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}

// The library's helper and serialization namespaces, which the setup UI imports and uses nothing of.
namespace Pelreria.Base.MVVM.Helper
{
    internal static class NamespaceMarker
    {
    }
}

namespace Pelreria.Base.MVVM.Serialization
{
    internal static class NamespaceMarker
    {
    }
}
