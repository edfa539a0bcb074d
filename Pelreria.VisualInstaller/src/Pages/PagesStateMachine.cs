/*
 * Drives page navigation for one installer UI sequence. Construction imports every page plugin
 * through MEF, then orders the pages into a linked list that follows the child elements of a
 * configuration node; each subclass supplies that node's path. While building the list, it checks
 * that the license edition permits each page. Navigation moves a current-node pointer through the
 * list. SetNextPage and SetPreviousPage record the direction and choose a transition, and SetPage
 * lets each page decline to show, skipping onward in the recorded direction. Silent, embedded and
 * passive display modes limit what is shown, and reaching Progress starts planning instead of a
 * plain page change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Xml;
using Pelreria.VisualInstaller.Data.Configuration;
using Pelreria.VisualInstaller.Utilities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Pelreria.VisualInstaller.Pages
{
    public abstract class PagesStateMachine
    {
        private MainWindowViewModel _mainWindowViewModel;

        /// <summary>
        /// Filled by ComposeParts in InitializePageSequence with every exported page, whether or
        /// not it appears in this sequence; SetPage(string) searches this array by name.
        /// </summary>
        [ImportMany(typeof(IBootstrapperPage))]
        IBootstrapperPage[] _pages;

        /// <summary>
        /// Names are lower-case because the edition checks lower-case the page name before
        /// comparing. A Silver license allows these pages in addition to the Bronze list.
        /// </summary>
        private List<string> _additionalSilverPages = new List<string>() { "updateavailable", "systemvalidation", "licensevalidation", "sqlserverconnection", "pathselection" };
        /// <summary>
        /// Pages a Bronze license allows; the Silver check includes this list as well.
        /// </summary>
        private List<string> _bronzePages = new List<string>() { "installwelcome", "layoutwelcome", "help", "newerversioninstalled", "progress", "finish", "finisherror", "maintenancewelcome" };

        /// <summary>
        /// Gets the next presentation page.
        /// </summary>
        /// <value>The next presentation page.</value>
        public IBootstrapperPage NextPage
        {
            get
            {
                // Null when no current node is set, which includes a current page that is not in
                // the sequence, and at the last node.
                if (_currentPage != null && _currentPage.Next != null)
                    return _currentPage.Next.Value;
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the previous presentation page.
        /// </summary>
        /// <value>The previous presentation page.</value>
        public IBootstrapperPage PreviousPage
        {
            get
            {
                if (_currentPage != null && _currentPage.Previous != null)
                    return _currentPage.Previous.Value;
                else
                    return null;
            }
        }

        /// <summary>
        /// the complete page sequence
        /// </summary>
        public IList<IBootstrapperPage> PageSequence
        {
            // ToList returns a copy, so changes to the returned list do not alter the navigation
            // sequence.
            get { return _pageSequence.ToList(); }
        }

        /// <summary>
        /// Built once in the constructor, in the order of the matching configuration elements.
        /// </summary>
        protected LinkedList<IBootstrapperPage> _pageSequence;

        /// <summary>
        /// The current node of the linked list
        /// </summary>
        protected LinkedListNode<IBootstrapperPage> _currentPage;


        /// <summary>
        /// Returns the XPath of the configuration node whose child elements list this sequence's
        /// pages.
        /// </summary>
        protected abstract string GetSequenceBaseNodeName();


        public PagesStateMachine(MainWindowViewModel mainWindowViewModel)
        {
            _mainWindowViewModel = mainWindowViewModel;

            // In design mode the sequence stays empty, and SetFirstPage returns early because of
            // it.
            if (_mainWindowViewModel.Model.IsInDesignMode) //to instantiate the machine without pages for the UI designer.
                InitializePageSequenceForDesignMode();
            else
            {
                // Forward is the starting direction, so a first page that declines to show passes
                // to the next page.
                _isNavigationForward = true;
                InitializePageSequence();
            }
        }

        /// <summary>
        /// Sets the page.
        /// </summary>
        /// <param name="PageName">Name of the page.</param>
        /// <param name="Transition">animation type</param>
        public void SetPage(string PageName, string Transition)
        {
            // Matches PageName exactly and case-sensitively against all imported pages, not only
            // those in the sequence. If none matches, an error is shown and the current page stays
            // as it was.
            foreach (IBootstrapperPage page in _pages)
            {
                if (PageName == page.PageName)
                {
                    SetPage(page, Transition);
                    return;
                }
            }

            string message = string.Format("Page with name '{0}' not found", PageName);
            ErrorHandler.DisplayErrorMessage(message, _mainWindowViewModel, "", Base.UI.MessageBoxButtons.OK);
        }

        /// <summary>
        /// Sets the page.
        /// </summary>
        /// <param name="newPage">Name of the page.</param>
        public void SetPage(IBootstrapperPage newPage, string Transition = "default")
        {
            _mainWindowViewModel.Model.Logger.Log("Setting page: " +  newPage.PageName);

            // Find returns the first node holding this page, so a page listed twice always resumes
            // from its first position. If the page is not in the sequence, the result is null, and
            // NextPage and PreviousPage then return null.
            _currentPage = _pageSequence.Find(newPage);

            //set page
            System.Windows.FrameworkElement currentPage = null;

            // Initialize runs every time the page is set, before Page is read.
            newPage.Initialize(_mainWindowViewModel);
            currentPage = newPage.Page;

            if (currentPage != null)
            {
                //step on page depending on business logic
                if (!newPage.OnBeforeShowPage())
                {
                    // Skipping follows the last navigation direction. Forward at the end of the
                    // sequence stops with the previous page still displayed; backward with nothing
                    // before calls RequestCancel.
                    _mainWindowViewModel.Model.Logger.Log("PageState - skipping page: " + newPage.PageName);
                    
                    //skip page and go to the next one
                    if (_isNavigationForward)
                        SetNextPage(Transition);
                    else
                        SetPreviousPage();

                    return;
                }

                _mainWindowViewModel.Model.Logger.Log("PageState - setting page: " + newPage.PageName);
                // In silent and embedded mode no page is ever assigned to CurrentPage.
                if ((_mainWindowViewModel.Model.Bootstrapper.Command.Display == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.None) ||
                    (_mainWindowViewModel.Model.Bootstrapper.Command.Display == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.Embedded))
                {
                    // When OnSilentInstall returns false, navigation halts on this page without
                    // showing anything.
                    if (newPage.OnSilentInstall())
                    {
                        _mainWindowViewModel.Model.Logger.Log("PageState - skipping page in silent mode");

                        //skip page and go to the next one
                        SetNextPage(Transition);
                    }

                    return;
                }
                else if (_mainWindowViewModel.Model.Bootstrapper.Command.Display == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.Passive)
                {
                    //skip page and go to the next one
                    if (!newPage.OnPassiveInstall())
                    {
                        // Reached when OnPassiveInstall returns false: the page is shown with
                        // whatever transition the view model already holds.
                        _mainWindowViewModel.Model.Logger.Log("PageState - showing page in passive mode");
                        _mainWindowViewModel.CurrentPage = currentPage;

                        return;
                    }
                    else
                    {
                        _mainWindowViewModel.Model.Logger.Log("PageState - skipping page in passive mode");
                        SetNextPage(Transition);

                        return;
                    }
                }
                else
                {
                    //Replace default animation with parameter animation
                    if (string.Compare(Transition, "default") != 0)
                        _mainWindowViewModel.Transition = Transition;

                    _mainWindowViewModel.CurrentPage = currentPage;                        
                }
            }
            else
            {
                // Reached when Initialize left Page null; nothing is shown, yet the current node
                // has already moved to this page.
                _mainWindowViewModel.Model.Logger.Log("Pagestatemachine: Page not implemented", LogType.Error);
            }
        }

        /// <summary>
        /// Sets the first page.
        /// </summary>
        public void SetFirstPage()
        {
            _mainWindowViewModel.Model.Logger.Log("Setting first page");

            // The design-mode sequence is empty, so First would be null; outside design mode the
            // sequence must hold at least one page.
            if (_mainWindowViewModel.Model.IsInDesignMode)
                return;

            SetPage(_pageSequence.First.Value, "default");
        }

        /// <summary>
        /// Sets the next page.
        /// </summary>
        public void SetNextPage(string Transition = "default")
        {
            // Recorded before navigating so that a page which declines to show passes forward
            // rather than back.
            _isNavigationForward = true;

            _mainWindowViewModel.Model.Logger.Log("Setting next page");
                        
            if (string.Compare(Transition, "default") != 0)
                _mainWindowViewModel.Transition = Transition;
            else
            {
                // Without an explicit transition, the configured UI transition is used for forward
                // moves.
                _mainWindowViewModel.Transition = _mainWindowViewModel.Model.Configuration.UI.Transition.ToString();
            }

            // At the last page, or on a page not in this sequence, NextPage is null and there is nowhere to go.
            if (this.NextPage == null)
            {
                _mainWindowViewModel.Model.Logger.Log("PageStateMachine: No next page in sequence.");
                return;
            }

            // The check uses the exact, case-sensitive PageName Progress.
            if (this.NextPage.PageName == "Progress")
            {
                // Reached when the pages before Progress skipped themselves (in full UI, Next on a
                // shown page plans from the page), so no user starts the plan: it is planned here
                // for the current Burn action, and the plan-complete event moves to Progress.
                _mainWindowViewModel.InstallationMode = LittleHelpers.GetInstallModeForBurnActionPassiveAndSilentMode(_mainWindowViewModel.StatusInfo.BurnAction);
                _mainWindowViewModel.PlanAction(_mainWindowViewModel.StatusInfo.BurnAction);                    
                
                return;
            }
            
            // Hands the next page to the view model and passes the caller's transition on.
            _mainWindowViewModel.SetCurrentPage(_mainWindowViewModel.PageStateMachine.NextPage, Transition);
        }

        /// <summary>
        /// Sets the previous page.
        /// </summary>
        public void SetPreviousPage()
        {
            // Recorded so that a page declining to show during back-navigation passes further
            // back.
            _isNavigationForward = false;

            _mainWindowViewModel.Model.Logger.Log("Setting previous page");

            // With no previous page, going back means cancelling: RequestCancel(true) is called
            // instead of navigating.
            if (_mainWindowViewModel.PageStateMachine.PreviousPage == null)
            {
                _mainWindowViewModel.RequestCancel(true);
                return;
            }
            else if(_mainWindowViewModel.PageStateMachine.PreviousPage.PageName == "Progress")
            {
                // Back-navigation never re-enters Progress; on a page right after Progress, Back
                // does nothing.
                return;
            }
            else
            {
                // The configured slide is mirrored for going back. For example, LeftSlide becomes
                // RightSlide, and any transition other than the two slides is used unchanged.
                Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType transition = Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType.LeftSlide;
                
                if(_mainWindowViewModel.Model.Configuration.UI.Transition != null)
                transition = _mainWindowViewModel.Model.Configuration.UI.Transition;

                if (transition == Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType.LeftSlide)
                    transition = Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType.RightSlide;
                else if (transition == Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType.RightSlide)
                    transition = Pelreria.VisualInstaller.Data.Configuration.TransitionEnumType.LeftSlide;
                
                _mainWindowViewModel.Transition = transition.ToString();

                // Passing "default" keeps a named transition from replacing the mirrored value set
                // just above.
                _mainWindowViewModel.SetCurrentPage(_mainWindowViewModel.PageStateMachine.PreviousPage, "default");
            }
        }

        /// <summary>
        /// Reports whether this page, or any page after it, will show before Progress. It asks each
        /// page's OnBeforeShowPage, except FeatureSelection, whose visibility the view model
        /// tracks.
        /// </summary>
        public bool IsVisiblePageBeforeProgress(IBootstrapperPage page)
        {
            bool isVisibleBeforeProgress = false;
            _mainWindowViewModel.Model.Logger.Log("Check skipped page: " + page.PageName);
            // The walk includes the starting page and stops only at a page named Progress, so a
            // Progress page must follow in the sequence. Starting on Progress itself returns false
            // at once.
            for (LinkedListNode<IBootstrapperPage> currentNode = _pageSequence.Find(page); currentNode.Value.PageName != "Progress" ; currentNode = currentNode.Next)
            {
                if (currentNode.Value.PageName == "FeatureSelection")
                {
                    if (_mainWindowViewModel.IsFeatureSelectionPageShown)
                    {
                        isVisibleBeforeProgress = true;
                        break;
                    }
                }
                else if (currentNode.Value.OnBeforeShowPage())
                {
                    isVisibleBeforeProgress = true;
                    break;
                }                
            }

            if (isVisibleBeforeProgress)
            {
                _mainWindowViewModel.Model.Logger.Log("Check skipped page: Found visible page before installation.");
            }
            else
            {
                _mainWindowViewModel.Model.Logger.Log("Check skipped page: No visible page found before installation.");
            }

            return isVisibleBeforeProgress;
        }

        private void InitializePageSequenceForDesignMode()
        {
            // The design-mode sequence gets no pages; the loop below only steps over comments.
            _pageSequence = new LinkedList<IBootstrapperPage>();

            XmlNode node = ConfigurationLoader.GetConfigurationNode(GetSequenceBaseNodeName());
            XmlNodeList listWithAllChildNodes = node.ChildNodes;

            foreach (XmlNode childNode in listWithAllChildNodes)
            {
                if (childNode.Name == "#comment")
                    continue;
            }

        }

        /// <summary>
        /// Direction of the last navigation request; SetPage skips declined pages in this
        /// direction. It stays false in design mode.
        /// </summary>
        private bool _isNavigationForward;

        private void InitializePageSequence()
        {
            _pageSequence = new LinkedList<IBootstrapperPage>();

            try
            {
                // Imports pages from the assemblies in the process's current directory, as
                // BootstrapperApplication does for the main window.
                DirectoryCatalog catalog = new DirectoryCatalog(".");
                CompositionContainer container = new CompositionContainer(catalog);
                container.ComposeParts(this);
            }
            catch (Exception ex)
            {
                // A composition failure is reported, and building the sequence goes on afterwards.
                string message = "Error loading page assemblies";
                ErrorHandler.DisplayErrorMessage(message, _mainWindowViewModel, ex.Message, Base.UI.MessageBoxButtons.OK);
            }

            XmlNode node = ConfigurationLoader.GetConfigurationNode(GetSequenceBaseNodeName());
            // The license edition decides below whether any configured page needs a higher
            // edition.
            LicenseEdition licenseEdition = _mainWindowViewModel.Model.Bootstrapper.License.Edition;

            bool sequenceContainsPageCalledInUnlicensedEdition = false;

            XmlNodeList listWithAllChildNodes = node.ChildNodes;
            // Each non-comment child element names one page; the list follows document order.
            foreach (XmlNode childNode in listWithAllChildNodes)
            {
                if (childNode.Name == "#comment")
                    continue;

                bool found = false;

                // There is no break here, so if several imported pages share a PageName, each of
                // them is appended.
                foreach (IBootstrapperPage page in _pages)
                {
                    if (childNode.Name == page.PageName)
                    {
                        SetProcessStepBarAttributes(page, childNode);
                        _pageSequence.AddLast(page);
                        found = true;

                        if (!sequenceContainsPageCalledInUnlicensedEdition) //check only until unlicensed page is found
                        {
                            if(licenseEdition == LicenseEdition.Bronze  && !IsPageInBronzeEdition(page.PageName))
                            {
                                sequenceContainsPageCalledInUnlicensedEdition = true;
                            }
                            if (licenseEdition == LicenseEdition.Silver && !IsPageInSilverEdition(page.PageName))
                            {
                                sequenceContainsPageCalledInUnlicensedEdition = true;
                            }
                        }
                    }
                }
                // A configured page with no matching plugin is reported and left out; the rest of
                // the sequence is still built.
                if (!found)
                {
                    string message = string.Format("Page with name '{0}' not found", childNode.Name);
                    ErrorHandler.DisplayErrorMessage(message, _mainWindowViewModel, "", Base.UI.MessageBoxButtons.OK);
                }
            }

            // Only Bronze and Silver can set the flag. Bronze is pointed to Silver for the extra
            // pages; Silver is pointed to Platinum for custom pages.
            if (sequenceContainsPageCalledInUnlicensedEdition)
            {
                if (licenseEdition == LicenseEdition.Bronze)
                    _mainWindowViewModel.Model.Bootstrapper.License.CheckForSilverVersion("Custom Pages and the Pages 'UpdateAvailable', 'SystemValidation', 'SqlConnection', 'PathSelection' and 'LicenseValidation'");
                else
                    _mainWindowViewModel.Model.Bootstrapper.License.CheckForPlatinumVersion("Custom Pages");
                // ensures that user sees a proper error Meassage
            }
        }

        /// <summary>
        /// Case-insensitive through lower-casing: PathSelection becomes pathselection, which is not
        /// on the Bronze list, so Bronze rejects it.
        /// </summary>
        private bool IsPageInBronzeEdition(string pageName)
        {
            pageName = pageName.ToLower();
            foreach (string pages in _bronzePages)
            {
                if (pageName.CompareTo(pages) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Silver accepts everything Bronze does plus the additional Silver pages, so pathselection
        /// passes here.
        /// </summary>
        private bool IsPageInSilverEdition(string pageName)
        {
            if (IsPageInBronzeEdition(pageName))
                return true;

            pageName = pageName.ToLower();
            foreach (string pages in _additionalSilverPages)
            {
                if (pageName.CompareTo(pages) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the localized name from the page's resource id and reads the AddToProcessStepBar
        /// attribute of the page's configuration element.
        /// </summary>
        private void SetProcessStepBarAttributes(IBootstrapperPage page, XmlNode node)
        {
            if (node.Attributes != null)
            {
                try
                {
                    page.LocalizedPageName = _mainWindowViewModel.LocalizationReader.GetString(page.LocalizedPageNameId);
                    // bool.Parse ignores case, so true and False both parse. A value such as yes,
                    // or a missing attribute, throws and ends in the catch.
                    page.AddToProcessStepBar = bool.Parse(node.Attributes["AddToProcessStepBar"].Value);
                }
                catch
                {
                    // Any failure, in localization or in parsing, leaves the page off the step
                    // bar; if localization was what failed, LocalizedPageName keeps its previous
                    // value.
                    page.AddToProcessStepBar = false;
                }
            }
        }
    }

    /// <summary>
    /// The concrete machines differ only in the configuration node that lists their pages.
    /// </summary>
    class PageStateMachineHelpUiSequence : PagesStateMachine
    {
        protected override string GetSequenceBaseNodeName()
        {
            return "/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/ns:HelpUiSequence";
        }

        public PageStateMachineHelpUiSequence(MainWindowViewModel mainWindowViewModel)
            : base(mainWindowViewModel)
        {
        }
    }

    class PageStateMachineLayoutUiSequence : PagesStateMachine
    {
        protected override string GetSequenceBaseNodeName()
        {
            return "/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/ns:LayoutUiSequence";
        }

        public PageStateMachineLayoutUiSequence(MainWindowViewModel mainWindowViewModel)
            : base(mainWindowViewModel)
        {
        }
    }

    class PageStateMachineNewerVersionInstalledUiSequence : PagesStateMachine
    {
        protected override string GetSequenceBaseNodeName()
        {
            return "/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/ns:NewerVersionInstalledUiSequence";
        }

        public PageStateMachineNewerVersionInstalledUiSequence(MainWindowViewModel mainWindowViewModel)
            : base(mainWindowViewModel)
        {
        }
    }
}
