/*
 * Reports progress for a check without inspecting anything. Execute raises ProgressChanged from 0
 * to 99, pausing 30 ms per step, then raises Completed with ValidationState.Ok. ExecuteHelpAction
 * does the same with 50 ms pauses and then reports HelpActionResult.Success. Both methods block
 * the calling thread for the whole loop. Each event stores its handlers in a private delegate
 * field, and a Raise helper invokes that field only when it is not null. OnLoad calls Initialize,
 * which fills Text and Detail, only when Deactivated is false.
 */
using System;
using System.Xml;

using Pelreria.VisualInstaller.SystemValidation;
using System.Threading;
using System.ComponentModel.Composition;

namespace Pelreria.DummySystemValidation
{
    /// <summary>
    /// The Export attribute lets a MEF container that imports the ISystemValidationItem contract
    /// discover this class.
    /// </summary>
    [Export(typeof(ISystemValidationItem))]
    public class MyValidation : ISystemValidationItem
    {
        #region ValidationItem Members

        public string Text { get; set; }
        public bool Deactivated { get; set; }
        public string Detail { get; set; }
        public int Position { get; set; }

        /// <summary>
        /// These getters return fixed values and the setters discard what is assigned, so setting
        /// one of them has no visible effect.
        /// </summary>
        public bool ShowHelpActionButton { get { return true; } set { } }
        public bool ShowProgressOnHelpAction { get { return false; } set { } }
        public bool ShowProgressRingOnHelpAction { get { return true; } set { } }
        public string HelpActionExecuteText { get { return "Executing help action.."; } set { } }
        public string HelpActionButtonText { get { return "Help me"; } set { } }

        #endregion

        #region ISystemValidationItem Members

        /// <summary>
        /// Each delegate stays null until a handler is added through the matching event accessor,
        /// and removing the last handler sets it back to null.
        /// </summary>
        private OnValidationProgressChanged _progressChanged;
        private OnValidationCompleted _completed;
        private OnHelpActionCompleted _helpActionCompleted;
        private OnHelpActionProgressChanged _helpActionProgressChanged;
        

        /// <summary>
        /// The percent value is passed through unchanged, so Execute sends 0 through 99 and never
        /// sends 100.
        /// </summary>
        private void RaiseProgressChanged(int percent)
        {
            if (_progressChanged != null)
            {
                var args = new ValidationProgressChangedEventArgs(percent);
                _progressChanged(this, args);
            }
        }

        private void RaiseCompleted(ValidationState state)
        {
            if (_completed != null)
            {
                var args = new ValidationCompletedEventArgs(state);
                _completed(this, args);
            }
        }

        private void RaiseHelpActionCompleted(HelpActionResult result, string errorMsg)
        {
            if (_helpActionCompleted != null)
            {
                var args = new HelpActionCompletedEventArgs(result, errorMsg);
                _helpActionCompleted(this, args);
            }
        }

        private void RaiseHelpActionProgressChanged(int percent)
        {
            if (_helpActionProgressChanged != null)
            {
                var args = new HelpActionProgressChangedEventArgs(percent);
                _helpActionProgressChanged(this, args);
            }
        }

        public event OnValidationProgressChanged ProgressChanged
        {
            add { _progressChanged += value; }
            remove { _progressChanged -= value; }
        }

        public event OnValidationCompleted Completed
        {
            add { _completed += value; }
            remove { _completed -= value; }
        }

        public event OnHelpActionCompleted HelpActionCompleted
        {
            add { _helpActionCompleted += value; }
            remove { _helpActionCompleted -= value; }
        }

        public event OnHelpActionProgressChanged HelpActionProgressChanged
        {
            add { _helpActionProgressChanged += value; }
            remove { _helpActionProgressChanged -= value; }
        }

        #endregion

        #region Imports

        /// <summary>
        /// The composition container fills these properties by contract name, but nothing in this
        /// class reads any of them.
        /// </summary>
        [Import("Pelreria.Engine")]
        public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Engine Engine { get; set; }

        [Import("Pelreria.Culture")]
        public System.Globalization.CultureInfo CurrentCulture { get; set; }

        [Import("Pelreria.ConfigurationXmlNode")]
        public XmlNode XmlConfigurationNode { get; set; }

        [Import("Pelreria.Model")]
        public Pelreria.VisualInstaller.Model Model { get; set; }

        [Import("Pelreria.MainWindowHandle")]
        public IntPtr Hwnd { get; set; }

        #endregion

        #region Validation logic

        public void OnLoad()
        {
            // Deactivated starts out false, so Initialize runs unless a caller sets Deactivated to
            // true before calling OnLoad.
            if (Deactivated)
                return;

            Initialize();
        }

        public void Initialize()
        {
            Text = "My name is MyValidation";
            Detail = "Your computer doesn't have the reuired programs installed.";
            // Because this line resets Deactivated, calling Initialize directly turns the item
            // back on.
            Deactivated = false;
        }

        public void Execute()
        {
            // The loop runs 100 steps of 30 ms each, so the caller waits about 3 seconds before
            // Completed fires.
            for (int i = 0; i < 100; i++)
            {
                RaiseProgressChanged(i);
                Thread.Sleep(30);
            }
            RaiseCompleted(ValidationState.Ok);
        }

        public void ExecuteHelpAction()
        {
            // The loop runs 100 steps of 50 ms each, about 5 seconds in all. The text sent with
            // Success goes into the errorMsg argument.
            for (int i = 0; i < 100; i++)
            {
                RaiseHelpActionProgressChanged(i);
                Thread.Sleep(50);
            }
            RaiseHelpActionCompleted(HelpActionResult.Success, "help action completed.");
        }

        #endregion
    }
}
