/*
 * Simulated validation item. Execute reports progress for about 6 seconds and completes with
 * Error. The help action sets Detail, reports progress for about 3 seconds and completes with
 * Failed. Display settings are fixed values, and their setters do nothing.
 */
using Pelreria.VisualInstaller.SystemValidation;
using System.ComponentModel.Composition;
using System.Threading;

namespace Pelreria.VisualInstaller.SystemValidation
{
    [Export(typeof(ISystemValidationItem))]
    public class Dummy3 : SystemValidationBase
    {
        #region properties

        /// <summary>
        /// The base class uses this name to find the item's configuration element, which must exist
        /// and set Deactivated to false for the item to run.
        /// </summary>
        public override string ValidationItemNodeName
        {
            get { return "Dummy3"; }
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

                // 100 steps of 60 ms take about 6 seconds, with percentages from 0 to 99.
                Thread.Sleep(60);
            }

            RaiseCompleted(ValidationState.Error);
        }

        public override void Initialize()
        {
            Text = "Dummy3";
        }

        public override void ExecuteHelpAction()
        {
            // Detail is set before the loop, so the completion text shows while help runs.
            Detail = "Finish help" + GetType().ToString();
            for (int i = 0; i < 100; ++i)
            {
                RaiseHelpActionProgressChanged(i);

                // 100 steps of 30 ms make the help action take about 3 seconds.
                Thread.Sleep(30);
            }

            RaiseHelpActionCompleted(HelpActionResult.Failed, "Finish help" + GetType().ToString());
        }
    }
}
