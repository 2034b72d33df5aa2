/*
 * A Window with a 320×200 minimum size. When the static IsAutoThemeEnabled flag is true at
 * construction, it applies NApplicationResource to the window, once in the constructor and again
 * on Initialized.
 */
using System.Windows;
namespace Belmeto.UI.Wpf.Controls
{
    public class NWindow : Window
    {
        /// <summary>
        /// The flag is read only in the constructor, so it must be set before windows are created.
        /// Changing it later has no effect on existing windows.
        /// </summary>
        public static bool IsAutoThemeEnabled = false;

        public NWindow()
        {
            if (IsAutoThemeEnabled)
            {
                NApplicationResource.Apply(this);
                this.Initialized += NWindow_Initialized;
                this.Activated += NWindow_Activated;
            }

            MinWidth = 320;
            MinHeight = 200;
        }

        void NWindow_Activated(object sender, System.EventArgs e)
        {
        }

        private void NWindow_Initialized(object sender, System.EventArgs e)
        {
            NApplicationResource.Apply(this);
        }
    }
}
