/*
 * Lets the user enter a license key and checks it with a validator class loaded by reflection from
 * an assembly named in the configuration. The constructor chooses between a masked and an unmasked
 * input box, sets the machine-key visibility, then loads the validator and asks it for the machine
 * key. That order matters because GetMachineKey needs the validator that InitLicenseValidator
 * creates. Validate reads whichever box is visible and hands the text to ValidateLicenseKey, which
 * sets the result icon and IsLicenseKeyValid and stores a valid key in the configured bundle
 * variable. Passive and silent modes instead validate the value already held in that bundle
 * variable, and silent mode cancels the installation if it fails.
 */
using System;
using System.Windows;
using Pelreria.Base.MVVM;
using Pelreria.VisualInstaller.Data;
using Pelreria.VisualInstaller.Utilities;
using System.IO;
using Pelreria.Base.UI;
using Pelreria.VisualInstaller.Status;
using System.Reflection;
using MessageBox = Pelreria.Base.UI.MessageBox;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// This class contains properties that a view can data bind to.
    /// </summary>
    public class LicenseValidationPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Set only by InitLicenseValidator and left null whenever the assembly or type cannot be
        /// loaded. ValidateLicenseKey and GetMachineKey both test for null before using it.
        /// </summary>
        public ILicenseValidator LicenseValidator
        {
            get { return GetValue(() => LicenseValidator); }
            set { SetValue(() => LicenseValidator, value); }
        }

        #region Propeties for databinding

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

        public string MachineKeyText
        {
            get { return GetValue(() => MachineKeyText); }
            set { SetValue(() => MachineKeyText, value); }
        }

        public string LicenseKeyText
        {
            get { return GetValue(() => LicenseKeyText); }
            set { SetValue(() => LicenseKeyText, value); }
        }

		/// <summary>
		/// Assigned only when both configured mask values are above zero; in unmasked mode neither
		/// this nor InputMaskSectionNo is set by the constructor.
		/// </summary>
		public int InputMaskSectionLength
		{
			get { return GetValue(() => InputMaskSectionLength); }
			set { SetValue(() => InputMaskSectionLength, value); }
		}

	    public int InputMaskSectionNo
		{
			get { return GetValue(() => InputMaskSectionNo); }
			set { SetValue(() => InputMaskSectionNo, value); }
		}
        
        public bool UpperCase
	    {
		    get { return GetValue(() => UpperCase); }
			set { SetValue(() => UpperCase, value); }
	    }

		public bool ShowMachineKey
	    {
		    get { return GetValue(() => ShowMachineKey); }
			set { SetValue(() => ShowMachineKey, value); }
	    }

        /// <summary>
        /// Path to the license validation assembly
        /// </summary>
        public string LicenseAssemblyFullPath
        {
            get
            {
                // The configured LicenseAssembly value is joined to the folder of the executing
                // assembly, so a bare name such as "Lic.dll" resolves next to it. Path.Combine
                // returns the configured value unchanged when it is already a rooted path.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Model.Configuration.UI.Pages.LicenseValidation.LicenseAssembly);
            }
        }

        /// <summary>
        /// Visibility of textbox for showing the machine key
        /// </summary>
        public Visibility MachineKeyVisibility
        {
            get { return GetValue(() => MachineKeyVisibility); }
            set { SetValue(() => MachineKeyVisibility, value); }
        }

        /// <summary>
        /// Machine key
        /// </summary>
        public string MachineKey
        {
            get { return GetValue(() => MachineKey); }
            set { SetValue(() => MachineKey, value); }
        }

        /// <summary>
        /// Visibility of textbox for working with license key, where an input mask is defined
        /// </summary>
        public Visibility InputMaskTextBoxVisibility
        {
            get { return GetValue(() => InputMaskTextBoxVisibility); }
            set { SetValue(() => InputMaskTextBoxVisibility, value); }
        }

        /// <summary>
        /// Visibility of textbox for working with license key, where no input mask is defined
        /// </summary>
        public Visibility InputWithoutMaskTextBoxVisibility
        {
            get { return GetValue(() => InputWithoutMaskTextBoxVisibility); }
            set { SetValue(() => InputWithoutMaskTextBoxVisibility, value); }
        }

        /// <summary>
        /// License key which is generated based on the entered license key without input mask
        /// </summary>
        public string LicenseKeyInputMask
        {
            get { return GetValue(() => LicenseKeyInputMask); }
            set { SetValue(() => LicenseKeyInputMask, value); }
        }

        /// <summary>
        /// License key which does not use input mask
        /// </summary>
        public string LicenseKeyWithoutInputMask
        {
            get { return GetValue(() => LicenseKeyWithoutInputMask); }
            set { SetValue(() => LicenseKeyWithoutInputMask, value); }
        }

        /// <summary>
        /// File path for icon with ok or not ok mark
        /// </summary>
        public string ImgPath
        {
            get { return GetValue(() => ImgPath); }
            set { SetValue(() => ImgPath, value); }
        }

        /// <summary>
        /// Confirmation that the license key was successfully validated
        /// </summary>
        public bool IsLicenseKeyValid
        {
            get { return GetValue(() => IsLicenseKeyValid); }
            set { SetValue(() => IsLicenseKeyValid, value); }
        }

        /// <summary>
        /// File path for icon with ok mark
        /// </summary>
        public string OkImgPath
        {
            // Rebuilt from the executing assembly's folder on every read. Nothing here checks that
            // the file exists.
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ok.png"); }
        }

        /// <summary>
        /// File path for icon with not ok mark
        /// </summary>
        public string NotOkImgPath
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "notok.png"); }
        }

        #endregion


        #region Constructor
        
        public LicenseValidationPageViewModel(MainWindowViewModel mainViewModel)
        : base(mainViewModel)
        {
            Title      = LocalizationReader.GetString("LicenseValidationPage_Title");
            ButtonCancelText = LocalizationReader.GetString("Button_Cancel");
            ButtonPreviousText = LocalizationReader.GetString("Button_Previous");
            MachineKeyText     = LocalizationReader.GetString("LicenseValidationPage_MachineKey");
            LicenseKeyText = LocalizationReader.GetString("LicenseValidationPage_LicenseKey");
			
			// check if is using input mask on license key
            if (Model.Configuration.UI.Pages.LicenseValidation.InputMaskSectionLength > 0 && Model.Configuration.UI.Pages.LicenseValidation.InputMaskSectionNo > 0)
            {
                InputMaskTextBoxVisibility = Visibility.Visible;
                InputWithoutMaskTextBoxVisibility = Visibility.Collapsed;
                InputMaskSectionLength = Convert.ToInt32(Model.Configuration.UI.Pages.LicenseValidation.InputMaskSectionLength);
				InputMaskSectionNo     = Convert.ToInt32(Model.Configuration.UI.Pages.LicenseValidation.InputMaskSectionNo);
            }
            else
            {
                InputMaskTextBoxVisibility = Visibility.Collapsed;
                InputWithoutMaskTextBoxVisibility = Visibility.Visible;
            }

            UpperCase = Model.Configuration.UI.Pages.LicenseValidation.UpperCase;
            // Hidden unless the configuration enables it. The machine key is still fetched below
            // either way.
            MachineKeyVisibility = Visibility.Collapsed;
            if (Model.Configuration.UI.Pages.LicenseValidation.ShowMachineKey)
            {
                MachineKeyVisibility = Visibility.Visible;
            }

            // Must run before GetMachineKey, which returns an empty string and reports an error
            // while LicenseValidator is still null.
            InitLicenseValidator();
            MachineKey = GetMachineKey();
        }

        public LicenseValidationPageViewModel() : this(null)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// Method to compare the entered license with the generated license
        /// </summary>
        public void Validate()
        {
            // The visible box decides the source: LicenseKeyInputMask in masked mode, otherwise
            // the plain text. Messages are enabled because this is the interactive path.
            string key = LicenseKeyWithoutInputMask;
            if (InputMaskTextBoxVisibility == Visibility.Visible)
            {
                key = LicenseKeyInputMask;
            }
            ValidateLicenseKey(key, true);
        }

        /// <summary>
        /// Validates license key and displays validation message
        /// </summary>
        /// <param name="licenseKey">License key</param>
        /// <param name="displayMessages">Indicator if messages to the user should be displayed</param>
        void ValidateLicenseKey(string licenseKey, bool displayMessages)
        {
            // With no validator, ImgPath and IsLicenseKeyValid keep their previous values. A
            // message box appears only when displayMessages is true, which is the case for
            // Validate but not for the passive or silent paths.
            if(LicenseValidator == null)
            {
                Model.Logger.Log("LicenseValidationPage: License validator is not initialized.\nCheck the configuration.xml nodes:  LicenseAssembly and LicenseClassWithNamespace", LogType.Error);
                if(displayMessages)
                {
                    MessageBox.Show("License validator is not initialized.\nCheck the configuration.xml nodes:  LicenseAssembly and LicenseClassWithNamespace", "License validation error", Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources );
                }
                return;
            }

            // The validator alone decides validity. A valid key is written to the variable named
            // by LicenseStringVariable, the same variable OnPassiveMode and OnSilentMode read.
            if (LicenseValidator.IsKeyValid(licenseKey))
            {
                ImgPath = OkImgPath;
                IsLicenseKeyValid = true;
                WriteVariableToBundle(Model.Configuration.UI.Pages.LicenseValidation.LicenseStringVariable, licenseKey, false);
            }
            else
            {
                // Nothing is written to the bundle on failure, so the variable keeps whatever
                // value it held before.
                ImgPath = NotOkImgPath;
                IsLicenseKeyValid = false;
            }

        }

        /// <summary>
        /// Gets the machine key
        /// </summary>
        /// <returns>Machine key</returns>
        string GetMachineKey()
        {
            // Outside design mode the missing validator is logged and shown to the user. In every
            // case an empty string is returned as the machine key.
            if(LicenseValidator == null)
            {
                if (! Model.IsInDesignMode)
                {
                    Model.Logger.Log("LicenseValidationPage GetMachineKey: License validator is not initialized.\nCheck the configuration.xml nodes:  LicenseAssembly and LicenseClassWithNamespace", LogType.Error);
                    MessageBox.Show("License validator is not initialized.\nCheck the configuration.xml nodes:  LicenseAssembly and LicenseClassWithNamespace", "License validation error", Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources );
                }
                return "";
            }
            return LicenseValidator.GetMachineKey();
        }

        /// <summary>
        /// Clears the icon path and the valid flag so that no earlier validation result stays
        /// shown.
        /// </summary>
        public void ResetValidationFlags()
        {
            ImgPath = "";
            IsLicenseKeyValid = false;
        }

        public override bool OnPassiveMode()
        {
            // Takes the key from the bundle variable rather than the input boxes and validates it
            // without message boxes. Returns true only when IsLicenseKeyValid is set after that
            // check.
            string key = ReadVariableFromBundle(Model.Configuration.UI.Pages.LicenseValidation.LicenseStringVariable);
            ValidateLicenseKey(key, false);

            if(IsLicenseKeyValid)
            {
                return true;
            }
            return false;
        }

        public override bool OnSilentMode()
        {
            // Same check as passive mode. A key that does not pass is logged and triggers
            // RequestCancel on the main view model, and the method returns false.
            string key = ReadVariableFromBundle(Model.Configuration.UI.Pages.LicenseValidation.LicenseStringVariable);
            ValidateLicenseKey(key, false);

            if (! IsLicenseKeyValid)
            {
                Model.Logger.Log("LicenseValidationPage: invalid license key, canceling installation");
                MainWindowViewModel.RequestCancel(false);
                return false;
            }
            return true;
        }

        void InitLicenseValidator()
        {
            try
            {
                // Assembly.LoadFile needs the full path built by LicenseAssemblyFullPath, and a
                // missing file throws the FileNotFoundException caught below. Assembly.GetType
                // returns null instead of throwing when the configured class name is not found, so
                // that case is checked explicitly.
                Assembly assembly = Assembly.LoadFile(LicenseAssemblyFullPath);
                Type type = assembly.GetType(Model.Configuration.UI.Pages.LicenseValidation.LicenseClassWithNamespace);
                if(type == null)
                {
                    MessageBox.Show("Could not find type '" + Model.Configuration.UI.Pages.LicenseValidation.LicenseClassWithNamespace + "' in the assemly '" + Model.Configuration.UI.Pages.LicenseValidation.LicenseAssembly + "'. \nCheck the configuration.xml nodes:  LicenseAssembly and LicenseClassWithNamespace.", "License validation error", Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources  );
                    return;
                }
                // IsAssignableFrom confirms the type implements ILicenseValidator before
                // Activator.CreateInstance calls its public parameterless constructor. A type
                // without such a constructor throws and is handled by the general catch.
                if (typeof(ILicenseValidator).IsAssignableFrom(type))
                {
                    LicenseValidator = (ILicenseValidator)Activator.CreateInstance(type);
                }
                else
                {
                    // LicenseValidator stays null in this branch, so later validation attempts
                    // report an uninitialized validator.
                    MessageBox.Show("The license validation class '" + Model.Configuration.UI.Pages.LicenseValidation.LicenseClassWithNamespace + "' does not implement Pelreria.Wix.VisualInstaller.Utilities.ILicenseValidator interface.", "License validation error", Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor);
                }
            }
            catch(FileNotFoundException)
            {
                // The message names the fully resolved path. In design mode nothing is logged or
                // shown.
                string err = "Could not find file '" + LicenseAssemblyFullPath + "'. Be sure that your License Validation dll and its dependencies are added to the payload.";
                if ( ! Model.IsInDesignMode)
                {
                    Model.Logger.Log(err);
                    MessageBox.Show(err, "License validation error", Model.Theme, Model.ThemeBase, Model.AccentColor, Model.AccentContrastColor, MainWindowViewModel.MainWindow.Style, MainWindowViewModel.MainWindow.Resources);
                }
            }
            catch(Exception ex)
            {
                // Any other failure while loading or constructing goes to ErrorHandler with a
                // single OK button. Every failure path in this method leaves LicenseValidator
                // null.
                string err = "Could not instantiate license validator: " + ex.Message;
                ErrorHandler.DisplayErrorMessage(err, MainWindowViewModel, "", MessageBoxButtons.OK);
            }
        }

        #endregion
    }
}
