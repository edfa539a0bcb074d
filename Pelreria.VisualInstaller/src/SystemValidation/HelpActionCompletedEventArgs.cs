/*
 * Event data reporting how a help action ended: its HelpActionResult and an error message.
 */
using System;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class HelpActionCompletedEventArgs : System.EventArgs
    {
        public HelpActionResult Result { get; set; }

        public string ErrorMessage { get; set; }

        public HelpActionCompletedEventArgs(HelpActionResult result, string errorMsg)
        {
            this.Result = result;
            this.ErrorMessage = errorMsg;
        }
    }
}
