/*
 * Serializable, settable data holder for one drive's type, free and total size, format, name,
 * readiness and volume label.
 */
using System;
using System.IO;

namespace Pelreria.VisualInstaller.Status
{
  [Serializable]
  public class DriveInfo
  {
    public DriveType DriveType { get; set; }
    public ulong FreeSize { get; set; }
    public ulong TotalSize { get; set; }
    public string Format { get; set; }
    public string Name { get; set; }
    public bool IsReady { get; set; }
    public string VolumeLabel { get; set; }
  }
}
