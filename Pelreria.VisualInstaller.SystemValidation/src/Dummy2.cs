/*
 * Simulated validation item. Execute reports progress for about 5 seconds and completes with
 * Warning. The help action sets Detail, reports progress and completes with Failed. Display
 * settings are fixed values, and their setters do nothing.
 */
using Pelreria.VisualInstaller.SystemValidation;
using System.ComponentModel.Composition;
using System.Threading;

namespace Pelreria.VisualInstaller.SystemValidation
{
    [Export(typeof(ISystemValidationItem))]
    public class Dummy2 : SystemValidationBase
    {
        #region properties

        /// <summary>
        /// The base class uses this name to find the item's configuration element, which must exist
        /// and set Deactivated to false for the item to run.
        /// </summary>
        public override string ValidationItemNodeName
        {
            get { return "Dummy2"; }
        }

        public override bool ShowHelpActionButton
        {
            get
            {
                return true;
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
                return true;
            }
            set { }
        }

        public override string HelpActionExecuteText
        {
            get { return "executing help.." + GetType().ToString(); }
            set { }
        }

        public override string HelpActionButtonText
        {
            get { return "Help me dummy" + GetType().ToString(); }
            set { }
        }

        #endregion properties

        public override void Execute()
        {
            for (int i = 0; i < 100; ++i)
            {
                RaiseProgressChanged(i);
                
                // 100 steps of 50 ms take about 5 seconds, with reported percentages from 0 to 99.
                Thread.Sleep(50);
            }

            RaiseCompleted(ValidationState.Warning);
        }

        public override void Initialize()
        {
            Text = "Dummy2";
        }

        public override void ExecuteHelpAction()
        {
            // Detail is set before the progress loop, so the completion text is already visible
            // while help runs.
            Detail = "Finish help" + GetType().ToString();
            for (int i = 0; i < 100; ++i)
            {
                RaiseHelpActionProgressChanged(i);

                Thread.Sleep(50);
            }

            // The message passed here is the same text that was stored in Detail at the start.
            RaiseHelpActionCompleted(HelpActionResult.Failed, "Finish help" + GetType().ToString());
        }
    }
}
