using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace GdiPlusLib
{
    /// <summary>
    /// The header of a device-independent bitmap (the standard 40-byte layout).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal class BITMAPINFOHEADER
    {
        public int biSize;
        public int biWidth;
        public int biHeight;
        public short biPlanes;
        public short biBitCount;
        public int biCompression;
        public int biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public int biClrUsed;
        public int biClrImportant;
    }

    /// <summary>
    /// Saves a scanned page, an uncompressed DIB, to a picture file.
    /// </summary>
    internal static class Gdip
    {
        /// <summary>
        /// Saves the DIB whose header is at bminfo and whose pixels are at pixdat as a PNG file.
        /// </summary>
        public static bool SaveDIBtoFile(string fileName, IntPtr bminfo, IntPtr pixdat)
        {
            BITMAPINFOHEADER bi = new BITMAPINFOHEADER();
            Marshal.PtrToStructure(bminfo, bi);
            PixelFormat format;
            switch (bi.biBitCount)
            {
                case 1: format = PixelFormat.Format1bppIndexed; break;
                case 4: format = PixelFormat.Format4bppIndexed; break;
                case 8: format = PixelFormat.Format8bppIndexed; break;
                case 24: format = PixelFormat.Format24bppRgb; break;
                case 32: format = PixelFormat.Format32bppRgb; break;
                default: return false;
            }
            int height = Math.Abs(bi.biHeight);
            int stride = (((bi.biWidth * bi.biBitCount) + 31) & ~31) >> 3;
            using (Bitmap page = new Bitmap(bi.biWidth, height, format))
            {
                BitmapData data = page.LockBits(new Rectangle(0, 0, bi.biWidth, height), ImageLockMode.WriteOnly, format);
                byte[] row = new byte[stride];
                for (int y = 0; y < height; y++)
                {
                    // A positive height means the rows are stored bottom-up.
                    int from = bi.biHeight > 0 ? height - 1 - y : y;
                    Marshal.Copy((IntPtr)((long)pixdat + (long)from * stride), row, 0, stride);
                    Marshal.Copy(row, 0, (IntPtr)((long)data.Scan0 + (long)y * data.Stride), Math.Min(stride, data.Stride));
                }
                page.UnlockBits(data);
                if (bi.biBitCount <= 8)
                {
                    // The palette of 4-byte BGRx entries follows the header.
                    ColorPalette palette = page.Palette;
                    int colors = bi.biClrUsed == 0 ? palette.Entries.Length : Math.Min(bi.biClrUsed, palette.Entries.Length);
                    for (int i = 0; i < colors; i++)
                    {
                        int bgr = Marshal.ReadInt32(bminfo, bi.biSize + i * 4);
                        palette.Entries[i] = Color.FromArgb(255, (bgr >> 16) & 0xFF, (bgr >> 8) & 0xFF, bgr & 0xFF);
                    }
                    page.Palette = palette;
                }
                page.Save(fileName, ImageFormat.Png);
            }
            return true;
        }
    }
}
