/*
 * Simulated validation item for exercising the validation and help-action flows. Execute reports
 * progress, raises Completed with Error and then throws. The help action reports progress, raises
 * HelpActionCompleted with Failed and then throws. All display settings are fixed values, and
 * their setters do nothing.
 */
using System;
using System.Linq;
using Pelreria.VisualInstaller.SystemValidation;
using System.ComponentModel.Composition;
using System.Threading;

namespace Pelreria.VisualInstaller.SystemValidation
{
    [Export(typeof(ISystemValidationItem))]
    public class Dummy1 : SystemValidationBase
    {
        #region properties

        /// <summary>
        /// The base class finds this item's configuration element by this name. The item runs only
        /// if that element exists and its Deactivated attribute is false.
        /// </summary>
        public override string ValidationItemNodeName
        {
            get { return "Dummy1"; }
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
            // GetType().ToString() gives the full type name, so the text reads "executing
            // help..Pelreria.VisualInstaller.SystemValidation.Dummy1".
            get { return "executing help.." + GetType().ToString(); }
            set {}
        }

        public override string HelpActionButtonText
        {
            get { return "Help me dummy" + GetType().ToString(); }
            set { }
        }

        #endregion properties

        public override void Execute()
        {
            // 100 steps of 30 ms take about 3 seconds. The reported percentages run from 0 to 99,
            // so 100 is never sent.
            for (int i = 0; i < 100; ++i)
            {
                RaiseProgressChanged(i);

                Thread.Sleep(30);
            }

            RaiseCompleted(ValidationState.Error);

            // This is thrown after Completed has already fired, so callers get both the Error
            // result and an exception.
            throw new Exception("This is from dummy 1");
        }

        public override void Initialize()
        {
            Text = "Dummy1";
        }

        public override void ExecuteHelpAction()
        {
            for (int i = 0; i < 100; ++i)
            {
                RaiseHelpActionProgressChanged(i);

                Thread.Sleep(50);
            }

            RaiseHelpActionCompleted(HelpActionResult.Failed, "Finish help" + GetType().ToString());

            // As in Execute, this is thrown after HelpActionCompleted has fired with Failed.
            throw new Exception("execute help");
        }
    }
}
