/*
 * Finds validation plug-ins with MEF in the working directory and lists them in a ListBox, ordered
 * by each item's Position. It runs every active validation in parallel on a background STA thread.
 * Items report progress and results through events. The completion handler counts results with
 * Interlocked counters; once the count reaches the number of items, it enables Refresh, enables
 * Next when there are no errors, and selects the first error or failing warning. Selecting an item
 * fills the detail area and may offer a help action; the help action runs on its own STA thread
 * and, on success, reruns all validations on the dispatcher. The constructor must load the
 * plug-ins before building the list, because the list is built from the imported array.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using System.Globalization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Xml;
using System.IO;
using System.Windows.Input;
using Pelreria.Base.MVVM;
using System.Windows.Data;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Pelreria.VisualInstaller
{
  public class SystemValidationPageViewModel : PageViewModelBase
  {
    /// <summary>
    /// Filled by ComposeParts in LoadValidationClasses. If composition fails, it stays null, and
    /// the loop in CreateUserInterface then throws inside that method's catch.
    /// </summary>
    [ImportMany (typeof (SystemValidation.ISystemValidationItem))]
    private SystemValidation.ISystemValidationItem[] _validationClasses;
    /// <summary>
    /// Item1 is the validation, Item2 its list control and Item3 that control's view model. List
    /// box items are added in this list's order, so a list box index, and therefore SelectedIndex,
    /// indexes this list directly.
    /// </summary>
    private IList<Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel>> _validationsFullItems;
    private ListBox _listbox;
    /// <summary>
    /// Replaced by every call to Execute; the earlier thread is not joined or stopped.
    /// </summary>
    private Thread _validationThread;
    /// <summary>
    /// Reset to zero by Execute and incremented by OnValidationCompleted from worker threads
    /// through Interlocked.
    /// </summary>
    private int _countOfWarnings;
    private int _countOfErrors;
    private int _countOfOks;
    /// <summary>
    /// Counts every completion whatever its result; OnValidationCompleted and
    /// Listbox_SelectionChanged compare it with the item count to tell whether the run has settled.
    /// </summary>
    private int _countOfValidations;

    public string Title
    {
      set { SetValue(() => Title, value); }
      get { return GetValue(() => Title); }
    }

    public string ButtonCancelText
    {
      set { SetValue(() => ButtonCancelText, value); }
      get { return GetValue(() => ButtonCancelText); }
    }

    public string ButtonPreviousText
    {
      set { SetValue(() => ButtonPreviousText, value); }
      get { return GetValue(() => ButtonPreviousText); }
    }

    public string ButtonRefreshText
    {
      set { SetValue(() => ButtonRefreshText, value); }
      get { return GetValue(() => ButtonRefreshText); }
    }

    public string ValidationItem
    {
      set { SetValue(() => ValidationItem, value); }
      get { return GetValue(() => ValidationItem); }
    }

    public string Detail
    {
      set { SetValue(() => Detail, value); }
      get { return GetValue(() => Detail); }
    }

    public FrameworkElement ValidationItemsControl
    {
      set { SetValue(() => ValidationItemsControl, value); }
      get { return GetValue(() => ValidationItemsControl); }
    }

    /// <summary>
    /// Set true only in OnValidationCompleted, once every validation has finished without an error.
    /// </summary>
    public bool NextEnabled
    {
      set { SetValue(() => NextEnabled, value); }
      get { return GetValue(() => NextEnabled); }
    }

    public string OkBigImgPath
    {
      // Rebuilt on every read from the directory of the executing assembly, so the image has to
      // sit next to that assembly rather than in the working directory.
      get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "ok.png"); }
    }

    public string WarningBigImgPath
    {
      get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "warning.png"); }
    }

    public string ErrorBigImgPath
    {
      get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "notok.png"); }
    }


    public Visibility OkBigImgVisibility
    {
      set { SetValue(() => OkBigImgVisibility, value); }
      get { return GetValue(() => OkBigImgVisibility); }
    }

    public Visibility WarningBigImgVisibility
    {
      set { SetValue(() => WarningBigImgVisibility, value); }
      get { return GetValue(() => WarningBigImgVisibility); }
    }

    public Visibility ErrorBigImgVisibility
    {
      set { SetValue(() => ErrorBigImgVisibility, value); }
      get { return GetValue(() => ErrorBigImgVisibility); }
    }

    /// <summary>
    /// Bound two-way to the list box's SelectedIndex in CreateUserInterface; it is -1 when nothing
    /// is selected.
    /// </summary>
    public int SelectedIndex
    {
      set { SetValue(() => SelectedIndex, value); }
      get { return GetValue(() => SelectedIndex); }
    }

    /// <summary>
    /// Bound two-way to the list box's IsEnabled; ExecuteHelpAction sets it false and
    /// OnHelpActionCompleted sets it true again.
    /// </summary>
    public bool ListEnabled
    {
      set { SetValue(() => ListEnabled, value); }
      get { return GetValue(() => ListEnabled); }
    }

    public Visibility HelpActionButtonVisibility
    {
      set { SetValue(() => HelpActionButtonVisibility, value); }
      get { return GetValue(() => HelpActionButtonVisibility); }
    }

    public bool HelpActionButtonEnabled
    {
      get { return GetValue(() => HelpActionButtonEnabled); }
      set { SetValue(() => HelpActionButtonEnabled, value); }
    }

    public string HelpActionButtonText
    {
      get { return GetValue(() => HelpActionButtonText); }
      set { SetValue(() => HelpActionButtonText, value); }
    }

    public string HelpActionExecuteText
    {
      get { return GetValue(() => HelpActionExecuteText); }
      set { SetValue(() => HelpActionExecuteText, value); }
    }

    public int HelpActionProgress
    {
      get { return GetValue(() => HelpActionProgress); }
      set { SetValue(() => HelpActionProgress, value); }
    }

    public Visibility HelpActionProgressVisibility
    {
      get { return GetValue(() => HelpActionProgressVisibility); }
      set { SetValue(() => HelpActionProgressVisibility, value); }
    }

    public Visibility HelpActionProgressRingVisibility
    {
      get { return GetValue(() => HelpActionProgressRingVisibility); }
      set { SetValue(() => HelpActionProgressRingVisibility, value); }
    }

    public Visibility DetailVisibility
    {
      get { return GetValue(() => DetailVisibility); }
      set { SetValue(() => DetailVisibility, value); }
    }

    public Visibility HelpActionExecutingVisibility
    {
      get { return GetValue(() => HelpActionExecutingVisibility); }
      set { SetValue(() => HelpActionExecutingVisibility, value); }
    }

    public ICommand HelpActionCommand
    {
      get
      {
        // A new command is created on every read. It can always execute, so it acts on whatever
        // item SelectedIndex points to when clicked.
        return new RelayCommand(delegate(object param)
          {
            StartExecutingHelpAction();
          }, param => true);
      }
    }

    public bool RefreshButtonEnabled
    {
      set { SetValue(() => RefreshButtonEnabled, value); }
      get { return GetValue(() => RefreshButtonEnabled); }
    }

    public ICommand RefreshCommand
    {
      get
      {
        // CanExecute is always true, so the Refresh button is blocked only through
        // RefreshButtonEnabled.
        return new RelayCommand(delegate
          {
            Execute();
          }, param => true);
      }
    }

    /// <summary>
    /// These exports let the plug-ins import host objects by contract name during composition. Each
    /// getter reads the live value from Model or MainWindowViewModel when an import is satisfied.
    /// </summary>
    [Export ("Pelreria.Engine")]
    public Engine BootstrapperEngine
    {
      get { return Model.Engine; }
    }

    [Export ("Pelreria.Culture")]
    public CultureInfo CurrentCulture
    {
      get { return MainWindowViewModel.LocalizationReader.Culture; }
    }

    [Export ("Pelreria.DefaultSystemCulture")]
    public CultureInfo DefaultSystemCulture
    {
      get { return MainWindowViewModel.LocalizationReader.DefaultSystemCulture; }
    }

    [Export ("Pelreria.ConfigurationXmlNode")]
    public XmlNode XmlNode
    {
      get
      {
        // The XPath uses the ns prefix, which ConfigurationLoader has to resolve; the node
        // returned is handed to plug-ins as their configuration.
        return Utilities.ConfigurationLoader.GetConfigurationNode("/ns:Evnonex.Wix.Bootstrapper/ns:SystemValidation");
      }
    }

    [Export ("Pelreria.MainWindowHandle")]
    public IntPtr Hwnd
    {
      get
      {
        return MainWindowViewModel.Hwnd;
      }
    }

    [Export ("Pelreria.Model")]
    public Model Model
    {
      get
      {
        return MainWindowViewModel.Model;
      }
    }

    public SystemValidationPageViewModel(MainWindowViewModel mainViewModel)
      : base(mainViewModel)
    {
      Title = LocalizationReader.GetString("SystemValidationPage_Title");
      ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
      ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
      ButtonRefreshText = LocalizationReader.GetString("Button_Refresh");
      // Order matters: the imports must exist before CreateUserInterface builds the list, and the
      // list box must exist before Execute, which touches it.
      LoadValidationClasses();
      CreateUserInterface();
      // Validations start as soon as the page is constructed, with no user action needed.
      Execute();
      if (this.Model.IsInDesignMode)
      {
        HelpActionButtonVisibility = Visibility.Visible;
        HelpActionButtonText = "!Help action execute";
      }
    }

    public SystemValidationPageViewModel()
      : this (null)
    {
    }

    private void LoadValidationClasses()
    {
      try
      {
        // "." resolves against the current working directory, not the assembly's folder used for
        // the images.
        DirectoryCatalog validationsDirCatalog = new DirectoryCatalog(".");
        CompositionContainer compositionContainer = new CompositionContainer(validationsDirCatalog);
        // Adds this object as a part, so its Export properties can satisfy the plug-ins' imports
        // while _validationClasses is filled.
        AttributedModelServices.ComposeParts(compositionContainer, this);
      }
      catch (Exception ex)
      {
        // On failure only a message is shown, and construction goes on with _validationClasses
        // still unset.
        string messageText = "Error loading system validation assemblies";
        Utilities.ErrorHandler.DisplayErrorMessage(
          messageText, 
          MainWindowViewModel, 
          ex.Message,
          Pelreria.Base.UI.MessageBoxButtons.OK);
      }
    }

    private void CreateUserInterface()
    {
      try
      {
        // The detail area and help controls start hidden until an item is selected.
        HelpActionExecutingVisibility = Visibility.Collapsed;
        DetailVisibility = Visibility.Collapsed;
        HelpActionButtonVisibility = Visibility.Collapsed;
        _validationsFullItems = new List<Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel>>();
        _listbox = new ListBox();
        var selectedIndexBinding = new Binding();
        // Binding both properties two-way keeps the list box and this view model in step. Setting
        // SelectedIndex in code moves the visible selection, and user clicks update SelectedIndex.
        selectedIndexBinding.Source = this;
        selectedIndexBinding.Path = new PropertyPath("SelectedIndex");
        selectedIndexBinding.Mode = BindingMode.TwoWay;
        _listbox.SetBinding(ListBox.SelectedIndexProperty, selectedIndexBinding);
        var listEnabledBinding = new Binding();
        listEnabledBinding.Source = this;
        listEnabledBinding.Path = new PropertyPath("ListEnabled");
        listEnabledBinding.Mode = BindingMode.TwoWay;
        _listbox.SetBinding(ListBox.IsEnabledProperty, listEnabledBinding);
        
        // Load all 
        foreach (SystemValidation.ISystemValidationItem item in _validationClasses)
        {
          // OnLoad is called on every imported item before Deactivated is read, so an item can
          // decide in OnLoad to take itself out. Deactivated items get no control, no list entry
          // and no event handlers.
          item.OnLoad();
          if (!item.Deactivated)
          {
            var validationViewModel = new Pages.SystemValidationItemControlViewModel();
            var validationControl = new Pages.SystemValidationItemControl();
            validationViewModel.Text = item.Text;
            validationViewModel.State = SystemValidation.ValidationState.Unverified;
            validationControl.DataContext = validationViewModel;
            // Handlers are attached once per item, because the list is built only in the
            // constructor; later Execute calls reuse the same subscriptions.
            item.ProgressChanged += OnValidationProgressChanged;
            item.Completed += OnValidationCompleted;
            item.HelpActionCompleted += OnHelpActionCompleted;
            item.HelpActionProgressChanged += OnHelpActionProgressChanged;

            var combinedValidationItem = new Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel>(item, validationControl, validationViewModel);
            // Keeps the list sorted by Position as a stable insertion.
            if (_validationsFullItems.Count == 0)
            {
              _validationsFullItems.Add(combinedValidationItem);
            }
            else
            {
              int position = item.Position;
              int i;
              // The loop skips every entry whose Position is less than or equal to the new one, so
              // equal positions keep their import order. For example, with positions [1, 3, 3], a
              // new 3 stops at i = 3 and goes last, while a new 2 stops at i = 1.
              for (i = 0; i < _validationsFullItems.Count && position >= _validationsFullItems[i].Item1.Position; i++) { }
              _validationsFullItems.Insert(i, combinedValidationItem);
            }
          }
        }

        // List box entries are added in the sorted order, which keeps list box indices equal to
        // _validationsFullItems indices.
        foreach (Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel> validationItem in _validationsFullItems)
        {
          var listBoxItem = new ListBoxItem();
          listBoxItem.Content = validationItem.Item2;
          _listbox.Items.Add(listBoxItem);
        }
        // Attached after the items are added, so filling the list raises no selection handling.
        _listbox.SelectionChanged += Listbox_SelectionChanged;
        ValidationItemsControl = _listbox;
      }
      catch (Exception ex)
      {
        string messageText = "Error creating user interface";
        Utilities.ErrorHandler.DisplayErrorMessage(messageText, MainWindowViewModel, ex.Message, Pelreria.Base.UI.MessageBoxButtons.OK);
      }
    }

    private void SetDetailImagesForState(SystemValidation.ValidationState state)
    {
      // All three images are hidden first, so at most one shows. Unverified and Progress show
      // none.
      OkBigImgVisibility = Visibility.Collapsed;
      WarningBigImgVisibility = Visibility.Collapsed;
      ErrorBigImgVisibility = Visibility.Collapsed;
      switch (state)
      {
        case SystemValidation.ValidationState.Ok:
          OkBigImgVisibility = Visibility.Visible;
          break;
        case SystemValidation.ValidationState.Warning:
          WarningBigImgVisibility = Visibility.Visible;
          break;
        case SystemValidation.ValidationState.Error:
          ErrorBigImgVisibility = Visibility.Visible;
          break;
        case SystemValidation.ValidationState.Unverified:
        case SystemValidation.ValidationState.Progress:
          break;
      }
    }

    private void ExecuteAllValidation()
    {
      // Each item's Execute runs on a thread-pool thread. Parallel.For blocks the validation
      // thread until every body has returned. Results reach this class through the Completed
      // event, not through the return.
      Parallel.For(0, _validationsFullItems.Count, (i) =>
      {
        // Declared outside the try, so the catch can tell whether the lookup succeeded before the
        // failure.
        Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel> item = null;
        try
        {
          item = _validationsFullItems[i];
            item.Item3.State = SystemValidation.ValidationState.Progress;
            item.Item1.Execute();
        }
        catch (Exception ex)
        {
          if (item != null)
          {
            // Counted as a completed item with an error, so the page still settles.
            OnValidationCompleted(item.Item1, new SystemValidation.ValidationCompletedEventArgs(SystemValidation.ValidationState.Error));
          }
          // The generic message is used unless the failing item has a non-empty Text to name it.
          string messageText = string.Format("Error executing validation. Validation item corrupt or missing :\n{0}", ex.Message);
          if (item != null && item.Item1 != null && !String.IsNullOrEmpty(item.Item1.Text))
          {
            messageText = string.Format("Error executing validation {0} :\n{1}", item.Item1.Text, ex.Message);
          }
          Utilities.ErrorHandler.DisplayErrorMessageInvoke(
            messageText,
            MainWindowViewModel,
            ex.Message);
        }
      });
    }

    private void Listbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      try
      {
        // Handle only if all validation have completed - else we get some trouble with the enabled 'next' button.
        if (Object.Equals(_countOfValidations, _validationsFullItems.Count))
        {
          // Execute zeroes the counter before it changes the selection. Those selection changes
          // therefore skip this branch unless every validation has already finished.
          var listViewItem = _validationsFullItems[SelectedIndex];
          _listbox.ScrollIntoView(_listbox.SelectedItem);
          ShowDetailsOf(listViewItem);
          _listbox.Focus();
        }
      }
      catch (Exception ex)
      {
        string messageText = "Error changing selection";
        Utilities.ErrorHandler.DisplayErrorMessage(messageText, MainWindowViewModel, ex.Message, Pelreria.Base.UI.MessageBoxButtons.OK);
      }
    }
    
    private void OnValidationProgressChanged(object sender, SystemValidation.ValidationProgressChangedEventArgs args)
    {
      try
      {
        // Single throws unless exactly one entry holds this sender; like any other failure here,
        // it is only logged, not shown.
        var validationItem = (SystemValidation.ISystemValidationItem)sender;
        var item = _validationsFullItems.Single(element => element.Item1 == validationItem);
        // Runs on the thread that raised the event, usually a worker thread.
        item.Item3.Progress = args.Percent;
      }
      catch (Exception ex)
      {
        var message = string.Format("Error occured in OnValidationProgressChanged:\n{0}", ex.Message);
        Model.Logger.Log(message, Pelreria.VisualInstaller.Utilities.LogType.Error);
      }
    }

    private void OnValidationCompleted(object sender, SystemValidation.ValidationCompletedEventArgs args)
    {
      try
      {
        var validationItem = (SystemValidation.ISystemValidationItem)sender;
        var item = _validationsFullItems.Single(element => element.Item1 == validationItem);
        // Stored on the item's view model, where ShowDetailsOf, SelectFirstItemWithState and
        // SetHelpActionProperties read it later.
        item.Item3.State = args.Result;
        // Incrementation over Interlocked 
        if (args.Result == SystemValidation.ValidationState.Error)
        {
          Interlocked.Increment(ref _countOfErrors);
        }
        else if (args.Result == SystemValidation.ValidationState.Warning)
        {
          Interlocked.Increment(ref _countOfWarnings);
        }
        else if (args.Result == SystemValidation.ValidationState.Ok)
        {
          Interlocked.Increment(ref _countOfOks);
        }
        // A result other than Error, Warning or Ok still counts toward the total, so the page can
        // settle without touching the three per-state counters.
        Interlocked.Increment(ref _countOfValidations);

        // For example, with four items finishing Ok, Warning, Ok, Ok, the fourth completion makes
        // the total 4. That enables Refresh and Next (no errors), and because one warning exists,
        // the first Warning item is selected.
        if (Object.Equals(_countOfValidations, _validationsFullItems.Count))
        {
          RefreshButtonEnabled = true;
          if (_countOfErrors == 0)
          {
            NextEnabled = true;
            if (_countOfWarnings == 0)
            {
              // All ok ... now wait for user to press Next.
            }
          }
          // Errors take precedence: when both exist, the first Error item is selected, not a
          // Warning.
          if (_countOfErrors > 0)
          {
            SelectFirstItemWithState(SystemValidation.ValidationState.Error);
          }
          else if (_countOfWarnings > 0)
          {
            SelectFirstItemWithState(SystemValidation.ValidationState.Warning);
          }
        }
      }
      catch (Exception ex)
      {
        var message = string.Format("Error occured in OnValidationCompleted:\n{0}", ex.Message);
        Model.Logger.Log(message, Pelreria.VisualInstaller.Utilities.LogType.Error);
      }
    }

    private void ShowDetailsOf(Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel> item)
    {
      // Clearing is needed because NOT all types validation items set the detail. But need to show cleared on user.
      Detail = "";
      ValidationItem = "";
      SetDetailImagesForState(SystemValidation.ValidationState.Unverified);
      Detail = item.Item1.Detail;
      ValidationItem = item.Item1.Text;
      // The detail fields are cleared first and then refilled, so an item whose Detail is empty
      // still shows a blank area.
      SetDetailImagesForState(item.Item3.State);
      // Decides whether the help-action button appears for this item.
      SetHelpActionProperties(item);
    }

    private void ClearDetailArea()
    {
      // Also hides the help-action controls, which ShowDetailsOf leaves to
      // SetHelpActionProperties.
      Detail = "";
      ValidationItem = "";
      SetDetailImagesForState(SystemValidation.ValidationState.Unverified);
      HelpActionButtonVisibility = Visibility.Collapsed;
      HelpActionExecutingVisibility = Visibility.Collapsed;
    }

    private void SelectFirstItemWithState(SystemValidation.ValidationState state)
    {
      // i tracks the list position, since the index matches the list box index. If no item has the
      // state, nothing is selected or shown.
      int i = 0;
      foreach (Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel> item in _validationsFullItems)
      {
        if (item.Item3.State == state)
        {
          // Setting the bound property moves the list box selection; the details are also shown
          // directly, so they appear even if the selection handler skips them.
          SelectedIndex = i;
          ShowDetailsOf(item);
          break;
        }
        i++;
      }
    }

    /// <summary>
    /// Runs on whichever thread the item raises it on. It undoes the disabling done by
    /// ExecuteHelpAction before it handles the result.
    /// </summary>
    private void OnHelpActionCompleted(object sender, SystemValidation.HelpActionCompletedEventArgs args)
    {
      string messageText;
      try
      {
        HelpActionButtonEnabled = true;
        RefreshButtonEnabled = true;
        ListEnabled = true;
        HelpActionButtonVisibility = Visibility.Visible;
        DetailVisibility = Visibility.Visible;
        HelpActionExecutingVisibility = Visibility.Collapsed;
        // A failed action only shows its ErrorMessage. Any other result reruns all validations.
        if (args.Result == SystemValidation.HelpActionResult.Failed)
        {
          Utilities.ErrorHandler.DisplayErrorMessageInvoke(
            args.ErrorMessage,
            MainWindowViewModel,
            "");
        }
        else
        {
          // Execute touches the WPF list box, which may only be used on its dispatcher thread, so
          // the rerun is marshalled there.
          MainWindowViewModel.Bootstrapper.Dispatcher.Invoke(new Action(() =>
          {
            Execute();
          }));
        }
      }
      catch (Exception ex)
      {
        messageText = @"Error completing help action";
        Utilities.ErrorHandler.DisplayErrorMessageInvoke(messageText, MainWindowViewModel, ex.Message);
      }
    }

    private void OnHelpActionProgressChanged(object sender, SystemValidation.HelpActionProgressChangedEventArgs args)
    {
      try
      {
        // Raised by the item during its help action; the value is only stored, with no range
        // check.
        HelpActionProgress = args.Percent;
      }
      catch (Exception ex)
      {
         var message = string.Format("Error occured in OnHelpActionProgressChanged:\n{0}", ex.Message);
         Model.Logger.Log(message, Pelreria.VisualInstaller.Utilities.LogType.Error);
      }
    }

    private void SetHelpActionProperties(Tuple<SystemValidation.ISystemValidationItem, Pages.SystemValidationItemControl, Pages.SystemValidationItemControlViewModel> item)
    {
      // The help controls are hidden first, so they stay hidden for Ok, Unverified and Progress
      // items. The button is shown only for Error or Warning when the item asks for it.
      HelpActionButtonVisibility = Visibility.Collapsed;
      HelpActionExecutingVisibility = Visibility.Collapsed;
      DetailVisibility = Visibility.Visible;
      if (item.Item3.State == SystemValidation.ValidationState.Error || item.Item3.State == SystemValidation.ValidationState.Warning)
      {
        if (item.Item1.ShowHelpActionButton)
        {
          HelpActionButtonText = item.Item1.HelpActionButtonText;
          HelpActionButtonVisibility = Visibility.Visible;
          HelpActionButtonEnabled = true;
        }
      }
    }

    private void StartExecutingHelpAction()
    {
      // An STA thread lets the help action show UI of its own. The thread is started and not
      // awaited; the end of the action comes back through HelpActionCompleted.
      var executingHelpActionThread = new Thread(ExecuteHelpAction);
      executingHelpActionThread.SetApartmentState(ApartmentState.STA);
      executingHelpActionThread.Start();
    }

    private void ExecuteHelpAction()
    {
      try
      {
        // Locks the page while the action runs: the list, Refresh and the help button are disabled
        // and the details hidden. Only OnHelpActionCompleted enables them again.
        HelpActionProgress = 0;
        HelpActionButtonEnabled = false;
        RefreshButtonEnabled = false;
        DetailVisibility = Visibility.Collapsed;
        // Both progress indicators are hidden first, then shown only if the item asks for them.
        HelpActionProgressVisibility = Visibility.Collapsed;
        HelpActionProgressRingVisibility = Visibility.Collapsed;
        ListEnabled = false;
        HelpActionExecutingVisibility = Visibility.Visible;
        // Read from the worker thread; if nothing is selected (-1), the indexer throws and the
        // error is shown.
        var item = _validationsFullItems[SelectedIndex];
        HelpActionExecuteText = item.Item1.HelpActionExecuteText;
        if (item.Item1.ShowProgressOnHelpAction)
        {
          HelpActionProgressVisibility = Visibility.Visible;
        }
        if (item.Item1.ShowProgressRingOnHelpAction)
        {
          HelpActionProgressRingVisibility = Visibility.Visible;
        }
        item.Item1.ExecuteHelpAction();
      }
      catch (Exception ex)
      {
        var messageText = string.Format("Error executing help action");
        Utilities.ErrorHandler.DisplayErrorMessageInvoke(messageText, MainWindowViewModel, ex.Message);
      }
    }

    public void Execute()
    {
      try
      {
        SetDetailImagesForState(SystemValidation.ValidationState.Unverified);
        RefreshButtonEnabled = false;
        ListEnabled = true;
        // The counters are zeroed before the new thread starts, so completions from this run count
        // from zero.
        _countOfValidations = 0;
        _countOfErrors = 0;
        _countOfOks = 0;
        _countOfWarnings = 0;
        // Set to STA, because of a MessageBox has to be shown - Run into an InvalidStateException
        _validationThread = new Thread(ExecuteAllValidation);
        _validationThread.SetApartmentState(ApartmentState.STA);
        _validationThread.Start();
        if (_listbox.HasItems)
        {
          // Selecting the first entry and scrolling to it, then unselecting, leaves the list
          // scrolled to the top with nothing selected.
          _listbox.SelectedIndex = 0;
          _listbox.ScrollIntoView(_listbox.SelectedItem);
          _listbox.UnselectAll();
        }
        // The detail area from the previous run is cleared while the new results are still
        // pending.
        ClearDetailArea();
      }
      catch (Exception ex)
      {
        var messageText = string.Format("Error validating items");
        Utilities.ErrorHandler.DisplayErrorMessageInvoke(messageText, MainWindowViewModel, ex.Message);
      }
    }

    public override bool OnPassiveMode()
    {
      // Always reports true for passive mode.
      return true;
    }

    public override bool OnSilentMode()
    {
      // Always reports true for silent mode.
      return true;
    }
  }
}
