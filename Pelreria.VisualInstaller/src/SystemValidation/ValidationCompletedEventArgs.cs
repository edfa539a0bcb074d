/*
 * Event data carrying the final ValidationState of a validation run.
 */
using System;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class ValidationCompletedEventArgs : System.EventArgs
    {
        public ValidationState Result { get; set; }

        public ValidationCompletedEventArgs(ValidationState result)
        {
            this.Result = result;
        }
    }
}
