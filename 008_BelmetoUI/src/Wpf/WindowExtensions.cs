/*
 * Centres a window on the primary screen's work area by setting its Left and Top from the work
 * area's size and the window's own Width and Height.
 */
namespace Belmeto.UI.Wpf
{
    using System.Windows;
    using System.Windows.Forms;

    using Rectangle = System.Drawing.Rectangle;

    public static class WindowExtensions
    {
        public static void CenterOnScreen(this Window window)
        {
            Rect resolution = SystemParameters.WorkArea;
            double screenWidth = resolution.Width;
            double screenHeight = resolution.Height;
            double windowWidth = window.Width;
            double windowHeight = window.Height;
            // For a 1920x1040 work area and an 800x600 window, Left is 960 - 400 = 560 and Top is
            // 520 - 300 = 220.
            window.Left = (screenWidth / 2) - (windowWidth / 2);
            window.Top = (screenHeight / 2) - (windowHeight / 2);
        }
    }
}
