using System;

namespace TwainLib
{
    /// <summary>
    /// Parancsok, amelyeket a Windows eseményhez lehet rendelni
    /// </summary>
    public enum TwainCommand
    {
        Not = -1, ///!< Nincs teendő
        Null = 0, ///!< TWAIN_APP_SEND_MESSAGE().
        TransferReady = 1, ///!< A beolvasott dokumentumokat eltárolta a memóriában
        CloseRequest = 2, ///!< Bezárás...
        CloseOk = 3, ///!< Prepare for closing TWAIN source down.
        DeviceEvent = 4, ///!< A forrás eszköz esemény
    }
    
    /// <summary>
    /// TWAIN TwEvent struktúra a Windows esemény üzenethez
    /// Ez az esemény a Twain eseményének a struktúrája, nem pedig a Windows eseménye.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    internal struct TwEvent
    {
        public IntPtr EventPtr;
        public short Message;
    }

    // Data Groups
    [Flags]
    internal enum TwDG : short
    {
        Control = 0x0001,
        Image = 0x0002,
        Audio = 0x0004
    }

    /// <summary>
    /// TWAIN CAPABILITY values
    /// </summary>
    internal enum TwCap : short
    {
        XferCount = 0x0001,
        ICompression = 0x0100,
        IPixelType = 0x0101,
        IUnits = 0x0102,
        IXferMech = 0x0103,
        CAP_DUPLEXENABLED = 0x1013,
        CAP_FEEDERENABLED = 0x1002,
        CAP_AUTOFEED = 0x1007,
        CAP_DUPLEX = 0x1012,
    }
    
    /// <summary>
    /// Container kinds for a capability value. DontCare is the -1 sentinel.
    /// </summary>
    internal enum TwOn : short
    {
        Array = 0x03, 
        Enum = 0x04, 
        One = 0x05, 
        Range = 0x06, 
        DontCare = -1,
    }
}
