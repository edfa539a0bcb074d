/*
 * Sets up the bundle-layout welcome page: the constructor loads localized labels, then Initialize
 * picks the title and license visibility from configuration, sets the feedback checkbox default
 * and loads the license RTF into a scrollable RichTextBox. LayoutDir keeps no copy of its own and
 * reads and writes the bundle variable WixBundleLayoutDirectory directly. On its first read it
 * fills that variable with the current directory if it is empty. The folder command and the
 * property setter both write through that variable. The feedback checkbox setter also updates the
 * shared installer status and the registry.
 */
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Pelreria.Base.MVVM;
using System;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Text;


namespace Pelreria.VisualInstaller
{
  public class LayoutWelcomePageViewModel : PageViewModelBase
  {
    /// <summary>
    /// Set after the first non-design read of LayoutDir, so the empty-variable default is applied
    /// at most once per instance.
    /// </summary>
    private bool _layoutDirResolved;

    public LayoutWelcomePageViewModel(MainWindowViewModel mainViewModel)
      : base(mainViewModel)
    {
      ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
      ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
      AgreeToLicenseText = LocalizationReader.GetString("LayoutWelcomePage_AgreeToLicense");
      PathDescription = LocalizationReader.GetString("LayoutWelcomePage_PathDescription");
      AgreeToSendFeedbackText = LocalizationReader.GetString("WelcomePage_AgreeToSendFeedback");

      // Must follow the label assignments; it also sets SendFeedbackChecked, so building this page
      // already writes StatusInfo and the registry.
      Initialize();
    }

    public LayoutWelcomePageViewModel()
      : this(null)
    {

    }


    #region ViewModel Properties

    public string Title
    {
      get { return GetValue(() => Title); }
      set { SetValue(() => Title, value); }
    }

    public string PathDescription
    {
      get { return GetValue(() => PathDescription); }
      set { SetValue(() => PathDescription, value); }
    }

    public string ButtonCancelText
    {
      get { return GetValue(() => ButtonCancelText); }
      set { SetValue(() => ButtonCancelText, value); }
    }

    public string ButtonPreviousText
    {
      get { return GetValue(() => ButtonPreviousText); }
      set { SetValue(() => ButtonPreviousText, value); }
    }

    public string AgreeToLicenseText
    {
      get { return GetValue(() => AgreeToLicenseText); }
      set { SetValue(() => AgreeToLicenseText, value); }
    }

    public string AgreeToSendFeedbackText
    {
      get { return GetValue(() => AgreeToSendFeedbackText); }
      set { SetValue(() => AgreeToSendFeedbackText, value); }
    }

    public FrameworkElement LicenseDocument
    {
      get { return GetValue(() => LicenseDocument); }
      set { SetValue(() => LicenseDocument, value); }
    }

    public bool InstallEnabled
    {
      get { return GetValue(() => InstallEnabled); }
      set { SetValue(() => InstallEnabled, value); }
    }

    /// <summary>
    /// Every assignment, including the one in Initialize, is copied to
    /// StatusInfo.InstallerInfo.SendMetrics and stored in the registry.
    /// </summary>
    public bool SendFeedbackChecked
    {
      get { return GetValue(() => SendFeedbackChecked); }
      set
      {
        SetValue(() => SendFeedbackChecked, value);

        MainWindowViewModel.StatusInfo.InstallerInfo.SendMetrics = value;
        WriteSendMetrics(value);
      }
    }

    public Visibility LicenseInfoVisibility
    {
      get { return GetValue(() => LicenseInfoVisibility); }
      set { SetValue(() => LicenseInfoVisibility, value); }
    }

    public Visibility SendFeedbackVisibility
    {
      get { return GetValue(() => SendFeedbackVisibility); }
      set { SetValue(() => SendFeedbackVisibility, value); }
    }

    public string LayoutDir
    {
      get
      {
        // In design mode a fixed UNC path is returned and the bundle is never touched.
        if (Model.IsInDesignMode)
          return @"\\myserver\layoutfolder";

        if (!_layoutDirResolved)
        {
          // Null or empty counts as unset: e.g. with an empty variable and a working directory of
          // C:\setup, the variable becomes C:\setup and is returned below.
          string layoutDir = ReadVariableFromBundle("WixBundleLayoutDirectory");
          if (string.IsNullOrEmpty(layoutDir))
          {
            WriteVariableToBundle("WixBundleLayoutDirectory", Directory.GetCurrentDirectory(), false);
          }

          _layoutDirResolved = true;
        }
        // Reads the bundle again on every get, so changes made through the setter or elsewhere in
        // the bundle show up.
        return ReadVariableFromBundle("WixBundleLayoutDirectory");
      }
      set
      {
        // The value lives in the bundle rather than the property store, so change notification is
        // raised by hand.
        WriteVariableToBundle("WixBundleLayoutDirectory", value, false);
        OnPropertyChanged("LayoutDir");
      }
    }


    public ICommand FolderSelectionDialogCommand
    {
      get
      {
        // A new command is built on each get; choosing a folder goes through the LayoutDir setter,
        // and cancelling leaves it unchanged.
        return new RelayCommand(param =>
        {
          using (var folderDialog = new FolderBrowserDialog())
          {
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              LayoutDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    #endregion

    #region Overrides of PageViewModelBase

    /// <summary>
    /// Both unattended-mode hooks return true and do nothing else.
    /// </summary>
    public override bool OnPassiveMode()
    {
      return true;
    }

    public override bool OnSilentMode()
    {
      return true;
    }

    #endregion

    #region Private Methods

    void Initialize()
    {
      // With license info shown, InstallEnabled is left as it is here, unlike the other branch,
      // which enables it right away.
      if (Model.Configuration.UI.Pages.LayoutWelcome.ShowLicenseInfo)
      {
        Title = string.Format(LocalizationReader.GetString("LayoutWelcomePage_WelcomeAgreeText"),
          Model.BundleInfo.BundleAttributes.DisplayName);
        LicenseInfoVisibility = Visibility.Visible;
      }
      else
      {
        Title = string.Format(LocalizationReader.GetString("LayoutWelcomePage_WelcomeText"),
          Model.BundleInfo.BundleAttributes.DisplayName);
        LicenseInfoVisibility = Visibility.Collapsed;
        InstallEnabled = true;
      }

      // A missing InstallMetrics section hides the checkbox, and the line below then leaves it
      // unchecked.
      if (Model.Configuration.InstallMetrics != null && Model.Configuration.InstallMetrics.ShowSendMetrics)
      {
        SendFeedbackVisibility = Visibility.Visible;
      }
      else
      {
        SendFeedbackVisibility = Visibility.Collapsed;
      }

      SendFeedbackChecked = Model.Configuration.InstallMetrics != null && Model.Configuration.InstallMetrics.SendMetricsDefault;


      string licenseFilename = MainWindowViewModel.LicenseRtfReader.GetLicenseFullFile(Model.Configuration.UI.Culture);
      // The license text is read as a string and turned back into bytes with the system default
      // code page so the RTF parser can load it from a stream.
      var ms = new MemoryStream(Encoding.Default.GetBytes(File.ReadAllText(licenseFilename)));
      var doc = new FlowDocument();
      TextRange trange = new TextRange(doc.ContentStart, doc.ContentEnd);
      trange.Load(ms, System.Windows.DataFormats.Rtf);
      // Wrapping the loaded document in a RichTextBox lets the view show it as a ready-made
      // element with automatic vertical scrolling.
      var licenseDocument = new System.Windows.Controls.RichTextBox(doc);
      licenseDocument.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;


      LicenseDocument = licenseDocument;
    }

    private void WriteSendMetrics(bool value)
    {
      try
      {
        // E.g. an upgrade code "{AB-12}" gives the value name "SendMetrics_ab-12".
        string keyName = "SendMetrics_" + MainWindowViewModel.StatusInfo.InstallerInfo.BundleUpgradeCode.ToLower().Replace("{", "").Replace("}", "");
        Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\VisualInstaller", keyName, value ? "1" : "0", RegistryValueKind.String);
      }
      catch (Exception ex)
      {
        // Failures are only logged, so the checkbox setter never throws from here.
        Model.Logger.Log(ex.Message);
      }
    }

    #endregion

  }
}
