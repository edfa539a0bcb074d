/*
 * Event data carrying a help action's progress as an integer percentage.
 */
using System;

namespace Pelreria.VisualInstaller.SystemValidation
{
    public class HelpActionProgressChangedEventArgs : System.EventArgs
    {
        public int Percent { get; set; }

        public HelpActionProgressChangedEventArgs(int percent)
        {
            this.Percent = percent;
        }
    }
}
