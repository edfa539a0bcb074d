/*
 * Shows the page for the case where a newer version of the product is already installed, and ends
 * the installer from it. The constructor fills the labels, putting the product display name and
 * the installed version into the error message. In design mode the version comes from a fixed
 * "99.0" instead of StatusInfo. In interactive mode the Close command shuts down the bootstrapper
 * dispatcher. In passive and silent mode the page logs why and shuts down at once.
 */
using System.Windows.Input;
using Pelreria.Base.MVVM;


namespace Pelreria.VisualInstaller
{
  public class NewerVersionInstalledPageViewModel : PageViewModelBase
  {

    #region public Constructor(s)

    public NewerVersionInstalledPageViewModel(MainWindowViewModel mainViewModel)
      : base(mainViewModel)
    {
      bool isDesginMode = Model.IsInDesignMode;
      // Runs in the constructor, so the labels are ready before the view binds to them.
      BuildStrings();
    }

    public NewerVersionInstalledPageViewModel()
      : this(null)
    { }

    #endregion

    #region ViewModel Properties

    public string Title
    {
      get { return GetValue(() => Title); }
      set { SetValue(() => Title, value); }
    }

    public string Subtitle
    {
      get { return GetValue(() => Subtitle); }
      set { SetValue(() => Subtitle, value); }
    }

    public string ButtonCloseText
    {
      get { return GetValue(() => ButtonCloseText); }
      set { SetValue(() => ButtonCloseText, value); }
    }

    public string ErrorMessage
    {
      get { return GetValue(() => ErrorMessage); }
      set { SetValue(() => ErrorMessage, value); }
    }

    #endregion

    #region ViewModel Commands

    public ICommand CloseCommand
    {
      get
      {
        // The command can always run; closing goes straight to a dispatcher shutdown with no
        // confirmation.
        return new RelayCommand(
          param => Model.Bootstrapper.Dispatcher.InvokeShutdown(),
          param => true
          );

      }
    }

    #endregion

    #region Overrides of PageViewModelBase

    public override bool OnPassiveMode()
    {
      Model.Logger.Log("NewerVersionInstalledPage - PassiveMode: A newer version of the product is already installed -> shutdown installation");
      // Shuts down before returning false, so unattended runs end here instead of going on with
      // the installation.
      Model.Bootstrapper.Dispatcher.InvokeShutdown();
      return false;
    }

    public override bool OnSilentMode()
    {
      Model.Logger.Log("NewerVersionInstalledPage - SilentMode: A newer version of the product is already installed -> shutdown installation");
      Model.Bootstrapper.Dispatcher.InvokeShutdown();
      return false;
    }

    #endregion

    #region Private Methods

    private void BuildStrings()
    {
      ButtonCloseText = LocalizationReader.GetString("Button_Close");

      Title = LocalizationReader.GetString("NewerVersionInstalledPage_Title");

      // The design-mode branch avoids reading NewerProductInstalledVersion from StatusInfo.
      if (Model.IsInDesignMode)
        ErrorMessage = string.Format(LocalizationReader.GetString("NewerVersionInstalledPage_ErrorMessage"),
          Model.BundleInfo.BundleAttributes.DisplayName, "99.0");
      else
        ErrorMessage = string.Format(LocalizationReader.GetString("NewerVersionInstalledPage_ErrorMessage"),
          Model.BundleInfo.BundleAttributes.DisplayName, MainWindowViewModel.StatusInfo.NewerProductInstalledVersion.ToString());
    }

    #endregion
  }
}
