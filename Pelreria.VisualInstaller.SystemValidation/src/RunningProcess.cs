/*
 * Checks whether any process listed in the item's configuration is running, and completes with
 * Warning or Error if one is, otherwise Ok. It reads the Process child elements of its
 * configuration node twice: first to build the display list used in every Detail message, then to
 * query running processes by each Name attribute. The first running match ends the check.
 * Exceptions during the scan are logged, and the item then completes Ok. No help action is
 * offered: the button, progress options and texts are all off or empty.
 */
using System;
using System.Text;
using Pelreria.VisualInstaller.SystemValidation;
using Pelreria.VisualInstaller.Utilities;
using System.ComponentModel.Composition;
using System.Xml;
using System.Diagnostics;

namespace Pelreria.VisualInstaller.SystemValidation
{
    [Export(typeof(ISystemValidationItem))]
    public class RunningProcess : SystemValidationBase
    {
        #region properties

        public override bool ShowHelpActionButton
        {
            get
            {
                return false;
            }
            set { }
        }

        public override bool ShowProgressOnHelpAction
        {
            get
            {
                return false;
            }
            set { }
        }

        public override bool ShowProgressRingOnHelpAction
        {
            get
            {
                return false;
            }
            set { }
        }

        public override string HelpActionExecuteText
        {
            get { return string.Empty; }
            set { }
        }

        public override string HelpActionButtonText
        {
            get { return string.Empty; }
            set { }
        }

        #endregion properties

        #region abstract members

        public override string ValidationItemNodeName
        {
            get { return "RunningProcess"; }
        }

        public override void Execute()
        {
            // This runs before the try block, so an exception while building the list is not
            // caught by the handler below.
            string processDisplayName = GetRunningProcessListToDisplay();

            try
            {
                foreach (XmlNode node in ValidationItemNode.ChildNodes)
                {
                    if (node.Name == "Process")
                    {
                        // Process elements with a missing or empty Name attribute are skipped.
                        string processName = GetAttributeAsString(node, "Name", "");
                        if (!string.IsNullOrEmpty(processName))
                        {
                            // GetProcessesByName matches the name without its file extension and
                            // returns an empty array when nothing matches.
                            Process[] processes = Process.GetProcessesByName(processName);
                            if (processes != null && processes.Length > 0)
                            {
                                // The item node's ResultBehavior attribute sets the outcome. Only
                                // the exact, case-sensitive value "Warning" gives Warning; a
                                // missing or any other value gives Error.
                                Model.Logger.Log(string.Format("Process {0} is running.", processName));

                                // set warning or error
                                if (GetAttributeAsString(ValidationItemNode, "ResultBehavior") == "Warning")
                                {
                                    Detail = string.Format(Localization.GetString("RunningProcess_Warning"), processDisplayName);
                                    RaiseCompleted(ValidationState.Warning);
                                }
                                else
                                {
                                    Detail = string.Format(Localization.GetString("RunningProcess_Error"), processDisplayName);
                                    RaiseCompleted(ValidationState.Error);
                                }

                                // Returning here skips the Ok result below, so Completed fires
                                // once per run.
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the scan stops and control falls through to the Ok result.
                Model.Logger.Log("Running process exception: " + ex.Message, LogType.Error);
            }

            // everything ok
            Detail = string.Format(Localization.GetString("RunningProcess_Ok"), processDisplayName);
            RaiseCompleted(ValidationState.Ok);
        }

        public override void Initialize()
        {
            // The localization reader is shared and is created in OnLoad before Initialize is
            // called.
            Text = Localization.GetString("RunningProcess_Text");
        }

        // there is no help action defined for this item
        public override void ExecuteHelpAction()
        {
        }

        #endregion abstract members

        /// <summary>
        /// Puts a line break before each Process element's DisplayName. For example, names A and B
        /// give a line break, A, a line break, B. An element without a DisplayName adds an empty
        /// line, and no Process elements give an empty string.
        /// </summary>
        private string GetRunningProcessListToDisplay()
        {
            string display = string.Empty;

            foreach (XmlNode node in ValidationItemNode.ChildNodes)
            {
                if (node.Name == "Process")
                {
                    display = display + Environment.NewLine + GetAttributeAsString(node, "DisplayName", "");
                }
            }

            return display;
        }
    }
}
