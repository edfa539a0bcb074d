using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.Base.UI;

namespace Pelreria.VisualInstaller.Utilities
{
    /// <summary>
    /// Logs an error with its detail and shows it to the user, except in runs without UI.
    /// </summary>
    public static class ErrorHandler
    {
        public static DialogResult DisplayErrorMessage(string message, MainWindowViewModel mainWindowViewModel, string detail, MessageBoxButtons buttons)
        {
            Model model = mainWindowViewModel.Model;
            model.Logger.Log(string.IsNullOrEmpty(detail) ? message : message + " : " + detail, LogType.Error);

            Display display = model.Command.Display;
            if (display == Display.None || display == Display.Embedded)
            {
                return DialogResult.Cancel;
            }
            string text = string.IsNullOrEmpty(detail) ? message : message + "\n\n" + detail;
            return MessageBox.Show(text, "Error", buttons, model.Theme, model.ThemeBase, model.AccentColor, model.AccentContrastColor);
        }

        /// <summary>
        /// The same from an engine or worker thread, through the UI dispatcher.
        /// </summary>
        public static void DisplayErrorMessageInvoke(string message, MainWindowViewModel mainWindowViewModel, string detail)
        {
            mainWindowViewModel.Model.Bootstrapper.Dispatcher.Invoke(new Action(() =>
                DisplayErrorMessage(message, mainWindowViewModel, detail, MessageBoxButtons.OK)));
        }
    }
}
