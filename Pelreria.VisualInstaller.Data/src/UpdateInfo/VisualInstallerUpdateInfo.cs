namespace Pelreria.VisualInstaller.Data.UpdateInfo
{
    /// <summary>
    /// The update.xml that the bundle and the update check download: the offered version and
    /// where to get it.
    /// </summary>
    public class VisualInstallerUpdateInfo
    {
        public string Version { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string UpdateInfo { get; set; }

        public string DownloadUrl { get; set; }

        public long DownloadSize { get; set; }
    }
}
