// Stand-in for a TWAIN scanner (a device, not to be had here). A real data source transfers each
// scanned page as a global memory handle holding a packed DIB (header, then pixels); this one
// hands over the page images of its feeder folder (the setting "lapok" of Twain.Stand-in.dll.config)
// in that same form.
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Twain.StandIn
{
    public static class ScannerStandIn
    {
        /// <summary>
        /// The feeder: the folder named by the setting "lapok", relative to this assembly's folder.
        /// </summary>
        public static string PagesFolder
        {
            get
            {
                string self = typeof(ScannerStandIn).Assembly.Location;
                return Path.Combine(Path.GetDirectoryName(self), ConfigurationManager.OpenExeConfiguration(self).AppSettings.Settings["lapok"].Value);
            }
        }

        /// <summary>
        /// Scans the page images in the feeder, in the order of their names; none when it is empty or missing.
        /// </summary>
        public static ArrayList Acquire()
        {
            ArrayList pages = new ArrayList();
            string folder = PagesFolder;
            if (!Directory.Exists(folder)) return pages;
            string[] files = Directory.GetFiles(folder);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (Array.IndexOf(new[] { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" }, Path.GetExtension(file).ToLowerInvariant()) < 0) continue;
                using (Bitmap page = new Bitmap(file)) pages.Add(ToDib(page));
            }
            return pages;
        }

        /// <summary>
        /// Scans the pages: one handle per image, each a 24-bit bottom-up DIB. The receiver frees them.
        /// </summary>
        public static ArrayList Scan(params Bitmap[] pages)
        {
            ArrayList handles = new ArrayList();
            foreach (Bitmap page in pages)
            {
                handles.Add(ToDib(page));
            }
            return handles;
        }

        static IntPtr ToDib(Bitmap page)
        {
            int stride = ((page.Width * 24 + 31) & ~31) >> 3;
            int size = stride * page.Height;
            IntPtr dib = Marshal.AllocHGlobal(40 + size);
            int[] header = { 40, page.Width, page.Height, 1 | (24 << 16), 0, size, 3780, 3780, 0, 0 };
            Marshal.Copy(header, 0, dib, header.Length);
            BitmapData data = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] row = new byte[stride];
            for (int y = 0; y < page.Height; y++)
            {
                Marshal.Copy((IntPtr)((long)data.Scan0 + (long)y * data.Stride), row, 0, Math.Min(stride, Math.Abs(data.Stride)));
                Marshal.Copy(row, 0, (IntPtr)((long)dib + 40 + (long)(page.Height - 1 - y) * stride), stride);
            }
            page.UnlockBits(data);
            return dib;
        }
    }
}
