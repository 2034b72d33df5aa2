/*
 * Registers a WPF window as an OLE drop target once it has loaded, by calling the non-public
 * DragDrop.RegisterDropTarget through reflection with the window's handle. It then raises the
 * non-public _registeredDropTargetCount of the window's HwndSource by one. Both steps look members
 * up by name and throw InvalidOperationException when a member is not found.
 */
namespace Belmeto.UI.Wpf
{
    using System;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Interop;

    public static class DropTargetEnabler
    {
        public static void EnableWindowAsDropTarget(Window window)
        {
            // Work is deferred to Loaded because the window handle has to exist before it can be
            // registered.
            window.Loaded += new RoutedEventHandler(HandleWindowLoaded);
        }

        private static void EnsureRevokeDropTargetGetsCalled(IntPtr windowHandle)
        {
            HwndSource source = HwndSource.FromHwnd(windowHandle);

            var registeredFIeld = typeof(HwndSource).GetField("_registeredDropTargetCount", BindingFlags.Instance | BindingFlags.NonPublic);
            if (registeredFIeld == null)
            {
                throw new InvalidOperationException("The EnableWindowAsDropTarget hack no longer works!");
            }
            int registeredValue = (int)registeredFIeld.GetValue(source);
            // Pre-increment writes back the old count plus one, so a count of 0 becomes 1.
            registeredFIeld.SetValue(source, ++registeredValue);
        }

        private static void HandleWindowLoaded(object sender, RoutedEventArgs e)
        {
            var windowHandle = new WindowInteropHelper(sender as Window).Handle;
            InvokeRegisterDropTarget(windowHandle);
            EnsureRevokeDropTargetGetsCalled(windowHandle);
        }

        private static void InvokeRegisterDropTarget(IntPtr windowHandle)
        {
            MethodInfo register = typeof(DragDrop).GetMethod("RegisterDropTarget", BindingFlags.NonPublic | BindingFlags.Static);
            if (register == null)
            {
                throw new InvalidOperationException("The EnableWindowAsDropTarget Hack no longer works!");
            }
            register.Invoke(null, new object[] { windowHandle });
        }
    }
}
