/*
 * Event data carrying a validation run's progress as an integer percentage.
 */
using System;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class ValidationProgressChangedEventArgs : System.EventArgs
    {
        public int Percent { get; set; }

        public ValidationProgressChangedEventArgs(int percent)
        {
            this.Percent = percent;
        }
    }
}
