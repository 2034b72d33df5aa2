// Stand-in for a TWAIN scanner (a device, not to be had here). A real data source transfers each
// scanned page as a global memory handle holding a packed DIB (header, then pixels); this one
// hands over the page images it is given in that same form.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Twain.StandIn
{
    public static class ScannerStandIn
    {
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
