using System.Collections;
using Twain.StandIn;

namespace TwainLib
{
    /// <summary>
    /// Takes the scanned pages from the TWAIN source (here the scanner stand-in of stubs/Twain).
    /// </summary>
    public class Twain
    {
        /// <summary>
        /// Scans and transfers the pages: one global memory handle holding a packed DIB per page,
        /// in the order scanned; empty when no page was scanned. The receiver frees the handles.
        /// </summary>
        public ArrayList TransferPictures()
        {
            return ScannerStandIn.Acquire();
        }
    }
}
