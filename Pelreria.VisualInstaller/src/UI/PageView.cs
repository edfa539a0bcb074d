using System;
using System.Windows;
using System.Windows.Controls;

namespace Pelreria.VisualInstaller.UI
{
    /// <summary>
    /// The plumbing every page view shares: its names for the sequences and the step bar, a new
    /// view model on each visit, and the silent, passive and before-show answers of the view model.
    /// </summary>
    public class PageView : UserControl, IBootstrapperPage
    {
        private readonly Func<MainWindowViewModel, PageViewModelBase> _createViewModel;

        protected PageView(string pageName, Func<MainWindowViewModel, PageViewModelBase> createViewModel)
        {
            PageName = pageName;
            LocalizedPageNameId = pageName + "Page_StepName";
            _createViewModel = createViewModel;
        }

        public string PageName { get; private set; }

        public string LocalizedPageName { get; set; }

        public string LocalizedPageNameId { get; private set; }

        public bool AddToProcessStepBar { get; set; }

        public FrameworkElement Page
        {
            get { return this; }
        }

        protected PageViewModelBase ViewModel { get; private set; }

        public void Initialize(MainWindowViewModel mainViewModel)
        {
            ViewModel = _createViewModel(mainViewModel);
            DataContext = ViewModel;
        }

        public bool OnSilentInstall()
        {
            return ViewModel.OnSilentMode();
        }

        public bool OnPassiveInstall()
        {
            return ViewModel.OnPassiveMode();
        }

        public virtual bool OnBeforeShowPage()
        {
            return true;
        }
    }
}
