/*
 * Shared base for validation items composed through MEF. The host fills the named imports (engine,
 * cultures, configuration node, model, window handle) and then calls OnLoad. OnLoad creates the
 * localization reader shared by all items, finds this item's configuration element by
 * ValidationItemNodeName, and reads Deactivated and Position from it. It calls the subclass
 * Initialize only for active items. Subclasses report through the Raise helpers, which fire events
 * only when handlers are attached. The GetAttributeAs helpers convert attribute text and fall back
 * to a default on any failure.
 */
using System;
using Pelreria.VisualInstaller.SystemValidation;
using Pelreria.VisualInstaller.Localization;
using Pelreria.VisualInstaller.Utilities;
using System.Xml;
using System.ComponentModel.Composition;
using System.Threading;

namespace Pelreria.VisualInstaller.SystemValidation
{
    /// <summary>
    /// This stops MEF from treating the abstract class as a part; only subclasses marked with
    /// Export are discovered.
    /// </summary>
    [PartNotDiscoverable]
    public abstract class SystemValidationBase : ISystemValidationItem
    {
        /// <summary>
        /// Static, so one reader serves every item, and the first item to load fixes its culture
        /// for all later ones.
        /// </summary>
        private static LocalizationReader _loc = null;
        private XmlNode _itemNode = null;
        private Thread _dummyProgressThread;
        private bool _dummyProgressThreadAbort;
        private int _dummyProgressDuration; // in seconds
        protected LocalizationReader Localization
        {
            get { return _loc; }
        }

        protected XmlNode ValidationItemNode
        {
            get { return _itemNode; }
        }

        #region imports

        /// <summary>
        /// These imports must be set before OnLoad, which reads CurrentCulture,
        /// DefaultSystemCulture, Model and XmlConfigurationNode.
        /// </summary>
        [Import("Pelreria.Engine")]
        public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Engine Engine { get; set; }

        [Import("Pelreria.Culture")]
        public System.Globalization.CultureInfo CurrentCulture { get; set; }

        [Import("Pelreria.DefaultSystemCulture")]
        public System.Globalization.CultureInfo DefaultSystemCulture { get; set; }

        [Import("Pelreria.ConfigurationXmlNode")]
        public XmlNode XmlConfigurationNode { get; set; }

        [Import("Pelreria.Model")]
        public Model Model { get; set; }

        [Import("Pelreria.MainWindowHandle")]
        public IntPtr Hwnd { get; set; }

        #endregion imports

        #region events

        public event OnValidationProgressChanged ProgressChanged;
        public event OnValidationCompleted Completed;

        public event OnHelpActionCompleted HelpActionCompleted;
        public event OnHelpActionProgressChanged HelpActionProgressChanged;

        #endregion events

        public void OnLoad()
        {
            // init localization
            if (_loc == null)
            {
                _loc = new LocalizationReader(CurrentCulture.ToString(), DefaultSystemCulture, Model.Logger, "systemvalidation_", true);
            }

            // This must run before the Deactivated check, because it is what sets Deactivated.
            InitializeValidationItemNode();

            if (Deactivated)
            {
                return;
            }

            // Initialize runs only for active items, so subclasses can rely on their configuration
            // element existing here.
            Initialize();
        }

        private void InitializeValidationItemNode()
        {
            // The XmlNode indexer returns the first child element with this name, or null when
            // there is none.
            _itemNode = XmlConfigurationNode[ValidationItemNodeName];

            if (_itemNode == null)
            {
                Model.Logger.Log("System validation: " + ValidationItemNodeName + " not found in configuration -> deactivating validation for item", LogType.Error);

                Deactivated = true;
            }

            // This overwrites the flag set above. For a null node the helper catches the error and
            // returns its default of true, so a missing element still leaves the item deactivated.
            // When the element exists, only Deactivated="false" or "0" activates the item.
            Deactivated = GetAttributeAsBool(_itemNode, "Deactivated", true);
            // A missing or invalid Position becomes Int32.MaxValue.
            Position = GetAttributeAsInt(_itemNode, "Position", Int32.MaxValue);
        }

        /// <summary>
        /// A null node or a missing attribute throws inside the try and returns defaultValue, and
        /// so does an empty value. Whitespace-only text is returned unchanged.
        /// </summary>
        protected string GetAttributeAsString(XmlNode node, string attributeName, string defaultValue = "")
        {
            string value = defaultValue;

            try
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                value = attribute.Value;

                if (string.IsNullOrEmpty(value))
                {
                    return defaultValue;
                }
            }
            catch (Exception)
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after trimming whitespace.
        /// Text such as "True" or "yes" throws and returns defaultValue.
        /// </summary>
        protected bool GetAttributeAsBool(XmlNode node, string attributeName, bool defaultValue = false)
        {
            bool value = defaultValue;

            try
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                string svalue = attribute.Value;

                if (string.IsNullOrEmpty(svalue))
                {
                    return defaultValue;
                }

                value = XmlConvert.ToBoolean(svalue);
            }
            catch (Exception)
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Text such as "1.5", or a number outside the Int32 range, throws and returns
        /// defaultValue.
        /// </summary>
        protected int GetAttributeAsInt(XmlNode node, string attributeName, int defaultValue = 0)
        {
            int value = defaultValue;

            try
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                string svalue = attribute.Value;

                if (string.IsNullOrEmpty(svalue))
                {
                    return defaultValue;
                }

                value = XmlConvert.ToInt32(svalue);
            }
            catch (Exception)
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Matching is case-insensitive through ToLower, so "WARNING" gives Warning. Any text other
        /// than error or warning gives defaultValue.
        /// </summary>
        protected ValidationResultType GetAttributeAsValidationResultType(XmlNode node, string attributeName, ValidationResultType defaultValue = ValidationResultType.Error)
        {
            ValidationResultType value = defaultValue;

            try
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                string svalue = attribute.Value;

                if (string.IsNullOrEmpty(svalue))
                {
                    return defaultValue;
                }

                if (String.Compare(svalue.ToLower(), "error") == 0)
                {
                    value = ValidationResultType.Error;
                }
                else if (String.Compare(svalue.ToLower(), "warning") == 0)
                {
                    value = ValidationResultType.Warning;
                }
                else
                {
                    value = defaultValue;
                }
            }
            catch (Exception)
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// A missing, empty or unparsable attribute gives Version 0.0. For example, "1.2.3" parses
        /// to major 1, minor 2, build 3.
        /// </summary>
        protected Version GetAttributeAsVersion(XmlNode node, string attributeName)
        {
            Version value = new Version();

            try
            {
                XmlAttribute attribute = node.Attributes[attributeName];
                string svalue = attribute.Value;

                if (string.IsNullOrEmpty(svalue))
                {
                    return new Version();
                }

                if (!string.IsNullOrEmpty(svalue))
                {
                    value = new Version(svalue);
                }
            }
            catch (Exception)
            {
                value = new Version();
            }

            return value;
        }

        protected XmlNode GetValidationItemNode()
        {
            return _itemNode;
        }

        /// <summary>
        /// With no handler attached, the call does nothing. Handlers run on the calling thread,
        /// which for dummy progress is the background thread.
        /// </summary>
        protected void RaiseProgressChanged(int percent)
        {
            if (ProgressChanged != null)
            {
                ValidationProgressChangedEventArgs eventArgs = new ValidationProgressChangedEventArgs(percent);
                ProgressChanged(this, eventArgs);
            }
        }

        protected void RaiseCompleted(ValidationState state)
        {
            if (Completed != null)
            {
                ValidationCompletedEventArgs eventArgs = new ValidationCompletedEventArgs(state);
                Completed(this, eventArgs);
            }
        }

        /// <summary>
        /// errorMsg is passed to the event args unchanged, whatever the result.
        /// </summary>
        protected void RaiseHelpActionCompleted(HelpActionResult result, string errorMsg)
        {
            if (HelpActionCompleted != null)
            {
                HelpActionCompletedEventArgs eventArgs = new HelpActionCompletedEventArgs(result, errorMsg);
                HelpActionCompleted(this, eventArgs);
            }
        }

        protected void RaiseHelpActionProgressChanged(int percent)
        {
            if (HelpActionProgressChanged != null)
            {
                HelpActionProgressChangedEventArgs eventArgs = new HelpActionProgressChangedEventArgs(percent);
                HelpActionProgressChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// This function sends progress messages with a linear progression - only nessecary
        /// in order to enable progress indicator at the frontend.
        /// </summary>
        protected void SendDummyProgress(int durationInSeconds)
        {
            // Each call stores a new thread in the field. The abort flag is cleared before Start,
            // so an earlier stop request does not end the new thread.
            _dummyProgressThread = new Thread(DummyProgressThreadProc);
            _dummyProgressThreadAbort = false;
            _dummyProgressDuration = durationInSeconds;
            _dummyProgressThread.Start();
        }

        /// <summary>
        /// This only sets the flag. The thread sees it after its current 100 ms sleep and still
        /// raises one more progress event first.
        /// </summary>
        protected void StopDummyProgress()
        {
            _dummyProgressThreadAbort = true;
        }

        private void DummyProgressThreadProc()
        {
            int progress = 0;
            // Progress is derived from the tick count, so durations over 10 s still advance; a
            // duration of 0 or less is treated as a single tick.
            int totalTicks = Math.Max(1, _dummyProgressDuration * 10);
            int tick = 0;

            // The check comes before the increment, so the last report can go past 100.
            while (!_dummyProgressThreadAbort && progress <= 100)
            {
                // Example: 5 seconds gives totalTicks 50, so each 100 ms tick adds 2 percent.
                // Progress reaches 100 at tick 50, and the loop ends after reporting 102 at tick
                // 51. The long cast keeps tick * 100 from overflowing int.
                Thread.Sleep(100);
                tick++;
                progress = (int)((long)tick * 100 / totalTicks);
                RaiseProgressChanged(progress);
            }
        }

        #region properties

        /// <summary>
        /// Subclasses override these with fixed values and setters that do nothing.
        /// </summary>
        public abstract bool ShowHelpActionButton
        {
            get;
            set;
        }

        public abstract bool ShowProgressOnHelpAction
        {
            get;
            set;
        }

        public abstract bool ShowProgressRingOnHelpAction
        {
            get;
            set;
        }

        public abstract string HelpActionExecuteText
        {
            get;
            set;
        }

        public abstract string HelpActionButtonText
        {
            get;
            set;
        }

        #endregion properties

        #region abstract members

        /// <summary>
        /// Names the child element of XmlConfigurationNode that holds this item's settings.
        /// </summary>
        public abstract string ValidationItemNodeName
        {
            get;
        }

        public abstract void Execute();

        public abstract void Initialize();

        public abstract void ExecuteHelpAction();

        #endregion abstract members

        #region default properties

        /// <summary>
        /// Subclasses set Text in Initialize, and Detail holds the result message shown for a run.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Set from configuration during OnLoad, and true unless the item's element says otherwise.
        /// </summary>
        public bool Deactivated { get; set; }

        public string Detail { get; set; }

        public int Position { get; set; }

        #endregion default properties

        #region nested types

        /// <summary>
        /// These are the values returned by GetAttributeAsValidationResultType.
        /// </summary>
        protected enum ValidationResultType
        {
            Warning = 0,
            Error = 1
        }

        #endregion nested types
    }
}
