// Stand-in for the maker's UI controls library (Pelreria.Base.UI.Controls): the models behind the
// process step bar and the feature tree, with the members the setup UI calls.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelreria.Base.MVVM;

namespace Pelreria.Base.UI.Controls
{
    /// <summary>The actions of a feature, in the order of the tree's context menu entries.</summary>
    public enum InstallType
    {
        eInstall,
        eInstallLayout,
        eUninstall,
        eIndeterminate,
    }

    public class Step
    {
        public Step(string name, string id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; }

        public string Id { get; }
    }

    public class StepCollection : ObservableCollection<Step>
    {
    }

    public class MenuLabel
    {
        public string Text { get; set; }
    }

    public class FeatureInstallActionChangedEventArgs : EventArgs
    {
        public FeatureInstallActionChangedEventArgs(InstallType installAction)
        {
            InstallAction = installAction;
        }

        public InstallType InstallAction { get; }
    }

    public class FeatureCollection : ObservableCollection<Feature>
    {
    }

    /// <summary>
    /// A node of the feature tree. Setting a group's action sets its children's; a child's change
    /// makes its group indeterminate when the children differ.
    /// </summary>
    public class Feature : ViewModelBase
    {
        private Feature _parent;

        public Feature(string id, string name, InstallType installAction)
            : this(id, name, string.Empty, string.Empty, string.Empty, false, 0, installAction, 0)
        {
        }

        public Feature(string id, string name, string description, string image, string toolTip, bool hasChildren, byte level, InstallType installAction, ulong size)
        {
            Id = id;
            Name = name;
            Description = description;
            Size = size;
            SetValue(() => InstallAction, installAction);
            Children.CollectionChanged += (s, e) =>
            {
                foreach (Feature child in e.NewItems ?? new Feature[0])
                {
                    child._parent = this;
                }
            };
        }

        public event EventHandler<FeatureInstallActionChangedEventArgs> InstallActionChanged;

        public string Id { get; }

        public string Name { get; }

        public string Description { get; }

        public double Size { get; }

        public FeatureCollection Children { get; } = new FeatureCollection();

        public bool IsGroup => Children.Count > 0;

        public InstallType InstallAction
        {
            get { return GetValue(() => InstallAction); }
            set
            {
                if (value == InstallAction)
                {
                    return;
                }
                SetValue(() => InstallAction, value);
                if (value != InstallType.eIndeterminate)
                {
                    foreach (var child in Children)
                    {
                        child.InstallAction = value;
                    }
                }
                _parent?.Initialize();
                InstallActionChanged?.Invoke(this, new FeatureInstallActionChangedEventArgs(value));
            }
        }

        /// <summary>Brings a group's action in line with its children's, depth first.</summary>
        public void Initialize()
        {
            if (!IsGroup)
            {
                return;
            }
            foreach (var child in Children)
            {
                child.Initialize();
            }
            var actions = Children.Select(c => c.InstallAction).Distinct().ToList();
            SetValue(() => InstallAction, actions.Count == 1 ? actions[0] : InstallType.eIndeterminate);
        }
    }

    public class FeatureModel : ViewModelBase
    {
        public FeatureCollection FeatureList
        {
            get { return GetValue(() => FeatureList); }
            set { SetValue(() => FeatureList, value); }
        }

        public ObservableCollection<MenuLabel> ContextMenuEntries { get; } = new ObservableCollection<MenuLabel>();

        public string ColumnHeader1
        {
            get { return GetValue(() => ColumnHeader1); }
            set { SetValue(() => ColumnHeader1, value); }
        }
    }
}
