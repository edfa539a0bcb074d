/*
 * Hosts the WPF user interface for a WiX Burn bundle. Run builds the model and license from
 * configuration, finds a main-window plugin with MEF in the assemblies of the working directory,
 * wires it to a MainWindowViewModel, and then runs a dispatcher loop until the window closes.
 * Before detection starts, ParseCommandLine writes command-line arguments of the form name=value
 * into the bundle's string variables; an unknown name marks the command line invalid. Each
 * Engine.Quit call is preceded by releasing an attached console. The exit code is -1 for an
 * unexpected exception, -2 for plugin loading failures, -3 when no main window exists, and
 * otherwise the final result's error code.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using Pelreria.VisualInstaller.Utilities;
using Pelreria.Base.MVVM.Serialization;

namespace Pelreria.VisualInstaller
{
    public class BootstrapperApplication : Microsoft.Tools.WindowsInstallerXml.Bootstrapper.BootstrapperApplication, IDisposable
    {
        /// <summary>
        /// MEF fills this in Run with every IBootstrapperMainWindow export found in the scanned
        /// assemblies. Only the first element becomes the installer window, so with several exports
        /// the choice depends on discovery order.
        /// </summary>
        [ImportMany(typeof(IBootstrapperMainWindow))]
        private IBootstrapperMainWindow[] _mainWindow;

        #region Configuration
        /// <summary>
        /// Run builds this from the license string in the model's configuration and validates it
        /// just before detection is requested.
        /// </summary>
        public License License { get; private set; }
        #endregion

        /// <summary>
        /// Captured from the thread executing Run, which is the thread that creates the window and
        /// later runs the message loop.
        /// </summary>
        public System.Windows.Threading.Dispatcher Dispatcher { get; private set; }
        /// <summary>
        /// True only when attaching to a console succeeded; every exit in Run checks it before
        /// calling FreeConsole.
        /// </summary>
        public bool AttachedToConsole { get; private set; }
        /// <summary>
        /// Set by ParseCommandLine when the exact, case-sensitive argument -logtoconsole is
        /// present.
        /// </summary>
        public bool LogToConsole { get; private set; }

        #region Constructors

        public BootstrapperApplication()
            : base()
        {
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Standard dispose pattern: subclasses override Dispose(bool) to release their resources,
        /// and SuppressFinalize stops a finalizer from repeating that work.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool managed) 
        {
        }
        #endregion

        #region Run
        protected override void Run()
        {
            try
            {
                // The argument -1 asks Windows to attach to the parent process's console, so
                // output from a command-line launch reaches that console window.
                AttachedToConsole = NativeMethods.AttachConsole(-1);

                Dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;

                //Otherwise Application reference source is not set.
                if (!UriParser.IsKnownScheme("pack"))
                {
                    // Constructing an Application registers the pack URI scheme used to load XAML
                    // resources; the instance itself is not kept.
                    Application app = new Application();
                }

                // Load model
                Model model = new Model(this);

                string licenseString = model.Configuration.License;

                this.License = new License(licenseString);

                // The view model is created before plugin loading so that the error handlers below
                // have a window context to report through.
                MainWindowViewModel mainWindowViewModel = new MainWindowViewModel(model, model.Theme);

                // Load child assemblies (lookup plugins like pages)
                try
                {
                    // The catalog scans assemblies in the process's current directory, not the
                    // executable's folder, so the working directory decides which plugins are
                    // found.
                    DirectoryCatalog catalog = new DirectoryCatalog(".");
                    CompositionContainer container = new CompositionContainer(catalog);
                    container.ComposeParts(this);
                }
                catch (ReflectionTypeLoadException ex)
                {
                    string message = "Error loading page from UI assembly";
                    ErrorHandler.DisplayErrorMessage(message, mainWindowViewModel, ex.Message, Base.UI.MessageBoxButtons.OK);
                    // After the summary box, each loader exception gets a message box of its own.
                    foreach (Exception exception in ex.LoaderExceptions)
                    {
                        ErrorHandler.DisplayErrorMessage(exception.Message, mainWindowViewModel, "", Base.UI.MessageBoxButtons.OK);
                    }

                    if(AttachedToConsole)
                        NativeMethods.FreeConsole();

                    // The code -2 marks a failure while loading UI assemblies; a missing main
                    // window uses -3 and any other exception -1.
                    Engine.Quit(-2);
                }
                catch (Exception exception)
                {
                    string message = "Error loading main page from UI assembly";
                    ErrorHandler.DisplayErrorMessage(message, mainWindowViewModel, exception.Message, Base.UI.MessageBoxButtons.OK);

                    if (AttachedToConsole)
                        NativeMethods.FreeConsole();

                    Engine.Quit(-2);
                }

                if (_mainWindow.Length < 1)
                {
                    string message = "Error: no main window found";
                    ErrorHandler.DisplayErrorMessage(message, mainWindowViewModel, "", Base.UI.MessageBoxButtons.OK);

                    if (AttachedToConsole)
                        NativeMethods.FreeConsole();

                    Engine.Quit(-3);
                }

                // Only the first discovered main window is used; any further exports are ignored.
                IBootstrapperMainWindow bootstrapperWindow = _mainWindow[0];

                //Copy Theme to plugin
                bootstrapperWindow.ThemeBase = model.ThemeBase;
                bootstrapperWindow.AccentColor = model.AccentColor;
                bootstrapperWindow.AccentContrastColor = model.AccentContrastColor;
                bootstrapperWindow.Theme = model.Theme;

                // MainWindow must be set before ParseCommandLine runs, because its error box reads
                // the window's Style and Resources.
                mainWindowViewModel.MainWindow = bootstrapperWindow.Window;
                bootstrapperWindow.Window.Closing += mainWindowViewModel.OnWindowClosing;

                bootstrapperWindow.Window.TaskbarItemInfo = new System.Windows.Shell.TaskbarItemInfo();

                // EnsureHandle creates the native handle without showing the window, so Hwnd is
                // valid even in silent or embedded mode, where Show is never called.
                mainWindowViewModel.Hwnd = new System.Windows.Interop.WindowInteropHelper(bootstrapperWindow.Window).EnsureHandle();

                bootstrapperWindow.Window.DataContext = mainWindowViewModel;

                // Shuts the bootstrapper's dispatcher down when the window closes; once
                // Dispatcher.Run returns, Run moves on to FreeConsole and Engine.Quit.
                bootstrapperWindow.Window.Closed += delegate
                {
                    mainWindowViewModel.Model.Bootstrapper.Dispatcher.InvokeShutdown();
                };

                // A false result only records an invalid command line in StatusInfo; Run still
                // goes on to show the window and request detection.
                mainWindowViewModel.StatusInfo.CommandLineValid = ParseCommandLine(mainWindowViewModel);

                if (mainWindowViewModel.Model.Bootstrapper.Command.Display == Display.None || mainWindowViewModel.Model.Bootstrapper.Command.Display == Display.Embedded)
                {
                    // Silent installation
                    model.Logger.Log("Running in silent or embedded mode");
                }
                else
                {
                    model.Logger.Log("Creating UI");
                    bootstrapperWindow.Window.Show();
                }

                this.License.Validate();

                // Runs after ParseCommandLine, so any string variables given on the command line
                // are already set in the engine when detection is requested.
                Engine.Detect();

                Engine.CloseSplashScreen();

                // Blocks here, processing window messages and dispatched work, until this thread's
                // dispatcher is shut down.
                System.Windows.Threading.Dispatcher.Run();

                if (AttachedToConsole)
                    NativeMethods.FreeConsole();

                Engine.Quit(mainWindowViewModel.StatusInfo.FinalResult.ErrorCode);
            }
            catch (Exception e)
            {
                // Exceptions not handled by the inner blocks end up here and are written only to
                // the Burn log before exiting with -1.
                Engine.Log(LogLevel.Standard, "VisualInstaller : ERROR : Engine.Run failed: " + e.Message);

                if (AttachedToConsole)
                    NativeMethods.FreeConsole();

                Engine.Quit(-1);
            }
        }

        /// <summary>
        /// Applies name=value arguments to the bundle's string variables and reports whether every
        /// name was known. For example, InstallDir=C:\App splits into two parts and sets
        /// InstallDir; A=B=C splits into three parts and is skipped; -logtoconsole has no '=' and
        /// is handled only by the first loop. The first unknown name reports an error and returns
        /// false, leaving variables set by earlier arguments in place. A null argument array counts
        /// as valid.
        /// </summary>
        private bool ParseCommandLine(MainWindowViewModel mainWindowViewModel)
        {
            string[] args = this.Command.GetCommandLineArgs();

            if (args != null)
            {
                mainWindowViewModel.Model.Logger.Log(string.Format("Parsing command line arguments\n {0}.", args.ToString()));

                foreach (string arg in args)
                {
                    if (string.CompareOrdinal(arg, "-logtoconsole") == 0)
                        LogToConsole = true;
                }

                foreach (string str in args)
                {
                    //split string on each '='
                    string[] command = str.Split('=');

                    //command line argument is not valid if more than one '='
                    if (command.Length == 2)
                    {
                        //if string variable does not exist in bundle than exit
                        if (!mainWindowViewModel.Model.Bootstrapper.Engine.StringVariables.Contains(command[0]))
                        {
                            string message = string.Format("String variable {0} is not defined in bundle.", command[0]);

                            // In silent or embedded mode the error goes to the console and the
                            // log; otherwise the user sees a themed message box.
                            if ((mainWindowViewModel.Model.Bootstrapper.Command.Display == Display.None) || (mainWindowViewModel.Model.Bootstrapper.Command.Display == Display.Embedded))
                            {
                                Console.WriteLine("\r\n" + message);
                                mainWindowViewModel.Model.Logger.Log("invalid commandline: " + message, Utilities.LogType.Error);
                                Console.WriteLine("ERROR: Invalid command line");
                            }
                            else
                            {
                                Base.UI.MessageBox.Show(message,
                                    "Command line arguments",
                                    mainWindowViewModel.Theme,
                                    mainWindowViewModel.Model.ThemeBase,
                                    mainWindowViewModel.Model.AccentColor,
                                    mainWindowViewModel.Model.AccentContrastColor,
                                    mainWindowViewModel.MainWindow.Style,
                                    mainWindowViewModel.MainWindow.Resources);

                                mainWindowViewModel.Model.Logger.Log("invalid commandline: " + message, Utilities.LogType.Error);
                            }

                            return false;
                        }

                        //set string variable in bundle
                        mainWindowViewModel.Model.Bootstrapper.Engine.StringVariables[command[0]] = command[1];
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
