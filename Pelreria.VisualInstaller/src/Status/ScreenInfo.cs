/*
 * Serializable record of a screen's pixel width and height, color depth, and horizontal and
 * vertical DPI.
 */
using System;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class ScreenInfo
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public int BitsPerPixel { get; set; }
        public float DpiX { get; set; }
        public float DpiY { get; set; }
    }
}
