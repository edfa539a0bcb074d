/*
 * Backs an installer page where the user chooses up to five folders: install, data, backup, log
 * and temp. No folder value is kept in a field: each lives in a bundle variable whose name comes
 * from configuration, and the getters read that variable every time. The constructor runs
 * Initialize, then ValidatePaths outside design mode, then CheckInstallButtonEnabled. Every setter
 * and every browse command follows the same chain: write the variable, rerun ValidatePaths, then
 * copy its verdict into InstallEnabled. ValidatePaths passes only the shown folders to
 * DiskSpaceCalculator and stores the result in _installFoldersValid, which the button check reads.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Pelreria.Base.MVVM;
using System.Windows.Forms;
using Pelreria.VisualInstaller.Utilities;


namespace Pelreria.VisualInstaller
{
  /// <summary>
  /// Page for choosing install, data, backup, log and temp folders; each value lives in a bundle
  /// variable named in configuration.
  /// </summary>
  public class PathSelectionPageViewModel : PageViewModelBase
  {
    /// <summary>
    /// Each flag marks that its bundle variable was formatted and unquoted once; after that the
    /// getter returns the raw variable.
    /// </summary>
    private bool _installDirPathResolved;
    private bool _dataDirPathResolved;
    private bool _backupDirPathResolved;
    private bool _logDirPathResolved;
    private bool _tempDirPathResolved;
    /// <summary>
    /// Holds the verdict of the latest ValidatePaths run. It starts false, so in design mode, where
    /// the constructor skips validation, InstallEnabled ends up false.
    /// </summary>
    private bool _installFoldersValid;

    #region public Constructor(s)

    public PathSelectionPageViewModel(MainWindowViewModel mainViewModel)
      : base(mainViewModel)
    {
      // Labels and row visibility are set first. In design mode Initialize returns before reading
      // configuration, and validation is skipped below, so no configuration is read there.
      Initialize();

      // Validation runs in the constructor so path errors show up before the license window.
      if (!Model.IsInDesignMode)
        ValidatePaths();//Initialize all pathes here to get errors before lic win is showing
      // Runs in both modes. With no validation in design mode the flag is still false, so the
      // button starts disabled.
      CheckInstallButtonEnabled();
    }

    public PathSelectionPageViewModel()
      : this(null)
    { }

    #endregion

    #region ViewModel Properties

    /// <summary>
    /// Like the other GetValue/SetValue properties here, the value is stored by the base class,
    /// keyed by the property named in the lambda.
    /// </summary>
    public string Title
    {
      get { return GetValue(() => Title); }
      set { SetValue(() => Title, value); }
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

    /// <summary>
    /// Within this class, only CheckInstallButtonEnabled writes this property.
    /// </summary>
    public bool InstallEnabled
    {
      get { return GetValue(() => InstallEnabled); }
      set { SetValue(() => InstallEnabled, value); }
    }

    public Visibility InstallDirVisibility
    {
      get { return GetValue(() => InstallDirVisibility); }
      set { SetValue(() => InstallDirVisibility, value); }
    }

    public Visibility DataDirVisibility
    {
      get { return GetValue(() => DataDirVisibility); }
      set { SetValue(() => DataDirVisibility, value); }
    }

    public Visibility BackupDirVisibility
    {
      get { return GetValue(() => BackupDirVisibility); }
      set { SetValue(() => BackupDirVisibility, value); }
    }

    public Visibility LogDirVisibility
    {
      get { return GetValue(() => LogDirVisibility); }
      set { SetValue(() => LogDirVisibility, value); }
    }

    public Visibility TempDirVisibility
    {
      get { return GetValue(() => TempDirVisibility); }
      set { SetValue(() => TempDirVisibility, value); }
    }

    /// <summary>
    /// Each label is set once in Initialize to its localized resource text with a colon appended;
    /// for example, the text for "General_InstallDir" followed by ":".
    /// </summary>
    public string InstallDirText
    {
      get { return GetValue(() => InstallDirText); }
      set { SetValue(() => InstallDirText, value); }
    }

    public string DataDirText
    {
      get { return GetValue(() => DataDirText); }
      set { SetValue(() => DataDirText, value); }
    }

    public string BackupDirText
    {
      get { return GetValue(() => BackupDirText); }
      set { SetValue(() => BackupDirText, value); }
    }

    public string LogDirText
    {
      get { return GetValue(() => LogDirText); }
      set { SetValue(() => LogDirText, value); }
    }

    public string TempDirText
    {
      get { return GetValue(() => TempDirText); }
      set { SetValue(() => TempDirText, value); }
    }

    /// <summary>
    /// First read expands the variable with Engine.FormatString and strips surrounding double
    /// quotes, then writes the result back. The same pattern repeats for the other four folders.
    /// </summary>
    public string InstallDir
    {
      get
      {
        // In design mode the sample path is returned without touching the bundle or setting the
        // flag. Every design-time read therefore returns the same sample.
        if (!_installDirPathResolved)
        {
          if (MainWindowViewModel.Model.IsInDesignMode)
            return @"C:\Program Files\Company\Product";

          // The variable name comes from configuration, so changing the configured name changes
          // which bundle variable this page edits.
          string installDir = ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.InstallDirVariable);
          if (!string.IsNullOrEmpty(installDir))
          {
            installDir = Engine.FormatString(installDir);
          }
          // Trim runs even when the value is empty; a null from the bundle read would throw here.
          installDir = installDir.Trim(new char[] { '"' });
          // The cleaned value is written back before the flag is set, so the return below reads
          // it. Trim only strips quotes at the ends: "C:\App" in quotes becomes C:\App, and inner
          // quotes stay.
          WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.InstallDirVariable, installDir, false);
          _installDirPathResolved = true;
        }
        // The value is always read from the bundle instead of a cached field, so a later write to
        // the same variable from anywhere shows up here unformatted.
        return ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.InstallDirVariable);
      }
      // Every change revalidates all folders and then refreshes InstallEnabled; this order matters
      // because the button reads the flag the validation sets.
      set
      {
        // The value is stored exactly as given, with no formatting or quote trimming. If the
        // resolve flag is still false, the next read will format and trim the value that was set
        // here.
        WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.InstallDirVariable, value, false);
        // The change is raised by hand because the value bypasses SetValue and lives in the
        // bundle.
        OnPropertyChanged("InstallDir");
        // ValidatePaths reads the property of every shown folder, including the one just written,
        // so the new value is checked together with the others.
        ValidatePaths();
        CheckInstallButtonEnabled();
      }
    }

    /// <summary>
    /// Uses the same resolve-once getter and revalidating setter as InstallDir, applied to the
    /// configured data folder variable.
    /// </summary>
    public string DataDir
    {
      get
      {
        if (!_dataDirPathResolved)
        {
          if (MainWindowViewModel.Model.IsInDesignMode)
            return @"C:\ProgramData\Company\Product\Data folder";

          string dataDir = ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.DataDirVariable);
          if (!string.IsNullOrEmpty(dataDir))
          {
            dataDir = Engine.FormatString(dataDir);
          }
          // As with the install folder, a null read from the bundle reaches Trim and would throw.
          dataDir = dataDir.Trim(new char[] { '"' });
          WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.DataDirVariable, dataDir, false);
          _dataDirPathResolved = true;
        }
        return ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.DataDirVariable);
      }
      set
      {
        WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.DataDirVariable, value, false);
        OnPropertyChanged("DataDir");
        ValidatePaths();
        CheckInstallButtonEnabled();
      }
    }

    /// <summary>
    /// Follows the InstallDir pattern for the configured backup folder variable; only the
    /// design-time sample path differs.
    /// </summary>
    public string BackupDir
    {
      get
      {
        if (!_backupDirPathResolved)
        {
          if (MainWindowViewModel.Model.IsInDesignMode)
            return @"D:\backup";

          string backupDir = ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.BackupDirVariable);
          if (!string.IsNullOrEmpty(backupDir))
          {
            backupDir = Engine.FormatString(backupDir);
          }
          backupDir = backupDir.Trim(new char[] { '"' });
          WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.BackupDirVariable, backupDir, false);
          _backupDirPathResolved = true;
        }
        return ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.BackupDirVariable);
      }
      set
      {
        WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.BackupDirVariable, value, false);
        OnPropertyChanged("BackupDir");
        ValidatePaths();
        CheckInstallButtonEnabled();
      }
    }

    /// <summary>
    /// Follows the InstallDir pattern for the configured log folder variable.
    /// </summary>
    public string LogDir
    {
      get
      {
        if (!_logDirPathResolved)
        {
          if (MainWindowViewModel.Model.IsInDesignMode)
            return @"C:\Log";

          string logDir = ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.LogDirVariable);
          if (!string.IsNullOrEmpty(logDir))
          {
            logDir = Engine.FormatString(logDir);
          }
          logDir = logDir.Trim(new char[] { '"' });
          WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.LogDirVariable, logDir, false);
          _logDirPathResolved = true;
        }
        return ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.LogDirVariable);
      }
      set
      {
        WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.LogDirVariable, value, false);
        OnPropertyChanged("LogDir");
        ValidatePaths();
        CheckInstallButtonEnabled();
      }
    }

    /// <summary>
    /// Follows the InstallDir pattern for the configured temp folder variable.
    /// </summary>
    public string TempDir
    {
      get
      {
        if (!_tempDirPathResolved)
        {
          if (MainWindowViewModel.Model.IsInDesignMode)
            return @"C:\Windows\Temp";

          string tempDir = ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.TempDirVariable);
          if (!string.IsNullOrEmpty(tempDir))
          {
            tempDir = Engine.FormatString(tempDir);
          }
          tempDir = tempDir.Trim(new char[] { '"' });
          WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.TempDirVariable, tempDir, false);
          _tempDirPathResolved = true;
        }
        return ReadVariableFromBundle(Model.Configuration.UI.Pages.PathSelection.TempDirVariable);
      }
      set
      {
        WriteVariableToBundle(Model.Configuration.UI.Pages.PathSelection.TempDirVariable, value, false);
        OnPropertyChanged("TempDir");
        ValidatePaths();
        CheckInstallButtonEnabled();
      }
    }


    /// <summary>
    /// ValidatePaths sets this to Visible on every run and nothing here collapses it. Before the
    /// first run it keeps its default.
    /// </summary>
    public Visibility PathValidationErrorVisibility
    {
      get { return GetValue(() => PathValidationErrorVisibility); }
      set { SetValue(() => PathValidationErrorVisibility, value); }
    }


    /// <summary>
    /// Holds the DiskSpaceCalculator message from the latest validation, whether it passed or
    /// failed.
    /// </summary>
    public string PathValidationError
    {
      get { return GetValue(() => PathValidationError); }
      set { SetValue(() => PathValidationError, value); }
    }

    #endregion

    #region ViewModel Commands

    /// <summary>
    /// Each folder command opens a folder browser and assigns through the property setter, so a
    /// selection triggers validation.
    /// </summary>
    public ICommand FolderSelectionDialogCommand
    {
      get
      {
        // Each read of the command property builds a new RelayCommand, and its parameter is
        // ignored.
        return new RelayCommand(param =>
        {
          // The using block disposes the dialog after each browse.
          using (var folderDialog = new FolderBrowserDialog())
          {
            // Cancelling leaves InstallDir unchanged, so no validation or button update runs.
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              InstallDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    public ICommand FolderSelectionDialogDataDirCommand
    {
      get
      {
        return new RelayCommand(param =>
        {
          using (var folderDialog = new FolderBrowserDialog())
          {
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              DataDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    public ICommand FolderSelectionDialogBackupDirCommand
    {
      get
      {
        return new RelayCommand(param =>
        {
          using (var folderDialog = new FolderBrowserDialog())
          {
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              BackupDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    public ICommand FolderSelectionDialogLogDirCommand
    {
      get
      {
        return new RelayCommand(param =>
        {
          using (var folderDialog = new FolderBrowserDialog())
          {
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              LogDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    public ICommand FolderSelectionDialogTempDirCommand
    {
      get
      {
        return new RelayCommand(param =>
        {
          using (var folderDialog = new FolderBrowserDialog())
          {
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              TempDir = folderDialog.SelectedPath;
            }
          }
        });
      }
    }

    #endregion

    #region Overrides of PageViewModelBase

    /// <summary>
    /// Returns true whatever _installFoldersValid holds, so this mode's outcome does not depend on
    /// the folder validation.
    /// </summary>
    public override bool OnPassiveMode()
    {
      return true;
    }

    /// <summary>
    /// Like passive mode, this ignores the validation result and returns true.
    /// </summary>
    public override bool OnSilentMode()
    {
      return true;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Visibility properties are only collapsed here, never set to Visible, so shown rows rely on
    /// their default value.
    /// </summary>
    void Initialize()
    {
      // Labels are set before the design-mode check, so the designer still shows localized text.
      ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
      ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
      Title = LocalizationReader.GetString("PathSelectionPage_TitleText");

      InstallDirText = LocalizationReader.GetString("General_InstallDir") + ":";
      DataDirText = LocalizationReader.GetString("General_DataDir") + ":";
      BackupDirText = LocalizationReader.GetString("General_BackupDir") + ":";
      LogDirText = LocalizationReader.GetString("General_LogDir") + ":";
      TempDirText = LocalizationReader.GetString("General_TempDir") + ":";

      // Design mode skips configuration access, which is unavailable there.
      if (Model.IsInDesignMode)
        return;

      // Each Show*Selection flag that is false collapses its row. ValidatePaths checks the same
      // flags to decide which folders to read, so a hidden row is never validated.
      if (!Model.Configuration.UI.Pages.PathSelection.ShowInstallDirSelection)
        InstallDirVisibility = Visibility.Collapsed;
      if (!Model.Configuration.UI.Pages.PathSelection.ShowDataDirSelection)
        DataDirVisibility = Visibility.Collapsed;
      if (!Model.Configuration.UI.Pages.PathSelection.ShowBackupDirSelection)
        BackupDirVisibility = Visibility.Collapsed;
      if (!Model.Configuration.UI.Pages.PathSelection.ShowLogDirSelection)
        LogDirVisibility = Visibility.Collapsed;
      if (!Model.Configuration.UI.Pages.PathSelection.ShowTempDirSelection)
        TempDirVisibility = Visibility.Collapsed;
    }


    /// <summary>
    /// Only folders whose selection is shown are read and passed; hidden ones are passed as null.
    /// </summary>
    private void ValidatePaths()
    {
      // A new calculator is created on every run, so its Message reflects only this validation.
      DiskSpaceCalculator diskCalculator = new DiskSpaceCalculator(MainWindowViewModel);

      string windowsDir = Environment.GetFolderPath(Environment.SpecialFolder.System);

      string installDir = null;
      string dataDir = null;
      string backupDir = null;
      string logDir = null;
      string tempDir = null;

      if (Model.Configuration.UI.Pages.PathSelection.ShowInstallDirSelection)
      {
        // Reading the property here also performs its one-time formatting of the bundle variable.
        installDir = InstallDir;
      }
      if (Model.Configuration.UI.Pages.PathSelection.ShowDataDirSelection)
      {
        dataDir = DataDir;
      }
      if (Model.Configuration.UI.Pages.PathSelection.ShowBackupDirSelection)
      {
        backupDir = BackupDir;
      }
      if (Model.Configuration.UI.Pages.PathSelection.ShowLogDirSelection)
      {
        logDir = LogDir;
      }
      if (Model.Configuration.UI.Pages.PathSelection.ShowTempDirSelection)
      {
        tempDir = TempDir;
      }

      // The arguments go in a fixed order: install, data, backup, log, temp. Reordering them would
      // check each folder under another folder's role. Message is read after Validate returns.
      var isPathValid = diskCalculator.Validate(
        installDir,
        dataDir,
        backupDir,
        logDir,
        tempDir
        );

      // A failed check clears the flag, so the following CheckInstallButtonEnabled disables the
      // button until a later change passes.
      if (!isPathValid)
      {
        PathValidationErrorVisibility = Visibility.Visible;
        PathValidationError = diskCalculator.Message;
        _installFoldersValid = false;
      }
      else
      {
        // The message area stays visible and shows the calculator's message even when validation
        // passes.
        PathValidationErrorVisibility = Visibility.Visible;
        PathValidationError = diskCalculator.Message;
        _installFoldersValid = true;
      }
    }

    /// <summary>
    /// Copies the last validation result into InstallEnabled.
    /// </summary>
    private void CheckInstallButtonEnabled()
    {
      // This must follow ValidatePaths. Called on its own, it only restates the previous verdict.
      if (_installFoldersValid)
        InstallEnabled = true;
      else
      {
        InstallEnabled = false;
      }
    }


    #endregion
  }
}
