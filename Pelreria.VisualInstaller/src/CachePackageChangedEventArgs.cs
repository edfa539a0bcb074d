/*
 * Pairs a Package with a Payload for event handlers; the constructor stores both as given, and
 * either can be replaced later.
 */
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller
{
    public class CachePackageChangedEventArgs : System.EventArgs
    {
        public CachePackageChangedEventArgs(Package package, Payload payload)
        {
         Package = package;
         Payload = payload;
      }

        public Package Package { get; set; }
        public Payload Payload { get; set; }
    }
}
