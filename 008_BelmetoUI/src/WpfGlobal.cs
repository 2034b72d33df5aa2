/*
 * A static, settable slot for the main WPF Application instance.
 */
using System.Windows;

namespace Belmeto.UI
{
    internal class WpfGlobal
    {
        public static Application MainWpfApplication { get; set; }
    }
}
