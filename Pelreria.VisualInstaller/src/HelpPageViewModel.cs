/*
 * Shows localized command-line help text and then ends the bootstrapper. In interactive mode this
 * happens through CloseCommand; in passive and silent mode it happens at once, after the same text
 * is printed to an attached console.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using Pelreria.Base.MVVM;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using Pelreria.VisualInstaller.Localization;

namespace Pelreria.VisualInstaller
{
    /// <summary>
    /// Provides a view that can be used to display a 
    /// help page to the user.
    /// </summary>
    public class HelpPageViewModel : PageViewModelBase
    {

        #region Properties

        public String Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }

        public String Subtitle
        {
            get { return GetValue(() => Subtitle); }
            set { SetValue(() => Subtitle, value); }
        }
        
        public String ButtonCloseText
        {
            get { return GetValue(() => ButtonCloseText); }
            set { SetValue(() => ButtonCloseText, value); }
        }

        public String Message
        {
            get { return GetValue(() => Message); }
            set { SetValue(() => Message, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// All texts are filled once at construction from the page's LocalizationReader.
        /// </summary>
        public HelpPageViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
            this.BuildStrings();
        }

        // Parameterless constructor is used for Design Time, only
        public HelpPageViewModel()
            : this(null) {
        }
        #endregion

        #region Commands
        public ICommand CloseCommand
        {
            get
            {
                // Shuts down the bootstrapper's dispatcher, and the command can always execute.
                return new RelayCommand(param => this.Model.Bootstrapper.Dispatcher.InvokeShutdown(),
                                        param => true);
            }
        }
        #endregion

        #region Override Functions

        /// <summary>
        /// Logs, writes the help to the console if one is attached, shuts the dispatcher down and
        /// returns false.
        /// </summary>
        public override bool OnPassiveMode()
        {
            this.Model.Logger.Log("HelpPage - PassiveMode -> shutdown installation");

            this.WriteConsoleOutput();

            this.Model.Bootstrapper.Dispatcher.InvokeShutdown();

            return false;
        }

        /// <summary>
        /// Identical to OnPassiveMode except for the log text.
        /// </summary>
        public override bool OnSilentMode()
        {
            this.Model.Logger.Log("HelpPage - SilentMode -> shutdown installation");

            this.WriteConsoleOutput();

            this.Model.Bootstrapper.Dispatcher.InvokeShutdown();

            return false;
        }

        #endregion

        #region Methods

        private void WriteConsoleOutput()
        {
            this.Model.Logger.Log("HelpPage - WriteConsoleOutput");
            // Output goes to the console only when the bootstrapper is attached to one; otherwise
            // only the log entry is written.
            if (this.MainWindowViewModel.Bootstrapper.AttachedToConsole)
            {
                string consoleOutput = "\r\n---------------------------------------------------------------------\r\n";
                consoleOutput += string.Format(this.MainWindowViewModel.LocalizationReader.GetString("HelpPage_CommandLineArguments"));
                consoleOutput += "---------------------------------------------------------------------\r\n";
                Console.Write(consoleOutput);
            }
        }

        private void BuildStrings()
        {
            ButtonCloseText = LocalizationReader.GetString("Button_Close");
            Title = LocalizationReader.GetString("HelpPage_Title");

            // string.Format with no arguments only turns doubled braces into single ones; a
            // placeholder such as {0} in the text would throw a FormatException.
            Message = string.Format(LocalizationReader.GetString("HelpPage_CommandLineArguments"));
        }
        #endregion
    }
}
