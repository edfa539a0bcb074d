/*
 * Carries no data; the event's type alone signals the cancellation.
 */
using System;
namespace Pelreria.VisualInstaller
{
    public class InstallationCanceledEventArgs : EventArgs
    {
        public InstallationCanceledEventArgs() : base()
        {
        }
    }
}
