/*
 * Builds a tree from the bundle's selectable packages and their MSI features for the feature
 * selection page. Each node's install action drives the required disk space and the Next button,
 * and the chosen actions are written back into the packages' request states. Outside design mode
 * the constructor calls InitializeFeatureModel, which builds the tree through GetPackageFeatures,
 * fills the context menu and takes a size baseline from DiskSpaceCalculator. Every node's
 * InstallActionChanged event lands in OnFeatureInstallActionChanged, which recomputes both derived
 * values. StoreFeatureList has to run before leaving the page, whether through the Next or
 * Previous command or in passive and silent mode, so the packages carry the chosen actions.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Resources;
using System.Windows.Controls;
using System.Windows.Threading;


using Pelreria.Base.MVVM;
using Pelreria.Base.UI.Controls;

using Microsoft.Tools.WindowsInstallerXml;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using Pelreria.VisualInstaller;
using Pelreria.VisualInstaller.Localization;
using Pelreria.VisualInstaller.Status;
using System.Runtime;
using Pelreria.VisualInstaller.Utilities;

using InstallType = Pelreria.Base.UI.Controls.InstallType;

namespace Pelreria.VisualInstaller
{
    public class FeatureSelectionPageViewModel : PageViewModelBase
    {
        #region Properties

        

        /// <summary>
        /// Holds the tree shown in the view together with its context-menu entries and column
        /// header. This class assigns no FeatureList when InitializeFeatureModel returns early for
        /// a launch action other than Install or Modify.
        /// </summary>
        private FeatureModel featureModel = new FeatureModel();

        //! Title
        public String Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }
        
        //! Button texts
        public String ButtonCancelText
        {
            get { return GetValue(() => ButtonCancelText); }
            set { SetValue(() => ButtonCancelText, value); }
        }

        public String ButtonPreviousText
        {
            get { return GetValue(() => ButtonPreviousText); }
            set { SetValue(() => ButtonPreviousText, value); }
        }


        public String FeatureDescriptionHeader
        {
            get { return GetValue(() => FeatureDescriptionHeader); }
            set { SetValue(() => FeatureDescriptionHeader, value); }
        }

        public String RequiredDiskSpaceText
        {
            get { return GetValue(() => RequiredDiskSpaceText); }
            set { SetValue(() => RequiredDiskSpaceText, value); }
        }

        public double RequiredDiskSpace
        {
            get { return GetValue(() => RequiredDiskSpace); }
            set { SetValue(() => RequiredDiskSpace, value); }
        }

        public String AvailableDiskSpaceText
        {
            get { return GetValue(() => AvailableDiskSpaceText); }
            set { SetValue(() => AvailableDiskSpaceText, value); }
        }

        /// <summary>
        /// Set to Collapsed in the constructor; nothing else in this class changes it.
        /// </summary>
        public Visibility IsDecriptionExpanded
        {
            get { return GetValue(() => IsDecriptionExpanded); }
            set { SetValue(() => IsDecriptionExpanded, value); }
        }

        //! Next button enabled -> false if nothing is chosen
        public bool NextButtonEnabled
        {
            // Starts as true in the constructor and is afterwards set only from
            // IsNextButtonEnabled, each time a node's install action changes.
            get { return GetValue(() => NextButtonEnabled); }
            set { SetValue(() => NextButtonEnabled, value); }
        }

        #endregion

        

        public FeatureModel FeatureModel
        {
            get { return featureModel; }
        }

        /// <summary>
        /// Names the bundle variable holding the install directory; BurnInstallDir reads its
        /// current value from the bundle on every get.
        /// </summary>
        public String BurnInstallDirName
        {
            get { return "INSTALLDIR"; }
        }

        public String BurnInstallDir
        {
            get { return ReadVariableFromBundle(BurnInstallDirName); }
        }

        /// <summary>
        /// The localized strings are set before the feature model is built. In design mode two
        /// dummy features replace the bundle data, so no disk space baseline is taken and
        /// RequiredDiskSpace keeps its default.
        /// </summary>
        public FeatureSelectionPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
            FeatureDescriptionHeader = LocalizationReader.GetString("FeatureSelectionPage_FeatureDescriptionHeader");
            RequiredDiskSpaceText = LocalizationReader.GetString("FeatureSelectionPage_RequiredDiskSpaceText");
            AvailableDiskSpaceText = LocalizationReader.GetString("FeatureSelectionPage_AvailableDiskSpaceText");
            Title = LocalizationReader.GetString("FeatureSelectionPage_TitleText");

            IsDecriptionExpanded = Visibility.Collapsed;

            NextButtonEnabled = true;

            //! In design mode just use dummy buttons
            if (this.Model.IsInDesignMode)
            {
                featureModel.FeatureList = new FeatureCollection()
                {
                    new Feature("id1", "Feature 1", InstallType.eInstall),
                    new Feature("id2", "Feature 2", InstallType.eInstall)
                };
            }

            else
            {
                //! Initialize the Feature Model
                InitializeFeatureModel();
            }

        }

        /// <summary>
        /// Passes null on, so the base constructor creates a fresh MainWindowViewModel.
        /// </summary>
        public FeatureSelectionPageViewModel() :
            this((MainWindowViewModel)null) { }

        #region Commands

        /// <summary>
        /// Each get returns a new RelayCommand. The choices are stored before navigating, so when
        /// NextPage launches the installation the packages already carry the selected request
        /// states.
        /// </summary>
        public ICommand FeatureSelectionNextButtonCommand
        {
            get
            {
                return new RelayCommand(NextButtonClicked);

                void NextButtonClicked(object param)
                {
                    this.StoreFeatureList();
                    this.NextPage();
                }
            }
        }

        /// <summary>
        /// Storing before going back keeps the choices on the packages. GetInstallType prefers a
        /// set request state over the initial state, so a tree built again shows the same choices.
        /// </summary>
        public ICommand FeatureSelectionPreviousButtonCommand
        {
            get
            {
                return new RelayCommand(PreviousButtonClicked);

                void PreviousButtonClicked(object param)
                {
                    this.StoreFeatureList();
                    this.PreviousPage();
                }
            }
        }

        #endregion

        #region Override Functions

        /// <summary>
        /// Without user input, the tree's initial actions are written back to the packages
        /// unchanged before true is returned.
        /// </summary>
        public override bool OnPassiveMode()
        {
            StoreFeatureList();

            return true;
        }

        /// <summary>
        /// Same as OnPassiveMode: the initial actions go to the packages unchanged.
        /// </summary>
        public override bool OnSilentMode()
        {
            StoreFeatureList();

            return true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Any launch action other than Install or Modify only logs and returns, leaving the tree,
        /// the context menu and the baseline untouched, so _ExtendedPackageSize stays 0. The tree
        /// is built only when the bundle's package list exists, but the menu, the column header and
        /// the disk space are set either way.
        /// </summary>
        public void InitializeFeatureModel()
        {
            //! We only handle installations and modifications
            switch (this.MainWindowViewModel.StatusInfo.BurnAction)
            {
                case LaunchAction.Install:
                case LaunchAction.Modify:
                    break;
                default:
                    this.Model.Logger.Log("Feature Selection Page: Skipped (InitializeFeatureModel)");
                    return;
            }

            if (this.Model.BundleInfo.Packages != null)
            {
                this.Model.Logger.Log("Feature Selection Page: Initialize feature list");

                //! Initialize the feature model from the package list
                featureModel.FeatureList = GetPackageFeatures();
            }
            else
            {
                this.Model.Logger.Log("Feature Selection Page: Package list is empty!");
            }

            // Four entries in a fixed order: install, install layout, uninstall, then a label
            // "Indeterminate" that is not localized.
            featureModel.ContextMenuEntries.Add(new MenuLabel() { Text = LocalizationReader.GetString("FeatureSelectionPage_InstallAction_Install") });
            featureModel.ContextMenuEntries.Add(new MenuLabel() { Text = LocalizationReader.GetString("FeatureSelectionPage_InstallAction_InstallLayout") });
            featureModel.ContextMenuEntries.Add(new MenuLabel() { Text = LocalizationReader.GetString("FeatureSelectionPage_InstallAction_Uninstall") });
            featureModel.ContextMenuEntries.Add(new MenuLabel() { Text = "Indeterminate" });

            featureModel.ColumnHeader1 = LocalizationReader.GetString("FeatureSelectionPage_ColumnHeader_Name");

            // The calculator's total becomes the baseline. RecalculateRequiredDiskSpace then
            // subtracts whatever the tree marks for uninstall, so it has to run after the tree is
            // assigned.
            var calculator = new DiskSpaceCalculator(this.MainWindowViewModel);
            this._ExtendedPackageSize = calculator.RequiredDiskSpace.TotalSize;
            this.RecalculateRequiredDiskSpace();
        }
        
        /// <summary>
        /// This method generates an initial feature list in which all available
        /// packages are set to be installed.
        /// </summary>
        /// <returns></returns>
        private FeatureCollection GetPackageFeatures()
        {           

            FeatureCollection installerDependentFeatures = null;
            // Example: three selectable packages give one root node, named after the bundle, with
            // three package children. A single selectable package sits at the top level with no
            // root, and zero leaves the collection empty.
            int selectablePackageCount = CountSelectablePackages();
            FeatureCollection fc = new FeatureCollection();

            //! Check if more than one uninstallable package is to be found
            if (selectablePackageCount > 1)
            {
                //! If that is the case create a root node for the unique features
                Feature rootNode = new Feature("root", this.Model.BundleInfo.BundleAttributes.DisplayName, InstallType.eInstall);
                // The root raises InstallActionChanged too, so changing it also recalculates disk
                // space and the Next button.
                rootNode.InstallActionChanged += OnFeatureInstallActionChanged;
                fc.Add(rootNode);
                installerDependentFeatures = fc[0].Children;
            }
            else
            {
                installerDependentFeatures = fc;
            }

            // Stays 0 and is passed to package and feature nodes alike.
            byte featureLevel = 0;

            // Non-selectable packages get no node, and StoreFeatureList skips them the same way,
            // so this class leaves their request states alone.
            foreach (Package package in MainWindowViewModel.StatusInfo.Packages)
            {
                if (package.IsSelectable)
                {
                    // The package node starts with the action derived from the package's request
                    // state, or from its initial state when nothing is requested yet.
                    InstallType installAction = GetInstallType(package);

                    bool hasChildren = package.HasFeatures();

                    //! Create a package/installer-sets node
                    Feature packageItem = new Feature(package.PackageId, package.DisplayName, String.Empty, String.Empty, String.Empty,
                                hasChildren, featureLevel, installAction, package.InstalledSize);
                    // Every node, feature leaves included, reports to
                    // OnFeatureInstallActionChanged.
                    packageItem.InstallActionChanged += OnFeatureInstallActionChanged;

                    installerDependentFeatures.Add(packageItem);

                    // The MSI features become leaf children, built with hasChildren false,
                    // directly under the package node, each sized by its FeatureSize.
                    if (hasChildren)
                    {
                        FeatureCollection packageItemChildren = packageItem.Children;

                        foreach (MsiFeatureState feature in package.MsiFeatureStates)
                        {
                            InstallType childInstallType = GetInstallType(feature);

                            //! Create a feature node
                            Feature featureItem = new Feature(
                                feature.FeatureId,
                                feature.FeatureName,
                                feature.FeatureDescription,
                                String.Empty, 
                                String.Empty,
                                false,
                                featureLevel,
                                childInstallType,
                                feature.FeatureSize);

                            featureItem.InstallActionChanged += OnFeatureInstallActionChanged;

                            packageItemChildren.Add(featureItem);
                        }
                    }
                }
            }

            //! This is nessecary to correctly update the shifting state
            for (int i = 0; i < fc.Count; i++)
                fc[i].Initialize();

            return fc;
        }


        /// <summary>
        /// Walks the packages rather than the tree. Each selectable package's node is found by
        /// PackageId anywhere in the tree, which works with or without a root node, and its action
        /// becomes the package's request state. Feature nodes are looked up only among that package
        /// node's children, so equal feature IDs in different packages don't get mixed up.
        /// </summary>
        private void StoreFeatureList()
        {
            //! Collect all operations from featureList
            foreach (Package package in MainWindowViewModel.StatusInfo.Packages)
            {
                if (package.IsSelectable)
                {
                    Feature node = GetTreeNodeById(package.PackageId);
                    package.RequestState = SetPackageInstallType(node.InstallAction);

                    foreach (MsiFeatureState feature in package.MsiFeatureStates)
                    {
                        Feature child = GetTreeNodeById(node.Children, feature.FeatureId);
                        feature.RequestState = SetFeatureInstallType(child.InstallAction);
                    }
                }
            }
        }

        /// <summary>
        /// The check runs only when every package is selectable; otherwise Next stays enabled. The
        /// package scan follows only if every top-level node is marked eUninstall, which with a
        /// root node means just the root. Packages are then visited in order: one initially Present
        /// ends the scan with Next enabled, while one initially Absent with no feature initially
        /// non-absent disables Next. Example: two packages, both absent with all features absent
        /// and everything set to uninstall, make the first package disable Next.
        /// </summary>
        private bool IsNextButtonEnabled()
        {
            bool enableNextButton = true;

            if (MainWindowViewModel.StatusInfo.Packages.Count == CountSelectablePackages())
            {
                // Stays true only when every top-level node is marked eUninstall, and also when
                // the tree is empty.
                bool nothingToUninstallRequested = true;

                //! Check for features which have to be uninstalled
                foreach (Feature feature in featureModel.FeatureList)
                {
                    if (feature.InstallAction != InstallType.eUninstall)
                    {
                        nothingToUninstallRequested = false;
                        break;
                    }
                }

                if (nothingToUninstallRequested)
                {
                    //! Check for features which have to be installed
                    foreach (Package package in MainWindowViewModel.StatusInfo.Packages)
                    {
                        bool hasFeaturePresent;

                        // Check if package is present
                        if (package.InitialState == PackageState.Absent)
                        {
                            hasFeaturePresent = false;

                            // Package is absent, thus check if a child has to be installed
                            foreach (MsiFeatureState feature in package.MsiFeatureStates)
                            {
                                if (feature.InitialState != FeatureState.Absent)
                                {
                                    hasFeaturePresent = true;
                                    break;
                                }
                            }

                            if (!hasFeaturePresent)
                            {
                                enableNextButton = false;
                                break;
                            }
                        }
                        else
                            break;
                    }
                }
            }

            return enableNextButton;
        }

        /// <summary>
        /// Also decides in GetPackageFeatures whether a root node is needed, since more than one
        /// selectable package means a root.
        /// </summary>
        private int CountSelectablePackages()
        {
            int count = 0;

            foreach (Package package in MainWindowViewModel.StatusInfo.Packages)
            {
                if (package.IsSelectable)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Returns a reference to a feature item by its ID. 
        /// </summary>
        /// <param name="id">The feature item ID which is to be searched for</param>
        /// <returns>A reference to the feature item if found; otherwise null</returns>
        private Feature GetTreeNodeById(String id)
        {
            return GetTreeNodeById(featureModel.FeatureList, id);
        }

        /// <summary>
        /// This function is used to recursively search for a feature with a corresponding ID in a feature collection.
        /// </summary>
        /// <param name="featureList">The feature collection which will be searched</param>
        /// <param name="id">The feature ID to search for</param>
        /// <returns></returns>
        private Feature GetTreeNodeById(FeatureCollection featureList, String id)
        {
            // Depth-first and pre-order: a node is checked before its children, and only IsGroup
            // nodes are descended into, so the first match in tree order wins. The comparison is
            // ordinal, case-sensitive string equality, and null comes back when nothing matches at
            // any depth.
            Feature item = null;

            foreach (Feature _item in featureList)
            {
                if (_item.Id == id)
                {
                    item = _item;
                    break;
                }
                else
                {
                    if (_item.IsGroup)
                    {
                        item = GetTreeNodeById(_item.Children, id);
                        if (item != null)
                        {
                            break;
                        }
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// A request state of None means nothing has been chosen yet, so the action comes from the
        /// initial state. An absent package shows eUninstall during Modify, which keeps it absent,
        /// and eInstall otherwise; a present one shows eInstall. A set request state wins: Absent
        /// gives eUninstall and Present gives eInstall. Any other state in either branch leaves
        /// eIndeterminate. Example: in a Modify run a package not yet installed starts as
        /// eUninstall, so StoreFeatureList later requests Absent for it.
        /// </summary>
        private InstallType GetInstallType(Package package)
        {
            InstallType installAction = InstallType.eIndeterminate;

            if (package.RequestState == RequestState.None)
            {
                switch (package.InitialState)
                {
                    case PackageState.Absent:
                        //! The package is not installed at the moment

                        switch (this.MainWindowViewModel.StatusInfo.BurnAction)
                        {
                            case LaunchAction.Modify:
                                installAction = InstallType.eUninstall;
                                break;
                           default:
                                installAction = InstallType.eInstall;
                                break;
                        }
                        
                        break;

                    case PackageState.Present:
                        //! Is present in any way
                        installAction = InstallType.eInstall;
                        break;
                }
            }
            else
            {
                switch (package.RequestState)
                {
                    case RequestState.Absent:
                        installAction = InstallType.eUninstall;
                        break;

                    case RequestState.Present:
                        installAction = InstallType.eInstall;
                        break;
                }
            }

            return installAction;
        }

        /// <summary>
        /// Same scheme as for packages, with Unknown meaning no request yet and Source mapping to
        /// eInstallLayout in both branches. Any other state gives eIndeterminate.
        /// </summary>
        private InstallType GetInstallType(MsiFeatureState feature)
        {
            InstallType installAction = InstallType.eIndeterminate;

            if (feature.RequestState == FeatureState.Unknown)
            {
                switch (feature.InitialState)
                {
                    case FeatureState.Absent:
                        //! The package is not installed at the moment

                        switch (this.MainWindowViewModel.StatusInfo.BurnAction)
                        {
                            case LaunchAction.Modify:
                                installAction = InstallType.eUninstall;
                                break;
                            default:
                                installAction = InstallType.eInstall;
                                break;
                        }

                        break;

                    case FeatureState.Local:
                        //! Is present in any way
                        installAction = InstallType.eInstall;
                        break;

                    case FeatureState.Source:
                        installAction = InstallType.eInstallLayout;
                        break;
                }
            }
            else
            {
                switch (feature.RequestState)
                {
                    case FeatureState.Absent:
                        installAction = InstallType.eUninstall;
                        break;

                    case FeatureState.Local:
                        installAction = InstallType.eInstall;
                        break;

                    case FeatureState.Source:
                        installAction = InstallType.eInstallLayout;
                        break;
                }
            }

            return installAction;
        }

        /// <summary>
        /// Reverse mapping for packages, which have no layout state: eInstallLayout and
        /// eIndeterminate both request Present, so a package node shown as indeterminate is still
        /// requested. Any other value leaves None.
        /// </summary>
        private RequestState SetPackageInstallType(InstallType type)
        {
            RequestState installAction = RequestState.None;

            switch (type)
            {
                case InstallType.eUninstall:
                    installAction = RequestState.Absent;
                    break;
                case InstallType.eInstall:
                case InstallType.eInstallLayout:
                case InstallType.eIndeterminate:
                    installAction = RequestState.Present;
                    break;
            }

            return installAction;
        }

        /// <summary>
        /// Reverse mapping for features. eIndeterminate and any unlisted value fall back to
        /// Unknown, which GetInstallType reads as no request.
        /// </summary>
        private FeatureState SetFeatureInstallType(InstallType type)
        {
            FeatureState featureState = FeatureState.Unknown;

            switch (type)
            {
                case InstallType.eUninstall:
                    featureState = FeatureState.Absent;
                    break;
                case InstallType.eInstall:
                    featureState = FeatureState.Local;
                    break;
                case InstallType.eInstallLayout:
                    featureState = FeatureState.Source;
                    break;
            }

            return featureState;
        }

        #endregion

        #region Handling

        /// <summary>
        /// Raised by every node built in GetPackageFeatures. Disk space is recalculated first, then
        /// the Next button state.
        /// </summary>
        protected void OnFeatureInstallActionChanged(object sender, FeatureInstallActionChangedEventArgs e)
        {
            this.RecalculateRequiredDiskSpace();
            NextButtonEnabled = IsNextButtonEnabled();
        }

        /// <summary>
        /// Example: a baseline of 500 with two leaf features of sizes 120 and 30 marked eUninstall
        /// gives 350.
        /// </summary>
        private void RecalculateRequiredDiskSpace()
        {
            this.RequiredDiskSpace = this._ExtendedPackageSize - this.CalculateUninstalledFeatures(this.featureModel.FeatureList);
        }
        
        /// <summary>
        /// Group nodes add nothing of their own and only recurse. Each non-group node adds its Size
        /// when marked eUninstall, so any other action, eIndeterminate included, is not subtracted.
        /// </summary>
        private double CalculateUninstalledFeatures(FeatureCollection featureList)
        {
            double result = 0;
            foreach (var feature in featureList)
            {
                if (feature.IsGroup)
                    result = result + this.CalculateUninstalledFeatures(feature.Children);
                else
                {
                    InstallType action = feature.InstallAction;
                    if (action == InstallType.eUninstall)
                        result = result + feature.Size;
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Baseline from DiskSpaceCalculator, taken in InitializeFeatureModel. It stays 0 in design
        /// mode or when the launch action is neither Install nor Modify.
        /// </summary>
        private double _ExtendedPackageSize;
    }
}
